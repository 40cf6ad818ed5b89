/*
 * Drives the modal settings window, opened from the Parametry menu by user 1, and checks that
 * saved settings reach the program, the database, the registry values and the ini file. Parametry
 * opens the window through ObsluzDialogi and hands every modal window shown to the test's action,
 * including a nested frmParam or a ColorDialog. It collects the first exception and rethrows it
 * once the dialogs have closed. Zakladka, Wybierz and Kliknij select a tab, select list rows by
 * login and raise toolbar item clicks. Messages shown during a run are collected in lstKomunikaty,
 * cleared at each Parametry call, and tests compare them in order. Each test saves what it changes
 * and restores it in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Parametry aplikacji (frmParamApp z menu "Parametry") i parametry polaczenia (frmParam), zalogowany uzytkownik 1</summary>
    public class ParametryTests
    {
        /// <summary>
        /// Parametry jak mnuParam_Click (okno modalne): akcja dostaje kazde otwarte okno modalne (frmParamApp, zagniezdzone frmParam),
        /// potem okno jest zamykane
        /// </summary>
        static void Parametry(frmMain ofrmMain, Action<Form> akcja)
        {
            Exception blad = null;
            bool blnOtwarte = false;
            // lstKomunikaty is cleared here, so assertions on it see only the messages from this
            // one opening of the window.
            lstKomunikaty.Clear();
            ObsluzDialogi(() => Pole<ToolStripMenuItem>(ofrmMain, "mnuParam").PerformClick(), f =>
            {
                // |= keeps the flag set once any handled window was frmParamApp, whatever windows
                // follow.
                blnOtwarte |= f is frmParamApp;
                // Only the first exception is kept, and returning false leaves the window to be
                // closed. Capture rethrows that exception with its original stack once the modal
                // loop has ended.
                try { akcja(f); } catch (Exception ex) { blad = blad ?? ex; }
                return false;
            });
            Assert.True(blnOtwarte);
            if (blad != null) ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>Wybor zakladki (przyciski na zakladkach niewidocznych nie dzialaja)</summary>
        static void Zakladka(Form f, string strZakladka)
        {
            Pole<TabControl>(f, "tabParamApp").SelectedTab = Pole<TabPage>(f, strZakladka);
        }

        /// <summary>Zaznaczenie wiersza listy uzytkownikow po loginie (ostatnia kolumna)</summary>
        static void Wybierz(Form f, string strLogin)
        {
            ListView lstUser = Pole<ListView>(f, "lstUser");
            Zakladka(f, "tabParamUser");
            // Every row is set, so rows with other logins are deselected. An empty login selects
            // nothing, which the rejection test uses to click with no user chosen.
            foreach (ListViewItem oWiersz in lstUser.Items) oWiersz.Selected = oWiersz.SubItems[lstUser.Columns.Count - 1].Text == strLogin;
        }

        /// <summary>Klikniecie przycisku paska narzedzi (ItemClicked paska jak przy kliknieciu mysza; PerformClick pod Mono go nie zglasza)</summary>
        static void Kliknij(Form f, string strPasek, string strPrzycisk)
        {
            Wywolaj(Pole<ToolStrip>(f, strPasek), "OnItemClicked", new ToolStripItemClickedEventArgs(Pole<ToolStripItem>(f, strPrzycisk)));
        }

        [Fact]
        public void Parametry_kompletacji_zapisane_trafiaja_do_programu()
        {
            frmMain ofrmMain = ZaBramka();
            // The temp table lives only in the database session, so the restore in finally relies
            // on Sql using the same session.
            Sql("create temp table t_param as select * from jop_cpl_param_user where UserSign = -1");
            try
            {
                Zaloguj(ofrmMain, "1111");
                Parametry(ofrmMain, f =>
                {
                    Pole<CheckBox>(f, "chkHideCplLine").Checked = true;
                    Pole<ComboBox>(f, "cmbTimeCheckNewDoc").Text = "7";
                    Pole<CheckBox>(f, "chkLogoutTimeNotUseDef").Checked = true;
                    Pole<ComboBox>(f, "cmbLogoutTimeNotUseDef").Text = "0,5";
                    Pole<Button>(f, "btnSaveParamCpl").PerformClick();
                });
                Assert.Equal(new[] { "Parametry zostały zapisane poprawnie" }, lstKomunikaty);
                Assert.Equal("Y", clsPublicVariables.gstrHideCplLine);
                Assert.Equal(7, clsPublicVariables.gintTimeCheckExistsDocSec);
                // "0,5" minuty zapisane jako 0 = 30 sekund
                Assert.Equal(30, clsPublicVariables.gintLogoutTimeNotUseDef);
                // Opening the window again must show the saved values: the checkbox ticked, 7 and
                // "0,5".
                Parametry(ofrmMain, f =>
                {
                    Assert.True(Pole<CheckBox>(f, "chkHideCplLine").Checked);
                    Assert.Equal("7", Pole<ComboBox>(f, "cmbTimeCheckNewDoc").Text);
                    Assert.Equal("0,5", Pole<ComboBox>(f, "cmbLogoutTimeNotUseDef").Text);
                });
            }
            finally
            {
                // The general settings row is replaced with the copy taken before the test.
                Sql("delete from jop_cpl_param_user where UserSign = -1");
                Sql("insert into jop_cpl_param_user select * from t_param");
                Sql("drop table t_param");
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Uzytkownik_dodany_loguje_sie_kodem_zmieniony_pokazuje_zmiane_usuniety_nie_loguje_sie()
        {
            frmMain ofrmMain = ZaBramka();
            // Removes a test user left by an earlier run so the new login is free.
            Sql("delete from jop_cpl_user where UserLog = 'test_param'");
            try
            {
                frmLogUser ofrmLog = Zaloguj(ofrmMain, "1111");
                TextBox txtScan = Pole<TextBox>(ofrmLog, "txtScanBarCode");
                string strKod = null, strPdf = null;
                Parametry(ofrmMain, f =>
                {
                    // The first click on the new-user button starts a new entry and the second one
                    // saves it; edit works the same way below.
                    Kliknij(f, "toolUser", "tbtnNewUser");
                    Pole<TextBox>(f, "txtLogin").Text = "test_param";
                    Pole<TextBox>(f, "txtUserName").Text = "Test Param";
                    Kliknij(f, "toolUser", "tbtnNewUser");
                    // Edytuj: kod logowania uzytkownika narysowany i wydrukowany
                    Wybierz(f, "test_param");
                    Kliknij(f, "toolUser", "tbtnEditUser");
                    // The first edit click draws the user's login code, which is read back from
                    // the image; the printed output is captured as PDF text.
                    strKod = GeneratorTests.Odczytaj(Pole<PictureBox>(f, "picShowBarCode").Image);
                    strPdf = GeneratorTests.Wydruk(() => Pole<Button>(f, "btnPrintBarCode").PerformClick());
                    Pole<TextBox>(f, "txtUserName").Text = "Test Zmiana";
                    Kliknij(f, "toolUser", "tbtnEditUser");
                    ListView lstUser = Pole<ListView>(f, "lstUser");
                    // The name column is third from the end of the user list.
                    Assert.Contains(lstUser.Items.Cast<ListViewItem>(), i => i.SubItems[lstUser.Columns.Count - 3].Text == "Test Zmiana");
                });
                Assert.Equal(new[] { "Nowy użytkownik został dodany", "Zmiany na użytkowniku zostały zapisane" }, lstKomunikaty);
                // The captured PDF must contain an image object, so the barcode was printed as a
                // picture.
                Assert.Contains("/Image", strPdf);
                int intSign = Convert.ToInt32(Sql("select UserSign from jop_cpl_user where UserLog = 'test_param'"));
                // The expected code is the two-digit year, then "1", the sign padded to two
                // digits, the stored UserPass and "10". For UserSign 7 the sign part is "07".
                Assert.Equal((DateTime.Now.Year % 100).ToString("00") + "1" + intSign.ToString("00") + Sql("select UserPass from jop_cpl_user where UserLog = 'test_param'") + "10", strKod);

                // kod z obrazu loguje nowego uzytkownika (po wylogowaniu 1), z nazwa po zmianie
                Skanuj(txtScan, "1111");
                Skanuj(txtScan, strKod);
                Assert.Equal(intSign, clsPublicVariables.gintUserSign);
                Assert.Equal("Test Zmiana", Pole<Label>(ofrmLog, "lblLogUserName").Text);
                Skanuj(txtScan, strKod);
                Skanuj(txtScan, "1111");

                // Yes answers the delete confirmation; it is reset to None right after and again
                // in finally.
                dlgOdpowiedz = DialogResult.Yes;
                Parametry(ofrmMain, f =>
                {
                    Wybierz(f, "test_param");
                    Kliknij(f, "toolUser", "tbtnDelUser");
                });
                dlgOdpowiedz = DialogResult.None;
                Assert.Equal("Użytkownik został usunięty", lstKomunikaty.Last());
                // After deletion the same code is refused as an unknown or inactive user.
                Skanuj(txtScan, "1111");
                Skanuj(txtScan, strKod);
                Assert.False(clsPublicVariables.gblnLogUser);
                Assert.Equal("Brak zdefiniowanego użytkownika lub użytkownik jest nieaktywny", Pole<Label>(ofrmLog, "lblMessage").Text);
            }
            finally
            {
                dlgOdpowiedz = DialogResult.None;
                Zamknij(ofrmMain);
                Sql("delete from jop_cpl_user where UserLog = 'test_param'");
            }
        }

        [Fact]
        public void Uzytkownik_bez_danych_z_zajetym_loginem_lub_chroniony_jest_odrzucony()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                Zaloguj(ofrmMain, "1111");
                dlgOdpowiedz = DialogResult.Yes;
                Parametry(ofrmMain, f =>
                {
                    // No row is selected, so delete and edit are refused. Two new-user clicks with
                    // empty fields are refused for missing data.
                    Wybierz(f, "");
                    Kliknij(f, "toolUser", "tbtnDelUser");
                    Kliknij(f, "toolUser", "tbtnEditUser");
                    Kliknij(f, "toolUser", "tbtnNewUser");
                    Kliknij(f, "toolUser", "tbtnNewUser");
                    // A login already held by another user is refused; cancel then drops the
                    // entry.
                    Pole<TextBox>(f, "txtLogin").Text = "Manager";
                    Pole<TextBox>(f, "txtUserName").Text = "Inny";
                    Kliknij(f, "toolUser", "tbtnNewUser");
                    Kliknij(f, "toolUser", "tbtnCancelUser");
                    // uzytkownik 1: bez usuniecia, login i nazwa tylko do odczytu
                    Wybierz(f, "manager");
                    Kliknij(f, "toolUser", "tbtnDelUser");
                    Kliknij(f, "toolUser", "tbtnEditUser");
                    Assert.True(Pole<TextBox>(f, "txtLogin").ReadOnly && Pole<TextBox>(f, "txtUserName").ReadOnly);
                });
                // The messages must appear in this order, which ties each one to its step above.
                Assert.Equal(new[] { "Brak wybranego użytkownika do usunięcia", "Brak wybranego użytkownika do edycji",
                    "Brak parametrów koniecznych do dodania użytkownika", "Login Manager ma już inny użytkownik",
                    "Czy napewno chcesz usunąc użytkownika: manager-Manager ? ", "Użytkownika manager nie można usunąć" }, lstKomunikaty);
                // User 1's name is unchanged in the database.
                Assert.Equal("Manager", Sql("select UserName from jop_cpl_user where UserSign = 1"));
            }
            finally
            {
                dlgOdpowiedz = DialogResult.None;
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Dzwieki_uprawnienia_i_parametry_klienta_zapisane_czyta_program()
        {
            frmMain ofrmMain = ZaBramka();
            clsAppIni cAppIni = new clsAppIni();
            // The registry values this test may change are read first and written back in finally.
            string[] strKlucze = { "ModPrint", "KillProces", "StartCplPackOne", "StartCplPackNum", "PrintersDefault", "PrintersName", "CopyCount" };
            string[] strRejestr = strKlucze.Select(k => cAppIni.GetRejestrValue(k)).ToArray();
            Sql("create temp table t_dzwiek as select * from zenvitix_cpl_param_sound");
            // User 123 has a three-digit sign and is used to check the rights list.
            Sql("insert into jop_cpl_user (UserSign, UserLog, UserName) values (123, 'trzycyfrowy', 'Trzycyfrowy')");
            try
            {
                Zaloguj(ofrmMain, "1111");
                Parametry(ofrmMain, f =>
                {
                    Zakladka(f, "tabParamSound");
                    ComboBox cmbSound_1 = Pole<ComboBox>(f, "cmbSound_1");
                    // With "brak" selected, the test button reports no sound effect and saving
                    // reports unassigned effects.
                    cmbSound_1.Text = "brak";
                    Pole<Button>(f, "btnSound_1").PerformClick();
                    Pole<Button>(f, "btnSaveParamSound").PerformClick();
                    // proba dzwieku: plik odnaleziony, bez bledu clsPalyWave
                    cmbSound_1.Text = "Warning.wav";
                    // With Warning.wav the test sound must log no error from clsPalyWave.
                    Assert.DoesNotContain("clsPalyWave", BledyPodczas(() => Pole<Button>(f, "btnSound_1").PerformClick()));
                    Pole<Button>(f, "btnSaveParamSound").PerformClick();

                    Zakladka(f, "tabParamRights");
                    CheckedListBox chkListUserRights = Pole<CheckedListBox>(f, "chkListUserRights");
                    // bez uzytkownika 1, numer z poczatku tekstu pozycji
                    Assert.Equal("2 : Magazynier", chkListUserRights.Items[0]);
                    Assert.DoesNotContain("1 : Manager", chkListUserRights.Items.Cast<string>());
                    chkListUserRights.SetItemChecked(0, true);
                    // kod trzycyfrowy: uprawnienie uzytkownika 123, nie 12
                    Assert.Equal("123 : Trzycyfrowy", chkListUserRights.Items[2]);
                    chkListUserRights.SetItemChecked(2, true);
                    Pole<Button>(f, "btnSaveRight").PerformClick();

                    // drukarki z CUPS: domyslna PDF
                    Zakladka(f, "tabParamClient");
                    ComboBox cmbPrinters = Pole<ComboBox>(f, "cmbPrinters");
                    Assert.Contains("PDF", cmbPrinters.Items.Cast<string>());
                    Pole<CheckBox>(f, "chkDefaultPrinters").Checked = false;
                    Pole<CheckBox>(f, "chkDefaultPrinters").Checked = true;
                    Assert.Equal("PDF", cmbPrinters.Text);
                    Pole<CheckBox>(f, "chkKillProces").Checked = true;
                    Pole<ComboBox>(f, "cmbCopyCount").Text = "3";
                    Pole<Button>(f, "btnSaveParamClient").PerformClick();
                });
                // Rights saving gives the fourth message and the client tab gives the last.
                Assert.Equal(new[] { "Brak przypisanego efektu dzwiękowego", "Brak przypisania wszytkich parametrów do efektów dzwiękowych",
                    "Przypisania efektów dzwiękowaych zostały wykonane prawidłowo", "Parametry zostały zapisane poprawnie",
                    "Parametry klienta zostały zapisane poprawnie" }, lstKomunikaty);
                // start programu sprawdza zapisane pliki i ustawia je do odtwarzania
                Assert.True((bool)Wywolaj(ofrmMain, "TestExistsSoundFile"));
                Assert.Equal("Warning.wav", Pole<string>(new clsPalyWave(), "mstrSoundNewCplNotUserActive"));
                // SetRightsChangeCode reloads the rights, which must include both users ticked
                // above.
                Wywolaj(ofrmMain, "SetRightsChangeCode");
                Assert.Contains(2, clsPublicVariables.glstRightsChangeCode);
                Assert.Contains(123, clsPublicVariables.glstRightsChangeCode);
                // The client settings are stored as registry values: Y, Y, PDF and 3.
                Assert.Equal(new[] { "Y", "Y", "PDF", "3" }, new[] { "KillProces", "PrintersDefault", "PrintersName", "CopyCount" }.Select(k => cAppIni.GetRejestrValue(k)));
                Parametry(ofrmMain, f =>
                {
                    Assert.True(Pole<CheckedListBox>(f, "chkListUserRights").GetItemChecked(0));
                    Assert.True(Pole<CheckedListBox>(f, "chkListUserRights").GetItemChecked(2));
                    Assert.True(Pole<CheckBox>(f, "chkKillProces").Checked);
                    // When the default printer is chosen, the reopened window shows "Drukarka
                    // domyślna" in place of the printer's name.
                    Assert.Equal("Drukarka domyślna", Pole<ComboBox>(f, "cmbPrinters").Text);
                    Assert.Equal("3", Pole<ComboBox>(f, "cmbCopyCount").Text);
                });
            }
            finally
            {
                Sql("delete from zenvitix_cpl_param_sound");
                Sql("insert into zenvitix_cpl_param_sound select * from t_dzwiek");
                Sql("drop table t_dzwiek");
                // Takes back the right given to user 2, then removes user 123 and restores the
                // saved registry values.
                Sql("update jop_cpl_user set RightsChangeCode = 'N' where UserSign = 2");
                Sql("delete from jop_cpl_user where UserSign = 123");
                for (int i = 0; i < strKlucze.Length; i++) cAppIni.SaveRejestrValue(strKlucze[i], strRejestr[i]);
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Magazyny_kontroli_i_kolor_magazynu_trafiaja_do_zlecenia()
        {
            frmMain ofrmMain = ZaBramka();
            Sql("delete from jop_cpl_complate_nag where DocNumFull = 'TEST-MAG'");
            Sql("delete from jop_cpl_warehouse where MagId in (9001, 9002)");
            Sql("delete from erp_warehouse where MagId in (9001, 9002)");
            Sql("insert into erp_warehouse (MagId, MagSymbol, MagName) values (9001, 'TST1', 'Test 1'), (9002, 'TST2', 'Test 2')");
            // The insert returns the generated CplEntry, later passed to jop_cpl_get_complet_nag.
            object intCpl = Sql("insert into jop_cpl_complate_nag (TransType, DocNumFull, MagId) values (2, 'TEST-MAG', 9001) returning CplEntry");
            try
            {
                Zaloguj(ofrmMain, "1111");
                Parametry(ofrmMain, f =>
                {
                    // Every other window, the ColorDialog included, is skipped; its colour is set
                    // directly on the component below.
                    if (!(f is frmParamApp)) return;   // ColorDialog: zamkniety, kolor ustawiony wczesniej
                    Zakladka(f, "tabParamWarehouse");
                    ListView lstWarehouse = Pole<ListView>(f, "lstWarehouse"), lstWarehouseColor = Pole<ListView>(f, "lstWarehouseColor");
                    // Finds the single list row that has a subitem equal to the warehouse symbol.
                    Func<ListView, string, ListViewItem> Wiersz = (lst, strSymbol) => lst.Items.Cast<ListViewItem>().Single(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == strSymbol));
                    // Only TST1 is ticked for release control, and after saving TST2 must still be
                    // unticked.
                    Wiersz(lstWarehouse, "TST1").Checked = true;
                    Pole<Button>(f, "btnSaveWarehouse").PerformClick();
                    Assert.True(Wiersz(lstWarehouse, "TST1").Checked);
                    Assert.False(Wiersz(lstWarehouse, "TST2").Checked);

                    Kliknij(f, "toolColor", "tbtnEdit");
                    // Edit with no colour row selected is refused, with the message in the main
                    // status bar.
                    Assert.Equal("Brak wybranej pozycji magazynu do przypisania koloru", Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text);
                    // The first edit click opens editing. btnColor takes the colour already set on
                    // the dialog, and the second edit click saves it.
                    Wiersz(lstWarehouseColor, "TST1").Selected = true;
                    Kliknij(f, "toolColor", "tbtnEdit");
                    Pole<CheckBox>(f, "chkColorDocNumber").Checked = true;
                    Pole<ColorDialog>(f, "clrColor").Color = Color.Red;
                    Pole<Button>(f, "btnColor").PerformClick();
                    Kliknij(f, "toolColor", "tbtnEdit");
                    Assert.Equal(Color.Red.ToArgb(), Wiersz(lstWarehouseColor, "TST1").ForeColor.ToArgb());
                });
                Assert.Equal(new[] { "Magazyny dla konrtoli wydania zostały zapisane", "Przypisanie koloru dla magazyno zostało zapisane" }, lstKomunikaty);
                Assert.Equal("Y", Sql("select Selected from jop_cpl_warehouse where MagId = 9001"));
                // The saved colour must come back as ColorDocNumber for the document in warehouse
                // 9001.
                Assert.Equal(Color.Red.ToArgb(), Sql("select ColorDocNumber from jop_cpl_get_complet_nag(" + intCpl + ")"));
            }
            finally
            {
                Sql("delete from jop_cpl_complate_nag where DocNumFull = 'TEST-MAG'");
                Sql("delete from jop_cpl_warehouse where MagId in (9001, 9002)");
                Sql("delete from erp_warehouse where MagId in (9001, 9002)");
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Folder_wydrukow_zapisany_czyta_clsGenRap_a_bez_plikow_grs_jest_odrzucony()
        {
            frmMain ofrmMain = ZaBramka();
            string strFolder = Path.Combine(strKatalog, "WydrukiTest");
            Directory.CreateDirectory(strFolder);
            // Only ID and path are copied; finally writes the paths back by ID.
            Sql("create temp table t_rap as select ID, FilePathRaport from jop_cpl_rap_raport");
            try
            {
                Zaloguj(ofrmMain, "1111");
                string[] strKomunikaty = new string[3];
                Parametry(ofrmMain, f =>
                {
                    Zakladka(f, "tabParamPrint");
                    TextBox txtPathPrint = Pole<TextBox>(f, "txtPathPrint");
                    for (int i = 0; i < 3; i++)
                    {
                        // pusty folder, folder bez Raport, Raport bez plikow .grs
                        txtPathPrint.Text = i == 0 ? "" : strFolder;
                        if (i == 2) Directory.CreateDirectory(Path.Combine(strFolder, "Raport"));
                        Pole<Button>(f, "btnSaveParamPrint").PerformClick();
                        strKomunikaty[i] = Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text;
                    }
                    // With one .grs file present, btnFilePrint lists it and the save succeeds.
                    File.WriteAllText(Path.Combine(strFolder, "Raport", "Test.grs"), "");
                    Pole<Button>(f, "btnFilePrint").PerformClick();
                    Assert.Equal("Test.grs", Pole<ComboBox>(f, "cmbFilePrint").Text);
                    Pole<Button>(f, "btnSaveParamPrint").PerformClick();
                });
                Assert.Equal(new[] { "Brak podanej scieżki dla raportów", "Podana scieżka dla raportów nie została zweryfikowana",
                    "Podana scieżka dla raportów nie zawiera plików raportów (pliki .grs)" }, strKomunikaty);
                // Only the successful save adds a message to lstKomunikaty.
                Assert.Equal(new[] { "Parametry konfiguracji lokalizacji plików wydruków zostały zapisane" }, lstKomunikaty);
                // Index 2 of the argument array is read back after the call as the report folder
                // that clsGenRap found.
                object[] args = { "CompleteItemOut", 1, "", "", "" };
                Assert.True((bool)Wywolaj(new clsGenRap(), "GetRaportParam", args));
                Assert.Equal(strFolder + @"\Raport", args[2]);
                // Opening the window again shows the saved folder.
                Parametry(ofrmMain, f => Assert.Equal(strFolder, Pole<TextBox>(f, "txtPathPrint").Text));
            }
            finally
            {
                Sql("update jop_cpl_rap_raport r set FilePathRaport = t.FilePathRaport from t_rap t where t.ID = r.ID");
                Sql("drop table t_rap");
                Directory.Delete(strFolder, true);
                Zamknij(ofrmMain);
            }
        }

        [Fact]
        public void Parametry_polaczenia_lista_baz_test_i_zapis_ini_do_startu()
        {
            frmMain ofrmMain = ZaBramka();
            // The ini file in the test folder and the copy next to the running program are both
            // checked; finally deletes the program-side copy only when it is a different path.
            string strIni = Path.Combine(strKatalog, "CompleteItemOut.ini");
            string strIniExe = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CompleteItemOut.ini");
            try
            {
                Zaloguj(ofrmMain, "1111");
                ZapiszIni();   // plik wspolny katalogu testow (moga go pisac inne uruchomienia)
                Parametry(ofrmMain, f =>
                {
                    // frmParamApp opens the nested connection window from its menu, and only
                    // frmParam is driven here.
                    if (f is frmParamApp) Pole<ToolStripMenuItem>(f, "mnuParamConect").PerformClick();
                    if (!(f is frmParam)) return;
                    TextBox txtLogin = Pole<TextBox>(f, "txtLogin"), txtPassword = Pole<TextBox>(f, "txtPassword");
                    ComboBox dtcDataBase = Pole<ComboBox>(f, "dtcDataBase");
                    // wartosci z pliku ini
                    Assert.Equal(new[] { SERWER, "cpl", "cpl", BAZA }, new[] { Pole<TextBox>(f, "txtSerwer").Text, txtLogin.Text, txtPassword.Text, dtcDataBase.Text });
                    // lista baz serwera (przez master): bez loginu odmowa
                    txtLogin.Text = "";
                    // OnDropDown with an empty login is refused with a message. With the login
                    // restored, it lists the server's databases, which must include BAZA.
                    Wywolaj(dtcDataBase, "OnDropDown", EventArgs.Empty);
                    txtLogin.Text = "cpl";
                    Wywolaj(dtcDataBase, "OnDropDown", EventArgs.Empty);
                    Assert.Contains(BAZA, dtcDataBase.Items.Cast<string>());
                    dtcDataBase.SelectedItem = BAZA;
                    // The first test connects. The one with the wrong password produces the
                    // server's error as the third message.
                    Pole<Button>(f, "btnTestConnDB").PerformClick();
                    txtPassword.Text = "zle";
                    Pole<Button>(f, "btnTestConnDB").PerformClick();
                    txtPassword.Text = "cpl";
                    // The ini is deleted before saving so the checks below see a freshly written
                    // file.
                    File.Delete(strIni);
                    Pole<Button>(f, "btnSaveParamConnect").PerformClick();
                });
                // Only the start of the server's error text is fixed, so the exact message from
                // the collected list is reused in the full comparison.
                Assert.StartsWith("password authentication failed for user \"cpl\"", lstKomunikaty[2]);
                Assert.Equal(new[] { "Brak podanego loginu i hasła do serwera bazy danych", "Połączenie z bazą danych zostało nawiązane !!!", lstKomunikaty[2],
                    "Parametry zostały zapisane w pliku konfiguracyjnym : Uruchom ponownie aplikacje z nowymi parametrami " }, lstKomunikaty);
                // zapis w ConnectionPath i obok programu; start jak frmMain_Load (GetParamFromFile + ConnectToDataBase)
                Assert.Contains("ProductVersion:", File.ReadAllText(strIni));
                // Both written copies must be identical.
                Assert.Equal(File.ReadAllText(strIni), File.ReadAllText(strIniExe));
                clsPulicParam cPublicParam = new clsPulicParam();
                // Server and database are blanked first, so the assertion proves they were read
                // from the file.
                cPublicParam.ServerName = cPublicParam.DataBaseName = "";
                cPublicParam.GetParamFromFile(strKatalog, "CompleteItemOut.ini");
                Assert.Equal(new[] { SERWER, BAZA }, new[] { cPublicParam.ServerName, cPublicParam.DataBaseName });
                Assert.True(new clsConnect().ConnectToDataBase(cPublicParam.ServerName, cPublicParam.DataBaseName, cPublicParam.UserName, cPublicParam.Password));
            }
            finally
            {
                if (strIniExe != strIni) File.Delete(strIniExe);
                ZapiszIni();
                Zamknij(ofrmMain);
            }
        }
    }
}
