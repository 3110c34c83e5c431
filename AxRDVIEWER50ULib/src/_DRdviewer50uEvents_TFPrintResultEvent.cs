/*
 * Carries a page number and a line number as two integers, both copied unchanged by the
 * constructor.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_TFPrintResultEvent
    {
        public int nPage;
        public int nLine;

        public _DRdviewer50uEvents_TFPrintResultEvent(int nPage, int nLine)
        {
            this.nPage = nPage;
            this.nLine = nLine;
        }
    }
}
