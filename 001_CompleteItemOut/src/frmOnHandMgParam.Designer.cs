namespace CompleteItemOut
{
    partial class frmOnHandMgParam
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
            this.btnClearParamGrid = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFillWithEmptyRows = new System.Windows.Forms.CheckBox();
            this.dtcCellBorderStyle = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRowsHeight = new System.Windows.Forms.Label();
            this.dtcFontSizeGrd = new System.Windows.Forms.ComboBox();
            this.dtcColHeadersHeight = new System.Windows.Forms.ComboBox();
            this.chkColWidth = new System.Windows.Forms.CheckBox();
            this.dtcRowsHeight = new System.Windows.Forms.ComboBox();
            this.btnDefaultrParamGrid = new System.Windows.Forms.Button();
            this.btnSaveParamGrid = new System.Windows.Forms.Button();
            this.lblColHeadersHeight = new System.Windows.Forms.Label();
            this.chkFontBoldGrd = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAdjustFreeSpaceGrid = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClearParamGrid
            // 
            this.btnClearParamGrid.BackColor = System.Drawing.Color.DarkGray;
            this.btnClearParamGrid.Image = global::CompleteItemOut.Properties.Resources.delete1;
            this.btnClearParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearParamGrid.Location = new System.Drawing.Point(3, 262);
            this.btnClearParamGrid.Name = "btnClearParamGrid";
            this.btnClearParamGrid.Size = new System.Drawing.Size(130, 44);
            this.btnClearParamGrid.TabIndex = 60;
            this.btnClearParamGrid.TabStop = false;
            this.btnClearParamGrid.Text = "   Usuń ustawienia";
            this.btnClearParamGrid.UseVisualStyleBackColor = false;
            this.btnClearParamGrid.Click += new System.EventHandler(this.btnClearParamGrid_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAdjustFreeSpaceGrid);
            this.groupBox1.Controls.Add(this.chkFillWithEmptyRows);
            this.groupBox1.Controls.Add(this.dtcCellBorderStyle);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblRowsHeight);
            this.groupBox1.Controls.Add(this.dtcFontSizeGrd);
            this.groupBox1.Controls.Add(this.dtcColHeadersHeight);
            this.groupBox1.Controls.Add(this.chkColWidth);
            this.groupBox1.Controls.Add(this.dtcRowsHeight);
            this.groupBox1.Controls.Add(this.btnDefaultrParamGrid);
            this.groupBox1.Controls.Add(this.btnSaveParamGrid);
            this.groupBox1.Controls.Add(this.lblColHeadersHeight);
            this.groupBox1.Controls.Add(this.chkFontBoldGrd);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(3, 50);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(533, 209);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // chkFillWithEmptyRows
            // 
            this.chkFillWithEmptyRows.Location = new System.Drawing.Point(298, 93);
            this.chkFillWithEmptyRows.Name = "chkFillWithEmptyRows";
            this.chkFillWithEmptyRows.Size = new System.Drawing.Size(231, 27);
            this.chkFillWithEmptyRows.TabIndex = 70;
            this.chkFillWithEmptyRows.Text = "Wypełnienie liniami siatki pustej przestrzeni";
            this.chkFillWithEmptyRows.UseVisualStyleBackColor = true;
            // 
            // dtcCellBorderStyle
            // 
            this.dtcCellBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcCellBorderStyle.FormattingEnabled = true;
            this.dtcCellBorderStyle.Location = new System.Drawing.Point(124, 93);
            this.dtcCellBorderStyle.Name = "dtcCellBorderStyle";
            this.dtcCellBorderStyle.Size = new System.Drawing.Size(168, 21);
            this.dtcCellBorderStyle.TabIndex = 69;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 15);
            this.label6.TabIndex = 68;
            this.label6.Text = "Wygląd lini siatki:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 15);
            this.label5.TabIndex = 65;
            this.label5.Text = "Rozmiar - Font:";
            // 
            // lblRowsHeight
            // 
            this.lblRowsHeight.Location = new System.Drawing.Point(6, 70);
            this.lblRowsHeight.Name = "lblRowsHeight";
            this.lblRowsHeight.Size = new System.Drawing.Size(109, 15);
            this.lblRowsHeight.TabIndex = 66;
            this.lblRowsHeight.Text = "Wysokość - Pozycje:";
            // 
            // dtcFontSizeGrd
            // 
            this.dtcFontSizeGrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcFontSizeGrd.FormattingEnabled = true;
            this.dtcFontSizeGrd.Location = new System.Drawing.Point(124, 13);
            this.dtcFontSizeGrd.Name = "dtcFontSizeGrd";
            this.dtcFontSizeGrd.Size = new System.Drawing.Size(50, 21);
            this.dtcFontSizeGrd.TabIndex = 62;
            // 
            // dtcColHeadersHeight
            // 
            this.dtcColHeadersHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcColHeadersHeight.FormattingEnabled = true;
            this.dtcColHeadersHeight.Location = new System.Drawing.Point(124, 40);
            this.dtcColHeadersHeight.Name = "dtcColHeadersHeight";
            this.dtcColHeadersHeight.Size = new System.Drawing.Size(50, 21);
            this.dtcColHeadersHeight.TabIndex = 67;
            // 
            // chkColWidth
            // 
            this.chkColWidth.Location = new System.Drawing.Point(298, 16);
            this.chkColWidth.Name = "chkColWidth";
            this.chkColWidth.Size = new System.Drawing.Size(193, 27);
            this.chkColWidth.TabIndex = 58;
            this.chkColWidth.Text = "Zapisz  aktualną szerokość kolumn";
            this.chkColWidth.UseVisualStyleBackColor = true;
            this.chkColWidth.CheckedChanged += new System.EventHandler(this.chkColWidth_CheckedChanged);
            // 
            // dtcRowsHeight
            // 
            this.dtcRowsHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcRowsHeight.FormattingEnabled = true;
            this.dtcRowsHeight.Location = new System.Drawing.Point(124, 67);
            this.dtcRowsHeight.Name = "dtcRowsHeight";
            this.dtcRowsHeight.Size = new System.Drawing.Size(50, 21);
            this.dtcRowsHeight.TabIndex = 63;
            // 
            // btnDefaultrParamGrid
            // 
            this.btnDefaultrParamGrid.BackColor = System.Drawing.Color.DarkGray;
            this.btnDefaultrParamGrid.Image = global::CompleteItemOut.Properties.Resources.wizard;
            this.btnDefaultrParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultrParamGrid.Location = new System.Drawing.Point(5, 155);
            this.btnDefaultrParamGrid.Name = "btnDefaultrParamGrid";
            this.btnDefaultrParamGrid.Size = new System.Drawing.Size(130, 44);
            this.btnDefaultrParamGrid.TabIndex = 57;
            this.btnDefaultrParamGrid.TabStop = false;
            this.btnDefaultrParamGrid.Text = "Ustawienia domyślne";
            this.btnDefaultrParamGrid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDefaultrParamGrid.UseVisualStyleBackColor = false;
            this.btnDefaultrParamGrid.Click += new System.EventHandler(this.btnDefaultrParamGrid_Click);
            // 
            // btnSaveParamGrid
            // 
            this.btnSaveParamGrid.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamGrid.Image = global::CompleteItemOut.Properties.Resources.save1;
            this.btnSaveParamGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamGrid.Location = new System.Drawing.Point(395, 155);
            this.btnSaveParamGrid.Name = "btnSaveParamGrid";
            this.btnSaveParamGrid.Size = new System.Drawing.Size(130, 44);
            this.btnSaveParamGrid.TabIndex = 56;
            this.btnSaveParamGrid.TabStop = false;
            this.btnSaveParamGrid.Text = "    Zapisz ustawienia";
            this.btnSaveParamGrid.UseVisualStyleBackColor = false;
            this.btnSaveParamGrid.Click += new System.EventHandler(this.btnSaveParamGrid_Click);
            // 
            // lblColHeadersHeight
            // 
            this.lblColHeadersHeight.Location = new System.Drawing.Point(6, 44);
            this.lblColHeadersHeight.Name = "lblColHeadersHeight";
            this.lblColHeadersHeight.Size = new System.Drawing.Size(119, 16);
            this.lblColHeadersHeight.TabIndex = 64;
            this.lblColHeadersHeight.Text = "Wysokość - Nagłówek:";
            // 
            // chkFontBoldGrd
            // 
            this.chkFontBoldGrd.Location = new System.Drawing.Point(187, 12);
            this.chkFontBoldGrd.Name = "chkFontBoldGrd";
            this.chkFontBoldGrd.Size = new System.Drawing.Size(53, 27);
            this.chkFontBoldGrd.TabIndex = 3;
            this.chkFontBoldGrd.Text = "Bold";
            this.chkFontBoldGrd.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Parametry Grida";
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(539, 44);
            this.mnuMain.TabIndex = 62;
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(240, 268);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 32);
            this.label4.TabIndex = 66;
            this.label4.Text = "Efektywne zmiany widoczne po zamknięciu formy stanów magazynowych";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkAdjustFreeSpaceGrid
            // 
            this.chkAdjustFreeSpaceGrid.Location = new System.Drawing.Point(247, 120);
            this.chkAdjustFreeSpaceGrid.Name = "chkAdjustFreeSpaceGrid";
            this.chkAdjustFreeSpaceGrid.Size = new System.Drawing.Size(282, 27);
            this.chkAdjustFreeSpaceGrid.TabIndex = 72;
            this.chkAdjustFreeSpaceGrid.Text = "Dopełnienie szerokości kolumn przy pustej przestrzeni";
            this.chkAdjustFreeSpaceGrid.UseVisualStyleBackColor = true;
            // 
            // frmOnHandMgParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(539, 309);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClearParamGrid);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(555, 325);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(555, 325);
            this.Name = "frmOnHandMgParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmOnHandMgParam_Load);
            this.groupBox1.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClearParamGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkFillWithEmptyRows;
        private System.Windows.Forms.ComboBox dtcCellBorderStyle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRowsHeight;
        private System.Windows.Forms.ComboBox dtcFontSizeGrd;
        private System.Windows.Forms.ComboBox dtcColHeadersHeight;
        private System.Windows.Forms.CheckBox chkColWidth;
        private System.Windows.Forms.ComboBox dtcRowsHeight;
        private System.Windows.Forms.Button btnDefaultrParamGrid;
        private System.Windows.Forms.Button btnSaveParamGrid;
        private System.Windows.Forms.Label lblColHeadersHeight;
        private System.Windows.Forms.CheckBox chkFontBoldGrd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkAdjustFreeSpaceGrid;
    }
}
