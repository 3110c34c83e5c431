/*
 * Wraps one integer finish value for a server print, stored unchanged in a public field.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_ServerPrintFinishedEvent
    {
        public int nPrintFinish;

        public _DRdviewer50uEvents_ServerPrintFinishedEvent(int nPrintFinish)
        {
            this.nPrintFinish = nPrintFinish;
        }
    }
}
