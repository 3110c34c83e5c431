using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;

namespace BRARERIX.EVLAREL.COMMON.Forms
{
    /// <summary>
    /// Small modal window shown while one statement runs. The statement (sSql, or strIndata when
    /// sSql is empty), or the stored procedure sProcName, is executed by the dialog itself through
    /// DBConn on a worker thread, against Config.ConnectProd for the Prod server and
    /// Config.ConnectDev otherwise. The dialog closes by itself; any exception is kept in Err, a
    /// query result in dsResult, a procedure's output in sRet and a DML row count in iCnt.
    /// </summary>
    public class frmProgress : Form
    {
        public string sSql;
        public string strIndata;
        public CServerInfo.ServerType Server;
        public Exception Err;
        public DataSet dsResult = new DataSet();

        /// <summary>A stored procedure to run (DBConn.ExecuteProc) with its INDATA parameters.</summary>
        public string sProcName;
        public DataSet DtPara;
        public int iParaCnt;
        public string sRet = string.Empty;

        /// <summary>The BLOBs bound to the DML (DBConn.ExecuteBlobDBQuery): one, or three.</summary>
        public byte[][] bBlobs;
        public int iCnt;

        /// <summary>
        /// true: the statement returns rows (DBConn.ExecuteDBQuery); false: DML (DBConn.ExecuteNonDBQuery).
        /// </summary>
        private bool _bQuery;

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ProgressBar pbProgress;

        public frmProgress(CServerInfo.ServerType server)
            : this(server, false)
        {
        }

        public frmProgress(CServerInfo.ServerType server, bool bQuery)
        {
            Server = server;
            _bQuery = bQuery;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(276, 20);
            this.lblMessage.Text = "Processing...";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 38);
            this.pbProgress.MarqueeAnimationSpeed = 30;
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(276, 18);
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // frmProgress
            // 
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.ResumeLayout(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            Thread worker = new Thread(Execute);
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Runs on the worker thread; the UI thread only waits in ShowDialog.
        /// </summary>
        private void Execute()
        {
            try
            {
                string statement = string.IsNullOrEmpty(sSql) ? strIndata : sSql;
                string connect = (Server == CServerInfo.ServerType.Prod) ? Config.ConnectProd : Config.ConnectDev;

                if (sProcName != null)
                    sRet = DBConn.ExecuteProc(connect, sProcName, DtPara, iParaCnt);
                else if (_bQuery)
                    dsResult = DBConn.ExecuteDBQuery(connect, statement);
                else if (bBlobs != null && bBlobs.Length == 3)
                    iCnt = DBConn.ExecuteBlobDBQuery(connect, statement, bBlobs[0], bBlobs[1], bBlobs[2]);
                else if (bBlobs != null)
                    iCnt = DBConn.ExecuteBlobDBQuery(connect, statement, bBlobs[0]);
                else
                    iCnt = DBConn.ExecuteNonDBQuery(connect, statement);
            }
            catch (Exception ex)
            {
                Err = ex;
            }
            finally
            {
                try
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
                catch (Exception)
                {
                    // The window is already gone.
                }
            }
        }
    }
}
