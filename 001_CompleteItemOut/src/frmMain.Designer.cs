namespace CompleteItemOut
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    partial class frmMain:Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.trpStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripLabelWersionData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelWersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelUserData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelDBData = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelDB = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompletItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOnHandMg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRaports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParam = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.timerErrDesc = new System.Windows.Forms.Timer(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.timCheckNewCpl = new System.Windows.Forms.Timer(this.components);
            this.timTimerScan = new System.Windows.Forms.Timer(this.components);
            this.lblTimeRefresh = new System.Windows.Forms.Label();
            this.btnKeyUser = new System.Windows.Forms.Button();
            this.btnStopShowNewCpl = new System.Windows.Forms.Button();
            this.trpStatusStrip.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // trpStatusStrip
            // 
            this.trpStatusStrip.AutoSize = false;
            this.trpStatusStrip.BackColor = System.Drawing.Color.Silver;
            this.trpStatusStrip.GripMargin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.trpStatusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.trpStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelWersionData,
            this.toolStripLabelWersion,
            this.toolStripLabelUserData,
            this.toolStripLabelUser,
            this.toolStripLabelDBData,
            this.toolStripLabelDB,
            this.toolStripLabelMessage});
            this.trpStatusStrip.Location = new System.Drawing.Point(0, 680);
            this.trpStatusStrip.Name = "trpStatusStrip";
            this.trpStatusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trpStatusStrip.Size = new System.Drawing.Size(1004, 22);
            this.trpStatusStrip.SizingGrip = false;
            this.trpStatusStrip.Stretch = false;
            this.trpStatusStrip.TabIndex = 8;
            this.trpStatusStrip.Text = "statusStrip1";
            // 
            // toolStripLabelWersionData
            // 
            this.toolStripLabelWersionData.AutoSize = false;
            this.toolStripLabelWersionData.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelWersionData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelWersionData.Name = "toolStripLabelWersionData";
            this.toolStripLabelWersionData.Size = new System.Drawing.Size(25, 17);
            this.toolStripLabelWersionData.Text = "1.1";
            this.toolStripLabelWersionData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripLabelWersion
            // 
            this.toolStripLabelWersion.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelWersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelWersion.Name = "toolStripLabelWersion";
            this.toolStripLabelWersion.Size = new System.Drawing.Size(46, 17);
            this.toolStripLabelWersion.Text = "Wersja";
            // 
            // toolStripLabelUserData
            // 
            this.toolStripLabelUserData.AutoSize = false;
            this.toolStripLabelUserData.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelUserData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelUserData.Name = "toolStripLabelUserData";
            this.toolStripLabelUserData.Size = new System.Drawing.Size(80, 17);
            this.toolStripLabelUserData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripLabelUser
            // 
            this.toolStripLabelUser.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelUser.Image = global::CompleteItemOut.Properties.Resources.klient;
            this.toolStripLabelUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelUser.Name = "toolStripLabelUser";
            this.toolStripLabelUser.Size = new System.Drawing.Size(88, 17);
            this.toolStripLabelUser.Text = "Użytkownik";
            this.toolStripLabelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelUser.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripLabelDBData
            // 
            this.toolStripLabelDBData.AutoSize = false;
            this.toolStripLabelDBData.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelDBData.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelDBData.Name = "toolStripLabelDBData";
            this.toolStripLabelDBData.Size = new System.Drawing.Size(85, 17);
            this.toolStripLabelDBData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripLabelDB
            // 
            this.toolStripLabelDB.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelDB.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelDB.Image = global::CompleteItemOut.Properties.Resources.SQL;
            this.toolStripLabelDB.Name = "toolStripLabelDB";
            this.toolStripLabelDB.Size = new System.Drawing.Size(42, 17);
            this.toolStripLabelDB.Text = "DB";
            this.toolStripLabelDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripLabelDB.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripLabelMessage
            // 
            this.toolStripLabelMessage.AutoSize = false;
            this.toolStripLabelMessage.BackColor = System.Drawing.Color.Silver;
            this.toolStripLabelMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelMessage.Name = "toolStripLabelMessage";
            this.toolStripLabelMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabelMessage.RightToLeftAutoMirrorImage = true;
            this.toolStripLabelMessage.Size = new System.Drawing.Size(620, 17);
            this.toolStripLabelMessage.Text = "Message";
            this.toolStripLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuLogUser,
            this.mnuItemCode,
            this.mnuCompletItem,
            this.mnuOnHandMg,
            this.mnuRaports,
            this.mnuGenerator,
            this.mnuParam,
            this.mnuMainWindow,
            this.mnuInfo});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1004, 44);
            this.mnuMain.TabIndex = 9;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.exit;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(71, 40);
            this.mnuExit.Text = "&Koniec";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuLogUser
            // 
            this.mnuLogUser.Image = global::CompleteItemOut.Properties.Resources.klient1;
            this.mnuLogUser.Name = "mnuLogUser";
            this.mnuLogUser.Size = new System.Drawing.Size(93, 40);
            this.mnuLogUser.Text = "Logowanie";
            this.mnuLogUser.Click += new System.EventHandler(this.mnuLogUser_Click);
            // 
            // mnuItemCode
            // 
            this.mnuItemCode.Image = global::CompleteItemOut.Properties.Resources.magazyn_stan;
            this.mnuItemCode.Name = "mnuItemCode";
            this.mnuItemCode.Size = new System.Drawing.Size(102, 40);
            this.mnuItemCode.Text = "Identyfikacja";
            this.mnuItemCode.Click += new System.EventHandler(this.mnuItemCode_Click);
            // 
            // mnuCompletItem
            // 
            this.mnuCompletItem.Image = global::CompleteItemOut.Properties.Resources.magazyn_usun_dodaj;
            this.mnuCompletItem.Name = "mnuCompletItem";
            this.mnuCompletItem.Size = new System.Drawing.Size(101, 40);
            this.mnuCompletItem.Text = "Kompletacja";
            this.mnuCompletItem.Click += new System.EventHandler(this.mnuCompletItem_Click);
            // 
            // mnuOnHandMg
            // 
            this.mnuOnHandMg.Image = global::CompleteItemOut.Properties.Resources.magazyn_przegladaj1;
            this.mnuOnHandMg.Name = "mnuOnHandMg";
            this.mnuOnHandMg.Size = new System.Drawing.Size(85, 40);
            this.mnuOnHandMg.Text = "Stany Mg";
            this.mnuOnHandMg.Click += new System.EventHandler(this.mnuOnHandMg_Click);
            // 
            // mnuRaports
            // 
            this.mnuRaports.Image = global::CompleteItemOut.Properties.Resources.insert_file;
            this.mnuRaports.Name = "mnuRaports";
            this.mnuRaports.Size = new System.Drawing.Size(97, 40);
            this.mnuRaports.Text = "Zestawienia";
            this.mnuRaports.Click += new System.EventHandler(this.mnuRaports_Click);
            // 
            // mnuGenerator
            // 
            this.mnuGenerator.Image = global::CompleteItemOut.Properties.Resources.tools;
            this.mnuGenerator.Name = "mnuGenerator";
            this.mnuGenerator.Size = new System.Drawing.Size(87, 40);
            this.mnuGenerator.Text = "Generator";
            this.mnuGenerator.Click += new System.EventHandler(this.mnuGenerator_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.Image = global::CompleteItemOut.Properties.Resources.parametry;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Size = new System.Drawing.Size(89, 40);
            this.mnuParam.Text = "&Parametry";
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // mnuMainWindow
            // 
            this.mnuMainWindow.Image = global::CompleteItemOut.Properties.Resources.copy_image;
            this.mnuMainWindow.Name = "mnuMainWindow";
            this.mnuMainWindow.Size = new System.Drawing.Size(63, 40);
            this.mnuMainWindow.Text = "Okna";
            // 
            // mnuInfo
            // 
            this.mnuInfo.Image = global::CompleteItemOut.Properties.Resources.help;
            this.mnuInfo.Name = "mnuInfo";
            this.mnuInfo.Size = new System.Drawing.Size(56, 40);
            this.mnuInfo.Text = "Info";
            this.mnuInfo.Click += new System.EventHandler(this.mnuInfo_Click);
            // 
            // timerErrDesc
            // 
            this.timerErrDesc.Interval = 1000;
            this.timerErrDesc.Tick += new System.EventHandler(this.timerErrDesc_Tick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "klient.ico");
            this.imgList.Images.SetKeyName(1, "faktury.ico");
            this.imgList.Images.SetKeyName(2, "listaklientow.ICO");
            this.imgList.Images.SetKeyName(3, "zamowienie.ico");
            this.imgList.Images.SetKeyName(4, "window.jpg");
            this.imgList.Images.SetKeyName(5, "Strzałka72.ico");
            this.imgList.Images.SetKeyName(6, "Open1.ico");
            this.imgList.Images.SetKeyName(7, "parametry.ico");
            this.imgList.Images.SetKeyName(8, "faktury_przegladaj.ico");
            this.imgList.Images.SetKeyName(9, "faktury_dodaj.ico");
            this.imgList.Images.SetKeyName(10, "record.ico");
            this.imgList.Images.SetKeyName(11, "tips.ico");
            this.imgList.Images.SetKeyName(12, "NoKonfig.Ico");
            this.imgList.Images.SetKeyName(13, "key.ico");
            this.imgList.Images.SetKeyName(14, "key3.ico");
            this.imgList.Images.SetKeyName(15, "clock-2.ico");
            this.imgList.Images.SetKeyName(16, "stop-2.ico");
            // 
            // timCheckNewCpl
            // 
            this.timCheckNewCpl.Interval = 500;
            this.timCheckNewCpl.Tick += new System.EventHandler(this.timCheckNewCpl_Tick);
            // 
            // timTimerScan
            // 
            this.timTimerScan.Interval = 1;
            this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
            // 
            // lblTimeRefresh
            // 
            this.lblTimeRefresh.BackColor = System.Drawing.Color.Silver;
            this.lblTimeRefresh.Image = global::CompleteItemOut.Properties.Resources.favs;
            this.lblTimeRefresh.Location = new System.Drawing.Point(973, 12);
            this.lblTimeRefresh.Name = "lblTimeRefresh";
            this.lblTimeRefresh.Size = new System.Drawing.Size(21, 19);
            this.lblTimeRefresh.TabIndex = 55;
            // 
            // btnKeyUser
            // 
            this.btnKeyUser.BackColor = System.Drawing.Color.Silver;
            this.btnKeyUser.FlatAppearance.BorderColor = System.Drawing.Color.Yellow;
            this.btnKeyUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyUser.ImageList = this.imgList;
            this.btnKeyUser.Location = new System.Drawing.Point(921, 2);
            this.btnKeyUser.Name = "btnKeyUser";
            this.btnKeyUser.Size = new System.Drawing.Size(45, 41);
            this.btnKeyUser.TabIndex = 57;
            this.btnKeyUser.TabStop = false;
            this.btnKeyUser.UseVisualStyleBackColor = false;
            this.btnKeyUser.Click += new System.EventHandler(this.btnKeyUser_Click);
            // 
            // btnStopShowNewCpl
            // 
            this.btnStopShowNewCpl.BackColor = System.Drawing.Color.Silver;
            this.btnStopShowNewCpl.FlatAppearance.BorderColor = System.Drawing.Color.Yellow;
            this.btnStopShowNewCpl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopShowNewCpl.ImageList = this.imgList;
            this.btnStopShowNewCpl.Location = new System.Drawing.Point(862, 2);
            this.btnStopShowNewCpl.Name = "btnStopShowNewCpl";
            this.btnStopShowNewCpl.Size = new System.Drawing.Size(45, 41);
            this.btnStopShowNewCpl.TabIndex = 59;
            this.btnStopShowNewCpl.TabStop = false;
            this.btnStopShowNewCpl.UseVisualStyleBackColor = false;
            this.btnStopShowNewCpl.Click += new System.EventHandler(this.btnStopShowNewCpl_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1004, 702);
            this.Controls.Add(this.btnStopShowNewCpl);
            this.Controls.Add(this.btnKeyUser);
            this.Controls.Add(this.lblTimeRefresh);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.trpStatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1020, 740);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1020, 740);
            this.Name = FORM_NAME;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.White;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.trpStatusStrip.ResumeLayout(false);
            this.trpStatusStrip.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private StatusStrip trpStatusStrip;
        private ToolStripStatusLabel toolStripLabelWersionData;
        private ToolStripStatusLabel toolStripLabelWersion;
        private ToolStripStatusLabel toolStripLabelUserData;
        private ToolStripStatusLabel toolStripLabelUser;
        private ToolStripStatusLabel toolStripLabelDBData;
        private ToolStripStatusLabel toolStripLabelDB;
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuExit;

        private ToolStripMenuItem mnuParam;
        private ImageList imgList;
        private ToolStripStatusLabel toolStripLabelMessage;
        private Timer timerErrDesc;
        private ToolStripMenuItem mnuGenerator;
        private ToolStripMenuItem mnuLogUser;
        private ToolStripMenuItem mnuMainWindow;

        private ToolStripMenuItem mnuItemCode;
        private ToolStripMenuItem mnuCompletItem;
        private Timer timCheckNewCpl;
        private Timer timTimerScan;
        private Label lblTimeRefresh;
        private ToolStripMenuItem mnuRaports;
        private Button btnKeyUser;
        private ToolStripMenuItem mnuOnHandMg;
        private Button btnStopShowNewCpl;
        private ToolStripMenuItem mnuInfo;

    }
}
