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
    /// <summary>The project file: new window, open, save, exit, project information and units.</summary>
    public class ProjectFileTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static MAIN.frmMain NewMainWindow()
        {
            // As the viewer's installer would: without the key the start asks to install it.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
            // As at a fresh start: earlier tests leave a feed TDS in the shared state, and with one
            // the window offers to save before opening a file.
            Config.dTDS = 0;
            var form = new MAIN.frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "evlarel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Answers the dialogs the user would see while <paramref name="action"/> runs: a message box
        /// gets Yes or OK, a file dialog gets <paramref name="fileName"/> and its Open/Save button.
        /// Returns the text of each message box in order.
        /// </summary>
        static List<string> Answering(string fileName, Action action)
        {
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The newest dialog first: a message box over a file dialog is answered before it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if ((!f.Modal && !f.GetType().FullName.Contains("MessageBox")) || f is MAIN.frmMain || !answered.Add(f)) continue;
                    var buttons = Controls(f).OfType<Button>().ToList();
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        seen.Add(f.Text);
                        var yes = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "OK");
                        if (yes != null) yes.PerformClick();
                        else f.DialogResult = DialogResult.Yes;
                        return;
                    }
                    var name = Controls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        name.Text = fileName;
                        buttons.First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }

        static string CaseRow(string file, int row)
        {
            var dt = new System.Data.DataTable();
            dt.ReadXml(file);
            return dt.Rows[row]["COLUMN_1"].ToString();
        }

        [Fact]
        public void NewStartsAnotherCopyOfTheProgram()
        {
            Func<int[]> running = () => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d))
                .Where(n => n.All(char.IsDigit)).Select(int.Parse)
                .Where(id => { try { return File.ReadAllText("/proc/" + id + "/cmdline").Contains("MAIN.exe"); } catch { return false; } })
                .ToArray();
            int[] before = running();
            using (var form = NewMainWindow())
            {
                Call(form, "Menu_New_1_Click");
            }
            int started = 0;
            for (int i = 0; i < 100 && started == 0; i++)
            {
                System.Threading.Thread.Sleep(100);
                started = running().Except(before).FirstOrDefault();
            }
            Assert.NotEqual(0, started);
            System.Diagnostics.Process.GetProcessById(started).Kill();
        }

        [Fact]
        public void ProjectInformationIsKeptForTheReportAndClearEmptiesIt()
        {
            using (var form = NewMainWindow())
            {
                Field<TextBox>(form, "txtProjectName").Text = "Plant A";
                Field<TextBox>(form, "txtProjectedBy").Text = "Alice";
                Field<TextBox>(form, "txtCompany").Text = "ACME";
                Field<TextBox>(form, "txtEmail").Text = "a@b.c";
                Field<TextBox>(form, "txtProjectNote").Text = "two trains";
                Assert.Equal(new[] { "Plant A", "Alice", "ACME", "a@b.c", "two trains" },
                    new[] { Config.ProjectName, Config.ProjectedBy, Config.Company, Config.EMail, Config.ProjectNote });

                Call(form, "btn_ClearProjectInfo_Click");
                Assert.Equal(new[] { "", "", "", "", "" },
                    new[] { Config.ProjectName, Config.ProjectedBy, Config.Company, Config.EMail, Config.ProjectNote });
            }
        }

        [Fact]
        public void ChangingAUnitConvertsTheShownValues()
        {
            using (var form = NewMainWindow())
            {
                double permeate = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1));
                double flux = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1));
                Assert.Equal("m3/hr", Util.GetDtValue(Config.dtPass, 2, 3));

                Field<ComboBox>(form, "cboFlow").SelectedValue = "GPM";
                Field<ComboBox>(form, "cboFlux").SelectedValue = "gfd";
                Field<ComboBox>(form, "cboTemp").SelectedValue = "F";

                Assert.Equal(permeate / 0.2271, Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1)), 3);
                Assert.Equal("GPM", Util.GetDtValue(Config.dtPass, 2, 3));
                Assert.Equal(flux / 1.697674, Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1)), 3);
                Assert.Equal(77m, Field<NumericUpDown>(form, "numTemp").Value);
            }
        }
    }
}
