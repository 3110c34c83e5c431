using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>
    /// What every test of the program's state starts from: the state a fresh start of the program
    /// has. The static fields of the program's own types (Config among them) hold their start values
    /// and the Config tables are rebuilt; the settings are the shipped App.config; the registry
    /// holds the report viewer's key, as its installer leaves it, and no value of the program's own;
    /// the reference workbook, plug-ins and report template stand beside the running program; and no
    /// window is open. A message box that opens outside <see cref="While"/> is closed and fails the
    /// test with its text; at its end every window the test opened is disposed.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        protected static readonly string Dir = Path.GetDirectoryName(typeof(Config).Assembly.Location);

        static readonly Assembly[] Own = { typeof(Config).Assembly, typeof(MAIN.frmMain).Assembly,
            typeof(BRARERIX.EVLAREL.RESULT.Forms.frmResult).Assembly, typeof(BRARERIX.EVLAREL.PRINT.Forms.frmResultPrint).Assembly };

        readonly Timer watch = new Timer { Interval = 50 };
        readonly List<string> unexpected = new List<string>();
        static int guarded;

        protected ProgramTest()
        {
            DisposeWindows();
            using (Stream shipped = typeof(ProgramTest).Assembly.GetManifestResourceStream("App.config"))
            using (var file = File.Create(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile))
                shipped.CopyTo(file);
            ConfigurationManager.RefreshSection("appSettings");
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SoftWare\\EVLAREL6.0", false);
            foreach (string file in new[] { "DataFileEditer.xls", "BRARERIX.EVLAREL.DATAFILE.dll", "BRARERIX.EVLAREL.RESULT.dll", Path.Combine("REPORT", "evlaRel_Cal_Template_v1.0.xlsx") })
            {
                // A loaded plug-in is mapped from its file: only a changed file is written again.
                string to = Path.Combine(Application.StartupPath, file), from = Path.Combine(Dir, file);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                if (!File.Exists(to) || !File.ReadAllBytes(to).SequenceEqual(File.ReadAllBytes(from))) File.Copy(from, to, true);
            }
            foreach (Type t in Own.SelectMany(a => a.GetTypes()).Where(t => !t.ContainsGenericParameters))
            {
                foreach (FieldInfo f in t.GetFields(Any & ~BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => !f.IsLiteral && !f.IsInitOnly))
                    f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
            }
            Config.SetDataTable();
            watch.Tick += (s, e) =>
            {
                if (guarded == 0)
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => Message(f) != null).ToList()) { unexpected.Add("message: " + Message(box)); box.Close(); }
            };
            watch.Start();
        }

        public void Dispose()
        {
            watch.Dispose();
            DisposeWindows();
            Assert.Empty(unexpected);
        }

        static void DisposeWindows()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
            Application.DoEvents();
            // The fonts and images a test left behind are finalized now, while no window draws, not on the
            // finalizer thread during the next test: libgdiplus has aborted the run in such a race (GdipDeleteFont).
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>The main window as the program opens it, shown and loaded.</summary>
        protected static MAIN.frmMain OpenMain()
        {
            var form = new MAIN.frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs action; each window that opens meanwhile is handed once to take. One that take
        /// leaves (returns false) is noted, a message box by its text, and closed. Returns the noted ones.
        /// </summary>
        protected static List<string> While(Action action, Func<Form, bool> take = null)
        {
            var noted = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
                {
                    if (take != null && take(f)) continue;
                    noted.Add(Message(f) != null ? "message: " + Message(f) : f.GetType().Name);
                    f.Close();
                }
            };
            guarded++;
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); guarded--; }
            return noted;
        }

        /// <summary>The text a message box shows.</summary>
        protected static string Message(Form box) { return (string)box.GetType().GetField("msgbox_text", Any)?.GetValue(box); }

        protected static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>Calls the named method whose parameters take args (null fits any reference).</summary>
        protected static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok)).Invoke(o, args);
        }

        /// <summary>Feed water: ion analysis on, 1000 mg/l Na and 1540 mg/l Cl typed into the ion grid.</summary>
        protected static void EnterSaltWater(Form form)
        {
            Field<CheckBox>(form, "chkIonAnalysis").Checked = true;
            Type(form, "fpCation", 0, 1, "1000");
            Type(form, "fpCation", 8, 1, "1540");
        }

        /// <summary>Types a value into a grid cell and raises the window's edit handler for it, as the grid does.</summary>
        protected static void Type(Form form, string grid, int row, int col, string text)
        {
            Field<FpSpread>(form, grid).Sheets[0].Cells[row, col].Text = text;
            Call(form, grid + "_EditChange", Field<FpSpread>(form, grid), new EditorNotifyEventArgs(null, null, row, col));
        }
    }
}
