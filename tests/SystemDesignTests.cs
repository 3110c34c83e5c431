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
    /// The system design jobs on the main window: passes and flows, the element picker, the
    /// hybrid panel, the energy recovery panel and the cost tab, each through the window's own
    /// handlers.
    /// </summary>
    public class SystemDesignTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Field<T>(Form form, string name) { return (T)form.GetType().GetField(name, Any).GetValue(form); }

        static void Call(Form form, string method, params object[] args)
        {
            form.GetType().GetMethods(Any).Single(m => m.Name == method && m.GetParameters().Length == args.Length
                && (args.Length == 0 || m.GetParameters()[0].ParameterType == typeof(object))).Invoke(form, args);
        }

        static double D(System.Data.DataTable dt, int row, string col) { return Util.String2Double(Util.GetDtValue(dt, row, col)); }

        /// <summary>Types a value into a grid cell and raises the window's edit handler for it, as the grid does.</summary>
        static void Type(Form form, string grid, int row, int col, string text)
        {
            Field<FpSpread>(form, grid).Sheets[0].Cells[row, col].Text = text;
            Call(form, grid + "_EditChange", null, new EditorNotifyEventArgs(null, null, row, col));
        }

        /// <summary>Clicks a grid cell; the element picker it opens gets the model chosen and OK.</summary>
        static void ClickAndPick(Form form, string grid, int row, int col, string model)
        {
            Guard(() => Call(form, grid + "_CellClick", null, new CellClickEventArgs(null, row, col, 0, 0, MouseButtons.Left, false, false)),
                f =>
                {
                    var list = (DataGridView)f.GetType().GetField("grdModel", Any).GetValue(f);
                    DataGridViewRow r = list.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString() == model);
                    list.CurrentCell = r.Cells[0];
                    ((Button)f.GetType().GetField("btn_OK", Any).GetValue(f)).PerformClick();
                    return true;
                });
        }

        /// <summary>
        /// Runs the action while a timer hands each other window that opens to the handler;
        /// windows it does not take (a message box) are noted and closed. Returns the noted ones.
        /// </summary>
        static List<string> Guard(Action action, Func<Form, bool> handler = null)
        {
            var main = Application.OpenForms.Cast<Form>().First();
            var other = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList())
                {
                    if (handler != null && f.GetType().Name == "frmPopModel" && handler(f)) continue;
                    other.Add(f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return other;
        }

        /// <summary>Back to one pass: the pass count lives in Config, which outlives the window.</summary>
        static void OnePass(Form form)
        {
            Field<RadioButton>(form, "rdoPass1").Checked = true;
        }

        static MAIN.frmMain Open()
        {
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
            var form = new MAIN.frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void TwoPassesFeedPassTwoWithThePassOnePermeate()
        {
            using (var form = Open())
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
                OnePass(form);
            }
        }

        [Fact]
        public void PickedElementGoesIntoTheArrayAndSetsTheFlux()
        {
            using (var form = Open())
            {
                ClickAndPick(form, "fpArray1", 0, 1, "EV-SW8040-440");

                Assert.Equal("EV-SW8040-440", Util.GetDtValue(Config.dtArray1, 0, "ARRAY1"));
                // The default 5.11 m3/hr (22.5 gpm) permeate on one element of 440 ft2 (40.88 m2).
                Assert.Equal(22.5 * Funcdef.gdblm3Hr / 40.8773376 * 1000, D(Config.dtPass, 6, "PASS1"), 1);
            }
        }

        [Fact]
        public void HybridPanelPutsTwoModelsIntoTheStage()
        {
            using (var form = Open())
            {
                Type(form, "fpArray1", 2, 1, "3");
                Call(form, "btn_Hybrid_Click", null, EventArgs.Empty);
                // The first slot keeps the stage's model with 1 element; the second gets 2 of another.
                ClickAndPick(form, "fpHybrid1", 0, 2, "EV-LE8040-400");
                Type(form, "fpHybrid1", 1, 2, "2");
                Assert.Empty(Guard(() => Call(form, "btn_Apply_Click", null, EventArgs.Empty)));

                Assert.True(Config.bchkHybrid);
                Assert.Equal("Hybrid", Util.GetDtValue(Config.dtArray1, 0, "ARRAY1"));
                // What the engine reads per slot: model in row 0, elements in row 1.
                Assert.Equal(new[] { "EV-BW8040-400", "1", "EV-LE8040-400", "2" }, new[] {
                    Util.GetDtValue(Config.dtHybrid1, 0, 1), Util.GetDtValue(Config.dtHybrid1, 1, 1),
                    Util.GetDtValue(Config.dtHybrid1, 0, 2), Util.GetDtValue(Config.dtHybrid1, 1, 2) });
                // 5.11 m3/hr over three elements of 400 ft2.
                Assert.Equal(22.5 * Funcdef.gdblm3Hr / (3 * 37.161216) * 1000, D(Config.dtPass, 6, "PASS1"), 1);
            }
        }

        [Fact]
        public void HybridPanelOpensOnTwoPassesWhenThePassTwoModelIsNotInTheData()
        {
            using (var form = Open())
            {
                Field<TabControl>(form, "tabMain").SelectedIndex = 2;
                Field<RadioButton>(form, "rdoPass2").Checked = true;
                Assert.Equal(-1, Config.DtFindRow(Config.dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(Config.dtArray2, 0, "ARRAY1")));

                Call(form, "btn_Hybrid_Click", null, EventArgs.Empty);

                Assert.True(Field<Control>(form, "panelHybrid").Visible);
                Assert.Equal(Util.GetDtValue(Config.dtArray2, 0, "ARRAY1"), Util.GetDtValue(Config.dtHybrid2, 0, "ARRAY1"));
                Call(form, "btn_Close_Click", null, EventArgs.Empty);
                OnePass(form);
            }
        }

        [Fact]
        public void PressureExchangerLowersThePassOneSpecificEnergy()
        {
            using (var form = Open())
            {
                Field<CheckBox>(form, "chkIonAnalysis").Checked = true;
                Type(form, "fpCation", 0, 1, "1000");
                Type(form, "fpCation", 8, 1, "1540");
                Type(form, "fpArray1", 2, 1, "6");
                Assert.Equal(new[] { "frmResult" }, Guard(() => Call(form, "Prod_Result")));
                double withoutErd = D(Config.dtERD, 1, "COLUMN0");

                Field<CheckBox>(form, "chkERD").Checked = true;
                Call(form, "btn_ERD_Click", null, EventArgs.Empty);
                Field<CheckBox>(form, "chkErdPressExchanger").Checked = true;
                Call(form, "chkErdPressExchanger_Click", null, EventArgs.Empty);
                Call(form, "btn_ErdClose_Click", null, EventArgs.Empty);
                Assert.Equal("True", Util.GetDtValue(Config.dtP1ERD, 1, "COLUMN0"));
                Assert.Equal(new[] { "frmResult" }, Guard(() => Call(form, "Prod_Result")));

                Assert.InRange(D(Config.dtERD, 1, "COLUMN0"), 0.01, 0.9 * withoutErd);
            }
        }

        [Fact]
        public void CostTabEntriesReachTheCapitalCostWithoutQuestions()
        {
            using (var form = Open())
            {
                Type(form, "fpArray1", 1, 1, "2");
                Type(form, "fpP1CapitalCost", 0, 1, "500");
                // A negative vessel price is refused with a message and reset to 0.
                Assert.Single(Guard(() => Type(form, "fpP1CapitalCost", 1, 1, "-5")));

                // The Result button's cost check: the defaults of a new project ask nothing.
                bool ok = false;
                Assert.Empty(Guard(() => ok = GCost.MCostInputDataCheck(Config.iPassQty)));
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
