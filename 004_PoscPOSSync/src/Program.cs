using System;
using System.Windows.Forms;

namespace Pos.cPOSSync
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
            // This must run before any window exists, or SetCompatibleTextRenderingDefault throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSync());
        }
    }
}
