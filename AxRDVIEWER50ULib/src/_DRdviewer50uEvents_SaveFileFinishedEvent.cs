/*
 * Pairs a saved file name with an integer type code; the constructor stores both unchanged and
 * checks neither of them.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_SaveFileFinishedEvent
    {
        public string szFileName;
        public int lType;

        public _DRdviewer50uEvents_SaveFileFinishedEvent(string szFileName, int lType)
        {
            this.szFileName = szFileName;
            this.lType = lType;
        }
    }
}
