/*
 * Tests frmMain's start-up steps against the test database. Each test gets a main form from
 * ZaBramka, then checks global settings in clsPublicVariables, calls non-public form methods by
 * name through Wywolaj and changes rows through Sql. The settings live in static fields shared by
 * every test, so a test that changes a row or a flag restores it in finally and reloads the
 * settings. That way the next test sees the values it expects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Kroki frmMain_Load po bramkach licencji na bazie za stand-inem TDS</summary>
    public class BazaTests
    {
        [Fact]
        public void Start_za_bramka_laduje_ustawienia_z_bazy_a_ConfirmProduct_blokuje()
        {
            frmMain ofrmMain = null;
            // BledyPodczas returns the error text logged while the action runs; entries take the
            // form message:class:method, as the last test shows, so ":clsMain:" matches any error
            // from clsMain.
            string strBledy = BledyPodczas(() => ofrmMain = ZaBramka());
            try
            {
                Assert.DoesNotContain(":clsMain:", strBledy);
                // zegar serwera zgodny: brak blokady, data serwera = dzisiaj
                Assert.False(clsPublicVariables.gblnBlockAppToUse);
                // Only the date part is compared, so the server time may differ from the local
                // time within the same day.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(new clsMain().GetDateTimeServer()).Date);
                // dzwieki odnalezione, menu jak po starcie: tylko Logowanie (oraz Koniec i Info)
                Assert.True((bool)Wywolaj(ofrmMain, "TestExistsSoundFile"));
                // Assert.Equal on sequences checks order too, so the enabled items must appear in
                // this menu order.
                Assert.Equal(new[] { "mnuExit", "mnuLogUser", "mnuInfo" },
                    Pole<MenuStrip>(ofrmMain, "mnuMain").Items.Cast<ToolStripItem>().Where(m => m.Enabled).Select(m => m.Name));
                // parametry, kody serwisowe i logowania, uprawnienia z bazy
                Assert.Equal(3, clsPublicVariables.gintTimeCheckExistsDocSec);
                Assert.Equal("N", clsPublicVariables.gstrLogScan);
                // Each row is an array: code, then user or description, then kind; the Login row
                // ties a code to a user.
                Assert.Contains(clsPublicVariables.glstServiceBarCode, r => r[0] == "20100013" && r[2] == "Service");
                Assert.Contains(clsPublicVariables.glstServiceBarCode, r => r[0] == "10222210" && r[1] == "Magazynier" && r[2] == "Login");
                // Only user 1 holds the right here; the next test adds user 2 and must take it
                // away again.
                Assert.Equal(new[] { 1 }, clsPublicVariables.glstRightsChangeCode);
                // zapytanie timera o nowe dokumenty odpowiada
                int intCount = -1, intSecond = -1, intNew = -1, intStatus = -1;
                string strErr = "";
                // Count, seconds, new and status come back through ref; the test checks only that
                // the query succeeds.
                Assert.True(new clsMain().ExistsNewCpl(clsPublicVariables.gintUserSign, ref intCount, ref intSecond, ref intNew, ref intStatus, ref strErr));
                // kontrola produktu nadal odrzuca baze
                Wywolaj(ofrmMain, "ConfirmProduct");
                Assert.Equal("Brak zgodności wersji lub licencji - Korzystanie z aplikacji zabronione", ofrmMain.Text);
                Assert.True(clsPublicVariables.gblnBlockAppToUse);
            }
            finally
            {
                // gblnBlockAppToUse is static, so leaving it true would block the forms in every
                // later test.
                clsPublicVariables.gblnBlockAppToUse = false;
                ofrmMain.Dispose();
            }
        }

        [Fact]
        public void Zmiany_w_bazie_widac_w_zmiennych_programu()
        {
            using (frmMain ofrmMain = ZaBramka())
            {
                try
                {
                    // Row UserSign -1 holds the parameters read by SetStartParamApp; for example
                    // LogoutTimeNotUse 5 becomes 300 seconds below.
                    Sql("update jop_cpl_param_user set LogoutTimeNotUse = '5', CplExistsTimeNotUseBig = '0', LogScan = 'Y' where UserSign = -1");
                    Sql("update jop_cpl_user set RightsChangeCode = 'Y' where UserSign = 2");
                    Sql("update zenvitix_cpl_param_sound set SoundFile = 'Brak.wav' where SoundId = 7");
                    // The changed rows only reach the static fields after these two reloads.
                    ofrmMain.SetStartParamApp();
                    Wywolaj(ofrmMain, "SetRightsChangeCode");
                    // minuty na sekundy, 0 = 30 s
                    Assert.Equal(300, clsPublicVariables.gintLogoutTimeNotUseDef);
                    Assert.Equal(30, clsPublicVariables.gintCplExistsTimeNotUseBig);
                    Assert.Equal("Y", clsPublicVariables.gstrLogScan);
                    // Sorted because the order in which rights are loaded is not part of the
                    // check.
                    Assert.Equal(new[] { 1, 2 }, clsPublicVariables.glstRightsChangeCode.OrderBy(i => i));
                    // brakujacy plik dzwieku: komunikat na pasku
                    Assert.False((bool)Wywolaj(ofrmMain, "TestExistsSoundFile"));
                    Assert.Equal("Pliki efektów dzwiękowych nie zostały odnalezione fizycznie na dysku", Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text);
                }
                finally
                {
                    // Puts back the start values and reloads them, so later tests again see
                    // LogScan N, one right and all sound files present.
                    Sql("update jop_cpl_param_user set LogoutTimeNotUse = '-1', CplExistsTimeNotUseBig = '-1', LogScan = 'N' where UserSign = -1");
                    Sql("update jop_cpl_user set RightsChangeCode = 'N' where UserSign = 2");
                    Sql("update zenvitix_cpl_param_sound set SoundFile = 'WarningExtra.wav' where SoundId = 7");
                    ofrmMain.SetStartParamApp();
                    Wywolaj(ofrmMain, "SetRightsChangeCode");
                }
            }
        }

        [Fact]
        public void Polecenie_odrzucone_przez_baze_jest_w_ErrLog_a_polaczenie_dziala_dalej()
        {
            using (frmMain ofrmMain = ZaBramka())
            {
                string strWynik = null;
                // A column that does not exist makes GetParamUser return an empty string, not the
                // default "N" passed in.
                string strBledy = BledyPodczas(() => strWynik = new clsMain().GetParamUser(-1, "BrakTakiegoParametru", "N"));
                Assert.Equal("", strWynik);
                Assert.Contains("column \"braktakiegoparametru\" does not exist:clsMain:GetParamUser", strBledy);
                // The same connection still answers the next query, here with the stored value N,
                // not the default "?".
                Assert.Equal("N", new clsMain().GetParamUser(-1, "HideCplLine", "?"));
            }
        }
    }
}
