/*
 * Runs the user, client-printing, warehouse and report-path pages of the application settings
 * form. The user and warehouse-colour toolbars work as two-click toggles: the first click of Dodaj
 * or Edytuj opens an inline panel and relabels the button Zapisz, and the second click validates
 * the panel, saves through cParamApp and refreshes the grid. mintUserSign carries the edited
 * user's sign from the opening click to the saving click. Opening a user for edit also builds a
 * numeric barcode and renders it with GenerateBarCode into a bitmap file whose path is stored in
 * picShowBarCode.Tag, and btnPrintBarCode prints that file through a PrintDocument. Client options
 * are written through cAppIni, and the report path is accepted only after its Raport folder and
 * .grs files are checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    /// <summary>
    /// Klasa obslugi formatki konfiguracji aplikacji
    /// </summary>
    public partial class frmParamApp : Form
    {
        /// <summary>
        /// Funkcja obsługi zdarzeni kliknięć na toolbar uzytkownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolUser_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // blnStatus starts false on every click and is set true by whichever block opens or
            // closes a panel, so a later test in the same click can tell that the click was
            // already used; nothing keeps it between clicks, the button label does that.
            bool blnStatus = false;
            bool blnFormOpen = false;
            int intUserSign = -1;
            int intGroupSign = 1;
            int intLogSubSign = -1;
            string intActive = "N";
            string strLogin = "";
            string strName = "";
            string strSQL = "";
            string strUserLogin = "";
            string strUserPass = "";
            string strFunctionComand = "";
            string strErrorMessage = "";
            string strBarCodeUserData = "";
            string strFPatchSave = "";
            ListView.SelectedListViewItemCollection oListCol = null;
            // oCrypt is used only for the password box: EcryptString fills it when a user is
            // opened, and DecryptString converts its text before either save.
            clsCrypt oCrypt = new clsCrypt();
            // Dispatch is by the ToolStrip item's Name, so an item whose Name matches no case
            // falls to default, which does nothing.
            switch (e.ClickedItem.Name)
            {
                #region tbtnNewUser
		        case "tbtnNewUser":
                    // With the label Dodaj the panel is closed, blnFormOpen takes blnStatus
                    // (false) and the opening block runs; with any other label, in practice
                    // Zapisz, blnFormOpen is true and only the save block below can run.
                    if (tbtnNewUser.Text == "Dodaj")
                    {
                        blnFormOpen = blnStatus;
                    }
                    else { blnFormOpen = true; }

                    if (!blnFormOpen)
                    {
                        //Pozmiana stylu
                        lstUser.Height = 350;
                        // The barcode picture and print button belong to the edit view and are
                        // hidden so a previously opened user's code isn't shown while adding.
                        picShowBarCode.Visible = false;
                        btnPrintBarCode.Visible = false;
                        txtLogin.ReadOnly = false;
                        txtUserName.ReadOnly = false;

                        //Wypełnianie kombobox groupy
                        strSQL = "exec jop_cpl_cmb_param_app 'cmbGroupUser', 'A'";
                        cFormFunc.FillCombBoxFromSQL(cmbGroupUser, strSQL, -1);

                        //Nadanie aktywnosci kontrolkom
                        tbtnDelUser.Enabled = false;
                        tbtnEditUser.Enabled = false;
                        tbtnNewUser.Text = "Zapisz";
                        tbtnNewUser.Image = imgList.Images[0];
                        // Setting blnStatus here makes the save test below fail for this click, so
                        // the first click only opens the panel and the user must click Zapisz
                        // again to save.
                        blnStatus = true;
                        frmUserAdd.Visible = true;

                        //Zerowanie zmiennych na formatce dodawania
                        txtLogin.Text = "";
                        txtUserName.Text = "";
                        chkUserActive.Checked = true;
                        // -1 is sent with command "A" as the target sign, meaning no existing
                        // user; the edit branch stores a real sign here instead.
                        mintUserSign = -1;
                        cmbGroupUser.SelectedValue = 1;
                        cmbLoginSub.SelectedValue = -1;
                        txtPassSub.Text = "";
                    }

                    // Runs on the second click: the label is Zapisz and blnStatus is still false
                    // because the opening block was skipped.
                    if (tbtnNewUser.Text == "Zapisz" && !blnStatus)
                    {
                        strFunctionComand = "A"; //Funkcja zapisu instrukcji dodania nowego uzytkownika
                        strErrorMessage = "";
                        strLogin = txtLogin.Text.Trim();
                        strName = txtUserName.Text.Trim();
                        // intActive holds a string despite its prefix; TBoolToString turns the
                        // checkbox into the text form passed to the save procedure, and the delete
                        // branch sends its "N" default.
                        intActive = cSQL.TBoolToString(chkUserActive.Checked);
                        intGroupSign = Convert.ToInt32(cmbGroupUser.SelectedValue);
                        intLogSubSign = Convert.ToInt32(cmbLoginSub.SelectedValue);
                        // The password box holds either what EcryptString produced when a user was
                        // opened or what was typed, and its trimmed text is passed through
                        // DecryptString before saving.
                        strUserPass = oCrypt.DecryptString(txtPassSub.Text.Trim());

                        // Login and name are the only fields checked here; group and sub-login are
                        // read with Convert.ToInt32, which gives 0 when SelectedValue is null.
                        if (strLogin != "" && strName != "")
                        {
                            // On failure the label stays Zapisz and the panel stays open, so the
                            // user can correct the fields and click again; strErrorMessage carries
                            // the text shown in the error box.
                            if (cParamApp.SaveParamUserApp(mintUserSign, strFunctionComand, strLogin, strName, intActive, intGroupSign, intLogSubSign, strUserPass, clsPublicVariables.gintUserSign, ref strErrorMessage))
                            {
                                //Zmiany stylu oraz aktywnosci kontorlek
                                lstUser.Height = 470;
                                tbtnNewUser.Text = "Dodaj";
                                tbtnNewUser.Image = imgList.Images[1];
                                blnStatus = true;
                                tbtnDelUser.Enabled = true;
                                tbtnEditUser.Enabled = true;
                                this.toolUser.Select();
                                // FillGridUserApplication reloads lstUser so the new row appears;
                                // the delete and edit branches refresh the same way after a
                                // successful save.
                                this.FillGridUserApplication();
                                this.frmUserAdd.Visible = false;
                                MessageBox.Show(this, "Nowy użytkownik został dodany", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show(this, strErrorMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Brak parametrów koniecznych do dodania użytkownika", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
		            break;
		        #endregion
                #region tbtnDelUser
                case "tbtnDelUser":
                    // Cells are addressed from the right end (Count-1 login, Count-3 name, Count-4
                    // sign), so adding columns at the left keeps these offsets valid while adding
                    // or reordering columns at the right changes what is read.
                    oListCol = this.lstUser.SelectedItems;
                    // With zero or several rows selected nothing is read and intUserSign stays -1,
                    // which leads to the "no user selected" message below; the sign cell must hold
                    // an integer or Convert.ToInt32 throws.
                    if (oListCol.Count == 1)
                    {
                        strName = oListCol[0].SubItems[(lstUser.Columns.Count) - 3].Text;
                        strLogin = oListCol[0].SubItems[(lstUser.Columns.Count) - 1].Text;
                        intUserSign = Convert.ToInt32(oListCol[0].SubItems[(lstUser.Columns.Count) - 4].Text);
                    }
                    if(intUserSign > 0)
                    {
                        if (MessageBox.Show("Czy napewno chcesz usunąc użytkownika: " + strLogin + "-" + strName + " ? ", "Komunikat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            strFunctionComand = "D";
                            strErrorMessage = "";
                            // For "D" the remaining arguments are the local defaults: intActive
                            // "N", intGroupSign 1, sub-login -1 and an empty password.
                            if (cParamApp.SaveParamUserApp(intUserSign, strFunctionComand, strLogin, strName, intActive, intGroupSign, -1, "", clsPublicVariables.gintUserSign, ref strErrorMessage))
                            {
                                this.FillGridUserApplication();
                                MessageBox.Show(this, "Użytkownik został usunięty", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show(this, strErrorMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Brak wybranego użytkownika do usunięcia", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
		            break;
                #endregion
                #region tbtnEdit
                case "tbtnEditUser":
                    // Same two-click toggle as tbtnNewUser, keyed on the label Edytuj.
                    if (tbtnEditUser.Text == "Edytuj") { blnFormOpen = blnStatus; } else { blnFormOpen = true; }
                    if (!blnFormOpen)
                    {
                        //Przypisanie wartości do listy
                        oListCol = this.lstUser.SelectedItems;
                        if (oListCol.Count == 1)
                        {
                            // Besides the cells delete reads, this also takes Count-2 (the active
                            // flag text) and Count-5 (the group sign).
                            strName = oListCol[0].SubItems[(lstUser.Columns.Count) - 3].Text;
                            intActive = oListCol[0].SubItems[(lstUser.Columns.Count) - 2].Text;
                            strLogin = oListCol[0].SubItems[(lstUser.Columns.Count) - 1].Text;
                            intUserSign = Convert.ToInt32(oListCol[0].SubItems[(lstUser.Columns.Count) - 4].Text);
                            intGroupSign = Convert.ToInt32(oListCol[0].SubItems[(lstUser.Columns.Count) - 5].Text);
                        }

                        if (intUserSign > 0)
                        {
                            //Odbanie niektórym użtkownikom możliwośi edytowania loginu i nazwy
                            txtLogin.ReadOnly = false;
                            txtUserName.ReadOnly = false;
                            
                            // Signs 1 and 99 get login and name locked; both flags are first reset
                            // to editable above so a lock from a previous user doesn't carry over
                            // to the next one.
                            if ((intUserSign == 1) || (intUserSign == 99))
                            {
                                txtLogin.ReadOnly = true;
                                txtUserName.ReadOnly = true;
                            }
                            //Zmiany wielkości listy
                            lstUser.Height = 350;

                            //Wypełnianie kombobox groupy
                            strSQL = "exec jop_cpl_cmb_param_app 'cmbGroupUser', 'U'";
                            cFormFunc.FillCombBoxFromSQL(cmbGroupUser, strSQL, -1);
                            
                            //Zmiana Sinagtury uzytkownika bieżącego
                            mintUserSign = intUserSign; 
                            //Zmiany w zakresie widoczności i wypelnienia kontorlek
                            this.frmUserAdd.Visible = true;
                            txtLogin.Text = strLogin.Trim();
                            txtUserName.Text = strName.Trim();
                            chkUserActive.Checked = cSQL.TBool(intActive);
                            cmbGroupUser.SelectedValue = intGroupSign;
                            // New and Delete are disabled while editing so the shared panel and
                            // mintUserSign can't be taken over by another action; Cancel or a
                            // successful save re-enables them.
                            tbtnNewUser.Enabled = false;
                            tbtnDelUser.Enabled = false;
                            tbtnEditUser.Text = "Zapisz";
                            tbtnEditUser.Image = imgList.Images[0];
                            blnStatus = true;

                            // These locals are cleared because GetUserData fills them by ref;
                            // strLogin and strName are overwritten here too, although the text
                            // boxes were already filled from the grid.
                            strUserLogin = "";
                            strUserPass = "";
                            strLogin = "";
                            strBarCodeUserData = "";
                            strFPatchSave = "";
                            string strPassKey = "";

                            //Pobieranie danych ław logowania dla danej osoby
                            clsGenerate oGenerate = new clsGenerate(null);
                            // If GetUserData returns false the panel still opens in edit mode, but
                            // the sub-login combo, password box and barcode are not filled.
                            if (oGenerate.GetUserData(intUserSign, ref strLogin, ref strName, ref strUserLogin, ref intActive, ref intLogSubSign, ref strUserPass))
                            {
                                //Wstawienie danych do kontorlek
                                cmbLoginSub.SelectedValue = intLogSubSign;
                                // EcryptString also returns a key through strPassKey, which is not
                                // kept; the save path only calls DecryptString on the box text.
                                txtPassSub.Text = oCrypt.EcryptString(strUserPass, ref strPassKey);

                                //Dane z którymi zostanie wygenerowai barcode
                                strBarCodeUserData = cSQL.Right(DateTime.Now.Year.ToString(), 2) + "1" + cSQL.Right("0" + intUserSign.ToString(), 2) + strUserLogin + "10";
                                //Czysczenie PictureBox z barcode
                                picShowBarCode.Image = null;
                                picShowBarCode.Tag = null;
                                picShowBarCode.SizeMode = PictureBoxSizeMode.Normal;
                                //Ściezka zapisu wygenerowanego barcode 
                                strFPatchSave = clsPublicVariables.gstrAppPatchFileLocal + @"\BarCodeGen";
                                //Sprawdz czy liczba wchodi do barcode
                                if (cSQL.IsNumeric(strBarCodeUserData))
                                {
                                    // The arguments ask for the horizontal image to be shown in
                                    // picShowBarCode with text on the code and keep both bitmap
                                    // files on disk, which printing depends on because it reloads
                                    // the image from the saved path.
                                    GenerateBarCode(strBarCodeUserData, strFPatchSave, true, false, true, false, false, false, picShowBarCode, null);
                                    picShowBarCode.Visible = true;
                                    btnPrintBarCode.Visible = true;
                                }
                                else 
                                {
                                    ofrmMain.ShowMessage("Błąd składni kodu do generowania", true, 3);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Brak wybranego użytkownika do edycji", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                    
                    //Następnaio z pozmienianych danych
                    if (tbtnEditUser.Text == "Zapisz" && !blnStatus)
                    {
                        lstUser.Height = 470;
                        strFunctionComand = "U"; //Funkcja zapisu instrukcji zmiany użytkownika
                        strErrorMessage = "";
                        strLogin = txtLogin.Text.Trim();
                        strName = txtUserName.Text.Trim();
                        intActive = cSQL.TBoolToString(chkUserActive.Checked);
                        intGroupSign = Convert.ToInt32(cmbGroupUser.SelectedValue);
                        intLogSubSign = Convert.ToInt32(cmbLoginSub.SelectedValue);
                        strUserPass = oCrypt.DecryptString(txtPassSub.Text.Trim());

                        if (strLogin != "" && strName != "")
                        {
                            // Uses mintUserSign from the opening click, not the current list
                            // selection; on success it is reset to -1 so a following add starts
                            // without a target.
                            if (cParamApp.SaveParamUserApp(mintUserSign, strFunctionComand, strLogin, strName, intActive, intGroupSign, intLogSubSign, strUserPass, clsPublicVariables.gintUserSign, ref strErrorMessage))
                            {
                                //Zmiany stylu aktywnośći kontrolek
                                tbtnEditUser.Text = "Edytuj";
                                tbtnEditUser.Image = imgList.Images[2];
                                blnStatus = true;
                                tbtnNewUser.Enabled = true;
                                tbtnDelUser.Enabled = true;
                                this.toolUser.Select();
                                mintUserSign = -1;
                                this.FillGridUserApplication();
                                this.frmUserAdd.Visible = false;
                                MessageBox.Show(this, "Zmiany na użytkowniku zostały zapisane", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show(this, strErrorMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Brak parametrów koniecznych do zapisania zmian na użytkowniku", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                    break;
		        #endregion
                #region tbtnCancel
                // Cancel restores both toolbar buttons and hides the panel and barcode controls
                // without saving; the text fields and mintUserSign keep their values until the
                // next add or edit overwrites them.
                case "tbtnCancelUser":
                    //Zerowanie styłu i zmian na strone zarządzania użytkownika
                    lstUser.Height = 470;
                    this.tbtnNewUser.Enabled = true;
                    this.tbtnDelUser.Enabled = true;
                    this.tbtnEditUser.Enabled = true;
                    this.tbtnEditUser.Image = imgList.Images[2];
                    this.tbtnEditUser.Text = "Edytuj";
                    this.tbtnNewUser.Text = "Dodaj";
                    this.tbtnNewUser.Image = imgList.Images[1];
                    this.frmUserAdd.Visible = false;

                    //Zerwoanie tokontrolek pdo barcode
                    picShowBarCode.Visible = false;
                    btnPrintBarCode.Visible = false;
                    break;
		        #endregion
                default:
                    break;
            }
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnSaveParamClient
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveParamClient_Click(object sender, EventArgs e)
        {
            //Czytanie parametrów z kontrolek
            string strModPrint = cSQL.TBoolToString(chkModPrint.Checked);
            string strKillProces = cSQL.TBoolToString(chkKillProces.Checked);
            string strfStartCplPackOne = cSQL.TBoolToString(chkStartCplPackOne.Checked);
            string strfStartCplPackNum = cSQL.TBoolToString(chkStartCplPackNum.Checked);
            string strPrintersDefault = cSQL.TBoolToString(chkDefaultPrinters.Checked);
            string strPrintersName = cmbPrinters.Text;
            string strCopyCount = cmbCopyCount.Text;
            bool blnSatus = true;

            //Zapis parametrów
            if (!this.cAppIni.SaveRejestrValue("ModPrint", strModPrint)) {blnSatus = false;}
            if (!this.cAppIni.SaveRejestrValue("KillProces", strKillProces)) { blnSatus = false; }
            if (!this.cAppIni.SaveRejestrValue("StartCplPackOne", strfStartCplPackOne)) { blnSatus = false; }
            if (!this.cAppIni.SaveRejestrValue("StartCplPackNum", strfStartCplPackNum)) { blnSatus = false; }
            if (!this.cAppIni.SaveRejestrValue("PrintersDefault", strPrintersDefault)) { blnSatus = false; }
            if (!this.cAppIni.SaveRejestrValue("PrintersName", strPrintersName)) { blnSatus = false; }
            if (!this.cAppIni.SaveRejestrValue("CopyCount", strCopyCount)) { blnSatus = false; }
            
            //Komunikaty funkcjonalne
            if (blnSatus)
            {
                MessageBox.Show(this, "Parametry klienta zostały zapisane poprawnie", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SetStartParamApp on the main form is called only after every value was written,
                // so a partial save leaves the main form's start parameters untouched.
                ofrmMain.SetStartParamApp();
            }
            else
            {
                MessageBox.Show(this, "Błąd zapisu parametrów klienta ", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na chkModPrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkModPrint_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Procedura generująca bitmapę kodu z kodu kreskowego w trybie Horyzontalnym
        /// </summary>
        /// <param name="strBarCode"></param>
        /// <param name="strFilePatchSave"></param>
        /// <param name="blbShowHor"></param>
        /// <param name="blbShowWer"></param>
        /// <param name="blnDescOnBarCode"></param>
        /// <param name="blnDeleteBitmapHor"></param>
        /// <param name="blnDeleteBitmapWer"></param>
        /// <param name="oPicShowBarCodeHor"></param>
        /// <param name="oPicShowBarCodeWer"></param>
        void GenerateBarCode(string strBarCode, string strFilePatchSave, bool blbShowHor, bool blbShowWer, bool blnDescOnBarCode, bool blnFontBoold, bool blnDeleteBitmapHor, bool blnDeleteBitmapWer, PictureBox oPicShowBarCodeHor, PictureBox oPicShowBarCodeWer)
        {
            // oFile is used only at the end, to check that the horizontal bitmap exists before
            // loading it.
            clsFile oFile = new clsFile();

            //Start pierwsze tworzenia
            PicBoxBarCode.Left = 10;
            PicBoxBarCode.Top = 100;

            //Ustwienia etykiet
            double dblHeightBarCode = 32; //Wysoko kodu [mm]
            int intSetPlPos = 17;
            double dblXZoom = 20; //Szerokść pojedyńczej kreski w obrazie
            int intDevice = 1; //Rozdzielczość główna
            short intScaleMode = 6; //Format w Mm

            //Ustawienie domyślne itnkostki
            PicBoxBarCode.Height = 125;
            PicBoxBarCode.Width = 75;

            PicBoxBarCode.PicBoxHeight(3815);
            PicBoxBarCode.PicBoxWidth(3775);
            PicBoxBarCode.PicBoxAutoRedraw(true);
            PicBoxBarCode.PicBoxScaleMode(3);
            PicBoxBarCode.PicBoxHorizontalVisable(true);
            PicBoxBarCode.PicBoxVerticalVisable(true);
            PicBoxBarCode.PicBoxBackColor(16777215);

            string strFilePatchH = "";
            string strFilePatchW = "";
            object oPicCode, oPicCodeWer;
            bool blnDescBarCodeInLeft = false;

            blnDescBarCodeInLeft = true;
            //Jeśli poziomy
            if (PicBoxBarCode.PicBoxMakeBarCodeEan128CWertical(PicBoxBarCode, strBarCode, 10, 5, dblXZoom, intDevice, intScaleMode, ref blnFontBoold, dblHeightBarCode, intSetPlPos, blnDescBarCodeInLeft, blnDescOnBarCode))
            {
                //Ściezka Poziomu
                strFilePatchH = strFilePatchSave + @"\" + strBarCode + "H.bmp";

                //Czyszczenie picturebox i zapisywanie pliku
                oPicCode = PicBoxBarCode;
                if (PicBoxBarCode.PicBoxSaveBitmapHorizontal(ref oPicCode, strFilePatchH))
                {
                    //Usuwa bitmap
                    if (blnDeleteBitmapHor)
                    {
                        PicBoxBarCode.PicBoxDeleteBitmap(strFilePatchH);
                    }
                }
            }
            ///////////////////////////////////Pionowy////////////////////////////
            strFilePatchW = strFilePatchSave + @"\" + strBarCode + "W.bmp";

            //Czyszczenie picturebox i zapisywanie pliku
            oPicCodeWer = PicBoxBarCode;
            if (PicBoxBarCode.PicBoxSaveBitmapWertical(ref oPicCodeWer, strFilePatchW))
            {
                //Usuwa bitmap
                if (blnDeleteBitmapWer)
                {
                    PicBoxBarCode.PicBoxDeleteBitmap(strFilePatchW);
                }
            }
            if (blbShowHor)
            {
                // Checking the file first means a bitmap that was not saved or was deleted leaves
                // the picture box empty and its Tag null instead of making Load throw.
                if (oFile.FileExistWithPatch(strFilePatchH))
                {
                    // Replace swaps backslashes for the platform separator, which on Windows
                    // changes nothing; Tag keeps the original string, which the print path reuses.
                    oPicShowBarCodeHor.Load(strFilePatchH.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    oPicShowBarCodeHor.Tag = strFilePatchH.ToString();
                }
            }
            /////////////////////////////////////////////////////////////////////
        }
        /// <summary>
        /// Funkcja obsugi zdarzenia kliknięcia na btnPrintBarCode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintBarCode_Click(object sender, EventArgs e)
        {
            string strUserNameSource = "";
            string strFilePath = "";
            string strFileName = "";

            // Tag is set only by a successful barcode generation; the print button is shown after
            // generation even when saving the bitmap failed.
            if (picShowBarCode.Tag == null)
                return;
            // GetFileNameFromFullPath splits the saved path; its return value becomes the print
            // job's document name, while the full Tag path is passed as the file to print.
            strUserNameSource = cSQL.GetFileNameFromFullPath(picShowBarCode.Tag.ToString(), ref strFilePath, ref strFileName);
            PrintBarCodeImage(picShowBarCode.Tag.ToString(), strUserNameSource);
        }
        /// <summary>
        /// Procedura drukowania obrazka z bitmapy strefy wydruku 
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <param name="strFileName"></param>
        private void PrintBarCodeImage(string strFilePath, string strFileName)
        {
            // The PrintDocument uses its default printer settings; Print runs pd_PrintPage for the
            // page before returning, and the status message is shown afterwards.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            pd.DocumentName = strFileName;
            // Only one page is printed because pd_PrintPage never sets HasMorePages, which
            // defaults to false.
            pd.Print();
            ofrmMain.ShowMessage("Wydruk zakończono - bitmapę zapisano w: " + clsPublicVariables.gstrAppPatch, false, 3);
        }
        /// <summary>
        /// Procedura generujaca bitmapę do wydruku z pliku graficznego JPG, BMP,.....
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void pd_PrintPage(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The image is read again from the path in Tag rather than taken from
            // picShowBarCode.Image, so the bitmap file must still exist when printing starts.
            System.Drawing.Image i = System.Drawing.Image.FromFile(picShowBarCode.Tag.ToString().Replace('\\', System.IO.Path.DirectorySeparatorChar));
            // The image's top-left corner goes to (100,100) in the printer graphics' default units
            // of hundredths of an inch, about one inch from the graphics origin on each axis.
            System.Drawing.Point loc = new System.Drawing.Point(100, 100);
            e.Graphics.DrawImage(i, loc);
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na chkDocCplPzFromFz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDocCplPzFromFz_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na chkDocCplPz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDocCplPz_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na chkDocCplZk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDocCplZk_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnColor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColor_Click(object sender, EventArgs e)
        {
            // The dialog's result isn't checked, so Cancel still copies whatever Color the dialog
            // holds, the last chosen colour or its default, and shows the swatch.
            clrColor.ShowDialog();
            picColor.BackColor = clrColor.Color;
            picColor.Visible = true;
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na toolColor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolColor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //Parametry lokalne procedury
            ListView.SelectedListViewItemCollection oListCol = null;
            // Same two-click toggle pattern as toolUser, keyed on tbtnEdit's labels Edytuj and
            // Zapisz.
            bool blnStatus = false;
            bool blnFormOpen = false;
            string strErrorMessage = "";
            string strColorKey = "";
            string strDocCplPzFromFz = "N";
            int intColorValue = 0;
            int intMag_Id = 0;

            switch (e.ClickedItem.Name)
            {
                #region tbtnEdit
                case "tbtnEdit":
                    if (tbtnEdit.Text == "Edytuj") { blnFormOpen = blnStatus; } else { blnFormOpen = true; }
                    if (!blnFormOpen)
                    {
                        //Pobranie wartości z kontrolek
                        oListCol = this.lstWarehouseColor.SelectedItems;
                        if (oListCol.Count == 1)
                        {
                            // Cells are read from the right: Count-1 warehouse id, Count-2 stored
                            // colour value, Count-3 and Count-4 joined for the label, and Count-5
                            // the flag for chkColorDocNumber.
                            intMag_Id = Convert.ToInt32(oListCol[0].SubItems[(lstWarehouseColor.Columns.Count) - 1].Text);
                            strColorKey = oListCol[0].SubItems[(lstWarehouseColor.Columns.Count) - 2].Text;
                            lblWareHouse.Text = oListCol[0].SubItems[(lstWarehouseColor.Columns.Count) - 3].Text + " - " + oListCol[0].SubItems[(lstWarehouseColor.Columns.Count) - 4].Text;
                            strDocCplPzFromFz = oListCol[0].SubItems[(lstWarehouseColor.Columns.Count) - 5].Text;

                            //Wstawianie wartości do kontrolek formatki
                            txtMag_Id.Text = intMag_Id.ToString();
                            chkColorDocNumber.Checked = cSQL.TBool(strDocCplPzFromFz);
                             
                            //picColor
                            if (cSQL.IsNumeric(strColorKey))
                            {
                                intColorValue = Convert.ToInt32(strColorKey);
                                Color oColor = Color.FromArgb(intColorValue);

                                picColor.BackColor = oColor;
                                picColor.Visible = true;
                            }
                            else
                            {
                                picColor.Visible = false;
                            }

                            //PInterfejs formatki
                            frmWareHouseColor.Visible = true;
                            // The list shrinks from 220 to 170 while the colour panel is open;
                            // save and cancel restore 220.
                            lstWarehouseColor.Height = 170;
                            tbtnEdit.Text = "Zapisz";
                            tbtnEdit.Image = imgList.Images[0];
                            blnStatus = true;
                        }
                        else 
                        {
                            // With no single selection the label stays Edytuj, so the save test
                            // below, which needs the label Zapisz, is not met and nothing is
                            // saved.
                            ofrmMain.ShowMessage("Brak wybranej pozycji magazynu do przypisania koloru", false, 3);
                        }
                    }

                    if (tbtnEdit.Text == "Zapisz" && !blnStatus)
                    {
                        strErrorMessage = "";
                        strColorKey = "";
                        strDocCplPzFromFz = cSQL.TBoolToString(chkColorDocNumber.Checked);
                        intColorValue = 0;

                        // A non-numeric or empty id box leaves intMag_Id at 0, which is then sent
                        // to the save.
                        if (cSQL.IsNumeric(txtMag_Id.Text))
                        {
                            intMag_Id = Convert.ToInt32(txtMag_Id.Text);
                        }

                        // The colour is sent twice: Color.ToString as text, such as "Color [Red]"
                        // for a named colour or the A, R, G, B form otherwise, and ToArgb as the
                        // integer the edit branch reads back; the swatch colour is sent even when
                        // the swatch was hidden.
                        strColorKey = picColor.BackColor.ToString();
                        intColorValue = picColor.BackColor.ToArgb();

                        if (cParamApp.SaveParamWarehouseColorApp(intMag_Id, strColorKey, intColorValue, strDocCplPzFromFz, clsPublicVariables.gintUserSign, ref strErrorMessage))
                        {
                            //Zmiana tool i styłu formatki klienta
                            txtMag_Id.Text = "";
                            tbtnEdit.Text = "Edytuj";
                            frmWareHouseColor.Visible = false;
                            lstWarehouseColor.Height = 220;
                            tbtnEdit.Image = imgList.Images[4];
                            //Odświerzeni gridu
                            this.FillGridWarehouseColor();
                            MessageBox.Show(this, "Przypisanie koloru dla magazyno zostało zapisane", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            MessageBox.Show(this, strErrorMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                    break;
                #endregion
                #region tbtnCancel
                // Cancel closes the colour panel without saving and restores the list height and
                // the Edytuj label; the picked colour and checkbox stay until the next edit
                // overwrites them.
                case "tbtnCancel":
                    txtMag_Id.Text = "";
                    tbtnEdit.Text = "Edytuj";
                    frmWareHouseColor.Visible = false;
                    lstWarehouseColor.Height = 220;
                    tbtnEdit.Image = imgList.Images[4];
                    break;
                #endregion
                default:
                    break;
            }
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnSaveWarehouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveWarehouse_Click(object sender, EventArgs e)
        {
            //Zmienne procedury
            string strMag_SignForControl = "";
            string strErrorMessage = "";
            List<string> lstMagSign = new List<string>();
            int intMag_Id = -1;

            //Wypełnianie zmiennej ze wszyskkich zaznaczonych kontrolek w celu zapisu parametru
            for (int i = 0; i < lstWarehouse.Items.Count; i++)
            {
                if (lstWarehouse.Items[i].Checked == true)
                {
                    intMag_Id = Convert.ToInt32(lstWarehouse.Items[i].SubItems[(lstWarehouse.Columns.Count) - 1].Text);
                    lstMagSign.Add(intMag_Id.ToString());
                }
            }

            //Zapis w pamięci połączeń utworzonej listy do parametru aplikacji
            strMag_SignForControl = cSQL.ReplaceListOnString(ref lstMagSign, ",");
            
            //Uruchomienie zapisu parametrów
            if (cParamApp.SaveParamWarehouseApp(strMag_SignForControl, clsPublicVariables.gintUserSign, ref strErrorMessage))
            {
                MessageBox.Show(this, "Magazyny dla konrtoli wydania zostały zapisane", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The grid is reloaded only after a successful save, so on failure the checkboxes
                // keep the user's unsaved choices.
                FillGridWarehouse();
            }
            else
            {
                MessageBox.Show(this, strErrorMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na chkDefaultPrinters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDefaultPrinters_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking, so either change puts the default printer's
            // name into cmbPrinters.
            cmbPrinters.Text = GetDefaultPrinter();
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnPatchPrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPatchPrint_Click(object sender, EventArgs e)
        {
            string strPathPrint = txtPathPrint.Text.Trim();
            clsFile oFile = new clsFile();

            //Ustawianie parametrów obiektu
            folderBrowserDialog.Description = @"Oczekiwany folder wydruków: ...\PrintModule";
            // The dialog starts at the current path only when that folder exists, otherwise at
            // C:\, and the current path is added to the description only in the first case.
            folderBrowserDialog.ShowNewFolderButton = false;
            
            //Określa pozycję startową
            if (strPathPrint.Length > 0)
            {
                if (oFile.FolderExists(strPathPrint))
                {
                    folderBrowserDialog.Description = folderBrowserDialog.Description + "\n\r\n\rAktualny: " + strPathPrint;
                    folderBrowserDialog.SelectedPath = strPathPrint;
                }
                else
                {
                    folderBrowserDialog.SelectedPath = @"C:\";
                }
            }
            else
            {
                folderBrowserDialog.SelectedPath = @"C:\";
            }
            // Its result isn't checked, so Cancel still writes the starting path back, which is
            // C:\ when the box was empty or named a missing folder.
            folderBrowserDialog.ShowDialog();
            txtPathPrint.Text = folderBrowserDialog.SelectedPath; 
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnSaveParamPrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveParamPrint_Click(object sender, EventArgs e)
        {
            string strPathPrint = txtPathPrint.Text.Trim();
            clsFile oFile = new clsFile();

            // The path is accepted only when the folder exists, has a Raport subfolder and that
            // subfolder lists at least one file for the "grs" filter; each failing step shows its
            // own message on the main form.
            if (strPathPrint.Length > 0)
            {
                if (oFile.FolderExists(strPathPrint))
                {
                    if (oFile.FolderExists(strPathPrint + @"\Raport"))
                    {
                        List<string> lstFile = new List<string>();
                        oFile.GetFileNameListFilterSimple(strPathPrint + @"\Raport", "grs", ref lstFile);

                        if (lstFile.Count > 0)
                        {
                            // The saved value is the Raport subfolder, not the chosen folder:
                            // choosing X saves X\Raport.
                            if (this.cParamApp.SetParamPrintPath(strPathPrint + @"\Raport"))
                            {
                                MessageBox.Show(this, "Parametry konfiguracji lokalizacji plików wydruków zostały zapisane", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show(this, "Błąd zapisu konfiguracji lokalizacji plików wydruków", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            ofrmMain.ShowMessage("Podana scieżka dla raportów nie zawiera plików raportów (pliki .grs)", false, 3);
                        }
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Podana scieżka dla raportów nie została zweryfikowana", false, 3);
                    }
                }
                else
                {
                    ofrmMain.ShowMessage("Podana scieżka dla raportów nie została zweryfikowana", false, 3);   
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak podanej scieżki dla raportów", false, 3);   
            }
        }
        /// <summary>
        /// Funkcja obsługi zdarzenia kliknięcia na btnFilePrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilePrint_Click(object sender, EventArgs e)
        {
            string strPathPrint = txtPathPrint.Text.Trim();
            clsFile oFile = new clsFile();
            List<string> lstFile = new List<string>();

            // Unlike btnSaveParamPrint, nothing checks the folder first; the list comes from the
            // Raport subfolder of whatever txtPathPrint holds.
            oFile.GetFileNameListFilterSimple(strPathPrint + @"\Raport", "grs", ref lstFile);
            
            string strTemp = "";
            // Names are appended without clearing cmbFilePrint, so each click adds the list again;
            // the first name becomes the combo text, and an empty list leaves the text unchanged.
            for (int i = 0; i < lstFile.Count; i++)
            {
                if (i == 0) strTemp = lstFile[i].ToString();
                cmbFilePrint.Items.Add(lstFile[i].ToString());
            }

            if (strTemp.Length > 0) cmbFilePrint.Text = strTemp;
        }

        private void chkAbsentFormLine_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Zwolnienie zasobów formatki
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only on an
            // explicit Dispose call, not from the finalizer, before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
