/*
 * Starts the application by opening a log file, writing a startup message, then running the main
 * form, and logs any exception that escapes the message loop along with its stack trace.
 */
using System;
using System.Windows.Forms;

namespace SyvaVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Logger.Init(Logger.CreateFileName());

            Logger.Message(Messages.ErrorText.GetString(10052));

            try
            {
                Application.EnableVisualStyles();
                // This must run before any window is created, or WinForms throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new FormMain());
            }
            catch(Exception e)
            {
                Logger.Message("Global Exception Handler: " + e.Message);
                Logger.Message("Stack Trace: " + e.StackTrace);
            }
        } // Main()
    }
}
