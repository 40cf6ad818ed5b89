namespace CompleteItemOut
{
    partial class frmCompleteItem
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Drawing.Font fontLabel = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerchDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbsentCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPackShow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPackNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocPrev = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserActive = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFaDetal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParam = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEndCpl = new System.Windows.Forms.ToolStripMenuItem();
            this.frmDoc = new System.Windows.Forms.GroupBox();
            this.lblDocNumDesc = new System.Windows.Forms.Label();
            this.lblDocNum = new System.Windows.Forms.Label();
            this.lblTransTypeDesc = new System.Windows.Forms.Label();
            this.lblTransType = new System.Windows.Forms.Label();
            this.lblCardNameDesc = new System.Windows.Forms.Label();
            this.lblCardName = new System.Windows.Forms.Label();
            this.lblPackDesc = new System.Windows.Forms.Label();
            this.lblPack = new System.Windows.Forms.Label();
            this.lblCountDocDesc = new System.Windows.Forms.Label();
            this.lblCountDoc = new System.Windows.Forms.Label();
            this.grdCompleteLine = new CompleteItemOut.DataGridViewEx();
            this.lblFoot = new System.Windows.Forms.Label();
            this.frmMessage = new System.Windows.Forms.GroupBox();
            this.lblMessageDesc = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtScanBarCode = new System.Windows.Forms.TextBox();
            this.timTimerScan = new System.Windows.Forms.Timer(this.components);
            this.timTimerMessage = new System.Windows.Forms.Timer(this.components);
            this.timConfirmChange = new System.Windows.Forms.Timer(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.mnuMain.SuspendLayout();
            this.frmDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompleteLine)).BeginInit();
            this.frmMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.GripMargin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuSerchDoc,
            this.mnuAbsentCode,
            this.mnuPack,
            this.mnuDoc,
            this.mnuEndCpl});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(996, 45);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "&Zamknij";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuSerchDoc
            // 
            this.mnuSerchDoc.Image = global::CompleteItemOut.Properties.Resources.zoom;
            this.mnuSerchDoc.Name = "mnuSerchDoc";
            this.mnuSerchDoc.Text = "Szukaj dokumentu";
            this.mnuSerchDoc.Click += new System.EventHandler(this.mnuSerchDoc_Click);
            // 
            // mnuAbsentCode
            // 
            this.mnuAbsentCode.Image = global::CompleteItemOut.Properties.Resources.barcode;
            this.mnuAbsentCode.Name = "mnuAbsentCode";
            this.mnuAbsentCode.Text = "Brakujące kody";
            this.mnuAbsentCode.Click += new System.EventHandler(this.mnuAbsentCode_Click);
            // 
            // mnuPack
            // 
            this.mnuPack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPackShow,
            this.mnuPackNew});
            this.mnuPack.Image = global::CompleteItemOut.Properties.Resources.box_open;
            this.mnuPack.Name = "mnuPack";
            this.mnuPack.Text = "Paczki";
            // 
            // mnuPackShow
            // 
            this.mnuPackShow.Name = "mnuPackShow";
            this.mnuPackShow.Text = "Przegląd paczek";
            this.mnuPackShow.Click += new System.EventHandler(this.mnuPackShow_Click);
            // 
            // mnuPackNew
            // 
            this.mnuPackNew.Name = "mnuPackNew";
            this.mnuPackNew.Text = "Zamknij paczkę - nowa paczka";
            this.mnuPackNew.Click += new System.EventHandler(this.mnuPackNew_Click);
            // 
            // mnuDoc
            // 
            this.mnuDoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDocNext,
            this.mnuDocPrev,
            this.mnuUserActive,
            this.mnuDocAdd,
            this.mnuFaDetal,
            this.mnuParam});
            this.mnuDoc.Image = global::CompleteItemOut.Properties.Resources.zamowienie;
            this.mnuDoc.Name = "mnuDoc";
            this.mnuDoc.Text = "Dokument";
            // 
            // mnuDocNext
            // 
            this.mnuDocNext.Name = "mnuDocNext";
            this.mnuDocNext.Tag = "+";
            this.mnuDocNext.Text = "Następny dokument";
            this.mnuDocNext.Click += new System.EventHandler(this.mnuDocNext_Click);
            // 
            // mnuDocPrev
            // 
            this.mnuDocPrev.Name = "mnuDocPrev";
            this.mnuDocPrev.Tag = "-";
            this.mnuDocPrev.Text = "Poprzedni dokument";
            this.mnuDocPrev.Click += new System.EventHandler(this.mnuDocNext_Click);
            // 
            // mnuUserActive
            // 
            this.mnuUserActive.Name = "mnuUserActive";
            this.mnuUserActive.Text = "Pracownicy kompletacji";
            this.mnuUserActive.Click += new System.EventHandler(this.mnuUserActive_Click);
            // 
            // mnuDocAdd
            // 
            this.mnuDocAdd.Name = "mnuDocAdd";
            this.mnuDocAdd.Text = "Dokument powiązany";
            this.mnuDocAdd.Click += new System.EventHandler(this.mnuDocAdd_Click);
            // 
            // mnuFaDetal
            // 
            this.mnuFaDetal.Name = "mnuFaDetal";
            this.mnuFaDetal.Text = "Dokument mały (detal)";
            this.mnuFaDetal.Click += new System.EventHandler(this.mnuFaDetal_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Text = "Wygląd formy";
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // mnuEndCpl
            // 
            this.mnuEndCpl.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.mnuEndCpl.Name = "mnuEndCpl";
            this.mnuEndCpl.Text = "Zakończ kompletację";
            this.mnuEndCpl.Click += new System.EventHandler(this.mnuEndCpl_Click);
            // 
            // frmDoc
            // 
            this.frmDoc.Controls.Add(this.lblDocNumDesc);
            this.frmDoc.Controls.Add(this.lblDocNum);
            this.frmDoc.Controls.Add(this.lblTransTypeDesc);
            this.frmDoc.Controls.Add(this.lblTransType);
            this.frmDoc.Controls.Add(this.lblCardNameDesc);
            this.frmDoc.Controls.Add(this.lblCardName);
            this.frmDoc.Controls.Add(this.lblPackDesc);
            this.frmDoc.Controls.Add(this.lblPack);
            this.frmDoc.Controls.Add(this.lblCountDocDesc);
            this.frmDoc.Controls.Add(this.lblCountDoc);
            this.frmDoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmDoc.Location = new System.Drawing.Point(3, 44);
            this.frmDoc.Name = "frmDoc";
            this.frmDoc.Size = new System.Drawing.Size(990, 90);
            this.frmDoc.TabIndex = 2;
            this.frmDoc.TabStop = false;
            // 
            // lblDocNumDesc
            // 
            this.lblDocNumDesc.Font = fontLabel;
            this.lblDocNumDesc.Location = new System.Drawing.Point(6, 14);
            this.lblDocNumDesc.Name = "lblDocNumDesc";
            this.lblDocNumDesc.Size = new System.Drawing.Size(100, 22);
            this.lblDocNumDesc.Text = "Dokument:";
            // 
            // lblDocNum
            // 
            this.lblDocNum.Font = fontLabel;
            this.lblDocNum.Location = new System.Drawing.Point(110, 14);
            this.lblDocNum.Name = "lblDocNum";
            this.lblDocNum.Size = new System.Drawing.Size(500, 22);
            // 
            // lblTransTypeDesc
            // 
            this.lblTransTypeDesc.Font = fontLabel;
            this.lblTransTypeDesc.Location = new System.Drawing.Point(6, 38);
            this.lblTransTypeDesc.Name = "lblTransTypeDesc";
            this.lblTransTypeDesc.Size = new System.Drawing.Size(100, 22);
            this.lblTransTypeDesc.Text = "Typ:";
            // 
            // lblTransType
            // 
            this.lblTransType.Font = fontLabel;
            this.lblTransType.Location = new System.Drawing.Point(110, 38);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(500, 22);
            // 
            // lblCardNameDesc
            // 
            this.lblCardNameDesc.Font = fontLabel;
            this.lblCardNameDesc.Location = new System.Drawing.Point(6, 62);
            this.lblCardNameDesc.Name = "lblCardNameDesc";
            this.lblCardNameDesc.Size = new System.Drawing.Size(100, 22);
            this.lblCardNameDesc.Text = "Odbiorca:";
            // 
            // lblCardName
            // 
            this.lblCardName.Font = fontLabel;
            this.lblCardName.Location = new System.Drawing.Point(110, 62);
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Size = new System.Drawing.Size(870, 22);
            // 
            // lblPackDesc
            // 
            this.lblPackDesc.Font = fontLabel;
            this.lblPackDesc.Location = new System.Drawing.Point(640, 14);
            this.lblPackDesc.Name = "lblPackDesc";
            this.lblPackDesc.Size = new System.Drawing.Size(230, 22);
            this.lblPackDesc.Text = "Paczka:";
            this.lblPackDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPack
            // 
            this.lblPack.Font = fontLabel;
            this.lblPack.Location = new System.Drawing.Point(875, 14);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(100, 22);
            this.lblPack.Text = "0";
            // 
            // lblCountDocDesc
            // 
            this.lblCountDocDesc.Font = fontLabel;
            this.lblCountDocDesc.Location = new System.Drawing.Point(640, 38);
            this.lblCountDocDesc.Name = "lblCountDocDesc";
            this.lblCountDocDesc.Size = new System.Drawing.Size(230, 22);
            this.lblCountDocDesc.Text = "Dokumenty oczekujące:";
            this.lblCountDocDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountDoc
            // 
            this.lblCountDoc.Font = fontLabel;
            this.lblCountDoc.Location = new System.Drawing.Point(875, 38);
            this.lblCountDoc.Name = "lblCountDoc";
            this.lblCountDoc.Size = new System.Drawing.Size(100, 22);
            this.lblCountDoc.Text = "0";
            // 
            // grdCompleteLine
            // 
            this.grdCompleteLine.AllowUserToAddRows = false;
            this.grdCompleteLine.AllowUserToDeleteRows = false;
            this.grdCompleteLine.AllowUserToResizeRows = false;
            this.grdCompleteLine.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompleteLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompleteLine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompleteLine.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCompleteLine.Location = new System.Drawing.Point(3, 138);
            this.grdCompleteLine.MultiSelect = false;
            this.grdCompleteLine.Name = "grdCompleteLine";
            this.grdCompleteLine.ReadOnly = true;
            this.grdCompleteLine.RowHeadersVisible = false;
            this.grdCompleteLine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCompleteLine.Size = new System.Drawing.Size(990, 420);
            this.grdCompleteLine.TabIndex = 3;
            this.grdCompleteLine.TabStop = false;
            this.grdCompleteLine.Click += new System.EventHandler(this.grdCompleteLine_Click);
            this.grdCompleteLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCompleteItem_MouseMove);
            // 
            // lblFoot
            // 
            this.lblFoot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFoot.Font = fontLabel;
            this.lblFoot.Location = new System.Drawing.Point(3, 562);
            this.lblFoot.Name = "lblFoot";
            this.lblFoot.Size = new System.Drawing.Size(990, 24);
            this.lblFoot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMessage
            // 
            this.frmMessage.Controls.Add(this.lblMessageDesc);
            this.frmMessage.Controls.Add(this.lblMessage);
            this.frmMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmMessage.Location = new System.Drawing.Point(3, 588);
            this.frmMessage.Name = "frmMessage";
            this.frmMessage.Size = new System.Drawing.Size(990, 34);
            this.frmMessage.TabIndex = 4;
            this.frmMessage.TabStop = false;
            // 
            // lblMessageDesc
            // 
            this.lblMessageDesc.Font = fontLabel;
            this.lblMessageDesc.Location = new System.Drawing.Point(4, 11);
            this.lblMessageDesc.Name = "lblMessageDesc";
            this.lblMessageDesc.Size = new System.Drawing.Size(107, 19);
            this.lblMessageDesc.Text = "Wiadomości:";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = fontLabel;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(110, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(875, 19);
            // 
            // txtScanBarCode
            // 
            this.txtScanBarCode.Location = new System.Drawing.Point(-100, 600);
            this.txtScanBarCode.Multiline = true;
            this.txtScanBarCode.Name = "txtScanBarCode";
            this.txtScanBarCode.Size = new System.Drawing.Size(100, 20);
            this.txtScanBarCode.TabIndex = 0;
            this.txtScanBarCode.TabStop = false;
            this.txtScanBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
            // 
            // timTimerScan
            // 
            this.timTimerScan.Interval = 100;
            this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
            // 
            // timTimerMessage
            // 
            this.timTimerMessage.Interval = 1000;
            this.timTimerMessage.Tick += new System.EventHandler(this.timTimerMessage_Tick);
            // 
            // timConfirmChange
            // 
            this.timConfirmChange.Interval = 1000;
            this.timConfirmChange.Tick += new System.EventHandler(this.timConfirmChange_Tick);
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmCompleteItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(996, 626);
            this.ControlBox = false;
            this.Controls.Add(this.txtScanBarCode);
            this.Controls.Add(this.frmMessage);
            this.Controls.Add(this.lblFoot);
            this.Controls.Add(this.grdCompleteLine);
            this.Controls.Add(this.frmDoc);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCompleteItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCompleteItem";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCompleteItem_FormClosed);
            this.Load += new System.EventHandler(this.frmCompleteItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompleteItem_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCompleteItem_MouseMove);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompleteLine)).EndInit();
            this.frmMessage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuSerchDoc;
        private System.Windows.Forms.ToolStripMenuItem mnuAbsentCode;
        private System.Windows.Forms.ToolStripMenuItem mnuPack;
        private System.Windows.Forms.ToolStripMenuItem mnuPackShow;
        private System.Windows.Forms.ToolStripMenuItem mnuPackNew;
        private System.Windows.Forms.ToolStripMenuItem mnuDoc;
        private System.Windows.Forms.ToolStripMenuItem mnuDocNext;
        private System.Windows.Forms.ToolStripMenuItem mnuDocPrev;
        private System.Windows.Forms.ToolStripMenuItem mnuUserActive;
        private System.Windows.Forms.ToolStripMenuItem mnuDocAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuFaDetal;
        private System.Windows.Forms.ToolStripMenuItem mnuParam;
        private System.Windows.Forms.ToolStripMenuItem mnuEndCpl;
        private System.Windows.Forms.GroupBox frmDoc;
        private System.Windows.Forms.Label lblDocNumDesc;
        private System.Windows.Forms.Label lblDocNum;
        private System.Windows.Forms.Label lblTransTypeDesc;
        private System.Windows.Forms.Label lblTransType;
        private System.Windows.Forms.Label lblCardNameDesc;
        private System.Windows.Forms.Label lblCardName;
        private System.Windows.Forms.Label lblPackDesc;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.Label lblCountDocDesc;
        private System.Windows.Forms.Label lblCountDoc;
        private DataGridViewEx grdCompleteLine;
        private System.Windows.Forms.Label lblFoot;
        private System.Windows.Forms.GroupBox frmMessage;
        private System.Windows.Forms.Label lblMessageDesc;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtScanBarCode;
        private System.Windows.Forms.Timer timTimerScan;
        private System.Windows.Forms.Timer timTimerMessage;
        private System.Windows.Forms.Timer timConfirmChange;
        private System.Windows.Forms.ImageList imgList;
    }
}
