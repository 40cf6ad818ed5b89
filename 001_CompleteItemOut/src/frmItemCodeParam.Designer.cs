namespace CompleteItemOut
{
    partial class frmItemCodeParam
    {
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.TrackBar trcTimeShow;
        private System.Windows.Forms.CheckBox chkTimeShow;
        private System.Windows.Forms.Button btnSaveParam;
        private System.Windows.Forms.Label lbl_0;
        private System.Windows.Forms.Label lbl_10;
        private System.Windows.Forms.Label lbl_2;
        private System.Windows.Forms.Label lbl_4;
        private System.Windows.Forms.Label lbl_6;
        private System.Windows.Forms.Label lbl_8;
        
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.trcTimeShow = new System.Windows.Forms.TrackBar();
            this.chkTimeShow = new System.Windows.Forms.CheckBox();
            this.btnSaveParam = new System.Windows.Forms.Button();
            this.lbl_0 = new System.Windows.Forms.Label();
            this.lbl_10 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.lbl_8 = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcTimeShow)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(380, 44);
            this.mnuMain.TabIndex = 13;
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
            // trcTimeShow
            // 
            this.trcTimeShow.AutoSize = false;
            this.trcTimeShow.LargeChange = 1;
            this.trcTimeShow.Location = new System.Drawing.Point(5, 87);
            this.trcTimeShow.Name = "trcTimeShow";
            this.trcTimeShow.Size = new System.Drawing.Size(367, 29);
            this.trcTimeShow.TabIndex = 14;
            // 
            // chkTimeShow
            // 
            this.chkTimeShow.Location = new System.Drawing.Point(12, 51);
            this.chkTimeShow.Name = "chkTimeShow";
            this.chkTimeShow.Size = new System.Drawing.Size(191, 30);
            this.chkTimeShow.TabIndex = 15;
            this.chkTimeShow.Text = "Włącz czas zanikania skanowania";
            this.chkTimeShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTimeShow.UseVisualStyleBackColor = true;
            // 
            // btnSaveParam
            // 
            this.btnSaveParam.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSaveParam.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParam.CausesValidation = false;
            this.btnSaveParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParam.Image = global::CompleteItemOut.Properties.Resources.zapisz3;
            this.btnSaveParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParam.Location = new System.Drawing.Point(239, 145);
            this.btnSaveParam.Name = "btnSaveParam";
            this.btnSaveParam.Size = new System.Drawing.Size(136, 44);
            this.btnSaveParam.TabIndex = 16;
            this.btnSaveParam.TabStop = false;
            this.btnSaveParam.Text = "   Zapisz/Zamknij";
            this.btnSaveParam.UseVisualStyleBackColor = false;
            this.btnSaveParam.Click += new System.EventHandler(this.btnSaveParam_Click);
            // 
            // lbl_0
            // 
            this.lbl_0.Location = new System.Drawing.Point(12, 120);
            this.lbl_0.Name = "lbl_0";
            this.lbl_0.Size = new System.Drawing.Size(18, 14);
            this.lbl_0.TabIndex = 17;
            this.lbl_0.Text = "0";
            // 
            // lbl_10
            // 
            this.lbl_10.Location = new System.Drawing.Point(348, 120);
            this.lbl_10.Name = "lbl_10";
            this.lbl_10.Size = new System.Drawing.Size(20, 14);
            this.lbl_10.TabIndex = 18;
            this.lbl_10.Text = "10";
            // 
            // lbl_2
            // 
            this.lbl_2.Location = new System.Drawing.Point(81, 120);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(18, 14);
            this.lbl_2.TabIndex = 19;
            this.lbl_2.Text = "2";
            // 
            // lbl_4
            // 
            this.lbl_4.Location = new System.Drawing.Point(148, 120);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(18, 14);
            this.lbl_4.TabIndex = 20;
            this.lbl_4.Text = "4";
            // 
            // lbl_6
            // 
            this.lbl_6.Location = new System.Drawing.Point(216, 120);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.Size = new System.Drawing.Size(18, 14);
            this.lbl_6.TabIndex = 21;
            this.lbl_6.Text = "6";
            // 
            // lbl_8
            // 
            this.lbl_8.Location = new System.Drawing.Point(285, 120);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.Size = new System.Drawing.Size(18, 14);
            this.lbl_8.TabIndex = 22;
            this.lbl_8.Text = "8";
            // 
            // frmItemCodeParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(380, 192);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_8);
            this.Controls.Add(this.lbl_6);
            this.Controls.Add(this.lbl_4);
            this.Controls.Add(this.lbl_2);
            this.Controls.Add(this.lbl_10);
            this.Controls.Add(this.lbl_0);
            this.Controls.Add(this.btnSaveParam);
            this.Controls.Add(this.chkTimeShow);
            this.Controls.Add(this.trcTimeShow);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemCodeParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmItemCodeParam_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcTimeShow)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
