namespace CompleteItemOut
{
  partial class frmReports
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.mnuMain = new System.Windows.Forms.MenuStrip();
      this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuOrders = new System.Windows.Forms.ToolStripMenuItem();
      this.imgList = new System.Windows.Forms.ImageList(this.components);
      this.frmRapParam = new System.Windows.Forms.GroupBox();
      this.label9 = new System.Windows.Forms.Label();
      this.dtcCardCode = new System.Windows.Forms.ComboBox();
      this.btnAkceptRaport = new System.Windows.Forms.Button();
      this.dtcStatusDoc = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.lblUser = new System.Windows.Forms.Label();
      this.dtcUser = new System.Windows.Forms.ComboBox();
      this.dtcDocType = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
      this.label1 = new System.Windows.Forms.Label();
      this.lblDocDate = new System.Windows.Forms.Label();
      this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
      this.chkMultiUser = new System.Windows.Forms.CheckBox();
      this.frmRapDocNag = new System.Windows.Forms.GroupBox();
      this.lblRowHeadName = new System.Windows.Forms.Label();
      this.grdRapDocNag = new DataGridViewEx();
      this.frmSumRaport = new System.Windows.Forms.GroupBox();
      this.lblSumRecDocNotCpl = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.lblSumLinCountFalse = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.lblSumLinCountTrue = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.lblSumRecCountPercent = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.lblSumRecCountFalse = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.lblSumRecCountTrue = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.lblSumRecCount = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.mnuMain.SuspendLayout();
      this.frmRapParam.SuspendLayout();
      this.frmRapDocNag.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdRapDocNag)).BeginInit();
      this.frmSumRaport.SuspendLayout();
      this.SuspendLayout();
      // 
      // mnuMain
      // 
      this.mnuMain.AutoSize = false;
      this.mnuMain.BackColor = System.Drawing.Color.Silver;
      this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuOrders});
      this.mnuMain.Location = new System.Drawing.Point(0, 0);
      this.mnuMain.Name = "mnuMain";
      this.mnuMain.Size = new System.Drawing.Size(996, 45);
      this.mnuMain.TabIndex = 13;
      this.mnuMain.Text = "menuStrip";
      // 
      // mnuExit
      // 
      this.mnuExit.Image = global::CompleteItemOut.Properties.Resources.contents;
      this.mnuExit.Name = "mnuExit";
      this.mnuExit.Size = new System.Drawing.Size(78, 41);
      this.mnuExit.Text = "&Zamknij";
      this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
      // 
      // mnuOrders
      // 
      this.mnuOrders.Image = global::CompleteItemOut.Properties.Resources.zamowienie;
      this.mnuOrders.Name = "mnuOrders";
      this.mnuOrders.Size = new System.Drawing.Size(162, 41);
      this.mnuOrders.Text = "&Kompletacje oczekujące";
      this.mnuOrders.Click += new System.EventHandler(this.mnuOrders_Click);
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
      this.imgList.Images.SetKeyName(5, "insert file.ico");
      this.imgList.Images.SetKeyName(6, "ok_ok.ico");
      this.imgList.Images.SetKeyName(7, "StatStop.ico");
      this.imgList.Images.SetKeyName(8, "favs.ico");
      this.imgList.Images.SetKeyName(9, "ok_ok_multi.ico");
      this.imgList.Images.SetKeyName(10, "StatStopMulti.ico");
      this.imgList.Images.SetKeyName(11, "flag redMulti.ico");
      this.imgList.Images.SetKeyName(12, "favsMulti.ico");
      // 
      // frmRapParam
      // 
      this.frmRapParam.Controls.Add(this.label9);
      this.frmRapParam.Controls.Add(this.dtcCardCode);
      this.frmRapParam.Controls.Add(this.btnAkceptRaport);
      this.frmRapParam.Controls.Add(this.dtcStatusDoc);
      this.frmRapParam.Controls.Add(this.label3);
      this.frmRapParam.Controls.Add(this.lblUser);
      this.frmRapParam.Controls.Add(this.dtcUser);
      this.frmRapParam.Controls.Add(this.dtcDocType);
      this.frmRapParam.Controls.Add(this.label2);
      this.frmRapParam.Controls.Add(this.dtpDateTo);
      this.frmRapParam.Controls.Add(this.label1);
      this.frmRapParam.Controls.Add(this.lblDocDate);
      this.frmRapParam.Controls.Add(this.dtpDateFrom);
      this.frmRapParam.Controls.Add(this.chkMultiUser);
      this.frmRapParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frmRapParam.Location = new System.Drawing.Point(4, 46);
      this.frmRapParam.Margin = new System.Windows.Forms.Padding(0);
      this.frmRapParam.Name = "frmRapParam";
      this.frmRapParam.Size = new System.Drawing.Size(987, 63);
      this.frmRapParam.TabIndex = 14;
      this.frmRapParam.TabStop = false;
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label9.Image = global::CompleteItemOut.Properties.Resources.listaklientow;
      this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label9.Location = new System.Drawing.Point(259, 40);
      this.label9.Margin = new System.Windows.Forms.Padding(1);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(61, 16);
      this.label9.TabIndex = 73;
      this.label9.Text = "Klienci:";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dtcCardCode
      // 
      this.dtcCardCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtcCardCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtcCardCode.FormattingEnabled = true;
      this.dtcCardCode.Location = new System.Drawing.Point(322, 38);
      this.dtcCardCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.dtcCardCode.Name = "dtcCardCode";
      this.dtcCardCode.Size = new System.Drawing.Size(381, 21);
      this.dtcCardCode.TabIndex = 72;
      // 
      // btnAkceptRaport
      // 
      this.btnAkceptRaport.BackColor = System.Drawing.Color.DarkGray;
      this.btnAkceptRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnAkceptRaport.Image = global::CompleteItemOut.Properties.Resources.filter_21;
      this.btnAkceptRaport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAkceptRaport.Location = new System.Drawing.Point(850, 12);
      this.btnAkceptRaport.Name = "btnAkceptRaport";
      this.btnAkceptRaport.Size = new System.Drawing.Size(132, 44);
      this.btnAkceptRaport.TabIndex = 41;
      this.btnAkceptRaport.Text = "Zatwierdź ";
      this.btnAkceptRaport.UseVisualStyleBackColor = false;
      this.btnAkceptRaport.Click += new System.EventHandler(this.btnAkceptRaport_Click);
      // 
      // dtcStatusDoc
      // 
      this.dtcStatusDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtcStatusDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtcStatusDoc.FormattingEnabled = true;
      this.dtcStatusDoc.Location = new System.Drawing.Point(119, 38);
      this.dtcStatusDoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.dtcStatusDoc.Name = "dtcStatusDoc";
      this.dtcStatusDoc.Size = new System.Drawing.Size(123, 21);
      this.dtcStatusDoc.TabIndex = 40;
      // 
      // label3
      // 
      this.label3.Image = global::CompleteItemOut.Properties.Resources.file_add;
      this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label3.Location = new System.Drawing.Point(4, 40);
      this.label3.Margin = new System.Windows.Forms.Padding(1);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(111, 16);
      this.label3.TabIndex = 39;
      this.label3.Text = "     Status dokumentu:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblUser
      // 
      this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblUser.Image = global::CompleteItemOut.Properties.Resources.klient_Center;
      this.lblUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUser.Location = new System.Drawing.Point(546, 16);
      this.lblUser.Margin = new System.Windows.Forms.Padding(1);
      this.lblUser.Name = "lblUser";
      this.lblUser.Size = new System.Drawing.Size(74, 15);
      this.lblUser.TabIndex = 38;
      this.lblUser.Text = "Pracownik:";
      this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dtcUser
      // 
      this.dtcUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtcUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtcUser.FormattingEnabled = true;
      this.dtcUser.Location = new System.Drawing.Point(622, 12);
      this.dtcUser.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.dtcUser.Name = "dtcUser";
      this.dtcUser.Size = new System.Drawing.Size(186, 21);
      this.dtcUser.TabIndex = 37;
      // 
      // dtcDocType
      // 
      this.dtcDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtcDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtcDocType.FormattingEnabled = true;
      this.dtcDocType.Location = new System.Drawing.Point(461, 12);
      this.dtcDocType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.dtcDocType.Name = "dtcDocType";
      this.dtcDocType.Size = new System.Drawing.Size(75, 21);
      this.dtcDocType.TabIndex = 36;
      // 
      // label2
      // 
      this.label2.Image = global::CompleteItemOut.Properties.Resources.edit_3;
      this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label2.Location = new System.Drawing.Point(354, 15);
      this.label2.Margin = new System.Windows.Forms.Padding(1);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(102, 16);
      this.label2.TabIndex = 17;
      this.label2.Text = "      Typ dokumentu:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dtpDateTo
      // 
      this.dtpDateTo.Checked = false;
      this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpDateTo.Location = new System.Drawing.Point(244, 13);
      this.dtpDateTo.Margin = new System.Windows.Forms.Padding(1);
      this.dtpDateTo.Name = "dtpDateTo";
      this.dtpDateTo.ShowCheckBox = true;
      this.dtpDateTo.Size = new System.Drawing.Size(94, 20);
      this.dtpDateTo.TabIndex = 16;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Image = global::CompleteItemOut.Properties.Resources.calendar_1;
      this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label1.Location = new System.Drawing.Point(176, 17);
      this.label1.Margin = new System.Windows.Forms.Padding(1);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(66, 13);
      this.label1.TabIndex = 15;
      this.label1.Text = "      Data do:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblDocDate
      // 
      this.lblDocDate.AutoSize = true;
      this.lblDocDate.Image = global::CompleteItemOut.Properties.Resources.calendar_1;
      this.lblDocDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocDate.Location = new System.Drawing.Point(4, 17);
      this.lblDocDate.Margin = new System.Windows.Forms.Padding(1);
      this.lblDocDate.Name = "lblDocDate";
      this.lblDocDate.Size = new System.Drawing.Size(66, 13);
      this.lblDocDate.TabIndex = 14;
      this.lblDocDate.Text = "      Data od:";
      this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dtpDateFrom
      // 
      this.dtpDateFrom.Checked = false;
      this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpDateFrom.Location = new System.Drawing.Point(71, 13);
      this.dtpDateFrom.Margin = new System.Windows.Forms.Padding(1);
      this.dtpDateFrom.Name = "dtpDateFrom";
      this.dtpDateFrom.ShowCheckBox = true;
      this.dtpDateFrom.Size = new System.Drawing.Size(94, 20);
      this.dtpDateFrom.TabIndex = 13;
      // 
      // chkMultiUser
      // 
      this.chkMultiUser.Image = global::CompleteItemOut.Properties.Resources.klienci1;
      this.chkMultiUser.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.chkMultiUser.Location = new System.Drawing.Point(722, 35);
      this.chkMultiUser.Name = "chkMultiUser";
      this.chkMultiUser.Size = new System.Drawing.Size(83, 24);
      this.chkMultiUser.TabIndex = 74;
      this.chkMultiUser.Text = "Zbiorowe";
      this.chkMultiUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkMultiUser.UseVisualStyleBackColor = true;
      // 
      // frmRapDocNag
      // 
      this.frmRapDocNag.Controls.Add(this.lblRowHeadName);
      this.frmRapDocNag.Controls.Add(this.grdRapDocNag);
      this.frmRapDocNag.Controls.Add(this.frmSumRaport);
      this.frmRapDocNag.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frmRapDocNag.Location = new System.Drawing.Point(3, 108);
      this.frmRapDocNag.Margin = new System.Windows.Forms.Padding(0);
      this.frmRapDocNag.Name = "frmRapDocNag";
      this.frmRapDocNag.Size = new System.Drawing.Size(988, 508);
      this.frmRapDocNag.TabIndex = 15;
      this.frmRapDocNag.TabStop = false;
      // 
      // lblRowHeadName
      // 
      this.lblRowHeadName.BackColor = System.Drawing.Color.White;
      this.lblRowHeadName.Location = new System.Drawing.Point(16, 33);
      this.lblRowHeadName.Name = "lblRowHeadName";
      this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
      this.lblRowHeadName.TabIndex = 110;
      this.lblRowHeadName.Text = "    Pozycja";
      this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // grdRapDocNag
      // 
      this.grdRapDocNag.AllowUserToAddRows = false;
      this.grdRapDocNag.AllowUserToDeleteRows = false;
      this.grdRapDocNag.AllowUserToResizeColumns = false;
      this.grdRapDocNag.AllowUserToResizeRows = false;
      this.grdRapDocNag.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grdRapDocNag.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grdRapDocNag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grdRapDocNag.DefaultCellStyle = dataGridViewCellStyle2;
      this.grdRapDocNag.FillWithEmptyRows = true;
      this.grdRapDocNag.FontSize = 8;
      this.grdRapDocNag.Location = new System.Drawing.Point(5, 12);
      this.grdRapDocNag.MultiSelect = false;
      this.grdRapDocNag.Name = "grdRapDocNag";
      this.grdRapDocNag.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grdRapDocNag.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.grdRapDocNag.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grdRapDocNag.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.grdRapDocNag.RrowHeight = 18;
      this.grdRapDocNag.Size = new System.Drawing.Size(978, 461);
      this.grdRapDocNag.TabIndex = 109;
      this.grdRapDocNag.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRapDocNag_CellClick);
      // 
      // frmSumRaport
      // 
      this.frmSumRaport.Controls.Add(this.lblSumRecDocNotCpl);
      this.frmSumRaport.Controls.Add(this.label11);
      this.frmSumRaport.Controls.Add(this.lblSumLinCountFalse);
      this.frmSumRaport.Controls.Add(this.label10);
      this.frmSumRaport.Controls.Add(this.lblSumLinCountTrue);
      this.frmSumRaport.Controls.Add(this.label5);
      this.frmSumRaport.Controls.Add(this.lblSumRecCountPercent);
      this.frmSumRaport.Controls.Add(this.label8);
      this.frmSumRaport.Controls.Add(this.lblSumRecCountFalse);
      this.frmSumRaport.Controls.Add(this.label7);
      this.frmSumRaport.Controls.Add(this.lblSumRecCountTrue);
      this.frmSumRaport.Controls.Add(this.label6);
      this.frmSumRaport.Controls.Add(this.lblSumRecCount);
      this.frmSumRaport.Controls.Add(this.label4);
      this.frmSumRaport.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frmSumRaport.Location = new System.Drawing.Point(5, 473);
      this.frmSumRaport.Name = "frmSumRaport";
      this.frmSumRaport.Size = new System.Drawing.Size(976, 31);
      this.frmSumRaport.TabIndex = 51;
      this.frmSumRaport.TabStop = false;
      // 
      // lblSumRecDocNotCpl
      // 
      this.lblSumRecDocNotCpl.Location = new System.Drawing.Point(164, 12);
      this.lblSumRecDocNotCpl.Name = "lblSumRecDocNotCpl";
      this.lblSumRecDocNotCpl.Size = new System.Drawing.Size(55, 13);
      this.lblSumRecDocNotCpl.TabIndex = 13;
      this.lblSumRecDocNotCpl.Text = "8 888 888";
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(101, 12);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(65, 14);
      this.label11.TabIndex = 12;
      this.label11.Text = "Bez kontroli:";
      // 
      // lblSumLinCountFalse
      // 
      this.lblSumLinCountFalse.Location = new System.Drawing.Point(692, 12);
      this.lblSumLinCountFalse.Name = "lblSumLinCountFalse";
      this.lblSumLinCountFalse.Size = new System.Drawing.Size(61, 13);
      this.lblSumLinCountFalse.TabIndex = 11;
      this.lblSumLinCountFalse.Text = "8 888 8888";
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(625, 12);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(69, 13);
      this.label10.TabIndex = 10;
      this.label10.Text = "Linie błędne:";
      // 
      // lblSumLinCountTrue
      // 
      this.lblSumLinCountTrue.Location = new System.Drawing.Point(548, 12);
      this.lblSumLinCountTrue.Name = "lblSumLinCountTrue";
      this.lblSumLinCountTrue.Size = new System.Drawing.Size(61, 13);
      this.lblSumLinCountTrue.TabIndex = 9;
      this.lblSumLinCountTrue.Text = "8 888 8888";
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(468, 12);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(82, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "Linie poprawne:";
      // 
      // lblSumRecCountPercent
      // 
      this.lblSumRecCountPercent.Location = new System.Drawing.Point(921, 12);
      this.lblSumRecCountPercent.Name = "lblSumRecCountPercent";
      this.lblSumRecCountPercent.Size = new System.Drawing.Size(34, 13);
      this.lblSumRecCountPercent.TabIndex = 7;
      this.lblSumRecCountPercent.Text = "88.88";
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(767, 12);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(155, 13);
      this.label8.TabIndex = 6;
      this.label8.Text = "Procentowa wartość błędnych:";
      // 
      // lblSumRecCountFalse
      // 
      this.lblSumRecCountFalse.Location = new System.Drawing.Point(400, 12);
      this.lblSumRecCountFalse.Name = "lblSumRecCountFalse";
      this.lblSumRecCountFalse.Size = new System.Drawing.Size(55, 13);
      this.lblSumRecCountFalse.TabIndex = 5;
      this.lblSumRecCountFalse.Text = "8 888 888";
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(358, 12);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(45, 13);
      this.label7.TabIndex = 4;
      this.label7.Text = "Błędne:";
      // 
      // lblSumRecCountTrue
      // 
      this.lblSumRecCountTrue.Location = new System.Drawing.Point(290, 12);
      this.lblSumRecCountTrue.Name = "lblSumRecCountTrue";
      this.lblSumRecCountTrue.Size = new System.Drawing.Size(55, 13);
      this.lblSumRecCountTrue.TabIndex = 3;
      this.lblSumRecCountTrue.Text = "8 888 888";
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(235, 12);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(58, 13);
      this.label6.TabIndex = 2;
      this.label6.Text = "Poprawne:";
      // 
      // lblSumRecCount
      // 
      this.lblSumRecCount.Location = new System.Drawing.Point(36, 12);
      this.lblSumRecCount.Name = "lblSumRecCount";
      this.lblSumRecCount.Size = new System.Drawing.Size(55, 13);
      this.lblSumRecCount.TabIndex = 1;
      this.lblSumRecCount.Text = "8 888 888";
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(6, 12);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(32, 13);
      this.label4.TabIndex = 0;
      this.label4.Text = "Ilość:";
      // 
      // frmReports
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.ClientSize = new System.Drawing.Size(996, 626);
      this.ControlBox = false;
      this.Controls.Add(this.frmRapParam);
      this.Controls.Add(this.frmRapDocNag);
      this.Controls.Add(this.mnuMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(996, 626);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(996, 626);
      this.Name = "frmReports";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReports_FormClosed);
      this.Load += new System.EventHandler(this.frmReports_Load);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmReports_MouseMove);
      this.mnuMain.ResumeLayout(false);
      this.mnuMain.PerformLayout();
      this.frmRapParam.ResumeLayout(false);
      this.frmRapParam.PerformLayout();
      this.frmRapDocNag.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdRapDocNag)).EndInit();
      this.frmSumRaport.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.MenuStrip mnuMain;
    private System.Windows.Forms.ToolStripMenuItem mnuExit;
    private System.Windows.Forms.ImageList imgList;
    private System.Windows.Forms.GroupBox frmRapParam;
    private System.Windows.Forms.Label lblDocDate;
    private System.Windows.Forms.DateTimePicker dtpDateFrom;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.DateTimePicker dtpDateTo;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox dtcDocType;
    private System.Windows.Forms.ComboBox dtcStatusDoc;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblUser;
    private System.Windows.Forms.ComboBox dtcUser;
    private System.Windows.Forms.Button btnAkceptRaport;
    private System.Windows.Forms.GroupBox frmRapDocNag;
    private System.Windows.Forms.GroupBox frmSumRaport;
    private System.Windows.Forms.Label lblSumRecCount;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lblSumRecCountFalse;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblSumRecCountTrue;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label lblSumRecCountPercent;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lblSumLinCountTrue;
    private System.Windows.Forms.Label lblSumLinCountFalse;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.ComboBox dtcCardCode;
    private System.Windows.Forms.Label lblSumRecDocNotCpl;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.CheckBox chkMultiUser;
    private System.Windows.Forms.ToolStripMenuItem mnuOrders;
    private DataGridViewEx grdRapDocNag;
    private System.Windows.Forms.Label lblRowHeadName;
  }
}
