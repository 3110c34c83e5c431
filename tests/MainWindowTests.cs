using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The start: the main window opens with the reference data loaded.</summary>
    public class MainWindowTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void LoadFillsTheFeedWaterScreenFromTheReferenceData()
        {
            // As the viewer's installer would: without the key the start asks to install it.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            string dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            File.Copy(Path.Combine(dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);

            using (var form = new MAIN.frmMain())
            {
                form.Show();
                Application.DoEvents();

                var waterType = Field<ComboBox>(form, "cboFeed");
                Assert.Equal(Config.dsData.Tables["dtWaterType"].Rows.Count, waterType.Items.Count);
                Assert.StartsWith("Brackish", waterType.Text);

                var ions = Field<FarPoint.Win.Spread.FpSpread>(form, "fpCation").Sheets[0];
                Assert.Equal(23, ions.RowCount);
                Assert.Equal("Na", ions.Cells[0, 0].Text);
                Assert.Equal("CO2", ions.Cells[20, 0].Text);
                Assert.Equal("Feed water", Field<TabControl>(form, "tabMain").TabPages[1].Text);
            }
        }
    }
}
