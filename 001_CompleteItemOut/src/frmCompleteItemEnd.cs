/*
 * Shows a message set through SetMessageForm, which must be called before the form loads, and
 * takes the user's answer from the buttons, the Enter key or a scanned service barcode. Each
 * answer is written to frmCompleteItem.mstrStatusFromFormMessage as "ENTER" or "CANCEL" before the
 * form closes. Keys from the form or the hidden text box go to ScanChar, which collects digits
 * and, on Enter, hands the code to ScanBarCodeService. Two timers drive the scan progress bar and
 * clear the status message after a set number of seconds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CompleteItemOut
{
	/// <summary>
	/// Summary description for frmCompleteItemEnd.
	/// </summary>
	public class frmCompleteItemEnd : Form
	{
		//--------------------------------------
		// Atrybuty
		private const string FORM_NAME = "frmCompleteItemEnd";
		private clsPublicSQL cSQL;
		private clsAppIni cAppIni;

		/// <summary>
		/// Set when a scan finishes and reset only in Load; while it is set, a bare Enter no longer
		/// closes the form.
		/// </summary>
		private bool mblnScanCodeBar = false;

		// Zmienne dla szybkości skanowania kodu kreskowego
		//Po doczytaniu całego kodu kreskowego skanowania musi zostać zakończona!
		private MenuStrip mnuMain;
		private ToolStripMenuItem mnuExit;

		private string mstrBarCode = "";
		private int mintProgressScan = 0;
		/// <summary>
		/// With a maximum of 12 and a step of 4, the bar shows 4, 8 and 12, then resets on the
		/// fourth tick.
		/// </summary>
		private int mintProgressScanMax = 12;
		private int mintAddValueProgress = 4;
		private Timer timTimerScan;
		private TextBox txtScanBarCode;
		private bool mblnStartScan = false;
		private GroupBox frmScanStatus;
		private ProgressBar prgScanStatus;
		private GroupBox frmMessage;
		private Button btn_ENTER;
		private Button btn_CANCEL;

		//do wyświetlania komunikatów!
		private Label lblMessageShow;
		//Czas pokazywania komunikatu
		private int mintTimerMessageTimeShow = 0;
		//Czas działania timera.
		private int mintTimerMessageTime = 0;
		//Wiadomość jaka ma być wyświetlona na etykiecie.
		private string mstrMessage = "";
		private Color moColorMesssage = Color.Black;
		private GroupBox frmMsg;
		private Label lblMessageDesc;
		private Label lblMessage;
		private Timer timTimerMessage;
		private System.ComponentModel.IContainer components = null;
		//--------------------------------------

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public frmCompleteItemEnd()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Ustawia wartości do forma jeżeli cokolwiek będzie wyświetlane na tym form.
		/// </summary>
		public void SetMessageForm(string strMessage, Color oColorMesssage)
		{
			mstrMessage = strMessage;
			moColorMesssage = oColorMesssage;
		}

		//--------------------------------------

		private void frmCompleteItemEnd_Load(object sender, EventArgs e)
		{
			cSQL = new clsPublicSQL();
			cAppIni = new clsAppIni();

			prgScanStatus.Minimum = 0;
			prgScanStatus.Maximum = mintProgressScanMax;

			// Moves the box fully left of the client area so it is not seen, while its KeyDown
			// still feeds ScanChar.
			txtScanBarCode.Left = -txtScanBarCode.Width;

			// A limit of zero seconds means the first message tick, about a second later, clears
			// the label.
			ShowMessage("", false, 0);

			lblMessageShow.Text = mstrMessage;
			lblMessageShow.ForeColor = moColorMesssage;

			mblnScanCodeBar = false;
		}	

		/// <summary>
		/// Closes without writing mstrStatusFromFormMessage, so the caller keeps whatever value it
		/// held before.
		/// </summary>
		private void mnuExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		#region ScanBarWork
		/// <summary>
		/// Scan character barcode.
		/// </summary>
		private void ScanChar(string strKeyCode)
		{
			//Parameters
			string strChar = "";

			// Keys arrive as decimal KeyValue strings, where 13 is Enter. Only 48 to 57, the
			// top-row digit keys, are kept and cast to the characters '0' to '9'; numeric-keypad
			// digits fall outside this range and are dropped.
			if(strKeyCode != "13")
			{
				if (cSQL.IsNumeric(strKeyCode))
				{
					if (Convert.ToInt32(strKeyCode) >= 48 & Convert.ToInt32(strKeyCode) <= 57)
					{
						mblnStartScan = true;
						timTimerScan.Enabled = true;
						strChar = Convert.ToString((char)Convert.ToInt32(strKeyCode));
						mstrBarCode = mstrBarCode + strChar;
					}
				}
			}

			// mblnScanCodeBar is set before the next check so the same Enter does not also close
			// the form.
			if (strKeyCode == "13" && mblnStartScan)
			{		
				ScanBarCode(mstrBarCode);

				mstrBarCode = "";
				txtScanBarCode.Text = ""; 
				mblnStartScan = false;
				timTimerScan.Enabled = false; 
				prgScanStatus.Value = 0; 
				mintProgressScan = 0;

				mblnScanCodeBar = true;
			}

			// A bare Enter, with no digits pending and no scan since Load, acts like the Zatwierdź
			// button.
			if(!mblnStartScan && mstrBarCode == "" && strKeyCode == "13" && !mblnScanCodeBar) 
			{
				frmCompleteItem.mstrStatusFromFormMessage = "ENTER";
				this.Close();
			}
		}
		
		/// <summary>
		/// The interval is 1 ms; once the sum passes the maximum (16 &gt; 12), the timer stops and
		/// the bar returns to 0.
		/// </summary>
		private void timTimerScan_Tick(object sender, EventArgs e)
		{
			mintProgressScan += mintAddValueProgress;
			
			if (mintProgressScan <= mintProgressScanMax)
			{
				prgScanStatus.Value = mintProgressScan;
			}

			if (mintProgressScan > mintProgressScanMax)
			{ 
				timTimerScan.Enabled = false;
				mintProgressScan = 0;
				prgScanStatus.Value = 0;
			}
		}

		private void ScanBarCode(string strBarCode)
		{
			string pstrShowMessage = "";
			string pstrServiceBarCode = "";
			string pstrFormaShow = "";

			clsAppIni cAppIni = new clsAppIni();
			// Records the time of the scan. When the code matches, its message is shown for two
			// seconds.
			cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.ToString());

			//Skanowanie kodu kreskowego
			if (ScanBarCodeService(strBarCode, ref pstrShowMessage, ref pstrServiceBarCode, ref pstrFormaShow))
			{
				//Pokazuje komunikat o pracy systemu z kodem kreskowym
				ShowMessage(pstrShowMessage, false, 2);
			}

			return;
		}

		/// <summary>
		/// Compares each list code, which is at index 0 with the message at 1 and the type at 2,
		/// against cSQL.GetBarCodeRate for the scan. A non-Service match keeps looping, so later
		/// matches overwrite the message and type; a Service match runs its action and stops. If
		/// nothing matches, it returns false and leaves the ref values unchanged.
		/// </summary>
		private bool ScanBarCodeService(string strBarCode, ref string strMessageShow, 
			ref string strTypeBarCode, ref string strFormShow)
		{
			//Parameters
			bool blnStatus = false;
			string pstrRate_It_Code;

			//Wczytanie wszystkich kodów serwisowych z systemu!
			for (int intI=0;intI < clsPublicVariables.glstServiceBarCode.Count;intI++)
			{
				//Get code
				pstrRate_It_Code = clsPublicVariables.glstServiceBarCode[intI][0];

				//Sprawdzenie czy to jest jeden z kodów Rate_It_Code
				if (cSQL.GetBarCodeRate(strBarCode, 3, (-1)) == pstrRate_It_Code)
				{
					//Jezeli tak to wykonaj!
					blnStatus = true;

					strMessageShow = clsPublicVariables.glstServiceBarCode[intI][1];
					strTypeBarCode = clsPublicVariables.glstServiceBarCode[intI][2];

					//Sprawdza czy kod jest serwisowy
					if (strTypeBarCode == "Service")
					{
						// Any other Service code only ends the loop and leaves the form open.
						switch(pstrRate_It_Code)
						{
							//Używany do pobrania kodu indeksu z formatek.
							case "10":
							{
								strFormShow = "clsItemCode";
								frmCompleteItem.mstrStatusFromFormMessage = "ENTER";
								this.Close();

								break;
							}
							case "01":
							{
								frmCompleteItem.mstrStatusFromFormMessage = "CANCEL";
								this.Close();

								break;
							}
							//Używany do zmiany aktualnych ustawień w Aplikacji.
							case "20300013":
							{
								frmCompleteItem.mstrStatusFromFormMessage = "ENTER";
								this.Close();

								break;
							}
						}

						break;
					}
				}
			}

			return blnStatus;
		}

		#endregion //ScanBarWork

		private void txtScanBarCode_KeyDown(object sender, KeyEventArgs e)
		{
			ScanChar(e.KeyValue.ToString());
		}

		private void frmCompleteItemEnd_KeyDown(object sender, KeyEventArgs e)
		{
			ScanChar(e.KeyValue.ToString());
		}

		private void btn_ENTER_Click(object sender, EventArgs e)
		{
			frmCompleteItem.mstrStatusFromFormMessage = "ENTER";
			this.Close();
		}

		private void btn_CANCEL_Click(object sender, EventArgs e)
		{
			frmCompleteItem.mstrStatusFromFormMessage = "CANCEL";
			this.Close();
		}

		#region Message

		/// <summary>
		/// Counts one-second ticks until the limit from ShowMessage is reached; a limit of 2 clears
		/// the label on the second tick.
		/// </summary>
		private void timTimerMessage_Tick(object sender, EventArgs e)
		{
			mintTimerMessageTime++;
			
			if(mintTimerMessageTime >= mintTimerMessageTimeShow)
			{
				lblMessage.Text = "";
				timTimerMessage.Enabled = false;
				mintTimerMessageTime = 0;
			}
		}

		/// <summary>
		/// The flag only picks the colour; the countdown restarts from zero and replaces any
		/// message still shown.
		/// </summary>
		public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
		{
			if(blnErr)
			{
				lblMessage.Text = strMsg;
				lblMessage.ForeColor = Color.OrangeRed;

				mintTimerMessageTimeShow = intTimeShow;
			}
			else
			{
				lblMessage.Text = strMsg;
				lblMessage.ForeColor = Color.Black;

				mintTimerMessageTimeShow = intTimeShow;
			}

			mintTimerMessageTime = 0;
			timTimerMessage.Enabled = true;
		}

		private void frmCompleteItemEnd_MouseMove(object sender, MouseEventArgs e)
		{
			clsAppIni cAppIni = new clsAppIni();
			cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
		}

		#endregion //Message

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
		/// <summary>
		/// CancelButton makes Escape click btn_CANCEL, which reports CANCEL; with ControlBox off
		/// there is no title-bar close.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.timTimerScan = new System.Windows.Forms.Timer(this.components);
			this.txtScanBarCode = new System.Windows.Forms.TextBox();
			this.frmScanStatus = new System.Windows.Forms.GroupBox();
			this.prgScanStatus = new System.Windows.Forms.ProgressBar();
			this.frmMessage = new System.Windows.Forms.GroupBox();
			this.lblMessageShow = new System.Windows.Forms.Label();
			this.btn_ENTER = new System.Windows.Forms.Button();
			this.btn_CANCEL = new System.Windows.Forms.Button();
			this.frmMsg = new System.Windows.Forms.GroupBox();
			this.lblMessageDesc = new System.Windows.Forms.Label();
			this.lblMessage = new System.Windows.Forms.Label();
			this.timTimerMessage = new System.Windows.Forms.Timer(this.components);
			this.mnuMain.SuspendLayout();
			this.frmScanStatus.SuspendLayout();
			this.frmMessage.SuspendLayout();
			this.frmMsg.SuspendLayout();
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
			this.mnuMain.Size = new System.Drawing.Size(464, 44);
			this.mnuMain.TabIndex = 14;
			this.mnuMain.Text = "menuStrip";
			// 
			// mnuExit
			// 
			this.mnuExit.Image = ((System.Drawing.Image)(global::CompleteItemOut.Properties.Resources.contents));
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(78, 40);
			this.mnuExit.Text = "&Zamknij";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// timTimerScan
			// 
			this.timTimerScan.Interval = 1;
			this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
			// 
			// txtScanBarCode
			// 
			this.txtScanBarCode.ForeColor = System.Drawing.Color.Blue;
			this.txtScanBarCode.Location = new System.Drawing.Point(184, 203);
			this.txtScanBarCode.Multiline = true;
			this.txtScanBarCode.Name = "txtScanBarCode";
			this.txtScanBarCode.Size = new System.Drawing.Size(100, 20);
			this.txtScanBarCode.TabIndex = 48;
			this.txtScanBarCode.TabStop = false;
			this.txtScanBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
			// 
			// frmScanStatus
			// 
			this.frmScanStatus.Controls.Add(this.prgScanStatus);
			this.frmScanStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.frmScanStatus.Location = new System.Drawing.Point(3, 232);
			this.frmScanStatus.Margin = new System.Windows.Forms.Padding(1);
			this.frmScanStatus.Name = "frmScanStatus";
			this.frmScanStatus.Size = new System.Drawing.Size(459, 32);
			this.frmScanStatus.TabIndex = 49;
			this.frmScanStatus.TabStop = false;
			// 
			// prgScanStatus
			// 
			this.prgScanStatus.Location = new System.Drawing.Point(5, 11);
			this.prgScanStatus.Margin = new System.Windows.Forms.Padding(0);
			this.prgScanStatus.Name = "prgScanStatus";
			this.prgScanStatus.Size = new System.Drawing.Size(448, 16);
			this.prgScanStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.prgScanStatus.TabIndex = 0;
			// 
			// frmMessage
			// 
			this.frmMessage.Controls.Add(this.lblMessageShow);
			this.frmMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.frmMessage.Location = new System.Drawing.Point(3, 41);
			this.frmMessage.Name = "frmMessage";
			this.frmMessage.Size = new System.Drawing.Size(459, 104);
			this.frmMessage.TabIndex = 50;
			this.frmMessage.TabStop = false;
			// 
			// lblMessageShow
			// 
			this.lblMessageShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
			this.lblMessageShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMessageShow.Location = new System.Drawing.Point(5, 10);
			this.lblMessageShow.Name = "lblMessageShow";
			this.lblMessageShow.Size = new System.Drawing.Size(448, 90);
			this.lblMessageShow.TabIndex = 0;
			this.lblMessageShow.Text = "label1";
			this.lblMessageShow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btn_ENTER
			// 
			this.btn_ENTER.BackColor = System.Drawing.Color.LawnGreen;
			this.btn_ENTER.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_ENTER.Location = new System.Drawing.Point(293, 181);
			this.btn_ENTER.Name = "btn_ENTER";
			this.btn_ENTER.Size = new System.Drawing.Size(170, 50);
			this.btn_ENTER.TabIndex = 51;
			this.btn_ENTER.TabStop = false;
			this.btn_ENTER.Text = "Zatwierdź";
			this.btn_ENTER.UseVisualStyleBackColor = false;
			this.btn_ENTER.Click += new System.EventHandler(this.btn_ENTER_Click);
			// 
			// btn_CANCEL
			// 
			this.btn_CANCEL.BackColor = System.Drawing.Color.Red;
			this.btn_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_CANCEL.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_CANCEL.Location = new System.Drawing.Point(3, 181);
			this.btn_CANCEL.Name = "btn_CANCEL";
			this.btn_CANCEL.Size = new System.Drawing.Size(170, 50);
			this.btn_CANCEL.TabIndex = 52;
			this.btn_CANCEL.TabStop = false;
			this.btn_CANCEL.Text = "Anuluj";
			this.btn_CANCEL.UseVisualStyleBackColor = false;
			this.btn_CANCEL.Click += new System.EventHandler(this.btn_CANCEL_Click);
			// 
			// frmMsg
			// 
			this.frmMsg.Controls.Add(this.lblMessageDesc);
			this.frmMsg.Controls.Add(this.lblMessage);
			this.frmMsg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.frmMsg.Location = new System.Drawing.Point(3, 147);
			this.frmMsg.Margin = new System.Windows.Forms.Padding(1);
			this.frmMsg.Name = "frmMsg";
			this.frmMsg.Size = new System.Drawing.Size(459, 31);
			this.frmMsg.TabIndex = 53;
			this.frmMsg.TabStop = false;
			// 
			// lblMessageDesc
			// 
			this.lblMessageDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMessageDesc.Location = new System.Drawing.Point(4, 10);
			this.lblMessageDesc.Name = "lblMessageDesc";
			this.lblMessageDesc.Size = new System.Drawing.Size(98, 15);
			this.lblMessageDesc.TabIndex = 2;
			this.lblMessageDesc.Text = "Wiadomości:";
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Location = new System.Drawing.Point(103, 10);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(335, 16);
			this.lblMessage.TabIndex = 1;
			this.lblMessage.Text = "Message";
			// 
			// timTimerMessage
			// 
			this.timTimerMessage.Interval = 1000;
			this.timTimerMessage.Tick += new System.EventHandler(this.timTimerMessage_Tick);
			// 
			// frmCompleteItemEnd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.CancelButton = this.btn_CANCEL;
			this.ClientSize = new System.Drawing.Size(464, 269);
			this.ControlBox = false;
			this.Controls.Add(this.frmMsg);
			this.Controls.Add(this.btn_CANCEL);
			this.Controls.Add(this.btn_ENTER);
			this.Controls.Add(this.frmScanStatus);
			this.Controls.Add(this.txtScanBarCode);
			this.Controls.Add(this.mnuMain);
			this.Controls.Add(this.frmMessage);
			this.MaximumSize = new System.Drawing.Size(480, 285);
			this.MinimumSize = new System.Drawing.Size(480, 285);
			this.Name = "frmCompleteItemEnd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmCompleteItemEnd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompleteItemEnd_KeyDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCompleteItemEnd_MouseMove);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.frmScanStatus.ResumeLayout(false);
			this.frmMessage.ResumeLayout(false);
			this.frmMsg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
