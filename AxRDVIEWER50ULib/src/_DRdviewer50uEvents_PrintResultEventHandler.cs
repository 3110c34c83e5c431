using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a print result argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_PrintResultEventHandler(object sender, _DRdviewer50uEvents_PrintResultEvent e);
}
