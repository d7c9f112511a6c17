/*
 * Starts the Windows Forms application on a single-threaded apartment thread with visual styles,
 * then runs FormMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
