/*
 * Edits the display settings of a stock grid owned by another form and stores them as one
 * colon-separated record under the "OnHandMg-Grd" key through clsAppIni. The caller passes the
 * grid and its current settings in SetStartFormParamGrd before the form loads, and Load turns
 * those values into selections in the combo boxes and check boxes. Saving maps the Polish border
 * captions back to stored names, builds the record and can append the live column widths, while
 * clearing stores an empty record. The defaults button changes some controls and resizes the
 * grid's columns at once, and widths are always matched to columns by position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmOnHandMgParam : Form
    {
        private const string FORM_NAME = "frmOnHandMgParam" ;

        /// <summary>
        /// Kept from SetStartFormParamGrd; no shown method reads it.
        /// </summary>
        private frmOnHandMg                  mcOnHandMg ;
        /// <summary>
        /// The live grid whose columns are read by GetColWidth and GetColName and resized by
        /// SetCilumnWidth; it must be set before any of them runs.
        /// </summary>
        private System.Windows.Forms.DataGridView    mcGridOnHand ;
        private clsPublicSQL                 cSQL ;
        private clsError                     cErr;
        private clsAppIni                    cAppIni ;
        /// <summary>
        /// Set to true while Load fills the controls from the stored values and reset to false when
        /// it is done.
        /// </summary>
        private bool                         blnFormLoad ;
        /// <summary>
        /// Comma-separated column widths, filled by the defaults button or when the column-width
        /// box is ticked.
        /// </summary>
        private string                       mstrColWidth ;
        private int                          mintColHeadersHeight;
        private int                          mintFontSize;
        private int                          mintRowsHeight;
        private bool                         mblnFontBold;
        private bool                         mblnFillWithEmptyRows;
        private string                       mstrCellBorderStyle;
        private bool                         mblnAdjustFreeSpaceGrid;

        public frmOnHandMgParam()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Must run before the form is shown, because Load reads these fields to choose the initial
        /// selections. It only copies the arguments and touches no control.
        /// </summary>
        public void SetStartFormParamGrd(frmOnHandMg cOnHandMg
                                         , System.Windows.Forms.DataGridView clstOnHandMg
                                         , int intFontSize
                                         , int intColHeadersHeight
                                         , int intRowsHeight
                                         , bool blnFontBold
                                         , bool blnFillWithEmptyRows
                                         , string strCellBorderStyle
                                         , bool blnAdjustFreeSpaceGrid)
        {
            mintColHeadersHeight = intColHeadersHeight; 
            mintFontSize = intFontSize ;
            mintRowsHeight = intRowsHeight;
            mblnFontBold = blnFontBold;
            mblnFillWithEmptyRows = blnFillWithEmptyRows ;
            mstrCellBorderStyle = strCellBorderStyle;
            mcOnHandMg = cOnHandMg;
            mcGridOnHand = clstOnHandMg;
            mblnAdjustFreeSpaceGrid = blnAdjustFreeSpaceGrid;
        }

        private void frmOnHandMgParam_Load(object sender, EventArgs e)
        {
            cSQL = new clsPublicSQL() ;
            cErr = new clsError() ;
            cAppIni = new clsAppIni() ;
            blnFormLoad = true ;

            // Font size
            for ( int intFontSize = 6 ; intFontSize <= 16 ; intFontSize++)
            {
                dtcFontSizeGrd.Items.Add(intFontSize.ToString()) ;
            }
            
            // The font list holds 6 to 16. Assigning Text selects the item with the same text, so
            // a stored size outside that range matches no item.
            dtcFontSizeGrd.Text = mintFontSize.ToString();   
            chkFontBoldGrd.Checked = mblnFontBold;

            // colummns height 
            for ( int intColHeight = 20 ; intColHeight <= 40 ; intColHeight = intColHeight + 4)
              {
                dtcColHeadersHeight.Items.Add(intColHeight.ToString()) ;
              }

            dtcColHeadersHeight.Text = mintColHeadersHeight.ToString();

            // Row heights step by 4, from 16 to 48, which gives nine items.
            for ( int intRowsHeight = 16 ; intRowsHeight <= 48 ; intRowsHeight = intRowsHeight + 4)
            {
                dtcRowsHeight.Items.Add(intRowsHeight.ToString()) ;
            }
           
            dtcRowsHeight.Text = mintRowsHeight.ToString() ;
 
            // These three captions must match the case labels in btnSaveParamGrid_Click exactly,
            // because saving maps them back to the stored names.
            dtcCellBorderStyle.Items.Add("Linie poziome + Linie pionowe") ;
            dtcCellBorderStyle.Items.Add("Linie poziome") ;
            dtcCellBorderStyle.Items.Add("Brak") ;

            // Any other stored name, including an empty one, matches no case and leaves the border
            // combo unselected.
            switch (mstrCellBorderStyle)
            {
                case "Raised": 
                    {
                        dtcCellBorderStyle.Text = "Linie poziome + Linie pionowe" ;
                        break ;
                    }
                case "RaisedHorizontal": 
                    {
                        dtcCellBorderStyle.Text = "Linie poziome" ;
                        break ;
                    }
                case "None": 
                    {
                        dtcCellBorderStyle.Text = "Brak" ;
                        break ;
                    }
            } ;
   
            chkFillWithEmptyRows.Checked = mblnFillWithEmptyRows ;
            chkAdjustFreeSpaceGrid.Checked = mblnAdjustFreeSpaceGrid;
            blnFormLoad = false ;
        }

        private void btnDefaultrParamGrid_Click(object sender, EventArgs e)
        {
            // Seven widths, applied to columns 0 to 6 by position. Header height, row height,
            // border style and the fill box keep their current values.
            mstrColWidth = "111,376,81,96,111,96,83" ;
            dtcFontSizeGrd.Text = "8" ;
            chkFontBoldGrd.Checked = false ;
            chkAdjustFreeSpaceGrid.Checked = true;
            // Changes the live grid at once; the font and check-box changes only take effect once
            // they are saved.
            SetCilumnWidth(mstrColWidth) ;
        }

        private string GetColWidth()
        {
            string strColWidth = "";
            List<string> lstColWidth = new List<string>();

            // Collects widths until it reaches the first hidden column and stops there. With
            // widths 111, 376 and 81 visible, then a hidden column, then a visible 96, only the
            // first three are collected.
            for (int intCol = 0 ; intCol < mcGridOnHand.Columns.Count; intCol++)
            {
                int intColWidth = mcGridOnHand.Columns[intCol].Width;
                if (mcGridOnHand.Columns[intCol].Visible)
                {
                    lstColWidth.Add(intColWidth.ToString());
                }
                else
                {
                    break ;
                }
            }

            // The list and the "," separator go to cSQL.ReplaceListOnString, and its result is
            // returned.
            strColWidth = cSQL.ReplaceListOnString(ref lstColWidth, ",");
            return strColWidth;
        }

        private string GetColName()
        {
            string strColName = "";
            List<string> lstColName = new List<string>();

            // Unlike GetColWidth, this takes every column's Name, whether visible or not.
            for (int intCol = 0 ; intCol < mcGridOnHand.Columns.Count; intCol++)
            {
                string strName = mcGridOnHand.Columns[intCol].Name;
                lstColName.Add(strName);
            }

            strColName = cSQL.ReplaceListOnString(ref lstColName, ",");
            return strColName;
        }

        private void SetCilumnWidth(string strColWidth)
        {
            // An empty string changes nothing. Each entry is converted with Convert.ToInt32, so a
            // non-numeric entry throws, and more entries than columns run past the end of Columns.
            if (strColWidth.Length > 0)
            {
                string[] lstWidth = strColWidth.Split(',');
                for (int intCol = 0; intCol < lstWidth.Length; intCol++)
                {
                    mcGridOnHand.Columns[intCol].Width = Convert.ToInt32(lstWidth[intCol]);
                }
              }
        }

        /// <summary>
        /// Zmienia wielkość czcionki
        /// </summary>
        /// <param name="font">Czcionka</param>
        /// <param name="fontSize">Nowa wielkość</param>
        /// <returns>Nowa czcionka</returns>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            // Returns the same instance when font is null or already has this size. Otherwise it
            // builds a new Font that keeps the name, style, unit, charset and vertical flag.
            if (font != null)
            {
                float value = font.Size;
                if (value != fontSize)
                {
                    font = new Font(font.Name,
                       fontSize,
                       font.Style,
                       font.Unit,
                       font.GdiCharSet,
                       font.GdiVerticalFont);
                }
            }
            return font;
        }

        /// <summary>
        /// Zmienia pogrubienie czcionki 
        /// </summary>
        /// <param name="font">Czcionka</param>
        /// <param name="blnBold">Pogrubienie</param>
        /// <returns>Nowa czcionka</returns>
        public static Font ChangeFontBold(Font font, bool blnBold)
        {
            // When the bold state differs, the style is replaced outright with Bold or Regular. An
            // italic font asked to become bold therefore comes back Bold only.
            if (font != null)
            {
                bool value = font.Bold;
                if (value != blnBold)
                {
                    if (blnBold == true)
                    {
                        font = new Font(font.Name,
                            font.Size,
                            FontStyle.Bold,
                            font.Unit,
                            font.GdiCharSet,
                            font.GdiVerticalFont);
                    }
                    
                    if (blnBold == false)
                    {
                        font = new Font(font.Name,
                            font.Size,
                            FontStyle.Regular,
                            font.Unit,
                            font.GdiCharSet,
                            font.GdiVerticalFont);
                    }
                }
            }
            return font;
        }

        private void chkColWidth_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking leaves the last captured widths in mstrColWidth.
            if (chkColWidth.Checked)
            {
                mstrColWidth = GetColWidth();
            }

        }

        private void btnClearParamGrid_Click(object sender, EventArgs e)
        {
            string strColParameters = "";

            try
            {
                // Writes an empty string to the same key the save button uses.
                cAppIni.SaveRejestrValue("OnHandMg-Grd", strColParameters);
                MessageBox.Show(this, "Parametry zostały usunięte", "Komunikat", 
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }            
            catch (Exception ex)
            {
                // The message is tagged with the handler name and the form name, so it can be
                // traced in the error log.
                cErr.SaveErrLog(ex.Message + ":ClearParamGrid:frmOnHandMgParam");
            }
        }

        private void btnSaveParamGrid_Click(object sender, EventArgs e)
        {
            // Every one of these starting values is replaced inside the try before the record is
            // built. The first field of the record stays "Y".
            string strColRecord = "Y" ;
            string strFontBold = "Y" ;
            string strFontSize = "8" ;
            string strColHeadersHeight = "24" ;
            string strRowsHeight = "32" ;
            string strCellBorderStyle = "Raised" ;
            string strFillWithEmptyRows = "N";
            string strAdjustFreeSpaceGrid = "Y";

            try
            {
                strFontSize = dtcFontSizeGrd.Text;
                strFontBold = cSQL.TBoolToString(chkFontBoldGrd.Checked);
                strColHeadersHeight = dtcColHeadersHeight.Text;
                strRowsHeight = dtcRowsHeight.Text;
                strCellBorderStyle = dtcCellBorderStyle.Text;
                // Maps the caption back to the stored border name. If no item is selected, the
                // Text that came from the combo is kept as it is.
                switch (strCellBorderStyle)
                {
                    case "Linie poziome + Linie pionowe": 
                        {
                            strCellBorderStyle = "Raised";
                            break;
                        }
                    case "Linie poziome": 
                        {
                            strCellBorderStyle = "RaisedHorizontal";
                            break;
                        }
                    case "Brak":
                        {
                            strCellBorderStyle = "None";
                            break;
                        }
                } ;
                strFillWithEmptyRows = cSQL.TBoolToString(chkFillWithEmptyRows.Checked);
                strAdjustFreeSpaceGrid = cSQL.TBoolToString(chkAdjustFreeSpaceGrid.Checked);
                // Builds eight fields in this order: flag, font size, bold, header height, row
                // height, border, fill, adjust. For example, font 8, header 24, rows 32 and Raised
                // become "Y:8:" + bold + ":24:32:Raised:" + fill + ":" + adjust.
                strColRecord = strColRecord + ":" +
                               strFontSize.ToString() + ":" +
                               strFontBold + ":" +
                               strColHeadersHeight + ":" +
                               strRowsHeight + ":" + 
                               strCellBorderStyle + ":" + 
                               strFillWithEmptyRows + ":" +
                               strAdjustFreeSpaceGrid;
                
                // The widths are added as a ninth field. They use commas inside it, so the colon
                // count still separates the fields.
                if (chkColWidth.Checked)
                {
                    strColRecord = strColRecord + ":" +
                                  GetColWidth();
                }
                // Overwrites any record saved or cleared before. An exception before this line
                // means nothing is written and the error is only logged.
                cAppIni.SaveRejestrValue("OnHandMg-Grd", strColRecord);
                MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat", 
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                cErr.SaveErrLog(ex.Message + ":SaveParamGrid:frmOnHandMgParam");
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closing does not save; anything changed since the last save is dropped.
            this.Close();
        }
    }
}     
