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
    public class ReportTests : ProgramTest
    {
        /// <summary>
        /// Runs action while every window that opens is handed to onForm, after the tick that found
        /// it. The message boxes the user expects get their answer: Yes to "create an ion analysis
        /// from the TDS as NaCl?", OK to "batch completed"; any other fails the test.
        /// Returns the message texts answered.
        /// </summary>
        static List<string> WithDialogs(Action action, Action<Form> onForm)
        {
            var seen = new List<string>();
            Assert.Empty(While(action, f =>
            {
                string text = Message(f);
                if (text == null) { f.BeginInvoke((Action)(() => onForm(f))); return true; }
                if (text == Util.GetMessage("MESSAGE.PMSG059")) f.DialogResult = DialogResult.Yes;
                else if (text.StartsWith(Util.GetMessage("MANAGEMENT.MANAGE04"))) f.DialogResult = DialogResult.OK;
                else return false;
                seen.Add(text);
                return true;
            }));
            return seen;
        }

        /// <summary>The main window with the reference data, a feed of 2000 mg/l TDS and the program's default design.</summary>
        static MAIN.frmMain StartWithFeed()
        {
            var form = OpenMain();
            Field<CheckBox>(form, "chkIonAnalysis").Checked = false;    // the feed is entered as TDS only
            Field<NumericUpDown>(form, "numTDS").Value = 2000;
            Config.dtP1CapitalCost.Rows[3][1] = "24";     // operating hours per day, so the cost check asks nothing
            return form;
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

                WithDialogs(() => Call(main, "btn_Result_Click", null, EventArgs.Empty), f =>
                {
                    if (f is frmResultPrint)
                    {
                        report = (Field<TextBox>(f, "txtReport")).Text;
                        picture = new Bitmap(Field<PictureBox>(f, "picDiagram").Image);
                        ((frmResultPrint)f).SavePdf(pdf);
                        f.Close();
                    }
                    else if (f.Name == "frmResult")
                    {
                        Call(f, "btn_Print_Click", null, EventArgs.Empty);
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
        public void BatchOfTheCheckedCasesWritesEachCaseColumnAndTheMergedReport()
        {
            string outDir = Path.Combine(Path.GetTempPath(), "evl-batch-test");
            if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
            Directory.CreateDirectory(outDir);
            Util.WriteRegistry(Config.sREG_Dir, outDir);
            using (MAIN.frmMain main = StartWithFeed())
            {
                // Case 1: the default design, calculated from the main window (so the case holds an ion analysis),
                // never given two passes (its pass-2 stage count, case row 66, is empty).
                // Case 2: two passes, pass 2 of two stages (one more than pass 1), 4 vessels in its stage 1, its pass 2
                // shown on the result window. Case 3: the same with one pass of two stages.
                WithDialogs(() => Call(main, "btn_Result_Click", null, EventArgs.Empty), f => f.Close());
                Call(main, "btn_CasePlus_Click", null, EventArgs.Empty);
                Assert.Equal("", Util.GetDtValue(Config.dtCase, 66, "COLUMN_1"));
                Field<RadioButton>(main, "rdoPass2").Checked = true;
                Type(main, "fpPass", 9, 2, "2");
                Type(main, "fpArray2", 1, 1, "4");
                Type(main, "fpArray2", 3, 2, "1.5");
                string pass2Stage2Shown = null;
                WithDialogs(() => Call(main, "btn_Result_Click", null, EventArgs.Empty), f =>
                {
                    if (f is BRARERIX.EVLAREL.RESULT.Forms.frmResult)
                    {
                        Call(f, "btn_Pass2_Click", null, EventArgs.Empty);
                        pass2Stage2Shown = Util.GetDtValue(Config.dtPassRes_2, 1, "COLUMN12");
                    }
                    f.Close();
                });
                Call(main, "btn_CasePlus_Click", null, EventArgs.Empty);
                Field<RadioButton>(main, "rdoPass1").Checked = true;
                Type(main, "fpPass", 9, 1, "2");
                Type(main, "fpArray1", 2, 2, "6");

                List<string> seen = WithDialogs(() => Call(main, "btn_Manage_Click", null, EventArgs.Empty), f =>
                {
                    if (f is MAIN.Forms.frmCaseManage)
                    {
                        var sheet = Field<FarPoint.Win.Spread.FpSpread>(f, "fpCaseManage").Sheets[0];
                        sheet.Cells[0, 0].Value = true;
                        sheet.Cells[1, 0].Value = true;
                        sheet.Cells[2, 0].Value = true;
                        Call(f, "btn_BatchCal_Click", null, EventArgs.Empty);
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

                // Case 1 is column G, case 2 column H and case 3, the last calculated, column I.
                var excel = new Microsoft.Office.Interop.Excel.Application();
                Workbook wb = excel.Workbooks.Open(books[0]);
                var ws = (Worksheet)wb.ActiveSheet;
                Func<int, int, object> cell = (row, col) => ((Range)ws.Cells[row, col]).Value2;
                Func<int, int, double> number = (row, col) => Convert.ToDouble(cell(row, col));
                object tds = cell(250, 9), feedP = cell(71, 9), power = cell(257, 9), pass2Stage = cell(218, 9);
                object stage2Element = cell(120, 9), pass2Element = cell(223, 9), warnings = cell(253, 8), pass2Stage2 = cell(219, 8), pass2Boost = cell(194, 8);
                double case1FeedP = number(71, 7), pass2FeedPerVessel = number(198, 8), pass2Vessels = number(162, 8), pass2Feed = number(152, 8);
                wb.Close(false);
                // case 3's product TDS (dtpMain row 25, column 6) and stage 1's feed pressure (dtpArray row 23, column 1)
                Assert.Equal(Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 6)), Convert.ToDouble(tds), 6);
                Assert.True(Convert.ToDouble(tds) > 0);
                Assert.Equal(GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.GetDtValue(Config.dtpArray, 23, 1)), true), Convert.ToDouble(feedP), 6);
                Assert.True(Convert.ToDouble(feedP) > 0);
                // The case that never had two passes is written too: its stage 1's feed pressure.
                Assert.True(case1FeedP > 0);
                // The one-pass column runs to the end (power) with no pass-2 stage of another case.
                Assert.True(Convert.ToDouble(power) > 0);
                Assert.True(string.IsNullOrEmpty(pass2Stage?.ToString()), "row 218: " + pass2Stage);
                // Its stage 2's first element is its own; it has no pass-2 element.
                Assert.Equal(Util.String2Double(Util.GetDtValue(Config.dtArrRes_12, 7, "COLUMN2")), Convert.ToDouble(stage2Element), 6);
                Assert.True(Convert.ToDouble(stage2Element) > 0);
                Assert.Equal(0, Convert.ToDouble(pass2Element));
                // Pass 2's one stage: its feed per vessel times its 4 vessels is the pass-2 feed.
                Assert.Equal(4, pass2Vessels);
                Assert.Equal(pass2Feed, pass2FeedPerVessel * pass2Vessels, 2);
                // Pass 2's stage 2, past pass 1's one stage, as its result window showed it.
                Assert.False(string.IsNullOrEmpty(pass2Stage2Shown));
                Assert.Equal(pass2Stage2Shown, pass2Stage2?.ToString());
                // Pass 2's booster before its stage 2, in pass 2's block (row 194; case row 173).
                Assert.Equal("1.5", pass2Boost?.ToString());
                // Case 2's warnings with their texts, as the result window lists them: here its pass-2 element recovery.
                Assert.Contains(Util.GetMessage("RESULTSCAN.SS6R09").Trim(), warnings?.ToString());
            }
        }
    }
}
