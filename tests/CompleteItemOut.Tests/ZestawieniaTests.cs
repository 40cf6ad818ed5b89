using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Zestawienia (frmReports, frmReportsDetal, frmReportsDetalPrint, frmReportsOrderClose) na wlasnych zleceniach 9701-9706</summary>
    public class ZestawieniaTests
    {
        /// <summary>
        /// Zlecenia w lutym 2001: 9701 FS K97A zamkniete przez 2 pelne, 9702 ZK K97B zamkniete przez 1 niepelne (paczki 1 i 2),
        /// 9703 ZK K97A otwarte, skan 2 niepelny, 9704 ZK K97B otwarte, skan 1 pelny, 9705 WZ K97A otwarte bez skanow;
        /// 9706 FS poza okresem (marzec). Najpierw usuwa wiersze testow (blnUsun - tylko usuwa).
        /// </summary>
        static void Zlecenia(bool blnUsun = false)
        {
            // Runs before every insert so rows left by an earlier failed run cannot collide with
            // the new keys. The header table goes last.
            foreach (string strTab in new[] { "jop_cpl_print_queue", "jop_cpl_scan_code_tmp", "jop_cpl_pack", "jop_cpl_pack_lin", "jop_cpl_user_active", "jop_cpl_complate_lin", "jop_cpl_complate_nag" })
                Sql("delete from " + strTab + " where CplEntry between 9701 and 9706");
            // Used from finally blocks to remove the test rows without inserting them again.
            if (blnUsun) return;
            Sql("insert into jop_cpl_complate_nag (CplEntry, TransType, DocNumFull, DocDate, DocDateAdd, CardCode, CardName, DocStatus, CloseUserSign, CloseDate, DocNotCpl) values" +
                " (9701, 2, 'FS 9701/T', '2001-01-31', '2001-02-01 08:00', 'K97A', 'Klient A', 'Z', 2, '2001-02-01 09:00', 'N')," +
                " (9702, 16, 'ZK 9702/T', '2001-02-01', '2001-02-02 08:00', 'K97B', 'Klient B', 'Z', 1, '2001-02-02 09:00', 'Y')," +
                " (9703, 16, 'ZK 9703/T', '2001-02-02', '2001-02-03 08:00', 'K97A', 'Klient A', 'O', 0, null, 'N')," +
                " (9704, 16, 'ZK 9704/T', '2001-02-03', '2001-02-04 08:00', 'K97B', 'Klient B', 'O', 0, null, 'N')," +
                " (9705, 11, 'WZ 9705/T', '2001-02-04', '2001-02-05 08:00', 'K97A', 'Klient A', 'O', 0, null, 'N')," +
                " (9706, 2, 'FS 9706/T', '2001-03-09', '2001-03-10 08:00', 'K97A', 'Klient A', 'Z', 2, '2001-03-10 09:00', 'N')");
            Sql("insert into jop_cpl_complate_lin (CplEntry, LineNum, ItemCode, ItemName, BarCode, Quantity, QuantityOut) values" +
                " (9701, 1, 'TST-A', 'Towar A', '5990000097011', 2, 2), (9701, 2, 'TST-B', 'Towar B', '5990000097028', 3, 3)," +
                " (9702, 1, 'TST-A', 'Towar A', '5990000097011', 4, 4), (9702, 2, 'TST-B', 'Towar B', '5990000097028', 5, 2)," +
                " (9703, 1, 'TST-A', 'Towar A', '5990000097011', 1, 0), (9703, 2, 'TST-B', 'Towar B', '5990000097028', 2, 0)," +
                " (9704, 1, 'TST-A', 'Towar A', '5990000097011', 6, 0), (9705, 1, 'TST-B', 'Towar B', '5990000097028', 1, 0)," +
                " (9706, 1, 'TST-A', 'Towar A', '5990000097011', 1, 1)");
            // Pack lines carry their own UserSign, so 9702 has lines from users 1 and 2. This puts
            // it under both user filters, and it is the only order kept by the multi-user filter.
            Sql("insert into jop_cpl_pack_lin (CplEntry, PackNum, LineNum, ItemCode, Quantity, UserSign) values (9701, 1, 1, 'TST-A', 2, 2)," +
                " (9701, 1, 2, 'TST-B', 3, 2), (9702, 1, 1, 'TST-A', 4, 1), (9702, 2, 2, 'TST-B', 2, 2), (9706, 1, 1, 'TST-A', 1, 2)");
            // 9703 scanned 1 of 3 pieces (incomplete), 9704 scanned 6 of 6 (complete). This
            // decides which ZK orders the "only complete" filter shows.
            Sql("insert into jop_cpl_scan_code_tmp (CplEntry, LineNum, UserSign, BarCode, Quantity, ItemCode, PackNum) values" +
                " (9703, 1, 2, '5990000097011', 1, 'TST-A', 1), (9704, 1, 1, '5990000097011', 6, 'TST-A', 1)");
            // The pack and active user for 9703 give the clear operation one row in each table to
            // remove.
            Sql("insert into jop_cpl_pack (CplEntry, PackNum, UserSign) values (9703, 1, 2)");
            Sql("insert into jop_cpl_user_active (CplEntry, UserSign) values (9703, 2)");
        }

        /// <summary>Logowanie kodem i okno Zestawienia otwarte z menu frmMain</summary>
        static frmReports Otworz(frmMain ofrmMain, string strKod)
        {
            frmLogUser ofrmLog = Zaloguj(ofrmMain, strKod);
            // okno logowania samo otwiera kompletacje po 2 s
            Pole<Timer>(ofrmLog, "timTimerMessage").Enabled = false;
            Pole<ToolStripMenuItem>(ofrmMain, "mnuRaports").PerformClick();
            return (frmReports)new clsFormParam().GetFormOPenObject("frmReports");
        }

        /// <summary>Filtry zestawienia (wartosci combo) i "Zatwierdź"</summary>
        static void Filtr(frmReports f, string strOd = "2001-02-01", string strDo = "2001-02-28", string strTyp = "0", string strUser = "0",
            string strStatus = "0", string strKlient = "", bool blnZbiorowe = false)
        {
            // Checked must be set as well as Value; an unchecked picker leaves that date out of
            // the filter.
            foreach (var d in new[] { Tuple.Create("dtpDateFrom", strOd), Tuple.Create("dtpDateTo", strDo) })
            {
                DateTimePicker dtp = Pole<DateTimePicker>(f, d.Item1);
                dtp.Value = DateTime.Parse(d.Item2);
                dtp.Checked = true;
            }
            Pole<ComboBox>(f, "dtcDocType").SelectedValue = strTyp;
            Pole<ComboBox>(f, "dtcUser").SelectedValue = strUser;
            Pole<ComboBox>(f, "dtcStatusDoc").SelectedValue = strStatus;
            Pole<ComboBox>(f, "dtcCardCode").SelectedValue = strKlient;
            Pole<CheckBox>(f, "chkMultiUser").Checked = blnZbiorowe;
            // The grid is refreshed only by this button; setting the controls alone changes
            // nothing.
            Pole<Button>(f, "btnAkceptRaport").PerformClick();
        }

        /// <summary>CplEntry wierszy siatki (ostatnia kolumna)</summary>
        static string Lista(DataGridView grd)
        {
            // The last column holds CplEntry. An empty grid gives "".
            return string.Join(",", grd.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[grd.ColumnCount - 1].Value)));
        }
        static string Lista(frmReports f) { return Lista(Pole<DataGridView>(f, "grdRapDocNag")); }

        /// <summary>Podsumowanie: ilosc, poprawne, bledne, %, linie poprawne, linie bledne, bez kontroli</summary>
        static string Sumy(frmReports f)
        {
            return string.Join("|", new[] { "lblSumRecCount", "lblSumRecCountTrue", "lblSumRecCountFalse", "lblSumRecCountPercent",
                "lblSumLinCountTrue", "lblSumLinCountFalse", "lblSumRecDocNotCpl" }.Select(s => Pole<Label>(f, s).Text));
        }

        static string Wiersz(DataGridViewRow r, params int[] arrKolumny)
        {
            return string.Join("|", arrKolumny.Select(i => Convert.ToString(r.Cells[i].Value)));
        }

        /// <summary>Klikniecie komorki wiersza zlecenia (zdarzenie CellClick siatki)</summary>
        static void Kliknij(frmReports f, int intCpl, int intKolumna)
        {
            DataGridView grd = Pole<DataGridView>(f, "grdRapDocNag");
            // First throws if the order is not in the grid, which fails the test.
            int intWiersz = grd.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[grd.ColumnCount - 1].Value) == intCpl.ToString()).Index;
            Wywolaj(grd, "OnCellClick", new DataGridViewCellEventArgs(intKolumna, intWiersz));
        }

        static string Komunikat(frmMain ofrmMain) { return Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text; }

        static string Status(int intCpl)
        {
            // Example "Z:Y:M:1" means closed, DocNotCpl Y, manual, closed by user 1.
            return (string)Sql("select DocStatus || ':' || DocNotCpl || ':' || ScanOrManual || ':' || CloseUserSign from jop_cpl_complate_nag where CplEntry = " + intCpl);
        }

        /// <summary>frmReportsOrderClose: zaznaczenie zlecen, przycisk i odpowiedz w frmQuestion (null - bez pytania)</summary>
        static string mstrPytanie;
        static void Operacja(Form o, string strPrzycisk, string strOdpowiedz, params int[] arrCpl)
        {
            DataGridView grd = Pole<DataGridView>(o, "grdRapDocOpen");
            foreach (DataGridViewRow r in grd.Rows)
                r.Cells[0].Value = arrCpl.Contains(Convert.ToInt32(r.Cells[grd.ColumnCount - 1].Value));
            // Stays null when no confirmation window appears.
            mstrPytanie = null;
            ObsluzDialogi(() => Pole<Button>(o, strPrzycisk).PerformClick(), q =>
            {
                mstrPytanie = Pole<Label>(q, "lblMessageShow").Text;
                Pole<Button>(q, strOdpowiedz).PerformClick();
                return true;
            });
        }

        [Fact]
        public void Zestawienie_okresu_szczegoly_wydruki_i_zamkniecie_oczekujacej()
        {
            frmMain ofrmMain = ZaBramka();
            Zlecenia();
            try
            {
                // wydruki 9702 zapisane jak przy podgladzie i wydruku (clsGenRap.StatusPrintWaitAdd)
                clsGenRap cGenRap = new clsGenRap();
                int intIdPrint = -1;
                // A first call with -1 creates the record, and the next call with the returned id
                // updates it.
                cGenRap.StatusPrintWaitAdd(1, 9702, "A", "CompleteItemOut", "P", ref intIdPrint);
                cGenRap.StatusPrintWaitAdd(1, 9702, "P", "CompleteItemOut", "P", ref intIdPrint);
                // Reset so the packing list gets its own print record; the second call above
                // reused the id from the first and turned it into "Wydrukowany".
                intIdPrint = -1;
                cGenRap.StatusPrintWaitAdd(2, 9702, "A", "CompletePackList", "W", ref intIdPrint);

                frmReports f = Otworz(ofrmMain, "1111");
                Filtr(f);
                Assert.Equal("9701,9702,9703,9704,9705", Lista(f));
                Assert.Equal("5|1|1|20,00|3|1|1", Sumy(f));
                DataGridViewRow r = Pole<DataGridView>(f, "grdRapDocNag").Rows[1];
                // For 9702, 9,0 is the ordered total (4+5) and 6,0 the issued total (4+2).
                Assert.Equal("9702|Zamknięta|ZK|ZK 9702/T|Manager|2001-02-01|K97B|Klient B|2|9,0|6,0|1", Wiersz(r, 1, 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 13));

                // szczegoly 9702 i jego wydruki
                List<string> lstOkna = new List<string>();
                ObsluzDialogi(() => Kliknij(f, 9702, 0), o =>
                {
                    if (o is frmReportsDetal)
                    {
                        lstOkna.Add(string.Join("|", new[] { "lblCplEntry", "lblDocType", "lblDocNum", "lblDocDate", "lblCardCode" }.Select(s => Pole<Label>(o, s).Text)));
                        DataGridView grd = Pole<DataGridView>(o, "grdRapDocLin");
                        lstOkna.Add(string.Join(";", grd.Rows.Cast<DataGridViewRow>().Select(w => Wiersz(w, 0, 1, 2, 3, 4, 5, 6, 7))));
                        // The print window opens over the details window and goes through the same
                        // handler.
                        Pole<ToolStripMenuItem>(o, "mnuPrintCpl").PerformClick();
                    }
                    else if (o is frmReportsDetalPrint)
                    {
                        lstOkna.Add(Pole<Label>(o, "lblFormName").Text);
                        DataGridView grd = Pole<DataGridView>(o, "grdPrintStatus");
                        lstOkna.Add(string.Join(";", grd.Rows.Cast<DataGridViewRow>().Select(w => Wiersz(w, 0, 1, 2))));
                    }
                    return false;
                });
                Assert.Equal(new[] { "9702|ZK|ZK 9702/T|2001-02-01|K97B - Klient B",
                    "1|TST-A|Towar A|5990000097011|4,0|4,0|0,0|Zgodna;2|TST-B|Towar B|5990000097028|5,0|2,0|3,0|Niezgodna",
                    "Wydruki kompletacji numer 9702", "Manager|Zlecenie kompletacji|Wydrukowany;Magazynier|Lista paczek|Oczekuje" }, lstOkna);

                // administrator: oczekujace i zamkniecie zaznaczonej
                string strLista = null;
                ObsluzDialogi(() => Pole<ToolStripMenuItem>(f, "mnuOrders").PerformClick(), o =>
                {
                    strLista = Lista(Pole<DataGridView>(o, "grdRapDocOpen"));
                    Operacja(o, "btnAkceptClose", "btn_ENTER", 9703);
                    return false;
                });
                // Contains rather than Equal, so the check passes even when other open orders
                // share the list.
                Assert.Contains("9703,9704,9705", strLista);
                Assert.DoesNotContain("9701", strLista);
                Assert.Equal("Czy napewno chcesz zamknąć wybrane kompletacje ?", mstrPytanie);
                // Closed by administrator user 1 while only partly scanned, so DocNotCpl becomes Y
                // and ScanOrManual becomes M.
                Assert.Equal("Z:Y:M:1", Status(9703));
                Assert.Equal("Operacja wykonana poprawnie", Komunikat(ofrmMain));

                // Status "1" lists open orders; 9703, closed above, has dropped out.
                Filtr(f, strStatus: "1");
                Assert.Equal("9704,9705", Lista(f));
            }
            finally { Zamknij(ofrmMain); Zlecenia(true); }
        }

        [Fact]
        public void Kazdy_filtr_zaweza_liste_a_sumy_licza_jej_wiersze()
        {
            frmMain ofrmMain = ZaBramka();
            Zlecenia();
            try
            {
                frmReports f = Otworz(ofrmMain, "2222");
                // bez dat (pierwsze wczytanie) - wszystkie, takze spoza okresu
                Assert.Contains("9701,9702,9703,9704,9705,9706", Lista(f));
                // Dates filter on DocDateAdd, not DocDate: 9702 (DocDate 02-01, added 02-02) and
                // 9703 (added 02-03) match, while 9704 (added 02-04) does not. Likewise 9701 with
                // DocDate 2001-01-31 appears in the February list.
                Filtr(f, "2001-02-02", "2001-02-03");
                Assert.Equal("9702,9703", Lista(f));
                Filtr(f, strTyp: "16");
                Assert.Equal("9702,9703,9704", Lista(f));
                Filtr(f, strUser: "1");
                Assert.Equal("9702,9704", Lista(f));
                Filtr(f, strUser: "2");
                Assert.Equal("9701,9702,9703", Lista(f));
                Filtr(f, strStatus: "1");
                Assert.Equal("9703,9704,9705", Lista(f));
                // Open orders count as neither correct nor wrong, so every sum except the first
                // stays 0.
                Assert.Equal("3|0|0|0,00|0|0|0", Sumy(f));
                Filtr(f, strStatus: "2");
                Assert.Equal("9701,9702", Lista(f));
                Assert.Equal("2|1|1|50,00|3|1|1", Sumy(f));
                Filtr(f, strKlient: "K97B");
                Assert.Equal("9702,9704", Lista(f));
                // The other filters return to their defaults, so only the multi-user flag applies.
                Filtr(f, blnZbiorowe: true);
                Assert.Equal("9702", Lista(f));
                Filtr(f, strStatus: "3");
                Assert.Equal("", Lista(f));
                // An empty list gives a 0,00 percentage.
                Assert.Equal("0|0|0|0,00|0|0|0", Sumy(f));

                // szczegoly tylko z kolumny obrazka
                Filtr(f);
                bool blnOkno = false;
                // Column 2 does not open the details window; column 0 does, as in the first test.
                ObsluzDialogi(() => Kliknij(f, 9701, 2), o => { blnOkno = true; return false; });
                Assert.False(blnOkno);
            }
            finally { Zamknij(ofrmMain); Zlecenia(true); }
        }

        [Fact]
        public void Oczekujace_tylko_dla_administratora_ZK_tylko_pelne_czyszczenie_i_anulowanie()
        {
            frmMain ofrmMain = ZaBramka();
            Zlecenia();
            try
            {
                frmReports f = Otworz(ofrmMain, "2222");
                bool blnOkno = false;
                ObsluzDialogi(() => Pole<ToolStripMenuItem>(f, "mnuOrders").PerformClick(), o => { blnOkno = true; return false; });
                Assert.False(blnOkno);
                Assert.Equal("Brak uprawnień używania modułu - uprawnienie tylko administrator ", Komunikat(ofrmMain));
                // wylogowanie tym samym kodem i logowanie administratora
                Zaloguj(ofrmMain, "2222");
                // Logging in opens completion after 2 s unless this timer is stopped, as in
                // Otworz.
                Pole<Timer>(Zaloguj(ofrmMain, "1111"), "timTimerMessage").Enabled = false;
                List<string> lstListy = new List<string>();
                ObsluzDialogi(() => Pole<ToolStripMenuItem>(f, "mnuOrders").PerformClick(), o =>
                {
                    DataGridView grd = Pole<DataGridView>(o, "grdRapDocOpen");
                    CheckBox chk = Pole<CheckBox>(o, "chkOnlyCloseOrder");
                    // ZK: tylko skompletowane w calosci, chyba ze odznaczone
                    Pole<ComboBox>(o, "dtcDocType").SelectedValue = "16";
                    lstListy.Add(chk.Visible + ":" + Lista(grd));
                    // Unticking refreshes the list with no button press and brings back 9703.
                    chk.Checked = false;
                    lstListy.Add(Lista(grd));
                    Pole<ToolStripMenuItem>(o, "zaznaczWszystkieToolStripMenuItem").PerformClick();
                    lstListy.Add(string.Join(",", grd.Rows.Cast<DataGridViewRow>().Select(w => w.Cells[0].Value)));

                    // bez zaznaczenia - komunikat; anulowane pytanie - bez zmian
                    Operacja(o, "btnAkceptClose", "btn_ENTER");
                    // No confirmation is asked when nothing is selected, so the question part is
                    // empty.
                    lstListy.Add(mstrPytanie + ":" + Komunikat(ofrmMain));
                    // Cancelling leaves 9704 open and unchanged.
                    Operacja(o, "btnAkceptClose", "btn_CANCEL", 9704);
                    lstListy.Add(Status(9704));

                    // wyczyszczenie: skany tymczasowe, kompletujacy i puste paczki, zlecenie zostaje otwarte
                    Operacja(o, "btnAkceptClear", "btn_ENTER", 9703);
                    lstListy.Add(mstrPytanie);
                    // Sum of the three counts; 0 means scans, pack and active user were all
                    // removed.
                    lstListy.Add(Status(9703) + ":" + Sql("select (select count(*) from jop_cpl_scan_code_tmp where CplEntry = 9703) + (select count(*) from jop_cpl_pack where CplEntry = 9703)" +
                        " + (select count(*) from jop_cpl_user_active where CplEntry = 9703)"));

                    // zamkniecie pelnego zlecenia: skany do paczek, bez znacznika niepelnej kompletacji
                    Operacja(o, "btnAkceptClose", "btn_ENTER", 9704);
                    // After the close only 9703 stays listed, since the clear left it open.
                    lstListy.Add(Status(9704) + ":" + Lista(grd));
                    return false;
                });
                Assert.Equal(new[] { "True:9704", "9703,9704", "True,True", ":Brak wybranych kompletacji do wykonania operacji", "O:N::0",
                    "Czy napewno chcesz wyczyścić wybrane kompletacje ?", "O:N::0:0", "Z:N:M:1:9703" }, lstListy);
                // The 6 scanned pieces become QuantityOut when the order is closed.
                Assert.Equal("6", Sql("select QuantityOut from jop_cpl_complate_lin where CplEntry = 9704").ToString());
            }
            finally { Zamknij(ofrmMain); Zlecenia(true); }
        }
    }
}
