namespace MAIN.Forms
{
    partial class frmUserInfo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpProgram;
        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.Label lblLanguage;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblFlow;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboFlow;
        private System.Windows.Forms.Label lblFlux;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboFlux;
        private System.Windows.Forms.Label lblPressure;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboPressure;
        private System.Windows.Forms.Label lblTemp;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboTemp;
        private System.Windows.Forms.Label lblDecimal;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboDecimal;
        private System.Windows.Forms.Label lblGroup;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboGroup;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label lblProjectedBy;
        private System.Windows.Forms.TextBox txtProjectedBy;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.TextBox txtWebSite;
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
            this.grpProgram = new System.Windows.Forms.GroupBox();
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cboLanguage = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblFlow = new System.Windows.Forms.Label();
            this.cboFlow = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblFlux = new System.Windows.Forms.Label();
            this.cboFlux = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.cboPressure = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.cboTemp = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblDecimal = new System.Windows.Forms.Label();
            this.cboDecimal = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cboGroup = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lblProjectedBy = new System.Windows.Forms.Label();
            this.txtProjectedBy = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.btn_OK = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Cancel = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.grpProgram.SuspendLayout();
            this.grpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLanguage / cboLanguage
            // 
            this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLanguage.Location = new System.Drawing.Point(12, 25);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(150, 18);
            this.lblLanguage.Text = "Language";
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboLanguage.Location = new System.Drawing.Point(166, 22);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(140, 22);
            this.cboLanguage.TabIndex = 0;
            // 
            // lblFlow / cboFlow
            // 
            this.lblFlow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblFlow.Location = new System.Drawing.Point(12, 53);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(150, 18);
            this.lblFlow.Text = "Flow unit";
            this.cboFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboFlow.Location = new System.Drawing.Point(166, 50);
            this.cboFlow.Name = "cboFlow";
            this.cboFlow.Size = new System.Drawing.Size(140, 22);
            this.cboFlow.TabIndex = 1;
            // 
            // lblFlux / cboFlux
            // 
            this.lblFlux.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblFlux.Location = new System.Drawing.Point(12, 81);
            this.lblFlux.Name = "lblFlux";
            this.lblFlux.Size = new System.Drawing.Size(150, 18);
            this.lblFlux.Text = "Flux unit";
            this.cboFlux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlux.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboFlux.Location = new System.Drawing.Point(166, 78);
            this.cboFlux.Name = "cboFlux";
            this.cboFlux.Size = new System.Drawing.Size(140, 22);
            this.cboFlux.TabIndex = 2;
            // 
            // lblPressure / cboPressure
            // 
            this.lblPressure.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPressure.Location = new System.Drawing.Point(12, 109);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(150, 18);
            this.lblPressure.Text = "Pressure unit";
            this.cboPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPressure.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboPressure.Location = new System.Drawing.Point(166, 106);
            this.cboPressure.Name = "cboPressure";
            this.cboPressure.Size = new System.Drawing.Size(140, 22);
            this.cboPressure.TabIndex = 3;
            // 
            // lblTemp / cboTemp
            // 
            this.lblTemp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTemp.Location = new System.Drawing.Point(12, 137);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(150, 18);
            this.lblTemp.Text = "Temperature unit";
            this.cboTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboTemp.Location = new System.Drawing.Point(166, 134);
            this.cboTemp.Name = "cboTemp";
            this.cboTemp.Size = new System.Drawing.Size(140, 22);
            this.cboTemp.TabIndex = 4;
            // 
            // lblDecimal / cboDecimal
            // 
            this.lblDecimal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDecimal.Location = new System.Drawing.Point(12, 165);
            this.lblDecimal.Name = "lblDecimal";
            this.lblDecimal.Size = new System.Drawing.Size(150, 18);
            this.lblDecimal.Text = "Decimal separator";
            this.cboDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecimal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboDecimal.Location = new System.Drawing.Point(166, 162);
            this.cboDecimal.Name = "cboDecimal";
            this.cboDecimal.Size = new System.Drawing.Size(140, 22);
            this.cboDecimal.TabIndex = 5;
            // 
            // lblGroup / cboGroup
            // 
            this.lblGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblGroup.Location = new System.Drawing.Point(12, 193);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(150, 18);
            this.lblGroup.Text = "Group separator";
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboGroup.Location = new System.Drawing.Point(166, 190);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(140, 22);
            this.cboGroup.TabIndex = 6;
            // 
            // lblProjectName / txtProjectName
            // 
            this.lblProjectName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblProjectName.Location = new System.Drawing.Point(12, 25);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(150, 18);
            this.lblProjectName.Text = "Project name";
            this.txtProjectName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtProjectName.Location = new System.Drawing.Point(166, 22);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(240, 22);
            this.txtProjectName.TabIndex = 7;
            // 
            // lblProjectedBy / txtProjectedBy
            // 
            this.lblProjectedBy.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblProjectedBy.Location = new System.Drawing.Point(12, 53);
            this.lblProjectedBy.Name = "lblProjectedBy";
            this.lblProjectedBy.Size = new System.Drawing.Size(150, 18);
            this.lblProjectedBy.Text = "Projected by";
            this.txtProjectedBy.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtProjectedBy.Location = new System.Drawing.Point(166, 50);
            this.txtProjectedBy.Name = "txtProjectedBy";
            this.txtProjectedBy.Size = new System.Drawing.Size(240, 22);
            this.txtProjectedBy.TabIndex = 8;
            // 
            // lblCompany / txtCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCompany.Location = new System.Drawing.Point(12, 81);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(150, 18);
            this.lblCompany.Text = "Company";
            this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCompany.Location = new System.Drawing.Point(166, 78);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(240, 22);
            this.txtCompany.TabIndex = 9;
            // 
            // lblEMail / txtEMail
            // 
            this.lblEMail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblEMail.Location = new System.Drawing.Point(12, 109);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(150, 18);
            this.lblEMail.Text = "E-mail";
            this.txtEMail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtEMail.Location = new System.Drawing.Point(166, 106);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(240, 22);
            this.txtEMail.TabIndex = 10;
            // 
            // lblWebSite / txtWebSite
            // 
            this.lblWebSite.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWebSite.Location = new System.Drawing.Point(12, 137);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(150, 18);
            this.lblWebSite.Text = "Web site";
            this.txtWebSite.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWebSite.Location = new System.Drawing.Point(166, 134);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(240, 22);
            this.txtWebSite.TabIndex = 11;
            // 
            // grpProgram
            // 
            this.grpProgram.Controls.Add(this.cboLanguage);
            this.grpProgram.Controls.Add(this.lblLanguage);
            this.grpProgram.Controls.Add(this.cboFlow);
            this.grpProgram.Controls.Add(this.lblFlow);
            this.grpProgram.Controls.Add(this.cboFlux);
            this.grpProgram.Controls.Add(this.lblFlux);
            this.grpProgram.Controls.Add(this.cboPressure);
            this.grpProgram.Controls.Add(this.lblPressure);
            this.grpProgram.Controls.Add(this.cboTemp);
            this.grpProgram.Controls.Add(this.lblTemp);
            this.grpProgram.Controls.Add(this.cboDecimal);
            this.grpProgram.Controls.Add(this.lblDecimal);
            this.grpProgram.Controls.Add(this.cboGroup);
            this.grpProgram.Controls.Add(this.lblGroup);
            this.grpProgram.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grpProgram.Location = new System.Drawing.Point(10, 8);
            this.grpProgram.Name = "grpProgram";
            this.grpProgram.Size = new System.Drawing.Size(420, 224);
            this.grpProgram.Text = "Program";
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.txtProjectName);
            this.grpUser.Controls.Add(this.lblProjectName);
            this.grpUser.Controls.Add(this.txtProjectedBy);
            this.grpUser.Controls.Add(this.lblProjectedBy);
            this.grpUser.Controls.Add(this.txtCompany);
            this.grpUser.Controls.Add(this.lblCompany);
            this.grpUser.Controls.Add(this.txtEMail);
            this.grpUser.Controls.Add(this.lblEMail);
            this.grpUser.Controls.Add(this.txtWebSite);
            this.grpUser.Controls.Add(this.lblWebSite);
            this.grpUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grpUser.Location = new System.Drawing.Point(10, 240);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(420, 168);
            this.grpUser.Text = "User profile";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(224, 418);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 27);
            this.btn_OK.TabIndex = 12;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(330, 418);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 27);
            this.btn_Cancel.TabIndex = 13;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frmUserInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(440, 455);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.grpProgram);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MenuId = "MAIN.frmUserInfo";
            this.Name = "frmUserInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Configuration Setting";
            this.Text = "Configuration Setting";
            this.Load += new System.EventHandler(this.frmUserInfo_Load);
            this.grpProgram.ResumeLayout(false);
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
