namespace CompleteItemOut
{
    partial class frmSerchItem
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSerchItem));
            this.frmSerch = new System.Windows.Forms.GroupBox();
            this.lblSort = new System.Windows.Forms.Label();
            this.dtcSort = new System.Windows.Forms.ComboBox();
            this.chkOnlyEmptyBarCodePack = new System.Windows.Forms.CheckBox();
            this.chkOnlyOnHand = new System.Windows.Forms.CheckBox();
            this.lblItemSerch = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.chkOnlyEmptyBarCode = new System.Windows.Forms.CheckBox();
            this.dtcItemGroup = new System.Windows.Forms.ComboBox();
            this.btnSerchItemTo = new System.Windows.Forms.Button();
            this.txtKeySerch = new System.Windows.Forms.TextBox();
            this.frmItem = new System.Windows.Forms.GroupBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdShowItem = new DataGridViewEx();
            this.btnAkceptItem = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.imageListClone = new System.Windows.Forms.ImageList(this.components);
            this.frmSerch.SuspendLayout();
            this.frmItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShowItem)).BeginInit();
            this.SuspendLayout();
            // 
            // frmSerch
            // 
            this.frmSerch.Controls.Add(this.lblSort);
            this.frmSerch.Controls.Add(this.dtcSort);
            this.frmSerch.Controls.Add(this.chkOnlyEmptyBarCodePack);
            this.frmSerch.Controls.Add(this.chkOnlyOnHand);
            this.frmSerch.Controls.Add(this.lblItemSerch);
            this.frmSerch.Controls.Add(this.lblGroup);
            this.frmSerch.Controls.Add(this.chkOnlyEmptyBarCode);
            this.frmSerch.Controls.Add(this.dtcItemGroup);
            this.frmSerch.Controls.Add(this.btnSerchItemTo);
            this.frmSerch.Controls.Add(this.txtKeySerch);
            this.frmSerch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmSerch.Location = new System.Drawing.Point(4, -3);
            this.frmSerch.Margin = new System.Windows.Forms.Padding(0);
            this.frmSerch.Name = "frmSerch";
            this.frmSerch.Size = new System.Drawing.Size(836, 63);
            this.frmSerch.TabIndex = 0;
            this.frmSerch.TabStop = false;
            // 
            // lblSort
            // 
            this.lblSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSort.Image = global::CompleteItemOut.Properties.Resources.sort_asc_2;
            this.lblSort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSort.Location = new System.Drawing.Point(6, 42);
            this.lblSort.Margin = new System.Windows.Forms.Padding(1);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(99, 15);
            this.lblSort.TabIndex = 47;
            this.lblSort.Text = "Sortowanie po:";
            this.lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcSort
            // 
            this.dtcSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcSort.FormattingEnabled = true;
            this.dtcSort.Location = new System.Drawing.Point(106, 38);
            this.dtcSort.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcSort.Name = "dtcSort";
            this.dtcSort.Size = new System.Drawing.Size(121, 21);
            this.dtcSort.TabIndex = 46;
            // 
            // chkOnlyEmptyBarCodePack
            // 
            this.chkOnlyEmptyBarCodePack.AutoSize = true;
            this.chkOnlyEmptyBarCodePack.Location = new System.Drawing.Point(510, 40);
            this.chkOnlyEmptyBarCodePack.Name = "chkOnlyEmptyBarCodePack";
            this.chkOnlyEmptyBarCodePack.Size = new System.Drawing.Size(135, 17);
            this.chkOnlyEmptyBarCodePack.TabIndex = 45;
            this.chkOnlyEmptyBarCodePack.Text = "Puste kody Ean paczki";
            this.chkOnlyEmptyBarCodePack.UseVisualStyleBackColor = true;
            // 
            // chkOnlyOnHand
            // 
            this.chkOnlyOnHand.AutoSize = true;
            this.chkOnlyOnHand.Location = new System.Drawing.Point(246, 40);
            this.chkOnlyOnHand.Name = "chkOnlyOnHand";
            this.chkOnlyOnHand.Size = new System.Drawing.Size(121, 17);
            this.chkOnlyOnHand.TabIndex = 44;
            this.chkOnlyOnHand.Text = "Stany na magazynie";
            this.chkOnlyOnHand.UseVisualStyleBackColor = true;
            // 
            // lblItemSerch
            // 
            this.lblItemSerch.Image = global::CompleteItemOut.Properties.Resources.pen_tool;
            this.lblItemSerch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemSerch.Location = new System.Drawing.Point(5, 15);
            this.lblItemSerch.Margin = new System.Windows.Forms.Padding(1);
            this.lblItemSerch.Name = "lblItemSerch";
            this.lblItemSerch.Size = new System.Drawing.Size(98, 16);
            this.lblItemSerch.TabIndex = 40;
            this.lblItemSerch.Text = "Nazwa indeksu";
            this.lblItemSerch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGroup
            // 
            this.lblGroup.Image = global::CompleteItemOut.Properties.Resources.card_file;
            this.lblGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.Location = new System.Drawing.Point(244, 14);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(1);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(108, 18);
            this.lblGroup.TabIndex = 18;
            this.lblGroup.Text = "Grupa towarowa:";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkOnlyEmptyBarCode
            // 
            this.chkOnlyEmptyBarCode.AutoSize = true;
            this.chkOnlyEmptyBarCode.Location = new System.Drawing.Point(373, 40);
            this.chkOnlyEmptyBarCode.Name = "chkOnlyEmptyBarCode";
            this.chkOnlyEmptyBarCode.Size = new System.Drawing.Size(131, 17);
            this.chkOnlyEmptyBarCode.TabIndex = 4;
            this.chkOnlyEmptyBarCode.Text = "Puste kody Ean sztuki";
            this.chkOnlyEmptyBarCode.UseVisualStyleBackColor = true;
            // 
            // dtcItemGroup
            // 
            this.dtcItemGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcItemGroup.FormattingEnabled = true;
            this.dtcItemGroup.Location = new System.Drawing.Point(356, 13);
            this.dtcItemGroup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcItemGroup.Name = "dtcItemGroup";
            this.dtcItemGroup.Size = new System.Drawing.Size(185, 21);
            this.dtcItemGroup.TabIndex = 3;
            // 
            // btnSerchItemTo
            // 
            this.btnSerchItemTo.BackColor = System.Drawing.Color.DarkGray;
            this.btnSerchItemTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSerchItemTo.Image = global::CompleteItemOut.Properties.Resources.filter_2;
            this.btnSerchItemTo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerchItemTo.Location = new System.Drawing.Point(708, 12);
            this.btnSerchItemTo.Name = "btnSerchItemTo";
            this.btnSerchItemTo.Size = new System.Drawing.Size(122, 44);
            this.btnSerchItemTo.TabIndex = 5;
            this.btnSerchItemTo.Text = "   Zatwierdź";
            this.btnSerchItemTo.UseVisualStyleBackColor = false;
            this.btnSerchItemTo.Click += new System.EventHandler(this.btnSerchItemTo_Click);
            // 
            // txtKeySerch
            // 
            this.txtKeySerch.Location = new System.Drawing.Point(106, 14);
            this.txtKeySerch.Margin = new System.Windows.Forms.Padding(1);
            this.txtKeySerch.MaxLength = 20;
            this.txtKeySerch.Name = "txtKeySerch";
            this.txtKeySerch.Size = new System.Drawing.Size(127, 20);
            this.txtKeySerch.TabIndex = 1;
            this.txtKeySerch.TextChanged += new System.EventHandler(this.txtKeySerch_TextChanged);
            // 
            // frmItem
            // 
            this.frmItem.Controls.Add(this.lblFormName);
            this.frmItem.Controls.Add(this.lblRowHeadName);
            this.frmItem.Controls.Add(this.grdShowItem);
            this.frmItem.Controls.Add(this.btnAkceptItem);
            this.frmItem.Controls.Add(this.btnClose);
            this.frmItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmItem.Location = new System.Drawing.Point(4, 59);
            this.frmItem.Margin = new System.Windows.Forms.Padding(0);
            this.frmItem.Name = "frmItem";
            this.frmItem.Size = new System.Drawing.Size(836, 499);
            this.frmItem.TabIndex = 1;
            this.frmItem.TabStop = false;
            // 
            // lblFormName
            // 
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormName.Location = new System.Drawing.Point(151, 462);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(522, 19);
            this.lblFormName.TabIndex = 110;
            this.lblFormName.Text = "Wyszukiwanie towarów w kartotece";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(8, 16);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 109;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdShowItem
            // 
            this.grdShowItem.AllowUserToAddRows = false;
            this.grdShowItem.AllowUserToDeleteRows = false;
            this.grdShowItem.AllowUserToResizeColumns = false;
            this.grdShowItem.AllowUserToResizeRows = false;
            this.grdShowItem.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdShowItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShowItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdShowItem.FillWithEmptyRows = true;
            this.grdShowItem.FontSize = 8;
            this.grdShowItem.Location = new System.Drawing.Point(5, 12);
            this.grdShowItem.MultiSelect = false;
            this.grdShowItem.Name = "grdShowItem";
            this.grdShowItem.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdShowItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowItem.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdShowItem.RrowHeight = 18;
            this.grdShowItem.Size = new System.Drawing.Size(826, 434);
            this.grdShowItem.TabIndex = 108;
            this.grdShowItem.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdShowItem_ColumnHeaderMouseClick);
            // 
            // btnAkceptItem
            // 
            this.btnAkceptItem.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptItem.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnAkceptItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptItem.Location = new System.Drawing.Point(709, 450);
            this.btnAkceptItem.Name = "btnAkceptItem";
            this.btnAkceptItem.Size = new System.Drawing.Size(122, 44);
            this.btnAkceptItem.TabIndex = 6;
            this.btnAkceptItem.Text = "  Zatwierdź";
            this.btnAkceptItem.UseVisualStyleBackColor = false;
            this.btnAkceptItem.Click += new System.EventHandler(this.btnAkceptItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(3, 449);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "record.ico");
            // 
            // imageListClone
            // 
            this.imageListClone.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListClone.ImageStream")));
            this.imageListClone.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListClone.Images.SetKeyName(0, "record.ico");
            this.imageListClone.Images.SetKeyName(1, "ClearIcon.ico");
            // 
            // frmSerchItem
            // 
            this.AcceptButton = this.btnAkceptItem;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(844, 564);
            this.ControlBox = false;
            this.Controls.Add(this.frmSerch);
            this.Controls.Add(this.frmItem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 580);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(860, 580);
            this.Name = "frmSerchItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSerchItem_Load);
            this.frmSerch.ResumeLayout(false);
            this.frmSerch.PerformLayout();
            this.frmItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShowItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox frmSerch;
        private System.Windows.Forms.TextBox txtKeySerch;
        private System.Windows.Forms.GroupBox frmItem;
        private System.Windows.Forms.Button btnSerchItemTo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAkceptItem;
        private System.Windows.Forms.ComboBox dtcItemGroup;
        private System.Windows.Forms.CheckBox chkOnlyEmptyBarCode;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblItemSerch;
        private System.Windows.Forms.CheckBox chkOnlyEmptyBarCodePack;
        private System.Windows.Forms.CheckBox chkOnlyOnHand;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.ComboBox dtcSort;
        private System.Windows.Forms.ImageList imageListClone;
        private DataGridViewEx grdShowItem;
        private System.Windows.Forms.Label lblRowHeadName;
        private System.Windows.Forms.Label lblFormName;
    }
}
