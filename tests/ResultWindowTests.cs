using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.RESULT.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The result window as the Result button opens it (Job 16's display) and the water profile
    /// saved from one of its streams (Job 17).
    /// </summary>
    public class ResultWindowTests : ProgramTest
    {
        static double Num(string s) { return Util.String2Double(s.Replace(",", "")); }

        /// <summary>
        /// Enters Na 1000 / Cl 1540 mg/l and pass 1 on 2 vessels of 6 elements in the main window,
        /// runs Prod_Result (the Result button) and hands the result window it opens to inspect
        /// while it is shown; any other window (e.g. a message box) fails the test.
        /// </summary>
        static void WithResultWindow(Action<frmResult> inspect, Action<Form> design = null)
        {
            Exception failure = null;
            bool seen = false;
            using (var main = OpenMain())
            {
                EnterSaltWater(main);
                Type(main, "fpArray1", 1, 1, "2");
                Type(main, "fpArray1", 2, 1, "6");
                Config.dtP1CapitalCost.Rows[3][1] = "1";   // the installation rate the cost check would ask for
                if (design != null) design(main);

                Assert.Empty(While(() => Call(main, "Prod_Result"), f =>
                {
                    if (!(f is frmResult) || seen) return false;
                    seen = true;
                    try { inspect((frmResult)f); }
                    catch (Exception ex) { failure = ex; }
                    f.Close();
                    return true;
                }));
            }
            Assert.True(seen, "the result window did not open");
            if (failure != null) throw new Exception("in the result window", failure);
        }

        [Fact]
        public void ResultWindowShowsTheEnginesStreamsInTheirRowsAndColumns()
        {
            WithResultWindow(frm =>
            {
                // Pass 1 Data: the Permeate row shows the pass-1 permeate, the Concentrate row the concentrate.
                Assert.Equal(GGlobalFunc.MChangeUnit(0, Util.String2Double(Util.GetDtValue(Config.dtpMain, GResult.R_Q, GResult.S_P1PERM)), true),
                             Num(Field<TextBox>(frm, "mskPassRes13").Text), 2);
                Assert.Equal(Util.String2Double(Util.GetDtValue(Config.dtpMain, GResult.R_TDS, GResult.S_P1CONC)),
                             Num(Field<TextBox>(frm, "mskPassRes20").Text), 2);
                Assert.True(Field<TextBox>(frm, "mskPassRes13").Top < Field<TextBox>(frm, "mskPassRes19").Top);
                Assert.Equal(Field<TextBox>(frm, "imgResScan9").Top, Field<TextBox>(frm, "mskPassRes13").Top + 3);
                Assert.Equal(Field<TextBox>(frm, "imgResScan11").Top, Field<TextBox>(frm, "mskPassRes19").Top + 3);

                // Stage grid (one stage): column 5 is the concentrate flow and says so.
                var pass = Field<FpSpread>(frm, "fpPassArrRes").Sheets[0];
                Assert.Equal("Conc.", pass.ColumnHeader.Cells[1, 5].Text);
                Assert.Equal(Num(Field<TextBox>(frm, "mskSysRes7").Text), Util.String2Double(pass.Cells[0, 5].Text), 2);
            });
        }

        [Fact]
        public void IonUnitConvertsEachIonOfBothSheetsWithItsOwnFactor()
        {
            WithResultWindow(frm =>
            {
                Field<ComboBox>(frm, "cboResScanUnit").SelectedIndex = 1;
                // ppm as CaCO3: the feed's Na on the first sheet, its PO4 (ion row 13) on the second.
                DataTable ions = Config.dsData.Tables["dtIonInfo"];
                Assert.Equal(Math.Round(Num(Config.dtIonResTag_0.Rows[0]["COLUMN2"].ToString()) * Num(ions.Rows[0]["PPM"].ToString()), 2), Num(Config.dtIonRes_0.Rows[0]["COLUMN2"].ToString()));
                Assert.Equal(Math.Round(Num(Config.dtIonResTag_1.Rows[0]["COLUMN2"].ToString()) * Num(ions.Rows[13]["PPM"].ToString()), 2), Num(Config.dtIonRes_1.Rows[0]["COLUMN2"].ToString()));
                Assert.True(Num(Config.dtIonResTag_1.Rows[0]["COLUMN2"].ToString()) > 0);
            }, main => Type(main, "fpCation", 13, 1, "10"));
        }

        [Fact]
        public void SplitStageOneViewShowsTheStagesWholePermeate()
        {
            WithResultWindow(frm =>
            {
                Call(frm, "btn_Arr1_11_Click", null, EventArgs.Empty);

                // Stage 1's permeate: the part written for the stage plus the split (dtpMain column 35).
                double q = Util.String2Double(Util.GetDtValue(Config.dtpArray, GResult.R_Q, 2)), qs = Util.String2Double(Util.GetDtValue(Config.dtpMain, GResult.R_Q, GResult.S_SPLIT));
                double tds = (q * Util.String2Double(Util.GetDtValue(Config.dtpArray, GResult.R_TDS, 2)) + qs * Util.String2Double(Util.GetDtValue(Config.dtpMain, GResult.R_TDS, GResult.S_SPLIT))) / (q + qs);
                Assert.InRange(qs, 1, q);
                Assert.Equal(tds, Util.String2Double(Util.GetDtValue(Config.dtIonRes_1, 1, "COLUMN14")), 1);
            }, main =>
            {
                Field<CheckBox>(main, "chkSplit").Checked = true;
                Type(main, "fpPass", 16, 1, "2");
            });
        }

        [Fact]
        public void WaterProfileSavedFromThePermeateOpensInTheMainWindow()
        {
            string file = Path.Combine(Path.GetTempPath(), "evlarel_permeate_profile.xml");
            File.Delete(file);
            double na = 0, ph = 0;

            WithResultWindow(frm =>
            {
                // Pick the permeate row, then Save Water Profile; its dialog saves to the file.
                Call(frm, "fpIonRes0_CellClick", null, new CellClickEventArgs(null, 1, 2, 0, 0, MouseButtons.Left, false, false));
                na = Util.String2Double(Util.GetDtValue(Config.dtIonRes_0, 1, "COLUMN2"));
                ph = Util.String2Double(Util.GetDtValue(Config.dtIonRes_1, 1, "COLUMN16"));
                Assert.Empty(While(() => Call(frm, "btn_SaveWaterProfile_Click", null, EventArgs.Empty), dlg =>
                {
                    if (!(dlg is frmResWaterProfile)) return false;
                    Call(dlg, "SaveProfile", file);
                    dlg.Close();
                    return true;
                }));
            });

            // What the main window's Open water profile reads from it.
            var profile = (DataTable)typeof(MAIN.Forms.frmWaterProfile).GetMethod("ReadProfile", Any).Invoke(null, new object[] { file });
            Assert.NotNull(profile);
            Assert.InRange(na, 1, 999);
            Assert.Equal(na, double.Parse(profile.Rows[0]["MG"].ToString(), System.Globalization.CultureInfo.InvariantCulture), 2);
            Assert.Equal(ph, double.Parse(profile.Rows[0]["FEED_PH"].ToString(), System.Globalization.CultureInfo.InvariantCulture), 2);
            Assert.Equal("25.00", profile.Rows[0]["TEMPC"].ToString());
        }
    }
}
