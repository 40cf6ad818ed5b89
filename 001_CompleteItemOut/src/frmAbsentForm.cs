/*
 * Lists the lines that a stored procedure returns for one completion entry and the current user,
 * and lets the user record issued quantities before sending the rows back through clsCompleteItem.
 * Callers set the entry and pack number with SetStartParam and the main form with
 * SetObjectMainForm before showing it. Load then reads grid settings from the registry, fills the
 * grid, applies quantities already scanned, colours each row by comparing required and collected
 * amounts, and can collapse finished rows. A cell click opens frmQuantityAll, whose result comes
 * back through the shared static Quantity and Operation and is added to the row's running total.
 * Accepting sends ticked rows as adds and all other rows as deletes, and closes the form only when
 * no add failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CompleteItemOut
{
    public partial class frmAbsentForm : Form
    {
        /// <summary>
        /// Message timing shared by ShowMessage and the timer: the number of ticks to show a
        /// message and the ticks counted so far. With the 1000 ms interval, one tick is about one
        /// second.
        /// </summary>
        int mintTimerMessageTimeShow = 0;
        int mintTimerMessageTime = 0;

        // Zmienne dla parametrów tabel                            
        // ------------------------------------------------------- 
        int minFirstColumnWidth = 40;
        /// <summary>
        /// Default grid layout. SetGridParam may overwrite these from the registry, and
        /// LoadCompleteLine applies them after the grid is filled.
        /// </summary>
        int mintColHeadersHeight = 24;
        int mintFontSize = 8;
        int mintRowsHeight = 32;
        bool mblnFontBold = true;
        bool mblnFillWithEmptyRows = false;
        /// <summary>
        /// LoadCompleteLine recognises only "None", "Raised" and "RaisedHorizontal"; any other text
        /// falls back to Raised.
        /// </summary>
        string mstrCellBorderStyle = "Raised";
        bool mblnAdjustFreeSpaceGrid = true;
        // ------------------------------------------------------- 
        int mintCplEntry;
        /// <summary>
        /// Together with mintCplEntry, set by SetStartParam. The entry keys every query and call on
        /// this form, while the pack number is passed only to AddScanBarCodeComp.
        /// </summary>
        int mintPackNum;

        /// <summary>
        /// Apart from cAppIni, these are created in Load and LoadCompleteLine, so
        /// SetStatusLineGridNew, the click handler and the accept button all depend on
        /// LoadCompleteLine having run first.
        /// </summary>
        clsPublicSQL cSQL;
        clsFormObjectFillFunction cFormFunc;
        clsError cErr;
        clsCompleteItem cCompleteItem;
        clsPalyWave cPlayWave;
        clsAppIni cAppIni = new clsAppIni();

        /// <summary>
        /// Static, so these values are shared by every instance of the form and persist between
        /// them. The click handler resets both before showing frmQuantityAll and reads them back
        /// after it closes.
        /// </summary>
        static double mintQuantity = 0;
        static string mstrOperation = "+";

        /// <summary>
        /// Registry flags and load state. "Y" in mstrSongWithLineComplete plays the OK sound for
        /// completed rows, "Y" in mstrHideCplLine collapses completed rows, and blnFormLoad is true
        /// only while Load runs.
        /// </summary>
        string mstrSongWithLineComplete;
        bool blnFormLoad;
        string mstrHideCplLine;
        string mstrItemMatCodeSelect;
        int mintLineNumSelect;
        static int mintItemIndex;
        Color moGridBackColor;
        /// <summary>
        /// Static: set by SetObjectMainForm and kept for later instances. Load positions this form
        /// relative to ofrmMain, so it must be set before the form is shown.
        /// </summary>
        static frmMain ofrmMain;
        static MenuStrip oMenuStrip;

        /// <summary>
        /// Holds a double, so fractional amounts are kept. It is shared across instances through
        /// the static field.
        /// </summary>
        public double Quantity 
        {
            get { return mintQuantity; }
            set { mintQuantity = value; }
        }
        /// <summary>
        /// Sign of the amount entered in the dialog. "-" makes the click handler negate Quantity;
        /// any other value leaves it positive.
        /// </summary>
        public string Operation
        {
            get { return mstrOperation; }
            set { mstrOperation = value; }
        }

        public frmAbsentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because Load puts intCplEntry in the title label
        /// and uses it to fill the grid.
        /// </summary>
        public void SetStartParam(int intCplEntry, int intPackNum)
        {
            mintCplEntry = intCplEntry;
            mintPackNum = intPackNum;
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        /// <summary>
        /// The order matters here. blnFormLoad is raised around the fill, the shared Quantity is
        /// reset, and SetGridParam runs before LoadCompleteLine so the registry values are in place
        /// when the grid is styled.
        /// </summary>
        private void frmAbsentForm_Load(object sender, EventArgs e)
        {
            cAppIni = new clsAppIni();
            cSQL = new clsPublicSQL();

            // Przodowanie formularza
            this.Top = ofrmMain.Top + 170 + 48;
            // Top is 170 + 48 = 218 pixels below the main form's top. Setting Top and Left here
            // overrides the designer's CenterScreen start position.
            this.Left = ofrmMain.Left + 80;

            mstrHideCplLine = Convert.ToString(cAppIni.GetRejestrValue("HideCplLine"));

            lblFormName.Text = "Brakujące kody dla kompletacji numer: " + mintCplEntry.ToString(); ;

            blnFormLoad = true;
            Quantity = 0;

            SetGridParam();
            // Assigned again because SetGridParam sets it only when the registry gives Y or N;
            // otherwise the field default, false, is used.
            grdCompleteLineAbsent.FillWithEmptyRows = mblnFillWithEmptyRows;

            LoadCompleteLine(mintCplEntry);
            blnFormLoad = false;

        }

        /// <summary>
        /// Rebuilds the grid from scratch. It clears the columns, runs jop_cpl_grd_doc_lin_absent
        /// with the entry and the user sign, and styles the rows and header. SetStatusLineGridNew
        /// then lays scanned quantities, icons and hidden rows on top.
        /// </summary>
        private void LoadCompleteLine(int intCplEntry)
        {
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cCompleteItem = new clsCompleteItem(null);
            cPlayWave = new clsPalyWave();

            // A local instance that shadows the field and is used only to read SongCplLine at the
            // end.
            clsAppIni cAppIni = new clsAppIni();

            // Dodawanie danych z SQL do grid'a
            // --------------------------------
            // Wszystkie kolumny
            // -----------------
            grdCompleteLineAbsent.Columns.Clear();
            grdCompleteLineAbsent.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            string strSelect = "exec jop_cpl_grd_doc_lin_absent "
                                + intCplEntry.ToString() + "," + clsPublicVariables.gintUserSign.ToString();
            // The columns come from the procedure's result. The rest of the form reaches them by
            // offset from the last column (Count-1 to Count-12), so the number and order of those
            // trailing columns must stay fixed.
            cFormFunc.FillDataGridView(grdCompleteLineAbsent, strSelect);

            grdCompleteLineAbsent.RrowHeight = mintRowsHeight;
            grdCompleteLineAbsent.FontSize = mintFontSize;
            grdCompleteLineAbsent.ColumnHeadersHeight = mintColHeadersHeight;

            lblRowHeadName.Visible = false;
            // The header label covers the top-left corner cell only when rows exist. It is shrunk
            // by 4 pixels and shifted by 2 so it sits inside the cell borders.
            if (grdCompleteLineAbsent.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdCompleteLineAbsent.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdCompleteLineAbsent.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdCompleteLineAbsent.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdCompleteLineAbsent.Top + 2;
                lblRowHeadName.Left = grdCompleteLineAbsent.Left + 2;
            }

            // Ustawianie parametrów siatki danych obejmujących:
            // - wysokości wiersza,
            // - rozmiaru fontu w polach tabeli,
            // - wysokości nagłówka,
            // - szerokości kolumn - auto,
            // - orientacja tekstu w komórce.
            for (int intRow = 0; intRow < grdCompleteLineAbsent.Rows.Count; intRow++)
            {
                // Applies the configured row height to every filled row.
                grdCompleteLineAbsent.Rows[intRow].Height = mintRowsHeight;
            }

            grdCompleteLineAbsent.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grdCompleteLineAbsent.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdCompleteLineAbsent.DefaultCellStyle.Font, mintFontSize);
            grdCompleteLineAbsent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grdCompleteLineAbsent.DefaultCellStyle.Font = cFormFunc.ChangeFontBold(grdCompleteLineAbsent.DefaultCellStyle.Font, mblnFontBold);

            for (int intRow = 0; intRow < grdCompleteLineAbsent.RowCount; intRow++)
            {
                grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Black;
            }

            switch (mstrCellBorderStyle)
            {
                case "None":
                    grdCompleteLineAbsent.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    break;
                case "Raised":
                    grdCompleteLineAbsent.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                    break;
                case "RaisedHorizontal":
                    grdCompleteLineAbsent.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
                    break;
                default:
                    grdCompleteLineAbsent.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                    break;
            }

            if (mblnAdjustFreeSpaceGrid)
            {
                // Runs when registry field 7 is Y, or when that field is absent, since the default
                // is true.
                cFormFunc.ColumnWidthScrolBar(grdCompleteLineAbsent);
            }

            // Shown for 3 timer ticks, about three seconds.
            ShowMessage("Wydanie towarów dla kodów brakujących lub powielonych", false, 3);

            // Must follow the fill, because it reads and writes grid cells by column offset.
            SetStatusLineGridNew();

            // Read only after SetStatusLineGridNew, so during this first pass
            // mstrSongWithLineComplete is still null and SetGridIcon plays no OK sound.
            mstrSongWithLineComplete = Convert.ToString(cAppIni.GetRejestrValue("SongCplLine"));
        }

        /// <summary>
        /// Parses the registry value CompleteItem-Grd, whose fields are separated by ':'. Nothing
        /// changes unless field 0 is "Y". Field 1 is font size, 2 bold Y/N, 3 header height, 4 row
        /// height, 5 border style, 6 fill with empty rows Y/N and 7 adjust columns Y/N. Missing or
        /// invalid fields keep their defaults. For example, "Y:10:N:30:40:None" gives font 10, not
        /// bold, header 30, rows 40 and no borders, and leaves fields 6 and 7 at their defaults.
        /// </summary>
        private void SetGridParam()
        {
            // An empty value leaves every default in place.
            string strGrdSet = cAppIni.GetRejestrValue("CompleteItem-Grd");
            if (strGrdSet.Length > 0)
            {
                string strIn = strGrdSet;
                string[] strArr = strIn.Split(':');
                if (strArr[0] == "Y")
                {
                    string strGrdControl = "Y";
                    string strGrdFontSize = "8";
                    string strGrdHeaderHeight = "24";
                    string strGrdRowHeight = "32";
                    string strBorderStyle = "Raised";
                    string strEmptyRows = "N";
                    string strUse = "";
                    string strSetArrow = "Y";

                    if (strArr.Length > 1)
                    {
                        // Convert.ToInt32 is reached only when cSQL.IsNumeric accepts the text;
                        // otherwise the default stays.
                        if (cSQL.IsNumeric(strArr[1]))
                        {
                            mintFontSize = Convert.ToInt32(strArr[1]);
                            strGrdFontSize = strArr[1];
                        }
                    }
                    if (strArr.Length > 2)
                    {
                        if (strArr[2] == "Y" || strArr[2] == "N")
                        {
                            strGrdControl = strArr[2];
                            mblnFontBold = cSQL.TBool(strArr[2]);
                        }
                    }
                    if (strArr.Length > 3)
                    {
                        if (cSQL.IsNumeric(strArr[3]))
                        {
                            mintColHeadersHeight = Convert.ToInt32(strArr[3]);
                            strGrdHeaderHeight = strArr[3];
                        }
                    }
                    if (strArr.Length > 4)
                    {
                        if (cSQL.IsNumeric(strArr[4]))
                        {
                            mintRowsHeight = Convert.ToInt32(strArr[4]);
                            strGrdRowHeight = strArr[4];
                        }
                    }
                    if (strArr.Length > 5)
                    {
                        // Taken without validation; LoadCompleteLine maps unknown names to Raised.
                        strBorderStyle = strArr[5];
                        mstrCellBorderStyle = strArr[5];
                    }
                    if (strArr.Length > 6)
                    {
                        if (strArr[6] == "Y" || strArr[6] == "N")
                        {
                            mblnFillWithEmptyRows = cSQL.TBool(strArr[6]);
                            grdCompleteLineAbsent.FillWithEmptyRows = mblnFillWithEmptyRows;
                            strEmptyRows = strArr[6];
                        }
                    }
                    if (strArr.Length > 7)
                    {
                        if (strArr[7] == "Y" || strArr[7] == "N")
                        {
                            strSetArrow = strArr[7];
                            mblnAdjustFreeSpaceGrid = cSQL.TBool(strArr[7]);
                        }
                    }
                    if (strArr.Length > 8)
                    {
                        strUse = strArr[8];
                        if (strUse.Length > 0)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies quantities already scanned for this entry and user. GetBarCodeTmp fills four
        /// parallel lists, matched by index. Each entry whose additional material code equals a
        /// row's Count-2 value writes its quantity into that row's Count-8 running total and ticks
        /// cell 0. Every matching row is updated, and when several entries match one row the last
        /// one wins. Recolouring runs before hiding, so the hide step's empty icon replaces the OK
        /// icon on finished rows.
        /// </summary>
        private void SetStatusLineGridNew()
        {
            List<string> lstColBarCode = new List<string>();
            List<double> lstColQuantity = new List<double>();
            List<string> lstColMatCode = new List<string>();
            List<string> lstColMatCodeAddit = new List<string>();

            string strMatCode = "";
            string strAdditMatCode = "";
            string strBarCodeMat = "";
            double dblMatQnt = 0;

            List<string> arrItemMatCode = new List<string>();
            List<string> arrRejectedRefJNum = new List<string>();
            double dblQuantity = 0;

            // Sprawdza ilości pozycji po kodach kreskowych i nadaje nową ilość w gridzie
            cCompleteItem.GetBarCodeTmp(mintCplEntry, clsPublicVariables.gintUserSign, ref lstColBarCode,
                ref lstColQuantity, ref lstColMatCode, ref lstColMatCodeAddit);

            if (lstColBarCode.Count > 0)
            {
                for (int intBarCode = 0; intBarCode < lstColBarCode.Count; intBarCode++)
                {
                    strAdditMatCode = lstColMatCodeAddit[intBarCode];
                    dblQuantity = lstColQuantity[intBarCode];
                    for (int intRow = 0; intRow < grdCompleteLineAbsent.Rows.Count; intRow++)
                    {
                        strMatCode = grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 2].Value.ToString();
                        strBarCodeMat = grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 1].Value.ToString();
                        dblMatQnt = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 3].Value.ToString().Replace(".", ","));

                        if (strMatCode == strAdditMatCode)
                        {
                            grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 8].Value = dblQuantity.ToString();
                            // Leaves the shared Quantity at the last matched amount.
                            Quantity = dblQuantity;
                            // A ticked cell 0 makes the accept button send the row as an add
                            // rather than a delete.
                            grdCompleteLineAbsent.Rows[intRow].Cells[0].Value = true;
                        }
                    }
                }
            }
            SetGridIcon();
            RemoveLineCompleteNew();
        }

        /// <summary>
        /// When HideCplLine is "Y", rows whose running total (Count-8) equals the required amount
        /// (Count-3) are collapsed to 2 pixels and given the empty icon. For example, required 5
        /// with total "5" is hidden, but total 4 is not. The rows stay in the grid, so accept still
        /// processes them by their cell 0 flag. The click handler ignores them because it needs a
        /// row height above 5.
        /// </summary>
        private void RemoveLineCompleteNew()
        {
            string strMatCode = "";
            string strBarCodeMat = "";
            double dblMatQnt = 0;
            double dblCplQnt = 0;

            if (mstrHideCplLine == "Y")
            {
                int intRows = grdCompleteLineAbsent.Rows.Count;
                List<int> lstIdRow = new List<int>();
                for (int intRow = 0; intRow < grdCompleteLineAbsent.Rows.Count; intRow++)
                {
                    dblMatQnt = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 3].Value.ToString().Replace(".", ","));
                    strMatCode = grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 2].Value.ToString();
                    strBarCodeMat = grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 1].Value.ToString();

                    dblCplQnt = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 8].Value.ToString().Replace(".", ","));

                    if (dblCplQnt == dblMatQnt)
                    {
                        if (mstrHideCplLine == "Y")
                        {
                            lstIdRow.Add(grdCompleteLineAbsent.Rows[intRow].Index);
                        }
                    }
                }
                for (int intRowCount = 0, intRow = 0; intRow < lstIdRow.Count; intRow++)
                {
                    int oKey = lstIdRow[intRow];
                    grdCompleteLineAbsent.Rows[oKey].Height = 2;
                    grdCompleteLineAbsent.Rows[oKey].DefaultCellStyle.ForeColor = Color.Black;
                    // Image.FromFile throws if the icon file is missing under gstrAppPatchBitmap.
                    // Backslashes are replaced with the platform's separator.
                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "EmptyIcon.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    grdCompleteLineAbsent.Rows[oKey].Cells[1].Value = oImage;
                    intRowCount--;
                }
            }
        }

        /// <summary>
        /// Colours each row by comparing the required amount (Count-3) with the running total
        /// (Count-8). Equal gives blue with the OK icon and the optional sound. A positive total
        /// below required gives green, a zero total gives black with an empty icon, and a total
        /// over required gives red with a warning sound. For example, required 10 is green with
        /// total 4 and red with total 12. Required and total both 0 count as equal, so the row is
        /// blue.
        /// </summary>
        private void SetGridIcon()
        {
            string strMatCode = "";
            double dblMatQnt, dblMatQntApp = 0, dblCplQnt = 0;

            for (int intRow = 0; intRow < grdCompleteLineAbsent.Rows.Count; intRow++)
            {
                dblMatQnt = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 3].Value.ToString().Replace(".", ","));
                dblMatQntApp = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 8].Value.ToString().Replace(".", ","));

                if (dblMatQnt == dblMatQntApp)
                {
                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Blue;
                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "OK_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;

                    if (mstrSongWithLineComplete == "Y")
                    {
                        cPlayWave.SoundOk();
                    }
                }
                if (dblMatQnt > dblMatQntApp && dblMatQntApp > 0)
                {
                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Green;
                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "FG_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                }
                if (dblMatQnt > dblMatQntApp && dblMatQntApp == 0)
                {
                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Black;
                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "EmptyIcon.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                }
                if (dblMatQnt < dblMatQntApp)
                {
                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Red;
                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "NK_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                    cPlayWave.SoundLineCplWarning();
                }
                // dblCplQnt is never changed in this method, so every row's Count-6 becomes "0".
                // Only the click handler later writes an entered amount there, and that cell is
                // what accept sends.
                grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 6].Value = dblCplQnt.ToString();
                // Rewrites the total from its parsed value, which normalises its text; "4.50"
                // becomes "4,5" under a comma culture.
                grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns
                    .Count - 8].Value = dblMatQntApp.ToString();
                // Needs at least twelve columns; with fewer, the index is negative and the cell
                // lookup throws.
                strMatCode = grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 12].Value.ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks every row, hidden ones included. A row whose cell 0 text is "true" goes to
        /// AddScanBarCodeComp with its Count-1 code, Count-6 amount, Count-2 text and the pack
        /// number; every other row goes to DelScanBarCodeComp. Only add failures count as errors,
        /// and the form stays open if one occurred.
        /// </summary>
        private void btnAkceptAbsent_Click(object sender, EventArgs e)
        {
            string strMatCode = "";
            string strAdditMatCode = "";
            string strInOut = "S";
            string strOpr = "+";
            string strErrMessage = "";
            string strInfo = "";
            string strMessage = "";
            double dblmQuantity = 0;
            int intUseScan = 0;
            bool blnErr = false;

            for (int intRow = 0; intRow < grdCompleteLineAbsent.RowCount; intRow++)
            {
                int intRowIndex = intRow;

                strInfo = grdCompleteLineAbsent.Rows[intRowIndex].Cells[grdCompleteLineAbsent.Columns.Count - 2].Value.ToString();
                strAdditMatCode = grdCompleteLineAbsent.Rows[intRowIndex].Cells[grdCompleteLineAbsent.Columns.Count - 1].Value.ToString();
                // Count-6 holds the amount from the latest dialog for that row, or "0" if the row
                // was never clicked after load.
                dblmQuantity = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRowIndex].Cells[grdCompleteLineAbsent.Columns.Count - 6].Value.ToString().Replace(".", ","));
                strMatCode = grdCompleteLineAbsent.Rows[intRowIndex].Cells[grdCompleteLineAbsent.Columns.Count - 10].Value.ToString();

                if (grdCompleteLineAbsent.Rows[intRowIndex].Cells[0].Value.ToString().ToLower() == "true")
                {
                    intUseScan = 1;
                    if (cCompleteItem.AddScanBarCodeComp(mintCplEntry, strAdditMatCode, dblmQuantity
                        , strInOut, clsPublicVariables.gintUserSign, strOpr, intUseScan, strInfo, mintPackNum, ref strMessage))
                    {
                    }
                    else
                    {
                        // Each failure overwrites the previous text, so only the last failing
                        // row's message is shown.
                        strErrMessage = strMessage;
                        blnErr = true;
                    }
                }
                else
                {
                    if (cCompleteItem.DelScanBarCodeComp(mintCplEntry, strAdditMatCode, dblmQuantity
                        , strInOut, clsPublicVariables.gintUserSign, strOpr, intUseScan, strInfo, ref strMessage))
                    {
                    }
                }
            }

            // po walaniu wszystkiego wywala komunikat o błędach jeśli wystąpiły ...
            if (blnErr)
            {
                intUseScan = 0;
                if (cCompleteItem.AddScanBarCodeComp(mintCplEntry, strAdditMatCode, dblmQuantity
                    , strInOut, clsPublicVariables.gintUserSign, strOpr, intUseScan, strInfo, mintPackNum, ref strMessage))
                {
                }
                // Shown for 3 ticks. The form is not closed, so the user can correct rows and
                // accept again.
                ShowMessage(strErrMessage, true, 3);
            }

            if (!blnErr)
            {
                Close();
            }
        }

        /// <summary>
        /// Public, so callers can post a status line. Errors show in OrangeRed and other messages
        /// in DarkBlue. intTimeShow counts 1000 ms ticks, and the count restarts here, so a new
        /// message gets its full time even if an older one was still showing.
        /// </summary>
        public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
        {
            if (blnErr)
            {
                lblMessage.Text = strMsg;
                lblMessage.ForeColor = Color.OrangeRed;
                mintTimerMessageTimeShow = intTimeShow;
            }
            else
            {
                lblMessage.Text = strMsg;
                lblMessage.ForeColor = Color.DarkBlue;
                mintTimerMessageTimeShow = intTimeShow;
            }
            mintTimerMessageTime = 0;
            timTimerMessage.Enabled = true;
        }

        private void timTimerMessage_Tick(object sender, EventArgs e)
        {
            mintTimerMessageTime++;

            // With intTimeShow 3 the text clears on the third tick; 0 or less clears it on the
            // first tick.
            if (mintTimerMessageTime >= mintTimerMessageTimeShow)
            {
                lblMessage.Text = "";
                timTimerMessage.Enabled = false;
                mintTimerMessageTime = 0;
            }
        }

        private void lstCompleteLineAbsent_MouseMove(object sender, MouseEventArgs e)
        {
            // Stamps the current time under LastUseApp in the registry, formatted by the current
            // culture.
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        private void frmAbsent_Move(object sender, EventArgs e)
        {
            // Moving the group box stamps LastUseApp the same way.
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        /// <summary>
        /// Header clicks give index -1, so header text, cell type, line key and row height are
        /// taken only for real cells. Otherwise intHeight stays -1 and the block below is skipped.
        /// </summary>
        private void grdCompleteLineAbsent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string strHeader = "";
            string strType = "";

            int intLine = -1;
            int intHeight = -1;

            int intRow = e.RowIndex;
            int intColum = e.ColumnIndex;

            if (intColum >= 0 && intRow >= 0)
            {
                strHeader = grdCompleteLineAbsent.Columns[intColum].HeaderText;
                strType = grdCompleteLineAbsent.Columns[intColum].CellType.Name;
                intLine = Convert.ToInt32(cFormFunc.GetKeyGridLine(grdCompleteLineAbsent, intRow, 7));
                intHeight = grdCompleteLineAbsent.Rows[intRow].Height;

            }

            int intRowsCount = 0;
            string strSQL = "";
            string strJMag = "";
            string strAdd = "Y";
            string strField = "Number";
            double dblValue = 0;
            double dblQuantity;
            double dblMatQntApp = 0;
            double dblVal = 0;
            int idx = 0;
            string strOperation = "+";

            // Rows collapsed to 2 pixels by RemoveLineCompleteNew fail this test, so finished
            // hidden rows cannot be edited.
            if (intHeight > 5)
            {
                // Columns 0 and 1 (the tick flag and the status icon) never open the dialog, and
                // neither do image cells.
                if (intRow >= 0 && intColum >= 2)
                {
                    if (strType != "DataGridViewImageCell")
                    {
                        if (intLine > 0)
                        {
                            Operation = "+";

                            if (!blnFormLoad) // nie włącza okna dialogowego na inicjalizacji formularza
                            {
                                strJMag = "S";
                                dblValue = 1;

                                Quantity = 0; // Quantity ustawiamy na zero, bo nowe wpisywanie poprzednia wartość traktuje jako zgromadzoną ilość
                                // The line number is re-read from Count-7, replacing the
                                // GetKeyGridLine key used in the test above.
                                intLine = Convert.ToInt32(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 7].Value.ToString());

                                // When the status is "N", the dialog edits a Price field and idx
                                // becomes the number of fractional digits used for rounding below.
                                // Otherwise it edits Number and idx stays 0.
                                strAdd = cCompleteItem.GetStatusQuantitySimple(mintCplEntry, intLine, "N", "Y");
                                dblQuantity = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 3].Value.ToString().Replace(".", ","));

                                if (strAdd == "N")
                                {
                                    strField = "Price";
                                    idx = cCompleteItem.GetCountPozSepQuantitySimple(mintCplEntry, "N", "Y");
                                }

                                // Shown modally. The amount and sign entered are read back from
                                // the static Quantity and Operation once it closes.
                                frmQuantityAll ofrmQuantityAll = new frmQuantityAll();
                                ofrmQuantityAll.StartParamForm(intRowsCount, strField, strSQL, strOperation, strJMag, dblValue, idx, mintCplEntry);
                                ofrmQuantityAll.StartParamPasswordChar(false);
                                ofrmQuantityAll.SetParamFatherForm(this.Name, null, this);
                                ofrmQuantityAll.ShowDialog();

                                if (Operation == "-") // minus wstawia się od razu po wybraniu i do stringa Quantity podstawiamy znak minus
                                {
                                    Quantity = -1 * Quantity;
                                }

                                dblQuantity = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 3].Value.ToString().Replace(".", ","));
                                dblMatQntApp = Convert.ToDouble(grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 8].Value.ToString().Replace(".", ","));
                                dblVal = Quantity;
                                // The new total is the entered amount plus the previous total,
                                // rounded to idx digits; with no previous total the entered amount
                                // is kept unrounded. For example, total 4 plus 3 with "+" at idx 0
                                // gives 7, and with "-" gives 1. Math.Round rounds halves to even,
                                // so 4.5 at idx 0 becomes 4.
                                if (dblMatQntApp > 0 && !blnFormLoad)
                                {
                                    Quantity = Math.Round(Quantity + dblMatQntApp, idx);
                                }

                                // Uses the same colour and icon rules as SetGridIcon, applied to
                                // the new total. A negative total below a non-negative required
                                // amount matches none of the four tests, so the row keeps its
                                // previous colour and icon.
                                if (dblQuantity == Quantity)
                                {
                                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Blue;
                                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "OK_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;

                                    if (mstrSongWithLineComplete == "Y")
                                    {
                                        cPlayWave.SoundOk();
                                    }
                                }

                                if (dblQuantity > Quantity && Quantity > 0)
                                {
                                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Green;
                                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "FG_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                                }
                                if (dblQuantity > Quantity && Quantity == 0)
                                {
                                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Black;
                                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "EmptyIcon.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                                }
                                if (dblQuantity < Quantity)
                                {
                                    grdCompleteLineAbsent.Rows[intRow].DefaultCellStyle.ForeColor = Color.Red;
                                    Image oImage = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + "\\" + "NK_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                    grdCompleteLineAbsent.Rows[intRow].Cells[1].Value = oImage;
                                    cPlayWave.SoundLineCplWarning();
                                }
                                // Count-6 keeps only this dialog's signed amount, which accept
                                // sends, while Count-8 keeps the running total used for colouring.
                                // Ticking cell 0 makes accept send the row as an add.
                                grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 6].Value = dblVal.ToString();
                                grdCompleteLineAbsent.Rows[intRow].Cells[grdCompleteLineAbsent.Columns.Count - 8].Value = Quantity.ToString();
                                grdCompleteLineAbsent.Rows[intRow].Cells[0].Value = true;
                            }
                        }
                    }
                }
                // Clicking the icon cell of a visible row unticks it, so accept sends it to
                // DelScanBarCodeComp; a row that is already unticked stays unticked.
                if (intRow >= 0 && intColum == 1)
                {
                    if (grdCompleteLineAbsent.Rows[intRow].Cells[0].Value.ToString().ToLower() == "true")
                    {
                        grdCompleteLineAbsent.Rows[intRow].Cells[0].Value = false;
                    }
                }
            }
        }
    }
}
