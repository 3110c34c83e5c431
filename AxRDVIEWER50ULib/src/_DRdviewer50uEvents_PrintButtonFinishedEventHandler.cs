using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a print button finished argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_PrintButtonFinishedEventHandler(object sender, _DRdviewer50uEvents_PrintButtonFinishedEvent e);
}
