namespace MAIN.Forms
{
    partial class frmMonitoring
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdLog;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Refresh;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Label lblCount;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private System.Windows.Forms.Timer tmrRefresh;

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
            this.components = new System.ComponentModel.Container();
            this.grdLog = new System.Windows.Forms.DataGridView();
            this.btn_Refresh = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdLog)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(10, 8);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(100, 27);
            this.btn_Refresh.TabIndex = 0;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // chkAuto
            // 
            this.chkAuto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkAuto.Location = new System.Drawing.Point(122, 12);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(130, 20);
            this.chkAuto.TabIndex = 1;
            this.chkAuto.Text = "Auto refresh";
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCount.Location = new System.Drawing.Point(262, 14);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(400, 18);
            // 
            // grdLog
            // 
            this.grdLog.AllowUserToAddRows = false;
            this.grdLog.AllowUserToDeleteRows = false;
            this.grdLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdLog.BackgroundColor = System.Drawing.Color.White;
            this.grdLog.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdLog.Location = new System.Drawing.Point(10, 42);
            this.grdLog.Name = "grdLog";
            this.grdLog.ReadOnly = true;
            this.grdLog.Size = new System.Drawing.Size(880, 440);
            this.grdLog.TabIndex = 2;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.Location = new System.Drawing.Point(790, 490);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmMonitoring
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 525);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.grdLog);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.btn_Refresh);
            this.MenuId = "MAIN.frmMonitoring";
            this.Name = "frmMonitoring";
            this.Title = "Monitoring";
            this.Text = "Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMonitoring_FormClosed);
            this.Load += new System.EventHandler(this.frmMonitoring_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLog)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
