using System;
using System.Windows.Forms;

namespace eSMS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            eSMS F = new eSMS();
            // The constructor closes, and so disposes, the form when an expired trial is not
            // registered, and a disposed form cannot be run.
            if (!F.IsDisposed)
                Application.Run(F);
        }
    }
}
