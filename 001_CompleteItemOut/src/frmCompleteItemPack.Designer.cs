using System;
using System.Drawing;
using System.Windows.Forms;
using Scripting;

namespace CompleteItemOut
{
	public partial class frmCompleteItemPack : Form
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPackDetal = new System.Windows.Forms.GroupBox();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.grdPackDetal = new DataGridViewEx();
            this.btnWatch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chkPrintPack = new System.Windows.Forms.CheckBox();
            this.btnPackAddCancel = new System.Windows.Forms.Button();
            this.dtcPackNumCancel = new System.Windows.Forms.ComboBox();
            this.lblPackNumCancel = new System.Windows.Forms.Label();
            this.dtcTempletePrint = new System.Windows.Forms.ComboBox();
            this.lblTempletePrint = new System.Windows.Forms.Label();
            this.lblFormDesc = new System.Windows.Forms.Label();
            this.dtcPackNum = new System.Windows.Forms.ComboBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.btnPackAkcept = new System.Windows.Forms.Button();
            this.lblPack = new System.Windows.Forms.Label();
            this.chkItemNamPack = new System.Windows.Forms.CheckBox();
            this.mnuMain.SuspendLayout();
            this.frmPackDetal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPackDetal)).BeginInit();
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
            this.mnuMain.Size = new System.Drawing.Size(974, 44);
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
            // frmPackDetal
            // 
            this.frmPackDetal.BackColor = System.Drawing.Color.Gainsboro;
            this.frmPackDetal.Controls.Add(this.lblRowHeadName);
            this.frmPackDetal.Controls.Add(this.grdPackDetal);
            this.frmPackDetal.Controls.Add(this.btnWatch);
            this.frmPackDetal.Controls.Add(this.btnPrint);
            this.frmPackDetal.Controls.Add(this.chkPrintPack);
            this.frmPackDetal.Controls.Add(this.btnPackAddCancel);
            this.frmPackDetal.Controls.Add(this.dtcPackNumCancel);
            this.frmPackDetal.Controls.Add(this.lblPackNumCancel);
            this.frmPackDetal.Controls.Add(this.dtcTempletePrint);
            this.frmPackDetal.Controls.Add(this.lblTempletePrint);
            this.frmPackDetal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmPackDetal.Location = new System.Drawing.Point(3, 42);
            this.frmPackDetal.Margin = new System.Windows.Forms.Padding(0);
            this.frmPackDetal.Name = "frmPackDetal";
            this.frmPackDetal.Size = new System.Drawing.Size(964, 502);
            this.frmPackDetal.TabIndex = 17;
            this.frmPackDetal.TabStop = false;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(9, 16);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 111;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdPackDetal
            // 
            this.grdPackDetal.AllowUserToAddRows = false;
            this.grdPackDetal.AllowUserToDeleteRows = false;
            this.grdPackDetal.AllowUserToResizeColumns = false;
            this.grdPackDetal.AllowUserToResizeRows = false;
            this.grdPackDetal.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPackDetal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPackDetal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPackDetal.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPackDetal.FillWithEmptyRows = true;
            this.grdPackDetal.FontSize = ((byte)(8));
            this.grdPackDetal.Location = new System.Drawing.Point(4, 12);
            this.grdPackDetal.MultiSelect = false;
            this.grdPackDetal.Name = "grdPackDetal";
            this.grdPackDetal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPackDetal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPackDetal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPackDetal.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPackDetal.RrowHeight = 18;
            this.grdPackDetal.Size = new System.Drawing.Size(953, 436);
            this.grdPackDetal.TabIndex = 110;
            // 
            // btnWatch
            // 
            this.btnWatch.BackColor = System.Drawing.Color.DarkGray;
            this.btnWatch.Image = global::CompleteItemOut.Properties.Resources.print_preview1;
            this.btnWatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWatch.Location = new System.Drawing.Point(548, 454);
            this.btnWatch.Name = "btnWatch";
            this.btnWatch.Size = new System.Drawing.Size(70, 44);
            this.btnWatch.TabIndex = 77;
            this.btnWatch.TabStop = false;
            this.btnWatch.Text = "Podgląd";
            this.btnWatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWatch.UseVisualStyleBackColor = false;
            this.btnWatch.Click += new System.EventHandler(this.btnWatch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.DarkGray;
            this.btnPrint.Image = global::CompleteItemOut.Properties.Resources.print1;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(624, 454);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 44);
            this.btnPrint.TabIndex = 76;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Wydruk";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkPrintPack
            // 
            this.chkPrintPack.Location = new System.Drawing.Point(436, 457);
            this.chkPrintPack.Name = "chkPrintPack";
            this.chkPrintPack.Size = new System.Drawing.Size(110, 40);
            this.chkPrintPack.TabIndex = 75;
            this.chkPrintPack.Text = "Wydruk aktywny";
            this.chkPrintPack.UseVisualStyleBackColor = true;
            this.chkPrintPack.CheckedChanged += new System.EventHandler(this.chkPrintPack_CheckedChanged);
            // 
            // btnPackAddCancel
            // 
            this.btnPackAddCancel.BackColor = System.Drawing.Color.DarkGray;
            this.btnPackAddCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPackAddCancel.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnPackAddCancel.Location = new System.Drawing.Point(910, 454);
            this.btnPackAddCancel.Name = "btnPackAddCancel";
            this.btnPackAddCancel.Size = new System.Drawing.Size(45, 44);
            this.btnPackAddCancel.TabIndex = 73;
            this.btnPackAddCancel.TabStop = false;
            this.btnPackAddCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPackAddCancel.UseVisualStyleBackColor = false;
            this.btnPackAddCancel.Click += new System.EventHandler(this.btnPackAddCancel_Click);
            // 
            // dtcPackNumCancel
            // 
            this.dtcPackNumCancel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPackNumCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcPackNumCancel.FormattingEnabled = true;
            this.dtcPackNumCancel.Location = new System.Drawing.Point(824, 466);
            this.dtcPackNumCancel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcPackNumCancel.Name = "dtcPackNumCancel";
            this.dtcPackNumCancel.Size = new System.Drawing.Size(80, 21);
            this.dtcPackNumCancel.TabIndex = 73;
            // 
            // lblPackNumCancel
            // 
            this.lblPackNumCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPackNumCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPackNumCancel.Image = global::CompleteItemOut.Properties.Resources.box_closed_del;
            this.lblPackNumCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPackNumCancel.Location = new System.Drawing.Point(728, 468);
            this.lblPackNumCancel.Margin = new System.Windows.Forms.Padding(1);
            this.lblPackNumCancel.Name = "lblPackNumCancel";
            this.lblPackNumCancel.Size = new System.Drawing.Size(96, 17);
            this.lblPackNumCancel.TabIndex = 74;
            this.lblPackNumCancel.Text = "Anuluj paczkę:";
            this.lblPackNumCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtcTempletePrint
            // 
            this.dtcTempletePrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTempletePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcTempletePrint.FormattingEnabled = true;
            this.dtcTempletePrint.Location = new System.Drawing.Point(121, 467);
            this.dtcTempletePrint.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTempletePrint.Name = "dtcTempletePrint";
            this.dtcTempletePrint.Size = new System.Drawing.Size(303, 21);
            this.dtcTempletePrint.TabIndex = 73;
            this.dtcTempletePrint.SelectedIndexChanged += new System.EventHandler(this.dtcTempletePrint_SelectedIndexChanged);
            // 
            // lblTempletePrint
            // 
            this.lblTempletePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTempletePrint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTempletePrint.Image = global::CompleteItemOut.Properties.Resources.syntax_highlight;
            this.lblTempletePrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTempletePrint.Location = new System.Drawing.Point(6, 470);
            this.lblTempletePrint.Margin = new System.Windows.Forms.Padding(1);
            this.lblTempletePrint.Name = "lblTempletePrint";
            this.lblTempletePrint.Size = new System.Drawing.Size(112, 17);
            this.lblTempletePrint.TabIndex = 73;
            this.lblTempletePrint.Text = "Szablon wydruku:";
            this.lblTempletePrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormDesc
            // 
            this.lblFormDesc.BackColor = System.Drawing.Color.Silver;
            this.lblFormDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormDesc.ForeColor = System.Drawing.Color.Black;
            this.lblFormDesc.Location = new System.Drawing.Point(330, 11);
            this.lblFormDesc.Name = "lblFormDesc";
            this.lblFormDesc.Size = new System.Drawing.Size(194, 18);
            this.lblFormDesc.TabIndex = 52;
            this.lblFormDesc.Text = "Spakowane towary w paczki";
            this.lblFormDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtcPackNum
            // 
            this.dtcPackNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcPackNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcPackNum.FormattingEnabled = true;
            this.dtcPackNum.Location = new System.Drawing.Point(833, 12);
            this.dtcPackNum.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcPackNum.Name = "dtcPackNum";
            this.dtcPackNum.Size = new System.Drawing.Size(80, 21);
            this.dtcPackNum.TabIndex = 70;
            this.dtcPackNum.SelectedIndexChanged += new System.EventHandler(this.dtcPackNum_SelectedIndexChanged);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.DarkGray;
            this.btnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOrder.Image = global::CompleteItemOut.Properties.Resources.sort_asc;
            this.btnOrder.Location = new System.Drawing.Point(649, 1);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(45, 43);
            this.btnOrder.TabIndex = 74;
            this.btnOrder.TabStop = false;
            this.btnOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnPackAkcept
            // 
            this.btnPackAkcept.BackColor = System.Drawing.Color.DarkGray;
            this.btnPackAkcept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPackAkcept.Image = global::CompleteItemOut.Properties.Resources.ok;
            this.btnPackAkcept.Location = new System.Drawing.Point(918, 1);
            this.btnPackAkcept.Name = "btnPackAkcept";
            this.btnPackAkcept.Size = new System.Drawing.Size(45, 43);
            this.btnPackAkcept.TabIndex = 72;
            this.btnPackAkcept.TabStop = false;
            this.btnPackAkcept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPackAkcept.UseVisualStyleBackColor = false;
            this.btnPackAkcept.Click += new System.EventHandler(this.btnPackAkcept_Click);
            // 
            // lblPack
            // 
            this.lblPack.BackColor = System.Drawing.Color.Silver;
            this.lblPack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPack.Image = global::CompleteItemOut.Properties.Resources.box_closed;
            this.lblPack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPack.Location = new System.Drawing.Point(769, 13);
            this.lblPack.Margin = new System.Windows.Forms.Padding(1);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(64, 17);
            this.lblPack.TabIndex = 71;
            this.lblPack.Text = "Paczka:";
            this.lblPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkItemNamPack
            // 
            this.chkItemNamPack.BackColor = System.Drawing.Color.Silver;
            this.chkItemNamPack.ForeColor = System.Drawing.Color.Black;
            this.chkItemNamPack.Location = new System.Drawing.Point(96, 3);
            this.chkItemNamPack.Name = "chkItemNamPack";
            this.chkItemNamPack.Size = new System.Drawing.Size(184, 40);
            this.chkItemNamPack.TabIndex = 76;
            this.chkItemNamPack.Text = "Widok: Nazwa indeksu z pozycji";
            this.chkItemNamPack.UseVisualStyleBackColor = false;
            this.chkItemNamPack.CheckedChanged += new System.EventHandler(this.chkItemNamPack_CheckedChanged);
            // 
            // frmCompleteItemPack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(974, 549);
            this.ControlBox = false;
            this.Controls.Add(this.chkItemNamPack);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnPackAkcept);
            this.Controls.Add(this.lblPack);
            this.Controls.Add(this.dtcPackNum);
            this.Controls.Add(this.lblFormDesc);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.frmPackDetal);
            this.MaximumSize = new System.Drawing.Size(990, 565);
            this.MinimumSize = new System.Drawing.Size(990, 565);
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCompleteItemPack_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmPackDetal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPackDetal)).EndInit();
            this.ResumeLayout(false);

		}
		#region Windows Form Designer generated code
        //==============================================================
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.GroupBox frmPackDetal;
        private System.Windows.Forms.Label lblFormDesc;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.ComboBox dtcPackNum;
        private System.Windows.Forms.Button btnPackAkcept;
        private System.Windows.Forms.Label lblTempletePrint;
        private System.Windows.Forms.ComboBox dtcTempletePrint;
        private System.Windows.Forms.Label lblPackNumCancel;
        private System.Windows.Forms.CheckBox chkPrintPack;
        private System.Windows.Forms.Button btnPackAddCancel;
        private System.Windows.Forms.ComboBox dtcPackNumCancel;
        private System.Windows.Forms.Button btnWatch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.CheckBox chkItemNamPack;
        private DataGridViewEx grdPackDetal;
        private System.Windows.Forms.Label lblRowHeadName;
        #endregion
	}
}
