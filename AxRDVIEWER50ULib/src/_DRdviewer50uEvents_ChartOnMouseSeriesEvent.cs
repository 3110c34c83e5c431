/*
 * Holds the same three strings as the series click argument, but as a separate type, so handlers
 * for the two events are not interchangeable.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public class _DRdviewer50uEvents_ChartOnMouseSeriesEvent
    {
        public string szLabel;
        public string szLegend;
        public string szVal;

        public _DRdviewer50uEvents_ChartOnMouseSeriesEvent(string szLabel, string szLegend, string szVal)
        {
            this.szLabel = szLabel;
            this.szLegend = szLegend;
            this.szVal = szVal;
        }
    }
}
