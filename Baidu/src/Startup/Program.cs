/*
 * Starts the Windows Forms application with visual styles and runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace Startup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Baidu.Form1());
        }
    }
}
