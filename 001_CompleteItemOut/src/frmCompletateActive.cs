/*
 * Shows a grid of the users working on one completion entry, with an option to hide the user's own
 * completions that is kept in the application's registry settings. The caller must set the entry
 * with SetStartParam and the main form with SetObjectMainForm before the form loads, because Load
 * places the form relative to that main form. Load and every change of the checkbox both call
 * FillDocUserCpl, which rebuilds the grid from a stored procedure and then restyles it. While Load
 * sets the checkbox's first value, mblnLoadForm keeps the checkbox handler from refilling the grid
 * and saving the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace CompleteItemOut
{
    public partial class frmCompletateActive : Form
    {
        private clsFormObjectFillFunction cFormFunc;
        private clsPublicSQL cSQL;
        private clsAppIni cApp = new clsAppIni();      

        int mintCplEntry;
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 18;
        private bool mblnLoadForm;
        /// <summary>
        /// These two fields are static, so every instance of this form shares the main form and
        /// menu strip last passed to SetObjectMainForm.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        public frmCompletateActive()
        {
            InitializeComponent();           
        }

        public void SetStartParam(int intCplEntry)
        {
            mintCplEntry = intCplEntry;
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        private void frmCompletateActive_Load(object sender, EventArgs e)
        {
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cApp = new clsAppIni();
            // Places the form 240 pixels below and 50 to the right of the main form's top-left
            // corner, so ofrmMain must already be set here.
            this.Top = ofrmMain.Top + 240;
            this.Left = ofrmMain.Left + 50;
            grdShowUser.FillWithEmptyRows = false;
            mblnLoadForm = true;

            // The checkbox is set while mblnLoadForm is true, so the CheckedChanged handler
            // neither refills the grid nor writes the value back.
            chkHideComplateOwn.Checked = cSQL.TBool(cApp.GetRejestrValue("HideComplUserActive"));
            FillDocUserCpl();

            mblnLoadForm = false;

        }

        private void FillDocUserCpl()
        {
            string strHide = cSQL.TBoolToString(chkHideComplateOwn.Checked);
            // The columns are cleared so that the query result defines them afresh on every
            // refill.
            grdShowUser.Columns.Clear();

            grdShowUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;

            // The procedure takes the entry number, the current user's sign and the hide flag,
            // which is taken from the checkbox and passed as text.
            string sql = "exec jop_cpl_grd_user_completate " + mintCplEntry.ToString() + ","
                      + clsPublicVariables.gintUserSign.ToString() + "," + cSQL.TString(strHide);
            
            cFormFunc.FillDataGridView(this.grdShowUser, sql);            

            grdShowUser.RrowHeight = mintRowsHeight;
            grdShowUser.FontSize = mintFontSize;
            grdShowUser.ColumnHeadersHeight = mintColHeadersHeight;
            lblRowHeadName.Visible = false;
            // The label covers the grid's top-left corner cell, inset 2 pixels on each side; with
            // a column header height of 24 it becomes 20 pixels high. When the grid has no rows,
            // the label stays hidden.
            if (grdShowUser.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true; 
                lblRowHeadName.BackColor = grdShowUser.RowHeadersDefaultCellStyle.BackColor;
                lblRowHeadName.Width = grdShowUser.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdShowUser.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdShowUser.Top + 2;
                lblRowHeadName.Left = grdShowUser.Left + 2;
            }

            for (int i = 0; i < grdShowUser.Rows.Count; i++)
            {
                grdShowUser.Rows[i].Height = mintRowsHeight;
            }

            grdShowUser.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdShowUser.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdShowUser.DefaultCellStyle.Font, mintFontSize);
            grdShowUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // Every row first gets black text, so each refill starts from one colour before the
            // state check below.
            for (int i = 0; i < grdShowUser.RowCount; i++)
            {
                grdShowUser.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
            }


            for (int i = 0; i < grdShowUser.RowCount; i++)
            {
                // The last column carries the row's state, and rows whose state is "D" are shown
                // in red.
                string strStan = grdShowUser.Rows[i].Cells[grdShowUser.ColumnCount - 1].Value.ToString();

                if (strStan == "D")
                {
                     grdShowUser.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }



        }

        private void chkHideComplateOwn_CheckedChanged(object sender, EventArgs e)
        {
            // This is skipped during Load; otherwise the grid is queried again with the new flag,
            // and the choice is stored under HideComplUserActive for the next time the form opens.
            if (!mblnLoadForm)
            {
                FillDocUserCpl();
                string strvalue = cSQL.TBoolToString(chkHideComplateOwn.Checked);
                cApp.SaveRejestrValue("HideComplUserActive", strvalue);
            }
        }



        

        /// <summary>
        /// Nothing runs here; the designer gives this button DialogResult.Cancel, which closes the
        /// form when it is shown as a dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
        }











    }
}
