using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    /// <summary>
    /// Saves the water of the stream picked in the result window (Config.dtIonsPRes, filled by
    /// frmResult.setProfileData) as a water profile file, so it can be opened later as a feed water.
    /// The file is a DataTable XML (with schema) named "WaterProfile" whose columns are those of
    /// Config.dtWaterProfile / dtIonsPRes: ION, MG, PPM, MEQ, OUTUNIT, IONCONC, FEED_PH, TEMPC, TEMPF,
    /// one row per ion (Na … Hardness). DataTable.ReadXml reads it back.
    /// Mode "SAVE" (the only mode the result window uses) shows the profile and the Save button;
    /// any other mode only shows it.
    /// </summary>
    public class frmResWaterProfile : frmBase
    {
        private readonly string _Mode;
        private readonly string _Hardness;
        private readonly string _TotalHardness;

        private System.Windows.Forms.DataGridView grdProfile;
        private System.Windows.Forms.Label lblHardness;
        private System.Windows.Forms.TextBox txtHardness;
        private System.Windows.Forms.Label lblTotalHardness;
        private System.Windows.Forms.TextBox txtTotalHardness;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Save;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private System.ComponentModel.IContainer components = null;

        /// <summary>True once a file has been written.</summary>
        public bool bSaved = false;

        public frmResWaterProfile(string sMode, string sHardness, string sTotalHardness)
        {
            _Mode = (sMode ?? "").ToUpper();
            _Hardness = sHardness;
            _TotalHardness = sTotalHardness;
            InitializeComponent();
        }

        private void frmResWaterProfile_Load(object sender, EventArgs e)
        {
            try
            {
                MultiLang();
                txtHardness.Text = _Hardness;
                txtTotalHardness.Text = _TotalHardness;
                btn_Save.Visible = _Mode == "SAVE";
                grdProfile.DataSource = BuildProfile();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>Copy of dtIonsPRes under the name the profile files use.</summary>
        private static DataTable BuildProfile()
        {
            DataTable dt = Config.dtIonsPRes.Copy();
            dt.TableName = "WaterProfile";
            return dt;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Water profile (*.xml)|*.xml";
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;

                    BuildProfile().WriteXml(dlg.FileName, XmlWriteMode.WriteSchema);
                    bSaved = true;
                    MessageBox.Show(TextOf("RESULTFORM.WPSAVED", "The water profile has been saved.") + "\r\n" + dlg.FileName,
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Close();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        private void MultiLang()
        {
            Text = TextOf("RESULTFORM.WPTITLE", Text);
            lblHardness.Text = TextOf("RESULTFORM.WPHARD", lblHardness.Text);
            lblTotalHardness.Text = TextOf("RESULTFORM.WPTOTHARD", lblTotalHardness.Text);
            btn_Save.Text = TextOf("RESULTFORM.WPSAVE", btn_Save.Text);
            btn_Close.Text = TextOf("RESULTFORM.BTNCLOSE", btn_Close.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdProfile = new System.Windows.Forms.DataGridView();
            this.lblHardness = new System.Windows.Forms.Label();
            this.txtHardness = new System.Windows.Forms.TextBox();
            this.lblTotalHardness = new System.Windows.Forms.Label();
            this.txtTotalHardness = new System.Windows.Forms.TextBox();
            this.btn_Save = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // grdProfile
            // 
            this.grdProfile.AllowUserToAddRows = false;
            this.grdProfile.AllowUserToDeleteRows = false;
            this.grdProfile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdProfile.BackgroundColor = System.Drawing.Color.White;
            this.grdProfile.Location = new System.Drawing.Point(10, 40);
            this.grdProfile.Name = "grdProfile";
            this.grdProfile.ReadOnly = true;
            this.grdProfile.RowHeadersVisible = false;
            this.grdProfile.Size = new System.Drawing.Size(620, 360);
            this.grdProfile.TabIndex = 4;
            // 
            // lblHardness / txtHardness / lblTotalHardness / txtTotalHardness
            // 
            this.lblHardness.Location = new System.Drawing.Point(10, 12);
            this.lblHardness.Name = "lblHardness";
            this.lblHardness.Size = new System.Drawing.Size(90, 18);
            this.lblHardness.Text = "Hardness";
            this.txtHardness.Location = new System.Drawing.Point(104, 9);
            this.txtHardness.Name = "txtHardness";
            this.txtHardness.ReadOnly = true;
            this.txtHardness.Size = new System.Drawing.Size(100, 21);
            this.txtHardness.TabIndex = 0;
            this.lblTotalHardness.Location = new System.Drawing.Point(224, 12);
            this.lblTotalHardness.Name = "lblTotalHardness";
            this.lblTotalHardness.Size = new System.Drawing.Size(110, 18);
            this.lblTotalHardness.Text = "Total Hardness";
            this.txtTotalHardness.Location = new System.Drawing.Point(338, 9);
            this.txtTotalHardness.Name = "txtTotalHardness";
            this.txtTotalHardness.ReadOnly = true;
            this.txtTotalHardness.Size = new System.Drawing.Size(100, 21);
            this.txtTotalHardness.TabIndex = 1;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Save.FormPrivilege = 0;
            this.btn_Save.Location = new System.Drawing.Point(424, 408);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 27);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.FormPrivilege = 0;
            this.btn_Close.Location = new System.Drawing.Point(530, 408);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frmResWaterProfile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 445);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.grdProfile);
            this.Controls.Add(this.txtTotalHardness);
            this.Controls.Add(this.lblTotalHardness);
            this.Controls.Add(this.txtHardness);
            this.Controls.Add(this.lblHardness);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MenuId = "RESULT.frmResWaterProfile";
            this.Name = "frmResWaterProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Save Water Profile";
            this.Text = "Save Water Profile";
            this.Load += new System.EventHandler(this.frmResWaterProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
