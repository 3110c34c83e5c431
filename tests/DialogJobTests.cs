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
    public class DialogJobTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly string Dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);

        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>The main window as the program opens it, with the workbook and the plug-in parts beside the running program.</summary>
        static MAIN.frmMain OpenMain()
        {
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            foreach (string file in new[] { "DataFileEditer.xls", "BRARERIX.EVLAREL.DATAFILE.dll", "BRARERIX.EVLAREL.RESULT.dll" })
                File.Copy(Path.Combine(Dir, file), Path.Combine(Application.StartupPath, file), true);
            var form = new MAIN.frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs action; each window it opens besides the open ones is handed once to onOpen. Returns those windows.</summary>
        static List<Form> WhileOpen(Action action, Action<Form> onOpen)
        {
            var known = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !known.Contains(f) && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    onOpen(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>The texts a (message box) window holds.</summary>
        static string Texts(Form f)
        {
            return string.Join("|", f.GetType().GetFields(Any).Select(x => x.GetValue(f) as string).Where(s => s != null));
        }

        [Fact]
        public void SpanishChosenInTheSettingsTranslatesTheMainWindow()
        {
            using (var form = OpenMain())
            {
                try
                {
                    var opened = WhileOpen(() => Call(form, "configurationSettingToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                    {
                        Field<ComboBox>(f, "cboLanguage").SelectedValue = "Spanish";
                        Call(f, "btn_OK_Click", null, EventArgs.Empty);
                    });

                    Assert.Contains("frmUserInfo", opened.Select(f => f.Name));
                    Assert.Equal("Agua de alimentación", Field<TabControl>(form, "tabMain").TabPages[1].Text);
                    Assert.Equal(new[] { "Archivo", "Opciones", "Resultado", "Ayuda" },
                        Field<MenuStrip>(form, "menuStripMain").Items.Cast<ToolStripItem>().Select(i => i.Text));
                }
                finally
                {
                    Config.Language = "English";
                    Util.AddUpdateAppSettings("Language", "English");
                    Config.DefaultCultureInfo = Config.enUS;
                    Config.GetDomain();
                }
            }
        }

        [Fact]
        public void DataFileEditorSavesAnEditedElementThatTheProgramThenUses()
        {
            using (var form = OpenMain())
            {
                // What Alt+F12 opens once past the sign-in.
                Call(form, "DataFileMenu", null, EventArgs.Empty);
                Form editor = Field<Panel>(form, "panelMain").Parent.Controls.OfType<Form>().Single(f => f.Name == "frmDataFile");
                var list = Field<BRARERIX.EVLAREL.COMMON.Controls.FpSpread>(editor, "fpList");
                try
                {
                    Assert.Equal("EV-BW8040-400", list.Sheets[1].Cells[0, 1].Text);
                    list.Sheets[1].Cells[0, 3].Text = "401";   // Se(ft2) of the first element

                    // Save asks first and reports success; both are answered.
                    var opened = WhileOpen(() => Call(editor, "btn_Save_Click", null, EventArgs.Empty), f => f.DialogResult = DialogResult.Yes);

                    Assert.Equal(2, opened.Count);
                    Assert.Equal("401", Config.dsData.Tables["dtElementProperty"].Rows[0]["EP_SE"]);
                    Call(editor, "btn_Exit_Click", null, EventArgs.Empty);
                }
                finally
                {
                    File.Copy(Path.Combine(Dir, "DataFileEditer.xls"), Path.Combine(Application.StartupPath, "DataFileEditer.xls"), true);
                    Config.dsData = DataFileLoad.ExcelFileLoad(list, false);
                }
            }
        }

        [Fact]
        public void AltF11ShowsTheCalculationLogInTheMonitoringWindow()
        {
            using (var form = OpenMain())
            {
                Config.dtStopWatch.Rows.Add(new object[] { "MAIN", "result", "12", DateTime.Now.ToString(), "" });

                Call(form, "frmMain_KeyDown", form, new KeyEventArgs(Keys.Alt | Keys.F11));
                Application.DoEvents();

                using (var monitor = Application.OpenForms.OfType<MAIN.Forms.frmMonitoring>().Single())
                {
                    Assert.Equal(Config.dtStopWatch.Rows.Count, Field<DataGridView>(monitor, "grdLog").Rows.Count);
                    Assert.Equal("result", Field<DataGridView>(monitor, "grdLog").Rows.Cast<DataGridViewRow>().Last().Cells[1].Value);
                }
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
            Assert.False(Directory.Exists(Application.StartupPath + Config.Di_MANUAL));
            using (var form = OpenMain())
            {
                var opened = WhileOpen(() => Call(form, "Menu_technical_1_Click", null, EventArgs.Empty), f => f.Close());

                Assert.Contains(Util.GetMessage("MESSAGE.PMSG018"), Texts(opened.Single()));
            }
        }
    }
}
