using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;



namespace CompleteItemOut
{
    public partial class frmParamApp : Form
    {
        #region InitializeComponent

        /// <summary>
        /// Builds every tab's controls; several labelled controls are created and configured but
        /// never added to any tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParamApp));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParamConect = new System.Windows.Forms.ToolStripMenuItem();
            this.tabParamApp = new System.Windows.Forms.TabControl();
            this.tabParamCpl = new System.Windows.Forms.TabPage();
            this.chkSerchDocScan = new System.Windows.Forms.CheckBox();
            this.chkItemComplet = new System.Windows.Forms.CheckBox();
            this.chkOnPackBox = new System.Windows.Forms.CheckBox();
            this.chkOffCplPack = new System.Windows.Forms.CheckBox();
            this.chkDocCplPzFromFz = new System.Windows.Forms.CheckBox();
            this.chkDocCplPzFromFa = new System.Windows.Forms.CheckBox();
            this.chkDocCplZk = new System.Windows.Forms.CheckBox();
            this.chkDocCplPz = new System.Windows.Forms.CheckBox();
            this.chkDocCplMm = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbWaitPrint = new System.Windows.Forms.ComboBox();
            this.chkWaitPrint = new System.Windows.Forms.CheckBox();
            this.chkClearCplWhenStart = new System.Windows.Forms.CheckBox();
            this.chkShiftToNewComp = new System.Windows.Forms.CheckBox();
            this.dtcTemplPrint = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chkAkceptDocNotCpl = new System.Windows.Forms.CheckBox();
            this.chkDocCplRw = new System.Windows.Forms.CheckBox();
            this.chkDocCplWz = new System.Windows.Forms.CheckBox();
            this.chkDocCplFaDet = new System.Windows.Forms.CheckBox();
            this.chkDocCplFa = new System.Windows.Forms.CheckBox();
            this.lblDocCpl = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbTimerConfirmChange = new System.Windows.Forms.ComboBox();
            this.chkTimerConfirmChange = new System.Windows.Forms.CheckBox();
            this.chkOnlyHostCpl = new System.Windows.Forms.CheckBox();
            this.chkClearCplWhenLogin = new System.Windows.Forms.CheckBox();
            this.dtcUnitPackName = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chkAlwaysFirstSmallCpl = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbTimeNotUseExtraStartScan = new System.Windows.Forms.ComboBox();
            this.chkTimeNotUseExtraStartScan = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbTimeWaitNextCharScanMilSec = new System.Windows.Forms.ComboBox();
            this.chkTimeWaitNextCharScanMilSec = new System.Windows.Forms.CheckBox();
            this.chkClearCplWhenMove = new System.Windows.Forms.CheckBox();
            this.chkDelBitmapGen = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbCplExistsTimeNotUseBig = new System.Windows.Forms.ComboBox();
            this.chkCplExistsTimeNotUseBig = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbCplExistsTimeNotUse = new System.Windows.Forms.ComboBox();
            this.chkCplExistsTimeNotUse = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbLogoutTimeNotUseDef = new System.Windows.Forms.ComboBox();
            this.chkLogoutTimeNotUseDef = new System.Windows.Forms.CheckBox();
            this.chkLogScan = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTimeCheckNewDoc = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkHideCplLine = new System.Windows.Forms.CheckBox();
            this.btnSaveParamCpl = new System.Windows.Forms.Button();
            this.tabParamSound = new System.Windows.Forms.TabPage();
            this.cmbSound_8 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbSound_7 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbSound_6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbSound_5 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSound_4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbSound_3 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSound_2 = new System.Windows.Forms.ComboBox();
            this.cmbSound_1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSound_8 = new System.Windows.Forms.Button();
            this.btnSound_7 = new System.Windows.Forms.Button();
            this.btnSound_6 = new System.Windows.Forms.Button();
            this.btnSound_5 = new System.Windows.Forms.Button();
            this.btnSound_4 = new System.Windows.Forms.Button();
            this.btnSound_3 = new System.Windows.Forms.Button();
            this.btnSound_2 = new System.Windows.Forms.Button();
            this.btnSound_1 = new System.Windows.Forms.Button();
            this.btnSaveParamSound = new System.Windows.Forms.Button();
            this.tabParamRights = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSaveRight = new System.Windows.Forms.Button();
            this.chkListUserRights = new System.Windows.Forms.CheckedListBox();
            this.tabParamUser = new System.Windows.Forms.TabPage();
            this.PicBoxBarCode = new AxBarCodeEan128C.AxPicBox();
            this.frmUserAdd = new System.Windows.Forms.GroupBox();
            this.cmbLoginSub = new System.Windows.Forms.ComboBox();
            this.txtPassSub = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btnPrintBarCode = new System.Windows.Forms.Button();
            this.picShowBarCode = new System.Windows.Forms.PictureBox();
            this.cmbGroupUser = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkUserActive = new System.Windows.Forms.CheckBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.toolUser = new System.Windows.Forms.ToolStrip();
            this.tbtnNewUser = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelUser = new System.Windows.Forms.ToolStripButton();
            this.tbtnEditUser = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancelUser = new System.Windows.Forms.ToolStripButton();
            this.lstUser = new System.Windows.Forms.ListView();
            this.tabParamClient = new System.Windows.Forms.TabPage();
            this.cmbCopyCount = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.chkDefaultPrinters = new System.Windows.Forms.CheckBox();
            this.cmbPrinters = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.chkStartCplPackNum = new System.Windows.Forms.CheckBox();
            this.chkStartCplPackOne = new System.Windows.Forms.CheckBox();
            this.chkKillProces = new System.Windows.Forms.CheckBox();
            this.chkModPrint = new System.Windows.Forms.CheckBox();
            this.btnSaveParamClient = new System.Windows.Forms.Button();
            this.tabParamWarehouse = new System.Windows.Forms.TabPage();
            this.btnSaveWarehouse = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lstWarehouse = new System.Windows.Forms.ListView();
            this.txtMag_Id = new System.Windows.Forms.TextBox();
            this.frmWareHouseColor = new System.Windows.Forms.GroupBox();
            this.chkColorDocNumber = new System.Windows.Forms.CheckBox();
            this.lblWareHouse = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.picColor = new System.Windows.Forms.PictureBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.toolColor = new System.Windows.Forms.ToolStrip();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.lstWarehouseColor = new System.Windows.Forms.ListView();
            this.tabParamPrint = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbFilePrint = new System.Windows.Forms.ComboBox();
            this.btnFilePrint = new System.Windows.Forms.Button();
            this.btnSaveParamPrint = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPatchPrint = new System.Windows.Forms.Button();
            this.txtPathPrint = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.lstPrint = new System.Windows.Forms.ListView();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.clrColor = new System.Windows.Forms.ColorDialog();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.mnuMain.SuspendLayout();
            this.tabParamApp.SuspendLayout();
            this.tabParamCpl.SuspendLayout();
            this.tabParamSound.SuspendLayout();
            this.tabParamRights.SuspendLayout();
            this.tabParamUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxBarCode)).BeginInit();
            this.frmUserAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowBarCode)).BeginInit();
            this.toolUser.SuspendLayout();
            this.tabParamClient.SuspendLayout();
            this.tabParamWarehouse.SuspendLayout();
            this.frmWareHouseColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
            this.toolColor.SuspendLayout();
            this.tabParamPrint.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClose,
            this.mnuParamConect});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(604, 44);
            this.mnuMain.TabIndex = 8;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuClose
            // 
            this.mnuClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuClose.Image")));
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(78, 40);
            this.mnuClose.Text = "&Zamknij";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // mnuParamConect
            // 
            this.mnuParamConect.Image = ((System.Drawing.Image)(resources.GetObject("mnuParamConect.Image")));
            this.mnuParamConect.Name = "mnuParamConect";
            this.mnuParamConect.Size = new System.Drawing.Size(148, 40);
            this.mnuParamConect.Text = "Parametry połączenia";
            this.mnuParamConect.Click += new System.EventHandler(this.mnuParamConect_Click);
            // 
            // tabParamApp
            // 
            this.tabParamApp.Controls.Add(this.tabParamCpl);
            this.tabParamApp.Controls.Add(this.tabParamSound);
            this.tabParamApp.Controls.Add(this.tabParamRights);
            this.tabParamApp.Controls.Add(this.tabParamUser);
            this.tabParamApp.Controls.Add(this.tabParamClient);
            this.tabParamApp.Controls.Add(this.tabParamWarehouse);
            this.tabParamApp.Controls.Add(this.tabParamPrint);
            this.tabParamApp.Location = new System.Drawing.Point(3, 50);
            this.tabParamApp.Name = "tabParamApp";
            this.tabParamApp.SelectedIndex = 0;
            this.tabParamApp.Size = new System.Drawing.Size(598, 622);
            this.tabParamApp.TabIndex = 9;
            // 
            // tabParamCpl
            // 
            this.tabParamCpl.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamCpl.Controls.Add(this.chkSerchDocScan);
            this.tabParamCpl.Controls.Add(this.chkItemComplet);
            this.tabParamCpl.Controls.Add(this.chkOnPackBox);
            this.tabParamCpl.Controls.Add(this.chkOffCplPack);
            this.tabParamCpl.Controls.Add(this.chkDocCplPzFromFz);
            this.tabParamCpl.Controls.Add(this.chkDocCplPzFromFa);
            this.tabParamCpl.Controls.Add(this.chkDocCplZk);
            this.tabParamCpl.Controls.Add(this.chkDocCplPz);
            this.tabParamCpl.Controls.Add(this.chkDocCplMm);
            this.tabParamCpl.Controls.Add(this.label26);
            this.tabParamCpl.Controls.Add(this.cmbWaitPrint);
            this.tabParamCpl.Controls.Add(this.chkWaitPrint);
            this.tabParamCpl.Controls.Add(this.chkClearCplWhenStart);
            this.tabParamCpl.Controls.Add(this.chkShiftToNewComp);
            this.tabParamCpl.Controls.Add(this.dtcTemplPrint);
            this.tabParamCpl.Controls.Add(this.label25);
            this.tabParamCpl.Controls.Add(this.chkAkceptDocNotCpl);
            this.tabParamCpl.Controls.Add(this.chkDocCplRw);
            this.tabParamCpl.Controls.Add(this.chkDocCplWz);
            this.tabParamCpl.Controls.Add(this.chkDocCplFaDet);
            this.tabParamCpl.Controls.Add(this.chkDocCplFa);
            this.tabParamCpl.Controls.Add(this.lblDocCpl);
            this.tabParamCpl.Controls.Add(this.label24);
            this.tabParamCpl.Controls.Add(this.cmbTimerConfirmChange);
            this.tabParamCpl.Controls.Add(this.chkTimerConfirmChange);
            this.tabParamCpl.Controls.Add(this.chkOnlyHostCpl);
            this.tabParamCpl.Controls.Add(this.chkClearCplWhenLogin);
            this.tabParamCpl.Controls.Add(this.dtcUnitPackName);
            this.tabParamCpl.Controls.Add(this.label23);
            this.tabParamCpl.Controls.Add(this.chkAlwaysFirstSmallCpl);
            this.tabParamCpl.Controls.Add(this.label18);
            this.tabParamCpl.Controls.Add(this.cmbTimeNotUseExtraStartScan);
            this.tabParamCpl.Controls.Add(this.chkTimeNotUseExtraStartScan);
            this.tabParamCpl.Controls.Add(this.label17);
            this.tabParamCpl.Controls.Add(this.cmbTimeWaitNextCharScanMilSec);
            this.tabParamCpl.Controls.Add(this.chkTimeWaitNextCharScanMilSec);
            this.tabParamCpl.Controls.Add(this.chkClearCplWhenMove);
            this.tabParamCpl.Controls.Add(this.chkDelBitmapGen);
            this.tabParamCpl.Controls.Add(this.label16);
            this.tabParamCpl.Controls.Add(this.cmbCplExistsTimeNotUseBig);
            this.tabParamCpl.Controls.Add(this.chkCplExistsTimeNotUseBig);
            this.tabParamCpl.Controls.Add(this.label15);
            this.tabParamCpl.Controls.Add(this.cmbCplExistsTimeNotUse);
            this.tabParamCpl.Controls.Add(this.chkCplExistsTimeNotUse);
            this.tabParamCpl.Controls.Add(this.label14);
            this.tabParamCpl.Controls.Add(this.cmbLogoutTimeNotUseDef);
            this.tabParamCpl.Controls.Add(this.chkLogoutTimeNotUseDef);
            this.tabParamCpl.Controls.Add(this.chkLogScan);
            this.tabParamCpl.Controls.Add(this.label2);
            this.tabParamCpl.Controls.Add(this.cmbTimeCheckNewDoc);
            this.tabParamCpl.Controls.Add(this.label1);
            this.tabParamCpl.Controls.Add(this.chkHideCplLine);
            this.tabParamCpl.Controls.Add(this.btnSaveParamCpl);
            this.tabParamCpl.Location = new System.Drawing.Point(4, 22);
            this.tabParamCpl.Name = "tabParamCpl";
            this.tabParamCpl.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamCpl.Size = new System.Drawing.Size(590, 596);
            this.tabParamCpl.TabIndex = 0;
            this.tabParamCpl.Text = "Parametry kompletacji";
            // 
            // chkSerchDocScan
            // 
            this.chkSerchDocScan.Location = new System.Drawing.Point(8, 529);
            this.chkSerchDocScan.Name = "chkSerchDocScan";
            this.chkSerchDocScan.Size = new System.Drawing.Size(449, 17);
            this.chkSerchDocScan.TabIndex = 79;
            this.chkSerchDocScan.Text = "Wyszukiwanie dokumentu kontroli wydania czytnikiem (skanowanie kodu dokumentu)";
            this.chkSerchDocScan.UseVisualStyleBackColor = true;
            // 
            // chkItemComplet
            // 
            this.chkItemComplet.Location = new System.Drawing.Point(8, 509);
            this.chkItemComplet.Name = "chkItemComplet";
            this.chkItemComplet.Size = new System.Drawing.Size(449, 17);
            this.chkItemComplet.TabIndex = 78;
            this.chkItemComplet.Text = "Włączona kompletacja towarów z kompletu (kontrola zawartości kompletu dla towaru)";
            this.chkItemComplet.UseVisualStyleBackColor = true;
            // 
            // chkOnPackBox
            // 
            this.chkOnPackBox.Location = new System.Drawing.Point(8, 490);
            this.chkOnPackBox.Name = "chkOnPackBox";
            this.chkOnPackBox.Size = new System.Drawing.Size(449, 17);
            this.chkOnPackBox.TabIndex = 77;
            this.chkOnPackBox.Text = "Włączona kompletecja paczek - wydruk etykiety logistycznej wykazu towarów spakowa" +
                "nych";
            this.chkOnPackBox.UseVisualStyleBackColor = true;
            // 
            // chkOffCplPack
            // 
            this.chkOffCplPack.Location = new System.Drawing.Point(8, 471);
            this.chkOffCplPack.Name = "chkOffCplPack";
            this.chkOffCplPack.Size = new System.Drawing.Size(435, 17);
            this.chkOffCplPack.TabIndex = 76;
            this.chkOffCplPack.Text = "Wyłączona kompletacja opakowań zbiorczych (pełna lista kodów dodatkowych)";
            this.chkOffCplPack.UseVisualStyleBackColor = true;
            // 
            // chkDocCplPzFromFz
            // 
            this.chkDocCplPzFromFz.Location = new System.Drawing.Point(340, 23);
            this.chkDocCplPzFromFz.Name = "chkDocCplPzFromFz";
            this.chkDocCplPzFromFz.Size = new System.Drawing.Size(118, 18);
            this.chkDocCplPzFromFz.TabIndex = 75;
            this.chkDocCplPzFromFz.Text = "Pz - faktura zakupu";
            this.chkDocCplPzFromFz.UseVisualStyleBackColor = true;
            this.chkDocCplPzFromFz.CheckedChanged += new System.EventHandler(this.chkDocCplPzFromFz_CheckedChanged);
            // 
            // chkDocCplPzFromFa
            // 
            this.chkDocCplPzFromFa.Location = new System.Drawing.Point(202, 23);
            this.chkDocCplPzFromFa.Name = "chkDocCplPzFromFa";
            this.chkDocCplPzFromFa.Size = new System.Drawing.Size(137, 18);
            this.chkDocCplPzFromFa.TabIndex = 74;
            this.chkDocCplPzFromFa.Text = "Pz - korekty sprzedaży";
            this.chkDocCplPzFromFa.UseVisualStyleBackColor = true;
            // 
            // chkDocCplZk
            // 
            this.chkDocCplZk.Location = new System.Drawing.Point(134, 41);
            this.chkDocCplZk.Name = "chkDocCplZk";
            this.chkDocCplZk.Size = new System.Drawing.Size(117, 18);
            this.chkDocCplZk.TabIndex = 73;
            this.chkDocCplZk.Text = "Zamówienie klienta";
            this.chkDocCplZk.UseVisualStyleBackColor = true;
            this.chkDocCplZk.CheckedChanged += new System.EventHandler(this.chkDocCplZk_CheckedChanged);
            // 
            // chkDocCplPz
            // 
            this.chkDocCplPz.Location = new System.Drawing.Point(134, 23);
            this.chkDocCplPz.Name = "chkDocCplPz";
            this.chkDocCplPz.Size = new System.Drawing.Size(39, 18);
            this.chkDocCplPz.TabIndex = 72;
            this.chkDocCplPz.Text = "Pz";
            this.chkDocCplPz.UseVisualStyleBackColor = true;
            this.chkDocCplPz.CheckedChanged += new System.EventHandler(this.chkDocCplPz_CheckedChanged);
            // 
            // chkDocCplMm
            // 
            this.chkDocCplMm.Location = new System.Drawing.Point(384, 5);
            this.chkDocCplMm.Name = "chkDocCplMm";
            this.chkDocCplMm.Size = new System.Drawing.Size(49, 18);
            this.chkDocCplMm.TabIndex = 71;
            this.chkDocCplMm.Text = "Mm";
            this.chkDocCplMm.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(531, 454);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 15);
            this.label26.TabIndex = 70;
            this.label26.Text = "sekund";
            // 
            // cmbWaitPrint
            // 
            this.cmbWaitPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaitPrint.FormattingEnabled = true;
            this.cmbWaitPrint.Location = new System.Drawing.Point(472, 450);
            this.cmbWaitPrint.Name = "cmbWaitPrint";
            this.cmbWaitPrint.Size = new System.Drawing.Size(54, 21);
            this.cmbWaitPrint.TabIndex = 69;
            // 
            // chkWaitPrint
            // 
            this.chkWaitPrint.Location = new System.Drawing.Point(8, 453);
            this.chkWaitPrint.Name = "chkWaitPrint";
            this.chkWaitPrint.Size = new System.Drawing.Size(359, 17);
            this.chkWaitPrint.TabIndex = 68;
            this.chkWaitPrint.Text = "Zwłoka czasowa wydruku (zintegrowany wydruk z aplikacji)";
            this.chkWaitPrint.UseVisualStyleBackColor = true;
            // 
            // chkClearCplWhenStart
            // 
            this.chkClearCplWhenStart.Location = new System.Drawing.Point(8, 435);
            this.chkClearCplWhenStart.Name = "chkClearCplWhenStart";
            this.chkClearCplWhenStart.Size = new System.Drawing.Size(329, 18);
            this.chkClearCplWhenStart.TabIndex = 67;
            this.chkClearCplWhenStart.Text = "Usuwanie stanu kompletacji własnych przy starcie aplikacji";
            this.chkClearCplWhenStart.UseVisualStyleBackColor = true;
            // 
            // chkShiftToNewComp
            // 
            this.chkShiftToNewComp.Location = new System.Drawing.Point(8, 381);
            this.chkShiftToNewComp.Name = "chkShiftToNewComp";
            this.chkShiftToNewComp.Size = new System.Drawing.Size(470, 18);
            this.chkShiftToNewComp.TabIndex = 66;
            this.chkShiftToNewComp.Text = "Przeniesienie ilości skompletowanych na nowy dokument utowrzony - dziedziczenie";
            this.chkShiftToNewComp.UseVisualStyleBackColor = true;
            // 
            // dtcTemplPrint
            // 
            this.dtcTemplPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTemplPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcTemplPrint.FormattingEnabled = true;
            this.dtcTemplPrint.Location = new System.Drawing.Point(338, 357);
            this.dtcTemplPrint.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTemplPrint.Name = "dtcTemplPrint";
            this.dtcTemplPrint.Size = new System.Drawing.Size(187, 21);
            this.dtcTemplPrint.TabIndex = 65;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 360);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(232, 15);
            this.label25.TabIndex = 64;
            this.label25.Text = "Zdefiniowany szablon wydruku dla kompletacji:";
            // 
            // chkAkceptDocNotCpl
            // 
            this.chkAkceptDocNotCpl.Location = new System.Drawing.Point(7, 339);
            this.chkAkceptDocNotCpl.Name = "chkAkceptDocNotCpl";
            this.chkAkceptDocNotCpl.Size = new System.Drawing.Size(329, 18);
            this.chkAkceptDocNotCpl.TabIndex = 63;
            this.chkAkceptDocNotCpl.Text = "Możliwość wydania towaru bez kompletacji";
            this.chkAkceptDocNotCpl.UseVisualStyleBackColor = true;
            // 
            // chkDocCplRw
            // 
            this.chkDocCplRw.Location = new System.Drawing.Point(340, 5);
            this.chkDocCplRw.Name = "chkDocCplRw";
            this.chkDocCplRw.Size = new System.Drawing.Size(49, 18);
            this.chkDocCplRw.TabIndex = 62;
            this.chkDocCplRw.Text = "Rw";
            this.chkDocCplRw.UseVisualStyleBackColor = true;
            // 
            // chkDocCplWz
            // 
            this.chkDocCplWz.Location = new System.Drawing.Point(296, 5);
            this.chkDocCplWz.Name = "chkDocCplWz";
            this.chkDocCplWz.Size = new System.Drawing.Size(42, 18);
            this.chkDocCplWz.TabIndex = 61;
            this.chkDocCplWz.Text = "Wz";
            this.chkDocCplWz.UseVisualStyleBackColor = true;
            // 
            // chkDocCplFaDet
            // 
            this.chkDocCplFaDet.Location = new System.Drawing.Point(202, 6);
            this.chkDocCplFaDet.Name = "chkDocCplFaDet";
            this.chkDocCplFaDet.Size = new System.Drawing.Size(90, 18);
            this.chkDocCplFaDet.TabIndex = 60;
            this.chkDocCplFaDet.Text = "Faktura-Detal";
            this.chkDocCplFaDet.UseVisualStyleBackColor = true;
            // 
            // chkDocCplFa
            // 
            this.chkDocCplFa.Location = new System.Drawing.Point(134, 6);
            this.chkDocCplFa.Name = "chkDocCplFa";
            this.chkDocCplFa.Size = new System.Drawing.Size(62, 18);
            this.chkDocCplFa.TabIndex = 59;
            this.chkDocCplFa.Text = "Faktura";
            this.chkDocCplFa.UseVisualStyleBackColor = true;
            // 
            // lblDocCpl
            // 
            this.lblDocCpl.Location = new System.Drawing.Point(5, 7);
            this.lblDocCpl.Name = "lblDocCpl";
            this.lblDocCpl.Size = new System.Drawing.Size(123, 15);
            this.lblDocCpl.TabIndex = 58;
            this.lblDocCpl.Text = "Dokumenty kompletacji:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(530, 321);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 15);
            this.label24.TabIndex = 57;
            this.label24.Text = "milisekund";
            // 
            // cmbTimerConfirmChange
            // 
            this.cmbTimerConfirmChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimerConfirmChange.FormattingEnabled = true;
            this.cmbTimerConfirmChange.Location = new System.Drawing.Point(471, 317);
            this.cmbTimerConfirmChange.Name = "cmbTimerConfirmChange";
            this.cmbTimerConfirmChange.Size = new System.Drawing.Size(54, 21);
            this.cmbTimerConfirmChange.TabIndex = 56;
            // 
            // chkTimerConfirmChange
            // 
            this.chkTimerConfirmChange.Location = new System.Drawing.Point(7, 320);
            this.chkTimerConfirmChange.Name = "chkTimerConfirmChange";
            this.chkTimerConfirmChange.Size = new System.Drawing.Size(359, 17);
            this.chkTimerConfirmChange.TabIndex = 55;
            this.chkTimerConfirmChange.Text = "Kontrola statusu kompletacji aktywnej (praca nie w ramach hosta) co:";
            this.chkTimerConfirmChange.UseVisualStyleBackColor = true;
            // 
            // chkOnlyHostCpl
            // 
            this.chkOnlyHostCpl.Location = new System.Drawing.Point(7, 300);
            this.chkOnlyHostCpl.Name = "chkOnlyHostCpl";
            this.chkOnlyHostCpl.Size = new System.Drawing.Size(360, 18);
            this.chkOnlyHostCpl.TabIndex = 54;
            this.chkOnlyHostCpl.Text = "Kompletacja indywidualna tylko w ramach hosta";
            this.chkOnlyHostCpl.UseVisualStyleBackColor = true;
            // 
            // chkClearCplWhenLogin
            // 
            this.chkClearCplWhenLogin.Location = new System.Drawing.Point(8, 417);
            this.chkClearCplWhenLogin.Name = "chkClearCplWhenLogin";
            this.chkClearCplWhenLogin.Size = new System.Drawing.Size(329, 18);
            this.chkClearCplWhenLogin.TabIndex = 53;
            this.chkClearCplWhenLogin.Text = "Usuwanie stanu kompletacji własnych przy logowaniu";
            this.chkClearCplWhenLogin.UseVisualStyleBackColor = true;
            // 
            // dtcUnitPackName
            // 
            this.dtcUnitPackName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcUnitPackName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcUnitPackName.FormattingEnabled = true;
            this.dtcUnitPackName.Location = new System.Drawing.Point(432, 277);
            this.dtcUnitPackName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcUnitPackName.Name = "dtcUnitPackName";
            this.dtcUnitPackName.Size = new System.Drawing.Size(93, 21);
            this.dtcUnitPackName.TabIndex = 52;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 281);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(317, 15);
            this.label23.TabIndex = 50;
            this.label23.Text = "Jednostka miary dla opakowania zbiorczego (przel. ilości w opak):";
            // 
            // chkAlwaysFirstSmallCpl
            // 
            this.chkAlwaysFirstSmallCpl.Location = new System.Drawing.Point(7, 261);
            this.chkAlwaysFirstSmallCpl.Name = "chkAlwaysFirstSmallCpl";
            this.chkAlwaysFirstSmallCpl.Size = new System.Drawing.Size(359, 17);
            this.chkAlwaysFirstSmallCpl.TabIndex = 49;
            this.chkAlwaysFirstSmallCpl.Text = "Zawsze kompletacje małe pokazuj jako pierwsze, uprzywilejowane";
            this.chkAlwaysFirstSmallCpl.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(531, 241);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 15);
            this.label18.TabIndex = 48;
            this.label18.Text = "sekund";
            // 
            // cmbTimeNotUseExtraStartScan
            // 
            this.cmbTimeNotUseExtraStartScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeNotUseExtraStartScan.FormattingEnabled = true;
            this.cmbTimeNotUseExtraStartScan.Location = new System.Drawing.Point(471, 237);
            this.cmbTimeNotUseExtraStartScan.Name = "cmbTimeNotUseExtraStartScan";
            this.cmbTimeNotUseExtraStartScan.Size = new System.Drawing.Size(54, 21);
            this.cmbTimeNotUseExtraStartScan.TabIndex = 47;
            // 
            // chkTimeNotUseExtraStartScan
            // 
            this.chkTimeNotUseExtraStartScan.Location = new System.Drawing.Point(7, 239);
            this.chkTimeNotUseExtraStartScan.Name = "chkTimeNotUseExtraStartScan";
            this.chkTimeNotUseExtraStartScan.Size = new System.Drawing.Size(359, 17);
            this.chkTimeNotUseExtraStartScan.TabIndex = 46;
            this.chkTimeNotUseExtraStartScan.Text = "Zwłoka czasowa w przywołania po rozpoczeciu skanowania:";
            this.chkTimeNotUseExtraStartScan.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(530, 216);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 15);
            this.label17.TabIndex = 45;
            this.label17.Text = "milisekund";
            // 
            // cmbTimeWaitNextCharScanMilSec
            // 
            this.cmbTimeWaitNextCharScanMilSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeWaitNextCharScanMilSec.FormattingEnabled = true;
            this.cmbTimeWaitNextCharScanMilSec.Location = new System.Drawing.Point(470, 213);
            this.cmbTimeWaitNextCharScanMilSec.Name = "cmbTimeWaitNextCharScanMilSec";
            this.cmbTimeWaitNextCharScanMilSec.Size = new System.Drawing.Size(54, 21);
            this.cmbTimeWaitNextCharScanMilSec.TabIndex = 44;
            // 
            // chkTimeWaitNextCharScanMilSec
            // 
            this.chkTimeWaitNextCharScanMilSec.Location = new System.Drawing.Point(6, 216);
            this.chkTimeWaitNextCharScanMilSec.Name = "chkTimeWaitNextCharScanMilSec";
            this.chkTimeWaitNextCharScanMilSec.Size = new System.Drawing.Size(351, 17);
            this.chkTimeWaitNextCharScanMilSec.TabIndex = 43;
            this.chkTimeWaitNextCharScanMilSec.Text = "Zwłoka czasowa strumienia skanowania poszczególnych znaków:";
            this.chkTimeWaitNextCharScanMilSec.UseVisualStyleBackColor = true;
            // 
            // chkClearCplWhenMove
            // 
            this.chkClearCplWhenMove.Location = new System.Drawing.Point(8, 399);
            this.chkClearCplWhenMove.Name = "chkClearCplWhenMove";
            this.chkClearCplWhenMove.Size = new System.Drawing.Size(360, 18);
            this.chkClearCplWhenMove.TabIndex = 42;
            this.chkClearCplWhenMove.Text = "Usuwanie stanu kompletacji przeglądając oczekujące kompletacje";
            this.chkClearCplWhenMove.UseVisualStyleBackColor = true;
            // 
            // chkDelBitmapGen
            // 
            this.chkDelBitmapGen.Location = new System.Drawing.Point(6, 194);
            this.chkDelBitmapGen.Name = "chkDelBitmapGen";
            this.chkDelBitmapGen.Size = new System.Drawing.Size(303, 18);
            this.chkDelBitmapGen.TabIndex = 41;
            this.chkDelBitmapGen.Text = "Usuwanie bitmap generatora z dysku przy starcje aplikacji";
            this.chkDelBitmapGen.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(530, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 15);
            this.label16.TabIndex = 40;
            this.label16.Text = "minut";
            // 
            // cmbCplExistsTimeNotUseBig
            // 
            this.cmbCplExistsTimeNotUseBig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCplExistsTimeNotUseBig.FormattingEnabled = true;
            this.cmbCplExistsTimeNotUseBig.Location = new System.Drawing.Point(470, 169);
            this.cmbCplExistsTimeNotUseBig.Name = "cmbCplExistsTimeNotUseBig";
            this.cmbCplExistsTimeNotUseBig.Size = new System.Drawing.Size(54, 21);
            this.cmbCplExistsTimeNotUseBig.TabIndex = 39;
            // 
            // chkCplExistsTimeNotUseBig
            // 
            this.chkCplExistsTimeNotUseBig.Location = new System.Drawing.Point(6, 173);
            this.chkCplExistsTimeNotUseBig.Name = "chkCplExistsTimeNotUseBig";
            this.chkCplExistsTimeNotUseBig.Size = new System.Drawing.Size(360, 17);
            this.chkCplExistsTimeNotUseBig.TabIndex = 38;
            this.chkCplExistsTimeNotUseBig.Text = "Przywołanie pracownika gdy czas bezczynności wynosi (duże kompl.):";
            this.chkCplExistsTimeNotUseBig.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(530, 150);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 15);
            this.label15.TabIndex = 37;
            this.label15.Text = "sekund";
            // 
            // cmbCplExistsTimeNotUse
            // 
            this.cmbCplExistsTimeNotUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCplExistsTimeNotUse.FormattingEnabled = true;
            this.cmbCplExistsTimeNotUse.Location = new System.Drawing.Point(470, 145);
            this.cmbCplExistsTimeNotUse.Name = "cmbCplExistsTimeNotUse";
            this.cmbCplExistsTimeNotUse.Size = new System.Drawing.Size(54, 21);
            this.cmbCplExistsTimeNotUse.TabIndex = 36;
            // 
            // chkCplExistsTimeNotUse
            // 
            this.chkCplExistsTimeNotUse.Location = new System.Drawing.Point(6, 149);
            this.chkCplExistsTimeNotUse.Name = "chkCplExistsTimeNotUse";
            this.chkCplExistsTimeNotUse.Size = new System.Drawing.Size(360, 17);
            this.chkCplExistsTimeNotUse.TabIndex = 35;
            this.chkCplExistsTimeNotUse.Text = "Przywołanie pracownika gdy czas bezczynności wynosi (małe kompl.):";
            this.chkCplExistsTimeNotUse.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(530, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 15);
            this.label14.TabIndex = 34;
            this.label14.Text = "minut";
            // 
            // cmbLogoutTimeNotUseDef
            // 
            this.cmbLogoutTimeNotUseDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogoutTimeNotUseDef.FormattingEnabled = true;
            this.cmbLogoutTimeNotUseDef.Location = new System.Drawing.Point(470, 122);
            this.cmbLogoutTimeNotUseDef.Name = "cmbLogoutTimeNotUseDef";
            this.cmbLogoutTimeNotUseDef.Size = new System.Drawing.Size(54, 21);
            this.cmbLogoutTimeNotUseDef.TabIndex = 33;
            // 
            // chkLogoutTimeNotUseDef
            // 
            this.chkLogoutTimeNotUseDef.Location = new System.Drawing.Point(6, 126);
            this.chkLogoutTimeNotUseDef.Name = "chkLogoutTimeNotUseDef";
            this.chkLogoutTimeNotUseDef.Size = new System.Drawing.Size(298, 17);
            this.chkLogoutTimeNotUseDef.TabIndex = 32;
            this.chkLogoutTimeNotUseDef.Text = "Wylogowanie pracownika gdy czas bezczynności wynosi:";
            this.chkLogoutTimeNotUseDef.UseVisualStyleBackColor = true;
            // 
            // chkLogScan
            // 
            this.chkLogScan.Location = new System.Drawing.Point(6, 102);
            this.chkLogScan.Name = "chkLogScan";
            this.chkLogScan.Size = new System.Drawing.Size(317, 18);
            this.chkLogScan.TabIndex = 31;
            this.chkLogScan.Text = "Logowanie wymuszone czytnikiem lub klawiaturą poprzez Pin";
            this.chkLogScan.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(529, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = "sekund";
            // 
            // cmbTimeCheckNewDoc
            // 
            this.cmbTimeCheckNewDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeCheckNewDoc.FormattingEnabled = true;
            this.cmbTimeCheckNewDoc.Location = new System.Drawing.Point(469, 78);
            this.cmbTimeCheckNewDoc.Name = "cmbTimeCheckNewDoc";
            this.cmbTimeCheckNewDoc.Size = new System.Drawing.Size(54, 21);
            this.cmbTimeCheckNewDoc.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 15);
            this.label1.TabIndex = 28;
            this.label1.Text = "Sprawdzanie nowych dokumentów co:";
            // 
            // chkHideCplLine
            // 
            this.chkHideCplLine.Location = new System.Drawing.Point(6, 60);
            this.chkHideCplLine.Name = "chkHideCplLine";
            this.chkHideCplLine.Size = new System.Drawing.Size(157, 18);
            this.chkHideCplLine.TabIndex = 27;
            this.chkHideCplLine.Text = "Ukrywanie lini kompletnych ";
            this.chkHideCplLine.UseVisualStyleBackColor = true;
            // 
            // btnSaveParamCpl
            // 
            this.btnSaveParamCpl.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamCpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParamCpl.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamCpl.Image")));
            this.btnSaveParamCpl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamCpl.Location = new System.Drawing.Point(463, 547);
            this.btnSaveParamCpl.Name = "btnSaveParamCpl";
            this.btnSaveParamCpl.Size = new System.Drawing.Size(118, 44);
            this.btnSaveParamCpl.TabIndex = 25;
            this.btnSaveParamCpl.Text = "Zapisz &parametry";
            this.btnSaveParamCpl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParamCpl.UseVisualStyleBackColor = false;
            this.btnSaveParamCpl.Click += new System.EventHandler(this.btnSaveParamCpl_Click);
            // 
            // tabParamSound
            // 
            this.tabParamSound.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamSound.Controls.Add(this.cmbSound_8);
            this.tabParamSound.Controls.Add(this.label20);
            this.tabParamSound.Controls.Add(this.cmbSound_7);
            this.tabParamSound.Controls.Add(this.label13);
            this.tabParamSound.Controls.Add(this.cmbSound_6);
            this.tabParamSound.Controls.Add(this.label12);
            this.tabParamSound.Controls.Add(this.cmbSound_5);
            this.tabParamSound.Controls.Add(this.label11);
            this.tabParamSound.Controls.Add(this.cmbSound_4);
            this.tabParamSound.Controls.Add(this.label10);
            this.tabParamSound.Controls.Add(this.cmbSound_3);
            this.tabParamSound.Controls.Add(this.label9);
            this.tabParamSound.Controls.Add(this.cmbSound_2);
            this.tabParamSound.Controls.Add(this.cmbSound_1);
            this.tabParamSound.Controls.Add(this.label8);
            this.tabParamSound.Controls.Add(this.label7);
            this.tabParamSound.Controls.Add(this.btnSound_8);
            this.tabParamSound.Controls.Add(this.btnSound_7);
            this.tabParamSound.Controls.Add(this.btnSound_6);
            this.tabParamSound.Controls.Add(this.btnSound_5);
            this.tabParamSound.Controls.Add(this.btnSound_4);
            this.tabParamSound.Controls.Add(this.btnSound_3);
            this.tabParamSound.Controls.Add(this.btnSound_2);
            this.tabParamSound.Controls.Add(this.btnSound_1);
            this.tabParamSound.Controls.Add(this.btnSaveParamSound);
            this.tabParamSound.Location = new System.Drawing.Point(4, 22);
            this.tabParamSound.Name = "tabParamSound";
            this.tabParamSound.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamSound.Size = new System.Drawing.Size(590, 596);
            this.tabParamSound.TabIndex = 1;
            this.tabParamSound.Text = "Sygnały alarmów";
            // 
            // cmbSound_8
            // 
            this.cmbSound_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_8.FormattingEnabled = true;
            this.cmbSound_8.Location = new System.Drawing.Point(412, 298);
            this.cmbSound_8.Name = "cmbSound_8";
            this.cmbSound_8.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_8.TabIndex = 52;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 300);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(303, 15);
            this.label20.TabIndex = 50;
            this.label20.Text = "Komunikat poprawniości - krótki ";
            // 
            // cmbSound_7
            // 
            this.cmbSound_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_7.FormattingEnabled = true;
            this.cmbSound_7.Location = new System.Drawing.Point(412, 259);
            this.cmbSound_7.Name = "cmbSound_7";
            this.cmbSound_7.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_7.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(7, 261);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(303, 15);
            this.label13.TabIndex = 47;
            this.label13.Text = "Komunikat ostrzeżęnia krytycznego";
            // 
            // cmbSound_6
            // 
            this.cmbSound_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_6.FormattingEnabled = true;
            this.cmbSound_6.Location = new System.Drawing.Point(412, 219);
            this.cmbSound_6.Name = "cmbSound_6";
            this.cmbSound_6.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_6.TabIndex = 45;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 221);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(303, 15);
            this.label12.TabIndex = 44;
            this.label12.Text = "Komunikat ostrzeżenia";
            // 
            // cmbSound_5
            // 
            this.cmbSound_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_5.FormattingEnabled = true;
            this.cmbSound_5.Location = new System.Drawing.Point(412, 177);
            this.cmbSound_5.Name = "cmbSound_5";
            this.cmbSound_5.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_5.TabIndex = 42;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(303, 15);
            this.label11.TabIndex = 41;
            this.label11.Text = "Kompletacja dokumentu poprawna:";
            // 
            // cmbSound_4
            // 
            this.cmbSound_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_4.FormattingEnabled = true;
            this.cmbSound_4.Location = new System.Drawing.Point(412, 136);
            this.cmbSound_4.Name = "cmbSound_4";
            this.cmbSound_4.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_4.TabIndex = 39;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(303, 15);
            this.label10.TabIndex = 38;
            this.label10.Text = "Przekroczonie ilości na lini kompletacji:";
            // 
            // cmbSound_3
            // 
            this.cmbSound_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_3.FormattingEnabled = true;
            this.cmbSound_3.Location = new System.Drawing.Point(412, 95);
            this.cmbSound_3.Name = "cmbSound_3";
            this.cmbSound_3.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_3.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(305, 15);
            this.label9.TabIndex = 35;
            this.label9.Text = "Skanowanie kodu obcego - kompletacja, identyfikacja";
            // 
            // cmbSound_2
            // 
            this.cmbSound_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_2.FormattingEnabled = true;
            this.cmbSound_2.Location = new System.Drawing.Point(412, 55);
            this.cmbSound_2.Name = "cmbSound_2";
            this.cmbSound_2.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_2.TabIndex = 32;
            // 
            // cmbSound_1
            // 
            this.cmbSound_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSound_1.FormattingEnabled = true;
            this.cmbSound_1.Location = new System.Drawing.Point(412, 13);
            this.cmbSound_1.Name = "cmbSound_1";
            this.cmbSound_1.Size = new System.Drawing.Size(128, 21);
            this.cmbSound_1.TabIndex = 31;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(303, 15);
            this.label8.TabIndex = 30;
            this.label8.Text = "Pojawienie sie nowej kompletacji - pracownik aktywny:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(308, 15);
            this.label7.TabIndex = 29;
            this.label7.Text = "Pojawienie sie kompletacji - pracownik nie aktywny:";
            // 
            // btnSound_8
            // 
            this.btnSound_8.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_8.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_8.Image")));
            this.btnSound_8.Location = new System.Drawing.Point(546, 290);
            this.btnSound_8.Name = "btnSound_8";
            this.btnSound_8.Size = new System.Drawing.Size(40, 40);
            this.btnSound_8.TabIndex = 51;
            this.btnSound_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_8.UseVisualStyleBackColor = false;
            this.btnSound_8.Click += new System.EventHandler(this.btnSound_8_Click);
            // 
            // btnSound_7
            // 
            this.btnSound_7.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_7.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_7.Image")));
            this.btnSound_7.Location = new System.Drawing.Point(546, 249);
            this.btnSound_7.Name = "btnSound_7";
            this.btnSound_7.Size = new System.Drawing.Size(40, 40);
            this.btnSound_7.TabIndex = 49;
            this.btnSound_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_7.UseVisualStyleBackColor = false;
            this.btnSound_7.Click += new System.EventHandler(this.btnSound_7_Click);
            // 
            // btnSound_6
            // 
            this.btnSound_6.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_6.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_6.Image")));
            this.btnSound_6.Location = new System.Drawing.Point(546, 208);
            this.btnSound_6.Name = "btnSound_6";
            this.btnSound_6.Size = new System.Drawing.Size(40, 40);
            this.btnSound_6.TabIndex = 46;
            this.btnSound_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_6.UseVisualStyleBackColor = false;
            this.btnSound_6.Click += new System.EventHandler(this.btnSound_6_Click);
            // 
            // btnSound_5
            // 
            this.btnSound_5.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_5.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_5.Image")));
            this.btnSound_5.Location = new System.Drawing.Point(546, 167);
            this.btnSound_5.Name = "btnSound_5";
            this.btnSound_5.Size = new System.Drawing.Size(40, 40);
            this.btnSound_5.TabIndex = 43;
            this.btnSound_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_5.UseVisualStyleBackColor = false;
            this.btnSound_5.Click += new System.EventHandler(this.btnSound_5_Click);
            // 
            // btnSound_4
            // 
            this.btnSound_4.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_4.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_4.Image")));
            this.btnSound_4.Location = new System.Drawing.Point(546, 126);
            this.btnSound_4.Name = "btnSound_4";
            this.btnSound_4.Size = new System.Drawing.Size(40, 40);
            this.btnSound_4.TabIndex = 40;
            this.btnSound_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_4.UseVisualStyleBackColor = false;
            this.btnSound_4.Click += new System.EventHandler(this.btnSound_4_Click);
            // 
            // btnSound_3
            // 
            this.btnSound_3.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_3.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_3.Image")));
            this.btnSound_3.Location = new System.Drawing.Point(546, 85);
            this.btnSound_3.Name = "btnSound_3";
            this.btnSound_3.Size = new System.Drawing.Size(40, 40);
            this.btnSound_3.TabIndex = 37;
            this.btnSound_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_3.UseVisualStyleBackColor = false;
            this.btnSound_3.Click += new System.EventHandler(this.btnSound_3_Click);
            // 
            // btnSound_2
            // 
            this.btnSound_2.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_2.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_2.Image")));
            this.btnSound_2.Location = new System.Drawing.Point(546, 44);
            this.btnSound_2.Name = "btnSound_2";
            this.btnSound_2.Size = new System.Drawing.Size(40, 40);
            this.btnSound_2.TabIndex = 34;
            this.btnSound_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_2.UseVisualStyleBackColor = false;
            this.btnSound_2.Click += new System.EventHandler(this.btnSound_2_Click);
            // 
            // btnSound_1
            // 
            this.btnSound_1.BackColor = System.Drawing.Color.DarkGray;
            this.btnSound_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSound_1.Image = ((System.Drawing.Image)(resources.GetObject("btnSound_1.Image")));
            this.btnSound_1.Location = new System.Drawing.Point(546, 3);
            this.btnSound_1.Name = "btnSound_1";
            this.btnSound_1.Size = new System.Drawing.Size(40, 40);
            this.btnSound_1.TabIndex = 33;
            this.btnSound_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSound_1.UseVisualStyleBackColor = false;
            this.btnSound_1.Click += new System.EventHandler(this.btnSound_1_Click);
            // 
            // btnSaveParamSound
            // 
            this.btnSaveParamSound.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParamSound.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamSound.Image")));
            this.btnSaveParamSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamSound.Location = new System.Drawing.Point(465, 547);
            this.btnSaveParamSound.Name = "btnSaveParamSound";
            this.btnSaveParamSound.Size = new System.Drawing.Size(118, 44);
            this.btnSaveParamSound.TabIndex = 26;
            this.btnSaveParamSound.Text = "Zapisz &parametry";
            this.btnSaveParamSound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParamSound.UseVisualStyleBackColor = false;
            this.btnSaveParamSound.Click += new System.EventHandler(this.btnSaveParamSound_Click);
            // 
            // tabParamRights
            // 
            this.tabParamRights.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamRights.Controls.Add(this.label19);
            this.tabParamRights.Controls.Add(this.btnSaveRight);
            this.tabParamRights.Controls.Add(this.chkListUserRights);
            this.tabParamRights.Location = new System.Drawing.Point(4, 22);
            this.tabParamRights.Name = "tabParamRights";
            this.tabParamRights.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamRights.Size = new System.Drawing.Size(590, 596);
            this.tabParamRights.TabIndex = 2;
            this.tabParamRights.Text = "Uprawnienia";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(338, 13);
            this.label19.TabIndex = 59;
            this.label19.Text = "Uprawnienia zmiany kodów Ean przypisanych do indeksu towarowego";
            // 
            // btnSaveRight
            // 
            this.btnSaveRight.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveRight.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveRight.Image")));
            this.btnSaveRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveRight.Location = new System.Drawing.Point(218, 25);
            this.btnSaveRight.Name = "btnSaveRight";
            this.btnSaveRight.Size = new System.Drawing.Size(126, 44);
            this.btnSaveRight.TabIndex = 58;
            this.btnSaveRight.Text = "Zapisz &uprawnienia";
            this.btnSaveRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveRight.UseVisualStyleBackColor = false;
            this.btnSaveRight.Click += new System.EventHandler(this.btnSaveRight_Click);
            // 
            // chkListUserRights
            // 
            this.chkListUserRights.BackColor = System.Drawing.Color.White;
            this.chkListUserRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkListUserRights.FormattingEnabled = true;
            this.chkListUserRights.Location = new System.Drawing.Point(6, 25);
            this.chkListUserRights.Margin = new System.Windows.Forms.Padding(0);
            this.chkListUserRights.Name = "chkListUserRights";
            this.chkListUserRights.Size = new System.Drawing.Size(203, 274);
            this.chkListUserRights.TabIndex = 57;
            // 
            // tabParamUser
            // 
            this.tabParamUser.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamUser.Controls.Add(this.PicBoxBarCode);
            this.tabParamUser.Controls.Add(this.frmUserAdd);
            this.tabParamUser.Controls.Add(this.toolUser);
            this.tabParamUser.Controls.Add(this.lstUser);
            this.tabParamUser.Location = new System.Drawing.Point(4, 22);
            this.tabParamUser.Name = "tabParamUser";
            this.tabParamUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamUser.Size = new System.Drawing.Size(590, 596);
            this.tabParamUser.TabIndex = 3;
            this.tabParamUser.Text = "Użytkownicy";
            // 
            // PicBoxBarCode
            // 
            this.PicBoxBarCode.Enabled = true;
            this.PicBoxBarCode.Location = new System.Drawing.Point(9, 470);
            this.PicBoxBarCode.Name = "PicBoxBarCode";
            this.PicBoxBarCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PicBoxBarCode.OcxState")));
            this.PicBoxBarCode.Size = new System.Drawing.Size(45, 40);
            this.PicBoxBarCode.TabIndex = 52;
            // 
            // frmUserAdd
            // 
            this.frmUserAdd.Controls.Add(this.cmbLoginSub);
            this.frmUserAdd.Controls.Add(this.txtPassSub);
            this.frmUserAdd.Controls.Add(this.label41);
            this.frmUserAdd.Controls.Add(this.label40);
            this.frmUserAdd.Controls.Add(this.btnPrintBarCode);
            this.frmUserAdd.Controls.Add(this.picShowBarCode);
            this.frmUserAdd.Controls.Add(this.cmbGroupUser);
            this.frmUserAdd.Controls.Add(this.label27);
            this.frmUserAdd.Controls.Add(this.chkUserActive);
            this.frmUserAdd.Controls.Add(this.txtUserName);
            this.frmUserAdd.Controls.Add(this.label22);
            this.frmUserAdd.Controls.Add(this.txtLogin);
            this.frmUserAdd.Controls.Add(this.label21);
            this.frmUserAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmUserAdd.Location = new System.Drawing.Point(9, 358);
            this.frmUserAdd.Name = "frmUserAdd";
            this.frmUserAdd.Size = new System.Drawing.Size(577, 109);
            this.frmUserAdd.TabIndex = 51;
            this.frmUserAdd.TabStop = false;
            // 
            // cmbLoginSub
            // 
            this.cmbLoginSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoginSub.FormattingEnabled = true;
            this.cmbLoginSub.Location = new System.Drawing.Point(111, 80);
            this.cmbLoginSub.Name = "cmbLoginSub";
            this.cmbLoginSub.Size = new System.Drawing.Size(152, 21);
            this.cmbLoginSub.TabIndex = 44;
            // 
            // txtPassSub
            // 
            this.txtPassSub.Location = new System.Drawing.Point(310, 81);
            this.txtPassSub.MaxLength = 30;
            this.txtPassSub.Name = "txtPassSub";
            this.txtPassSub.PasswordChar = '*';
            this.txtPassSub.Size = new System.Drawing.Size(152, 20);
            this.txtPassSub.TabIndex = 43;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(269, 84);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(39, 17);
            this.label41.TabIndex = 42;
            this.label41.Text = "Hasło:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(7, 84);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 17);
            this.label40.TabIndex = 40;
            this.label40.Text = "Użytkownik subiekt:";
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.BackColor = System.Drawing.Color.DarkGray;
            this.btnPrintBarCode.Image = global::CompleteItemOut.Properties.Resources.print;
            this.btnPrintBarCode.Location = new System.Drawing.Point(528, 12);
            this.btnPrintBarCode.Name = "btnPrintBarCode";
            this.btnPrintBarCode.Size = new System.Drawing.Size(40, 40);
            this.btnPrintBarCode.TabIndex = 39;
            this.btnPrintBarCode.UseVisualStyleBackColor = false;
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // picShowBarCode
            // 
            this.picShowBarCode.BackColor = System.Drawing.Color.White;
            this.picShowBarCode.Location = new System.Drawing.Point(413, 12);
            this.picShowBarCode.Name = "picShowBarCode";
            this.picShowBarCode.Size = new System.Drawing.Size(110, 40);
            this.picShowBarCode.TabIndex = 33;
            this.picShowBarCode.TabStop = false;
            // 
            // cmbGroupUser
            // 
            this.cmbGroupUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupUser.FormattingEnabled = true;
            this.cmbGroupUser.Location = new System.Drawing.Point(46, 33);
            this.cmbGroupUser.Name = "cmbGroupUser";
            this.cmbGroupUser.Size = new System.Drawing.Size(105, 21);
            this.cmbGroupUser.TabIndex = 32;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 37);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 16);
            this.label27.TabIndex = 5;
            this.label27.Text = "Grupa:";
            // 
            // chkUserActive
            // 
            this.chkUserActive.AutoSize = true;
            this.chkUserActive.Location = new System.Drawing.Point(160, 13);
            this.chkUserActive.Name = "chkUserActive";
            this.chkUserActive.Size = new System.Drawing.Size(66, 17);
            this.chkUserActive.TabIndex = 4;
            this.chkUserActive.Text = "Aktywny";
            this.chkUserActive.UseVisualStyleBackColor = true;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(111, 57);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(305, 20);
            this.txtUserName.TabIndex = 3;
            this.txtUserName.Text = "nazdrshtgh qwedghyban sbdgtgabdnh nahgstghan nshtagbrth";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 60);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 17);
            this.label22.TabIndex = 2;
            this.label22.Text = "Nazwa użytkownika:";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(48, 10);
            this.txtLogin.MaxLength = 15;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(103, 20);
            this.txtLogin.TabIndex = 1;
            this.txtLogin.Text = "asdfgbnmhjqwert15";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "Login:";
            // 
            // toolUser
            // 
            this.toolUser.AutoSize = false;
            this.toolUser.BackColor = System.Drawing.Color.DarkGray;
            this.toolUser.Dock = System.Windows.Forms.DockStyle.None;
            this.toolUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnNewUser,
            this.tbtnDelUser,
            this.tbtnEditUser,
            this.tbtnCancelUser});
            this.toolUser.Location = new System.Drawing.Point(322, 481);
            this.toolUser.Name = "toolUser";
            this.toolUser.Size = new System.Drawing.Size(262, 40);
            this.toolUser.TabIndex = 50;
            this.toolUser.TabStop = true;
            this.toolUser.Text = "toolStrip2";
            this.toolUser.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolUser_ItemClicked);
            // 
            // tbtnNewUser
            // 
            this.tbtnNewUser.Image = ((System.Drawing.Image)(resources.GetObject("tbtnNewUser.Image")));
            this.tbtnNewUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNewUser.Name = "tbtnNewUser";
            this.tbtnNewUser.Size = new System.Drawing.Size(58, 37);
            this.tbtnNewUser.Text = "Dodaj";
            // 
            // tbtnDelUser
            // 
            this.tbtnDelUser.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelUser.Image")));
            this.tbtnDelUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelUser.Name = "tbtnDelUser";
            this.tbtnDelUser.Size = new System.Drawing.Size(54, 37);
            this.tbtnDelUser.Text = "Usuń";
            // 
            // tbtnEditUser
            // 
            this.tbtnEditUser.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEditUser.Image")));
            this.tbtnEditUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEditUser.Name = "tbtnEditUser";
            this.tbtnEditUser.Size = new System.Drawing.Size(60, 37);
            this.tbtnEditUser.Text = "Edytuj";
            // 
            // tbtnCancelUser
            // 
            this.tbtnCancelUser.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancelUser.Image")));
            this.tbtnCancelUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancelUser.Name = "tbtnCancelUser";
            this.tbtnCancelUser.Size = new System.Drawing.Size(62, 37);
            this.tbtnCancelUser.Text = "Anuluj";
            // 
            // lstUser
            // 
            this.lstUser.BackColor = System.Drawing.Color.White;
            this.lstUser.FullRowSelect = true;
            this.lstUser.GridLines = true;
            this.lstUser.Location = new System.Drawing.Point(5, 4);
            this.lstUser.Margin = new System.Windows.Forms.Padding(1);
            this.lstUser.MultiSelect = false;
            this.lstUser.Name = "lstUser";
            this.lstUser.Size = new System.Drawing.Size(580, 350);
            this.lstUser.TabIndex = 49;
            this.lstUser.UseCompatibleStateImageBehavior = false;
            this.lstUser.View = System.Windows.Forms.View.Details;
            // 
            // tabParamClient
            // 
            this.tabParamClient.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamClient.Controls.Add(this.cmbCopyCount);
            this.tabParamClient.Controls.Add(this.label46);
            this.tabParamClient.Controls.Add(this.chkDefaultPrinters);
            this.tabParamClient.Controls.Add(this.cmbPrinters);
            this.tabParamClient.Controls.Add(this.label45);
            this.tabParamClient.Controls.Add(this.chkStartCplPackNum);
            this.tabParamClient.Controls.Add(this.chkStartCplPackOne);
            this.tabParamClient.Controls.Add(this.chkKillProces);
            this.tabParamClient.Controls.Add(this.chkModPrint);
            this.tabParamClient.Controls.Add(this.btnSaveParamClient);
            this.tabParamClient.Location = new System.Drawing.Point(4, 22);
            this.tabParamClient.Name = "tabParamClient";
            this.tabParamClient.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamClient.Size = new System.Drawing.Size(590, 596);
            this.tabParamClient.TabIndex = 4;
            this.tabParamClient.Text = "Parametry klienta";
            // 
            // cmbCopyCount
            // 
            this.cmbCopyCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopyCount.FormattingEnabled = true;
            this.cmbCopyCount.Location = new System.Drawing.Point(390, 151);
            this.cmbCopyCount.Name = "cmbCopyCount";
            this.cmbCopyCount.Size = new System.Drawing.Size(42, 21);
            this.cmbCopyCount.TabIndex = 48;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 154);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(362, 17);
            this.label46.TabIndex = 47;
            this.label46.Text = "Ilość kopii wydruku etykiety logistycznej wykazu towarów spakowanych:";
            // 
            // chkDefaultPrinters
            // 
            this.chkDefaultPrinters.AccessibleDescription = "";
            this.chkDefaultPrinters.Location = new System.Drawing.Point(438, 130);
            this.chkDefaultPrinters.Name = "chkDefaultPrinters";
            this.chkDefaultPrinters.Size = new System.Drawing.Size(74, 18);
            this.chkDefaultPrinters.TabIndex = 46;
            this.chkDefaultPrinters.Text = "Domyślna";
            this.chkDefaultPrinters.UseVisualStyleBackColor = true;
            this.chkDefaultPrinters.CheckedChanged += new System.EventHandler(this.chkDefaultPrinters_CheckedChanged);
            // 
            // cmbPrinters
            // 
            this.cmbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinters.FormattingEnabled = true;
            this.cmbPrinters.Location = new System.Drawing.Point(111, 128);
            this.cmbPrinters.Name = "cmbPrinters";
            this.cmbPrinters.Size = new System.Drawing.Size(321, 21);
            this.cmbPrinters.TabIndex = 45;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 132);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(108, 17);
            this.label45.TabIndex = 34;
            this.label45.Text = "Przypisana drukarka:";
            // 
            // chkStartCplPackNum
            // 
            this.chkStartCplPackNum.AccessibleDescription = "";
            this.chkStartCplPackNum.Location = new System.Drawing.Point(6, 107);
            this.chkStartCplPackNum.Name = "chkStartCplPackNum";
            this.chkStartCplPackNum.Size = new System.Drawing.Size(464, 18);
            this.chkStartCplPackNum.TabIndex = 33;
            this.chkStartCplPackNum.Text = "Automatyczne wskazanie paczki ostatniej w przypadku pakowania do paczek";
            this.chkStartCplPackNum.UseVisualStyleBackColor = true;
            // 
            // chkStartCplPackOne
            // 
            this.chkStartCplPackOne.AccessibleDescription = "";
            this.chkStartCplPackOne.Location = new System.Drawing.Point(6, 83);
            this.chkStartCplPackOne.Name = "chkStartCplPackOne";
            this.chkStartCplPackOne.Size = new System.Drawing.Size(464, 18);
            this.chkStartCplPackOne.TabIndex = 32;
            this.chkStartCplPackOne.Text = "Rozpoczęcie kompletacji z zainicjowaną paczką (Pakowanie do paczki pierwszej)";
            this.chkStartCplPackOne.UseVisualStyleBackColor = true;
            // 
            // chkKillProces
            // 
            this.chkKillProces.Location = new System.Drawing.Point(6, 59);
            this.chkKillProces.Name = "chkKillProces";
            this.chkKillProces.Size = new System.Drawing.Size(464, 18);
            this.chkKillProces.TabIndex = 30;
            this.chkKillProces.Text = "Zweryfikuj i usuń proces [ CompleteItemOut]";
            this.chkKillProces.UseVisualStyleBackColor = true;
            // 
            // chkModPrint
            // 
            this.chkModPrint.Location = new System.Drawing.Point(6, 26);
            this.chkModPrint.Name = "chkModPrint";
            this.chkModPrint.Size = new System.Drawing.Size(464, 30);
            this.chkModPrint.TabIndex = 29;
            this.chkModPrint.Text = "Zintegrowany wydruk z aplikacji kompletacji - szybkie wydruki, kolejkowanie wydruk" +
                "ów. Zalecane przy pracy na wielu stanowiskach (pierwszy wydruk = podgląd wydruku" +
                " [inicjacja])";
            this.chkModPrint.UseVisualStyleBackColor = true;
            this.chkModPrint.CheckedChanged += new System.EventHandler(this.chkModPrint_CheckedChanged);
            // 
            // btnSaveParamClient
            // 
            this.btnSaveParamClient.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParamClient.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamClient.Image")));
            this.btnSaveParamClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamClient.Location = new System.Drawing.Point(464, 546);
            this.btnSaveParamClient.Name = "btnSaveParamClient";
            this.btnSaveParamClient.Size = new System.Drawing.Size(118, 44);
            this.btnSaveParamClient.TabIndex = 26;
            this.btnSaveParamClient.Text = "Zapisz &parametry";
            this.btnSaveParamClient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParamClient.UseVisualStyleBackColor = false;
            this.btnSaveParamClient.Click += new System.EventHandler(this.btnSaveParamClient_Click);
            // 
            // tabParamWarehouse
            // 
            this.tabParamWarehouse.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamWarehouse.Controls.Add(this.btnSaveWarehouse);
            this.tabParamWarehouse.Controls.Add(this.label44);
            this.tabParamWarehouse.Controls.Add(this.label43);
            this.tabParamWarehouse.Controls.Add(this.lstWarehouse);
            this.tabParamWarehouse.Controls.Add(this.txtMag_Id);
            this.tabParamWarehouse.Controls.Add(this.frmWareHouseColor);
            this.tabParamWarehouse.Controls.Add(this.toolColor);
            this.tabParamWarehouse.Controls.Add(this.lstWarehouseColor);
            this.tabParamWarehouse.Location = new System.Drawing.Point(4, 22);
            this.tabParamWarehouse.Name = "tabParamWarehouse";
            this.tabParamWarehouse.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamWarehouse.Size = new System.Drawing.Size(590, 596);
            this.tabParamWarehouse.TabIndex = 5;
            this.tabParamWarehouse.Text = "Magazyny";
            // 
            // btnSaveWarehouse
            // 
            this.btnSaveWarehouse.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveWarehouse.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveWarehouse.Image")));
            this.btnSaveWarehouse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveWarehouse.Location = new System.Drawing.Point(468, 226);
            this.btnSaveWarehouse.Name = "btnSaveWarehouse";
            this.btnSaveWarehouse.Size = new System.Drawing.Size(118, 40);
            this.btnSaveWarehouse.TabIndex = 61;
            this.btnSaveWarehouse.Text = "Zapisz magazyny";
            this.btnSaveWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveWarehouse.UseVisualStyleBackColor = false;
            this.btnSaveWarehouse.Click += new System.EventHandler(this.btnSaveWarehouse_Click);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(5, 252);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(254, 15);
            this.label44.TabIndex = 60;
            this.label44.Text = "Przypisanie koloru dla magazynu:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(3, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(313, 15);
            this.label43.TabIndex = 59;
            this.label43.Text = "Magazyny dla których dokumenty podlegają kontroli wydania:";
            // 
            // lstWarehouse
            // 
            this.lstWarehouse.BackColor = System.Drawing.Color.White;
            this.lstWarehouse.CheckBoxes = true;
            this.lstWarehouse.FullRowSelect = true;
            this.lstWarehouse.GridLines = true;
            this.lstWarehouse.Location = new System.Drawing.Point(3, 23);
            this.lstWarehouse.Margin = new System.Windows.Forms.Padding(1);
            this.lstWarehouse.MultiSelect = false;
            this.lstWarehouse.Name = "lstWarehouse";
            this.lstWarehouse.Size = new System.Drawing.Size(584, 200);
            this.lstWarehouse.TabIndex = 58;
            this.lstWarehouse.UseCompatibleStateImageBehavior = false;
            this.lstWarehouse.View = System.Windows.Forms.View.Details;
            // 
            // txtMag_Id
            // 
            this.txtMag_Id.Location = new System.Drawing.Point(4, 502);
            this.txtMag_Id.MaxLength = 10;
            this.txtMag_Id.Name = "txtMag_Id";
            this.txtMag_Id.Size = new System.Drawing.Size(103, 20);
            this.txtMag_Id.TabIndex = 57;
            // 
            // frmWareHouseColor
            // 
            this.frmWareHouseColor.Controls.Add(this.chkColorDocNumber);
            this.frmWareHouseColor.Controls.Add(this.lblWareHouse);
            this.frmWareHouseColor.Controls.Add(this.label42);
            this.frmWareHouseColor.Controls.Add(this.picColor);
            this.frmWareHouseColor.Controls.Add(this.btnColor);
            this.frmWareHouseColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmWareHouseColor.Location = new System.Drawing.Point(4, 439);
            this.frmWareHouseColor.Name = "frmWareHouseColor";
            this.frmWareHouseColor.Size = new System.Drawing.Size(584, 50);
            this.frmWareHouseColor.TabIndex = 56;
            this.frmWareHouseColor.TabStop = false;
            // 
            // chkColorDocNumber
            // 
            this.chkColorDocNumber.AutoSize = true;
            this.chkColorDocNumber.Location = new System.Drawing.Point(7, 29);
            this.chkColorDocNumber.Name = "chkColorDocNumber";
            this.chkColorDocNumber.Size = new System.Drawing.Size(246, 17);
            this.chkColorDocNumber.TabIndex = 44;
            this.chkColorDocNumber.Text = "Kolor numeru dokumentu na formie kompletacji";
            this.chkColorDocNumber.UseVisualStyleBackColor = true;
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.Location = new System.Drawing.Point(57, 12);
            this.lblWareHouse.Name = "lblWareHouse";
            this.lblWareHouse.Size = new System.Drawing.Size(366, 17);
            this.lblWareHouse.TabIndex = 43;
            this.lblWareHouse.Text = "Magazyn:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 12);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 17);
            this.label42.TabIndex = 42;
            this.label42.Text = "Magazyn:";
            // 
            // picColor
            // 
            this.picColor.BackColor = System.Drawing.Color.White;
            this.picColor.Location = new System.Drawing.Point(428, 12);
            this.picColor.Name = "picColor";
            this.picColor.Size = new System.Drawing.Size(110, 32);
            this.picColor.TabIndex = 41;
            this.picColor.TabStop = false;
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.DarkGray;
            this.btnColor.Image = global::CompleteItemOut.Properties.Resources.adjust_colour;
            this.btnColor.Location = new System.Drawing.Point(541, 8);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(40, 40);
            this.btnColor.TabIndex = 40;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // toolColor
            // 
            this.toolColor.AutoSize = false;
            this.toolColor.BackColor = System.Drawing.Color.DarkGray;
            this.toolColor.Dock = System.Windows.Forms.DockStyle.None;
            this.toolColor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnEdit,
            this.tbtnCancel});
            this.toolColor.Location = new System.Drawing.Point(451, 496);
            this.toolColor.Name = "toolColor";
            this.toolColor.Size = new System.Drawing.Size(134, 40);
            this.toolColor.TabIndex = 55;
            this.toolColor.TabStop = true;
            this.toolColor.Text = "toolStrip2";
            this.toolColor.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolColor_ItemClicked);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(60, 37);
            this.tbtnEdit.Text = "Edytuj";
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancel.Image")));
            this.tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new System.Drawing.Size(62, 37);
            this.tbtnCancel.Text = "Anuluj";
            // 
            // lstWarehouseColor
            // 
            this.lstWarehouseColor.BackColor = System.Drawing.Color.White;
            this.lstWarehouseColor.FullRowSelect = true;
            this.lstWarehouseColor.GridLines = true;
            this.lstWarehouseColor.Location = new System.Drawing.Point(2, 269);
            this.lstWarehouseColor.Margin = new System.Windows.Forms.Padding(1);
            this.lstWarehouseColor.MultiSelect = false;
            this.lstWarehouseColor.Name = "lstWarehouseColor";
            this.lstWarehouseColor.Size = new System.Drawing.Size(586, 170);
            this.lstWarehouseColor.TabIndex = 54;
            this.lstWarehouseColor.UseCompatibleStateImageBehavior = false;
            this.lstWarehouseColor.View = System.Windows.Forms.View.Details;
            // 
            // tabParamPrint
            // 
            this.tabParamPrint.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamPrint.Controls.Add(this.label49);
            this.tabParamPrint.Controls.Add(this.cmbFilePrint);
            this.tabParamPrint.Controls.Add(this.btnFilePrint);
            this.tabParamPrint.Controls.Add(this.btnSaveParamPrint);
            this.tabParamPrint.Controls.Add(this.label48);
            this.tabParamPrint.Controls.Add(this.groupBox1);
            this.tabParamPrint.Controls.Add(this.label47);
            this.tabParamPrint.Controls.Add(this.lstPrint);
            this.tabParamPrint.Location = new System.Drawing.Point(4, 22);
            this.tabParamPrint.Name = "tabParamPrint";
            this.tabParamPrint.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamPrint.Size = new System.Drawing.Size(590, 596);
            this.tabParamPrint.TabIndex = 6;
            this.tabParamPrint.Text = "Wydruki";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(7, 320);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(199, 15);
            this.label49.TabIndex = 66;
            this.label49.Text = "Pliki wydruków w lokalizacji wskazanej:";
            // 
            // cmbFilePrint
            // 
            this.cmbFilePrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilePrint.FormattingEnabled = true;
            this.cmbFilePrint.Location = new System.Drawing.Point(207, 317);
            this.cmbFilePrint.Name = "cmbFilePrint";
            this.cmbFilePrint.Size = new System.Drawing.Size(253, 21);
            this.cmbFilePrint.TabIndex = 65;
            // 
            // btnFilePrint
            // 
            this.btnFilePrint.BackColor = System.Drawing.Color.DarkGray;
            this.btnFilePrint.Image = global::CompleteItemOut.Properties.Resources.folder_download;
            this.btnFilePrint.Location = new System.Drawing.Point(466, 308);
            this.btnFilePrint.Name = "btnFilePrint";
            this.btnFilePrint.Size = new System.Drawing.Size(40, 40);
            this.btnFilePrint.TabIndex = 64;
            this.btnFilePrint.UseVisualStyleBackColor = false;
            this.btnFilePrint.Click += new System.EventHandler(this.btnFilePrint_Click);
            // 
            // btnSaveParamPrint
            // 
            this.btnSaveParamPrint.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParamPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamPrint.Image")));
            this.btnSaveParamPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamPrint.Location = new System.Drawing.Point(466, 546);
            this.btnSaveParamPrint.Name = "btnSaveParamPrint";
            this.btnSaveParamPrint.Size = new System.Drawing.Size(118, 44);
            this.btnSaveParamPrint.TabIndex = 63;
            this.btnSaveParamPrint.Text = "Zapisz &parametry";
            this.btnSaveParamPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParamPrint.UseVisualStyleBackColor = false;
            this.btnSaveParamPrint.Click += new System.EventHandler(this.btnSaveParamPrint_Click);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 233);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(415, 15);
            this.label48.TabIndex = 62;
            this.label48.Text = "Konfiguracja lokalizacji plików wydruków (Folder: ...\\PrintModule):";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPatchPrint);
            this.groupBox1.Controls.Add(this.txtPathPrint);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(3, 245);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 51);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // btnPatchPrint
            // 
            this.btnPatchPrint.BackColor = System.Drawing.Color.DarkGray;
            this.btnPatchPrint.Image = global::CompleteItemOut.Properties.Resources.open;
            this.btnPatchPrint.Location = new System.Drawing.Point(539, 9);
            this.btnPatchPrint.Name = "btnPatchPrint";
            this.btnPatchPrint.Size = new System.Drawing.Size(40, 40);
            this.btnPatchPrint.TabIndex = 63;
            this.btnPatchPrint.UseVisualStyleBackColor = false;
            this.btnPatchPrint.Click += new System.EventHandler(this.btnPatchPrint_Click);
            // 
            // txtPathPrint
            // 
            this.txtPathPrint.Location = new System.Drawing.Point(7, 19);
            this.txtPathPrint.MaxLength = 255;
            this.txtPathPrint.Name = "txtPathPrint";
            this.txtPathPrint.Size = new System.Drawing.Size(525, 20);
            this.txtPathPrint.TabIndex = 58;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 6);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(313, 15);
            this.label47.TabIndex = 60;
            this.label47.Text = "Szablony wydruków zdefiniowanych:";
            // 
            // lstPrint
            // 
            this.lstPrint.BackColor = System.Drawing.Color.White;
            this.lstPrint.FullRowSelect = true;
            this.lstPrint.GridLines = true;
            this.lstPrint.Location = new System.Drawing.Point(3, 22);
            this.lstPrint.Margin = new System.Windows.Forms.Padding(1);
            this.lstPrint.MultiSelect = false;
            this.lstPrint.Name = "lstPrint";
            this.lstPrint.Size = new System.Drawing.Size(584, 200);
            this.lstPrint.TabIndex = 59;
            this.lstPrint.UseCompatibleStateImageBehavior = false;
            this.lstPrint.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(262, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 30;
            this.label3.Text = "sekund";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(202, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(54, 21);
            this.comboBox1.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 15);
            this.label4.TabIndex = 28;
            this.label4.Text = "Sprawdzanie nowych dokuemntów co:";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(157, 18);
            this.checkBox1.TabIndex = 27;
            this.checkBox1.Text = "Ukrywanie lini kompletnych ";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(262, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "sekund";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(202, 24);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(54, 21);
            this.comboBox2.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 15);
            this.label6.TabIndex = 28;
            this.label6.Text = "Sprawdzanie nowych dokuemntów co:";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(6, 6);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(157, 18);
            this.checkBox2.TabIndex = 27;
            this.checkBox2.Text = "Ukrywanie lini kompletnych ";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(425, 419);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 15);
            this.label28.TabIndex = 70;
            this.label28.Text = "sekund";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(366, 415);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(54, 21);
            this.comboBox3.TabIndex = 69;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(8, 417);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(359, 17);
            this.checkBox3.TabIndex = 68;
            this.checkBox3.Text = "Zwłoka czasowa wydruku (zintegrowany wydruk z aplikacji)";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(8, 399);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(329, 18);
            this.checkBox4.TabIndex = 67;
            this.checkBox4.Text = "Usuwanie stanu kompletacji własnych przy starcie aplikacji";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(8, 345);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(470, 18);
            this.checkBox5.TabIndex = 66;
            this.checkBox5.Text = "Przeniesienie ilości skompletowanych na nowy dokument utowrzony - dziedziczenie";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(232, 321);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(187, 21);
            this.comboBox4.TabIndex = 65;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 324);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(232, 15);
            this.label29.TabIndex = 64;
            this.label29.Text = "Zdefiniowany szablon wydruku dla kompletacji:";
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(7, 303);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(329, 18);
            this.checkBox6.TabIndex = 63;
            this.checkBox6.Text = "Możliwość wydania towaru bez kompletacji";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(340, 5);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(49, 18);
            this.checkBox7.TabIndex = 62;
            this.checkBox7.Text = "RW";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(296, 5);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(42, 18);
            this.checkBox8.TabIndex = 61;
            this.checkBox8.Text = "Wz";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(202, 6);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(90, 18);
            this.checkBox9.TabIndex = 60;
            this.checkBox9.Text = "Faktura-Detal";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(134, 6);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(62, 18);
            this.checkBox10.TabIndex = 59;
            this.checkBox10.Text = "Faktura";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(5, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(123, 15);
            this.label30.TabIndex = 58;
            this.label30.Text = "Dokumenty kompletacji:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(424, 285);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 15);
            this.label31.TabIndex = 57;
            this.label31.Text = "milisekund";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(365, 281);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(54, 21);
            this.comboBox5.TabIndex = 56;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(7, 284);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(359, 17);
            this.checkBox11.TabIndex = 55;
            this.checkBox11.Text = "Kontrola statusu kompletacji aktywnej (praca nie w ramach hosta) co:";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(7, 264);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(360, 18);
            this.checkBox12.TabIndex = 54;
            this.checkBox12.Text = "Kompletacja indywidualna tylko w ramach hosta";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(8, 381);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(329, 18);
            this.checkBox13.TabIndex = 53;
            this.checkBox13.Text = "Usuwanie stanu kompletacji własnych przy logowaniu";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(326, 241);
            this.comboBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(93, 21);
            this.comboBox6.TabIndex = 52;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 245);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(317, 15);
            this.label32.TabIndex = 50;
            this.label32.Text = "Jednostka miary dla opakowania zbiorczego (przel. ilości w opak):";
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(7, 225);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(359, 17);
            this.checkBox14.TabIndex = 49;
            this.checkBox14.Text = "Zawsze kompletacje małe pokazuj jako pierwsze, uprzywilejowane";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(425, 205);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 15);
            this.label33.TabIndex = 48;
            this.label33.Text = "sekund";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(365, 201);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(54, 21);
            this.comboBox7.TabIndex = 47;
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(7, 203);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(359, 17);
            this.checkBox15.TabIndex = 46;
            this.checkBox15.Text = "Zwłoka czasowa w przywołania po rozpoczeciu skanowania:";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(424, 181);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 15);
            this.label34.TabIndex = 45;
            this.label34.Text = "milisekund";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(364, 177);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(54, 21);
            this.comboBox8.TabIndex = 44;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(6, 180);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(351, 17);
            this.checkBox16.TabIndex = 43;
            this.checkBox16.Text = "Zwłoka czasowa strumienia skanowania poszczególnych znaków:";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(8, 363);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(360, 18);
            this.checkBox17.TabIndex = 42;
            this.checkBox17.Text = "Usuwanie stanu kompletacji przeglądając oczekujące kompletacje";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(6, 158);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(303, 18);
            this.checkBox18.TabIndex = 41;
            this.checkBox18.Text = "Usuwanie bitmap generatora z dysku przy starcje aplikacji";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(424, 138);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 15);
            this.label35.TabIndex = 40;
            this.label35.Text = "minut";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(364, 133);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(54, 21);
            this.comboBox9.TabIndex = 39;
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(6, 137);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(360, 17);
            this.checkBox19.TabIndex = 38;
            this.checkBox19.Text = "Przywołanie pracownika gdy czas bezczynności wynosi (duże kompl.):";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(424, 114);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 15);
            this.label36.TabIndex = 37;
            this.label36.Text = "sekund";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(364, 109);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(54, 21);
            this.comboBox10.TabIndex = 36;
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(6, 113);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(360, 17);
            this.checkBox20.TabIndex = 35;
            this.checkBox20.Text = "Przywołanie pracownika gdy czas bezczynności wynosi (małe kompl.):";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(364, 92);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 15);
            this.label37.TabIndex = 34;
            this.label37.Text = "minut";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(304, 87);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(54, 21);
            this.comboBox11.TabIndex = 33;
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(6, 90);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(298, 17);
            this.checkBox21.TabIndex = 32;
            this.checkBox21.Text = "Wylogowanie pracownika gdy czas bezczynności wynosi:";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(6, 66);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(317, 18);
            this.checkBox22.TabIndex = 31;
            this.checkBox22.Text = "Logowanie wymuszone czytnikiem lub klawiaturą poprzez Pin";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(262, 47);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 15);
            this.label38.TabIndex = 30;
            this.label38.Text = "sekund";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(202, 42);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(54, 21);
            this.comboBox12.TabIndex = 29;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 45);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(190, 15);
            this.label39.TabIndex = 28;
            this.label39.Text = "Sprawdzanie nowych dokumentów co:";
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(6, 24);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(157, 18);
            this.checkBox23.TabIndex = 27;
            this.checkBox23.Text = "Ukrywanie lini kompletnych ";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "zapisz3.ico");
            this.imgList.Images.SetKeyName(1, "klient_dodaj.ico");
            this.imgList.Images.SetKeyName(2, "klient_edytuj.ico");
            this.imgList.Images.SetKeyName(3, "klient_usun.ico");
            this.imgList.Images.SetKeyName(4, "magazyn_edytuj.ico");
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(355, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 23);
            this.button1.TabIndex = 26;
            this.button1.Text = "&Zamknij";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(213, 279);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 23);
            this.button2.TabIndex = 25;
            this.button2.Text = "Zapisz &parametry";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(355, 279);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(118, 23);
            this.button3.TabIndex = 26;
            this.button3.Text = "&Zamknij";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(213, 279);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(118, 23);
            this.button4.TabIndex = 25;
            this.button4.Text = "Zapisz &parametry";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(360, 450);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(118, 25);
            this.button5.TabIndex = 25;
            this.button5.Text = "Zapisz &parametry";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // frmParamApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(604, 674);
            this.ControlBox = false;
            this.Controls.Add(this.tabParamApp);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(620, 690);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 690);
            this.Name = "frmParamApp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmParamApp_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmParamApp_MouseMove);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tabParamApp.ResumeLayout(false);
            this.tabParamCpl.ResumeLayout(false);
            this.tabParamSound.ResumeLayout(false);
            this.tabParamRights.ResumeLayout(false);
            this.tabParamRights.PerformLayout();
            this.tabParamUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxBarCode)).EndInit();
            this.frmUserAdd.ResumeLayout(false);
            this.frmUserAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowBarCode)).EndInit();
            this.toolUser.ResumeLayout(false);
            this.toolUser.PerformLayout();
            this.tabParamClient.ResumeLayout(false);
            this.tabParamWarehouse.ResumeLayout(false);
            this.tabParamWarehouse.PerformLayout();
            this.frmWareHouseColor.ResumeLayout(false);
            this.frmWareHouseColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
            this.toolColor.ResumeLayout(false);
            this.toolColor.PerformLayout();
            this.tabParamPrint.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
