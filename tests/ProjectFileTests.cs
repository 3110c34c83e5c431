/*
 * Drives the project part of the main window by setting its private controls or invoking its
 * handlers through reflection, then reads the shared Config state to see the effect. The tests
 * cover the New menu starting a separate process, project fields reaching and leaving Config, and
 * unit combos converting the pass table values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The project file menu and box: a new window, the project information and the units.</summary>
    public class ProjectFileTests : ProgramTest
    {
        [Fact]
        public void NewStartsAnotherCopyOfTheProgram()
        {
            // Collects ids of processes whose command line contains MAIN.exe by scanning the
            // numeric directories under /proc, so this test needs a /proc file system. A process
            // that ends mid-scan makes its read throw and is skipped.
            Func<int[]> running = () => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d))
                .Where(n => n.All(char.IsDigit)).Select(int.Parse)
                .Where(id => { try { return File.ReadAllText("/proc/" + id + "/cmdline").Contains("MAIN.exe"); } catch { return false; } })
                .ToArray();
            int[] before = running();
            using (var form = OpenMain())
            {
                Call(form, "Menu_New_1_Click", null, EventArgs.Empty);
            }
            int started = 0;
            // Polls up to 100 times at 100 ms, about ten seconds, for an id absent before the
            // click. FirstOrDefault yields 0 while none has appeared.
            for (int i = 0; i < 100 && started == 0; i++)
            {
                System.Threading.Thread.Sleep(100);
                started = running().Except(before).FirstOrDefault();
            }
            Assert.NotEqual(0, started);
            // The started copy is killed so it does not outlive the test.
            System.Diagnostics.Process.GetProcessById(started).Kill();
        }

        [Fact]
        public void ProjectInformationIsKeptForTheReportAndClearEmptiesIt()
        {
            using (var form = OpenMain())
            {
                // Only the Text is set, so the assertion below holds only if each box's change
                // handler copies its value into the matching Config field.
                Field<TextBox>(form, "txtProjectName").Text = "Plant A";
                Field<TextBox>(form, "txtProjectedBy").Text = "Alice";
                Field<TextBox>(form, "txtCompany").Text = "ACME";
                Field<TextBox>(form, "txtEmail").Text = "a@b.c";
                Field<TextBox>(form, "txtProjectNote").Text = "two trains";
                Assert.Equal(new[] { "Plant A", "Alice", "ACME", "a@b.c", "two trains" },
                    new[] { Config.ProjectName, Config.ProjectedBy, Config.Company, Config.EMail, Config.ProjectNote });

                // The date is kept as the short date that an opened project reads back with the culture's pattern.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Forcing en-US fixes the stored short date to the M/d/yyyy form parsed below. The
                // finally restores the thread culture for later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                    Field<DateTimePicker>(form, "edtPJTDate").Value = new DateTime(2026, 1, 5);
                    Assert.Equal(new DateTime(2026, 1, 5), DateTime.ParseExact(Config.PJTDate, "M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

                // The handler is invoked with a null sender. Afterwards all five fields read as
                // empty strings, not null.
                Call(form, "btn_ClearProjectInfo_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "", "", "", "", "" },
                    new[] { Config.ProjectName, Config.ProjectedBy, Config.Company, Config.EMail, Config.ProjectNote });
            }
        }

        [Fact]
        public void ChangingAUnitConvertsTheShownValues()
        {
            using (var form = OpenMain())
            {
                // Row 2 and row 6 of the pass table are read in column 1, with the unit label in
                // column 3, before any unit changes.
                double permeate = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1));
                double flux = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1));
                Assert.Equal("m3/hr", Util.GetDtValue(Config.dtPass, 2, 3));

                // Setting SelectedValue is expected to run each combo's handler, which rewrites
                // dtPass and numTemp in the new units.
                Field<ComboBox>(form, "cboFlow").SelectedValue = "GPM";
                Field<ComboBox>(form, "cboFlux").SelectedValue = "gfd";
                Field<ComboBox>(form, "cboTemp").SelectedValue = "F";

                // Flow divides by 0.2271, so for example 10 m3/hr becomes about 44.03 GPM. Flux
                // divides by 1.697674.
                Assert.Equal(permeate / 0.2271, Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1)), 3);
                Assert.Equal("GPM", Util.GetDtValue(Config.dtPass, 2, 3));
                Assert.Equal(flux / 1.697674, Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1)), 3);
                // 77 °F is 25 °C, the temperature held before the switch.
                Assert.Equal(77m, Field<NumericUpDown>(form, "numTemp").Value);
            }
        }
    }
}
