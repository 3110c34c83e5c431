/*
 * Wraps one integer, g_pFinish, stored as passed; the code gives it no range or meaning.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_PrintButtonFinishedEvent
    {
        public int g_pFinish;

        public _DRdviewer50uEvents_PrintButtonFinishedEvent(int g_pFinish)
        {
            this.g_pFinish = g_pFinish;
        }
    }
}
