/*
 * Starts the application: the boolean from a clsGenRap object's ShowFormGenRap chooses between
 * running the frmGenRap window and calling MekeRaport without opening any window.
 */
using System;
using System.Windows.Forms;

namespace OceanGenRap
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering settings must be applied before any form is created, so they come
            // before the branch.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            clsGenRap cGenRap = new clsGenRap();
            if (cGenRap.ShowFormGenRap())
            {
                Application.Run(new frmGenRap());
            }
            else
            {
                cGenRap.MekeRaport();
            }   
        }
    }
}
