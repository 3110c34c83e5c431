/*
 * Wraps one integer result, shaped like the POS print result but declared as a separate type.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_PrintResultEvent
    {
        public int lRet;

        public _DRdviewer50uEvents_PrintResultEvent(int lRet)
        {
            this.lRet = lRet;
        }
    }
}
