/*
 * The constructor keeps the mode, pH and temperature as strings. Load shows them in read-only
 * boxes, sets the unit label, shows Save only in SAVE mode and binds the grid to BuildProfile.
 * Saving calls BuildProfile again and writes the result, so the file reflects Config.dtIonsPRes as
 * it stands when Save is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    /// <summary>
    /// Saves the water of the stream picked in the result window (Config.dtIonsPRes, filled by
    /// frmResult.setProfileData) as a water profile file, so the main window's Open water profile
    /// can load it as a feed water. The file is the main window's format: a DataTable XML (with
    /// schema) named "WaterProfile" with the columns of Config.dtWaterProfile / dtIonsPRes (ION, MG,
    /// PPM, MEQ, OUTUNIT, IONCONC, FEED_PH, TEMPC, TEMPF), one row per ion (Na … Hardness), numbers
    /// with "." as decimal point, and the stream's pH and temperature (°C and °F) on the first row.
    /// frmResult passes the stream's pH and its temperature in the main window's temperature unit.
    /// Mode "SAVE" (the only mode the result window uses) shows the profile and the Save button;
    /// any other mode only shows it.
    /// </summary>
    public class frmResWaterProfile : frmBase
    {
        /// <summary>
        /// Stored upper-cased so "save" also matches "SAVE".
        /// </summary>
        private readonly string _Mode;
        private readonly string _FeedpH;
        private readonly string _Temp;

        private System.Windows.Forms.DataGridView grdProfile;
        private System.Windows.Forms.Label lblFeedpH;
        private System.Windows.Forms.TextBox txtFeedpH;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.TextBox txtTemp;
        private System.Windows.Forms.Label lblTempUnit;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Save;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private System.ComponentModel.IContainer components = null;

        /// <summary>True once a file has been written.</summary>
        public bool bSaved = false;

        /// <summary>
        /// Null arguments become empty strings; these fail TryParse later, so the pH and
        /// temperature cells stay empty.
        /// </summary>
        public frmResWaterProfile(string sMode, string sFeedpH, string sTemp)
        {
            _Mode = (sMode ?? "").ToUpper();
            _FeedpH = sFeedpH ?? "";
            _Temp = sTemp ?? "";
            InitializeComponent();
        }

        private void frmResWaterProfile_Load(object sender, EventArgs e)
        {
            try
            {
                MultiLang();
                txtFeedpH.Text = _FeedpH;
                txtTemp.Text = _Temp;
                // Any nonzero Config.cboTempIndex is taken as Fahrenheit, both here and in
                // BuildProfile.
                lblTempUnit.Text = Config.cboTempIndex != 0 ? "F" : "C";
                btn_Save.Visible = _Mode == "SAVE";
                grdProfile.DataSource = BuildProfile();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>dtIonsPRes in the file format: "." decimals, pH and temperature on the first row only.</summary>
        private DataTable BuildProfile()
        {
            // Works on a copy so the shared Config.dtIonsPRes is never changed by formatting.
            DataTable dt = Config.dtIonsPRes.Copy();
            dt.TableName = "WaterProfile";
            string sDec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            double d;
            foreach (DataRow dr in dt.Rows)
            {
                foreach (string sCol in new string[] { "MG", "PPM", "MEQ" })
                {
                    string sValue = dr[sCol].ToString();
                    // Only values that parse in the current culture are rewritten, and non-numeric
                    // text is left alone. For example, "12,5" becomes "12.5" where the separator
                    // is ","; where it is already "." the Replace changes nothing.
                    if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) dr[sCol] = sValue.Replace(sDec, ".");
                }
                // Cleared on every row so that only row 0 carries pH and temperature after the
                // steps below.
                dr["FEED_PH"] = "";
                dr["TEMPC"] = "";
                dr["TEMPF"] = "";
            }
            // An empty table has no row to hold pH and temperature, so it is returned as is.
            if (dt.Rows.Count == 0) return dt;

            if (double.TryParse(_FeedpH, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) dt.Rows[0]["FEED_PH"] = Fmt(d);
            // An unparsable temperature leaves TEMPC and TEMPF empty.
            if (double.TryParse(_Temp, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                // The input is first brought to °C, and °F is then derived from that °C value, so
                // both columns come from one converted figure.
                double dTempC = Config.cboTempIndex != 0 ? Util.Fahrenheit2Celsius(d) : d;
                dt.Rows[0]["TEMPC"] = Fmt(dTempC);
                dt.Rows[0]["TEMPF"] = Fmt(Util.Celsius2Fahrenheit(dTempC));
            }
            return dt;
        }

        private static string Fmt(double d)
        {
            // Always prints two decimals with ".", whatever the culture: 7.456 gives "7.46" and 25
            // gives "25.00".
            return Math.Round(d, 2).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>Writes the profile to sFile.</summary>
        private void SaveProfile(string sFile)
        {
            // WriteSchema stores the column definitions and table name along with the rows.
            BuildProfile().WriteXml(sFile, XmlWriteMode.WriteSchema);
            // Reached only if WriteXml did not throw, so bSaved means a file was actually written.
            bSaved = true;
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
                    // Cancelling returns without saving, without closing the form and without
                    // setting bSaved.
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;

                    SaveProfile(dlg.FileName);
                    MessageBox.Show(TextOf("RESULTFORM.WPSAVED", "The water profile has been saved.") + "\r\n" + dlg.FileName,
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The form closes only after a successful save; if an exception occurs it is shown
                // and the form stays open.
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
            lblFeedpH.Text = TextOf("RESULTFORM.WPPH", lblFeedpH.Text);
            lblTemp.Text = TextOf("RESULTFORM.WPTEMP", lblTemp.Text);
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
            this.lblFeedpH = new System.Windows.Forms.Label();
            this.txtFeedpH = new System.Windows.Forms.TextBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.TextBox();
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
            // lblFeedpH / txtFeedpH / lblTemp / txtTemp
            // 
            this.lblFeedpH.Location = new System.Drawing.Point(10, 12);
            this.lblFeedpH.Name = "lblFeedpH";
            this.lblFeedpH.Size = new System.Drawing.Size(90, 18);
            this.lblFeedpH.Text = "Feed pH";
            this.txtFeedpH.Location = new System.Drawing.Point(104, 9);
            this.txtFeedpH.Name = "txtFeedpH";
            this.txtFeedpH.ReadOnly = true;
            this.txtFeedpH.Size = new System.Drawing.Size(100, 21);
            this.txtFeedpH.TabIndex = 0;
            this.lblTemp.Location = new System.Drawing.Point(224, 12);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(110, 18);
            this.lblTemp.Text = "Temperature";
            this.txtTemp.Location = new System.Drawing.Point(338, 9);
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ReadOnly = true;
            this.txtTemp.Size = new System.Drawing.Size(100, 21);
            this.txtTemp.TabIndex = 1;
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.lblTempUnit.Location = new System.Drawing.Point(442, 12);
            this.lblTempUnit.Name = "lblTempUnit";
            this.lblTempUnit.Size = new System.Drawing.Size(20, 18);
            this.lblTempUnit.Text = "C";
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
            this.Controls.Add(this.txtTemp);
            this.Controls.Add(this.lblTempUnit);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.txtFeedpH);
            this.Controls.Add(this.lblFeedpH);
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
