using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The cost part of the result: capital cost from the array and the entered prices.</summary>
    public class CostTests : ProgramTest
    {
        [Fact]
        public void CapitalCostCountsElementsVesselsAndSkidPerTrain()
        {
            Config.SetDataTable();
            // Pass 1: stages of 4 and 2 vessels, 6 elements per vessel, 2 trains.
            Config.dtArray1.Rows[1][1] = "4";
            Config.dtArray1.Rows[1][2] = "2";
            Config.dtArray1.Rows[2][1] = "6";
            Config.dtBase_0.Rows[0]["COLUMN2"] = "2";
            Config.dtP1CapitalCost.Rows[0]["COLUMN1"] = "500";
            Config.dtP1CapitalCost.Rows[1]["COLUMN1"] = "1000";
            Config.dtP1CapitalCost.Rows[2]["COLUMN1"] = "20000";

            // As the result window's cost tab does (frmResult: MCostTabSet, then MResultCost).
            GCost.MBaseSheetSet(1, 2, 0);
            GCost.MResultCost("SI", false);

            Assert.Equal(new object[] { "18000", "36000" }, new[] { Config.dtResCapital_0.Rows[0][1], Config.dtResCapital_0.Rows[0][2] });
            Assert.Equal(new object[] { "6000", "12000" }, new[] { Config.dtResCapital_0.Rows[1][1], Config.dtResCapital_0.Rows[1][2] });
            Assert.Equal(new object[] { "20000", "40000" }, new[] { Config.dtResCapital_0.Rows[2][1], Config.dtResCapital_0.Rows[2][2] });
        }

        [Theory]
        // 36000 $ over 0.1 m3/h x 2 trains x 24 h x 365 d x 10 years = 17520 m3.
        [InlineData("SI", 36000 / 17520.0)]
        // The same volume in thousands of US gallons: 17520 m3 x 0.264172 kgal/m3.
        [InlineData("US", 36000 / (17520 * 0.264172052))]
        public void AmortizedCapitalIsCostPerProducedVolumeInTheChosenUnit(string unit, double perVolume)
        {
            Config.SetDataTable();
            Config.dtArray1.Rows[1][1] = "6";
            Config.dtArray1.Rows[2][1] = "6";
            Config.dtBase_0.Rows[0]["COLUMN2"] = "2";
            Config.dtP1CapitalCost.Rows[0]["COLUMN1"] = "500";
            Config.dtP1CapitalCost.Rows[3]["COLUMN1"] = "24";
            Config.dtP1Oper0.Rows[0]["COLUMN5"] = "10";
            // Permeate flow in gpm: 0.1 m3/h.
            Config.dtPass.Rows[0]["P1_GPM"] = (0.1 / Funcdef.gdblm3Hr).ToString("R");

            GCost.MBaseSheetSet(1, 1, 0);
            GCost.MResultCost(unit, false);

            Assert.Equal(perVolume, Util.String2Double(Config.dtResCapital_0.Rows[0][3].ToString()), 0.001);
        }
    }
}
