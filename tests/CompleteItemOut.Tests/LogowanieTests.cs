/*
 * Exercises login and logout in the login window behind the licence gate, using scanned codes, the
 * guest and manager buttons, the new-document timer and idle logout. Each test checks the
 * program's shared login state in clsPublicVariables, the user name in the main status bar, the
 * enabled top-level menus and the newest row of the scan archive. Timer-driven tests take
 * timCheckNewCpl from frmMain and enable it only for a short wait, so a poll happens only where
 * the test expects it. Tests that add queue documents or change the logout setting undo this in
 * their finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Logowanie (frmLogUser) za bramka licencji: kody, przyciski, timer nowych dokumentow, wylogowanie automatyczne</summary>
    public class LogowanieTests
    {
        static string Komunikat(frmLogUser ofrmLog) { return Pole<Label>(ofrmLog, "lblMessage").Text; }
        static string PasekUzytkownika(frmMain ofrmMain) { return Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelUserData").Text; }
        static string[] MenuWlaczone(frmMain ofrmMain)
        {
            // Returns only the enabled top-level items, in menu order, so array comparisons also
            // check their order.
            return Pole<MenuStrip>(ofrmMain, "mnuMain").Items.Cast<ToolStripItem>().Where(m => m.Enabled).Select(m => m.Name).ToArray();
        }
        static string OstatniWpisArchiwum()
        {
            // Returns the archive row with the highest ID, formatted as
            // UserSign:Operation:LogInOrOut.
            return (string)Sql("select UserSign || ':' || Operation || ':' || LogInOrOut from jop_cpl_arch_scan where ID = (select max(ID) from jop_cpl_arch_scan)");
        }
        /// <summary>
        /// The menus a logged-in user 2 gets, in menu order.
        /// </summary>
        static readonly string[] MENU_PRACOWNIK = { "mnuExit", "mnuLogUser", "mnuItemCode", "mnuCompletItem", "mnuOnHandMg", "mnuRaports", "mnuMainWindow", "mnuInfo" };

        [Fact]
        public void Kod_logowania_loguje_i_ten_sam_kod_wylogowuje()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                // This code logs in user 2, the magazynier.
                frmLogUser ofrmLog = Zaloguj(ofrmMain, "2610222210");
                Assert.Equal(2, clsPublicVariables.gintUserSign);
                Assert.Equal("magazynier", PasekUzytkownika(ofrmMain));
                Assert.Equal(MENU_PRACOWNIK, MenuWlaczone(ofrmMain));
                Assert.Equal("2:Login:I", OstatniWpisArchiwum());

                // Scanning the same code again logs out: the status-bar name empties, only the
                // exit, login and info menus stay enabled, and a Logout row with O is archived.
                Skanuj(Pole<TextBox>(ofrmLog, "txtScanBarCode"), "2610222210");
                Assert.False(clsPublicVariables.gblnLogUser);
                Assert.Equal("", PasekUzytkownika(ofrmMain));
                Assert.Equal(new[] { "mnuExit", "mnuLogUser", "mnuInfo" }, MenuWlaczone(ofrmMain));
                Assert.Equal("2:Logout:O", OstatniWpisArchiwum());
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Krotki_kod_loguje_uzytkownika_1_ze_wszystkimi_menu()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                // This short code logs in user 1, the manager, with every top-level menu enabled.
                Zaloguj(ofrmMain, "1111");
                Assert.Equal(1, clsPublicVariables.gintUserSign);
                Assert.Equal("manager", PasekUzytkownika(ofrmMain));
                Assert.True(Pole<MenuStrip>(ofrmMain, "mnuMain").Items.Cast<ToolStripItem>().All(m => m.Enabled));
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Kod_bledny_obcy_i_innego_rodzaju_sa_odrzucone()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                frmLogUser ofrmLog = Zaloguj(ofrmMain, "2333");
                TextBox txtScan = Pole<TextBox>(ofrmLog, "txtScanBarCode");
                // 2333 is rejected with a password mismatch for the magazynier, so no one is
                // logged in.
                Assert.Equal("Błąd logowania - brak zgodnośći hasła dla użytkownika:magazynier - Magazynier", Komunikat(ofrmLog));
                // sam Enter (bez cyfr) nie jest kodem
                Skanuj(txtScan, "");
                Assert.StartsWith("Błąd logowania", Komunikat(ofrmLog));
                Skanuj(txtScan, "5123");
                // 5123 is reported as an unknown or inactive user.
                Assert.Equal("Brak zdefiniowanego użytkownika lub użytkownik jest nieaktywny", Komunikat(ofrmLog));
                // kod serwisowy bez zalogowania
                Skanuj(txtScan, "9920100013");
                Assert.Equal("Zeskanowano kod nie jest kodem logowanie - prosze zeskanować kod logowania", Komunikat(ofrmLog));
                Skanuj(txtScan, "123456");
                // A code of another form is called foreign. After all four codes, no user is
                // logged in.
                Assert.Equal("Zeskanowano kod obcy - prosze zeskanować kod logowania", Komunikat(ofrmLog));
                Assert.False(clsPublicVariables.gblnLogUser);
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Gosc_i_Manager_loguja_i_wylogowuja_przyciskiem()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                ofrmMain.FormLogUserOpen("Prosze sie zalogować w aplikacji kompletacji");
                frmLogUser ofrmLog = ofrmMain.MdiChildren.OfType<frmLogUser>().First();
                // Each tuple gives the button name, the user sign it logs in and the name shown in
                // the status bar; guest is 99 and manager is 1.
                foreach (var oPrzycisk in new[] { Tuple.Create("btnLogManual", 99, "gosc"), Tuple.Create("btnLogManualManager", 1, "manager") })
                {
                    Pole<Button>(ofrmLog, oPrzycisk.Item1).PerformClick();
                    Assert.Equal(oPrzycisk.Item2, clsPublicVariables.gintUserSign);
                    Assert.Equal(oPrzycisk.Item3, PasekUzytkownika(ofrmMain));
                    Assert.Equal(oPrzycisk.Item2 + ":login-manual:I", OstatniWpisArchiwum());
                    // A second click on the same button logs out, and the archive records the
                    // manual logout.
                    Pole<Button>(ofrmLog, oPrzycisk.Item1).PerformClick();
                    Assert.False(clsPublicVariables.gblnLogUser);
                    Assert.Equal(oPrzycisk.Item2 + ":logout-manual:O", OstatniWpisArchiwum());
                }
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Dokument_w_kolejce_otwiera_logowanie_lub_kompletacje()
        {
            frmMain ofrmMain = ZaBramka();
            Timer timCheckNewCpl = Pole<Timer>(ofrmMain, "timCheckNewCpl");
            try
            {
                // nikt nie zalogowany: timer wysuwa okno logowania
                Sql("insert into jop_cpl_complate_nag (TransType, DocNumFull) values (2, 'TEST-LOG')");
                // The timer runs for 1.2 s and is then stopped, so polls happen only inside
                // Odpytaj.
                Action Odpytaj = () => { timCheckNewCpl.Enabled = true; Czekaj(1200); timCheckNewCpl.Enabled = false; };
                Odpytaj();
                // Single also fails if the poll opened a second login window.
                frmLogUser ofrmLog = ofrmMain.MdiChildren.OfType<frmLogUser>().Single();
                Assert.Equal("Istnieją dokumenty do kompletowania - Prosze się zalogować", Komunikat(ofrmLog));
                Assert.DoesNotContain(ofrmMain.MdiChildren, f => f.Name == "frmCompleteItem");
                // dzwieki timera (SoundPlayer Mono gra w watku tla i nie zglasza bledow): pliki z bazy obok exe
                foreach (string strDzwiek in new[] { "mstrSoundNewCplNotUserActive", "mstrSoundNewCpl" })
                    Assert.True(File.Exists(Path.Combine(strKatalog, "Sound", Pole<string>(new clsPalyWave(), strDzwiek))), strDzwiek);

                // po zalogowaniu okno logowania samo otwiera kompletacje; zamknieta wraca z timerem
                Skanuj(Pole<TextBox>(ofrmLog, "txtScanBarCode"), "2222");
                // The login window opens completion by itself after about 2 s, so 3 s covers that
                // delay.
                Czekaj(3000);
                Form ofrmCpl = ofrmMain.MdiChildren.Single(f => f.Name == "frmCompleteItem");
                ofrmCpl.Close();
                Sql("insert into jop_cpl_complate_nag (TransType, DocNumFull) values (2, 'TEST-LOG')");
                Odpytaj();
                // Once the window is closed and a new document arrives, the timer opens a new
                // completion window instance and brings it to the front.
                Assert.Contains(ofrmMain.MdiChildren, f => f.Name == "frmCompleteItem" && f != ofrmCpl);
                Assert.Equal("frmCompleteItem", new clsFormParam().FormOnFrontUse);
                // wylogowanie konczy kompletacje aktywne uzytkownika
                Skanuj(Pole<TextBox>(ofrmLog, "txtScanBarCode"), "2222");
                // Logging out removes every active-completion row of user 2.
                Assert.Equal(0L, Sql("select count(*) from jop_cpl_user_active where UserSign = 2"));
            }
            finally
            {
                Zamknij(ofrmMain);
                // Active rows are removed before their headers, matched through CplEntry of the
                // TEST-LOG headers.
                Sql("delete from jop_cpl_user_active where CplEntry in (select CplEntry from jop_cpl_complate_nag where DocNumFull = 'TEST-LOG')");
                Sql("delete from jop_cpl_complate_nag where DocNumFull = 'TEST-LOG'");
            }
        }

        [Fact]
        public void Bezczynny_uzytkownik_jest_wylogowany_poza_1_i_99()
        {
            frmMain ofrmMain = ZaBramka();
            Timer timCheckNewCpl = Pole<Timer>(ofrmMain, "timCheckNewCpl");
            clsAppIni cAppIni = new clsAppIni();
            try
            {
                // Sets the idle logout limit on the general settings row; the finally block puts
                // back −1.
                Sql("update jop_cpl_param_user set LogoutTimeNotUse = '1' where UserSign = -1");
                ofrmMain.SetStartParamApp();
                // kursor poza oknem (Xvfb: kursor nad frmMain daje MouseMove = uzycie programu)
                Cursor.Position = new System.Drawing.Point(0, 0);
                Czekaj(100);
                // Each pass logs in one user, makes them idle and runs one poll. The test name
                // says only 1 and 99 are exempt, and the assertion expects only user 2 to be
                // logged out.
                foreach (string strKod in new[] { "2222", "1111", "99999" })
                {
                    frmLogUser ofrmLog = Zaloguj(ofrmMain, strKod);
                    int intUser = clsPublicVariables.gintUserSign;
                    // ostatnie uzycie (mysz i skan) 2 minuty temu
                    cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.AddMinutes(-2).ToString());
                    cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.AddMinutes(-2).ToString());
                    timCheckNewCpl.Enabled = true;
                    Czekaj(1200);
                    timCheckNewCpl.Enabled = false;
                    Assert.Equal(intUser == 2, !clsPublicVariables.gblnLogUser);
                    // A user still logged in is logged out by scanning the same code, so the next
                    // Zaloguj starts with no one logged in.
                    if (clsPublicVariables.gblnLogUser) Skanuj(Pole<TextBox>(ofrmLog, "txtScanBarCode"), strKod);
                    else Assert.Equal("Wylogowanie z kompletacji", Komunikat(ofrmLog));
                }
            }
            finally
            {
                Sql("update jop_cpl_param_user set LogoutTimeNotUse = '-1' where UserSign = -1");
                ofrmMain.SetStartParamApp();
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Kod_serwisowy_przelacza_identyfikacje_i_kompletacje()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                frmLogUser ofrmLog = Zaloguj(ofrmMain, "2222");
                TextBox txtScan = Pole<TextBox>(ofrmLog, "txtScanBarCode");
                // This code, scanned by a logged-in user, brings item identification to the front.
                Skanuj(txtScan, "9920100013");
                Assert.Equal("frmItemCode", new clsFormParam().FormOnFrontUse);
                Assert.Contains(ofrmMain.MdiChildren, f => f.Name == "frmItemCode");
                // This code brings completion back to the front, with user 2 still logged in.
                Skanuj(txtScan, "9920200013");
                Assert.Equal("frmCompleteItem", new clsFormParam().FormOnFrontUse);
                Assert.Contains(ofrmMain.MdiChildren, f => f.Name == "frmCompleteItem");
                Assert.Equal(2, clsPublicVariables.gintUserSign);
            }
            finally { Zamknij(ofrmMain); }
        }
    }
}
