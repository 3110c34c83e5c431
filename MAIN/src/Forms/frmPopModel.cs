using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// Element model picker. Lists Config.dtPopModel (filled by GInitializeFunc.InitializeModel from
    /// the reference element data) and returns the chosen model through the static PopUpModel
    /// fields: column00 (model name), column25 (model size) and virtual02 (unformatted area).
    /// The fields are cleared when the picker opens, so Cancel or closing the window leaves them
    /// empty.
    /// </summary>
    public partial class frmPopModel : frmBase
    {
        private DataView dvModel;

        public frmPopModel()
        {
            InitializeComponent();
        }

        private void frmPopModel_Load(object sender, EventArgs e)
        {
            PopUpModel.column00 = "";
            PopUpModel.column25 = "";
            PopUpModel.virtual02 = "";

            try
            {
                MultiLang();
                dvModel = new DataView(Config.dtPopModel);
                grdModel.DataSource = dvModel;
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>Headers in the current language; pressure and flow name the selected units.</summary>
        private void MultiLang()
        {
            Text = TextOf("MAINDLG.PMTITLE", Text);
            lblFind.Text = TextOf("MAINDLG.PMFIND", lblFind.Text);
            colModel.HeaderText = TextOf("MAINDLG.PMMODEL", colModel.HeaderText);
            colArea.HeaderText = TextOf("MAINDLG.PMAREA", colArea.HeaderText);
            colPress.HeaderText = TextOf("MAINDLG.PMPRESS", colPress.HeaderText) + UnitOf(Config.cboPressureValue);
            colFlow.HeaderText = TextOf("MAINDLG.PMFLOW", colFlow.HeaderText) + UnitOf(Config.cboFlowValue);
            colNaCl.HeaderText = TextOf("MAINDLG.PMNACL", colNaCl.HeaderText);
            colMgSO4.HeaderText = TextOf("MAINDLG.PMMGSO4", colMgSO4.HeaderText);
            colSize.HeaderText = TextOf("MAINDLG.PMSIZE", colSize.HeaderText);
            btn_OK.Text = TextOf("MAINDLG.OK", btn_OK.Text);
            btn_Cancel.Text = TextOf("MAINDLG.CANCEL", btn_Cancel.Text);
        }

        private static string UnitOf(string sUnit)
        {
            return string.IsNullOrEmpty(sUnit) ? "" : " (" + sUnit + ")";
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (dvModel == null) return;

            string sFind = txtFind.Text.Trim();
            dvModel.RowFilter = sFind == "" ? "" : "column00 LIKE '%" + EscapeLike(sFind) + "%'";
        }

        /// <summary>Escapes the text for a DataView LIKE pattern.</summary>
        private static string EscapeLike(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '[' || c == ']' || c == '%' || c == '*') sb.Append('[').Append(c).Append(']');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Takes the selected row into PopUpModel and closes with OK; no row keeps the dialog open.</summary>
        private void PickCurrent()
        {
            if (grdModel.CurrentRow == null) return;

            DataRowView drv = grdModel.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;

            PopUpModel.column00 = drv["column00"].ToString();
            PopUpModel.column25 = drv["column25"].ToString();
            PopUpModel.virtual02 = drv["virtual02"].ToString();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            PickCurrent();
        }

        private void grdModel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            PickCurrent();
        }

        private void grdModel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                PickCurrent();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            PopUpModel.column00 = "";
            PopUpModel.column25 = "";
            PopUpModel.virtual02 = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
