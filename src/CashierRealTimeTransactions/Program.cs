using System;
using System.Windows.Forms;
using Telmevan.QuareDex.Filter;

namespace Telmevan.QuareDex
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
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until this form closes, which ends the application.
            Application.Run(new SaveTransactionForm());
        }
    }
}
