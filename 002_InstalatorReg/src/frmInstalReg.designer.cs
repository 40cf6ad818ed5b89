namespace InstalatorReg
{
    partial class frmInstalReg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstalReg));
            this.lblInicjacja = new System.Windows.Forms.Label();
            this.stsBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.frmPatch = new System.Windows.Forms.GroupBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.chkDifrentPatch = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnPatch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnInstal = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.stsBar.SuspendLayout();
            this.frmPatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInicjacja
            // 
            this.lblInicjacja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblInicjacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInicjacja.Location = new System.Drawing.Point(8, 159);
            this.lblInicjacja.Name = "lblInicjacja";
            this.lblInicjacja.Size = new System.Drawing.Size(426, 19);
            this.lblInicjacja.TabIndex = 14;
            this.lblInicjacja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stsBar
            // 
            this.stsBar.AutoSize = false;
            this.stsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.stsBar.Location = new System.Drawing.Point(0, 302);
            this.stsBar.Name = "stsBar";
            this.stsBar.Size = new System.Drawing.Size(441, 22);
            this.stsBar.SizingGrip = false;
            this.stsBar.Stretch = false;
            this.stsBar.TabIndex = 16;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(438, 17);
            this.toolStripStatusLabel1.Text = "Subiekt GT od wersji 1.27.....";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmPatch
            // 
            this.frmPatch.Controls.Add(this.btnPatch);
            this.frmPatch.Controls.Add(this.txtPath);
            this.frmPatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmPatch.Location = new System.Drawing.Point(3, 252);
            this.frmPatch.Name = "frmPatch";
            this.frmPatch.Size = new System.Drawing.Size(434, 41);
            this.frmPatch.TabIndex = 63;
            this.frmPatch.TabStop = false;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(7, 14);
            this.txtPath.MaxLength = 255;
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(368, 20);
            this.txtPath.TabIndex = 58;
            // 
            // chkDifrentPatch
            // 
            this.chkDifrentPatch.AutoSize = true;
            this.chkDifrentPatch.Location = new System.Drawing.Point(3, 236);
            this.chkDifrentPatch.Name = "chkDifrentPatch";
            this.chkDifrentPatch.Size = new System.Drawing.Size(99, 17);
            this.chkDifrentPatch.TabIndex = 64;
            this.chkDifrentPatch.Text = "Inna lokalizacja";
            this.chkDifrentPatch.UseVisualStyleBackColor = true;
            this.chkDifrentPatch.CheckedChanged += new System.EventHandler(this.chkDifrentPatch_CheckedChanged);
            // 
            // btnPatch
            // 
            this.btnPatch.BackColor = System.Drawing.Color.DarkGray;
            this.btnPatch.Image = global::InstalatorReg.Properties.Resources.open;
            this.btnPatch.Location = new System.Drawing.Point(382, 8);
            this.btnPatch.Name = "btnPatch";
            this.btnPatch.Size = new System.Drawing.Size(46, 30);
            this.btnPatch.TabIndex = 63;
            this.btnPatch.UseVisualStyleBackColor = false;
            this.btnPatch.Click += new System.EventHandler(this.btnPatch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DarkGray;
            this.btnClose.Image = global::InstalatorReg.Properties.Resources.db_cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(6, 189);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "   Zamknij";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnInstal
            // 
            this.btnInstal.BackColor = System.Drawing.Color.DarkGray;
            this.btnInstal.Image = global::InstalatorReg.Properties.Resources.execute;
            this.btnInstal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInstal.Location = new System.Drawing.Point(335, 190);
            this.btnInstal.Name = "btnInstal";
            this.btnInstal.Size = new System.Drawing.Size(100, 30);
            this.btnInstal.TabIndex = 1;
            this.btnInstal.Text = "  Instaluj";
            this.btnInstal.UseVisualStyleBackColor = false;
            this.btnInstal.Click += new System.EventHandler(this.btnInstal_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Image = global::InstalatorReg.Properties.Resources._04;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(441, 228);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmInstalReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(441, 324);
            this.Controls.Add(this.chkDifrentPatch);
            this.Controls.Add(this.frmPatch);
            this.Controls.Add(this.stsBar);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInicjacja);
            this.Controls.Add(this.btnInstal);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInstalReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInstalReg_Load);
            this.stsBar.ResumeLayout(false);
            this.stsBar.PerformLayout();
            this.frmPatch.ResumeLayout(false);
            this.frmPatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnInstal;
        private System.Windows.Forms.Label lblInicjacja;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.StatusStrip stsBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox frmPatch;
        private System.Windows.Forms.Button btnPatch;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.CheckBox chkDifrentPatch;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;






    }
}
