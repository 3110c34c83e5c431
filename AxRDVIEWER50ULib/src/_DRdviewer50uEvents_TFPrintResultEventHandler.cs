using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a page and line argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_TFPrintResultEventHandler(object sender, _DRdviewer50uEvents_TFPrintResultEvent e);
}
