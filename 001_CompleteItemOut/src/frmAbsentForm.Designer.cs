namespace CompleteItemOut
{
    partial class frmAbsentForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbsentForm));
            this.frmAbsent = new System.Windows.Forms.GroupBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdCompleteLineAbsent = new CompleteItemOut.DataGridViewEx();
            this.btnAkceptAbsent = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblMessageDesc = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.frmMessage = new System.Windows.Forms.GroupBox();
            this.timTimerMessage = new System.Windows.Forms.Timer(this.components);
            this.imageListClone = new System.Windows.Forms.ImageList(this.components);
            this.frmAbsent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompleteLineAbsent)).BeginInit();
            this.frmMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmAbsent
            // 
            this.frmAbsent.Controls.Add(this.lblFormName);
            this.frmAbsent.Controls.Add(this.lblRowHeadName);
            this.frmAbsent.Controls.Add(this.grdCompleteLineAbsent);
            this.frmAbsent.Controls.Add(this.btnAkceptAbsent);
            this.frmAbsent.Controls.Add(this.btnClose);
            this.frmAbsent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmAbsent.Location = new System.Drawing.Point(3, 27);
            this.frmAbsent.Margin = new System.Windows.Forms.Padding(0);
            this.frmAbsent.Name = "frmAbsent";
            this.frmAbsent.Size = new System.Drawing.Size(848, 372);
            this.frmAbsent.TabIndex = 3;
            this.frmAbsent.TabStop = false;
            this.frmAbsent.Move += new System.EventHandler(this.frmAbsent_Move);
            // 
            // lblFormName
            // 
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormName.Location = new System.Drawing.Point(148, 338);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(566, 19);
            this.lblFormName.TabIndex = 3;
            this.lblFormName.Text = "Wiadomości:";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(11, 29);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 114;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdCompleteLineAbsent
            // 
            this.grdCompleteLineAbsent.AllowUserToAddRows = false;
            this.grdCompleteLineAbsent.AllowUserToDeleteRows = false;
            this.grdCompleteLineAbsent.AllowUserToResizeColumns = false;
            this.grdCompleteLineAbsent.AllowUserToResizeRows = false;
            this.grdCompleteLineAbsent.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompleteLineAbsent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompleteLineAbsent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompleteLineAbsent.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCompleteLineAbsent.FillWithEmptyRows = true;
            this.grdCompleteLineAbsent.FontSize = 8;
            this.grdCompleteLineAbsent.Location = new System.Drawing.Point(5, 11);
            this.grdCompleteLineAbsent.MultiSelect = false;
            this.grdCompleteLineAbsent.Name = "grdCompleteLineAbsent";
            this.grdCompleteLineAbsent.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompleteLineAbsent.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdCompleteLineAbsent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCompleteLineAbsent.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdCompleteLineAbsent.RrowHeight = 18;
            this.grdCompleteLineAbsent.Size = new System.Drawing.Size(837, 311);
            this.grdCompleteLineAbsent.TabIndex = 113;
            this.grdCompleteLineAbsent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompleteLineAbsent_CellClick);
            // 
            // btnAkceptAbsent
            // 
            this.btnAkceptAbsent.BackColor = System.Drawing.Color.DarkGray;
            this.btnAkceptAbsent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAkceptAbsent.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnAkceptAbsent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAkceptAbsent.Location = new System.Drawing.Point(720, 326);
            this.btnAkceptAbsent.Name = "btnAkceptAbsent";
            this.btnAkceptAbsent.Size = new System.Drawing.Size(122, 44);
            this.btnAkceptAbsent.TabIndex = 6;
            this.btnAkceptAbsent.TabStop = false;
            this.btnAkceptAbsent.Text = "Zatwierdź";
            this.btnAkceptAbsent.UseVisualStyleBackColor = false;
            this.btnAkceptAbsent.Click += new System.EventHandler(this.btnAkceptAbsent_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(4, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.imgList.Images.SetKeyName(5, "magazyn_usun.ico");
            this.imgList.Images.SetKeyName(6, "SystemClosed.ico");
            this.imgList.Images.SetKeyName(7, "ok_ok.ico");
            this.imgList.Images.SetKeyName(8, "NoKonfig.Ico");
            this.imgList.Images.SetKeyName(9, "Message.ico");
            this.imgList.Images.SetKeyName(10, "plus.ico");
            this.imgList.Images.SetKeyName(11, "minus.ico");
            this.imgList.Images.SetKeyName(12, "warning.ico");
            this.imgList.Images.SetKeyName(13, "flag green.ico");
            // 
            // lblMessageDesc
            // 
            this.lblMessageDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessageDesc.Location = new System.Drawing.Point(4, 11);
            this.lblMessageDesc.Name = "lblMessageDesc";
            this.lblMessageDesc.Size = new System.Drawing.Size(107, 19);
            this.lblMessageDesc.TabIndex = 2;
            this.lblMessageDesc.Text = "Wiadomości:";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(110, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(729, 19);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Message";
            // 
            // frmMessage
            // 
            this.frmMessage.Controls.Add(this.lblMessageDesc);
            this.frmMessage.Controls.Add(this.lblMessage);
            this.frmMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmMessage.Location = new System.Drawing.Point(3, -3);
            this.frmMessage.Margin = new System.Windows.Forms.Padding(1);
            this.frmMessage.Name = "frmMessage";
            this.frmMessage.Size = new System.Drawing.Size(848, 34);
            this.frmMessage.TabIndex = 17;
            this.frmMessage.TabStop = false;
            // 
            // timTimerMessage
            // 
            this.timTimerMessage.Interval = 1000;
            this.timTimerMessage.Tick += new System.EventHandler(this.timTimerMessage_Tick);
            // 
            // imageListClone
            // 
            this.imageListClone.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListClone.ImageStream")));
            this.imageListClone.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListClone.Images.SetKeyName(0, "tools.ico");
            this.imageListClone.Images.SetKeyName(1, "klient.ico");
            this.imageListClone.Images.SetKeyName(2, "magazyn_stan.ico");
            this.imageListClone.Images.SetKeyName(3, "flag red.ico");
            this.imageListClone.Images.SetKeyName(4, "magazyn.ico");
            this.imageListClone.Images.SetKeyName(5, "magazyn_usun.ico");
            this.imageListClone.Images.SetKeyName(6, "SystemClosed.ico");
            this.imageListClone.Images.SetKeyName(7, "ok_ok_32x32.ico");
            this.imageListClone.Images.SetKeyName(8, "NoKonfig32x32.ico");
            this.imageListClone.Images.SetKeyName(9, "Message.ico");
            this.imageListClone.Images.SetKeyName(10, "plus.ico");
            this.imageListClone.Images.SetKeyName(11, "minus.ico");
            this.imageListClone.Images.SetKeyName(12, "warning.ico");
            this.imageListClone.Images.SetKeyName(13, "flag green32x32.ico");
            // 
            // frmAbsentForm
            // 
            this.AcceptButton = this.btnAkceptAbsent;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(854, 404);
            this.ControlBox = false;
            this.Controls.Add(this.frmMessage);
            this.Controls.Add(this.frmAbsent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(870, 420);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(870, 420);
            this.Name = "frmAbsentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAbsentForm_Load);
            this.frmAbsent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompleteLineAbsent)).EndInit();
            this.frmMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox frmAbsent;
        private System.Windows.Forms.Button btnAkceptAbsent;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblMessageDesc;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox frmMessage;
        private System.Windows.Forms.Timer timTimerMessage;
        private System.Windows.Forms.ImageList imageListClone;
        private DataGridViewEx grdCompleteLineAbsent;
        private System.Windows.Forms.Label lblRowHeadName;
        private System.Windows.Forms.Label lblFormName;

    }
}
