/*
 * Drives the completion window end to end against two test documents, 9001 and 9002, which
 * Dokumenty seeds before each test and removes afterwards. Each test logs in user 2 through Otworz
 * (or opens the window without a login), then feeds scans, menu clicks and dialog answers through
 * the shared helpers in clsTestSrodowisko. It checks the outcome in two places: the window's
 * labels and grid, and rows in the jop_cpl tables. The static helpers Wydano, Stopka, Ilosc and
 * Koniec turn grid cells, the footer text and the quantity and end dialogs into short strings.
 * Koniec keeps the end-dialog question in the static mstrPytanie so a test can assert on it after
 * the dialog has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Kompletacja dokumentu (frmCompleteItem i jego okna) za bramka licencji, na wlasnych dokumentach 9001 i 9002</summary>
    public class KompletacjaTests
    {
        /// <summary>
        /// KOD_SZT is the unit barcode of TST-SZT and KOD_OPK is the pack barcode of TST-OPK, which
        /// holds 6 units. KOD_INNY is the unit barcode of TST-INNY, which appears only on document
        /// 9002.
        /// </summary>
        const string KOD_SZT = "5990000000013", KOD_OPK = "5990000000037", KOD_INNY = "5990000000044";

        /// <summary>
        /// Dwa dokumenty pierwsze w kolejce: 9001 FS (1: towar z kodem sztuki 3 szt., 2: z kodem opakowania po 6 szt. 6 szt.,
        /// 3: bez kodu na etykiecie 2,5) i 9002 ZK (1: ten sam towar 5 szt., 2: towar spoza 9001 2 szt.).
        /// Najpierw usuwa wiersze testow (blnUsun - tylko usuwa).
        /// </summary>
        static void Dokumenty(bool blnUsun = false)
        {
            // Every table keyed by CplEntry is cleared for both test documents, with the header
            // table last. A test therefore starts from the same rows even if an earlier run
            // stopped before its finally block.
            foreach (string strTab in new[] { "jop_cpl_scan_code_tmp", "jop_cpl_pack", "jop_cpl_pack_lin", "jop_cpl_user_active", "jop_cpl_complate_lin", "jop_cpl_complate_nag" })
                Sql("delete from " + strTab + " where CplEntry in (9001, 9002)");
            Sql("delete from erp_item where ItemCode in ('TST-SZT', 'TST-OPK', 'TST-BK', 'TST-INNY')");
            // With blnUsun set, the method stops after deleting; each test's finally block uses
            // this to leave the database without test rows.
            if (blnUsun) return;
            // Only TST-OPK gets a separate pack code and PackCount 6. TST-BK gets an empty
            // BarCode, which the line insert below turns into AbsentCode 'Y'.
            Sql("insert into erp_item (ItemCode, ItemName, BarCode, BarCodePack, PackCount) values ('TST-SZT', 'Czekolada testowa', '" + KOD_SZT + "', '', 0)," +
                " ('TST-OPK', 'Woda testowa', '5990000000020', '" + KOD_OPK + "', 6), ('TST-BK', 'Cukierki testowe', '', '', 0), ('TST-INNY', 'Sok testowy', '" + KOD_INNY + "', '', 0)");
            // 9001 is added one minute before 9002, and the tests expect 9001 to load first and
            // 9002 to follow once 9001 is ended. The header BarCode values D9001 and D9002 are the
            // document codes scanned in the SerchDocScan test.
            Sql("insert into jop_cpl_complate_nag (CplEntry, TransType, DocNum, DocNumFull, SimpleDocAdd, DocDateAdd, CardCode, CardName, BarCode) values" +
                " (9001, 2, 901, 'FS 901/TEST', '2000-01-01', '2000-01-01 08:00', 'K901', 'Odbiorca testowy', 'D9001')," +
                " (9002, 16, 902, 'ZK 902/TEST', '2000-01-01', '2000-01-01 08:01', 'K902', 'Drugi odbiorca', 'D9002')");
            // Line barcodes and pack counts are copied from erp_item through the join, so they
            // match the items inserted above; a line whose item is absent from erp_item would be
            // dropped by the inner join. Document 9001 orders 3 + 6 + 2.5 = 11.5, the total
            // hard-coded in Stopka.
            Sql("insert into jop_cpl_complate_lin (CplEntry, LineNum, ItemCode, ItemName, BarCode, BarCodePack, PackCount, Quantity, AbsentCode)" +
                " select n.CplEntry, n.LineNum, i.ItemCode, i.ItemName, i.BarCode, i.BarCodePack, i.PackCount, n.Qty, case when i.BarCode = '' then 'Y' else 'N' end" +
                " from (values (9001, 1, 'TST-SZT', 3.0), (9001, 2, 'TST-OPK', 6), (9001, 3, 'TST-BK', 2.5), (9002, 1, 'TST-SZT', 5), (9002, 2, 'TST-INNY', 2))" +
                " n (CplEntry, LineNum, ItemCode, Qty) join erp_item i on i.ItemCode = n.ItemCode");
        }

        /// <summary>Logowanie kodem magazyniera i okno kompletacji otwarte z menu Kompletacja</summary>
        static frmCompleteItem Otworz(frmMain ofrmMain)
        {
            // Code 2222 logs in user 2, the same user the login tests get from this code.
            frmLogUser ofrmLog = Zaloguj(ofrmMain, "2222");
            // okno logowania samo otwiera kompletacje po 2 s (testy logowania): tu robi to menu
            Pole<Timer>(ofrmLog, "timTimerMessage").Enabled = false;
            // The menu opens the window here because the login window's own delayed opening was
            // switched off just above; GetFormOPenObject then returns the instance that is now
            // open.
            Pole<ToolStripMenuItem>(ofrmMain, "mnuCompletItem").PerformClick();
            return (frmCompleteItem)new clsFormParam().GetFormOPenObject("frmCompleteItem");
        }

        static string Tekst(frmCompleteItem f, string strLabel) { return Pole<Label>(f, strLabel).Text; }
        static void Menu(frmCompleteItem f, string strMenu) { Pole<ToolStripMenuItem>(f, strMenu).PerformClick(); }
        static void Skan(frmCompleteItem f, string strKod) { Skanuj(Pole<TextBox>(f, "txtScanBarCode"), strKod); }

        /// <summary>Kolumna "Wydano" pozycji LineNum (ostatnia kolumna siatki)</summary>
        static string Wydano(frmCompleteItem f, int intLineNum)
        {
            DataGridView grd = Pole<DataGridView>(f, "grdCompleteLine");
            // Finds the row whose last column holds the line number and returns column 5, the
            // issued quantity. First throws if no row matches, which fails the test.
            return grd.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[grd.ColumnCount - 1].Value) == intLineNum.ToString()).Cells[5].Value.ToString();
        }
        static string Stopka(double dblWydano, double dblRoznica, int intNiepelne)
        {
            // The doubles are formatted by the current culture, so the text matches the literal
            // 11,5 only where the decimal separator is a comma. Example: after three unit scans,
            // Stopka(3, 8.5, 2) gives 11.5 − 3 = 8.5 remaining and two lines still short.
            return "Do wydania: 11,5    Wydano: " + dblWydano + "    Różnica: " + dblRoznica + "    Pozycje nieskompletowane: " + intNiepelne;
        }

        /// <summary>Okno frmQuantityAll: wpisana ilosc i Enter</summary>
        static bool Ilosc(Form f, string strIlosc)
        {
            // Returns false for any other window, so a dialog handler can try this first and then
            // check other windows, as the absent-code handler does.
            if (!(f is frmQuantityAll)) return false;
            // An empty text here is how the pack-code test cancels a scan.
            Pole<TextBox>(f, "txtQuantityShow").Text = strIlosc;
            Pole<Button>(f, "btn_ENTER").PerformClick();
            return true;
        }

        /// <summary>Okno frmCompleteItemEnd: zapamietane pytanie (kolor:tekst) i przycisk</summary>
        static string mstrPytanie;
        static bool Koniec(Form f, string strPrzycisk)
        {
            Label lbl = Pole<Label>(f, "lblMessageShow");
            // Colour name and text are read before the button is clicked and kept in a static
            // field, so the test body can assert on them after ObsluzDialogi returns.
            mstrPytanie = lbl.ForeColor.Name + ":" + lbl.Text;
            Pole<Button>(f, strPrzycisk).PerformClick();
            return true;
        }

        /// <summary>
        /// Fills document 9001 in three ways (unit scans, one pack scan, a manual entry for the
        /// line without a code), switches away and back through search, then ends it and checks the
        /// stored packs.
        /// </summary>
        [Fact]
        public void Dokument_kompletowany_skanami_paczkami_i_brakujacymi_kodami_zostaje_zamkniety()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                Assert.Equal(9001, Pole<int>(f, "mintCplEntry"));
                Assert.StartsWith("FS 901/TEST (", Tekst(f, "lblDocNum"));
                Assert.Equal("Faktura sprzedaży [OUT]", Tekst(f, "lblTransType"));
                Assert.StartsWith("K901 Odbiorca testowy", Tekst(f, "lblCardName"));
                // The expected count is read from the database, so it includes every open header,
                // not just the two test documents.
                Assert.Equal(Sql("select count(*) from jop_cpl_complate_nag where DocStatus = 'O'").ToString(), Tekst(f, "lblCountDoc"));
                Assert.Equal(Stopka(0, 11.5, 3), Tekst(f, "lblFoot"));

                // paczka 1, skany kodu sztuki
                Menu(f, "mnuPackNew");
                Assert.Equal("Rozpoczęto paczkę 1", Tekst(f, "lblMessage"));
                for (int i = 1; i <= 3; i++) Skan(f, KOD_SZT);
                Assert.Equal("3", Wydano(f, 1));
                Assert.Equal("Czekolada testowa : 3 z 3", Tekst(f, "lblMessage"));
                Assert.Equal(Stopka(3, 8.5, 2), Tekst(f, "lblFoot"));

                // kod obcy
                Skan(f, "9999999999999");
                Assert.Equal("Zeskanowano kod obcy: 9999999999999 Kod 9999999999999 nie występuje w zleceniu", Tekst(f, "lblMessage"));
                Assert.Equal(Stopka(3, 8.5, 2), Tekst(f, "lblFoot"));
                Assert.Equal("3", Sql("select sum(Quantity) from jop_cpl_scan_code_tmp where CplEntry = 9001").ToString());

                // paczka 2: kod opakowania z liczba opakowan
                Menu(f, "mnuPackNew");
                Assert.Equal("Zamknięto paczkę 1 - Rozpoczęto paczkę 2", Tekst(f, "lblMessage"));
                Assert.Equal("2", Tekst(f, "lblPack"));
                // A pack code opens the quantity window, and 1 pack × 6 units issues 6. The footer
                // becomes 3 + 6 = 9 issued, 11.5 − 9 = 2.5 remaining, with one line left.
                ObsluzDialogi(() => Skan(f, KOD_OPK), o => Ilosc(o, "1"));
                Assert.Equal("6", Wydano(f, 2));
                Assert.Equal(Stopka(9, 2.5, 1), Tekst(f, "lblFoot"));

                // pozycja bez kodu: frmAbsentForm, ilosc 2,5 (wczesniej klikniecie naglowka kolumny, wiersz -1)
                Exception bladNaglowka = null;
                ObsluzDialogi(() => Menu(f, "mnuAbsentCode"), o =>
                {
                    if (Ilosc(o, "2,5")) return true;
                    if (!(o is frmAbsentForm)) return false;
                    DataGridView grd = Pole<DataGridView>(o, "grdCompleteLineAbsent");
                    // Row −1 is a column-header click; any exception it raises is captured here
                    // and asserted null after the dialog closes. The click on row 0 that follows
                    // picks TST-BK, the only line marked with AbsentCode.
                    bladNaglowka = Record.Exception(() => Wywolaj(o, "grdCompleteLineAbsent_CellClick", grd, new DataGridViewCellEventArgs(3, -1)));
                    Wywolaj(o, "grdCompleteLineAbsent_CellClick", grd, new DataGridViewCellEventArgs(3, 0));
                    Pole<Button>(o, "btnAkceptAbsent").PerformClick();
                    return true;
                });
                Assert.Null(bladNaglowka);
                Assert.Equal("2,5", Wydano(f, 3));
                // 2.5 brings the issued total to 11.5, so the difference and the count of
                // incomplete lines are both 0.
                Assert.Equal(Stopka(11.5, 0, 0), Tekst(f, "lblFoot"));
                Assert.Equal("Dokument skompletowany", Tekst(f, "lblMessage"));

                // wyszukiwanie: na drugi dokument i z powrotem
                foreach (int intCpl in new[] { 9002, 9001 })
                {
                    ObsluzDialogi(() => Menu(f, "mnuSerchDoc"), o =>
                    {
                        DataGridView grd = Pole<DataGridView>(o, "grdShowDoc");
                        // The header double-click is tried on each pass, but ?? keeps the first
                        // captured exception, so a failure from either pass is kept for the assert
                        // that follows.
                        bladNaglowka = bladNaglowka ?? Record.Exception(() => Wywolaj(o, "grdShowDoc_CellDoubleClick", grd, new DataGridViewCellEventArgs(2, -1)));
                        // The second-to-last grid column holds CplEntry. Returning false when no
                        // row matches leaves the search window unhandled for this call.
                        DataGridViewRow oWiersz = grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[grd.ColumnCount - 2].Value) == intCpl.ToString());
                        if (oWiersz == null) return false;
                        oWiersz.Selected = true;
                        Pole<Button>(o, "btnAkceptDoc").PerformClick();
                        return true;
                    });
                    Assert.Null(bladNaglowka);
                    Assert.Equal(intCpl, Pole<int>(f, "mintCplEntry"));
                    Assert.StartsWith(intCpl == 9002 ? "ZK 902/TEST" : "FS 901/TEST", Tekst(f, "lblDocNum"));
                }
                // The pack number is still 2 after moving to 9002 and back, so the open pack
                // survives a switch of documents.
                Assert.Equal("2", Tekst(f, "lblPack"));

                // koniec kompletacji
                int intOczekujace = Convert.ToInt32(Tekst(f, "lblCountDoc"));
                string strDok = Tekst(f, "lblDocNum");
                ObsluzDialogi(() => Menu(f, "mnuEndCpl"), o => Koniec(o, "btn_ENTER"));
                Assert.Equal("DarkBlue:Zakończyć kompletację dokumentu " + strDok + " ?", mstrPytanie);
                // The header ends with status Z and DocNotCpl N, since every line was filled.
                Assert.Equal("Z:N:M", Sql("select DocStatus || ':' || DocNotCpl || ':' || ScanOrManual from jop_cpl_complate_nag where CplEntry = 9001"));
                // The string is PackNum:LineNum:Quantity in line order. Pack 1 holds the three
                // unit scans, and pack 2 holds both the pack scan and the 2.5 manual entry.
                Assert.Equal("1:1:3|2:2:6|2:3:2.5", Sql("select string_agg(PackNum || ':' || LineNum || ':' || Quantity, '|' order by LineNum) from jop_cpl_pack_lin where CplEntry = 9001"));
                // Ending 9001 loads the next waiting document, 9002, and lowers the waiting count
                // by one.
                Assert.Equal(9002, Pole<int>(f, "mintCplEntry"));
                Assert.StartsWith("ZK 902/TEST", Tekst(f, "lblDocNum"));
                Assert.Equal((intOczekujace - 1).ToString(), Tekst(f, "lblCountDoc"));
                Assert.StartsWith("Kompletacja dokumentu FS 901/TEST", Tekst(f, "lblMessage"));
            }
            finally { Zamknij(ofrmMain); Dokumenty(true); }
        }

        /// <summary>
        /// Opening the window the way the toolbar and timer do, without a login, must load no
        /// document and refuse scans.
        /// </summary>
        [Fact]
        public void Bez_zalogowania_okno_nie_wczytuje_dokumentu_i_odrzuca_skan()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                // jak przyciski paska narzedzi i timer frmMain, ktore otwieraja kompletacje bez logowania
                ofrmMain.FormCompleteItemOpen("", -1, true);
                frmCompleteItem f = (frmCompleteItem)new clsFormParam().GetFormOPenObject("frmCompleteItem");
                Assert.Equal("Brak zalogowanego użytkownika - Zaloguj sie w aplikacji", Tekst(f, "lblMessage"));
                // −1 in mintCplEntry means no document is loaded.
                Assert.Equal(-1, Pole<int>(f, "mintCplEntry"));
                Skan(f, KOD_SZT);
                Assert.Equal("Brak zalogowanego użytkownika - Zaloguj sie w aplikacji", Tekst(f, "lblMessage"));
                // The refused scan leaves no rows in the scan table.
                Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from jop_cpl_scan_code_tmp where CplEntry in (9001, 9002)")));
            }
            finally { Zamknij(ofrmMain); Dokumenty(true); }
        }

        [Fact]
        public void Towar_innego_dokumentu_jest_obcy_a_kod_dokumentu_przelacza_tylko_z_SerchDocScan()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                Skan(f, KOD_INNY);
                // TST-INNY exists in erp_item, so this message names the item instead of reporting
                // an unknown code as for 9999999999999.
                Assert.Equal("Zeskanowano kod obcy: " + KOD_INNY + " Towar TST-INNY nie występuje w zleceniu", Tekst(f, "lblMessage"));
                Skan(f, "D9002");
                // With SerchDocScan off, a document barcode is handled like any other foreign code
                // and changes nothing.
                Assert.StartsWith("Zeskanowano kod obcy: D9002", Tekst(f, "lblMessage"));
                Assert.Equal(Stopka(0, 11.5, 3), Tekst(f, "lblFoot"));
                Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from jop_cpl_scan_code_tmp where CplEntry in (9001, 9002)")));

                // Parametr reloads the settings into the running program. The finally block sets
                // the value back to N because the general settings row is shared by every test.
                Parametr("SerchDocScan", "Y", ofrmMain);
                Skan(f, "D9002");
                Assert.Equal(9002, Pole<int>(f, "mintCplEntry"));
                // Scanning D9002 now loads 9002 and reports the switch using the new document
                // number.
                Assert.Equal("Przełączenie do dokumentu " + Tekst(f, "lblDocNum"), Tekst(f, "lblMessage"));
                Assert.StartsWith("ZK 902/TEST", Tekst(f, "lblDocNum"));
            }
            finally { Parametr("SerchDocScan", "N", ofrmMain); Zamknij(ofrmMain); Dokumenty(true); }
        }

        [Fact]
        public void Kod_opakowania_liczy_sztuki_opakowan_a_brak_ilosci_anuluje_skan()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                ObsluzDialogi(() => Skan(f, KOD_OPK), o => Ilosc(o, ""));
                Assert.Equal("Brak ilości - skanowanie anulowane", Tekst(f, "lblMessage"));
                Assert.Equal("0", Wydano(f, 2));
                Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from jop_cpl_scan_code_tmp where CplEntry = 9001")));

                // 2 opakowania po 6 szt. przy zamowionych 6
                ObsluzDialogi(() => Skan(f, KOD_OPK), o => Ilosc(o, "2"));
                Assert.Equal("12", Wydano(f, 2));
                Assert.Equal("Przekroczona ilość - Woda testowa : 12 z 6", Tekst(f, "lblMessage"));
                Assert.Equal(Stopka(12, -0.5, 3), Tekst(f, "lblFoot"));
                // A single scan row is stored, marked P, holding the unit quantity 12 and not the
                // pack count.
                Assert.Equal("P:12", Sql("select string_agg(SimpleOrPack || ':' || Quantity, '|') from jop_cpl_scan_code_tmp where CplEntry = 9001"));

                // dokument z separatorem: liczba opakowan z przecinkiem (klawisz separatora), 0,5 x 6 szt.
                Sql("update jop_cpl_complate_nag set DocSeparator = 'Y' where CplEntry = 9001");
                Exception blad = null;
                // Any exception from typing 0,5 is captured, and returning false then leaves the
                // window unanswered. The expected result is 0.5 × 6 = 3 more units, so 12 + 3 =
                // 15.
                ObsluzDialogi(() => Skan(f, KOD_OPK), o => { blad = Record.Exception(() => Ilosc(o, "0,5")); return blad == null; });
                Assert.Null(blad);
                Assert.Equal("15", Wydano(f, 2));
            }
            finally { Zamknij(ofrmMain); Dokumenty(true); }
        }

        [Fact]
        public void Niepelny_dokument_zamykany_tylko_z_AkceptDocNotCpl_po_potwierdzeniu()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                Skan(f, KOD_SZT);
                bool blnOkno = false;
                // With AkceptDocNotCpl off, ending an incomplete document must not open any
                // dialog; the handler only records whether one appeared.
                ObsluzDialogi(() => Menu(f, "mnuEndCpl"), o => { blnOkno = true; return false; });
                Assert.False(blnOkno);
                Assert.Equal("Dokument nie jest skompletowany - zamknięcie niepełnego dokumentu jest niedozwolone", Tekst(f, "lblMessage"));
                Assert.Equal("O", Sql("select DocStatus from jop_cpl_complate_nag where CplEntry = 9001"));

                // The finally block sets this back to N for the same reason as SerchDocScan.
                Parametr("AkceptDocNotCpl", "Y", ofrmMain);
                string strDok = Tekst(f, "lblDocNum");
                ObsluzDialogi(() => Menu(f, "mnuEndCpl"), o => Koniec(o, "btn_CANCEL"));
                // After one unit scan the difference is 11.5 − 1 = 10.5, and the question is shown
                // in red.
                Assert.Equal("Red:Dokument " + strDok + " nie jest skompletowany (różnica: 10,5) - zakończyć kompletację?", mstrPytanie);
                Assert.Equal("Zakończenie kompletacji anulowane", Tekst(f, "lblMessage"));
                Assert.Equal("O", Sql("select DocStatus from jop_cpl_complate_nag where CplEntry = 9001"));

                // zatwierdzenie kodem czynnosci "Zatwierdź zmianę"
                ObsluzDialogi(() => Skan(f, "9920300013"), o => Koniec(o, "btn_ENTER"));
                // Compare Z:N:M in the first test, where a complete document was ended from the
                // menu. Here DocNotCpl is Y and the last field is S.
                Assert.Equal("Z:Y:S", Sql("select DocStatus || ':' || DocNotCpl || ':' || ScanOrManual from jop_cpl_complate_nag where CplEntry = 9001"));
                Assert.Equal("1:0:0", Sql("select string_agg(QuantityOut::text, ':' order by LineNum) from jop_cpl_complate_lin where CplEntry = 9001"));
                // As in the first test, the window moves on to 9002 once the current document is
                // ended.
                Assert.Equal(9002, Pole<int>(f, "mintCplEntry"));
            }
            finally { Parametr("AkceptDocNotCpl", "N", ofrmMain); Zamknij(ofrmMain); Dokumenty(true); }
        }

        [Fact]
        public void Paczki_numerowane_wybrana_staje_sie_biezaca_a_anulowana_wraca_do_kompletacji()
        {
            frmMain ofrmMain = ZaBramka();
            Dokumenty();
            try
            {
                frmCompleteItem f = Otworz(ofrmMain);
                Menu(f, "mnuPackNew");
                Skan(f, KOD_SZT);
                Skan(f, KOD_SZT);
                Menu(f, "mnuPackNew");
                Skan(f, KOD_SZT);
                Assert.Equal("2", Tekst(f, "lblPack"));
                Assert.Equal("3", Wydano(f, 1));

                // przeglad paczek: paczka 1 biezaca, paczka 2 anulowana
                ObsluzDialogi(() => Menu(f, "mnuPackShow"), o =>
                {
                    // The pack review asks for confirmation through frmQuestion; that window is
                    // accepted and the pack window itself is driven below.
                    if (o is frmQuestion) { Pole<Button>(o, "btn_ENTER").PerformClick(); return true; }
                    // Pack 1 is made current and pack 2 is cancelled through their separate combo
                    // boxes and buttons.
                    Pole<ComboBox>(o, "dtcPackNum").SelectedValue = 1;
                    Pole<Button>(o, "btnPackAkcept").PerformClick();
                    Pole<ComboBox>(o, "dtcPackNumCancel").SelectedValue = 2;
                    Pole<Button>(o, "btnPackAddCancel").PerformClick();
                    return false;
                });
                Assert.Equal("1", Tekst(f, "lblPack"));
                Assert.Equal("2", Wydano(f, 1));
                // Each pack is listed with its status and scanned sum. Pack 2 has status A and no
                // scan rows left, so coalesce turns its sum into an empty string.
                Assert.Equal("1:O:2|2:A:", Sql("select string_agg(p.PackNum || ':' || p.PackStatus || ':' || coalesce((select sum(t.Quantity) from jop_cpl_scan_code_tmp t" +
                    " where t.CplEntry = p.CplEntry and t.PackNum = p.PackNum)::text, ''), '|' order by p.PackNum) from jop_cpl_pack p where p.CplEntry = 9001"));
                Skan(f, KOD_SZT);
                // The next scan lands in pack 1, now the current pack: 2 + 1 = 3.
                Assert.Equal(3, Convert.ToInt32(Sql("select sum(Quantity) from jop_cpl_scan_code_tmp where CplEntry = 9001 and PackNum = 1")));
            }
            finally { Zamknij(ofrmMain); Dokumenty(true); }
        }

        /// <summary>Parametr ogolny (jop_cpl_param_user, UserSign -1) wczytany jak przy starcie programu</summary>
        static void Parametr(string strNazwa, string strWartosc, frmMain ofrmMain)
        {
            // The column name is joined straight into the SQL. The row with UserSign −1 holds the
            // general settings, and SetStartParamApp loads them into the running program as at
            // startup.
            Sql("update jop_cpl_param_user set " + strNazwa + " = '" + strWartosc + "' where UserSign = -1");
            ofrmMain.SetStartParamApp();
        }
    }
}
