/*
 * Holds three strings for a chart series click; the constructor stores each exactly as passed,
 * with no null or format check.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_ChartClickSeriesEvent
    {
        public string szLabel;
        public string szLegend;
        public string szVal;

        public _DRdviewer50uEvents_ChartClickSeriesEvent(string szLabel, string szLegend, string szVal)
        {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }
}
