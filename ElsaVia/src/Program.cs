/*
 * Starts the application: enables visual styles, then runs the main form's message loop, silently
 * discarding any exception that escapes it.
 */
using System;
using System.Windows.Forms;

namespace ElsaVia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
            catch
            {
            }
        }
    }
}
