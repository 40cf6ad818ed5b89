namespace CompleteItemOut
{
    partial class frmCompletateActive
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompletateActive));
            this.frmUserActive = new System.Windows.Forms.GroupBox();
            this.chkHideComplateOwn = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblFormName = new System.Windows.Forms.Label();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdShowUser = new DataGridViewEx();
            this.frmUserActive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShowUser)).BeginInit();
            this.SuspendLayout();
            // 
            // frmUserActive
            // 
            this.frmUserActive.Controls.Add(this.lblRowHeadName);
            this.frmUserActive.Controls.Add(this.grdShowUser);
            this.frmUserActive.Controls.Add(this.lblFormName);
            this.frmUserActive.Controls.Add(this.chkHideComplateOwn);
            this.frmUserActive.Controls.Add(this.btnClose);
            this.frmUserActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmUserActive.Location = new System.Drawing.Point(3, -1);
            this.frmUserActive.Margin = new System.Windows.Forms.Padding(0);
            this.frmUserActive.Name = "frmUserActive";
            this.frmUserActive.Size = new System.Drawing.Size(917, 319);
            this.frmUserActive.TabIndex = 3;
            this.frmUserActive.TabStop = false;
            // 
            // chkHideComplateOwn
            // 
            this.chkHideComplateOwn.Location = new System.Drawing.Point(736, 279);
            this.chkHideComplateOwn.Name = "chkHideComplateOwn";
            this.chkHideComplateOwn.Size = new System.Drawing.Size(173, 30);
            this.chkHideComplateOwn.TabIndex = 8;
            this.chkHideComplateOwn.Text = "Ukryte kompletacje własne";
            this.chkHideComplateOwn.UseVisualStyleBackColor = true;
            this.chkHideComplateOwn.CheckedChanged += new System.EventHandler(this.chkHideComplateOwn_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(6, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFormName
            // 
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormName.Location = new System.Drawing.Point(165, 282);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(522, 19);
            this.lblFormName.TabIndex = 110;
            this.lblFormName.Text = "Pracownicy kompletacji";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(6, 39);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 112;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdShowUser
            // 
            this.grdShowUser.AllowUserToAddRows = false;
            this.grdShowUser.AllowUserToDeleteRows = false;
            this.grdShowUser.AllowUserToResizeColumns = false;
            this.grdShowUser.AllowUserToResizeRows = false;
            this.grdShowUser.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdShowUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShowUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdShowUser.FillWithEmptyRows = true;
            this.grdShowUser.FontSize = 8;
            this.grdShowUser.Location = new System.Drawing.Point(4, 12);
            this.grdShowUser.MultiSelect = false;
            this.grdShowUser.Name = "grdShowUser";
            this.grdShowUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdShowUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShowUser.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdShowUser.RrowHeight = 18;
            this.grdShowUser.Size = new System.Drawing.Size(907, 255);
            this.grdShowUser.TabIndex = 111;
            // 
            // frmCompletateActive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(924, 324);
            this.ControlBox = false;
            this.Controls.Add(this.frmUserActive);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(940, 340);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(940, 340);
            this.Name = "frmCompletateActive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCompletateActive_Load);
            this.frmUserActive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShowUser)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox frmUserActive;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkHideComplateOwn;
        private System.Windows.Forms.Label lblFormName;
        private DataGridViewEx grdShowUser;
        private System.Windows.Forms.Label lblRowHeadName;
    }
}
