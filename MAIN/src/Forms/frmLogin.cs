using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// Sign-in gate in front of the hidden reference-data editor (Alt+F12).
    /// STAND-IN: this build has no sign-in server and no sign-in service, so this dialog checks
    /// nothing and ALWAYS refuses: OK only tells the user that sign-in is not available and closes
    /// with DialogResult.Cancel. There are no built-in accounts, keys or bypass; the entered
    /// password is never stored.
    /// </summary>
    public partial class frmLogin : frmBase
    {
        public frmLogin()
        {
            InitializeComponent();
            // The caller does not set a privilege; without one the buttons would stay disabled.
            FormPrivilege = 1;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            Text = TextOf("MAINDLG.LGTITLE", Text);
            lblUser.Text = TextOf("MAINDLG.LGUSER", lblUser.Text);
            lblPassword.Text = TextOf("MAINDLG.LGPASSWORD", lblPassword.Text);
            btn_OK.Text = TextOf("MAINDLG.OK", btn_OK.Text);
            btn_Cancel.Text = TextOf("MAINDLG.CANCEL", btn_Cancel.Text);
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            txtPassword.Text = "";
            MessageBox.Show(TextOf("MAINDLG.LGNOTAVAIL", "Sign-in is not available in this version. The reference data editor cannot be opened."),
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            txtPassword.Text = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
