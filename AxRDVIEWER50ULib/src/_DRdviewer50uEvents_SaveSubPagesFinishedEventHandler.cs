using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a sub-page save progress argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler(object sender, _DRdviewer50uEvents_SaveSubPagesFinishedEvent e);
}
