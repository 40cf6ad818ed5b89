namespace CompleteItemOut
{
    partial class frmSerchDoc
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSerchDoc));
            this.frmDoc = new System.Windows.Forms.GroupBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdShowDoc = new CompleteItemOut.DataGridViewEx();
            this.dtcWarehouse = new System.Windows.Forms.ComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.chkDocCplFz = new System.Windows.Forms.CheckBox();
            this.chkDocCplPz = new System.Windows.Forms.CheckBox();
            this.chkDocCplZk = new System.Windows.Forms.CheckBox();
            this.chkDocCplMm = new System.Windows.Forms.CheckBox();
            this.txtDocCpl = new System.Windows.Forms.TextBox();
            this.lblDocSerch = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtcCardCode = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.dtcDocCpl = new System.Windows.Forms.ComboBox();
            this.chkDocCplRw = new System.Windows.Forms.CheckBox();
            this.chkDocCplWz = new System.Windows.Forms.CheckBox();
            this.chkDocCplFaDet = new System.Windows.Forms.CheckBox();
            this.chkDocCplFa = new System.Windows.Forms.CheckBox();
            this.lblDocCpl = new System.Windows.Forms.Label();
            this.btnAkceptDoc = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.imageListClone = new System.Windows.Forms.ImageList(this.components);
            this.frmDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShowDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // frmDoc
            // 
            this.frmDoc.Controls.Add(this.lblFormName);
            this.frmDoc.Controls.Add(this.lblRowHeadName);
            this.frmDoc.Controls.Add(this.grdShowDoc);
            this.frmDoc.Controls.Add(this.dtcWarehouse);
            this.frmDoc.Controls.Add(this.lblWarehouse);
            this.frmDoc.Controls.Add(this.chkDocCplFz);
            this.frmDoc.Controls.Add(this.chkDocCplPz);
            this.frmDoc.Controls.Add(this.chkDocCplZk);
            this.frmDoc.Controls.Add(this.chkDocCplMm);
            this.frmDoc.Controls.Add(this.txtDocCpl);
            this.frmDoc.Controls.Add(this.lblDocSerch);
            this.frmDoc.Controls.Add(this.label1);
            this.frmDoc.Controls.Add(this.dtcCardCode);
            this.frmDoc.Controls.Add(this.lblUser);
            this.frmDoc.Controls.Add(this.dtcDocCpl);
            this.frmDoc.Controls.Add(this.chkDocCplRw);
            this.frmDoc.Controls.Add(this.chkDocCplWz);
            this.frmDoc.Controls.Add(this.chkDocCplFaDet);
            this.frmDoc.Controls.Add(this.chkDocCplFa);
            this.frmDoc.Controls.Add(this.lblDocCpl);
            this.frmDoc.Controls.Add(this.btnAkceptDoc);
            this.frmDoc.Controls.Add(this.btnClose);
            this.frmDoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmDoc.Location = new System.Drawing.Point(3, -2);
            this.frmDoc.Margin = new System.Windows.Forms.Padding(0);
            this.frmDoc.Name = "frmDoc";
            this.frmDoc.Size = new System.Drawing.Size(809, 560);
            this.frmDoc.TabIndex = 2;
            this.frmDoc.TabStop = false;
            // 
            // lblFormName
            // 
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormName.Location = new System.Drawing.Point(143, 524);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(522, 19);
            this.lblFormName.TabIndex = 109;
            this.lblFormName.Text = "Wyszukiwanie dokumentów kompletacji";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(9, 99);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 108;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdShowDoc
            // 
            this.grdShowDoc.AllowUserToAddRows = false;
            this.grdShowDoc.AllowUserToDeleteRows = false;
            this.grdShowDoc.AllowUserToResizeColumns = false;
            this.grdShowDoc.AllowUserToResizeRows = false;
            this.grdShowDoc.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowDoc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdShowDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShowDoc.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdShowDoc.FillWithEmptyRows = true;
            this.grdShowDoc.FontSize = 8;
            this.grdShowDoc.Location = new System.Drawing.Point(5, 85);
            this.grdShowDoc.MultiSelect = false;
            this.grdShowDoc.Name = "grdShowDoc";
            this.grdShowDoc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowDoc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdShowDoc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowDoc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdShowDoc.RrowHeight = 18;
            this.grdShowDoc.Size = new System.Drawing.Size(799, 424);
            this.grdShowDoc.TabIndex = 107;
            this.grdShowDoc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdShowDoc_CellDoubleClick);
            // 
            // dtcWarehouse
            // 
            this.dtcWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcWarehouse.FormattingEnabled = true;
            this.dtcWarehouse.Location = new System.Drawing.Point(92, 61);
            this.dtcWarehouse.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcWarehouse.Name = "dtcWarehouse";
            this.dtcWarehouse.Size = new System.Drawing.Size(170, 21);
            this.dtcWarehouse.TabIndex = 78;
            this.dtcWarehouse.SelectedValueChanged += new System.EventHandler(this.dtcWarehouse_SelectedValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWarehouse.Image = global::CompleteItemOut.Properties.Resources.magazyn;
            this.lblWarehouse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.Location = new System.Drawing.Point(8, 62);
            this.lblWarehouse.Margin = new System.Windows.Forms.Padding(1);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 16);
            this.lblWarehouse.TabIndex = 77;
            this.lblWarehouse.Text = "    Magazyn:";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDocCplFz
            // 
            this.chkDocCplFz.Location = new System.Drawing.Point(386, 13);
            this.chkDocCplFz.Name = "chkDocCplFz";
            this.chkDocCplFz.Size = new System.Drawing.Size(38, 18);
            this.chkDocCplFz.TabIndex = 76;
            this.chkDocCplFz.Text = "Fz";
            this.chkDocCplFz.UseVisualStyleBackColor = true;
            this.chkDocCplFz.CheckedChanged += new System.EventHandler(this.chkDocCplFz_CheckedChanged);
            // 
            // chkDocCplPz
            // 
            this.chkDocCplPz.Location = new System.Drawing.Point(427, 13);
            this.chkDocCplPz.Name = "chkDocCplPz";
            this.chkDocCplPz.Size = new System.Drawing.Size(38, 18);
            this.chkDocCplPz.TabIndex = 75;
            this.chkDocCplPz.Text = "Pz";
            this.chkDocCplPz.UseVisualStyleBackColor = true;
            this.chkDocCplPz.CheckedChanged += new System.EventHandler(this.chkDocCplPz_CheckedChanged);
            // 
            // chkDocCplZk
            // 
            this.chkDocCplZk.Location = new System.Drawing.Point(472, 13);
            this.chkDocCplZk.Name = "chkDocCplZk";
            this.chkDocCplZk.Size = new System.Drawing.Size(82, 18);
            this.chkDocCplZk.TabIndex = 74;
            this.chkDocCplZk.Text = "Zam.Klienta";
            this.chkDocCplZk.UseVisualStyleBackColor = true;
            this.chkDocCplZk.CheckedChanged += new System.EventHandler(this.chkDocCplZk_CheckedChanged);
            // 
            // chkDocCplMm
            // 
            this.chkDocCplMm.Location = new System.Drawing.Point(342, 13);
            this.chkDocCplMm.Name = "chkDocCplMm";
            this.chkDocCplMm.Size = new System.Drawing.Size(43, 18);
            this.chkDocCplMm.TabIndex = 73;
            this.chkDocCplMm.Text = "Mm";
            this.chkDocCplMm.UseVisualStyleBackColor = true;
            this.chkDocCplMm.CheckedChanged += new System.EventHandler(this.chkDocCplMm_CheckedChanged);
            // 
            // txtDocCpl
            // 
            this.txtDocCpl.Location = new System.Drawing.Point(640, 12);
            this.txtDocCpl.MaxLength = 20;
            this.txtDocCpl.Name = "txtDocCpl";
            this.txtDocCpl.Size = new System.Drawing.Size(162, 20);
            this.txtDocCpl.TabIndex = 1;
            this.txtDocCpl.TextChanged += new System.EventHandler(this.txtDocCpl_TextChanged);
            // 
            // lblDocSerch
            // 
            this.lblDocSerch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDocSerch.Image = global::CompleteItemOut.Properties.Resources.print_preview;
            this.lblDocSerch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocSerch.Location = new System.Drawing.Point(557, 13);
            this.lblDocSerch.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocSerch.Name = "lblDocSerch";
            this.lblDocSerch.Size = new System.Drawing.Size(79, 17);
            this.lblDocSerch.TabIndex = 72;
            this.lblDocSerch.Text = "Dokument:";
            this.lblDocSerch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Image = global::CompleteItemOut.Properties.Resources.listaklientow;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(243, 38);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 71;
            this.label1.Text = "Klienci:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcCardCode
            // 
            this.dtcCardCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcCardCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcCardCode.FormattingEnabled = true;
            this.dtcCardCode.Location = new System.Drawing.Point(308, 36);
            this.dtcCardCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcCardCode.Name = "dtcCardCode";
            this.dtcCardCode.Size = new System.Drawing.Size(494, 21);
            this.dtcCardCode.TabIndex = 3;
            this.dtcCardCode.SelectedIndexChanged += new System.EventHandler(this.dtcCardCode_SelectedIndexChanged);
            this.dtcCardCode.SelectedValueChanged += new System.EventHandler(this.dtcCardCode_SelectedValueChanged);
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUser.Image = global::CompleteItemOut.Properties.Resources.file_new;
            this.lblUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUser.Location = new System.Drawing.Point(8, 38);
            this.lblUser.Margin = new System.Windows.Forms.Padding(1);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(83, 17);
            this.lblUser.TabIndex = 69;
            this.lblUser.Text = "Dokumenty:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcDocCpl
            // 
            this.dtcDocCpl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcDocCpl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcDocCpl.FormattingEnabled = true;
            this.dtcDocCpl.Location = new System.Drawing.Point(92, 36);
            this.dtcDocCpl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcDocCpl.Name = "dtcDocCpl";
            this.dtcDocCpl.Size = new System.Drawing.Size(146, 21);
            this.dtcDocCpl.TabIndex = 2;
            this.dtcDocCpl.SelectedValueChanged += new System.EventHandler(this.dtcDocCpl_SelectedValueChanged);
            // 
            // chkDocCplRw
            // 
            this.chkDocCplRw.Location = new System.Drawing.Point(290, 13);
            this.chkDocCplRw.Name = "chkDocCplRw";
            this.chkDocCplRw.Size = new System.Drawing.Size(42, 18);
            this.chkDocCplRw.TabIndex = 67;
            this.chkDocCplRw.Text = "Rw";
            this.chkDocCplRw.UseVisualStyleBackColor = true;
            this.chkDocCplRw.CheckedChanged += new System.EventHandler(this.chkDocCplMm_CheckedChanged);
            // 
            // chkDocCplWz
            // 
            this.chkDocCplWz.Location = new System.Drawing.Point(241, 13);
            this.chkDocCplWz.Name = "chkDocCplWz";
            this.chkDocCplWz.Size = new System.Drawing.Size(42, 18);
            this.chkDocCplWz.TabIndex = 66;
            this.chkDocCplWz.Text = "Wz";
            this.chkDocCplWz.UseVisualStyleBackColor = true;
            this.chkDocCplWz.CheckedChanged += new System.EventHandler(this.chkDocCplWz_CheckedChanged);
            // 
            // chkDocCplFaDet
            // 
            this.chkDocCplFaDet.Location = new System.Drawing.Point(170, 14);
            this.chkDocCplFaDet.Name = "chkDocCplFaDet";
            this.chkDocCplFaDet.Size = new System.Drawing.Size(66, 18);
            this.chkDocCplFaDet.TabIndex = 65;
            this.chkDocCplFaDet.Text = "Fs-Detal";
            this.chkDocCplFaDet.UseVisualStyleBackColor = true;
            this.chkDocCplFaDet.CheckedChanged += new System.EventHandler(this.chkDocCplFaDet_CheckedChanged);
            // 
            // chkDocCplFa
            // 
            this.chkDocCplFa.Location = new System.Drawing.Point(133, 14);
            this.chkDocCplFa.Name = "chkDocCplFa";
            this.chkDocCplFa.Size = new System.Drawing.Size(37, 18);
            this.chkDocCplFa.TabIndex = 64;
            this.chkDocCplFa.Text = "Fs";
            this.chkDocCplFa.UseVisualStyleBackColor = true;
            this.chkDocCplFa.CheckedChanged += new System.EventHandler(this.chkDocCplFa_CheckedChanged);
            // 
            // lblDocCpl
            // 
            this.lblDocCpl.Location = new System.Drawing.Point(8, 15);
            this.lblDocCpl.Name = "lblDocCpl";
            this.lblDocCpl.Size = new System.Drawing.Size(169, 15);
            this.lblDocCpl.TabIndex = 63;
            this.lblDocCpl.Text = "Dokumenty oczekujące:";
            // 
            // btnAkceptDoc
            // 
            this.btnAkceptDoc.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptDoc.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnAkceptDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptDoc.Location = new System.Drawing.Point(681, 512);
            this.btnAkceptDoc.Name = "btnAkceptDoc";
            this.btnAkceptDoc.Size = new System.Drawing.Size(122, 44);
            this.btnAkceptDoc.TabIndex = 4;
            this.btnAkceptDoc.Text = "Zatwierdź";
            this.btnAkceptDoc.UseVisualStyleBackColor = false;
            this.btnAkceptDoc.Click += new System.EventHandler(this.btnAkceptDoc_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(4, 512);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "arrow last.ico");
            // 
            // imageListClone
            // 
            this.imageListClone.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListClone.ImageStream")));
            this.imageListClone.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListClone.Images.SetKeyName(0, "arrow last32x32.ico");
            // 
            // frmSerchDoc
            // 
            this.AcceptButton = this.btnAkceptDoc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(814, 564);
            this.ControlBox = false;
            this.Controls.Add(this.frmDoc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(830, 580);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(830, 580);
            this.Name = "frmSerchDoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSerchDoc_Load);
            this.frmDoc.ResumeLayout(false);
            this.frmDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShowDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox frmDoc;
        private System.Windows.Forms.Button btnAkceptDoc;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.CheckBox chkDocCplRw;
        private System.Windows.Forms.CheckBox chkDocCplWz;
        private System.Windows.Forms.CheckBox chkDocCplFaDet;
        private System.Windows.Forms.CheckBox chkDocCplFa;
        private System.Windows.Forms.Label lblDocCpl;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox dtcDocCpl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox dtcCardCode;
        private System.Windows.Forms.Label lblDocSerch;
        private System.Windows.Forms.TextBox txtDocCpl;
        private System.Windows.Forms.ImageList imageListClone;
        private System.Windows.Forms.CheckBox chkDocCplMm;
        private System.Windows.Forms.CheckBox chkDocCplPz;
        private System.Windows.Forms.CheckBox chkDocCplZk;
        private System.Windows.Forms.CheckBox chkDocCplFz;
        private System.Windows.Forms.ComboBox dtcWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private DataGridViewEx grdShowDoc;
        private System.Windows.Forms.Label lblRowHeadName;
        private System.Windows.Forms.Label lblFormName;
    }
}
