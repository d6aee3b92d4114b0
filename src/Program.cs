/*
 * Starts the program: turns on visual styles and GDI+ text rendering, then runs FormMain until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
