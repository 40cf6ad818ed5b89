/*
 * Reads connection settings, a report name and up to five report parameters from positional
 * command-line arguments, connects to SQL Server and loads the report's template folder, output
 * folder and start mode from a configuration table. Depending on that start mode and the first
 * argument, it opens the frmGenRap dialog, generates one report, or prints a series of reports for
 * every document queued under a print key. Generating is a two-step sequence: ActiveRaport
 * prepares the report tables, runs the report's data procedure and fills the shared column-name
 * and value lists, then GenerateRaport builds a GenRap engine whose value parameters are filled by
 * name from those lists. Most state lives in instance fields set by MekeRaport, so the other
 * methods rely on it having run first, and failures are logged through clsErr instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using CompleteItemOut;
using System.Data;
using genrap.engine;
using Microsoft.Win32;
using System.Management;

namespace OceanGenRap
{
    /// <summary>
    /// Holds one report run's settings in fields shared by all its methods; MekeRaport is the entry
    /// point that fills them.
    /// </summary>
    class clsGenRap
    {
        /// <summary>
        /// First command-line argument. In MekeRaport only -1 follows the configured start mode,
        /// and any other value opens the dialog; GenerateRaport prints for -1 and -2.
        /// </summary>
        private string strShow;
        private string strServer;
        private string strDataBase;
        private string strLogin;
        private string strPassword;
        private string strUserSign;
        private string strRaportName;
        private string strParam1;
        private string strParam2;
        private string strParam3;
        private string strParam4;
        private string strParam5;
        private string strRaportDesc;
        private string strFilePathRaport;
        private string strFilePathRaportOut;
        /// <summary>
        /// RaportParamStart from the configuration row: 1 generates directly, 2 opens the dialog, 3
        /// runs a series print, and any other value also opens the dialog.
        /// </summary>
        private int intRaportParamStart;
        private string strDefPrinters;
        private string strExecProc;
        private string strExecSQL;
        private string CLASE_NAME = "clsGenRap";
        /// <summary>
        /// Parallel to oTableFieldsValue: entry j here is a column name and entry j there is its
        /// value from the first row of the header table. prepareEngine matches engine parameters
        /// against these names.
        /// </summary>
        private List<string> oTableColumnName = new List<string>();
        private List<string> oTableFieldsValue = new List<string>();
        /// <summary>
        /// The four prefixes are each joined to the report name to form object names; for example
        /// the header table read in ActiveRaport and ExecuteRaportProcedure is mstrPrefixNag +
        /// report name.
        /// </summary>
        private string mstrPrefixNag ;
        private string mstrPrefixLin ;
        private string mstrPrefixProc;
        private string mstrPrefixIni  ;
        private clsErr cErr;
        /// <summary>
        /// Opened by clsConnect in MekeRaport and reused by the direct SqlCommand queries of this
        /// class.
        /// </summary>
        private SqlConnection Conection;

        /// <summary>
        /// Set in MekeRaport. SeriesPrintDocument writes entries 8 to 10 and ActiveRaport reads
        /// from entry 8 on, so this array carries the report procedure's parameters.
        /// </summary>
        private string[] cmdLine;
        /// <summary>
        /// Returns true only when the first argument is a positive integer. The caller must supply
        /// that argument, because an empty or non-numeric value makes Convert.ToInt32 throw, and
        /// this method does not catch it.
        /// </summary>
        public bool ShowFormGenRap()
        {
            bool blnResult = false;
            string sas = "";
            // This local array hides the cmdLine field, so calling this method does not prepare
            // the field for ActiveRaport.
            string[] cmdLine = Environment.GetCommandLineArgs();

            if(cmdLine.Length > 1)
            {
                sas = cmdLine[1];
            }

            if (Convert.ToInt32(sas) > 0)
            {
                blnResult = true;
            }

            return blnResult;
        }

        /// <summary>
        /// Maps arguments by position: 1 show mode, 2 server, 3 database, 4 login, 5 password, 6
        /// user sign, 7 report name, 8 to 12 report parameters. Trailing arguments that are absent
        /// leave their fields null.
        /// </summary>
        public void MekeRaport()
        {

            // Kept in the field, not a local, because later steps read report parameters from it
            // and the series print overwrites some of them.
            cmdLine = Environment.GetCommandLineArgs();

            cErr = new clsErr();

            // These must be set before any ActiveRaport call, since every report table and
            // procedure name is built from them.
            mstrPrefixNag = "rpt_o_nag_";
            mstrPrefixLin = "rpt_o_lin_";
            mstrPrefixProc = "rpt_o_proc_";
            mstrPrefixIni = "rpt_o_ini_";

            if (cmdLine.Length > 1)
            {
                strShow = cmdLine[1];
            }

            if (cmdLine.Length > 2)
            {
                strServer = cmdLine[2];
            }

            if (cmdLine.Length > 3)
            {
                strDataBase = cmdLine[3];
            }

            if (cmdLine.Length > 4)
            {
                strLogin = cmdLine[4];
            }

            if (cmdLine.Length > 5)
            {
                // When the OceanGenRapPwd environment variable is set it wins over the sixth
                // argument, but it is only consulted when at least six arguments were passed.
                strPassword = Environment.GetEnvironmentVariable("OceanGenRapPwd") ?? cmdLine[5];
            }

            if (cmdLine.Length > 6)
            {
                strUserSign = cmdLine[6];
            }

            if (cmdLine.Length > 7)
            {
                strRaportName = cmdLine[7];
            }

            if (cmdLine.Length > 8)
            {
                strParam1 = cmdLine[8];
            }

            if (cmdLine.Length > 9)
            {
                strParam2 = cmdLine[9];
            }

            if (cmdLine.Length > 10)
            {
                strParam3 = cmdLine[10];
            }

            if (cmdLine.Length > 11)
            {
                strParam4 = cmdLine[11];
            }

            if (cmdLine.Length > 12)
            {
                strParam5 = cmdLine[12];
            }

            try
            {
                clsConnect oConnect = new clsConnect();
                if (oConnect.ConnectToDataBase(strServer, strDataBase, strLogin, strPassword))
                {
                    Conection = oConnect.Connection;

                    // The user sign must be numeric; a conversion failure here, or on strShow
                    // below, lands in the catch at the end of this method.
                    if (GetRaportParam(strRaportName, Convert.ToInt32(strUserSign)))
                    {
                        if (Convert.ToInt32(strShow) == -1)
                        {
                            switch (intRaportParamStart)
                            {
                                // Generation is attempted only after activation succeeds, because
                                // GenerateRaport needs the parameter lists that ActiveRaport
                                // fills.
                                case 1:

                                    if (ActiveRaport())
                                    {
                                        if (!GenerateRaport())
                                        {
                                            cErr.SaveErrLog("Błąd generowania raportu : GenerateRaport:" + CLASE_NAME);
                                        }
                                    }
                                    else
                                    {
                                        cErr.SaveErrLog("Błąd aktywacji raportu : ActiveRaport:" + CLASE_NAME);
                                    }
                                    break;

                                case 2:
                                    frmGenRap oGR = new frmGenRap();
                                    oGR.ShowDialog();
                                    break;
                                // Series print treats strParam1 as the print key that groups the
                                // queued documents.
                                case 3:
                                    SeriesPrintDocument();
                                    break;
                                default:
                                    oGR = new frmGenRap();
                                    oGR.ShowDialog();
                                    break;
                            }
                        }
                        else
                        {
                            frmGenRap oGR = new frmGenRap();
                            oGR.ShowDialog();
                        }
                    }
                    else
                    {
                        cErr.SaveErrLog("Błąd pobrania parametrów raportu: GetRaportParam:" + CLASE_NAME);
                    }
                }
                else
                {
                    cErr.SaveErrLog("Błąd logowania - Parametry Logowania: " + strServer + "; DB:" + strDataBase + "; Login:" + strLogin + "; Password:" + "***" + ":" + CLASE_NAME);
                }
            }
            catch (Exception e)
            {
                // Every failure in the run, including argument conversion, ends here as a log
                // entry; nothing is rethrown to the caller.
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":MekeRaport");
            }
        }

        /// <summary>
        /// For each document entry queued under the print key, asks the database which reports to
        /// print for that document and activates and generates each in turn. For Invoice and
        /// InvoiceAppend it writes the document entry, user sign and original-or-copy flag into
        /// cmdLine[8..10] so ActiveRaport passes them as procedure parameters; other report names
        /// reuse whatever cmdLine already holds.
        /// </summary>
        private void SeriesPrintDocument()
        {
            List<string> lstDocEntry     = new List<string>();
            List<string> lstRaportName   = new List<string>();
            List<string> lstRaportNamePdf= new List<string>();
            List<string> lstRaportOrgOrCopy = new List<string>();
            int intUserSign = Convert.ToInt32(strUserSign);

            string strKeyDocEntry = strParam1;
            string strPrinters    = "";
            string strErrDesc     = "";


            // With no queued rows or a failed query nothing is printed; only a SqlException inside
            // GetDocEntryDocPrint is logged.
            if (GetDocEntryDocPrint(ref lstDocEntry, strKeyDocEntry))
            {
                for (int i = 0; i < lstDocEntry.Count; i++)
                {
                    lstRaportName.Clear(); lstRaportNamePdf.Clear(); lstRaportOrgOrCopy.Clear(); // raporty tylko bieżącego dokumentu
                    // On failure strErrDesc carries the error text from the procedure's first row,
                    // which is logged together with the method name.
                    if (GetRaportNameOnDoc(Convert.ToInt32(lstDocEntry[i]), intUserSign, ref lstRaportName,ref lstRaportNamePdf,ref lstRaportOrgOrCopy, ref strPrinters, ref strErrDesc))
                    {
                        for (int j = 0; j < lstRaportName.Count; j++)
                        {
                            strRaportName = lstRaportName[j];

                            switch (strRaportName)
                            {
                                // Writing index 10 requires the process to have been started with
                                // at least eleven arguments, since cmdLine is the array returned
                                // by Environment.GetCommandLineArgs.
                                case "InvoiceAppend":
                                    cmdLine[8]  = lstDocEntry[i];
                                    cmdLine[9] = intUserSign.ToString();
                                    cmdLine[10] = lstRaportOrgOrCopy[j];
                                    break;
                                case "Invoice":
                                    cmdLine[8] = lstDocEntry[i];
                                    cmdLine[9] = intUserSign.ToString();
                                    cmdLine[10] = lstRaportOrgOrCopy[j];
                                    break;
                            }

                            if (ActiveRaport())
                            {
                                if (!GenerateRaport())
                                {
                                    cErr.SaveErrLog("Błąd generowania raportu : GenerateRaport:" + CLASE_NAME);
                                }
                            }
                            else
                            {
                                cErr.SaveErrLog("Błąd aktywacji raportu : ActiveRaport:" + CLASE_NAME);
                            }
                        }
                    }
                    else
                    {
                        cErr.SaveErrLog(strErrDesc + ":" + CLASE_NAME + ":SeriesPrintDocument");
                    }
                }
            }
        }


        /// <summary>
        /// Collects the distinct DocEntry values (grouped in SQL) that join the global temporary
        /// queue table to the print table for the given key. It returns true only when at least one
        /// row was read. Only SqlException is caught; any other exception propagates to the caller.
        /// </summary>
        private bool GetDocEntryDocPrint(ref List<string> lstDocEntry,string strKeyUserPrint)
        {
            clsPublicSQL oSQLP = new clsPublicSQL();
            SqlCommand oCommand = null;
            SqlDataReader oReader = null;
            bool blnResult = false;
            int intDocEntry = 0;
            try
            {
               string strSQL = "select B.DocEntry from ##jop_adn_ob_doc_add_Ob_tym A(nolock) "+
                                "inner join jop_adn_ob_docn_print B(nolock) ON A.IDObs = B.IDOb "+
                                "Where A.KeyUserPrint = " + oSQLP.TString(strKeyUserPrint) + " group by DocEntry ";

               oCommand = new SqlCommand(strSQL, Conection);
               oReader = oCommand.ExecuteReader();

               while (oReader.Read())
               {
                   // Each value passes through int, so a DocEntry that is not numeric throws here
                   // instead of being listed.
                   intDocEntry = Convert.ToInt32(oReader["DocEntry"]);
                   lstDocEntry.Add(intDocEntry.ToString());
                   blnResult = true;
               }

               oReader.Close();

            }
            catch (SqlException se)
            {
               cErr.SaveErrLog(se.Message + ":" + CLASE_NAME + ":GetDocEntryDocPrint");
               blnResult = false;
               oReader.Close();
            }

            return blnResult;
        }

        /// <summary>
        /// Reads the procedure's result set. The first row is a header: Key1 holds the printer
        /// name, and ErrNum and ErrDesc hold the status. Each later row is one report: Key1 is the
        /// name, Key2 the PDF name and Key3 the original-or-copy flag. Example: header ErrNum 0
        /// plus two rows gives true with two reports. Header ErrNum 5 plus two rows gives false
        /// with empty lists. Header ErrNum 5 alone gives true with empty lists.
        /// </summary>
        private bool GetRaportNameOnDoc(int intDocEntry,int intUserSign,ref List<string> lstRaportName,ref List<string> lstRaportNamePdf, ref List<string> lstRaportOrgOrCopy,ref string strPrintersName,ref string strErrDesc)
        {
            clsPublicSQL oSQLP = new clsPublicSQL();
            SqlCommand oCommand = null;
            SqlDataReader oReader = null;
            bool blnResult = true;
            bool blnStopFunction = false;

            string strSQL = "";
            int intErrNum = 0;
            try
            {
                // Both values are already integers, so the text holds only digits and commas.
                strSQL = "exec jop_adn_get_raport_print " + Convert.ToInt32(intDocEntry) + "," + Convert.ToInt32(intUserSign);

                oCommand = new SqlCommand(strSQL, Conection);
                oReader = oCommand.ExecuteReader();

                while (oReader.Read())
                {
                    if (!blnStopFunction)
                    {
                        strPrintersName = Convert.ToString(oReader["Key1"]);
                        intErrNum = Convert.ToInt32(oReader["ErrNum"]);
                        strErrDesc = Convert.ToString(oReader["ErrDesc"]);
                        blnStopFunction = true;
                    }
                    else
                    {
                        if (intErrNum == 0)
                        {
                            blnResult = true;
                            lstRaportName.Add(Convert.ToString(oReader["Key1"]));
                            lstRaportNamePdf.Add(Convert.ToString(oReader["Key2"]));
                            lstRaportOrgOrCopy.Add(Convert.ToString(oReader["Key3"]));
                        }
                        else
                        {
                            blnResult = false;
                        }
                    }
                }

               oReader.Close();
            }
            catch (Exception se)
            {
                blnResult = false;
                cErr.SaveErrLog(se.Message + ":GetRaportNameOnDoc:" + CLASE_NAME);
                oReader.Close();
            }

            return blnResult;
        }

        /// <summary>
        /// Activates the report, gathers the non-empty cmdLine entries from index 8 on as
        /// positional procedure parameters and runs the report procedure. When the procedure
        /// succeeds, it loads the header table's column names and first-row values into the shared
        /// lists. Whenever activation succeeds without an exception the result is true, because
        /// blnResult is set to true after the status check; a failed procedure only leaves the
        /// lists empty.
        /// </summary>
        private bool ActiveRaport()
        {

            bool blnResult = false;
            bool blnStatus = false;
            int intStatus = 0;

            try
            {
                
                oTableColumnName.Clear(); oTableFieldsValue.Clear(); // parametry tylko bieżącego raportu (wydruk seryjny)
                if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                {
                    List<string> objRaportParam = new List<string>();

                    // Skipping empty entries shifts positions. For example, parameters "10", ""
                    // and "X" become ["10","X"], so "X" fills the second procedure parameter.
                    for (int i = 8; i < cmdLine.Length; i++)
                    {
                        if (cmdLine[i] != "")
                        {
                            objRaportParam.Add(cmdLine[i]);
                        }
                    }

                    switch (strRaportName)
                    {
                        case "Nazwa raportu":

                            if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus, objRaportParam))
                            {
                                blnStatus = true;
                            }
                            break;
                        default:

                            if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus, objRaportParam))
                            {
                                blnStatus = true;
                            }
                            break;
                    }

                    if (blnStatus)
                    {
                        //dostać kolumny wrowe i wstawić do KayValue
                        clsUseDB oUseDB = new clsUseDB();
                        // Reads the same header table that ExecuteRaportProcedure queried, now
                        // after the procedure has run.
                        string strSQL = "select * from " + mstrPrefixNag + strRaportName + "(nolock)";
                        SqlDataAdapter oAdapter = oUseDB.GetDataAdapter(strSQL);

                        DataTable oDataTable = new DataTable();

                        oAdapter.Fill(oDataTable);

                        if (oDataTable.Columns.Count > 0)
                        {
                                // Columns 0 and 1 are left out of the name list; the value loop
                                // below skips the same two, so the indexes of the two lists stay
                                // aligned.
                                for (int i = 2; i <= oDataTable.Columns.Count - 1; i++)
                                {
                                    oTableColumnName.Add(oDataTable.Columns[i].Caption.ToString());
                                }
                        }

                        // Only the first row is copied. The inner column loop adds values just
                        // once, because intRowFirst becomes 1 after the first pass. Example:
                        // columns a, b, c over two rows give names [c] and values [row 0's c].
                        int intRowFirst = 0;

                        foreach (DataRow oRow in oDataTable.Rows)
                            foreach (DataColumn oColumn in oDataTable.Columns)
                            {
                                if (intRowFirst ==0)
                                {
                                    for (int i = 2; i <= oDataTable.Columns.Count - 1; i++)
                                    {
                                        oTableFieldsValue.Add(oRow[i].ToString());
                                    }

                                    intRowFirst = intRowFirst + 1;
                                }
                            }
                    }
                    else
                    {
                        blnResult = false;
                    }
                    blnResult = true;
                }
                else
                {
                    blnResult = false;
                }
            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":ActiveRaport");
                blnResult = false;
            }
            return blnResult;

        }

        /// <summary>
        /// Sets intRaportParamStart to 1 first, so the inner check under mode -1 always passes.
        /// Modes -1 and -2 do the same work. When strDefPrinters is "Y" it prints to the printer
        /// named in the registry or, failing that, the Windows default, then may run the post-print
        /// procedure; otherwise it calls Print. If prepareEngine returned null, the member call
        /// throws, which is caught and turns the result to false.
        /// </summary>
        private bool GenerateRaport()
        {
            intRaportParamStart = 1;

            bool blnResult = true;

            try
            {
                if (Convert.ToInt32(strShow) == -1)
                {
                    if (intRaportParamStart == 1)
                    {
                        genrap.engine.GenRapEngine oEngine = prepareEngine();

                        if (strDefPrinters == "Y")
                        {
                            // An empty registry value, including a missing key or value, falls
                            // back to the WMI default printer.
                            if (GetRejestrValue("GenRapDefPrinters") == "")
                            {
                                oEngine.PrinterDeviceName = GetDefaultPrinter();
                            }
                            else
                            {
                                oEngine.PrinterDeviceName = GetRejestrValue("GenRapDefPrinters");
                            }
                            oEngine.PrintOut();

                            if (strExecProc == "Y")
                            {
                                ExecuteProcedureSQL();
                            }
                        }
                        else
                        {
                            oEngine.Print();
                        }

                    }
                }

                if (Convert.ToInt32(strShow) == -2)
                {
                    genrap.engine.GenRapEngine oEngine = prepareEngine();

                    if (strDefPrinters == "Y")
                    {
                        if (GetRejestrValue("GenRapDefPrinters") == "")
                        {
                            oEngine.PrinterDeviceName = GetDefaultPrinter();
                        }
                        else
                        {
                            oEngine.PrinterDeviceName = GetRejestrValue("GenRapDefPrinters");
                        }
                        oEngine.PrintOut();

                        if (strExecProc == "Y")
                        {
                            ExecuteProcedureSQL();
                        }
                    }
                    else
                    {
                        oEngine.Print();
                    }

                }


            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":GenerateRaport");
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Attached to the engine's Quit event. It ends the message loop and then kills the
        /// process, so no code after the engine call runs once the engine quits.
        /// </summary>
        private void engine_Quit()
        {
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Builds an engine for the current report. It sets the data source in the engine's
        /// "mssql::" form with the login credentials, and the template path as folder + "\" +
        /// report name + ".grs"; for example, C:\App\Raport and Invoice give
        /// C:\App\Raport\Invoice.grs. Each value parameter is matched case-insensitively against
        /// oTableColumnName, the first match sets its value, and a parameter with no matching
        /// column keeps its default. Returns null on any exception.
        /// </summary>
        private genrap.engine.GenRapEngine prepareEngine()
        {
            genrap.engine.GenRapEngine oEngine = new genrap.engine.GenRapEngineImpl();

            try
            {

                String oRaportFilePath    = strFilePathRaport;
                String oRaportFileName    = strRaportName;
                oEngine.DataSource = "mssql::server=" + strServer + ";database=" + strDataBase + ";uid=" + strLogin + ";pwd=" + strPassword + ";";
                oEngine.ReportFilePath = oRaportFilePath + "\\" + oRaportFileName + ".grs";
                oEngine.Language = "en";
                oEngine.ExportOutFilePath = strFilePathRaportOut;

                oEngine.Quit += new genrap.engine.QuitHandler(engine_Quit);

                for (int i = 0; i < oEngine.GetValueParametersCount(); i++)
                {

                    string strParamName = oEngine.GetValueParameterName(i);

                    for (int j = 0; j < oTableColumnName.Count; j++)
                    {
                        if (strParamName.ToLower() == oTableColumnName[j].ToLower())
                        {
                            oEngine.SetValueParameterValue(i, oTableFieldsValue[j]);
                            break;
                        }
                    }
                }

                // Spins without sleeping until the engine clears InProgress, so the caller gets an
                // idle engine.
                while (oEngine.InProgress)
                {

                }
            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":PrepareEngine");
                oEngine = null;
            }
            return oEngine;
        }

        /// <summary>
        /// Loads the first configuration row for the report. With no matching row, reading a column
        /// throws, which is logged, and the result is false. An empty template or output folder
        /// falls back to the Raport folder beside the executable. The parameter hides the field of
        /// the same name, but MekeRaport passes that same field.
        /// </summary>
        private bool GetRaportParam(string strRaportName,int intUserSign)
        {
            bool blnResult = true;
            SqlCommand oCommand;
            SqlDataReader oReader = null;
            clsPublicSQL oSQLP = new clsPublicSQL();
            string strSQL = "select FilePathRaport,FilePathRaportOut,RaportNameOut,RaportParamStart from  jop_cpl_rap_raport(nolock) where RaportName = " + oSQLP.TString(strRaportName);
            try
            {
                
                oCommand = new SqlCommand(strSQL, Conection);
                oReader = oCommand.ExecuteReader();
                oReader.Read();

                strFilePathRaport = Convert.ToString(oReader["FilePathRaport"]);
                strFilePathRaportOut = Convert.ToString(oReader["FilePathRaportOut"]);
                strRaportDesc = Convert.ToString(oReader["RaportNameOut"]);
                intRaportParamStart = Convert.ToInt32(oReader["RaportParamStart"]);


                if (strFilePathRaport == "")
                {
                    strFilePathRaport = GetPathRaport();
                }

                if (strFilePathRaportOut == "")
                {
                    strFilePathRaportOut = GetPathRaport();
                }

            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":GetRaportParam");
                oReader.Close();
                blnResult = false;
            }
            oReader.Close();
            

            return blnResult;

        }

        /// <summary>
        /// Example: an executable at C:\App\OceanGenRap.exe gives C:\App\Raport.
        /// </summary>
        private string GetPathRaport()
        {
            string path = Application.ExecutablePath;
            int i = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            path = path.Substring(0, i) + "\\Raport";
            return path;
        }

        /// <summary>
        /// Turns a false result or an exception from clsUseDB's activation into false, logging the
        /// exception. Callers always pass intStatus as 0.
        /// </summary>
        private bool ActivateRaport(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, int intStatus)
        {
            bool blnResult = true;
            clsUseDB cBD = new clsUseDB();
            try
            {

                if (!(cBD.RapOceanicActivRaport(strRaportName, strPrefixNag, strPrefixLin, strPrefixProc, strPrefixIni, intStatus)))
                {
                    blnResult = false;
                }


            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":ActivateRaport");
                blnResult = false;
            }

            return blnResult;
        }

        private bool ExecuteRaportProcedure(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixIni, int intStatus, List<string> lstRaportParam)
        {
            bool blnResult = true;
            string[] strStructRap = new string[] { };
            string strProcName = "";
            string strProcParam = "";
            string strParamType = "";
            string strParamValue = "";
            string strParamExec = "";
            clsPublicSQL oSQLP = new clsPublicSQL();

            try
            {

                clsUseDB cBD = new clsUseDB();
                SqlDataReader oReader = null;

                string strSQL = "select * from " + strPrefixNag + strRaportName;
                oReader = cBD.GetDataReader(strSQL);

                if (oReader.FieldCount > 0)
                {
                    strProcName = Convert.ToString(oReader["ProcName"]);
                    strProcParam = Convert.ToString(oReader["ProcParam"]);
                }

                // More declarations than supplied parameters makes lstRaportParam[i] throw, which
                // gives false; extra parameters are ignored.
                strStructRap = strProcParam.Split(',');

                for (int i = 0; i < strStructRap.Length; i++)
                {
                    // Example: "@DocEntry int" has its first space at index 9, so the substring is
                    // " int" and the type is "int". A type with a length, such as "nvarchar(10)",
                    // falls to the default branch, which formats the value the same way. A
                    // declaration with no space makes IndexOf return -1 and Substring throw.
                    strParamType = strStructRap[i].Substring(strStructRap[i].IndexOf(" "), (strStructRap[i].Length - strStructRap[i].IndexOf(" "))).Trim().ToLower();
                    strParamValue = lstRaportParam[i];

                    switch (strParamType)
                    {
                        case "int":
                            int intParamValue;
                            // A value declared int that does not parse is still sent, quoted
                            // through TString, so the database decides whether it converts.
                            if (int.TryParse(strParamValue, out intParamValue))
                            {
                                strParamExec = strParamExec + " " + intParamValue.ToString();
                            }
                            else
                            {
                                strParamExec = strParamExec + " " + oSQLP.TString(strParamValue);
                            }
                            break;
                        case "nvarchar":
                            strParamExec = strParamExec + " " + oSQLP.TString(strParamValue);
                            break;
                        case "datetime":
                            strParamExec = strParamExec + " " + oSQLP.TString(strParamValue);
                            break;
                        default:
                            strParamExec = strParamExec + " " + oSQLP.TString(strParamValue);
                            break;
                    }

                    if (i < (strStructRap.Length - 1))
                    {
                        strParamExec = strParamExec + " , ";
                    }
                }

                // The reader is closed before ExecuteProcedure runs, which leaves the clsUseDB
                // instance free for the next command.
                oReader.Close();

                strSQL = strProcName + " " + strParamExec;
                if (!(cBD.ExecuteProcedure(strSQL)))
                {
                    blnResult = false;
                }


            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":ExecuteRaportProcedure");
                blnResult = false;
            }

            return blnResult;

        }

        /// <summary>
        /// Calls the stored procedure named in strExecSQL with the first three parameters, the
        /// report name and the user sign, and reads its return value. The text parameters are
        /// declared as NVarChar(25). Only SqlException is caught here; any other exception
        /// propagates to GenerateRaport's catch.
        /// </summary>
        private void ExecuteProcedureSQL()
        {
            int returnValue;
            clsConnect C = new clsConnect();
            SqlConnection cn = C.Connection;
            SqlCommand RetValue = new SqlCommand();
            try
            {
                RetValue.Connection = cn;
                RetValue.CommandType = CommandType.StoredProcedure;
                RetValue.CommandText = strExecSQL;
                // Parameter 0 is the return value, which is why the read below uses index 0.
                RetValue.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                RetValue.Parameters.Add("@Param1", SqlDbType.NVarChar, 25).Value = strParam1;
                RetValue.Parameters.Add("@Param2", SqlDbType.NVarChar, 25).Value = strParam2;
                RetValue.Parameters.Add("@Param3", SqlDbType.NVarChar, 25).Value = strParam3;
                RetValue.Parameters.Add("@RapName", SqlDbType.NVarChar, 25).Value = strRaportName;
                RetValue.Parameters.Add("@UserSign", SqlDbType.Int).Value = Convert.ToInt32(strUserSign);
                RetValue.ExecuteNonQuery();
                returnValue = (int)RetValue.Parameters[0].Value;
                RetValue = null;

            }
            catch (SqlException e)
            {
                RetValue = null;
                returnValue = -1;
                cErr.SaveErrLog(e.Message + ":" + CLASE_NAME + ":ExecuteProcedureSQL");
            }
        }

        /// <summary>
        /// Reads a string value from a fixed subkey under HKEY_CURRENT_USER on the local machine,
        /// since an empty machine name opens the local hive. A missing subkey makes key null, and
        /// the resulting exception is logged. A missing value or any error returns "".
        /// </summary>
        public string GetRejestrValue(String strKeyReg)
        {
            string strResult = "";
            try
            {

                RegistryKey key;

                RegistryKey rootKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, "");
                string softKey = @"Software\Ralnomex\PKTeleAddon";
                key = rootKey.OpenSubKey(softKey);
                strResult = (string)key.GetValue(strKeyReg);



            }
            catch (Exception e)
            {
                cErr.SaveErrLog(e.Message + ":GetRejestrValue:" + CLASE_NAME);
            }

            if (strResult == null)
            {
                strResult = "";
            }

            return strResult;


        }

        /// <summary>
        /// Queries WMI Win32_Printer and returns the name of the printer flagged Default. It
        /// returns "" when none is flagged, and the last flagged one if several are. Exceptions
        /// from WMI are not caught here.
        /// </summary>
        static string GetDefaultPrinter()
        {
            string query = "SELECT * FROM Win32_Printer";
            string result = "";

            ObjectQuery objectQuery = new ObjectQuery(query);
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(objectQuery);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                PropertyDataCollection properties = printer.Properties;

                if ((bool)printer["Default"])
                {
                    result = printer["Name"].ToString();
                }
            }

            return result;
        }

    }
}
