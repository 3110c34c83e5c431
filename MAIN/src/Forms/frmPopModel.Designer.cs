namespace MAIN.Forms
{
    partial class frmPopModel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.DataGridView grdModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNaCl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMgSO4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_OK;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Cancel;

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
            this.lblFind = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.grdModel = new System.Windows.Forms.DataGridView();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNaCl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMgSO4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_OK = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Cancel = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdModel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblFind.Location = new System.Drawing.Point(10, 13);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(90, 18);
            this.lblFind.Text = "Model name";
            // 
            // txtFind
            // 
            this.txtFind.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFind.Location = new System.Drawing.Point(104, 10);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(200, 22);
            this.txtFind.TabIndex = 0;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // grdModel
            // 
            this.grdModel.AllowUserToAddRows = false;
            this.grdModel.AllowUserToDeleteRows = false;
            this.grdModel.AllowUserToResizeRows = false;
            this.grdModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdModel.AutoGenerateColumns = false;
            this.grdModel.BackgroundColor = System.Drawing.Color.White;
            this.grdModel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colModel, this.colArea, this.colPress, this.colFlow, this.colNaCl, this.colMgSO4, this.colSize });
            this.grdModel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdModel.Location = new System.Drawing.Point(10, 40);
            this.grdModel.MultiSelect = false;
            this.grdModel.Name = "grdModel";
            this.grdModel.ReadOnly = true;
            this.grdModel.RowHeadersVisible = false;
            this.grdModel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdModel.Size = new System.Drawing.Size(820, 400);
            this.grdModel.TabIndex = 1;
            this.grdModel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdModel_CellDoubleClick);
            this.grdModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdModel_KeyDown);
            // 
            // columns (dtPopModel: column00 name, column02 area, column03 test pressure,
            // column04 flow, column05 NaCl and column06 MgSO4 rejection, column25 size)
            // 
            this.colModel.DataPropertyName = "column00";
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Width = 170;
            this.colArea.DataPropertyName = "column02";
            this.colArea.HeaderText = "Area ft2 (m2)";
            this.colArea.Name = "colArea";
            this.colArea.Width = 110;
            this.colPress.DataPropertyName = "column03";
            this.colPress.HeaderText = "Test pressure psi";
            this.colPress.Name = "colPress";
            this.colPress.Width = 130;
            this.colFlow.DataPropertyName = "column04";
            this.colFlow.HeaderText = "Flow GPD";
            this.colFlow.Name = "colFlow";
            this.colFlow.Width = 130;
            this.colNaCl.DataPropertyName = "column05";
            this.colNaCl.HeaderText = "NaCl rej. (%)";
            this.colNaCl.Name = "colNaCl";
            this.colNaCl.Width = 95;
            this.colMgSO4.DataPropertyName = "column06";
            this.colMgSO4.HeaderText = "MgSO4 rej. (%)";
            this.colMgSO4.Name = "colMgSO4";
            this.colMgSO4.Width = 100;
            this.colSize.DataPropertyName = "column25";
            this.colSize.HeaderText = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Width = 60;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_OK.Location = new System.Drawing.Point(624, 448);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 27);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Cancel.Location = new System.Drawing.Point(730, 448);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 27);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frmPopModel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(840, 485);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.grdModel);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.lblFind);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MenuId = "MAIN.frmPopModel";
            this.Name = "frmPopModel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Select Element Model";
            this.Text = "Select Element Model";
            this.Load += new System.EventHandler(this.frmPopModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdModel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
