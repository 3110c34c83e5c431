using System.Windows.Forms;

namespace AxRDVIEWER50ULib
{
    /// <summary>
    /// Handler signature taking the sender and a POS print result argument object.
    /// </summary>
    public delegate void _DRdviewer50uEvents_PosPrintResultEventHandler(object sender, _DRdviewer50uEvents_PosPrintResultEvent e);
}
