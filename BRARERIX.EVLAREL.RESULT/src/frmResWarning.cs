/*
 * Loading the form translates its captions and then fills the list from Config.dtEWMsg, one item
 * per flagged row. Each item has a type label in the first column and, in the second, the row's
 * message text with its other columns joined on. If nothing is flagged, the list gets a single
 * "none" line instead. The Close button only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    /// <summary>
    /// Error and warning list of the result window (btn_ErrWarn). Shows the flagged rows of
    /// Config.dtEWMsg: rows 0-1 are errors, rows 2-25 warnings (the split GDraw.MResEWMsgSet counts
    /// with); a row is flagged when column 5 is "1", "TRUE" or "YES". Columns 0-4 hold the message,
    /// the value, its unit, the element model and a remark.
    /// </summary>
    public class frmResWarning : frmBase
    {
        private System.Windows.Forms.ListView lvMsg;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colMsg;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private System.ComponentModel.IContainer components = null;

        public frmResWarning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception while loading is passed to ShowErrMsg rather than propagated.
        /// </summary>
        private void frmResWarning_Load(object sender, EventArgs e)
        {
            try
            {
                MultiLang();
                FillList();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void FillList()
        {
            lvMsg.Items.Clear();
            // With no table the method returns before the "none" line is added, so the list stays
            // empty.
            if (Config.dtEWMsg == null) return;

            // Stops at whichever comes first, row 25 or the end of the table, so at most 26 rows
            // are read and a flag on any later row is ignored.
            for (int iRow = 0; iRow < Config.dtEWMsg.Rows.Count && iRow <= 25; iRow++)
            {
                // Upper-casing makes the flag case-insensitive, so "true" and "Yes" also count.
                string sFlag = Util.GetDtValue(Config.dtEWMsg, iRow, 5).ToUpper();
                if (!(sFlag == "1" || sFlag == "TRUE" || sFlag == "YES")) continue;

                string sText = Util.GetDtValue(Config.dtEWMsg, iRow, 0);
                // Stops at column 4 or at the table's last column, so a narrower table gives a
                // shorter text.
                for (int iCol = 1; iCol <= 4 && iCol < Config.dtEWMsg.Columns.Count; iCol++)
                {
                    string sPart = Util.GetDtValue(Config.dtEWMsg, iRow, iCol);
                    // Empty parts are skipped along with their separator, and the unit (column 2)
                    // is joined with no space. For example, "Low flux", "8.2" and "%" give "Low
                    // flux 8.2%".
                    if (!string.IsNullOrEmpty(sPart)) sText += (iCol == 2 ? "" : " ") + sPart;
                }

                // Error or warning is decided by the row index alone, not by anything in the row.
                bool bError = iRow <= 1;
                ListViewItem item = new ListViewItem(bError ? TextOf("RESULTFORM.EWERROR", "Error")
                                                            : TextOf("RESULTFORM.EWWARNING", "Warning"));
                item.SubItems.Add(sText);
                item.ForeColor = bError ? Color.Red : Color.DarkOrange;
                lvMsg.Items.Add(item);
            }

            // Nothing flagged: one line saying so, instead of an empty list.
            if (lvMsg.Items.Count == 0)
            {
                ListViewItem item = new ListViewItem("");
                item.SubItems.Add(TextOf("RESULTFORM.EWNONE", "No errors or warnings."));
                lvMsg.Items.Add(item);
            }
        }

        /// <summary>
        /// Falls back to sDefault when the lookup gives null or empty. MultiLang passes the current
        /// caption as the default, so an untranslated key keeps the designer text.
        /// </summary>
        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        /// <summary>Translates the captions whose Tag holds a message key (as frmResult does).</summary>
        private void MultiLang()
        {
            Text = TextOf("RESULTFORM.EWTITLE", Text);
            btn_Close.Text = TextOf("RESULTFORM.BTNCLOSE", btn_Close.Text);
            colType.Text = TextOf("RESULTFORM.EWTYPE", colType.Text);
            colMsg.Text = TextOf("RESULTFORM.EWMESSAGE", colMsg.Text);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvMsg = new System.Windows.Forms.ListView();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colMsg = new System.Windows.Forms.ColumnHeader();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.SuspendLayout();
            // 
            // lvMsg
            // 
            this.lvMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvMsg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colType, this.colMsg });
            this.lvMsg.FullRowSelect = true;
            this.lvMsg.GridLines = true;
            this.lvMsg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMsg.Location = new System.Drawing.Point(10, 10);
            this.lvMsg.Name = "lvMsg";
            this.lvMsg.Size = new System.Drawing.Size(620, 300);
            this.lvMsg.TabIndex = 0;
            this.lvMsg.View = System.Windows.Forms.View.Details;
            this.colType.Text = "Type";
            this.colType.Width = 90;
            this.colMsg.Text = "Message";
            this.colMsg.Width = 520;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.FormPrivilege = 0;
            this.btn_Close.Location = new System.Drawing.Point(530, 318);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frmResWarning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 355);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lvMsg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MenuId = "RESULT.frmResWarning";
            this.Name = "frmResWarning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Errors and Warnings";
            this.Text = "Errors and Warnings";
            this.Load += new System.EventHandler(this.frmResWarning_Load);
            this.ResumeLayout(false);
        }
    }
}
