/*
 * Writes error messages to log files beside the executable and shows message boxes.
 */
using System;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsError
    {
        /// <summary>
        /// Appends one line, "time:version:host:message", to ErrLog.ini in the executable's folder.
        /// The file is created on first use.
        /// </summary>
        public void SaveErrLog(string strMessage)
        {
            
            string strPathFile = Application.ExecutablePath;
            string strCategoryName = Application.StartupPath;
            int intIndex;

            intIndex = strPathFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            strPathFile = strPathFile.Substring(0, intIndex) + "\\" + "ErrLog.ini";
            Scripting.FileSystemObject cFileSystem = new Scripting.FileSystemObject();
            Scripting.TextStream cFileTxt = cFileSystem.OpenTextFile(strPathFile, Scripting.IOMode.ForAppending, true);
            // The version and host name come from clsPublicVariables, so they show whatever values
            // were set there at call time.
            cFileTxt.WriteLine(System.DateTime.Now.ToString() + ":" + clsPublicVariables.gstrAppWersion + ":" + clsPublicVariables.gstrHostName + ":" + strMessage);
            cFileTxt.Close();
        }

        /// <summary>
        /// Same format as SaveErrLog, but appends to ErrLogScan.ini.
        /// </summary>
        public void SaveErrLogScan(string strMessage)
        {
            string strPathFile = Application.ExecutablePath;
            string strCategoryName = Application.StartupPath;
            int intIndex;

            intIndex = strPathFile.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            strPathFile = strPathFile.Substring(0, intIndex) + "\\" + "ErrLogScan.ini";
            Scripting.FileSystemObject cFileSystem = new Scripting.FileSystemObject();
            Scripting.TextStream cFileTxt = cFileSystem.OpenTextFile(strPathFile, Scripting.IOMode.ForAppending, true);
            cFileTxt.WriteLine(System.DateTime.Now.ToString() + ":" + clsPublicVariables.gstrAppWersion + ":" + clsPublicVariables.gstrHostName + ":" + strMessage);
            cFileTxt.Close();
        }

        /// <summary>
        /// Shows an OK-only box with no owner window and right-aligned text. The class name
        /// argument is used as the caption.
        /// </summary>
        public void ShowMessageBox(string strMessage, string strClasName, MessageBoxIcon msgIcon)
        {
            MessageBox.Show(null, strMessage, strClasName, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
