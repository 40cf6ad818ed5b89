/*
 * Lists the print-queue entries for one completion number in a read-only grid. The caller sets the
 * number with SetStartParam and the main form with SetObjectMainForm before showing the form. Load
 * places the window relative to the main form and calls FillPrintStatus, which runs a stored
 * procedure with @CplEntry, sizes the grid, and overlays a label on the row-header corner.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmReportsDetalPrint : Form
    {
        private clsFormObjectFillFunction cFormFunc;

        private int mintCplEntry;
        private int mintColHeadersHeight = 24;
        private int mintFontSize = 8;
        private int mintRowsHeight = 18;
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        public frmReportsDetalPrint()
        {
            InitializeComponent();
        }

        public void SetStartParam(int intCplEntry)
        {
            mintCplEntry = intCplEntry;
        }

        // Wywołać przed pokazaniem formy: Load ustawia okno względem ofrmMain
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        private void frmReportsDetalPrint_Load(object sender, EventArgs e)
        {
            cFormFunc = new clsFormObjectFillFunction();
            this.Top = ofrmMain.Top + 240;
            this.Left = ofrmMain.Left + 50;
            lblFormName.Text = "Wydruki kompletacji numer " + mintCplEntry.ToString();
            // Turned off here although the designer sets it on.
            grdPrintStatus.FillWithEmptyRows = false;
            FillPrintStatus();
        }

        // Wydruki kompletacji z kolejki wydruków (jop_cpl_print_status)
        private void FillPrintStatus()
        {
            grdPrintStatus.Columns.Clear();
            // Row-header selection is used while the columns are cleared and refilled; full-row
            // selection is set once filling is done.
            grdPrintStatus.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            SqlCommand cSQLCmd = new SqlCommand("jop_cpl_grd_print_status");
            cSQLCmd.CommandType = CommandType.StoredProcedure;
            cSQLCmd.Parameters.Add("@CplEntry", SqlDbType.Int).Value = mintCplEntry;
            cFormFunc.FillDataGridView(grdPrintStatus, cSQLCmd);

            // Sizes are applied after filling, so they reach the newly created rows and columns.
            grdPrintStatus.RrowHeight = mintRowsHeight;
            grdPrintStatus.FontSize = mintFontSize;
            grdPrintStatus.ColumnHeadersHeight = mintColHeadersHeight;

            // Etykieta nad nagłówkami wierszy tylko gdy są wiersze
            lblRowHeadName.Visible = false;
            if (grdPrintStatus.Rows.Count > 0)
            {
                lblRowHeadName.Visible = true;
                lblRowHeadName.BackColor = grdPrintStatus.RowHeadersDefaultCellStyle.BackColor;
                // The label sits 2 px inside the corner cell: width is the row-header width minus
                // 4, and height is the header height minus 4 (24 gives 20).
                lblRowHeadName.Width = grdPrintStatus.RowHeadersWidth - 4;
                lblRowHeadName.Height = grdPrintStatus.ColumnHeadersHeight - 4;
                lblRowHeadName.Top = grdPrintStatus.Top + 2;
                lblRowHeadName.Left = grdPrintStatus.Left + 2;
            }
            grdPrintStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
