namespace CompleteItemOut
{
    partial class frmInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.frmInfoData = new System.Windows.Forms.GroupBox();
            this.btnHostList = new System.Windows.Forms.Button();
            this.lblInfoData = new System.Windows.Forms.TextBox();
            this.LblInfo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCompantyPhone = new System.Windows.Forms.TextBox();
            this.txtCompanyEmail = new System.Windows.Forms.TextBox();
            this.txtCompanyLicTradNum = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDataKeyD = new System.Windows.Forms.Label();
            this.lblDataKeyL = new System.Windows.Forms.Label();
            this.chkSendOnMail = new System.Windows.Forms.CheckBox();
            this.chkSaveOnDisc = new System.Windows.Forms.CheckBox();
            this.btnGenerateKey = new System.Windows.Forms.Button();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtHardwareKey = new System.Windows.Forms.TextBox();
            this.frmCryptData = new System.Windows.Forms.GroupBox();
            this.chkSaveKeyInOnDisc = new System.Windows.Forms.CheckBox();
            this.txtGenKeyOut = new System.Windows.Forms.Button();
            this.txtKeyOut = new System.Windows.Forms.TextBox();
            this.txtKeyIn = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.btnCrypt = new System.Windows.Forms.Button();
            this.txtValueB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValueA = new System.Windows.Forms.TextBox();
            this.frmInfoData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.frmCryptData.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmInfoData
            // 
            this.frmInfoData.Controls.Add(this.btnHostList);
            this.frmInfoData.Controls.Add(this.lblInfoData);
            this.frmInfoData.Controls.Add(this.LblInfo);
            this.frmInfoData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmInfoData.Location = new System.Drawing.Point(5, 4);
            this.frmInfoData.Margin = new System.Windows.Forms.Padding(0);
            this.frmInfoData.Name = "frmInfoData";
            this.frmInfoData.Size = new System.Drawing.Size(547, 76);
            this.frmInfoData.TabIndex = 0;
            this.frmInfoData.TabStop = false;
            // 
            // btnHostList
            // 
            this.btnHostList.BackColor = System.Drawing.Color.DarkGray;
            this.btnHostList.Image = global::CompleteItemOut.Properties.Resources.user_add;
            this.btnHostList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHostList.Location = new System.Drawing.Point(18, 31);
            this.btnHostList.Name = "btnHostList";
            this.btnHostList.Size = new System.Drawing.Size(24, 23);
            this.btnHostList.TabIndex = 20;
            this.btnHostList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHostList.UseVisualStyleBackColor = false;
            this.btnHostList.Click += new System.EventHandler(this.brnHostList_Click);
            // 
            // lblInfoData
            // 
            this.lblInfoData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInfoData.Enabled = false;
            this.lblInfoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoData.Location = new System.Drawing.Point(66, 11);
            this.lblInfoData.Multiline = true;
            this.lblInfoData.Name = "lblInfoData";
            this.lblInfoData.Size = new System.Drawing.Size(475, 60);
            this.lblInfoData.TabIndex = 11;
            this.lblInfoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblInfo
            // 
            this.LblInfo.Location = new System.Drawing.Point(7, 11);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(63, 17);
            this.LblInfo.TabIndex = 10;
            this.LblInfo.Text = "Informacje:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCompantyPhone);
            this.groupBox1.Controls.Add(this.txtCompanyEmail);
            this.groupBox1.Controls.Add(this.txtCompanyLicTradNum);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblDataKeyD);
            this.groupBox1.Controls.Add(this.lblDataKeyL);
            this.groupBox1.Controls.Add(this.chkSendOnMail);
            this.groupBox1.Controls.Add(this.chkSaveOnDisc);
            this.groupBox1.Controls.Add(this.btnGenerateKey);
            this.groupBox1.Controls.Add(this.lblKey);
            this.groupBox1.Controls.Add(this.txtHardwareKey);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(5, 83);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 141);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtCompantyPhone
            // 
            this.txtCompantyPhone.Location = new System.Drawing.Point(262, 102);
            this.txtCompantyPhone.MaxLength = 15;
            this.txtCompantyPhone.Name = "txtCompantyPhone";
            this.txtCompantyPhone.Size = new System.Drawing.Size(108, 20);
            this.txtCompantyPhone.TabIndex = 18;
            // 
            // txtCompanyEmail
            // 
            this.txtCompanyEmail.Location = new System.Drawing.Point(262, 80);
            this.txtCompanyEmail.MaxLength = 35;
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Size = new System.Drawing.Size(167, 20);
            this.txtCompanyEmail.TabIndex = 17;
            // 
            // txtCompanyLicTradNum
            // 
            this.txtCompanyLicTradNum.Location = new System.Drawing.Point(262, 58);
            this.txtCompanyLicTradNum.MaxLength = 15;
            this.txtCompanyLicTradNum.Name = "txtCompanyLicTradNum";
            this.txtCompanyLicTradNum.Size = new System.Drawing.Size(108, 20);
            this.txtCompanyLicTradNum.TabIndex = 16;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(262, 36);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(279, 20);
            this.txtCompanyName.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(175, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "Tel. kontaktowy:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(175, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "Adres E-mail:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(175, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "Nip:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(175, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nazwa Firmy:";
            // 
            // lblDataKeyD
            // 
            this.lblDataKeyD.Location = new System.Drawing.Point(88, 123);
            this.lblDataKeyD.Name = "lblDataKeyD";
            this.lblDataKeyD.Size = new System.Drawing.Size(112, 14);
            this.lblDataKeyD.TabIndex = 10;
            this.lblDataKeyD.Text = "2010-05-09 10:45";
            // 
            // lblDataKeyL
            // 
            this.lblDataKeyL.Location = new System.Drawing.Point(3, 122);
            this.lblDataKeyL.Name = "lblDataKeyL";
            this.lblDataKeyL.Size = new System.Drawing.Size(90, 14);
            this.lblDataKeyL.TabIndex = 9;
            this.lblDataKeyL.Text = "Data utworzenia:";
            // 
            // chkSendOnMail
            // 
            this.chkSendOnMail.Image = global::CompleteItemOut.Properties.Resources.send_ico;
            this.chkSendOnMail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendOnMail.Location = new System.Drawing.Point(10, 56);
            this.chkSendOnMail.Name = "chkSendOnMail";
            this.chkSendOnMail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSendOnMail.Size = new System.Drawing.Size(148, 23);
            this.chkSendOnMail.TabIndex = 3;
            this.chkSendOnMail.Text = "Wyślij klucz na maila";
            this.chkSendOnMail.UseVisualStyleBackColor = true;
            this.chkSendOnMail.CheckedChanged += new System.EventHandler(this.chkSendOnMail_CheckedChanged);
            // 
            // chkSaveOnDisc
            // 
            this.chkSaveOnDisc.Image = global::CompleteItemOut.Properties.Resources.save_as;
            this.chkSaveOnDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveOnDisc.Location = new System.Drawing.Point(10, 38);
            this.chkSaveOnDisc.Name = "chkSaveOnDisc";
            this.chkSaveOnDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveOnDisc.Size = new System.Drawing.Size(148, 21);
            this.chkSaveOnDisc.TabIndex = 2;
            this.chkSaveOnDisc.Text = "Zapisz klucz na dysku";
            this.chkSaveOnDisc.UseVisualStyleBackColor = true;
            // 
            // btnGenerateKey
            // 
            this.btnGenerateKey.BackColor = System.Drawing.Color.DarkGray;
            this.btnGenerateKey.Image = global::CompleteItemOut.Properties.Resources.hand_point;
            this.btnGenerateKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerateKey.Location = new System.Drawing.Point(409, 113);
            this.btnGenerateKey.Name = "btnGenerateKey";
            this.btnGenerateKey.Size = new System.Drawing.Size(129, 23);
            this.btnGenerateKey.TabIndex = 19;
            this.btnGenerateKey.Text = "Pobierz klucz licencji";
            this.btnGenerateKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerateKey.UseVisualStyleBackColor = false;
            this.btnGenerateKey.Click += new System.EventHandler(this.btnGenerateKey_Click);
            // 
            // lblKey
            // 
            this.lblKey.Image = global::CompleteItemOut.Properties.Resources.key1;
            this.lblKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKey.Location = new System.Drawing.Point(7, 13);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(88, 17);
            this.lblKey.TabIndex = 3;
            this.lblKey.Text = "Klucz licencji:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHardwareKey
            // 
            this.txtHardwareKey.Location = new System.Drawing.Point(96, 12);
            this.txtHardwareKey.Name = "txtHardwareKey";
            this.txtHardwareKey.Size = new System.Drawing.Size(445, 20);
            this.txtHardwareKey.TabIndex = 2;
            this.txtHardwareKey.TabStop = false;
            // 
            // frmCryptData
            // 
            this.frmCryptData.Controls.Add(this.chkSaveKeyInOnDisc);
            this.frmCryptData.Controls.Add(this.txtGenKeyOut);
            this.frmCryptData.Controls.Add(this.txtKeyOut);
            this.frmCryptData.Controls.Add(this.txtKeyIn);
            this.frmCryptData.Controls.Add(this.label4);
            this.frmCryptData.Controls.Add(this.label3);
            this.frmCryptData.Controls.Add(this.btnDecrypt);
            this.frmCryptData.Controls.Add(this.btnCrypt);
            this.frmCryptData.Controls.Add(this.txtValueB);
            this.frmCryptData.Controls.Add(this.label2);
            this.frmCryptData.Controls.Add(this.label1);
            this.frmCryptData.Controls.Add(this.txtValueA);
            this.frmCryptData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmCryptData.Location = new System.Drawing.Point(5, 224);
            this.frmCryptData.Margin = new System.Windows.Forms.Padding(0);
            this.frmCryptData.Name = "frmCryptData";
            this.frmCryptData.Size = new System.Drawing.Size(548, 179);
            this.frmCryptData.TabIndex = 3;
            this.frmCryptData.TabStop = false;
            // 
            // chkSaveKeyInOnDisc
            // 
            this.chkSaveKeyInOnDisc.Image = global::CompleteItemOut.Properties.Resources.save_as;
            this.chkSaveKeyInOnDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveKeyInOnDisc.Location = new System.Drawing.Point(281, 152);
            this.chkSaveKeyInOnDisc.Name = "chkSaveKeyInOnDisc";
            this.chkSaveKeyInOnDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveKeyInOnDisc.Size = new System.Drawing.Size(148, 21);
            this.chkSaveKeyInOnDisc.TabIndex = 21;
            this.chkSaveKeyInOnDisc.Text = "Zapisz klucz na dysku";
            this.chkSaveKeyInOnDisc.UseVisualStyleBackColor = true;
            // 
            // txtGenKeyOut
            // 
            this.txtGenKeyOut.BackColor = System.Drawing.Color.DarkGray;
            this.txtGenKeyOut.Image = global::CompleteItemOut.Properties.Resources.fill_up;
            this.txtGenKeyOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGenKeyOut.Location = new System.Drawing.Point(435, 150);
            this.txtGenKeyOut.Name = "txtGenKeyOut";
            this.txtGenKeyOut.Size = new System.Drawing.Size(102, 23);
            this.txtGenKeyOut.TabIndex = 20;
            this.txtGenKeyOut.TabStop = false;
            this.txtGenKeyOut.Text = "Gen Klucz Out";
            this.txtGenKeyOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtGenKeyOut.UseVisualStyleBackColor = false;
            this.txtGenKeyOut.Click += new System.EventHandler(this.txtGenKeyOut_Click);
            // 
            // txtKeyOut
            // 
            this.txtKeyOut.Location = new System.Drawing.Point(61, 124);
            this.txtKeyOut.Name = "txtKeyOut";
            this.txtKeyOut.Size = new System.Drawing.Size(477, 20);
            this.txtKeyOut.TabIndex = 19;
            this.txtKeyOut.TabStop = false;
            // 
            // txtKeyIn
            // 
            this.txtKeyIn.Location = new System.Drawing.Point(62, 101);
            this.txtKeyIn.Name = "txtKeyIn";
            this.txtKeyIn.Size = new System.Drawing.Size(476, 20);
            this.txtKeyIn.TabIndex = 18;
            this.txtKeyIn.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 17;
            this.label4.Text = "Klucz Out:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Klucz In:";
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.BackColor = System.Drawing.Color.DarkGray;
            this.btnDecrypt.Image = global::CompleteItemOut.Properties.Resources.fill_up;
            this.btnDecrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDecrypt.Location = new System.Drawing.Point(346, 61);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(102, 23);
            this.btnDecrypt.TabIndex = 15;
            this.btnDecrypt.TabStop = false;
            this.btnDecrypt.Text = "Rozkodowanie";
            this.btnDecrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDecrypt.UseVisualStyleBackColor = false;
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // btnCrypt
            // 
            this.btnCrypt.BackColor = System.Drawing.Color.DarkGray;
            this.btnCrypt.Image = global::CompleteItemOut.Properties.Resources.fill_down;
            this.btnCrypt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrypt.Location = new System.Drawing.Point(454, 60);
            this.btnCrypt.Name = "btnCrypt";
            this.btnCrypt.Size = new System.Drawing.Size(87, 23);
            this.btnCrypt.TabIndex = 14;
            this.btnCrypt.TabStop = false;
            this.btnCrypt.Text = "Kodowanie";
            this.btnCrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCrypt.UseVisualStyleBackColor = false;
            this.btnCrypt.Click += new System.EventHandler(this.btnCrypt_Click);
            // 
            // txtValueB
            // 
            this.txtValueB.Location = new System.Drawing.Point(61, 34);
            this.txtValueB.Name = "txtValueB";
            this.txtValueB.Size = new System.Drawing.Size(476, 20);
            this.txtValueB.TabIndex = 13;
            this.txtValueB.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Wynik:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Wartość:";
            // 
            // txtValueA
            // 
            this.txtValueA.Location = new System.Drawing.Point(61, 12);
            this.txtValueA.Name = "txtValueA";
            this.txtValueA.Size = new System.Drawing.Size(477, 20);
            this.txtValueA.TabIndex = 3;
            this.txtValueA.TabStop = false;
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(555, 412);
            this.Controls.Add(this.frmCryptData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.frmInfoData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info...";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.frmInfoData.ResumeLayout(false);
            this.frmInfoData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.frmCryptData.ResumeLayout(false);
            this.frmCryptData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox frmInfoData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtHardwareKey;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Button btnGenerateKey;
        private System.Windows.Forms.CheckBox chkSaveOnDisc;
        private System.Windows.Forms.CheckBox chkSendOnMail;
        private System.Windows.Forms.Label lblDataKeyD;
        private System.Windows.Forms.Label lblDataKeyL;
        private System.Windows.Forms.Label LblInfo;
        private System.Windows.Forms.TextBox lblInfoData;
        private System.Windows.Forms.GroupBox frmCryptData;
        private System.Windows.Forms.TextBox txtValueA;
        private System.Windows.Forms.Button btnDecrypt;
        private System.Windows.Forms.Button btnCrypt;
        private System.Windows.Forms.TextBox txtValueB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyOut;
        private System.Windows.Forms.TextBox txtKeyIn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button txtGenKeyOut;
        private System.Windows.Forms.CheckBox chkSaveKeyInOnDisc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCompantyPhone;
        private System.Windows.Forms.TextBox txtCompanyEmail;
        private System.Windows.Forms.TextBox txtCompanyLicTradNum;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnHostList;
    }
}
