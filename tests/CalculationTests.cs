/*
 * Each test enters a water and membrane design into the shared static Config tables, runs the
 * engine's preparation and calculation steps, and reads the result tables dtpMain, dtpMainRes and
 * dtpElement through the small parsing helpers. Run writes the ions, pH, temperature, pass
 * settings and stage arrays, and lets an optional callback change further inputs. It then builds
 * the working arrays from those tables and calls GResult and GGlobalFunc in a fixed order. Setup
 * loads the workbook once under a lock and blanks the design tables before every run, so no test
 * depends on what an earlier one left. Assertions compare flows, ion masses, pressures and costs.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using Xunit;
using FpSpread = BRARERIX.EVLAREL.COMMON.Controls.FpSpread;
using SheetView = BRARERIX.EVLAREL.COMMON.Controls.SheetView;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The projection (Result button): the chain Prod_Result runs — reset of the working arrays,
    /// GResult.Prod_MFeedIonReSet, Prod_MResult, GGlobalFunc.MViewGridSet — on designs entered into
    /// the tables the main window fills, with the shipped element workbook.
    /// </summary>
    public class CalculationTests : ProgramTest
    {
        // dtpMain rows and stream columns (see GResult)
        const int P = 23, Q = 24, TDS = 25, T = 26, PH = 27, OSM = 28;
        /// <summary>
        /// Stream columns read by the tests; 15, 17 and 18 are left out because no test reads them.
        /// </summary>
        const int RAW = 4, FEED = 5, PRODUCT = 6, RECYCLE = 7, F1 = 8, P1 = 9, C1 = 10, F2 = 11, P2 = 12, C2 = 13, NET1 = 14, RET2 = 16, BLEND1 = 19;

        /// <summary>
        /// Lock object for Setup, so the workbook is copied and loaded only once even if two
        /// callers arrive together.
        /// </summary>
        static readonly object gate = new object();
        /// <summary>
        /// Workbook contents cached by the first Setup; null until then, and reused by every later
        /// run.
        /// </summary>
        static DataSet shipped;

        // mg/l in dtIonsP row order: Na K NH4 Ca Mg Fe Ba Sr Cl NO3 SO4 F Br PO4 SiO2 B BOH4 BOH3 HCO3 CO3 CO2
        static readonly double[] Seawater = { 10800, 390, 0, 410, 1290, 0, 0.05, 8, 19400, 0, 2710, 1.3, 67, 0, 2, 4.5, 0, 0, 140, 0, 1 };
        /// <summary>
        /// Same 21-ion order as Seawater. Run writes each entry into the same dtIonsP row, and
        /// AssertBalance checks exactly these 21 rows.
        /// </summary>
        static readonly double[] Brackish = { 560, 10, 0, 80, 30, 0, 0.1, 1, 800, 10, 250, 1, 0, 0, 20, 0.5, 0, 0, 250, 0, 10 };

        /// <summary>
        /// One stage of a pass. SetArray writes stage k into column k + 1 of the array table.
        /// </summary>
        sealed class Stage { public string Model; public int Vessels, Elements; }

        /// <summary>
        /// Shorthand used in the tests, e.g. St("EV-BW8040-400", 6, 6) for 6 vessels of 6 elements.
        /// </summary>
        static Stage St(string m, int v, int e) { return new Stage { Model = m, Vessels = v, Elements = e }; }

        /// <summary>
        /// Enters a design the way the main window's screens hold it (display unit m3/hr for flows,
        /// the gpm mirror columns beside them) and runs the Result chain. Returns the engine's messages.
        /// </summary>
        static string[] Run(double[] feed, double pH, double temp, double permGpm, double rec1, Stage[] pass1,
                            double rec2 = 0, Stage[] pass2 = null, Action extra = null)
        {
            // Runs before any input is written, so the cached workbook and blank design tables are
            // in place first.
            Setup();
            // Zeroes every ion row first, so rows that feed does not reach do not keep an earlier
            // run's value. The "R" format writes a double that parses back to the same value.
            for (int i = 0; i < Config.dtIonsP.Rows.Count; i++) Config.dtIonsP.Rows[i][1] = "0";
            for (int i = 0; i < feed.Length; i++) Config.dtIonsP.Rows[i][1] = feed[i].ToString("R");
            Config.dFeedpH = pH;
            Config.dTempUserData = temp;
            // A second pass is designed only when pass2 is given.
            Config.iPassQty = pass2 == null ? 1 : 2;

            SetPass(1, permGpm, rec1, pass1.Length);
            SetArray(Config.dtArray1, pass1);
            if (pass2 != null)
            {
                // Pass 2 is given no permeate target. The two-pass test asserts that its feed
                // equals the pass-1 permeate.
                SetPass(2, 0, rec2, pass2.Length);
                SetArray(Config.dtArray2, pass2);
            }
            // Runs after the design is entered and before the working arrays are built, so the
            // changes it makes to dtPass or to Config flags reach the engine.
            if (extra != null) extra();

            // what Prod_Result does before the engine: working arrays from their tables
            Config.dtError.Clear();
            Config.dtStopWatch.Clear();
            // In each working array, column 0 is copied from its table and every other column
            // starts at "0".
            for (int i = 0; i < Config.gArrLesSCRes.GetLength(0); i++)
                for (int j = 0; j < Config.gArrLesSCRes.GetLength(1); j++)
                    Config.gArrLesSCRes[i, j] = j == 0 ? Util.GetDtValue(Config.dtLesSCRes, i, j) : "0";
            for (int i = 0; i < Config.gArrMain.GetLength(0); i++)
                for (int j = 0; j < Config.gArrMain.GetLength(1); j++)
                    Config.gArrMain[i, j] = j == 0 ? Util.GetDtValue(Config.dtpMain, i, j) : "0";
            // For gArrMainRes the reverse holds: columns 1, 3, 5, 7 and 8 start at "0", and the
            // rest are copied from dtpMainRes.
            for (int i = 0; i < Config.gArrMainRes.GetLength(0); i++)
                for (int j = 0; j < Config.gArrMainRes.GetLength(1); j++)
                    Config.gArrMainRes[i, j] = (j == 1 || j == 3 || j == 5 || j == 7 || j == 8) ? "0" : Util.GetDtValue(Config.dtpMainRes, i, j);
            // The message table is emptied and then built anew by SetdtEWMsg, so MResEWMsgSet
            // later sees only this run's entries.
            Config.dtEWMsg.Clear();
            Config.SetdtEWMsg();
            // Only columns 1 and up are copied into gArrIonsP; column 0 is not touched.
            for (int i = 0; i < Config.dtIonsP.Rows.Count; i++)
                for (int j = 1; j < Config.dtIonsP.Columns.Count; j++)
                    Config.gArrIonsP[i, j] = Util.GetDtValue(Config.dtIonsP, i, j);
            // Splits the boron in row 15 (B) into the two species rows 16 and 17 at the feed pH.
            // Without this step they stay at the values the feed array gave them.
            double[] b = GCalcIon.GCalcBoron(pH, Convert.ToDouble(Config.gArrIonsP[15, 1]));
            Config.gArrIonsP[16, 1] = b[0].ToString();
            Config.gArrIonsP[17, 1] = b[1].ToString();
            // Copies column 1 of rows 0 to 21 inclusive, which is 22 rows, into gArrIons.
            for (int i = 0; i <= 21; i++) Config.gArrIons[i, 1] = Config.gArrIonsP[i, 1];

            GResult.Prod_MFeedIonReSet(1, 1);
            // An empty array means the engine reported nothing. Most tests assert this, joining
            // the messages into the failure text.
            string[] msg = GResult.Prod_MResult();
            GGlobalFunc.MViewGridSet();
            return msg;
        }

        /// <summary>Once: the program's tables and the shipped workbook (as frmMain loads it); then a clean design state.</summary>
        static void Setup()
        {
            lock (gate)
            {
                // A dtPass without columns means the tables have not been built yet, so
                // SetDataTable runs only once.
                if (Config.dtPass.Columns.Count == 0) Config.SetDataTable();
                if (shipped == null)
                {
                    // ExcelFileLoad reads the workbook beside the running program; put the shipped one there
                    string xls = Path.Combine(Application.StartupPath, "DataFileEditer.xls");
                    string src = Path.Combine(Path.GetDirectoryName(typeof(CalculationTests).Assembly.Location), "DataFileEditer.xls");
                    // The copy is skipped when both paths name the same file, because copying a
                    // file onto itself throws. The comparison uses full paths, ordinally.
                    if (!string.Equals(Path.GetFullPath(xls), Path.GetFullPath(src), StringComparison.Ordinal)) File.Copy(src, xls, true);
                    FpSpread fpList = new FpSpread();
                    DataFileLoad.SetSheetView_WaterType(new SheetView(fpList, "Water Type", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_ElementProperty(new SheetView(fpList, "Element Property", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_PressValue(new SheetView(fpList, "Press Value", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_Language(new SheetView(fpList, "Language", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_IonInfo(new SheetView(fpList, "IonInfo", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_ElementProperty_NF(new SheetView(fpList, "Element Property_NF", OperationMode.Normal, true));
                    DataFileLoad.SetSheetView_ElementProperty_NF(new SheetView(fpList, "DataVersion", OperationMode.Normal, true));
                    shipped = DataFileLoad.ExcelFileLoad(fpList, false);
                }
                // Reassigned on every call, so each run uses the cached set even if another test
                // placed a different one in Config.
                Config.dsData = shipped;
            }
            // Run writes flows in m3/hr and mirrors them in gpm, so the flow unit index must stay
            // 0.
            Config.cboFlowIndex = 0; Config.cboPressureIndex = 3; Config.cboFluxIndex = 1; Config.cboTempIndex = 0;
            Config.cboFeedIndex = 6;   // seawater, open intake
            // Every option starts off. A test that needs one sets it in Run's extra callback,
            // which runs after Setup.
            Config.bchkHybrid = Config.bchkSplit = Config.bchkPermeateBlending = false;
            Config.bchk1PassConcentrate = Config.bchk2PassConcentrate = false;
            Config.bchk2ndPasspH = Config.bchkPostTrement = Config.bchkERD = false;
            Config.bchkIonAnalysis = false;
            GResult.num2ndChemDoRate = GResult.numPostChemDoRate = null;   // the dose boxes of a main window some other test closed
            // Blanks every value cell except the UNIT column and column 0. Without this, a second
            // stage from a two-stage run could remain in a one-stage design.
            foreach (DataTable dt in new[] { Config.dtPass, Config.dtArray1, Config.dtArray2 })
                foreach (DataRow r in dt.Rows)
                    for (int j = 1; j < dt.Columns.Count; j++)
                        if (dt.Columns[j].ColumnName != "UNIT") r[j] = "";
        }

        /// <summary>
        /// The pass column (1 or 2) takes the value in m3/hr and the P1_GPM or P2_GPM column takes
        /// the gpm figure. For example, 440 gpm × 0.2271 gives 99.924. Recovery is in percent and
        /// has no unit, so both columns get the same number. Row 9 holds the stage count.
        /// </summary>
        static void SetPass(int pass, double permGpm, double rec, int stages)
        {
            string gpm = pass == 1 ? "P1_GPM" : "P2_GPM";
            Config.dtPass.Rows[0][pass] = (permGpm * 0.2271).ToString("R");
            Config.dtPass.Rows[0][gpm] = permGpm.ToString("R");
            Config.dtPass.Rows[1][pass] = rec.ToString("R");
            Config.dtPass.Rows[1][gpm] = rec.ToString("R");
            for (int r = 3; r <= 5; r++) { Config.dtPass.Rows[r][pass] = "0"; Config.dtPass.Rows[r][gpm] = "0"; }
            Config.dtPass.Rows[9][pass] = stages.ToString();
            Config.dtPass.Rows[9][gpm] = stages.ToString();
        }

        /// <summary>
        /// Rows 0 to 2 take the model, the vessel count and the elements per vessel. Rows 3 and 4
        /// are set to "0" for every stage.
        /// </summary>
        static void SetArray(DataTable dt, Stage[] stages)
        {
            for (int k = 0; k < stages.Length; k++)
            {
                dt.Rows[0][k + 1] = stages[k].Model;
                dt.Rows[1][k + 1] = stages[k].Vessels.ToString();
                dt.Rows[2][k + 1] = stages[k].Elements.ToString();
                dt.Rows[3][k + 1] = "0";
                dt.Rows[4][k + 1] = "0";
            }
        }

        /// <summary>
        /// Each helper parses one result cell as a double. M reads dtpMain, Res reads dtpMainRes
        /// and El reads dtpElement.
        /// </summary>
        static double M(int row, int col) { return Util.String2Double(Util.GetDtValue(Config.dtpMain, row, col)); }
        static double Res(int row, int col) { return Util.String2Double(Util.GetDtValue(Config.dtpMainRes, row, col)); }
        static double El(int row, int col) { return Util.String2Double(Util.GetDtValue(Config.dtpElement, row, col)); }

        static void Near(double expected, double actual)
        {
            // The tolerance is relative above 1 and absolute below it. Expected 440 allows
            // 0.00044; expected 0.5 allows 1e-6.
            Assert.True(Math.Abs(expected - actual) <= 1e-6 * Math.Max(1, Math.Abs(expected)), "expected " + expected + ", got " + actual);
        }

        /// <summary>Flow and every ion's mass: feed column = sum of the out columns.</summary>
        static void AssertBalance(int feed, params int[] outs)
        {
            double qo = 0;
            foreach (int c in outs) qo += M(Q, c);
            // The flow must agree within a millionth of the feed flow.
            Assert.True(Math.Abs(M(Q, feed) - qo) < 1e-6 * M(Q, feed), "flow " + M(Q, feed) + " vs " + qo);
            for (int i = 0; i < 21; i++)
            {
                double mo = 0;
                // Ion mass is flow × concentration. Rows 0 to 20 are the 21 ions, so the ions'
                // mass must also be conserved across the outlet streams.
                foreach (int c in outs) mo += M(Q, c) * M(i, c);
                double mi = M(Q, feed) * M(i, feed);
                Assert.True(Math.Abs(mi - mo) <= 1e-6 * Math.Max(1, mi), "ion " + i + ": " + mi + " vs " + mo);
            }
        }

        [Fact]
        public void SeawaterOnePassResultBalancesAndMeetsTheDesign()
        {
            // 440 gpm at 45 % recovery needs 440 / 0.45 ≈ 977.8 gpm of feed to 28 vessels of 7
            // elements.
            string[] msg = Run(Seawater, 8.0, 25, 440, 45, new[] { St("EV-SW8040-400", 28, 7) });

            Assert.True(msg.Length == 0, string.Join(" / ", msg));
            Near(440, M(Q, P1));
            // dtpMainRes holds recovery as a fraction: the 45 entered reads back as 0.45.
            Assert.Equal(0.45, Res(0, 7), 6);
            AssertBalance(F1, P1, C1);
            Assert.InRange(M(TDS, P1), 1, 0.01 * M(TDS, F1));
            Assert.InRange(Res(5, 7), 700, 1000);                      // feed pressure above the concentrate's osmotic pressure
            Assert.True(Res(5, 7) > M(OSM, C1), "feed pressure " + Res(5, 7) + " osmotic " + M(OSM, C1));
            Assert.Equal(M(P, C1), Res(21, 7));                         // the report's concentrate pressure
            // dtpElement has three columns per element, starting at column 1, so the 7 elements
            // sit in columns 1, 4, … 19. Each element's pressure must exceed the next one's.
            for (int e = 1; e < 7; e++)
                Assert.True(El(P, (e - 1) * 3 + 1) > El(P, e * 3 + 1), "pressure rises at element " + (e + 1));
            Assert.Equal(M(Q, P1), M(Q, PRODUCT), 6);
        }

        [Fact]
        public void EnergyCostIsTheSpecificEnergyTimesThePrice()
        {
            Run(Seawater, 8.0, 25, 440, 45, new[] { St("EV-SW8040-400", 28, 7) });
            // high-pressure pump: on, 0.1 $/kWh, pump and motor efficiency 80 and 95 % (the engine's defaults), 24 h/day
            object[] pump = { "True", "", "0.1", "80", "95", "24" };
            // Row 0 is the pump, switched on. Row 0 of every other row is set to "False", so the
            // energy read back is the pump's alone.
            for (int j = 0; j < pump.Length; j++) Config.dtP1Oper0.Rows[0][j] = pump[j];
            for (int r = 1; r < Config.dtP1Oper0.Rows.Count; r++) Config.dtP1Oper0.Rows[r][0] = "False";
            // as the result window's cost tab does
            GCost.MBaseSheetSet(1, 1, 0);
            GCost.MResultCost("SI", false);

            double kwh = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN0"));
            double cost = Util.String2Double(Util.GetDtValue(Config.dtResTemp_11, 0, 3));
            Assert.InRange(kwh, 2, 6);
            // Cost must equal kWh × 0.1 to within 0.1 %. For example, 3 kWh gives 0.3.
            Assert.InRange(cost / (kwh * 0.1), 0.999, 1.001);
        }

        [Fact]
        public void BrackishTwoPassFeedsPassOnePermeateIntoPassTwo()
        {
            // Pass 1: 225 gpm at 75 % over stages of 6 and 3 vessels. Pass 2: 85 % recovery over 4
            // and 2 vessels.
            string[] msg = Run(Brackish, 7.5, 20, 225, 75, new[] { St("EV-BW8040-400", 6, 6), St("EV-BW8040-400", 3, 6) },
                               85, new[] { St("EV-LE8040-400", 4, 6), St("EV-LE8040-400", 2, 6) });

            Assert.True(msg.Length == 0, string.Join(" / ", msg));
            Assert.Equal(2, Res(1, 1));
            AssertBalance(F1, P1, C1);
            AssertBalance(F2, P2, C2);
            // System balance: raw water leaves as product or as either pass's concentrate.
            AssertBalance(RAW, PRODUCT, C1, C2);
            Assert.Equal(M(Q, P1), M(Q, F2), 6);
            Assert.Equal(M(TDS, P1), M(TDS, F2), 6);
            Near(0.85 * M(Q, F2), M(Q, P2));
            Assert.Equal(M(Q, P2), M(Q, PRODUCT), 6);
            Assert.InRange(M(TDS, PRODUCT), 0.01, M(TDS, P1));
            // The system recovery in dtpMainRes is rounded to 4 decimals, so the ratio is rounded
            // the same way before comparing.
            Assert.Equal(Math.Round(M(Q, PRODUCT) / M(Q, RAW), 4), Res(0, 1));
            // the temperatures a saved Feed, Permeate or Concentrate profile reads (frmResult: columns 5, 6, 7)
            Assert.Equal(new double[] { 20, 20, 20 }, new[] { M(T, FEED), M(T, PRODUCT), M(T, RECYCLE) });
        }

        [Fact]
        public void ElementAtItsTestConditionsGivesItsNominalFlowAndRejection()
        {
            // EV-SW8040-400: 32000 mg/l NaCl, 800 psi, 8 % recovery, 25 °C, pH 8 -> 5.208 gpm, 99.75 %
            double[] nacl = new double[21];
            // Splits 32000 mg/l NaCl by atomic mass. Na is 32000 × 22.99 / 58.44 ≈ 12588.6 and Cl
            // takes the remaining ≈ 19411.4.
            nacl[0] = 32000 * 22.99 / 58.44;
            nacl[8] = 32000 - nacl[0];
            string[] msg = Run(nacl, 8.0, 25, 5.208, 8, new[] { St("EV-SW8040-400", 1, 1) });

            Assert.True(msg.Length == 0, string.Join(" / ", msg));
            // One element at 8 % recovery: 5.208 / 0.08 = 65.1 gpm of feed.
            Assert.Equal(5.208 / 0.08, M(Q, F1), 3);
            Assert.InRange(Res(5, 7), 790, 810);
            Assert.InRange(1 - M(TDS, P1) / M(TDS, F1), 0.9970, 0.9980);
        }

        [Fact]
        public void ReturnedStreamsCloseTheSystemBalance()
        {
            // pass-1 concentrate recycle and pass-2 concentrate returned to the pass-1 feed
            Run(Brackish, 7.5, 20, 225, 75, new[] { St("EV-BW8040-400", 6, 6), St("EV-BW8040-400", 3, 6) },
                85, new[] { St("EV-LE8040-400", 4, 6), St("EV-LE8040-400", 2, 6) }, () =>
                {
                    Config.bchk1PassConcentrate = Config.bchk2PassConcentrate = true;
                    // Row 8 holds the pass-1 concentrate recycle: 30 gpm, or 6.813 m3/hr in the
                    // pass-1 column.
                    Config.dtPass.Rows[8][1] = (30 * 0.2271).ToString("R");
                    Config.dtPass.Rows[8]["P1_GPM"] = "30";
                });

            Assert.Equal(30, M(Q, RECYCLE), 6);
            Assert.True(M(Q, RET2) > 0);
            // The pass-1 feed is raw water plus both streams that are returned to it.
            Assert.Equal(M(Q, RAW) + M(Q, RECYCLE) + M(Q, RET2), M(Q, F1), 6);
            // Pass-2 concentrate goes back into the system, so only the pass-1 concentrate leaves
            // beside the product.
            AssertBalance(RAW, PRODUCT, C1);
            Assert.True(M(TDS, F1) > M(TDS, RAW));
        }

        [Fact]
        public void BlendingAddsRawFeedToTheProductOnlyWhenChecked()
        {
            Action blend = () =>
            {
                // Row 7 of dtPass holds the blend flow: 20 gpm, written in both units.
                Config.dtPass.Rows[7][1] = (20 * 0.2271).ToString("R");
                Config.dtPass.Rows[7]["P1_GPM"] = "20";
            };
            Stage[] array = { St("EV-BW8040-400", 6, 6), St("EV-BW8040-400", 3, 6) };

            Run(Brackish, 7.5, 20, 225, 75, array, extra: () => { blend(); Config.bchkPermeateBlending = true; });
            Assert.Equal(20, M(Q, BLEND1), 6);
            AssertBalance(RAW, PRODUCT, C1);
            // the Permeate entry is the product, blend included, as on the design tab
            Near(225, M(Q, PRODUCT));
            // The membranes then produce 225 − 20 = 205 gpm, and at 75 % that needs 205 / 0.75 ≈
            // 273.3 gpm of feed.
            Near((225 - 20) / 0.75, M(Q, F1));
            Assert.InRange(M(TDS, PRODUCT), M(TDS, NET1), M(TDS, RAW));

            // The same blend entry with the flag off must have no effect.
            Run(Brackish, 7.5, 20, 225, 75, array, extra: blend);
            Assert.Equal(0, M(Q, BLEND1));
            Assert.Equal(M(Q, P1), M(Q, PRODUCT), 6);
        }

        [Fact]
        public void PassTwoFeedIsDosedToItsTargetpH()
        {
            Run(Brackish, 7.5, 20, 225, 75, new[] { St("EV-BW8040-400", 6, 6), St("EV-BW8040-400", 3, 6) },
                85, new[] { St("EV-LE8040-400", 4, 6), St("EV-LE8040-400", 2, 6) }, () =>
                {
                    Config.bchk2ndPasspH = true;
                    Config.s2ndChemicalCode = "NaOH";
                    Config.d2ndAdjustedpH = 8;
                    // The dose rate starts at 0, so the assertion below shows the engine computed
                    // one.
                    Config.d2ndChemDoRate = 0;
                });

            Assert.True(Config.d2ndChemDoRate > 0);
            Assert.True(M(PH, P1) < 7);
            Near(8, M(PH, F2));
            Assert.True(M(0, F2) > M(0, P1), "the sodium of the dose goes on with the pass-2 feed");
            AssertBalance(F2, P2, C2);
        }

        [Fact]
        public void ElementFluxAboveItsLimitRaisesTheFluxWarning()
        {
            Run(Seawater, 8.0, 25, 440, 45, new[] { St("EV-SW8040-400", 28, 7) });
            GDraw.MResEWMsgSet(1);
            Assert.Equal("0", Util.GetDtValue(Config.dtEWMsg, 5, 5));

            // The same permeate from 12 vessels instead of 28 raises each element's flux by 28 /
            // 12 ≈ 2.3 times. Row 5 of dtEWMsg then flags "1" and names the model in column 3.
            Run(Seawater, 8.0, 25, 440, 45, new[] { St("EV-SW8040-400", 12, 7) });
            GDraw.MResEWMsgSet(1);
            Assert.Equal("1", Util.GetDtValue(Config.dtEWMsg, 5, 5));
            Assert.Equal("EV-SW8040-400", Util.GetDtValue(Config.dtEWMsg, 5, 3));
        }
    }
}
