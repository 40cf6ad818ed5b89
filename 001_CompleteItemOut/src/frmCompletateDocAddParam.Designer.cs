namespace CompleteItemOut
{
    partial class frmCompletateDocAddParam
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.frmData = new System.Windows.Forms.GroupBox();
            this.btnUserComplete = new System.Windows.Forms.Button();
            this.chkDocMm = new System.Windows.Forms.CheckBox();
            this.chkDocZk = new System.Windows.Forms.CheckBox();
            this.btn_CANCEL = new System.Windows.Forms.Button();
            this.btn_ENTER = new System.Windows.Forms.Button();
            this.lblFormDesc = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            this.frmData.SuspendLayout();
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
            this.mnuMain.Size = new System.Drawing.Size(486, 44);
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
            // frmData
            // 
            this.frmData.BackColor = System.Drawing.Color.Gainsboro;
            this.frmData.Controls.Add(this.btnUserComplete);
            this.frmData.Controls.Add(this.chkDocMm);
            this.frmData.Controls.Add(this.chkDocZk);
            this.frmData.Controls.Add(this.btn_CANCEL);
            this.frmData.Controls.Add(this.btn_ENTER);
            this.frmData.Location = new System.Drawing.Point(3, 41);
            this.frmData.Name = "frmData";
            this.frmData.Size = new System.Drawing.Size(478, 179);
            this.frmData.TabIndex = 17;
            this.frmData.TabStop = false;
            // 
            // btnUserComplete
            // 
            this.btnUserComplete.Image = global::CompleteItemOut.Properties.Resources.klienci1;
            this.btnUserComplete.Location = new System.Drawing.Point(182, 127);
            this.btnUserComplete.Name = "btnUserComplete";
            this.btnUserComplete.Size = new System.Drawing.Size(27, 27);
            this.btnUserComplete.TabIndex = 62;
            this.btnUserComplete.TabStop = false;
            this.btnUserComplete.UseVisualStyleBackColor = true;
            // 
            // chkDocMm
            // 
            this.chkDocMm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkDocMm.Location = new System.Drawing.Point(6, 49);
            this.chkDocMm.Name = "chkDocMm";
            this.chkDocMm.Size = new System.Drawing.Size(452, 30);
            this.chkDocMm.TabIndex = 58;
            this.chkDocMm.Text = "Przesunięcie między magazynowe";
            this.chkDocMm.UseVisualStyleBackColor = true;
            // 
            // chkDocZk
            // 
            this.chkDocZk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkDocZk.Location = new System.Drawing.Point(6, 19);
            this.chkDocZk.Name = "chkDocZk";
            this.chkDocZk.Size = new System.Drawing.Size(452, 30);
            this.chkDocZk.TabIndex = 57;
            this.chkDocZk.Text = "Zamówienie klienta";
            this.chkDocZk.UseVisualStyleBackColor = true;
            // 
            // btn_CANCEL
            // 
            this.btn_CANCEL.BackColor = System.Drawing.Color.Red;
            this.btn_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_CANCEL.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_CANCEL.Location = new System.Drawing.Point(6, 124);
            this.btn_CANCEL.Name = "btn_CANCEL";
            this.btn_CANCEL.Size = new System.Drawing.Size(170, 50);
            this.btn_CANCEL.TabIndex = 56;
            this.btn_CANCEL.TabStop = false;
            this.btn_CANCEL.Text = "Anuluj";
            this.btn_CANCEL.UseVisualStyleBackColor = false;
            this.btn_CANCEL.Click += new System.EventHandler(this.btn_CANCEL_Click);
            // 
            // btn_ENTER
            // 
            this.btn_ENTER.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_ENTER.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_ENTER.Location = new System.Drawing.Point(300, 124);
            this.btn_ENTER.Name = "btn_ENTER";
            this.btn_ENTER.Size = new System.Drawing.Size(170, 50);
            this.btn_ENTER.TabIndex = 55;
            this.btn_ENTER.TabStop = false;
            this.btn_ENTER.Text = "Zatwierdź";
            this.btn_ENTER.UseVisualStyleBackColor = false;
            this.btn_ENTER.Click += new System.EventHandler(this.btn_ENTER_Click);
            // 
            // lblFormDesc
            // 
            this.lblFormDesc.BackColor = System.Drawing.Color.Silver;
            this.lblFormDesc.ForeColor = System.Drawing.Color.Black;
            this.lblFormDesc.Location = new System.Drawing.Point(113, 13);
            this.lblFormDesc.Name = "lblFormDesc";
            this.lblFormDesc.Size = new System.Drawing.Size(275, 18);
            this.lblFormDesc.TabIndex = 18;
            this.lblFormDesc.Text = "Wystaw dokument powiązany z kompletacją realizowaną";
            this.lblFormDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCompletateDocAddParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(486, 225);
            this.Controls.Add(this.lblFormDesc);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.frmData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = FORM_NAME;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCompletateDocAddParam_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.GroupBox frmData;
        private System.Windows.Forms.Label lblFormDesc;
        private System.Windows.Forms.Button btn_CANCEL;
        private System.Windows.Forms.Button btn_ENTER;
        private System.Windows.Forms.CheckBox chkDocMm;
        private System.Windows.Forms.CheckBox chkDocZk;
        private System.Windows.Forms.Button btnUserComplete;
    }
}
