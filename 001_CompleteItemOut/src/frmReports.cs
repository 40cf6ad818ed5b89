/*
 * Shows a filterable report of document headers with a totals strip beneath it. Load adds this
 * form to the main window's menu, fills the four filter combo boxes from the database and runs the
 * report once, passing 0 as the mode; the accept button reruns it with mode 1. FillRapDocNag turns
 * the filters into the same argument list for two stored procedures, one filling the grid and one
 * returning the totals. SetObjectMainForm must be called before the form loads, because Load, the
 * closing handler and the child forms all use the static main form and menu strip it stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
  public partial class frmReports: Form
  {
    private const string FORM_NAME = "frmReports";

    /// <summary>
    /// Reapplied to the grid after every fill, because each fill rebuilds the columns and rows.
    /// </summary>
    private int mintColHeadersHeight = 24;
    private int mintFontSize = 8;
    private int mintRowsHeight = 18;

    //Komponenty
    private clsPublicSQL cSQL;
    private clsFormObjectFillFunction cFormFunc;
    private clsError cErr;
    /// <summary>
    /// Static, so every instance shares the last main form and menu strip passed to
    /// SetObjectMainForm.
    /// </summary>
    private static frmMain ofrmMain;
    private static MenuStrip oMenuStrip;
    clsReports cReports;
    clsPalyWave cPlayWave;
    clsAppIni cAppIni;
    //Zmienne menu Zestawienia
    public static string mstrMenuName;

    public frmReports()
    {
      InitializeComponent();
    }

    public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
    {
      ofrmMain = oForm;
      oMenuStrip = oMenuStripForm;
    }

    public string MenuName
    {
      get
      { return mstrMenuName; }
      set
      { mstrMenuName = value; }
    }

    private void frmReports_Load(object sender, EventArgs e)
    {
      cErr = new clsError();
      cSQL = new clsPublicSQL();
      cReports = new clsReports(this);
      cFormFunc = new clsFormObjectFillFunction();
      cPlayWave = new clsPalyWave();
      cAppIni = new clsAppIni();
      MenuName = "Zestawienia";
      clsFormParam clsForm = new clsFormParam();
      // The key "mnuMain_Zestawienia" must match the key that frmReports_FormClosed removes, or
      // the menu entry stays after the form closes.
      ToolStripMenuItem menu = clsForm.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_Zestawienia", imgList, 5);
      menu.Click += new System.EventHandler(this.mnuMenuItemSub_Click);

      //Ustawienia daty
      string strDateFrom;
      DateTime dtOrderBeginD = System.DateTime.Now;
      dtOrderBeginD = dtOrderBeginD.AddMonths(0);
      // Builds the first day of the current month as text. The month is kept two digits wide, so
      // month 3 becomes "03" and the string reads year-03-01.
      strDateFrom = dtOrderBeginD.Year.ToString() + "-" + cSQL.Right("0" + dtOrderBeginD.Month.ToString(), 2) + "-01";
      dtpDateFrom.Value = Convert.ToDateTime(strDateFrom);

      //Uzawienia
      grdRapDocNag.FillWithEmptyRows = false;
      FillComboBox();
      int intMultiUser = 0;
      // The first load passes mode 0; the accept button passes 1 to the same procedures.
      FillRapDocNag(intMultiUser);
    }


    #region Menu Zestawienia

    private void mnuMenuItemSub_Click(object sender, System.EventArgs e)
    {
      clsFormParam clsForm = new clsFormParam();
      clsForm.FormOnFrontUse = FORM_NAME;
      this.BringToFront();
    }

    #endregion

    private void mnuExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void frmReports_FormClosed(object sender, FormClosedEventArgs e)
    {
      clsFormParam cForm = new clsFormParam();
      cForm.RemoveMcolObjectForm(this.Name);
      cForm.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Zestawienia");
    }

    //Uzupełnia Comboboxy
    private void FillComboBox()
    {
      string strSQLQuery = "";
      strSQLQuery = "exec jop_cpl_cmb_raport 'dtcDocType'";
      // Each combo box is filled by the same procedure, selected by the control's name.
      cFormFunc.FillCombBoxFromSQL(this.dtcDocType, strSQLQuery, -1);

      //comboBox - pracownicy
      strSQLQuery = "exec jop_cpl_cmb_raport 'dtcUser'";
      cFormFunc.FillCombBoxFromSQL(this.dtcUser, strSQLQuery, -1);

      //Status dokumentu
      strSQLQuery = "exec jop_cpl_cmb_raport 'dtcStatusDoc'";
      cFormFunc.FillCombBoxFromSQL(this.dtcStatusDoc, strSQLQuery, -1);

      //Klienci
      strSQLQuery = "exec jop_cpl_cmb_raport 'dtcCardCode'";
      cFormFunc.FillCombBoxFromSQL(this.dtcCardCode, strSQLQuery, -1);
    }


    private void btnAkceptRaport_Click(object sender, EventArgs e)
    {
      int intMultiUser = 1;
      FillRapDocNag(intMultiUser);
    }

    /// <summary>
    /// A date sends "NULL" unless its picker is ticked, and a combo box with no items sends -1. If
    /// a list has items but nothing is selected, Convert.ToInt32(null) gives 0, not -1.
    /// </summary>
    private void FillRapDocNag(int intParam)
    {
      string strDateFrom = "NULL";
      string strDateTo = "NULL";
      string strCardCode = "";
      string strCheckBox = "N";
      int intDocType = -1;
      int intUser = -1;
      int intIdDocStatus = -1;

      //Parametyzacja raportu
      if (dtpDateFrom.Checked)
      {
        strDateFrom = cSQL.SimpleDataStr(dtpDateFrom.Value).ToString();
      }

      if (dtpDateTo.Checked)
      {
        strDateTo = cSQL.SimpleDataStr(dtpDateTo.Value).ToString();
      }

      if (dtcStatusDoc.Items.Count > 0)
      {
        intIdDocStatus = Convert.ToInt32(dtcStatusDoc.SelectedValue);
      }

      if (dtcDocType.Items.Count > 0)
      {
        intDocType = Convert.ToInt32(dtcDocType.SelectedValue);
      }

      if (dtcUser.Items.Count > 0)
      {
        intUser = Convert.ToInt32(dtcUser.SelectedValue);
      }

      if (dtcCardCode.SelectedValue != null)
      {
        strCardCode = dtcCardCode.SelectedValue.ToString();
      }

      // The multi-user box is passed as text, and the initial "N" is always overwritten here.
      strCheckBox = cSQL.TBoolToString(chkMultiUser.Checked);


      //Wczytanie raportu
      grdRapDocNag.Columns.Clear();
      grdRapDocNag.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

      // The grid procedure and the summary procedure below take the same nine arguments in the
      // same order, so a change to the filters must be made in both strings.
      string strStoreName = 
        "exec jop_cpl_grd_rap_doc_nag " 
        + cSQL.TString(strDateFrom) + "," 
        + cSQL.TString(strDateTo) + "," 
        + intDocType.ToString() + "," 
        + intUser.ToString() + "," 
        + intIdDocStatus.ToString() + "," 
        + clsPublicVariables.gintUserSign.ToString() + "," 
        + intParam.ToString() + "," 
        + cSQL.TString(strCardCode) + "," 
        + cSQL.TString(strCheckBox);

      //Odswiezenie Grida
      cFormFunc.FillDataGridView(grdRapDocNag, strStoreName);
      grdRapDocNag.RrowHeight = mintRowsHeight;
      grdRapDocNag.FontSize = mintFontSize;
      grdRapDocNag.ColumnHeadersHeight = mintColHeadersHeight;


      //Opisy komórek
      lblRowHeadName.Visible = false;
      // The label sits over the top-left header cell, 2 px inside its border. For example, a
      // row-header width of 41 gives a width of 37. The label and the grid share a parent, so
      // their Top and Left values are in the same coordinates.
      if (grdRapDocNag.Rows.Count > 0)
      {
        lblRowHeadName.Visible = true;
        lblRowHeadName.BackColor = grdRapDocNag.RowHeadersDefaultCellStyle.BackColor;
        lblRowHeadName.Width = grdRapDocNag.RowHeadersWidth - 4;
        lblRowHeadName.Height = grdRapDocNag.ColumnHeadersHeight - 4;
        lblRowHeadName.Top = grdRapDocNag.Top + 2;
        lblRowHeadName.Left = grdRapDocNag.Left + 2;
      }

      //Ustawienie kolorów i wielkości czcionek w gridzie
      for (int i = 0; i < grdRapDocNag.Rows.Count; i++)
      {
        grdRapDocNag.Rows[i].Height = mintRowsHeight;
      }
      grdRapDocNag.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      grdRapDocNag.DefaultCellStyle.Font = cFormFunc.ChangeFontSize(grdRapDocNag.DefaultCellStyle.Font,(float)mintFontSize);
      // Full-row selection is turned on only after the rows are built and styled; RowHeaderSelect
      // was used while the grid was filling.
      grdRapDocNag.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      for (int i = 0; i < grdRapDocNag.RowCount; i++)
      {
        grdRapDocNag.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
      }


      //---------------------------------------------------------
      //Wyliczenia -podsumowanie raportu - Nagłówki
      //jop_cpl_rap_doc_sum

      int intSumRecCount = 0;
      int intSumRecCountTrue = 0;
      int intSumRecCountFalse = 0;
      int intSumLinCountTrue = 0;
      int intSumLinCountFalse = 0;
      int intSumRecDocNotChecked = 0;
      double dblSumRecCountPercent = 0;
      strStoreName = "exec jop_cpl_rap_doc_sum " + cSQL.TString(strDateFrom) + "," + cSQL.TString(strDateTo) + "," + intDocType.ToString() + "," + intUser.ToString() + "," + intIdDocStatus.ToString() + "," + clsPublicVariables.gintUserSign.ToString() + "," + intParam.ToString() + "," + cSQL.TString(strCardCode) + "," + cSQL.TString(strCheckBox);
      // The labels change only when the statistics call returns true. Otherwise they keep their
      // last values, which on the first load are the designer placeholders such as "8 888 888".
      if (cReports.GetStatisticRaport(strStoreName, ref intSumRecCount, ref intSumRecCountTrue, ref intSumRecCountFalse, ref dblSumRecCountPercent, ref intSumLinCountTrue, ref intSumLinCountFalse, ref intSumRecDocNotChecked))
      {
        lblSumRecCount.Text = cSQL.ConvertQuantitySimply(intSumRecCount.ToString());
        lblSumRecCountTrue.Text = cSQL.ConvertQuantitySimply(intSumRecCountTrue.ToString());
        lblSumRecCountFalse.Text = cSQL.ConvertQuantitySimply(intSumRecCountFalse.ToString());
        // The percentage goes through the price formatter and the counts through the quantity
        // formatter.
        lblSumRecCountPercent.Text = cSQL.ConvertPriceSpace(dblSumRecCountPercent.ToString());
        lblSumLinCountTrue.Text = cSQL.ConvertQuantitySimply(intSumLinCountTrue.ToString());
        lblSumLinCountFalse.Text = cSQL.ConvertQuantitySimply(intSumLinCountFalse.ToString());
        lblSumRecDocNotCpl.Text = cSQL.ConvertQuantitySimply(intSumRecDocNotChecked.ToString());
      }
    }

    private void frmReports_MouseMove(object sender, MouseEventArgs e)
    {
      clsAppIni cIni = new clsAppIni();
      // Runs on every mouse move over the form's own surface, writing the current time under
      // "LastUseApp" each time.
      cIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
    }

    #region Procedurki obsługujące zdarzenia

    private void mnuOrders_Click(object sender, EventArgs e)
    {
      // Only user sign 1 may open the pending-orders window; any other value gets a message
      // instead.
      if (clsPublicVariables.gintUserSign == 1)
      {
        frmReportsOrderClose frmOrd = new frmReportsOrderClose();
        frmOrd.SetObjectMainForm(ofrmMain, oMenuStrip);
        // Modal, so this form waits until the orders window closes.
        frmOrd.ShowDialog();
      }
      else
      {
        ofrmMain.ShowMessage("Brak uprawnień używania modułu - uprawnienie tylko administrator ", false, 3);
      }

    }

    private void grdRapDocNag_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      string strColumn = "";
      string strCellType = "";
      int intCardId = -1;

      int intRowIndex = e.RowIndex;
      int intColumnIndex = e.ColumnIndex;

      if (intColumnIndex >= 0 && intRowIndex >= 0)
      {
        strColumn = grdRapDocNag.Columns[intColumnIndex].HeaderText;
        strCellType = grdRapDocNag.Columns[intColumnIndex].CellType.Name;
        // The key is read from column 1 for any cell click; a header click (row -1) is skipped.
        intCardId = Convert.ToInt32(cFormFunc.GetKeyGridLine(grdRapDocNag, intRowIndex, 1));
      }

      // A click on a row header has column -1, so the cell type stays empty and nothing opens.
      if (intRowIndex >= 0)
      {
        // The detail window opens only from an image column whose header text is one character
        // long and only when the key is positive.
        if (strCellType == "DataGridViewImageCell" & strColumn.Length == 1)
        {
          if (intCardId > 0)
          {
            frmReportsDetal frmRepDetal = new frmReportsDetal();
            // These cells are read by position (3, 5, 7, 8, 9), so the column order that the grid
            // procedure returns must not change.
            string strIDDoc = grdRapDocNag.Rows[intRowIndex].Cells[3].Value.ToString();
            string strDocType = grdRapDocNag.Rows[intRowIndex].Cells[5].Value.ToString();
            string strUser = grdRapDocNag.Rows[intRowIndex].Cells[7].Value.ToString();
            string strBarCode = grdRapDocNag.Rows[intRowIndex].Cells[8].Value.ToString();
            string strDocStatus = grdRapDocNag.Rows[intRowIndex].Cells[9].Value.ToString();

            frmRepDetal.SetStartParam(intCardId, strIDDoc, strDocType, strUser, strBarCode, strDocStatus);
            frmRepDetal.SetObjectMainForm(ofrmMain, oMenuStrip);
            frmRepDetal.ShowDialog();
          }
        }
      }
    }
    #endregion

  }
}
