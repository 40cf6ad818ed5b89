/*
 * Shows pending documents in a grid, filtered by eight document-type checkboxes, a document combo,
 * a customer combo, a warehouse combo and free text, and hands the row the user picks back to the
 * caller. Each filter change reruns a stored procedure through FillDocCpl and, for checkbox
 * changes, also refills the combos through FillComboBox. The shared flag blnFormLoad silences
 * every change handler while the form loads or while combos are being refilled. The caller must
 * call SetObjectMainForm and SetStartParam before the form loads. The result goes into the static
 * frmCompleteItem.mintCplEntrySerch, and only when it differs from the starting entry.
 */
using System;



using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmSerchDoc : Form
    {
        /// <summary>
        /// These helpers are created in the Load handler, not in the constructor, so every method
        /// that uses them relies on Load having run first.
        /// </summary>
        clsFormObjectFillFunction cFormFunc;
        clsPublicSQL cSQL;
        clsAppIni cApp;

        /// <summary>
        /// Applied after every grid fill in FillDocCpl, replacing the designer's grid settings (row
        /// height 18).
        /// </summary>
        int mintColHeadersHeight = 24;
        int mintFontSize = 8;
        int mintRowsHeight = 34;

        /// <summary>
        /// Entry the caller passed in. A row whose second-to-last column equals it gets an icon. It
        /// is also compared with the user's pick to decide whether anything is reported back.
        /// Values of zero or less mark no row.
        /// </summary>
        int mintCplEntry;
        /// <summary>
        /// While true, every CheckedChanged, SelectedValueChanged and TextChanged handler does
        /// nothing, so programmatic changes don't each trigger a database round trip.
        /// </summary>
        Boolean blnFormLoad;       

        public frmSerchDoc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because the first FillDocCpl in Load already calls
        /// SetCplActual, which reads this value.
        /// </summary>
        public void SetStartParam(int intCplEntry)
        {
            mintCplEntry = intCplEntry;
        }

        /// <summary>
        /// These fields are static, so they are shared by every instance of the form. Load reads
        /// ofrmMain.Top and ofrmMain.Left, so SetObjectMainForm has to be called before the form is
        /// shown.
        /// </summary>
        static frmMain ofrmMain;
        static MenuStrip oMenuStrip;
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        /// <summary>
        /// Order matters: restore the checkboxes with handlers silenced, fill the grid, fill the
        /// combos, then re-enable the handlers.
        /// </summary>
        private void frmSerchDoc_Load(object sender, EventArgs e)
        {
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cApp = new clsAppIni();

            // Overrides the designer's CenterScreen start position with a fixed offset from the
            // main form; a main form at Left 100, Top 50 places this form at Left 190, Top 155.
            this.Top = ofrmMain.Top + 105;
            this.Left = ofrmMain.Left + 90;

            // Set before the checkboxes are restored, because setting Checked raises
            // CheckedChanged and each handler would otherwise query the database before the combos
            // exist.
            blnFormLoad = true;

            // The stored value holds eight tokens from cSQL.TBoolToString joined by ':' in the
            // order Fa, FaDet, Wz, Mm, Rw, Zk, Pz, Fz, matching the string FillDocCpl saves.
            String strTemp = Convert.ToString(cApp.GetRejestrValue("FormSerchCplDoc"));
            string[] strValues;

            if (strTemp.Length > 0)
            {
                strValues = strTemp.Split(':');
                // Needs at least eight parts. With fewer, such as "A:B", nothing is restored and
                // the boxes keep their unchecked designer state. An empty stored value instead
                // checks all eight boxes.
                if (strValues.Length > 7)
                {
                    chkDocCplFa.Checked = cSQL.TBool(strValues[0]);
                    chkDocCplFaDet.Checked = cSQL.TBool(strValues[1]);
                    chkDocCplWz.Checked = cSQL.TBool(strValues[2]);
                    chkDocCplMm.Checked = cSQL.TBool(strValues[3]);
                    chkDocCplRw.Checked = cSQL.TBool(strValues[4]);
                    chkDocCplZk.Checked = cSQL.TBool(strValues[5]);
                    chkDocCplPz.Checked = cSQL.TBool(strValues[6]);
                    chkDocCplFz.Checked = cSQL.TBool(strValues[7]);
                }
            }
            else
            {
                chkDocCplFa.Checked = true;
                chkDocCplFaDet.Checked = true;
                chkDocCplWz.Checked = true;
                chkDocCplMm.Checked = true;
                chkDocCplRw.Checked = true;
                chkDocCplPz.Checked = true;
                chkDocCplZk.Checked = true;
                chkDocCplFz.Checked = true;
            }

            grdShowDoc.FillWithEmptyRows = false;

            // The grid is filled before the combos, so on this first call the combos have no
            // selection. The document id becomes Convert.ToInt32(null) = 0, the customer code
            // stays empty and the warehouse stays -1.
            FillDocCpl();
            FillComboBox();

            blnFormLoad = false;
        }

        /// <summary>
        /// Reads every filter, builds one exec call, fills the grid from it, restyles rows, marks
        /// the current entry, saves the checkbox state and colors rows. It relies on this result
        /// layout: the last column holds a color, the second-to-last holds the entry key, and
        /// column 0 can take an image.
        /// </summary>
        private void FillDocCpl()
        {
            String strChkDocCplFa = "N";
            String strChkDocCplFaDet = "N";
            String strChkDocCplWz = "N";
            String strChkDocCplMm = "N";
            String strChkDocCplRw = "N";
            String strChkDocCplZk = "N";
            String strChkDocCplPz = "N";
            String strChkDocCplFz = "N";

            String strCardCode = "";
            String strDocCpl = "";

            String strSQL = "";            
            String strTemp;
            int intDocCpl = -1;
            int intWhsCode = -1;

            strChkDocCplFa = cSQL.TBoolToString(chkDocCplFa.Checked);
            strChkDocCplFaDet = cSQL.TBoolToString(chkDocCplFaDet.Checked);
            strChkDocCplWz = cSQL.TBoolToString(chkDocCplWz.Checked);
            strChkDocCplMm = cSQL.TBoolToString(chkDocCplMm.Checked);
            strChkDocCplRw = cSQL.TBoolToString(chkDocCplRw.Checked);
            strChkDocCplZk = cSQL.TBoolToString(chkDocCplZk.Checked);
            strChkDocCplPz = cSQL.TBoolToString(chkDocCplPz.Checked);
            strChkDocCplFz = cSQL.TBoolToString(chkDocCplFz.Checked);

            // With no selection this yields 0, while the warehouse below defaults to -1 when
            // nothing is selected.
            intDocCpl = Convert.ToInt32(dtcDocCpl.SelectedValue);
            if (dtcCardCode.SelectedValue != null)
            {
                strCardCode = dtcCardCode.SelectedValue.ToString();
            }
            // Whitespace-only text passes the length test but trims to an empty search string.
            if (txtDocCpl.Text.Length > 0)
            {
                strDocCpl = txtDocCpl.Text.Trim();
            }
            if (dtcWarehouse.SelectedValue != null)
            {
                intWhsCode = Convert.ToInt32(dtcWarehouse.SelectedValue.ToString());
            }

            // Columns are cleared so the procedure's result set defines the columns afresh on each
            // refresh.
            grdShowDoc.Columns.Clear();
            grdShowDoc.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            // Argument order must match the procedure: eight type flags, document id, customer
            // code, search text, warehouse. The two integers are appended unquoted; strings go
            // through cSQL.TString.
            strSQL = "exec jop_cpl_grd_doc " + cSQL.TString(strChkDocCplFa) + "," +
                                               cSQL.TString(strChkDocCplFaDet) + "," +
                                               cSQL.TString(strChkDocCplWz) + "," +
                                               cSQL.TString(strChkDocCplMm) + "," +
                                               cSQL.TString(strChkDocCplRw) + "," +
                                               cSQL.TString(strChkDocCplZk) + "," +
                                               cSQL.TString(strChkDocCplPz) + "," +
                                               cSQL.TString(strChkDocCplFz) + "," +
                                               intDocCpl + "," +
                                               cSQL.TString(strCardCode) + "," +
                                               cSQL.TString(strDocCpl) + "," +
                                               intWhsCode;

            cFormFunc.FillDataGridView(grdShowDoc, strSQL);

            grdShowDoc.RrowHeight = mintRowsHeight;
            grdShowDoc.FontSize = mintFontSize;
            grdShowDoc.ColumnHeadersHeight = mintColHeadersHeight;

            // The label covers the grid's top-left corner header cell and is shown only when there
            // are rows. It is inset by 2 pixels on each side, so a row-header width of 41 and a
            // header height of 24 give a 37 by 20 label.
            lblRowHeadName.Visible = false;
            if (grdShowDoc.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdShowDoc.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdShowDoc.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdShowDoc.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdShowDoc.Top + 2;
                lblRowHeadName.Left = grdShowDoc.Left + 2;
            }

            // Each row's height is set individually so rows loaded by the fill also get
            // mintRowsHeight.
            for (int k = 0; k < grdShowDoc.Rows.Count; k++)
            {
                grdShowDoc.Rows[k].Height = mintRowsHeight;
            }


            grdShowDoc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grdShowDoc.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(
                grdShowDoc.DefaultCellStyle.Font, mintFontSize);
            

            // RowHeaderSelect was set before the fill; full-row selection is applied only after
            // the layout work.
            grdShowDoc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


            // Resets every row to black first, so rows whose color cell is zero or non-numeric end
            // up black.
            for (int i = 0; i < grdShowDoc.RowCount; i++)
            {
                grdShowDoc.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }

            SetCplActual();

            // Saved on every refresh, including the one in Load, so the stored string always
            // matches the checkboxes at the last refresh.
            strTemp = strChkDocCplFa + ":" +
                      strChkDocCplFaDet + ":" +
                      strChkDocCplWz + ":" +
                      strChkDocCplMm + ":" +
                      strChkDocCplRw + ":" +
                      strChkDocCplZk + ":" +
                      strChkDocCplPz + ":" +
                      strChkDocCplFz;
            cApp.SaveRejestrValue("FormSerchCplDoc", strTemp);

            

            String strColor;
            int intColor;
            Color oColor;

            // The last column is read as an ARGB integer; for example -65536 (0xFFFF0000) gives
            // opaque red. Zero is skipped and the row stays black.
            for (int i = 0; i < grdShowDoc.RowCount; i++)
            {
                strColor = grdShowDoc.Rows[i].Cells[grdShowDoc.ColumnCount - 1].Value.ToString();
                if (cSQL.IsNumeric(strColor))
                {
                    intColor = Convert.ToInt32(strColor);
                    if (intColor != 0)
                    {
                        oColor = System.Drawing.Color.FromArgb(intColor);
                        grdShowDoc.Rows[i].DefaultCellStyle.ForeColor = oColor;
                    }
                }
            }
        }

        /// <summary>
        /// Makes three calls to the same procedure with identical filter arguments. Only the first
        /// argument differs, naming the combo to fill: documents, customers, then warehouses.
        /// </summary>
        private void FillComboBox()
        {
            String strChkDocCplFa = "N";
            String strChkDocCplFaDet = "N";
            String strChkDocCplWz = "N";
            String strChkDocCplMm = "N";
            String strChkDocCplRw = "N";
            String strChkDocCplZk = "N";
            String strChkDocCplPz = "N";
            String strChkDocCplFz = "N";
            String strCardCode = "";

            strChkDocCplFa = cSQL.TBoolToString(chkDocCplFa.Checked);
            strChkDocCplFaDet = cSQL.TBoolToString(chkDocCplFaDet.Checked);
            strChkDocCplWz = cSQL.TBoolToString(chkDocCplWz.Checked);
            strChkDocCplMm = cSQL.TBoolToString(chkDocCplMm.Checked);
            strChkDocCplRw = cSQL.TBoolToString(chkDocCplRw.Checked);
            strChkDocCplZk = cSQL.TBoolToString(chkDocCplZk.Checked);
            strChkDocCplPz = cSQL.TBoolToString(chkDocCplPz.Checked);
            strChkDocCplFz = cSQL.TBoolToString(chkDocCplFz.Checked);


            String strSQL = "";
            
            strSQL = "exec jop_cpl_cmb_serch_doc 'dtcDocCpl'," +
                                                     cSQL.TString(strChkDocCplFa) + "," +
                                                     cSQL.TString(strChkDocCplFaDet) + "," +
                                                     cSQL.TString(strChkDocCplWz) + "," +
                                                     cSQL.TString(strChkDocCplMm) + "," +
                                                     cSQL.TString(strChkDocCplRw) + "," +
                                                     cSQL.TString(strChkDocCplZk) + "," +
                                                     cSQL.TString(strChkDocCplPz) + "," +
                                                     cSQL.TString(strChkDocCplFz) + "," +
                                                     cSQL.TString(strCardCode);
            cFormFunc.FillCombBoxFromSQL(dtcDocCpl, strSQL, -1);


            strSQL = "exec jop_cpl_cmb_serch_doc 'dtcCardCode'," +
                                                     cSQL.TString(strChkDocCplFa) + "," +
                                                     cSQL.TString(strChkDocCplFaDet) + "," +
                                                     cSQL.TString(strChkDocCplWz) + "," +
                                                     cSQL.TString(strChkDocCplMm) + "," +
                                                     cSQL.TString(strChkDocCplRw) + "," +
                                                     cSQL.TString(strChkDocCplZk) + "," +
                                                     cSQL.TString(strChkDocCplPz) + "," +
                                                     cSQL.TString(strChkDocCplFz) + "," +
                                                     cSQL.TString(strCardCode);
            cFormFunc.FillCombBoxFromSQL(dtcCardCode, strSQL, -1);


            strSQL = "exec jop_cpl_cmb_serch_doc 'dtcWarehouse'," +
                                                     cSQL.TString(strChkDocCplFa) + "," +
                                                     cSQL.TString(strChkDocCplFaDet) + "," +
                                                     cSQL.TString(strChkDocCplWz) + "," +
                                                     cSQL.TString(strChkDocCplMm) + "," +
                                                     cSQL.TString(strChkDocCplRw) + "," +
                                                     cSQL.TString(strChkDocCplZk) + "," +
                                                     cSQL.TString(strChkDocCplPz) + "," +
                                                     cSQL.TString(strChkDocCplFz) + "," +
                                                     cSQL.TString(strCardCode);
            cFormFunc.FillCombBoxFromSQL(dtcWarehouse, strSQL, -1);
        }

        /// <summary>
        /// Scans the second-to-last column for mintCplEntry and puts an icon in column 0 of the
        /// first matching row only. Image.FromFile throws if the icon file is missing.
        /// </summary>
        private void SetCplActual()
        {
            int intCplEntry;

            if (mintCplEntry > 0)
            {
                for (int i = 0; i < grdShowDoc.RowCount; i++)
                {
                    intCplEntry = Convert.ToInt32(grdShowDoc.Rows[i].Cells[grdShowDoc.ColumnCount - 2].Value);
                    if (intCplEntry == mintCplEntry)
                    {
                        // Backslashes in the configured folder plus file name are swapped for the
                        // platform separator, so the same setting works where '/' is the
                        // separator.
                        Image img = Image.FromFile((clsPublicVariables.gstrAppPatchBitmap + @"\ARROW_16.ico").Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        grdShowDoc.Rows[i].Cells[0].Value = img;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the form whether or not a row is selected. The caller's static field is written
        /// only when a row is selected and its key differs from the entry the form was opened with.
        /// </summary>
        private void btnAkceptDoc_Click(object sender, EventArgs e)
        {
            int intCplEntry = 0;
            int intRowSelect = -1;

            // Check if line is selected:
            if (cFormFunc.IsSelectedGridLine(grdShowDoc, ref intRowSelect))
            {
                intCplEntry = Convert.ToInt32(grdShowDoc.Rows[intRowSelect].Cells[grdShowDoc.ColumnCount - 2].Value);
                if (intCplEntry != mintCplEntry)
                {
                    frmCompleteItem.mintCplEntrySerch = intCplEntry;
                }
            }
            Close();
        }

        /// <summary>
        /// Clicks on column headers (row -1) or row headers (column -1) are ignored. Any other cell
        /// reports its row's key the same way the accept button does, then closes.
        /// </summary>
        private void grdShowDoc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            String strColName = "", strColType = "", strButtonType = "", strName = "";
            int intCol = -1;           
            int intRow = e.RowIndex;
            int intColumn = e.ColumnIndex;    

            if (intColumn >= 0 && intRow >= 0)
            {
                strColName = grdShowDoc.Columns[intColumn].HeaderText;
                strColType = grdShowDoc.Columns[intColumn].CellType.Name;

                intCol = Convert.ToInt32(cFormFunc.GetKeyGridLine(grdShowDoc, intRow, 2));
                if (intCol != mintCplEntry)
                {
                    frmCompleteItem.mintCplEntrySerch = intCol;
                }

                Close();
            }
        }

        /// <summary>
        /// Each document-type checkbox reruns the grid query and then refills all three combos with
        /// the new type filter; the Load flag skips both.
        /// </summary>
        private void chkDocCplFa_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplFaDet_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplWz_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplMm_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplRw_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplPz_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplFz_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        private void chkDocCplZk_CheckedChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
                FillComboBox();
            }
        }

        /// <summary>
        /// A document combo change refreshes only the grid; the combos keep their current lists.
        /// </summary>
        private void dtcDocCpl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {                
                FillDocCpl();
            }
        }

        private void dtcCardCode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {                
                FillDocCpl();
            }
        }

        private void dtcCardCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                // Refilling the combos changes their selections, so the customer choice is put
                // back afterwards. The flag keeps the other handlers from each reloading the grid
                // during that work. The customer combo's SelectedValueChanged handler still
                // refreshes the grid.
                object oCardCode = dtcCardCode.SelectedValue;
                blnFormLoad = true;
                FillComboBox();
                // SelectedValue is null when nothing was selected before the refill; the combo
                // then keeps whatever selection the refill left.
                if (oCardCode != null)
                {
                    dtcCardCode.SelectedValue = oCardCode;
                }
                blnFormLoad = false;
            }
        }

        /// <summary>
        /// Every keystroke reruns the grid query; the designer caps the text at 20 characters.
        /// </summary>
        private void txtDocCpl_TextChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
            }
        }
                

        /// <summary>
        /// Like the document combo, a warehouse change refreshes only the grid.
        /// </summary>
        private void dtcWarehouse_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!blnFormLoad)
            {
                FillDocCpl();
            }
        }
        

    }
}
