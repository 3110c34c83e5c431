using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a toolbar button click argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ToolbarButtonClickedEventHandler(object sender, _DRdviewer50uEvents_ToolbarButtonClickedEvent e);
}
