/*
 * Generates reports from SQL Server data through the GenRapEngine report engine. The report's
 * configuration row is read first, and an initialization stored procedure marks the report active.
 * The report's data procedure then runs with parameters built from a declared signature. The first
 * row of the resulting header table is copied into parallel name/value lists. Those values are
 * pushed into a .grs template, which is then viewed, printed or exported. GenerateRaport also
 * serializes printing per user and report through a print-status table: it polls until no earlier
 * job waits, registers its own job, hands the job id to the data procedure's parameter list and
 * marks the job printed at the end. All database work runs on the one connection held by
 * clsConnect, and failures are logged through clsError and returned as false, null, empty or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace CompleteItemOut
{
    class clsGenRap
    {
        #region Class variable

        /// <summary>
        /// Fixed class name; the error log tags below spell the class name out literally instead of
        /// using this constant.
        /// </summary>
        const string CLASS_NAME = "clsGenRap";

        /// <summary>
        /// Supplies the single SqlConnection used by every query and procedure call in this class.
        /// </summary>
        clsConnect oConect;
        clsError cErr;
        clsPublicSQL cSQL;

        clsAppIni cAppIni;

        /// <summary>
        /// Name prefixes to which the report name is appended. mstrPrefixNag + name is the header
        /// table read after the data procedure runs. mstrPrefixIni + name is the stored procedure
        /// RapOceanicActivRaport calls. All four prefixes are also passed to that procedure as
        /// parameters.
        /// </summary>
        string mstrPrefixNag;
        string mstrPrefixLin;
        string mstrPrefixProc;
        string mstrPrefixIni;

        /// <summary>
        /// Parallel lists filled by the generate methods and read by prepareEngine. Entry n of this
        /// list is a header-table column caption, taken from the third column onward. Entry n of
        /// oTableFieldsValue is that column's value in the first row, so both lists must be filled
        /// before prepareEngine runs.
        /// </summary>
        List<string> oTableColumnName = new List<string>();
        List<string> oTableFieldsValue = new List<string>();
        #endregion
        /// <summary>
        /// Creates the helper objects and sets the fixed prefixes; no database call happens until a
        /// generate method runs.
        /// </summary>
        public clsGenRap()
        {
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();

            mstrPrefixNag = "rpt_o_nag_";
            mstrPrefixLin = "rpt_o_lin_";
            mstrPrefixProc = "rpt_o_proc_";
            mstrPrefixIni = "rpt_o_ini_";
        }

        /// <summary>
        /// Produces one report for view ("W") or print ("P"); any other strPrintOrWatch value still
        /// runs the procedures and status updates but shows nothing. lstParam[0] must convert to an
        /// integer, because it is sent to the print-status procedure as the document entry. The
        /// list is also extended by one element here. Returns false only when the data procedure
        /// fails or an exception is thrown.
        /// </summary>
        public bool GenerateRaport(string strRaportName, int intUserSign, List<string> lstParam, string strPrintOrWatch)
        {
            bool blnSuccess = true;
            bool blnIsRaportProc = false;
            bool blnIsRaportTable = false;

            string strFilePathRaport = "";
            string strFilePathRaportOut = "";
            string strRaportDesc = "";

            int intStatus = -1;

            try
            {
                // Starts at -1 and is replaced by the IdPrint the status procedure returns when
                // this job is registered.
                int intIdPrint = -1;
                //Czeka na zakończenie wszystkich wydruków przed swoim w celu poprawnego wyświetlania liczników w raporcie
                int intCounter = 0;
                bool blnStatus = true;
                string strStatusPrint = "A";
                // Polls every 500 ms while another job for this user and report is waiting, and
                // gives up after (gintWaitPrint * 2) + 10 polls. For example, gintWaitPrint = 5
                // allows 20 polls, about 10 seconds. On timeout the loop breaks without
                // registering, so intIdPrint stays -1. The user sign comes from
                // clsPublicVariables, not from intUserSign.
                while (blnStatus)
                {
                    blnStatus = this.StatusPrintWait(clsPublicVariables.gintUserSign, strRaportName);
                    if (blnStatus)
                    {
                        System.Threading.Thread.Sleep(500);
                        intCounter++;
                        if (intCounter == (clsPublicVariables.gintWaitPrint * 2) + 10) break;
                    }
                    else
                    {
                        // Registers this job with status "A" as soon as nothing else is waiting,
                        // and receives its IdPrint through the ref argument.
                        this.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, Convert.ToInt32(lstParam[0]), strStatusPrint, strRaportName, strPrintOrWatch, ref intIdPrint);
                        break;
                    }
                }
                // The job id is appended as the last element. ExecuteRaportProcedure consumes list
                // entries by position, so the data procedure receives it only when its declared
                // parameter count reaches this element.
                lstParam.Add(intIdPrint.ToString());

                //Raporty oceaniczne
                //***********************************************************
                if (GetRaportParam(strRaportName, intUserSign, ref strFilePathRaport, ref strFilePathRaportOut, ref strRaportDesc))
                {
                    // Status 0 is sent to the initialization procedure before the data is
                    // produced; status 1 is sent after output.
                    intStatus = 0;
                    if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                    {
                        // Both branches make the same call, so every report name currently runs
                        // its data procedure identically.
                        switch (strRaportName)
                        {
                            case "CompleteItemOut":
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam)) blnIsRaportProc = true;
                                break;
                            default:
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam)) blnIsRaportProc = true;
                                break;
                        }
                        if (blnIsRaportProc)
                        {
                            blnIsRaportTable = true;
                            //regularny raport
                            //odczyt danych z tabeli nag i zapisanie do tablic
                            string strFindTable = "";
                            // A trailing digit is dropped so numbered variants share one header
                            // table. "CompleteItemOut2" reads "select * from
                            // rpt_o_nag_CompleteItemOut(nolock)"; this matches the rule in
                            // ExecuteRaportProcedure.
                            if (cSQL.IsNumeric(cSQL.Right(strRaportName, 1)))
                            {
                                strFindTable = "select * from " + mstrPrefixNag + cSQL.Left(strRaportName, strRaportName.Length - 1) + "(nolock)";
                            }
                            else
                            {
                                strFindTable = "select * from " + mstrPrefixNag + strRaportName + "(nolock)";
                            }

                            // GetDataAdapter returns null on failure, in which case Fill throws
                            // and the outer catch returns false.
                            SqlDataAdapter da = GetDataAdapter(strFindTable);

                            DataTable dtTemp = new DataTable();
                            da.Fill(dtTemp);

                            if (dtTemp.Columns.Count > 0)
                            {
                                // The first two columns are skipped; captions from index 2 on
                                // become the parameter names matched in prepareEngine.
                                for (int i = 2; i < dtTemp.Columns.Count; i++)
                                {
                                    oTableColumnName.Add(dtTemp.Columns[i].Caption.ToString());
                                }
                            }

                            int intRowCount = 0;
                            // Values are copied only from the first row. intRowCount becomes 1
                            // during the first column pass, so later passes and rows add nothing.
                            // A table with 5 columns and 3 rows yields 3 names and 3 values.
                            foreach (DataRow row in dtTemp.Rows)
                            {
                                foreach (DataColumn col in dtTemp.Columns) //Start from Zero
                                {
                                    if (intRowCount == 0) //tylko pierwszy wiersz, dla raportów wielooddzielnikowych wyjdzie tylko pierwszy
                                    {
                                        for (int i = 2; i < dtTemp.Columns.Count; i++)
                                        {
                                            oTableFieldsValue.Add(row[i].ToString());
                                        }
                                        intRowCount++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            blnIsRaportProc = false;
                        }


                        // If prepareEngine returned null, the first member access on it throws and
                        // the outer catch returns false.
                        if (blnIsRaportProc)
                        {
                            ///Raporty generowane przez silnik raportów
                            genrap.engine.GenRapEngine oGe9 = prepareEngine(strRaportName, strFilePathRaport, strFilePathRaportOut, strRaportDesc);

                            if (strPrintOrWatch == "W")
                            {
                                oGe9.View();
                            }

                            if (strPrintOrWatch == "P")
                            {
                                // Printer choice: the PrintersDefault registry flag selects the
                                // system default. Otherwise a non-empty PrintersName is used, and
                                // an empty one falls back to the default again.
                                if (cSQL.TBool(cAppIni.GetRejestrValue("PrintersDefault")))
                                {
                                    oGe9.PrinterDeviceName = GetDefaultPrinter();
                                }
                                else
                                {
                                    if (cAppIni.GetRejestrValue("PrintersName").Length > 0)
                                    {
                                        oGe9.PrinterDeviceName = cAppIni.GetRejestrValue("PrintersName");
                                    }
                                    else
                                    {
                                        oGe9.PrinterDeviceName = GetDefaultPrinter();
                                    }
                                }
                                oGe9.PrintOut();    

                                // CompletePackList prints extra copies from the CopyCount registry
                                // value. "3" runs the loop for i = 1 and 2, giving three copies in
                                // total. A non-numeric value or one of 1 or less leaves the single
                                // copy printed above.
                                if (strRaportName=="CompletePackList")
                                {
                                    string strCopyCount = cAppIni.GetRejestrValue("CopyCount");
                                    if (cSQL.IsNumeric(strCopyCount))
                                    {
                                        if (Convert.ToInt32(strCopyCount) > 1)
                                        {
                                            for (int i = 1; i < Convert.ToInt32(strCopyCount); i++)
                                            {
                                                oGe9.PrintOut();
                                            }
                                        }
                                    }
                                }
                            }
                            // The second activation call's result is ignored; the empty block is
                            // reached either way.
                            intStatus = 1;
                            if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                            {

                            }
                            // Marks the job printed ("P"), passing the IdPrint received at
                            // registration. This runs only after a successful generation, so a
                            // failed report leaves its "A" status in place.
                            strStatusPrint = "P";
                            this.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, Convert.ToInt32(lstParam[0]), strStatusPrint, strRaportName, strPrintOrWatch, ref intIdPrint);

                        }
                        else
                        {
                            blnSuccess = false;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any exception, including one from a null engine or a failed Fill, is logged with
                // the class and method tag and turns the result into false.
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GenerateRaport");
                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Same pipeline as GenerateRaport, but without the print queue wait or status rows. The
        /// header table name always uses the full report name here, with no trailing-digit
        /// stripping. "W" views the report, "P" calls the engine's Print without the printer
        /// selection logic, and "E" exports to an XLS file at strFilePatchNameExport.
        /// </summary>
        public bool GenerateRaportWithExport(string strRaportName, int intUserSign, List<string> lstParam, string strPrintOrWatch, string strFilePatchNameExport, string strAmplifcation)
        {
            bool blnSuccess = true;
            bool blnIsRaportProc = false;
            bool blnIsRaportTable = false;

            string strFilePathRaport = "";
            string strFilePathRaportOut = "";
            string strRaportDesc = "";

            int intStatus = -1;

            try
            {
                //Raporty oceaniczne
                //***********************************************************
                if (GetRaportParam(strRaportName, intUserSign, ref strFilePathRaport, ref strFilePathRaportOut, ref strRaportDesc))
                {
                    intStatus = 0;
                    if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                    {
                        switch (strRaportName)
                        {
                            case "RapItemsList":
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam)) blnIsRaportProc = true;
                                break;
                            case "RapItemsListXLS":
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam)) blnIsRaportProc = true;
                                break;
                            default:
                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, lstParam)) blnIsRaportProc = true;
                                break;
                        }
                        if (blnIsRaportProc)
                        {
                            blnIsRaportTable = true;
                            //regularny raport
                            //odczyt danych z tabeli nag i zapisanie do tablic
                            string strFindTable = "select * from " + mstrPrefixNag + strRaportName + "(nolock)";

                            SqlDataAdapter da = GetDataAdapter(strFindTable);

                            DataTable dtTemp = new DataTable();
                            da.Fill(dtTemp);

                            if (dtTemp.Columns.Count > 0)
                            {
                                for (int i = 2; i < dtTemp.Columns.Count; i++)
                                {
                                    oTableColumnName.Add(dtTemp.Columns[i].Caption.ToString());
                                }
                            }

                            int intRowCount = 0;
                            foreach (DataRow row in dtTemp.Rows)
                            {
                                foreach (DataColumn col in dtTemp.Columns) //Start from Zero
                                {
                                    if (intRowCount == 0) //tylko pierwszy wiersz, dla raportów wielooddzielnikowych wyjdzie tylko pierwszy
                                    {
                                        for (int i = 2; i < dtTemp.Columns.Count; i++)
                                        {
                                            oTableFieldsValue.Add(row[i].ToString());
                                        }
                                        intRowCount++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            blnIsRaportProc = false;
                        }


                        if (blnIsRaportProc)
                        {
                            ///Raporty generowane przez silnik raportów

                            genrap.engine.GenRapEngine oGe9 = prepareEngine(strRaportName, strFilePathRaport, strFilePathRaportOut, strRaportDesc);

                            if (strPrintOrWatch == "W")
                            {
                                oGe9.View();
                            }

                            if (strPrintOrWatch == "P")
                            {
                                // Print is called rather than PrintOut, and PrinterDeviceName is
                                // never set on this path.
                                oGe9.Print();
                            }

                            if (strPrintOrWatch == "E")
                            {
                                // Replaces the output path prepareEngine took from the
                                // configuration row, so the export goes to the caller's file.
                                oGe9.ExportOutFilePath = strFilePatchNameExport;
                                oGe9.ExportToXLS();
                            }
                            intStatus = 1;
                            if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                            {

                            }
                        }
                        else
                        {
                            blnSuccess = false;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GenerateRaport");
                blnSuccess = false;
            }

            return blnSuccess;
        }
        ///Generowanie raportu, dodawanie nagłówka i stopki
        genrap.engine.GenRapEngine prepareEngine(
            string strRaportName,
            string strFilePathRaport,
            string strFilePathRaportOut,
            string strRaportDesc)
        {
            // Builds and configures an engine for the template. It returns the engine even when no
            // template was chosen: that case is logged, and the engine is returned without a data
            // source or file path. It returns null only when an exception occurs.
            clsPulicParam obNParam = new clsPulicParam();

            genrap.engine.GenRapEngine oGe9 = new genrap.engine.GenRapEngineImpl();
            clsAppIni cAppIni = new clsAppIni();
            string strHH = "1";
            string strGRSTemplate = "";
            bool blnIsRaportGenerated = false;

            //generowanie raportu z uwzględnienim podpisu
            strGRSTemplate = strRaportName;

            // Credentials for the engine's own database connection come from clsPulicParam,
            // separate from the clsConnect connection.
            string strServerName = obNParam.ServerName;
            string strDataBaseName = obNParam.DataBaseName;
            string strUserName = obNParam.UserName;
            string strPassword = obNParam.Password;
            try
            {
                // Registry value HH picks the template. "0" or empty builds a signed copy through
                // GenerateRaportWithSign and uses name + "Sign". "1" uses the plain name. Any
                // other value, or a failed signed build, selects none.
                strHH = cAppIni.GetRejestrValue("HH");
                if (strHH == "0" || strHH == "")
                {
                    strGRSTemplate = "";
                    if (GenerateRaportWithSign(strFilePathRaport, strRaportName))
                    {
                        strGRSTemplate = strRaportName + "Sign";
                        blnIsRaportGenerated = true;
                    }
                }
                if (strHH == "1")
                {
                    blnIsRaportGenerated = true;
                }
                //***** generowanie raportu w silniku
                if (blnIsRaportGenerated == true)
                {
                    string strPatchTemplate = strFilePathRaport;
                    // Connection string in the engine's "mssql::" form, assembled from server,
                    // database, user and password.
                    oGe9.DataSource = "mssql::server=" + strServerName + ";database=" + strDataBaseName + ";uid=" + strUserName + ";pwd=" + strPassword + ";";
                    // The template path is folder + "\" + template name + ".grs". For example,
                    // folder "Rap" with the signed template gives "Rap\CompleteItemOutSign.grs".
                    oGe9.ReportFilePath = strPatchTemplate + "\\" + strGRSTemplate + ".grs";
                    oGe9.Language = "en";
                    oGe9.ExportOutFilePath = strFilePathRaportOut;
                    // engine_Quit is an empty handler, so the Quit event has no effect.
                    oGe9.Quit += new genrap.engine.QuitHandler(engine_Quit);

                    string strValuePrameterName = "";

                    //Przepisanie wzystkich parametró raportu z listy parametrów do silnika raportowego
                    for (int i = 0; i < oGe9.GetValueParametersCount(); i++)
                    {
                        // Each template value parameter is matched by name, ignoring case, against
                        // the header column captions. The first match supplies the value at the
                        // same index, and parameters without a matching column are not set.
                        strValuePrameterName = oGe9.GetValueParameterName(i);
                        for (int n = 0; n < oTableColumnName.Count; n++)
                        {
                            if (strValuePrameterName.ToLower() == oTableColumnName[n].ToLower())
                            {
                                oGe9.SetValueParameterValue(i, oTableFieldsValue[n]);
                                break;
                            }
                        }
                    }

                    // Blocks until the engine's InProgress flag clears; there is no sleep or
                    // timeout in the loop.
                    while (oGe9.InProgress)
                    {
                    }
                }
                else
                {
                    cErr.SaveErrLog("Błąd wygenerowania pliku raportu:prepareEngine:clsGenRap");
                }
            }
            catch (Exception ex)
            {
                // On any exception the caller receives null and must not use the engine.
                oGe9 = null;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:prepareEngine");
            }
            return oGe9;
        }

        private bool ExecuteRaportProcedure(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, List<string> lstRaportParam)
        {
            bool blnSuccess = true;

            string[] strValueParam;

            string strExecResult = "";
            string strProcName = "";
            string strProcParam1 = "";
            string strType = "";
            string strValue = "";
            string strParam = "";
            string strParamName = "";

            List<SqlParameter> lstSqlParam = new List<SqlParameter>();

            clsPublicSQL clsSQL = new clsPublicSQL();

            try
            {
                // Names of two characters or fewer leave the query empty. GetDataReader then
                // returns null, and dr.FieldCount throws into the catch below.
                if (strRaportName.Length > 2)
                {

                    // A trailing digit is dropped so two reports share one procedure, e.g. "Rap1"
                    // reads "select * from rpt_o_nag_Rap".
                    if (clsSQL.IsNumeric(clsSQL.Right(strRaportName, 1)))
                    {
                        //Raporty wywoływane dwukrotnie, raport i sumaryczny o tej samej procedurze
                        strExecResult = "select * from " + strPrefixNag + clsSQL.Left(strRaportName, strRaportName.Length - 1);
                    }
                    else
                    {
                        strExecResult = "select * from " + strPrefixNag + strRaportName;
                    }
                }
                // GetDataReader has already advanced to the first row, so the indexers below read
                // that row directly.
                SqlDataReader dr = GetDataReader(strExecResult);
                if (dr.FieldCount > 0)
                {
                    strProcName = dr["ProcName"].ToString();
                    strProcParam1 = dr["ProcParam"].ToString();
                }
                //-----------------------------
                strValueParam = strProcParam1.Split(new Char[] { ',' });
                for (int i = 0; i < strValueParam.Length; i++)
                {
                    // The type is the text after the item's first space, lowercased. "@b
                    // nvarchar(50)" gives "nvarchar(50)". An item without a space makes IndexOf
                    // return -1 and Substring throw. A space before the name makes the index 0, so
                    // the name stays in strType and matches no case below.
                    strType = strValueParam[i].Substring(strValueParam[i].IndexOf(" "), strValueParam[i].Length - strValueParam[i].IndexOf(" ")).Trim().ToLower();
                    // lstRaportParam needs at least as many entries as declared items; a shorter
                    // list throws ArgumentOutOfRangeException, which is caught and returns false.
                    strValue = lstRaportParam[i];
                    // Any length suffix is dropped, so "nvarchar(50)" and "nvarchar(max)" both
                    // fall into the nvarchar case.
                    if (strType.IndexOf("nvarchar", 0) == 0)
                    {
                        strType = "nvarchar";
                    }
                    // Placeholders are named @p0, @p1 and so on by position, not by the declared
                    // names. Every value is passed as a string, and the server converts it.
                    strParamName = "@p" + i.ToString();
                    // Only int, nvarchar and datetime add a placeholder and a parameter. Any other
                    // type adds neither, but the separator below is still appended.
                    switch (strType)
                    {
                        case "int":
                            strParam = strParam + " " + strParamName;
                            // A null list entry is sent as DBNull.
                            lstSqlParam.Add(new SqlParameter(strParamName, (object)strValue ?? DBNull.Value));
                            break;
                        case "nvarchar":
                            strParam = strParam + " " + strParamName;
                            lstSqlParam.Add(new SqlParameter(strParamName, (object)strValue ?? DBNull.Value));
                            break;
                        case "datetime":
                            strParam = strParam + " " + strParamName;
                            lstSqlParam.Add(new SqlParameter(strParamName, (object)strValue ?? DBNull.Value));
                            break;
                    }

                    // Separators go between items only, so two int items build " @p0 ,  @p1".
                    if (i < strValueParam.Length - 1)
                    {
                        strParam += " , ";
                    }
                }
                //-----------------------------
                dr.Close();
                // The reader is closed first because the next command uses the same connection,
                // which cannot run a command while a reader is open unless multiple active result
                // sets are enabled. The text becomes, e.g., "ProcName  @p0 ,  @p1". SQL Server
                // runs it as a procedure call because it is the first statement of the batch.
                strExecResult = strProcName + " " + strParam;
                if (!ExecuteProcedure(strExecResult, lstSqlParam))
                {
                    blnSuccess = false;
                }
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsGenRap:ExecuteRaportProcedure");
                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Reads the template folder, output path and description for a report from
        /// jop_cpl_rap_raport into the ref arguments. A missing row makes the indexers throw after
        /// Read returns false. A NULL column fails the string cast. Both cases log and return
        /// false.
        /// </summary>
        private bool GetRaportParam(string strRaportName, int intUserSign, ref string strFilePathRaport, ref string strFilePathRaportOut, ref string strRaportDesc)
        {
            bool blnSuccess = true;

            SqlCommand cmd;
            SqlDataReader dr = null;

            string strSQL = "select FilePathRaport,FilePathRaportOut,RaportNameOut from jop_cpl_rap_raport(nolock) where RaportName = @RaportName";

            try
            {
                cmd = new SqlCommand(strSQL, oConect.Connection);
                cmd.Parameters.AddWithValue("@RaportName", (object)strRaportName ?? DBNull.Value);
                dr = cmd.ExecuteReader();
                dr.Read();
                strFilePathRaport = (string)dr["FilePathRaport"];
                strFilePathRaportOut = (string)dr["FilePathRaportOut"];
                strRaportDesc = (string)dr["RaportNameOut"];
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GetRaportParam");
                dr.Close();
                blnSuccess = false;
            }
            dr.Close();
            return blnSuccess;
        }

        /// <summary>
        /// Wraps RapOceanicActivRaport; a false result or an exception from it gives false.
        /// </summary>
        private bool ActivateRaport(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, int intStatus)
        {
            bool blnSuccess = true;

            try
            {
                if (!RapOceanicActivRaport(strRaportName, strPrefixNag, strPrefixLin, strPrefixProc, strPrefixIni, intStatus))
                {
                    blnSuccess = false;
                }
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsGenRap:ActivateRaport");
                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Calls the stored procedure named prefix + report name, e.g. "rpt_o_ini_CompleteItemOut",
        /// passing the name, all prefixes and the status. The callers pass 0 before generating and
        /// 1 after. Success requires the first column of the first returned row to be 0; a non-zero
        /// value, no row or any exception gives false.
        /// </summary>
        private bool RapOceanicActivRaport(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixProcIni, int intStatus)
        {
            string strProcName = strPrefixProcIni + strRaportName;
            bool blnSuccess = true;
            SqlDataReader dr;

            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.Connection = oConect.Connection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = strProcName;
                cmd.Parameters.Add("@RaportName", System.Data.SqlDbType.NVarChar, 100).Value = strRaportName;
                cmd.Parameters.Add("@PrefixNag", System.Data.SqlDbType.NVarChar, 100).Value = strPrefixNag;
                cmd.Parameters.Add("@PrefixLin", System.Data.SqlDbType.NVarChar, 100).Value = strPrefixLin;
                cmd.Parameters.Add("@PrefixProc", System.Data.SqlDbType.NVarChar, 100).Value = strPrefixProc;
                cmd.Parameters.Add("@PrefixProcIni", System.Data.SqlDbType.NVarChar, 100).Value = strPrefixProcIni;
                cmd.Parameters.Add("@Status", System.Data.SqlDbType.Int).Value = intStatus;
                dr = cmd.ExecuteReader();

                dr.Read();
                if (Convert.ToInt32(dr[0]) != 0)
                {
                    blnSuccess = false;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                blnSuccess = false;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:RapOceanicActivRaport");
            }
            return blnSuccess;
        }

        /// <summary>
        /// Runs strSQL and returns the reader already positioned on its first row, or null after
        /// logging a failure. The caller must close it before issuing another command on the shared
        /// connection.
        /// </summary>
        SqlDataReader GetDataReader(string strSQL)
        {
            SqlDataReader rtnDataReader = null;
            try
            {
                SqlCommand cmd = new SqlCommand(strSQL, oConect.Connection);
                rtnDataReader = cmd.ExecuteReader();
                rtnDataReader.Read();
            }
            catch (Exception ex)
            {
                rtnDataReader = null;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GetDataReader");
            }
            return rtnDataReader;
        }

        /// <summary>
        /// Only wraps the query in an adapter; the SQL runs later, when the caller calls Fill.
        /// </summary>
        SqlDataAdapter GetDataAdapter(string strSQL)
        {
            SqlDataAdapter rtnDataAdapter = null;
            try
            {
                //raporty oceanicze
                //***********************************************************
                DataTable dtTemp = new DataTable();
                SqlCommand scTemp = new SqlCommand(strSQL, oConect.Connection);

                rtnDataAdapter = new SqlDataAdapter(scTemp);
            }
            catch (Exception ex)
            {
                rtnDataAdapter = null;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GetDataAdapter");
            }
            return rtnDataAdapter;
        }

        /// <summary>
        /// Wywoływanie procedury Oceanic
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="lstSqlParam"></param>
        /// <returns></returns>
        bool ExecuteProcedure(string strSQL, List<SqlParameter> lstSqlParam)
        {
            // Runs strSQL as command text, with the listed parameters if the list is not null. A
            // first column of 0 in the first row means success. A non-zero value, an empty result
            // or any exception gives false and is logged.
            bool blnSUccess = true;

            SqlDataReader dr;
            try
            {
                SqlCommand cmd = new SqlCommand(strSQL, oConect.Connection);
                if (lstSqlParam != null)
                {
                    foreach (SqlParameter oSqlParam in lstSqlParam)
                    {
                        cmd.Parameters.Add(oSqlParam);
                    }
                }
                dr = cmd.ExecuteReader();
                dr.Read();

                if (Convert.ToInt32(dr[0]) != 0)
                {
                    blnSUccess = false;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                blnSUccess = false;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:ExecuteProcedure");
            }

            return blnSUccess;
        }
        /// <summary>
        /// Subscribed to the engine's Quit event in prepareEngine; does nothing.
        /// </summary>
        private void engine_Quit()
        {
        }

        /// <summary>
        /// Returns the host_name() value the server reports for this session, which is the client
        /// workstation name. If several rows came back, the last row would win. Only SqlException
        /// is caught, and it yields an empty string.
        /// </summary>
        public string GetHostNameSQLServer()
        {
            string strResult = "";
            try
            {
                SqlCommand cmd;
                SqlDataReader dr;

                string strSQL = "select host_name() as HostName";

                cmd = new SqlCommand(strSQL, oConect.Connection);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    strResult = Convert.ToString(dr["HostName"]);
                }
                dr.Close();
            }
            catch (SqlException ex)
            {
                cErr.SaveErrLog(ex.Message + ":clsGenRap:GetHostNameSQLServer");
                strResult = "";
            }
            return strResult;
        }

        /// <summary>
        /// A new PrinterSettings refers to the system default printer; an empty string is returned
        /// if reading its name throws.
        /// </summary>
        private string GetDefaultPrinter()
        {
            string strDefaultPrinter;
            PrinterSettings ps = new PrinterSettings();
            try
            {
                strDefaultPrinter = ps.PrinterName;
            }
            catch
            {
                strDefaultPrinter = "";
            }
            return strDefaultPrinter;
        }


        /// <summary>
        /// Returns true when any row from jop_cpl_print_status_check has a non-zero Wait count. A
        /// SQL error returns false, so the wait loop in GenerateRaport stops waiting and registers
        /// the job.
        /// </summary>
        bool StatusPrintWait(int intUserSign, string strRaportName)
        {
            bool blnResult = false; //false - brak oczekujących wydrukow, true = oczekujące wydruki
            int intCount = 0;
            try
            {
                SqlCommand cmd;
                SqlDataReader dr;

                string strSQL = "exec jop_cpl_print_status_check @UserSign,@RaportName";

                cmd = new SqlCommand(strSQL, oConect.Connection);
                cmd.Parameters.AddWithValue("@UserSign", intUserSign);
                cmd.Parameters.AddWithValue("@RaportName", (object)strRaportName ?? DBNull.Value);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    intCount = Convert.ToInt32(dr["Wait"]);
                    if (intCount != 0)
                    {
                        blnResult = true;
                    }
                }
                dr.Close();
            }
            catch (SqlException ex)
            {
                blnResult = false;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:StatusPrintWait");
            }
            return blnResult;
        }

        /// <summary>
        /// Zapisanie statusu wydruku w tabeli jop_cpl_print_status
        /// </summary>
        /// <param name="intUserSign">UserSign</param>
        /// <param name="intCplEntry">CplEntry</param>
        /// <param name="strStatusPrint">A lub P czeka na wydruk lub wydrukowano</param>
        /// <param name="strRaportName">Nazwa raportu</param>
        /// <param name="strPrintOrWatch">Podgląd czy druk</param>
        /// <param name="intIdPrint">Wskaza numer IdPrint</param>
        /// <returns></returns>
        public int StatusPrintWaitAdd(int intUserSign,
            int intCplEntry, string strStatusPrint, string strRaportName,
            string strPrintOrWatch,
            ref int intIdPrint)
        {
            // The IdPrint of the last returned row overwrites the ref argument. With no rows, the
            // incoming value is kept. On a SqlException it becomes -1. The returned int always
            // equals the final ref value.
            try
            {
                SqlCommand cmd;
                SqlDataReader dr;
                string strSQL = "exec jop_cpl_print_status @UserSign,@CplEntry,@StatusPrint,@RaportName,@PrintOrWatch,@IdPrint";

                cmd = new SqlCommand(strSQL, oConect.Connection);
                cmd.Parameters.AddWithValue("@UserSign", intUserSign);
                cmd.Parameters.AddWithValue("@CplEntry", intCplEntry);
                cmd.Parameters.AddWithValue("@StatusPrint", (object)strStatusPrint ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@RaportName", (object)strRaportName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@PrintOrWatch", (object)strPrintOrWatch ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@IdPrint", intIdPrint);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    intIdPrint = Convert.ToInt32(dr["IdPrint"]);
                }
                dr.Close();
            }
            catch (SqlException ex)
            {
                intIdPrint = -1;
                cErr.SaveErrLog(ex.Message + ":clsGenRap:StatusPrintWaitAdd");
            }
            return intIdPrint;
        }

        /// <summary>
        /// Generowanie raportu z sygnaturą
        /// </summary>
        /// <param name="strRaportPatch">Patch do raportu</param>
        /// <param name="strRaportName">Nazwa raportu bez rozszerzenia i sygnatury</param>
        /// <returns></returns>
        private bool GenerateRaportWithSign(string strRaportPatch, string strRaportName)
        {
            // Builds "<name>Sign.grs" in the template folder. The text of "<name>.ini" is passed
            // through EcryptStringSimple and inserted right after the first "<content>" marker of
            // "<name>.grs". Both files must be non-empty. The marker and the fixed stamp string
            // must each occur at an index above 0, so a match at position 0 also fails. Returns
            // true only when the old signed file is deleted and the new one saved.
            bool blnSuccess = false;
            clsFile cFile = new clsFile();
            clsCrypt cCrypt = new clsCrypt();

            string strFileName = "";
            string strFileNameTemp = "";

            string strData = "";
            string rdata = "";

            string strData1 = "";
            string strData2 = "";
            string strData3 = "";
            string strTmpData3 = "";
            int nCounterp = 0;
            int nCounters = 0;
            //sygnaturka
            string strStampGrs = "<content>";
            string strStampSign = "ralnomex";

            try
            {
                //odczyt
                strFileName = strRaportName + ".grs";
                strTmpData3 = strRaportName + "Sign.grs";

                strFileNameTemp = strRaportName + ".ini";
                //odczyt raportu grs
                cFile.GetFileDataText(strRaportPatch, strFileName, ref strData);
                cFile.GetFileDataText(strRaportPatch, strFileNameTemp, ref strData3);

                strData3 = cCrypt.EcryptStringSimple(strData3);

                if (strData.Length > 0 && strData3.Length > 0)
                {
                    //Sprawdzenie pozycji stempla w raporcie
                    nCounterp = strData.ToLower().IndexOf(strStampGrs.ToLower(), 0);
                    nCounters = strData3.ToLower().IndexOf(strStampSign.ToLower(), 0);
                    if (nCounterp > 0 && nCounters > 0)
                    {
                        // Splits the template just after the marker. "ab<content>cd" gives
                        // nCounterp 2, strData1 "ab<content>" and strData2 "cd", so the result is
                        // "ab<content>" + transformed ini text + "cd".
                        strData1 = strData.Substring(0, nCounterp + strStampGrs.Length);
                        strData2 = strData.Substring(nCounterp + strStampGrs.Length, strData.Length - nCounterp - strStampGrs.Length);
                        strData3 = strData1 + strData3 + strData2;

                        // The new file is written only when DeleteFile reports true for the
                        // existing signed file.
                        if (cFile.DeleteFile(strRaportPatch, strTmpData3))
                        {
                            if (cFile.SaveDataToFile(strRaportPatch, strTmpData3, strData3)) blnSuccess = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":GenerateRaportWithSign:clsGenRap");
                blnSuccess = false;
            }

            return blnSuccess;
        }
    }
}
