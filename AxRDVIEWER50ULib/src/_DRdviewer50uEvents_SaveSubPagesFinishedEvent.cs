/*
 * Carries a file name with current and total integers; nothing enforces current ≤ total or total >
 * 0, so progress ratios need their own guard.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_SaveSubPagesFinishedEvent
    {
        public string szFileName;
        public int current;
        public int total;

        public _DRdviewer50uEvents_SaveSubPagesFinishedEvent(string szFileName, int current, int total)
        {
            this.szFileName = szFileName;
            this.current = current;
            this.total = total;
        }
    }
}
