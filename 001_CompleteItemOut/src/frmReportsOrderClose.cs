/*
 * Shows the pending completions returned by a stored procedure in a grid whose column 0 holds a
 * checkbox, and closes or clears the ticked ones. Load creates the helper objects, positions the
 * form relative to the main form, and fills the document-type combo and then the grid. Changing
 * the type or the checkbox reloads the grid with the same procedure. The Close and Clear buttons
 * ask for confirmation through frmQuestion and then read the static mstrStatusFromFormMessage,
 * which this form never sets itself. The confirmed action runs CloseOrClearComplate, which sends
 * the ticked ids and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmReportsOrderClose : Form
    {
        #region Zmienne
        private const string FORM_NAME = "frmReportsOrderClose";
        
        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;

        /// <summary>
        /// True while Load fills the combo and the grid, so that the SelectedValueChanged and
        /// CheckedChanged handlers skip the extra FillCplOpen calls those fills would trigger.
        /// </summary>
        bool mblnFormLoad;

        /// <summary>
        /// Static, so every instance shares them; SetObjectMainForm must run before Load, because
        /// Load reads ofrmMain.Top and ofrmMain.Left.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuExit;
        private Label lblFormDesc;
        private GroupBox frmRapCplOpen;
        private Label lblRowHeadName;
        private ToolStripMenuItem zaznaczWszystkieToolStripMenuItem;
        private DataGridViewEx grdRapDocOpen;
        private CheckBox chkOnlyCloseOrder;
        private ComboBox dtcDocType;
        private Label lblDocType;
        private Button btnAkceptClose;
        private Button btnAkceptClear;

        /// <summary>
        /// Static answer slot for the confirmation dialog; the buttons act only when it equals
        /// "ENTER" after ShowDialog returns.
        /// </summary>
        public static string mstrStatusFromFormMessage = "";
        /// <summary>
        /// Sizes reapplied after every grid fill, because FillCplOpen clears and rebuilds the
        /// columns each time.
        /// </summary>
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 18;
        #endregion
        public frmReportsOrderClose()
        {
            InitializeComponent();
        }
        public string StatusFromFormMessage
        {
            set { mstrStatusFromFormMessage = value; }
            get { return mstrStatusFromFormMessage; }
        }
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }
        //*******************************************************************************
        // ZAMKNIĘCIE OKNA
        // 
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //*******************************************************************************
        //POCZĄTEK
        // 
        private void frmReportsOrderClose_Load(object sender, EventArgs e)
        {
            
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cPlayWave = new clsPalyWave();
            cAppIni = new clsAppIni();

            // Places the form 150 px below and 80 px right of the main form's top-left corner.
            this.Top = ofrmMain.Top + 150;
            this.Left = ofrmMain.Left + 80;

            // The filter checkbox is shown only for document type 16, but it stays checked so its
            // value always goes to the procedure.
            chkOnlyCloseOrder.Visible = false;
            chkOnlyCloseOrder.Checked = true;
            mblnFormLoad = true;
            grdRapDocOpen.FillWithEmptyRows = false;
            FillComboBox();
            FillCplOpen(0);
            mblnFormLoad = false;
        }
        private void FillComboBox()
        {
            string strSQLCommand = "";
            strSQLCommand = "exec jop_cpl_cmb_raport 'dtcDocType'";
            cFormFunc.FillCombBoxFromSQL(dtcDocType, strSQLCommand, -1);

        }
        /// <summary>
        /// intParam goes to the procedure as its third argument: Load passes 0 and every refresh
        /// passes 1. Example: type 16, user sign 5 and a refresh give "exec
        /// jop_cpl_grd_rap_doc_open 16,5,1," followed by the boolean string quoted by cSQL.TString.
        /// </summary>
        private void FillCplOpen(int intParam)
        {
            string strSQLCommand = "";
            int intDocType;
            string blnOnlyCloseOrder;

            // Convert.ToInt32 turns a null SelectedValue (empty combo) into 0.
            intDocType = Convert.ToInt32(dtcDocType.SelectedValue);
            blnOnlyCloseOrder = cSQL.TBoolToString(chkOnlyCloseOrder.Checked);
            // Old columns are dropped so the procedure's result set defines the grid again.
            grdRapDocOpen.Columns.Clear();
            grdRapDocOpen.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            
            strSQLCommand = "exec jop_cpl_grd_rap_doc_open " + intDocType.ToString() + "," + clsPublicVariables.gintUserSign.ToString() + "," + intParam + "," + cSQL.TString(blnOnlyCloseOrder);
            cFormFunc.FillDataGridView(grdRapDocOpen, strSQLCommand);
            grdRapDocOpen.RrowHeight = mintRowsHeight;
            grdRapDocOpen.FontSize = mintFontSize;
            grdRapDocOpen.ColumnHeadersHeight = mintColHeadersHeight;
            
            // The label covers the top-left corner above the row headers and stays hidden when
            // there are no rows. It is inset by 2 px on each side, so a 41 px row header width
            // gives a 37 px label.
            lblRowHeadName.Visible = false;
            if (grdRapDocOpen.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdRapDocOpen.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdRapDocOpen.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdRapDocOpen.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdRapDocOpen.Top + 2;
                lblRowHeadName.Left = grdRapDocOpen.Left + 2;
            }
            // Each row gets its height set one by one, after the data is loaded.
            for (int i = 0; i < grdRapDocOpen.Rows.Count; i++)
            {
                grdRapDocOpen.Rows[i].Height = mintRowsHeight;
            }
            grdRapDocOpen.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grdRapDocOpen.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdRapDocOpen.DefaultCellStyle.Font, mintFontSize);

            grdRapDocOpen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < grdRapDocOpen.RowCount; i++)
            {
                grdRapDocOpen.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        #region Operacje na danych
        /// <summary>
        /// Type 16 shows the filter checkbox; any other type hides it and forces it back to
        /// checked. If that changes Checked from false, CheckedChanged reloads too, before the
        /// FillCplOpen(1) below.
        /// </summary>
        private void dtcDocType_SelectedValueChanged(object sender, EventArgs e)
        {
            int intSelectedKeyValue=-1;
            
            if (!mblnFormLoad)
            {
                // Skips the reload while the combo has no items.
                if (dtcDocType.Items.Count > 0)
                {
                    intSelectedKeyValue = Convert.ToInt32(dtcDocType.SelectedValue);
                    if (intSelectedKeyValue == 16)
                    {
                        chkOnlyCloseOrder.Visible = true;
                        chkOnlyCloseOrder.Checked = true;
                    }
                    else
                    {
                        chkOnlyCloseOrder.Visible = false;
                        chkOnlyCloseOrder.Checked = true;
                    }
                    FillCplOpen(1);
                }
            }
        }

        private void chkOnlyCloseOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (!mblnFormLoad)
            {
                FillCplOpen(1);
            }
        }

        /// <summary>
        /// Flips every row's column-0 value rather than ticking all rows: a value whose text is
        /// "false" becomes true, and any other value becomes false.
        /// </summary>
        private void zaznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grdRapDocOpen.Rows.Count; i++)
            {
                if (grdRapDocOpen.Rows[i].Cells[0].Value.ToString().ToLower() == "false")
                {
                    grdRapDocOpen.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    grdRapDocOpen.Rows[i].Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only if at least one row has column 0 ticked, and otherwise shows
        /// a notice on the main form.
        /// </summary>
        private void btnAkceptClose_Click(object sender, EventArgs e)
        {
            Boolean blnCanClose = false;

            if (cFormFunc.IsCheckedRowsGrid(grdRapDocOpen, 0))
            {
                blnCanClose = true;
            }
            if (blnCanClose)
            {
                frmQuestion frmQuest = new frmQuestion();
                frmQuest.SetMessageShowParam("Czy napewno chcesz zamknąć wybrane kompletacje ?", Color.Black, FORM_NAME);
                frmQuest.ShowDialog();

                if (mstrStatusFromFormMessage == "ENTER")
                {
                    this.CloseOrClearComplate("CLOSE");
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranych kompletacji do wykonania operacji", false, 3);
            }
            
        }

        /// <summary>
        /// Passes "CLOSE" or "CLEAR" to clsCompleteItem together with the ticked completion ids,
        /// the user sign and the host name.
        /// </summary>
        private void CloseOrClearComplate(string strCloseOrClear)
        {
            clsCompleteItem oCompleteItem = new clsCompleteItem(null);
            List<string> arrCplPartNum = new List<string>();
            string strCplNumId = "";
            string strErrMsg = "";
            List<int> arrSelectRowIdx = new List<int>();

            // Each ticked row's id is read from the grid's last column. Example: rows 0 and 2
            // ticked with last-column values "101" and "105" give the list ["101","105"].
            if (cFormFunc.GetCheckedRowsGrid(grdRapDocOpen, 0, ref arrSelectRowIdx))
            {
                for (int i = 0; i < arrSelectRowIdx.Count; i++)
                {
                    arrCplPartNum.Add(grdRapDocOpen.Rows[arrSelectRowIdx[i]].Cells[grdRapDocOpen.ColumnCount - 1].Value.ToString());
                }
            }

            // Guards again in case no ticked row indexes came back.
            if (arrCplPartNum.Count > 0)
            {
                // The ids are joined with a comma separator into one string for the single
                // CloseOrClearComplate call.
                strCplNumId = cSQL.ReplaceListOnString(ref arrCplPartNum, ",");

                // On success the grid reloads with parameter 1 and a success notice appears; on
                // failure the returned strErrMsg is shown, with the second argument set to true.
                if (oCompleteItem.CloseOrClearComplate(strCloseOrClear, strCplNumId, clsPublicVariables.gintUserSign,clsPublicVariables.gstrHostName, ref strErrMsg))
                {
                    FillCplOpen(1);
                    ofrmMain.ShowMessage("Operacja wykonana poprawnie", false, 3);
                }
                else
                {
                    ofrmMain.ShowMessage(strErrMsg, true, 3);
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranych kompletacji do wykonania operacji", false, 3);
            }
        }

        /// <summary>
        /// Same flow as btnAkceptClose_Click with its own question text, but it sends "CLEAR".
        /// </summary>
        private void btnAkceptClear_Click(object sender, EventArgs e)
        {
            Boolean blnCanClear = false;

            if (cFormFunc.IsCheckedRowsGrid(grdRapDocOpen, 0))
            {
                blnCanClear = true;
            }
            if (blnCanClear)
            {
                frmQuestion frmQuest = new frmQuestion();
                frmQuest.SetMessageShowParam("Czy napewno chcesz wyczyścić wybrane kompletacje ?", Color.Black, FORM_NAME);
                frmQuest.ShowDialog();

                if (mstrStatusFromFormMessage == "ENTER")
                {
                    this.CloseOrClearComplate("CLEAR");
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranych kompletacji do wykonania operacji", false, 3);
            }
        }
        #endregion
    }
}
