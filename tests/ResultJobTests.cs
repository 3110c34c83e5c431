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
    /// The Result job from the main window: a design entered through the window's own grid
    /// handlers, Prod_Result (what the Result button runs) and the result window it opens.
    /// </summary>
    public class ResultJobTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static double M(int row, int col) { return Util.String2Double(Util.GetDtValue(Config.dtpMain, row, col)); }

        /// <summary>Types a value into a grid cell and raises the window's edit handler for it, as the grid does.</summary>
        static void Type(Form form, string grid, int row, int col, string text)
        {
            ((FpSpread)form.GetType().GetField(grid, Any).GetValue(form)).Sheets[0].Cells[row, col].Text = text;
            form.GetType().GetMethod(grid + "_EditChange", Any, null, new[] { typeof(object), typeof(EditorNotifyEventArgs) }, null)
                .Invoke(form, new object[] { null, new EditorNotifyEventArgs(null, null, row, col) });
        }

        [Fact]
        public void ResultOnTheMainWindowMeetsTheDesignWithThePermeateCleanerThanTheFeed()
        {
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
            var opened = new List<string>();

            using (var form = new MAIN.frmMain())
            {
                form.Show();
                Application.DoEvents();

                // Feed water: ion analysis on, 1000 mg/l Na and 1540 mg/l Cl typed into the ion grid.
                ((CheckBox)form.GetType().GetField("chkIonAnalysis", Any).GetValue(form)).Checked = true;
                Type(form, "fpCation", 0, 1, "1000");
                Type(form, "fpCation", 8, 1, "1540");
                // System design: the default pass 1 (22.5 gpm permeate at 75 %, one stage of
                // EV-BW8040-400) on 2 vessels of 6 elements, so the tail elements run at high recovery.
                Type(form, "fpArray1", 1, 1, "2");
                Type(form, "fpArray1", 2, 1, "6");
                // The installation rate the cost check would otherwise ask for.
                Config.dtP1CapitalCost.Rows[3][1] = "1";

                // Every window the run opens (the result window; a message box would be a failure) is noted and closed.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        opened.Add(f.GetType().Name);
                        f.Close();
                    }
                };
                timer.Start();
                form.GetType().GetMethod("Prod_Result", Any).Invoke(form, null);
                timer.Stop();
            }

            Assert.Equal(new[] { "frmResult" }, opened);
            Assert.Equal(2540, M(GResult.R_TDS, GResult.S_RAW), 0);
            Assert.Equal(30, M(GResult.R_Q, GResult.S_P1FEED), 6);
            Assert.Equal(22.5, M(GResult.R_Q, GResult.S_PRODUCT), 4);
            Assert.InRange(M(GResult.R_TDS, GResult.S_PRODUCT), 1, 0.1 * M(GResult.R_TDS, GResult.S_P1FEED));
        }
    }
}
