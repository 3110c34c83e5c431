/*
 * Carries three strings for a hyperlink click; the constructor copies them into public fields that
 * any handler may read or overwrite.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_HlinkClickedEvent
    {
        public string szTarget;
        public string szURL;
        public string szParams;

        public _DRdviewer50uEvents_HlinkClickedEvent(string szTarget, string szURL, string szParams)
        {
            this.szTarget = szTarget;
            this.szURL = szURL;
            this.szParams = szParams;
        }
    }
}
