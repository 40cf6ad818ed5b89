/*
 * Handles operator login and logout from a form that collects barcode scanner keystrokes or offers
 * two manual login buttons. Digit keys pressed on the form or on an off-screen text box are
 * buffered by ScanChar. Enter passes the buffer to ScanBarCode, which tries service codes while a
 * user is logged in and otherwise decodes a 4-, 5- or 10-digit user card. A login or logout writes
 * the session fields in clsPublicVariables, updates rights and the status bar on the main form,
 * and records the event through ScanSaveArch. SetObjectMainForm must supply the main form, status
 * label and menu strip before Load runs, because these static references are used throughout. A
 * one-second timer clears messages and, after a login, opens the complete-item form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace CompleteItemOut
{
	public class frmLogUser : System.Windows.Forms.Form
	{
        /// <summary>
        /// InitializeComponent uses this as the form's Name and Text, so FormClosed passes it to
        /// RemoveMcolObjectForm through this.Name. It is also the form identifier written to the
        /// usage archive.
        /// </summary>
        private const string FORM_NAME = "frmLogUser";

        private clsPublicSQL cSQL;
        private clsError  cErr;
        /// <summary>
        /// These are static, so every instance shares the main form, status label and menu strip
        /// set by SetObjectMainForm. They are null until that call, and Load, login, logout and
        /// exit all dereference them.
        /// </summary>
        private static frmMain  ofrmMain;

        private static ToolStripStatusLabel ofrmMainToolStripStatusLabel;
        private static MenuStrip oMenuStrip;

        /// <summary>
        /// Holds the digits collected since the last Enter. ScanChar appends only '0' to '9', so
        /// the buffer never holds other characters.
        /// </summary>
        private string mstrBarCode = "";
        private int mintProgressScan = 0;
        /// <summary>
        /// With a step of 4 and a maximum of 12, the bar shows 4, 8 and 12 on three ticks and is
        /// reset on the fourth tick, when the value would be 16.
        /// </summary>
        private int mintProgressScanMax = 12;
        private int mintAddValueProgress = 4;
        /// <summary>
        /// The first digit sets this flag. Enter is ignored until it is true, so a lone Enter never
        /// decodes an empty code.
        /// </summary>
        private bool blnStartScan = false;
        /// <summary>
        /// The display length is counted in ticks of timTimerMessage (1000 ms interval), so a value
        /// of 2 keeps a message about two seconds. The next field counts the ticks that have
        /// passed.
        /// </summary>
        private int mintTimerMessageTimeShow = 0;
        private int mintTimerMessageTime = 0;
        /// <summary>
        /// A successful login sets this flag. timTimerMessage_Tick checks it together with
        /// gblnLogUser to open the complete-item form when the login message expires. No code in
        /// this class sets it back to false.
        /// </summary>
        private bool blnLogOkCloseForm = false;

        private clsLogUser  cLogUser;
        private clsAllFormUseDB cAllFormUseDB;
        private clsAppIni cAppIni;
        
        public static string  mstrMenuName;

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuExit;
        private System.Windows.Forms.Timer timTimerScan;
        private GroupBox frmScanStatus;
        private ProgressBar prgScanStatus;
        private Label lblLogUserDesc;
        private GroupBox frmMessage;
        private Label lblMessage;
        private System.Windows.Forms.Timer timTimerMessage;
        private Label lblMessageDesc;
        private Label lblLogUser;
        private Label lblLogUserName;
        private Label lblLogUserShow;
        private ImageList imgList;
        private Panel panel1;
        private Label lblFormDesc;
        private Panel panel2;
        private Button btnLogManual;
        private TextBox txtScanBarCode;
        private Button btnLogManualManager;
        private Panel panel3;

        private System.ComponentModel.IContainer components = null;

		public frmLogUser()
		{
			InitializeComponent();
		}
        //Ustawienie informacji o obiektach z formy głównej
        public void SetObjectMainForm(frmMain oForm, ToolStripStatusLabel oToolStripStatusLabel, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            ofrmMainToolStripStatusLabel = oToolStripStatusLabel;
            oMenuStrip = oMenuStripForm;
        }
        
        /// <summary>
        /// Reads and writes the static mstrMenuName, so all instances share the value. Load sets it
        /// before using it as the text of the menu entry.
        /// </summary>
        public string MenuName
        {
            get
            {
                return mstrMenuName; 
            }
            set 
            {
                mstrMenuName = value;
            }
            
        }

        //Zdarzenia dotyczące obsługi formy
		private void frmLogUser_Load(object sender, System.EventArgs e)
		{
            // The helpers are created here rather than in the constructor, so ScanChar and the
            // button handlers rely on Load having run. cSQL is used on every keystroke.
            cErr = new clsError();
            cSQL = new clsPublicSQL();

            //Wczytanie obiektu klasy do obsługi identyfikacji operatora
            cLogUser = new clsLogUser(this);

            //Wczytanie parametrów o rejestracji użycia formatek w systemie
            cAllFormUseDB = new clsAllFormUseDB();

            //Wczytanie paramaterów aplikacyjnych
            cAppIni = new clsAppIni();

            // Both manual buttons start hidden and disabled. They are enabled below only when
            // gstrLogScan is "N".
            btnLogManual.Visible = false;
            btnLogManual.Enabled = false;
            btnLogManualManager.Visible = false;
            btnLogManualManager.Enabled = false;

            MenuName = "Logowanie";

            clsFormParam cFormParam = new clsFormParam();

            // Adds an entry under "mnuMainWindow" using image 1 of imgList. Clicking it brings
            // this form to the front, and FormClosed removes the same "mnuMainWin_Login" entry.
            ToolStripMenuItem mObjFileMenu = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", MenuName, "mnuMainWin_Login", imgList, 1);
            mObjFileMenu.Click += new EventHandler(this.mnuMenuItemSub_Click);

            prgScanStatus.Minimum = 0;
            // The range 0 to 12 matches mintProgressScanMax, so every value set by
            // timTimerScan_Tick stays within the bar's bounds.
            prgScanStatus.Maximum = mintProgressScanMax;

            // A sign of zero or less, such as the -1 written at logout, means nobody is logged in.
            if (clsPublicVariables.gintUserSign <= 0)
            {
                ShowMessage("Brak zalogowanego użytkownika - Zaloguj sie w aplikacji", true, 2);
                lblLogUser.Text = "";
                lblLogUserName.Text = "";
                lblLogUserShow.Text = "";
            }
            else
            {
                lblLogUser.Text = clsPublicVariables.gstrUserName;
            }

            if (clsPublicVariables.gstrLogScan == "N")
            {
                btnLogManual.Visible = true;
                btnLogManual.Enabled = true;
                btnLogManualManager.Visible = true;
                btnLogManualManager.Enabled = true;
            }

            // The box is 100 wide, so Left -100 puts its right edge at 0. It sits fully outside
            // the form but can still take focus and receive scanner keystrokes.
            txtScanBarCode.Left = -100;
        }

        private void mnuMenuItemSub_Click(Object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosed, which unregisters this form and its menu entry. The other
            // forms are then closed and the user is logged out, so exiting writes a logout record.
            Close();

            //Zamknięcie replortów
            ofrmMain.FormReportsClose();

            ofrmMain.FormCompleteItemClose();
            ofrmMain.FormItemCodeClose();
            ofrmMain.FormOnHandMgClose();

            LogOutSystem();
        }
		
        private void frmLogUser_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_Login");
        }

        //Zdarzenia dotyczące obsługi skanowania
        private void frmLogUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Both KeyDown handlers pass the key code as text, so digits reach ScanChar whether
            // the form or the hidden text box has focus.
            ScanChar(e.KeyValue.ToString());
        }

        private void txtScanBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            ScanChar(e.KeyValue.ToString());
        }

        /// <summary>
        /// Builds the code one key at a time. Key codes 48 to 57 (Keys.D0 to Keys.D9) are cast to
        /// '0' to '9' and appended, and every other key is dropped, including keypad digits 96 to
        /// 105. For example, keys 49, 50, 51 then 13 decode "123".
        /// </summary>
        private void ScanChar(string strKeyCode)
        {
            string   mstrChar = "";
            
            if (strKeyCode != "13")
            {
                if (cSQL.IsNumeric(strKeyCode) == true)
                {
                    if (Convert.ToInt32(strKeyCode) >= 48 && Convert.ToInt32(strKeyCode) <= 57)
                    {
                        blnStartScan = true;
                        timTimerScan.Enabled = true;

                        mstrChar = Convert.ToString((char)Convert.ToInt32(strKeyCode));

                        mstrBarCode = mstrBarCode + mstrChar;
                    }
                }
            }

            // The reset runs even when gblnBlockAppToUse is set, so a blocked scan is discarded
            // rather than kept for the next Enter.
            if (strKeyCode == "13" && blnStartScan == true)
            {
                if (clsPublicVariables.gblnBlockAppToUse == false)
                {
                    ScanBarCode(mstrBarCode);
                }
                
                mstrBarCode = "";
                blnStartScan = false;
                timTimerScan.Enabled = false;
                prgScanStatus.Value = 0;
                mintProgressScan = 0;
                // The multiline off-screen box also receives the typed keys, so it is emptied here
                // along with the buffer.
                txtScanBarCode.Text = "";
            }
        }

        /// <summary>
        /// Only animates the bar while a scan is running. It never reads or clears mstrBarCode,
        /// which is cleared only on Enter.
        /// </summary>
        private void timTimerScan_Tick(object sender, System.EventArgs e)
        {
            mintProgressScan = mintProgressScan + mintAddValueProgress;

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

        //Obsługa informacji dla operatora
        public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
        {
            // The flag only picks the colour, OrangeRed or DarkBlue. The text and duration are
            // stored the same way in both branches.
            if (blnErr == true)
            {
                lblMessage.Text = strMsg;
                lblMessage.ForeColor = Color.OrangeRed;
                mintTimerMessageTimeShow = intTimeShow;
            }
            else
            {
                lblMessage.Text = strMsg;
                lblMessage.ForeColor = Color.DarkBlue;
                mintTimerMessageTimeShow = intTimeShow;
            }

            // Restarting the count gives a new message its full duration even if an older message
            // is still showing.
            mintTimerMessageTime = 0;
            timTimerMessage.Enabled = true;
        }

        //Obsługa skanowania kodów kreskowych
        private void ScanBarCode(string strBarCode)
        {
            string strMessage = "";
            string strBarCodeType = "";
            string strFormShow = "";
            bool blnControlFind = false;
            bool blnFormClose = false;

            // Service codes are tried only while a user is logged in, so before login every scan
            // goes to the card checks below.
            if (clsPublicVariables.gblnLogUser == true)
            {
                #region Obsługanie serwisowe kodów kreskowych - EAN-128
                // Only a true return counts here. The ref strings may be filled even when the call
                // returns false, and they are then ignored.
                if (ScanBarCodeService(strBarCode, ref strMessage, ref strBarCodeType, ref strFormShow) == true)
                {
                    blnControlFind = true;
                    // The item-code switch sets blnFormClose, so no "Zeskanowano kod" message
                    // follows it. The complete-item switch leaves the flag false, so that message
                    // is shown.
                    if (strFormShow == "clsItemCode")
                    {
                        ofrmMain.FormItemCodeOpen("Przełączenie do identyfikacji towarów", true);
                        blnFormClose = true;
                    }
                    if (strFormShow == "clsCompleteItem")
                    {
                        //Obługa kompletacji
                        ofrmMain.FormCompleteItemOpen("Przełączenie do kompletacji dokumentów",-1, false);
                    }
                    if (blnFormClose == false)
                    {
                        ShowMessage("Zeskanowano kod: " + strMessage, false, 2);
                        blnFormClose = true;
                    }
                }
                #endregion
            }
            else
            {
                    if (strBarCode.Length != 10)
                    {
                        ShowMessage("Brak zalogowanego pracownika", true, 2);
                    }
            }

            // A service match skips card decoding. Any other scan of length 10, 4 or 5 is read as
            // a user card, and all other lengths reach the foreign-code message.
            if ((strBarCode.Length == 10 || strBarCode.Length == 4 || strBarCode.Length == 5) && blnControlFind == false)
            {
                //Obsługa logowania pracownika
                int intPrefix = 0;
                int intType = 0;
                int intBarCode = 0;
                int intCodeBarCode = 0;
                int intCheckSign = 0;

                // If GetBarCodeRate takes a 1-based start and a length, these five pairs cover all
                // ten digits in groups of two, one, two, three and two. The third digit is the
                // type, which must be 1 for a login.
                if (strBarCode.Length == 10)
                {
                    intPrefix = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 1, 2));
                    intType = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 3, 1));
                    intBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 4, 2));
                    intCodeBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 6, 3));
                    intCheckSign = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 9, 2));
                }

                // Short cards carry no type digit, so they count as login cards. Read the same
                // way, "12345" gives user sign 12 and code 345, and "1234" gives sign 1 and code
                // 234.
                if (strBarCode.Length == 4 || strBarCode.Length == 5)
                {
                    intType = 1;

                    if (strBarCode.Length == 4)
                    {
                        intBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 1, 1));
                        intCodeBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 2, 3));
                    }

                    if (strBarCode.Length == 5)
                    {
                        intBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 1, 2));
                        intCodeBarCode = Convert.ToInt32(cSQL.GetBarCodeRate(strBarCode, 3, 3));
                    }
                }

                if (intType == 1)
                {
                    clsGenerate cGenerate = new clsGenerate(null);
                    clsCrypt cCrypt = new clsCrypt();

                    string strUserName = "";
                    string strUserSurName="";
                    string strUserIdent="";
                    string strUserStatus="N";
                    string strPass="";
                    string strPassDecrypt = "";
                    int intBarCodeIdent = -1;

                    
                    if (cGenerate.GetUserData(intBarCode, ref strUserName, ref strUserSurName, 
                        ref strUserIdent, ref strUserStatus, ref intBarCodeIdent, ref strPass) == true)
                    {
                        // The code is compared as text after conversion to int, which drops
                        // leading zeros. A code of "045" becomes 45 and matches only an identifier
                        // stored as "45".
                        if (strUserIdent == intCodeBarCode.ToString())
                        {
                            //Zalogowanie pracownika
                            if (clsPublicVariables.gblnLogUser == false)
                            {
                                lblLogUser.Text = strUserName;
                                lblLogUserName.Text = strUserSurName;
                                lblLogUserShow.Text = "Witamy w systemie";

                                // These fields carry the session for the rest of the application.
                                // gintUserSign is set before ScanSaveArch below, so the archive
                                // records this user.
                                clsPublicVariables.gintUserSign = intBarCode;
                                clsPublicVariables.gstrUserName = strUserName;
                                clsPublicVariables.gblnLogUser = true;
                                clsPublicVariables.gintLogUserSub = intBarCodeIdent;
                                clsPublicVariables.gstrLogPassSub = cCrypt.EcryptString(strPass, ref strPassDecrypt);

                                ofrmMainToolStripStatusLabel.Text = strUserName;
                                ShowMessage("Logowanie do systemu użytkownika poprawne", true, 2);
                                blnLogOkCloseForm = true;

                                ofrmMain.UserRight(intBarCode);

                                //Dopisanie informacji do rejestratora uruchomień formatek systemu
                                cAllFormUseDB.ScanSaveArch(clsPublicVariables.gintUserSign, 
                                    "", "Login", FORM_NAME, "I");

                                //Wyświetlenie informacji w pasku Menu o zalogowanym użytkowniku
                                ofrmMain.ShowKeyUser(true);

                            }
                            else
                            {
                                LogOutSystem();

                                
                            }
                        }
                        else
                        {
                            ShowMessage("Błąd logowania - brak zgodnośći hasła dla użytkownika:" + strUserName + " - " + strUserSurName, true, 2);
                        }
                    }
                    else
                    {
                        ShowMessage("Brak zdefiniowanego użytkownika lub użytkownik jest nieaktywny", true, 2);
                    }
                }
                else
                {
                    ShowMessage("Zeskanowano kod nie jest kodem logowanie - prosze zeskanować kod logowania", true, 2);
                }
            }
            else
            {
                string test = cSQL.GetBarCodeRate(strBarCode, 1, 2);

                ShowMessage("Zeskanowano kod obcy - prosze zeskanować kod logowania", true,2);
            }
        }

        /// <summary>
        /// Ends the session held in clsPublicVariables and on the main form. ManualLogin repeats
        /// the same steps inline under the "logout-manual" archive label.
        /// </summary>
        private void LogOutSystem()
        {
            //Wylogowanie ze systemu
            lblLogUser.Text = "";
            lblLogUserName.Text = "";
            lblLogUserShow.Text = "Wylogowanie z systemu";

            clsPublicVariables.gstrUserName = "";
            clsPublicVariables.gblnLogUser = false;
            ofrmMainToolStripStatusLabel.Text = "";
            ShowMessage("Wylogowanie z systemu użytkownika poprawne", true, 2);

            ofrmMain.UserRight(-1);

            //Dopisanie informacji do rejestratora uruchomień formatek systemu
            cAllFormUseDB.ScanSaveArch(clsPublicVariables.gintUserSign, "", "Logout", FORM_NAME, "O");
            // The sign is reset only after ScanSaveArch, so the logout record still carries the
            // sign of the user who is leaving. The value -1 then satisfies Load's "<= 0" check.
            clsPublicVariables.gintUserSign = -1;

            //Wyświetlenie informacji w pasku Menu o zalogowanym użytkowniku
            ofrmMain.ShowKeyUser(false);
        }

        //Obsługa skanowania kodów kreskowych
        private bool ScanBarCodeService(string strBarCode, ref string strMessageShow, ref string strTypeBarCode, ref string strFormShow)
        {
            // Looks the scan up in glstServiceBarCode, whose entries hold code, message and type
            // at indexes 0, 1 and 2. It returns true only when a "Service" entry matches one of
            // the two codes in the switch. A later match overwrites the message and type until a
            // "Service" match ends the loop.
            bool blnReturn = false;
            
            for (int intpos = 0; intpos < clsPublicVariables.glstServiceBarCode.Count; intpos++)
            {
                string strCode = clsPublicVariables.glstServiceBarCode[intpos][0];

                // Each stored code is compared with what GetBarCodeRate returns for start 3 and
                // length -1, not with the whole scan.
                if (cSQL.GetBarCodeRate(strBarCode, 3, -1) == strCode)
                {
                    strMessageShow = clsPublicVariables.glstServiceBarCode[intpos][1];
                    strTypeBarCode = clsPublicVariables.glstServiceBarCode[intpos][2];

                    if (strTypeBarCode == "Service")
                    {
                        //Przełączenie Form identyfikacji na formę obsługi identyfikacji
                        switch (strCode)
                        {
                            case "20100013":
                                strFormShow = "clsItemCode";
                                blnReturn = true;
                                break;
                            case "20200013":
                                strFormShow = "clsCompleteItem";
                                blnReturn = true;
                                break;
                            default:
                                break;
                        }
                        // The loop ends at the first matching "Service" entry even when the switch
                        // has no case for it, and the method then returns false.
                        break;
                    }
                }
            }

            return blnReturn;
        }
  
        //Zdarznia dla timerów
        private void timTimerMessage_Tick(object sender, System.EventArgs e)
        {
            // With the 1000 ms interval each tick is one second. A show time of 2 clears the
            // message on the second tick, when the count reaches 2.
            mintTimerMessageTime++;
            if (mintTimerMessageTime >= mintTimerMessageTimeShow)
            {
                lblMessage.Text = "";
                timTimerMessage.Enabled = false;
                mintTimerMessageTime = 0;
                lblLogUserShow.Text = "";
                // The complete-item form opens only after the login message has been shown for its
                // full time. It is skipped if the user logged out in the meantime.
                if (blnLogOkCloseForm == true && clsPublicVariables.gblnLogUser == true)
                {
                    ofrmMain.FormCompleteItemOpen("",-1,true);
                }

            }
        }

        //Identyfikacja ręczna
        public void ManualLogin(int intUserSign)
        {
            
            // Logs in with the given sign without checking an identifier, or logs out if someone
            // is already logged in, so each button toggles the session. The preset names go by ref
            // to GetUserData, which may replace them.
            clsCrypt cCrypt = new clsCrypt();
            clsGenerate cGenerate = new clsGenerate(null);

            string strUserName = "";
            string strUserSurName = "";

            if (intUserSign == 99)
            {
                strUserName = "Gość";
                strUserSurName = "Pracownik:Gość";
            }

            if (intUserSign == 1)
            {
                strUserName = "manager";
                strUserSurName = "Administrator Systemu";
            }

            // When gblnAppDebagProduct is set, both buttons log in as sign 1 with the manager
            // names.
            if (clsPublicVariables.gblnAppDebagProduct == true)
            {
                intUserSign = 1;
                strUserName = "manager";
                strUserSurName = "Administrator Systemu";
            }
 
            if (clsPublicVariables.gblnLogUser == false)
            {
                

                string strUserIdent = "";
                string strUserStatus = "";
                string strPass = "";
                string strPassDecrypt = "";
                int intBarCodeIdent = -1;



                // If GetUserData returns false, the state is left unchanged and no message is
                // shown.
                if (cGenerate.GetUserData(intUserSign, ref strUserName, ref strUserSurName,
                    ref strUserIdent, ref strUserStatus, ref intBarCodeIdent, ref strPass) == true)
                {
                    //Zalogowanie pracownika
                    lblLogUser.Text = strUserName;
                    lblLogUserName.Text = strUserSurName;
                    lblLogUserShow.Text = "Witamy w systemie";

                    clsPublicVariables.gintUserSign = intUserSign;
                    clsPublicVariables.gstrUserName = strUserName;
                    clsPublicVariables.gblnLogUser = true;
                    clsPublicVariables.gintLogUserSub = intBarCodeIdent;
                    clsPublicVariables.gstrLogPassSub = cCrypt.EcryptString(strPass, ref strPassDecrypt);

                    ofrmMainToolStripStatusLabel.Text = strUserName;
                    ShowMessage("Logowanie do systemu użytkownika poprawne", true, 2);
                    blnLogOkCloseForm = true;

                    ofrmMain.UserRight(intUserSign);

                    //Dopisanie informacji do rejestratora uruchomień formatek systemu
                    cAllFormUseDB.ScanSaveArch(clsPublicVariables.gintUserSign, 
                        "", "login-manual", FORM_NAME, "I");

                    //Wyświetlenie informacji w pasku Menu o zalogowanym użytkowniku
                    ofrmMain.ShowKeyUser(true);


                }
            }
            else
            {
                //Wylogowanie ze systemu
                lblLogUser.Text = "";
                lblLogUserName.Text = "";
                lblLogUserShow.Text = "Wylogowanie z systemu";

                clsPublicVariables.gstrUserName = "";
                clsPublicVariables.gblnLogUser = false;
                ofrmMainToolStripStatusLabel.Text = "";
                ShowMessage("Wylogowanie z systemu użytkownika poprawne", true, 2);

                ofrmMain.UserRight(-1);

                //Dopisanie informacji do rejestratora uruchomień formatek systemu
                cAllFormUseDB.ScanSaveArch(clsPublicVariables.gintUserSign, 
                    "", "logout-manual", FORM_NAME, "O");
                // Same order as LogOutSystem: the archive record is written first, then the sign
                // is reset.
                clsPublicVariables.gintUserSign = -1;

                //Wyświetlenie informacji w pasku Menu o zalogowanym użytkowniku
                ofrmMain.ShowKeyUser(false);

            }
            // Returns focus to the off-screen box, so the next scanner keystrokes reach
            // txtScanBarCode_KeyDown instead of the clicked button.
            txtScanBarCode.Select();
        }

        private void btnLogManual_Click(object sender, EventArgs e)
        {
            // This button logs in sign 99 and the manager button logs in sign 1. Both refuse while
            // gblnBlockAppToUse is set.
            if (clsPublicVariables.gblnBlockAppToUse == false)
            {
                ManualLogin(99);
            }
            else
            {
                ShowMessage("Logowanie zablokowane", true, 2);
            }
        }

        private void btnLogManualManager_Click(object sender, EventArgs e)
        {
            if (clsPublicVariables.gblnBlockAppToUse == false)
            {
                ManualLogin(1);
            }
            else
            {
                ShowMessage("Logowanie zablokowane", true, 2);
            }
        }

        private void lblLogUserName_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposes the components container, which holds the two timers and the image list
			// created with it in InitializeComponent. When disposing is false, only the base
			// cleanup runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogUser));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timTimerScan = new System.Windows.Forms.Timer(this.components);
            this.frmScanStatus = new System.Windows.Forms.GroupBox();
            this.prgScanStatus = new System.Windows.Forms.ProgressBar();
            this.btnLogManualManager = new System.Windows.Forms.Button();
            this.btnLogManual = new System.Windows.Forms.Button();
            this.lblLogUserShow = new System.Windows.Forms.Label();
            this.lblLogUserName = new System.Windows.Forms.Label();
            this.lblLogUser = new System.Windows.Forms.Label();
            this.lblLogUserDesc = new System.Windows.Forms.Label();
            this.frmMessage = new System.Windows.Forms.GroupBox();
            this.lblMessageDesc = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.timTimerMessage = new System.Windows.Forms.Timer(this.components);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFormDesc = new System.Windows.Forms.Label();
            this.txtScanBarCode = new System.Windows.Forms.TextBox();
            this.mnuMain.SuspendLayout();
            this.frmScanStatus.SuspendLayout();
            this.frmMessage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.mnuMain.Size = new System.Drawing.Size(996, 44);
            this.mnuMain.TabIndex = 11;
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
            // timTimerScan
            // 
            this.timTimerScan.Interval = 1;
            this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
            // 
            // frmScanStatus
            // 
            this.frmScanStatus.Controls.Add(this.prgScanStatus);
            this.frmScanStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmScanStatus.Location = new System.Drawing.Point(143, 580);
            this.frmScanStatus.Margin = new System.Windows.Forms.Padding(1);
            this.frmScanStatus.Name = "frmScanStatus";
            this.frmScanStatus.Size = new System.Drawing.Size(844, 32);
            this.frmScanStatus.TabIndex = 12;
            this.frmScanStatus.TabStop = false;
            // 
            // prgScanStatus
            // 
            this.prgScanStatus.Location = new System.Drawing.Point(7, 12);
            this.prgScanStatus.Margin = new System.Windows.Forms.Padding(0);
            this.prgScanStatus.Name = "prgScanStatus";
            this.prgScanStatus.Size = new System.Drawing.Size(831, 16);
            this.prgScanStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgScanStatus.TabIndex = 0;
            // 
            // btnLogManualManager
            // 
            this.btnLogManualManager.BackColor = System.Drawing.Color.DarkGray;
            this.btnLogManualManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLogManualManager.Image = global::CompleteItemOut.Properties.Resources.insert_bitmap;
            this.btnLogManualManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogManualManager.Location = new System.Drawing.Point(3, 103);
            this.btnLogManualManager.Name = "btnLogManualManager";
            this.btnLogManualManager.Size = new System.Drawing.Size(175, 44);
            this.btnLogManualManager.TabIndex = 5;
            this.btnLogManualManager.TabStop = false;
            this.btnLogManualManager.Text = "Pracownik - Manager";
            this.btnLogManualManager.UseVisualStyleBackColor = false;
            this.btnLogManualManager.Visible = false;
            this.btnLogManualManager.Click += new System.EventHandler(this.btnLogManualManager_Click);
            // 
            // btnLogManual
            // 
            this.btnLogManual.BackColor = System.Drawing.Color.DarkGray;
            this.btnLogManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLogManual.Image = global::CompleteItemOut.Properties.Resources.insert_bitmap;
            this.btnLogManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogManual.Location = new System.Drawing.Point(230, 101);
            this.btnLogManual.Name = "btnLogManual";
            this.btnLogManual.Size = new System.Drawing.Size(168, 44);
            this.btnLogManual.TabIndex = 4;
            this.btnLogManual.TabStop = false;
            this.btnLogManual.Text = "Pracownik - Gość";
            this.btnLogManual.UseVisualStyleBackColor = false;
            this.btnLogManual.Visible = false;
            this.btnLogManual.Click += new System.EventHandler(this.btnLogManual_Click);
            // 
            // lblLogUserShow
            // 
            this.lblLogUserShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogUserShow.ForeColor = System.Drawing.Color.Red;
            this.lblLogUserShow.Location = new System.Drawing.Point(10, 75);
            this.lblLogUserShow.Name = "lblLogUserShow";
            this.lblLogUserShow.Size = new System.Drawing.Size(385, 23);
            this.lblLogUserShow.TabIndex = 3;
            this.lblLogUserShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogUserName
            // 
            this.lblLogUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogUserName.Location = new System.Drawing.Point(120, 42);
            this.lblLogUserName.Name = "lblLogUserName";
            this.lblLogUserName.Size = new System.Drawing.Size(267, 23);
            this.lblLogUserName.TabIndex = 2;
            this.lblLogUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLogUserName.Click += new System.EventHandler(this.lblLogUserName_Click);
            // 
            // lblLogUser
            // 
            this.lblLogUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogUser.Location = new System.Drawing.Point(120, 14);
            this.lblLogUser.Name = "lblLogUser";
            this.lblLogUser.Size = new System.Drawing.Size(263, 23);
            this.lblLogUser.TabIndex = 1;
            // 
            // lblLogUserDesc
            // 
            this.lblLogUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogUserDesc.Location = new System.Drawing.Point(12, 14);
            this.lblLogUserDesc.Name = "lblLogUserDesc";
            this.lblLogUserDesc.Size = new System.Drawing.Size(109, 23);
            this.lblLogUserDesc.TabIndex = 0;
            this.lblLogUserDesc.Text = "Zalogowany:";
            // 
            // frmMessage
            // 
            this.frmMessage.Controls.Add(this.lblMessageDesc);
            this.frmMessage.Controls.Add(this.lblMessage);
            this.frmMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frmMessage.Location = new System.Drawing.Point(8, 49);
            this.frmMessage.Margin = new System.Windows.Forms.Padding(1);
            this.frmMessage.Name = "frmMessage";
            this.frmMessage.Size = new System.Drawing.Size(978, 36);
            this.frmMessage.TabIndex = 14;
            this.frmMessage.TabStop = false;
            // 
            // lblMessageDesc
            // 
            this.lblMessageDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessageDesc.Location = new System.Drawing.Point(4, 10);
            this.lblMessageDesc.Name = "lblMessageDesc";
            this.lblMessageDesc.Size = new System.Drawing.Size(112, 23);
            this.lblMessageDesc.TabIndex = 2;
            this.lblMessageDesc.Text = "Wiadomości::";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(112, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(856, 21);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Zalogowany:";
            // 
            // timTimerMessage
            // 
            this.timTimerMessage.Interval = 1000;
            this.timTimerMessage.Tick += new System.EventHandler(this.timTimerMessage_Tick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "tools.ico");
            this.imgList.Images.SetKeyName(1, "klient.ico");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(271, 187);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 160);
            this.panel1.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.lblLogUserShow);
            this.panel3.Controls.Add(this.btnLogManual);
            this.panel3.Controls.Add(this.btnLogManualManager);
            this.panel3.Controls.Add(this.lblLogUserDesc);
            this.panel3.Controls.Add(this.lblLogUser);
            this.panel3.Controls.Add(this.lblLogUserName);
            this.panel3.Location = new System.Drawing.Point(4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(403, 150);
            this.panel3.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Location = new System.Drawing.Point(10, 580);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(121, 36);
            this.panel2.TabIndex = 40;
            // 
            // lblFormDesc
            // 
            this.lblFormDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFormDesc.ForeColor = System.Drawing.Color.Black;
            this.lblFormDesc.Image = global::CompleteItemOut.Properties.Resources.key;
            this.lblFormDesc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormDesc.Location = new System.Drawing.Point(14, 583);
            this.lblFormDesc.Margin = new System.Windows.Forms.Padding(1);
            this.lblFormDesc.Name = "lblFormDesc";
            this.lblFormDesc.Size = new System.Drawing.Size(113, 30);
            this.lblFormDesc.TabIndex = 39;
            this.lblFormDesc.Text = "Logowanie";
            this.lblFormDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtScanBarCode
            // 
            this.txtScanBarCode.ForeColor = System.Drawing.Color.Blue;
            this.txtScanBarCode.Location = new System.Drawing.Point(12, 554);
            this.txtScanBarCode.Multiline = true;
            this.txtScanBarCode.Name = "txtScanBarCode";
            this.txtScanBarCode.Size = new System.Drawing.Size(100, 20);
            this.txtScanBarCode.TabIndex = 48;
            this.txtScanBarCode.TabStop = false;
            this.txtScanBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
            // 
            // frmLogUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(996, 626);
            this.ControlBox = false;
            this.Controls.Add(this.txtScanBarCode);
            this.Controls.Add(this.lblFormDesc);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.frmMessage);
            this.Controls.Add(this.frmScanStatus);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = global::CompleteItemOut.frmLogUser.FORM_NAME;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::CompleteItemOut.frmLogUser.FORM_NAME;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogUser_FormClosed);
            this.Load += new System.EventHandler(this.frmLogUser_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogUser_KeyDown);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.frmScanStatus.ResumeLayout(false);
            this.frmMessage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
