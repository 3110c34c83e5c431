using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>Design cases on the main window: add one, switch between them.</summary>
    public class CaseTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AddedCaseIsSelectedAndEachCaseKeepsItsOwnNote()
        {
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
            using (var form = new MAIN.frmMain())
            {
                form.Show();
                Application.DoEvents();
                var cases = Field<ComboBox>(form, "cboCaseCount");
                var note = Field<TextBox>(form, "txtCaseInfo");

                note.Text = "first";
                Call(form, "btn_CasePlus_Click");
                Assert.Equal(2, cases.Items.Count);
                Assert.Equal("(2/2) Case2", cases.Text);
                note.Text = "second";

                // As the user does: clicking the combo keeps the shown case, then another is picked.
                Call(form, "cboCaseCount_Click");
                cases.SelectedValue = 1;
                Assert.Equal("first", note.Text);
                Call(form, "cboCaseCount_Click");
                cases.SelectedValue = 2;
                Assert.Equal("second", note.Text);
            }
        }
    }
}
