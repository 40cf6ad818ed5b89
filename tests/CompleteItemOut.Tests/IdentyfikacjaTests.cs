/*
 * Tests item identification and barcode assignment in frmItemCode and its search and parameter
 * dialogs. Towary writes IDT-* items, their stock, a group and open order 9051 before each test,
 * and removes them again in finally. Otworz logs in with a user code and opens the window from the
 * main menu. The other helpers scan into the window, click its menus and read its labels. Dialogs
 * are answered inside ObsluzDialogi by calling a button's click handler by name. The last test
 * changes the HideScan and HideScanTime registry values and restores them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Identyfikacja towaru i przypisanie kodu (frmItemCode, frmSerchItem, frmItemCodeParam) na wlasnych towarach IDT-*</summary>
    public class IdentyfikacjaTests
    {
        /// <summary>
        /// Thirteen-digit codes used only by these tests; KOD_OBCY is given to no item, and
        /// KOD_NOWY is free until a test assigns it.
        /// </summary>
        const string KOD_KAWA = "5980000000011", KOD_KAWA_OPK = "5980000000028", KOD_HERBATA = "5980000000035",
            KOD_WSPOLNY = "5980000000059", KOD_NOWY = "5980000000042", KOD_OBCY = "5980000000097";

        /// <summary>
        /// Towary testu: IDT-1 kawa (kod sztuki, paczka po 8, stan 12,5), IDT-2 herbata (bez paczki), IDT-3 i IDT-4 ze wspolnym kodem;
        /// zlecenie 9051 z herbata
        /// </summary>
        static void Towary(bool blnUsun = false)
        {
            // Rows are deleted before the rows they point to: order lines, order header, stock,
            // items, then the group. With blnUsun true only this cleanup runs.
            Sql("delete from jop_cpl_complate_lin where CplEntry = 9051");
            Sql("delete from jop_cpl_complate_nag where CplEntry = 9051");
            Sql("delete from erp_stock where ItemCode like 'IDT-%'");
            Sql("delete from erp_item where ItemCode like 'IDT-%'");
            Sql("delete from erp_item_group where GroupId = 9051");
            if (blnUsun) return;
            Sql("insert into erp_item_group values (9051, 'Grupa identyfikacji')");
            // The values are, in order: code, name, group, unit barcode, pack barcode and count
            // per pack. IDT-3 and IDT-4 share KOD_WSPOLNY.
            Sql("insert into erp_item values ('IDT-1', 'Zzidt kawa ziarnista', 9051, '" + KOD_KAWA + "', '" + KOD_KAWA_OPK + "', 8)," +
                " ('IDT-2', 'Zzidt herbata czarna', 9051, '" + KOD_HERBATA + "', '', 0), ('IDT-3', 'Zzidt cukier biały', 0, '" + KOD_WSPOLNY + "', '', 0)," +
                " ('IDT-4', 'Zzidt cukier trzcinowy', 0, '" + KOD_WSPOLNY + "', '', 0)");
            // Two stock rows for IDT-1, 10 and 2.5, which the window shows as a total of 12,5.
            Sql("insert into erp_stock values ('IDT-1', 9051, 10), ('IDT-1', 9052, 2.5)");
            // otwarte zlecenie z herbata (kody z kartoteki)
            Sql("insert into jop_cpl_complate_nag (CplEntry, TransType, DocNumFull) values (9051, 2, 'IDT 1/TEST')");
            Sql("insert into jop_cpl_complate_lin (CplEntry, LineNum, ItemCode, ItemName, BarCode, Quantity) values (9051, 1, 'IDT-2', 'Zzidt herbata czarna', '" + KOD_HERBATA + "', 1)");
        }

        /// <summary>Logowanie kodem (okno logowania nie przelacza samo do kompletacji) i okno z menu Identyfikacja</summary>
        static frmItemCode Otworz(frmMain ofrmMain, string strKodUzytkownika)
        {
            // Zaloguj returns the login form; its timTimerMessage timer is turned off before the
            // main menu is used.
            Pole<Timer>(Zaloguj(ofrmMain, strKodUzytkownika), "timTimerMessage").Enabled = false;
            Pole<ToolStripMenuItem>(ofrmMain, "mnuItemCode").PerformClick();
            // The window is looked up among the open forms, not taken from the menu click.
            return (frmItemCode)new clsFormParam().GetFormOPenObject("frmItemCode");
        }

        static string Tekst(frmItemCode f, string strLabel) { return Pole<Label>(f, strLabel).Text; }
        static void Menu(frmItemCode f, string strMenu) { Pole<ToolStripMenuItem>(f, strMenu).PerformClick(); }
        static void Skan(frmItemCode f, string strKod) { Skanuj(Pole<TextBox>(f, "txtScanBarCode"), strKod); }
        /// <summary>Kod, nazwa, rodzaj kodu, kod paczki, ilosc w paczce pokazanego towaru</summary>
        static string Towar(frmItemCode f)
        {
            // Five label texts joined with "|"; when no item is shown the result is "||||".
            return string.Join("|", new[] { "lblItemCode", "lblItemName", "lblSimpleOrPack", "lblBarCodePack", "lblPackCount" }.Select(l => Tekst(f, l)));
        }
        /// <summary>Przypisanie kodu (menu sztuki lub paczki), skan nowego kodu i odpowiedz w frmQuestion</summary>
        static void Przypisz(frmItemCode f, string strMenu, string strKod, string strPrzycisk)
        {
            Menu(f, strMenu);
            // Scanning the new code raises the question dialog, and the given button's handler,
            // for example btn_ENTER_Click, answers it.
            ObsluzDialogi(() => Skan(f, strKod), o => { Wywolaj(o, strPrzycisk + "_Click", null, EventArgs.Empty); return true; });
        }

        [Fact]
        public void Skan_wyszukanie_i_przypisanie_nowego_kodu_z_menu_Identyfikacja()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmItemCode f = Otworz(ofrmMain, "1111");
                Skan(f, KOD_KAWA);
                Assert.Equal("IDT-1|Zzidt kawa ziarnista|Sztuka|" + KOD_KAWA_OPK + "|8", Towar(f));
                // The stock on hand is the sum over both stock rows: 10 + 2.5 = 12,5.
                Assert.Equal("12,5", Tekst(f, "lblOnHand"));
                Assert.Equal("Grupa identyfikacji", Tekst(f, "lblItmsGrpNam"));

                // wyszukanie po poczatku nazwy (kolumna nazwy) i wybor
                ObsluzDialogi(() => Menu(f, "mnuSerchItem"), o =>
                {
                    // Lower-case "zzidt herb" still finds "Zzidt herbata czarna", so the search
                    // ignores case and matches the start of the name.
                    Pole<TextBox>(o, "txtKeySerch").Text = "zzidt herb";
                    Wywolaj(o, "btnAkceptItem_Click", null, EventArgs.Empty);
                    return true;
                });
                Assert.Equal("IDT-2", Tekst(f, "lblItemCode"));
                Assert.Equal("Zzidt herbata czarna", Tekst(f, "lblItemName"));
                Assert.Equal(KOD_HERBATA, Tekst(f, "lblBarCode"));

                // nowy kod dla wybranego towaru, nastepny skan go znajduje
                Przypisz(f, "mnuSaveBarCode", KOD_NOWY, "btn_ENTER");
                Assert.Equal("Kod został przypisany do towaru: IDT-2", Tekst(f, "lblMessage"));
                Skan(f, KOD_NOWY);
                // IDT-2 has no pack code, so the pack fields stay empty and 0 after the new unit
                // code.
                Assert.Equal("IDT-2|Zzidt herbata czarna|Sztuka||0", Towar(f));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Skan_kodu_paczki_kodu_wielu_towarow_i_kodu_nieznanego()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmItemCode f = Otworz(ofrmMain, "2222");
                Skan(f, KOD_KAWA_OPK);
                Assert.Equal("IDT-1|Zzidt kawa ziarnista|Paczka|" + KOD_KAWA_OPK + "|8", Towar(f));
                Assert.Equal("Nie", Tekst(f, "lblManyItemCode"));
                Skan(f, KOD_WSPOLNY);
                Assert.Equal("IDT-3|Zzidt cukier biały|Sztuka||0", Towar(f));
                // KOD_WSPOLNY belongs to IDT-3 and IDT-4; the window shows IDT-3 and sets the
                // many-items label to Tak.
                Assert.Equal("Tak", Tekst(f, "lblManyItemCode"));
                Skan(f, KOD_OBCY);
                // An unknown code clears every item label and names the code in the message.
                Assert.Equal("||||", Towar(f));
                Assert.Equal("Brak towaru dla kodu: " + KOD_OBCY, Tekst(f, "lblMessage"));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Przypisanie_kodu_odmowy_anulowanie_kod_innego_towaru_i_kod_paczki()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                // bez uprawnienia: odmowa, nastepny skan jest zwykla identyfikacja
                frmItemCode f = Otworz(ofrmMain, "2222");
                // User 2222 has no right to change codes, so the menu only shows a refusal and the
                // next scan is a plain lookup.
                Skan(f, KOD_HERBATA);
                Menu(f, "mnuSaveBarCode");
                Assert.Equal("Brak uprawnień do zmiany kodów towaru", Tekst(f, "lblMessage"));
                Skan(f, KOD_KAWA);
                Assert.Equal("IDT-1", Tekst(f, "lblItemCode"));
                f.Close();
                // Logging in again with the same code logs the user out, which gblnLogUser false
                // confirms.
                Zaloguj(ofrmMain, "2222");
                Assert.False(clsPublicVariables.gblnLogUser);

                // z uprawnieniem: bez towaru, paczka bez ilosci, anulowanie, kod innego towaru
                f = Otworz(ofrmMain, "1111");
                // Without a scanned or searched item, assignment is refused before any dialog
                // opens.
                Menu(f, "mnuSaveBarCode");
                Assert.Equal("Brak towaru - zeskanuj lub wyszukaj towar", Tekst(f, "lblMessage"));
                Skan(f, KOD_HERBATA);
                // A pack code needs a count in nudPackCount; with it at 0 the menu only asks for
                // the count.
                Menu(f, "mnuSaveBarCodePack");
                Assert.Equal("Podaj ilość sztuk w paczce", Tekst(f, "lblMessage"));
                Przypisz(f, "mnuSaveBarCode", KOD_NOWY, "btn_CANCEL");
                Assert.Equal("Przypisanie kodu anulowane", Tekst(f, "lblMessage"));
                // Cancel leaves the database untouched, so IDT-2 keeps KOD_HERBATA.
                Assert.Equal(KOD_HERBATA, Sql("select BarCode from erp_item where ItemCode = 'IDT-2'"));
                Przypisz(f, "mnuSaveBarCode", KOD_KAWA, "btn_ENTER");
                // KOD_KAWA already belongs to IDT-1, and the error message names that item.
                Assert.Equal("Błąd przypisania kodu: Kod " + KOD_KAWA + " jest przypisany do towaru IDT-1", Tekst(f, "lblMessage"));

                // kod paczki z iloscia: kod sztuki bez zmian
                Pole<NumericUpDown>(f, "nudPackCount").Value = 4;
                Przypisz(f, "mnuSaveBarCodePack", KOD_NOWY, "btn_ENTER");
                Skan(f, KOD_NOWY);
                Assert.Equal("IDT-2|Zzidt herbata czarna|Paczka|" + KOD_NOWY + "|4", Towar(f));
                Skan(f, KOD_HERBATA);
                // Scanning the old unit code finds the item as Sztuka, and now also shows the new
                // pack code and count 4.
                Assert.Equal("IDT-2|Zzidt herbata czarna|Sztuka|" + KOD_NOWY + "|4", Towar(f));
                // otwarte zlecenie widzi nowy kod paczki
                Assert.Equal(KOD_HERBATA + ":" + KOD_NOWY + ":4", Sql("select BarCode || ':' || BarCodePack || ':' || PackCount from jop_cpl_complate_lin where CplEntry = 9051"));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Czas_wyswietlania_z_parametrow_ukrywa_towar_po_ustawionym_czasie()
        {
            clsAppIni cAppIni = new clsAppIni();
            // The current registry values are saved so finally can put them back.
            string strHideScan = cAppIni.GetRejestrValue("HideScan"), strHideScanTime = cAppIni.GetRejestrValue("HideScanTime");
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmItemCode f = Otworz(ofrmMain, "2222");
                ObsluzDialogi(() => Menu(f, "mnuParam"), o =>
                {
                    Pole<TrackBar>(o, "trcTimeShow").Value = 1;
                    Pole<CheckBox>(o, "chkTimeShow").Checked = true;
                    Wywolaj(o, "btnSaveParam_Click", null, EventArgs.Empty);
                    return true;
                });
                // The trackbar value 1 is stored as HideScanTime, and the ticked box as HideScan
                // Y.
                Assert.Equal("Y:1", cAppIni.GetRejestrValue("HideScan") + ":" + cAppIni.GetRejestrValue("HideScanTime"));

                // nowe okno czyta czas z rejestru
                f.Close();
                // These fields are static and outlive the closed window; they are reset so the new
                // window reads the time from the registry.
                frmItemCode.mintTimerHideScanValue = 0;
                frmItemCode.mblnTimerHideScanValue = false;
                Pole<ToolStripMenuItem>(ofrmMain, "mnuItemCode").PerformClick();
                f = (frmItemCode)new clsFormParam().GetFormOPenObject("frmItemCode");
                Skan(f, KOD_KAWA);
                Assert.Equal("IDT-1", Tekst(f, "lblItemCode"));
                // Waiting 1.5 s lets the time of 1 set above run out, so the labels are expected
                // to be cleared.
                Czekaj(1500);
                Assert.Equal("||||", Towar(f));

                // wylaczone: towar zostaje; okno parametrow pokazuje biezace ustawienia
                ObsluzDialogi(() => Menu(f, "mnuParam"), o =>
                {
                    // The dialog opens with the stored value 1, so it reads the current settings.
                    Assert.Equal(1, Pole<TrackBar>(o, "trcTimeShow").Value);
                    Pole<CheckBox>(o, "chkTimeShow").Checked = false;
                    Wywolaj(o, "btnSaveParam_Click", null, EventArgs.Empty);
                    return true;
                });
                Skan(f, KOD_KAWA);
                Czekaj(1500);
                // With hiding turned off, the item is still shown after the same 1.5 s wait.
                Assert.Equal("IDT-1", Tekst(f, "lblItemCode"));
            }
            finally
            {
                Zamknij(ofrmMain);
                Towary(true);
                // Restores the registry values saved at the start, even when an assertion fails.
                cAppIni.SaveRejestrValue("HideScan", strHideScan);
                cAppIni.SaveRejestrValue("HideScanTime", strHideScanTime);
            }
        }
    }
}
