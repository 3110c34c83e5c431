/*
 * Wraps one integer result value in a public field set by the constructor.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_PosPrintResultEvent
    {
        public int lRet;

        public _DRdviewer50uEvents_PosPrintResultEvent(int lRet)
        {
            this.lRet = lRet;
        }
    }
}
