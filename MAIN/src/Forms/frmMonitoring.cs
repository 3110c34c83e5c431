using System;
using System.Data;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// Hidden monitoring window (Alt+F11, modeless): shows Config.dtStopWatch, the log the
    /// calculation writes its per-step timings and per-iteration values to. The grid shows a copy
    /// taken on Refresh (or every second with Auto refresh on), so a running calculation can keep
    /// adding rows to the table while the window is open.
    /// </summary>
    public partial class frmMonitoring : frmBase
    {
        public frmMonitoring()
        {
            InitializeComponent();
        }

        private void frmMonitoring_Load(object sender, EventArgs e)
        {
            MultiLang();
            RefreshLog();
        }

        private void MultiLang()
        {
            Text = TextOf("MAINDLG.MONTITLE", Text);
            btn_Refresh.Text = TextOf("MAINDLG.MONREFRESH", btn_Refresh.Text);
            chkAuto.Text = TextOf("MAINDLG.MONAUTO", chkAuto.Text);
            btn_Close.Text = TextOf("MAINDLG.CLOSE", btn_Close.Text);
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        /// <summary>Shows a fresh copy of the log and the row count; the view stays at the last row.</summary>
        private void RefreshLog()
        {
            try
            {
                // The writers do not lock the table; a copy taken while a row is being added
                // may fail, and the next refresh gets it.
                DataTable dt = Config.dtStopWatch.Copy();

                grdLog.DataSource = dt;
                lblCount.Text = dt.Rows.Count.ToString() + " rows, " + DateTime.Now.ToString("HH:mm:ss");
                if (grdLog.Rows.Count > 0)
                {
                    grdLog.FirstDisplayedScrollingRowIndex = grdLog.Rows.Count - 1;
                }
            }
            catch (Exception ex)
            {
                lblCount.Text = ex.Message;
            }
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            RefreshLog();
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            tmrRefresh.Enabled = chkAuto.Checked;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RefreshLog();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMonitoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrRefresh.Enabled = false;
        }
    }
}
