/*
 * Handler signature taking the sender and a printer mismatch argument object.
 */
using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    public delegate void _DRdviewer50uEvents_NotMatchPrinterEventHandler(object sender, _DRdviewer50uEvents_NotMatchPrinterEvent e);
}
