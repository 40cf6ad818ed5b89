/*
 * Builds and fills a settings window for the application: on load it checks a global connection
 * flag and either fills the tabs from the database and local settings, or disables the tabs and
 * leaves only the connection menu usable. LoadParam creates the helper objects and fills the
 * choice lists: numeric ranges, stored-procedure lookups, sound files, user rights and list views.
 * LoadParamData must run after it, because it reads cParamApp and cSQL, which LoadParam creates,
 * and picks values in combos that LoadParam filled. Shared settings are read through
 * cParamApp.GetParamUser and station settings through cAppIni.GetRejestrValue. The sound buttons
 * play the chosen wave file from the Sound folder under the application path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmParamApp : Form
    {
        /// <summary>
        /// Helper objects used by the handlers: cFormFunc and cAppIni are created in the Load
        /// handler, while cParamApp, cPlayWave and cSQL are created only inside LoadParam, which
        /// runs only when the database flag is set.
        /// </summary>
        clsParamApp cParamApp;
        clsPalyWave cPlayWave;
        clsPublicSQL cSQL;
        clsFormObjectFillFunction cFormFunc;
        clsAppIni cAppIni;

        /// <summary>
        /// Static, so one main-form reference is shared by every instance of this form and kept
        /// until SetObjectMainForm replaces it.
        /// </summary>
        private static frmMain ofrmMain;
        private int mintUserSign;

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuClose;
        private ToolStripMenuItem mnuParamConect;
        private TabControl tabParamApp;
        private TabPage tabParamCpl;
        private Button btnSaveParamCpl;
        private CheckBox chkHideCplLine;
        private Label label2;
        private ComboBox cmbTimeCheckNewDoc;
        private Label label1;
        private TabPage tabParamSound;
        private Label label3;
        private ComboBox comboBox1;
        private Label label4;
        private CheckBox checkBox1;
        private Button button1;
        private Button button2;
        private Label label5;
        private ComboBox comboBox2;
        private Label label6;
        private CheckBox checkBox2;
        private Button button3;
        private Button button4;
        private Label label8;
        private Label label7;
        private Button btnSaveParamSound;
        private ComboBox cmbSound_1;
        private ComboBox cmbSound_2;
        private Button btnSound_1;
        private Button btnSound_2;
        private Button btnSound_5;
        private ComboBox cmbSound_5;
        private Label label11;
        private Button btnSound_4;
        private ComboBox cmbSound_4;
        private Label label10;
        private Button btnSound_3;
        private ComboBox cmbSound_3;
        private Label label9;
        private Button btnSound_7;
        private ComboBox cmbSound_7;
        private Label label13;
        private Button btnSound_6;
        private ComboBox cmbSound_6;
        private Label label12;
        private CheckBox chkLogScan;
        private CheckBox chkLogoutTimeNotUseDef;
        private Label label14;
        private ComboBox cmbLogoutTimeNotUseDef;
        private Label label15;
        private ComboBox cmbCplExistsTimeNotUse;
        private CheckBox chkCplExistsTimeNotUse;
        private Label label16;
        private ComboBox cmbCplExistsTimeNotUseBig;
        private CheckBox chkCplExistsTimeNotUseBig;
        private CheckBox chkDelBitmapGen;
        private CheckBox chkClearCplWhenMove;
        private Label label17;
        private ComboBox cmbTimeWaitNextCharScanMilSec;
        private CheckBox chkTimeWaitNextCharScanMilSec;
        private Label label18;
        private ComboBox cmbTimeNotUseExtraStartScan;
        private CheckBox chkTimeNotUseExtraStartScan;
        private CheckBox chkAlwaysFirstSmallCpl;
        private TabPage tabParamRights;
        private Label label19;
        private Button btnSaveRight;
        private CheckedListBox chkListUserRights;
        private Button btnSound_8;
        private Label label20;
        private ComboBox cmbSound_8;
        private TabPage tabParamUser;
        private ListView lstUser;
        private ToolStrip toolUser;
        private ToolStripButton tbtnNewUser;
        private ToolStripButton tbtnDelUser;
        private ToolStripButton tbtnEditUser;
        private ToolStripButton tbtnCancelUser;
        private GroupBox frmUserAdd;
        private CheckBox chkUserActive;
        private TextBox txtUserName;
        private Label label22;
        private TextBox txtLogin;
        private Label label21;
        private Label label23;
        private ComboBox dtcUnitPackName;
        private CheckBox chkClearCplWhenLogin;
        private CheckBox chkOnlyHostCpl;
        private ComboBox cmbTimerConfirmChange;
        private CheckBox chkTimerConfirmChange;
        private Label label24;
        private CheckBox chkDocCplRw;
        private CheckBox chkDocCplWz;
        private CheckBox chkDocCplFaDet;
        private CheckBox chkDocCplFa;
        private Label lblDocCpl;
        private CheckBox chkAkceptDocNotCpl;
        private ComboBox dtcTemplPrint;
        private Label label25;
        private TabPage tabParamClient;
        private Button btnSaveParamClient;
        private CheckBox chkModPrint;
        private CheckBox chkShiftToNewComp;
        private CheckBox chkClearCplWhenStart;
        private ComboBox cmbWaitPrint;
        private CheckBox chkWaitPrint;
        private Label label26;
        private CheckBox chkKillProces;
        private Label label27;
        private ComboBox cmbGroupUser;
        private PictureBox picShowBarCode;
        private AxBarCodeEan128C.AxPicBox PicBoxBarCode;
        private Button btnPrintBarCode;
        private CheckBox chkDocCplMm;
        private Label label28;
        private ComboBox comboBox3;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private ComboBox comboBox4;
        private Label label29;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private Label label30;
        private Label label31;
        private ComboBox comboBox5;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private ComboBox comboBox6;
        private Label label32;
        private CheckBox checkBox14;
        private Label label33;
        private ComboBox comboBox7;
        private CheckBox checkBox15;
        private Label label34;
        private ComboBox comboBox8;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private Label label35;
        private ComboBox comboBox9;
        private CheckBox checkBox19;
        private Label label36;
        private ComboBox comboBox10;
        private CheckBox checkBox20;
        private Label label37;
        private ComboBox comboBox11;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private Label label38;
        private ComboBox comboBox12;
        private Label label39;
        private CheckBox checkBox23;
        private Button button5;
        private CheckBox chkDocCplPz;
        private CheckBox chkDocCplZk;
        private CheckBox chkDocCplPzFromFa;
        private CheckBox chkDocCplPzFromFz;
        private TextBox txtPassSub;
        private Label label41;
        private Label label40;
        private ComboBox cmbLoginSub;
        private CheckBox chkOffCplPack;
        private TabPage tabParamWarehouse;
        private TextBox txtMag_Id;
        private GroupBox frmWareHouseColor;
        private CheckBox chkColorDocNumber;
        private Label lblWareHouse;
        private Label label42;
        private PictureBox picColor;
        private Button btnColor;
        private ToolStrip toolColor;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnCancel;
        private ListView lstWarehouseColor;
        private Button btnSaveWarehouse;
        private Label label44;
        private Label label43;
        private ListView lstWarehouse;
        private ColorDialog clrColor;
        private ImageList imgList;
        private CheckBox chkStartCplPackOne;
        private CheckBox chkStartCplPackNum;
        private ComboBox cmbPrinters;
        private Label label45;
        private CheckBox chkDefaultPrinters;
        private CheckBox chkOnPackBox;
        private ComboBox cmbCopyCount;
        private Label label46;
        private TabPage tabParamPrint;
        private ListView lstPrint;
        private Label label48;
        private GroupBox groupBox1;
        private Button btnPatchPrint;
        private TextBox txtPathPrint;
        private Label label47;
        private Button btnSaveParamPrint;
        private FolderBrowserDialog folderBrowserDialog;
        private Label label49;
        private ComboBox cmbFilePrint;
        private Button btnFilePrint;
        private CheckBox chkItemComplet;
        private CheckBox chkSerchDocScan;
        /// <summary>
        /// Container that the designer-created components are added to.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        public frmParamApp()
        {
            InitializeComponent();
        }
        
        private void mnuClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Writes the static field, so the reference outlives this form instance and is seen by the
        /// next one.
        /// </summary>
        public void SetObjectMainForm(frmMain oForm)
        {
            ofrmMain = oForm;
        }
        /// <summary>
        /// cFormFunc and cAppIni are created before the flag test because LoadParam and
        /// LoadParamData both use them; the two loaders are called only when the flag is true, and
        /// in this order.
        /// </summary>
        private void frmParamApp_Load(object sender, EventArgs e)
        {
            cFormFunc = new clsFormObjectFillFunction();
            cAppIni = new clsAppIni();
            if (clsPublicVariables.gblnCoonnectDB == true)
            {
                // Must come first: it creates cParamApp and cSQL and fills the combos whose values
                // LoadParamData then selects.
                LoadParam();        //wczytanie parametrów do form

                LoadParamData();    //wczytanie parametrów do tabeli
            }
            else
            {
                // With no connection, every settings tab is disabled and only the connection menu
                // item is enabled, so the user can set the connection from here.
                tabParamApp.Enabled = false;
                mnuParamConect.Enabled = true;
            }
            
        }

        /// <summary>
        /// Fills every choice list and list view on the form from fixed ranges, stored procedures,
        /// the Sound folder and global lists, and creates the helpers LoadParamData depends on.
        /// </summary>
        private void LoadParam()
        {
            cParamApp = new clsParamApp();
            cPlayWave = new clsPalyWave();
            cSQL = new clsPublicSQL();
            int i;

            // Items 1 to 10, ten entries, used for the time-check setting.
            for (i = 1; i <= 10; i++)
            {
                cmbTimeCheckNewDoc.Items.Add(i.ToString());
            }

            // "0,5" heads the list, then 1 to 30, giving 31 items; LoadParamData shows a stored
            // "0" as this "0,5" entry.
            cmbLogoutTimeNotUseDef.Items.Add("0,5");
            for (i = 1; i <= 30; i++)
            {
                cmbLogoutTimeNotUseDef.Items.Add(i.ToString());
            }

            // Even values only: 2, 4, and so on up to 60, thirty items.
            for (i = 2; i <= 60; i = i + 2)
            {
                cmbCplExistsTimeNotUse.Items.Add(i.ToString());
            }

            // "0,5" followed by 0 to 15, so the list holds 17 entries and contains both "0,5" and
            // "0"; LoadParamData turns a stored "0" into "0,5", so a loaded value never selects
            // the plain "0".
            cmbCplExistsTimeNotUseBig.Items.Add("0,5");
            for (i = 0; i <= 15; i++)
            {
                cmbCplExistsTimeNotUseBig.Items.Add(i.ToString());
            }

            // 241 items, from 10 to 250 in steps of 1.
            for (i = 10; i <= 250; i++)
            {
                cmbTimeWaitNextCharScanMilSec.Items.Add(i.ToString());
            }

            // 150 items: 2, 4, and so on up to 300.
            for (i = 2; i <= 300; i=i+2)
            {
                cmbTimeNotUseExtraStartScan.Items.Add(i.ToString());
            }

            // Twenty items from 500 to 10000 in steps of 500; the text is then set to 3000, which
            // LoadParamData may overwrite or clear.
            for (i = 500; i <= 10000; i = i + 500)
            {
                cmbTimerConfirmChange.Items.Add(i.ToString());
            }
            cmbTimerConfirmChange.Text = "3000";

            string mstrSql = "";

            // Both lookup combos are filled by the same stored procedure, with the combo name as
            // the first argument, so one procedure serves several lists.
            mstrSql = "exec jop_cpl_cmb_param_app 'dtcUnitPackName' , 'X'";
            cFormFunc.FillCombBoxFromSQL(dtcUnitPackName, mstrSql, -1);

            mstrSql = "exec jop_cpl_cmb_param_app 'dtcTemplPrint' ,'X'";
            cFormFunc.FillCombBoxFromSQL(dtcTemplPrint, mstrSql, -1);

            // Fifteen choices, 1 to 15, for the print wait setting.
            for (i = 1; i <= 15; i++)
            {
                cmbWaitPrint.Items.Add(i.ToString());
            }

            // Collects the file names of the wave files in the Sound folder; element 0 of each
            // string array from GetFileNameListFilter is taken as the name, and if the call
            // returns false the list stays empty.
            clsFile oFile = new clsFile();
            string appPath = clsPublicVariables.gstrAppPatch + @"\Sound";
            List<string[]> listFile = new List<string[]>();
            List<string> listFileExistsList = new List<string>();
            if (oFile.GetFileNameListFilter(appPath, "wav", ref listFile))
            {
                for (i = 0; i < listFile.Count ; i++)
                {
                    listFileExistsList.Add(listFile[i][0]);
                }
            }

            // "brak" is the first item in combos 1 to 7, so each can be left with no sound
            // assigned; the sound buttons test for this text.
            cmbSound_1.Items.Add("brak");
            cmbSound_2.Items.Add("brak");
            cmbSound_3.Items.Add("brak");
            cmbSound_4.Items.Add("brak");
            cmbSound_5.Items.Add("brak");
            cmbSound_6.Items.Add("brak");
            cmbSound_7.Items.Add("brak");

            // Combo 8 gets only the single entry "ok.wav" and none of the scanned files.
            cmbSound_8.Items.Add("ok.wav");
            
            if (listFileExistsList.Count > 0)
            {
                // Each file is added to all seven combos at once, so the combos always offer the
                // same list; names whose first character is a lowercase "x" are skipped.
                for (i = 0; i < listFileExistsList.Count ; i++)
                {
                    //pierwszy znak z nazwy pliku nie może być x dlatego, że to efekty sterujące używane w systemie
                    if (cSQL.Left(listFileExistsList[i], 1) != "x")
                    {
                        cmbSound_1.Items.Add(listFileExistsList[i]);
                        cmbSound_2.Items.Add(listFileExistsList[i]);
                        cmbSound_3.Items.Add(listFileExistsList[i]);
                        cmbSound_4.Items.Add(listFileExistsList[i]);
                        cmbSound_5.Items.Add(listFileExistsList[i]);
                        cmbSound_6.Items.Add(listFileExistsList[i]);
                        cmbSound_7.Items.Add(listFileExistsList[i]);
                    }
                }

            }
            // Every combo starts at its default text, which stays in place unless GetParamSound
            // returns true.
            cmbSound_1.Text = "brak";
            cmbSound_2.Text = "brak";
            cmbSound_3.Text = "brak";
            cmbSound_4.Text = "brak";
            cmbSound_5.Text = "brak";
            cmbSound_6.Text = "brak";
            cmbSound_7.Text = "brak";

            cmbSound_8.Text = "ok.wav";

            string moSound_1 = "";
            string moSound_2 = "";
            string moSound_3 = "";
            string moSound_4 = "";
            string moSound_5 = "";
            string moSound_6 = "";
            string moSound_7 = "";
            clsMain oMain = new clsMain();
            // The stored choices are written back only when GetParamSound succeeds; on failure the
            // "brak" defaults from above remain.
            if (oMain.GetParamSound(ref moSound_1, ref moSound_2, ref moSound_3, ref moSound_4, ref moSound_5, ref moSound_6, ref moSound_7))
            {
                cmbSound_1.Text = moSound_1;
                cmbSound_2.Text = moSound_2;
                cmbSound_3.Text = moSound_3;
                cmbSound_4.Text = moSound_4;
                cmbSound_5.Text = moSound_5;
                cmbSound_6.Text = moSound_6;
                cmbSound_7.Text = moSound_7;
            }


            // Lists every user except UserSign 1, ordered by sign, as "sign : name" keys that the
            // loop below parses back into numbers.
            mstrSql = "select Convert(nvarchar(3),UserSign) + ' : ' + UserName as 'Key' , UserName as 'KeyName' from jop_cpl_user(nolock) where UsersIGN <> 1 order by UserSign";
            cFormFunc.FillListBoxCheckFromSQL(this.chkListUserRights, mstrSql, -1);

            int k;

            // Ticks each listed user whose code appears in
            // clsPublicVariables.glstRightsChangeCode; unlisted users stay unticked.
            for ( k = 0; k < chkListUserRights.Items.Count; k++)
            {
                // Each key has the form "UserSign : UserName", so the first three characters hold
                // the code. Colons and spaces are stripped before parsing, e.g. "7 : ABC" gives "7
                // :" and then 7, while "12 : ABC" gives 12 and "123 : ABC" gives 123.
                int kod = Convert.ToInt32(cSQL.Left(chkListUserRights.Items[k].ToString(),3).Replace(":", "").Trim());
                
                // Linear scan of the global code list, stopping at the first match, so a duplicate
                // code in the list has no further effect.
                for (i = 0; i < clsPublicVariables.glstRightsChangeCode.Count; i++)
                {                    
                    if (kod == clsPublicVariables.glstRightsChangeCode[i])
                    {
                        chkListUserRights.SetItemChecked(k, true);
                        break;
                    }
                }
            }

            //tabela użytkownicy
            lstUser.Height = 470;
            // The user grid is filled while the edit group is hidden and its fields are cleared,
            // so the form opens in view mode with no user being edited.
            FillGridUserApplication();
            frmUserAdd.Visible = false;
            txtLogin.Text = "";
            txtUserName.Text = "";
            chkUserActive.Checked = false;

            // The barcode control starts hidden.
            PicBoxBarCode.Visible = false;

            // Group and sub-login combos are filled by the same lookup procedure as the other
            // combos, keyed by the combo name.
            mstrSql = "exec jop_cpl_cmb_param_app 'cmbGroupUser', 'X'";
            cFormFunc.FillCombBoxFromSQL(cmbGroupUser, mstrSql, -1);

            //sub login
            mstrSql = "exec jop_cpl_cmb_param_app 'cmbLoginSub', 'X'";
            cFormFunc.FillCombBoxFromSQL(cmbLoginSub, mstrSql, -1);

            //kolory
            frmWareHouseColor.Visible = false;
            // The color edit group and the hidden txtMag_Id box start invisible; both grids are
            // filled in order, warehouses first, then colors.
            lstWarehouseColor.Height = 220;
            FillGridWarehouse();
            FillGridWarehouseColor();
            txtMag_Id.Visible = false;

            // The file combo gets one fixed entry, which is also selected, and the print path
            // comes from the parameter store before the template grid is filled.
            cmbFilePrint.Items.Add("Pliki wydruków");
            cmbFilePrint.Text = "Pliki wydruków";
            txtPathPrint.Text = cParamApp.GetParamPrintPath();
            FillGridTempletePrint();
        }


        /// <summary>
        /// Fills the user grid from a stored procedure, with check boxes turned on.
        /// </summary>
        private void FillGridUserApplication()
        {
            string moSql = "exec jop_cpl_grd_user ";
            bool checkBox = true;
            cFormFunc.FillListView(lstUser, moSql, checkBox, 27);
        }



        /// <summary>
        /// Fills the warehouse grid and ticks each row whose second-to-last column holds exactly
        /// "Y".
        /// </summary>
        private void FillGridWarehouse()
        {
            string moSql = "exec jop_cpl_grd_warehouse ";
            bool checkBox = true;
            cFormFunc.FillListView(lstWarehouse, moSql, checkBox, 40);

            // Rows with any other value, including "y" or an empty string, are left as
            // FillListView created them; this loop never unticks a row.
            for (int i = 0; i < lstWarehouse.Items.Count; i++)
            {
                string zaznaczony = Convert.ToString(lstWarehouse.Items[i].SubItems[lstWarehouse.Columns.Count - 2].Text);
                if (zaznaczony == "Y")
                {
                    lstWarehouse.Items[i].Checked = true;
                }
            }

        }

        /// <summary>
        /// Fills the warehouse color grid, then paints each row's text in the color stored in its
        /// second-to-last column.
        /// </summary>
        private void FillGridWarehouseColor ()
        {
            string moSql = "exec jop_cpl_grd_warehouse_color ";
            bool checkBox = true;
            cFormFunc.FillListView(lstWarehouseColor, moSql, checkBox, 27);

            for (int i = 0; i < lstWarehouseColor.Items.Count; i++)
            {
                // The IsNumeric test guards Convert.ToInt32, so a non-numeric cell leaves the row
                // in its default color.
                if (cSQL.IsNumeric(lstWarehouseColor.Items[i].SubItems[lstWarehouseColor.Columns.Count - 2].Text))
                {
                    int kolorRgb = Convert.ToInt32(lstWarehouseColor.Items[i].SubItems[lstWarehouseColor.Columns.Count - 2].Text);
                    // Zero is treated as no color assigned and the row keeps its default color.
                    if (kolorRgb != 0)
                    {
                        // Color.FromArgb(int) reads the value as 32-bit ARGB, with alpha in the
                        // top byte, then red, green and blue; for example, -65536 (0xFFFF0000)
                        // gives opaque red.
                        Color color = Color.FromArgb(kolorRgb);
                        lstWarehouseColor.Items[i].ForeColor = color;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the print template grid from a stored procedure, with check boxes turned on.
        /// </summary>
        private void FillGridTempletePrint()
        {
            string moSql = "exec jop_cpl_grd_templete_print ";
            bool checkBox = true;
            cFormFunc.FillListView(lstPrint, moSql, checkBox, 28);
        }


        /// <summary>
        /// Opens the connection settings dialog modally; this is the one control left enabled when
        /// the database flag is false.
        /// </summary>
        private void mnuParamConect_Click(object sender, EventArgs e)
        {
            frmParam ofrmParam = new frmParam();
            ofrmParam.ShowDialog();
        }

        /// <summary>
        /// Copies each stored setting into its control, using GetParamUser for shared values and
        /// GetRejestrValue for station values.
        /// </summary>
        private void LoadParamData()
        {
            string strParam = "";

            // For flags tested with == "Y", only an exact "Y" ticks the box; any other value
            // leaves the designer state unchanged rather than unticking it.
            strParam = cParamApp.GetParamUser(-1, "HideCplLine", "N");
            if (strParam == "Y")   //HideCplLine
            {
                chkHideCplLine.Checked = true;
            }

            // The value is written straight into the combo text, even if it is not one of the 1 to
            // 10 items.
            strParam = cParamApp.GetParamUser(-1, "TimeCheckExistsDocSec", "3");            
            cmbTimeCheckNewDoc.Text = strParam;

            strParam = cParamApp.GetParamUser(-1, "LogScan", "N");            
            if (strParam == "Y")
            {
                chkLogScan.Checked = true;
            }

            // Pattern for optional numeric settings: a value of 0 or more ticks the checkbox and
            // shows the number, a negative value unticks it and empties the combo, and a
            // non-numeric value changes nothing.
            strParam = cParamApp.GetParamUser(-1, "LogoutTimeNotUse", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) >= 0)
                {
                    chkLogoutTimeNotUseDef.Checked = true;
                    // A stored "0" is shown as "0,5", the first list entry; for example, "0"
                    // displays "0,5", while "12" displays "12".
                    if (strParam == "0") strParam = "0,5";
                    cmbLogoutTimeNotUseDef.Text = strParam;
                }
                else
                {
                    chkLogoutTimeNotUseDef.Checked = false;
                    cmbLogoutTimeNotUseDef.Text = "";
                }
            }

            // Same pattern as above, with no "0,5" mapping, so a stored "0" shows "0", which is
            // not one of the 2 to 60 items.
            strParam = cParamApp.GetParamUser(-1, "CplExistsTimeNotUse", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) >= 0)
                {
                    chkCplExistsTimeNotUse.Checked = true;
                    cmbCplExistsTimeNotUse.Text = strParam;
                }
                else
                {
                    chkCplExistsTimeNotUse.Checked = false;
                    cmbCplExistsTimeNotUse.Text = "";
                }
            }

            strParam = cParamApp.GetParamUser(-1, "CplExistsTimeNotUseBig", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) >= 0)
                {
                    // The "0" to "0,5" mapping happens before the checkbox is set, so a stored "0"
                    // shows as "0,5" and not as the plain "0" item.
                    if (strParam == "0") strParam = "0,5";
                    chkCplExistsTimeNotUseBig.Checked = true;
                    cmbCplExistsTimeNotUseBig.Text = strParam;
                }
                else
                {
                    chkCplExistsTimeNotUseBig.Checked = false;
                    cmbCplExistsTimeNotUseBig.Text = "";
                }
            }

            strParam = cParamApp.GetParamUser(-1, "DelBitmapGen", "N");
            if (strParam == "Y")
            {
                chkDelBitmapGen.Checked = true;
            }

            strParam = cParamApp.GetParamUser(-1, "ClearCplWhenMove", "N");
            if (strParam == "Y")
            {
                chkClearCplWhenMove.Checked = true;
            }

            strParam = cParamApp.GetParamUser(-1, "TimeWaitNextCharScanMilSec", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) >= 0)
                {
                    chkTimeWaitNextCharScanMilSec.Checked = true;
                    cmbTimeWaitNextCharScanMilSec.Text = strParam;
                }
                else
                {
                    chkTimeWaitNextCharScanMilSec.Checked = false;
                    cmbTimeWaitNextCharScanMilSec.Text = "";
                }
            }

            strParam = cParamApp.GetParamUser(-1, "TimeNotUseExtraStartScan", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) >= 0)
                {
                    chkTimeNotUseExtraStartScan.Checked = true;
                    cmbTimeNotUseExtraStartScan.Text = strParam;
                }
                else
                {
                    chkTimeNotUseExtraStartScan.Checked = false;
                    cmbTimeNotUseExtraStartScan.Text = "";
                }
            }

            strParam = cParamApp.GetParamUser(-1, "AlwaysFirstSmallCpl", "N");
            if (strParam == "Y")   //AlwaysFirstSmallCpl
            {
                chkAlwaysFirstSmallCpl.Checked = true;
            }

            strParam = cParamApp.GetParamUser(-1, "UnitPackName", "");
            if (strParam != "")
            {
                dtcUnitPackName.Text = strParam;
            }

            strParam = cParamApp.GetParamUser(-1, "ClearCplWhenLogin", "N");
            if (strParam == "Y")  
            {
                this.chkClearCplWhenLogin.Checked = true;
            }

            // Unlike the other flags, this key is read with "Y", so the box is ticked whenever the
            // call returns "Y".
            strParam = cParamApp.GetParamUser(-1, "OnlyHostCpl", "Y");
            if (strParam == "Y")  
            {
                this.chkOnlyHostCpl.Checked = true;
            }

            // Uses > 0 instead of >= 0: a stored "0" unticks the box and clears the "3000" text
            // set in LoadParam, while "1500" ticks it and shows 1500.
            strParam = cParamApp.GetParamUser(-1, "TimerConfirmChange", "0");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) > 0)
                {
                    chkTimerConfirmChange.Checked = true;
                    cmbTimerConfirmChange.Text = strParam;
                }
                else
                {
                    chkTimerConfirmChange.Checked = false;
                    cmbTimerConfirmChange.Text = "";
                }
            }

            // These flags are assigned from cSQL.TBool, so each box is both ticked and unticked
            // from the stored value, unlike the == "Y" checks above.
            strParam = cParamApp.GetParamUser(-1, "DocCplFa", "N");
            this.chkDocCplFa.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplFaDet", "N");
            this.chkDocCplFaDet.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplWz", "N");
            this.chkDocCplWz.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplRw", "N");
            this.chkDocCplRw.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplZk", "N");
            this.chkDocCplZk.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplPz", "N");
            this.chkDocCplPz.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplPzFromFa", "N");
            this.chkDocCplPzFromFa.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplPzFromFz", "N");
            this.chkDocCplPzFromFz.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "DocCplMm", "N");
            this.chkDocCplMm.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "AkceptDocNotCpl", "N");
            this.chkAkceptDocNotCpl.Checked = cSQL.TBool(strParam);

            // Sets SelectedValue, not Text, so the stored string must match the value member of an
            // item filled by the lookup procedure.
            strParam = cParamApp.GetParamUser(-1, "TemplPrint", "CompleteItemOut");
            this.dtcTemplPrint.SelectedValue=strParam;

            strParam = cParamApp.GetParamUser(-1, "ShiftToNewComp", "N");
            this.chkShiftToNewComp.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "ClearCplWhenStart", "N");
            this.chkClearCplWhenStart.Checked = cSQL.TBool(strParam);
            
            // Also > 0: a stored "0" or "-1" unticks the box and empties the combo.
            strParam = cParamApp.GetParamUser(-1, "WaitPrint", "-1");
            if (cSQL.IsNumeric(strParam))
            {
                if (Convert.ToInt32(strParam) > 0)
                {
                    chkWaitPrint.Checked = true;
                    cmbWaitPrint.Text = strParam;
                }
                else
                {
                    chkWaitPrint.Checked = false;
                    cmbWaitPrint.Text = "";
                }
            }

            strParam = cParamApp.GetParamUser(-1, "OffCplPack", "N");
            this.chkOffCplPack.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "OnCplPackBox", "N");
            this.chkOnPackBox.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "ItemComplet", "N");
            this.chkItemComplet.Checked = cSQL.TBool(strParam);

            strParam = cParamApp.GetParamUser(-1, "SerchDocScan", "N");
            this.chkSerchDocScan.Checked = cSQL.TBool(strParam);

            // These four flags are read through cAppIni.GetRejestrValue rather than the shared
            // parameter store.
            this.chkModPrint.Checked = cSQL.TBool(cAppIni.GetRejestrValue("ModPrint"));
            this.chkKillProces.Checked = cSQL.TBool(cAppIni.GetRejestrValue("KillProces"));
            this.chkStartCplPackOne.Checked = cSQL.TBool(cAppIni.GetRejestrValue("StartCplPackOne"));
            this.chkStartCplPackNum.Checked = cSQL.TBool(cAppIni.GetRejestrValue("StartCplPackNum"));

            // Holds the first entry of InstalledPrinters; it stays empty when no printer is
            // installed, and the combo text is then empty.
            string defaultPrinters = "";

            // A fixed "Drukarka domyślna" entry heads the printer list, ahead of each installed
            // printer name.
            this.cmbPrinters.Items.Add("Drukarka domyślna"); 
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                if (i == 0)
                { 
                    defaultPrinters = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                }
                this.cmbPrinters.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
            }
            
            this.cmbPrinters.Text = defaultPrinters;
            this.chkDefaultPrinters.Checked = cSQL.TBool(cAppIni.GetRejestrValue("PrintersDefault"));
            // When PrintersDefault converts to false, the stored PrintersName replaces the
            // first-printer text only if it is non-empty; otherwise the fixed entry is shown.
            if (cSQL.TBool(cAppIni.GetRejestrValue("PrintersDefault")) == false)
            {
                if (cAppIni.GetRejestrValue("PrintersName").Length>0)
                {
                    this.cmbPrinters.Text = cAppIni.GetRejestrValue("PrintersName");
                }
                
            }
            else
            {
                this.cmbPrinters.Text = "Drukarka domyślna";  
            }

            // Items 1 to 5 are offered with "1" as the default, but any non-empty stored CopyCount
            // replaces the text, even one outside that range.
            string copyCount = cAppIni.GetRejestrValue("CopyCount");
            for (int i = 1; i < 6; i++)
            {
                 this.cmbCopyCount.Items.Add(i.ToString()); 
            }
            this.cmbCopyCount.Text = "1";
            if (copyCount.Length>0)
            {
                this.cmbCopyCount.Text = copyCount;
            }
            
        }

        /// <summary>
        /// Returns the name of the printer that a new PrinterSettings instance selects, or an empty
        /// string if reading PrinterName throws.
        /// </summary>
        private string GetDefaultPrinter () 
        {            
             string printer; 
             System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();            
             try { printer = settings.PrinterName; } catch { printer = ""; }      
             return printer; 
        } 

        /// <summary>
        /// Plays the wave file chosen in combo 1 from the Sound folder, or shows a message when
        /// "brak" is selected.
        /// </summary>
        private void btnSound_1_Click(object sender, EventArgs e)
        {
            // The play branch runs only when the result differs from "brak", so the placeholder
            // never becomes a file path.
            if (cSQL.NZ(cmbSound_1.Text, "brak") != "brak")
            {
                string mopliki = cmbSound_1.Text;
                // Builds the path from the application path, the Sound folder and the file name;
                // for example, "C:\App" and "beep.wav" give "C:\App\Sound\beep.wav".
                string patch = clsPublicVariables.gstrAppPatch + @"\Sound\" + mopliki;
                cPlayWave.PlayWaveTest(patch);            
            }
            else
            {
                // RightAlign right-aligns the message text; the box has a single OK button and
                // blocks until it is closed.
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information,
         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
            }
        }

        /// <summary>
        /// Same steps as btnSound_1_Click, applied to combo 2.
        /// </summary>
        private void btnSound_2_Click(object sender, EventArgs e)
        {
            if (cSQL.NZ(cmbSound_2.Text, "brak") != "brak")
            {
                string mopliki = cmbSound_2.Text;
                string patch = clsPublicVariables.gstrAppPatch + @"\Sound\" + mopliki;
                cPlayWave.PlayWaveTest(patch);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information,
         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
            }
        }
    }
}
