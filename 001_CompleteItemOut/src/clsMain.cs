/*
 * Gathers application-wide checks and settings reads. The licence test compares a registry key
 * with one built from the hardware key and counts the days left until two configured end dates.
 * The product check inspects the database catalog and the source text of stored procedures. The
 * remaining methods read user, sound, barcode and server-time settings. Database reads use the
 * clsConnect connection without opening or closing it, log any SqlException and return false, -1
 * or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using System.Data.SqlClient;

namespace CompleteItemOut
{
    class clsMain
    {
        private const string CLASS_NAME = "clsMain";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;
        /// <summary>
        /// Used by SetLicencyClient to read and write the registry value. TestLicenceOnApplication
        /// hides both this field and cCrypt behind locals of its own.
        /// </summary>
        private clsAppIni cAppIni;
        private clsCrypt cCrypt;

        public clsMain()
        {
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();
            cCrypt = new clsCrypt();
        }
                
        //TestLicenceOnApplication
        public bool TestLicenceOnApplication(bool blnDebug, bool blnDemoProduct,
                                            ref string strMessage)
        {
            bool blnRes = true;
            string strInfo = "";
            string strKeyReg = "";
            string strAppKey = "";            
            clsCrypt cCrypt = new clsCrypt();
            clsAppIni cAppIni = new clsAppIni();
            string strHardKey = cAppIni.GetHardwareKey();
            // The expected key is the product name, a plus sign and the hardware key. It is
            // compared later with the tail of the stored key.
            string strMyKeyReg = Application.ProductName + "+" + strHardKey;

            string strAppKeyCode = "";
            string strEncryptKey = "";

            //Odczyt danych z rejestru
            strAppKey = cAppIni.GetRejestrValue("AppKey");

            // The stored value is transformed before it is split, but the length check below looks
            // at the raw registry value. A key of 18 characters or fewer leaves strKeyReg empty,
            // so the comparison fails.
            strEncryptKey = cCrypt.EcryptString(strAppKey, ref strInfo);
            if (strAppKey != "" && strAppKey.Length > 18)
            {
                // The first 18 characters go to strAppKeyCode. The remainder, trimmed, is the part
                // compared with strMyKeyReg.
                strAppKeyCode = cSQL.Left(strEncryptKey, 18);
                strKeyReg = strEncryptKey.Substring(18).Trim();
            }

            //Ilosc dni do uzycia                                                 
            DateTime dtmTimeNow = DateTime.Now;
            // Both end dates are parsed from global strings with the current culture. An
            // unparsable value throws FormatException, which this method does not catch.
            DateTime dtmTimeEnd = Convert.ToDateTime(clsPublicVariables.gstrAppDateEndToUse);
            DateTime dtmTimeEndClient = Convert.ToDateTime(clsPublicVariables.gstrAppDateEndToUseClient);

            TimeSpan tsTSpanOne = dtmTimeEnd.Subtract(dtmTimeNow);
            TimeSpan tsTSpanOneClient = dtmTimeEndClient.Subtract(dtmTimeNow);

            // TimeSpan.Days truncates toward zero: an end date 2.5 days ahead gives 2, and one
            // half a day past gives 0. A count therefore turns negative only after a full day has
            // passed.
            int intDay = tsTSpanOne.Days;
            int intDayClient = tsTSpanOneClient.Days;

            // Example: with a demo length of 30 and a client end date 40 days away, the registry
            // end is rewritten to now plus 31 days. intDayClient has already been computed, so the
            // write affects only later runs.
            if (intDayClient > clsPublicVariables.gintDayDemoWersion)
                SetLicencyClient(clsPublicVariables.gintDayDemoWersion + 1, true);

            // Both sides get the same replacements, so keys that differ only where one has 65 and
            // the other 56 still compare equal; for example, A65B and A56B both become AXXB.
            strMyKeyReg = strMyKeyReg.Replace("65", "XX").Replace("56", "XX");
            strKeyReg = strKeyReg.Replace("65", "XX").Replace("56", "XX");

            // A matching key skips every day check and returns true with strMessage unchanged.
            if (strMyKeyReg != strKeyReg)
            {
                // With blnDebug set, both production and demo builds are judged only on the day
                // counts, and the message always quotes intDayClient.
                if (blnDebug)
                {
                    //Produkcja
                    if (blnDemoProduct == false)
                    {
                        if (intDay < 0)
                            strMessage = "Wersja produkcyjna : Ilość dni używania aplikacji : " + intDayClient.ToString();
                        else
                            strMessage = "Wersja produkcyjna : Ilość dni używania aplikacji : " + intDayClient.ToString();

                        // The result is true unless either count is negative. A negative intDay
                        // also replaces the message, so the fixed text set below wins over the
                        // day-count text.
                        blnRes = true;

                        if (intDayClient < 0)
                            blnRes = false;
                        //Demo
                        if (intDay < 0)
                        {
                            strMessage = "Wygasła licencja wersji demonstracyjnej";
                            blnRes = false;
                        }
                    }

                    //Demo
                    if (blnDemoProduct == true)
                    {
                        //ilosc dni do uzycia                                                 
                        if (intDayClient < 0)                        
                            strMessage = "Wersja trial : Ilość dni używania aplikacji : " + intDayClient.ToString();                        
                        else
                            strMessage = "Wersja trial : Ilość dni używania aplikacji : " + intDayClient.ToString();
                        
                        blnRes = true;

                        if (intDayClient < 0)
                            blnRes = false;
                        //Demo
                        if (intDay < 0)
                        {
                            strMessage = "Wygasła licencja wersji demonstracyjnej";
                            blnRes = false;
                        }
                    }
                }
                else
                {
                    //Produkcja
                    if (blnDemoProduct == false)
                    {
                        // Without blnDebug, an unregistered production build fails at once,
                        // however many days remain.
                        strMessage = "Brak rejestracji aplikacji ";                        
                        blnRes = false;
                    }
                    //Demo
                    if (blnDemoProduct == true)
                    {
                        //ilosc dni do uzycia                                                 
                        if (intDayClient < 0)
                        {
                            // Outside debug, the demo path writes each message to the error log as
                            // well as returning it.
                            strMessage = "Wersja demo : Ilość dni używania aplikacji : " + intDayClient.ToString();
                            cErr.SaveErrLog(strMessage);
                        }
                        else
                        {
                            strMessage = "Wersja demo : Ilość dni używania aplikacji : " + intDayClient.ToString();
                            cErr.SaveErrLog(strMessage);
                        }

                        blnRes = true;

                        // Example: intDayClient 5 and intDay -1 give false, with both the
                        // day-count message and the fixed message below logged, in that order.
                        if (intDayClient < 0)
                            blnRes = false;
                        //Demo
                        if (intDay < 0)
                        {
                            strMessage = "Wygasła licencja wersji demonstracyjnej";
                            cErr.SaveErrLog(strMessage);
                            blnRes = false;
                        }
                    }
                }
            }

            return (blnRes);
        }        
        //ConfirmProduct
        public bool ConfirmProduct()
        {
            // Stays false unless both the table list and the source of zenvitix_cpl_add_doc are
            // non-empty and the product count reaches its threshold. An empty list returns false
            // without any log entry.
            bool blnEx = false;

            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            List<string> lstTable = new List<string>();
            List<string> lstCode = new List<string>();
            List<string> lstHostCode = new List<string>();

            int intCountCodeProduct = 0;
            // The product check needs at least 8 hits across table names and source snippets,
            // while the host check needs exactly 5.
            int intCountCodeProductValue = 8;

            int intCountHostCode = 0;
            int intCountHostCodeValue = 5;

            try
            {
                //Objekt
                string strSQL = "select name from sysobjects(nolock) where xtype = 'U' AND name like 'dok__%' OR name like 'kh__%' OR name like 'adr__%' OR  name like 'tw__%' OR  name like 'adr__%'";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    lstTable.Add(Convert.ToString(sqlReader1["name"]));
                }
                sqlReader1.Close();

                // syscomments holds a procedure's source in one or more rows, and each snippet is
                // searched row by row. A snippet split across two rows is therefore not found.
                strSQL = "select text,colID,Encrypted from syscomments(nolock) where ID = (select ID from sysobjects(nolock) where name = 'zenvitix_cpl_add_doc')";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    lstCode.Add(Convert.ToString(sqlReader1["text"]));
                }
                sqlReader1.Close();

                //ScanCode
                strSQL = "select text,colID,Encrypted from syscomments(nolock) where ID = (select ID from sysobjects(nolock) where name = 'zenvitix_cpl_add_scan_code')";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    lstHostCode.Add(Convert.ToString(sqlReader1["text"]));
                }
                sqlReader1.Close();


                if (lstTable.Count > 0 && lstCode.Count > 0)
                {
                    //Table
                    for (int i = 0; i < lstTable.Count; i++)
                    {
                        // Up to five names can match here. For example, all five tables plus the
                        // three snippets below give exactly 8.
                        if (lstTable[i] == "dok__Dokument" || lstTable[i] == "adr__Ewid" || lstTable[i] == "kh__Kontrahent" || lstTable[i] == "dok_Pozycja" || lstTable[i] == "tw__Towar")
                            intCountCodeProduct = intCountCodeProduct + 1; // col
                    }
                    //Code
                    for (int i = 0; i < lstCode.Count; i++)
                    {
                        int inTest1 = lstCode[i].IndexOf("[dok__Dokument] T0 join [kh__Kontrahent] T1 on T0.dok_PlatnikId = T1.kh_Id", 0);
                        // IndexOf must be greater than 0, so a snippet that starts a row at
                        // position 0 does not count.
                        if (lstCode[i].IndexOf("[dok__Dokument] T0 join [kh__Kontrahent] T1 on T0.dok_PlatnikId = T1.kh_Id", 0) > 0)
                            intCountCodeProduct = intCountCodeProduct + 1; // col

                        if (lstCode[i].IndexOf("dok_Pozycja T0(nolock) join tw__Towar t1(nolock) on T0.ob_TowId = t1.tw_Id", 0) > 0)
                            intCountCodeProduct = intCountCodeProduct + 1; // col

                        if (lstCode[i].IndexOf("kk_Kod from tw_KodKreskowy", 0) > 0)
                            intCountCodeProduct = intCountCodeProduct + 1; // col                        
                    }
                    //Host code
                    for (int i = 0; i < lstHostCode.Count; i++)
                    {
                        if (lstHostCode[i].IndexOf("CREATE TABLE #HostName (HostName nvarchar(50) NOT NULL)", 0) > 0)
                            intCountHostCode = intCountHostCode + 1; // col

                        if (lstHostCode[i].IndexOf("Insert into #HostName select Distinct(HostName) from zenvitix_cpl_scan_code_Tmp(nolock) where dbo.zenvitix_cpl_fn_SimpleDateTime(CreateDate) = dbo.zenvitix_cpl_fn_SimpleDateTime(GETDATE())", 0) > 0)
                            intCountHostCode = intCountHostCode + 1; // col

                        if (lstHostCode[i].IndexOf("insert #HostName(HostName) values(@HostName)", 0) > 0)
                            intCountHostCode = intCountHostCode + 1; // col


                        // The expected text embeds gintHostNameToUseRemote, so the procedure
                        // source must declare that exact count. If it is 3, the row must contain
                        // Set @CountLic = 3 followed by Set @CountHost.
                        if (lstHostCode[i].IndexOf("DECLARE @CountHost int,@CountLic int Set @CountLic = " + clsPublicVariables.gintHostNameToUseRemote.ToString() + " Set @CountHost = (select count(Distinct(HostName)) from #HostName)", 0) > 0)
                            intCountHostCode = intCountHostCode + 1; // col

                        // The tab characters are part of the searched text and must appear in the
                        // source exactly as written.
                        if (lstHostCode[i].IndexOf("\tif @CountHost > @CountLic BEGIN Set @ErrDesc = N'Brak wymaganej liczby licencji użytkowników - kompletacja nie jest możliwa' GOTO ERROR\tEND", 0) > 0)
                            intCountHostCode = intCountHostCode + 1; // col
                    }

                    //Test1
                    if (intCountCodeProduct >= intCountCodeProductValue)
                        blnEx = true;
                    else
                        cErr.SaveErrLog("Count Product:" + intCountCodeProduct.ToString() + " - Count:" + lstTable.Count.ToString() + " - Count:" + lstCode.Count.ToString() + ":clsMain:Subiekt version");

                    // This check runs after the product test, so a host count other than 5 forces
                    // false even when the product count passed. A snippet found in two rows gives
                    // 6 and also fails.
                    if (intCountHostCode != intCountHostCodeValue)
                    {
                        blnEx = false;
                        cErr.SaveErrLog("Count Host:" + intCountHostCode.ToString() + " - Count:" + intCountHostCodeValue + ":clsMain:Subiekt version");
                    }
                 
                }
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:ConfirmProduct");
                            blnEx = false;
            }
            return (blnEx);
        }

        //ExistsNewCpl
        public bool ExistsNewCpl(int intUserSign, ref int intCountCplWait, ref int intSecondWait
                                , ref int intNewIsCompletate, ref int intStatusNotUseCpl,
                                ref string strErrDesc)
        {
            int intErr = 0;
            bool blnExec = false;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                // UserSign is formatted into the exec text as an integer.
                string strSQL = "exec zenvitix_cpl_exists_new " + intUserSign.ToString();
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    intErr = Convert.ToInt32(sqlReader1["Err"]);
                    strErrDesc = Convert.ToString(sqlReader1["ErrDesc"]);

                    // The four counters are filled only from rows with Err 0. strErrDesc is taken
                    // from every row, so the last row's description is what remains. True means at
                    // least one row had Err 0.
                    if (intErr == 0)
                    {
                        blnExec = true;
                        intCountCplWait = Convert.ToInt32(sqlReader1["CountCplWait"]);
                        intSecondWait = Convert.ToInt32(sqlReader1["SecondWait"]);
                        intNewIsCompletate = Convert.ToInt32(sqlReader1["NewIsCompletate"]);
                        intStatusNotUseCpl = Convert.ToInt32(sqlReader1["StatusNotUseCpl"]);
                    }
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:ExistsNewCpl");
                blnExec = false;
            }

            return (blnExec);
        }

        //GetParamSound
        public bool GetParamSound(
                                ref string strSoundNewCplNotUserActive, ref string strSoundNewCpl,
                                ref string strSoundScanCodeNotFind,
                                ref string strSoundLineCplWarning,
                                ref string strSoundCplDocOk,
                                ref string strSoundWarning,ref string strSoundWarningExtra
                                )
        {
            int intSoundId = 0;
            // An empty sound table returns false and leaves every argument unchanged.
            bool blnExec = false;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                string strSQL = "select SoundId,SoundFile from zenvitix_cpl_param_sound(nolock)";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    blnExec = true;

                    intSoundId = Convert.ToInt32(sqlReader1["SoundId"]);
                    // SoundId selects which ref argument receives the file name. Ids outside 1 to
                    // 7 are skipped but still make the result true, and a repeated id keeps the
                    // last file read.
                    switch (intSoundId)
                    {
                        case 1:
                            strSoundNewCplNotUserActive = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 2:
                            strSoundNewCpl = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 3:
                            strSoundScanCodeNotFind = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 4:
                            strSoundLineCplWarning = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 5:
                            strSoundCplDocOk = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 6:
                            strSoundWarning = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                        case 7:
                            strSoundWarningExtra = Convert.ToString(sqlReader1["SoundFile"]);
                            break;
                    }
                    blnExec = true;
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetParamSound");
                blnExec = false;
            }

            return (blnExec);
        }
        //GetParamUser
        public string GetParamUser(int intUserSign, string strParamName, string strDefValue)
        {              
            // Returned unchanged when no row has this UserSign. After a SqlException, such as an
            // unknown column, the result is an empty string rather than the default.
            string strReturnValue = strDefValue;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                // The name is wrapped in brackets with any ] doubled, so it is read as a single
                // column identifier; for example, a]b becomes [a]]b].
                string strSQL = "select [" + (strParamName ?? "").Replace("]", "]]") + "]  from jop_cpl_param_user(nolock) where UserSign = " + intUserSign.ToString();
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    // The column is read back by its original name, and with several rows the last
                    // one wins.
                    strReturnValue = Convert.ToString(sqlReader1[strParamName]);
                }
                sqlReader1.Close();
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetParamUser");
                strReturnValue = "";
            }
            
            return(strReturnValue);
        }
        //GetServiceListBarCode
        public bool GetServiceListBarCode(ref List<string[]> lstServiceBarCode)
        {
            bool blnRes = false;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;

                // Service barcodes drop the first two characters of ServCode; for example, AB1234
                // gives 1234.
                string strSQL = "select Substring(ServCode,3,len(ServCode) - 2) as BarCode,ServName,'Service' as Status from zenvitix_cpl_service (nolock) ";
                strSQL += " UNION ALL ";
                // Login barcodes are 1, then the UserSign padded to two digits, then the user's
                // password, then 10. UserSign 7 with password 1234 gives 107123410.
                strSQL += " select ('1' + Right('0' + Convert(nvarchar(2),UserSign),2) + UserPass + '10') as BarCode,UserName as ServName,'Login' as Status  from jop_cpl_user(nolock)";

                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    string[] strRow = new string[3];

                    strRow[0] = Convert.ToString(sqlReader1["BarCode"]);
                    strRow[1] = Convert.ToString(sqlReader1["ServName"]);
                    strRow[2] = Convert.ToString(sqlReader1["Status"]);

                    // Rows are appended to the caller's list without clearing it first. True means
                    // at least one row was added.
                    lstServiceBarCode.Add(strRow);
                    blnRes = true;
                }
                sqlReader1.Close();
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetServiceListBarCode");
                blnRes = false;
            }

            return (blnRes);

        }
        //GetRightsChangeCode
        public bool GetRightsChangeCode(ref List<int> lstRightsChangeCode)
        {
            bool blnRes = false;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                // Appends each UserSign flagged Y to the caller's list without clearing it. False
                // means none were found or the query failed.
                string strSQL = "select UserSign from jop_cpl_user(nolock) where RightsChangeCode = 'Y'";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {                  
                    lstRightsChangeCode.Add(Convert.ToInt32(sqlReader1["UserSign"]));
                    blnRes = true;
                }
                sqlReader1.Close();
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetRightsChangeCode");               
                blnRes = false;
            }

            return (blnRes);
        }
        //GetMinBarCodeLenght
        public int GetMinBarCodeLenght()
        {
            // -1 marks both a missing row and a failed query, so callers cannot tell the two
            // apart. With several rows the last value wins.
            int intRes = -1;
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                string strSQL = "exec zenvitix_cpl_get_min_barcode_len";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    intRes = Convert.ToInt32(sqlReader1["MinBarCodeLenght"]);
                }
                sqlReader1.Close();
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetMinBarCodeLenght");
                intRes = -1;
            }

            return (intRes);
        }
        //GetDateTimeServer
        public string GetDateTimeServer()
        {
            // Empty when no row is read or the query fails.
            string strDateTime = "";
            try
            {
                SqlCommand sqlComm;
                SqlDataReader sqlReader1;
                string strSQL = "select getdate() as DateTimeServer";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    // Convert.ToString formats the server's datetime with the client's current
                    // culture, so the layout of the string depends on local settings.
                    strDateTime = Convert.ToString(sqlReader1["DateTimeServer"]);
                }
                sqlReader1.Close();
            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsMain:GetDateTimeServer");
                strDateTime = "";
            }

            return (strDateTime);
        }

        /// <summary>
        /// Writes a licence end date, now plus intDayLic days, to the registry value named DNE
        /// followed by gstrAppWersion without dots; for example, version 1.2.3 gives DNE123. The
        /// date is turned into a string with the current culture and passed through
        /// cCrypt.DecryptString before it is saved.
        /// </summary>
        public void SetLicencyClient(int intDayLic,bool blnNewSign)
        {
            string strEncrypt;
            string strInfo; 

            // Without blnNewSign, a date is written only when the stored value is empty and the
            // cCrypt.EcryptString result for it is not a date according to cSQL.IsDate. An
            // existing value is kept.
            if (blnNewSign == false)
            {
                strEncrypt = cAppIni.GetRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""));
                if (strEncrypt == "")
                {
                    strInfo = "";
                    
                    if (cSQL.IsDate(cCrypt.EcryptString(strEncrypt, ref strInfo)) == false)
                        cAppIni.SaveRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""), cCrypt.DecryptString(System.Convert.ToDateTime(System.DateTime.Now.AddDays(intDayLic).ToString()).ToString()));
                }
            }

            // With blnNewSign, the value is overwritten unconditionally, which is what
            // TestLicenceOnApplication does when the client day count exceeds the demo length.
            if (blnNewSign == true)
                cAppIni.SaveRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""), cCrypt.DecryptString(System.Convert.ToDateTime(System.DateTime.Now.AddDays(intDayLic).ToString()).ToString()));
        }
     }//class
}//namespace
