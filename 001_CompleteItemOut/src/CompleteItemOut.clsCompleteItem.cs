/*
 * Reads and changes completion documents in SQL Server, using the tables, scalar functions and
 * stored procedures whose names start with jop_cpl. Every method runs its command on the
 * connection exposed by oConect. It hands results back through ref parameters plus a bool, string
 * or number result. Text queries are built by joining strings, with text values passed through
 * cSQL.TString. Procedure calls instead use typed parameters and read the return value and output
 * parameters by their position in the collection. Each method catches only SqlException, writes
 * the message to cErr and replaces the result with a fixed fallback value that differs from method
 * to method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace CompleteItemOut
{
    class clsCompleteItem
    {
        /// <summary>
        /// Middle part of every error-log entry, which each catch builds as the SQL Server message,
        /// this name and the method name joined by colons. For example, a timeout in GetLineData is
        /// logged as 'Timeout expired:clsCompleteItem:GetLineData'.
        /// </summary>
        private const string CLASS_NAME = "clsCompleteItem";
        /// <summary>
        /// Supplies the connection that every query and procedure call in the class runs on, so all
        /// of them share whatever state that connection holds.
        /// </summary>
        clsConnect oConect;
        /// <summary>
        /// Receives the log text from each SqlException catch; exceptions of other types, such as
        /// the FormatException or InvalidCastException a Convert call can throw, are not caught
        /// here and reach the caller.
        /// </summary>
        clsError cErr;
        /// <summary>
        /// Its TString wraps each text value that is joined into an exec or select string; numeric
        /// values go into the same strings through ToString instead.
        /// </summary>
        clsPublicSQL cSQL;
        frmCompleteItem oForm;

        /// <summary>
        /// konstruktor klasy clsCompleteItem
        /// </summary>
        /// <param name="Form">obiekt okna</param>
        public clsCompleteItem(frmCompleteItem Form)
        {
            // The instance creates its own connect, error-log and SQL-text helper objects here
            // rather than receiving them from the caller.
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

        /// <summary>
        /// sprawdz czy istnieje niezamkniety dokument kompletacji
        /// </summary>
        /// <param name="intCplEntryCount">Ilosc niezamkniętych dokumentów</param>
        /// <returns>prawda - jesli dokuemnt istnieje, falsz - jesli dokument nie istnieje lub wystapil blad</returns>
        public bool CheckexistsCompleteDoc(ref int intCplEntryCount)
        {
            // Counts documents whose DocStatus is 'O'. Count(*) without GROUP BY gives exactly one
            // row even when nothing matches, so the loop body runs once. With 3 such documents the
            // caller gets intCplEntryCount 3 and true; with none it gets 0 and false. After a
            // SqlException the count keeps the value the caller passed in and the result is false.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                string strSql = "select Count(*) as Count from jop_cpl_complate_nag(nolock) where DocStatus = 'O'";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    bRetValue = true;
                    intCplEntryCount = Convert.ToInt32(rd["Count"]);
                    // A zero count is still written to the ref parameter; only the return flag is
                    // cleared.
                    if (intCplEntryCount == 0) bRetValue = false;
                }
                // Closing the reader releases the shared connection; while a reader is open, the
                // next command on the same connection fails unless multiple active result sets are
                // enabled on it.
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The method name is added by hand, so renaming a method leaves the old name in
                // its log entries.
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckexistsCompleteDoc");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// sprawdz czy istnieje niezamkniety dokument kompletacji do szybkiej kompletacji
        /// </summary>
        /// <param name="intCplEntryCount">Ilosc dokumentów niezamkniętych</param>
        /// <param name="intMinCplEntry">Wartość CplaEntry na skanerze najstarsego dokumentu</param>
        /// <returns>prawda - jesli dokuemnt istnieje, falsz - jesli dokument nie istnieje lub wystapil blad</returns>
        public bool CheckexistsCompleteDocSmal(ref int intCplEntryCount, ref int intMinCplEntry)
        {
            // Works like CheckexistsCompleteDoc, limited to documents that also have FaDetal 'Y',
            // and additionally returns the lowest CplEntry among them through intMinCplEntry.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                // MIN over no rows is NULL, which ISNULL turns into -1. No matching documents
                // therefore give count 0, min -1 and false. Matching documents with CplEntry 5, 9
                // and 12 give count 3, min 5 and true.
                string strSql = "select Count(*) as Count, ISNULL(Min(CplEntry),-1) as MinCplEntry from jop_cpl_complate_nag(nolock) where DocStatus = 'O' AND FaDetal = 'Y'";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    bRetValue = true;
                    intCplEntryCount = Convert.ToInt32(rd["Count"]);
                    intMinCplEntry = Convert.ToInt32(rd["MinCplEntry"]);
                    if (intCplEntryCount == 0) bRetValue = false;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckexistsCompleteDocSmal");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// sprawdz czy istnieje niezamkniety dokument kompletacji duzy
        /// </summary>
        /// <param name="intCplEntryCount">Ilosc dokumentów niezamkniętych</param>
        /// <param name="intMinCplEntry">Wartość CplaEntry na skanerze najstarsego dokumentu</param>
        /// <returns>prawda - jesli dokuemnt istnieje, falsz - jesli dokument nie istnieje lub wystapil blad</returns>
        public bool CheckexistsCompleteDocBig(ref int intCplEntryCount, ref int intMinCplEntry)
        {
            // Same shape as CheckexistsCompleteDocSmal, but counts open documents whose FaDetal is
            // 'N' or 'X'. An open document whose FaDetal is none of 'Y', 'N' or 'X', or is NULL,
            // is counted by neither method.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                // The single aggregate row again gives count 0 and MinCplEntry -1 when nothing
                // matches, so intMinCplEntry is -1 exactly when the result is false for lack of
                // documents.
                string strSql = "select Count(*) as Count , ISNULL(Min(CplEntry),-1) as MinCplEntry from jop_cpl_complate_nag(nolock) where DocStatus = 'O' AND FaDetal IN('N','X')";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    bRetValue = true;
                    intCplEntryCount = Convert.ToInt32(rd["Count"]);
                    intMinCplEntry = Convert.ToInt32(rd["MinCplEntry"]);
                    if (intCplEntryCount == 0) bRetValue = false;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckexistsCompleteDocBig");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// zwraca informacje o naglowku dokumentu kompletacji
        /// </summary>
        /// <param name="intCplEntry">Identyfikator zlecenia kompletacji</param>
        /// <returns></returns>
        public bool GetCompleteNag(int intCplEntry, ref int intNumDocDay, ref string strSimpleDocAdd, ref string strDocDateAdd,
             ref string strDocNum, ref string strDocDate, ref string strCardCode, ref string strCardName, 
             ref int intTypeDoc, ref string strFaDetal, ref string strAddress, ref string strCity, ref int intMagId,
             ref int intColorDocNumberRGB, ref string strExistsPack, ref int intExiststPackNum)
        {
            // Loads one document header by running jop_cpl_get_complet_nag with the document id,
            // the global user sign and the global host name, then copies each column into its ref
            // parameter. The result is true once at least one row is read. With several rows the
            // last row's values win; with none, every ref parameter keeps the caller's value and
            // the result is false.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                // Numbers enter the command text through ToString and the host name through
                // cSQL.TString, in the order the procedure takes them: document id, user sign,
                // host name.
                string strSql = "exec jop_cpl_get_complet_nag " + intCplEntry.ToString() + "," + clsPublicVariables.gintUserSign.ToString() +
                                "," + cSQL.TString(clsPublicVariables.gstrHostName);
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    intNumDocDay = Convert.ToInt32(rd["NumDocDay"]);
                    strSimpleDocAdd = rd["SimpleDocAdd"].ToString();
                    strDocDateAdd = rd["DocDateAdd"].ToString();
                    strDocDate = rd["DocDate"].ToString();
                    // DocNum is read as text here, whereas GetFirstComplete reads the same column
                    // into an int.
                    strDocNum = Convert.ToString(rd["DocNum"]);
                    strCardCode = rd["CardCode"].ToString();
                    strCardName = rd["CardName"].ToString();
                    intTypeDoc = Convert.ToInt32(rd["Transtype"]);
                    strFaDetal = rd["FaDetal"].ToString();
                    strCity = rd["City"].ToString();
                    strAddress = rd["Address"].ToString();
                    // These three columns are turned into text first and then parsed by
                    // Convert.ToInt32, so a column that is not a whole number, or is empty, throws
                    // FormatException, which the SqlException catch below does not handle.
                    intMagId = Convert.ToInt32(rd["MagId"].ToString());
                    intColorDocNumberRGB = Convert.ToInt32(rd["ColorDocNumber"].ToString());
                    strExistsPack = rd["ExistsPack"].ToString();
                    intExiststPackNum = Convert.ToInt32(rd["ExiststPackNum"].ToString());
                    bRetValue = true;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetCompleteNag");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Zwraca status dokumentu kompletacji: O - otwarta, Z - wykonana, A - anulowana
        /// </summary>
        /// <param name="intCplEntry">Identyfikator zlecenia kompletacji</param>
        /// <returns></returns>
        public string GetStatusCpl(int intCplEntry, ref int intCplEntryNew, ref int intCloseUserSign)
        {
            // Returns the DocStatus of one document from jop_cpl_get_status, along with the
            // CplEntryNew and CloseUserSign columns through ref. Only the first row is read. When
            // no row comes back, or a SqlException is logged, the result is 'O' and both ref
            // values stay as passed, so the return value alone does not separate these cases from
            // an open document.
            SqlCommand cmd;
            SqlDataReader rd;
            string strRetValue = "O";

            try
            {
                string strSql = "exec jop_cpl_get_status " + intCplEntry.ToString();
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    strRetValue = rd["DocStatus"].ToString();
                    // Both numbers are parsed from their text form, so each column must hold
                    // whole-number text.
                    intCplEntryNew = Convert.ToInt32(rd["CplEntryNew"].ToString());
                    intCloseUserSign = Convert.ToInt32(rd["CloseUserSign"].ToString());
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetStatusCpl");
                strRetValue = "O";
            }
            return strRetValue;
        }

        /// <summary>
        /// Zwraca ogólna sumę ilści wykonanych kompletacji w trybie tymczasowym
        /// </summary>
        /// <param name="intCplEntry">Identyfikator zlecenia kompletacji</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <returns></returns>
        public double GetQuantityCplTmp(int intCplEntry, int intUserSign)
        {
            // Returns the Quantity column from the first row of jop_cpl_get_quantity_tmp for the
            // given document and user. There are three outcomes: the value read; 0 when the
            // procedure returns no row; and -1 after a logged SqlException. A negative result
            // therefore marks a failure only as long as real quantities are never negative.
            SqlCommand cmd;
            SqlDataReader rd;
            double dblRetValue = 0;

            try
            {
                string strSql = "exec jop_cpl_get_quantity_tmp " + intCplEntry.ToString() + "," + intUserSign.ToString();
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    dblRetValue = Convert.ToDouble(rd["Quantity"]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetQuantityCplTmp");
                // The -1 differs from the no-row result of 0, which lets a caller tell a failed
                // call from an empty one.
                dblRetValue = -1;
            }
            return dblRetValue;
        }

        /// <summary>
        /// zwraca dane pierwszego dokumentu kompletacji
        /// </summary>
        /// <param name="intCplEntry">Identyfikator zlecenia kompletacji</param>
        /// <returns></returns>
        public bool GetFirstComplete(ref int intCplEntry, ref int intNumDocDay, ref string strSimpleDocAdd, ref string strDocDateAdd,
            ref int intDocNum, ref string strDocDate, ref string strCardCode, ref string strCardName, ref int intTypeDoc)
        {
            // Picks one open document: the first row after sorting by SimpleDocAdd and then
            // DocDateAdd, both ascending. The document with the smaller SimpleDocAdd wins, and
            // DocDateAdd only breaks ties between equal SimpleDocAdd values. When no document is
            // open, the result is false and every ref argument is left unchanged.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                // TOP 1 limits the result to a single row, so the loop runs at most once and the
                // ref values come from that one row.
                string strSql = "select top 1 CplEntry,NumDocDay,SimpleDocAdd,DocDateAdd,Docdate,DocNum,CardCode,CardName,TransType " +
                                "from jop_cpl_complate_nag(nolock) where DocStatus = 'O' order by SimpleDocAdd,DocDateAdd asc";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    intCplEntry = Convert.ToInt32(rd["CplEntry"]);
                    intNumDocDay = Convert.ToInt32(rd["NumDocDay"]);
                    strSimpleDocAdd = rd["SimpleDocAdd"].ToString();
                    strDocDateAdd = rd["DocDateAdd"].ToString();
                    strDocDate = rd["DocDate"].ToString();
                    // Read as an int here; a DocNum that is not numeric makes Convert.ToInt32
                    // throw FormatException, which is not caught.
                    intDocNum = Convert.ToInt32(rd["DocNum"]);
                    strCardCode = rd["CardCode"].ToString();
                    strCardName = rd["CardName"].ToString();
                    intTypeDoc = Convert.ToInt32(rd["Transtype"]);
                    bRetValue = true;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetFirstComplete");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// sprawdza istnienie kodu kreskowego w dokumencie
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumetnu</param>
        /// <param name="strBarCode">kod kresowy do sprawdzenia</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <param name="dblQuantity">ilosc zamowiona</param>
        /// <param name="dblQuantityTmp">ilnosc zeskanowana</param>
        /// <param name="strSimpleOrPack">opakowanie, składowa, F - SQL wygenerował błąd</param>
        /// <param name="dblPackQuantity">ilosc w opakodaniu</param>
        /// <param name="strItemName">nazwa towaru</param>
        /// <param name="strItemCode">kod towaru</param>
        /// <param name="intLineNum">numer pozycji</param>
        /// <param name="strErrDesc">opis bledu</param>
        /// <returns></returns>
        public bool CheckExistsBarCodeComp(int intCplEntry, string strBarCode, int intUserSign, ref double dblQuantity, ref double dblQuantityTmp, 
            ref string strSimpleOrPack, ref double dblPackQuantity, ref string strItemName, ref string strItemCode, 
            ref int intLineNum, ref string strErrDesc)
        {
            // Asks jop_cpl_exists_scan_code whether a scanned code belongs to the document for
            // this user and host. It copies the ordered and scanned quantities, the pack data, the
            // item, the line number and the error text from the returned row. The result is true
            // only when a row arrives with ErrNum 0 and SimpleOrPack other than 'X'. A rejected
            // row still fills the ref values, so strErrDesc carries the procedure's message for
            // the caller to show.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;
            int intErrNum = 0;

            try
            {
                // The document id, the code as text, the user sign and the global host name make
                // up the exec string, in that order.
                string strSql = "exec jop_cpl_exists_scan_code " + intCplEntry.ToString() + "," + cSQL.TString(strBarCode) + "," +
                                intUserSign.ToString() + "," + cSQL.TString(clsPublicVariables.gstrHostName);
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    bRetValue = true;
                    dblQuantity = Convert.ToDouble(rd["Quantity"]);
                    dblQuantityTmp = Convert.ToDouble(rd["QuantityTmp"]);
                    strSimpleOrPack = Convert.ToString(rd["SimpleOrPack"]);
                    dblPackQuantity = Convert.ToDouble(rd["PackQuantity"]);
                    strItemName = Convert.ToString(rd["ItemName"]);
                    strItemCode = Convert.ToString(rd["ItemCode"]);
                    intErrNum = Convert.ToInt32(rd["ErrNum"]);
                    strErrDesc = Convert.ToString(rd["ErrDesc"]);
                    intLineNum = Convert.ToInt32(rd["LineNum"]);
                    // Example: ErrNum 0 with SimpleOrPack 'S' keeps the result true, while ErrNum
                    // 3, or SimpleOrPack 'X' with ErrNum 0, makes it false. The flag is set back
                    // to true at the top of each row, so with several rows only the last one
                    // decides.
                    if ((intErrNum != 0)||(strSimpleOrPack == "X"))
                    {
                        bRetValue = false;
                    }
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckExistsBarCodeComp");
                // A SqlException leaves all ref arguments as the caller passed them, including
                // strErrDesc, so the caller sees no procedure message in that case.
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Skanowanie kodu kreskowego
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="strBarCode">Kod kreskowego towaru</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <returns></returns>
        public bool AddScanBarCodeComp(int intCplEntry, string strBarCode, double dblQuantity, string strSimpleOrPack,
            int intUserSign, string strOperation, int intParam, string strItemCode, int intPackNum, ref string strErrDesc)
        {
            // Records one scan through the stored procedure jop_cpl_add_scan_code, using typed
            // parameters rather than SQL text. The result starts as true and becomes false only
            // for a negative return value or a logged SqlException. Any return value of zero or
            // more, such as 0 or 1, counts as success. The procedure's message comes back in
            // strErrDesc.
            bool bRetValue = true;
            // Starting at -1 makes the negative check after the catch also fail the call when the
            // exception happens before the return value is read.
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_add_scan_code";
                // The return-value parameter must stay the first one added, because its value is
                // read back from Parameters[0].
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                // With a size of 20, SqlClient sends at most the first 20 characters of a longer
                // string, so a longer code reaches the procedure shortened. The same applies to
                // @ItemCode.
                cSQLCmd.Parameters.Add("@BarCode", SqlDbType.NVarChar, 20).Value = strBarCode;
                cSQLCmd.Parameters.Add("@Quantity", SqlDbType.Float).Value = dblQuantity;
                // Size 1 means only the first character of strSimpleOrPack, and below of
                // strOperation, is sent.
                cSQLCmd.Parameters.Add("@SimpleOrPack", SqlDbType.NVarChar, 1).Value = strSimpleOrPack;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cSQLCmd.Parameters.Add("@Operation", SqlDbType.NVarChar, 1).Value = strOperation;
                cSQLCmd.Parameters.Add("@Param", SqlDbType.Int).Value = intParam;
                cSQLCmd.Parameters.Add("@ItemCode", SqlDbType.NVarChar, 20).Value = strItemCode;
                cSQLCmd.Parameters.Add("@PackNum", SqlDbType.Int).Value = intPackNum;
                // The host name comes from the global clsPublicVariables.gstrHostName, not from a
                // method parameter.
                cSQLCmd.Parameters.Add("HostName", SqlDbType.NVarChar, 50).Value = clsPublicVariables.gstrHostName;
                // The error text is read back from the last parameter in the collection, so
                // @ErrDesc must remain the last one added; any parameter added after it would be
                // read in its place.
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;
                
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "AddScanBarCodeComp");
                bRetValue = false;
            }

            // This one check covers both a procedure failure and an exception, thanks to the -1
            // start value above.
            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Usuwanie sczytanego kodu kreskowego
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="strBarCode">Kod kreskowego towaru</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <returns></returns>
        public bool DelScanBarCodeComp(int intCplEntry, string strBarCode, double dblQuantity, string strSimpleOrPack,
            int intUserSign, string strOperation, int intParam, string strItemCode, ref string strErrDesc)
        {
            // Undoes a scan through jop_cpl_del_scan_code. It sends the same parameters as
            // AddScanBarCodeComp except PackNum and HostName, and follows the same rule: it fails
            // only for a negative return value or a SqlException, and it returns the procedure's
            // message in strErrDesc.
            bool bRetValue = true;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_del_scan_code";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                cSQLCmd.Parameters.Add("@BarCode", SqlDbType.NVarChar, 20).Value = strBarCode;
                cSQLCmd.Parameters.Add("@Quantity", SqlDbType.Float).Value = dblQuantity;
                cSQLCmd.Parameters.Add("@SimpleOrPack", SqlDbType.NVarChar, 1).Value = strSimpleOrPack;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cSQLCmd.Parameters.Add("@Operation", SqlDbType.NVarChar, 1).Value = strOperation;
                cSQLCmd.Parameters.Add("@Param", SqlDbType.Int).Value = intParam;
                cSQLCmd.Parameters.Add("@ItemCode", SqlDbType.NVarChar, 20).Value = strItemCode;
                // @ErrDesc is again added last, so that Parameters[Count - 1] finds it.
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "DelScanBarCodeComp");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Odczytuje zawartosc tabeli tymczasowej jop_cpl_scan_code_tmp
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="lstBarCode">Lista kodow kreskowych</param>
        /// <param name="lstQuantity">Lista Ilości</param>
        /// <param name="lstSimpleOrPack">Lista odpowiadająca za to co kod znaczy: S - Składowa, P - opakowanie</param>
        /// <returns></returns>
        public bool GetBarCodeTmp(int intCplEntry, int intUserSign, ref List<String> lstBarCode, ref List<double> lstQuantity, 
            ref List<String> lstSimpleOrPack, ref List<String> lstItemCode)
        {
            // Reads the temporary scans of one document for one user and appends one entry per
            // accepted row to each of the four lists, so index i in every list describes the same
            // scan. The lists are not cleared first, so a second call adds after the first call's
            // entries. The result is true only when at least one row was appended, and false after
            // a SqlException, which can leave entries from rows read before the error.
            SqlCommand cmd;
            SqlDataReader rd;
            bool bRetValue = false;

            try
            {
                string strSql = "exec jop_cpl_get_barcode_tmp " + intCplEntry.ToString() + "," + intUserSign.ToString();
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // Rows whose ExistsTab is not 'Y' are skipped. For example, rows flagged Y, N,
                    // Y add two entries to each list and return true, while a single N row adds
                    // nothing and returns false.
                    if (Convert.ToString(rd["ExistsTab"]) == "Y")
                    {
                        lstBarCode.Add(Convert.ToString(rd["BarCode"]));
                        lstQuantity.Add(Convert.ToDouble(rd["Quantity"]));
                        lstSimpleOrPack.Add(Convert.ToString(rd["SimpleOrPack"]));
                        lstItemCode.Add(Convert.ToString(rd["ItemCode"]));
                        bRetValue = true;
                    }
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetBarCodeTmp");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// zwraca informacje z tabeli parametrów operatora
        /// </summary>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <param name="strParamName">nazwa parametru</param>
        /// <param name="strDefValue">wartosc domyslna</param>
        /// <returns></returns>
        public string GetParamUser(int intUserSign, string strParamName, String strDefValue)
        {
            // Reads one column, named by strParamName, from the user's row in jop_cpl_param_user.
            // strDefValue is returned when the user has no row. A NULL column gives an empty
            // string, through Convert.ToString on DBNull. A SqlException, such as one for a column
            // name that does not exist, gives an empty string rather than the default.
            string strRetValue = strDefValue;

            try
            {
                // The name is put inside square brackets with every ']' doubled, so 'Max]Qty'
                // becomes [Max]]Qty] and stays a single column name; a null name becomes an empty
                // one.
                string strSql = "select [" + (strParamName ?? "").Replace("]", "]]") + "]  from jop_cpl_param_user(nolock) where UserSign = " + intUserSign.ToString();
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    // The column is looked up by the unescaped name, which is the name the select
                    // gives that column; with several rows for the user, the last one's value is
                    // returned.
                    strRetValue = Convert.ToString(rd[strParamName]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetParamUser");
                strRetValue = "";
            }
            return strRetValue;
        }

        /// <summary>
        /// Pobiera na jakiej pozycji mamy towar jesli nie.. to znaczy ze jest inny lub nadwyżkowy
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="strBarCode">Kod kreskowy</param>
        /// <param name="intLineNum">Numer pozycji</param>
        /// <param name="strItemCode">Kod towaru</param>
        /// <param name="strItemName">Nazwa towaru</param>
        /// <param name="dblQuantity">ilosc zamowiona</param>
        /// <param name="dblScanQuantity">ilosc zeskanowana ogolna</param>
        /// <returns></returns>
        public bool GetLineData(int intCplEntry, string strBarCode, ref int intLineNum, ref string strItemCode, ref string strItemName,
            ref double dblQuantity, ref double dblScanQuantity, ref double dblOnHand, ref double dblPackQuantity)
        {
            // Fetches the document line that the scanned code maps to, passing the global user
            // sign rather than a method parameter. It fills the line number, the item, the ordered
            // and scanned quantities, OnHand and the pack quantity. When the procedure returns no
            // row the result is false and the ref values stay untouched; with several rows the
            // last one's values remain.
            bool bRetValue = false;
            try
            {
                // The exec string contains the document id, the code passed through cSQL.TString
                // and the global user sign, in that order.
                string strSql = " exec jop_cpl_get_line_data " + intCplEntry.ToString() + "," + cSQL.TString(strBarCode) +
                                "," + clsPublicVariables.gintUserSign.ToString();
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    intLineNum = Convert.ToInt32(rd["LineNum"]);
                    strItemCode = Convert.ToString(rd["ItemCode"]);
                    strItemName = Convert.ToString(rd["ItemName"]);
                    dblQuantity = Convert.ToDouble(rd["Quantity"]);
                    dblScanQuantity = Convert.ToDouble(rd["ScanQuantity"]);
                    dblOnHand = Convert.ToDouble(rd["OnHand"]);
                    dblPackQuantity = Convert.ToDouble(rd["PackQuantity"]);
                    bRetValue = true;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetLineData");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// pobiera dane o stopce kompletacji
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="intUserSign"></param>
        /// <param name="dblQuantityOutAll">ilość wydana całkowicie na dokument</param>
        /// <param name="dblQuantityOut">ilość wydana przy włączonych oknach dialogowych - potwierdz wszystko</param>
        /// <param name="dblQuantityDiff">różnica</param>
        /// <param name="dblNotCplLine">Czy jest jakies pozycja nie skompletowana</param>
        /// <param name="intErr">Flaga błędu</param>
        /// <returns></returns>
        public bool GetNagFootCpl(int intCplEntry, int intUserSign, ref double dblQuantityOutAll, ref double dblQuantityOut,
            ref double dblQuantityDiff, ref double dblNotCplLine, ref int intErr)
        {
            // Reads the footer totals of one document for one user from jop_cpl_doc_foot. The
            // result only says whether a row arrived. The procedure's own error flag comes back
            // separately in intErr, so a true result with a nonzero intErr still needs handling by
            // the caller.
            bool bRetValue = false;
            try
            {
                string strSql = "exec jop_cpl_doc_foot " + intCplEntry.ToString() + "," + intUserSign.ToString();
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    dblQuantityOutAll = Convert.ToDouble(rd["QuantityAll"]);
                    dblQuantityOut = Convert.ToDouble(rd["QuantityOut"]);
                    dblQuantityDiff = Convert.ToDouble(rd["QuantityDiff"]);
                    dblNotCplLine = Convert.ToDouble(rd["NotCplLine"]);
                    // Err is the only integer column here; the four totals, including NotCplLine,
                    // are read as doubles.
                    intErr = Convert.ToInt32(rd["Err"]);
                    bRetValue = true;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetNagFootCpl");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Potwierdzenie zakończenia kompletacji
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="intUserSign">identyfikator uzytkownika</param>
        /// <param name="strErrDesc">opis błędu</param>
        /// <returns>prawda - ok falasz - blad</returns>
        public bool ConfirmEndCpl(int intCplEntry, int intUserSign, ref string strErrDesc)
        {
            // Confirms the end of a completion through jop_cpl_confirm_end. Unlike
            // AddScanBarCodeComp, this method starts from false and succeeds only when the
            // procedure returns exactly 1. A return of 0 gives false together with whatever text
            // the procedure put in @ErrDesc; a negative value or a SqlException also gives false.
            bool bRetValue = false;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_confirm_end";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;
                // Example: return 1 gives true; return 0 or 2 gives false with the procedure's
                // message; return -1 gives false again through the check after the catch.
                if (intRetValue == 1)
                {
                    bRetValue = true;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "ConfirmEndCpl");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// pobranie numerów opozytowych
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="strOperation">Operacja jaka jest dokonywana</param>
        /// <param name="strErrDesc">opis bledu</param>
        /// <returns>wartosc numeru opozytowego</returns>
        public int GetOpositNumberCpl(int intCplEntry, String strOperation, ref string strErrDesc)
        {
            // Returns the Number column from jop_cpl_oposit_num for the document and operation.
            // The result is 0 when no row comes back and -1 after a logged SqlException. The
            // returned row's ErrDesc text is copied to strErrDesc, and the returned number is the
            // row's Number whatever its Err column holds.
            int intRetValue = 0;
            int intOpositNumber = 0;
            try
            {
                // The operation is passed as text through cSQL.TString, after the numeric document
                // id.
                string strSql = "exec jop_cpl_oposit_num " + intCplEntry.ToString() + "," + cSQL.TString(strOperation);
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    intOpositNumber = Convert.ToInt32(rd["Number"]);
                    intRetValue = Convert.ToInt32(rd["Err"]);
                    strErrDesc = Convert.ToString(rd["ErrDesc"]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetOpositNumberCpl");
                // After an exception strErrDesc keeps the caller's value, so the -1 result is the
                // only sign of the failure.
                intOpositNumber = -1;
            }
            return intOpositNumber;
        }

        /// <summary>
        /// Zamknięcie kompletacji
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <returns></returns>
        public bool CloseCompletation(int intCplEntry, int intUserSign, String strScanerOrManual, 
            String strDocNotCpl, ref string strErrDesc)
        {
            // Closes one document through jop_cpl_close, sending the scanner-or-manual flag and
            // the not-completed flag as one character each. The result starts as true, so any
            // return value of zero or more is success. Only a negative value or a SqlException
            // returns false, and the procedure's message is returned in strErrDesc.
            bool bRetValue = true;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_close";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                // With size 1, only the first character of each flag string is sent.
                cSQLCmd.Parameters.Add("@ScanOrManual", SqlDbType.NVarChar,1).Value = strScanerOrManual;
                cSQLCmd.Parameters.Add("@DocNotCpl", SqlDbType.NVarChar, 1).Value = strDocNotCpl;
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CloseCompletation");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Uaktualanie statusu rozdzielczosci w dokumecie skompletowanym
        /// </summary>
        /// <param name="intCplEntry">Identyfikaotr dokumentu kompletacji</param>
        /// <param name="strFaDetal">jakość zwrócona</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <param name="strErrDesc">Opis błędu</param>
        /// <returns></returns>
        public bool ChangeStatusFaDetal(int intCplEntry, string strFaDetal, int intUserSign, ref string strErrDesc)
        {
            // Sends a new one-character FaDetal value for the document, with the user, to
            // jop_cpl_change_status_detal. Success follows the same rule as CloseCompletation: the
            // method fails only for a negative return value or a logged SqlException, and the
            // procedure's message is returned in strErrDesc.
            bool bRetValue = true;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_change_status_detal";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                // Only the first character of strFaDetal reaches the procedure, because of the
                // size 1.
                cSQLCmd.Parameters.Add("@FaDetal", SqlDbType.NVarChar, 1).Value = strFaDetal;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "ChangeStatusFaDetal");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Sprawdza flagę nieobecności
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu kompletacji</param>
        /// <returns></returns>
        public bool CheckAbsentCode(int intCplEntry)
        {
            // Returns true only when jop_cpl_absent_code both returns 0 and sets @AbsentCode to
            // 'Y'. Every other combination gives false, for example return 0 with 'N' or return 2
            // with 'Y', and so does a SqlException.
            bool bRetValue = false;
            int intRetValue = -1;
            String strAbsentCode = "N";
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_absent_code";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                SqlParameter rpAbsentCode = cSQLCmd.Parameters.Add("@AbsentCode", SqlDbType.NVarChar, 1);
                rpAbsentCode.Direction = ParameterDirection.Output;
                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                // @AbsentCode is the only parameter added after @CplEntry, so it is found at Count
                // - 1.
                strAbsentCode = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

                if (intRetValue == 0)
                {
                    if (strAbsentCode == "Y")
                    {
                        bRetValue = true;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckAbsentCode");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Sprawdzamy czy istnieje na obecny czas jakas kompletacja aktywna dla uzytkownika
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu kompletacji</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <returns></returns>
        public bool CheckExistsCompleteUser(int intCplEntry, int intUserSign)
        {
            // Follows the same pattern as CheckAbsentCode, using jop_cpl_user_completate with the
            // document and the user. The result is true only for return value 0 together with
            // @ExistsCpl 'Y', and false for every other outcome, including a SqlException.
            bool bRetValue = false;
            int intRetValue = -1;
            String strExistsCplEntry = "N";
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_user_completate";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                SqlParameter rpExistsCpl = cSQLCmd.Parameters.Add("@ExistsCpl", SqlDbType.NVarChar, 1);
                rpExistsCpl.Direction = ParameterDirection.Output;
                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                // @ExistsCpl is the last parameter added, so it is read from Count - 1.
                strExistsCplEntry = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

                if (intRetValue == 0)
                {
                    if (strExistsCplEntry == "Y")
                    {
                        bRetValue = true;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CheckExistsCompleteUser");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Pobiera nazwę typu dokuemntu
        /// </summary>
        /// <param name="intDocType">Typ Dokumentu</param>
        /// <param name="strInOrOut">Czy dokument wychodzący czy stanowiący przychód</param>
        /// <returns></returns>
        public string GetTypeDocName(int intDocType, int intCplEntry, ref string strInOrOut)
        {
            // Gets the document-type name and the in-or-out marker from jop_cpl_get_doctype_name
            // through two output parameters. The name is returned and the marker goes into
            // strInOrOut. An empty result means a negative return value or a SqlException. After
            // an exception strInOrOut keeps the caller's value; after a negative return value it
            // still receives what the procedure set.
            string strRetValue = "";
            // Starts at 0 rather than -1, so the negative check below fires only when the
            // procedure itself returned a negative value; the catch clears the name on its own.
            int intRetValue = 0;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_get_doctype_name";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                    ParameterDirection.ReturnValue, 10, 0, null,
                                                    DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@TransType", SqlDbType.Int).Value = intDocType;
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                SqlParameter rpDocTypeName = cSQLCmd.Parameters.Add("@DocTypeName", SqlDbType.NVarChar, 50);
                rpDocTypeName.Direction = ParameterDirection.Output;
                // Size 3 limits the marker to at most three characters; the name parameter above
                // allows up to 50.
                SqlParameter rpInOrOut = cSQLCmd.Parameters.Add("@InOrOut", SqlDbType.NVarChar, 3);
                rpInOrOut.Direction = ParameterDirection.Output;
                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                // @DocTypeName is added before @InOrOut, and these two reads depend on that order:
                // Count - 2 is the name and Count - 1 is the marker.
                strRetValue = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 2].Value;
                strInOrOut= (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetTypeDocName");
                strRetValue = "";
            }

            if (intRetValue < 0)
            {
                strRetValue = "";
            }

            return strRetValue;
        }

        /// <summary>
        /// Pobiera informację o złozeniu rozdzielczości w kompletacji na sztukach/opakowaniu
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokukmentu</param>
        /// <param name="intLineNum">id pozycji w doumecie</param>
        /// <returns>Y - tylko sztuki, N - tylko opakowania, X - mix</returns>
        public String GetStatusQuantitySimple(int intCplEntry, int intLineNum, string strPack, String strAbsent)
        {
            // Calls the scalar function jop_cpl_fn_doc_qty_simple through a select, so a
            // successful call returns exactly one row with a column named Simple. 'Y' is both the
            // start value and the value after a SqlException, so an error gives the same answer as
            // a line for which the function returns 'Y'.
            SqlCommand cmd;
            SqlDataReader rd;
            String strRetValue = "Y";

            try
            {
                // Both numbers go in through ToString and both flags through cSQL.TString, in the
                // order the function takes them.
                string strSql = "select dbo.jop_cpl_fn_doc_qty_simple(" + intCplEntry.ToString() + "," + intLineNum.ToString() +
                    "," + cSQL.TString(strPack) + "," + cSQL.TString(strAbsent) + ") as Simple";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    strRetValue = Convert.ToString(rd["Simple"]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetStatusQuantitySimple");
                strRetValue = "Y";
            }
            return strRetValue;
        }

        /// <summary>
        /// Pobiera rozdzielczość w kompletacji na sztukach/opakowaniu
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokukmentu</param>
        /// <returns>liczba wydzielonych pozycji, 0 - brak lub blad</returns>
        public int GetCountPozSepQuantitySimple(int intCplEntry, string strPack, string strAbsent)
        {
            // Reads the scalar function jop_cpl_fn_doc_qty_max for the document with the pack and
            // absent flags. The result is 0 both for a real zero and after a logged SqlException.
            SqlCommand cmd;
            SqlDataReader rd;
            int intRetValue = 0;

            try
            {
                string strSql = "select dbo.jop_cpl_fn_doc_qty_max(" + intCplEntry.ToString() + "," + cSQL.TString(strPack) +
                    "," + cSQL.TString(strAbsent) + ") as CountSepPoz";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    intRetValue = Convert.ToInt32(rd["CountSepPoz"]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetCountPozSepQuantitySimple");
                intRetValue = 0;
            }
            return intRetValue;
        }

        /// <summary>
        /// Sprawdza czy wydzielenie odbywa się we wszystkich pozycjach dokumentu
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokukmentu</param>
        /// <param name="strRetValue">wartosc wszystko/nie wszystko</param>
        /// <returns>prawda - ok falsz - blad</returns>
        public bool SeparatorExistsCpl(int intCplEntry, string srtPutOrGet, ref string strRetValue)
        {
            // Sends the document id and the put-or-get flag to jop_cpl_exists_doc_separator and
            // reads its one-character answer into strRetValue. The result only tells whether the
            // call succeeded. On a SqlException or a negative return value it is false and
            // strRetValue is set to 'N', so a failed call leaves 'N' rather than an earlier value.
            int intRetValue = 0;
            bool bRetValue = true;
            try
            {
                SqlConnection cSQLConn = oConect.Connection;
                SqlCommand cSQLCmd = new SqlCommand();

                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_exists_doc_separator";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                cSQLCmd.Parameters.Add("@PutOrGet", SqlDbType.NVarChar, 1).Value = srtPutOrGet;
                SqlParameter rpRetValue = cSQLCmd.Parameters.Add("@RetValue", SqlDbType.NVarChar, 1);
                rpRetValue.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                // @RetValue is the last parameter added, so it is read from Count - 1.
                strRetValue = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "SeparatorExistsCpl");
                strRetValue = "N";
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
                strRetValue = "N";
            }

            return bRetValue;
        }

        /// <summary>
        /// Pobranie nazwy komputera z SQLServera
        /// </summary>
        /// <returns></returns>
        public string GetHostNameSQLServer()
        {
            // Asks SQL Server for HOST_NAME(), the workstation name the client reported when the
            // connection was opened, rather than reading it locally. The result is an empty string
            // after a logged SqlException or when no row is read.
            string strRetValue = "";
            try
            {
                string strSql = "select host_name() as HostName";
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    strRetValue = Convert.ToString(rd["HostName"]);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetHostNameSQLServer");
                strRetValue = "";
            }
            return strRetValue;
        }

        /// <summary>
        /// Tworzenie dokumentu w subieksie przyjęcia i wydania
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="strDocZk">Czy tworzona zlecenia przyjęcie</param>
        /// <param name="strDocMm">Czy tworzona zlecenia wydanie</param>
        /// <param name="intUserSign">Identyfikator usera</param>
        /// <returns></returns>
        public bool DeclareAddDoc(int intCplEntry, string strDocZk, string strDocMm, int intUserSign, String strHostName)
        {
            // Sends two one-character document flags, the host name and the user to a stored
            // procedure. There is no output parameter. Success means the procedure returned
            // exactly 0; any other code, including a positive one, gives false, and so does a
            // SqlException.
            bool bRetValue = false;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_declare_add_doc_subiekt";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = intCplEntry;
                // Size 1 on both flags means only their first characters are sent.
                cSQLCmd.Parameters.Add("@DocZk", SqlDbType.NVarChar, 1).Value = strDocZk;
                cSQLCmd.Parameters.Add("@DocMm", SqlDbType.NVarChar, 1).Value = strDocMm;
                cSQLCmd.Parameters.Add("@HostName", SqlDbType.NVarChar, 50).Value = strHostName;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                cSQLCmd = null;
                if (intRetValue == 0)
                {
                    bRetValue = true;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "DeclareAddDoc");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// Pobieramy stan dokuemntu
        /// </summary>
        /// <param name="intCplEntry">Identyfikator dokumentu</param>
        /// <param name="intUserSign">Idnetyfikator usera</param>
        /// <param name="strHostName">Nazwa hosta</param>
        /// <param name="strDocZk">oznaczenie czy do dokumentu powstaje przyjęcie</param>
        /// <param name="strDocMm">oznaczenie czy do dokumentu powstaje wydanie</param>
        public bool GetDeclareAddDoc(int intCplEntry, int intUserSign, String strHostName, ref string strDocZk, ref string strDocMm,
            ref string strExistsDifUser)
        {
            // Reads back the DocZk and DocMm flags and the ExistsDifUser value for this document,
            // host and user. The result is true when a row arrives. Without a row the three ref
            // strings keep the caller's values; with several rows the last one wins.
            bool bRetValue = false;

            try
            {
                // The exec string contains the document id, the host name passed through
                // cSQL.TString and the user sign, in that order.
                string strSql = "exec jop_cpl_get_declare_add_doc_subiekt " + intCplEntry.ToString() + "," +
                                cSQL.TString(strHostName) + "," + intUserSign.ToString();
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    strDocZk = Convert.ToString(rd["DocZk"]);
                    strDocMm = Convert.ToString(rd["DocMm"]);
                    strExistsDifUser = Convert.ToString(rd["ExistsDifUser"]);
                    bRetValue = true;
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetDeclareAddDoc");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// procedura do zamknięcia zlecenia kompletacji lub całkowitego wyczycszczenia wszystkiego (zapomnij sie wylogować)
        /// </summary>
        /// <param name="strCloseOrClear">zapomnij sie wylogować - C lub zamknięcie zlecen kompletacji - C </param>
        /// <param name="strCplEntryAll">wszystkie zamknięcia kompletacji oddzelone przecinkami</param>
        /// <param name="intUserSign">Identyfikator uzytkownika</param>
        /// <param name="strErrDesc">Opis bledu</param>
        /// <returns></returns>
        public bool CloseOrClearComplate(string strCloseOrClear, string strCplEntryAll, int intUserSign,
            String strHostName, ref string strErrDesc)
        {
            // Passes a mode string of up to 16 characters, and the document ids in one string of
            // up to 4000 characters, to jop_cpl_close_list. For example, '12,15,19' stands for
            // three documents. Success requires a return value of exactly 0. Once the call
            // completes, strErrDesc receives the procedure's message whether or not it succeeded.
            bool bRetValue = false;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_close_list";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@CloseOrClear", SqlDbType.NVarChar, 16).Value = strCloseOrClear;
                // A list longer than 4000 characters is cut to that size before it reaches the
                // procedure, so its last ids can be lost or left incomplete.
                cSQLCmd.Parameters.Add("@CplEntryAll", SqlDbType.NVarChar, 4000).Value = strCplEntryAll;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cSQLCmd.Parameters.Add("@HostName", SqlDbType.NVarChar, 50).Value = strHostName;
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;
                cSQLCmd = null;

                if (intRetValue == 0)
                {
                    bRetValue = true;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "CloseOrClearComplate");
                bRetValue = false;
            }

            if (intRetValue < 0)
            {
                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// pobiera wszystkie nazwy komputerów aktywnych na obecny dzień
        /// </summary>
        /// <param name="lstHostName">Lista całych nazw komputerów</param>
        /// <returns></returns>
        public bool GetHostNameComplateActual(ref List<String> lstHostName)
        {
            // Appends to lstHostName each distinct HostName in jop_cpl_scan_code_Tmp for which
            // CreateDate and the current server time give the same result from
            // dbo.jop_cpl_fn_SimpleDateTime. The list is not cleared first. The result starts as
            // true, so finding no hosts still returns true with nothing added; only a SqlException
            // makes it false.
            bool bRetValue = true;
            SqlCommand cmd;
            SqlDataReader rd;
            String strHostName = "";
            try
            {
                String strSql = "select Distinct(HostName) as HostName from jop_cpl_scan_code_Tmp(nolock) where dbo.jop_cpl_fn_SimpleDateTime(CreateDate) = dbo.jop_cpl_fn_SimpleDateTime(GETDATE())";
                cmd = new SqlCommand(strSql, oConect.Connection);
                rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    // A NULL host name arrives as an empty string, because Convert.ToString turns
                    // DBNull into an empty string.
                    strHostName = Convert.ToString(rd["HostName"]);
                    lstHostName.Add(strHostName);
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetHostNameComplateActual");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Pobierz identyfikator kolejnej paczki na obecny czas
        /// </summary>
        /// <param name="intCplEntry">Id naglowka dokumentu</param>
        /// <param name="intUserSign">Id usera</param>
        /// <param name="strHostName">Nazwa komputera</param>
        /// <param name="strErrDesc">Opis bledu</param>
        public bool GetPackNum(int intCplEntry, int intUserSign, String strHostName, ref int intPackNum, ref string strErrDesc)
        {
            // Reads the next pack number for this document, user and host from
            // jop_cpl_get_pack_num. A row with Err 0 sets intPackNum and makes the result true. A
            // row with any other Err value sets intPackNum to -1 and copies ErrDesc. With no row,
            // intPackNum stays as passed and the result is false.
            bool bRetValue = false;
            try
            {
                string strSql = "exec jop_cpl_get_pack_num " + intCplEntry.ToString() + "," + intUserSign.ToString() +
                    "," + cSQL.TString(strHostName);
                SqlCommand cmd = new SqlCommand(strSql, oConect.Connection);
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    if (Convert.ToInt32(rd["Err"]) == 0)
                    {
                        intPackNum = Convert.ToInt32(rd["PackNum"]);
                        bRetValue = true;
                    }
                    else
                    {
                        strErrDesc = Convert.ToString(rd["ErrDesc"]);
                        intPackNum = -1;
                    }
                }
                rd.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "GetPackNum");
                bRetValue = false;
                // After an exception the number is set to 1 while the result is false, so callers
                // have to check the result before using intPackNum.
                intPackNum = 1;
            }
            return bRetValue;
        }

        /// <summary>
        /// wczytuje dokument z kodu kreskowego
        /// </summary>
        /// <param name="strBarCode">Kod kreskowy towaru</param>
        /// <param name="intUserSign">Id uzytkownika</param>
        /// <param name="strScanForm">szukaj dokumentu - szukaj, zmień dokument - zmien </param>
        /// <param name="strErrDesc">Opis bledu</param>
        /// <returns></returns>
        public bool ScanBarCodeDoc(string strBarCode, Int32 intUserSign, String strScanForm, ref Int32 intCplEntry, ref string strErrDesc)
        {
            // Looks up a document from a scanned code through jop_cpl_scan_code_doc, passing the
            // mode text in @ScanForm, and reads back the message and the document id found.
            // Success requires a return value of exactly 0, so, unlike AddScanBarCodeComp, a
            // positive code also fails. A SqlException gives false and leaves intCplEntry and
            // strErrDesc as the caller passed them.
            bool bRetValue = true;
            int intRetValue = -1;
            SqlConnection cSQLConn = oConect.Connection;
            SqlCommand cSQLCmd = new SqlCommand();
            try
            {
                cSQLCmd.Connection = cSQLConn;
                cSQLCmd.CommandType = CommandType.StoredProcedure;
                cSQLCmd.CommandText = "jop_cpl_scan_code_doc";
                cSQLCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                  ParameterDirection.ReturnValue, 10, 0, null,
                                                                  DataRowVersion.Current, false, null, "", "", ""));
                cSQLCmd.Parameters.Add("@BarCode", SqlDbType.NVarChar, 20).Value = strBarCode;
                cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cSQLCmd.Parameters.Add("@ScanForm", SqlDbType.NVarChar, 20).Value = strScanForm;
                SqlParameter rpErrDesc = cSQLCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                rpErrDesc.Direction = ParameterDirection.Output;
                // @CplEntry is added after @ErrDesc, so the message is at Count - 2 and the id at
                // Count - 1; swapping these two Add calls would swap what the reads below receive.
                SqlParameter rpCplEntry = cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int);
                rpCplEntry.Direction = ParameterDirection.Output;

                cSQLCmd.ExecuteNonQuery();
                intRetValue = (int)cSQLCmd.Parameters[0].Value;
                strErrDesc = (string)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 2].Value;
                intCplEntry = (int)cSQLCmd.Parameters[cSQLCmd.Parameters.Count - 1].Value;

                // The -1 start value is also caught here, since any nonzero code, negative or
                // positive, makes the result false.
                if (intRetValue != 0)
                {
                    bRetValue = false;
                }
                cSQLCmd = null;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                bRetValue = false;
                cSQLCmd = null;
                cErr.SaveErrLog(ex.Message + ":" + CLASS_NAME + ":" + "ScanBarCodeDoc");
            }
            return bRetValue;
        }
    }
}
