/*
 * Checks program start-up and the case table. It checks settings, table shapes and localized
 * message lookup, including how malformed message ids are handled, and that the case table
 * survives an XML round trip. Language is a static setting, so each test sets or restores it.
 */
using System.Data;
using System.IO;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The start (settings, tables, messages) and the project file written from Config's case table.</summary>
    public class ConfigTests : ProgramTest
    {
        [Fact]
        public void StartReadsSettingsBuildsTablesAndLoadsMessagesOfTheLanguage()
        {
            Config.GetConfig();
            Config.SetDataTable();
            // A second SetDataTable call must still leave 469 rows and 2 columns.
            Config.SetDataTable();
            Config.GetDomain();

            Assert.Equal("English", Config.Language);
            Assert.Equal("M3/HR", Config.Flow);
            Assert.Equal(469, Config.dtCase.Rows.Count);
            Assert.Equal(2, Config.dtCase.Columns.Count);
            Assert.Equal("The file does not exist.", Util.GetMessage("MESSAGE.PMSG018"));

            Config.Language = "Spanish";
            Config.GetDomain();
            // The id is written in lower case here, so lookup must ignore case.
            Assert.Equal("El archivo no existe.", Util.GetMessage("message.pmsg018"));
            // Restored because Config is static and later tests expect English.
            Config.Language = "English";
        }

        [Theory]
        [InlineData("MESSAGE.NOSUCHKEY")]
        [InlineData("NOSUCHGROUP.PMSG018")]
        [InlineData("PMSG018")]
        public void UnknownOrMalformedMessageIdGivesEmptyText(string id)
        {
            Config.Language = "English";
            Config.GetDomain();

            Assert.Equal("", Util.GetMessage(id));
        }

        [Fact]
        public void NewProjectCaseTableSavesAndReadsBack()
        {
            Config.SetDataTable();
            Config.dtCase.Columns.Add("COLUMN_1", typeof(string));
            Config.dtCase.Rows[3]["COLUMN_1"] = "1500";
            string file = Path.Combine(Path.GetTempPath(), "evlarel-config-test.csm");

            // As frmMain's WriteXmlData and ReadXmlData do.
            Config.dtCase.WriteXml(file, XmlWriteMode.WriteSchema);
            DataTable dt = new DataTable();
            // The file is written with its schema, so a bare DataTable can rebuild its columns,
            // including the added COLUMN_1.
            dt.ReadXml(file);

            Assert.Equal(469, dt.Rows.Count);
            Assert.Equal("TDS_1", dt.Rows[3]["COLUMN0"]);
            Assert.Equal("1500", dt.Rows[3]["COLUMN_1"]);
        }
    }
}
