using System;
using System.Windows.Forms;

namespace hurra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Progi indítása:
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormHurraFoablak());
        }
    }
}
