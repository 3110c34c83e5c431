using System;
using System.Windows.Forms;

namespace MAIN
{
    static class Program
    {
        /// <summary>
        /// The program's start: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
