/*
 * A text box that rebuilds its text on every change. It strips everything but digits and lays them
 * into the _DateTimeFormat pattern, inserting the pattern's literal characters, while keeping the
 * caret near its old spot. Value returns only the digits, and DateTimeForm swaps the pattern used
 * by the next change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public class DateTimeBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 속성의 내부변수 정의...
        /// </summary>
        private string _DateTimeFormat = "yyyy-MM-dd HH:mm:ss"; //속성 변수의 초기 값 설정...

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control Handler...
        /// </summary>
        public DateTimeBox()
        {
            InitializeComponent();
        }


        private void DateTimeBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode) return;

                //현재 위치...
                int intPosition = this.SelectionStart;

                //문자열 중 숫자만 추출...
                //허용범위 내의 문자로만 추출...
                string newText = "";

                // Each removed non-digit at or before the caret moves the caret back one place.
                for (int i = 0; i < this.Text.Length; i++)
                {
                    if ("0123456789".IndexOf(this.Text.Substring(i, 1)) == -1)
                    {
                        if (intPosition >= i)
                            intPosition--;
                    }
                    else
                    {
                        newText += this.Text.Substring(i, 1);
                    }
                }


                //패턴(Mask)을 이용하여 뿌려주기...
                string newText2 = "";
                int j = 0;

                // Pattern characters outside yMdHms are copied as literals, and each pattern
                // letter consumes one digit. Output stops as soon as the digits run out, so there
                // are no trailing literals. For example, "12345" under yyyy-MM-dd HH:mm:ss becomes
                // "1234-5", and digits beyond the 14 letters are dropped.
                while (newText != "" && j < _DateTimeFormat.Length)
                {
                    if ("yMdHms".IndexOf(_DateTimeFormat.Substring(j, 1)) == -1)
                    {
                        newText2 += _DateTimeFormat.Substring(j, 1);

                        // Each literal inserted at or before the caret pushes the caret forward
                        // one place. The check below then clamps it to the new length.
                        if (intPosition >= j)
                            intPosition++;
                    }
                    else
                    {
                        newText2 += newText.Substring(0, 1);
                        newText = newText.Substring(1);

                        if (newText == "")
                        {
                            break;
                        }
                    }
                    j++;
                }

                if (intPosition > newText2.Length)
                    intPosition = newText2.Length;
                   
                // Setting base.Text raises TextChanged again. The second pass produces the same
                // text and stops here, which ends the recursion.
                if (newText2 != this.Text)
                {
                    base.Text = newText2;
                    this.SelectionStart = intPosition;
                }

               
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box captioned with the control's Name instead of
                // being thrown.
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region <속성>

        /// <summary>
        /// Letters other than yMdHms are treated as literals. Changing the pattern does not
        /// reformat the current text until the next change.
        /// </summary>
        [DefaultValue("yyyy-MM-dd HH:mm:ss"), Description("DateTime 형식을 지정하거나 반환합니다.")]
        public string DateTimeForm
        {
            get
            {
                return _DateTimeFormat;
            }

            set
            {
                _DateTimeFormat = value;
            }
        }

        /// <summary>
        /// Keeps only the digits, so "1234-5" reads as "12345".
        /// </summary>
        [Browsable(false)]
        public string Value
        {
            get           
            {
                string retval = "";
                string txt = this.Text;

                for (int i = 0; i < txt.Length; i++)
                {
                    char c = txt[i];
                    if ("0123456789".IndexOf(c) != -1)
                        retval += c.ToString();
                }
 
                return retval;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.TextChanged += new System.EventHandler(this.DateTimeBox_TextChanged);

            this.ResumeLayout(false);

        }

    }


}
