using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a trace text argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_RdOnTraceEventHandler(object sender, _DRdviewer50uEvents_RdOnTraceEvent e);
}
