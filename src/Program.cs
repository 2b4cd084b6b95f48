/*
 * Starts the Windows Forms application on an STA thread with visual styles and GDI-based text
 * rendering, and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Icm2_0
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
            Application.Run(new Form1());
        }
    }
}
