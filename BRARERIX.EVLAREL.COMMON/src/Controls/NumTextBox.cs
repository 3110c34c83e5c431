using System.ComponentModel;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// TextBox with a UserData string next to its text (GGlobalFunc stores the sign of the
    /// cation/anion imbalance there: "+", "-" or "=").
    /// </summary>
    public class NumTextBox : TextBox
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserData { get; set; }
    }
}
