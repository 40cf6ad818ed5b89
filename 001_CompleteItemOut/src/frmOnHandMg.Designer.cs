namespace CompleteItemOut
{
    partial class frmOnHandMg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnHandMg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmRapDocNag = new System.Windows.Forms.GroupBox();
            this.btnFormParamShow = new System.Windows.Forms.Button();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdOnHandMg = new DataGridViewEx();
            this.frmRapParam = new System.Windows.Forms.GroupBox();
            this.dtcWarehouse = new System.Windows.Forms.ComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.chkEmptyBarCodePack = new System.Windows.Forms.CheckBox();
            this.chkEmptyBarCode = new System.Windows.Forms.CheckBox();
            this.chkManyBarCodePack = new System.Windows.Forms.CheckBox();
            this.chkManyBarCode = new System.Windows.Forms.CheckBox();
            this.chkOnlyOnHand = new System.Windows.Forms.CheckBox();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.btnAkceptShow = new System.Windows.Forms.Button();
            this.lblKeySerch = new System.Windows.Forms.Label();
            this.dtcGroupItem = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            this.frmRapDocNag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOnHandMg)).BeginInit();
            this.frmRapParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.GripMargin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(996, 45);
            this.mnuMain.TabIndex = 14;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(78, 41);
            this.mnuExit.Text = "&Zamknij";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tools.ico");
            this.imgList.Images.SetKeyName(1, "klient.ico");
            this.imgList.Images.SetKeyName(2, "magazyn_stan.ico");
            this.imgList.Images.SetKeyName(3, "flag red.ico");
            this.imgList.Images.SetKeyName(4, "magazyn.ico");
            this.imgList.Images.SetKeyName(5, "insert file.ico");
            this.imgList.Images.SetKeyName(6, "ok_ok.ico");
            this.imgList.Images.SetKeyName(7, "StatStop.ico");
            this.imgList.Images.SetKeyName(8, "favs.ico");
            this.imgList.Images.SetKeyName(9, "magazyn_przegladaj.ico");
            this.imgList.Images.SetKeyName(10, "record.ico");
            this.imgList.Images.SetKeyName(11, "ClearIcon.ico");
            // 
            // frmRapDocNag
            // 
            this.frmRapDocNag.Controls.Add(this.btnFormParamShow);
            this.frmRapDocNag.Controls.Add(this.lblRowHeadName);
            this.frmRapDocNag.Controls.Add(this.grdOnHandMg);
            this.frmRapDocNag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmRapDocNag.Location = new System.Drawing.Point(3, 126);
            this.frmRapDocNag.Margin = new System.Windows.Forms.Padding(0);
            this.frmRapDocNag.Name = "frmRapDocNag";
            this.frmRapDocNag.Size = new System.Drawing.Size(989, 493);
            this.frmRapDocNag.TabIndex = 16;
            this.frmRapDocNag.TabStop = false;
            // 
            // btnFormParamShow
            // 
            this.btnFormParamShow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFormParamShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormParamShow.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFormParamShow.Image = global::CompleteItemOut.Properties.Resources.grid;
            this.btnFormParamShow.Location = new System.Drawing.Point(965, 16);
            this.btnFormParamShow.Name = "btnFormParamShow";
            this.btnFormParamShow.Size = new System.Drawing.Size(16, 16);
            this.btnFormParamShow.TabIndex = 66;
            this.btnFormParamShow.TabStop = false;
            this.btnFormParamShow.UseVisualStyleBackColor = false;
            this.btnFormParamShow.Click += new System.EventHandler(this.btnFormParamShow_Click);
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(15, 36);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 109;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdOnHandMg
            // 
            this.grdOnHandMg.AllowUserToAddRows = false;
            this.grdOnHandMg.AllowUserToDeleteRows = false;
            this.grdOnHandMg.AllowUserToResizeColumns = false;
            this.grdOnHandMg.AllowUserToResizeRows = false;
            this.grdOnHandMg.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOnHandMg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOnHandMg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOnHandMg.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdOnHandMg.FillWithEmptyRows = true;
            this.grdOnHandMg.FontSize = 8;
            this.grdOnHandMg.Location = new System.Drawing.Point(5, 13);
            this.grdOnHandMg.MultiSelect = false;
            this.grdOnHandMg.Name = "grdOnHandMg";
            this.grdOnHandMg.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOnHandMg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdOnHandMg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOnHandMg.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOnHandMg.RrowHeight = 18;
            this.grdOnHandMg.Size = new System.Drawing.Size(978, 475);
            this.grdOnHandMg.TabIndex = 108;
            this.grdOnHandMg.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdOnHandMg_ColumnHeaderMouseClick);
            // 
            // frmRapParam
            // 
            this.frmRapParam.Controls.Add(this.dtcWarehouse);
            this.frmRapParam.Controls.Add(this.lblWarehouse);
            this.frmRapParam.Controls.Add(this.chkEmptyBarCodePack);
            this.frmRapParam.Controls.Add(this.chkEmptyBarCode);
            this.frmRapParam.Controls.Add(this.chkManyBarCodePack);
            this.frmRapParam.Controls.Add(this.chkManyBarCode);
            this.frmRapParam.Controls.Add(this.chkOnlyOnHand);
            this.frmRapParam.Controls.Add(this.txtKeySerch);
            this.frmRapParam.Controls.Add(this.btnAkceptShow);
            this.frmRapParam.Controls.Add(this.lblKeySerch);
            this.frmRapParam.Controls.Add(this.dtcGroupItem);
            this.frmRapParam.Controls.Add(this.lblGroup);
            this.frmRapParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmRapParam.Location = new System.Drawing.Point(3, 47);
            this.frmRapParam.Margin = new System.Windows.Forms.Padding(0);
            this.frmRapParam.Name = "frmRapParam";
            this.frmRapParam.Size = new System.Drawing.Size(989, 83);
            this.frmRapParam.TabIndex = 17;
            this.frmRapParam.TabStop = false;
            // 
            // dtcWarehouse
            // 
            this.dtcWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcWarehouse.FormattingEnabled = true;
            this.dtcWarehouse.Location = new System.Drawing.Point(377, 36);
            this.dtcWarehouse.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcWarehouse.Name = "dtcWarehouse";
            this.dtcWarehouse.Size = new System.Drawing.Size(166, 21);
            this.dtcWarehouse.TabIndex = 80;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWarehouse.Image = global::CompleteItemOut.Properties.Resources.magazyn;
            this.lblWarehouse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.Location = new System.Drawing.Point(264, 36);
            this.lblWarehouse.Margin = new System.Windows.Forms.Padding(1);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 16);
            this.lblWarehouse.TabIndex = 79;
            this.lblWarehouse.Text = "    Magazyn:";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEmptyBarCodePack
            // 
            this.chkEmptyBarCodePack.AutoSize = true;
            this.chkEmptyBarCodePack.Location = new System.Drawing.Point(534, 61);
            this.chkEmptyBarCodePack.Name = "chkEmptyBarCodePack";
            this.chkEmptyBarCodePack.Size = new System.Drawing.Size(156, 17);
            this.chkEmptyBarCodePack.TabIndex = 47;
            this.chkEmptyBarCodePack.Text = "Brakujące kody Ean paczki";
            this.chkEmptyBarCodePack.UseVisualStyleBackColor = true;
            this.chkEmptyBarCodePack.CheckedChanged += new System.EventHandler(this.chkEmptyBarCodePack_CheckedChanged);
            // 
            // chkEmptyBarCode
            // 
            this.chkEmptyBarCode.AutoSize = true;
            this.chkEmptyBarCode.Location = new System.Drawing.Point(378, 61);
            this.chkEmptyBarCode.Name = "chkEmptyBarCode";
            this.chkEmptyBarCode.Size = new System.Drawing.Size(152, 17);
            this.chkEmptyBarCode.TabIndex = 46;
            this.chkEmptyBarCode.Text = "Brakujące kody Ean sztuki";
            this.chkEmptyBarCode.UseVisualStyleBackColor = true;
            // 
            // chkManyBarCodePack
            // 
            this.chkManyBarCodePack.AutoSize = true;
            this.chkManyBarCodePack.Location = new System.Drawing.Point(204, 61);
            this.chkManyBarCodePack.Name = "chkManyBarCodePack";
            this.chkManyBarCodePack.Size = new System.Drawing.Size(165, 17);
            this.chkManyBarCodePack.TabIndex = 45;
            this.chkManyBarCodePack.Text = "Powielanie kodów opakowań";
            this.chkManyBarCodePack.UseVisualStyleBackColor = true;
            this.chkManyBarCodePack.CheckedChanged += new System.EventHandler(this.chkManyBarCodePack_CheckedChanged);
            // 
            // chkManyBarCode
            // 
            this.chkManyBarCode.AutoSize = true;
            this.chkManyBarCode.Location = new System.Drawing.Point(12, 61);
            this.chkManyBarCode.Name = "chkManyBarCode";
            this.chkManyBarCode.Size = new System.Drawing.Size(186, 17);
            this.chkManyBarCode.TabIndex = 44;
            this.chkManyBarCode.Text = "Powielanie kodów jednostkowych";
            this.chkManyBarCode.UseVisualStyleBackColor = true;
            this.chkManyBarCode.CheckedChanged += new System.EventHandler(this.chkManyBarCode_CheckedChanged);
            // 
            // chkOnlyOnHand
            // 
            this.chkOnlyOnHand.AutoSize = true;
            this.chkOnlyOnHand.Location = new System.Drawing.Point(12, 38);
            this.chkOnlyOnHand.Name = "chkOnlyOnHand";
            this.chkOnlyOnHand.Size = new System.Drawing.Size(103, 17);
            this.chkOnlyOnHand.TabIndex = 43;
            this.chkOnlyOnHand.Text = "Tylko ze stanem";
            this.chkOnlyOnHand.UseVisualStyleBackColor = true;
            this.chkOnlyOnHand.CheckedChanged += new System.EventHandler(this.chkOnlyOnHand_CheckedChanged);
            // 
            // txtKeySerch
            // 
            this.txtKeySerch.Location = new System.Drawing.Point(106, 11);
            this.txtKeySerch.Name = "txtKeySerch";
            this.txtKeySerch.Size = new System.Drawing.Size(139, 20);
            this.txtKeySerch.TabIndex = 42;
            this.txtKeySerch.TextChanged += new System.EventHandler(this.txtKeySerch_TextChanged);
            // 
            // btnAkceptShow
            // 
            this.btnAkceptShow.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptShow.Image = global::CompleteItemOut.Properties.Resources.filter_21;
            this.btnAkceptShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptShow.Location = new System.Drawing.Point(860, 22);
            this.btnAkceptShow.Name = "btnAkceptShow";
            this.btnAkceptShow.Size = new System.Drawing.Size(123, 44);
            this.btnAkceptShow.TabIndex = 41;
            this.btnAkceptShow.Text = "   Zatwierdź ";
            this.btnAkceptShow.UseVisualStyleBackColor = false;
            this.btnAkceptShow.Click += new System.EventHandler(this.btnAkceptShow_Click);
            // 
            // lblKeySerch
            // 
            this.lblKeySerch.Image = global::CompleteItemOut.Properties.Resources.pen_tool;
            this.lblKeySerch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKeySerch.Location = new System.Drawing.Point(4, 12);
            this.lblKeySerch.Margin = new System.Windows.Forms.Padding(1);
            this.lblKeySerch.Name = "lblKeySerch";
            this.lblKeySerch.Size = new System.Drawing.Size(98, 16);
            this.lblKeySerch.TabIndex = 39;
            this.lblKeySerch.Text = "Nazwa indeksu:";
            this.lblKeySerch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcGroupItem
            // 
            this.dtcGroupItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcGroupItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcGroupItem.FormattingEnabled = true;
            this.dtcGroupItem.Location = new System.Drawing.Point(377, 12);
            this.dtcGroupItem.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcGroupItem.Name = "dtcGroupItem";
            this.dtcGroupItem.Size = new System.Drawing.Size(166, 21);
            this.dtcGroupItem.TabIndex = 36;
            // 
            // lblGroup
            // 
            this.lblGroup.Image = global::CompleteItemOut.Properties.Resources.card_file;
            this.lblGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.Location = new System.Drawing.Point(264, 12);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(108, 19);
            this.lblGroup.TabIndex = 17;
            this.lblGroup.Text = "Grupa towarowa:";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmOnHandMg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(996, 626);
            this.ControlBox = false;
            this.Controls.Add(this.frmRapParam);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.frmRapDocNag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOnHandMg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmOnHandMg";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOnHandMg_FormClosed);
            this.Load += new System.EventHandler(this.frmOnHandMg_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmOnHandMg_MouseMove);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmRapDocNag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOnHandMg)).EndInit();
            this.frmRapParam.ResumeLayout(false);
            this.frmRapParam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.GroupBox frmRapDocNag;
        private System.Windows.Forms.GroupBox frmRapParam;
        private System.Windows.Forms.Button btnAkceptShow;
        private System.Windows.Forms.Label lblKeySerch;
        private System.Windows.Forms.ComboBox dtcGroupItem;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.TextBox txtKeySerch;
        private System.Windows.Forms.CheckBox chkOnlyOnHand;
        private System.Windows.Forms.CheckBox chkManyBarCode;
        private System.Windows.Forms.CheckBox chkManyBarCodePack;
        private System.Windows.Forms.CheckBox chkEmptyBarCode;
        private System.Windows.Forms.CheckBox chkEmptyBarCodePack;
        private System.Windows.Forms.Button btnFormParamShow;
        private System.Windows.Forms.ComboBox dtcWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private DataGridViewEx grdOnHandMg;
        private System.Windows.Forms.Label lblRowHeadName;
    }
}
