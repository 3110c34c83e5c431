using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// Water profile (a reusable feed analysis) of the main window.
    /// Mode "SAVE": shows the current feed analysis (Config.dtIonsP with the feed pH and temperature
    /// passed in) and writes it to a file. Mode "OPEN": reads a file, shows it, and Apply loads it
    /// into Config.dtIonsP, Config.dtWaterProfile and the feed pH/temperature fields of Config
    /// (dFeedpH, dTemp, dSystemTemp and their Celsius UserData values), sets bApply and closes with
    /// OK; the caller then rebinds its ion grid and re-runs the analysis.
    /// The file is a DataTable XML with schema, table "WaterProfile", with the columns of
    /// Config.dtWaterProfile (ION, MG, PPM, MEQ, OUTUNIT, IONCONC, FEED_PH, TEMPC, TEMPF), one row
    /// per ion; FEED_PH, TEMPC (°C) and TEMPF (°F) are on the first row. The result window's
    /// frmResWaterProfile writes the same format.
    /// </summary>
    public partial class frmWaterProfile : frmBase
    {
        private readonly string _Mode;
        private readonly string _FeedpH;
        private readonly string _Temp;

        /// <summary>The profile shown in the grid (built from dtIonsP, or read from a file).</summary>
        private DataTable dtProfile;

        /// <summary>True when an opened profile was applied to the feed analysis.</summary>
        public bool bApply { get; private set; }

        /// <param name="mode">"OPEN" or "SAVE"</param>
        /// <param name="feedPH">feed pH as shown in the main window</param>
        /// <param name="temp">feed temperature as shown in the main window (in the selected unit)</param>
        public frmWaterProfile(string mode, string feedPH, string temp)
        {
            _Mode = (mode ?? "").Trim().ToUpper() == "SAVE" ? "SAVE" : "OPEN";
            _FeedpH = feedPH ?? "";
            _Temp = temp ?? "";
            InitializeComponent();
        }

        private void frmWaterProfile_Load(object sender, EventArgs e)
        {
            try
            {
                MultiLang();
                btn_Save.Visible = _Mode == "SAVE";
                btn_Open.Visible = _Mode == "OPEN";
                btn_Apply.Visible = _Mode == "OPEN";
                btn_Apply.Enabled = false;
                lblTempUnit.Text = IsFahrenheit() ? "F" : "C";

                if (_Mode == "SAVE")
                {
                    dtProfile = BuildProfile();
                    ShowProfile();
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void MultiLang()
        {
            Text = TextOf(_Mode == "SAVE" ? "MAINDLG.WPTITLESAVE" : "MAINDLG.WPTITLEOPEN", _Mode == "SAVE" ? "Save Water Profile" : "Open Water Profile");
            lblFeedpH.Text = TextOf("MAINDLG.WPFEEDPH", lblFeedpH.Text);
            lblTemp.Text = TextOf("MAINDLG.WPTEMP", lblTemp.Text);
            lblFile.Text = TextOf("MAINDLG.WPFILE", lblFile.Text);
            colIon.HeaderText = TextOf("MAINDLG.WPION", colIon.HeaderText);
            btn_Open.Text = TextOf("MAINDLG.WPOPEN", btn_Open.Text);
            btn_Save.Text = TextOf("MAINDLG.WPSAVE", btn_Save.Text);
            btn_Apply.Text = TextOf("MAINDLG.WPAPPLY", btn_Apply.Text);
            btn_Close.Text = TextOf("MAINDLG.CLOSE", btn_Close.Text);
        }

        private static string TextOf(string sKey, string sDefault)
        {
            string s = Util.GetMessage(sKey);
            return string.IsNullOrEmpty(s) ? sDefault : s;
        }

        /// <summary>The main window's temperature unit is °F (combo index 1).</summary>
        private static bool IsFahrenheit()
        {
            return Config.cboTempIndex != 0;
        }

        /// <summary>
        /// Number with the invariant decimal point (how this dialog writes files), else in the current
        /// culture (files written with the culture's separator); NaN when neither. Group separators
        /// are not accepted, so "1,5" is never read as 15.
        /// </summary>
        private static double ToDouble(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d;
            return double.NaN;
        }

        /// <summary>Two decimals with the invariant decimal point (file format).</summary>
        private static string Fmt(double d)
        {
            return Math.Round(d, 2).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>The current feed analysis: dtIonsP rows, with pH and temperature on the first row.</summary>
        private DataTable BuildProfile()
        {
            DataTable dt = Config.dtWaterProfile.Clone();
            dt.TableName = "WaterProfile";

            double dpH = ToDouble(_FeedpH);
            double dTemp = ToDouble(_Temp);
            double dTempC = double.IsNaN(dTemp) ? double.NaN : (IsFahrenheit() ? Util.Fahrenheit2Celsius(dTemp) : dTemp);
            double dTempF = double.IsNaN(dTempC) ? double.NaN : Util.Celsius2Fahrenheit(dTempC);

            for (int i = 0; i < Config.dtIonsP.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    if (Config.dtIonsP.Columns.Contains(col.ColumnName))
                    {
                        string sValue = Config.dtIonsP.Rows[i][col.ColumnName].ToString();
                        // dtIonsP holds numbers in the current culture; the file gets the
                        // invariant decimal point.
                        double d;
                        if (col.ColumnName != "ION" && col.ColumnName != "OUTUNIT"
                            && double.TryParse(sValue, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                        {
                            sValue = sValue.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                        }
                        dr[col.ColumnName] = sValue;
                    }
                }
                if (i == 0)
                {
                    dr["FEED_PH"] = double.IsNaN(dpH) ? _FeedpH : Fmt(dpH);
                    dr["TEMPC"] = double.IsNaN(dTempC) ? "" : Fmt(dTempC);
                    dr["TEMPF"] = double.IsNaN(dTempF) ? "" : Fmt(dTempF);
                }
                else
                {
                    dr["FEED_PH"] = "";
                    dr["TEMPC"] = "";
                    dr["TEMPF"] = "";
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>Shows dtProfile with its pH and temperature (in the main window's unit).</summary>
        private void ShowProfile()
        {
            grdProfile.DataSource = dtProfile;
            txtFeedpH.Text = "";
            txtTemp.Text = "";
            if (dtProfile == null || dtProfile.Rows.Count == 0) return;

            DataRow dr0 = dtProfile.Rows[0];
            txtFeedpH.Text = dr0["FEED_PH"].ToString();
            txtTemp.Text = dr0[IsFahrenheit() ? "TEMPF" : "TEMPC"].ToString();
        }

        /// <summary>Start folder of the file dialogs: the current folder of the program, its project folder, or the working folder.</summary>
        private static string StartFolder()
        {
            try
            {
                if (!string.IsNullOrEmpty(Config.sCurrDir) && Directory.Exists(Config.sCurrDir)) return Config.sCurrDir;
                string sCsm = Application.StartupPath + Config.Di_CSM;
                if (Directory.Exists(sCsm)) return sCsm;
            }
            catch (Exception)
            {
            }
            return Environment.CurrentDirectory;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Water profile (*.xml)|*.xml|All files (*.*)|*.*";
                    dlg.DefaultExt = "xml";
                    dlg.FileName = "WaterProfile.xml";
                    dlg.InitialDirectory = StartFolder();
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;

                    dtProfile = BuildProfile();
                    dtProfile.WriteXml(dlg.FileName, XmlWriteMode.WriteSchema);
                    CopyToWaterProfile(dtProfile);
                    txtFile.Text = dlg.FileName;
                    MessageBox.Show(TextOf("MAINDLG.WPSAVED", "The water profile has been saved.") + "\r\n" + dlg.FileName,
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Water profile (*.xml)|*.xml|All files (*.*)|*.*";
                    dlg.InitialDirectory = StartFolder();
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;

                    DataTable dt = ReadProfile(dlg.FileName);
                    if (dt == null)
                    {
                        MessageBox.Show(TextOf("MAINDLG.WPBADFILE", "The file is not a water profile."),
                                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    dtProfile = dt;
                    txtFile.Text = dlg.FileName;
                    ShowProfile();
                    btn_Apply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Reads a profile file into a table with the columns of dtWaterProfile (all text); null when
        /// the file holds no table with ION and MG columns and at least one row.
        /// </summary>
        private static DataTable ReadProfile(string sFile)
        {
            DataSet ds = new DataSet();
            try
            {
                ds.ReadXml(sFile);
            }
            catch (Exception)
            {
                return null;
            }

            foreach (DataTable src in ds.Tables)
            {
                if (!src.Columns.Contains("ION") || !src.Columns.Contains("MG") || src.Rows.Count == 0) continue;

                DataTable dt = Config.dtWaterProfile.Clone();
                dt.TableName = "WaterProfile";
                foreach (DataRow srcRow in src.Rows)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataColumn col in dt.Columns)
                    {
                        dr[col.ColumnName] = src.Columns.Contains(col.ColumnName) ? srcRow[col.ColumnName].ToString() : "";
                    }
                    dt.Rows.Add(dr);
                }
                return dt;
            }
            return null;
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtProfile == null || dtProfile.Rows.Count == 0)
                {
                    MessageBox.Show(TextOf("MAINDLG.WPNOFILE", "Open a water profile file first."),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ApplyProfile(dtProfile);
                bApply = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Loads the profile into dtIonsP by ion name (ions missing from the file get 0.00), copies
        /// it to dtWaterProfile and sets the feed pH and temperature fields of Config from its
        /// first row.
        /// </summary>
        private static void ApplyProfile(DataTable dt)
        {
            for (int i = 0; i < Config.dtIonsP.Rows.Count; i++)
            {
                DataRow target = Config.dtIonsP.Rows[i];
                DataRow src = FindIon(dt, target["ION"].ToString());
                if (src == null)
                {
                    target["MG"] = "0.00";
                    target["PPM"] = "0.00";
                    target["MEQ"] = "0.00";
                    continue;
                }

                foreach (string sCol in new string[] { "MG", "PPM", "MEQ", "OUTUNIT", "IONCONC" })
                {
                    if (Config.dtIonsP.Columns.Contains(sCol))
                    {
                        string sValue = src[sCol].ToString();
                        // The file may hold the invariant or the writer's decimal point; dtIonsP
                        // gets the current culture's (Util.String2Double reads it that way).
                        double d;
                        if (sCol != "OUTUNIT" && sValue != ""
                            && double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        {
                            sValue = sValue.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        }
                        if (sCol == "OUTUNIT" && sValue == "") continue;
                        target[sCol] = sValue;
                    }
                }
            }

            DataRow dr0 = dt.Rows[0];
            double dpH = ToDouble(dr0["FEED_PH"].ToString());
            double dTempC = ToDouble(dr0["TEMPC"].ToString());
            if (double.IsNaN(dTempC))
            {
                double dTempF = ToDouble(dr0["TEMPF"].ToString());
                if (!double.IsNaN(dTempF)) dTempC = Util.Fahrenheit2Celsius(dTempF);
            }

            if (!double.IsNaN(dpH) && dpH >= 0 && dpH <= 14)
            {
                Config.dFeedpH = dpH;
            }
            if (!double.IsNaN(dTempC))
            {
                // dTemp/dSystemTemp are in the selected unit, the UserData values in °C.
                Config.dTempUserData = dTempC;
                Config.dSystemTempUserData = dTempC;
                Config.dTemp = IsFahrenheit() ? Math.Round(Util.Celsius2Fahrenheit(dTempC), 2) : dTempC;
                Config.dSystemTemp = Config.dTemp;
            }

            if (Config.dtIonsP.Rows.Count > 0)
            {
                Config.dtIonsP.Rows[0]["FEED_PH"] = Math.Round(Config.dFeedpH, 2).ToString("0.00");
                Config.dtIonsP.Rows[0]["TEMPC"] = Math.Round(Config.dTempUserData, 2).ToString("0.00");
                Config.dtIonsP.Rows[0]["TEMPF"] = Math.Round(Util.Celsius2Fahrenheit(Config.dTempUserData), 2).ToString("0.00");
            }

            CopyToWaterProfile(dt);
        }

        private static DataRow FindIon(DataTable dt, string sIon)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Equals(dr["ION"].ToString().Trim(), sIon.Trim(), StringComparison.OrdinalIgnoreCase)) return dr;
            }
            return null;
        }

        /// <summary>Replaces the rows of Config.dtWaterProfile with the profile's (it never stays empty).</summary>
        private static void CopyToWaterProfile(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) return;

            Config.dtWaterProfile.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drNew = Config.dtWaterProfile.NewRow();
                foreach (DataColumn col in Config.dtWaterProfile.Columns)
                {
                    if (dt.Columns.Contains(col.ColumnName)) drNew[col.ColumnName] = dr[col.ColumnName];
                }
                Config.dtWaterProfile.Rows.Add(drNew);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
