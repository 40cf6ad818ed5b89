/*
 * Starts the Windows Forms application with visual styles on and frmMain as its main window, run
 * on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CompleteItemOut
{
    internal static class Program
    {
        /// <summary>
        /// Punkt wejścia głównego dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
