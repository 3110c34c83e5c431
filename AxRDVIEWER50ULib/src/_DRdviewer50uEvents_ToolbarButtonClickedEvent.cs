/*
 * Wraps the integer ID of a clicked toolbar button; the code maps no IDs to buttons.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_ToolbarButtonClickedEvent
    {
        public int nButtonID;

        public _DRdviewer50uEvents_ToolbarButtonClickedEvent(int nButtonID)
        {
            this.nButtonID = nButtonID;
        }
    }
}
