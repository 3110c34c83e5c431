using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.DATAFILE.Forms;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The feed-water analysis (TDS, hardness, ion balance), its chemistry and the unit conversions.</summary>
    public class FeedWaterTests : ProgramTest
    {
        [Fact]
        public void FeedAnalysisGivesTdsHardnessAndBalancedIonTotals()
        {
            Config.GetConfig();
            Config.SetDataTable();
            Config.dsData = DataFileLoad.ExcelFileLoad((FpSpread)typeof(frmDataFile).GetField("fpList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new frmDataFile()), false);
            GGlobalFunc.numTDS = new NumericUpDownWitoutButtons { Maximum = 1000000, DecimalPlaces = 2 };
            GGlobalFunc.numEcond = new NumericUpDownWitoutButtons { Maximum = 1000000, DecimalPlaces = 2 };
            Config.bchkIonAnalysis = true;
            Config.dFeedpH = 7;
            Config.dTemp = Config.dTempUserData = 25;
            // mg/L: Na 460, Ca 80, Mg 24.3 (26.00 meq/L) against Cl 780, SO4 96, HCO3 122 (26.00 meq/L).
            foreach (var ion in new[] { Tuple.Create(0, "460"), Tuple.Create(3, "80"), Tuple.Create(4, "24.3"), Tuple.Create(8, "780"), Tuple.Create(10, "96"), Tuple.Create(18, "122") })
                Config.dtIonsP.Rows[ion.Item1]["MG"] = ion.Item2;

            // As an ion edit on the feed tab ends (frmMain.fpCation_EditChange).
            GGlobalFunc.GTotFeedSetValue(GGlobalFunc.numTDS, GGlobalFunc.numEcond, null, null, null, Config.dtIonsP);
            GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);

            Assert.Equal(1562.3, Config.dTDS, 2);
            Assert.Equal(1562.3m, GGlobalFunc.numTDS.Value);
            Assert.InRange(Config.dEcond, 2000, 3500);
            Assert.Equal(26.00, Config.dTotalCation, 1);
            Assert.Equal(26.00, Config.dTotalAnion, 1);
            Assert.InRange(Config.dExtraIon, -0.01, 0.01);
            // Hardness as CaCO3: 80 * 100.09 / 40.08 + 24.3 * 100.09 / 24.31.
            Assert.Equal(299.8, Util.String2Double(Config.dtIonsP.Rows[22]["MG"].ToString()), 1);
            // Columns PPM (as CaCO3) and MEQ follow from mg/L: Ca 80 mg/L = 3.99 meq/L.
            Assert.Equal(3.99, Util.String2Double(Config.dtIonsP.Rows[3]["MEQ"].ToString()), 2);
        }

        [Fact]
        public void CarbonateSpeciesFollowFromPhAndTheTwoConstants()
        {
            // pH 8.3 with pK1 6.3, pK2 10.3: CO3/HCO3 = K2/[H+] = 0.01 and CO2/HCO3 = [H+]/K1 = 0.01 (molar).
            double[] r = GCalcIon.GCalcCO3_CO2(8.3, Math.Pow(10, -6.3), Math.Pow(10, -10.3), 122);

            Assert.Equal(0.01 * 122 / 61 * 60, r[0], 6);
            Assert.Equal(0.01 * 122 / 61 * 44, r[1], 6);
        }

        [Fact]
        public void BoronSplitsEvenlyAtItsPka()
        {
            double[] r = GCalcIon.GCalcBoron(9.15, 10);

            Assert.Equal(5.0, r[0], 4);
            Assert.Equal(5.0, r[1], 4);
        }

        [Theory]
        // (x-1)(x-3)(x-4): three real roots.
        [InlineData(1, -8, 19, -12, new[] { 4.0, 1.0, 3.0, 0, 0, 0 })]
        // (x-2)(x^2+1): one real root and the pair 0 +/- i.
        [InlineData(1, -2, 1, -2, new[] { 2.0, 0, 0, 0, 1.0, -1.0 })]
        public void CubicGivesItsRoots(double a, double b, double c, double d, double[] roots)
        {
            double[] x = GCalcIon.GCalc3rdEquation(a, b, c, d);

            for (int i = 0; i < 6; i++) Assert.Equal(roots[i], x[i], 4);
        }

        [Theory]
        // Flow m3/h -> gpm and back.
        [InlineData(0, 0, 10, 10 / 0.2271)]
        // Pressure bar -> psi and back.
        [InlineData(1, 1, 1, 14.5038)]
        // Flux lmh -> gfd and back.
        [InlineData(2, 0, 16.97674, 10)]
        // Feed temperature °F -> °C and back.
        [InlineData(3, 1, 77, 25)]
        public void UnitChangeTurnsDisplayValuesIntoInternalOnesAndBack(int kind, int index, double display, double inner)
        {
            Config.cboFlowIndex = Config.cboPressureIndex = Config.cboFluxIndex = Config.cboTempIndex = index;

            Assert.Equal(inner, GGlobalFunc.MChangeUnit(kind, display), 3);
            Assert.Equal(display, GGlobalFunc.MChangeUnit(kind, inner, true), 3);
        }
    }
}
