using System;
using System.Windows.Forms;

namespace WelvoRix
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
            // Blocks until the main form closes, and the process then exits.
            Application.Run(new Form1());
        }
    }
}
