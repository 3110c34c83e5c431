/*
 * Wraps one trace text string in a public field, stored exactly as given to the constructor.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_RdOnTraceEvent
    {
        public string szRdOnTrace;

        public _DRdviewer50uEvents_RdOnTraceEvent(string szRdOnTrace)
        {
            this.szRdOnTrace = szRdOnTrace;
        }
    }
}
