/*
 * Drives a barcode-scanning screen for completing a document: it loads one pending document's
 * header, lines and totals through clsCompleteItem and a stored procedure, builds codes from
 * scanner keystrokes, and books each scanned quantity against the current document and pack. The
 * current document is held in mintCplEntry, where 0 or below means none, and most actions check it
 * and the login state first. Switching to another document goes through SetCplNumber, then
 * LoadComplate, then RefreshComplate. A scanned code is tried as an item of the document, then as
 * a document code, then as a service code, and otherwise reported as foreign. Three timers drop
 * unfinished scans, clear the status message, and poll whether the current document was closed
 * elsewhere. Modal dialogs report back through static fields and the Quantity property, each reset
 * before its dialog opens and read after it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    /// <summary>
    /// Kompletacja dokumentu: naglowek, pozycje, stopka, paczka i skanowanie kodow kreskowych.
    /// </summary>
    public partial class frmCompleteItem : Form
    {
        /// <summary>
        /// Used as the front-form name in the window-menu handler and as a tag in error-log
        /// entries.
        /// </summary>
        private const string FORM_NAME = "frmCompleteItem";

        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        private clsCompleteItem cCompleteItem;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;
        /// <summary>
        /// Static, so all instances share the main form and the menu strip. SetObjectMainForm must
        /// run before the form loads, because frmCompleteItem_Load adds its window-menu entry to
        /// oMenuStrip and the menu handlers pass both objects on to child dialogs.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        // Wynik formularzy frmCompleteItemEnd i frmQuestion ("ENTER"/"CANCEL")
        public static string mstrStatusFromFormMessage = "";
        // Dokument wybrany w frmSerchDoc
        public static int mintCplEntrySerch = -1;
        /// <summary>
        /// Static backing for Quantity and Operation, shared by all instances. ScanBarCode sets
        /// both before each booking and reads Quantity back after the pack-count dialog, which
        /// receives this form through SetParamFatherForm.
        /// </summary>
        static double mdblQuantity = 0;
        static string mstrOperation = "+";

        // Parametry siatki (rejestr CompleteItem-Grd)
        int mintColHeadersHeight = 24;
        /// <summary>
        /// These are defaults for when CompleteItem-Grd is missing or not switched on. SetGridParam
        /// overwrites them field by field, and RefreshComplate applies them after each grid fill.
        /// </summary>
        int mintFontSize = 8;
        int mintRowsHeight = 32;
        bool mblnFontBold = true;
        bool mblnFillWithEmptyRows = false;
        string mstrCellBorderStyle = "Raised";
        bool mblnAdjustFreeSpaceGrid = true;
        /// <summary>
        /// Comma-separated column widths, applied to the grid by column position.
        /// </summary>
        string mstrColWidth = "";

        /// <summary>
        /// Current completion document. In the state of 0 or below, CheckCplEntry blocks the menu
        /// actions.
        /// </summary>
        int mintCplEntry = -1;
        /// <summary>
        /// Current pack number, 0 when no pack is open. It is reset on every document change and
        /// then taken from the header or set by NewPack.
        /// </summary>
        int mintPackNum = 0;
        /// <summary>
        /// Y/N flag filled by the header read. mnuFaDetal_Click flips it only after the database
        /// change succeeds.
        /// </summary>
        string mstrFaDetal = "N";
        /// <summary>
        /// When true, EndComplate prints the document after closing it. Read from
        /// CompleteItemPack-PrintPack and changeable through SetTempetePrint.
        /// </summary>
        bool mblnTempetePrint = false;
        /// <summary>
        /// Count of incomplete lines taken from the footer. It is -1 when the footer was not read,
        /// so the checks against 0 that announce a finished document stay false.
        /// </summary>
        double mdblNotCplLine = -1;
        /// <summary>
        /// Message lifetime in timer ticks, and the ticks elapsed so far.
        /// </summary>
        int mintTimerMessageTimeShow = 0;
        int mintTimerMessageTime = 0;

        // Skanowanie
        string mstrBarCode = "";
        /// <summary>
        /// True from the first accepted key of a code until Enter or the scan timeout. Enter
        /// without a started scan is ignored.
        /// </summary>
        bool mblnStartScan = false;
        /// <summary>
        /// Time of the first character, which timTimerScan_Tick uses to measure how long a code has
        /// stayed unfinished.
        /// </summary>
        DateTime mdtStartScan;

        /// <summary>
        /// Public property over the static field, so a dialog holding this form can change the
        /// count that ScanBarCode books.
        /// </summary>
        public double Quantity
        {
            get { return mdblQuantity; }
            set { mdblQuantity = value; }
        }
        public string Operation
        {
            get { return mstrOperation; }
            set { mstrOperation = value; }
        }

        public frmCompleteItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, since Load and the menu handlers use the values
        /// it stores.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        private void frmCompleteItem_Load(object sender, EventArgs e)
        {
            // The helpers are created here rather than in the constructor, so they are null until
            // Load has run.
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cCompleteItem = new clsCompleteItem(this);
            cPlayWave = new clsPalyWave();
            cAppIni = new clsAppIni();

            // Okna - wpis okna kompletacji
            imgList.Images.Add(Properties.Resources.zamowienie);
            clsFormParam cFormParam = new clsFormParam();
            // Adds a Kompletacja entry under the main window menu, keyed mnuMainWin_CompleteItem,
            // with the icon just added to imgList at index 0. FormClosed removes it by the same
            // key.
            ToolStripMenuItem oMenuItem = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", "Kompletacja", "mnuMainWin_CompleteItem", imgList, 0);
            oMenuItem.Click += new EventHandler(this.mnuMenuItemSub_Click);

            // Layout settings are read before any document loads, so the first RefreshComplate
            // already uses them.
            SetGridParam();
            SetDocParam();
            mblnTempetePrint = cSQL.TBool(cAppIni.GetRejestrValue("CompleteItemPack-PrintPack"));

            // Kontrola statusu kompletacji aktywnej co TimerConfirmChange milisekund
            if (clsPublicVariables.gintTimerConfirmChange > 0)
            {
                timConfirmChange.Interval = clsPublicVariables.gintTimerConfirmChange;
                timConfirmChange.Enabled = true;
            }

            // Without a logged-in user the form stays open but empty. The menu entry and timer are
            // already set up, but the clearing call and the first document load are skipped.
            if (!CheckWork())
            {
                return;
            }
            // Usuwanie stanu kompletacji własnych przy starcie
            if (clsPublicVariables.gstrClearCplWhenStart == "Y")
            {
                string strErrDesc = "";
                // Called with document 0, an empty code and blank item, operation and pack; what
                // it removes is decided inside clsCompleteItem. It runs before the document count,
                // so the first document loads after it.
                cCompleteItem.AddScanBarCodeComp(0, "", 0, "", clsPublicVariables.gintUserSign, "", -1, "", 0, ref strErrDesc);
            }
            // Shows the count of waiting documents and loads the first one, since mintCplEntry is
            // still -1 here.
            CheckExistsCompleteDocRefreshCount();
        }

        /// <summary>
        /// Handles clicks on the window-menu entry: it sets FORM_NAME as FormOnFrontUse, raises the
        /// form and returns input to the scan field.
        /// </summary>
        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.FormOnFrontUse = FORM_NAME;
            this.BringToFront();
            SetFocusScanBarCode();
        }

        /// <summary>
        /// Undoes what Load registered: the form-object entry under this.Name and the window-menu
        /// item.
        /// </summary>
        private void frmCompleteItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_CompleteItem");
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the current time to LastUseApp on every mouse move over the form, the same key
        /// grdCompleteLine_Click updates.
        /// </summary>
        private void frmCompleteItem_MouseMove(object sender, MouseEventArgs e)
        {
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        /// <summary>
        /// Focus is moved back from the grid so that scanner keystrokes reach txtScanBarCode again.
        /// </summary>
        private void grdCompleteLine_Click(object sender, EventArgs e)
        {
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
            SetFocusScanBarCode();
        }

        // Aktywacja formy przed wyborem pola skanu: pod Mono po oknie modalnym lub menu klawisze nie trafiają do nieaktywnej formy MDI
        public void SetFocusScanBarCode()
        {
            this.Activate();
            txtScanBarCode.Select();
        }

        // Praca tylko dla zalogowanego użytkownika i nie zablokowanej aplikacji
        private bool CheckWork()
        {
            // Both conditions are global: a logged-in user and an application that is not blocked.
            // Otherwise the login message shows for 3 message-timer ticks and the caller stops.
            if (clsPublicVariables.gblnLogUser && !clsPublicVariables.gblnBlockAppToUse)
            {
                return true;
            }
            ShowMessage("Brak zalogowanego użytkownika - Zaloguj sie w aplikacji", true, 3);
            return false;
        }

        /// <summary>
        /// Guard for menu actions. It fails when no one is logged in or when no document is
        /// current, showing the matching message.
        /// </summary>
        private bool CheckCplEntry()
        {
            if (!CheckWork())
            {
                return false;
            }
            if (mintCplEntry <= 0)
            {
                ShowMessage("Brak dokumentu kompletacji", true, 2);
                return false;
            }
            return true;
        }

        #region Dokument

        /// <summary>
        /// Liczba dokumentów oczekujących; bez bieżącego dokumentu wczytuje pierwszy oczekujący.
        /// </summary>
        public void CheckExistsCompleteDocRefreshCount()
        {
            int intCount = 0;
            // Unlike CheckWork, this returns without a message, so a caller refreshing the count
            // shows nothing when logged out.
            if (!clsPublicVariables.gblnLogUser || clsPublicVariables.gblnBlockAppToUse)
            {
                return;
            }
            cCompleteItem.CheckexistsCompleteDoc(ref intCount);
            lblCountDoc.Text = intCount.ToString();
            // Loads a document only when none is current, so an open document is never replaced
            // here. For example, with 3 waiting and none current, the first one is loaded.
            if (mintCplEntry <= 0 && intCount > 0)
            {
                LoadFirstComplete();
            }
        }

        private void LoadFirstComplete()
        {
            int intCplEntry = -1;
            int intNumDocDay = 0;
            int intDocNum = 0;
            int intTypeDoc = 0;
            string strSimpleDocAdd = "", strDocDateAdd = "", strDocDate = "", strCardCode = "", strCardName = "";

            // Only intCplEntry is used from this header read; the other values are filled and then
            // dropped.
            if (!cCompleteItem.GetFirstComplete(ref intCplEntry, ref intNumDocDay, ref strSimpleDocAdd, ref strDocDateAdd,
                ref intDocNum, ref strDocDate, ref strCardCode, ref strCardName, ref intTypeDoc))
            {
                // On failure, -1 is passed on, so LoadComplate clears the screen and shows the
                // no-documents message.
                intCplEntry = -1;
            }
            SetCplNumber(intCplEntry);
        }

        /// <summary>
        /// Przejście na wskazany dokument kompletacji.
        /// </summary>
        public void SetCplNumber(int intCplEntry)
        {
            // Usuwanie stanu kompletacji przeglądając oczekujące kompletacje
            if (mintCplEntry > 0 && intCplEntry != mintCplEntry && clsPublicVariables.gstrClearCplWhenMove == "Y")
            {
                // Only this user's temporary quantity is checked. When it is 0, nothing is removed
                // and no message appears.
                if (cCompleteItem.GetQuantityCplTmp(mintCplEntry, clsPublicVariables.gintUserSign) != 0)
                {
                    MoveCplScan(mintCplEntry, 0);
                    // lblDocNum still shows the old document because LoadComplate has not run yet,
                    // so the message names the document whose scans were removed.
                    ShowMessage("Stan kompletacji dokumentu " + lblDocNum.Text + " został usunięty", false, 2);
                }
            }
            mintCplEntry = intCplEntry;
            // The pack is reset before loading. LoadComplate then takes the document's existing
            // pack or opens a new one.
            mintPackNum = 0;
            LoadComplate();
        }

        private void LoadComplate()
        {
            int intNumDocDay = 0, intTypeDoc = 0, intMagId = 0, intColor = 0, intPackNum = 0, intCount = 0;
            string strSimpleDocAdd = "", strDocDateAdd = "", strDocNum = "", strDocDate = "", strCardCode = "", strCardName = "";
            string strAddress = "", strCity = "", strExistsPack = "N", strInOrOut = "";

            // Labels are cleared first, so a failed header read leaves nothing from the previous
            // document on screen.
            lblDocNum.Text = "";
            lblTransType.Text = "";
            lblCardName.Text = "";
            // The header read also fills mstrFaDetal directly, so the detail flag and menu check
            // follow the loaded document.
            if (mintCplEntry > 0 && cCompleteItem.GetCompleteNag(mintCplEntry, ref intNumDocDay, ref strSimpleDocAdd, ref strDocDateAdd,
                ref strDocNum, ref strDocDate, ref strCardCode, ref strCardName, ref intTypeDoc, ref mstrFaDetal,
                ref strAddress, ref strCity, ref intMagId, ref intColor, ref strExistsPack, ref intPackNum))
            {
                lblDocNum.Text = strDocNum + " (" + strDocDate + ")";
                // Kolor numeru dokumentu wg magazynu
                lblDocNum.ForeColor = (intColor != 0) ? Color.FromArgb(intColor) : Color.Black;
                lblTransType.Text = cCompleteItem.GetTypeDocName(intTypeDoc, mintCplEntry, ref strInOrOut) + " [" + strInOrOut + "]";
                lblCardName.Text = strCardCode + " " + strCardName + " " + strAddress + " " + strCity;
                mnuFaDetal.Checked = (mstrFaDetal == "Y");
                // A document that already has a pack resumes it. Otherwise, when pack completion
                // is on globally, NewPack opens one; since mintPackNum is 0 at this point, its
                // message only reports the new pack.
                if (strExistsPack == "Y")
                {
                    mintPackNum = intPackNum;
                }
                else if (clsPublicVariables.gstrOnCplPackBox == "Y")
                {
                    // Kompletacja paczek - dokument zaczyna się od paczki
                    NewPack();
                }
            }
            else
            {
                // Any failed header read, including a call with mintCplEntry already 0 or below,
                // leaves the form with no document.
                mintCplEntry = -1;
                ShowMessage("Brak dokumentów do kompletacji", false, 3);
            }
            lblPack.Text = mintPackNum.ToString();
            // The waiting count is read again, so it is current after every document switch.
            cCompleteItem.CheckexistsCompleteDoc(ref intCount);
            lblCountDoc.Text = intCount.ToString();
            // With no document, RefreshComplate returns early and leaves the grid empty.
            RefreshComplate();
        }

        /// <summary>
        /// Odświeżenie pozycji i stopki bieżącego dokumentu.
        /// </summary>
        public void RefreshComplate()
        {
            double dblQuantityAll = 0, dblQuantityOut = 0, dblQuantityDiff = 0, dblNotCplLine = 0;
            int intErr = 0;

            // Columns are dropped before each fill so the procedure's result defines them anew.
            // The footer and mdblNotCplLine are reset, so a failed read leaves no stale totals.
            grdCompleteLine.Columns.Clear();
            lblFoot.Text = "";
            mdblNotCplLine = -1;
            if (mintCplEntry <= 0)
            {
                return;
            }
            // Grid rows come from the stored procedure jop_cpl_grd_doc_lin, called with the
            // document, the current user and the host name.
            SqlCommand cSQLCmd = new SqlCommand("jop_cpl_grd_doc_lin");
            cSQLCmd.CommandType = CommandType.StoredProcedure;
            cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = mintCplEntry;
            cSQLCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = clsPublicVariables.gintUserSign;
            cSQLCmd.Parameters.Add("@HostName", SqlDbType.NVarChar, 50).Value = clsPublicVariables.gstrHostName;
            cFormFunc.FillDataGridView(grdCompleteLine, cSQLCmd);

            grdCompleteLine.FillWithEmptyRows = mblnFillWithEmptyRows;
            grdCompleteLine.RrowHeight = mintRowsHeight;
            grdCompleteLine.FontSize = mintFontSize;
            grdCompleteLine.ColumnHeadersHeight = mintColHeadersHeight;
            // Each filled row gets the configured height explicitly, in addition to the RrowHeight
            // setting above.
            for (int intRow = 0; intRow < grdCompleteLine.Rows.Count; intRow++)
            {
                grdCompleteLine.Rows[intRow].Height = mintRowsHeight;
            }
            grdCompleteLine.DefaultCellStyle.Font = cFormFunc.ChangeFontBold(cFormFunc.ChangeFontSize(grdCompleteLine.DefaultCellStyle.Font, mintFontSize), mblnFontBold);
            DataGridViewCellBorderStyle oBorderStyle;
            // A border-style name the enum does not know falls back to Raised.
            grdCompleteLine.CellBorderStyle = Enum.TryParse(mstrCellBorderStyle, out oBorderStyle) ? oBorderStyle : DataGridViewCellBorderStyle.Raised;
            // Szerokości kolumn zapisane w frmCompletateParam (pole 9)
            string[] strTabWidth = mstrColWidth.Split(',');
            // Widths are matched to columns by position, and extra entries are ignored. A
            // non-numeric entry, such as x in 80,x,60, leaves that column's width unchanged.
            for (int i = 0; i < strTabWidth.Length && i < grdCompleteLine.Columns.Count; i++)
            {
                if (cSQL.IsNumeric(strTabWidth[i]))
                {
                    grdCompleteLine.Columns[i].Width = Convert.ToInt32(strTabWidth[i]);
                }
            }
            // Fitting to free space runs only when columns exist, and after the stored widths are
            // applied.
            if (mblnAdjustFreeSpaceGrid && grdCompleteLine.Columns.Count > 0)
            {
                cFormFunc.ColumnWidthScrolBar(grdCompleteLine);
            }
            grdCompleteLine.ClearSelection();

            // The footer gives quantity to issue, quantity issued, difference and incomplete
            // lines. Only a successful read sets mdblNotCplLine, which ScanBarCode and
            // mnuAbsentCode_Click compare with 0 to announce a finished document.
            if (cCompleteItem.GetNagFootCpl(mintCplEntry, clsPublicVariables.gintUserSign, ref dblQuantityAll, ref dblQuantityOut,
                ref dblQuantityDiff, ref dblNotCplLine, ref intErr))
            {
                mdblNotCplLine = dblNotCplLine;
                lblFoot.Text = "Do wydania: " + dblQuantityAll.ToString() + "    Wydano: " + dblQuantityOut.ToString() +
                               "    Różnica: " + dblQuantityDiff.ToString() + "    Pozycje nieskompletowane: " + dblNotCplLine.ToString();
            }
        }

        /// <summary>
        /// Rejestr "CompleteItem-Grd": Y:font:bold:nagłówek:wiersz:ramka:puste wiersze:dopasowanie[:szerokości].
        /// </summary>
        private void SetGridParam()
        {
            // Fields are positional after a leading Y; any other first field keeps all defaults.
            // For Y:10:1:30:40:Single:0:1:80,120,60, font size becomes 10, header height 30, row
            // height 40, border Single and widths 80,120,60, while fields 2, 6 and 7 go through
            // TBool. A shorter entry sets only the fields it has.
            string[] strArr = cAppIni.GetRejestrValue("CompleteItem-Grd").Split(':');
            if (strArr[0] != "Y")
            {
                return;
            }
            if (strArr.Length > 1 && cSQL.IsNumeric(strArr[1])) mintFontSize = Convert.ToInt32(strArr[1]);
            if (strArr.Length > 2) mblnFontBold = cSQL.TBool(strArr[2]);
            if (strArr.Length > 3 && cSQL.IsNumeric(strArr[3])) mintColHeadersHeight = Convert.ToInt32(strArr[3]);
            if (strArr.Length > 4 && cSQL.IsNumeric(strArr[4])) mintRowsHeight = Convert.ToInt32(strArr[4]);
            if (strArr.Length > 5) mstrCellBorderStyle = strArr[5];
            if (strArr.Length > 6) mblnFillWithEmptyRows = cSQL.TBool(strArr[6]);
            if (strArr.Length > 7) mblnAdjustFreeSpaceGrid = cSQL.TBool(strArr[7]);
            if (strArr.Length > 8) mstrColWidth = strArr[8];
        }

        /// <summary>
        /// Rejestr "CompleteItem-Doc": Y:bold:rozmiar czcionki nagłówka dokumentu.
        /// </summary>
        private void SetDocParam()
        {
            // Uses the same leading-Y rule as SetGridParam. Field 1 sets bold and field 2 the font
            // size for all six header labels, captions included.
            string[] strArr = cAppIni.GetRejestrValue("CompleteItem-Doc").Split(':');
            if (strArr[0] != "Y")
            {
                return;
            }
            foreach (Label oLabel in new Label[] { lblDocNum, lblDocNumDesc, lblTransType, lblTransTypeDesc, lblCardName, lblCardNameDesc })
            {
                if (strArr.Length > 1) oLabel.Font = frmCompletateParam.ChangeFontBold(oLabel.Font, cSQL.TBool(strArr[1]));
                if (strArr.Length > 2 && cSQL.IsNumeric(strArr[2])) oLabel.Font = frmCompletateParam.ChangeFontSize(oLabel.Font, Convert.ToInt32(strArr[2]));
            }
        }

        // Przeniesienie skanów tymczasowych użytkownika na nowy dokument (intCplEntryNew > 0) lub ich usunięcie
        private void MoveCplScan(int intCplEntry, int intCplEntryNew)
        {
            // GetBarCodeTmp fills the four lists in parallel, one entry per temporary scan of this
            // user on the document.
            List<string> lstBarCode = new List<string>();
            List<double> lstQuantity = new List<double>();
            List<string> lstSimpleOrPack = new List<string>();
            List<string> lstItemCode = new List<string>();
            string strErrDesc = "";

            cCompleteItem.GetBarCodeTmp(intCplEntry, clsPublicVariables.gintUserSign, ref lstBarCode, ref lstQuantity, ref lstSimpleOrPack, ref lstItemCode);
            for (int i = 0; i < lstBarCode.Count; i++)
            {
                // When moving, each scan is booked on the new document as type S with operation +
                // and pack 0, whatever its original type. Moving or not, it is then deleted from
                // the old document with its original type.
                if (intCplEntryNew > 0)
                {
                    cCompleteItem.AddScanBarCodeComp(intCplEntryNew, lstBarCode[i], lstQuantity[i], "S", clsPublicVariables.gintUserSign,
                        "+", 0, lstItemCode[i], 0, ref strErrDesc);
                }
                cCompleteItem.DelScanBarCodeComp(intCplEntry, lstBarCode[i], lstQuantity[i], lstSimpleOrPack[i], clsPublicVariables.gintUserSign,
                    "+", 0, lstItemCode[i], ref strErrDesc);
            }
        }

        // Kontrola statusu kompletacji aktywnej (zmiana przez innego użytkownika lub hosta)
        private void timConfirmChange_Tick(object sender, EventArgs e)
        {
            int intCplEntryNew = 0;
            int intCloseUserSign = 0;

            // Nothing is polled without a document or a login.
            if (mintCplEntry <= 0 || !clsPublicVariables.gblnLogUser)
            {
                return;
            }
            string strStatus = cCompleteItem.GetStatusCpl(mintCplEntry, ref intCplEntryNew, ref intCloseUserSign);
            // Only status O keeps the current document; every other status sounds a warning and
            // switches away.
            if (strStatus == "O")
            {
                return;
            }
            cPlayWave.SoundWarning();
            // Przeniesienie ilości skompletowanych na nowy dokument - dziedziczenie
            if (intCplEntryNew > 0 && clsPublicVariables.gstrShiftToNewComp == "Y")
            {
                MoveCplScan(mintCplEntry, intCplEntryNew);
            }
            // mintCplEntry is cleared before switching so that SetCplNumber skips its
            // clear-on-move step. The scans have either just been moved or stay with the closed
            // document.
            mintCplEntry = -1;
            if (intCplEntryNew > 0)
            {
                SetCplNumber(intCplEntryNew);
            }
            else
            {
                LoadFirstComplete();
            }
            // The message is shown after the switch, so it replaces any message LoadComplate
            // showed.
            ShowMessage("Dokument został zamknięty lub anulowany (status " + strStatus + ", użytkownik " + intCloseUserSign.ToString() + ")", true, 3);
        }

        #endregion

        #region Skanowanie

        private void frmCompleteItem_KeyDown(object sender, KeyEventArgs e)
        {
            ScanChar(e.KeyValue);
        }

        private void txtScanBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            ScanChar(e.KeyValue);
        }

        /// <summary>
        /// The form and the text box both route keys here, and only KeyValue is used, so letters
        /// are stored as upper case. Digits 0–9 (48–57) and letters A–Z (65–90) are appended; other
        /// keys except Enter are dropped.
        /// </summary>
        private void ScanChar(int intKeyCode)
        {
            // cyfry i litery (kody dokumentów)
            if ((intKeyCode >= 48 && intKeyCode <= 57) || (intKeyCode >= 65 && intKeyCode <= 90))
            {
                if (!mblnStartScan)
                {
                    mdtStartScan = DateTime.Now;
                }
                mblnStartScan = true;
                timTimerScan.Enabled = true;
                mstrBarCode = mstrBarCode + Convert.ToString((char)intKeyCode);
            }
            if (intKeyCode == 13 && mblnStartScan)
            {
                // The buffer is copied and cleared before ScanBarCode runs, so keys typed into a
                // dialog opened during processing start a fresh code.
                string strBarCode = mstrBarCode;
                ClearScan();
                ScanBarCode(strBarCode);
            }
        }

        /// <summary>
        /// Resets the buffer, the started flag, the timeout timer and the scan field together; used
        /// on Enter and on timeout.
        /// </summary>
        private void ClearScan()
        {
            mstrBarCode = "";
            mblnStartScan = false;
            timTimerScan.Enabled = false;
            txtScanBarCode.Text = "";
        }

        /// <summary>
        /// Runs on each tick after the first character. For example, with
        /// gintTimeNotUseExtraStartScan at 2, a code begun 2 or more seconds earlier without Enter
        /// is dropped. At 0 or below, no timeout applies.
        /// </summary>
        private void timTimerScan_Tick(object sender, EventArgs e)
        {
            // Zwłoka po rozpoczęciu skanowania - kod niezakończony jest usuwany
            if (clsPublicVariables.gintTimeNotUseExtraStartScan > 0 &&
                DateTime.Now.Subtract(mdtStartScan).TotalSeconds >= clsPublicVariables.gintTimeNotUseExtraStartScan)
            {
                ClearScan();
                ShowMessage("Skanowanie przerwane - kod niezakończony został usunięty", true, 2);
            }
        }

        private void ScanBarCode(string strBarCode)
        {
            double dblQuantity = 0, dblQuantityTmp = 0, dblPackQuantity = 0;
            string strSimpleOrPack = "", strItemName = "", strItemCode = "", strErrDesc = "", strErrDoc = "";
            int intLineNum = 0;
            int intCplEntry = 0;

            // Every code, including one rejected below, updates LastUseAppScan.
            cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.ToString());
            if (!CheckWork())
            {
                return;
            }
            // Kolejność: kod towaru dokumentu, kod dokumentu, kod czynności, kod obcy
            if (mintCplEntry <= 0 || !cCompleteItem.CheckExistsBarCodeComp(mintCplEntry, strBarCode, clsPublicVariables.gintUserSign,
                ref dblQuantity, ref dblQuantityTmp, ref strSimpleOrPack, ref dblPackQuantity, ref strItemName, ref strItemCode,
                ref intLineNum, ref strErrDesc))
            {
                // A document code is tried only when gstrSerchDocScan is Y. This path is also
                // reached when no document is loaded, so scanning a document code can open one.
                if (clsPublicVariables.gstrSerchDocScan == "Y" &&
                    cCompleteItem.ScanBarCodeDoc(strBarCode, clsPublicVariables.gintUserSign, "zmien", ref intCplEntry, ref strErrDoc) && intCplEntry > 0)
                {
                    SetCplNumber(intCplEntry);
                    ShowMessage("Przełączenie do dokumentu " + lblDocNum.Text, false, 2);
                    return;
                }
                if (ScanBarCodeService(strBarCode))
                {
                    return;
                }
                // strErrDesc from the item lookup is appended, so the message can say why the code
                // did not match the document.
                cPlayWave.SoundScanCodeNotFind();
                ShowMessage("Zeskanowano kod obcy: " + strBarCode + " " + strErrDesc, true, 3);
                return;
            }

            // Plain item codes book one unit with +; only pack codes (P) ask for a count.
            Quantity = 1;
            Operation = "+";
            // Kod opakowania - ilość paczek
            if (strSimpleOrPack == "P")
            {
                // Quantity is zeroed so that a dialog closed without a value leaves 0, which
                // cancels the scan.
                Quantity = 0;
                frmQuantityAll ofrmQuantityAll = new frmQuantityAll();
                ofrmQuantityAll.StartParamForm(0, "Number", strBarCode, "+", strSimpleOrPack, dblPackQuantity, 0, mintCplEntry);
                ofrmQuantityAll.StartParamPasswordChar(false);
                ofrmQuantityAll.SetParamFatherForm(this.Name, this, null);
                ofrmQuantityAll.ShowDialog();
                SetFocusScanBarCode();
                if (Quantity <= 0)
                {
                    ShowMessage("Brak ilości - skanowanie anulowane", false, 2);
                    return;
                }
            }

            // Kod opakowania zapisywany jest w paczkach (ilość sztuk / ilość w opakowaniu)
            double dblQuantityScan = (strSimpleOrPack == "P") ? Quantity / Math.Max(1, (int)dblPackQuantity) : Quantity;
            // Pack codes are booked as the entered count divided by the pack size, truncated to an
            // integer and at least 1. For example, 24 with a pack size of 6 books 4; with a size
            // of 0.5 the divisor becomes 1, so 24 is booked. The current pack number goes with
            // each booking.
            if (!cCompleteItem.AddScanBarCodeComp(mintCplEntry, strBarCode, dblQuantityScan, strSimpleOrPack, clsPublicVariables.gintUserSign,
                Operation, 0, strItemCode, mintPackNum, ref strErrDesc))
            {
                cPlayWave.SoundWarningExtra();
                ShowMessage(strErrDesc, true, 3);
                return;
            }
            // The shown total is the temporary quantity before this scan plus the entered
            // Quantity, negated for -. For example, 3 before and 1 scanned shows 4 of the required
            // amount.
            double dblQuantityNew = dblQuantityTmp + (Operation == "-" ? -Quantity : Quantity);
            RefreshComplate();
            // The refresh rebuilds the grid, so the scanned line is reselected afterwards by its
            // line number.
            cFormFunc.SelectedGridLine(grdCompleteLine, intLineNum.ToString(), 1);

            string strMessage = strItemName + " : " + dblQuantityNew.ToString() + " z " + dblQuantity.ToString();
            // Kontrola zawartości kompletu dla towaru
            if (clsPublicVariables.gstrItemComplet == "Y")
            {
                double dblOnHand = 0;
                // With item-set checking on, the line is re-read by barcode, and the message adds
                // the line number and stock. If that read fails, the simpler message stays.
                if (cCompleteItem.GetLineData(mintCplEntry, strBarCode, ref intLineNum, ref strItemCode, ref strItemName,
                    ref dblQuantity, ref dblQuantityNew, ref dblOnHand, ref dblPackQuantity))
                {
                    strMessage = "Pozycja " + intLineNum.ToString() + ": " + strItemName + " : " + dblQuantityNew.ToString() + " z " +
                                 dblQuantity.ToString() + " (stan: " + dblOnHand.ToString() + ")";
                }
            }
            // mdblNotCplLine comes from the RefreshComplate just above, so a scan that completes
            // the last line reports the whole document. Over-quantity is only reported while lines
            // remain.
            if (mdblNotCplLine == 0)
            {
                cPlayWave.SoundCplDocOk();
                ShowMessage("Dokument skompletowany - " + strMessage, false, 3);
            }
            else if (dblQuantityNew > dblQuantity)
            {
                cPlayWave.SoundLineCplWarning();
                ShowMessage("Przekroczona ilość - " + strMessage, true, 3);
            }
            else
            {
                cPlayWave.SoundOk();
                ShowMessage(strMessage, false, 3);
            }
        }

        /// <summary>
        /// Kody czynności: identyfikacja, kompletacja, zatwierdzenie (10, 20300013) i anulowanie (01).
        /// </summary>
        private bool ScanBarCodeService(string strBarCode)
        {
            // Only entries whose third field is Service are checked, against the value of
            // GetBarCodeRate(strBarCode, 3, -1). The first match runs its action and returns true,
            // so ScanBarCode stops. A matching code without its own case just shows its
            // description from the second field.
            foreach (string[] strService in clsPublicVariables.glstServiceBarCode)
            {
                if (strService[2] == "Service" && cSQL.GetBarCodeRate(strBarCode, 3, -1) == strService[0])
                {
                    switch (strService[0])
                    {
                        case "20100013":
                            ofrmMain.FormItemCodeOpen("Przełączenie do identyfikacji towarów", true);
                            break;
                        case "10":
                        case "20300013":
                            EndComplate("S");
                            break;
                        case "01":
                            CancelComplate();
                            break;
                        default:
                            ShowMessage("Zeskanowano kod: " + strService[1], false, 2);
                            break;
                    }
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Menu

        private void mnuSerchDoc_Click(object sender, EventArgs e)
        {
            if (!CheckWork())
            {
                return;
            }
            // Cleared before the dialog, so a search closed without a choice leaves -1 and the
            // current document stays.
            mintCplEntrySerch = -1;
            frmSerchDoc ofrmSerchDoc = new frmSerchDoc();
            ofrmSerchDoc.SetStartParam(mintCplEntry);
            ofrmSerchDoc.SetObjectMainForm(ofrmMain, oMenuStrip);
            ofrmSerchDoc.ShowDialog();
            if (mintCplEntrySerch > 0)
            {
                SetCplNumber(mintCplEntrySerch);
            }
            SetFocusScanBarCode();
        }

        // Przeglądanie oczekujących kompletacji: następny (+) lub poprzedni (-) dokument
        private void mnuDocNext_Click(object sender, EventArgs e)
        {
            string strErrDesc = "";
            if (!CheckCplEntry())
            {
                return;
            }
            // One handler serves both directions: the menu item's Tag goes to GetOpositNumberCpl
            // as the direction. A result of 0 or below means no further document, with the reason
            // in strErrDesc.
            int intCplEntry = cCompleteItem.GetOpositNumberCpl(mintCplEntry, Convert.ToString(((ToolStripMenuItem)sender).Tag), ref strErrDesc);
            if (intCplEntry > 0)
            {
                SetCplNumber(intCplEntry);
            }
            else
            {
                ShowMessage(strErrDesc, false, 2);
            }
            SetFocusScanBarCode();
        }

        private void mnuAbsentCode_Click(object sender, EventArgs e)
        {
            if (!CheckCplEntry())
            {
                return;
            }
            // The dialog opens only if the document has lines with missing codes. It receives the
            // document and the current pack.
            if (!cCompleteItem.CheckAbsentCode(mintCplEntry))
            {
                ShowMessage("Dokument nie zawiera pozycji z brakującymi kodami", false, 2);
                return;
            }
            frmAbsentForm ofrmAbsentForm = new frmAbsentForm();
            ofrmAbsentForm.SetStartParam(mintCplEntry, mintPackNum);
            ofrmAbsentForm.SetObjectMainForm(ofrmMain, oMenuStrip);
            ofrmAbsentForm.ShowDialog();
            // The footer is re-read after the dialog, and a count of 0 incomplete lines announces
            // the finished document, as a scan would.
            RefreshComplate();
            if (mdblNotCplLine == 0)
            {
                cPlayWave.SoundCplDocOk();
                ShowMessage("Dokument skompletowany", false, 3);
            }
            SetFocusScanBarCode();
        }

        private void mnuPackShow_Click(object sender, EventArgs e)
        {
            if (!CheckCplEntry())
            {
                return;
            }
            frmCompleteItemPack ofrmPack = new frmCompleteItemPack();
            ofrmPack.SetStartParam(mintCplEntry, mintPackNum);
            ofrmPack.SetObjectMainForm(ofrmMain, oMenuStrip);
            // The pack dialog also receives this form, and the grid is refreshed once it closes.
            ofrmPack.SetObjectFaderForm(this);
            ofrmPack.ShowDialog();
            RefreshComplate();
            SetFocusScanBarCode();
        }

        private void mnuPackNew_Click(object sender, EventArgs e)
        {
            if (CheckCplEntry())
            {
                NewPack();
            }
            SetFocusScanBarCode();
        }

        // Zamknięcie paczki bieżącej i rozpoczęcie kolejnej
        private void NewPack()
        {
            int intPackNum = 0;
            string strErrDesc = "";
            // GetPackNum returns the next pack for the document, user and host. The message names
            // the closed pack only when one was open, for example closing 2 and starting 3. On
            // failure the current pack is kept.
            if (cCompleteItem.GetPackNum(mintCplEntry, clsPublicVariables.gintUserSign, clsPublicVariables.gstrHostName, ref intPackNum, ref strErrDesc))
            {
                ShowMessage((mintPackNum > 0 ? "Zamknięto paczkę " + mintPackNum.ToString() + " - " : "") + "Rozpoczęto paczkę " + intPackNum.ToString(), false, 3);
                SetPackNumber(intPackNum);
            }
            else
            {
                ShowMessage(strErrDesc, true, 3);
            }
        }

        /// <summary>
        /// Updates the pack field and its label together.
        /// </summary>
        public void SetPackNumber(int intPackNum)
        {
            mintPackNum = intPackNum;
            lblPack.Text = mintPackNum.ToString();
        }

        public void SetTempetePrint(bool blnTempetePrint)
        {
            mblnTempetePrint = blnTempetePrint;
        }

        private void mnuUserActive_Click(object sender, EventArgs e)
        {
            if (!CheckCplEntry())
            {
                return;
            }
            // The warning about other users is informational only; the active-users list opens
            // either way.
            if (cCompleteItem.CheckExistsCompleteUser(mintCplEntry, clsPublicVariables.gintUserSign))
            {
                ShowMessage("Dokument kompletują również inni pracownicy", true, 3);
            }
            frmCompletateActive ofrmActive = new frmCompletateActive();
            ofrmActive.SetStartParam(mintCplEntry);
            ofrmActive.SetObjectMainForm(ofrmMain, oMenuStrip);
            ofrmActive.ShowDialog();
            SetFocusScanBarCode();
        }

        private void mnuDocAdd_Click(object sender, EventArgs e)
        {
            if (!CheckCplEntry())
            {
                return;
            }
            frmCompletateDocAddParam ofrmDocAdd = new frmCompletateDocAddParam();
            ofrmDocAdd.SetStartParam(mintCplEntry);
            ofrmDocAdd.SetObjectMainForm(ofrmMain, oMenuStrip);
            ofrmDocAdd.ShowDialog();
            SetFocusScanBarCode();
        }

        private void mnuFaDetal_Click(object sender, EventArgs e)
        {
            string strErrDesc = "";
            if (!CheckCplEntry())
            {
                return;
            }
            // Toggles between Y and N. The new value is taken only after ChangeStatusFaDetal
            // succeeds.
            string strFaDetal = (mstrFaDetal == "Y") ? "N" : "Y";
            if (cCompleteItem.ChangeStatusFaDetal(mintCplEntry, strFaDetal, clsPublicVariables.gintUserSign, ref strErrDesc))
            {
                mstrFaDetal = strFaDetal;
                mnuFaDetal.Checked = (strFaDetal == "Y");
                ShowMessage(strFaDetal == "Y" ? "Dokument oznaczony jako mały (detal)" : "Dokument oznaczony jako duży", false, 2);
            }
            else
            {
                ShowMessage(strErrDesc, true, 3);
            }
            SetFocusScanBarCode();
        }

        private void mnuParam_Click(object sender, EventArgs e)
        {
            frmCompletateParam ofrmParam = new frmCompletateParam();
            // The parameter dialog gets this form, the grid and the current layout values, so it
            // starts from what RefreshComplate applies.
            ofrmParam.SetStartFormParamGrd(this, grdCompleteLine, mintFontSize, mintColHeadersHeight, mintRowsHeight, mblnFontBold,
                mblnFillWithEmptyRows, mstrCellBorderStyle, mblnAdjustFreeSpaceGrid);
            ofrmParam.SetStartFormParamDoc(this, lblDocNum, lblDocNumDesc, lblTransType, lblTransTypeDesc, lblCardName, lblCardNameDesc);
            ofrmParam.ShowDialog();
            SetFocusScanBarCode();
        }

        private void mnuEndCpl_Click(object sender, EventArgs e)
        {
            // M marks an end from the menu, as opposed to S from a scanned service code.
            EndComplate("M");
            SetFocusScanBarCode();
        }

        /// <summary>
        /// Zakończenie kompletacji: potwierdzenie, zatwierdzenie, zamknięcie, wydruk i następny dokument.
        /// </summary>
        private void EndComplate(string strScanOrManual)
        {
            double dblQuantityAll = 0, dblQuantityOut = 0, dblQuantityDiff = 0, dblNotCplLine = 0;
            int intErr = 0;
            string strErrDesc = "";
            // The document number is captured once and used for every database call below.
            int intCplEntry = mintCplEntry;

            if (!CheckCplEntry())
            {
                return;
            }
            // The footer result is not checked; if the read fails, the zero defaults make the
            // document count as complete.
            cCompleteItem.GetNagFootCpl(intCplEntry, clsPublicVariables.gintUserSign, ref dblQuantityAll, ref dblQuantityOut,
                ref dblQuantityDiff, ref dblNotCplLine, ref intErr);
            bool blnNotCpl = dblNotCplLine > 0;
            // Możliwość wydania dokumentu bez pełnego kompletu (parametr operatora, domyślnie ogólny)
            if (blnNotCpl && cCompleteItem.GetParamUser(clsPublicVariables.gintUserSign, "AkceptDocNotCpl", clsPublicVariables.gstrAkceptDocNotCpl) != "Y")
            {
                cPlayWave.SoundWarning();
                ShowMessage("Dokument nie jest skompletowany - zamknięcie niepełnego dokumentu jest niedozwolone", true, 3);
                return;
            }

            // Reset before the dialog, so closing it without a choice leaves an empty value and
            // cancels.
            mstrStatusFromFormMessage = "";
            frmCompleteItemEnd ofrmEnd = new frmCompleteItemEnd();
            if (blnNotCpl)
            {
                ofrmEnd.SetMessageForm("Dokument " + lblDocNum.Text + " nie jest skompletowany (różnica: " + dblQuantityDiff.ToString() +
                                       ") - zakończyć kompletację?", Color.Red);
            }
            else
            {
                ofrmEnd.SetMessageForm("Zakończyć kompletację dokumentu " + lblDocNum.Text + " ?", Color.DarkBlue);
            }
            ofrmEnd.ShowDialog();
            SetFocusScanBarCode();
            if (mstrStatusFromFormMessage != "ENTER")
            {
                ShowMessage("Zakończenie kompletacji anulowane", false, 2);
                return;
            }

            // Potwierdzenie skompletowania; dokument niepełny (dozwolony powyżej) zamykany jest ze znacznikiem DocNotCpl
            bool blnConfirm = cCompleteItem.ConfirmEndCpl(intCplEntry, clsPublicVariables.gintUserSign, ref strErrDesc);
            // Complete and confirmed, or incomplete and confirmed, closes with the not-complete
            // flag false. Incomplete and not confirmed closes with the flag true. Complete and not
            // confirmed stops with the error. If the close itself fails, the grid is refreshed and
            // strErrDesc is shown.
            if ((!blnConfirm && !blnNotCpl) ||
                !cCompleteItem.CloseCompletation(intCplEntry, clsPublicVariables.gintUserSign, strScanOrManual, cSQL.TBoolToString(!blnConfirm), ref strErrDesc))
            {
                cPlayWave.SoundWarningExtra();
                RefreshComplate();
                ShowMessage(strErrDesc, true, 3);
                return;
            }
            cPlayWave.SoundCplDocOk();
            // Printing happens before the next document loads, using the captured document number.
            if (mblnTempetePrint)
            {
                PrintDocumentCpl(intCplEntry);
            }
            // The label is read before LoadFirstComplete overwrites it. mintCplEntry is set to -1
            // first, so the clear-on-move step leaves the closed document alone.
            string strDocNum = lblDocNum.Text;
            mintCplEntry = -1;
            LoadFirstComplete();
            ShowMessage("Kompletacja dokumentu " + strDocNum + " zakończona", false, 3);
        }

        // Anulowanie zeskanowanych ilości bieżącego dokumentu
        private void CancelComplate()
        {
            // Nothing is asked when there is no document or this user's temporary quantity is 0.
            if (mintCplEntry <= 0 || cCompleteItem.GetQuantityCplTmp(mintCplEntry, clsPublicVariables.gintUserSign) == 0)
            {
                ShowMessage("Brak zeskanowanych ilości do anulowania", false, 2);
                return;
            }
            mstrStatusFromFormMessage = "";
            frmQuestion ofrmQuestion = new frmQuestion();
            ofrmQuestion.SetMessageShowParam("Czy anulować zeskanowane ilości dokumentu " + lblDocNum.Text + " ?", Color.Red, this.Name);
            ofrmQuestion.ShowDialog();
            SetFocusScanBarCode();
            if (mstrStatusFromFormMessage == "ENTER")
            {
                // A confirmed cancel deletes every temporary scan of this user on the document,
                // through MoveCplScan with no target.
                MoveCplScan(mintCplEntry, 0);
                RefreshComplate();
                ShowMessage("Zeskanowane ilości zostały anulowane", false, 2);
            }
        }

        /// <summary>
        /// Wydruk dokumentu szablonem z formy paczek (rejestr CompleteItemPack-TempletePrint) jak w frmCompleteItemPack.
        /// </summary>
        private void PrintDocumentCpl(int intCplEntry)
        {
            // The registry holds a template number. A non-numeric value, or one for which
            // GetTempetePrintName returns no name, means nothing is printed.
            string strTemplete = cAppIni.GetRejestrValue("CompleteItemPack-TempletePrint");
            string strRaportName = cSQL.IsNumeric(strTemplete) ? new clsCompleteItemPack().GetTempetePrintName(Convert.ToInt32(strTemplete)) : "";
            if (strRaportName == "")
            {
                return;
            }
            string strUserSign = clsPublicVariables.gintUserSign.ToString();
            clsGenRap cGenRap = new clsGenRap();
            // With ModPrint set, the report is generated in this process with document, user, host
            // and Y. Otherwise an external print module is started.
            if (cSQL.TBool(cAppIni.GetRejestrValue("ModPrint")))
            {
                List<string> lstParam = new List<string>();
                lstParam.Add(intCplEntry.ToString());
                lstParam.Add(strUserSign);
                lstParam.Add(clsPublicVariables.gstrHostName);
                lstParam.Add("Y");
                cGenRap.GenerateRaport(strRaportName, clsPublicVariables.gintUserSign, lstParam, "P");
                return;
            }
            int intIdPrint = -1;
            // The print-wait status is written as A before the module starts and as P afterwards.
            // The P write happens even if starting failed and the exception was only logged.
            cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, intCplEntry, "A", strRaportName, "P", ref intIdPrint);
            try
            {
                clsPulicParam cPublicParam = new clsPulicParam();
                Process oProcess = new Process();
                oProcess.StartInfo.FileName = clsPublicVariables.gstrAppPatchFileLocal + "//PrintModule\\OceanGenRap.exe";
                // hasło bazy w zmiennej środowiska OceanGenRapPwd, w wierszu poleceń tylko znak zastępczy
                oProcess.StartInfo.EnvironmentVariables["OceanGenRapPwd"] = cPublicParam.Password;
                // Arguments are space-separated in a fixed order: mode 1, server, database, login,
                // five asterisks, user, report, document, user again, host, an extra Y only for
                // CompletePackList, and the print id from StatusPrintWaitAdd.
                oProcess.StartInfo.Arguments = "1 " + cPublicParam.ServerName + " " + cPublicParam.DataBaseName + " " + cPublicParam.UserName + " " +
                    "***** " + strUserSign + " " + strRaportName + " " + intCplEntry.ToString() + " " + strUserSign + " " +
                    clsPublicVariables.gstrHostName + " " + (strRaportName == "CompletePackList" ? "Y " : "") + intIdPrint.ToString();
                // UseShellExecute must be false for StartInfo.EnvironmentVariables to apply to the
                // started process. The process is started without waiting for it to finish.
                oProcess.StartInfo.UseShellExecute = false;
                oProcess.Start();
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":PrintDocumentCpl:" + FORM_NAME);
            }
            cGenRap.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, intCplEntry, "P", strRaportName, "P", ref intIdPrint);
        }

        #endregion

        #region Message

        /// <summary>
        /// Show time is counted in ticks of timTimerMessage. Each call replaces the text and
        /// restarts the count, so a later message cuts an earlier one short. Errors show in
        /// orange-red, other messages in dark blue.
        /// </summary>
        public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
        {
            lblMessage.Text = strMsg;
            lblMessage.ForeColor = blnErr ? Color.OrangeRed : Color.DarkBlue;
            mintTimerMessageTimeShow = intTimeShow;
            mintTimerMessageTime = 0;
            timTimerMessage.Enabled = true;
        }

        private void timTimerMessage_Tick(object sender, EventArgs e)
        {
            // With a show time of 3, the text is cleared on the third tick and the timer stops.
            // With 0, it clears on the first tick.
            mintTimerMessageTime++;
            if (mintTimerMessageTime >= mintTimerMessageTimeShow)
            {
                lblMessage.Text = "";
                timTimerMessage.Enabled = false;
                mintTimerMessageTime = 0;
            }
        }

        #endregion
    }
}
