/*
 * Shows the line items of one entry (mintCplEntry) and lets the user preview or print it with a
 * chosen print template. The caller hands over the header values with SetStartParam and the main
 * form with SetObjectMainForm before the form is shown, because Load reads both. Load places the
 * window, fills the labels, loads the grid and the template list from stored procedures, and
 * restores the last template from the registry. Preview and print look up the template name, then
 * read the ModPrint registry value to choose a path. One path records a print job around an
 * external report process started by PrintDocumentCpl; the other passes the parameters to
 * clsGenRap.GenerateRaport.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;

namespace CompleteItemOut
{

    public partial class frmReportsDetal : Form
    {

        /// <summary>
        /// Used by the designer code as both Name and Text of the form.
        /// </summary>
        const string FORM_NAME = "frmReportsDetal";

        /// <summary>
        /// These helpers are created in frmReportsDetal_Load, not in the constructor, so they are
        /// null until the form has loaded.
        /// </summary>
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;

        /// <summary>
        /// Entry number shown in the header and passed to both stored procedures and the report
        /// calls. Preview and print refuse to run when it is 0 or less.
        /// </summary>
        private int mintCplEntry;
        private string mstrType;
        private string mstrDocNum;
        private string mstrDocDate;
        private string mstrCardCode;
        private string mstrCardName;
        /// <summary>
        /// True only while Load fills the template combo and selects the saved value, so
        /// dtcTempletePrint_SelectedIndexChanged does not write back to the registry during load.
        /// </summary>
        private bool mblnFormLoad;

        /// <summary>
        /// Static, so these fields are shared by every instance of this form and hold whatever
        /// SetObjectMainForm set last.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        /// <summary>
        /// Applied to the grid in FillDocLin after each fill. mintRowsHeight is also set on every
        /// row one by one.
        /// </summary>
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 18;

        public frmReportsDetal()
        {
            // Only builds the controls. All data is loaded in frmReportsDetal_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the values. The labels are filled from them in Load, so calling this after
        /// the form is shown does not update the display.
        /// </summary>
        public void SetStartParam(int intCplEntry,
                                  string strType,
                                  string strDocNum,
                                  string strDocDate,
                                  string strCardCode,
                                  string strCardName)
        {

            mintCplEntry = intCplEntry;
            mstrType = strType;
            mstrDocNum = strDocNum;
            mstrDocDate = strDocDate;
            mstrCardCode = strCardCode;
            mstrCardName = strCardName;

        }

        /// <summary>
        /// mnuPrintCpl_Click passes the same pair on to frmReportsDetalPrint.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {

            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;

        }

        /// <summary>
        /// Order matters: helpers first, then labels and grid, then the combo fill, and the saved
        /// template is restored only after that. mblnFormLoad stays true across the combo fill and
        /// the restore.
        /// </summary>
        private void frmReportsDetal_Load(object sender, EventArgs e)
        {

            cErr = new CompleteItemOut.clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cPlayWave = new clsPalyWave();
            cAppIni = new clsAppIni();

            mblnFormLoad = true;

            // ustawienie pozycji okna
            this.Top = ofrmMain.Top + 187;
            // Together with the line above, this places the window at a fixed offset (187 down, 70
            // right) from the main form's corner. It throws if SetObjectMainForm was not called
            // first, because ofrmMain is then null.
            this.Left = ofrmMain.Left + 70;

            lblCplEntry.Text = mintCplEntry.ToString();
            lblDocNum.Text = mstrDocNum;
            lblDocType.Text = mstrType;
            lblDocDate.Text = mstrDocDate;
            // For example, code K1 and name Store give "K1 - Store".
            lblCardCode.Text = mstrCardCode + " - " + mstrCardName;

            // Overrides the designer value of true before the grid is filled.
            grdRapDocLin.FillWithEmptyRows = false;

            // The combo must be filled before the saved SelectedValue below can match one of its
            // items.
            FillDocLin();
            FillComboBox();

            // pobieranie parametrów z rejestru
            string strTempPrint = cAppIni.GetRejestrValue("ReportsDetal-TempletePrint");

            // Only a numeric registry value is applied. A missing or non-numeric value leaves the
            // selection that FillCombBoxFromSQL made.
            if (cSQL.IsNumeric(strTempPrint))
            {
                // If the saved id is not among the loaded items, SelectedValue stays null. The
                // code then falls back to -1, the same value given to FillCombBoxFromSQL.
                dtcTempletePrint.SelectedValue = Convert.ToInt32(strTempPrint);
                if (dtcTempletePrint.SelectedValue == null)
                    dtcTempletePrint.SelectedValue = -1;
            }

            // Cleared only after the restore, so later changes made by the user are saved.
            mblnFormLoad = false;

            // Only the two buttons are hidden. The Wydruki menu item stays available.
            if (clsPublicVariables.gblnExistsPrintModule == false)
            {
                btnPrint.Visible = false;
                btnWatch.Visible = false;
            }
        }

        // zamknięcie okna
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid from the result set of jop_cpl_grd_rap_doc_lin. Columns are cleared
        /// first so the columns come from the procedure. Selection mode is RowHeaderSelect during
        /// the fill and switched to FullRowSelect once styling is done.
        /// </summary>
        private void FillDocLin()
        {

            grdRapDocLin.Columns.Clear();
            grdRapDocLin.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            // The entry is an int, so only its digits and an optional minus sign enter the exec
            // text.
            string strSQL = "exec jop_cpl_grd_rap_doc_lin " + mintCplEntry.ToString();

            cFormFunc.FillDataGridView(grdRapDocLin, strSQL);

            grdRapDocLin.RrowHeight = mintRowsHeight;
            grdRapDocLin.FontSize = mintFontSize;
            grdRapDocLin.ColumnHeadersHeight = mintColHeadersHeight;

            // The label sits over the grid's top-left corner cell and is shown only when rows
            // exist.
            lblRowHeadName.Visible = false;

            // sprawdzanie czy pokazać etykietę nagłówków kolumn
            if (grdRapDocLin.Rows.Count > 0)
            {

                // The label and the grid share the group box as parent, so the grid's Top and Left
                // can be used directly as the label's coordinates.
                lblRowHeadName.Visible = true;

                // formatowanie labelki nagłówków wierszy

                lblRowHeadName.BackColor = grdRapDocLin.RowHeadersDefaultCellStyle.BackColor;

                // The label is inset by 2 px on each side, hence the minus 4. For example,
                // RowHeadersWidth 41 and ColumnHeadersHeight 24 give a 37 x 20 label at the grid's
                // corner plus (2, 2).
                lblRowHeadName.Width = grdRapDocLin.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdRapDocLin.ColumnHeadersHeight - 4;

                lblRowHeadName.Top = grdRapDocLin.Top + 2;
                lblRowHeadName.Left = grdRapDocLin.Left + 2;

            }

            // formatowanie wierszy
            for (int i = 0; i < grdRapDocLin.Rows.Count; i++)
            {

                grdRapDocLin.Rows[i].Height = mintRowsHeight;

            }

            // formatowanie tecktu w komórkach
            grdRapDocLin.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // The cell font is replaced through cFormFunc.ChangeFontSize using the same size that
            // was set on grdRapDocLin.FontSize above.
            grdRapDocLin.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdRapDocLin.DefaultCellStyle.Font, mintFontSize);
            grdRapDocLin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // formatowanie kolor tekstu w wirszach
            for (int i = 0; i < grdRapDocLin.RowCount; i++)
            {
                // Each row gets its own black foreground, set after the fill so it applies to the
                // rows that were just loaded.
                grdRapDocLin.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }

            cFormFunc.ColumnWidthScrolBar(grdRapDocLin);
        }

        private void FillComboBox()
        {

            string strSQL = "";

            // Arguments are, in order: the combo's name wrapped by cSQL.TString, the entry, -1,
            // the user sign and the host name wrapped by cSQL.TString. For example, entry 42 and
            // user 7 give "...,42,-1,7,..." between the two wrapped strings.
            strSQL = "exec jop_cpl_cmb_pack " + cSQL.TString("dtcTempletePrint") + "," + mintCplEntry.ToString() + ",-1," + clsPublicVariables.gintUserSign.ToString() + "," + cSQL.TString(clsPublicVariables.gstrHostName);

            cFormFunc.FillCombBoxFromSQL(dtcTempletePrint, strSQL, -1);
        }

        // zapis do rejestru wybranego szablonu wydruku
        private void dtcTempletePrint_SelectedIndexChanged(object sender, EventArgs e)
        {

            // While Load is running, the selection is being restored, not chosen by the user, so
            // nothing is saved.
            if (mblnFormLoad == false)
            {

                // Saved as text. Load reads it back and checks it with IsNumeric before applying
                // it.
                string strTemplsteValue = dtcTempletePrint.SelectedValue.ToString();
                cAppIni.SaveRejestrValue("ReportsDetal-TempletePrint", strTemplsteValue);

            }

        }

        /// <summary>
        /// Preview. The template id must be above 0, then the entry must be above 0, so a missing
        /// template is reported first. strFormRap "2" and report type "W" set it apart from
        /// printing, which uses "1" and "A".
        /// </summary>
        private void btnWatch_Click(object sender, EventArgs e)
        {
            // ####################################################################################
            int intIdTempletePrint = Convert.ToInt32(dtcTempletePrint.SelectedValue);
            // "N" goes to the external process only for CompletePackList, and it is the fourth
            // item in the GenerateRaport parameter list.
            string strTmpDataPrint = "N";
            clsCompleteItemPack cItemPack = new clsCompleteItemPack();
            // ####################################################################################

            if (intIdTempletePrint > 0)
            {

                string strTempeletPrintName = cItemPack.GetTempetePrintName(intIdTempletePrint);

                // rejestr raportów wzarządzania
                string strFormRap = "2";

                // do raportu zarządzania przekazuję tylko parametry
                clsGenRap cGenRap = new clsGenRap();

                // czy dodać zadanie w sekwencji
                string strAddPrintWait = "A";
                string strTypeRap = "W";

                // id zadania podglądu
                int intPrintWait = -1;

                // intPrintWait starts at -1 and is passed by ref. Whatever the first
                // StatusPrintWaitAdd leaves in it is what PrintDocumentCpl and the second call
                // receive.
                if (mintCplEntry > 0)
                {

                    // A ModPrint value of false selects the external process path. Any other value
                    // selects GenerateRaport.
                    if (cSQL.TBool(cAppIni.GetRejestrValue("ModPrint")) == false)
                    {

                        // PrintDocumentCpl only starts the process and does not wait for it, so
                        // the wait cursor covers the two status calls and the process start, not
                        // the report itself.
                        this.Cursor = Cursors.WaitCursor;

                        cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign,
                                                   mintCplEntry,
                                                   strAddPrintWait,
                                                   strTempeletPrintName,
                                                   strTypeRap,
                                                   ref intPrintWait);

                        PrintDocumentCpl(strFormRap,
                                         strTempeletPrintName,
                                         mintCplEntry,
                                         clsPublicVariables.gintUserSign,
                                         intPrintWait,
                                         strTmpDataPrint);

                        // The second status call, with "P", runs after the process has been
                        // started, using the same job id.
                        strAddPrintWait = "P";

                        cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign,
                                                   mintCplEntry,
                                                   strAddPrintWait,
                                                   strTempeletPrintName,
                                                   strTypeRap,
                                                   ref intPrintWait);

                        this.Cursor = Cursors.Default;

                    }
                    else
                    {

                        // Positional list in the order entry, user sign, host name, temporary-data
                        // flag. The order must stay this way for GenerateRaport.
                        List<string> oLstPar = new List<string>();

                        oLstPar.Add(mintCplEntry.ToString());
                        oLstPar.Add(clsPublicVariables.gintUserSign.ToString());
                        oLstPar.Add(clsPublicVariables.gstrHostName);
                        oLstPar.Add(strTmpDataPrint);

                        this.Cursor = Cursors.WaitCursor;

                        if (cGenRap.GenerateRaport(strTempeletPrintName,
                                                   clsPublicVariables.gintUserSign,
                                                   oLstPar,
                                                   strTypeRap))
                        {

                            // ustawienie zmiennej informującej czy był już wydruk
                            clsPublicVariables.gblnFirstPrint = true;

                            // gblnFirstPrint is set only when GenerateRaport returns true.
                            // btnPrint_Click reads it to choose its last argument.
                            ofrmMain.ShowMessage("Podgląd dokumentu został wygenerowany", false, 2);

                        }

                        this.Cursor = Cursors.Default;

                    }

                }
                else
                {

                    ofrmMain.ShowMessage("Brak wybranej kompletacji do podglądu wydruku", true, 2);

                }

            }
            else
            {

                ofrmMain.ShowMessage("Brak wybranego szablonu wydruku dla podglądu wydruku", true, 2);

            }

        }

        /// <summary>
        /// Printing follows the same steps as btnWatch_Click, with strFormRap "1" and the status
        /// values "A" then "P". In the GenerateRaport path, strAddPrintWait is the last argument
        /// instead of a report type.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // ####################################################################################
            int intIdTempletePrint = Convert.ToInt32(dtcTempletePrint.SelectedValue);
            // Passed to the process for CompletePackList and as the fourth list item, the same as
            // in the preview.
            string strTmpDataPrint = "N";
            clsCompleteItemPack cItemPack = new clsCompleteItemPack();
            // ####################################################################################

            if (intIdTempletePrint > 0)
            {

                string strTempeletPrintName = cItemPack.GetTempetePrintName(intIdTempletePrint);

                // rejestr raportów wzarządzania
                string strFormRap = "1";

                // do raportu zarządzania przekazuję tylko parametry
                clsGenRap cGenRap = new clsGenRap();

                // czy dodać zadanie w sekwencji
                string strAddPrintWait = "P";
                string strTypeRap = "A";

                // id zadania wydruku
                int intPrintWait = -1;

                if (mintCplEntry > 0)
                {

                    if (cSQL.TBool(cAppIni.GetRejestrValue("ModPrint")) == false)
                    {

                        this.Cursor = Cursors.WaitCursor;

                        cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign,
                                                   mintCplEntry,
                                                   strTypeRap,
                                                   strTempeletPrintName,
                                                   strAddPrintWait,
                                                   ref intPrintWait);

                        PrintDocumentCpl(strFormRap,
                                         strTempeletPrintName,
                                         mintCplEntry,
                                         clsPublicVariables.gintUserSign,
                                         intPrintWait,
                                         strTmpDataPrint);

                        // Switched to "P" for the second status call, made after the process has
                        // started.
                        strTypeRap = "P";

                        cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign,
                                                   mintCplEntry,
                                                   strTypeRap,
                                                   strTempeletPrintName,
                                                   strAddPrintWait,
                                                   ref intPrintWait);

                        this.Cursor = Cursors.Default;

                    }
                    else
                    {

                        // While gblnFirstPrint is false, "W" is sent. After any successful preview
                        // or print through GenerateRaport it is true, and "P" (set above) is sent
                        // instead.
                        if (clsPublicVariables.gblnFirstPrint == false)
                            strAddPrintWait = "W";

                        List<string> oLstPar = new List<string>();

                        oLstPar.Add(mintCplEntry.ToString());
                        oLstPar.Add(clsPublicVariables.gintUserSign.ToString());
                        oLstPar.Add(clsPublicVariables.gstrHostName);
                        oLstPar.Add(strTmpDataPrint);

                        this.Cursor = Cursors.WaitCursor;

                        if (cGenRap.GenerateRaport(strTempeletPrintName,
                                                   clsPublicVariables.gintUserSign,
                                                   oLstPar,
                                                   strAddPrintWait))
                        {

                            // ustawienie zmiennej informującej czy był już wydruk
                            clsPublicVariables.gblnFirstPrint = true;

                            ofrmMain.ShowMessage("Wydruk dokumentu został wygenerowany", false, 2);

                        }

                        this.Cursor = Cursors.Default;

                    }

                }
                else
                {

                    ofrmMain.ShowMessage("Brak wybranej kompletacji do wydruku", true, 2);

                }

            }
            else
            {

                ofrmMain.ShowMessage("Brak wybranego szablonu wydruku dla wydruku", true, 2);

            }
        }

        /// <summary>
        /// Starts OceanGenRap.exe from the local PrintModule folder. The connection details (the
        /// password only in the OceanGenRapPwd environment variable), report name, picking entry,
        /// user and print job id go on the command line, separated by spaces.
        /// An argument that contains a space would split into two.
        /// </summary>
        private void PrintDocumentCpl(string strFormRap,
                                      string strRaportName,
                                      int intCplEntry,
                                      int intUserSignGen,
                                      int intIdPrint,
                                      string strTmpDataPrint)
        {

            // The report executable is looked for in the PrintModule folder under the local
            // application path.
            string strHomePath = clsPublicVariables.gstrAppPatchFileLocal + "//PrintModule";

            try
            {

                clsPulicParam oPulicParam = new clsPulicParam();

                string strHostName = clsPublicVariables.gstrHostName;
                string strServer = oPulicParam.ServerName;
                string strDataBase = oPulicParam.DataBaseName;
                string strUser = oPulicParam.UserName;
                // hasło bazy w zmiennej środowiska OceanGenRapPwd, w wierszu poleceń tylko znak zastępczy
                string strPassword = "*****";
                string strUserSign = intUserSignGen.ToString();

                Process procRapGenPrint = new Process();
                procRapGenPrint.EnableRaisingEvents = false;
                procRapGenPrint.StartInfo.FileName = strHomePath + @"\OceanGenRap.exe";
                // StartInfo.EnvironmentVariables takes effect only because UseShellExecute is set
                // to false below.
                procRapGenPrint.StartInfo.EnvironmentVariables["OceanGenRapPwd"] = oPulicParam.Password;

                // The arguments are positional: form type, server, database, user, password
                // placeholder, user sign, report name, entry, user sign again, host, then the
                // print id. Only CompletePackList inserts strTmpDataPrint before the print id. For
                // example, form "2", entry 42, user 7 and print id 5 end with "CompletePackList 42
                // 7 <host> N 5". The CompleteItemOut case builds the same string as the default.
                switch (strRaportName)
                {

                    case "CompleteItemOut":
                        procRapGenPrint.StartInfo.Arguments = strFormRap + " " + strServer + " " + strDataBase + " " +
                                                              strUser + " " + strPassword + " " + strUserSign + " " +
                                                              strRaportName + " " + intCplEntry.ToString() + " " + strUserSign.ToString() + " " +
                                                              strHostName + " " + intIdPrint.ToString();
                        break;

                    case "CompletePackList":
                        procRapGenPrint.StartInfo.Arguments = strFormRap + " " + strServer + " " + strDataBase + " " +
                                                              strUser + " " + strPassword + " " + strUserSign + " " +
                                                              strRaportName + " " + intCplEntry.ToString() + " " + strUserSign.ToString() + " " +
                                                              strHostName + " " + strTmpDataPrint + " " + intIdPrint.ToString();
                        break;

                    default:
                        procRapGenPrint.StartInfo.Arguments = strFormRap + " " + strServer + " " + strDataBase + " " +
                                                              strUser + " " + strPassword + " " + strUserSign + " " +
                                                              strRaportName + " " + intCplEntry.ToString() + " " + strUserSign.ToString() + " " +
                                                              strHostName + " " + intIdPrint.ToString();
                        break;

                }

                // RedirectStandardOutput also requires UseShellExecute false.
                procRapGenPrint.StartInfo.RedirectStandardOutput = true;
                procRapGenPrint.StartInfo.UseShellExecute = false;
                // Returns as soon as the process has started. A failure to start is caught below
                // and written to the error log, and the caller still goes on to its second status
                // call.
                procRapGenPrint.Start();
            }
            catch (Exception ex)
            {
                // zapis do logu błędu
                cErr.SaveErrLog(ex.Message + ":PrintDocumentCpl:frmReportsDetal");
            }

        }

        private void frmReportsDetal_MouseMove(object sender, MouseEventArgs e)
        {

            // zapis do rejestru daty i godziny ostatniego użycia programu

            clsAppIni cAppIni = new clsAppIni();

            // Runs on every mouse move over the form's own surface, not over child controls, and
            // stores the current time as text in the current culture's format. The local cAppIni
            // hides the field of the same name.
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());

        }

        private void mnuPrintCpl_Click(object sender, EventArgs e)
        {

            // Opens the print-list form modally for the same entry and passes on the main form.
            // This form waits until that one is closed.
            frmReportsDetalPrint frmRapDetPrint = new frmReportsDetalPrint();
            frmRapDetPrint.SetStartParam(mintCplEntry);
            frmRapDetPrint.SetObjectMainForm(ofrmMain, oMenuStrip);
            frmRapDetPrint.ShowDialog();
        }

    }

}
