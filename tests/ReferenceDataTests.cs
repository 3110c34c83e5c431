/*
 * Checks how DataFileLoad.ExcelFileLoad turns the reference workbook beside the running program
 * into seven tables, using the sheet layouts held in a fresh data-file editor's private grid. The
 * constructor copies the shipped workbook over that location, so each test starts from it. Tests
 * needing edge cases then overwrite it with a small NPOI-built workbook. Together the tests cover
 * the shipped data, a save-and-reload round trip, where reading stops, decimal-comma handling and
 * a duplicate key.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.DATAFILE.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using FpSpread = BRARERIX.EVLAREL.COMMON.Controls.FpSpread;

namespace EVLAREL.Tests
{
    /// <summary>The reference workbook (DataFileEditer.xls) read into Config.dsData, and the data-file editor's save.</summary>
    public class ReferenceDataTests : ProgramTest
    {
        /// <summary>
        /// Held with backslashes; each File call swaps them for the running platform's separator.
        /// </summary>
        static readonly string Workbook = Application.StartupPath + @"\DataFileEditer.xls";

        // ExcelFileLoad reads the workbook beside the running program; the shipped one is beside the program's assemblies.
        public ReferenceDataTests()
        {
            // Overwriting on every test undoes the small workbooks and the save that other tests
            // leave behind.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Config).Assembly.Location), "DataFileEditer.xls"), Workbook.Replace('\\', Path.DirectorySeparatorChar), true);
            // Loads the settings into Config before each test; the comma test calls it again to
            // drop its changed separator.
            Config.GetConfig();
        }

        // The seven sheet layouts, as the data-file editor builds them.
        static FpSpread Layout(frmDataFile form) => (FpSpread)typeof(frmDataFile).GetField("fpList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Water-type rows from row 2 on (column 0 is the check column), an empty sheet for sheets 1-5, one version row at row 5.
        static void WriteSmallWorkbook(params string[][] waterTypes)
        {
            var wb = new HSSFWorkbook();
            ISheet water = wb.CreateSheet("Water Type");
            for (int r = 0; r < waterTypes.Length; r++)
                for (int c = 0; c < waterTypes[r].Length; c++) (water.GetRow(r + 2) ?? water.CreateRow(r + 2)).CreateCell(c + 1).SetCellValue(waterTypes[r][c]);
            // The empty sheets keep DataVersion as the seventh sheet, matching the seventh table,
            // dtDBVERSION.
            for (int s = 1; s <= 5; s++) wb.CreateSheet("Sheet" + s);
            // The load test below reads this cell back through Config.EVLAREL_DB_VERSION.
            wb.CreateSheet("DataVersion").CreateRow(5).CreateCell(1).SetCellValue("9.9.9");
            using (var fs = File.Create(Workbook.Replace('\\', Path.DirectorySeparatorChar))) wb.Write(fs);
        }

        [Fact]
        public void ShippedWorkbookFillsTheSevenReferenceTables()
        {
            DataSet ds = DataFileLoad.ExcelFileLoad(Layout(new frmDataFile()), false);

            // The table names and their order follow the seven sheets of the layout.
            Assert.Equal(new[] { "dtWaterType", "dtElementProperty", "dtPressureValue", "dtLanguage", "dtIonInfo", "dtElementPropertyNF", "dtDBVERSION" },
                ds.Tables.Cast<DataTable>().Select(t => t.TableName));
            DataTable ions = ds.Tables["dtIonInfo"];
            Assert.Equal(21, ions.Rows.Count);
            Assert.Equal("Na", ions.Rows[0]["ION"]);
            Assert.Equal("HCO3", ions.Rows[18]["ION"]);
            Assert.Equal("CO2", ions.Rows[20]["ION"]);
            // Cell values come back as strings, not numbers.
            Assert.Equal("22.99", ions.Rows[0]["DMW"]);
            Assert.Equal(8, ds.Tables["dtWaterType"].Rows.Count);
            // Rows.Find needs a primary key on dtWaterType, the water-type code. That key is also
            // why a repeated code fails the load.
            Assert.Equal("Sea Water, Open Intake (SDI<5)", ds.Tables["dtWaterType"].Rows.Find("SEW5")["column00"]);
            Assert.Equal("EV-BW8040-400", ds.Tables["dtElementProperty"].Rows[0]["NAME"]);
            Assert.Equal(15, ds.Tables["dtElementProperty"].Rows.Count);
            // Every model the code names as a default: the water types' 8-, 4- and 16-inch ones, and the ones it sets itself.
            Assert.Empty(ds.Tables["dtWaterType"].Rows.Cast<DataRow>().SelectMany(w => new[] { w["column05"], w["column08"], w["column09"] })
                .Concat(new[] { "RE8040-BE", "RE8040-BLN" }).Except(ds.Tables["dtElementProperty"].Rows.Cast<DataRow>().Select(e => e["NAME"])));
            Assert.Equal(3, ds.Tables["dtElementPropertyNF"].Rows.Count);
            Assert.Equal(11, ds.Tables["dtPressureValue"].Rows.Count);
            Assert.Equal(new object[] { "English", "Spanish" }, new[] { ds.Tables["dtLanguage"].Rows[0][0], ds.Tables["dtLanguage"].Rows[1][0] });
            Assert.Equal("06.00.01.01.00", Config.EVLAREL_DB_VERSION);
        }

        [Fact]
        public void EditorSaveAndReloadKeepsEveryRowAndColumn()
        {
            // One editor instance is reused so that its load fills the same fpList that is saved
            // and then read back.
            var form = new frmDataFile();
            DataSet before = DataFileLoad.ExcelFileLoad(Layout(form), false);

            // As the editor opens the workbook and saves it (frmDataFile_Load, btn_Save_Click).
            typeof(frmDataFile).GetMethod("frmDataFile_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            // The save overwrites the startup workbook, which the reload then reads in place of
            // the shipped copy.
            Layout(form).SaveExcel(Workbook, FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered);
            DataSet after = DataFileLoad.ExcelFileLoad(Layout(form), false);

            Assert.NotNull(after);
            // Tables are compared by index and rows through ItemArray, so any changed, dropped or
            // reordered cell fails.
            for (int t = 0; t < 7; t++)
            {
                Assert.Equal(before.Tables[t].Rows.Count, after.Tables[t].Rows.Count);
                for (int r = 0; r < before.Tables[t].Rows.Count; r++)
                    Assert.Equal(before.Tables[t].Rows[r].ItemArray, after.Tables[t].Rows[r].ItemArray);
            }
        }

        [Fact]
        public void LoadReadsRowsBelowTheHeadersUpToTheFirstRowWithoutName()
        {
            // The second row's empty name ends the read, so neither its X nor the row after the
            // gap is loaded.
            WriteSmallWorkbook(new[] { "Well", "WEW3", "1", "16.5" }, new[] { "", "X" }, new[] { "After the gap" });

            DataSet ds = DataFileLoad.ExcelFileLoad(Layout(new frmDataFile()), false);

            Assert.Single(ds.Tables["dtWaterType"].Rows);
            // Table columns are shifted by one from the sheet: the value written to sheet column 4
            // arrives as column03.
            Assert.Equal("16.5", ds.Tables["dtWaterType"].Rows[0]["column03"]);
            // The version is still read from the DataVersion sheet although the other sheets are
            // empty.
            Assert.Equal("9.9.9", Config.EVLAREL_DB_VERSION);
        }

        [Fact]
        public void CommaDecimalSettingDropsThousandsCommasAndTurnsDotsOfNumericColumnsToCommas()
        {
            // The text column01 and the numeric column03 both carry a comma and a dot.
            WriteSmallWorkbook(new[] { "Well", "W.E,W3", "1", "1,234.5" });
            // Set before the load, because the conversion depends on this setting while the tables
            // are filled.
            Config.DecimalSeperator = ",";

            DataSet ds = DataFileLoad.ExcelFileLoad(Layout(new frmDataFile()), false);
            Config.GetConfig();

            // In a numeric column the thousands comma is removed and the dot becomes the decimal
            // comma: 1,234.5 gives 1234,5.
            Assert.Equal("1234,5", ds.Tables["dtWaterType"].Rows[0]["column03"]);
            // In a text column only the comma is dropped; the dot stays.
            Assert.Equal("W.EW3", ds.Tables["dtWaterType"].Rows[0]["column01"]);
        }

        [Fact]
        public void RepeatedWaterTypeCodeFailsTheLoad()
        {
            // Both rows carry W1 in the key column.
            WriteSmallWorkbook(new[] { "Well", "W1" }, new[] { "Other well", "W1" });

            // A duplicate key makes the load return null rather than a partly filled DataSet.
            Assert.Null(DataFileLoad.ExcelFileLoad(Layout(new frmDataFile()), false));
        }
    }
}
