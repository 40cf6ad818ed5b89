/*
 * Shows warehouse stock in a grid filled from the stored procedure jop_cpl_grd_mg_onhand, filtered
 * by item group, warehouse and the barcode and on-hand check boxes. On load it registers a
 * drop-down entry in the main form's menu strip, reads grid appearance settings from the registry
 * value "OnHandMg-Grd", fills both combo boxes and loads the grid with all data. The accept button
 * and the filter check boxes that have handlers reload it with parameters applied, and
 * chkEmptyBarCode is read whenever one of them does. Typing in the search box jumps to the first
 * row whose sorted column starts with the text. SetObjectMainForm must run before the form loads,
 * because Load and FormClosed both use the stored menu strip.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmOnHandMg : Form
    {
        #region Private const, variable declarations
        /// <summary>
        /// Handed to clsFormParam when this form's menu entry is clicked.
        /// </summary>
        private const string FORM_NAME = "frmOnHandMg";
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        /// <summary>
        /// Static, so every instance of this form shares the main form and menu strip last passed
        /// to SetObjectMainForm.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;
        private Color moGridBackColor;
        /// <summary>
        /// Index of the column that gets the ascending sort arrow after each fill; starts at 1 in
        /// Load and follows the last clicked header.
        /// </summary>
        private int mintColSort;
        /// <summary>
        /// Defaults for grid appearance; SetGridParam overwrites each one only when the registry
        /// line holds a valid value for it.
        /// </summary>
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 16;
        private bool mblnFontBold = false;
        private bool mblnFillWithEmptyRows = false;
        private string mstrCellBorderStyle = "Raised";
        private bool mblnAdjustFreeSpaceGrid = true;
        /// <summary>
        /// Comma-separated column widths, applied after every fill by SetCilumnWidth; empty means
        /// the widths are left as loaded.
        /// </summary>
        private string mstrGrdColWidth = "";
        #endregion

        /// <summary>
        /// Static, so the menu caption is shared by all instances; Load sets it to "Zestawienia".
        /// </summary>
        public static string mstrMenuName;

        public string MenuName
        {
            get { return mstrMenuName; }
            set { mstrMenuName = value; }
        }

        #region Event procedures
        //----------------------------
        //Event procedures 
        //----------------------------
        public frmOnHandMg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before Show, since Load passes oMenuStrip to AddDropDownItemsMenu and a
        /// null strip would reach that call.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: helpers are created first because SetGridParam needs cAppIni and cSQL,
        /// and FillOnHandMg needs cFormFunc and filled combo boxes.
        /// </summary>
        private void frmOnHandMg_Load(object sender, EventArgs e)
        {
            //Deklaracja obiektu otwartego formularza
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            clsOnHandMg cFrm = new clsOnHandMg(this);
            cFormFunc = new clsFormObjectFillFunction();
            cPlayWave = new clsPalyWave();
            cAppIni = new clsAppIni();

            this.MenuName = "Zestawienia";

            //Budowa menu górnego i zapamiętanie obiektu na potrzby usunięcia z menu przy zamknięciu Form'a
            clsFormParam cFrmParam = new clsFormParam();
            // The item name "mnuMainWin_OnHandMg" must match the one removed in
            // frmOnHandMg_FormClosed; 9 picks that image from imgList.
            var oMenuItem = cFrmParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_OnHandMg", imgList, 9);
            oMenuItem.Click += NewMenu_Click;

            grdOnHandMg.FillWithEmptyRows = mblnFillWithEmptyRows;

            // The second column gets the ascending arrow on the first fill, so the result must
            // have at least two columns.
            mintColSort = 1;
            SetGridParam();

            //W przypadku kwerend wybierajacych można zastosować wypełnienie danymi tablicy z ADO.NET
            FillComboBox();

            //Pobranie danych do tablicy z ADO.NET, 0-pokazuj wszystko 1-zastosuj parametry
            int intParam = 0;
            FillOnHandMg(intParam);
            // Called again after the fill because the first call ran on an empty grid; this one
            // sets the stored column widths on the loaded columns and overrides any width change
            // made at the end of FillOnHandMg.
            SetGridParam();

            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }

        /// <summary>
        /// Brings this form to the front when its entry in the main menu's window list is clicked.
        /// </summary>
        private void NewMenu_Click(object sender, EventArgs e)
        {
            //Event z menu podręcznego, ustawienie aktywnego okna na froncie
            clsFormParam cFrmParam = new clsFormParam();
            cFrmParam.FormOnFrontUse = FORM_NAME;
            this.BringToFront();
        }

        /// <summary>
        /// Undoes what Load registered, using the same parent and item names, so the window list no
        /// longer shows this form.
        /// </summary>
        private void frmOnHandMg_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Usunięcie informacji o obiekcie przechowywanym w środowisku
            clsFormParam cFrmParam = new clsFormParam();
            cFrmParam.RemoveMcolObjectForm(this.Name);

            //Usuwanie menu w formie dymka w MenuStrip
            cFrmParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_OnHandMg");
        }
        #endregion

        #region Functions and procedures
        //----------------------------
        //Function and procedure
        //----------------------------
        private void FillComboBox()
        {
            //Wypełnienie grup towarowych
            string strSQL = "exec jop_cpl_cmb_group";
            cFormFunc.FillCombBoxFromSQL(dtcGroupItem, strSQL, -1);

            //Wypełnienie magazynów
            strSQL = "exec jop_cpl_cmb_warehouse";
            cFormFunc.FillCombBoxFromSQL(dtcWarehouse, strSQL, -1);
        }

        /// <summary>
        /// Rebuilds the grid from scratch: reads the filters, calls the procedure, then applies
        /// size, font, colour, border and sort arrow settings to the new rows and columns.
        /// </summary>
        private void FillOnHandMg(int intParam)
        {
            //Pobranie danych do tablicy z ADO.NET
            int intCategory = -1;
            int intGroup = -1;
            int intWarehouse = -1;
            string strOnlyOnHand = "N";
            string strViewManyBarCode = "N";
            string strViewManyBarCodePack = "N";
            string strViewEmptyBarCode = "N";
            string strViewEmptyBarCodePack = "N";

            // An empty combo selection gives a null SelectedValue, which Convert.ToInt32 turns
            // into 0.
            intGroup = System.Convert.ToInt32(dtcGroupItem.SelectedValue);
            intCategory = -1;
            intWarehouse = System.Convert.ToInt32(dtcWarehouse.SelectedValue);

            strOnlyOnHand = cSQL.TBoolToString(chkOnlyOnHand.Checked);
            strViewManyBarCode = cSQL.TBoolToString(chkManyBarCode.Checked);
            strViewManyBarCodePack = cSQL.TBoolToString(chkManyBarCodePack.Checked);
            strViewEmptyBarCode = cSQL.TBoolToString(chkEmptyBarCode.Checked);
            strViewEmptyBarCodePack = cSQL.TBoolToString(chkEmptyBarCodePack.Checked);

            //Uzupełnienie zawartości tabeli
            grdOnHandMg.Columns.Clear();
            //Zaznacz cały wiersz
            grdOnHandMg.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // Arguments go in a fixed order: group, only-on-hand flag, category (always -1),
            // intParam, the two "many barcode" flags, the two "empty barcode" flags, warehouse;
            // for example group 3, warehouse 2, intParam 1 gives "exec jop_cpl_grd_mg_onhand
            // 3,<flag>,-1,1,<flag>,<flag>,<flag>,<flag>,2".
            string strSQL = "exec jop_cpl_grd_mg_onhand " + intGroup.ToString() + "," + cSQL.TString(strOnlyOnHand) + "," + intCategory.ToString() + "," + intParam.ToString() + "," + cSQL.TString(strViewManyBarCode) + ","
                                                      + cSQL.TString(strViewManyBarCodePack) + "," + cSQL.TString(strViewEmptyBarCode) + "," + cSQL.TString(strViewEmptyBarCodePack) + "," + intWarehouse.ToString();
            cFormFunc.FillDataGridView(grdOnHandMg, strSQL);
            SetCilumnWidth(mstrGrdColWidth);

            grdOnHandMg.RrowHeight = mintRowsHeight;
            grdOnHandMg.FontSize = mintFontSize;
            grdOnHandMg.ColumnHeadersHeight = mintColHeadersHeight;

            //Parametry wyglądu, ==========================================================
            //Opis kolumny pierwszej
            lblRowHeadName.Visible = false;
            // The label covers the top-left header corner and shows the first column's caption; 2
            // px offset and 4 px smaller size keep it inside the border, e.g. RowHeadersWidth 41
            // gives width 37. It stays hidden when no rows came back.
            if (grdOnHandMg.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdOnHandMg.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdOnHandMg.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdOnHandMg.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdOnHandMg.Top + 2;
                lblRowHeadName.Left = grdOnHandMg.Left + 2;
            }

            //Wysokość wiersza
            for (int intIdx = 0; intIdx < grdOnHandMg.Rows.Count; intIdx++)
            {
                // Each loaded row is set explicitly, in addition to the RrowHeight property set
                // above.
                grdOnHandMg.Rows[intIdx].Height = mintRowsHeight;
            }
            //Wielkość czcionki i pogrubienie
            grdOnHandMg.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Uses the helper on cFormFunc, not the static ChangeFontSize of this class.
            grdOnHandMg.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdOnHandMg.DefaultCellStyle.Font, mintFontSize);
            //Zaznacz cały wiersz
            grdOnHandMg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdOnHandMg.DefaultCellStyle.Font = cFormFunc.ChangeFontBold(grdOnHandMg.DefaultCellStyle.Font, mblnFontBold);

            //Zmiana koloru czcionki
            for (int intIndex = 0; intIndex < grdOnHandMg.RowCount; intIndex++)
            {
                // Resets every row's text to black.
                grdOnHandMg.Rows[intIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }

            //Formatowanie szerokości wyróżnika
            switch (mstrCellBorderStyle)
            {
                case "None":
                    grdOnHandMg.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    break;
                case "Raised":
                    grdOnHandMg.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                    break;
                case "RaisedHorizontal":
                    grdOnHandMg.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
                    break;
                default:
                    grdOnHandMg.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                    break;
            }

            // Throws if the result has no column at index mintColSort, e.g. a one-column result
            // with mintColSort 1.
            grdOnHandMg.Columns[mintColSort].HeaderCell.SortGlyphDirection = SortOrder.Ascending;

            //Dopasowanie do szerokości grida (wyrównanie szerokości kolumn)
            if (mblnAdjustFreeSpaceGrid)
            {
                cFormFunc.ColumnWidthScrolBar(grdOnHandMg);
            }
        }

        /// <summary>
        /// Clearing the text raises txtKeySerch_TextChanged, which with empty text selects the
        /// first row when a sorted column exists.
        /// </summary>
        private void btnAkceptShow_Click(object sender, EventArgs e)
        {
            //Zatwierdzenie wyboru przeliczenie grida grdOnHandMg
            int intParam = 1;
            FillOnHandMg(intParam);
            //Czyszczenie zawartości obszaru poszukiwania
            txtKeySerch.Text = "";
            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }

        /// <summary>
        /// Incremental search: works only after the user has sorted by a header, since SortedColumn
        /// stays null until a sort happens and setting a glyph alone does not set it.
        /// </summary>
        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            //Sprawdzenie czy wpisana wartość jest w tablicy
            string strKeySerch = txtKeySerch.Text.Trim();

            int intColIndex = -1;
            if (grdOnHandMg.SortedColumn != null)
            {
                intColIndex = grdOnHandMg.SortedColumn.Index;
            }

            if (intColIndex >= 0)
            {
                if (strKeySerch.Length > 0)
                {
                    string strCellContent = "";
                    //Szukaj zawartości w aktywnej kolumnie
                    for (int intIndex = 0; intIndex < grdOnHandMg.RowCount; intIndex++)
                    {
                        // Match is a case-insensitive prefix test and the first match wins; "ab"
                        // finds "ABC-1" but not "XAB". The length check below keeps Substring
                        // within the cell text.
                        strCellContent = grdOnHandMg.Rows[intIndex].Cells[intColIndex].Value.ToString();
                        if (strCellContent.Length >= strKeySerch.Length)
                        {
                            if (strCellContent.Substring(0, strKeySerch.Length).ToLower() == strKeySerch.ToLower())
                            {
                                // Moving CurrentCell to column 0 scrolls the grid to the found
                                // row.
                                grdOnHandMg.CurrentCell = grdOnHandMg.Rows[intIndex].Cells[0];
                                grdOnHandMg.Rows[intIndex].Selected = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With empty text the selection returns to the first row.
                    if (grdOnHandMg.RowCount > 0)
                    {
                        grdOnHandMg.CurrentCell = grdOnHandMg.Rows[0].Cells[0];
                        grdOnHandMg.Rows[0].Selected = true;
                    }
                }
            }

        }

        /// <summary>
        /// Every mouse move over the form writes the current time to the registry value
        /// "LastUseApp".
        /// </summary>
        private void frmOnHandMg_MouseMove(object sender, MouseEventArgs e)
        {
            //Zapis w rejestrze ostatniego sprawdzenia programu
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        private void lstOnHandMg_MouseMove(object sender, MouseEventArgs e)
        {
            //Zapis w rejestrze ostatniego sprawdzenia programu
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        /// <summary>
        /// Opens the appearance dialog modally with the current settings, then rereads whatever the
        /// registry holds under "OnHandMg-Grd".
        /// </summary>
        private void btnFormParamShow_Click(object sender, EventArgs e)
        {
            //Parametry wyglądu strony
            frmOnHandMgParam ofrmFormParam = new frmOnHandMgParam();
            ofrmFormParam.SetStartFormParamGrd(this, grdOnHandMg, mintFontSize, mintColHeadersHeight, mintRowsHeight, mblnFontBold, mblnFillWithEmptyRows, mstrCellBorderStyle, mblnAdjustFreeSpaceGrid);
            ofrmFormParam.ShowDialog();

            SetGridParam();
        }

        /// <summary>
        /// Parses "Y:size:bold:header:row:border:fill:adjust:widths"; for example
        /// "Y:10:N:28:20:None:Y:N:120,300" gives font 10, not bold, header 28, row 20, no borders,
        /// empty-row fill on, no width adjustment and widths 120 and 300. An empty value or a first
        /// field other than "Y" leaves everything unchanged.
        /// </summary>
        private void SetGridParam()
        {
            string strGridLine = cAppIni.GetRejestrValue("OnHandMg-Grd");

            if (strGridLine.Length > 0)
            {
                string[] gridParam = strGridLine.Split(':');
                if (gridParam[0] == "Y")
                {
                    //pierwszy parametr to zaznaczenie parametrów z rejestru do grida
                    //kolejne to numery parametrów oddzielone znakiem ":"
                    string strFontBold = "Y";
                    string strFontSize = "8";
                    string strHeaderHeight = "24";
                    string strRowHeight = "32";
                    string strBorder = "Raised";
                    string strFillWithEmptyRows = "N";
                    string strGrdColWidth = "";
                    string strAdjustFreeSpaceGrid = "Y";

                    //Odczyt po kolei parametrów od drugiego parametru
                    if (gridParam.Length > 1)
                    {
                        if (cSQL.IsNumeric(gridParam[1]))
                        {
                            mintFontSize = System.Convert.ToInt32(gridParam[1]);
                            strFontSize = gridParam[1];
                        }
                    }
                    if (gridParam.Length > 2)
                    {
                        if (gridParam[2] == "Y" || gridParam[2] == "N")
                        {
                            strFontBold = gridParam[2];
                            mblnFontBold = cSQL.TBool(gridParam[2]);
                        }
                    }
                    if (gridParam.Length > 3)
                    {
                        if (cSQL.IsNumeric(gridParam[3]))
                        {
                            mintColHeadersHeight = System.Convert.ToInt32(gridParam[3]);
                            strHeaderHeight = gridParam[3];
                        }
                    }
                    if (gridParam.Length > 4)
                    {
                        if (cSQL.IsNumeric(gridParam[4]))
                        {
                            mintRowsHeight = System.Convert.ToInt32(gridParam[4]);
                            strRowHeight = gridParam[4];
                        }
                    }
                    if (gridParam.Length > 5)
                    {
                        strBorder = gridParam[5];
                        mstrCellBorderStyle = gridParam[5];
                    }
                    if (gridParam.Length > 6)
                    {
                        if (gridParam[6] == "Y" || gridParam[6] == "N")
                        {
                            mblnFillWithEmptyRows = cSQL.TBool(gridParam[6]);
                            // Fill-with-empty-rows is the one setting pushed to the grid here
                            // directly.
                            grdOnHandMg.FillWithEmptyRows = mblnFillWithEmptyRows;
                            strFillWithEmptyRows = gridParam[6];
                        }
                    }
                    if (gridParam.Length > 7)
                    {
                        if (gridParam[7] == "Y" || gridParam[7] == "N")
                        {
                            strAdjustFreeSpaceGrid = gridParam[7];
                            mblnAdjustFreeSpaceGrid = cSQL.TBool(gridParam[7]);
                        }
                    }
                    if (gridParam.Length > 8)
                    {
                        strGrdColWidth = gridParam[8];
                        mstrGrdColWidth = strGrdColWidth;
                        if (strGrdColWidth.Length > 0)
                        {
                            // Widths apply at once to the existing columns and again after each
                            // fill. The other sizes take effect on the next FillOnHandMg.
                            SetCilumnWidth(strGrdColWidth);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets widths by position up to the shorter of the list and the column list, so surplus
        /// widths are ignored and surplus columns keep their width. Each entry must be integer
        /// text, or Convert.ToInt32 throws.
        /// </summary>
        private void SetCilumnWidth(string strGrdColWidth)
        {
            if (strGrdColWidth.Length > 0)
            {
                string[] gridColWidth = strGrdColWidth.Split(',');

                for (int intIndex = 0; intIndex < gridColWidth.Length && intIndex < grdOnHandMg.Columns.Count; intIndex++)
                {
                    grdOnHandMg.Columns[intIndex].Width = System.Convert.ToInt32(gridColWidth[intIndex]);
                }
            }
        }

        /// <summary>
        /// Returns the same instance when the font is null or already that size; otherwise builds a
        /// new font keeping name, style, unit and charset, e.g. 8.25 with fontSize 8 gives a new
        /// 8-point font.
        /// </summary>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                if (font.Size != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Replaces the whole style with Bold or Regular, so italic or underline is lost; a Bold
        /// Italic font with blnBold false comes back Regular.
        /// </summary>
        public static Font ChangeFontBold(Font font, Boolean blnBold)
        {
            if (font != null)
            {
                if (font.Bold != blnBold)
                {
                    if (blnBold == true)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                    if (blnBold == false)
                    {
                        font = new Font(font.Name, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    }
                }
            }
            return font;
        }

        /// <summary>
        /// Clears the arrow on the previous sort column, shows the clicked header as the search
        /// label and records the column so the next fill puts the arrow there.
        /// </summary>
        private void grdOnHandMg_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Z poprzedniej kolumny usuń strzałkę określającą kierunek sortowania
            grdOnHandMg.Columns[mintColSort].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;

            lblKeySerch.Text = grdOnHandMg.Columns[e.ColumnIndex].HeaderText + ":";
            mintColSort = e.ColumnIndex;
        }

        /// <summary>
        /// Reloads with parameters applied and clears the search text, the same steps as the accept
        /// button.
        /// </summary>
        private void chkOnlyOnHand_CheckedChanged(object sender, EventArgs e)
        {
            //Zatwierdzenie wyboru przeliczenie grida grdOnHandMg
            int intParam = 1;
            FillOnHandMg(intParam);
            //Czyszczenie zawartości obszaru poszukiwania
            txtKeySerch.Text = "";
            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }

        /// <summary>
        /// Same reload steps as chkOnlyOnHand_CheckedChanged.
        /// </summary>
        private void chkManyBarCode_CheckedChanged(object sender, EventArgs e)
        {
            //Zatwierdzenie wyboru przeliczenie grida grdOnHandMg
            int intParam = 1;
            FillOnHandMg(intParam);
            //Czyszczenie zawartości obszaru poszukiwania
            txtKeySerch.Text = "";
            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }

        /// <summary>
        /// Same reload steps as chkOnlyOnHand_CheckedChanged.
        /// </summary>
        private void chkManyBarCodePack_CheckedChanged(object sender, EventArgs e)
        {
            //Zatwierdzenie wyboru przeliczenie grida grdOnHandMg
            int intParam = 1;
            FillOnHandMg(intParam);
            //Czyszczenie zawartości obszaru poszukiwania
            txtKeySerch.Text = "";
            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }

        /// <summary>
        /// Same reload steps as chkOnlyOnHand_CheckedChanged.
        /// </summary>
        private void chkEmptyBarCodePack_CheckedChanged(object sender, EventArgs e)
        {
            //Zatwierdzenie wyboru przeliczenie grida grdOnHandMg
            int intParam = 1;
            FillOnHandMg(intParam);
            //Czyszczenie zawartości obszaru poszukiwania
            txtKeySerch.Text = "";
            //Ustaw kursor w obszarze tekstowym
            txtKeySerch.Select();
        }
        #endregion
    }
}
