/*
 * Tests printing completion order 9101 through report templates: from the pack window, from report
 * details, at the end of completion, and by running OceanGenRap.exe directly. Start syncs the
 * module files into the shared PrintModule folder, copies the templates into a folder for this
 * database, opens the app past the license gate, and points the template path there. It then seeds
 * the order. The engine writes each report as a .txt file in the template folder; Nowe diffs that
 * folder around an action, and Ocean watches /proc for a running OceanGenRap process for this
 * database. Dispose restores the registry values and template path, then deletes the seeded rows,
 * the template folder and the compiled helper executable.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>
    /// Wydruk zlecenia szablonem raportu (okno paczek, szczegoly zestawienia, koniec kompletacji; ModPrint Y - silnik w programie,
    /// inaczej OceanGenRap.exe z AppFilePathLocal\PrintModule) i OceanGenRap samodzielnie, na wlasnym zleceniu 9101.
    /// Silnik (stand-in) zapisuje raport jako plik .txt obok szablonu: szablony w folderze testu dla jego bazy (FilePathRaport).
    /// </summary>
    public class WydrukiTests : IDisposable
    {
        /// <summary>
        /// Barcodes of the two seeded items, scanned by Kompletuj.
        /// </summary>
        const string KOD_1 = "5990000000115", KOD_2 = "5990000000221";
        static readonly string strModul = Path.Combine(strKatalog, "PrintModule");
        /// <summary>
        /// The template folder and helper executable are named with BAZA so tests for different
        /// databases keep them apart; PrintModule itself is shared.
        /// </summary>
        static readonly string strSzablony = Path.Combine(strKatalog, "RaportWydruki_" + BAZA), strNaped = "Naped_" + BAZA + ".exe";
        static readonly clsAppIni cAppIni = new clsAppIni();
        /// <summary>
        /// Registry values changed by the tests, captured here and written back in Dispose.
        /// </summary>
        readonly Dictionary<string, string> mdicRejestr = new[] { "ModPrint", "CompleteItemPack-TempletePrint", "CompleteItemPack-PrintPack",
            "ReportsDetal-TempletePrint" }.ToDictionary(k => k, k => cAppIni.GetRejestrValue(k));
        /// <summary>
        /// Template path saved before Start replaces it; null means Start stopped early, so Dispose
        /// leaves the path alone.
        /// </summary>
        string mstrSciezka;

        /// <summary>
        /// Modul wydruku (OceanGenRap z bibliotekami) w PrintModule (wspolny dla testow wszystkich baz, zostaje), szablony we wlasnym folderze,
        /// za bramka licencji; zlecenie 9101
        /// </summary>
        frmMain Start()
        {
            Directory.CreateDirectory(strModul);
            foreach (string f in Directory.GetFiles(strKatalog, "OceanGenRap.exe*").Concat(Directory.GetFiles(strKatalog, "System.*.dll")))
            {
                string strCel = Path.Combine(strModul, Path.GetFileName(f));
                // Copies a file only when it is missing or differs byte for byte, so an up-to-date
                // shared module is left untouched.
                if (!File.Exists(strCel) || !File.ReadAllBytes(strCel).SequenceEqual(File.ReadAllBytes(f))) File.Copy(f, strCel, true);
            }
            Directory.CreateDirectory(strSzablony);
            // Only .grs and .ini files are copied, skipping paths that contain "Sign."; existing
            // copies are overwritten.
            foreach (string f in Directory.GetFiles(Path.Combine(strKatalog, "Raport")).Where(f => !f.Contains("Sign.") && (f.EndsWith(".grs") || f.EndsWith(".ini"))))
                File.Copy(f, Path.Combine(strSzablony, Path.GetFileName(f)), true);
            frmMain ofrmMain = ZaBramka();
            // The copied module must be detected once the app is past the gate.
            Assert.True(clsPublicVariables.gblnExistsPrintModule);
            // Read before SetParamPrintPath overwrites it, so Dispose can restore it.
            mstrSciezka = Sql("select FilePathRaport from jop_cpl_rap_raport where RaportName = 'CompleteItemOut'").ToString();
            new clsParamApp().SetParamPrintPath(strSzablony);
            Zlecenie();
            return ofrmMain;
        }

        public void Dispose()
        {
            foreach (var kv in mdicRejestr) cAppIni.SaveRejestrValue(kv.Key, kv.Value);
            if (mstrSciezka != null) new clsParamApp().SetParamPrintPath(mstrSciezka);
            Zlecenie(true);
            Dokumenty(true);
            if (Directory.Exists(strSzablony)) Directory.Delete(strSzablony, true);
            File.Delete(Path.Combine(strModul, strNaped));
        }

        /// <summary>Zlecenie 9101 FS: 1 - towar z kodem KOD_1 2 szt., 2 - KOD_2 1 szt. (blnUsun - tylko usuwa)</summary>
        static void Zlecenie(bool blnUsun = false)
        {
            // Child tables are cleared for 9101 before the header table, which comes last.
            foreach (string strTab in new[] { "jop_cpl_scan_code_tmp", "jop_cpl_pack", "jop_cpl_pack_lin", "jop_cpl_user_active", "jop_cpl_print_queue",
                "jop_cpl_complate_lin", "jop_cpl_complate_nag" })
                Sql("delete from " + strTab + " where CplEntry = 9101");
            // Test items share the TST-W prefix, so one delete removes both.
            Sql("delete from erp_item where ItemCode like 'TST-W%'");
            if (blnUsun) return;
            // TST-W1 and TST-W2 carry the same barcodes as the order lines below, so the scans
            // match them.
            Sql("insert into erp_item (ItemCode, ItemName, BarCode) values ('TST-W1', 'Towar jeden', '" + KOD_1 + "'), ('TST-W2', 'Towar dwa', '" + KOD_2 + "')");
            Sql("insert into jop_cpl_complate_nag (CplEntry, TransType, DocNum, DocNumFull, SimpleDocAdd, DocDateAdd, CardCode, CardName, City, Address)" +
                " values (9101, 2, 9101, 'FS 9101/TEST', '2000-01-01', '2000-01-01 08:00', 'K9101', 'Klient wydruku', 'Gdańsk', 'ul. Testowa 1')");
            // The order asks for 2 of TST-W1 and 1 of TST-W2, giving 3 in total.
            Sql("insert into jop_cpl_complate_lin (CplEntry, LineNum, ItemCode, ItemName, BarCode, Quantity) values" +
                " (9101, 1, 'TST-W1', 'Towar jeden', '" + KOD_1 + "', 2), (9101, 2, 'TST-W2', 'Towar dwa', '" + KOD_2 + "', 1)");
        }

        /// <summary>Dokumenty ERP 9201 i 9202 (faktury) na liscie wydruku seryjnego z kluczem KLUCZ92</summary>
        static void Dokumenty(bool blnUsun = false)
        {
            // Lines are deleted before their document headers, and both before the customers.
            Sql("delete from erp_doc_lin where DocEntry in (9201, 9202)");
            Sql("delete from erp_doc where DocEntry in (9201, 9202)");
            Sql("delete from erp_customer where CardCode in ('K9201', 'K9202')");
            Sql("delete from jop_adn_ob_docn_print where IDOb = 92");
            Sql("delete from ##jop_adn_ob_doc_add_Ob_tym where IDObs = 92");
            if (blnUsun) return;
            Sql("insert into erp_customer values ('K9201', 'Nabywca pierwszy', 'Kraków', 'ul. A 1'), ('K9202', 'Nabywca drugi', 'Poznań', 'ul. B 2')");
            Sql("insert into erp_doc values (9201, 2, 9201, 'FS 9201/TEST', '2026-01-02', 'K9201', 1), (9202, 2, 9202, 'FS 9202/TEST', '2026-01-03', 'K9202', 1)");
            Sql("insert into erp_doc_lin values (9201, 1, 'TST-W1', 4), (9202, 1, 'TST-W2', 7)");
            // Documents 9201 and 9202 are listed under 92, and key KLUCZ92 maps to 92, which is
            // how the series print finds them.
            Sql("insert into jop_adn_ob_docn_print values (92, 9201), (92, 9202)");
            Sql("insert into ##jop_adn_ob_doc_add_Ob_tym values (92, 'KLUCZ92')");
        }

        /// <summary>Logowanie magazyniera (UserSign 2) i okno kompletacji z menu (zlecenie 9101 pierwsze w kolejce)</summary>
        static frmCompleteItem Otworz(frmMain ofrmMain)
        {
            // Logs in with "2222"; the message timer on the returned form is switched off before
            // the menu opens the completion window.
            Pole<Timer>(Zaloguj(ofrmMain, "2222"), "timTimerMessage").Enabled = false;
            Pole<ToolStripMenuItem>(ofrmMain, "mnuCompletItem").PerformClick();
            frmCompleteItem f = (frmCompleteItem)new clsFormParam().GetFormOPenObject("frmCompleteItem");
            // The window must have picked order 9101, so no other order may sit ahead of it in the
            // queue.
            Assert.Equal(9101, Pole<int>(f, "mintCplEntry"));
            return f;
        }

        static void Menu(Form f, string strMenu) { Pole<ToolStripMenuItem>(f, strMenu).PerformClick(); }

        /// <summary>Skany zlecenia: paczka 1 - 2 x KOD_1, paczka 2 - KOD_2</summary>
        static void Kompletuj(frmCompleteItem f)
        {
            Menu(f, "mnuPackNew");
            // Pack 1 gets two scans of KOD_1 and pack 2 gets one scan of KOD_2, which gives the
            // PackCount=2 and pack lines expected later.
            foreach (string strKod in new[] { KOD_1, KOD_1 }) Skanuj(Pole<TextBox>(f, "txtScanBarCode"), strKod);
            Menu(f, "mnuPackNew");
            Skanuj(Pole<TextBox>(f, "txtScanBarCode"), KOD_2);
        }

        /// <summary>Szczegoly zlecenia 9101 z okna Zestawienia (klikniecie obrazka w wierszu zlecenia)</summary>
        static void Szczegoly(frmMain ofrmMain, Func<Form, bool> obsluga)
        {
            Menu(ofrmMain, "mnuRaports");
            frmReports r = (frmReports)new clsFormParam().GetFormOPenObject("frmReports");
            DataGridView grd = Pole<DataGridView>(r, "grdRapDocNag");
            // Finds the row whose last column holds "9101".
            int intWiersz = grd.Rows.Cast<DataGridViewRow>().First(w => Convert.ToString(w.Cells[grd.ColumnCount - 1].Value) == "9101").Index;
            // Calls the private click handler with the first image column of that row; Okno makes
            // assertions inside the opened window surface after the call.
            Okno(() => Wywolaj(r, "grdRapDocNag_CellClick", grd, new DataGridViewCellEventArgs(grd.Columns.OfType<DataGridViewImageColumn>().First().Index, intWiersz)), obsluga);
        }

        /// <summary>ObsluzDialogi; wyjatek obslugi okna (np. niespelniona asercja) zamyka okno i jest rzucany po akcji</summary>
        static void Okno(Action akcja, Func<Form, bool> obsluga)
        {
            Exception oBlad = null;
            // Only the first exception is kept; the handler then returns false, and the exception
            // is wrapped and thrown once the action has returned.
            ObsluzDialogi(akcja, o => { try { return obsluga(o); } catch (Exception ex) { oBlad = oBlad ?? ex; return false; } });
            if (oBlad != null) throw new Exception("Obsluga okna", oBlad);
        }

        /// <summary>
        /// Template ID looked up by its report name, as used for SelectedValue.
        /// </summary>
        static int Id(string strSzablon) { return Convert.ToInt32(Sql("select ID from jop_cpl_rap_raport where RaportName = '" + strSzablon + "'")); }

        /// <summary>Szablon wybrany w oknie i przycisk; zwraca raport silnika</summary>
        static string Raport(Form o, string strPrzycisk, string strSzablon)
        {
            Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue = Id(strSzablon);
            // Exactly one new report must result from the click.
            return Assert.Single(Nowe(() => Pole<Button>(o, strPrzycisk).PerformClick()));
        }

        /// <summary>Raporty silnika (pliki .txt w folderze szablonow) utworzone przez akcje, po zakonczeniu OceanGenRap</summary>
        static string[] Nowe(Action akcja)
        {
            // Snapshot of existing reports, so only files created by the action are returned.
            string[] przed = Directory.GetFiles(strSzablony, "*.txt"), nowe = { };
            akcja();
            // Polls every 100 ms for up to 60 s while an engine process is running or nothing new
            // has appeared. It stops once the process is gone and at least one file exists, so a
            // series that writes several files is waited out.
            for (DateTime dteKoniec = DateTime.Now.AddSeconds(60); DateTime.Now < dteKoniec && (Ocean() || nowe.Length == 0); Czekaj(100))
                nowe = Directory.GetFiles(strSzablony, "*.txt").Except(przed).OrderBy(f => f).ToArray();
            // The engine must have finished before the results are read.
            Assert.False(Ocean());
            // haslo bazy tylko w zmiennej srodowiska OceanGenRapPwd, w wierszu polecen znak zastepczy
            Assert.All(lstHasla, s => Assert.Equal("*****", s));
            // Returns contents in path order.
            return nowe.Select(File.ReadAllText).ToArray();
        }

        /// <summary>Hasla (argument po loginie) z wierszy polecen OceanGenRap widzianych przez Ocean</summary>
        static readonly HashSet<string> lstHasla = new HashSet<string>();

        /// <summary>Czy dziala OceanGenRap z baza testow (wiersze polecen procesow w /proc: exe, tryb, serwer, baza ...)</summary>
        static bool Ocean()
        {
            return Directory.GetDirectories("/proc").Any(d =>
            {
                try
                {
                    // /proc cmdline separates arguments with NUL; processes that vanish or cannot
                    // be read fall into the catch and are skipped.
                    string[] tabArg = File.ReadAllText(d + "/cmdline").Split('\0');
                    int i = Array.FindIndex(tabArg, a => a.EndsWith("OceanGenRap.exe"));
                    // Offsets follow Uruchom's order: i+1 mode, i+2 server, i+3 database, i+4
                    // login, i+5 password. For "OceanGenRap.exe -1 SERWER BAZA cpl ***** 2 ...",
                    // i+3 is BAZA and i+5 is "*****".
                    if (i >= 0 && tabArg.Length > i + 5 && tabArg[i + 3] == BAZA) lstHasla.Add(tabArg[i + 5]);
                    return i >= 0 && tabArg.Length > i + 3 && tabArg[i + 3] == BAZA;
                }
                catch { return false; }
            });
        }

        /// <summary>Program z PrintModule z argumentami 001 (tryb serwer baza login ***** uzytkownik raport ..., haslo w OceanGenRapPwd); czeka na koniec, zwraca wyjscie</summary>
        static string Uruchom(string strExe, string strTryb, string strDalej, string strPrzycisk = "")
        {
            // The password slot holds "*****"; the real password travels in OceanGenRapPwd below.
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(strModul, strExe), strTryb + " " + SERWER + " " + BAZA + " cpl ***** 2 " + strDalej)
            { WorkingDirectory = strModul, UseShellExecute = false, RedirectStandardOutput = true };
            // The helper reads PRZYCISK to choose the button to click; it is empty for direct
            // engine runs.
            psi.EnvironmentVariables["PRZYCISK"] = strPrzycisk;
            psi.EnvironmentVariables["OceanGenRapPwd"] = "cpl";
            using (Process p = Process.Start(psi))
            {
                // Allows 60 s for the process, then returns everything it wrote to standard
                // output.
                Assert.True(p.WaitForExit(60000));
                return p.StandardOutput.ReadToEnd();
            }
        }

        static void Zawiera(string strRaport, params string[] tabTeksty) { foreach (string s in tabTeksty) Assert.Contains(s, strRaport); }

        /// <summary>
        /// Joins RaportName:StatusPrint:PrintOrWatch for each queue row in IdPrint order with "|";
        /// the tests compare an empty queue as "".
        /// </summary>
        static string Kolejka() { return Convert.ToString(Sql("select string_agg(RaportName || ':' || StatusPrint || ':' || PrintOrWatch, '|' order by IdPrint) from jop_cpl_print_queue where CplEntry = 9101")); }

        static string Komunikat(frmMain ofrmMain) { return Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text; }

        /// <summary>
        /// Line block expected in order reports: ordered and delivered quantities per line after
        /// Kompletuj.
        /// </summary>
        const string POZYCJE = "Lines=1. TST-W1 Towar jeden | EAN " + KOD_1 + " | zam. 2 | wyd. 2\r\n2. TST-W2 Towar dwa | EAN " + KOD_2 + " | zam. 1 | wyd. 1\r\n";

        [Fact]
        public void Podglad_i_wydruk_w_oknie_paczek_i_szczegolach_zestawienia_z_ModPrint_Y_i_N_daja_raport_zlecenia_i_wpis_w_kolejce()
        {
            frmMain ofrmMain = Start();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                Kompletuj(f);
                // Runs the same checks with the engine inside the program (Y) and through
                // OceanGenRap.exe (N); the queue is cleared before each pass.
                foreach (string strModPrint in new[] { "Y", "N" })
                {
                    cAppIni.SaveRejestrValue("ModPrint", strModPrint);
                    Sql("delete from jop_cpl_print_queue where CplEntry = 9101");
                    string[] tabRaporty = new string[4];
                    Okno(() => Menu(f, "mnuPackShow"), o =>
                    {
                        tabRaporty[0] = Raport(o, "btnWatch", "CompletePackList");
                        tabRaporty[1] = Raport(o, "btnPrint", "CompleteItemOut");
                        return false;
                    });
                    Szczegoly(ofrmMain, o =>
                    {
                        tabRaporty[2] = Raport(o, "btnWatch", "CompleteItemOut");
                        tabRaporty[3] = Raport(o, "btnPrint", "CompletePackList");
                        return false;
                    });
                    // Every report carries the order header and the logged-in user.
                    foreach (string s in tabRaporty) Zawiera(s, "CplEntry=9101\r\n", "DocNum=FS 9101/TEST\r\n", "CardName=Klient wydruku\r\n", "UserName=Magazynier\r\n");
                    // okno paczek: paczki ze skanami w trakcie kompletacji; szczegoly zestawienia: tylko paczki zatwierdzone
                    Zawiera(tabRaporty[0], "Operacja: View", "PackCount=2\r\n", "Packs=Paczka 1: TST-W1 Towar jeden x 2\r\nPaczka 2: TST-W2 Towar dwa x 1\r\n");
                    Zawiera(tabRaporty[1], "Operacja: PrintOut", "LineCount=2\r\n", POZYCJE);
                    Zawiera(tabRaporty[2], "Operacja: View", POZYCJE);
                    Zawiera(tabRaporty[3], "Operacja: PrintOut", "PackCount=0\r\n");
                    // Four queue entries in click order, where W marks a preview and P a print.
                    Assert.Equal("CompletePackList:P:W|CompleteItemOut:P:P|CompleteItemOut:P:W|CompletePackList:P:P", Kolejka());
                }
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Wydruk_bez_szablonu_odrzucony_szablon_zostaje_zapamietany_a_koniec_kompletacji_drukuje_zlecenie()
        {
            frmMain ofrmMain = Start();
            try
            {
                cAppIni.SaveRejestrValue("ModPrint", "N");
                frmCompleteItem f = Otworz(ofrmMain);
                object[] tabWybor = new object[4];
                Okno(() => Menu(f, "mnuPackShow"), o =>
                {
                    // -1 selects no template, so the print that follows must be rejected with a
                    // message.
                    Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue = -1;
                    Pole<Button>(o, "btnPrint").PerformClick();
                    tabWybor[0] = Komunikat(ofrmMain);
                    Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue = Id("CompleteItemOut");
                    Pole<CheckBox>(o, "chkPrintPack").Checked = true;
                    return false;
                });
                Szczegoly(ofrmMain, o =>
                {
                    // Clears the status message so the second reading shows only the second
                    // rejection.
                    ofrmMain.ShowMessage("", false, 1);
                    Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue = -1;
                    Pole<Button>(o, "btnPrint").PerformClick();
                    tabWybor[1] = Komunikat(ofrmMain);
                    Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue = Id("CompletePackList");
                    return false;
                });
                Assert.Equal(new object[] { "Brak wybranego szablonu wydruku dla wydruku", "Brak wybranego szablonu wydruku dla wydruku" }, tabWybor.Take(2));
                // Rejected prints leave no report and no queue entry.
                Assert.Empty(Directory.GetFiles(strSzablony, "*.txt"));
                Assert.Equal("", Kolejka());

                // ponowne otwarcie: szablon (i "Wydruk aktywny" okna paczek) jak wybrane
                Okno(() => Menu(f, "mnuPackShow"), o => { tabWybor[0] = Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue; tabWybor[1] = Pole<CheckBox>(o, "chkPrintPack").Checked; return false; });
                Szczegoly(ofrmMain, o => { tabWybor[2] = Pole<ComboBox>(o, "dtcTempletePrint").SelectedValue; return false; });
                // The templates chosen after the rejections, and the active-print box, are
                // remembered for the next opening.
                Assert.Equal(new object[] { Id("CompleteItemOut"), true, Id("CompletePackList") }, tabWybor.Take(3));

                // koniec kompletacji z aktywnym wydrukiem: OceanGenRap drukuje zamkniete zlecenie
                Kompletuj(f);
                // End of completion is confirmed with btn_ENTER; with printing active, exactly one
                // report must follow.
                string strRaport = Assert.Single(Nowe(() => Okno(() => Menu(f, "mnuEndCpl"), o => { Pole<Button>(o, "btn_ENTER").PerformClick(); return true; })));
                // The order is closed, status "Z".
                Assert.Equal("Z", Sql("select DocStatus from jop_cpl_complate_nag where CplEntry = 9101"));
                // QuantityOut=3 is 2 of TST-W1 plus 1 of TST-W2.
                Zawiera(strRaport, "Operacja: PrintOut", "CplEntry=9101\r\n", "QuantityOut=3\r\n", POZYCJE);
                Assert.Equal("CompleteItemOut:P:P", Kolejka());
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void OceanGenRap_w_trybie_0_pokazuje_okno_ktorego_Drukuj_i_Podglad_daja_raport_a_Anuluj_konczy_program()
        {
            frmMain ofrmMain = Start();
            try
            {
                // Naped: Program.Main OceanGenRap z tymi samymi argumentami; klika przycisk PRZYCISK pokazanego okna
                CompilerResults oWynik = new CSharpCodeProvider().CompileAssemblyFromSource(
                    new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Windows.Forms.dll" }, Path.Combine(strModul, strNaped)) { GenerateExecutable = true },
                    "using System; using System.Linq; using System.Windows.Forms; static class Naped { [STAThread] static void Main() {" +
                    " Timer t = new Timer { Interval = 200 }; t.Tick += (s, e) => { Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible);" +
                    " if (f == null) return; t.Stop(); Console.WriteLine(f.Text); ((Button)f.Controls.Find(Environment.GetEnvironmentVariable(\"PRZYCISK\"), true)[0]).PerformClick(); };" +
                    " t.Start(); System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + \"OceanGenRap.exe\").EntryPoint.Invoke(null, null); } }");
                // The helper must compile before it is started from PrintModule.
                Assert.False(oWynik.Errors.HasErrors);
                string strTytul = "";
                foreach (string strPrzycisk in new[] { "btnPrint", "btnView" })
                {
                    // The helper prints the window title to standard output, which Uruchom
                    // returns; Print and View each produce one report.
                    string strRaport = Assert.Single(Nowe(() => strTytul = Uruchom(strNaped, "0", "CompleteItemOut 9101 2 host -1", strPrzycisk)));
                    Assert.Equal("Raport: Zlecenie kompletacji\n", strTytul);
                    Zawiera(strRaport, strPrzycisk == "btnPrint" ? "Operacja: Print\r\n" : "Operacja: View\r\n", "CplEntry=9101\r\n", "CardName=Klient wydruku\r\n", "LineCount=2\r\n");
                }
                // Cancel shows the same window but writes no report.
                Assert.Equal("Raport: Zlecenie kompletacji\n", Uruchom(strNaped, "0", "CompleteItemOut 9101 2 host -1", "btnCancel"));
                // Only the two reports from Print and View exist.
                Assert.Equal(2, Directory.GetFiles(strSzablony, "*.txt").Length);
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void OceanGenRap_w_trybie_minus_1_drukuje_wg_RaportParamStart_a_seria_drukuje_raporty_kazdego_dokumentu()
        {
            frmMain ofrmMain = Start();
            Dokumenty();
            try
            {
                // CompleteItemOut: RaportParamStart 1 - wydruk bez okna
                string strRaport = Assert.Single(Nowe(() => Uruchom("OceanGenRap.exe", "-1", "CompleteItemOut 9101 2 host -1")));
                Zawiera(strRaport, "Operacja: Print\r\n", "CplEntry=9101\r\n", "DocNum=FS 9101/TEST\r\n");

                // Invoice: RaportParamStart 3 - seria dokumentow z listy klucza KLUCZ92, dla kazdego raporty z jop_adn_get_raport_print
                string[] tabRaporty = Nowe(() => Uruchom("OceanGenRap.exe", "-1", "Invoice KLUCZ92 x y"));
                // Each report is reduced to template:DocEntry:CardName and sorted, so creation
                // order does not matter: two templates for each of the two documents.
                Assert.Equal(new[] { "Invoice:9201:Nabywca pierwszy", "Invoice:9202:Nabywca drugi", "InvoiceAppend:9201:Nabywca pierwszy", "InvoiceAppend:9202:Nabywca drugi" },
                    tabRaporty.Select(s => Regex.Match(s, @"(\w+)\.grs").Groups[1] + ":" + Regex.Match(s, "DocEntry=(.*)\r").Groups[1] + ":" +
                        Regex.Match(s, "CardName=(.*)\r").Groups[1]).OrderBy(s => s));
                // The 9202 report lists its single line with quantity 7.
                Assert.Contains(tabRaporty, s => s.Contains("Lines=1. TST-W2 Towar dwa x 7\r\n"));
            }
            finally { Zamknij(ofrmMain); }
        }
    }
}
