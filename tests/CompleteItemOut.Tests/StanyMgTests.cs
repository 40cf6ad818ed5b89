/*
 * Checks the on-hand stock window end to end against a live database. Each test seeds three items,
 * one group and two warehouses, logs in, opens the window from the main menu and reads the grid
 * back as "code:quantity" strings. The tests cover the default listing, the checkbox filters, the
 * warehouse and group filters, searching by a clicked column header, and the grid layout saved in
 * the registry. Every test deletes its seed data and closes the main window in finally. The layout
 * test also puts back the registry value it found.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Stany magazynowe (frmOnHandMg, frmOnHandMgParam) na wlasnych towarach STM-*, grupie 9061 i magazynach 9061, 9062</summary>
    public class StanyMgTests
    {
        /// <summary>
        /// STM-1 woda (grupa 9061, kod sztuki i paczki, stan 10 + 5), STM-2 sok (grupa 9061, ten sam kod sztuki, bez paczki, stan 0),
        /// STM-3 cukier (bez grupy, bez kodu sztuki, ten sam kod paczki, stan 7 w magazynie 9062)
        /// </summary>
        static void Towary(bool blnUsun = false)
        {
            // Deletes run stock first, then items, then group and warehouses. Leftovers from an
            // aborted run are cleared before seeding, and with blnUsun the same statements act as
            // cleanup.
            Sql("delete from erp_stock where ItemCode like 'STM-%'");
            Sql("delete from erp_item where ItemCode like 'STM-%'");
            Sql("delete from erp_item_group where GroupId = 9061");
            Sql("delete from erp_warehouse where MagId in (9061, 9062)");
            if (blnUsun) return;
            Sql("insert into erp_item_group values (9061, 'Grupa stanow')");
            Sql("insert into erp_warehouse values (9061, 'STM1', 'Magazyn testowy 1'), (9062, 'STM2', 'Magazyn testowy 2')");
            // STM-1 and STM-2 share a piece code, and STM-1 and STM-3 share a pack code. STM-2 has
            // an empty pack code, and STM-3 has an empty piece code and group 0. The filter tests
            // depend on exactly these overlaps.
            Sql("insert into erp_item values ('STM-1', 'Zzstm woda', 9061, '5970000000011', '5970000000028', 6)," +
                " ('STM-2', 'Zzstm sok', 9061, '5970000000011', '', 0), ('STM-3', 'Zzstm cukier', 0, '', '5970000000028', 12)");
            // STM-1 is split over both warehouses, so the all-warehouse view shows 10 + 5 = 15 and
            // warehouse 9062 alone shows 5. STM-2 has no row in 9062.
            Sql("insert into erp_stock values ('STM-1', 9061, 10), ('STM-1', 9062, 5), ('STM-2', 9061, 0), ('STM-3', 9062, 7)");
        }

        /// <summary>Logowanie magazyniera i okno z menu Stany Mg</summary>
        static frmOnHandMg Otworz(frmMain ofrmMain)
        {
            // Login happens only when no user is logged in yet, so a second Otworz in the same
            // test reuses the session.
            if (!clsPublicVariables.gblnLogUser) Pole<Timer>(Zaloguj(ofrmMain, "2222"), "timTimerMessage").Enabled = false;
            Pole<ToolStripMenuItem>(ofrmMain, "mnuOnHandMg").PerformClick();
            // The opened window is fetched through clsFormParam by its form name, not from the
            // menu click.
            return (frmOnHandMg)new clsFormParam().GetFormOPenObject("frmOnHandMg");
        }

        static DataGridView Siatka(frmOnHandMg f) { return Pole<DataGridView>(f, "grdOnHandMg"); }
        /// <summary>Wiersze towarow testu: kod:stan</summary>
        static string Wiersze(frmOnHandMg f)
        {
            // Only rows whose code starts with "STM-" are kept, so other stock in the database
            // does not change the expected strings. Cell 0 is the code and cell 4 the quantity,
            // with a decimal comma, e.g. "STM-1:15,0".
            return string.Join(" ", Siatka(f).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.ToString().StartsWith("STM-"))
                .Select(r => r.Cells[0].Value + ":" + r.Cells[4].Value));
        }
        /// <summary>
        /// Most filters react as soon as Checked changes. chkEmptyBarCode needs btnAkceptShow
        /// before it applies.
        /// </summary>
        static void Filtr(frmOnHandMg f, string strPole, bool blnWlacz) { Pole<CheckBox>(f, strPole).Checked = blnWlacz; }

        [Fact]
        public void Stany_z_menu_pokazuja_towary_ze_stanem()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmOnHandMg f = Otworz(ofrmMain);
                // Items with zero stock are listed by default, and STM-1 appears once with both
                // warehouses summed.
                Assert.Equal("STM-3:7,0 STM-2:0,0 STM-1:15,0", Wiersze(f));
                DataGridViewRow r = Siatka(f).Rows.Cast<DataGridViewRow>().First(w => w.Cells[0].Value.ToString() == "STM-3");
                // The cells after the code are: name, empty group, "Wszystkie" as warehouse,
                // quantity, empty piece code, pack code, 12, and remarks. The pack code is flagged
                // as duplicated because STM-1 has the same one.
                Assert.Equal("Zzstm cukier||Wszystkie|7,0||5970000000028|12,0|Kod paczki powielony, Brak kodu EAN",
                    string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value)));
                // stan z dwoma i czterema miejscami po przecinku
                Sql("update erp_stock set OnHand = 7.25 where ItemCode = 'STM-3'");
                // Database changes appear only after btnAkceptShow reloads. The grid keeps the
                // stored decimals: 7.25 shows as "7,25" and 0.1234 as "0,1234".
                Sql("update erp_stock set OnHand = 0.1234 where ItemCode = 'STM-2'");
                Pole<Button>(f, "btnAkceptShow").PerformClick();
                Assert.Equal("STM-3:7,25 STM-2:0,1234 STM-1:15,0", Wiersze(f));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Filtry_stanu_i_kodow_zmieniaja_wiersze()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmOnHandMg f = Otworz(ofrmMain);
                // Each pair is a checkbox name and the rows it leaves. chkOnlyOnHand drops STM-2,
                // which has 0. chkManyBarCode keeps the two items sharing a piece code.
                // chkManyBarCodePack keeps the two sharing a pack code. chkEmptyBarCodePack keeps
                // STM-2, which has no pack code.
                foreach (var oFiltr in new[] { Tuple.Create("chkOnlyOnHand", "STM-3:7,0 STM-1:15,0"), Tuple.Create("chkManyBarCode", "STM-2:0,0 STM-1:15,0"),
                    Tuple.Create("chkManyBarCodePack", "STM-3:7,0 STM-1:15,0"), Tuple.Create("chkEmptyBarCodePack", "STM-2:0,0") })
                {
                    Filtr(f, oFiltr.Item1, true);
                    Assert.Equal(oFiltr.Item2, Wiersze(f));
                    // Unchecking must bring back the full list, so each filter is checked on its
                    // own.
                    Filtr(f, oFiltr.Item1, false);
                    Assert.Equal("STM-3:7,0 STM-2:0,0 STM-1:15,0", Wiersze(f));
                }
                // brak kodu sztuki: dziala po Zatwierdz (pole bez obslugi zmiany)
                Filtr(f, "chkEmptyBarCode", true);
                Pole<Button>(f, "btnAkceptShow").PerformClick();
                // Only STM-3 lacks a piece code.
                Assert.Equal("STM-3:7,0", Wiersze(f));
                // filtry kodow lacza sie przez "lub", stan przez "i"
                Filtr(f, "chkEmptyBarCodePack", true);
                // STM-3 (no piece code) or STM-2 (no pack code).
                Assert.Equal("STM-3:7,0 STM-2:0,0", Wiersze(f));
                Filtr(f, "chkOnlyOnHand", true);
                // The stock filter then removes STM-2, whose quantity is 0.
                Assert.Equal("STM-3:7,0", Wiersze(f));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Magazyn_i_grupa_po_zatwierdzeniu()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmOnHandMg f = Otworz(ofrmMain);
                ComboBox dtcWarehouse = Pole<ComboBox>(f, "dtcWarehouse"), dtcGroupItem = Pole<ComboBox>(f, "dtcGroupItem");
                dtcWarehouse.SelectedValue = 9062;
                // Choosing a warehouse alone does not reload the grid.
                Assert.Equal("STM-3:7,0 STM-2:0,0 STM-1:15,0", Wiersze(f));
                Pole<Button>(f, "btnAkceptShow").PerformClick();
                // In warehouse 9062 only STM-1 (5) and STM-3 (7) have rows.
                Assert.Equal("STM-3:7,0 STM-1:5,0", Wiersze(f));
                // Cell 3 shows the warehouse code STM2 instead of "Wszystkie".
                Assert.Equal("STM2", Siatka(f).Rows.Cast<DataGridViewRow>().First(w => w.Cells[0].Value.ToString() == "STM-1").Cells[3].Value);
                dtcGroupItem.SelectedValue = 9061;
                Pole<Button>(f, "btnAkceptShow").PerformClick();
                // Group 9061 removes STM-3, which has group 0.
                Assert.Equal("STM-1:5,0", Wiersze(f));
                dtcWarehouse.SelectedValue = 0;
                Pole<Button>(f, "btnAkceptShow").PerformClick();
                // Warehouse 0 returns to all warehouses while the group filter stays. STM-1 is
                // summed back to 15, and STM-3 stays out.
                Assert.Equal("STM-2:0,0 STM-1:15,0", Wiersze(f));
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Wyszukiwanie_w_kolumnie_kliknietego_naglowka()
        {
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmOnHandMg f = Otworz(ofrmMain);
                DataGridView grd = Siatka(f);
                TextBox txtKeySerch = Pole<TextBox>(f, "txtKeySerch");
                // Each tuple is a column index, the typed text and the code expected to be
                // selected. The lower-case text still finds "Zzstm sok" and "STM-3", so matching
                // ignores case here.
                foreach (var oSzukaj in new[] { Tuple.Create(1, "zzstm s", "STM-2"), Tuple.Create(0, "stm-3", "STM-3") })
                {
                    // The protected header-click handler is raised with row index -1, as a real
                    // header click would be, to choose the search column.
                    Wywolaj(grd, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(oSzukaj.Item1, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Assert.Equal(grd.Columns[oSzukaj.Item1].HeaderText + ":", Pole<Label>(f, "lblKeySerch").Text);
                    txtKeySerch.Text = oSzukaj.Item2;
                    Assert.Equal(oSzukaj.Item3, grd.SelectedRows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                    // The search box is emptied so the next column starts from a blank search.
                    txtKeySerch.Text = "";
                }
            }
            finally { Zamknij(ofrmMain); Towary(true); }
        }

        [Fact]
        public void Zapisany_uklad_przy_nastepnym_otwarciu_i_usuniecie_ustawien()
        {
            clsAppIni cAppIni = new clsAppIni();
            // The current layout is kept so finally can restore it.
            string strUklad = cAppIni.GetRejestrValue("OnHandMg-Grd");
            frmMain ofrmMain = ZaBramka();
            Towary();
            try
            {
                frmOnHandMg f = Otworz(ofrmMain);
                // The column is widened before saving so that chkColWidth stores 333 and the
                // reopened window shows it.
                Siatka(f).Columns[1].Width = 333;
                ObsluzDialogi(() => Pole<Button>(f, "btnFormParamShow").PerformClick(), o =>
                {
                    Pole<ComboBox>(o, "dtcFontSizeGrd").Text = "10";
                    Pole<ComboBox>(o, "dtcColHeadersHeight").Text = "32";
                    Pole<ComboBox>(o, "dtcRowsHeight").Text = "28";
                    Pole<ComboBox>(o, "dtcCellBorderStyle").Text = "Brak";
                    Pole<CheckBox>(o, "chkAdjustFreeSpaceGrid").Checked = false;
                    Pole<CheckBox>(o, "chkColWidth").Checked = true;
                    Wywolaj(o, "btnSaveParamGrid_Click", null, EventArgs.Empty);
                    return false;
                });
                // Only the prefix is checked because the rest of the value holds column widths.
                // The combo text "Brak" is stored as None.
                Assert.StartsWith("Y:10:N:32:28:None:N:N:", cAppIni.GetRejestrValue("OnHandMg-Grd"));
                Assert.Equal("Parametry zostały zapisane poprawnie", lstKomunikaty.Last());

                f.Close();
                f = Otworz(ofrmMain);
                DataGridView grd = Siatka(f);
                // Reopening applies the saved layout: font 10, header 32, row height 28, no cell
                // borders and column width 333.
                Assert.Equal("10:32:28:None:333", grd.DefaultCellStyle.Font.Size + ":" + grd.ColumnHeadersHeight + ":" + grd.Rows[0].Height + ":" + grd.CellBorderStyle + ":" + grd.Columns[1].Width);

                ObsluzDialogi(() => Pole<Button>(f, "btnFormParamShow").PerformClick(), o =>
                {
                    Wywolaj(o, "btnClearParamGrid_Click", null, EventArgs.Empty);
                    return false;
                });
                Assert.Equal("", cAppIni.GetRejestrValue("OnHandMg-Grd"));
                Assert.Equal("Parametry zostały usunięte", lstKomunikaty.Last());
                f.Close();
                grd = Siatka(Otworz(ofrmMain));
                // After clearing, the window falls back to font 8, header 24, row height 16 and
                // raised borders.
                Assert.Equal("8:24:16:Raised", grd.DefaultCellStyle.Font.Size + ":" + grd.ColumnHeadersHeight + ":" + grd.Rows[0].Height + ":" + grd.CellBorderStyle);
            }
            finally
            {
                Zamknij(ofrmMain);
                Towary(true);
                cAppIni.SaveRejestrValue("OnHandMg-Grd", strUklad);
            }
        }
    }
}
