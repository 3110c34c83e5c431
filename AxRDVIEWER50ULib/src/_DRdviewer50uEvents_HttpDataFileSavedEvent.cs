using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Name of the local file the viewer saved an HTTP document to, stored as a raw string.
    /// </summary>
    public class _DRdviewer50uEvents_HttpDataFileSavedEvent
    {
        public string szFileName;

        public _DRdviewer50uEvents_HttpDataFileSavedEvent(string szFileName)
        {
            this.szFileName = szFileName;
        }
    }
}
