/*
 * Part of the main form that builds the master-data sheets, fills the option combo boxes and puts
 * the feed, scale and project inputs back to their starting values. EvlaRel_grdCation_Load reads
 * the ion table in Config, works out the boron row from the feed pH, and recomputes the totals,
 * the carbonate values and the feed result. It ends by running the scale calculation through its
 * button handler. Most of this state lives in static Config tables and fields, so the methods read
 * and write shared data rather than passing results back.
 */
using System;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;
using GrapeCity.Spreadsheet;
using GrapeCity.Spreadsheet.Win;
using SheetView = BRARERIX.EVLAREL.COMMON.Controls.SheetView;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        #region 2023.05.16 - ADD [Save/Load] Tab, Defaults
        /// <summary>
        /// Creates named sheets on fpList in a fixed order, then hands each sheet to a DataFileLoad
        /// routine that sets up its layout.
        /// </summary>
        private void setMasterSheetView() {
            SheetView sv1 = new SheetView(fpList, "Water Type", OperationMode.Normal, true);
            SheetView sv2 = new SheetView(fpList, "Element Property", OperationMode.Normal, true);
            SheetView sv3 = new SheetView(fpList, "Press Value", OperationMode.Normal, true);
            SheetView sv4 = new SheetView(fpList, "Language", OperationMode.Normal, true);
            SheetView sv5 = new SheetView(fpList, "IonInfo", OperationMode.Normal, true);
            SheetView sv6 = new SheetView(fpList, "Element Property_NF", OperationMode.Normal, true);
            SheetView sv7 = new SheetView(fpList, "DataVersion", OperationMode.Normal, true);
            DataFileLoad.SetSheetView_WaterType(sv1);
            DataFileLoad.SetSheetView_ElementProperty(sv2);
            DataFileLoad.SetSheetView_PressValue(sv3);
            DataFileLoad.SetSheetView_Language(sv4);
            DataFileLoad.SetSheetView_IonInfo(sv5);
            DataFileLoad.SetSheetView_ElementProperty_NF(sv6);
            DataFileLoad.SetSheetView_ElementProperty_NF(sv7);
        }
        /// <summary>
        /// Each combo gets a fixed list of pairs, except the feed-water and case-count lists, which
        /// come from tables. Any exception is shown to the user and not rethrown, so combos after
        /// the failing step are left unfilled.
        /// </summary>
        private void SetComboInit() {
            try {
                // Tables["dtWaterType"] gives null when the table is absent, so reading Rows
                // throws and the catch below handles it. When the table exists but has no rows,
                // cboFeed is simply left as it was.
                if (Config.dsData.Tables["dtWaterType"].Rows.Count > 0) {
                    cboFeed.SetItemList(Config.dsData.Tables["dtWaterType"], "column01", "column00", false);
                }
                if (Config.dtCnt.Rows.Count > 0) {
                    cboCaseCount.SetItemList(Config.dtCnt, "SEQ" , "VALUE", false);
                }

                cboTemp.SetItemList(new string[][]
                {
                    new string[] {"C", "C"},
                    new string[] {"F", "F"},
                });

                cboFlux.SetItemList(new string[][]
                {
                    new string[] {"lmh", "lmh"},
                    new string[] {"gfd", "gfd"},
                });

                cboFlow.SetItemList(new string[][]
                {
                    new string[] {"M3/HR", "m3/hr"},
                    new string[] {"GPM", "GPM"},
                    new string[] { "GPD", "GPD" },
                    new string[] {"M3/DAY", "m3/day"},
                });

                cboPressure.SetItemList(new string[][]
                {
                    new string[] {"Kg/cm2", "Kg/cm2"},
                    new string[] {"Bar", "Bar"},
                    new string[] { "atm", "atm" },
                    new string[] {"psig", "psig"},
                    new string[] {"kPa", "kPa"},
                });

                cboUnit.SetItemList(new string[][]
                {
                    new string[] {"0", "SI"},
                    new string[] {"1", "US"},
                });
                // Code "0" is paired with an empty text, so this list holds a blank choice besides
                // the two calculation modes.
                cboCalOpt.SetItemList(new string[][]
                {
                    new string[] {"0", ""},
                    new string[] {"1", "Percent Recovery given Reject LSI"},
                    new string[] {"2", "Maximize percent Recovery for 80% CaSO4 scaling of Saturation"},
                });

                cboDosingChemical.SetItemList(new string[][]
                {
                    new string[] {"0", "H2SO4"},
                    new string[] {"1", "HCl"},
                    new string[] {"2", "NaOH"},
                });
                // Only the dosing chemical gets a preselected first entry; the post and second
                // chemicals below are set to the value "", which matches none of their codes "0"
                // to "2".
                cboDosingChemical.SelectedIndex = 0;


                cboPostChemical.SetItemList(new string[][]
                {
                    new string[] {"0", "H2SO4"},
                    new string[] {"1", "HCl"},
                    new string[] {"2", "NaOH"},
                });

                cbo2ndChemical.SetItemList(new string[][]
                {
                    new string[] {"0", "H2SO4"},
                    new string[] {"1", "HCl"},
                    new string[] {"2", "NaOH"},
                });
                cboPostChemical.SelectedValue = "";
                cbo2ndChemical.SelectedValue = "";
            } catch (Exception ex) {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Writes straight to the status-strip label, with no formatting or queuing.
        /// </summary>
        public void SetStatusMessage(string Message) {
            tsslMsg.Text = Message;
        }

        /// <summary>
        /// Works on the static ion table Config.dtIonsP in place, then passes the temperature,
        /// recovery and pH on to GCalcIon.GCalcFeed.
        /// </summary>
        private void EvlaRel_grdCation_Load() {

            int ii;
            double dTemp1 = 0, dTemp2 = 0;
            double x1 = 0, x2 = 0, y = 0, z = 0;
            double ph;
            double[] dB = new double[8];

            // The loop does work only when ii reaches 15. If the table has 15 rows or fewer, the
            // boron step is skipped and dTemp2 stays 0 for the TDS call below.
            for (ii = 0; ii < Config.dtIonsP.Rows.Count; ii++) {

                if (ii == 15) {
                    dTemp1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, ii, 1));
                    // double.Parse uses the current culture and throws on text that isn't a
                    // number. This method has no catch of its own.
                    dTemp2 = double.Parse(numFeedpH.Text);
                    dB = GCalcIon.GCalcBoron(dTemp2, dTemp1);
                    x1 = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 3));
                    x2 = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 4));
                    // Row 17 receives element 1 of the boron result, and columns 2 and 3 scale it
                    // by the ppm and meq factors (columns 3 and 4) of row 16 of the ion info sheet.
                    Config.dtIonsP.Rows[17][1] = dB[1];
                    Config.dtIonsP.Rows[17][2] = dB[1] * x1;
                    Config.dtIonsP.Rows[17][3] = dB[1] * x2;
                }

            }

            // The order matters: the TDS step runs only when ion analysis is on, then carbonate,
            // alkalinity and ion totals are worked out before the feed totals that use them.
            if (Config.bchkIonAnalysis) GGlobalFunc.GTDSSetValue(0, false, null, dTemp2);
            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
            GGlobalFunc.GTotAKSetValue(1, false, null, 0);
            GGlobalFunc.GTotIonCASetValue((object)txtExtraIon, (object)txtTotalAnion, (object)txtTotalCation);
            GGlobalFunc.GTotFeedSetValue((object)numTDS, (object)numEcond, (object)txtExtraIon, (object)txtTotalAnion, (object)txtTotalCation, Config.dtIonsP);
            x1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 18, 1));
            // A zero in row 18, column 1 is replaced by 0.01 and the carbonate values are worked
            // out again, so the feed calculation never sees zero there.
            if (x1 == 0) {
                Config.dtIonsP.Rows[18][1] = 0.01;
                GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
            }
            // UserData is a decimal (the °C value next to the shown unit); the cast converts it.
            x1 = (double)numTemp.UserData;
            // Kelvin from Celsius, e.g. 25 becomes 298.15.
            y = x1 + 273.15;
            // A percentage becomes a fraction, e.g. a recovery of 75 gives 0.75.
            z = Config.dSysRecv / 100;
            // The pH comes from Config.dFeedpH, not from numFeedpH, which fed the boron step
            // above.
            ph = Config.dFeedpH;
            Config.dtScale.Rows[0][1] = ph;
            Comm.Copy_Na_TotAK(Config.dtIonsP, 1, Config.dtIons, 1);
            GCalcIon.GCalcFeed(x1, y, z, ph);
            // Passes null sender and args, so the handler must not rely on either.
            this.btn_ScaleCal_Click(null, null);
        }

        

        /// <summary>
        /// InitializeFeed also sets numSystemTemp (to 25), so the value that remains depends on
        /// which of the two runs last.
        /// </summary>
        private void InitializeScale() {
            numSystemTemp.Value = 75;
            lblTempUnit.Text = "C";
            numCaLeakage.Value = 0.10M;
            numMgLeakage.Value = 0.00M;
            numChemicalConcentration.Value = 98M;
            txtChemicalDosingrate.Text = 0.00M.ToString();
        }

        private void InitializeFeed() {
            int iCnt;

            // Column 0 of each water-type row is overwritten with the name column for the current
            // language: 10 English, 11 Spanish, 12 Chinese (Simplified), 13 Korean, 14 Japanese.
            // Any other language falls back to column 10.
            for (iCnt = 0; iCnt < Config.dsData.Tables["dtWaterType"].Rows.Count; iCnt++) {
                switch (Config.Language) {
                    case "English":
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 10);
                        break;
                    case "Spanish":
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 11);
                        break;
                    case "Chinese(Simplified)":
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 12);
                        break;
                    case "Korean":
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 13);
                        break;
                    case "Japanese":
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 14);
                        break;
                    default:
                        Config.dsData.Tables["dtWaterType"].Rows[iCnt][0] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], iCnt, 10);
                        break;
                }

                // These resets sit inside the loop, so they run only when the water-type table has
                // at least one row.
                txtTotalCation.Text = 0.00M.ToString();
                txtTotalAnion.Text = 0.00M.ToString();
                txtExtraIon.Text = 0.00M.ToString();

            }

            // That is 8.01e-11 and 7.7e-20.
            Funcdef.gdblAlphaH = 8.01 * (1 / Math.Pow(10, 11));
            Funcdef.gdblAlphaL = 7.7 * (1 / Math.Pow(10, 20));
            numTemp.Value = 25;
            // Value and UserData are set together. EvlaRel_grdCation_Load reads the temperature
            // from UserData, not from Value.
            numTemp.UserData = 25.00M;
            numChemicalConcentration.Value = 98M;
            numSystemTemp.Value = 25;
            numSystemTemp.UserData = 25.00M;
            numFeedpH.Value = 7M;
            Config.dtQuality.Rows[0]["UNIT"] = "15 min";
            // The pass-table entry is reset only on a fresh start, so it keeps its value across a
            // language change.
            if(!bLangChanged) Config.dtPass.Rows[9][1] = 1;

            // Both model names read the "ARRAY1" column of the first row of their own table.
            sModelName1 = Util.GetDtValue(Config.dtArray1, 0, "ARRAY1");
            sModelName2 = Util.GetDtValue(Config.dtArray2, 0, "ARRAY1");

        }
        private void InitializeSubMain() {
            gblnFirstSystemDesign = true;
            lblStsTempUnit.Text = "C";
            // Each Config value is set first and then copied into its control through a decimal
            // cast, so the stored values and the shown values start out equal.
            Config.d2ndConcentration = 0;
            Config.d2ndAdjustedpH = 7;
            num2ndConcentration.Value = (decimal)Config.d2ndConcentration;
            num2ndAdjustedpH.Value = (decimal)Config.d2ndAdjustedpH;

            Config.dPostConcentration = 0;
            Config.dPostAdjustedpH = 7;
            numPostConcentration.Value = (decimal)Config.dPostConcentration;
            numPostAdjustedpH.Value = (decimal)Config.dPostAdjustedpH;
            txtProjectName.Text = "";
            txtProjectedBy.Text = "";
            txtFile.Text = "";
            txtWebSite.Text = "";
            txtCompany.Text = "";
            txtEmail.Text = "";
            // The project date starts at the current time, while the text fields start empty.
            edtPJTDate.Value = DateTime.Now;
            txtCaseInfo.Text = "";
        }
        #endregion
    }
}
