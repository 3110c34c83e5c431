/*
 * Handler signature taking the sender and a hyperlink click argument object.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public delegate void _DRdviewer50uEvents_HlinkClickedEventHandler(object sender, _DRdviewer50uEvents_HlinkClickedEvent e);
}
