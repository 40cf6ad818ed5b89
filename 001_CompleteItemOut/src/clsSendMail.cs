/*
 * Sends mail with optional file attachments by running an SMTP session by hand over a TcpClient. A
 * caller sets server, port, credentials, sender, subject and body, adds recipients with AddEmailTo
 * and files with AddAtachment, then calls SendMail: it encodes every file into 76-character base64
 * lines in lstAtachment, then SendEmail runs the session through WriteBuffer, ReadBuffer and
 * GetSmtpResponse, which switch to the TLS stream once StartTls sets mstmTls. TestConnectToSmtp
 * repeats the handshake up to MAIL FROM without sending. lstAtachment and the error fields are
 * never cleared, so their state carries into a later send on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using System.IO;
using System.Globalization;

namespace CompleteItemOut
{
    /// <summary>
    /// Sends one mail by speaking SMTP directly over a TcpClient. The steps are: greeting, EHLO,
    /// STARTTLS and EHLO again if offered, AUTH LOGIN if offered, MAIL FROM, one RCPT TO per
    /// recipient, DATA, a multipart body, then QUIT. Failures are reported through ErrorNum and
    /// ErrorDesc: -1 session step, -2 reply code parse, -3 write, -4 no reply within 20 s, -5 read,
    /// -6 file read, -7 base64.
    /// </summary>
    class clsSendMail
    {
        #region Global Property and Data
        private const string CLASS_NAME = "clsSendMail";
        clsError cErr;
        /// <summary>
        /// Path of the attachment currently being written; SendEmail overwrites it for each file,
        /// so after a send it holds the last one.
        /// </summary>
        string mstrAtachFile = "";
        string _emailFrom = "";
        string _emailSubject = "";
        string _emailMessage = "";
        /// <summary>
        /// Stays null until AddEmailTo is first called; SendEmail loops over it without a null
        /// check, so with no recipient the loop throws inside its try and the send fails with
        /// ErrorNum -1 after MAIL FROM.
        /// </summary>
        ArrayList _emailTo = null;
        /// <summary>
        /// Full paths from AddAtachment, in order; SendMail encodes them and SendEmail writes them
        /// in this same order.
        /// </summary>
        ArrayList _atachment = null;
        string mstrSMPTServer = "";
        int mintSMPTPort = 0;
        string mstrSMTPUser = "";
        string mstrSMTPPass = "";
        string mstrTo = "";
        string mstrPriority = "";
        string mstrImportance = "";
        string mstrMime_Version = "";
        string mstrErrDesc = "";
        /// <summary>
        /// 0 means no error; helpers set the negative codes listed on the class, and nothing in
        /// this class sets it back to 0.
        /// </summary>
        int mstrErrNum = 0;
        /// <summary>
        /// One ArrayList of base64 lines per encoded file, added by MakeAtachmentOnFile; SendEmail
        /// reads entry n for the n-th path in _atachment, so both lists must line up. A file that
        /// cannot be read adds no entry, and an empty file adds null.
        /// </summary>
        List<ArrayList> lstAtachment = new List<ArrayList>();
        // Połączenie szyfrowane po STARTTLS; WriteBuffer i ReadBuffer używają go zamiast NetworkStream
        SslStream mstmTls = null;

        public enum MessageType
        {
            Text,
            HTML
        }
        #endregion

        #region Constructor, Public  Methoods

        public clsSendMail()
        {
            cErr = new clsError();
            // Field initializers run before this body, so every one of these tests is true and the
            // four header defaults are always set; callers change them through the properties
            // afterwards.
            if (mstrPriority == "")
            {
                this.Priority = "Normal";
            }
            if (mstrImportance == "")
            {
                this.Importance = "Normal";
            }
            if (mstrTo == "")
            {
                // To is written in the "to:" header as both display name and address; the actual
                // recipients come only from EmailTo.
                this.To = "Mail System Ralnomex";
            }
            if (mstrMime_Version == "")
            {
                this.Mime_Version = "1.0";
            }
        }
        /// <summary>
        ///  Dodanie adresu email gdzie bedzie wyslance powiadomienie
        /// </summary>
        /// <param name="email">Adres email</param>
        public void AddEmailTo(string email)
        {
            // The list is created on first use, so EmailTo reads null until a recipient is added;
            // duplicates are kept and each one gets its own RCPT TO.
            if (_emailTo == null)
            {
                _emailTo = new ArrayList();
            }
            _emailTo.Add(email);
        }
        /// <summary>
        /// /Dodanie atachmentu
        /// </summary>
        /// <param name="strAtachment">Pelna nazwa pliku z katalogiem</param>
        public void AddAtachment(string strAtachment)
        {
            // Paths are only stored here; the files are opened later, when SendMail calls
            // MakeAtachmentOnFile.
            if (_atachment == null)
            {
                _atachment = new ArrayList();
            }
            _atachment.Add(strAtachment);
        }
        /// <summary>
        /// Plik atachmentu
        /// </summary>
        public String AtachFile
        {
            get { return mstrAtachFile; }
            set { mstrAtachFile = value; }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Adres emial z któego ma byc wysłana wiadomość
        /// </summary>
        public String EmailFrom
        {
            get { return _emailFrom; }
            set { _emailFrom = value; }
        }
        /// <summary>
        /// Temat wiadomości
        /// </summary>
        public String EmailSubject
        {
            get { return _emailSubject; }
            set { _emailSubject = value; }
        }
        /// <summary>
        /// Treść wiadomości
        /// </summary>
        public String EmailMessage
        {
            get { return _emailMessage; }
            set { _emailMessage = value; }
        }
        /// <summary>
        /// Adres mail użytkownika do którego ma zostac wysłana wiadomość
        /// </summary>
        public ArrayList EmailTo
        {
            get { return _emailTo; }
        }
        /// <summary>
        ///  Adres servera SMTP
        /// </summary>
        public String SMPTServer
        {
            get { return mstrSMPTServer; }
            set { mstrSMPTServer = value; }
        }

        /// <summary>
        ///  Protokoł SMTP
        /// </summary>
        public Int32 SMPTPort
        {
            get { return mintSMPTPort; }
            set { mintSMPTPort = value; }
        }

        /// <summary>
        ///  Użytkownik Serwera SMTP
        /// </summary>
        public String SMTPUser
        {
            get { return mstrSMTPUser; }
            set { mstrSMTPUser = value; }
        }

        /// <summary>
        ///  Hasło dla użytkownika Serwera SMTP
        /// </summary>
        public String SMTPPass
        {
            get { return mstrSMTPPass; }
            set { mstrSMTPPass = value; }
        }
        /// <summary>
        /// Nazwa użytkownika do którego ma zostać wysłany komunikat
        /// </summary>
        public String To
        {
            get { return mstrTo; }
            set { mstrTo = value; }
        }
        /// <summary>
        /// Priorytet dodawanego komunikatu - wartości standardowe
        /// </summary>
        public String Priority
        {
            get { return mstrPriority; }
            set { mstrPriority = value; }
        }
        /// <summary>
        ///  Ważność komunikatu (plik) - wartości standardowe
        /// </summary>
        public String Importance
        {
            get { return mstrImportance; }
            set { mstrImportance = value; }
        }
        /// <summary>
        /// Wersja programu wysyłająego wiadomość
        /// </summary>
        public String Mime_Version
        {
            get { return mstrMime_Version; }
            set { mstrMime_Version = value; }
        }
        /// <summary>
        ///  Opis błędu zwrócony z SendMail
        /// </summary>
        public String ErrorDesc
        {
            get { return mstrErrDesc; }
            set { mstrErrDesc = value; }
        }
        /// <summary>
        /// Numer błędu zwrócony funkacji SendMail
        /// </summary>
        public Int32 ErrorNum
        {
            get { return mstrErrNum; }
            set { mstrErrNum = value; }
        }
        #endregion

        /// <summary>
        ///  Wysłanie maila z wlub bez atachmentu
        ///  Należy ustawic wszystkie wymagane properties
        /// </summary>
        /// <param name="intErrNum">Numer błędu</param>
        /// <param name="strErrDesc">Opis błędu</param>
        /// <returns></returns>
        public Boolean SendMail(ref Int32 intErrNum, ref String strErrDesc)
        {
            // Returns true only if no exception reached this method and ErrorNum is still 0 after
            // SendEmail; strErrDesc is set only on failure.
            Boolean _isSendTheMessage = true;
            // strStage is handed to SendEmail by reference and comes back holding SendEmail's full
            // error text when the session failed.
            string strStage = "";
            //Przygotowanie i wysłanie wiadomości

            try
            {
                MailMessage objMsg = new MailMessage();
                if (_atachment != null)
                {
                    if (_atachment.Count > 0)
                    {
                        // tworzenie Atachmentow na liście
                        for (int intCounter = 0; intCounter < _atachment.Count; intCounter++)
                        {
                            // All files are read and encoded before any connection is made; each
                            // successful call appends one entry to lstAtachment.
                            MakeAtachmentOnFile(_atachment[intCounter].ToString());
                        }
                    }
                }
                //Wysłanie maila
                SendEmail(objMsg, ref strStage);

                // ErrorNum also carries a -6 or -7 left by an attachment that failed to encode, so
                // SendMail reports failure then even if SendEmail itself succeeded.
                if (this.ErrorNum != 0)
                {
                    _isSendTheMessage = false;
                    strErrDesc = this.ErrorDesc;
                }
            }
            catch (Exception exe)
            {
                _isSendTheMessage = false;
                // Exceptions from opening the TcpClient land here, since SendEmail creates it
                // outside its own try. Only a message exactly equal to this text gets the Polish
                // description; any other is passed on with strStage appended.
                if (exe.Message == "No such host is known")
                {
                    strErrDesc = "Błąd brak połączenia z portem SMPT:" + strStage;
                }
                else
                {
                    strErrDesc = exe.Message + ":" + strStage;
                }
            }

            return _isSendTheMessage;
        }
        /// <summary>
        /// Preparacja danych dla wiadomości mail i wysłanie wiadomości
        /// </summary>
        /// <param name="msg">Mail Message</param>
        /// <param name="strErrDesc"> Błąd funkcji</param>
        /// <returns></returns>
        public bool SendEmail(MailMessage msg, ref string strErrDesc)
        {
            Boolean _isSendTheMessage = true;
            string strStage = "";
            // mstmTls is cleared first so this session starts unencrypted and no TLS stream from
            // an earlier call is used.
            this.mstmTls = null;
            // Host lookup and connect happen here, outside the try: they throw to the caller
            // without a QUIT and without setting ErrorNum.
            using (TcpClient tcpclnt = new TcpClient(this.mstrSMPTServer, this.mintSMPTPort))
            {
                using (NetworkStream networkstream = tcpclnt.GetStream())
                {
                    try
                    {
                        int intBuff = 0;

                        // Odczyt NetworkStream i skonwertowanie - wynik 220  OK
                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                        // 220 is the server greeting; any other code, or 0 when no code could be
                        // parsed, ends the session.
                        if (intBuff != 220)
                        {
                            strStage = "Błąd brak połączenia z portem";
                            throw new SystemException();
                        }

                        // Zroumienie jezyka  HELO
                        WriteBuffer(networkstream, "ehlo -a" + "\r\n");
                        // The whole EHLO reply is kept because the STARTTLS and AUTH tests below
                        // search it as text.
                        String strResult = this.ReadBuffer(networkstream);


                        intBuff = GetSmtpResponse(strResult);
                        // Only 500 and 501 count as a rejected EHLO; any other code, including 0,
                        // goes on. QUIT is sent here and again by the catch below.
                        if (intBuff == 501 ||
                            intBuff == 500)
                        {
                            WriteBuffer(networkstream, "QUIT\r\n");
                            strStage = "Brak odpowiedzi poru i wskazania obiorcy SMTP";
                            throw new SystemException();
                        }

                        // When STARTTLS is offered this returns the reply to a second EHLO sent
                        // over TLS, so the AUTH test sees the capabilities given on the encrypted
                        // link; otherwise it returns strResult unchanged.
                        strResult = StartTls(networkstream, this.mstrSMPTServer, strResult, ref strStage);

                        // AUTH LOGIN - wysłanie nazwy użytkownia i hasła do serwera poczty
                        if (strResult.IndexOf("AUTH PLAIN LOGIN") >= 0 ||
                            strResult.IndexOf("AUTH LOGIN PLAIN ") > 0 ||
                            strResult.IndexOf("AUTH LOGIN") >= 0)
                        {
                            // Any reply containing "AUTH LOGIN" or "AUTH PLAIN LOGIN" triggers
                            // login; without either, login is skipped and the session goes
                            // straight to MAIL FROM.
                            WriteBuffer(networkstream, "AUTH LOGIN\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            // 334 is the server's prompt for the next base64 value, first the user
                            // name and then the password; 235 confirms the login.
                            if (intBuff != 334)
                            {
                                strStage = "Błąd inicjani logowania do servere SMTP (logaowanie z uwierzytelnianiem)";
                                throw new SystemException();
                            }

                            // ASCII encoding turns any non-ASCII character in the user name or
                            // password into '?' before base64.
                            WriteBuffer(networkstream, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(this.mstrSMTPUser)) + "\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if (intBuff != 334)
                            {
                                strStage = "Błąd autoryzaji z serwerem SMTP:login nie poprawny lub nie istniejacy";
                                throw new SystemException();
                            }

                            WriteBuffer(networkstream, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(this.mstrSMTPPass)) + "\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if (intBuff != 235)
                            {
                                strStage = "Błąd autoryzaji z serwerem SMTP:hasło nie poprawne dla logina";
                                throw new SystemException();
                            }
                        }

                        // MAIL FROM 
                        WriteBuffer(networkstream, "mail from:" + this.EmailFrom + "\r\n");
                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));
                        // 250 or 251 accepts the sender; EmailFrom is sent exactly as set, so any
                        // angle brackets must be part of it.
                        if ((intBuff != 250) && (intBuff != 251))
                        {
                            strStage = "Błąd zapisu do portu smtp-Err:mail from::250,251";
                            throw new SystemException();
                        }

                        // RCPT TO 
                        foreach (string strSujectTo in this.EmailTo)
                        {
                            // Each recipient gets its own RCPT TO; one rejected address aborts the
                            // whole send.
                            WriteBuffer(networkstream, "rcpt to: " + strSujectTo + "\r\n");

                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if ((intBuff != 250) && (intBuff != 251))
                            {
                                strStage = "Błąd zapisu do portu smtp-Err:rcpt to:250,251";
                                throw new SystemException();
                            }
                        }

                        // DATA
                        WriteBuffer(networkstream, "data\r\n");
                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));
                        // 354 means the server now takes the message text, which ends with the
                        // lone dot written at the close of the body.
                        if (intBuff != 354)
                        {
                            strStage = "Błąd zapisu do portu smtp-Err:354";
                            throw new SystemException();
                        }

                        // ======================================================================
                        // Genereate date
                        // ======================================================================
                        Random randomvalue = new Random();

                        int number1 = randomvalue.Next(1, 100); // Generate a random value between 1 and 99
                        int number2 = randomvalue.Next(100, 1000); // Generate a random value between 100 and 999

                        string strCotnentType = "";
                        string strBOUNDARY = "Next", strBOUNDARYRelated = "Next";

                        string strStringQuotes = "\"";

                        // ======================================================================
                        // Preparacja struktury dla typu mime Multipart/Related
                        // ======================================================================
                        strBOUNDARY = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(DateTime.Now + "-" + number1.ToString() + "-" + number2.ToString() + "-01"));
                        // Both boundaries are base64 of the current local date text and the two
                        // random numbers, in swapped order with -01 or -02 appended, so they
                        // differ from each other; base64 can produce '+', '/' and '=', and each
                        // boundary is quoted in its header. strBOUNDARY delimits the outer
                        // Multipart/Related parts and strBOUNDARYRelated the inner
                        // Multipart/Alternative one.
                        strBOUNDARYRelated = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(DateTime.Now + "-" + number2.ToString() + "-" + number1.ToString() + "-02"));

                        // The date is rebuilt without milliseconds and formatted by FormatRFCDate,
                        // which adds no time-zone offset.
                        string strDate = FormatRFCDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                                                    DateTime.Now.Day, DateTime.Now.Hour,
                                                                    DateTime.Now.Minute, DateTime.Now.Second));

                        // The subject is an encoded word, UTF-8 bytes in base64 between
                        // "=?utf-8?B?" and "?=", so Polish letters survive the ASCII-only
                        // WriteBuffer.
                        WriteBuffer(networkstream, "Subject: =?utf-8?B?" + strConvertCharBase64(this.EmailSubject) + "?=\r\n");
                        WriteBuffer(networkstream, "to: " + this.To + " <" + this.To + ">\r\n");

                        WriteBuffer(networkstream, "date:" + strDate + "\r\n");
                        WriteBuffer(networkstream, "priority: " + this.Priority + "\r\n");
                        WriteBuffer(networkstream, "importance: " + this.Importance + "\r\n");
                        WriteBuffer(networkstream, "Mime-Version: " + this.Mime_Version + "\r\n");

                        // Body layout: the outer Related part holds an Alternative part with one
                        // base64 plain-text subpart; after the next outer boundary each attachment
                        // follows as a further outer part.
                        WriteBuffer(networkstream, "Content-type: Multipart/Related;\r\n\tboundary=" + strStringQuotes + strBOUNDARY + strStringQuotes + "\r\n");
                        WriteBuffer(networkstream, "\r\n");
                        WriteBuffer(networkstream, "--" + strBOUNDARY + "\r\n");

                        WriteBuffer(networkstream, "Content-type: Multipart/Alternative;\r\n\tboundary=" + strStringQuotes + strBOUNDARYRelated + strStringQuotes + "\r\n");
                        WriteBuffer(networkstream, "\r\n");
                        WriteBuffer(networkstream, "--" + strBOUNDARYRelated + "\r\n");

                        WriteBuffer(networkstream, "Content-disposition: inline" + "\r\n");
                        WriteBuffer(networkstream, "Content-type: Text/Plain; charset=utf-8" + "\r\n");
                        WriteBuffer(networkstream, "Content-transfer-encoding: base64" + "\r\n");
                        WriteBuffer(networkstream, "\r\n");

                        // The whole body goes out as one base64 line; <BR> markers in EmailMessage
                        // become carriage returns before encoding.
                        WriteBuffer(networkstream, strConvertCharBase64(EmailMessage) + "\r\n");
                        WriteBuffer(networkstream, "\r\n");

                        // Closes the inner Alternative part.
                        WriteBuffer(networkstream, "--" + strBOUNDARYRelated + "--" + "\r\n");

                        // Opens the next outer part. With no attachments it is still written, so a
                        // part without headers stands before the closing boundary.
                        WriteBuffer(networkstream, "--" + strBOUNDARY + "\r\n");


                        // ======================================================================
                        // Preparacja struktury dla atachmentu
                        // ======================================================================
                        string strFileName;
                        string strFileNameExtension;
                        string strFileExtension;
                        if (_atachment != null)
                        {
                            if (_atachment.Count > 0)
                            {
                                // wysyłanie Atachmentow
                                for (int intCounter = 0; intCounter < _atachment.Count; intCounter++)
                                {
                                    this.mstrAtachFile = _atachment[intCounter].ToString();
                                    // Worked example for C:\Out\report.pdf, last backslash at 6
                                    // and length 17: strFileName = Substring(7, 6) = "report",
                                    // strFileNameExtension = Substring(7, 10) = "report.pdf",
                                    // strFileExtension = "pdf". strFileName drops exactly four
                                    // characters, so it equals the bare name only for a
                                    // three-letter extension.
                                    strFileName = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf(@"\") + 1, mstrAtachFile.Length - mstrAtachFile.LastIndexOf(@"\") - 5);
                                    strFileNameExtension = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf(@"\") + 1, mstrAtachFile.Length - mstrAtachFile.LastIndexOf(@"\") - 1);
                                    strFileExtension = mstrAtachFile.Substring(mstrAtachFile.LastIndexOf(".") + 1, mstrAtachFile.Length - mstrAtachFile.LastIndexOf(".") - 1);
                                    // The match is case-sensitive: "PDF" or "Zip" fall to
                                    // Other/Other.
                                    switch (strFileExtension)
                                    {
                                        case "zip":
                                            strCotnentType = "Text/XZipCompressed";
                                            break;
                                        case "txt":
                                            strCotnentType = "Text/Other";
                                            break;
                                        case "gif":
                                            strCotnentType = "image/gif";
                                            break;
                                        case "pdf":
                                            strCotnentType = "application/pdf";
                                            break;
                                        default:
                                            strCotnentType = "Other/Other";
                                            break;
                                    }

                                    // The Content-id is "PLIK-" plus the file name computed above.
                                    WriteBuffer(networkstream, "Content-id: <PLIK-" + strFileName + ">\r\n");
                                    WriteBuffer(networkstream, "Content-disposition: attachment;\r\n\tFileName=" + strStringQuotes + strFileNameExtension + strStringQuotes + "\r\n");
                                    WriteBuffer(networkstream, "Content-type: " + strCotnentType + "\r\n");
                                    WriteBuffer(networkstream, "Content-transfer-encoding: base64" + "\r\n");
                                    WriteBuffer(networkstream, "\r\n");

                                    // Wysylanie Attchmentu

                                    // wyslanie atachmentu na socket
                                    // 64 - 76 znakow
                                    foreach (string strAtachment in lstAtachment[intCounter])
                                    {
                                        // Each stored line is at most 76 characters and gets its
                                        // own CRLF; lstAtachment[intCounter] must be the list
                                        // built for this same path.
                                        WriteBuffer(networkstream, strAtachment + "\r\n");
                                    }

                                    // Wyslanie ostatniej lini
                                    if (intCounter < (_atachment.Count - 1))
                                    {
                                        // A boundary goes only between attachments; after the last
                                        // one the closing boundary below ends the message.
                                        WriteBuffer(networkstream, "--" + strBOUNDARY + "" + "\r\n");
                                    }
                                }
                            }
                        }
                        WriteBuffer(networkstream, "\r\n");
                        // The closing boundary is followed by a line holding one dot, which ends
                        // the DATA section; the 250 read next means the server accepted the
                        // message.
                        WriteBuffer(networkstream, "--" + strBOUNDARY + "--" + "\r\n." + "\r\n");

                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));
                        if (intBuff != 250)
                        {
                            strStage = "Błąd złożenia treśći wiadomości SMTP:" + intBuff.ToString();
                            throw new SystemException();
                        }

                        // QUIT is sent without waiting for its reply; leaving the usings then
                        // closes the stream and the socket.
                        WriteBuffer(networkstream, "quit" + "\r\n");
                    }
                    catch (Exception exe)
                    {
                        // This QUIT write can itself throw SmtpException when the stream has
                        // failed, and that exception then leaves SendEmail. ErrorNum is set to -1
                        // and ErrorDesc rewritten, replacing any -3, -4 or -5 a helper set; the
                        // helper's message is kept inside the new text.
                        WriteBuffer(networkstream, "QUIT\r\n");
                        strErrDesc = exe.Message + ":" + strStage + ":SendEmail-clsSendMail";
                        _isSendTheMessage = false;
                        this.mstrErrDesc = strErrDesc;
                        this.mstrErrNum = -1;
                    }
                }
            }
            return _isSendTheMessage;
        }

        /// <summary>
        /// Konwertowanie danych do UTF8
        /// </summary>
        /// <param name="strString"></param>
        /// <returns></returns>
        private string strConvertCharBase64(string strString)
        {
            // Turns <BR> markers into carriage returns, then base64-encodes the UTF-8 bytes; e.g.
            // "Ok" gives bytes 4F 6B and "T2s=". A null argument throws at the Replace call.
            strString = strString.Replace("<BR>", "\r");
            byte[] storyline = Encoding.UTF8.GetBytes(strString);
            string base64bytes = Convert.ToBase64String(storyline);
            return base64bytes;
        }

        /// <summary>
        /// Replaces each listed Polish letter with the escape text given for it. In HTML mode
        /// carriage returns become &lt;BR&gt; first, but the last replacement turns every
        /// &lt;BR&gt;, including those, into \r, so both modes end with \r.
        /// </summary>
        private string strConvertCharUtf8(string strString, string strType)
        {
            //Polskie znaki
            string strStringDecode = strString.Replace("Ą", "=C4=84");
            strStringDecode = strStringDecode.Replace("Ż", "=C5=BB");
            strStringDecode = strStringDecode.Replace("Ź", "=C5=B9");
            strStringDecode = strStringDecode.Replace("Ń", "=C5=83");
            strStringDecode = strStringDecode.Replace("Ę", "=C4=98");
            strStringDecode = strStringDecode.Replace("Ó", "=C3=93");
            strStringDecode = strStringDecode.Replace("Ł", "=C5=81");
            strStringDecode = strStringDecode.Replace("Ś", "=C5=9A");
            strStringDecode = strStringDecode.Replace("Ć", "=C4=86");
            strStringDecode = strStringDecode.Replace("ą", "=C4=85");
            strStringDecode = strStringDecode.Replace("ż", "=C5=BC");
            strStringDecode = strStringDecode.Replace("ź", "=C5=BA");
            strStringDecode = strStringDecode.Replace("ń", "=C5=84");
            strStringDecode = strStringDecode.Replace("ę", "=C4=99");
            strStringDecode = strStringDecode.Replace("ó", "=C3=B3");
            strStringDecode = strStringDecode.Replace("ł", "=C5=82");
            strStringDecode = strStringDecode.Replace("ś", "=C5=9B");
            strStringDecode = strStringDecode.Replace("ć", "=C4=87");
            if (strType == "HTML")
            {
                strStringDecode = strStringDecode.Replace("\r", "<BR>");
            }
            strStringDecode = strStringDecode.Replace("<BR>", "\r");

            return strStringDecode;
        }
        // GetSmtpResponse method will retrieve the status code 
        private int GetSmtpResponse(string sResponse)
        {
            // Reads the reply code before the first space, or before an earlier hyphen that marks
            // a continued line: "250-SIZE 100" has space 8 and hyphen 3, giving 250; "220 ready"
            // gives 220. With no space, 0 is returned; a non-numeric prefix sets -2 and also
            // returns 0 without throwing.
            int iResult = 0;

            int space = sResponse.IndexOf(" ");
            int minus = sResponse.IndexOf("-");
            if ((minus > 0) && (minus < space)) space = sResponse.IndexOf("-");

            try
            {
                if (space > 0) iResult = int.Parse(sResponse.Substring(0, space));
            }
            catch (Exception)
            {
                this.mstrErrDesc = "GetSmtpResponse:clsSendMail";
                this.mstrErrNum = -2;
            }
            return iResult;
        }

        // WriteBuffer method will send commands to SMTP Server
        private void WriteBuffer(NetworkStream ns, string sBuffer)
        {
            try
            {
                // ASCII encoding replaces every non-ASCII character with '?'. IO errors set -3 and
                // are rethrown as SmtpException. After STARTTLS the bytes go through mstmTls.
                Byte[] bBuffer = Encoding.ASCII.GetBytes(sBuffer);
                ((Stream)this.mstmTls ?? ns).Write(bBuffer, 0, bBuffer.Length);
            }
            catch (IOException ex)
            {
                this.mstrErrDesc = ex.Message + "WriteBuffer:clsSendMail : Error sending data to Smtp server.";
                this.mstrErrNum = -3;
                throw new SmtpException("Error sending data to Smtp server.");

            }

        }

        private String ReadBuffer(NetworkStream ns)
        {
            // Waits up to 20 s in 100 ms steps for the first byte. It then takes whatever is
            // available at that moment, up to 1024 bytes, as one reply; after STARTTLS it reads
            // mstmTls up to the last line of the reply.
            Byte[] bBuffer = new Byte[1024];
            int iReadByte = 0;
            int iBuffer;

            //if response takes 20secs or more, then time out
            int iStart = Environment.TickCount;

            try
            {
                // DataAvailable is checked on the raw NetworkStream also after STARTTLS, where it
                // reports encrypted bytes waiting.
                while (!ns.DataAvailable && Environment.TickCount - iStart < 20000)
                {
                    //just wait for some time
                    System.Threading.Thread.Sleep(100);
                }
                if (!ns.DataAvailable)
                {
                    this.mstrErrDesc = "ReadBuffer:clsSendMail : No response received from Smtp server.";
                    this.mstrErrNum = -4;
                    throw new SmtpException("No response received from Smtp server.");

                }
                if (this.mstmTls != null)
                {
                    // Po STARTTLS wiersze odpowiedzi mogą przyjść w osobnych rekordach TLS: odczyt do ostatniego
                    // wiersza odpowiedzi (kod i spacja, np. "250 HELP") lub do zamknięcia połączenia
                    string strReply = "";
                    int intRead = 1;
                    // Stops once the text ends with a newline and its last line has a space after
                    // the 3-digit code. E.g. for "250-A\r\n250 B\r\n" the previous newline is at
                    // index 6, and 6 + 4 = 10 is the space after the second 250, so reading stops;
                    // for a one-line "220 ok\r\n" LastIndexOf gives -1 and index 3 is checked. It
                    // also stops on a 0-byte read or a full 1024-byte buffer.
                    while (intRead > 0 && iReadByte < bBuffer.Length && (strReply.Length < 5 || !strReply.EndsWith("\n") ||
                           strReply[strReply.LastIndexOf('\n', strReply.Length - 2) + 4] == '-'))
                    {
                        intRead = this.mstmTls.Read(bBuffer, iReadByte, bBuffer.Length - iReadByte);
                        iReadByte += intRead;
                        strReply = Encoding.ASCII.GetString(bBuffer, 0, iReadByte);
                    }
                }
                while (this.mstmTls == null && iReadByte < bBuffer.Length && ns.DataAvailable)
                {
                    //read from the network stream
                    iBuffer = ns.ReadByte();

                    //save to the buffer
                    bBuffer[iReadByte++] = (byte)iBuffer;
                }
            }
            catch (IOException ex)
            {
                this.mstrErrDesc = ex.Message + "ReadBuffer:clsSendMail : Error receiving data from Smtp server.";
                this.mstrErrNum = -5;
                throw new SmtpException("Error receiving data from Smtp server.");

            }
            //return the buffer after converting to string
            return Encoding.ASCII.GetString(bBuffer);
        }

        /// <summary>
        /// STARTTLS - szyfrowanie połączenia przed wysłaniem nazwy użytkownika i hasła, gdy serwer oferuje je
        /// w odpowiedzi na EHLO (strResult). Zwraca odpowiedź na ponowne EHLO, już z połączenia szyfrowanego.
        /// </summary>
        private string StartTls(NetworkStream ns, string strSMPTServer, string strResult, ref string strStage)
        {
            // Without STARTTLS in the EHLO reply the session stays plain and the first reply is
            // returned unchanged.
            if (strResult.IndexOf("STARTTLS") < 0)
            {
                return strResult;
            }
            WriteBuffer(ns, "STARTTLS\r\n");
            // 220 means the server is ready to start the TLS handshake.
            if (GetSmtpResponse(ReadBuffer(ns)) != 220)
            {
                strStage = "Błąd inicjacji szyfrowania połączenia z serwerem SMTP (STARTTLS)";
                throw new SystemException();
            }
            // true leaves the NetworkStream open when the SslStream is closed; the caller's using
            // still closes it. AuthenticateAsClient checks the server certificate against the
            // given host name and throws when the check fails, before mstmTls is set, so the
            // caller's QUIT then goes out unencrypted.
            SslStream stmTls = new SslStream(ns, true);
            stmTls.AuthenticateAsClient(strSMPTServer);
            this.mstmTls = stmTls;
            // After STARTTLS the server discards what it learned before, so EHLO is sent again,
            // now through mstmTls.
            WriteBuffer(ns, "ehlo -a" + "\r\n");
            return this.ReadBuffer(ns);
        }

        #region Public Properties - EmailMessageType, strLine, AddLineAtechment
        /// <summary>
        /// Typ wiadomości: Text/plain lub Tex/HTML
        /// Znaczniki jak dla stron HTML
        /// </summary>
        public MessageType EmailMessageType
        {
            get { return _emailMessageType; }
            set { _emailMessageType = value; }
        }
        MessageType _emailMessageType = MessageType.Text;

        /// <summary>
        /// Porcja informacji z pliku (64 Kb lub 76 znaków) typ Base64
        /// </summary>
        public ArrayList strLine
        {
            get { return _strLine; }
        }

        /// <summary>
        /// Dodanie jednej lini do listy atachmentu
        /// </summary>
        /// <param name="strLine">Pozycja lini z pliku Base64</param>
        public void AddLineAtechment(String strLine)
        {
            // Lines collect in _strLine until MakeAtachmentOnFile moves the list into lstAtachment
            // and starts a new one.
            if (_strLine == null)
            {
                _strLine = new ArrayList();
            }
            _strLine.Add(strLine);
        }
        ArrayList _strLine = null;
        #endregion

        /// <summary>
        /// Konwersja pliku binnarnego na format Base64 65 lini po 76 znaków
        /// </summary>
        /// <param name="mstrAtachFile">Plik do konwersji</param>
        public void MakeAtachmentOnFile(String mstrAtachFile)
        {
            #region Odczyt Binarny
            //Odczyt załącznika jako układ binarny całego pliku
            FileStream fs;
            long lRetval;
            byte[] lpBytes;

            // Reads the whole file into memory, base64-encodes it and splits the text into
            // 76-character lines, stored as one new lstAtachment entry. On a read error it sets -6
            // and returns without adding an entry.
            try
            {
                //Open existing file for read
                fs = new FileStream(mstrAtachFile, FileMode.Open, FileAccess.Read);

                //Convert to Byte[] (single steram)
                lpBytes = new Byte[fs.Length];
                lRetval = fs.Read(lpBytes, 0, (int)fs.Length);
                //Zamknięcie streamu
                //Close stream after read
                fs.Close();
            }
            catch (Exception exe)
            {
                this.mstrErrDesc = exe.Message + "MakeAtachmentOnFile:clsSendMail";
                this.mstrErrNum = -6;
                return;
            }
            #endregion

            #region Konwersja Binarnego ciągu na Base64
            string strFld;
            try
            {
                // konwersja do formatu do wysłania
                strFld = Convert.ToBase64String(lpBytes, 0, lpBytes.Length);
            }
            catch (ArgumentNullException exe)
            {
                this.mstrErrDesc = exe.Message + "MakeAtachmentOnFile:clsSendMail:Binary data array is null.";
                this.mstrErrNum = -7;
                return;
            }
            #endregion

            #region Zapis wynikową tablicę której są pojedyncze linie Base64
            //Ustandaryzowana długosc wynosi 64 / 76 znaków

            String strTmp = ""; //Tmp z Base64
            String strBuff = ""; //  pojedyncza lina 

            //Preparacja na dlugosc lini 64 / 76 znaków
            //Pozycja counter contents i startuje od pozycji 0 do counter zawartości nastepnego Str
            for (int counterContents = 0; counterContents < strFld.Length; counterContents++)
            {
                // Lines are built one character at a time; e.g. a 100-byte file gives 136 base64
                // characters, stored as one 76-character line and a final 60-character one. An
                // empty file gives an empty string, the loop never runs and _strLine stays null.
                strTmp = strFld.Substring(counterContents, 1);

                //Dodanie znaku do bufora Base64
                strBuff = strBuff + strTmp;

                //Kolejna linia w Base64, obecna linia 76 znaków
                if (strBuff.Length == 76)
                {
                    AddLineAtechment(strBuff);
                    strBuff = "";
                }

                // Ostatnia linia Base64 z mniejszą ilościa znaków
                if (strBuff.Length > 0)
                {
                    // When the length is an exact multiple of 76 the buffer was just emptied, so
                    // no empty last line is added.
                    if (counterContents == (strFld.Length - 1))
                    {
                        AddLineAtechment(strBuff);
                    }
                }
                strTmp = "";
            }

            #endregion


            //Wyzerowanie wartości pod kolejny plik
            lstAtachment.Add(_strLine);
            // The list for this file has been handed over and is reset here, so the next file
            // starts a new list; for an empty file null was added.
            _strLine = null;
        }

        // format daty na xxx, dd mmm yyyy HH:mm:ss
        public string FormatRFCDate(DateTime pubDate)
        {
            // The en-GB culture gives English day and month abbreviations whatever the machine's
            // culture; no time-zone offset is written.
            string format_rfc822 = "ddd, dd MMM yyyy HH:mm:ss";
            CultureInfo ci = new CultureInfo("en-GB");
            String result = pubDate.ToString(format_rfc822, ci);
            return result;
        }

        /// <summary>
        /// Testowanie połączenia do serwera SMTP (do użytku dodatków)
        /// </summary>
        /// <param name="strSMTPUser">user do SMTP</param>
        /// <param name="strSMPTServer">SMTP serwer IP</param>
        /// <param name="intSMPTPort">Port SMTP</param>
        /// <param name="strSMTPPass">Hasło sMTP</param>
        /// <param name="strMailFrom">Edres email do SMTP</param>
        /// <returns></returns>
        public bool TestConnectToSmtp(string strSMTPUser, string strSMPTServer, int intSMPTPort, string strSMTPPass, string strMailFrom)
        {
            // Runs the same steps as SendEmail up to MAIL FROM with the given arguments instead of
            // the properties, then sends QUIT, so no message is sent. Connection failures throw to
            // the caller; session failures are logged through cErr and return false, and helpers
            // may still set ErrorNum.
            Boolean _isSendTheMessage = true;
            string strStage = "";
            this.mstmTls = null;
            using (TcpClient tcpclnt = new TcpClient(strSMPTServer, intSMPTPort))
            {
                using (NetworkStream networkstream = tcpclnt.GetStream())
                {

                    try
                    {
                        int intBuff = 0;

                        // Odczyt NetworkStream i skonwertowanie - wynik 220  OK
                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                        if (intBuff != 220)
                        {
                            strStage = "Błąd brak połączenia z portem";
                            throw new SystemException();
                        }

                        // Zroumienie jezyka  HELO
                        WriteBuffer(networkstream, "ehlo -a" + "\r\n");
                        String strResult = this.ReadBuffer(networkstream);


                        intBuff = GetSmtpResponse(strResult);
                        if (intBuff == 501 ||
                            intBuff == 500)
                        {
                            WriteBuffer(networkstream, "QUIT\r\n");
                            strStage = "Brak odpowiedzi poru i wskazania obiorcy SMTP";
                            throw new SystemException();
                        }

                        // As in SendEmail, a STARTTLS offer switches to TLS; mstmTls then keeps
                        // that stream until the next session resets it.
                        strResult = StartTls(networkstream, strSMPTServer, strResult, ref strStage);

                        // AUTH LOGIN - wysłanie nazwy użytkownia i hasła do serwera poczty
                        if (strResult.IndexOf("AUTH PLAIN LOGIN") >= 0 ||
                            strResult.IndexOf("AUTH LOGIN PLAIN ") > 0 ||
                            strResult.IndexOf("AUTH LOGIN") >= 0)
                        {
                            WriteBuffer(networkstream, "AUTH LOGIN\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if (intBuff != 334)
                            {
                                strStage = "Błąd inicjani logowania do servere SMTP (logaowanie z uwierzytelnianiem)";
                                throw new SystemException();
                            }

                            WriteBuffer(networkstream, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(strSMTPUser)) + "\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if (intBuff != 334)
                            {
                                strStage = "Błąd autoryzaji z serwerem SMTP:login nie poprawny lub nie istniejacy";
                                throw new SystemException();
                            }

                            WriteBuffer(networkstream, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(strSMTPPass)) + "\r\n");
                            intBuff = GetSmtpResponse(ReadBuffer(networkstream));

                            if (intBuff != 235)
                            {
                                strStage = "Błąd autoryzaji z serwerem SMTP:hasło nie poprawne dla logina";
                                throw new SystemException();
                            }
                        }

                        // MAIL FROM 
                        WriteBuffer(networkstream, "mail from:" + strMailFrom + "\r\n");
                        intBuff = GetSmtpResponse(ReadBuffer(networkstream));
                        if ((intBuff != 250) && (intBuff != 251))
                        {
                            strStage = "Błąd zapisu do portu smtp-Err:mail from::250,251";
                            throw new SystemException();
                        }

                        // Success means the server accepted the sender; credentials are checked
                        // only if AUTH LOGIN was offered.
                        WriteBuffer(networkstream, "QUIT\r\n");
                    }


                    catch (Exception exe)
                    {
                        WriteBuffer(networkstream, "QUIT\r\n");
                        _isSendTheMessage = false;
                        // Unlike SendEmail, this catch does not touch ErrorNum or ErrorDesc; the
                        // log line and the false return are its only report.
                        cErr.SaveErrLog(exe.Message + ":" + strStage + ":TestConnectToSmtp:clsSendMail");
                    }
                }
            }
            return _isSendTheMessage;
        }
    }
}
