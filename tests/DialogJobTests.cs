/*
 * Opens the main window and works its dialogs through the form's private handlers and fields.
 * While runs an action and passes each window opened during it to a callback, which answers it.
 * The tests assert what While returns: nothing when every window was answered, or a single message
 * that is then checked. They cover the settings language, the reference data editor, the
 * monitoring log, the About box and the help manual.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The main window's dialogs: settings and language, the reference data editor, the monitoring
    /// window, the About box and the help documents.
    /// </summary>
    public class DialogJobTests : ProgramTest
    {
        [Fact]
        public void SpanishChosenInTheSettingsTranslatesTheMainWindow()
        {
            using (var form = OpenMain())
            {
                bool shown = false;
                // The handler answers only the settings window, picking Spanish and pressing OK.
                // `shown` proves that the window did open.
                Assert.Empty(While(() => Call(form, "configurationSettingToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    if (f.Name != "frmUserInfo") return false;
                    shown = true;
                    Field<ComboBox>(f, "cboLanguage").SelectedValue = "Spanish";
                    Call(f, "btn_OK_Click", null, EventArgs.Empty);
                    return true;
                }));

                Assert.True(shown);
                Assert.Equal("Agua de alimentación", Field<TabControl>(form, "tabMain").TabPages[1].Text);
                Assert.Equal(new[] { "Archivo", "Opciones", "Resultado", "Ayuda" },
                    Field<MenuStrip>(form, "menuStripMain").Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void DataFileEditorSavesAnEditedElementThatTheProgramThenUses()
        {
            using (var form = OpenMain())
            {
                // What Alt+F12 opens once past the sign-in.
                Call(form, "DataFileMenu", null, EventArgs.Empty);
                // The editor opens as a child of the panel's parent, not as a separate window, so
                // it is searched for there.
                Form editor = Field<Panel>(form, "panelMain").Parent.Controls.OfType<Form>().Single(f => f.Name == "frmDataFile");
                var list = Field<BRARERIX.EVLAREL.COMMON.Controls.FpSpread>(editor, "fpList");
                Assert.Equal("EV-BW8040-400", list.Sheets[1].Cells[0, 1].Text);
                list.Sheets[1].Cells[0, 3].Text = "401";   // Se(ft2) of the first element

                // Save asks first and reports success; both are answered.
                int answered = 0;
                // The handler answers Yes to every window and always returns true. The count of 2
                // then shows that the save and the confirmation were both shown.
                Assert.Empty(While(() => Call(editor, "btn_Save_Click", null, EventArgs.Empty), f => { f.DialogResult = DialogResult.Yes; return ++answered > 0; }));

                Assert.Equal(2, answered);
                Assert.Equal("401", Config.dsData.Tables["dtElementProperty"].Rows[0]["EP_SE"]);
                Call(editor, "btn_Exit_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AltF11ShowsTheCalculationLogInTheMonitoringWindow()
        {
            using (var form = OpenMain())
            {
                // Adds a log row, so the grid has at least one row and its last row reads
                // "result".
                Config.dtStopWatch.Rows.Add(new object[] { "MAIN", "result", "12", DateTime.Now.ToString(), "" });

                Call(form, "frmMain_KeyDown", form, new KeyEventArgs(Keys.Alt | Keys.F11));

                var monitor = Application.OpenForms.OfType<MAIN.Forms.frmMonitoring>().Single();
                Assert.Equal(Config.dtStopWatch.Rows.Count, Field<DataGridView>(monitor, "grdLog").Rows.Count);
                Assert.Equal("result", Field<DataGridView>(monitor, "grdLog").Rows.Cast<DataGridViewRow>().Last().Cells[1].Value);
            }
        }

        [Fact]
        public void AboutShowsTheProgramAndReferenceDataVersions()
        {
            using (var form = OpenMain())
            {
                Call(form, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);

                Form about = Field<Panel>(form, "panelMain").Parent.Controls.OfType<Form>().Single(f => f.Name == "frmAbout");
                Assert.Equal("Program Version : " + Config.EVLAREL_Version, Field<Label>(about, "lblVersion").Text);
                Assert.Equal("Database Version : 06.00.01.01.00", Field<Label>(about, "lblVersionData").Text);
                about.Close();
            }
        }

        [Fact]
        public void MissingTechnicalManualGetsTheProgramsMessage()
        {
            // Precondition: the manual folder must not exist, so the menu item has to show message
            // PMSG018 instead of opening a document.
            Assert.False(Directory.Exists(Application.StartupPath + Config.Di_MANUAL));
            using (var form = OpenMain())
            {
                Assert.StartsWith("message: " + Util.GetMessage("MESSAGE.PMSG018"), Assert.Single(While(() => Call(form, "Menu_technical_1_Click", null, EventArgs.Empty))));
            }
        }
    }
}
