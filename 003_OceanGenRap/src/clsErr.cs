/*
 * Appends one line to OceanErrLog.ini in the executable's folder, holding the current local time,
 * a colon and the message, and creates the file on first use. clsFile calls it from its catch
 * blocks, and SaveErrLog itself catches nothing.
 */
using System;
using Scripting;
using System.Windows.Forms;

namespace OceanGenRap
{
    class clsErr
    {
        public void SaveErrLog(string strMessage)
        {           
            string strCurDir = Application.ExecutablePath;
            string strCurDirStart = Application.StartupPath;
            int pos = strCurDir.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

            strCurDir = strCurDir.Substring(0, pos) + "\\OceanErrLog.ini";
            Scripting.FileSystemObject fso = new Scripting.FileSystemObject() ;
            Scripting.TextStream ts = fso.OpenTextFile(strCurDir, Scripting.IOMode.ForAppending, true, Scripting.Tristate.TristateFalse);
            ts.WriteLine(System.DateTime.Now.ToString() + ":" + strMessage);
            ts.Close();
        }
    }
}
