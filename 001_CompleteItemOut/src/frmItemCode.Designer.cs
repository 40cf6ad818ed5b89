namespace CompleteItemOut
{
    partial class frmItemCode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveBarCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveBarCodePack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParam = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMessage = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.frmItem = new System.Windows.Forms.GroupBox();
            this.lblItemCodeDesc = new System.Windows.Forms.Label();
            this.lblItemCode = new System.Windows.Forms.Label();
            this.lblItemNameDesc = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblOnHandDesc = new System.Windows.Forms.Label();
            this.lblOnHand = new System.Windows.Forms.Label();
            this.lblItmsGrpNamDesc = new System.Windows.Forms.Label();
            this.lblItmsGrpNam = new System.Windows.Forms.Label();
            this.lblBarCodeDesc = new System.Windows.Forms.Label();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.lblSimpleOrPackDesc = new System.Windows.Forms.Label();
            this.lblSimpleOrPack = new System.Windows.Forms.Label();
            this.lblManyItemCodeDesc = new System.Windows.Forms.Label();
            this.lblManyItemCode = new System.Windows.Forms.Label();
            this.lblBarCodePackDesc = new System.Windows.Forms.Label();
            this.lblBarCodePack = new System.Windows.Forms.Label();
            this.lblPackCountDesc = new System.Windows.Forms.Label();
            this.lblPackCount = new System.Windows.Forms.Label();
            this.lblPackCountNewDesc = new System.Windows.Forms.Label();
            this.nudPackCount = new System.Windows.Forms.NumericUpDown();
            this.frmScanStatus = new System.Windows.Forms.GroupBox();
            this.prgScanStatus = new System.Windows.Forms.ProgressBar();
            this.txtScanBarCode = new System.Windows.Forms.TextBox();
            this.timTimerScan = new System.Windows.Forms.Timer(this.components);
            this.timTimerMessage = new System.Windows.Forms.Timer(this.components);
            this.timHideScan = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.frmMessage.SuspendLayout();
            this.frmItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPackCount)).BeginInit();
            this.frmScanStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuSerchItem,
            this.mnuSaveBarCode,
            this.mnuSaveBarCodePack,
            this.mnuParam});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(996, 44);
            this.mnuMain.TabIndex = 0;
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "&Zamknij";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            this.mnuSerchItem.Image = global::CompleteItemOut.Properties.Resources.magazyn_przegladaj;
            this.mnuSerchItem.Name = "mnuSerchItem";
            this.mnuSerchItem.Text = "Wyszukaj towar";
            this.mnuSerchItem.Click += new System.EventHandler(this.mnuSerchItem_Click);
            this.mnuSaveBarCode.Image = global::CompleteItemOut.Properties.Resources.barcode;
            this.mnuSaveBarCode.Name = "mnuSaveBarCode";
            this.mnuSaveBarCode.Text = "Przypisz kod";
            this.mnuSaveBarCode.Click += new System.EventHandler(this.mnuSaveBarCode_Click);
            this.mnuSaveBarCodePack.Image = global::CompleteItemOut.Properties.Resources.box_closed_add;
            this.mnuSaveBarCodePack.Name = "mnuSaveBarCodePack";
            this.mnuSaveBarCodePack.Text = "Przypisz kod paczki";
            this.mnuSaveBarCodePack.Click += new System.EventHandler(this.mnuSaveBarCode_Click);
            this.mnuParam.Image = global::CompleteItemOut.Properties.Resources.history;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Text = "Czas wyświetlania";
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // frmMessage
            // 
            this.frmMessage.Controls.Add(this.lblMessage);
            this.frmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.frmMessage.Location = new System.Drawing.Point(8, 49);
            this.frmMessage.Name = "frmMessage";
            this.frmMessage.Size = new System.Drawing.Size(978, 36);
            this.lblMessage.Location = new System.Drawing.Point(8, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(960, 21);
            // 
            // frmItem
            // 
            this.frmItem.Controls.Add(this.lblItemCodeDesc);
            this.frmItem.Controls.Add(this.lblItemCode);
            this.frmItem.Controls.Add(this.lblItemNameDesc);
            this.frmItem.Controls.Add(this.lblItemName);
            this.frmItem.Controls.Add(this.lblOnHandDesc);
            this.frmItem.Controls.Add(this.lblOnHand);
            this.frmItem.Controls.Add(this.lblItmsGrpNamDesc);
            this.frmItem.Controls.Add(this.lblItmsGrpNam);
            this.frmItem.Controls.Add(this.lblBarCodeDesc);
            this.frmItem.Controls.Add(this.lblBarCode);
            this.frmItem.Controls.Add(this.lblSimpleOrPackDesc);
            this.frmItem.Controls.Add(this.lblSimpleOrPack);
            this.frmItem.Controls.Add(this.lblManyItemCodeDesc);
            this.frmItem.Controls.Add(this.lblManyItemCode);
            this.frmItem.Controls.Add(this.lblBarCodePackDesc);
            this.frmItem.Controls.Add(this.lblBarCodePack);
            this.frmItem.Controls.Add(this.lblPackCountDesc);
            this.frmItem.Controls.Add(this.lblPackCount);
            this.frmItem.Controls.Add(this.lblPackCountNewDesc);
            this.frmItem.Controls.Add(this.nudPackCount);
            this.frmItem.ForeColor = System.Drawing.Color.DarkBlue;
            this.frmItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.frmItem.Location = new System.Drawing.Point(8, 95);
            this.frmItem.Name = "frmItem";
            this.frmItem.Size = new System.Drawing.Size(978, 360);
            this.frmItem.Text = "Towar";
            // 
            // opisy i wartości towaru
            // 
            this.lblItemCodeDesc.Location = new System.Drawing.Point(10, 25);
            this.lblItemCodeDesc.Name = "lblItemCodeDesc";
            this.lblItemCodeDesc.Size = new System.Drawing.Size(200, 26);
            this.lblItemCodeDesc.Text = "Kod towaru:";
            this.lblItemCode.Location = new System.Drawing.Point(215, 25);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(750, 26);
            this.lblItemNameDesc.Location = new System.Drawing.Point(10, 57);
            this.lblItemNameDesc.Name = "lblItemNameDesc";
            this.lblItemNameDesc.Size = new System.Drawing.Size(200, 26);
            this.lblItemNameDesc.Text = "Nazwa:";
            this.lblItemName.Location = new System.Drawing.Point(215, 57);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(750, 26);
            this.lblOnHandDesc.Location = new System.Drawing.Point(10, 89);
            this.lblOnHandDesc.Name = "lblOnHandDesc";
            this.lblOnHandDesc.Size = new System.Drawing.Size(200, 26);
            this.lblOnHandDesc.Text = "Stan magazynowy:";
            this.lblOnHand.Location = new System.Drawing.Point(215, 89);
            this.lblOnHand.Name = "lblOnHand";
            this.lblOnHand.Size = new System.Drawing.Size(750, 26);
            this.lblItmsGrpNamDesc.Location = new System.Drawing.Point(10, 121);
            this.lblItmsGrpNamDesc.Name = "lblItmsGrpNamDesc";
            this.lblItmsGrpNamDesc.Size = new System.Drawing.Size(200, 26);
            this.lblItmsGrpNamDesc.Text = "Grupa:";
            this.lblItmsGrpNam.Location = new System.Drawing.Point(215, 121);
            this.lblItmsGrpNam.Name = "lblItmsGrpNam";
            this.lblItmsGrpNam.Size = new System.Drawing.Size(750, 26);
            this.lblBarCodeDesc.Location = new System.Drawing.Point(10, 153);
            this.lblBarCodeDesc.Name = "lblBarCodeDesc";
            this.lblBarCodeDesc.Size = new System.Drawing.Size(200, 26);
            this.lblBarCodeDesc.Text = "Kod kreskowy:";
            this.lblBarCode.Location = new System.Drawing.Point(215, 153);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(750, 26);
            this.lblSimpleOrPackDesc.Location = new System.Drawing.Point(10, 185);
            this.lblSimpleOrPackDesc.Name = "lblSimpleOrPackDesc";
            this.lblSimpleOrPackDesc.Size = new System.Drawing.Size(200, 26);
            this.lblSimpleOrPackDesc.Text = "Rodzaj kodu:";
            this.lblSimpleOrPack.Location = new System.Drawing.Point(215, 185);
            this.lblSimpleOrPack.Name = "lblSimpleOrPack";
            this.lblSimpleOrPack.Size = new System.Drawing.Size(750, 26);
            this.lblManyItemCodeDesc.Location = new System.Drawing.Point(10, 217);
            this.lblManyItemCodeDesc.Name = "lblManyItemCodeDesc";
            this.lblManyItemCodeDesc.Size = new System.Drawing.Size(200, 26);
            this.lblManyItemCodeDesc.Text = "Kod wielu towarów:";
            this.lblManyItemCode.Location = new System.Drawing.Point(215, 217);
            this.lblManyItemCode.Name = "lblManyItemCode";
            this.lblManyItemCode.Size = new System.Drawing.Size(750, 26);
            this.lblBarCodePackDesc.Location = new System.Drawing.Point(10, 249);
            this.lblBarCodePackDesc.Name = "lblBarCodePackDesc";
            this.lblBarCodePackDesc.Size = new System.Drawing.Size(200, 26);
            this.lblBarCodePackDesc.Text = "Kod paczki:";
            this.lblBarCodePack.Location = new System.Drawing.Point(215, 249);
            this.lblBarCodePack.Name = "lblBarCodePack";
            this.lblBarCodePack.Size = new System.Drawing.Size(750, 26);
            this.lblPackCountDesc.Location = new System.Drawing.Point(10, 281);
            this.lblPackCountDesc.Name = "lblPackCountDesc";
            this.lblPackCountDesc.Size = new System.Drawing.Size(200, 26);
            this.lblPackCountDesc.Text = "Ilość w paczce:";
            this.lblPackCount.Location = new System.Drawing.Point(215, 281);
            this.lblPackCount.Name = "lblPackCount";
            this.lblPackCount.Size = new System.Drawing.Size(750, 26);
            this.lblPackCountNewDesc.Location = new System.Drawing.Point(10, 318);
            this.lblPackCountNewDesc.Name = "lblPackCountNewDesc";
            this.lblPackCountNewDesc.Size = new System.Drawing.Size(200, 26);
            this.lblPackCountNewDesc.Text = "Ilość w nowej paczce:";
            this.nudPackCount.Location = new System.Drawing.Point(215, 316);
            this.nudPackCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudPackCount.Name = "nudPackCount";
            this.nudPackCount.Size = new System.Drawing.Size(120, 26);
            this.nudPackCount.TabIndex = 3;
            this.nudPackCount.TabStop = false;
            // 
            // frmScanStatus
            // 
            this.frmScanStatus.Controls.Add(this.prgScanStatus);
            this.frmScanStatus.Location = new System.Drawing.Point(8, 580);
            this.frmScanStatus.Name = "frmScanStatus";
            this.frmScanStatus.Size = new System.Drawing.Size(978, 32);
            this.prgScanStatus.Location = new System.Drawing.Point(7, 12);
            this.prgScanStatus.Name = "prgScanStatus";
            this.prgScanStatus.Size = new System.Drawing.Size(964, 16);
            this.prgScanStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // txtScanBarCode
            // 
            this.txtScanBarCode.Location = new System.Drawing.Point(12, 554);
            this.txtScanBarCode.Multiline = true;
            this.txtScanBarCode.Name = "txtScanBarCode";
            this.txtScanBarCode.Size = new System.Drawing.Size(100, 20);
            this.txtScanBarCode.TabIndex = 5;
            this.txtScanBarCode.TabStop = false;
            this.txtScanBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
            // 
            // timery
            // 
            this.timTimerScan.Interval = 1;
            this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
            this.timTimerMessage.Interval = 1000;
            this.timTimerMessage.Tick += new System.EventHandler(this.timTimerMessage_Tick);
            this.timHideScan.Interval = 1000;
            this.timHideScan.Tick += new System.EventHandler(this.timHideScan_Tick);
            // 
            // frmItemCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(996, 626);
            this.ControlBox = false;
            this.Controls.Add(this.txtScanBarCode);
            this.Controls.Add(this.frmScanStatus);
            this.Controls.Add(this.frmItem);
            this.Controls.Add(this.frmMessage);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmItemCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmItemCode";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmItemCode_FormClosed);
            this.Load += new System.EventHandler(this.frmItemCode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmItemCode_MouseMove);
            this.mnuMain.ResumeLayout(false);
            this.frmMessage.ResumeLayout(false);
            this.frmItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPackCount)).EndInit();
            this.frmScanStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuSerchItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveBarCode;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveBarCodePack;
        private System.Windows.Forms.ToolStripMenuItem mnuParam;
        private System.Windows.Forms.GroupBox frmMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox frmItem;
        private System.Windows.Forms.Label lblItemCodeDesc;
        private System.Windows.Forms.Label lblItemCode;
        private System.Windows.Forms.Label lblItemNameDesc;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.Label lblOnHandDesc;
        private System.Windows.Forms.Label lblOnHand;
        private System.Windows.Forms.Label lblItmsGrpNamDesc;
        private System.Windows.Forms.Label lblItmsGrpNam;
        private System.Windows.Forms.Label lblBarCodeDesc;
        private System.Windows.Forms.Label lblBarCode;
        private System.Windows.Forms.Label lblSimpleOrPackDesc;
        private System.Windows.Forms.Label lblSimpleOrPack;
        private System.Windows.Forms.Label lblManyItemCodeDesc;
        private System.Windows.Forms.Label lblManyItemCode;
        private System.Windows.Forms.Label lblBarCodePackDesc;
        private System.Windows.Forms.Label lblBarCodePack;
        private System.Windows.Forms.Label lblPackCountDesc;
        private System.Windows.Forms.Label lblPackCount;
        private System.Windows.Forms.Label lblPackCountNewDesc;
        private System.Windows.Forms.NumericUpDown nudPackCount;
        private System.Windows.Forms.GroupBox frmScanStatus;
        private System.Windows.Forms.ProgressBar prgScanStatus;
        private System.Windows.Forms.TextBox txtScanBarCode;
        private System.Windows.Forms.Timer timTimerScan;
        private System.Windows.Forms.Timer timTimerMessage;
        private System.Windows.Forms.Timer timHideScan;
    }
}


