namespace MAIN.Forms
{
    partial class frmWaterProfile
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFeedpH;
        private System.Windows.Forms.TextBox txtFeedpH;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.TextBox txtTemp;
        private System.Windows.Forms.Label lblTempUnit;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.DataGridView grdProfile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPpm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutUnit;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Open;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Save;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Apply;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;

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
            this.lblFeedpH = new System.Windows.Forms.Label();
            this.txtFeedpH = new System.Windows.Forms.TextBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.TextBox();
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.grdProfile = new System.Windows.Forms.DataGridView();
            this.colIon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPpm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Open = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Save = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Apply = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFeedpH / txtFeedpH
            // 
            this.lblFeedpH.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblFeedpH.Location = new System.Drawing.Point(10, 13);
            this.lblFeedpH.Name = "lblFeedpH";
            this.lblFeedpH.Size = new System.Drawing.Size(80, 18);
            this.lblFeedpH.Text = "Feed pH";
            this.txtFeedpH.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFeedpH.Location = new System.Drawing.Point(94, 10);
            this.txtFeedpH.Name = "txtFeedpH";
            this.txtFeedpH.ReadOnly = true;
            this.txtFeedpH.Size = new System.Drawing.Size(70, 22);
            this.txtFeedpH.TabIndex = 0;
            this.txtFeedpH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTemp / txtTemp / lblTempUnit
            // 
            this.lblTemp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTemp.Location = new System.Drawing.Point(184, 13);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(90, 18);
            this.lblTemp.Text = "Temperature";
            this.txtTemp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTemp.Location = new System.Drawing.Point(278, 10);
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ReadOnly = true;
            this.txtTemp.Size = new System.Drawing.Size(70, 22);
            this.txtTemp.TabIndex = 1;
            this.txtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblTempUnit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTempUnit.Location = new System.Drawing.Point(352, 13);
            this.lblTempUnit.Name = "lblTempUnit";
            this.lblTempUnit.Size = new System.Drawing.Size(30, 18);
            this.lblTempUnit.Text = "C";
            // 
            // lblFile / txtFile
            // 
            this.lblFile.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblFile.Location = new System.Drawing.Point(10, 43);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(80, 18);
            this.lblFile.Text = "File";
            this.txtFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFile.Location = new System.Drawing.Point(94, 40);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(396, 22);
            this.txtFile.TabIndex = 2;
            // 
            // grdProfile (columns of dtWaterProfile; IONCONC, FEED_PH, TEMPC and TEMPF are not shown)
            // 
            this.grdProfile.AllowUserToAddRows = false;
            this.grdProfile.AllowUserToDeleteRows = false;
            this.grdProfile.AllowUserToResizeRows = false;
            this.grdProfile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdProfile.AutoGenerateColumns = false;
            this.grdProfile.BackgroundColor = System.Drawing.Color.White;
            this.grdProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colIon, this.colMg, this.colPpm, this.colMeq, this.colOutUnit });
            this.grdProfile.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdProfile.Location = new System.Drawing.Point(10, 70);
            this.grdProfile.Name = "grdProfile";
            this.grdProfile.ReadOnly = true;
            this.grdProfile.RowHeadersVisible = false;
            this.grdProfile.Size = new System.Drawing.Size(480, 400);
            this.grdProfile.TabIndex = 3;
            this.colIon.DataPropertyName = "ION";
            this.colIon.HeaderText = "Ion";
            this.colIon.Name = "colIon";
            this.colIon.Width = 90;
            this.colMg.DataPropertyName = "MG";
            this.colMg.HeaderText = "mg/L";
            this.colMg.Name = "colMg";
            this.colMg.Width = 90;
            this.colPpm.DataPropertyName = "PPM";
            this.colPpm.HeaderText = "ppm";
            this.colPpm.Name = "colPpm";
            this.colPpm.Width = 90;
            this.colMeq.DataPropertyName = "MEQ";
            this.colMeq.HeaderText = "meq/L";
            this.colMeq.Name = "colMeq";
            this.colMeq.Width = 90;
            this.colOutUnit.DataPropertyName = "OUTUNIT";
            this.colOutUnit.HeaderText = "";
            this.colOutUnit.Name = "colOutUnit";
            this.colOutUnit.Width = 90;
            // 
            // btn_Open
            // 
            this.btn_Open.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Open.Location = new System.Drawing.Point(178, 478);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(100, 27);
            this.btn_Open.TabIndex = 4;
            this.btn_Open.Text = "Open...";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Save.Location = new System.Drawing.Point(284, 478);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 27);
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Text = "Save...";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Apply.Location = new System.Drawing.Point(284, 478);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(100, 27);
            this.btn_Apply.TabIndex = 6;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.Location = new System.Drawing.Point(390, 478);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frmWaterProfile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(500, 515);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.grdProfile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblTempUnit);
            this.Controls.Add(this.txtTemp);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.txtFeedpH);
            this.Controls.Add(this.lblFeedpH);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MenuId = "MAIN.frmWaterProfile";
            this.Name = "frmWaterProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Water Profile";
            this.Text = "Water Profile";
            this.Load += new System.EventHandler(this.frmWaterProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
