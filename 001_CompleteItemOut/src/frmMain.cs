/*
 * Runs the program's MDI main window. On load it sets program-wide constants, reads licence and
 * path data from the registry, and checks the licence, the client installation, the operating
 * system, the database connection, the server time and a series of database parameters. It then
 * either enables the menus and opens the login window, or blocks the menus. Each child window is
 * opened so that cFormParam holds at most one registered instance, and the window brought forward
 * is recorded in FormOnFrontUse. After a full start, timCheckNewCpl polls the database for
 * documents waiting for completion and measures inactivity from the LastUseApp and LastUseAppScan
 * registry timestamps, which mouse moves, the two toolbar buttons and the polling refresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace CompleteItemOut
{
    public partial class frmMain : Form
    {
        #region Parametry lokalne

        // Nazwa formularza
        private const string FORM_NAME = "frmMain";
        // Wskaźnik do parametrów formularza
        private clsFormParam cFormParam;
        // Wskaźnik do operacji na plikach
        private clsFile cFile;
        // Wskaźnik do parametrów publicznych programu
        private clsPulicParam cPublicParam;
        // Wskaźnik do operacji wspólnych programu
        private clsPublicSQL cSQL;
        // Wskaźnik do obługi błedów programu
        private clsError cErr;
        // Wskaźnik do funkcji głownych
        private clsMain cMain;
        // Wskaźnik do odgrywania plików dzwiękowych
        private clsPalyWave cPlayWave;
        // Wskaźnik do szyfrowania i deszyfrowania
        private clsCrypt cCrypt;
        // Wskaźnik do zapisu danych w rejestrze
        private clsAppIni cAppIni;
        // Wskaźnik do funkcji kompletacyjnych 
        private clsCompleteItem cCompleteItem;
        // Czy połączony z serwerem
        private bool mblnStatusConDB;
        // Czy testuj licencje
        private bool mblnTestLicency;
        // Czas wyświetlania komunikatu
        private int mintTimerErrDescTimeShow;
        // Licznik wyświetlania komunikatu
        private int mintTimerErrDesc;
        // Timer do sprawdzania nowych dok.
        private int mintCheckNewCplTime;
        // Timer stała do sprawdzania nowych dok.
        private int mintCheckNewCplTimeConst;
        // Blokada wylogowania użytkownika
        private bool blnNotLogoutUser;
        // Czy wyłączyć okazywanie małych kompletacji - wymaga wyzerowania po czasie
        private bool mblnStopShowFirstSmallCpl;
        // Kontakt do licencji
        private string mstrContactLicency;


        #endregion

        // Konstruktor formularza
        public frmMain()
        {
            // InitializeComponent only builds the controls. Every helper object is created in
            // frmMain_Load, so no method that touches cSQL, cMain, cFormParam or cErr may run
            // before Load has started.
            InitializeComponent();
        }

        // Event wywoływany przez ładowanie formy
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The helper objects are created here rather than in the constructor. Almost every
            // later step of Load and the timer handlers dereferences them, so this block must stay
            // first in Load.
            cCrypt = new clsCrypt();
            cAppIni = new clsAppIni();
            cSQL = new clsPublicSQL();
            cFile = new clsFile();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cPublicParam = new clsPulicParam();
            cFormParam = new clsFormParam();
            cPlayWave = new clsPalyWave();
            cMain = new clsMain();
            // This instance is built with a null argument. It is kept for the startup clean-up and
            // for polling in CheckExistsNewCpl, while CheckUserWorkApp builds its own fresh
            // instances.
            cCompleteItem = new clsCompleteItem(null);

            // The instance is only used to call setter methods. The values assigned below are
            // static members of clsPublicVariables, so every window in the program reads the same
            // values.
            clsPublicVariables clsPubVar = new clsPublicVariables();
            // The version string is also used to build the registry key for the licence end date a
            // few lines below, so changing it changes which registry value is read.
            clsPublicVariables.gstrAppWersion = "1.7"; // ENTRY AFTER CHANGE 
            clsPublicVariables.gstrDateCompilation = "2023-11-07";
            clsPublicVariables.gstrAppDateEndToUse = "2025-11-07";
            // The debug and demo flags are passed into TestLicenceOnApplication and also decide
            // how the window title is built after that check.
            clsPublicVariables.gblnAppDebagProduct = false;
            clsPublicVariables.gblnAppDemoProduct = true;
            clsPublicVariables.gblnBlockAppToUse = false;
            clsPublicVariables.gstrCompanyName = "Ralnomex";
            clsPublicVariables.gblnInfoFormCryptActive = false;                 // NOT CHANGE
            // This is the length of the demo period in days. CountUseApplication passes this value
            // plus one to SetLicencyClient on every launch, so 30 becomes 31.
            clsPublicVariables.gintDayDemoWersion = 30;                            // NOT CHANGE      
            clsPublicVariables.glstDesplayResolution.Add("1024x768");       // NOT CHANGE
            clsPublicVariables.gintHostNameToUseRemote = 1;                     // NOT CHANGE
            clsPublicVariables.gblnTestButton = false;                          // NOT CHANGE
            // These are the accepted operating system versions. ConfirmOperationSystem compares
            // only their first one or three characters with the running version, so only those
            // prefixes matter. This call must come before that check.
            List<string> glstOperationSystem = new List<string>();
            glstOperationSystem.Add("5.1.2600");
            glstOperationSystem.Add("6.1.760");
            glstOperationSystem.Add("6.2.9200");
            clsPubVar.SetApplicationOperationSystem(ref glstOperationSystem);
            // This runs before any licence or database check, so the launch counter is updated,
            // and its milestone mail is sent, even when the program is blocked later.
            CountUseApplication();

            // Pobranie daty końcowej licencji
            string strDEcrypt = "";
            // The key is "DNE" followed by the version with its dots removed; version "1.7" gives
            // "DNE17". An empty value leaves gstrAppDateEndToUseClient as it was.
            string strDate = cAppIni.GetRejestrValue("DNE" + clsPublicVariables.gstrAppWersion.Replace(".", ""));
            if (strDate != "")
            {
                // The registry text is passed through EcryptString, and the result is accepted
                // only if IsDate accepts it. Any other result is ignored without a message.
                strDate = cCrypt.EcryptString(strDate, ref strDEcrypt);
                if (cSQL.IsDate(strDate))
                {
                    // The date is normalised through SimpleData before it is stored as text for
                    // other windows.
                    clsPublicVariables.gstrAppDateEndToUseClient = (cSQL.SimpleData(Convert.ToDateTime(strDate))).ToString();
                }
            }
            

            clsPublicVariables.gstrHostName = Environment.MachineName;
            // BlockMenuToUse and the blocking checks show this contact text in the status bar. The
            // missing-configuration branch below replaces it with a hint about the connection
            // file, so later blocks on that path show the hint instead.
            mstrContactLicency = "Kontakt: support@vendor.example      tel: 000000000";
            // These strings collect the folder paths and the two licence registry values read in
            // the steps below.
            string strPatch = "";
            string strPatchFileConnect = "";
            string strWWR = "";
            string strINS = "";
            string strKey = "";
            string strMainTest = "Kompletacja wydania magazynowego";
            

            // The status bar shows the version set a few lines above, not the designer text.
            this.toolStripLabelWersionData.Text = clsPublicVariables.gstrAppWersion;
            // The startup folder is handed to the shared variables before the local and connection
            // folders are resolved.
            clsPubVar.SetParamPatchAplication(Application.StartupPath);
            // The local data folder comes from the registry value AppFilePathLocal. An empty value
            // falls back to a fixed folder under Program Files.
            strPatch = cAppIni.GetRejestrValue("AppFilePathLocal");
            if (strPatch == "")
            {
                strPatch = @"C:\Program Files\Ralnomex\CompleteItemOut";
            }
            clsPubVar.SetParamPatchAplicationFileLocal(strPatch);
            // The flag records only whether the report executable exists in the PrintModule
            // subfolder of the local folder. Nothing is started here.
            clsPublicVariables.gblnExistsPrintModule = cFile.FileExist(strPatch + "\\PrintModule", "OceanGenRap.exe");
            // The folder holding the connection ini file is resolved the same way, from
            // ConnectionPath, with the same fallback.
            strPatchFileConnect = cAppIni.GetRejestrValue("ConnectionPath");
            if (strPatchFileConnect == "")
            {
                strPatchFileConnect = @"C:\Program Files\Ralnomex\CompleteItemOut";
            }
            clsPubVar.SetParamPatchFileCoonect(strPatchFileConnect);

            // Nazwa pliku konfiguracji
            cPublicParam.FileParamName = "CompleteItemOut.ini";

            // Testuj licencje - weryfikacja produktu
            strWWR = cCrypt.EcryptString(cAppIni.GetRejestrValue("WWR"), ref strKey);
            // The WWR and INS registry values both pass through EcryptString and share strKey.
            // Only INS is tested below: any result other than the exact text "True" blocks the
            // program.
            strINS = cCrypt.EcryptString(cAppIni.GetRejestrValue("INS"), ref strKey);

            // This creates every missing folder of the local path plus its BarCodeGen subfolder.
            // DeleteBitmapOld later empties that subfolder when configured to.
            CreateFolderPathLocal(clsPublicVariables.gstrAppPatchFileLocal);

            // If the shared connection folder is still empty after the setter, the startup folder
            // is used, so the ini file is then looked for next to the executable.
            if (clsPublicVariables.gstrAppFileConnect == "")
            { clsPubVar.SetParamPatchFileCoonect(Application.StartupPath); }

            // blnTestSettlembDate stays true unless the operating system check fails. It gates the
            // whole sequence that depends on the database.
            string strMessageTest = "";
            bool blnTestSettlembDate = true;
            // A failed licence check leaves mblnTestLicency false. Load then goes to its final
            // else branch, which puts the licence message into the title and blocks the menus.
            if (cMain.TestLicenceOnApplication(clsPublicVariables.gblnAppDebagProduct, clsPublicVariables.gblnAppDemoProduct, ref strMessageTest))
            {
                mblnTestLicency = true;
                // The debug block sets the title and the demo block after it overwrites it, so the
                // final title depends only on the demo flag. With demo on and a non-empty message,
                // the title is the main text, " : " and the message.
                if (clsPublicVariables.gblnAppDebagProduct)
                {
                    if (strMessageTest != "")
                    {
                        this.Text = strMainTest + " : " + strMessageTest;
                    }
                    else
                    {
                        this.Text = strMainTest;
                    }
                }
                else
                {
                    this.Text = strMainTest;
                }
                if (clsPublicVariables.gblnAppDemoProduct)
                {
                    if (strMessageTest != "")
                    { this.Text = strMainTest + " : " + strMessageTest; }
                    else
                    { this.Text = strMainTest; }
                }
                else
                {
                    this.Text = strMainTest;
                }
            }

            // This runs after a passed licence check as well. A missing client installation
            // overrides the check: it sets the block flag, clears mblnTestLicency and replaces the
            // message that TestLicenceOnApplication returned.
            if (strINS != "True")
            {
                clsPublicVariables.gblnBlockAppToUse = true;
                mblnTestLicency = false;
                strMessageTest = "Brak instalacji klienta - uruchom InstalKlient.exe";
            }

            
            // Only a passed licence with an installed client reaches the operating system,
            // connection and parameter steps.
            if (mblnTestLicency)
            {
                // Testuj OS systemu
                string strMessageOsVersion = "";
                // Besides returning acceptance, ConfirmOperationSystem records the client system
                // label in clsPulicParam.gstrClientSystem.
                if (ConfirmOperationSystem(ref strMessageOsVersion))
                {    
                    // Plik parametrów połączeń
                    if (cFile.FileExist(clsPublicVariables.gstrAppFileConnect, cPublicParam.FileParamName))
                    {
                        // Server, database, user and password are read from CompleteItemOut.ini in
                        // the connection folder and passed straight to ConnectToDataBase.
                        cPublicParam.GetParamFromFile(clsPublicVariables.gstrAppFileConnect, cPublicParam.FileParamName);
                        clsConnect clsConDB = new clsConnect();

                        // An informational message is shown for two seconds while the connection
                        // is attempted.
                        ShowMessage("Łączenie z bazą danych", false, 2);
                        // On success, the server-time and product checks run next. Either can
                        // block the menus and set gblnBlockAppToUse while the connection is still
                        // marked as open. The remaining start steps then run anyway, and each menu
                        // handler refuses to open a work window through that flag.
                        if (clsConDB.ConnectToDataBase(cPublicParam.ServerName, cPublicParam.DataBaseName, cPublicParam.UserName, cPublicParam.Password))
                        {
                            // Odczyt z bazy danych daty i czasu
                            ConfirmDataTimeLocalAndServer();
                            // Testuj Produkt Licency OS and data
                            ConfirmProduct();
                            mblnStatusConDB = true;
                            // The connection state is shared so that other windows can see it.
                            clsPubVar.SetStatusConnectDB(true);
                        }
                        else
                        {
                            // The error is shown for two seconds. Clearing the database label and
                            // the flag sends Load to the branch below that leaves only the
                            // parameter menu enabled.
                            ShowMessage("Brak połączenia z bazą danych", true, 2);
                            mblnStatusConDB = false;
                            this.toolStripLabelDBData.Text = "";
                            clsPubVar.SetStatusConnectDB(false);
                        }
                    }
                    else
                    {
                        // Replacing mstrContactLicency here makes the later BlockMenuToUse call
                        // show this hint instead of the contact text.
                        mstrContactLicency = "Brak pliku konfiguracji połączenia z bazą danych - CompleteItemOut.ini - Parametry/Parametry połączeń";
                        ShowMessage("Brak pliku konfiguracji połączenia z bazą danych - CompleteItemOut.ini - Parametry/Parametry połączeń", true, 10);
                        
                    }
                }
                else
                {
                    // The operating system message is shown for ten seconds and logged. Clearing
                    // blnTestSettlembDate makes the else branch below block the menus.
                    ShowMessage(strMessageOsVersion, true, 10);
                    cErr.SaveErrLog(strMessageOsVersion + ":frmMain:ConfirmOperationSystem");
                    blnTestSettlembDate = false;
                }
                if (blnTestSettlembDate)
                {
                    // The order of steps matters. UserRight(-1) leaves only login enabled. Each
                    // loader that fails calls BlockMenuToUse. DeleteBitmapOld and the timer
                    // constant use values that SetStartParamApp has just stored. The timer cannot
                    // tick before Load returns, because both run on the UI thread, so the registry
                    // timestamps written at the end are in place before the first inactivity
                    // check.
                    if (mblnStatusConDB)
                    {
                        // Ustawienie uprawnień
                        UserRight(-1);

                        // Testowanie czy zostały zdefiniowane pliki efektów dzwiękowych
                        if (!TestExistsSoundFile())
                        {
                            // Zablokuj dostęp
                            BlockMenuToUse();
                        }
                        // Pobranie parametrów startowych - parametry globalne
                        if (!SetStartParamApp())
                        {
                            // Zablokuj dostęp
                            BlockMenuToUse();
                        }
                        // Ustawienia warunków pobrania dok RW
                        if (!SetServiceBarCodeList())
                        {
                            // Zablokuj dostęp
                            BlockMenuToUse();
                        }
                        // Pobranie parametrów zmiany kodu automatycznej
                        if (!SetRightsChangeCode())
                        {
                            // Zablokuj dostęp
                            BlockMenuToUse();
                        }

                        // Kopiowanie ukrycia widoczności pól przy kompletacji
                        SetParaSaveReg();

                        // Usnięcie starych obrazów kodów kreskowych
                        DeleteBitmapOld();

                        // Minimalna długość skanowanego kodu na terminalu mobilnym
                        SetMinScanBarCodeLenght();

                        // Parametry przypisane na stałe
                        SetParamStatic();

                        // Kasowanie pliku tymczasowego
                        ClearBarCodeScanTableTmp();
                        // Timer do sprawdzania czy utworzony dokument
                        timCheckNewCpl.Interval = 500;
                        // The timer ticks every 500 ms, so twice the configured seconds gives one
                        // database check per configured period. For example, 3 seconds gives 6
                        // ticks.
                        mintCheckNewCplTimeConst = clsPublicVariables.gintTimeCheckExistsDocSec * 2;
                        // Polling is switched on only on this fully successful path. On every
                        // other path there is no document polling and no automatic logout.
                        timCheckNewCpl.Enabled = true;

                        // Pobranie wersji programu
                        toolStripLabelDBData.Text = cPublicParam.DataBaseName;
                        // The database name is shown in the status bar.
                        mblnStatusConDB = true;

                        // Otwórz formę logowania
                        FormLogUserOpen("Prosze sie zalogować w aplikacji kompletacji");

                        // Ustawienie automatycznego wylogowania po danym czasie nieużywania
                        cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
                        // Both inactivity timestamps start at launch time. CheckUserWorkApp
                        // converts them with Convert.ToDateTime, so they must hold a parseable
                        // date before its first run.
                        cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.ToString());
                    }
                    else
                    {
                        // Without a database connection, only the parameter window stays usable,
                        // so that the connection settings can be entered.
                        BlockMenuToUse();
                        mnuParam.Enabled = true;
                    }
                }
                else
                {
                    // Zablokuj dostęp
                    BlockMenuToUse();
                }
            }
            else
            {
                // The licence or installation message is appended to the title, and the block flag
                // stops every menu action that checks it.
                this.Text = strMainTest + " : " + strMessageTest;
                BlockMenuToUse();
                clsPublicVariables.gblnBlockAppToUse = true;
            }
            // The generator notice is added to the title only when both the debug flag and the
            // crypt-form flag are on.
            if (clsPublicVariables.gblnAppDebagProduct && clsPublicVariables.gblnInfoFormCryptActive)
            {
                this.Text = this.Text + "      *** GENERATOR LICENCJI AKTYWNY  ***";
            }
        }

        // Usunięcie wszystkich zaskanowanych kodów
        private void ClearBarCodeScanTableTmp()
        {
            // Every argument is empty, zero or -1, and the user sign is the current one. What the
            // call actually clears is decided inside AddScanBarCodeComp. The error text it returns
            // is not examined.
            int intPodgrupaIndeksuID = -1;
            int intNowaWaga = 0;
            int intScanTypeBarCodeID = 0;
            string strBarCode = "";
            string strErrMessage = "";
            string strProcedureSQL = "";
            int intParamAceptCountCompleteCharact = 0;
            cCompleteItem.AddScanBarCodeComp(intScanTypeBarCodeID, strBarCode, intNowaWaga, strProcedureSQL, clsPublicVariables.gintUserSign, strErrMessage, intPodgrupaIndeksuID, strErrMessage, intParamAceptCountCompleteCharact, ref strErrMessage);
        }

        // Sprawdzenie aktualnej daty z bazy danych na serwerze
        private void ConfirmDataTimeLocalAndServer()
        {
            // An empty string means cMain could not return the server time, and it is treated as a
            // mismatch below.
            string strData = cMain.GetDateTimeServer();
            DateTime dteSystem = System.DateTime.Now;
            if (strData != "")
            {

                // Any non-zero day difference, as DateDiff counts it, blocks the program. A server
                // string that Convert.ToDateTime cannot parse throws, and this method has no
                // handler for that.
                long lngDiff = cSQL.DateDiff(clsPublicSQL.DateInterval.Day, Convert.ToDateTime(strData), dteSystem);
                if (lngDiff != 0)
                {
                    this.Text = "Brak zgodności synchronizacji czasu - Korzystanie z aplikacji zabronione";
                    BlockMenuToUse();
                    ShowMessage(mstrContactLicency, true, 5);
                    clsPublicVariables.gblnBlockAppToUse = true;
                }
            }
            else
            {
                // A missing server time blocks the program in the same way as a mismatch.
                this.Text = "Brak zgodności synchronizacji czasu - Korzystanie z aplikacji zabronione";
                BlockMenuToUse();
                ShowMessage(mstrContactLicency, true, 5);
                clsPublicVariables.gblnBlockAppToUse = true;
            }
        }

        // Testuj prawa do używania aplikacji
        private void ConfirmProduct()
        {
            // A failed version or licence check in cMain blocks the menus, shows the contact text
            // for five seconds and sets the program-wide block flag.
            if (!cMain.ConfirmProduct())
            {
                this.Text = "Brak zgodności wersji lub licencji - Korzystanie z aplikacji zabronione";
                BlockMenuToUse();
                ShowMessage(mstrContactLicency, true, 5);
                clsPublicVariables.gblnBlockAppToUse = true;
            }
        }

        // Paramtery stałe
        private void SetParamStatic()
        {
            // Sprawdzenie czy logowanie wymagane
            if (clsPublicVariables.gblnLogUser)
            {
                // Images 13 and 15 are the active states that btnKeyUser_Click and StopShowNewCpl
                // read back as state. 13 means automatic logout is allowed, and 15 means automatic
                // switching to completion is on.
                btnKeyUser.Visible = true;
                btnKeyUser.ImageIndex = 13;
                blnNotLogoutUser = false;
                btnStopShowNewCpl.Visible = true;
                btnStopShowNewCpl.ImageIndex = 15;
                mblnStopShowFirstSmallCpl = false;
            }
            else
            {
                // Without required login, both buttons are hidden. The flags are still reset, so
                // neither automatic logout nor small-document popups are suppressed.
                btnKeyUser.Visible = false;
                blnNotLogoutUser = false;
                btnStopShowNewCpl.Visible = false;
                mblnStopShowFirstSmallCpl = false;
            }
        }

        // Okazywanie przycisku blokady wylogowania automatycznego
        public void ShowKeyUser(bool blnShowKeyUser)
        {
            // This is called by other windows. True restores images 13 and 15 and clears both
            // suppress flags. False sets 14 and 16 and sets both flags, so automatic logout and
            // automatic opening of small completion documents stay off while the buttons are
            // hidden.
            btnKeyUser.Visible = blnShowKeyUser;
            btnStopShowNewCpl.Visible = blnShowKeyUser;
            if (blnShowKeyUser == true)
            {
                btnKeyUser.ImageIndex = 13;
                blnNotLogoutUser = false;

                btnStopShowNewCpl.ImageIndex = 15;
                mblnStopShowFirstSmallCpl = false;
            }
            else
            {
                btnKeyUser.ImageIndex = 14;
                blnNotLogoutUser = true;

                btnStopShowNewCpl.ImageIndex = 16;
                mblnStopShowFirstSmallCpl = true;
            }
        }

        // Pobranie listy z SERVICE_BARCODE z bazy danych
        private bool SetServiceBarCodeList()
        {
            // Zablokuj dostęp
            bool blnAccept = true;
            // Lista
            List<string[]> lstData = new List<string[]>();
            // Pobierz Listę
            if (cMain.GetServiceListBarCode(ref lstData))
            {
                // The list is stored only when GetServiceListBarCode succeeds. On failure the
                // shared service barcode settings are left as they were.
                clsPublicVariables clsPubVar = new clsPublicVariables();
                // Tworzenie tablicy z parametrami wydruku
                clsPubVar.SetServiceBarCode(ref lstData);
            }
            return blnAccept;
        }

        // Pobranie z bazy danych listy uprawnień do zmiany automatycznego dokumentu dokumentu
        private bool SetRightsChangeCode()
        {
            // Zablokuj dostęp
            bool blnAccept = true;
            // Lista
            List<int> lstData = new List<int>();
            // Pobierz Listę
            if (cMain.GetRightsChangeCode(ref lstData))
            {
                // The rights list is stored only when GetRightsChangeCode succeeds. Otherwise the
                // shared list is left untouched.
                clsPublicVariables clsPubVar = new clsPublicVariables();
                // Tworzenie tablicy z parametrami wydruku
                clsPubVar.SetRightsChangeCode(ref lstData);
            }
            return blnAccept;
        }

        // Pobranie z bazy danych parametrów dla wszystkich użytkowników         
        private void SetParaSaveReg()
        {
            // HideCplLine is copied from the database for global user -1, defaulting to "N", into
            // the registry. SongCplLine is reset to "N" on every start, whatever it held before.
            clsAppIni clsINI = new clsAppIni();
            // HideCplLine
            string strRet = cMain.GetParamUser(-1, "HideCplLine", "N");
            clsINI.SaveRejestrValue("HideCplLine", strRet);
            // SongCplLine
            clsINI.SaveRejestrValue("SongCplLine", "N");
        }

        // Usunięcie starych obrazów kodów kreskowych

        private void DeleteBitmapOld()
        {
            // gstrDelBitmapGen comes from the DelBitmapGen parameter read in SetStartParamApp, so
            // this must run after it. Only the exact value "Y" deletes the files in the BarCodeGen
            // subfolder created by CreateFolderPathLocal.
            if(clsPublicVariables.gstrDelBitmapGen =="Y")
            {
                string strPath = clsPublicVariables.gstrAppPatchFileLocal + @"\BarCodeGen";
                cFile.DeleteFileAllFolder(strPath);
            }

        }

        // Minimalna długość skanowanego kodu na terminalu mobilnym
        private void SetMinScanBarCodeLenght()
        {
            // The minimum barcode length from the database is stored as-is, with no range check
            // here.
            int intConst = cMain.GetMinBarCodeLenght();
            clsPublicVariables.gintMinLenghtBarCode = intConst;

        }

        // Blokada tworzenia edycji i in.
        private void BlockMenuToUse()
        {
            // This disables every menu except Exit and Info and shows mstrContactLicency in red
            // for five seconds. Callers that need the parameter menu back re-enable it afterwards,
            // as Load does without a connection.
            this.mnuItemCode.Enabled = false;
            this.mnuCompletItem.Enabled = false;
            this.mnuGenerator.Enabled = false;
            this.mnuParam.Enabled = false;
            this.mnuLogUser.Enabled = false;
            this.mnuRaports.Enabled = false;
            this.mnuMainWindow.Enabled = false;
            this.mnuOnHandMg.Enabled = false;
            ShowMessage(mstrContactLicency, true, 5);
        }

        // Ustawienie uprawnień
        public void UserRight(int intUserSign)
        {
            // The three tests run in order, and later ones overwrite earlier ones. A value of 1
            // enables everything. Any other value enables everything except the generator and
            // parameters, and -1 then narrows that to login only. For example, 99 gets the second
            // set and -1 ends with only login enabled.
            if (intUserSign == 1)  // 1 - Administrator, 99 - Terminal skanowania
            {
                this.mnuGenerator.Enabled = true;
                this.mnuParam.Enabled = true;
                this.mnuLogUser.Enabled = true;
                this.mnuItemCode.Enabled = true;
                this.mnuCompletItem.Enabled = true;
                this.mnuMainWindow.Enabled = true;
                this.mnuRaports.Enabled = true;
                this.mnuOnHandMg.Enabled = true;
            }

            if (intUserSign != 1)
            {
                this.mnuGenerator.Enabled = false;
                this.mnuParam.Enabled = false;
                this.mnuLogUser.Enabled = true;
                this.mnuItemCode.Enabled = true;
                this.mnuCompletItem.Enabled = true;
                this.mnuMainWindow.Enabled = true;
                this.mnuRaports.Enabled = true;
                this.mnuOnHandMg.Enabled = true;
            }

            if (intUserSign == -1)
            {
                this.mnuItemCode.Enabled = false;
                this.mnuCompletItem.Enabled = false;
                this.mnuGenerator.Enabled = false;
                this.mnuParam.Enabled = false;
                this.mnuLogUser.Enabled = true;
                this.mnuMainWindow.Enabled = false;
                this.mnuRaports.Enabled = false;
                this.mnuOnHandMg.Enabled = false;
            }
        }

        // Pobranie parametrów startowych 
        public bool SetStartParamApp()
        {
            // Each parameter is read for user -1 with a default. A numeric parameter is converted
            // only when IsNumeric accepts the text; otherwise the local default above remains. All
            // values are handed over together in one SetParamStartApp call at the end.
            bool blnAccept = true;
            string strr = "";
            string strHideCplLine = "N";
            string strLogScan = "N";
            string strDelBitmapGen = "N";
            string strClearCplWhenMove = "N";
            string strAlwaysFirstSmallCpl = "N";
            string strAkceptDocNotCpl = "N";
            string strPrintMainTemp = "CompleteItemOut";
            string strShiftToNewComp = "N";
            string strClearCplWhenStart = "N";
            int intTimeCheckExistsDocSec = 3;
            int intLogoutTimeNotUseDef = -1;
            int intCplExistsTimeNotUse = -1;
            int intCplExistsTimeNotUseBig = -1;
            int intTimeWaitNextCharScanMilSec = 50;
            int intTimeNotUseExtraStartScan = -1;
            int intTimerConfirmChangeDec = 0;
            int intWaitPrint = -1;
            string strOnCplPackBox = "N";
            string strItemComplet = "N";
            string strSerchDocScan = "N";

            // HideCplLine
            strr = cMain.GetParamUser(-1, "HideCplLine", "N");
            strHideCplLine = strr;
            
            // TimeCheckExistsDocSec     
            strr = cMain.GetParamUser(-1, "TimeCheckExistsDocSec", "3");
            // This sets the polling period in seconds. For example, "5" makes timCheckNewCpl check
            // every 10 ticks of 500 ms.
            if (cSQL.IsNumeric(strr))
            {
                intTimeCheckExistsDocSec = Convert.ToInt32(strr);
            }
            // LogScan
            strr = cMain.GetParamUser(-1, "LogScan", "N");
            strLogScan = strr;
            // LogoutTimeNotUse
            strr = cMain.GetParamUser(-1, "LogoutTimeNotUse", "-1");
            if (cSQL.IsNumeric(strr))
            {
                // Zero selects a 30-second fallback. Any other number is taken as minutes and
                // converted to seconds, so "5" gives 300. If IsNumeric accepts the default "-1",
                // the result is -60, which is not positive, so CheckUserWorkApp skips automatic
                // logout.
                if (strr == "0")
                {
                    intLogoutTimeNotUseDef = Convert.ToInt32(strr);
                    intLogoutTimeNotUseDef = 30;
                }
                else
                {
                    intLogoutTimeNotUseDef = Convert.ToInt32(strr);
                    // Na sekundy
                    intLogoutTimeNotUseDef = intLogoutTimeNotUseDef * 60;
                }

            }
            // CplExistsTimeNotUse
            strr = cMain.GetParamUser(-1, "CplExistsTimeNotUse", "-1");
            if (cSQL.IsNumeric(strr))
            {
                // Unlike the logout and big-document values, this one is not multiplied by 60.
                // CheckUserWorkApp compares it directly with elapsed seconds.
                intCplExistsTimeNotUse = Convert.ToInt32(strr);
            }
            // CplExistsTimeNotUseBig
            strr = cMain.GetParamUser(-1, "CplExistsTimeNotUseBig", "-1");
            if (cSQL.IsNumeric(strr))
            {
                // The conversion is the same as for LogoutTimeNotUse: "0" gives 30 seconds and
                // "10" gives 600.
                if (strr == "0")
                {
                    intCplExistsTimeNotUseBig = Convert.ToInt32(strr);
                    intCplExistsTimeNotUseBig = 30;
                }
                else
                {
                    intCplExistsTimeNotUseBig = Convert.ToInt32(strr);
                    // Na sekundy
                    intCplExistsTimeNotUseBig = intCplExistsTimeNotUseBig * 60;
                }
            }
            // DelBitmapGen
            strr = cMain.GetParamUser(-1, "DelBitmapGen", "N");
            // Only the exact text "Y" switches this option on. Any other text, including lower
            // case, keeps "N".
            if (strr == "Y")
            { strDelBitmapGen = "Y"; }
            // ClearCplWhenMove

            strr = cMain.GetParamUser(-1, "ClearCplWhenMove", "N");
            if (strr == "Y")
            { strClearCplWhenMove = "Y"; }
            // TimeWaitNextCharScanMilSec
            strr = cMain.GetParamUser(-1, "TimeWaitNextCharScanMilSec", "50");
            if (cSQL.IsNumeric(strr))
            {
                // This is the wait between scanned characters in milliseconds. It stays 50 if the
                // stored text is not numeric.
                intTimeWaitNextCharScanMilSec = Convert.ToInt32(strr);
            }
            // TimeNotUseExtraStartScan
            strr = cMain.GetParamUser(-1, "TimeNotUseExtraStartScan", "-1");
            if (cSQL.IsNumeric(strr))
            {
                intTimeNotUseExtraStartScan = Convert.ToInt32(strr);
            }
            // AlwaysFirstSmallCpl
            strr = cMain.GetParamUser(-1, "AlwaysFirstSmallCpl", "N");
            if (strr == "Y")
            { strAlwaysFirstSmallCpl = "Y"; }
            //TimerConfirmChange
            strr = cMain.GetParamUser(-1, "TimerConfirmChange", "0");
            if (cSQL.IsNumeric(strr))
            {
                intTimerConfirmChangeDec = Convert.ToInt32(strr);
                // This is integer division by 100, so 250 becomes 2 and any value below 100
                // becomes 0.
                intTimerConfirmChangeDec = intTimerConfirmChangeDec / 100;
            }
            // AkceptDocNotCpl
            strr = cMain.GetParamUser(-1, "AkceptDocNotCpl", "N");
            // The next five parameters are taken as text without checking them against "Y".
            if (strr == "Y")
            { strAkceptDocNotCpl = "Y"; }
            // TemplPrint
            strPrintMainTemp = cMain.GetParamUser(-1, "TemplPrint", "CompleteItemOut");
            // ShiftToNewComp
            strShiftToNewComp = cMain.GetParamUser(-1, "ShiftToNewComp", "N");
            // ClearCplWhenStart
            strClearCplWhenStart = cMain.GetParamUser(-1, "ClearCplWhenStart", "N");
            // WaitPrint
            strr = cMain.GetParamUser(-1, "WaitPrint", "-1");
            if (cSQL.IsNumeric(strr))
            {
                // A non-numeric value keeps -1.
                intWaitPrint = Convert.ToInt32(strr);
            }
            // OnCplPackBox
            strOnCplPackBox = cMain.GetParamUser(-1, "OnCplPackBox", "N");
            // ItemComplet
            strItemComplet = cMain.GetParamUser(-1, "ItemComplet", "N");
            // SerchDocScan
            strSerchDocScan = cMain.GetParamUser(-1, "SerchDocScan", "N");

            clsPublicVariables clsPubVar = new clsPublicVariables();
            // The argument order must match SetParamStartApp exactly. Many neighbouring arguments
            // share a type, so swapping two of them would still compile.
            clsPubVar.SetParamStartApp(intTimeCheckExistsDocSec, strHideCplLine, strLogScan, intLogoutTimeNotUseDef, intCplExistsTimeNotUse, intCplExistsTimeNotUseBig, 
                    strDelBitmapGen, strClearCplWhenMove, intTimeWaitNextCharScanMilSec, intTimeNotUseExtraStartScan, strAlwaysFirstSmallCpl, intTimerConfirmChangeDec, strAkceptDocNotCpl,
                    strPrintMainTemp, strShiftToNewComp, strClearCplWhenStart, intWaitPrint, strOnCplPackBox, strItemComplet, strSerchDocScan);
            return blnAccept;
        }

        // Testowanie czy zostały zdefiniowane pliki efektów dzwiękowych
        private bool TestExistsSoundFile()
        {
            // The method returns false without a message when GetParamSound fails. When it
            // succeeds, all seven files must exist under the Sound subfolder of gstrAppPatch, and
            // one missing file is enough to reject them all.
            bool blnAccept = false;
            bool blnOK = true;
            string strRet = "";
            string strP1 = "";
            string strP2 = "";
            string strP3 = "";
            string strP4 = "";
            string strP5 = "";
            string strP6 = "";
            string strP7 = "";
            string strPath = "";

            if (cMain.GetParamSound(ref strP1, ref strP2, ref strP3, ref strP4, ref strP5, ref strP6, ref strP7))
            {
                // Each name is appended to the same base folder and checked. A failure only clears
                // blnOK, so all seven files are still checked.
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP1;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP2;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP3;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP4;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP5;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP6;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                strPath = clsPublicVariables.gstrAppPatch + @"\Sound\" + strP7;
                if (!cFile.FileExistWithPatch(strPath))
                {
                    blnOK = false;
                }
                if (blnOK)
                {
                    // The sound names are handed to cPlayWave only after every file has been
                    // found.
                    blnAccept = true;
                    // Ustawienie struktury  
                    cPlayWave.SetSoundParam(strP1, strP2, strP3, strP4, strP5, strP6, strP7);
                }
                else
                {
                    blnAccept = false;
                    // The error is shown for two seconds, and the false result makes Load block
                    // the menus.
                    ShowMessage("Pliki efektów dzwiękowych nie zostały odnalezione fizycznie na dysku", true, 2);
                }

            }
            return blnAccept;
        }

        // Okazywanie mesadży dla uytkownika
        public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
        {
            // Both branches set the same text and display time and differ only in colour: red for
            // errors and dark blue otherwise.
            if (blnErr)
            {
                toolStripLabelMessage.Text = strMsg;
                toolStripLabelMessage.ForeColor = Color.Red;
                mintTimerErrDescTimeShow = intTimeShow;
            }
            else
            {
                toolStripLabelMessage.Text = strMsg;
                toolStripLabelMessage.ForeColor = Color.DarkBlue;
                mintTimerErrDescTimeShow = intTimeShow;
            }
            // Restarting the counter at zero gives a new message its full display time, even if an
            // older message was still showing.
            mintTimerErrDesc = 0;
            // timerErrDesc ticks every 1000 ms, so intTimeShow is roughly a number of seconds.
            // With 2, ticks 1 and 2 keep the text and tick 3 clears it.
            timerErrDesc.Enabled = true;
        }

        // Okno parametrów programu
        private void mnuParam_Click(object sender, EventArgs e)
        {
            // The window is modal, so the main form waits until it closes. SetObjectMainForm gives
            // the parameter window a reference back to this form.
            frmParamApp frm = new frmParamApp();
            frm.SetObjectMainForm(this);
            frm.ShowDialog();
        }

        // Zakończenie pracy programu
        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, where the optional process kill runs.
            this.Close();
        }

        // Wygaszanie komunikatu po czasie
        private void timerErrDesc_Tick(object sender, EventArgs e)
        {
            // The message is cleared through ShowMessage with an empty text and zero display time,
            // which also resets the counter and re-enables the timer.
            mintTimerErrDesc += 1;
            if (mintTimerErrDesc > mintTimerErrDescTimeShow)
            {
                timerErrDesc.Enabled = false;
                mintTimerErrDesc = 0;
                ShowMessage("", false, 0);
            }
        }


        // Wywołanie okna generatora kodów kreskowych
        private void mnuGenerator_Click(object sender, EventArgs e)
        {
            // gblnBlockAppToUse is set by the licence, installation, time and product checks.
            // Every menu action that opens a work window tests it first.
            if (!clsPublicVariables.gblnBlockAppToUse)
            {
                FormGeneratorOpen();
            }
            else
            {
                ShowMessage("Czynność zablokowana", true, 3);
            }
        }

        // Uruchomienie formy
        private void FormGeneratorOpen()
        {
            // CheckOpenFormNameObject returning true is treated as meaning no instance is
            // registered. In that case the new instance is registered under its Name, parented to
            // this MDI form and shown. Otherwise the registered instance is fetched and brought to
            // the front, and the object just built is not shown. This window does not update
            // FormOnFrontUse.
            frmGenerate frmNewObject = new frmGenerate();
            // Otwarcie formuaza z jego jedynym uruchomieniem 
            if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                frmNewObject.SetObjectMainForm(this, mnuMain);
                cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                frmNewObject.MdiParent = this;
                frmNewObject.Show();
            }
            else
            {
                object objForm;
                // Aktywacja aktualnie użytego okna
                objForm = cFormParam.GetFormOPenObject("frmGenerate");
                frmNewObject = (frmGenerate)objForm;
                frmNewObject.BringToFront();
            }

        }

        // Wywołanie Logowania
        private void mnuLogUser_Click(object sender, EventArgs e)
        {
            // Opening from the menu passes an empty message.
            FormLogUserOpen("");
        }

        // Uruchomienie formy logowania
        public void FormLogUserOpen(string strMessage)
        {
            try
            {
                // Unlike the other open methods, this one has no else. After a possible first
                // open, the registered instance is always fetched, brought forward, recorded as
                // the front form and given the message, so callers always reach the live login
                // window.
                frmLogUser frmNewObject = new frmLogUser();
                // Otwarcie formuaza z jego jedynym uruchomieniem 
                if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
                {
                    // The login window receives the user status label so that it can show who is
                    // logged in.
                    frmNewObject.SetObjectMainForm(this, toolStripLabelUserData, mnuMain);
                    cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                    frmNewObject.MdiParent = this;
                    frmNewObject.Show();
                }
                // Aktywacja aktualnie użytego okna
                object objForm;
                objForm = cFormParam.GetFormOPenObject("frmLogUser");
                frmNewObject = (frmLogUser)objForm;
                frmNewObject.BringToFront();
                cFormParam.FormOnFrontUse = "frmLogUser";
                // The message is shown for two seconds. When it is "LOGOUT", a logout message
                // replaces it two lines further down.
                frmNewObject.ShowMessage(strMessage, true, 2);
                // Sprawdzenie czy to po wylogowaniu
                if (strMessage == "LOGOUT")
                {
                    // Wylogowanie 
                    frmNewObject.ManualLogin(-1);
                    // ManualLogin(-1) logs the user out first. The item code and completion
                    // windows are then closed, so no work window stays open for the next user.
                    frmNewObject.ShowMessage("Wylogowanie z kompletacji", true, 2);
                    // Zamknięcie innych formatek
                    FormItemCodeClose();
                    FormCompleteItemClose();
                }
            }
            catch (Exception err)
            {
                // Any failure while opening or logging out is only logged, so a timer-driven call
                // cannot end the program.
                cErr.SaveErrLog(err.Message + ":frmMain:FormLogUserOpen");
            }
        }

        // Wywołanie Kodu kreskowego produktu
        private void mnuItemCode_Click(object sender, EventArgs e)
        {
            if (!clsPublicVariables.gblnBlockAppToUse)
            {
                FormItemCodeOpen("", true);
            }
            else
            {
                ShowMessage("Czynność zablokowana", true, 3);
            }
        }

        // Uruchomienie formy generacji kodu kreskowego produktu
        public void FormItemCodeOpen(string strMesage, bool blnSetScanFocus)
        {
            // strMesage is shown only when the window already exists. A newly opened window
            // receives no message.
            frmItemCode frmNewObject = new frmItemCode();
            // Otwarcie formuaza z jego jedynym uruchomieniem 
            if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                frmNewObject.SetObjectMainForm(this, mnuMain);
                cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                frmNewObject.MdiParent = this;
                frmNewObject.Show();
                cFormParam.FormOnFrontUse = "frmItemCode";
                if (blnSetScanFocus)
                {
                    // Focus is put on the scan field, so the next barcode read goes into this
                    // window.
                    frmNewObject.SetFocusScanBarCode();
                }
            }
            else
            {
                object objForm;
                // Aktywacja aktualnie użytego okna
                objForm = cFormParam.GetFormOPenObject("frmItemCode");
                frmNewObject = (frmItemCode)objForm;
                frmNewObject.BringToFront();
                cFormParam.FormOnFrontUse = "frmItemCode";
                frmNewObject.ShowMessage(strMesage, true, 2);

                if (blnSetScanFocus)
                {
                    frmNewObject.SetFocusScanBarCode();
                }
            }
        }

        // Zamknięcie formy generacji kodu kreskowego produktu
        public void FormItemCodeClose()
        {
            // A throwaway instance is built only to read the form Name. A false result from
            // CheckOpenFormNameObject means an instance is registered, and that instance is
            // fetched and closed. Nothing happens if none is open.
            frmItemCode frmNewObject = new frmItemCode();
            // Sprawdzenie czy forma jest otwarta
            if (!cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                object objForm;
                // Pobranie otwartego okna
                objForm = cFormParam.GetFormOPenObject("frmItemCode");
                frmNewObject = (frmItemCode)objForm;
                frmNewObject.Close();
            }
        }

        // Menu Kompletacja 
        private void mnuCompletItem_Click(object sender, EventArgs e)
        {
            if (!clsPublicVariables.gblnBlockAppToUse)
            {
                // -1 means no particular completion document is selected.
                FormCompleteItemOpen("", -1, true);
            }
            else
            {
                ShowMessage("Czynność zablokowana", true, 3);
            }
        }

        // Uruchomienie formy kompletacji danych
        public void FormCompleteItemOpen(string strMesage, int intCplEntry, bool blnSetScanFocus)
        {
            try
            {
                // On first open, only the window and the focus are set. The message, the count
                // refresh and intCplEntry are applied only to a window that is already open, so a
                // document number passed on first open is not used.
                frmCompleteItem frmNewObject = new frmCompleteItem();
                // Otwarcie formuaza z jego jedynym uruchomieniem 
                if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
                {
                    frmNewObject.SetObjectMainForm(this, mnuMain);
                    cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                    frmNewObject.MdiParent = this;
                    frmNewObject.Show();
                    cFormParam.FormOnFrontUse = "frmCompleteItem";
                    if (blnSetScanFocus)
                    {
                        frmNewObject.SetFocusScanBarCode();
                    }
                }
                else
                {
                    object objForm;
                    // Aktywacja aktualnie użytego okna
                    objForm = cFormParam.GetFormOPenObject("frmCompleteItem");
                    frmNewObject = (frmCompleteItem)objForm;
                    frmNewObject.BringToFront();
                    cFormParam.FormOnFrontUse = "frmCompleteItem";
                    frmNewObject.ShowMessage(strMesage, true, 2);
                    // The count of waiting documents is refreshed each time the open window is
                    // brought forward.
                    frmNewObject.CheckExistsCompleteDocRefreshCount();
                    // Only positive numbers select a document. The -1 passed from menus and
                    // buttons leaves the current selection unchanged.
                    if (intCplEntry > 0)
                    {
                        frmNewObject.SetCplNumber(intCplEntry);
                    }
                    if (blnSetScanFocus)
                    {
                        frmNewObject.SetFocusScanBarCode();
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are logged and not rethrown, because the polling timer calls this
                // method.
                cErr.SaveErrLog(err.Message + ":frmMain:FormCompleteItemOpen");
            }

        }

        // Zamknięcie formy kompletacji danych
        public void FormCompleteItemClose()
        {
            // This follows the same close pattern as FormItemCodeClose: it does nothing if no
            // completion window is registered.
            frmCompleteItem frmNewObject = new frmCompleteItem();
            // Sprawdzenie czy forma jest otwarta
            if (!cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                object objForm;
                // Pobranie otwartego okna
                objForm = cFormParam.GetFormOPenObject("frmCompleteItem");
                frmNewObject = (frmCompleteItem)objForm;
                frmNewObject.Close();
            }
        }

        // Menu zestawnienia 
        private void mnuRaports_Click(object sender, EventArgs e)
        {
            if (!clsPublicVariables.gblnBlockAppToUse)
            {
                FormReportsOpen();
            }
            else
            {
                ShowMessage("Czynność zablokowana", true, 3);
            }
        }

        // Wywołanie okna Zestawienia
        public void FormReportsOpen()
        {
            // This uses the same single-instance pattern as the other windows, and records the
            // reports window as the front form in both branches.
            frmReports frmNewObject = new frmReports();
            // Otwarcie formuaza z jego jedynym uruchomieniem 
            if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                frmNewObject.SetObjectMainForm(this, mnuMain);
                cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                frmNewObject.MdiParent = this;
                frmNewObject.Show();
                cFormParam.FormOnFrontUse = "frmReports";
            }
            else
            {
                object objForm;
                // Aktywacja aktualnie użytego okna
                objForm = cFormParam.GetFormOPenObject("frmReports");
                frmNewObject = (frmReports)objForm;
                frmNewObject.BringToFront();
                cFormParam.FormOnFrontUse = "frmReports";
            }
        }

        // Zamknięcie okna Zestawienia
        public void FormReportsClose()
        {
            // A throwaway instance supplies the Name, and only a registered reports window is
            // closed.
            frmReports frmNewObject = new frmReports();
            // Sprawdzenie czy forma jest otwarta
            if (!cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                object objForm;
                // Pobranie otwartego okna
                objForm = cFormParam.GetFormOPenObject("frmReports");
                frmNewObject = (frmReports)objForm;
                frmNewObject.Close();
            }
        }

        // Menu Stany MG
        private void mnuOnHandMg_Click(object sender, EventArgs e)
        {
            if (!clsPublicVariables.gblnBlockAppToUse)
            {
                FormOnHandMgOpen();
            }
            else
            {
                ShowMessage("Czynność zablokowana", true, 3);
            }
        }

        // Wywołanie okna Stany Mg
        public void FormOnHandMgOpen()
        {
            // This uses the same single-instance pattern, and records the stock window as the
            // front form whether it is new or reused.
            frmOnHandMg frmNewObject = new frmOnHandMg();
            // Otwarcie formuaza z jego jedynym uruchomieniem 
            if (cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                frmNewObject.SetObjectMainForm(this, mnuMain);
                cFormParam.AddMcolObjectForm(frmNewObject, frmNewObject.Name);
                frmNewObject.MdiParent = this;
                frmNewObject.Show();
                cFormParam.FormOnFrontUse = "frmOnHandMg";
            }
            else
            {
                object objForm;
                // Aktywacja aktualnie użytego okna
                objForm = cFormParam.GetFormOPenObject("frmOnHandMg");
                frmNewObject = (frmOnHandMg)objForm;
                frmNewObject.BringToFront();
                cFormParam.FormOnFrontUse = "frmOnHandMg";
            }
        }

        // Zamknięcie okna Stany Mg
        public void FormOnHandMgClose()
        {
            // Only a registered stock window is fetched and closed. Otherwise nothing happens.
            frmOnHandMg frmNewObject = new frmOnHandMg();
            // Sprawdzenie czy forma jest otwarta
            if (!cFormParam.CheckOpenFormNameObject(frmNewObject.Name))
            {
                object objForm;
                // Pobranie otwartego okna
                objForm = cFormParam.GetFormOPenObject("frmOnHandMg");
                frmNewObject = (frmOnHandMg)objForm;
                frmNewObject.Close();
            }
        }

        // Inwentaryzacja - komunikat o przeniesieniu
        private void mnuInvent_Click(object sender, EventArgs e)
        {
            ShowMessage("Funkcjonalność przeniesiona na rozwiązanie mobilne", false, 3);
        }

        // Automatyczna kontrola nowych dok w kompletacji i jak nie użytkowane - wylogowanie po danym czasie
        private void timCheckNewCpl_Tick(object sender, EventArgs e)
        {
            // The handler runs every 500 ms after a full start. The refresh icon is visible on
            // even counter values and hidden on odd ones, so it blinks. Every
            // mintCheckNewCplTimeConst ticks both checks run and the counter restarts; a constant
            // of 6 gives one pass every 3 seconds.
            try
            {
                // Pokazanie stanu odświerzenia
                if (mintCheckNewCplTime % 2 == 0)
                {
                    lblTimeRefresh.Visible = true;
                }
                else
                {
                    lblTimeRefresh.Visible = false;
                }
                mintCheckNewCplTime += 1;
                if (mintCheckNewCplTime >= mintCheckNewCplTimeConst)
                {
                    CheckExistsNewCpl();
                    CheckUserWorkApp();
                    mintCheckNewCplTime = 0;
                }
            }
            catch (Exception err)
            {
                // Errors are logged so that the timer keeps running on later ticks.
                cErr.SaveErrLog(err.Message + ":frmMain:timCheckNewCpl_Tick");
            }


        }

        // Czy istnieje nowy zgłoszony dokument do kompletacji - sprawdzenie czy pokazać ostrzerzenie
        private void CheckExistsNewCpl()
        {
            // ExistsNewCpl reports, among other values, the number of documents waiting for the
            // current user sign. Nothing happens when the call itself returns false.
            int intCountCplWait = 0;
            int intSecondWait = 0;
            int intNewISCompletate = 0;
            int intStatusNotUseCpl = 0;
            bool blnFormCompleteOpen = false;
            string strErrMessage = "";
            string strMessage = "";
            try
            {
                if (cMain.ExistsNewCpl(clsPublicVariables.gintUserSign, ref intCountCplWait, ref intSecondWait, ref intNewISCompletate, ref intStatusNotUseCpl, ref strErrMessage))
                {
                    // Czy istnieją dokumenty w kompletacji
                    if (intCountCplWait > 0)
                    {
                        // Sprawdzenie czy zalogowany
                        if (clsPublicVariables.gintUserSign > 0)
                        {
                            // Jeżeli włączone okazywanie
                            if (!mblnStopShowFirstSmallCpl)
                            {
                                // Sprawdzenie czy frmCompleteItemOpen
                                if (!cFormParam.CheckOpenFormNameObject("frmCompleteItem"))
                                {
                                    // A false result means the completion window is already
                                    // registered. Both branches below open or refresh it and play
                                    // the new-document sound, and they differ only in the message
                                    // text.
                                    blnFormCompleteOpen = true;
                                }

                                if (blnFormCompleteOpen)
                                {
                                    FormCompleteItemOpen("Pojawił sie nowy dokument do kompletacji", -1, true);
                                    cPlayWave.SoundNewCpl();
                                }
                                else
                                {
                                    FormCompleteItemOpen("Pojawił sie dokument do kompletacji", -1, true);
                                    cPlayWave.SoundNewCpl();
                                }
                            }
                        }
                        else
                        {
                            // When nobody is logged in (user sign 0 or below), the login window
                            // opens and the separate not-active sound plays. This repeats on every
                            // poll while documents wait, whatever the popup switch is set to.
                            FormLogUserOpen("Istnieją dokumenty do kompletowania - Prosze się zalogować");
                            cPlayWave.SoundNewCplNotUserActive();
                        }
                    }
                    else
                    {
                        // When no documents are waiting, small documents are checked only if the
                        // completion window is not the front form and AlwaysFirstSmallCpl is "Y".
                        if (cFormParam.FormOnFrontUse != "frmCompleteItem")
                        {
                            int intCplExistsSmall = -1;
                            int intCplSmallID = -1;
                            // Sprawdzenie czy pojawiła się kompletacja małego dok
                            if (clsPublicVariables.gstrAlwaysFirstSmallCpl == "Y")
                            {
                                // A hit needs both a positive count and a positive document id.
                                // Refreshing LastUseApp afterwards restarts the inactivity periods
                                // that CheckUserWorkApp measures.
                                if (cCompleteItem.CheckexistsCompleteDocSmal(ref intCplExistsSmall, ref intCplSmallID))
                                {
                                    if (intCplExistsSmall > 0 && intCplSmallID > 0)
                                    {
                                        cPlayWave.SoundNewCpl();
                                        cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
                                        if (!mblnStopShowFirstSmallCpl)
                                        {
                                            // With login required, the completion window opens
                                            // directly on that document. Otherwise the login
                                            // window is shown with a red status message.
                                            if (clsPublicVariables.gblnLogUser)
                                            {
                                                FormCompleteItemOpen("Pojawiła sie kompletacja odbiorcy jednorazowego", intCplSmallID, true);
                                            }
                                            else
                                            {
                                                FormLogUserOpen("Pojawiła sie kompletacja odbiorcy jednorazowego - prosze się zalogować");
                                                ShowMessage("Pojawiła sie kompletacja odbiorcy jednorazowego - prosze się zalogować", true, 2);
                                            }
                                        }

                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception err)
            {

                // The log entry records the values gathered before the failure, to help trace
                // which step failed.
                cErr.SaveErrLog(err.Message + ":frmMain:CheckExistsNewCpl[UserSign=" +
                clsPublicVariables.gintUserSign + ",intCountCplWait=" + intCountCplWait.ToString() + ",intSecondWait=" + intSecondWait.ToString() + ",intNewISCompletate=" + intNewISCompletate.ToString() + ",intStatusNotUseCpl= " +
                intStatusNotUseCpl.ToString() + "," + strMessage + ",cFormParam.FormOnFrontUse=" + cFormParam.FormOnFrontUse.ToString() + ",blnFormCompleteOpen=" + blnFormCompleteOpen.ToString());

            }
        }

        // Sprawdzanie czy nie robi nikt nic czy trzeba go wylogować
        private void CheckUserWorkApp()
        {
            // Elapsed seconds since the last window activity (LastUseApp) and the last scan
            // (LastUseAppScan) are computed from registry text. An empty or unparsable value
            // throws, and the whole check is then skipped and logged. Each rule below needs both
            // periods to exceed its limit.
            clsAppIni clsIn = new clsAppIni();
            string strLastUseApp = "";
            string strLastUseAppScan = "";
            long lngSecondLastUseAppScan = 0;
            long lngSecondLastUseApp = 0;
            try
            {
                strLastUseAppScan = clsIn.GetRejestrValue("LastUseAppScan");
                strLastUseApp = clsIn.GetRejestrValue("LastUseApp");
                lngSecondLastUseAppScan = cSQL.DateDiff(clsPublicSQL.DateInterval.Second, Convert.ToDateTime(strLastUseAppScan), DateTime.Now);
                lngSecondLastUseApp = cSQL.DateDiff(clsPublicSQL.DateInterval.Second, Convert.ToDateTime(strLastUseApp), DateTime.Now);


                // Sprawdzenie czy nie poklikał
                if (clsPublicVariables.gintLogoutTimeNotUseDef > 0)
                {
                    // Sprawdzenie czy juz czas przekroczony żeby wylogować
                    if (lngSecondLastUseApp > clsPublicVariables.gintLogoutTimeNotUseDef && lngSecondLastUseAppScan > clsPublicVariables.gintLogoutTimeNotUseDef)
                    {
                        // LastUseApp is reset whenever the limit is passed, even when no logout
                        // follows, so the next attempt comes only after another full period.
                        clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
                        // Logout happens only when login is required, the user sign is above 1 and
                        // not 99, and the key button has not suspended it. With a limit of 300, a
                        // last click 400 s ago and a last scan 350 s ago lead to logout; a scan
                        // 200 s ago prevents it.
                        if (clsPublicVariables.gblnLogUser && clsPublicVariables.gintUserSign > 1 && clsPublicVariables.gintUserSign != 99)
                        {
                            if (!blnNotLogoutUser)
                            {
                                FormLogUserOpen("LOGOUT");
                            }
                        }
                    }
                }

                // Booean wyrzucenia komunikatu
                bool blnNoShowBig = false;
                // Sprawdzenie czy nie ma kompletacji nie zrobionej od dłuższego czasu
                if (clsPublicVariables.gintCplExistsTimeNotUse > 0)
                {
                    // Sprawdzenie czy juz czas przekroczony
                    if (lngSecondLastUseApp > clsPublicVariables.gintCplExistsTimeNotUse && lngSecondLastUseAppScan > clsPublicVariables.gintCplExistsTimeNotUse)
                    {
                        // A fresh clsCompleteItem with a null argument is used for this check
                        // instead of the form's shared instance.
                        clsCompleteItem cCompleteItemCheck = new clsCompleteItem(null);
                        int intCplExistsSmall = -1;
                        int intCplSmallID = -1;
                        // Sprawdzenie czy pojawiła się kompletacja małego dok
                        if (cCompleteItemCheck.CheckexistsCompleteDocSmal(ref intCplExistsSmall, ref intCplSmallID))
                        {
                            if (intCplExistsSmall > 0 && intCplSmallID > 0)
                            { 
                                // A small document plays the not-active sound, restarts the
                                // period, and sets blnNoShowBig so that the big-document reminder
                                // is skipped on this pass. The window opens only when
                                // AlwaysFirstSmallCpl is "Y" and popups are not suspended.
                                cPlayWave.SoundNewCplNotUserActive();
                                // go na koniec kolejki czasu
                                clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
                                blnNoShowBig = true;

                                if (clsPublicVariables.gstrAlwaysFirstSmallCpl == "Y")
                                {
                                    // Nie nieobkazuj
                                    if (!mblnStopShowFirstSmallCpl)
                                    {
                                        if (clsPublicVariables.gblnLogUser)
                                        {
                                            FormCompleteItemOpen("Pojawiła sie kompletacja odbiorcy jednorazowego", intCplSmallID, true);
                                        }
                                        else
                                        {
                                            FormLogUserOpen("Pojawiła sie kompletacja odbiorcy jednorazowego - prosze się zalogować");
                                            ShowMessage("Pojawiła sie kompletacja odbiorcy jednorazowego - prosze się zalogować", true, 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Sprawdzenie czy istnieją dokumenty w kompletacji za długo od ostatniego momentu - TYLKO NA DRUGIM PREFERENCIE
                if (clsPublicVariables.gintCplExistsTimeNotUseBig > 0 && !blnNoShowBig)
                {
                    // Sprawdzenie czy juz czas przekroczony
                    if (lngSecondLastUseApp > clsPublicVariables.gintCplExistsTimeNotUseBig && lngSecondLastUseAppScan > clsPublicVariables.gintCplExistsTimeNotUseBig)
                    {
                        // The big-document reminder only plays a sound and restarts the period.
                        // intCplBigID is not used to open anything.
                        clsCompleteItem cCompleteItemCheck = new clsCompleteItem(null);
                        int intCplExistsBig = -1;
                        int intCplBigID = -1;
                        // Sprawdzenie czy pojawił sie dok duży
                        if (cCompleteItemCheck.CheckexistsCompleteDocBig(ref intCplExistsBig, ref intCplBigID))
                        {
                            if (intCplExistsBig > 0)
                            {
                                cPlayWave.SoundNewCplNotUserActive();
                                // go na koniec kolejki czasu
                                clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
                            }
                        }
                    }
                }



            }
            catch (Exception err)
            {
                // Parse or database failures are logged, and the timer tries again on its next
                // pass.
                cErr.SaveErrLog(err.Message + ":frmMain:CheckUserWorkApp");
            }
        }

        // Manulany reset licznika
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // This fires for mouse movement over the main form's own client area, not over child
            // windows, and writes the registry value each time.
            clsAppIni clsIn = new clsAppIni();
            // go na koniec kolejki czasu
            clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        // Opcjonalne blokowanie wylogowania automatycznego
        private void btnKeyUser_Click(object sender, EventArgs e)
        {
            // The image index holds the state. With 13 (logout active), a click suspends automatic
            // logout and shows 14; any other index resumes it. Both branches bring the completion
            // window forward with a message and restart the inactivity period.
            clsAppIni clsIn = new clsAppIni();
            // go na koniec kolejki czasu
            clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
            if (btnKeyUser.ImageIndex == 13) //"keyNotLogOut.png"
            {
                FormCompleteItemOpen("Wylogowanie automatyczne zostało zawieszone", -1, true);
                blnNotLogoutUser = true;
                btnKeyUser.ImageIndex = 14;// "keyLogOut.png";
            }
            else
            {
                FormCompleteItemOpen("Wylogowanie automatyczne zostało wznowione", -1, true);
                btnKeyUser.ImageIndex = 13;// "keyNotLogOut.png";
                blnNotLogoutUser = false;
            }

        }


        // Wyłączenie okazywania małej kompletacji
        private void btnStopShowNewCpl_Click(object sender, EventArgs e)
        {
            // The button uses non-manual mode, so each click toggles the state from the current
            // image.
            StopShowNewCpl(false, false, false);
        }

        // Stop automatyczne pokazywanie kompletacji
        public void StopShowNewCpl(bool blnManual, bool blnStop, bool blnEnter)
        {
            // Non-manual mode toggles from the button image: 15 suspends and any other image
            // resumes. Manual mode sets the state directly: blnStop suspends, otherwise it
            // resumes, silently when blnEnter is true. A suspend message appears only in the item
            // code or completion window when one of them is at the front.
            clsAppIni clsIn = new clsAppIni();
            // go na koniec kolejki czasu
            clsIn.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
            if (!blnManual)
            {


                if (btnStopShowNewCpl.ImageIndex == 15)
                {
                    switch (cFormParam.FormOnFrontUse)
                    {
                        case "frmItemCode":
                            FormItemCodeOpen("Automatyczne przełączenie do kompletacji zostało zawieszone", true);
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                        case "frmCompleteItem":
                            FormCompleteItemOpen("Automatyczne przełączenie do kompletacji zostało zawieszone", -1, true);
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                        default:
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                    }
                }
                else
                {
                    FormCompleteItemOpen("Automatyczne przełączenie do kompletacji zostało wznowione", -1, true);
                    mblnStopShowFirstSmallCpl = false;
                    btnStopShowNewCpl.ImageIndex = 15;
                }
            }
            // Other windows call this directly with blnManual true, so their requested state is
            // applied regardless of the current image.
            if (blnManual)
            {
                if (blnStop)
                {
                    switch (cFormParam.FormOnFrontUse)
                    {
                        case "frmItemCode":
                            FormItemCodeOpen("Automatyczne przełączenie do kompletacji zostało zawieszone", true);
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                        case "frmCompleteItem":
                            FormCompleteItemOpen("Automatyczne przełączenie do kompletacji zostało zawieszone", -1, true);
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                        default:
                            mblnStopShowFirstSmallCpl = true;
                            btnStopShowNewCpl.ImageIndex = 16;
                            break;
                    }
                }

                if (!blnStop)
                {
                    // Jak automatycznie to bez komunikatu
                    if (blnEnter)
                    {
                        mblnStopShowFirstSmallCpl = false;
                        btnStopShowNewCpl.ImageIndex = 15;
                    }
                    else
                    {
                        FormCompleteItemOpen("Automatyczne przełączenie do kompletacji zostało wznowione", -1, true);
                        mblnStopShowFirstSmallCpl = false;
                        btnStopShowNewCpl.ImageIndex = 15;
                    }
                }
            }
        }

        // Tworzenie folderu - BarCodeGen
        private void CreateFolderPathLocal(string strPatchFileLocal)
        {
            // The path is split on backslashes and rebuilt one segment at a time, and the segment
            // at index 0 is never created. For "C:\A\B", it checks "C:\A\" and then "C:\A\B\",
            // then creates "C:\A\B\BarCodeGen" if missing. A path starting with a backslash gives
            // an empty first segment, and nothing is created.
            clsFile clsFile = new clsFile();
            string[] arrPath;
            string strPath = "";
            string strPathFileLocal = strPatchFileLocal;
            arrPath = strPathFileLocal.Split('\\');
            if (arrPath.Length > 0)
            {
                if (arrPath[0] != "")
                {
                    for (int intI = 0; intI < arrPath.Length; intI++)
                    {
                        string strFolder = arrPath[intI];
                        strPath = strPath + strFolder + @"\";
                        if (intI > 0)
                        {
                            if (!clsFile.FolderExists(strPath))
                            {
                                clsFile.CreateFolder(strPath);
                            }
                        }
                    }

                    strPath = strPath + @"BarCodeGen";
                    if (!clsFile.FolderExists(strPath))
                    {
                        clsFile.CreateFolder(strPath);
                    }
                }
            }
        }

        // Wywołanie okna informacji o programie
        private void mnuInfo_Click(object sender, EventArgs e)
        {
            // The information window is modal and is not registered in cFormParam.
            frmInfo fInfo = new frmInfo();
            fInfo.ShowDialog();
        }

        // Ilość uruchomień aplikacji
        private void CountUseApplication()
        {
            // The launch counter is kept in the registry value Count. A missing or non-numeric
            // value restarts it at 1.
            clsAppIni cApp = new clsAppIni();
            int intCount = 0;
            String lstrCount = "";

            try
            {
                // Pobranie z rejestru ilostku uruchomień programu
                lstrCount = cApp.GetRejestrValue("Count");

                if (cSQL.IsNumeric(lstrCount))
                {
                    // Convert.ToInt16 throws for stored values above 32767. The catch logs this,
                    // and the counter is not saved on that launch.
                    intCount = Convert.ToInt16(lstrCount);
                    intCount = intCount + 1;
                    // At the listed launch counts, the count, hardware key, time, host name and
                    // every IP address of the host are mailed. The outcome of SendMailInfo does
                    // not affect the counter.
                    if (intCount == 3 || intCount == 10 || intCount == 100 || intCount == 1000 || intCount == 10000 || intCount == 100000 || intCount == 1000000)
                    {
                        // Backslashes in the key are doubled before the key goes into the mail
                        // text.
                        String lstrHardwareKey = GetHardwareKey().Replace("\\", "\\\\");
                        // Wysyłanie danych na adres emailowy
                        string strSubject = "Kompletacja ; Wersja:" + clsPublicVariables.gstrAppWersion;
                        string strBody = "Count:" + intCount.ToString() + "\r\nKey:" + lstrHardwareKey + "\r\nData:" + DateTime.Now.ToString() + "\r\n";
                        string strServerName = "";
                        string strServerIP = "";

                        System.Net.IPHostEntry strServerDataHost = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()); // Mono: dla "" HostName jest pusty
                        strServerName = strServerDataHost.HostName;
                        strBody = strBody + "Komputer:" + strServerName + "\r\n";
                        for (int intI = 0; intI < strServerDataHost.AddressList.Length; intI++)
                        {
                            strServerIP = strServerDataHost.AddressList[intI].ToString();
                            strBody = strBody + "IP:" + strServerIP + "\r\n";

                        }
                        if (!SendMailInfo(strSubject, strBody))
                        {
                        }
                    }
                }
                else
                {
                    intCount = 1;
                }

                // The new count is written back on every launch that reaches this line, including
                // the reset to 1.
                cApp.SaveRejestrValue("Count", intCount.ToString());
                // This is called on every launch with the demo days plus one and false.
                cMain.SetLicencyClient(clsPublicVariables.gintDayDemoWersion + 1, false);
            }
            catch (Exception err)
            {
                cErr.SaveErrLog(err.Message + ":frmMain:CountUseApplication");
            }
        }

        // Wysyłanie danych na adres emailowy
        private bool SendMailInfo(string strSubject, string strBody)
        {
            // Every SMTP setting and recipient comes from registry values passed through
            // EcryptString. Sending is attempted only when user, server, port, password, sender
            // and recipient are all non-empty, at least one of the three extra addresses is set,
            // and the connection test passes.
            bool blnWysłano = false;
            clsSendMail cSendMail = new clsSendMail();
            clsCrypt cCr = new clsCrypt();
            clsAppIni cIni = new clsAppIni();
            string strr = "";
            string strMU = "";
            string strMS = "";
            string strMP = "";
            string strMPS = "";
            string strMF = "";
            string strMT = "";
            string strA1 = "";
            string strA2 = "";
            string strA3 = "";
            string strSSM = "";
            string strLDSM = "";
            string strCSM = "";
            string strDateStart = "";
            int intCSM = 0;

            // The date is built as year-month-day with two-digit parts, padded through Right:
            // month 3 gives "03", while "011" is cut to "11".
            strDateStart = "" + System.DateTime.Now.Year + "-" + cSQL.Right("0" + System.DateTime.Now.Month, 2) + "-" + cSQL.Right("0" + System.DateTime.Now.Day, 2);

            try
            {
                strMU = cCr.EcryptString(cIni.GetRejestrValue("MU"), ref strr);
                strMS = cCr.EcryptString(cIni.GetRejestrValue("MS"), ref strr);
                strMP = cCr.EcryptString(cIni.GetRejestrValue("MP"), ref strr);
                strMPS = cCr.EcryptString(cIni.GetRejestrValue("MPS"), ref strr);
                strMF = cCr.EcryptString(cIni.GetRejestrValue("MF"), ref strr);
                strMT = cCr.EcryptString(cIni.GetRejestrValue("MT"), ref strr);
                strA1 = cCr.EcryptString(cIni.GetRejestrValue("MA1"), ref strr);
                strA2 = cCr.EcryptString(cIni.GetRejestrValue("MA2"), ref strr);
                strA3 = cCr.EcryptString(cIni.GetRejestrValue("MA3"), ref strr);
                strSSM = cCr.EcryptString(cIni.GetRejestrValue("SSM"), ref strr);
                strLDSM = cCr.EcryptString(cIni.GetRejestrValue("LDSM"), ref strr);

                if (strLDSM == "")
                {
                    strLDSM = strDateStart;
                }
                strCSM = cCr.EcryptString(cIni.GetRejestrValue("CSM"), ref strr);

                if (strCSM != "")
                {
                    if (cSQL.IsNumeric(strCSM))
                    {
                        intCSM = Convert.ToInt32(strCSM);
                    }
                }

                // Kompesacja
                if (strMP == "25")
                {
                    // A stored port 25 is replaced by 587 before both the connection test and the
                    // send.
                    strMP = "587";
                }
                if (strMU != "" && strMS != "" && strMP != "" && strMPS != "" && strMF != "" && strMT != "" && (strA1 != "" || strA2 != "" || strA3 != ""))
                {
                    // If the connection test fails, the method returns false without logging.
                    if (cSendMail.TestConnectToSmtp(strMU.ToLower(), strMS, Convert.ToInt32(strMP), strMPS, strMF))
                    {
                        cSendMail.EmailFrom = strMF;
                        if (strA1 != "")
                        {
                            cSendMail.AddEmailTo(strA1);
                        }
                        if (strA2 != "")
                        {
                            cSendMail.AddEmailTo(strA2);
                        }
                        if (strA3 != "")
                        {
                            cSendMail.AddEmailTo(strA3);
                        }

                        cSendMail.To = strMT;
                        cSendMail.EmailSubject = strSubject;
                        cSendMail.EmailMessage = strBody;
                        cSendMail.EmailMessageType = clsSendMail.MessageType.Text;
                        // A non-numeric port throws here or in the test above, and the catch below
                        // turns that into false.
                        cSendMail.SMPTPort = Convert.ToInt32(strMP);
                        cSendMail.SMPTServer = strMS;
                        cSendMail.SMTPPass = strMPS;
                        cSendMail.SMTPUser = strMU.ToLower();
                        int intError = 0;
                        string strError = "";
                        // A failed send logs the error code and text returned by SendMail.
                        if (!cSendMail.SendMail(ref intError, ref strError))
                        {
                            cErr.SaveErrLog(intError.ToString() + ":" + strError + ":SendMailInfo:frmMain");
                            blnWysłano = false;
                        }
                        else
                        {
                            blnWysłano = true;
                        }
                    }

                }
            }
            catch (Exception err)
            {
                cErr.SaveErrLog(err.Message + ":SendMailInfo:frmMain");
                blnWysłano = false;
            }
            return blnWysłano;
        }

        // Sprzętowy klucz identyfikacyjny
        public string GetHardwareKey()
        {
            // The three BIOS values read through clsAppIni are joined with "+" and trimmed only at
            // the ends, so the same hardware gives the same key.
            clsAppIni clsINI = new clsAppIni();
            string lstrHardwareKey = "";

            string strPOST = clsINI.GetBiosNumber() + "+" + clsINI.GetBIOSmaker() + "+" + clsINI.GetBIOScaption();
            lstrHardwareKey = strPOST.Trim();

            return lstrHardwareKey;
        }

        // Operacje na formie zamknięcia
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The kill runs only when the KillProces registry value converts to true through
            // TBool. Otherwise closing ends normally.
            bool blnKillProces = cSQL.TBool(cAppIni.GetRejestrValue("KillProces"));
            // Usunięcie procesu jak ma być z ini i aktualnie uruchomiony jest kilka procesów
            if (blnKillProces)
            {
                // GetProcesID picks the most recently started process with this name, and
                // KillProces ends only that one.
                int intProcesID = GetProcesID("CompleteItemOut");
                KillProces("CompleteItemOut", intProcesID);
            }

        }

        // Pobranie identyfikatora procesu
        private int GetProcesID(string strProcesName)
        {
            // The process with the smallest age in seconds, meaning the one started last, wins.
            // Processes aged 120 s and 5 s give the id of the 5 s one, and equal ages keep the
            // first one found. The result is 0 when no process has the name.
            System.Diagnostics.Process currentprocess = System.Diagnostics.Process.GetCurrentProcess();
            Process[] processCollection = System.Diagnostics.Process.GetProcessesByName(strProcesName);
            DateTime Date;
            long lngSecond = 0;
            long lngLastSecond = 0;
            int intProcesID = 0;
            Boolean blnFirst = false;

            // Sprawdzenie wszystkich procesów - tylko aktualnej programu mają być zakończone
            foreach (System.Diagnostics.Process p in processCollection)
            {
                Date = p.StartTime;
                lngSecond = cSQL.DateDiff(clsPublicSQL.DateInterval.Second, Date, DateTime.Now);
                if (blnFirst == false)
                { lngLastSecond = lngSecond; blnFirst = true; intProcesID = p.Id; }
                else
                {
                    if (lngLastSecond > lngSecond)
                    { lngLastSecond = lngSecond; intProcesID = p.Id; }
                }
            }

            return intProcesID;
        }

        // Zabicie aktualnych procesów danej aplikacji
        private void KillProces(string strProcesName, int intProcesID)
        {
            // Only the process whose Id equals intProcesID is ended. Errors, such as a process
            // that has already exited, are logged.
            try
            {
                System.Diagnostics.Process currentprocess = System.Diagnostics.Process.GetCurrentProcess();
                Process[] processCollection = System.Diagnostics.Process.GetProcessesByName(strProcesName);

                // Sprawdzenie wszystkich procesów - tylko aktualnej programu mają być zakończone
                foreach (System.Diagnostics.Process p in processCollection)
                {
                    if (intProcesID == p.Id)
                    {
                        p.Kill();
                    }
                }
            }
            catch (Exception err)
            {
                cErr.SaveErrLog(err.Message + ":KillProces:frmMain");
            }

        }

        // Testuj wersje windowsa
        private bool ConfirmOperationSystem(ref string strMessageOsVersion)
        {
            // There are two passes. The first compares only the first character of the running
            // version with each accepted entry, labelling "5" WinXp and "6" Win7. Only if that
            // finds nothing does the second compare three characters and accept "6.2" as Win10. So
            // 6.2.9200 is labelled Win7, and a version such as 10.0.x matches neither pass and
            // returns false.
            clsPublicSQL clsSQL = new clsPublicSQL();
            bool blnAccept = false;
            // The rejection message is preset and cleared only when a version is accepted, so
            // callers can show it directly on false.
            strMessageOsVersion = "Aplikacja nie przewidziana na tą wersje systemu operacyjnego";
            string strWinVersion = Environment.OSVersion.Version.ToString();
            for (int intI = 0; intI < clsPublicVariables.glstOperationSystem.Count; intI++)
            {
                if (clsSQL.Left(strWinVersion, 1) == clsSQL.Left(clsPublicVariables.glstOperationSystem[intI], 1))
                {
                    if (clsSQL.Left(strWinVersion, 1) == "5")
                    {
                        clsPulicParam.gstrClientSystem = "WinXp";
                        blnAccept = true;
                        strMessageOsVersion = "";
                        break;
                    }
                    else
                    {
                        if (clsSQL.Left(strWinVersion, 1) == "6")
                        {
                            clsPulicParam.gstrClientSystem = "Win7";
                            blnAccept = true;
                            strMessageOsVersion = "";
                            break;
                        }
                    }
                }
            }
            if (!blnAccept)
            {
                for (int intI = 0; intI < clsPublicVariables.glstOperationSystem.Count; intI++)
                {
                    if (clsSQL.Left(strWinVersion, 3) == clsSQL.Left(clsPublicVariables.glstOperationSystem[intI], 3))
                    {
                        if (clsSQL.Left(strWinVersion, 3) == "6.2")
                        {
                            clsPulicParam.gstrClientSystem = "Win10";
                            blnAccept = true;
                            strMessageOsVersion = "";
                            break;
                        }
                    }
                }
            }

            return blnAccept;
        }

        private void timTimerScan_Tick(object sender, EventArgs e)
        {

        }

    }
}
