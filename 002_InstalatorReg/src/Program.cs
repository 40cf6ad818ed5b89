/*
 * Runs frmInstalReg as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace InstalatorReg
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmInstalReg());
        }
    }
}
