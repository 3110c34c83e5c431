/*
 * A context menu strip with no behaviour beyond its base class.
 */
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public class PopupMenu : ContextMenuStrip
    {
        public PopupMenu()
        {
        }
    }
}
