/*
 * Handler signature taking the sender and a chart mouse series argument object.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public delegate void _DRdviewer50uEvents_ChartOnMouseSeriesEventHandler(object sender, _DRdviewer50uEvents_ChartOnMouseSeriesEvent e);
}
