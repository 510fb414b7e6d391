using System;
using System.Windows.Forms;

namespace ApexCamera
{
    /// <summary>
    /// The form is created but never passed to Run. The tray icon keeps the process alive until
    /// Exit ends the loop.
    /// </summary>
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

            // Following is the Main form
            new CustomKeys();

            // Run with the message loop (without the window)
            Application.Run();

        }
    }
}
