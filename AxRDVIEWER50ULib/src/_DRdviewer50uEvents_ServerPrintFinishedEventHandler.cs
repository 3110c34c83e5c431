using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a server print finished argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ServerPrintFinishedEventHandler(object sender, _DRdviewer50uEvents_ServerPrintFinishedEvent e);
}
