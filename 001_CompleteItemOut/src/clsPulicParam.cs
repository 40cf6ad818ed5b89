/*
 * Holds database and SAP connection settings in static fields behind instance properties, so every
 * instance reads and writes the same values. GetParamFromFile loads the file's lines through
 * clsFile and splits each one at the colon. For each recognized key it passes the value through
 * clsCrypt.EcryptString before storing it in the shared fields. GetParamFromFileToShow parses the
 * same way but returns the values through ref parameters and leaves the shared fields untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CompleteItemOut
{
    /// <summary>
    /// Each property is a pass-through to a static field, so a value set through one instance is
    /// seen by all others.
    /// </summary>
    class clsPulicParam
    {
        private const string CLASE_NAME = "clsPulicParam"; // - Nazwa klasy
        /// <summary>
        /// Created in the constructor and used by both file readers to log the exception that ends
        /// a read.
        /// </summary>
        private clsError cErr; // obsulga bledow
        //
        private static string gstrServerName;
        private static string gstrDataBaseName;
        private static string gstrUserName;
        private static string gstrPassword;
        private static string gstrUserSAP;
        private static string gstrPassSAP;
        private static string gstrIntrVal;
        /// <summary>
        /// ClientSystem, FileParamName, UserSignSap and UserNameSap are never filled from the file
        /// by either method here; they keep whatever callers assign.
        /// </summary>
        public static string gstrClientSystem;
        public static string gstrFileParamName;
        //sap
        public static int gintUserSignSap;
        public static string gstrUserNameSap;

        public clsPulicParam()
        {
            cErr = new clsError();
        }
        //
        public string ServerName
        {
            get { return gstrServerName; }
            set { gstrServerName = value; }
        }
        //
        public string DataBaseName
        {
            get { return gstrDataBaseName; }
            set { gstrDataBaseName = value; }
        }
        //
        public string UserName
        {
            get { return gstrUserName; }
            set { gstrUserName = value; }
        }
        
        //
        public string Password
        {
            get { return gstrPassword; }
            set { gstrPassword = value; }
        }
        //
        public string UserSAP
        {
            get { return gstrUserSAP; }
            set { gstrUserSAP = value; }
        }
        //
        public string PassSAP
        {
            get { return gstrPassSAP; }
            set { gstrPassSAP = value; }
        }
        //
        public string IntrVal
        {
            get { return gstrIntrVal; }
            set { gstrIntrVal = value; }
        }
        //
        public string ClientSystem
        {
            get { return gstrClientSystem; }
            set { gstrClientSystem = value; }
        }
        //
        public string FileParamName
        {
            get { return gstrFileParamName; }
            set { gstrFileParamName = value; }
        }
        //
        public int UserSignSap
        {
            get { return gintUserSignSap; }
            set { gintUserSignSap = value; }
        }
        //
        public string UserNameSap
        {
            get { return gstrUserNameSap; }
            set { gstrUserNameSap = value; }
        }
        // pobiera paramtery aplikacji z pliku
        public void GetParamFromFile(string strFilePatch, string strFileName)
        {
            //
            clsFile cFile = new clsFile();
            clsCrypt cCrypt = new clsCrypt();
            string[] sParamLine;
            List<string> lstStringParam = new List<string>();
            //
            string strEncrypParam = "";
            //
            try
            {
                // Lines are compared to keys case-sensitively. Unknown keys are skipped, and when
                // a key appears more than once the last line wins.
                cFile.CreateFileLineArray(strFilePatch, strFileName, ref lstStringParam);
                //
                for (int intI = 0; intI < lstStringParam.Count; intI++)
                {
                    // Only the text between the first and second colon is used, so a value that
                    // contains a colon is cut short. A recognized key on a line with no colon
                    // makes sParamLine[1] throw. The catch then logs it and stops reading the
                    // remaining lines.
                    sParamLine = lstStringParam[intI].Split(new char[] { ':' });
                    // nazwa bazy danych
                    if (sParamLine[0] == "Server")
                    {
                        // The same strEncrypParam variable is passed by reference to every
                        // EcryptString call, so whatever one call leaves in it is what the next
                        // one receives.
                        ServerName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "UserDB")
                    {
                        UserName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "PassDB")
                    {
                        Password = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "DataBase")
                    {
                        DataBaseName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //////////////////// SAP
                    if (sParamLine[0] == "UserSAP")
                    {
                        UserSAP = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    if (sParamLine[0] == "PassSAP")
                    {
                        PassSAP = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    if (sParamLine[0] == "IntrVal")
                    {
                        // Writes the field directly instead of through the IntrVal property; the
                        // effect is the same because the property only wraps this field.
                        gstrIntrVal = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //////////////////// SAP
                }
            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ";" + CLASE_NAME);
            }
        }
        //
        public void GetParamFromFileToShow(string strFilePatch, string strFileName, ref string strServerName, 
            ref string strUserName, ref string strPassword, ref string strDataBaseName, ref string strUserSAP, ref string strPassSAP, ref string strIntrVal)
        {
            clsFile cFile = new clsFile();
            clsCrypt cCrypt = new clsCrypt();
            string[] sParamLine;
            List<string> lstStringParam = new List<string>();
            //
            string strEncrypParam = "";
            //
            try
            {
                // Values not found in the file leave the caller's ref variables unchanged, so
                // callers should initialize them before the call.
                cFile.CreateFileLineArray(strFilePatch, strFileName, ref lstStringParam);
                //
                for (int intI = 0; intI < lstStringParam.Count; intI++)
                {
                    sParamLine = lstStringParam[intI].Split(new char[] { ':' });
                    // nazwa bazy danych
                    if (sParamLine[0] == "Server")
                    {
                        strServerName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "UserDB")
                    {
                        strUserName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "PassDB")
                    {
                        strPassword = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //
                    if (sParamLine[0] == "DataBase")
                    {
                        strDataBaseName = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //////////////////// SAP
                    if (sParamLine[0] == "UserSAP")
                    {
                        strUserSAP = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    if (sParamLine[0] == "PassSAP")
                    {
                        strPassSAP = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    if (sParamLine[0] == "IntrVal")
                    {
                        // A failure partway through keeps the values already assigned to earlier
                        // ref parameters, and the later ones stay at the caller's values.
                        strIntrVal = cCrypt.EcryptString(sParamLine[1], ref strEncrypParam);
                    }
                    //////////////////// SAP
                }
            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ";" + CLASE_NAME);
            }
        }
        //

    }
}
