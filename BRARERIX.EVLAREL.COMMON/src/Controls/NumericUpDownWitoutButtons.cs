using System.ComponentModel;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// NumericUpDown with its up/down buttons hidden. UserData keeps a second value next to the
    /// shown one (e.g. the temperature in °C while Value shows the chosen unit).
    /// </summary>
    public class NumericUpDownWitoutButtons : NumericUpDown
    {
        public NumericUpDownWitoutButtons()
        {
            // Controls[0] is the up/down button part of NumericUpDown.
            if (this.Controls.Count > 0) this.Controls[0].Visible = false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal UserData { get; set; }
    }
}
