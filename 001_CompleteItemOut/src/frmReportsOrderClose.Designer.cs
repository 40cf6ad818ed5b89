namespace CompleteItemOut
{
    partial class frmReportsOrderClose
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFormDesc = new System.Windows.Forms.Label();
            this.frmRapCplOpen = new System.Windows.Forms.GroupBox();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdRapDocOpen = new CompleteItemOut.DataGridViewEx();
            this.dtcDocType = new System.Windows.Forms.ComboBox();
            this.btnAkceptClear = new System.Windows.Forms.Button();
            this.btnAkceptClose = new System.Windows.Forms.Button();
            this.chkOnlyCloseOrder = new System.Windows.Forms.CheckBox();
            this.lblDocType = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            this.frmRapCplOpen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRapDocOpen)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.zaznaczWszystkieToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(864, 44);
            this.mnuMain.TabIndex = 16;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuExit
            // 
            this.mnuExit.ForeColor = System.Drawing.Color.Black;
            this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(78, 40);
            this.mnuExit.Text = "&Zamknij";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // zaznaczWszystkieToolStripMenuItem
            // 
            this.zaznaczWszystkieToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.zaznaczWszystkieToolStripMenuItem.Image = global::CompleteItemOut.Properties.Resources.box_checked_all;
            this.zaznaczWszystkieToolStripMenuItem.Name = "zaznaczWszystkieToolStripMenuItem";
            this.zaznaczWszystkieToolStripMenuItem.Size = new System.Drawing.Size(129, 40);
            this.zaznaczWszystkieToolStripMenuItem.Text = "Zaznacz wszystkie";
            this.zaznaczWszystkieToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkieToolStripMenuItem_Click);
            // 
            // lblFormDesc
            // 
            this.lblFormDesc.BackColor = System.Drawing.Color.Silver;
            this.lblFormDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormDesc.ForeColor = System.Drawing.Color.Black;
            this.lblFormDesc.Location = new System.Drawing.Point(259, 12);
            this.lblFormDesc.Name = "lblFormDesc";
            this.lblFormDesc.Size = new System.Drawing.Size(219, 18);
            this.lblFormDesc.TabIndex = 18;
            this.lblFormDesc.Text = "Kompletacje oczekujące";
            this.lblFormDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmRapCplOpen
            // 
            this.frmRapCplOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.frmRapCplOpen.Controls.Add(this.lblRowHeadName);
            this.frmRapCplOpen.Controls.Add(this.grdRapDocOpen);
            this.frmRapCplOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmRapCplOpen.Location = new System.Drawing.Point(5, 65);
            this.frmRapCplOpen.Margin = new System.Windows.Forms.Padding(0);
            this.frmRapCplOpen.Name = "frmRapCplOpen";
            this.frmRapCplOpen.Size = new System.Drawing.Size(854, 383);
            this.frmRapCplOpen.TabIndex = 19;
            this.frmRapCplOpen.TabStop = false;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(7, 16);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 113;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdRapDocOpen
            // 
            this.grdRapDocOpen.AllowUserToAddRows = false;
            this.grdRapDocOpen.AllowUserToDeleteRows = false;
            this.grdRapDocOpen.AllowUserToResizeColumns = false;
            this.grdRapDocOpen.AllowUserToResizeRows = false;
            this.grdRapDocOpen.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocOpen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRapDocOpen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRapDocOpen.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRapDocOpen.FillWithEmptyRows = true;
            this.grdRapDocOpen.FontSize = 8;
            this.grdRapDocOpen.Location = new System.Drawing.Point(5, 11);
            this.grdRapDocOpen.MultiSelect = false;
            this.grdRapDocOpen.Name = "grdRapDocOpen";
            this.grdRapDocOpen.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocOpen.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdRapDocOpen.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocOpen.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdRapDocOpen.RrowHeight = 18;
            this.grdRapDocOpen.Size = new System.Drawing.Size(843, 367);
            this.grdRapDocOpen.TabIndex = 112;
            // 
            // dtcDocType
            // 
            this.dtcDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcDocType.FormattingEnabled = true;
            this.dtcDocType.Location = new System.Drawing.Point(117, 48);
            this.dtcDocType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcDocType.Name = "dtcDocType";
            this.dtcDocType.Size = new System.Drawing.Size(75, 21);
            this.dtcDocType.TabIndex = 53;
            this.dtcDocType.SelectedValueChanged += new System.EventHandler(this.dtcDocType_SelectedValueChanged);
            // 
            // btnAkceptClear
            // 
            this.btnAkceptClear.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptClear.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnAkceptClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptClear.Location = new System.Drawing.Point(536, 0);
            this.btnAkceptClear.Name = "btnAkceptClear";
            this.btnAkceptClear.Size = new System.Drawing.Size(156, 43);
            this.btnAkceptClear.TabIndex = 62;
            this.btnAkceptClear.Text = "Wyczyść kompletacje";
            this.btnAkceptClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAkceptClear.UseVisualStyleBackColor = false;
            this.btnAkceptClear.Click += new System.EventHandler(this.btnAkceptClear_Click);
            // 
            // btnAkceptClose
            // 
            this.btnAkceptClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptClose.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnAkceptClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptClose.Location = new System.Drawing.Point(699, 0);
            this.btnAkceptClose.Name = "btnAkceptClose";
            this.btnAkceptClose.Size = new System.Drawing.Size(156, 43);
            this.btnAkceptClose.TabIndex = 61;
            this.btnAkceptClose.Text = "  Zamknij kompletacje";
            this.btnAkceptClose.UseVisualStyleBackColor = false;
            this.btnAkceptClose.Click += new System.EventHandler(this.btnAkceptClose_Click);
            // 
            // chkOnlyCloseOrder
            // 
            this.chkOnlyCloseOrder.BackColor = System.Drawing.Color.Gainsboro;
            this.chkOnlyCloseOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkOnlyCloseOrder.ForeColor = System.Drawing.Color.Black;
            this.chkOnlyCloseOrder.Image = global::CompleteItemOut.Properties.Resources.lock_on;
            this.chkOnlyCloseOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOnlyCloseOrder.Location = new System.Drawing.Point(198, 48);
            this.chkOnlyCloseOrder.Name = "chkOnlyCloseOrder";
            this.chkOnlyCloseOrder.Size = new System.Drawing.Size(197, 22);
            this.chkOnlyCloseOrder.TabIndex = 60;
            this.chkOnlyCloseOrder.TabStop = false;
            this.chkOnlyCloseOrder.Text = "  Zamówienia klienta zrealizowane";
            this.chkOnlyCloseOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOnlyCloseOrder.UseVisualStyleBackColor = false;
            this.chkOnlyCloseOrder.CheckedChanged += new System.EventHandler(this.chkOnlyCloseOrder_CheckedChanged);
            // 
            // lblDocType
            // 
            this.lblDocType.ForeColor = System.Drawing.Color.Black;
            this.lblDocType.Image = global::CompleteItemOut.Properties.Resources.edit_3;
            this.lblDocType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocType.Location = new System.Drawing.Point(10, 48);
            this.lblDocType.Margin = new System.Windows.Forms.Padding(1);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(102, 16);
            this.lblDocType.TabIndex = 52;
            this.lblDocType.Text = "      Typ dokumentu:";
            this.lblDocType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmReportsOrderClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(864, 454);
            this.ControlBox = false;
            this.Controls.Add(this.btnAkceptClear);
            this.Controls.Add(this.btnAkceptClose);
            this.Controls.Add(this.dtcDocType);
            this.Controls.Add(this.chkOnlyCloseOrder);
            this.Controls.Add(this.lblDocType);
            this.Controls.Add(this.frmRapCplOpen);
            this.Controls.Add(this.lblFormDesc);
            this.Controls.Add(this.mnuMain);
            this.MaximumSize = new System.Drawing.Size(880, 470);
            this.MinimumSize = new System.Drawing.Size(880, 470);
            this.Name = "frmReportsOrderClose";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReportsOrderClose_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmRapCplOpen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRapDocOpen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
