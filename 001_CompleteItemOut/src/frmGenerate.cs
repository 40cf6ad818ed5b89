/*
 * Lets the user pick an employee or an activity from database-filled lists, builds a numeric code
 * for the choice, renders it through the AxPicBox control into bitmap files, and previews and
 * prints the horizontal image. SetObjectMainForm must run before the form loads, since Load adds
 * an entry to the shared main menu strip and later handlers report errors through the main form.
 * The menu handlers fill a combo box and the height and view-style lists. The accept buttons read
 * the chosen row, compose the code and call GenerateBarCode, which saves the files and records the
 * preview path in picShowBarCode.Tag. Refresh and print then work from lblShowBarCode and that
 * Tag.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using AxBarCodeEan128C;

namespace CompleteItemOut
{
    public partial class frmGenerate : Form
    {
        /// <summary>
        /// Name handed to clsFormParam when this form is brought to the front; FormClosed removes
        /// the form's entry by this.Name, which the designer sets to the same text.
        /// </summary>
        private const string FORM_NAME = "frmGenerate";

        // tworzenie obiektów publicznych klasy
        clsPublicSQL cSQL;
        clsError cErr;

        // tworzenie obiektu publicznego na klasę frmMain
        frmMain ofrmMain;

        // tworzymy obiekt publiczny na ContextMenuStrip
        private static MenuStrip oMenuStrip;

        // tworzenie obiektu publicznego klasy Fill
        clsFormObjectFillFunction cFill;

        // tworzenie obiektu publicznego klasy dla udostępniania metody
        clsGenerate cGenerate;

        // tworzymy obiekt publiczny na klasę odczytu konfiguracji z pliku INI
        clsAppIni cAppIni;

        /// <summary>
        /// Static, so every instance of this form shares one menu name; the MenuName property only
        /// reads and writes this field.
        /// </summary>
        public static string mstrMenuName;

        public frmGenerate()
        {
            InitializeComponent();
        }

        public string MenuName
        {
            set { mstrMenuName = value; }
            get { return mstrMenuName; }
        }

        /// <summary>
        /// Must be called before the form is shown: Load passes oMenuStrip to AddDropDownItemsMenu,
        /// FormClosed clears the item from it, and the accept and refresh handlers call
        /// ofrmMain.ShowMessage. oMenuStrip is static, so the latest call sets it for all
        /// instances.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        /// <summary>
        /// Creates the helper objects that the menu and button handlers use, so no handler may run
        /// before Load. The added main-menu item uses image 0 of imgList and is removed again in
        /// FormClosed under the same menu and item names. All group boxes, background panels and
        /// the ActiveX control start hidden until the user picks Pracownicy or Czynności.
        /// </summary>
        private void frmGenerate_Load(object sender, EventArgs e)
        {
            // tworzenie obiektu publicznego klasy
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFill = new clsFormObjectFillFunction();
            cGenerate = new clsGenerate(this);
            cAppIni = new clsAppIni();

            // tworzymy nazwę dla naszego Menu
            MenuName = "Generator";

            // dodajemy definicję naszego Menu do wspólnego Menu
            clsFormParam cFormParamnew = new clsFormParam();

            // tworzymy pozycję menu na głównym oknie
            ToolStripMenuItem tsfilter = cFormParamnew.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow",
                                         MenuName, "mnuMainWin_Generate", imgList, 0);
            tsfilter.Click += new EventHandler(this.mnuMenuItemSub_Click);

            frmUserBarCode.Visible = false;
            frmShowBarCode.Visible = false;
            pnlUserBarCode.Visible = false;
            pnlShowBarCode.Visible = false;
            PicBoxBarCode.Visible = false;
            frmServiceBarCode.Visible = false;
        }

        /// <summary>
        /// Handler for the main-window menu item added in Load: records this form's name as the one
        /// in front and raises the form above its siblings.
        /// </summary>
        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            // zaznaczamy że wchodzimy na formatkę (FORM_NAME), obsługa pozycji Menu
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.FormOnFrontUse = FORM_NAME;

            this.BringToFront();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Renders strBarCode in the hidden ActiveX control and saves it under strFilePatchSave as
        /// the code plus H.bmp and W.bmp. When blbShowHor is set and the H file exists, it loads
        /// that file into oPicShowBarCodeHor and keeps its path in Tag for printing. The H file is
        /// written only when the render call returns true; the W save is tried either way. Every
        /// call in this form passes true for showing the horizontal image and false for both
        /// deletes.
        /// </summary>
        private void GenerateBarCode(string strBarCode, string strFilePatchSave, bool blbShowHor, bool blbShowWer, bool blnDescOnBarCode,
            bool blnFontBoold, bool blnDeleteBitmapHor, bool blnDeleteBitmapWer, PictureBox oPicShowBarCodeHor, System.Windows.Forms.PictureBox oPicShowBarCodeWer)
        {
            clsFile cFile = new clsFile();

            PicBoxBarCode.Left = 10;
            PicBoxBarCode.Top = 100;

            double dblHeight = 32;
            int iHeight2 = 17;
            double dlbLineHeigth = 20;
            int ilbLineWidth = 1;
            Int16 ilbLeng_W = 6;

            // Line height comes from cmbHeight, so SetParamBarCodeShow must have filled it (10 to
            // 80, default 20); text that is not an integer would make Convert.ToInt32 throw.
            // Double density raises the line width from 1 to 2.
            dlbLineHeigth = Convert.ToInt32(cmbHeight.Text);
            if (chkDensity.Checked)
                ilbLineWidth = 2;

            PicBoxBarCode.Height = 125;  // pojemnik dla kodu kreskowego widoczny na ekranie
            PicBoxBarCode.Width = 75;    // pojemnik dla kodu kreskowego widoczny na ekranie

            PicBoxBarCode.PicBoxHeight(3815); // pojemnik dla kodu kreskowego nie widoczny na ekranie
            PicBoxBarCode.PicBoxWidth(3775);  // pojemnik dla kodu kreskowego nie widoczny na ekranie

            PicBoxBarCode.PicBoxAutoRedraw(true);
            PicBoxBarCode.PicBoxScaleMode(3);
            PicBoxBarCode.PicBoxHorizontalVisable(true);
            PicBoxBarCode.PicBoxVerticalVisable(true);
            PicBoxBarCode.PicBoxBackColor(16777215);

            string strFilePatchSaveHor = "";
            string strFilePatchSaveWer = "";
            bool blnRetVal = false;

            blnRetVal = true;

            if (PicBoxBarCode.PicBoxMakeBarCodeEan128CWertical(PicBoxBarCode, strBarCode, 10, 5, dlbLineHeigth, ilbLineWidth, ilbLeng_W,
                                            ref blnFontBoold, dblHeight, iHeight2, blnRetVal, blnDescOnBarCode) == true)
            {
                // For example, code 12345 gives the file name 12345H.bmp inside the BarCodeGen
                // folder passed in.
                strFilePatchSaveHor = strFilePatchSave + @"\" + strBarCode + "H.bmp";

                {
                    // The save method takes the control by ref as an object, so the control is
                    // first held in an object local.
                    object oPicBoxBarCode = PicBoxBarCode;
                    if (PicBoxBarCode.PicBoxSaveBitmapHorizontal(ref oPicBoxBarCode, strFilePatchSaveHor) == true)
                    {
                        if (blnDeleteBitmapHor == true)
                        {
                            if (PicBoxBarCode.PicBoxDeleteBitmap(strFilePatchSaveHor) == true)
                            {
                            }
                        }
                    }
                }
            }

            strFilePatchSaveWer = strFilePatchSave + @"\" + strBarCode + "W.bmp";

            {
                object oPicBoxBarCode = PicBoxBarCode;
                if (PicBoxBarCode.PicBoxSaveBitmapWertical(ref oPicBoxBarCode, strFilePatchSaveWer) == true)
                {
                    if (blnDeleteBitmapWer == true)
                    {
                        if (PicBoxBarCode.PicBoxDeleteBitmap(strFilePatchSaveWer) == true)
                        {
                        }
                    }
                }
            }

            if (blbShowHor == true)
            {
                if (cFile.FileExistWithPatch(strFilePatchSaveHor) == true)
                {
                    // Backslashes become the platform's directory separator before loading; on
                    // Windows the path is unchanged. Tag keeps the path as built, and both
                    // pd_PrintPage and btnPrintBarCode_Click read it.
                    oPicShowBarCodeHor.Load(strFilePatchSaveHor.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    oPicShowBarCodeHor.Tag = strFilePatchSaveHor.ToString();
                }
            }
        }

        /// <summary>
        /// Draws the file named by picShowBarCode.Tag at point (100,100) on the page; the using
        /// block disposes the Image so the bitmap file is not held open. Only one page prints,
        /// since HasMorePages is never set.
        /// </summary>
        private void pd_PrintPage(object o, PrintPageEventArgs e) 
        {
            using (Image i = Image.FromFile(picShowBarCode.Tag.ToString().Replace('\\', System.IO.Path.DirectorySeparatorChar)))
            {
                Point p = new Point(100,100);
                e.Graphics.DrawImage(i,p);
            }
        }

        /// <summary>
        /// PrintDocument.Print sends the job to the default printer and raises pd_PrintPage for the
        /// page; strFileName only names the print job.
        /// </summary>
        private void PrintBarCodeImage(string strFilePath, string strFileName) 
        { 
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            pd.DocumentName = strFileName;
            pd.Print();
        }

        private void frmGenerate_KeyDown(object sender, KeyEventArgs e)
        {
            string strKey = "";
            strKey = e.KeyValue.ToString();
        }

        /// <summary>
        /// Undoes the registration done in Load: drops the form from the shared form collection and
        /// removes its entry from the main menu, using the same menu and item names given to
        /// AddDropDownItemsMenu.
        /// </summary>
        private void frmGenerate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // kasowanie pozycji w kolekcji
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);

            // kasuje pozycjię projektu z Menu 
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Generate");
        }

        /// <summary>
        /// Fills the employee list from the jop_cpl_cmb_user procedure, shows the employee
        /// selection group with its background panel, hides the preview and activity groups, and
        /// resets the height and view-style lists.
        /// </summary>
        void mnuUser_Click(object sender, System.EventArgs e)
        {
            string strQuery;

            strQuery = "exec jop_cpl_cmb_user";
            cFill.FillCombBoxFromSQL(dtcUser, strQuery, -1);

            frmUserBarCode.Visible = true;
            pnlUserBarCode.Visible = true;
            frmShowBarCode.Visible = false;
            pnlShowBarCode.Visible = false;

            frmServiceBarCode.Visible = false;

            SetParamBarCodeShow();
        }

        /// <summary>
        /// Resets both preview option lists. Each menu handler calls it, so an earlier height or
        /// view choice is lost when the user switches between employees and activities. Heights run
        /// 10, 20, and so on up to 80.
        /// </summary>
        private void SetParamBarCodeShow()
        {
            cmbHeight.Items.Clear();
            for (int i = 10; i <= 80; i += 10)
            {
                cmbHeight.Items.Add(i.ToString());
            }
            cmbHeight.Text = "20";

            cmbSizeMode.Items.Clear();
            cmbSizeMode.Items.Add("Normal");
            cmbSizeMode.Items.Add("StretchImage");
            cmbSizeMode.Items.Add("AutoSize");
            cmbSizeMode.Items.Add("CenterImage");
            cmbSizeMode.Items.Add("Zoom");
            cmbSizeMode.Text = "Normal";
        }

        private void btnAkceptUser_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, and Convert.ToInt32 turns null into 0,
            // so an empty selection reaches the else branch.
            int iUserID = Convert.ToInt32(dtcUser.SelectedValue);
            if (iUserID > 0)
            {
                string strUserName = "";
                string strUserShortName = "";
                string strCPBarCode = "";
                string strDoNotUse = "N";
                string strBarCode = "";
                string strFilePatchSave = "";
                string strBarWildcard = "";
                int iBarWild = -1;

                if (cGenerate.GetUserData(iUserID, ref strUserName, ref strUserShortName, ref strCPBarCode,
                                          ref strDoNotUse, ref iBarWild, ref strBarWildcard))
                {
                    // 1-2 - rok
                    // 3   - stała wartość 1
                    // 4-5 - lp pracownika
                    // dalej - kod pracownika
                    // na końcu 10 - identyfikacja typu: Generator pracownika 

                    strBarCode = cSQL.Right(DateTime.Now.Year.ToString(), 2) + "1" +
                                 cSQL.Right("0" + iUserID.ToString(), 2) + strCPBarCode + "10";
                    // Worked example, taking cSQL.Right as the last characters: user ID 7 gives 07
                    // and ID 123 gives 23, so with employee code 555 the part after the year and
                    // the 1 reads 07555, followed by 10.
                    lblShowBarCode.Text = strBarCode;
                    lblUserName.Text = strUserName + " - " + strUserShortName;

                    // Image and Tag are cleared first, so if the new code is not numeric or no
                    // file gets loaded, printing finds Tag null and does nothing.
                    picShowBarCode.Image = null;
                    picShowBarCode.Tag = null;
                    picShowBarCode.SizeMode = PictureBoxSizeMode.Normal;

                    strFilePatchSave = clsPublicVariables.gstrAppPatchFileLocal + @"\BarCodeGen";
                    // Only all-digit codes are rendered; the year and fixed parts are digits, so
                    // the outcome depends on strCPBarCode.
                    if (cSQL.IsNumeric(strBarCode) == true)
                    {
                        GenerateBarCode(strBarCode, strFilePatchSave, true, false, true, false, false, false, picShowBarCode, null);
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Błąd składni kodu do generowania", true, 3);
                    }

                    // The preview group is shown even when rendering was refused, leaving an empty
                    // picture.
                    frmShowBarCode.Visible = true;
                    pnlShowBarCode.Visible = true;
                }
            }
            else 
            {
                ofrmMain.ShowMessage("Brak wybranego użytkownika", false, 3);
            }
        }

        private void btnPrintBarCode_Click(object sender, EventArgs e)
        {
            string strPrintFileName = "";
            string strPrintFileNamePath = "";
            string strPrintFileExt = "";
            
            // Tag is set only by GenerateBarCode after a successful load, so printing is skipped
            // until a code image exists.
            if (picShowBarCode.Tag == null)
                return;
            strPrintFileName = cSQL.GetFileNameFromFullPath(picShowBarCode.Tag.ToString(), ref strPrintFileNamePath, ref strPrintFileExt);
            PrintBarCodeImage(picShowBarCode.Tag.ToString(), strPrintFileName);
        }

        /// <summary>
        /// Rebuilds the image for the code in lblShowBarCode with the current height, density and
        /// view style. Every matched style resets the preview to its designer size of 200 by 110,
        /// so an earlier AutoSize resize does not carry over. A style text with no case, such as
        /// CenterImage, keeps the current SizeMode and size.
        /// </summary>
        private void btnRefreshBarCode_Click(object sender, EventArgs e)
        {
            string strBarCode = lblShowBarCode.Text;
            string strFilePatchSave;

            picShowBarCode.Image = null;

            string strSizeMode = cmbSizeMode.Text;
            switch (strSizeMode) 
            {
                case "Normal":  
                    picShowBarCode.SizeMode = PictureBoxSizeMode.Normal;
                    picShowBarCode.Width = 200;
                    picShowBarCode.Height = 110;
                    break;
                case "StretchImage":    
                    picShowBarCode.SizeMode = PictureBoxSizeMode.StretchImage;
                    picShowBarCode.Width = 200;
                    picShowBarCode.Height = 110;
                    break;
                case "AutoSize":        
                    picShowBarCode.SizeMode = PictureBoxSizeMode.AutoSize;
                    picShowBarCode.Width = 200;
                    picShowBarCode.Height = 110;
                    break;
                case "Zoom":            
                    picShowBarCode.SizeMode = PictureBoxSizeMode.Zoom;
                    picShowBarCode.Width = 200;
                    picShowBarCode.Height = 110;
                    break;
            }

            strFilePatchSave = clsPublicVariables.gstrAppPatchFileLocal + @"\BarCodeGen";
            if (cSQL.IsNumeric(strBarCode) == true)
            {
                GenerateBarCode(strBarCode, strFilePatchSave, true, false, true, false, false, false, picShowBarCode, null);
            }
            else
            {
                ofrmMain.ShowMessage("Błąd składni kodu do generowania", true, 3);
            }
        }

        private void mnuService_Click(object sender, System.EventArgs e)
        {
            string strQuery;

            strQuery = "exec jop_cpl_cmb_service";
            cFill.FillCombBoxFromSQL(dtcService, strQuery, -1);

            // The activity group is moved onto the employee group's position, and pnlUserBarCode
            // stays visible behind it as its background frame.
            frmServiceBarCode.Left = frmUserBarCode.Left;
            frmServiceBarCode.Top = frmUserBarCode.Top;

            frmUserBarCode.Visible = false;
            frmServiceBarCode.Visible = true;
            pnlUserBarCode.Visible = true;
            frmShowBarCode.Visible = false;
            pnlShowBarCode.Visible = false;
           
            SetParamBarCodeShow();
        }

        private void btnAkceptService_Click(object sender, EventArgs e)
        {
            int iServiceID = Convert.ToInt32(dtcService.SelectedValue);
            if (iServiceID > 0)
            {
                string strResult = "";
                string strServiceName = "";
                string strBarCode = "";
                string strBarCodeShow = "";

                string strFilePatchSave = "";

                // On success, strResult, not strBarCode, is the text displayed, checked and
                // rendered.
                if (cGenerate.GetServiceData(iServiceID, ref strResult, ref strServiceName, ref strBarCode))
                {
                    strBarCodeShow = strResult;
                    lblShowBarCode.Text = strBarCodeShow;
                    lblUserName.Text = strServiceName;

                    picShowBarCode.Image = null;
                    picShowBarCode.SizeMode = PictureBoxSizeMode.Normal;

                    strFilePatchSave = clsPublicVariables.gstrAppPatchFileLocal + @"\BarCodeGen";
                    if (cSQL.IsNumeric(strBarCodeShow) == true)
                    {
                        GenerateBarCode(strBarCodeShow, strFilePatchSave, true, false, true, false, false, false, picShowBarCode, null);
                    }
                    else
                    {
                        ofrmMain.ShowMessage("Błąd składni kodu do generowania", true, 3);
                    }

                    frmShowBarCode.Visible = true;
                    pnlShowBarCode.Visible = true;
                }
            }
            else
            {
                ofrmMain.ShowMessage("Brak wybranej czynności", false, 3);
            }
        }
    }
}
