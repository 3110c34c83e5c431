/*
 * Opens the main window through the base class's fresh-start setup and reads its private controls
 * by reflection. It checks that loading filled the feed-water type combo from the reference data
 * and built the ion grid.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The start: the main window opens with the reference data loaded.</summary>
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void LoadFillsTheFeedWaterScreenFromTheReferenceData()
        {
            using (var form = OpenMain())
            {
                var waterType = Field<ComboBox>(form, "cboFeed");
                Assert.Equal(Config.dsData.Tables["dtWaterType"].Rows.Count, waterType.Items.Count);
                Assert.StartsWith("Brackish", waterType.Text);

                var ions = Field<FarPoint.Win.Spread.FpSpread>(form, "fpCation").Sheets[0];
                // The grid's row count, together with where Na and CO2 sit, pins the order in
                // which ion names are written.
                Assert.Equal(23, ions.RowCount);
                Assert.Equal("Na", ions.Cells[0, 0].Text);
                Assert.Equal("CO2", ions.Cells[20, 0].Text);
                Assert.Equal("Feed water", Field<TabControl>(form, "tabMain").TabPages[1].Text);
            }
        }
    }
}
