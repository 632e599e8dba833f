/*
 * Starts the application with visual styles and GDI-based text rendering as the default, running
 * FormMain as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace BRASAVIK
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
