/*
 * Lets the user set how the completion form's line grid and document header labels look, and
 * stores those choices as colon-separated strings through cAppIni under the keys CompleteItem-Grd
 * and CompleteItem-Doc. The owner must call SetStartFormParamGrd and SetStartFormParamDoc before
 * showing the form. The Load handler fills the combo boxes and check boxes from the values those
 * setters cache, and the later handlers act on the grid and labels they pass in. Grid settings
 * arrive as parameters and are only written out here, while document settings are read back from
 * cAppIni on load. Once loading ends, ticking or unticking the document bold box restyles the six
 * passed labels at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    /// <summary>
    /// Obsługa formatki parametrów
    /// Realizuje savevanie parametrów
    /// </summary>
    public partial class frmCompletateParam : Form
    {
        #region ---Objects and constants---
        private const string FORM_NAME = "frmCompletateParam";

        private frmCompleteItem mcCompleteItem;
        /// <summary>
        /// Grid whose column widths GetColWidth reads and SetCilumnWidth writes; it is set only by
        /// SetStartFormParamGrd.
        /// </summary>
        private DataGridView mclstCompleteLine;
        /// <summary>
        /// The six header labels whose fonts the document bold handler replaces; they are set only
        /// by SetStartFormParamDoc.
        /// </summary>
        private Label mclblDocNum;
        private Label mclblDocNumDesc;
        private Label mclblTransType;
        private Label mclblTransTypeDesc;
        private Label mclblCardName;
        private Label mclblCardNameDesc;
        private clsPublicSQL cSQL;
        private clsError cErr;
        private clsAppIni cAppIni;
        /// <summary>
        /// True while the Load handler runs, so that setting chkFontBoldDoc.Checked there does not
        /// restyle the labels; it is cleared at the end of Load.
        /// </summary>
        private bool blnFormLoad;
        /// <summary>
        /// Comma-separated widths, filled when chkColWidth is ticked or defaults are restored;
        /// saving rereads the grid through GetColWidth instead of using this string.
        /// </summary>
        private string mstrColWidth;
        /// <summary>
        /// Starting grid values from SetStartFormParamGrd, copied into the controls on load.
        /// </summary>
        private int mintColHeadersHeight;
        private int mintFontSize;
        private int mintRowsHeight;
        private bool mblnFontBold;
        private bool mblnFillWithEmptyRows;
        /// <summary>
        /// Border style as stored text (Raised, RaisedHorizontal or None); Load maps it to the
        /// matching Polish combo entry.
        /// </summary>
        private string mstrCellBorderStyle;
        private bool mblnAdjustFreeSpaceGrid;

        #endregion

        public frmCompletateParam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ustawienie wartośći parametrów grida
        /// </summary>
        public void SetStartFormParamGrd(frmCompleteItem cCompleteItem, DataGridView clstCompleteLine, int intFontSize, int intColHeadersHeight, int intRowsHeight, bool blnFontBold, bool blnFillWithEmptyRows, string strCellBorderStyle, bool blnAdjustFreeSpaceGrid)
        {
            // Only caches values, because the controls are filled from them later in
            // frmCompletateParam_Load; this must therefore run before the form is shown.
            this.mintColHeadersHeight = intColHeadersHeight;
            this.mintFontSize = intFontSize;
            this.mintRowsHeight = intRowsHeight;
            this.mblnFontBold = blnFontBold;
            this.mblnFillWithEmptyRows = blnFillWithEmptyRows;
            this.mstrCellBorderStyle = strCellBorderStyle;
            this.mcCompleteItem = cCompleteItem;
            this.mclstCompleteLine = clstCompleteLine;
            this.mblnAdjustFreeSpaceGrid = blnAdjustFreeSpaceGrid;
        }

        /// <summary>
        /// Ustawienie wartośći parametrów dokumentu
        /// </summary>
        public void SetStartFormParamDoc(frmCompleteItem cCompleteItem, Label clblDocNum, Label clblDocNumDesc, Label clblTransType, Label clblTransTypeDesc, Label clblCardName, Label clblCardNameDesc)
        {
            // Both setters assign mcCompleteItem, so whichever runs last decides its value.
            this.mcCompleteItem = cCompleteItem;
            this.mclblDocNum = clblDocNum;
            this.mclblDocNumDesc = clblDocNumDesc;
            this.mclblTransType = clblTransType;
            this.mclblTransTypeDesc = clblTransTypeDesc;
            this.mclblCardName = clblCardName;
            this.mclblCardNameDesc = clblCardNameDesc;
        }

        private void frmCompletateParam_Load(object sender, EventArgs e)
        {
            // Helper objects are created here rather than in the constructor, so the save and
            // clear handlers depend on Load having run first.
            this.cSQL = new clsPublicSQL();
            this.cErr = new clsError();
            this.cAppIni = new clsAppIni();
            this.blnFormLoad = true;

            //grid param
            for (int i = 6; i <= 16; i++)
            {
                // Font sizes 6 to 16 in steps of 1, giving eleven entries.
                this.dtcFontSizeGrd.Items.Add(i.ToString());
            }
            this.dtcFontSizeGrd.Text = this.mintFontSize.ToString();
            this.chkFontBoldGrd.Checked = this.mblnFontBold;

            for (int i = 20; i <= 40; i += 4)
            {
                // Header heights 20, 24, 28, 32, 36 and 40.
                this.dtcColHeadersHeight.Items.Add(i.ToString());
            }
            this.dtcColHeadersHeight.Text = this.mintColHeadersHeight.ToString();

            for (int i = 16; i <= 48; i += 4)
            {
                // Row heights 16 to 48 in steps of 4, giving nine entries.
                this.dtcRowsHeight.Items.Add(i.ToString());
            }
            this.dtcRowsHeight.Text = this.mintRowsHeight.ToString();

            dtcCellBorderStyle.Items.Add("Linie poziome + Linie pionowe");
            dtcCellBorderStyle.Items.Add("Linie poziome");
            dtcCellBorderStyle.Items.Add("Brak");
            // Translates the stored border name to its Polish label; any other stored value
            // matches no case, and this code then sets no text for the combo.
            switch (this.mstrCellBorderStyle)
            {
                case "Raised":
                    dtcCellBorderStyle.Text = "Linie poziome + Linie pionowe";
                    break;
                case "RaisedHorizontal":
                    dtcCellBorderStyle.Text = "Linie poziome";
                    break;
                case "None":
                    dtcCellBorderStyle.Text = "Brak";
                    break;
            }

            this.chkFillWithEmptyRows.Checked = this.mblnFillWithEmptyRows;

            this.chkAdjustFreeSpaceGrid.Checked = this.mblnAdjustFreeSpaceGrid;

            //param document
            this.dtcFontSizeDoc.Items.Add("10");
            this.dtcFontSizeDoc.Items.Add("11");
            this.dtcFontSizeDoc.Items.Add("12");
            // Document defaults are size 11 and bold; they stay when the stored value is empty or
            // its first field is not Y.
            this.dtcFontSizeDoc.Text = "11";
            this.chkFontBoldDoc.Checked = true;
            string strValue = this.cAppIni.GetRejestrValue("CompleteItem-Doc");
            if (strValue.Length > 0)
            {
                string strFontBold = "Y";
                int intFontSize = 11;

                // Expected layout is Y:bold:size. For Y:N:12, bold comes from cSQL.TBool of N and
                // the size is 12; a missing or non-numeric third field keeps size 11.
                string[] strTab = strValue.Split(':');
                if (strTab.Length > 0)
                {
                    if (strTab[0] == "Y")
                    {
                        if (strTab.Length > 1)
                        {
                            strFontBold = strTab[1];
                            this.chkFontBoldDoc.Checked = this.cSQL.TBool(strFontBold);
                        }
                        if (strTab.Length > 2)
                        {
                            if (cSQL.IsNumeric(strTab[2]) == true)
                            {
                                intFontSize = Convert.ToInt32(strTab[2]);
                                this.dtcFontSizeDoc.Text = intFontSize.ToString();
                            }
                        }
                    }
                }
            }
            // Cleared only after all controls are set, so that later user changes to the bold box
            // reach the labels.
            this.blnFormLoad = false;
        }

        private void btnDefaultrParamGrid_Click(object sender, EventArgs e)
        {
            // Restores font size 8, bold and free-space adjustment, and applies ten fixed widths
            // to columns 0 to 9 by index; header height, row height, border style and empty-row
            // fill are left as they are.
            this.mstrColWidth = "20,24,118,365,64,107,53,64,114,41";
            this.dtcFontSizeGrd.Text = "8";
            this.chkFontBoldGrd.Checked = true;
            this.chkAdjustFreeSpaceGrid.Checked = true;

            SetCilumnWidth(this.mstrColWidth);
        }

        private void chkColWidth_CheckedChanged(object sender, EventArgs e)
        {
            // Takes a width snapshot only when the box is ticked; unticking keeps the previous
            // string.
            if (chkColWidth.Checked == true)
            {
                this.mstrColWidth = GetColWidth();
            }
        }

        /// <summary>
        /// Pobranie aktualnej szerokości kolumn w gridzie
        /// </summary>
        private string GetColWidth()
        {
            string strReturn = "";

            List<string> tabValue = new List<string>();

            // Walks columns in index order and stops at the first hidden one, so a visible column
            // placed after a hidden one is left out of the list.
            for (int i = 0; i < this.mclstCompleteLine.Columns.Count; i++)
            {
                int intValue = this.mclstCompleteLine.Columns[i].Width;
                if (this.mclstCompleteLine.Columns[i].Visible == true)
                {
                    tabValue.Add(intValue.ToString());
                }
                else
                {
                    break;
                }
            }
            // The list goes to cSQL.ReplaceListOnString with a comma separator, matching the comma
            // split in SetCilumnWidth.
            strReturn = this.cSQL.ReplaceListOnString(ref tabValue, ",");

            return strReturn;
        }

        private void btnSaveParamGrid_Click(object sender, EventArgs e)
        {                        
            // The leading Y opens the stored string, as in the document string whose first field
            // Load checks.
            string strValue = "Y";
            string strFontBold = "Y";
            string strFontSize = "8";
            string strColHeadersHeight = "24";
            string strRowsHeight = "32";
            string strCellBorderStyle = "Raised";
            string strFillWithEmptyRows = "N";
            string strAdjustFreeSpaceGrid = "Y";

            try
            {
                strFontSize = this.dtcFontSizeGrd.Text;
                strFontBold = cSQL.TBoolToString(this.chkFontBoldGrd.Checked);

                strColHeadersHeight = this.dtcColHeadersHeight.Text;
                strRowsHeight = this.dtcRowsHeight.Text;

                strCellBorderStyle = this.dtcCellBorderStyle.Text;
                // Maps the Polish label back to the stored name, the inverse of the switch in
                // Load; text that matches no case is stored unchanged.
                switch (strCellBorderStyle)
                {
                    case "Linie poziome + Linie pionowe":
                        strCellBorderStyle = "Raised";
                        break;
                    case "Linie poziome":
                        strCellBorderStyle = "RaisedHorizontal";
                        break;
                    case "Brak":
                        strCellBorderStyle = "None";
                        break;
                }

                strFillWithEmptyRows = cSQL.TBoolToString(this.chkFillWithEmptyRows.Checked);

                strAdjustFreeSpaceGrid = cSQL.TBoolToString(this.chkAdjustFreeSpaceGrid.Checked);

                // Resulting shape is Y:size:bold:headerHeight:rowHeight:border:fill:adjust, for
                // example Y:8:<bold>:24:32:Raised:<fill>:<adjust>. The comma-separated widths are
                // added as a ninth field when chkColWidth is ticked.
                strValue = strValue + ":" + strFontSize.ToString() + ":" + strFontBold + ":" + strColHeadersHeight + ":" +
                                      strRowsHeight + ":" + strCellBorderStyle + ":" + strFillWithEmptyRows + ":" + strAdjustFreeSpaceGrid;
                if (this.chkColWidth.Checked == true)
                {
                    strValue = strValue + ":" + GetColWidth();
                }

                //aktualizacja rejestru
                cAppIni.SaveRejestrValue("CompleteItem-Grd", strValue);
                MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                // Failures are only logged, with the handler tag and form type name; the user sees
                // no message.
                cErr.SaveErrLog(ex.Message + ":" + "SaveParamGrid:" + this.GetType().Name);
            }
        }

        private void btnClearParamGrid_Click(object sender, EventArgs e)
        {
            string strValue = "";

            try
            {
                //aktualizacja rejestru
                cAppIni.SaveRejestrValue("CompleteItem-Grd", strValue);
                cAppIni.SaveRejestrValue("CompleteItem-Doc", strValue);

                MessageBox.Show(this, "Parametry zostały usunięte", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":" + "ClearParamGrid:" + this.GetType().Name);
            }
        }

        private void SetCilumnWidth(string strColWidth)
        {
            // An empty string changes nothing; otherwise the i-th value is converted and assigned
            // to column i, so the order of values must match the order of columns.
            if (strColWidth.Length > 0)
            {
                string[] strTabWidth = strColWidth.Split(',');
                for (int i = 0; i < strTabWidth.Length; i++)
                {
                    this.mclstCompleteLine.Columns[i].Width = Convert.ToInt32(strTabWidth[i]);
                }
            }
        }

        /// <summary>
        /// Returns the given instance when it is null or already at the requested size; otherwise
        /// it builds a new Font that keeps the name, style, unit, charset and vertical flag.
        /// </summary>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float charPointSize = font.Size;
                if (charPointSize != fontSize)
                {
                    // rozmiar czcionki zostaje zmieniony
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }

            return font;
        }

        /// <summary>
        /// Replaces the whole style with exactly Bold or Regular, so flags such as Italic or
        /// Underline are dropped when the bold state changes; a null font or an unchanged state
        /// returns the input.
        /// </summary>
        public static Font ChangeFontBold(Font font, bool blnBold)
        {
            if (font != null)
            {
                bool blnFontBold = font.Bold;
                if (blnFontBold != blnBold)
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

        private void dtFontSizeDoc_TextChanged(object sender, EventArgs e)
        {
            if (blnFormLoad == false)
            {
                this.mclblDocNum.Font = ChangeFontSize(this.mclblDocNum.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
                this.mclblDocNumDesc.Font = ChangeFontSize(this.mclblDocNumDesc.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
                this.mclblTransType.Font = ChangeFontSize(this.mclblTransType.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
                this.mclblTransTypeDesc.Font = ChangeFontSize(this.mclblTransTypeDesc.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
                this.mclblCardName.Font = ChangeFontSize(this.mclblCardName.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
                this.mclblCardNameDesc.Font = ChangeFontSize(this.mclblCardNameDesc.Font, Convert.ToInt32(this.dtcFontSizeDoc.Text));
            }
        }

        private void chkFontBoldDoc_CheckedChanged(object sender, EventArgs e)
        {
            //zmieniam bold czcionkoi
            bool blnBold = false;
            // Skipped during Load; afterwards each of the six labels gets a font with the box's
            // bold state through ChangeFontBold, which leaves labels already in that state
            // untouched.
            if (this.blnFormLoad == false)
            {
                if (this.chkFontBoldDoc.Checked == true)
                {
                    blnBold = true;
                    this.mclblDocNum.Font = ChangeFontBold(this.mclblDocNum.Font, blnBold);
                    this.mclblDocNumDesc.Font = ChangeFontBold(this.mclblDocNumDesc.Font, blnBold);
                    this.mclblTransType.Font = ChangeFontBold(this.mclblTransType.Font, blnBold);
                    this.mclblTransTypeDesc.Font = ChangeFontBold(this.mclblTransTypeDesc.Font, blnBold);
                    this.mclblCardName.Font = ChangeFontBold(this.mclblCardName.Font, blnBold);
                    this.mclblCardNameDesc.Font = ChangeFontBold(this.mclblCardNameDesc.Font, blnBold);
                }
                if (this.chkFontBoldDoc.Checked == false)
                {
                    blnBold = false;
                    this.mclblDocNum.Font = ChangeFontBold(this.mclblDocNum.Font, blnBold);
                    this.mclblDocNumDesc.Font = ChangeFontBold(this.mclblDocNumDesc.Font, blnBold);
                    this.mclblTransType.Font = ChangeFontBold(this.mclblTransType.Font, blnBold);
                    this.mclblTransTypeDesc.Font = ChangeFontBold(this.mclblTransTypeDesc.Font, blnBold);
                    this.mclblCardName.Font = ChangeFontBold(this.mclblCardName.Font, blnBold);
                    this.mclblCardNameDesc.Font = ChangeFontBold(this.mclblCardNameDesc.Font, blnBold);
                }
            }
        }

        private void btnDefaultrParamDoc_Click(object sender, EventArgs e)
        {
            this.dtcFontSizeDoc.Text = "11";
            // If the box was unticked, setting Checked fires chkFontBoldDoc_CheckedChanged, so the
            // labels turn bold at once; nothing is stored until the save button is pressed.
            this.chkFontBoldDoc.Checked = true;
        }

        private void btnSaveParamDoc_Click(object sender, EventArgs e)
        {
            // Builds Y:bold:size; for example, an unticked box with size 12 gives Y:N:12, the
            // layout the Load handler parses.
            string strValue = "Y:";
            string strFontBold = "Y";
            int intFontSize = 11;

            try
            {
                if (this.chkFontBoldDoc.Checked == false)
                {
                    strFontBold = "N";
                }
                intFontSize = Convert.ToInt32(this.dtcFontSizeDoc.Text);
                strValue = strValue + strFontBold + ":" + intFontSize.ToString();

                //aktualizacja rejestru
                this.cAppIni.SaveRejestrValue("CompleteItem-Doc", strValue);
                MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                this.cErr.SaveErrLog(ex.Message + ":" + "SaveParamGrid:" + this.GetType().Name);
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // The designer hides the control box, so this menu item is the visible way to close
            // the form.
            this.Close();
        }
    }
}
