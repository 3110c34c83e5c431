using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The system design jobs on the main window: passes and flows, the automatic array design,
    /// the element picker, the hybrid panel, the energy recovery panel and the cost tab, each
    /// through the window's own handlers.
    /// </summary>
    public class SystemDesignTests : ProgramTest
    {
        static double D(System.Data.DataTable dt, int row, string col) { return Util.String2Double(Util.GetDtValue(dt, row, col)); }

        /// <summary>Clicks a grid cell; the element picker it opens gets the model chosen and OK, or Cancel when model is null.</summary>
        static void ClickAndPick(Form form, string grid, int row, int col, string model)
        {
            Assert.Empty(While(() => Call(form, grid + "_CellClick", null, new CellClickEventArgs(null, row, col, 0, 0, MouseButtons.Left, false, false)),
                f =>
                {
                    if (f.GetType().Name != "frmPopModel") return false;
                    if (model == null) { Field<Button>(f, "btn_Cancel").PerformClick(); return true; }
                    var list = Field<DataGridView>(f, "grdModel");
                    DataGridViewRow r = list.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString() == model);
                    list.CurrentCell = r.Cells[0];
                    Field<Button>(f, "btn_OK").PerformClick();
                    return true;
                }));
        }

        [Fact]
        public void TwoPassesFeedPassTwoWithThePassOnePermeate()
        {
            using (var form = OpenMain())
            {
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;
                Field<RadioButton>(form, "rdoPass2").Checked = true;
                // Pass 1: 10 m3/hr permeate at 80 %.
                Type(form, "fpPass", 0, 1, "10");
                Type(form, "fpPass", 1, 1, "80");

                Assert.Equal(2, Config.iPassQty);
                Assert.Equal(12.5, D(Config.dtPass, 2, "PASS1"), 6);
                Assert.Equal(10, D(Config.dtPass, 2, "PASS2"), 6);
                Assert.Equal(10 * D(Config.dtPass, 1, "PASS2") / 100, D(Config.dtPass, 0, "PASS2"), 6);
                // Average flux in lmh on the one default element of 400 ft2 (37.16 m2).
                Assert.Equal(10 / 37.161216 * 1000, D(Config.dtPass, 6, "PASS1"), 1);

                // A pass 2 feed typed in stays, and the pass 2 product follows at the pass 2 recovery.
                Type(form, "fpPass", 2, 2, "20");
                Assert.Equal(20, D(Config.dtPass, 2, "PASS2"), 6);
                Assert.Equal(20 * D(Config.dtPass, 1, "PASS2") / 100, D(Config.dtPass, 0, "PASS2"), 6);
            }
        }

        [Fact]
        public void OutOfRangeValuesInThePassGridLeaveThePassAsItWas()
        {
            using (var form = OpenMain())
            {
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;
                Type(form, "fpPass", 0, 1, "50");
                Type(form, "fpPass", 9, 1, "2");
                var grid = Field<FpSpread>(form, "fpPass").Controls.OfType<DataGridView>().Single();
                // Typed into the grid's cell and ended with Enter, as a user types; the grid reports the edit once it has moved on.
                Func<int, string, List<string>> typeIn = (row, text) => While(() =>
                {
                    grid.CurrentCell = grid[1, row];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    Call(grid, "ProcessDialogKey", Keys.Enter);
                    Application.DoEvents();
                });
                // Row 9's count with its mirror column, which the drawing reads.
                Func<string> pass = () => string.Join(" ", new[] { 1, 2, 9 }.Select(r => Util.GetDtValue(Config.dtPass, r, "PASS1") + "/" + grid[1, r].FormattedValue)) + " " + Util.GetDtValue(Config.dtPass, 9, "P1_GPM")
                    + " " + string.Join(" ", Config.dtArray1.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", r.ItemArray)));
                string before = pass();

                Assert.Equal(new[] { "message: The value must be between 0 and 99.99." }, typeIn(1, "150"));
                Assert.Equal(before, pass());
                Assert.Equal(66.67, D(Config.dtPass, 2, "PASS1"), 2);
                Assert.Equal(new[] { "message: The value must be between 1 and 8." }, typeIn(9, "9"));
                Assert.Equal(before, pass());
                // A recovery of 0 would make the feed endless, so it is not taken either.
                Assert.Empty(typeIn(1, "0"));
                Assert.Equal(before, pass());
            }
        }

        [Fact]
        public void AutomaticArrayDesignPutsTheDefaultModelsAndTheirVesselsIntoTheArrays()
        {
            using (var form = OpenMain())
            {
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;
                Field<RadioButton>(form, "rdoPass2").Checked = true;
                Field<CheckBox>(form, "chkAutoArrayDesign").Checked = true;
                // Pass 1: 20 m3/hr at the default 75 % gives two stages of 6-element vessels.
                Type(form, "fpPass", 0, 1, "20");

                SheetView pass1 = Field<FpSpread>(form, "fpArray1").Sheets[0];
                // The water type's 8-inch default, 400 ft2; its flux guide is 16 to 20 gfd.
                // Vessels: gpm x 1440 / flux guide / area / elements, averaged over both guides, 2:1.
                double gpm = 20 / Funcdef.gdblm3Hr, vessels = (gpm * 1440 / 16 / 400 / 6 + gpm * 1440 / 20 / 400 / 6) / 2;
                Assert.Equal(new[] { "EV-BW8040-400", Math.Round(vessels * 2 / 3).ToString(), Math.Round(vessels / 3).ToString(), "6" },
                    new[] { pass1.Cells[0, 1].Text, pass1.Cells[1, 1].Text, pass1.Cells[1, 2].Text, pass1.Cells[2, 1].Text });
                Assert.Equal("RE8040-BLN", Field<FpSpread>(form, "fpArray2").Sheets[0].Cells[0, 1].Text);

                // Each pass shows its stage columns, and its average flux (lmh) is its permeate over the designed array's area.
                foreach (int p in new[] { 1, 2 })
                {
                    System.Data.DataTable array = p == 1 ? Config.dtArray1 : Config.dtArray2;
                    SheetView grid = Field<FpSpread>(form, "fpArray" + p).Sheets[0];
                    int stages = (int)D(Config.dtPass, 9, "PASS" + p);
                    double m2 = 0;
                    for (int s = 1; s <= stages; s++)
                    {
                        Assert.True(grid.Columns[s].Width > 0, "stage " + s + " of pass " + p + " is hidden");
                        Assert.Equal(Util.GetDtValue(array, 0, "ARRAY1"), Util.GetDtValue(array, 0, "ARRAY" + s));
                        m2 += D(array, 1, "ARRAY" + s) * D(array, 2, "ARRAY" + s) * D(array, 6, "ARRAY" + s) * 0.09290304;
                    }
                    Assert.Equal(0, grid.Columns[stages + 1].Width);
                    Assert.Equal(D(Config.dtPass, 0, "PASS" + p) / m2 * 1000, D(Config.dtPass, 6, "PASS" + p), 1);
                }
                Assert.True(D(Config.dtPass, 9, "PASS1") > 1 && Config.bchkAutoArrayDesign);
            }
        }

        [Fact]
        public void PickedElementGoesIntoTheArrayAndSetsTheFlux()
        {
            using (var form = OpenMain())
            {
                ClickAndPick(form, "fpArray1", 0, 1, "EV-SW8040-440");

                Assert.Equal("EV-SW8040-440", Util.GetDtValue(Config.dtArray1, 0, "ARRAY1"));
                // The default 5.11 m3/hr (22.5 gpm) permeate on one element of 440 ft2 (40.88 m2).
                Assert.Equal(22.5 * Funcdef.gdblm3Hr / 40.8773376 * 1000, D(Config.dtPass, 6, "PASS1"), 1);
            }
        }

        [Fact]
        public void CancelInThePickerLeavesTheClickedStageAsItWas()
        {
            using (var form = OpenMain())
            {
                SheetView pass = Field<FpSpread>(form, "fpPass").Sheets[0];
                pass.Cells[9, 1].Value = "2";    // two stages, as chosen in the pass grid
                Call(form, "fpPass_ComboSelChange", Field<FpSpread>(form, "fpPass"), new EditorNotifyEventArgs(null, null, 9, 1));
                ClickAndPick(form, "fpArray1", 0, 2, "EV-LE8040-400");
                Type(form, "fpArray1", 2, 2, "6");
                Func<string[]> stage2 = () => new[] { Util.GetDtValue(Config.dtArray1, 0, "ARRAY2"), Util.GetDtValue(Config.dtArray1, 6, "ARRAY2"), Util.GetDtValue(Config.dtPass, 6, "PASS1") };
                string[] before = stage2();

                ClickAndPick(form, "fpArray1", 0, 2, null);

                Assert.Equal("EV-LE8040-400", before[0]);
                Assert.Equal(before, stage2());
            }
        }

        [Fact]
        public void HybridPanelPutsTwoModelsIntoTheStage()
        {
            using (var form = OpenMain())
            {
                EnterSaltWater(form);
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;    // the design tab redraws the sketches
                Type(form, "fpArray1", 2, 1, "3");
                Func<string[]> pass2 = () => new[] { Util.GetDtValue(Config.dtArray2, 1, "ARRAY1"), Util.GetDtValue(Config.dtArray2, 3, "ARRAY1") };
                string[] before = pass2();
                // Hybrid design can't be ticked before the panel has been applied.
                var hybrid = Field<CheckBox>(form, "chkHybrid");
                Assert.False(hybrid.Enabled);
                Call(form, "btn_Hybrid_Click", null, EventArgs.Empty);
                // The first slot keeps the stage's model with 1 element; the second gets 2 of another.
                ClickAndPick(form, "fpHybrid1", 0, 2, "EV-LE8040-400");
                Type(form, "fpHybrid1", 1, 2, "2");
                Assert.Empty(While(() => Call(form, "btn_Apply_Click", null, EventArgs.Empty)));

                Assert.True(Config.bchkHybrid);
                Assert.True(hybrid.Enabled && hybrid.Checked);
                Assert.Equal("Hybrid", Util.GetDtValue(Config.dtArray1, 0, "ARRAY1"));
                // What the engine reads per slot: model in row 0, elements in row 1.
                Assert.Equal(new[] { "EV-BW8040-400", "1", "EV-LE8040-400", "2" }, new[] {
                    Util.GetDtValue(Config.dtHybrid1, 0, 1), Util.GetDtValue(Config.dtHybrid1, 1, 1),
                    Util.GetDtValue(Config.dtHybrid1, 0, 2), Util.GetDtValue(Config.dtHybrid1, 1, 2) });
                // 5.11 m3/hr over three elements of 400 ft2.
                Assert.Equal(22.5 * Funcdef.gdblm3Hr / (3 * 37.161216) * 1000, D(Config.dtPass, 6, "PASS1"), 1);

                // Unchecking Hybrid gives the arrays back; the pass-2 array of this one-pass design keeps its vessels and boost.
                hybrid.Checked = false;
                Assert.False(Config.bchkHybrid);
                Assert.Equal("3", Util.GetDtValue(Config.dtArray1, 2, "ARRAY1"));
                Assert.DoesNotContain("", before);
                Assert.Equal(before, pass2());
            }
        }

        [Fact]
        public void HybridPanelOpensOnTwoPassesWithThePassTwoModelAndItsSize()
        {
            using (var form = OpenMain())
            {
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;
                Field<RadioButton>(form, "rdoPass2").Checked = true;

                Call(form, "btn_Hybrid_Click", null, EventArgs.Empty);

                Assert.True(Field<Control>(form, "panelHybrid").Visible);
                Assert.Equal(Util.GetDtValue(Config.dtArray2, 0, "ARRAY1"), Util.GetDtValue(Config.dtHybrid2, 0, "ARRAY1"));
                Assert.Equal("8", Util.GetDtValue(Config.dtHybrid2, 20, "ARRAY1"));
                Call(form, "btn_Close_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void PressureExchangerLowersThePassOneSpecificEnergy()
        {
            using (var form = OpenMain())
            {
                EnterSaltWater(form);
                Type(form, "fpArray1", 2, 1, "6");
                Assert.Equal(new[] { "frmResult" }, While(() => Call(form, "Prod_Result")));
                double withoutErd = D(Config.dtERD, 1, "COLUMN0");

                Field<CheckBox>(form, "chkERD").Checked = true;
                Call(form, "btn_ERD_Click", null, EventArgs.Empty);
                Field<CheckBox>(form, "chkErdPressExchanger").Checked = true;
                Call(form, "chkErdPressExchanger_Click", null, EventArgs.Empty);
                Call(form, "btn_ErdClose_Click", null, EventArgs.Empty);
                Assert.Equal("True", Util.GetDtValue(Config.dtP1ERD, 1, "COLUMN0"));
                Assert.Equal(new[] { "frmResult" }, While(() => Call(form, "Prod_Result")));

                Assert.InRange(D(Config.dtERD, 1, "COLUMN0"), 0.01, 0.9 * withoutErd);
            }
        }

        [Fact]
        public void CostTabEntriesReachTheCapitalCostWithoutQuestions()
        {
            using (var form = OpenMain())
            {
                Type(form, "fpArray1", 1, 1, "2");
                Type(form, "fpP1CapitalCost", 0, 1, "500");
                // A negative vessel price is refused with a message and reset to 0.
                Assert.Single(While(() => Type(form, "fpP1CapitalCost", 1, 1, "-5")));

                // The Result button's cost check: the defaults of a new project ask nothing.
                bool ok = false;
                Assert.Empty(While(() => ok = GCost.MCostInputDataCheck(Config.iPassQty)));
                Assert.True(ok);

                // As the result window's cost tab does: 2 elements at 500, vessels at 0.
                GCost.MBaseSheetSet(1, 1, 0);
                GCost.MResultCost("SI", false);
                Assert.Equal("1000", Config.dtResCapital_0.Rows[0][1].ToString());
                Assert.Equal("0", Config.dtResCapital_0.Rows[1][1].ToString());
            }
        }
    }
}
