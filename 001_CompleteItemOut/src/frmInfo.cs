/*
 * Backs an about and licensing dialog. On load it builds the info text, decides which panels are
 * visible and, through GetParamReg, reads encoded mail settings from the registry and tests the
 * SMTP server so that mailing a key can be enabled. Generating a key first validates the company
 * fields. It then builds a key from the date, product name and BIOS data, scrambles it with random
 * characters, and saves it to a text file and/or mails that file, storing the send count and date
 * in the registry. A debug panel runs strings through the crypt helper and reverses the scrambling
 * to write a .reg file. The mstrMail fields are the state shared by GetParamReg and SendMailInLic,
 * and the helpers are created in frmInfo_Load, so every handler assumes Load has already run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Scripting;

namespace CompleteItemOut
{
    public partial class frmInfo : Form
    {
        
        /// <summary>
        /// Helper objects, all created in frmInfo_Load rather than in the constructor, so they are
        /// null until Load runs.
        /// </summary>
        clsCrypt cCrypt;
        clsAppIni cAppIni;
        clsError cErr;
        clsSendMail cSendMail;
        clsPublicSQL cSQL;
        clsFile cFile;

        /// <summary>
        /// SMTP settings, copied here by GetParamReg only after TestConnectToSmtp succeeds and read
        /// by SendMailInLic. If the test never passed they stay empty with port 0, and
        /// chkSendOnMail stays disabled, so the user cannot tick it.
        /// </summary>
        string mstrMailUser = "";
        string mstrMailSmtp = "";
        int mintMailSmtpPort;
        string mstrMailPassword = "";
        string mstrMailFrom = "";
        string mstrMailTo = "";
        string mstrSubject = "";
        string mstrMailTo1 = "";
        string mstrMailTo2 = "";
        string mstrMailTo3 = "";
        
        /// <summary>
        /// Appended to every error-log entry so the log shows which form the error came from.
        /// </summary>
        string FORM_NAME = "frmInfo";
        
        public frmInfo()
        {
            InitializeComponent();
        }

        private void frmInfo_Load(object sender, EventArgs e)
        {
            // The helpers must exist before GetParamReg runs below, since it uses cCrypt, cAppIni,
            // cSQL and cSendMail.
            cCrypt = new clsCrypt();
            cAppIni = new clsAppIni();
            cErr = new clsError();
            cSendMail = new clsSendMail();
            cSQL = new clsPublicSQL();
            cFile = new clsFile();
             
            // Mail sending starts disabled. GetParamReg enables it only after a successful SMTP
            // test.
            chkSendOnMail.Enabled = false;

            // The creation-date label pair stays hidden until GenerateLicencyKey fills it.
            lblDataKeyD.Text = "";
            lblDataKeyL.Visible = false;
            btnHostList.Visible = false;

            if (clsPublicVariables.gblnCoonnectDB)
            { btnHostList.Visible = true; }

            // The crypt panel is shown only when both flags are true. Every other combination
            // hides it and shortens the form to 260, so the hidden panel leaves no empty band.
            if (clsPublicVariables.gblnInfoFormCryptActive)
            {
                if (!clsPublicVariables.gblnAppDebagProduct)
                {
                    frmCryptData.Visible = false;
                    this.Height = 260;
                }
                else
                {
                    frmCryptData.Visible = true;
                    this.Height = 445;
                }
            }
            else
            {
                frmCryptData.Visible = false;
                this.Height = 260;
            }


            // The return value is ignored. What matters are the side effects on chkSendOnMail and
            // on the mstrMail fields.
            if (GetParamReg()) {}

            string strData = Application.ProductName + "\r\n";
            strData += "Ralnomex Informatyka     kontakt:www.ralnomex.example\r\n";
            strData += "Wersja: " + clsPublicVariables.gstrAppWersion;
            strData += "     Data kompilacji:" + clsPublicVariables.gstrDateCompilation;
            // Only the first entry of the resolution list is shown.
            strData += "     Rozdzielczość: " + clsPublicVariables.glstDesplayResolution[0] + "\r\n";
            strData += "Ilość licencji: " + clsPublicVariables.gintHostNameToUseRemote.ToString();

            lblInfoData.Text = strData;
        }

        

        /// <summary>
        /// Passes the trimmed value through cCrypt.DecryptString and shows the result. This button
        /// calls DecryptString and btnDecrypt calls EcryptString, the same pairing this form uses
        /// to write registry values (DecryptString) and read them back (EcryptString).
        /// </summary>
        private void btnCrypt_Click(object sender, EventArgs e)
        {
            string strValuesIn = "";
            string strValuesOut = "";
            
            strValuesIn = txtValueA.Text.Trim();
            strValuesOut = cCrypt.DecryptString(strValuesIn);
            
            txtValueB.Text = strValuesOut;
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            string strValuesIn = "";
            string strValuesOut = "";
            string strKey = "";
            
            strValuesIn = txtValueA.Text.Trim();
            // strKey is passed by ref, but whatever it returns is not shown.
            strValuesOut = cCrypt.EcryptString(strValuesIn, ref strKey);

            txtValueB.Text = strValuesOut;
        }

        /// <summary>
        /// Reads each mail setting through cAppIni.GetRejestrValue and EcryptString. SSM, LDSM and
        /// CSM are read back here in the form that GenerateLicencyKey and
        /// chkSendOnMail_CheckedChanged write them through DecryptString.
        /// </summary>
        private bool GetParamReg()
        {
            bool blnReturn = false;
            string strErr = "";
            string strValueIn = "";
            
            string strMailUser = "";
            string strMailSmtp = "";
            string strMailPort = "";
            string strMailPassword = "";
            string strMailFrom = "";
            string strMailTo = "";
            string strMailSubject = "";
            string strMailAddTo1 = "";
            string strMailAddTo2 = "";
            string strMailAddTo3 = "";
            
            string strDateLastMailSend = "";
            string strCounterMailSend = "";
            int intCounterMailSend = 0;
            // Today as yyyy-MM-dd. Right keeps the last two characters, so month 3 gives "03" and
            // month 11 gives "011", which becomes "11". LDSM is saved in the same format, so
            // Convert.ToDateTime can compare the two.
            string strDateLastNow =  System.DateTime.Now.Year.ToString() + "-"
                                     + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2)
                                     + "-"
                                     + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);

            try
            {
                strMailUser = cCrypt.EcryptString(cAppIni.GetRejestrValue("MU"),ref strErr);
                strMailSmtp = cCrypt.EcryptString(cAppIni.GetRejestrValue("MS"), ref strErr);
                strMailPort = cCrypt.EcryptString(cAppIni.GetRejestrValue("MP"), ref strErr);
                strMailPassword = cCrypt.EcryptString(cAppIni.GetRejestrValue("MPS"), ref strErr);
                strMailFrom = cCrypt.EcryptString(cAppIni.GetRejestrValue("MF"), ref strErr);
                strMailTo = cCrypt.EcryptString(cAppIni.GetRejestrValue("MT"), ref strErr);
                strMailSubject = cCrypt.EcryptString(cAppIni.GetRejestrValue("MSU"), ref strErr);
                strMailAddTo1 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA1"), ref strErr);
                strMailAddTo2 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA2"), ref strErr);
                strMailAddTo3 = cCrypt.EcryptString(cAppIni.GetRejestrValue("MA3"), ref strErr);
                
                strValueIn = cCrypt.EcryptString(cAppIni.GetRejestrValue("SSM"), ref strErr);
                strDateLastMailSend = cCrypt.EcryptString(cAppIni.GetRejestrValue("LDSM"), ref strErr);
                
                // A missing last-send date defaults to today. The date test below can then never
                // pass, so only a counter below 1 lets mail through.
                if (strDateLastMailSend == "")
                { strDateLastMailSend = strDateLastNow; }

                strCounterMailSend = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strErr);
                
                // A missing or non-numeric counter stays 0.
                if (strCounterMailSend != "")
                {
                    if(cSQL.IsNumeric(strCounterMailSend))
                    { intCounterMailSend = Convert.ToInt32(strCounterMailSend); }
                }

                // The six core settings must all be present, plus at least one of the three extra
                // addresses; otherwise mail stays disabled.
                if (strMailUser != "" && strMailSmtp != ""
                    && strMailPort != "" && strMailPassword != ""
                    && strMailFrom != "" && strMailTo != ""
                    && (strMailAddTo1 != "" || strMailAddTo2 != "" || strMailAddTo3 != ""))
                {
                    // Mail is offered only when nothing has been sent yet or the last send was on
                    // an earlier day. For example, counter 1 with a last date equal to today skips
                    // the SMTP test entirely.
                    if (intCounterMailSend < 1
                        || Convert.ToDateTime(strDateLastNow) > Convert.ToDateTime(strDateLastMailSend))
                    {
                        // Port 25 is replaced by 587 before testing and storing; any other port is
                        // kept as read.
                        if (strMailPort == "25")
                        { strMailPort = "587"; }

                        // Convert.ToInt32 throws on a non-numeric port. The catch below logs it
                        // and mail stays disabled.
                        if (cSendMail.TestConnectToSmtp(strMailUser, strMailSmtp, Convert.ToInt32(strMailPort), strMailPassword, strMailFrom))
                        {
                            chkSendOnMail.Enabled = true;
                            mstrMailUser = strMailUser;
                            mstrMailSmtp = strMailSmtp;
                            mintMailSmtpPort = Convert.ToInt32(strMailPort);
                            mstrMailPassword = strMailPassword;
                            mstrMailFrom = strMailFrom;
                            mstrMailTo = strMailTo;
                            mstrSubject = strMailSubject;
                            mstrMailTo1 = strMailAddTo1;
                            mstrMailTo2 = strMailAddTo2;
                            mstrMailTo3 = strMailAddTo3;
                        }
                    }
                }

               
            }
            catch (Exception ex)
            {
                // Errors only go to the log, so the form still opens.
                cErr.SaveErrLog(ex.Message + ":GetParamReg:" + FORM_NAME);
                blnReturn = false;
            }

            return blnReturn;
        }

        private void btnGenerateKey_Click(object sender, EventArgs e)
        {
            string strCompanyName = "";
            string strCompanyLicTradNum = "";
            string strCompanyEmail = "";
            string strCompanyPhone = "";
            string strMessageInfo="";
            // blnFind turns false at the first failed check, and every later check tests it. As a
            // result only the first problem's message is shown, and focus moves to that field.
            bool blnFind=true;

            strCompanyName = txtCompanyName.Text.Trim();
            strCompanyLicTradNum = txtCompanyLicTradNum.Text.Trim();
            strCompanyEmail = txtCompanyEmail.Text.Trim();
            strCompanyPhone = txtCompantyPhone.Text.Trim();

            
            // An empty company name sets the message but moves no focus.
            if (strCompanyName.Length == 0)
            { blnFind = false; strMessageInfo="Brak podanej nazwy firmy";}

            if (strCompanyLicTradNum.Length == 0 && blnFind)
            { blnFind = false; strMessageInfo = "Brak podanego nip-u firmy"; txtCompanyLicTradNum.Select();}

            if (strCompanyLicTradNum.Length > 0 && blnFind != false)
            {
                // Dashes and spaces are stripped only for the numeric test, so "123-456-78-90" is
                // checked as "1234567890". The value passed on keeps its separators.
                if( !cSQL.IsNumeric( strCompanyLicTradNum.Replace("-","").Replace(" ", "")) )
                { blnFind = false; strMessageInfo = "Błąd podanego nip-u firmy"; txtCompanyLicTradNum.Select();}
            }

            if (strCompanyEmail.Length == 0 && blnFind)
            { blnFind = false; strMessageInfo = "Brak podanego adresu kontaktowego E-mail"; txtCompanyEmail.Select();}
            
            // The format check is delegated to cSQL.IsEmail.
            if (strCompanyEmail.Length > 0 && blnFind != false && !cSQL.IsEmail(strCompanyEmail))
            { blnFind = false; strMessageInfo = "Bład podanego adresu kontaktowego E-mail"; txtCompanyEmail.Select();}

            if (strCompanyPhone.Length == 0 && blnFind)
            { blnFind = false; strMessageInfo = "Brak podanego kontaktowego numeru telefonu"; txtCompantyPhone.Select();}
            
            if (strCompanyPhone.Length > 0 && blnFind != false)
            {
                // The phone number is stripped the same way as the NIP, so "600 100-200" is tested
                // as "600100200".
                if (!cSQL.IsNumeric(strCompanyPhone.Replace("-", "").Replace(" ", "")))
                { blnFind = false; strMessageInfo = "Błąd podanego kontaktowego numeru telefonu"; txtCompantyPhone.Select(); }
            }

            // Only a fully valid set of fields reaches key generation; otherwise the single
            // collected message is shown.
            if (blnFind == true)
            { GenerateLicencyKey(strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone); }
            else
            { MessageBox.Show(null, strMessageInfo, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information
                                                                , MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
            }

        }

        /// <summary>
        /// Builds the key, shows it with its creation time, then optionally saves it to disk and/or
        /// mails it, and records a successful send in the registry.
        /// </summary>
        private void GenerateLicencyKey(string strCompanyName,String strCompanyLicTradNum,String strCompanyEmail,String strCompanyPhone)
        {
            Random rnd = new Random();
            // Each rnd.Next(1, 100) gives a number from 1 to 99, padded to two digits (7 becomes
            // "007", then "07"). The five pairs form a 10-character suffix that txtGenKeyOut_Click
            // later removes.
            string strRand1 = cSQL.Right("00" + rnd.Next(1, 100).ToString(), 2);
            string strRand2 = cSQL.Right("00" + rnd.Next(1, 100).ToString(), 2);
            string strRand3 = cSQL.Right("00" + rnd.Next(1, 100).ToString(), 2);
            string strRand4 = cSQL.Right("00" + rnd.Next(1, 100).ToString(), 2);
            string strRand5 = cSQL.Right("00" + rnd.Next(1, 100).ToString(), 2);
            
            // Backslashes in the BIOS-based key are doubled before the key is encrypted.
            string strHK = GetHardwareKey().Replace("\\", "\\\\");
            string strAppName = Application.ProductName;

            // With a four-digit year, the "yyyy-MM-dd g HH:mm" timestamp is exactly 18 characters,
            // so Left(..., 18) keeps it whole. It is embedded in the key and shown in lblDataKeyD.
            string strDataTime = cSQL.Left(System.DateTime.Now.Year.ToString()
                                 + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2)
                                 + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2)
                                 + " g " + cSQL.Right("0" + System.DateTime.Now.Hour.ToString(), 2)
                                 + ":" + cSQL.Right("0" + System.DateTime.Now.Minute.ToString(), 2), 18);

            // The plain key is the timestamp, a space, the product name, "+", then the hardware
            // key, and this whole string is passed through DecryptString.
            string strHardwareKey = strDataTime + " " + strAppName + "+" + strHK;
            string strHardwareKeyCrypt = cCrypt.DecryptString(strHardwareKey);
            
            // A date-only form, stored in LDSM after a successful mail so GetParamReg and
            // chkSendOnMail_CheckedChanged can compare it with today.
            string strDataTimeCompile = System.DateTime.Now.Year.ToString()
                                 + "-" + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2)
                                 + "-" + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);
             
            string strKeyFileName = "";
            string strHardwareKeyCryptModyfi = "";
            string strHardwareKeyCryptModyfiBack = "";
            bool blnFindSaveKey = false;
            int i;

            strHardwareKeyCrypt = strHardwareKeyCrypt + strRand1 + strRand2 + strRand3 + strRand4 + strRand5;

            // One random character (code 65 to 119) is inserted before each character whose index
            // is a multiple of 5, so every group of six output characters starts with filler. For
            // example, "AB0102030405" becomes "xAB010y20304z05", and an n-character string grows
            // by ceil(n/5).
            for (i = 0; i < strHardwareKeyCrypt.Length; i++)
            {
                strHardwareKeyCryptModyfiBack = "";
                if (i % 5 == 0)
                { strHardwareKeyCryptModyfiBack = Convert.ToString(Convert.ToChar(rnd.Next(65, 120))); }
                
                strHardwareKeyCryptModyfi = strHardwareKeyCryptModyfi + strHardwareKeyCryptModyfiBack + strHardwareKeyCrypt.Substring(i, 1);
            }

            txtHardwareKey.Text = strHardwareKeyCryptModyfi;
            lblDataKeyD.Text = strDataTime;
            lblDataKeyL.Visible = true;

            // A successful save unticks the box and marks the key as delivered.
            if (chkSaveOnDisc.Checked)
            {
                if (SaveKeyOnDisc(strHardwareKeyCryptModyfi, ref strKeyFileName, strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone))
                {
                    MessageBox.Show(null, "Klucz licencji został wygenerowany i zapisany na dysku", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information
                                                                     , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chkSaveOnDisc.Checked = false;
                    blnFindSaveKey = true;
                }
            }

            // Mailing saves the file first because SendMailInLic attaches it. With both boxes
            // ticked, the same LicKey file is written twice, and the second write overwrites the
            // first.
            if (chkSendOnMail.Checked)
            {
                if (SaveKeyOnDisc(strHardwareKeyCryptModyfi, ref strKeyFileName, strCompanyName, strCompanyLicTradNum, strCompanyEmail, strCompanyPhone))
                {
                    if (SendMailInLic(strKeyFileName))
                    {
                        MessageBox.Show(null, "Klucz licencji został wygenerowany i wysłany", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information
                                                                         , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // After a send, SSM ("Y"), LDSM (today) and CSM (the previous count plus
                        // 1) are stored. GetParamReg and chkSendOnMail_CheckedChanged then use
                        // LDSM and CSM to allow only one send per calendar day.
                        cAppIni.SaveRejestrValue("SSM", cCrypt.DecryptString("Y"));
                        cAppIni.SaveRejestrValue("LDSM", cCrypt.DecryptString(strDataTimeCompile));

                        string strErr = "";
                        string strCounterMailSend = "";
                        int intCounterMailSend = 0;

                        strCounterMailSend = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strErr);

                        if (strCounterMailSend != "")
                        {
                            if (cSQL.IsNumeric(strCounterMailSend))
                            { intCounterMailSend = Convert.ToInt32(strCounterMailSend); }
                        }

                        // A missing or non-numeric stored counter restarts from 0, so it becomes
                        // 1.
                        intCounterMailSend = intCounterMailSend + 1;

                        cAppIni.SaveRejestrValue("CSM", cCrypt.DecryptString(intCounterMailSend.ToString()));
                        chkSendOnMail.Checked = false;
                        blnFindSaveKey = true;
                    }
                }
            }

            // Company fields are cleared only when the key was saved or mailed, so a failed
            // attempt keeps the input for a retry.
            if (blnFindSaveKey)
            {
                txtCompanyName.Text = "";
                txtCompanyLicTradNum.Text = "";
                txtCompanyEmail.Text = "";
                txtCompantyPhone.Text = "";
            }

        }

        /// <summary>
        /// Sends the key file as an attachment using the mstrMail settings filled by GetParamReg.
        /// If cSendMail.SendMail fails, it logs the error code and text and returns false.
        /// </summary>
        private bool SendMailInLic(String strKeyFileName)
        {
            string AktPath = Application.ExecutablePath;
            // The folder is the executable path up to its last separator, the same folder where
            // SaveKeyOnDisc writes the file.
            int strInd = AktPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            
            AktPath = AktPath.Substring(0, strInd);
            
            bool blnReturn = true;
            cSendMail.EmailFrom = mstrMailFrom;

            // Each extra address from the registry is added only if it is non-empty.
            if (mstrMailTo1 != "")
            { cSendMail.AddEmailTo(mstrMailTo1); }

            if (mstrMailTo2 != "")
            { cSendMail.AddEmailTo(mstrMailTo2); }

            if (mstrMailTo3 != "")
            { cSendMail.AddEmailTo(mstrMailTo3); }

            cSendMail.To = mstrMailTo;  
            // Subject and body both read "Licencja " plus the product name; the key itself travels
            // only in the attachment.
            cSendMail.EmailSubject = "Licencja " + Application.ProductName.ToString();
            cSendMail.EmailMessage = "Licencja " + Application.ProductName.ToString();
            cSendMail.EmailMessageType = clsSendMail.MessageType.Text;
            
            // The file saved by SaveKeyOnDisc is attached if it exists; otherwise AtachFile is
            // cleared and the mail goes without an attachment.
            if(cFile.FileExist(AktPath, strKeyFileName))
            { cSendMail.AddAtachment(AktPath + "\\" + strKeyFileName); }
            else
            { cSendMail.AtachFile = ""; }
               
            cSendMail.SMPTPort = mintMailSmtpPort;
            cSendMail.SMPTServer = mstrMailSmtp;
            // The user name is lower-cased before being handed to the mail class.
            cSendMail.SMTPPass = mstrMailPassword;
            cSendMail.SMTPUser = mstrMailUser.ToLower();

            int intSendMailError = 0;
            string strSendMailMessageErr="";

            if (!cSendMail.SendMail(ref intSendMailError, ref strSendMailMessageErr))
            { cErr.SaveErrLog(intSendMailError + ":" + strSendMailMessageErr + ":SendMailInLic:" + FORM_NAME); blnReturn = false;}
            else
            { blnReturn = true; }

            return blnReturn;
        }

        /// <summary>
        /// Writes LicKey_&lt;host name&gt;.txt next to the executable. It holds the product, the
        /// current date and time, version, compile date, company details, host name, one line per
        /// IP address and finally the key. The file name is handed back through strKeyFileName.
        /// </summary>
        private bool SaveKeyOnDisc(String strHardwareKeyCrypt, ref String strKeyFileName
                                  ,String strCompanyName,String strCompanyLicTradNum
                                  ,String strCompanyEmail,String strCompanyPhone)
        {
            string strHostName = "";
            string strHostIp = "";
             
            bool blnReturn = true;
             
            try
            {
                string strVarDataTitel = "Klucz licencji aplikacji:" + Application.ProductName;
                string strVarData = "Data:" + System.DateTime.Now.ToString();
                string strVarAppWersion = "Wersja:" + clsPublicVariables.gstrAppWersion.ToString();
                string strVarDateCompilation = "Data Kompilacji:" + clsPublicVariables.gstrDateCompilation.ToString();
                string strVarCompanyName = "Nazwa Firmy:" + strCompanyName;
                string strVarCompanyLicTradNum = "Nip:" + strCompanyLicTradNum;
                string strVarCompanyEmail = "E-mail:" + strCompanyEmail;
                string strVarCompanyPhone = "Telefon:" + strCompanyPhone;

                // Host entry of the local machine: its HostName forms the file name and its
                // AddressList supplies the IP lines.
                IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName()); // Mono: dla "" HostName jest pusty
                strHostName = ipHostInfo.HostName;
                
                string AktPath = Application.ExecutablePath;
                string StartupPath = Application.StartupPath;
                int strInd = AktPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

                // strKeyFileName is assigned before the file is opened, so the caller receives the
                // name even if writing then fails.
                strKeyFileName = "LicKey_" + strHostName + ".txt";

                AktPath = AktPath.Substring(0, strInd) + "\\" + strKeyFileName;
                FileSystemObject fSys = new FileSystemObjectClass();
                // ForWriting with create set to true creates the file or overwrites it, and
                // TristateFalse writes it as ASCII.
                TextStream txtS = fSys.OpenTextFile(AktPath, IOMode.ForWriting, true, Tristate.TristateFalse);
                txtS.WriteLine(strVarDataTitel);
                txtS.WriteLine(strVarData);
                txtS.WriteLine(strVarAppWersion);
                txtS.WriteLine(strVarDateCompilation);
                txtS.WriteLine(strVarCompanyName);
                txtS.WriteLine(strVarCompanyLicTradNum);
                txtS.WriteLine(strVarCompanyEmail);
                txtS.WriteLine(strVarCompanyPhone);
                txtS.WriteLine("Komputer:" + strHostName);
                for (int i = 0; i < ipHostInfo.AddressList.Length; i++)
                {
                    strHostIp = ipHostInfo.AddressList[i].ToString();
                    txtS.WriteLine("IP:" + strHostIp);
                }

                // A blank line separates the details from the "Klucz:" line that carries the key.
                txtS.WriteLine("");
                txtS.WriteLine("Klucz:" + strHardwareKeyCrypt);
                txtS.Close();
            }
            catch (Exception exErr)
            {
                // Any failure here (DNS lookup, the COM file object or file access) is logged and
                // returns false, so callers skip their success message.
                cErr.SaveErrLog(exErr.Message + ":SaveKeyOnDisc:" + FORM_NAME);
                blnReturn = false;
            }
 
            return blnReturn;
        }

        public string GetHardwareKey()
        {
            string strReturn = "";
            // Joins BIOS number, maker and caption with "+". Trim removes only leading and
            // trailing whitespace, not spaces inside each part.
            strReturn = (cAppIni.GetBiosNumber() + "+" + cAppIni.GetBIOSmaker() + "+" + cAppIni.GetBIOScaption()).Trim();
            return strReturn;
        }

        private void chkSendOnMail_CheckedChanged(object sender, EventArgs e)
        {
            string strErr = "";
            string strCounterMailSend = "";
            string strDateLastMailSend = "";
            int intCounterMailSend = 0;
            string strDateLastNow = System.DateTime.Now.Year.ToString() + "-"
                                     + cSQL.Right("0" + System.DateTime.Now.Month.ToString(), 2)
                                     + "-"
                                     + cSQL.Right("0" + System.DateTime.Now.Day.ToString(), 2);

            // When the box is ticked, this re-checks the daily limit. With a counter above 0, a
            // last-send date earlier than today resets CSM to 0 and keeps the tick, while a last
            // send on the same day unticks the box again. A counter of 0 keeps the tick with no
            // registry change.
            if (chkSendOnMail.Checked)
            {
                strCounterMailSend = cCrypt.EcryptString(cAppIni.GetRejestrValue("CSM"), ref strErr);
                strDateLastMailSend = cCrypt.EcryptString(cAppIni.GetRejestrValue("LDSM"), ref strErr);
                
                 if (strCounterMailSend != "")
                {
                    if(cSQL.IsNumeric(strCounterMailSend))
                    { intCounterMailSend = Convert.ToInt32(strCounterMailSend); }
                }

                if (intCounterMailSend > 0)
                {
                    if (Convert.ToDateTime(strDateLastNow) > Convert.ToDateTime(strDateLastMailSend))
                    {
                        intCounterMailSend = 0;
                        cAppIni.SaveRejestrValue("CSM", cCrypt.DecryptString(intCounterMailSend.ToString()));
                    }
                    else
                    { chkSendOnMail.Checked = false; }
                }
            }
        }

        /// <summary>
        /// Reverses the scrambling from GenerateLicencyKey by dropping positions 0, 6, 12 and so
        /// on, then cutting the last 10 characters. For example, "xAB010y20304z05" loses x, y and z
        /// to give "AB0102030405", and then "AB".
        /// </summary>
        private void txtGenKeyOut_Click(object sender, EventArgs e)
        {
            string strKeyFileName = "AppKey.reg";
            string strKeyIn = txtKeyIn.Text.Trim();
            string strKeyOut = "";

            string strHardwareKeyCryptModyfi = "";

            for (int i = 0; i < strKeyIn.Length; i++)
            {
                strHardwareKeyCryptModyfi = strKeyIn.Substring(i, 1);
                // Position 0 of every six-character group is the inserted filler character, so it
                // is skipped.
                if ((i % 6) == 0) { strHardwareKeyCryptModyfi = ""; }
                strKeyOut = strKeyOut + strHardwareKeyCryptModyfi;
            }

            // With 10 or fewer characters left there is no key part before the random digits, so
            // the result is empty.
            strKeyOut = strKeyOut.Length > 10 ? strKeyOut.Substring(0, strKeyOut.Length - 10) : "";
            txtKeyOut.Text = strKeyOut;

            if (chkSaveKeyInOnDisc.Checked)
            {
                // Backslashes are doubled because .reg files escape a backslash as two inside
                // quoted string values.
                strKeyOut = strKeyOut.Replace("\\", "\\\\");
                if (SaveKeyRegOnDisc(strKeyOut, strKeyFileName))
                {}
            }
        }

        /// <summary>
        /// Writes a registry-import file next to the executable. It contains the header line, a
        /// blank line, two key sections under HKEY_CURRENT_USER\Software, and an "AppKey" string
        /// value holding the key. Errors are logged and return false, which the caller ignores.
        /// </summary>
        private bool SaveKeyRegOnDisc(String strHardwareKeyCryptModyfiBack, String strKeyFileName)
        {
            bool blnReturn = true;

            try
            {
                string strVarTitel = "Windows Registry Editor Version 5.00";
                string strVarDataBlank = "";
                string strVarDataTitelHKEYUSERSoftware = "[HKEY_CURRENT_USER\\Software\\Ralnomex]";
                string strVarDataBlank1 = "";
                string strVarDataTitelHKEYUSERSoftwareApp = "[HKEY_CURRENT_USER\\Software\\Ralnomex\\CompleteItemOut]";
                string strVarDataClauKey = "\"AppKey\"=\"" + strHardwareKeyCryptModyfiBack + "\"";


                string AktPath = Application.ExecutablePath;
                string StartupPath = Application.StartupPath;
                int strInd = AktPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

                AktPath = AktPath.Substring(0, strInd) + "\\" + strKeyFileName;
                FileSystemObject fSys = new FileSystemObjectClass();
                TextStream txtS = fSys.OpenTextFile(AktPath, IOMode.ForWriting, true, Tristate.TristateFalse);
                txtS.WriteLine(strVarTitel);
                txtS.WriteLine(strVarDataBlank);
                txtS.WriteLine(strVarDataTitelHKEYUSERSoftware);
                txtS.WriteLine(strVarDataBlank1);
                txtS.WriteLine(strVarDataTitelHKEYUSERSoftwareApp);
                txtS.WriteLine(strVarDataClauKey);
                txtS.Close();
            }
            catch (Exception exErr)
            {
                cErr.SaveErrLog(exErr.Message + ":SaveKeyRegOnDisc:" + FORM_NAME);
                blnReturn = false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Lists the hosts returned by GetHostNameComplateActual, numbered from 1, or a "no hosts"
        /// line when the list is empty. It then adds the SQL server host and today's date cut to 10
        /// characters. Nothing is shown if that call returns false. The button is visible only when
        /// gblnCoonnectDB is set.
        /// </summary>
        private void brnHostList_Click(object sender, EventArgs e)
        {
            clsCompleteItem cComplate = new clsCompleteItem(null);
            List<string> lstHostName=new List<string>();
            if (cComplate.GetHostNameComplateActual(ref lstHostName))
            {
                string strMessageText = "Lista hostów aktywnie uczestniczących w kompletacjach" + "\r\n";
                if (lstHostName.Count > 0)
                {
                    for (int i = 0; i < lstHostName.Count; i++)
                    {
                        strMessageText = strMessageText + (i + 1).ToString() + ") " + lstHostName[i] + "\r\n";
                    }
                }
                else
                { strMessageText = strMessageText + " - brak hostów" + "\r\n"; }

                strMessageText = strMessageText + "\r\n";
                strMessageText = strMessageText + "Host: " + cComplate.GetHostNameSQLServer() + "\r\n";
                strMessageText = strMessageText + "Data: " + cSQL.Left(cSQL.SimpleData(DateTime.Now).ToString(), 10);

                MessageBox.Show(null, strMessageText, "Info....", MessageBoxButtons.OK, MessageBoxIcon.Information
                                                                     , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
    }
}
