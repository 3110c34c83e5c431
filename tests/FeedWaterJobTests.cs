using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The feed-water tab as a user works it: the ion analysis, its balance, the scaling calculation and the water profile.</summary>
    public class FeedWaterJobTests : ProgramTest
    {
        static MAIN.frmMain OpenFeedTab()
        {
            var form = OpenMain();
            Field<TabControl>(form, "tabMain").SelectedIndex = 1;
            Field<CheckBox>(form, "chkIonAnalysis").Checked = true;
            return form;
        }

        /// <summary>mg/L: Na 460, Ca 80, Mg 24.3 (26.00 meq/L) against Cl 780, SO4 96, HCO3 122 (26.00 meq/L).</summary>
        static void EnterBrackishWater(MAIN.frmMain form)
        {
            foreach (var ion in new[] { Tuple.Create(0, "460"), Tuple.Create(3, "80"), Tuple.Create(4, "24.3"), Tuple.Create(8, "780"), Tuple.Create(10, "96"), Tuple.Create(18, "122") })
                Type(form, "fpCation", ion.Item1, 1, ion.Item2);
        }

        static double D(object value) { return Util.String2Double(value.ToString()); }

        static double Cell(MAIN.frmMain form, string grid, int row, int col)
        {
            return Util.String2Double(Field<FpSpread>(form, grid).Sheets[0].Cells[row, col].Text);
        }

        [Fact]
        public void IonEditsGiveTdsTotalsBoronSpeciesAndRawFeedScaling()
        {
            using (var form = OpenFeedTab())
            {
                EnterBrackishWater(form);

                Assert.Equal(1562.4, (double)Field<NumericUpDown>(form, "numTDS").Value, 1);
                Assert.Equal("26.00", Field<TextBox>(form, "txtTotalCation").Text);
                Assert.Equal("0.00", Field<TextBox>(form, "txtExtraIon").Text);
                // Shown with two decimals: Ca 80 mg/L = 3.992 meq/L.
                Assert.Equal("3.99", Field<FpSpread>(form, "fpCation").Sheets[0].Cells[3, 3].Text);

                Type(form, "fpCation", 15, 1, "5");
                // At pH 7 almost all boron is B(OH)3 (row 17; pKa 9.15).
                Assert.Equal(4.965, Util.String2Double(Config.dtIonsP.Rows[17][1].ToString()), 3);
                // Raw feed column of the scaling grid: pH and a negative LSI for this water.
                Assert.Equal(7.0, Cell(form, "fpScale", 0, 1), 2);
                double lsi7 = Cell(form, "fpScale", 1, 1);
                Assert.InRange(lsi7, -2.0, 0.0);
                // The concentrate holds at least the feed's carbonate (CO3, mg/l), not a trace.
                Assert.True(D(Config.dtScale.Rows[6]["CONCENTRATE"]) >= 0.99 * D(Config.dtScale.Rows[6]["RAWFEED"]));

                // A new feed pH, typed and left: boron splits anew and the LSI rises.
                Field<NumericUpDown>(form, "numFeedpH").Text = "8.00";
                Call(form, "numFeedpH_Leave", null, null);
                Assert.Equal(8.0, Cell(form, "fpScale", 0, 1), 2);
                Assert.Equal(4.67, Util.String2Double(Config.dtIonsP.Rows[17][1].ToString()), 2);
                Assert.True(Cell(form, "fpScale", 1, 1) > lsi7 + 0.5);
            }
        }

        [Fact]
        public void OutOfRangeIonConfirmedWithEnterShowsTheRangeMessageAndIsSetToZero()
        {
            using (var form = OpenFeedTab())
            {
                var grid = Field<FpSpread>(form, "fpCation").Controls.OfType<DataGridView>().Single();
                grid.CurrentCell = grid[1, 1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2000000";
                string shown = null;
                Assert.Empty(While(() =>
                {
                    // Enter as the editor hands it to the grid: the grid commits the K cell and moves down, then the range message.
                    var enter = System.Windows.Forms.Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    grid.EditingControl.PreProcessMessage(ref enter);
                    for (var end = DateTime.Now.AddSeconds(20); shown == null && DateTime.Now < end; ) Application.DoEvents();
                }, box => { shown = Message(box); box.Close(); return shown != null; }));

                Assert.NotNull(shown);
                Assert.True(form.Visible);
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                Assert.Equal("0.00", Field<FpSpread>(form, "fpCation").Sheets[0].Cells[1, 1].Text);
                Assert.Equal(0.0, Util.String2Double(Config.dtIonsP.Rows[1][1].ToString()));
            }
        }

        [Fact]
        public void IonTypedAndLeftForTheNaButtonKeepsItsValueThroughTheBalance()
        {
            using (var form = OpenFeedTab())
            {
                EnterBrackishWater(form);
                var grid = Field<FpSpread>(form, "fpCation").Controls.OfType<DataGridView>().Single();
                var na = Field<Button>(form, "btn_AdjustNa");
                grid.Focus();
                grid.CurrentCell = grid[1, 4];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "20";
                // Mg typed, then a click on Na+: the click takes the focus from the grid before the button's code runs.
                na.Focus();
                na.PerformClick();
                Application.DoEvents();

                Assert.Equal(20.0, Util.String2Double(Config.dtIonsP.Rows[4][1].ToString()), 2);
                Assert.Equal("20.00", Field<FpSpread>(form, "fpCation").Sheets[0].Cells[4, 1].Text);
                Assert.Equal("0.00", Field<TextBox>(form, "txtExtraIon").Text);
            }
        }

        [Fact]
        public void NaClButtonBalancesAnExcessOfCations()
        {
            using (var form = OpenFeedTab())
            {
                EnterBrackishWater(form);
                // 23 mg/L more Na: 1 meq/L of cations too many.
                Type(form, "fpCation", 0, 1, "483");
                Assert.Equal(1.0, Config.dExtraIon, 2);

                Field<Button>(form, "btn_AdjustNaCl").PerformClick();

                Assert.InRange(Config.dExtraIon, -0.01, 0.01);
                // Na loses and Cl gains the same mass: 1 meq * 23 * 35.5 / 58.5 = 13.96 mg/L.
                Assert.Equal(483 - 13.96, Util.String2Double(Config.dtIonsP.Rows[0][1].ToString()), 2);
                Assert.Equal(780 + 13.96, Util.String2Double(Config.dtIonsP.Rows[8][1].ToString()), 2);
                Assert.Equal("0.00", Field<TextBox>(form, "txtExtraIon").Text);
            }
        }

        [Fact]
        public void AcidDoseLowersThePhToTheTargetAndTheLsi()
        {
            using (var form = OpenFeedTab())
            {
                EnterBrackishWater(form);
                // The check box of the pH adjustment group (the one holding the dosing inputs).
                Field<Control>(form, "panelPh").Parent.Controls.OfType<CheckBox>().Single().Checked = true;
                Type(form, "fpScale", 0, 2, "6.5");

                Field<Button>(form, "btn_Calculation").PerformClick();

                Assert.Equal(6.5, Cell(form, "fpScale", 0, 2), 2);
                Assert.True(Cell(form, "fpScale", 1, 2) < Cell(form, "fpScale", 1, 1));
                // H2SO4 (98 %): about 49 mg/L per meq/L of HCO3 turned into CO2.
                Assert.InRange(Config.dChemicalDosingrate, 20, 80);

                // With the softener's leakage on, the acid still splits the same carbonate at 6.5.
                double hco3 = D(Config.dtScale.Rows[5]["ADJFEED"]);
                Field<CheckBox>(form, "chkScale_0").Checked = true;
                Field<Button>(form, "btn_Calculation").PerformClick();
                Assert.Equal(hco3, D(Config.dtScale.Rows[5]["ADJFEED"]), 2);
            }
        }

        [Fact]
        public void SavedWaterProfileLoadsBackWithItsPhAndTemperature()
        {
            using (var form = OpenFeedTab())
            {
                EnterBrackishWater(form);
                string file = Path.Combine(Path.GetTempPath(), "evlarel-water-profile-test.xml");
                var flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
                var dialog = typeof(MAIN.Forms.frmWaterProfile);
                // Save: the dialog's profile of the current analysis, written as its Save button does.
                using (var save = new MAIN.Forms.frmWaterProfile("SAVE", "7.50", "30"))
                    ((DataTable)dialog.GetMethod("BuildProfile", flags).Invoke(save, null)).WriteXml(file, XmlWriteMode.WriteSchema);
                Field<Button>(form, "btn_Initialization").PerformClick();
                Assert.Equal("0.00", Field<TextBox>(form, "txtTotalCation").Text);

                // Open and Apply, then the main window rebinds the grid and reruns the analysis.
                dialog.GetMethod("ApplyProfile", flags).Invoke(null, new[] { dialog.GetMethod("ReadProfile", flags).Invoke(null, new object[] { file }) });
                form.GetType().GetMethod("SpreadBinding", flags).Invoke(form, new object[] { "WATERPROFILE" });
                form.GetType().GetMethod("chkIonAnalysis_CheckedChanged", flags).Invoke(form, new object[] { null, null });

                Assert.Equal(460.0, Cell(form, "fpCation", 0, 1), 2);
                Assert.Equal("26.00", Field<TextBox>(form, "txtTotalCation").Text);
                Assert.Equal(7.5m, Field<NumericUpDown>(form, "numFeedpH").Value);
                Assert.Equal(30m, Field<NumericUpDown>(form, "numTemp").Value);
                Assert.Equal(7.5, Cell(form, "fpScale", 0, 1), 2);
            }
        }
    }
}
