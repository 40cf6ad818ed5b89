/*
 * Shows a fixed-size, topmost confirmation box and reports the user's choice back to the form that
 * opened it. The caller passes the text, colour and its own class name through
 * SetMessageShowParam, and button visibility through SetMessageButtonParam. Both must run before
 * the form is shown, because the Load handler reads those fields only once. Each button then
 * writes "ENTER" or "CANCEL" into a static field on the class named by that string and closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
	/// <summary>
	/// Summary description for frmQuestion.
	/// </summary>
	public class frmQuestion : System.Windows.Forms.Form
	{
		string mstrMessage;
		Color moColor;
		/// <summary>
		/// Selects which caller's static status field the buttons write to. A name matching no case
		/// leaves every status field unchanged, and the button only closes the form.
		/// </summary>
		string mostrClasName;

		private bool mblnButtonCancelHide;
		private bool mblnButtonAkceptHide;

		private System.Windows.Forms.Button btn_CANCEL;
		private System.Windows.Forms.Button btn_ENTER;
		private System.Windows.Forms.GroupBox frmMessage;
		private System.Windows.Forms.Label lblMessageShow;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmQuestion()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void SetMessageShowParam(string strMessage,Color oColor, string strClasName)
		{
			mstrMessage  = strMessage;
			moColor = oColor;
			mostrClasName = strClasName;
		}

		public void SetMessageButtonParam(bool blnButtonCancelHide, bool blnButtonAkceptHide)
		{
			mblnButtonCancelHide = blnButtonCancelHide;
			mblnButtonAkceptHide = blnButtonAkceptHide;
		}

		private void frmQuestion_Load(object sender, System.EventArgs e)
		{
			lblMessageShow.Text = mstrMessage;
			lblMessageShow.ForeColor = moColor;

			if (mblnButtonCancelHide == true)
			{
				btn_CANCEL.Visible = false;
				// With Cancel hidden, Enter moves from 317 to 150. Its 170-pixel width then spans
				// 150 to 320, near the middle of the 494-pixel client area.
				btn_ENTER.Left = 150;
			}

			if (mblnButtonAkceptHide == true)
			{
				// Hiding both buttons leaves the dialog with no visible button to close it.
				btn_ENTER.Visible = false;
			}
		}

		/// <summary>
		/// Enter is the form's AcceptButton, so pressing the Enter key also runs this handler while
		/// the button is visible.
		/// </summary>
		private void btn_ENTER_Click(object sender, System.EventArgs e)
		{
			switch (mostrClasName)
			{
				case "frmCompleteItem":
					frmCompleteItem.mstrStatusFromFormMessage = "ENTER";
					break;
				case "frmItemCode":
					frmItemCode.mstrStatusFromFormMessage = "ENTER";
					break;
				case "frmReportsOrderClose":
					frmReportsOrderClose.mstrStatusFromFormMessage = "ENTER";
					break;
				case "frmCompleteItemPack":
					frmCompleteItemPack.mstrStatusFromFormMessage = "ENTER";
					break;				
			}
			this.Close();
		}

		/// <summary>
		/// Cancel is the form's CancelButton, so Escape also runs this handler while the button is
		/// visible.
		/// </summary>
		private void btn_CANCEL_Click(object sender, System.EventArgs e)
		{
			switch (mostrClasName)
			{
				case "frmCompleteItem":
					frmCompleteItem.mstrStatusFromFormMessage = "CANCEL";
					break;
				case "frmItemCode":
					frmItemCode.mstrStatusFromFormMessage = "CANCEL";
					break;
				case "frmReportsOrderClose":
					frmReportsOrderClose.mstrStatusFromFormMessage = "CANCEL";
					break;
				case "frmCompleteItemPack":
					frmCompleteItemPack.mstrStatusFromFormMessage = "CANCEL";
					break;
			}
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_CANCEL = new System.Windows.Forms.Button();
			this.btn_ENTER = new System.Windows.Forms.Button();
			this.frmMessage = new System.Windows.Forms.GroupBox();
			this.lblMessageShow = new System.Windows.Forms.Label();
			this.frmMessage.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_CANCEL
			// 
			this.btn_CANCEL.BackColor = System.Drawing.Color.Red;
			this.btn_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_CANCEL.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btn_CANCEL.Location = new System.Drawing.Point(6, 81);
			this.btn_CANCEL.Name = "btn_CANCEL";
			this.btn_CANCEL.Size = new System.Drawing.Size(170, 50);
			this.btn_CANCEL.TabIndex = 54;
			this.btn_CANCEL.TabStop = false;
			this.btn_CANCEL.Text = "Anuluj";
			this.btn_CANCEL.UseVisualStyleBackColor = false;
			this.btn_CANCEL.Click += new System.EventHandler(this.btn_CANCEL_Click);
			// 
			// btn_ENTER
			// 
			this.btn_ENTER.BackColor = System.Drawing.Color.LawnGreen;
			this.btn_ENTER.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.btn_ENTER.Location = new System.Drawing.Point(317, 81);
			this.btn_ENTER.Name = "btn_ENTER";
			this.btn_ENTER.Size = new System.Drawing.Size(170, 50);
			this.btn_ENTER.TabIndex = 53;
			this.btn_ENTER.TabStop = false;
			this.btn_ENTER.Text = "Zatwierdź";
			this.btn_ENTER.UseVisualStyleBackColor = false;
			this.btn_ENTER.Click += new System.EventHandler(this.btn_ENTER_Click);
			// 
			// frmMessage
			// 
			this.frmMessage.Controls.Add(this.lblMessageShow);
			this.frmMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.frmMessage.Location = new System.Drawing.Point(6, -2);
			this.frmMessage.Name = "frmMessage";
			this.frmMessage.Size = new System.Drawing.Size(481, 77);
			this.frmMessage.TabIndex = 55;
			this.frmMessage.TabStop = false;
			// 
			// lblMessageShow
			// 
			this.lblMessageShow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(245)));
			this.lblMessageShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblMessageShow.Location = new System.Drawing.Point(6, 10);
			this.lblMessageShow.Name = "lblMessageShow";
			this.lblMessageShow.Size = new System.Drawing.Size(469, 62);
			this.lblMessageShow.TabIndex = 0;
			this.lblMessageShow.Text = "Kompletacja na której sie znajdujesz została właśnie zakończona";
			this.lblMessageShow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmQuestion
			// 
			this.AcceptButton = this.btn_ENTER;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			this.CancelButton = this.btn_CANCEL;
			this.ClientSize = new System.Drawing.Size(494, 134);
			this.ControlBox = false;
			this.Controls.Add(this.frmMessage);
			this.Controls.Add(this.btn_CANCEL);
			this.Controls.Add(this.btn_ENTER);
			this.MaximumSize = new System.Drawing.Size(510, 150);
			this.MinimumSize = new System.Drawing.Size(510, 150);
			this.Name = "frmQuestion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmQuestion_Load);
			this.frmMessage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
