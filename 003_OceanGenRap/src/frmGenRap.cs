/*
 * Runs one report job driven by command-line arguments. The constructor connects to SQL Server,
 * loads the report's settings, activates the report, runs its data-preparation procedure and
 * captures the first row of its header table as name/value pairs. Form1_Load then prints, previews
 * or shows the three-button form, chosen by the display-mode argument or by the stored start mode.
 * Every print or preview first calls prepareEngine, which writes a signed copy of the report file,
 * points the GenRap engine at it and fills the engine's value parameters from the captured pairs.
 * Five boolean flags set in the constructor gate Load and Activated, and closing, cancelling or
 * the engine's Quit event ends the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using genrap.engine;
using Microsoft.Win32;
using CompleteItemOut;

namespace OceanGenRap
{
    public partial class frmGenRap : Form
    {
        /// <summary>
        /// First command-line argument, the display mode. Converted with Convert.ToInt32, so a
        /// missing argument (null) counts as 0, which shows the form, and a non-numeric one throws.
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
        /// Start mode read from the report settings table. It decides the action only when strShow
        /// is -1.
        /// </summary>
        private int intRaportParamStart;
        /// <summary>
        /// When equal to "Y", printing uses PrintOut to the registry-configured or default printer
        /// instead of the engine's own Print.
        /// </summary>
        private string strDefPrinters;

        /// <summary>
        /// When equal to "Y", an automatic print in start mode 1 is followed by
        /// ExecuteProcedureSQL.
        /// </summary>
        private string strExecProc;
        private string strExecSQL;

        /// <summary>
        /// Prefixes joined to the report name to build per-report object names. For example,
        /// "rpt_o_nag_" plus the report name is the header table read by the constructor and by
        /// ExecuteRaportProcedure.
        /// </summary>
        private string mstrPrefixNag;
        private string mstrPrefixLin;
        private string mstrPrefixProc;
        private string mstrPrefixIni;

        /// <summary>
        /// Appended to error-log messages to identify where they came from.
        /// </summary>
        const string FORM_NAME = "frmMain";
        /// <summary>
        /// Pipeline flags, set in order by the constructor. Form1_Load and frmGenRap_Activated act
        /// only when all five are true.
        /// </summary>
        bool blnConnect = false;
        bool blnParamNotGetDB = false;
        bool blnRaportGenerateComplete = false;
        bool blnSetParametersComplete = false;
        bool blnRaportReadyToPrint = false;

        clsErr cErr;
        SqlConnection Conection = null;
        /// <summary>
        /// Parallel lists. Index j of the column names pairs with index j of the values from the
        /// header table's first row, and prepareEngine relies on this pairing to match engine
        /// parameters by name.
        /// </summary>
        List<string> oTableColumnName = new List<string>();
        List<string> oTableFieldsValue = new List<string>();

        clsFile cFile;

        /// <summary>
        /// Runs the whole preparation pipeline before the form is shown. Each stage runs only if
        /// the previous stage succeeded, and any exception is logged and clears the ready flags
        /// instead of propagating.
        /// </summary>
        public frmGenRap()
        {
            cErr = new clsErr();
            cFile = new clsFile();
            blnRaportReadyToPrint = false;

            mstrPrefixNag = "rpt_o_nag_";
            mstrPrefixLin = "rpt_o_lin_";
            mstrPrefixProc = "rpt_o_proc_";
            mstrPrefixIni = "rpt_o_ini_";

            InitializeComponent();

            // Index 0 is the executable path. Indexes 1 to 7 are mode, server, database, login,
            // password, user sign and report name, and 8 to 12 are report parameters. A shorter
            // array leaves the later fields null.
            string[] arr = Environment.GetCommandLineArgs();

            if (arr.Length > 1)
                strShow = arr[1];

            if (arr.Length > 2)
                strServer = arr[2];

            if (arr.Length > 3)
                strDataBase = arr[3];

            if (arr.Length > 4)
                strLogin = arr[4];

            // The environment variable, when set, takes precedence over the sixth argument.
            if (arr.Length > 5)
                strPassword = Environment.GetEnvironmentVariable("OceanGenRapPwd") ?? arr[5];

            if (arr.Length > 6)
                strUserSign = arr[6];

            if (arr.Length > 7)
                strRaportName = arr[7];

            if (arr.Length > 8)
                strParam1 = arr[8];

            if (arr.Length > 9)
                strParam2 = arr[9];

            if (arr.Length > 10)
                strParam3 = arr[10];

            if (arr.Length > 11)
                strParam4 = arr[11];

            if (arr.Length > 12)
                strParam5 = arr[12];


            try
            {
                clsConnect con = new clsConnect();

                if (con.ConnectToDataBase(strServer, strDataBase, strLogin, strPassword)) //Poprawne polaczenie do bazy danych 
                {
                    blnConnect = true;

                    Conection = con.Connection;

                    // Convert.ToInt32 throws on a non-numeric user sign. The catch below logs that
                    // and leaves blnRaportReadyToPrint false.
                    if (GetRaportParam(strRaportName, Convert.ToInt32(strUserSign)))  //Pozytywne pobranie parametróww raportu 
                    {
                        blnParamNotGetDB = true;
                    }
                }
                else
                {
                    // The password is written as asterisks so that it does not appear in the error
                    // log.
                    cErr.SaveErrLog("Błąd logowania - Parametry Logowania: " + strServer + ";" + strDataBase +
                        ";" + strLogin + ";" + "*****");
                    blnConnect = false;
                }


                if (blnConnect && blnParamNotGetDB)
                {

                    int intStatus = 0;

                    // Status 0 is passed here. The button handlers pass 1 after viewing or
                    // printing.
                    if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                    {
                        List<String> oRaportDefaultParam = new List<string>();

                        //Tworzenie oiekier z parametrami raportu
                        for (int i = 8; i < arr.Length; i++)
                        {
                            // Empty arguments are skipped, so positions shift. If arguments 8, 9
                            // and 10 are "5", "" and "x", the list is ["5", "x"], and
                            // ExecuteRaportProcedure maps them to @p0 and @p1.
                            if (arr[i] != "")
                            {
                                oRaportDefaultParam.Add(arr[i]);
                            }
                        }

                        // Both branches make the same call with the same arguments.
                        switch (strRaportName)
                        {
                            case "CompleteItemOut":

                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus, oRaportDefaultParam) == true)
                                {
                                    blnRaportGenerateComplete = true;
                                }
                                else
                                {
                                }

                                break;

                            default:

                                if (ExecuteRaportProcedure(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus, oRaportDefaultParam) == true)
                                {
                                    blnRaportGenerateComplete = true;
                                }
                                else
                                {
                                }

                                break;
                        }

                        if (blnRaportGenerateComplete)
                        {
                            blnSetParametersComplete = true;

                            clsUseDB cUse = new clsUseDB();
                            string sqlSelect;

                            // The name is bracket-quoted with any "]" doubled so that it stays a
                            // single identifier. For example, the report name a]b gives
                            // [rpt_o_nag_a]]b].
                            sqlSelect = "select * from " + "[" + (mstrPrefixNag + strRaportName).Replace("]", "]]") + "]" + "(nolock)";


                            SqlDataAdapter da = cUse.GetDataAdapter(sqlSelect);
                            DataTable dt1 = new DataTable();
                            da.Fill(dt1);
                            if (dt1.Columns.Count > 0)
                            {
                                // The first two columns are skipped, so only columns from index 2
                                // onward become engine parameter candidates.
                                for (int iColl = 2; iColl < dt1.Columns.Count; iColl++)
                                {
                                    this.oTableColumnName.Add(dt1.Columns[iColl].Caption.ToString());
                                }
                            }
                            int iNumberRow = 0;
                            // Only the first row is captured. On the first inner-loop pass it adds
                            // all of row 0's values from column 2 onward and sets iNumberRow to 1,
                            // so every later pass and row adds nothing.
                            foreach (DataRow dr in dt1.Rows)
                            {
                                foreach (DataColumn dc in dt1.Columns)
                                {
                                    if (iNumberRow == 0)
                                    {
                                        for (int iColl = 2; iColl < dt1.Columns.Count; iColl++)
                                        {
                                            this.oTableFieldsValue.Add(dr[iColl].ToString());

                                        }
                                        iNumberRow++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            blnSetParametersComplete = false;
                        }
                        // This is set even when generation failed, but blnSetParametersComplete is
                        // then false, so Form1_Load still takes the failure path.
                        blnRaportReadyToPrint = true;
                    }
                    else
                    {
                        blnRaportReadyToPrint = false;
                    }
                }
            }
            catch (Exception ex)
            {

                cErr.SaveErrLog(ex.Message + ":" + FORM_NAME + "Run");
                blnRaportReadyToPrint = false;

                blnSetParametersComplete = false;

            }
        }

        /// <summary>
        /// Starts with the form hidden and then dispatches on the flags. If all are true, strShow
        /// -1 defers to intRaportParamStart (1 print, 2 preview, 0 show form), while strShow 1, 2
        /// or 0 prints to the default printer, previews or shows the form directly. Otherwise it
        /// logs every flag, deletes the signed report copy and exits.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            this.Text = strRaportDesc;

            this.Visible = false;

            try
            {
                if (blnConnect && blnParamNotGetDB && blnRaportGenerateComplete && blnSetParametersComplete && blnRaportReadyToPrint)
                {
                    if (Convert.ToInt32(strShow) == -1)
                    {
                        // The three start-mode tests are independent ifs. A value outside 0 to 2
                        // does nothing and leaves the form hidden.
                        if (intRaportParamStart == 1)
                        {
                            GenRapEngine engine = prepareEngine();
                            if (strDefPrinters == "Y")
                            {
                                // An empty registry value, which also covers a missing key, falls
                                // back to the system default printer.
                                if (GetRejestrValue("GenRapDefPrinters") == "")
                                {
                                    engine.PrinterDeviceName = GetDefaultPrinter();
                                }
                                else
                                {
                                    engine.PrinterDeviceName = GetRejestrValue("GenRapDefPrinters");
                                }
                                engine.PrintOut();
                                //Wykonaj procedurę w prezentacji przekazywane parametry
                                if (strExecProc == "Y")
                                {
                                    ExecuteProcedureSQL();
                                }
                            }
                            else
                            {
                                engine.Print();
                            }
                        }
                        if (intRaportParamStart == 2)
                        {
                            this.Visible = false;
                            GenRapEngine engine = prepareEngine();
                            engine.View();
                        }
                        if (intRaportParamStart == 0)
                        {
                            this.Visible = true;
                            this.Text = "Raport: " + strRaportDesc;
                        }
                    }
                    else
                    {
                        // Here the printer is always the system default, with no registry lookup
                        // and no check of strDefPrinters.
                        if (Convert.ToInt32(strShow) == 1)
                        {
                            GenRapEngine engine = prepareEngine();
                            engine.PrinterDeviceName = GetDefaultPrinter();
                            engine.PrintOut();
                        }
                        if (Convert.ToInt32(strShow) == 2)
                        {
                            this.Visible = false;
                            GenRapEngine engine = prepareEngine();
                            engine.View();
                        }
                        if (Convert.ToInt32(strShow) == 0)
                        {
                            this.Visible = true;
                            this.Text = "Raport: " + strRaportDesc;
                        }

                    }

                }
                else
                {
                    cErr.SaveErrLog("Błąd nie wszyskie statusy zwaracaja wartość True - blnConnect=" +
                     blnConnect + ":blnParamNotGetDB=" +
                     blnParamNotGetDB + ":blnRaportGenerateComplete=" +
                     blnRaportGenerateComplete + ":blnSetParametersComplete=" +
                     blnSetParametersComplete + ":blnRaportReadyToPrint=" +
                     blnRaportReadyToPrint);

                    // Removes the signed copy that prepareEngine may have written, before the
                    // application exits.
                    cFile.DeleteFile(strFilePathRaport, strRaportName + "Sign.grs");

                    Application.Exit();
                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":");
            }
        }
        /// <summary>
        /// Builds a configured engine for one print or preview. It writes the signed report copy,
        /// sets the data source, report path, language and export path, subscribes engine_Quit, and
        /// copies matching captured values into the engine's value parameters. If signing fails or
        /// an exception occurs, it logs and still returns the engine, but unconfigured.
        /// </summary>
        private GenRapEngine prepareEngine()
        {

            bool blnSignOk = false;
            GenRapEngine Engine1 = new GenRapEngineImpl();

            try
            {
                string strNameParam;


                string strFileRaport = "";

                // The engine is pointed at the "Sign" copy written by GenerateRaportWithSign, not
                // at the report file itself.
                if (GenerateRaportWithSign(strFilePathRaport, strRaportName) == true)
                {
                    strFileRaport = strRaportName + "Sign";

                    blnSignOk = true;
                }

                if (blnSignOk == true)
                {
                    Engine1.DataSource = "mssql::server=" + strServer + ";database=" + strDataBase + ";uid=" + strLogin + ";pwd=" + strPassword + ";";

                    Engine1.ReportFilePath = strFilePathRaport + "\\" + strFileRaport + ".grs";
                    Engine1.Language = "pl";
                    Engine1.ExportOutFilePath = strFilePathRaportOut;

                    Engine1.Quit += new QuitHandler(engine_Quit);

                    // For each engine parameter, the captured columns are scanned for a
                    // case-insensitive name match. The first match sets the value, and parameters
                    // with no matching column keep their defaults.
                    for (int intCountNumber = 0; intCountNumber < Engine1.GetValueParametersCount(); intCountNumber++)
                    {
                        strNameParam = Engine1.GetValueParameterName(intCountNumber);

                        for (int j = 0; j < this.oTableColumnName.Count; j++)
                        {
                            if (strNameParam.ToLower() == this.oTableColumnName[j].ToLower())
                            {
                                Engine1.SetValueParameterValue(intCountNumber, this.oTableFieldsValue[j]);
                                break;
                            }
                        }

                    }

                    // Blocks the calling thread until the engine reports that it is no longer in
                    // progress.
                    do
                    {

                    } while (Engine1.InProgress);

                }
                else
                {
                    cErr.SaveErrLog("Błąd wygenerowania pliku raportu:prepareEngine:" + FORM_NAME);
                }

                return Engine1;
            }

            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":prepareEngine:" + FORM_NAME);
            }

            return Engine1;
        }

        /// <summary>
        /// Previews the report and then calls ActivateRaport with status 1. Its result is not
        /// checked, and errors from View or activation are only logged.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // show the document
            GenRapEngine engine = prepareEngine();
            try
            {
                engine.View();

                int intStatus = 1;
                if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                {
                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message);
            }


        }

        /// <summary>
        /// Prints through PrintOut to the registry or default printer when strDefPrinters is "Y",
        /// otherwise through the engine's own Print, then calls ActivateRaport with status 1.
        /// Unlike the automatic path in Form1_Load, it never runs ExecuteProcedureSQL.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // print the document 
            GenRapEngine engine = prepareEngine();
            try
            {
                if (strDefPrinters == "Y")
                {
                    if (GetRejestrValue("GenRapDefPrinters") == "")
                    {
                        engine.PrinterDeviceName = GetDefaultPrinter();
                    }
                    else
                    {
                        engine.PrinterDeviceName = GetRejestrValue("GenRapDefPrinters");
                    }
                    engine.PrintOut();
                }
                else
                {
                    engine.Print();
                }
                int intStatus = 1;
                if (ActivateRaport(strRaportName, mstrPrefixNag, mstrPrefixLin, mstrPrefixProc, mstrPrefixIni, intStatus))
                {
                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the report's file paths, display name and start mode from the settings table row
        /// whose RaportName matches. It returns false, after logging, when the query fails or no
        /// row exists.
        /// </summary>
        private bool GetRaportParam(string strRaportName, Int32 intUserSign)
        {
            bool blnStatus = true;

            SqlCommand objSQLCommand;
            SqlDataReader sqlDataReader = null;

            string strSQLCommand = "select FilePathRaport,FilePathRaportOut,RaportNameOut,RaportParamStart from  jop_cpl_rap_raport(nolock) " +
                "where RaportName = @RaportName";

            try
            {
                objSQLCommand = new SqlCommand(strSQLCommand, Conection);
                objSQLCommand.Parameters.AddWithValue("@RaportName", (object)strRaportName ?? DBNull.Value);
                sqlDataReader = objSQLCommand.ExecuteReader();

                // Read returns false when there is no matching row. The field access then throws,
                // and the catch turns that into a false return.
                sqlDataReader.Read();


                strFilePathRaport = Convert.ToString(sqlDataReader["FilePathRaport"]);
                strFilePathRaportOut = Convert.ToString(sqlDataReader["FilePathRaportOut"]);
                strRaportDesc = Convert.ToString(sqlDataReader["RaportNameOut"]);

                intRaportParamStart = Convert.ToInt32(sqlDataReader["RaportParamStart"]); //0 - pokaż formatkę, 1 - KoniecPozycjiWyrobu drukuj, 2 - KoniecPozycjiWyrobu podgląd 

                // Empty configured paths fall back to the Raport folder beside the executable, for
                // both the report source and the export output.
                if (strFilePathRaport == "")
                {
                    strFilePathRaport = GetPathRaport();
                }

                if (strFilePathRaportOut == "")
                {
                    strFilePathRaportOut = GetPathRaport();
                }

            }
            catch (Exception sqlException)
            {
                cErr.SaveErrLog(sqlException.Message + ":" + FORM_NAME);
                sqlDataReader.Close();
                blnStatus = false;

            }
            sqlDataReader.Close();

            return blnStatus;
        }

        /// <summary>
        /// Passes the report name, the four prefixes and the status to
        /// clsUseDB.RapOceanicActivRaport. A false result or an exception, which is logged, becomes
        /// false.
        /// </summary>
        private bool ActivateRaport(string strRaportName, string strPrefixNag,
            string strPrefixLin, string strPrefixProc, string strPrefixIni,
            int intStatus)
        {

            bool blnStatus = true;

            clsUseDB Use = new clsUseDB();

            try
            {
                if (!Use.RapOceanicActivRaport(strRaportName, strPrefixNag,
                strPrefixLin, strPrefixProc, strPrefixIni, intStatus))
                {
                    blnStatus = false;
                }
            
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + FORM_NAME);
                blnStatus = false;
            }

            return blnStatus;
        }

        private bool ExecuteRaportProcedure(string strRaportName, string strPrefixNag,
            string strPrefixLin, string strPrefixProc, string strPrefixIni,
            int intStatus, List<string> lstRaportParam)
        {

            bool blnStatus = true;

            try
            {
                string[] strArrayRaportParam;
                string strProcName = "";
                string strProcParam = "";
                string strValueParam = "";
                string strTypeColumn = "";
                string strParam = "";
                int intValueParam;

                clsUseDB Connection = new clsUseDB();

                string strSQL;
                SqlDataReader objReader;
                SqlCommand objProcCommand = new SqlCommand();

                strSQL = "select * from " + "[" + (strPrefixNag + strRaportName).Replace("]", "]]") + "]";

                objReader = Connection.GetDataReader(strSQL);

                if (objReader.FieldCount > 0)
                {
                    strProcName = Convert.ToString(objReader["ProcName"]);
                    strProcParam = Convert.ToString(objReader["ProcParam"]);
                }

                // ProcParam is a comma-separated list of declarations, each a name and a type
                // separated by a space.
                strArrayRaportParam = strProcParam.Split(',');

                for (int i = 0; i < strArrayRaportParam.Length; i++)
                {
                    // The type is the text after the first space, trimmed and lower-cased. For
                    // example, "@a int,@b nvarchar" gives "int" and then "nvarchar". An element
                    // without a space makes IndexOf return -1, which throws.
                    strTypeColumn = strArrayRaportParam[i].Substring(strArrayRaportParam[i].IndexOf(" "), strArrayRaportParam[i].Length - strArrayRaportParam[i].IndexOf(" ")).Trim().ToLower();
                    // With more declarations than non-empty arguments, this index goes out of
                    // range. The resulting exception is caught below and returns false.
                    strValueParam = lstRaportParam[i];
                    string strParamName = "@p" + i.ToString();

                    switch (strTypeColumn)
                    {
                        case "int":
                            // Only "int" gets special handling. A numeric string such as "15" is
                            // bound as the integer 15, and any other text is bound as a string.
                            // Every other type binds the raw string.
                            if (int.TryParse(strValueParam, out intValueParam))
                            {
                                objProcCommand.Parameters.AddWithValue(strParamName, intValueParam);
                            }
                            else
                            {
                                objProcCommand.Parameters.AddWithValue(strParamName, (object)strValueParam ?? DBNull.Value);
                            }
                            break;
                        case "nvarchar":
                            objProcCommand.Parameters.AddWithValue(strParamName, (object)strValueParam ?? DBNull.Value);
                            break;
                        case "datetime":
                            objProcCommand.Parameters.AddWithValue(strParamName, (object)strValueParam ?? DBNull.Value);
                            break;
                        default:
                            objProcCommand.Parameters.AddWithValue(strParamName, (object)strValueParam ?? DBNull.Value);
                            break;
                    }
                    // Builds the argument list. For two declarations it becomes " @p0 ,  @p1",
                    // giving the command text "procname  @p0 ,  @p1".
                    strParam = strParam + " " + strParamName;

                    if (i < strArrayRaportParam.Length - 1)
                    {
                        strParam += " , ";
                    }
                }

                objReader.Close();

                strSQL = strProcName + " " + strParam;

                objProcCommand.Connection = Conection;
                objProcCommand.CommandText = strSQL;
                // CommandType is left at its default of Text, so the name followed by the
                // parameter list runs as a positional procedure call.
                objProcCommand.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + FORM_NAME);
                blnStatus = false;
            }

            return blnStatus;
        }

        /// <summary>
        /// Calls the stored procedure named by strExecSQL with the first three report parameters,
        /// the report name and the user sign. It reads the procedure's return code, or sets -1 on a
        /// SqlException, which it logs. Other exception types propagate to the caller.
        /// </summary>
        private void ExecuteProcedureSQL()
        {
            int intProcedureReturn = 0;
            clsConnect cCon = new clsConnect();
            // This local variable hides the class's shared connection, so the call goes through a
            // new clsConnect instance's Connection.
            SqlConnection Conection = cCon.Connection;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = Conection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = strExecSQL;

                // The return-value parameter is added first, which is why Parameters[0] is read
                // after execution.
                cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                cmd.Parameters.Add("@Param1", SqlDbType.NVarChar, 25).Value = strParam1;
                cmd.Parameters.Add("@Param2", SqlDbType.NVarChar, 25).Value = strParam2;
                cmd.Parameters.Add("@Param3", SqlDbType.NVarChar, 25).Value = strParam3;
                cmd.Parameters.Add("@RapName", SqlDbType.NVarChar, 16).Value = strRaportName;
                // Throws if strUserSign is not numeric. That exception is not a SqlException, so
                // it escapes this method.
                cmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = Convert.ToInt32(strUserSign);

                cmd.ExecuteNonQuery();
                intProcedureReturn = (int)cmd.Parameters[0].Value;

                cmd = null;
            }
            catch (SqlException sqlEx)
            {
                cmd = null;
                intProcedureReturn = -1;
                cErr.SaveErrLog(sqlEx.Message + ":Form1:ExecuteProcedureSQL");
            }
        }

        /// <summary>
        /// Ends the process immediately after requesting the application exit.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Deletes the signed report copy and then ends the process, so the copy is removed
        /// whenever the form closes normally.
        /// </summary>
        private void frmGenRap_FormClosed(object sender, FormClosedEventArgs e)
        { // when form is closed exit the applcation
            cFile.DeleteFile(strFilePathRaport, strRaportName + "Sign.grs");
            this.Dispose();
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Raised by the engine subscribed in prepareEngine, so closing a preview or finishing an
        /// engine run ends the whole process.
        /// </summary>
        private void engine_Quit()
        {
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Re-applies the visibility rule each time the form is activated, so a form hidden for
        /// print or preview stays hidden. Mode 0 shows it, modes 1 and 2 hide it, and if any
        /// pipeline flag is false it stays hidden.
        /// </summary>
        private void frmGenRap_Activated(object sender, EventArgs e)
        {
            this.Text = strRaportDesc;
            if (blnConnect && blnParamNotGetDB && blnRaportGenerateComplete && blnSetParametersComplete && blnRaportReadyToPrint)
            {
                if (Convert.ToInt32(strShow) == -1)
                {
                    if (intRaportParamStart == 0)
                    {
                        this.Visible = true;
                    }
                    if (intRaportParamStart == 1)
                    {
                        this.Visible = false;
                    }
                    if (intRaportParamStart == 2)
                    {
                        this.Visible = false;
                    }
                }
                else
                {
                    if (Convert.ToInt32(strShow) == 0)
                    {
                        this.Visible = true;
                    }
                    if (Convert.ToInt32(strShow) == 1)
                    {
                        this.Visible = false;
                    }
                    if (Convert.ToInt32(strShow) == 2)
                    {
                        this.Visible = false;
                    }
                }
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Returns a string value from the current user's software key for CompleteItemOut, or ""
        /// when the key or the value is missing.
        /// </summary>
        public string GetRejestrValue(string strKeyReg)
        {
            string strKeyValue = "";
            try
            {
                RegistryKey registryKey_CurrentUser;
                // An empty machine name opens the local machine's current-user hive.
                RegistryKey currentUser = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, "");

                string strKey = @"Software\" + @"Ralnomex\" + "CompleteItemOut";

                registryKey_CurrentUser = currentUser.OpenSubKey(strKey);
                // OpenSubKey returns null for a missing key. The next call then throws, the catch
                // logs it, and the method returns "".
                strKeyValue = (string)registryKey_CurrentUser.GetValue(strKeyReg);
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":GetRejestrValue:" + FORM_NAME);

            }

            if (strKeyValue == null)
            {
                strKeyValue = "";
            }

            return (strKeyValue);
        }

        /// <summary>
        /// A new PrinterSettings starts on the system default printer, so its name is that printer.
        /// Any failure reading it yields "".
        /// </summary>
        private string GetDefaultPrinter()
        {
            PrinterSettings pkInstalledPrinters = new PrinterSettings();

            string strPrinterName;

            try
            {
                strPrinterName = pkInstalledPrinters.PrinterName;
            }
            catch
            {
                strPrinterName = "";
            }

            return strPrinterName;
        }

        /// <summary>
        /// Cuts the executable path at its last directory separator and appends "\Raport". For
        /// example, an executable at X\Y.exe gives X\Raport.
        /// </summary>
        private string GetPathRaport()
        {
            string strPathApp = Application.ExecutablePath;

            int intPositioncutPathApp = strPathApp.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

            strPathApp = strPathApp.Substring(0, intPositioncutPathApp) + "" + @"\Raport";

            return strPathApp;
        }

        /// <summary>
        /// Builds the "&lt;name&gt;Sign.grs" file that the engine loads. It reads &lt;name&gt;.grs
        /// and &lt;name&gt;.ini from the folder, encrypts the .ini text and inserts the result
        /// right after the report's "&lt;content&gt;" tag. It returns true only when the old signed
        /// copy is deleted and the new one is saved.
        /// </summary>
        private bool GenerateRaportWithSign(string strRaportPatch, string strRaportName)
        {
            bool blnstraingStatus = false;

            //Vars

            clsFile cFile = new clsFile();
            clsCrypt mclsEncrypt = new clsCrypt();

            string strFileNameOut = "";

            string strFileDataRaportContent = "";
            string sEncryptStringToSign = "";

            string strFileNameRaport = "";
            string strFileNameAppIni = "";

            string strFileNameSignOut = "";
            string firstContent = "";
            string lastContent = "";
            string strTmpOut = "";

            string strTagEnd = "";
            string strEncStringContent = "";

            int iPositionTag = 0;
            int iPositionEncSignContent = 0;

            strTagEnd = "<content>";
            strEncStringContent = "ralnomex";

            try
            {
                strFileNameOut = strRaportName + ".grs";
                strFileNameSignOut = strRaportName + "Sign.grs";

                strFileNameAppIni = strRaportName + ".ini";

                //Szuanie danych 
                cFile.GetFileDataText(strRaportPatch, strFileNameOut, ref strFileDataRaportContent);
                cFile.GetFileDataText(strRaportPatch, strFileNameAppIni, ref sEncryptStringToSign);

                // The .ini text is encrypted with clsCrypt.EcryptStringSimple before it is
                // inserted.
                sEncryptStringToSign = mclsEncrypt.EcryptStringSimple(sEncryptStringToSign);

                // Both the report text and the encrypted text must be non-empty, otherwise the
                // method returns false without touching any file.
                if (strFileDataRaportContent.Length > 0 && sEncryptStringToSign.Length > 0)
                {
                    iPositionTag = strFileDataRaportContent.ToLower().IndexOf(strTagEnd.ToLower(), 0);
                    iPositionEncSignContent = sEncryptStringToSign.ToLower().IndexOf(strEncStringContent.ToLower(), 0);

                    // Both searches ignore case and require a position greater than zero. A tag or
                    // marker found at index 0 counts as missing, just like -1.
                    if (iPositionTag > 0 && iPositionEncSignContent > 0)
                    {
                        // The split keeps the tag in the first part. For "ab<content>cd", the tag
                        // is at 2 and its length is 9, so the first part is "ab<content>" and the
                        // last part is "cd".
                        firstContent = strFileDataRaportContent.Substring(0, iPositionTag + strTagEnd.Length);

                        lastContent = strFileDataRaportContent.Substring(iPositionTag + strTagEnd.Length, strFileDataRaportContent.Length - iPositionTag - strTagEnd.Length);

                        strTmpOut = firstContent + "" + sEncryptStringToSign + "" + lastContent;

                        // If the existing signed copy cannot be deleted, nothing is saved and the
                        // method returns false.
                        if (cFile.DeleteFile(strRaportPatch, strFileNameSignOut))
                        {
                            if (cFile.SaveDataToFile(strRaportPatch, strFileNameSignOut, strTmpOut))
                            {
                                blnstraingStatus = true;
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":GenerateRaportWithSign:" + FORM_NAME);
                blnstraingStatus = false;
            }

            return blnstraingStatus;
        }
        
        
        
    }
}
