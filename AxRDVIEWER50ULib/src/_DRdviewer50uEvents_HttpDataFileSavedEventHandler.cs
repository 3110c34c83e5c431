/*
 * Handler signature taking the sender and an HttpDataFileSaved argument object.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public delegate void _DRdviewer50uEvents_HttpDataFileSavedEventHandler(object sender, _DRdviewer50uEvents_HttpDataFileSavedEvent e);
}
