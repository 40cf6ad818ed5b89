namespace CompleteItemOut
{
    partial class frmGenerate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerate));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuService = new System.Windows.Forms.ToolStripMenuItem();
            this.frmUserBarCode = new System.Windows.Forms.GroupBox();
            this.btnAkceptUser = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.dtcUser = new System.Windows.Forms.ComboBox();
            this.frmShowBarCode = new System.Windows.Forms.GroupBox();
            this.cmbSizeMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRefreshBarCode = new System.Windows.Forms.Button();
            this.chkDensity = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.cmbHeight = new System.Windows.Forms.ComboBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblShowBarCode = new System.Windows.Forms.Label();
            this.btnPrintBarCode = new System.Windows.Forms.Button();
            this.picShowBarCode = new System.Windows.Forms.PictureBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.pnlUserBarCode = new System.Windows.Forms.Panel();
            this.pnlShowBarCode = new System.Windows.Forms.Panel();
            this.frmServiceBarCode = new System.Windows.Forms.GroupBox();
            this.btnAkceptService = new System.Windows.Forms.Button();
            this.lblService = new System.Windows.Forms.Label();
            this.dtcService = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFormDesc = new System.Windows.Forms.Label();
            this.PicBoxBarCode = new AxBarCodeEan128C.AxPicBox();
            this.mnuMain.SuspendLayout();
            this.frmUserBarCode.SuspendLayout();
            this.frmShowBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowBarCode)).BeginInit();
            this.frmServiceBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuUser,
            this.mnuService});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(996, 44);
            this.mnuMain.TabIndex = 10;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(78, 40);
            this.mnuExit.Text = "&Zamknij";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuUser
            // 
            this.mnuUser.Image = global::CompleteItemOut.Properties.Resources.klienci;
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(96, 40);
            this.mnuUser.Text = "Pracownicy";
            this.mnuUser.Click += new System.EventHandler(this.mnuUser_Click);
            // 
            // mnuService
            // 
            this.mnuService.Image = global::CompleteItemOut.Properties.Resources.cog;
            this.mnuService.Name = "mnuService";
            this.mnuService.Size = new System.Drawing.Size(89, 40);
            this.mnuService.Text = "Czynności";
            this.mnuService.Click += new System.EventHandler(this.mnuService_Click);
            // 
            // frmUserBarCode
            // 
            this.frmUserBarCode.Controls.Add(this.btnAkceptUser);
            this.frmUserBarCode.Controls.Add(this.lblUser);
            this.frmUserBarCode.Controls.Add(this.dtcUser);
            this.frmUserBarCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmUserBarCode.Location = new System.Drawing.Point(277, 56);
            this.frmUserBarCode.Name = "frmUserBarCode";
            this.frmUserBarCode.Size = new System.Drawing.Size(486, 85);
            this.frmUserBarCode.TabIndex = 16;
            this.frmUserBarCode.TabStop = false;
            // 
            // btnAkceptUser
            // 
            this.btnAkceptUser.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptUser.Image = global::CompleteItemOut.Properties.Resources.tick;
            this.btnAkceptUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptUser.Location = new System.Drawing.Point(326, 38);
            this.btnAkceptUser.Name = "btnAkceptUser";
            this.btnAkceptUser.Size = new System.Drawing.Size(154, 44);
            this.btnAkceptUser.TabIndex = 37;
            this.btnAkceptUser.Text = "Zatwierdź pracownika";
            this.btnAkceptUser.UseVisualStyleBackColor = false;
            this.btnAkceptUser.Click += new System.EventHandler(this.btnAkceptUser_Click);
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUser.Image = global::CompleteItemOut.Properties.Resources.klienci;
            this.lblUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUser.Location = new System.Drawing.Point(4, 17);
            this.lblUser.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(91, 15);
            this.lblUser.TabIndex = 36;
            this.lblUser.Text = "Pracownicy:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcUser
            // 
            this.dtcUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtcUser.FormattingEnabled = true;
            this.dtcUser.Location = new System.Drawing.Point(100, 14);
            this.dtcUser.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcUser.Name = "dtcUser";
            this.dtcUser.Size = new System.Drawing.Size(380, 21);
            this.dtcUser.TabIndex = 35;
            // 
            // frmShowBarCode
            // 
            this.frmShowBarCode.Controls.Add(this.cmbSizeMode);
            this.frmShowBarCode.Controls.Add(this.label2);
            this.frmShowBarCode.Controls.Add(this.btnRefreshBarCode);
            this.frmShowBarCode.Controls.Add(this.chkDensity);
            this.frmShowBarCode.Controls.Add(this.label1);
            this.frmShowBarCode.Controls.Add(this.lblHeight);
            this.frmShowBarCode.Controls.Add(this.cmbHeight);
            this.frmShowBarCode.Controls.Add(this.lblUserName);
            this.frmShowBarCode.Controls.Add(this.lblShowBarCode);
            this.frmShowBarCode.Controls.Add(this.btnPrintBarCode);
            this.frmShowBarCode.Controls.Add(this.picShowBarCode);
            this.frmShowBarCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmShowBarCode.Location = new System.Drawing.Point(277, 153);
            this.frmShowBarCode.Name = "frmShowBarCode";
            this.frmShowBarCode.Size = new System.Drawing.Size(486, 196);
            this.frmShowBarCode.TabIndex = 17;
            this.frmShowBarCode.TabStop = false;
            // 
            // cmbSizeMode
            // 
            this.cmbSizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSizeMode.FormattingEnabled = true;
            this.cmbSizeMode.Location = new System.Drawing.Point(292, 122);
            this.cmbSizeMode.Name = "cmbSizeMode";
            this.cmbSizeMode.Size = new System.Drawing.Size(133, 21);
            this.cmbSizeMode.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(227, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 15);
            this.label2.TabIndex = 46;
            this.label2.Text = "Styl widoku:";
            // 
            // btnRefreshBarCode
            // 
            this.btnRefreshBarCode.Image = global::CompleteItemOut.Properties.Resources.configure;
            this.btnRefreshBarCode.Location = new System.Drawing.Point(350, 91);
            this.btnRefreshBarCode.Name = "btnRefreshBarCode";
            this.btnRefreshBarCode.Size = new System.Drawing.Size(23, 23);
            this.btnRefreshBarCode.TabIndex = 45;
            this.btnRefreshBarCode.UseVisualStyleBackColor = true;
            this.btnRefreshBarCode.Click += new System.EventHandler(this.btnRefreshBarCode_Click);
            // 
            // chkDensity
            // 
            this.chkDensity.Location = new System.Drawing.Point(227, 99);
            this.chkDensity.Name = "chkDensity";
            this.chkDensity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDensity.Size = new System.Drawing.Size(116, 17);
            this.chkDensity.TabIndex = 44;
            this.chkDensity.Text = "Podwójna gęstość:";
            this.chkDensity.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(227, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 43;
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(227, 78);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(60, 15);
            this.lblHeight.TabIndex = 42;
            this.lblHeight.Text = "Wysokość:";
            // 
            // cmbHeight
            // 
            this.cmbHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeight.FormattingEnabled = true;
            this.cmbHeight.Location = new System.Drawing.Point(292, 74);
            this.cmbHeight.Name = "cmbHeight";
            this.cmbHeight.Size = new System.Drawing.Size(50, 21);
            this.cmbHeight.TabIndex = 41;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUserName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserName.Location = new System.Drawing.Point(4, 13);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(465, 16);
            this.lblUserName.TabIndex = 40;
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShowBarCode
            // 
            this.lblShowBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblShowBarCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShowBarCode.Location = new System.Drawing.Point(346, 42);
            this.lblShowBarCode.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblShowBarCode.Name = "lblShowBarCode";
            this.lblShowBarCode.Size = new System.Drawing.Size(134, 19);
            this.lblShowBarCode.TabIndex = 39;
            this.lblShowBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintBarCode
            // 
            this.btnPrintBarCode.BackColor = System.Drawing.Color.DarkGray;
            this.btnPrintBarCode.Image = global::CompleteItemOut.Properties.Resources.print;
            this.btnPrintBarCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintBarCode.Location = new System.Drawing.Point(348, 148);
            this.btnPrintBarCode.Name = "btnPrintBarCode";
            this.btnPrintBarCode.Size = new System.Drawing.Size(132, 44);
            this.btnPrintBarCode.TabIndex = 38;
            this.btnPrintBarCode.Text = "Drukuj kod";
            this.btnPrintBarCode.UseVisualStyleBackColor = false;
            this.btnPrintBarCode.Click += new System.EventHandler(this.btnPrintBarCode_Click);
            // 
            // picShowBarCode
            // 
            this.picShowBarCode.BackColor = System.Drawing.Color.White;
            this.picShowBarCode.Location = new System.Drawing.Point(7, 42);
            this.picShowBarCode.Name = "picShowBarCode";
            this.picShowBarCode.Size = new System.Drawing.Size(200, 110);
            this.picShowBarCode.TabIndex = 15;
            this.picShowBarCode.TabStop = false;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tools.ico");
            this.imgList.Images.SetKeyName(1, "klient.ico");
            // 
            // pnlUserBarCode
            // 
            this.pnlUserBarCode.BackColor = System.Drawing.Color.DarkGray;
            this.pnlUserBarCode.Location = new System.Drawing.Point(271, 51);
            this.pnlUserBarCode.Name = "pnlUserBarCode";
            this.pnlUserBarCode.Size = new System.Drawing.Size(498, 95);
            this.pnlUserBarCode.TabIndex = 18;
            // 
            // pnlShowBarCode
            // 
            this.pnlShowBarCode.BackColor = System.Drawing.Color.DarkGray;
            this.pnlShowBarCode.Location = new System.Drawing.Point(271, 147);
            this.pnlShowBarCode.Name = "pnlShowBarCode";
            this.pnlShowBarCode.Size = new System.Drawing.Size(498, 207);
            this.pnlShowBarCode.TabIndex = 19;
            // 
            // frmServiceBarCode
            // 
            this.frmServiceBarCode.Controls.Add(this.btnAkceptService);
            this.frmServiceBarCode.Controls.Add(this.lblService);
            this.frmServiceBarCode.Controls.Add(this.dtcService);
            this.frmServiceBarCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmServiceBarCode.Location = new System.Drawing.Point(277, 355);
            this.frmServiceBarCode.Name = "frmServiceBarCode";
            this.frmServiceBarCode.Size = new System.Drawing.Size(486, 85);
            this.frmServiceBarCode.TabIndex = 20;
            this.frmServiceBarCode.TabStop = false;
            // 
            // btnAkceptService
            // 
            this.btnAkceptService.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptService.Image = global::CompleteItemOut.Properties.Resources.ok1;
            this.btnAkceptService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptService.Location = new System.Drawing.Point(334, 38);
            this.btnAkceptService.Name = "btnAkceptService";
            this.btnAkceptService.Size = new System.Drawing.Size(146, 44);
            this.btnAkceptService.TabIndex = 37;
            this.btnAkceptService.Text = "Zatwierdź czynność";
            this.btnAkceptService.UseVisualStyleBackColor = false;
            this.btnAkceptService.Click += new System.EventHandler(this.btnAkceptService_Click);
            // 
            // lblService
            // 
            this.lblService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblService.Image = global::CompleteItemOut.Properties.Resources.cog;
            this.lblService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblService.Location = new System.Drawing.Point(4, 17);
            this.lblService.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(91, 16);
            this.lblService.TabIndex = 36;
            this.lblService.Text = "Czynności:";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcService
            // 
            this.dtcService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtcService.FormattingEnabled = true;
            this.dtcService.Location = new System.Drawing.Point(100, 14);
            this.dtcService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcService.Name = "dtcService";
            this.dtcService.Size = new System.Drawing.Size(380, 21);
            this.dtcService.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(2, 585);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(191, 36);
            this.panel1.TabIndex = 38;
            // 
            // lblFormDesc
            // 
            this.lblFormDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormDesc.ForeColor = System.Drawing.Color.Black;
            this.lblFormDesc.Image = global::CompleteItemOut.Properties.Resources.BarKody;
            this.lblFormDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormDesc.Location = new System.Drawing.Point(6, 588);
            this.lblFormDesc.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblFormDesc.Name = "lblFormDesc";
            this.lblFormDesc.Size = new System.Drawing.Size(183, 30);
            this.lblFormDesc.TabIndex = 37;
            this.lblFormDesc.Text = "Generator kodów";
            this.lblFormDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PicBoxBarCode
            // 
            this.PicBoxBarCode.Enabled = true;
            this.PicBoxBarCode.Location = new System.Drawing.Point(248, 577);
            this.PicBoxBarCode.Name = "PicBoxBarCode";
            this.PicBoxBarCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PicBoxBarCode.OcxState")));
            this.PicBoxBarCode.Size = new System.Drawing.Size(45, 40);
            this.PicBoxBarCode.TabIndex = 39;
            // 
            // frmGenerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(996, 626);
            this.ControlBox = false;
            this.Controls.Add(this.PicBoxBarCode);
            this.Controls.Add(this.lblFormDesc);
            this.Controls.Add(this.frmServiceBarCode);
            this.Controls.Add(this.frmShowBarCode);
            this.Controls.Add(this.frmUserBarCode);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.pnlUserBarCode);
            this.Controls.Add(this.pnlShowBarCode);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGenerate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGenerate_FormClosed);
            this.Load += new System.EventHandler(this.frmGenerate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGenerate_KeyDown);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmUserBarCode.ResumeLayout(false);
            this.frmShowBarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picShowBarCode)).EndInit();
            this.frmServiceBarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxBarCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.GroupBox frmUserBarCode;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox dtcUser;
        private System.Windows.Forms.Button btnAkceptUser;
        private System.Windows.Forms.ToolStripMenuItem mnuUser;
        private System.Windows.Forms.GroupBox frmShowBarCode;
        private System.Windows.Forms.Button btnPrintBarCode;
        private System.Windows.Forms.PictureBox picShowBarCode;
        private System.Windows.Forms.Label lblShowBarCode;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.ComboBox cmbHeight;
        private System.Windows.Forms.CheckBox chkDensity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Button btnRefreshBarCode;
        private System.Windows.Forms.ComboBox cmbSizeMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Panel pnlUserBarCode;
        private System.Windows.Forms.Panel pnlShowBarCode;
        private System.Windows.Forms.ToolStripMenuItem mnuService;
        private System.Windows.Forms.GroupBox frmServiceBarCode;
        private System.Windows.Forms.Button btnAkceptService;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.ComboBox dtcService;
        private System.Windows.Forms.Label lblFormDesc;
        private System.Windows.Forms.Panel panel1;
        private AxBarCodeEan128C.AxPicBox PicBoxBarCode;
    }
}
