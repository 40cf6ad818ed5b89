/*
 * Search dialog that lists stock items in a grid filled by a stored procedure, filtered by item
 * group, sort choice and three checkboxes. Load creates the helper objects, fills both combo boxes
 * and then the grid, so FillSerchItem and the handlers rely on Load having run first. Typing in
 * the key box jumps to the first row whose value in the current search column starts with the
 * typed text, and clicking one of the first two headers changes that column. Accepting copies the
 * last column of the selected row into frmItemCode.mstrItemCodeSerch and closes the form.
 */
#region Use
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace CompleteItemOut
{
    /// <summary>
    /// Formularz do Wyszukiwania towarów
    /// </summary>
    public partial class frmSerchItem : Form
    {
        #region Objekty do Obsługi GNT

        /// <summary>
        /// Helper objects are created in frmSerchItem_Load, not in the constructor, so they are
        /// null until the form has loaded.
        /// </summary>
        clsPublicSQL cSQL;
        TextBox moTextBox;
        clsFormObjectFillFunction cFormFunc;
        clsAppIni cApp;
        #endregion

        #region Zmienne wewnętrzne

        const string FORM_NAME = "frmSerchItem";
        /// <summary>
        /// Layout values reapplied to the grid after every fill in FillSerchItem.
        /// </summary>
        int mintColHeadersHeight = 24;
        int mintFontSize = 8;
        int mintRowsHeight = 18;
        Color moGridBackColor;
        /// <summary>
        /// Index of the column used by the type-ahead search and marked with the ascending glyph;
        /// Load sets it to 1 and header clicks may change it to 0 or 1.
        /// </summary>
        int mintColSort = 0;
        #endregion

      
        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmSerchItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda ustawiająca w zmiennej referencje do obiektu klasy TextBox
        /// z formularza w którym będziemy podstawiac odnaleziony towar
        /// </summary>
        /// <param name="oTextBox">Referencja do Textboxa</param>
        public void SetRefreshTextBox(TextBox oTextBox)
        {
            moTextBox = oTextBox;
        }

        /// <summary>
        /// Metoda uruchamiana po naciśnięciu przycisku 'Zatwierdź' w sekcji wyszukiwania
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSerchItemTo_Click(object sender, EventArgs e)
        {

            // Passes 1 as the last procedure argument, while the first fill from Load passes 0, so
            // the procedure is told which caller ran the fill.
            int intparam = 1;
            FillSerchItem(intparam);
            // If the box held text, clearing it fires TextChanged, which moves the selection back
            // to the first row of the new result.
            txtKeySerch.Text = "";
            txtKeySerch.Select();
        }

        /// <summary>
        /// Metoda uruchamiana po zmianie Textu w polu wyszukiwania towaru
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKeySerch_TextChanged(object sender, EventArgs e)
        {
            String strKeySerch = "";
            strKeySerch = txtKeySerch.Text.Trim();
            int intActiveColumn = -1;
            if ((grdShowItem.SortedColumn != null) || (mintColSort >= 0))
            {
                if (grdShowItem.SortedColumn != null)
                {
                    intActiveColumn = grdShowItem.SortedColumn.Index;
                }
                if (mintColSort >= 0)
                {
                    // mintColSort wins over the grid's own sorted column, including column 0.
                    intActiveColumn = mintColSort;
                }
            }
            if (intActiveColumn >= 0)
            {
                if (strKeySerch.Length > 0)
                {
                    String strTmpData = "";
                    // Scans from the top, and the first row whose value starts with the key,
                    // ignoring case, wins; for example key "ab" matches "ABC-1" but not "XAB".
                    for (int i = 0; i < grdShowItem.RowCount; i++)
                    {
                        strTmpData = grdShowItem.Rows[i].Cells[intActiveColumn].Value.ToString();
                        // Shorter values are skipped so Substring never reads past their end.
                        if (strTmpData.Length >= strKeySerch.Length)
                        {
                            if (strTmpData.Substring(0, strKeySerch.Length).ToLower() == strKeySerch.ToLower())
                            {
                                // Setting CurrentCell scrolls the matched row into view before it
                                // is highlighted.
                                grdShowItem.CurrentCell = grdShowItem.Rows[i].Cells[0];
                                grdShowItem.Rows[i].Selected = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With an empty key the selection returns to the first row, if there is one.
                    if (grdShowItem.RowCount > 0)
                    {
                        grdShowItem.CurrentCell = grdShowItem.Rows[0].Cells[0];
                        grdShowItem.Rows[0].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda uruchamiana przy załadowaniu formularza
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSerchItem_Load(object sender, EventArgs e)
        {
            //Tworzymy obiekty do obsługi GNT
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cApp = new clsAppIni();

            String strSQL = "";
            
            //Wypełnij grupy towarowe
            strSQL = "exec jop_cpl_cmb_group";
            // The combo boxes are filled before the grid because FillSerchItem reads their
            // SelectedValue to build the procedure call.
            cFormFunc.FillCombBoxFromSQL(dtcItemGroup, strSQL, -1);

            //Wypełnij dostępne sortowania
            strSQL = "exec jop_cpl_cmb_sort " + cSQL.TString("dtcSort") + ",frmSerchItem";
            cFormFunc.FillCombBoxFromSQL(dtcSort, strSQL, -1);

            //Wypełnij grid 
            grdShowItem.FillWithEmptyRows = false;
            // Must be set before FillSerchItem, which puts the ascending glyph on
            // Columns[mintColSort], so the first fill needs at least two columns.
            mintColSort = 1;
            int intparam = 0;
            FillSerchItem(intparam);
            txtKeySerch.Select();
        }

        /// <summary>
        /// Metoda wypełniająca grida z wyszukanymi towarami
        /// </summary>
        /// <param name="intParam">Parametr mówi z którego przycisku wywołano</param>
        private void FillSerchItem(int intParam)
        {
            int intSort = -1;
            int intItemGroup = -1;
            string strOnlyOnHand = "N";
            string strOnlyEmptyBarCode = "N";
            string strOnlyEmptyBarCodePack = "N";

            // Convert.ToInt32 turns a null SelectedValue, when nothing is selected, into 0, which
            // is then sent as the group or sort argument.
            intItemGroup = System.Convert.ToInt32(dtcItemGroup.SelectedValue);
            intSort = System.Convert.ToInt32(dtcSort.SelectedValue);
            strOnlyOnHand = cSQL.TBoolToString(chkOnlyOnHand.Checked);
            strOnlyEmptyBarCode = cSQL.TBoolToString(chkOnlyEmptyBarCode.Checked);
            strOnlyEmptyBarCodePack = cSQL.TBoolToString(chkOnlyEmptyBarCodePack.Checked);

            //Wypełnienie Grida danymi zwróconymi przez procedury
            grdShowItem.Columns.Clear();
            grdShowItem.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // Integers are concatenated as they are and the three flags are wrapped by
            // cSQL.TString; with group 3, sort 2 and a call from the search button the text reads
            // exec jop_cpl_grd_item 3,flag,flag,flag,2,1.
            string strSql = "exec jop_cpl_grd_item " + intItemGroup + "," + cSQL.TString(strOnlyOnHand) +
                "," + cSQL.TString(strOnlyEmptyBarCode) + "," + cSQL.TString(strOnlyEmptyBarCodePack) +
                "," + intSort + "," + intParam;
            cFormFunc.FillDataGridView(grdShowItem, strSql);

            // The columns were cleared and rebuilt above, so these layout settings are reapplied
            // after every fill.
            grdShowItem.RrowHeight = mintRowsHeight;
            grdShowItem.FontSize = mintFontSize;
            grdShowItem.ColumnHeadersHeight = mintColHeadersHeight;

            //Pozycje
            lblRowHeadName.Visible = false;
            // The label covers the top-left corner above the row headers, inset by 2 pixels and 4
            // pixels smaller; with 24-pixel column headers it is 20 pixels high and sits at grid
            // top plus 2.
            if (grdShowItem.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdShowItem.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdShowItem.RowHeadersWidth - 4;
                lblRowHeadName.Height = (grdShowItem.ColumnHeadersHeight - 4);
                lblRowHeadName.Top = grdShowItem.Top + 2;
                lblRowHeadName.Left = grdShowItem.Left + 2;
            }

            for (int i = 0; i < grdShowItem.Rows.Count; i++)
            {
                // Heights are set row by row because the rows already exist after the fill.
                grdShowItem.Rows[i].Height = mintRowsHeight;
            }
            grdShowItem.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //Ustawiamy rozmiar czcionki zgodnie z ustawieniami
            grdShowItem.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdShowItem.DefaultCellStyle.Font, mintFontSize);

            grdShowItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < grdShowItem.RowCount; i++)
            {
                grdShowItem.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }
            // Only draws the glyph; the row order comes from the sort argument sent to the
            // procedure.
            grdShowItem.Columns[mintColSort].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }

        /// <summary>
        /// Metoda uruchamiana po naciśnięciu przycisku myszkiw nagłówek kolumny
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdShowItem_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clears the glyph from the current search column before that column may change.
            grdShowItem.Columns[mintColSort].HeaderCell.SortGlyphDirection = SortOrder.None;
            // Only the first two columns can become the search column; clicks on other headers
            // keep the current one but still clear the search text.
            if (e.ColumnIndex < 2)
            {
                lblItemSerch.Text = grdShowItem.Columns[e.ColumnIndex].HeaderText + ":";
                mintColSort = e.ColumnIndex;
            }

            // Clearing the text fires TextChanged when it held text, which reselects the first row
            // for the chosen column.
            txtKeySerch.Text = "";
            txtKeySerch.Select();
        }
        

        /// <summary>
        /// Metoda uruchamiana po naciśnięciu przycisku wyjścia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Metoda uruchamiana po naciśnięciu przycisku wyboru towaru
        /// Wybranie towaru
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAkceptItem_Click(object sender, EventArgs e)
        {
            string strKeyIndex = "";
            int intRow = -1;

            // When no row is selected, intRow stays -1 and strKeyIndex stays empty, so an empty
            // code is written back.
            if (cFormFunc.IsSelectedGridLine(grdShowItem, ref intRow))
            {
                // The item key is read from the last column of the row, however many columns the
                // procedure returned.
                strKeyIndex = grdShowItem.Rows[intRow].Cells[grdShowItem.ColumnCount-1].Value.ToString();
            }
            // The result goes back through this static field on frmItemCode rather than through
            // DialogResult; Enter also lands here because this button is the form's AcceptButton.
            frmItemCode.mstrItemCodeSerch = strKeyIndex;
            Close();
        }
	}
}
