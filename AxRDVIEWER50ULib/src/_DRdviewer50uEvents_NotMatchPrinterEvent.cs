/*
 * Wraps a single printer name string, which the constructor copies unchanged into a public field.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_NotMatchPrinterEvent
    {
        public string szPrinterName;

        public _DRdviewer50uEvents_NotMatchPrinterEvent(string szPrinterName)
        {
            this.szPrinterName = szPrinterName;
        }
    }
}
