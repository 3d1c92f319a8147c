using System;
using System.Windows.Forms;

namespace Relaxer
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the settings window opens minimized with its tray icon
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Relaxer());
        }
    }
}
