/*
 * Starts the program: registers the Syncfusion license, sets Windows Forms rendering defaults,
 * then runs MainWindow until that form closes.
 */
using System;
using Syncfusion.Licensing;

namespace jalrotra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before MainWindow is created, since it loads PDFs through Syncfusion.
            SyncfusionLicenseProvider.RegisterLicense("ADD_SYNCFUSION_LICENSE_FOR_TRIALS_AND_MODIFICATIONS_HERE");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
