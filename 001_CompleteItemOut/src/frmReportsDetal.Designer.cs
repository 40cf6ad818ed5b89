using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CompleteItemOut
{
    partial class frmReportsDetal : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsDetal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.frmRapDetal = new System.Windows.Forms.GroupBox();
            this.lblRowHeadName = new System.Windows.Forms.Label();
            this.lblCplEntry = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCardCode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDocType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDocNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(components);
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintCpl = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWatch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dtcTempletePrint = new System.Windows.Forms.ComboBox();
            this.lblTempletePrint = new System.Windows.Forms.Label();
            this.grdRapDocLin = new CompleteItemOut.DataGridViewEx();
            this.frmRapDetal.SuspendLayout();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRapDocLin)).BeginInit();
            this.SuspendLayout();
            // 
            // frmRapDetal
            // 
            this.frmRapDetal.BackColor = System.Drawing.Color.Gainsboro;
            this.frmRapDetal.Controls.Add(this.lblRowHeadName);
            this.frmRapDetal.Controls.Add(this.grdRapDocLin);
            this.frmRapDetal.Controls.Add(this.lblCplEntry);
            this.frmRapDetal.Controls.Add(this.label2);
            this.frmRapDetal.Controls.Add(this.lblCardCode);
            this.frmRapDetal.Controls.Add(this.label5);
            this.frmRapDetal.Controls.Add(this.lblDocDate);
            this.frmRapDetal.Controls.Add(this.label4);
            this.frmRapDetal.Controls.Add(this.lblDocType);
            this.frmRapDetal.Controls.Add(this.label3);
            this.frmRapDetal.Controls.Add(this.lblDocNum);
            this.frmRapDetal.Controls.Add(this.label1);
            this.frmRapDetal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmRapDetal.Location = new System.Drawing.Point(3, 41);
            this.frmRapDetal.Margin = new System.Windows.Forms.Padding(0);
            this.frmRapDetal.Name = "frmRapDetal";
            this.frmRapDetal.Size = new System.Drawing.Size(884, 445);
            this.frmRapDetal.TabIndex = 15;
            this.frmRapDetal.TabStop = false;
            // 
            // lblRowHeadName
            // 
            this.lblRowHeadName.BackColor = System.Drawing.Color.White;
            this.lblRowHeadName.Location = new System.Drawing.Point(9, 57);
            this.lblRowHeadName.Name = "lblRowHeadName";
            this.lblRowHeadName.Size = new System.Drawing.Size(100, 17);
            this.lblRowHeadName.TabIndex = 111;
            this.lblRowHeadName.Text = "    Pozycja";
            this.lblRowHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCplEntry
            // 
            this.lblCplEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCplEntry.Location = new System.Drawing.Point(73, 12);
            this.lblCplEntry.Name = "lblCplEntry";
            this.lblCplEntry.Size = new System.Drawing.Size(50, 14);
            this.lblCplEntry.TabIndex = 60;
            this.lblCplEntry.Text = "99999";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 53;
            this.label2.Text = "Kompletacja:";
            // 
            // lblCardCode
            // 
            this.lblCardCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCardCode.Location = new System.Drawing.Point(45, 29);
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Size = new System.Drawing.Size(825, 15);
            this.lblCardCode.TabIndex = 59;
            this.lblCardCode.Text = "Nazwa kontrahenta";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 14);
            this.label5.TabIndex = 58;
            this.label5.Text = "Klient:";
            // 
            // lblDocDate
            // 
            this.lblDocDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDocDate.Location = new System.Drawing.Point(479, 12);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(79, 14);
            this.lblDocDate.TabIndex = 57;
            this.lblDocDate.Text = "2010-02-10";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(389, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 14);
            this.label4.TabIndex = 56;
            this.label4.Text = "Data dokumentu:";
            // 
            // lblDocType
            // 
            this.lblDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDocType.Location = new System.Drawing.Point(344, 12);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(30, 15);
            this.lblDocType.TabIndex = 55;
            this.lblDocType.Text = "FA";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(316, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 54;
            this.label3.Text = "Typ:";
            // 
            // lblDocNum
            // 
            this.lblDocNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDocNum.Location = new System.Drawing.Point(181, 12);
            this.lblDocNum.Name = "lblDocNum";
            this.lblDocNum.Size = new System.Drawing.Size(133, 15);
            this.lblDocNum.TabIndex = 53;
            this.lblDocNum.Text = "Dokument:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(123, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 52;
            this.label1.Text = "Dokument:";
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
            this.imgList.Images.SetKeyName(9, "ok.ico");
            this.imgList.Images.SetKeyName(10, "tips.ico");
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.Color.Silver;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuPrintCpl});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(890, 44);
            this.mnuMain.TabIndex = 14;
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
            // mnuPrintCpl
            // 
            this.mnuPrintCpl.ForeColor = System.Drawing.Color.Black;
            this.mnuPrintCpl.Image = global::CompleteItemOut.Properties.Resources.history;
            this.mnuPrintCpl.Name = "mnuPrintCpl";
            this.mnuPrintCpl.Size = new System.Drawing.Size(79, 40);
            this.mnuPrintCpl.Text = "Wydruki";
            this.mnuPrintCpl.Click += new System.EventHandler(this.mnuPrintCpl_Click);
            // 
            // btnWatch
            // 
            this.btnWatch.BackColor = System.Drawing.Color.DarkGray;
            this.btnWatch.Image = global::CompleteItemOut.Properties.Resources.print_preview1;
            this.btnWatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWatch.Location = new System.Drawing.Point(722, 0);
            this.btnWatch.Name = "btnWatch";
            this.btnWatch.Size = new System.Drawing.Size(70, 43);
            this.btnWatch.TabIndex = 81;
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
            this.btnPrint.Location = new System.Drawing.Point(798, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 43);
            this.btnPrint.TabIndex = 80;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Wydruk";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dtcTempletePrint
            // 
            this.dtcTempletePrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtcTempletePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtcTempletePrint.FormattingEnabled = true;
            this.dtcTempletePrint.Location = new System.Drawing.Point(412, 11);
            this.dtcTempletePrint.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dtcTempletePrint.Name = "dtcTempletePrint";
            this.dtcTempletePrint.Size = new System.Drawing.Size(303, 21);
            this.dtcTempletePrint.TabIndex = 78;
            this.dtcTempletePrint.SelectedIndexChanged += new System.EventHandler(this.dtcTempletePrint_SelectedIndexChanged);
            // 
            // lblTempletePrint
            // 
            this.lblTempletePrint.BackColor = System.Drawing.Color.Silver;
            this.lblTempletePrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTempletePrint.ForeColor = System.Drawing.Color.Black;
            this.lblTempletePrint.Image = global::CompleteItemOut.Properties.Resources.syntax_highlight;
            this.lblTempletePrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTempletePrint.Location = new System.Drawing.Point(297, 14);
            this.lblTempletePrint.Margin = new System.Windows.Forms.Padding(1);
            this.lblTempletePrint.Name = "lblTempletePrint";
            this.lblTempletePrint.Size = new System.Drawing.Size(112, 17);
            this.lblTempletePrint.TabIndex = 79;
            this.lblTempletePrint.Text = "Szablon wydruku:";
            this.lblTempletePrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdRapDocLin
            // 
            this.grdRapDocLin.AllowUserToAddRows = false;
            this.grdRapDocLin.AllowUserToDeleteRows = false;
            this.grdRapDocLin.AllowUserToResizeColumns = false;
            this.grdRapDocLin.AllowUserToResizeRows = false;
            this.grdRapDocLin.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocLin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRapDocLin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRapDocLin.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRapDocLin.FillWithEmptyRows = true;
            this.grdRapDocLin.FontSize = 8;
            this.grdRapDocLin.Location = new System.Drawing.Point(5, 48);
            this.grdRapDocLin.MultiSelect = false;
            this.grdRapDocLin.Name = "grdRapDocLin";
            this.grdRapDocLin.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocLin.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdRapDocLin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRapDocLin.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdRapDocLin.RrowHeight = 18;
            this.grdRapDocLin.Size = new System.Drawing.Size(873, 392);
            this.grdRapDocLin.TabIndex = 110;
            // 
            // frmReportsDetal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(890, 491);
            this.ControlBox = false;
            this.Controls.Add(this.btnWatch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dtcTempletePrint);
            this.Controls.Add(this.lblTempletePrint);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.frmRapDetal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = FORM_NAME;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = FORM_NAME;
            this.Load += new System.EventHandler(this.frmReportsDetal_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmReportsDetal_MouseMove);
            this.frmRapDetal.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRapDocLin)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox frmRapDetal;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDocNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCardCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDocDate;
        private System.Windows.Forms.Label lblCplEntry;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintCpl;
        private System.Windows.Forms.Button btnWatch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox dtcTempletePrint;
        private System.Windows.Forms.Label lblTempletePrint;
        private DataGridViewEx grdRapDocLin;
        private System.Windows.Forms.Label lblRowHeadName;

    }

}
