/*
 * Handler signature taking the sender and a chart series click argument object.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public delegate void _DRdviewer50uEvents_ChartClickSeriesEventHandler(object sender, _DRdviewer50uEvents_ChartClickSeriesEvent e);
}
