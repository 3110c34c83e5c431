using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.PRINT.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;
using Application = System.Windows.Forms.Application;
using Form = System.Windows.Forms.Form;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The report: Print on the result window (GPrint.MStartPrint → frmResultPrint) and the case
    /// manager's batch (every checked case calculated, written into the workbook and one merged PDF).
    /// The main window's default design is calculated on a feed entered as TDS; the modal windows
    /// the chain opens are answered by a timer as the user would.
    /// </summary>
    public class ReportTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action while a timer hands every modal window that opens to onForm (message boxes
        /// first go to onMessage, which returns the answer). Returns the message texts seen.
        /// </summary>
        static List<string> WithDialogs(Action action, Func<string, DialogResult> onMessage, Action<Form> onForm)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || handled.Contains(f)) continue;
                    handled.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                    {
                        string msg = (string)text.GetValue(f);
                        seen.Add(msg);
                        f.DialogResult = onMessage(msg);
                    }
                    else
                    {
                        f.BeginInvoke((Action)(() => onForm(f)));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        /// <summary>The main window with the reference data, a feed of 2000 mg/l TDS and the program's default design.</summary>
        static MAIN.frmMain StartWithFeed()
        {
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "REPORT"));
            File.Copy(Path.Combine(dir, "REPORT", "evlaRel_Cal_Template_v1.0.xlsx"), Path.Combine(Application.StartupPath, "REPORT", "evlaRel_Cal_Template_v1.0.xlsx"), true);

            var form = new MAIN.frmMain();
            form.Show();
            Application.DoEvents();
            ((CheckBox)Field(form, "chkIonAnalysis")).Checked = false;    // the feed is entered as TDS only
            ((NumericUpDown)Field(form, "numTDS")).Value = 2000;
            Config.dtP1CapitalCost.Rows[3][1] = "24";     // operating hours per day, so the cost check asks nothing
            return form;
        }

        /// <summary>The feed entered here stays in the shared state; cleared so later tests start without one.</summary>
        public void Dispose()
        {
            Config.dTDS = 0;
            Config.bchkIonAnalysis = false;
            foreach (System.Data.DataRow r in Config.dtIonsP.Rows) r[1] = "0";
            if (Config.dtCase.Rows.Count > 3)
                for (int j = 2; j < Config.dtCase.Columns.Count; j++) Config.dtCase.Rows[3][j] = "0";
        }

        // Yes to "create an ion analysis from the TDS as NaCl?", OK to anything else.
        static DialogResult Answer(string msg)
        {
            return msg == Util.GetMessage("MESSAGE.PMSG059") ? DialogResult.Yes : DialogResult.OK;
        }

        [Fact]
        public void PrintOnTheResultWindowShowsTheProjectionWithItsDiagram()
        {
            using (MAIN.frmMain main = StartWithFeed())
            {
                string report = null;
                Bitmap picture = null;
                string pdf = Path.Combine(Path.GetTempPath(), "evl-report-test.pdf");
                File.Delete(pdf);

                WithDialogs(() => Click(main, "btn_Result_Click"), Answer, f =>
                {
                    if (f is frmResultPrint)
                    {
                        report = ((TextBox)Field(f, "txtReport")).Text;
                        picture = new Bitmap(((PictureBox)Field(f, "picDiagram")).Image);
                        ((frmResultPrint)f).SavePdf(pdf);
                        f.Close();
                    }
                    else if (f.Name == "frmResult")
                    {
                        Click(f, "btn_Print_Click");
                        f.Close();
                    }
                });

                Assert.NotNull(report);
                // pass 1 projection: the calculated feed TDS and the design's element
                double feedTds = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 8));
                Assert.True(feedTds > 0);
                Assert.Contains(Util.GetMessage("REPORT.RB013") + " | " + string.Format("{0:N2}", feedTds), report);
                // the system table names the pass's permeate flow (column 9) as the projection does
                Assert.Equal(Util.GetMessage("REPORT.RB007"), Config.dtRD_P1_SysConf.Rows[1][2]);
                // the diagram snapshot holds the drawing inside the panel's frame, not only the white panel
                bool drawn = false;
                for (int x = 4; x < picture.Width - 4 && !drawn; x += 2)
                    for (int y = 4; y < picture.Height - 4 && !drawn; y += 2)
                        drawn = picture.GetPixel(x, y).GetBrightness() < 0.5f;
                Assert.True(drawn, "the report picture is blank");
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
        }

        [Fact]
        public void BatchOfTheCheckedCaseWritesTheWorkbookColumnAndTheMergedReport()
        {
            string outDir = Path.Combine(Path.GetTempPath(), "evl-batch-test");
            if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
            Directory.CreateDirectory(outDir);
            string oldDir = Util.ReadRegistry(Config.sREG_Dir);
            Util.WriteRegistry(Config.sREG_Dir, outDir);
            try
            {
                using (MAIN.frmMain main = StartWithFeed())
                {
                    // one calculation from the main window, so the case holds an ion analysis
                    WithDialogs(() => Click(main, "btn_Result_Click"), Answer, f => f.Close());

                    List<string> seen = WithDialogs(() => Click(main, "btn_Manage_Click"), Answer, f =>
                    {
                        if (f is MAIN.Forms.frmCaseManage)
                        {
                            var sheet = ((FarPoint.Win.Spread.FpSpread)Field(f, "fpCaseManage")).Sheets[0];
                            sheet.Cells[0, 0].Value = true;
                            Click(f, "btn_BatchCal_Click");
                            f.Close();
                        }
                    });

                    string[] pdfs = Directory.GetFiles(outDir, "*.pdf");
                    string[] books = Directory.GetFiles(outDir, "*.xlsx");
                    Assert.Single(pdfs);
                    Assert.Single(books);
                    Assert.Contains(seen, m => m.StartsWith(Util.GetMessage("MANAGEMENT.MANAGE04")));
                    Assert.Equal(Path.GetFileNameWithoutExtension(books[0]), Path.GetFileNameWithoutExtension(pdfs[0]));
                    Assert.StartsWith("%PDF", File.ReadAllText(pdfs[0]));

                    // case 1 is column G: its product TDS (dtpMain row 25, column 6) in row 250
                    var excel = new Microsoft.Office.Interop.Excel.Application();
                    Workbook wb = excel.Workbooks.Open(books[0]);
                    var ws = (Worksheet)wb.ActiveSheet;
                    double tds = Convert.ToDouble(((Range)ws.Cells[250, 7]).Value2);
                    wb.Close(false);
                    Assert.Equal(Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 6)), tds, 6);
                    Assert.True(tds > 0);
                }
            }
            finally
            {
                Util.WriteRegistry(Config.sREG_Dir, oldDir);
            }
        }
    }
}
