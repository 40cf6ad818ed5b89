namespace CompleteItemOut
{
    partial class frmReportsDetalPrint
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
            this.frmPrint = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblFormName = new System.Windows.Forms.Label();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdPrintStatus = new DataGridViewEx();
            this.frmPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrintStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // frmPrint
            // 
            this.frmPrint.Controls.Add(this.lblRowHeadName);
            this.frmPrint.Controls.Add(this.grdPrintStatus);
            this.frmPrint.Controls.Add(this.lblFormName);
            this.frmPrint.Controls.Add(this.btnClose);
            this.frmPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmPrint.Location = new System.Drawing.Point(3, -1);
            this.frmPrint.Name = "frmPrint";
            this.frmPrint.Size = new System.Drawing.Size(917, 319);
            this.frmPrint.TabIndex = 0;
            this.frmPrint.TabStop = false;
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
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // lblFormName
            // 
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormName.Location = new System.Drawing.Point(165, 282);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(580, 19);
            this.lblFormName.TabIndex = 2;
            this.lblFormName.Text = "Wydruki kompletacji";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(6, 39);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 3;
            this.lblRowHeadName.Text = "    Nr";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdPrintStatus
            // 
            this.grdPrintStatus.AllowUserToAddRows = false;
            this.grdPrintStatus.AllowUserToDeleteRows = false;
            this.grdPrintStatus.AllowUserToResizeRows = false;
            this.grdPrintStatus.BackgroundColor = System.Drawing.Color.White;
            this.grdPrintStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdPrintStatus.FillWithEmptyRows = true;
            this.grdPrintStatus.FontSize = 8;
            this.grdPrintStatus.Location = new System.Drawing.Point(4, 12);
            this.grdPrintStatus.MultiSelect = false;
            this.grdPrintStatus.Name = "grdPrintStatus";
            this.grdPrintStatus.ReadOnly = true;
            this.grdPrintStatus.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdPrintStatus.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPrintStatus.RrowHeight = 18;
            this.grdPrintStatus.Size = new System.Drawing.Size(907, 255);
            this.grdPrintStatus.TabIndex = 4;
            // 
            // frmReportsDetalPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(924, 324);
            this.ControlBox = false;
            this.Controls.Add(this.frmPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportsDetalPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmReportsDetalPrint_Load);
            this.frmPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrintStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox frmPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Label lblRowHeadName;
        private DataGridViewEx grdPrintStatus;
    }
}
