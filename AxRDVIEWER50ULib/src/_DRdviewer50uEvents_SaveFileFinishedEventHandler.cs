using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a save file finished argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_SaveFileFinishedEventHandler(object sender, _DRdviewer50uEvents_SaveFileFinishedEvent e);
}
