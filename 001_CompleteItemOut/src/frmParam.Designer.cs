namespace CompleteItemOut
{
    partial class frmParam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParam));
            this.tabParam2 = new System.Windows.Forms.TabControl();
            this.tabParamConect = new System.Windows.Forms.TabPage();
            this.btnSaveParamConnect = new System.Windows.Forms.Button();
            this.frmParamDB = new System.Windows.Forms.GroupBox();
            this.dtcDataBase = new System.Windows.Forms.ComboBox();
            this.btnTestConnDB = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSerwer = new System.Windows.Forms.TextBox();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tabParam2.SuspendLayout();
            this.tabParamConect.SuspendLayout();
            this.frmParamDB.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabParam2
            // 
            this.tabParam2.Controls.Add(this.tabParamConect);
            this.tabParam2.Location = new System.Drawing.Point(3, 49);
            this.tabParam2.Name = "tabParam2";
            this.tabParam2.SelectedIndex = 0;
            this.tabParam2.Size = new System.Drawing.Size(370, 243);
            this.tabParam2.TabIndex = 0;
            // 
            // tabParamConect
            // 
            this.tabParamConect.BackColor = System.Drawing.Color.Gainsboro;
            this.tabParamConect.Controls.Add(this.btnSaveParamConnect);
            this.tabParamConect.Controls.Add(this.frmParamDB);
            this.tabParamConect.Location = new System.Drawing.Point(4, 22);
            this.tabParamConect.Name = "tabParamConect";
            this.tabParamConect.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamConect.Size = new System.Drawing.Size(362, 217);
            this.tabParamConect.TabIndex = 0;
            this.tabParamConect.Text = "Parametry połączeń";
            // 
            // btnSaveParamConnect
            // 
            this.btnSaveParamConnect.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveParamConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveParamConnect.Image = global::CompleteItemOut.Properties.Resources.save;
            this.btnSaveParamConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParamConnect.Location = new System.Drawing.Point(238, 166);
            this.btnSaveParamConnect.Name = "btnSaveParamConnect";
            this.btnSaveParamConnect.Size = new System.Drawing.Size(118, 44);
            this.btnSaveParamConnect.TabIndex = 25;
            this.btnSaveParamConnect.Text = "Zapisz &parametry";
            this.btnSaveParamConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveParamConnect.UseVisualStyleBackColor = false;
            this.btnSaveParamConnect.Click += new System.EventHandler(this.btnSaveParamConnect_Click);
            // 
            // frmParamDB
            // 
            this.frmParamDB.Controls.Add(this.dtcDataBase);
            this.frmParamDB.Controls.Add(this.btnTestConnDB);
            this.frmParamDB.Controls.Add(this.label5);
            this.frmParamDB.Controls.Add(this.label6);
            this.frmParamDB.Controls.Add(this.txtPassword);
            this.frmParamDB.Controls.Add(this.label7);
            this.frmParamDB.Controls.Add(this.txtLogin);
            this.frmParamDB.Controls.Add(this.label8);
            this.frmParamDB.Controls.Add(this.txtSerwer);
            this.frmParamDB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmParamDB.Location = new System.Drawing.Point(4, 4);
            this.frmParamDB.Margin = new System.Windows.Forms.Padding(1);
            this.frmParamDB.Name = "frmParamDB";
            this.frmParamDB.Size = new System.Drawing.Size(352, 157);
            this.frmParamDB.TabIndex = 22;
            this.frmParamDB.TabStop = false;
            this.frmParamDB.Text = "Baza danych";
            // 
            // dtcDataBase
            // 
            this.dtcDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcDataBase.FormattingEnabled = true;
            this.dtcDataBase.Location = new System.Drawing.Point(80, 81);
            this.dtcDataBase.Margin = new System.Windows.Forms.Padding(1);
            this.dtcDataBase.Name = "dtcDataBase";
            this.dtcDataBase.Size = new System.Drawing.Size(184, 21);
            this.dtcDataBase.TabIndex = 16;
            this.dtcDataBase.DropDown += new System.EventHandler(this.dtcDataBase_DropDown);
            // 
            // btnTestConnDB
            // 
            this.btnTestConnDB.BackColor = System.Drawing.Color.DarkGray;
            this.btnTestConnDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTestConnDB.Image = global::CompleteItemOut.Properties.Resources.connect_3;
            this.btnTestConnDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestConnDB.Location = new System.Drawing.Point(80, 107);
            this.btnTestConnDB.Name = "btnTestConnDB";
            this.btnTestConnDB.Size = new System.Drawing.Size(111, 44);
            this.btnTestConnDB.TabIndex = 20;
            this.btnTestConnDB.Text = "Test połączenia";
            this.btnTestConnDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTestConnDB.UseVisualStyleBackColor = false;
            this.btnTestConnDB.Click += new System.EventHandler(this.btnTestConnDB_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Baza danych:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Hasło:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(80, 59);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(1);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(135, 20);
            this.txtPassword.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Użytkownik:";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(80, 37);
            this.txtLogin.Margin = new System.Windows.Forms.Padding(1);
            this.txtLogin.MaxLength = 20;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(135, 20);
            this.txtLogin.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Serwer:";
            // 
            // txtSerwer
            // 
            this.txtSerwer.Location = new System.Drawing.Point(80, 15);
            this.txtSerwer.Margin = new System.Windows.Forms.Padding(1);
            this.txtSerwer.MaxLength = 30;
            this.txtSerwer.Name = "txtSerwer";
            this.txtSerwer.Size = new System.Drawing.Size(184, 20);
            this.txtSerwer.TabIndex = 9;
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClose});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(374, 44);
            this.mnuMain.TabIndex = 7;
            this.mnuMain.Text = "menuStrip";
            // 
            // mnuClose
            // 
            this.mnuClose.Image = global::CompleteItemOut.Properties.Resources.contents;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(78, 40);
            this.mnuClose.Text = "&Zamknij";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // frmParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(374, 294);
            this.ControlBox = false;
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.tabParam2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(390, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(390, 310);
            this.Name = "frmParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmParam_Load);
            this.tabParam2.ResumeLayout(false);
            this.tabParamConect.ResumeLayout(false);
            this.frmParamDB.ResumeLayout(false);
            this.frmParamDB.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabParam2;
        private System.Windows.Forms.TabPage tabParamConect;
        private System.Windows.Forms.GroupBox frmParamDB;
        private System.Windows.Forms.ComboBox dtcDataBase;
        private System.Windows.Forms.Button btnTestConnDB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSerwer;
        private System.Windows.Forms.Button btnSaveParamConnect;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
    }
}
