/*
 * Shows the items packed into packs for one entry and lets the user choose the current pack,
 * cancel a pack, and preview or print a pack document. The owner must call SetStartParam,
 * SetObjectMainForm and SetObjectFaderForm before the form loads, because Load positions itself
 * from the main form and queries by entry and pack number. Load builds the helpers, fills the
 * combo boxes, restores the print and view options from the registry through clsAppIni, and then
 * fills the grid. mblnFormLoad stays true during that work so the change handlers do nothing.
 * Later combo, checkbox and sort changes refill the grid through FillPackDetal, and print choices
 * are pushed to the parent frmCompleteItem form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using Scripting;

namespace CompleteItemOut
{
    public partial class frmCompleteItemPack : Form
    {
        /// <summary>
        /// Used both as the form's Name and as the caller tag passed to the question dialog.
        /// </summary>
        private const string FORM_NAME = "frmCompleteItemPack";

        /// <summary>
        /// Helpers are created in Load, not in the constructor, so every handler depends on Load
        /// having run first.
        /// </summary>
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;
        private clsCompleteItemPack cComplateItemPack;

        /// <summary>
        /// Layout values reapplied to the grid after each refill, because refilling rebuilds its
        /// columns.
        /// </summary>
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 18;

        /// <summary>
        /// Entry and pack number set by SetStartParam; mintPackNum is overwritten from dtcPackNum
        /// on each grid fill and on accept.
        /// </summary>
        private int mintCplEntry;
        private int mintPackNum;
        /// <summary>
        /// True while the form loads or while a handler changes a control itself; handlers check it
        /// so they neither refill nor write to the registry.
        /// </summary>
        private bool mblnFormLoad;
        /// <summary>
        /// Sort key sent to the grid procedure; it holds either "PackNum" or "ItemName", toggled by
        /// btnOrder.
        /// </summary>
        private string mstrOrderBy;

        /// <summary>
        /// Static and public, so every instance shares it; the cancel handler reads it right after
        /// the modal question dialog closes.
        /// </summary>
        public static string mstrStatusFromFormMessage = "";

        /// <summary>
        /// Static references shared by every instance of this form, so the last call to the setters
        /// wins for all of them.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;
        private static frmCompleteItem ofrmCompleteItem;
        //==============================================================
        public frmCompleteItemPack()
        {
            InitializeComponent();
        }
        //==============================================================
        public string StatusFromFormMessage
        {
            get { return mstrStatusFromFormMessage; }
            set { mstrStatusFromFormMessage = value; }
        }
        //==============================================================
        public void SetStartParam(int intCplEntry, int intPackNum)
        {
            // Only stores the values; they take effect when Load runs FillComboBox and
            // FillPackDetal.
            mintCplEntry = intCplEntry;
            mintPackNum = intPackNum;
        }
        //==============================================================
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            // Load reads ofrmMain.Top and Left, so this must be called before the form is shown.
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }
        //==============================================================
        public void SetObjectFaderForm(frmCompleteItem cCompleteItem)
        {
            // The parent form receives the pack choice, the refresh after a cancel, and the print
            // on/off flag.
            ofrmCompleteItem = cCompleteItem;
        }
        //==============================================================
        private void frmCompleteItemPack_Load(object sender, EventArgs e)
        {
            cAppIni = new clsAppIni();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cPlayWave = new clsPalyWave();
            cComplateItemPack = new clsCompleteItemPack();

            // Keeps the combo and checkbox handlers from running while their values are restored
            // below.
            mblnFormLoad = true;
            mstrOrderBy = "PackNum";

            // Places the form at a fixed offset inside the main window, 140 pixels down and 20 to
            // the right.
            this.Top = ofrmMain.Top + 140;
            this.Left = ofrmMain.Left + 20;

            // The combos must be filled before their saved selections are restored and before
            // FillPackDetal reads dtcPackNum.
            FillComboBox();

            String strPrintPack = cAppIni.GetRejestrValue("CompleteItemPack-PrintPack");
            chkPrintPack.Checked = cSQL.TBool(strPrintPack);

            String strTempletePrint = cAppIni.GetRejestrValue("CompleteItemPack-TempletePrint");
            // A saved template id is used only if it is numeric. If no item matches it, the code
            // tries -1, and when the resulting value is -1 the print option is switched off and
            // saved as "N".
            if (cSQL.IsNumeric(strTempletePrint))
            {
                dtcTempletePrint.SelectedValue = Convert.ToInt32(strTempletePrint);
                if (dtcTempletePrint.SelectedValue == null)
                { dtcTempletePrint.SelectedValue = -1; }

                if (Convert.ToInt32(dtcTempletePrint.SelectedValue) == -1)
                {
                    strPrintPack = "N";
                    cAppIni.SaveRejestrValue("CompleteItemPack-PrintPack", strPrintPack);
                    chkPrintPack.Checked = cSQL.TBool(strPrintPack);
                }
            }
            // Only the exact value "Y" turns on the view that shows item names as printed.
            String strItemNamPack = cAppIni.GetRejestrValue("CompleteItemPack-ItemNamPack");
            if (strItemNamPack == "Y")
            { chkItemNamPack.Checked = true; }

            // Turned off before the first fill, so the grid shows only the returned rows.
            grdPackDetal.FillWithEmptyRows = false;
            FillPackDetal(mstrOrderBy);
            // From here on the control handlers react to the user.
            mblnFormLoad = false;
            
            // Without the print module the preview and print buttons are hidden, but the template
            // combo and the print checkbox stay visible.
            if (!clsPublicVariables.gblnExistsPrintModule)
            {
                btnWatch.Visible = false;
                btnPrint.Visible = false;
            }
        }
        //==============================================================
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //==============================================================
        //== FUNKCJE WSPÓLNE
        //==============================================================
        private void FillComboBox()
        {
            // Each call runs the same procedure and passes the target combo's name as its first
            // argument, so the procedure picks which list to return by that name. The entry, pack
            // number, user sign and host name follow.
            String strSQL = "";
            
            strSQL = "exec jop_cpl_cmb_pack " + 
                cSQL.TString("dtcPackNum") + "," + mintCplEntry.ToString() + "," +  mintPackNum.ToString() + 
                "," + clsPublicVariables.gintUserSign.ToString() +
                "," + cSQL.TString(clsPublicVariables.gstrHostName);
            cFormFunc.FillCombBoxFromSQL(dtcPackNum, strSQL, -1);
            // Selects the pack passed in SetStartParam. After load this can raise
            // dtcPackNum_SelectedIndexChanged, which refills the grid.
            dtcPackNum.SelectedValue = mintPackNum;

            strSQL = "exec jop_cpl_cmb_pack " +
                cSQL.TString("dtcPackNumCancel") + "," + mintCplEntry.ToString() + "," +  mintPackNum.ToString() + 
                "," + clsPublicVariables.gintUserSign.ToString() +
                "," + cSQL.TString(clsPublicVariables.gstrHostName);
            cFormFunc.FillCombBoxFromSQL(dtcPackNumCancel, strSQL, -1);
            
            // The same query is run a second time for the cancel combo.
            strSQL = "exec jop_cpl_cmb_pack " +
                cSQL.TString("dtcPackNumCancel") + "," + mintCplEntry.ToString() + "," + mintPackNum.ToString() + 
                "," + clsPublicVariables.gintUserSign.ToString() +
                "," + cSQL.TString(clsPublicVariables.gstrHostName);
            cFormFunc.FillCombBoxFromSQL(dtcPackNumCancel, strSQL, -1);

            strSQL = "exec jop_cpl_cmb_pack " +
                cSQL.TString("dtcTempletePrint") + "," + mintCplEntry.ToString() + "," + mintPackNum.ToString() +
                "," + clsPublicVariables.gintUserSign.ToString() +
                "," + cSQL.TString(clsPublicVariables.gstrHostName);
            cFormFunc.FillCombBoxFromSQL(dtcTempletePrint, strSQL, -1);
        }
        //==============================================================
        private void FillPackDetal(string strOrderBy)
        {
            // Takes the pack from the combo each time. Convert.ToInt32 turns a null selection into
            // 0, and that 0 is also the case that turns on name banding below.
            mintPackNum = Convert.ToInt32(dtcPackNum.SelectedValue);
            // Passed to the procedure as "Y"/"N" and used below to choose the header text of
            // column 3.
            String strItemNamPack = cSQL.TBoolToString(chkItemNamPack.Checked);

            // Clears the columns so FillDataGridView can rebuild them from the result set.
            grdPackDetal.Columns.Clear();
            // Row-header selection is used during the fill, and full-row selection is set only
            // after it.
            grdPackDetal.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            // The procedure gets the entry, the pack, the user sign, the host name, the sort key
            // and the view flag, in that order.
            String strSQL = "exec jop_cpl_grd_pack " + mintCplEntry.ToString() + ","  + mintPackNum.ToString() +
                "," + clsPublicVariables.gintUserSign.ToString() +
                "," + cSQL.TString(clsPublicVariables.gstrHostName) +
                "," + cSQL.TString(strOrderBy) + "," + cSQL.TString(strItemNamPack);
            cFormFunc.FillDataGridView(grdPackDetal, strSQL);

            grdPackDetal.RrowHeight = mintRowsHeight;
            grdPackDetal.FontSize = mintFontSize;
            grdPackDetal.ColumnHeadersHeight = mintColHeadersHeight;

            // The label covers the top-left header corner. It is shown only when rows exist and is
            // sized 4 pixels smaller than that corner, for example 20 pixels high for a header
            // height of 24.
            lblRowHeadName.Visible = false;
            if (grdPackDetal.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdPackDetal.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdPackDetal.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdPackDetal.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdPackDetal.Top + 2;
                lblRowHeadName.Left = grdPackDetal.Left + 2;
            }

            // Row heights are set row by row after the fill, so the rows returned by the fill get
            // mintRowsHeight.
            for (int i = 0; i < grdPackDetal.Rows.Count; i++)
            {
                grdPackDetal.Rows[i].Height = mintRowsHeight;
            }

            grdPackDetal.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grdPackDetal.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdPackDetal.DefaultCellStyle.Font, mintFontSize);
            grdPackDetal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Resets every row to black before the pack-based colouring below.
            for (int i = 0; i < grdPackDetal.RowCount; i++)
            {
                grdPackDetal.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }

            // The last column must hold the pack number. Rows of the selected pack turn sienna,
            // and rows with pack 9999 turn gray; the gray test comes second, so it wins when the
            // selected pack is itself 9999.
            for (int i = 0; i < grdPackDetal.Rows.Count; i++)
            {
                int intPackNum = Convert.ToInt32(grdPackDetal.Rows[i].Cells[grdPackDetal.Columns.Count - 1].Value.ToString());
                if (intPackNum == mintPackNum)
                { grdPackDetal.Rows[i].DefaultCellStyle.ForeColor = Color.Sienna; }
                if (intPackNum == 9999)
                { grdPackDetal.Rows[i].DefaultCellStyle.ForeColor = Color.Gray; }
            }
            // Column 3 is reset on each fill, because the columns were rebuilt.
            grdPackDetal.Columns[3].HeaderText = "Nazwa indeksu";
            if (strItemNamPack == "Y") { grdPackDetal.Columns[3].HeaderText = "Nazwa indeksu wydruk"; }
            // Name banding runs only when sorting by item name and the selected pack is 0. It uses
            // the second-to-last column as the item name.
            if (strOrderBy == "ItemName")
            {
                if (Convert.ToInt32(dtcPackNum.SelectedValue) == 0)
                {
                    // The band colour alternates between these two, and the second one is white.
                    Color colBackColor1 = Color.FromArgb(255, 255, 162);
                    Color colBackColor2 = Color.FromArgb(255, 255, 255);
                    Color colBackColor = colBackColor1;

                    // strItemName1 holds the next row's name, strItemName2 the current row's name
                    // and strItemName3 the previous row's name. strItemName3 keeps its last value
                    // between iterations.
                    string strItemName1 = "";
                    string strItemName2 = "";
                    string strItemName3 = "";

                    for (int i = 0; i < grdPackDetal.Rows.Count; i++)
                    {
                        //zdarzyło się że w grid, jest pozycja  pusta
                        strItemName1 = "";
                        // The next name defaults to empty, so on the last row it matches only an
                        // empty current name.
                        strItemName1 = "";

                        //aktualna nazwa
                        strItemName2 = Convert.ToString(grdPackDetal.Rows[i].Cells[grdPackDetal.Columns.Count - 2].Value.ToString());

                        //nazwa następnego artykułu
                        if (i < (grdPackDetal.Rows.Count - 1))
                        {
                            // Only rows before the last have a next row to compare with.
                            strItemName1 = Convert.ToString(grdPackDetal.Rows[i + 1].Cells[grdPackDetal.Columns.Count - 2].Value.ToString());
                        }

                        //jeżeli taka sama jak następnego artykułu to zmiana koloru
                        if (strItemName2 == strItemName1)
                        {
                            //nazwa poprzedniego artykułu
                            if (i > 0)
                            {
                                strItemName3 = Convert.ToString(grdPackDetal.Rows[i - 1].Cells[grdPackDetal.Columns.Count - 2].Value.ToString());
                            }
                            // A row whose next row has the same name is inside a run and takes the
                            // current band colour without switching it.
                            grdPackDetal.Rows[i].DefaultCellStyle.BackColor = colBackColor;
                        }
                        else
                        {
                            //nazwa poprzedniego artykułu
                            if (i > 0)
                            {
                                strItemName3 = Convert.ToString(grdPackDetal.Rows[i - 1].Cells[grdPackDetal.Columns.Count - 2].Value.ToString());
                            }
                            //jeżeli taka sama jak poprzedniego artykułu to zmiana koloru
                            if (strItemName2 == strItemName3)
                            {
                                // The last row of a run of equal names takes the current colour,
                                // and the colour then switches. For the names A,A,B,C,C the
                                // colours are yellow, yellow, white, white, white, and the colour
                                // switches back to yellow after the last C.
                                grdPackDetal.Rows[i].DefaultCellStyle.BackColor = colBackColor;
                                //zmiana koloru... jak poprzednio inny (biały)
                                if (colBackColor == colBackColor1)
                                {
                                    colBackColor = colBackColor2;
                                }
                                else
                                {
                                    colBackColor = colBackColor1;
                                }
                            }
                            else
                            {
                                // A row whose name matches neither neighbour takes the current
                                // colour without switching it, so it shares that colour with the
                                // next run.
                                grdPackDetal.Rows[i].DefaultCellStyle.BackColor = colBackColor;
                            }
                        }
                    }
                }
            }
        }
        //==============================================================
        private void dtcPackNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during load and while FillComboBox restores the selection at startup,
            // because Load fills the grid itself.
            if (!mblnFormLoad)
            { 
                FillPackDetal(mstrOrderBy);
            }
        }
        //==============================================================
        private void btnPackAkcept_Click(object sender, EventArgs e)
        {
            // Sends the chosen pack number to the parent form; a null selection becomes 0.
            mintPackNum = Convert.ToInt32(dtcPackNum.SelectedValue);
            ofrmCompleteItem.SetPackNumber(mintPackNum);
        }
        //==============================================================
        private void btnPackAddCancel_Click(object sender, EventArgs e)
        {
            // Only a pack number greater than 0 can be cancelled; 0 or no selection only shows a
            // message.
            int intPackNumCancel = Convert.ToInt32(dtcPackNumCancel.SelectedValue);

            if (intPackNumCancel > 0)
            {
                frmQuestion ofrmQuestion = new frmQuestion();
                ofrmQuestion.SetMessageShowParam("Czy napewno chcesz anulować skopletowane pozycje w paczce numer: " + intPackNumCancel.ToString() + " ?", Color.Black, FORM_NAME);
                // Modal, so the status is read only after the user has answered.
                ofrmQuestion.ShowDialog();

                // Deletes only when the shared status equals "ENTER"; any other value leaves the
                // pack unchanged.
                if (mstrStatusFromFormMessage == "ENTER")
                {
                    string strErrMessage = "";
                    // On failure DeletePack fills strErrMessage through ref, and that text is
                    // shown as an error.
                    if (cComplateItemPack.DeletePack(mintCplEntry, intPackNumCancel,
                        clsPublicVariables.gintUserSign, clsPublicVariables.gstrHostName, ref strErrMessage))
                    {
                        ofrmMain.ShowMessage("Pozycje z paczki zostały anulowane i wróciły do kompletacji", false, 3);
                        // After a successful delete, the parent refreshes first. Then the combos
                        // are refilled so the cancelled pack drops out, and the grid is refilled.
                        ofrmCompleteItem.RefreshComplate();
                        FillComboBox();
                        FillPackDetal(mstrOrderBy);
                    }
                    else
                    { ofrmMain.ShowMessage(strErrMessage, true, 3); }
                }
            }
            else
            { ofrmMain.ShowMessage("Brak wybranej paczki do anlowania", false, 3); }
        }
        //==============================================================
        private void chkPrintPack_CheckedChanged(object sender, EventArgs e)
        {
            string strPrintPack = "";
            string strTempletePrint = "";
            bool blnPrintPack = false;
            // Ignored while mblnFormLoad is true, which also covers the changes this handler makes
            // itself below.
            if (!mblnFormLoad)
            {
                // The new state is saved and sent to the parent before the template is checked, so
                // an invalid template causes a second save.
                strPrintPack = cSQL.TBoolToString(chkPrintPack.Checked);
                cAppIni.SaveRejestrValue("CompleteItemPack-PrintPack", strPrintPack);
                ofrmCompleteItem.SetTempetePrint(chkPrintPack.Checked);
                strTempletePrint = dtcTempletePrint.SelectedValue.ToString();
                // Printing stays on only when the selected template id is numeric and greater than
                // 0. Otherwise the checkbox is turned off under mblnFormLoad so this handler does
                // not run again, "N" is saved, the parent is told, and a message is shown.
                if (cSQL.IsNumeric(strTempletePrint))
                {
                    if (Convert.ToInt32(strTempletePrint) <= 0)
                    {
                        mblnFormLoad = true;
                        chkPrintPack.Checked = blnPrintPack;
                        strPrintPack = cSQL.TBoolToString(chkPrintPack.Checked);
                        cAppIni.SaveRejestrValue("CompleteItemPack-PrintPack", strPrintPack);
                        ofrmCompleteItem.SetTempetePrint(chkPrintPack.Checked);
                        mblnFormLoad = false;
                        ofrmMain.ShowMessage("Wskazanego szablonu wydruku - aktywacja wydruku wycofana", false, 3);
                    }
                }
                else
                {
                    mblnFormLoad = true;
                    chkPrintPack.Checked = blnPrintPack;
                    strPrintPack = cSQL.TBoolToString(chkPrintPack.Checked);
                    cAppIni.SaveRejestrValue("CompleteItemPack-PrintPack", strPrintPack);
                    ofrmCompleteItem.SetTempetePrint(chkPrintPack.Checked);
                    mblnFormLoad = false;
                    ofrmMain.ShowMessage("Wskazanego szablonu wydruku - aktywacja wydruku wycofana", false, 3);
                }
            }
        }
        //==============================================================
        private void dtcTempletePrint_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool blnPrintPack = false;
            string strPrintPack = "";
            // Ignored during load, so restoring the saved template does not write it back.
            if (!mblnFormLoad)
            {
                string strTempletePrint = dtcTempletePrint.SelectedValue.ToString();
                // The new template id is saved whatever its value.
                cAppIni.SaveRejestrValue("CompleteItemPack-TempletePrint", strTempletePrint);
                // A template id of 0 or less switches printing off. If the box was checked,
                // unchecking it here raises chkPrintPack_CheckedChanged, which saves "N" again and
                // shows its own message.
                if (Convert.ToInt32(strTempletePrint) <= 0)
                {
                    chkPrintPack.Checked = blnPrintPack;
                    strPrintPack = "N";
                    cAppIni.SaveRejestrValue("CompleteItemPack-PrintPack", strPrintPack);
                    ofrmCompleteItem.SetTempetePrint(chkPrintPack.Checked);
                }
            }
        }
        //==============================================================
        private void btnWatch_Click(object sender, EventArgs e)
        {
            // A template id of 0 or less, or no selection (which converts to 0), stops the preview
            // with an error message.
            int intTempletePrint = Convert.ToInt32(dtcTempletePrint.SelectedValue);
            String strPrintDocumentOfStorage = "Y";
            if (intTempletePrint > 0)
            {
                String strTempletePrintName = cComplateItemPack.GetTempetePrintName(intTempletePrint);
                // "2" is the first argument passed to the external print module.
                String strFormRap = "2"; //FormPodgladu
                clsGenRap cGenNew = new clsGenRap();
                String strPrintStatus = "A";
                String strPrintType = "W";
                int intLastRapPrinted = -1;

                // A preview also needs an entry id greater than 0.
                if (mintCplEntry > 0)
                {
                    // The "ModPrint" registry value chooses the path. When it is not set, the code
                    // records status "A", starts the external module, and then records "P". The
                    // module is not awaited, so "P" is written right after it starts.
                    if (!Convert.ToBoolean(cSQL.TBool(cAppIni.GetRejestrValue("ModPrint"))))
                    {
                        Cursor = Cursors.WaitCursor;
                        cGenNew.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, mintCplEntry, strPrintStatus,
                            strTempletePrintName, strPrintType, ref intLastRapPrinted);

                        PrintDocumentCpl(strFormRap, strTempletePrintName, mintCplEntry, clsPublicVariables.gintUserSign,
                            intLastRapPrinted, strPrintDocumentOfStorage);
                        strPrintStatus = "P";
                        cGenNew.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, mintCplEntry, strPrintStatus,
                            strTempletePrintName, strPrintType, ref intLastRapPrinted);
                        Cursor = Cursors.Default;
                    }
                    else
                    {

                        // In-process report parameters: entry, user sign, host name, and the "Y"
                        // flag in that order.
                        List<string> paraString = new List<string>();
                        paraString.Add(mintCplEntry.ToString());
                        paraString.Add(clsPublicVariables.gintUserSign.ToString());
                        paraString.Add(clsPublicVariables.gstrHostName);
                        paraString.Add(strPrintDocumentOfStorage);

                        Cursor = Cursors.WaitCursor;
                        // Uses report type "W". A successful preview sets the shared
                        // gblnFirstPrint flag, which changes the type btnPrint uses later.
                        if (cGenNew.GenerateRaport(strTempletePrintName, clsPublicVariables.gintUserSign, paraString, strPrintType))
                        {
                            clsPublicVariables.gblnFirstPrint = true;
                            ofrmMain.ShowMessage("Podgląd dokumentu został wygenerowany", false, 2);
                        }
                        Cursor = Cursors.Default;
                    }
                }
                else
                { ofrmMain.ShowMessage("Brak wybranej kompletacji do podglądu wydruku", true, 2); }
            }
            else
            { ofrmMain.ShowMessage("Brak wybranego szablonu wydruku dla podglądu wydruku", true, 2); }
        }
        //==============================================================
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Mirrors btnWatch, with the same template and entry checks but different status
            // values.
            int intTempletePrint = Convert.ToInt32(dtcTempletePrint.SelectedValue);
            String strPrintDocumentOfStorage = "Y";
            if (intTempletePrint > 0)
            {
                String strTempletePrintName = cComplateItemPack.GetTempetePrintName(intTempletePrint);
                // "1" is the first argument passed to the external print module.
                String strFormRap = "1"; //Wprost na drukarke
                clsGenRap cGenNew = new clsGenRap();
                String strPrintStatus = "P";
                String strPrintHistory = "A";
                int intLastRapPrinted = -1;

                if (mintCplEntry > 0)
                {
                    if (!Convert.ToBoolean(cSQL.TBool(cAppIni.GetRejestrValue("ModPrint"))))
                    {
                        Cursor = Cursors.WaitCursor;
                        // The "A"/"P" record value goes in the third argument and the fixed "P" in
                        // the fifth, the same positions btnWatch uses for "A"/"P" and "W".
                        cGenNew.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, mintCplEntry, strPrintHistory,
                            strTempletePrintName, strPrintStatus, ref intLastRapPrinted);

                        PrintDocumentCpl(strFormRap, strTempletePrintName, mintCplEntry, clsPublicVariables.gintUserSign,
                            intLastRapPrinted, strPrintDocumentOfStorage);
                        strPrintHistory = "P";
                        cGenNew.StatusPrintWaitAdd(clsPublicVariables.gintUserSign, mintCplEntry, strPrintHistory,
                            strTempletePrintName, strPrintStatus, ref intLastRapPrinted);
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        // Until a report has been generated successfully in this session (by
                        // preview or print), the print is sent with type "W" instead of "P". Every
                        // print after that uses "P".
                        if (clsPublicVariables.gblnFirstPrint == false)
                        { strPrintStatus = "W"; }

                        List<string> paraString = new List<string>();
                        paraString.Add(mintCplEntry.ToString());
                        paraString.Add(clsPublicVariables.gintUserSign.ToString());
                        paraString.Add(clsPublicVariables.gstrHostName);
                        paraString.Add(strPrintDocumentOfStorage);

                        Cursor = Cursors.WaitCursor;
                        if (cGenNew.GenerateRaport(strTempletePrintName, clsPublicVariables.gintUserSign, paraString, strPrintStatus))
                        {
                            clsPublicVariables.gblnFirstPrint = true;
                            ofrmMain.ShowMessage("Wydruk dokumentu został wygenerowany", false, 2);
                        }
                        Cursor = Cursors.Default;
                    }
                }
                else
                { ofrmMain.ShowMessage("Brak wybranej kompletacji do wydruku", true, 2); }
            }
            else
            { ofrmMain.ShowMessage("Brak wybranego szablonu wydruku dla wydruku", true, 2); }
        }
        //==============================================================
        private void PrintDocumentCpl(String strFormRap, string strRaportName, 
            int intCplEntry, int intUserSignGen, int intIdPrint, String strTmpDataPrint)
        {
            // Builds the module path from the local application folder, and then the executable
            // inside it.
            string strAppPath = clsPublicVariables.gstrAppPatchFileLocal + "//PrintModule";
            try
            {
                // Connection details come from clsPulicParam. The real password reaches the child
                // only through the environment variable set below.
                clsPulicParam cPublicParam = new clsPulicParam();
                string strHostName = clsPublicVariables.gstrHostName;
                string strServerName = cPublicParam.ServerName;
                string strDataBaseName = cPublicParam.DataBaseName;
                string strUserName = cPublicParam.UserName;
                // hasło bazy w zmiennej środowiska OceanGenRapPwd, w wierszu poleceń tylko znak zastępczy
                string strPassword = "*****";
                string strUserSignGen = intUserSignGen.ToString(); 

                // Events are off and the process is started without waiting, so this method
                // returns as soon as the module has started.
                Process o_Process = new Process();
                o_Process.EnableRaisingEvents = false;
                o_Process.StartInfo.FileName = strAppPath + "\\OceanGenRap.exe";
                o_Process.StartInfo.EnvironmentVariables["OceanGenRapPwd"] = cPublicParam.Password;

                // Arguments are joined with single spaces. The "CompletePackList" report adds
                // strTmpDataPrint before the print id, and every other name, "CompleteItemOut"
                // included, gets the same list without it.
                switch (strRaportName)
                {
                    case "CompleteItemOut":
                        o_Process.StartInfo.Arguments =
                            strFormRap + " " + strServerName + " " + strDataBaseName + " " +
                            strUserName + " " + strPassword + " " + strUserSignGen + " " + strRaportName + " " +
                            intCplEntry.ToString() + " " + strUserSignGen.ToString() + " " + strHostName + " " +
                            intIdPrint.ToString();
                        break;
                    case "CompletePackList":
                        o_Process.StartInfo.Arguments =
                            strFormRap + " " + strServerName + " " + strDataBaseName + " " +
                            strUserName + " " + strPassword + " " + strUserSignGen + " " + strRaportName + " " +
                            intCplEntry.ToString() + " " + strUserSignGen.ToString()  + " " + strHostName + " " +
                            strTmpDataPrint + " " + intIdPrint.ToString();
                        break;
                    default:
                        o_Process.StartInfo.Arguments =
                            strFormRap + " " + strServerName + " " + strDataBaseName + " " +
                            strUserName + " " + strPassword + " " + strUserSignGen + " " + strRaportName + " " +
                            intCplEntry.ToString() + " " + strUserSignGen.ToString()  + " " + strHostName + " " +
                            intIdPrint.ToString();
                        break;

                }
                o_Process.StartInfo.RedirectStandardOutput = true;
                // UseShellExecute must be false for the EnvironmentVariables and
                // RedirectStandardOutput settings to take effect.
                o_Process.StartInfo.UseShellExecute = false;
                o_Process.Start();
            }
            catch (Exception ex)
            {
                // Errors are only logged. The caller gets no sign of failure and still records its
                // final status.
                cErr.SaveErrLog(ex.Message + ":PrintDocumentCpl:frmCompleteItemPack");
            }
        }
        //==============================================================
        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Switches between the two sort keys and refills at once; name banding shows only for
            // "ItemName".
            if (mstrOrderBy == "PackNum")
            { mstrOrderBy = "ItemName"; }
            else
            { mstrOrderBy = "PackNum"; }
            FillPackDetal(mstrOrderBy);
        }
        //==============================================================
        private void chkItemNamPack_CheckedChanged(object sender, EventArgs e)
        {
            // Refills first, because FillPackDetal reads the checkbox directly, and then saves the
            // view choice as "Y" or "N".
            if (!mblnFormLoad)
            { 
                FillPackDetal(mstrOrderBy);
                String strItemNamPack = cSQL.TBoolToString(chkItemNamPack.Checked);
                cAppIni.SaveRejestrValue("CompleteItemPack-ItemNamPack", strItemNamPack);
            }
        }
        //==============================================================
        //===============================================================================
    }
}
