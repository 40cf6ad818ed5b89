/*
 * Checks how the main form handles a license-key request and usage reporting when it starts
 * locked, as it does right after a client install. The constructor saves four registry values and
 * creates the new/cur/tmp mail folders. It then reinstalls into strKatalog, routes mail locally,
 * clears the launch counter and deletes the host's key file; Dispose writes the saved values back
 * and deletes the key file again. Start opens frmMain and asserts the lock, Info runs a test
 * action inside the modal info window, and Pobierz fills the company fields and presses the key
 * button. Sent mail is checked by diffing the files in the "new" folder and decoding their base64
 * parts with Czesci.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>
    /// Info i wniosek o klucz licencji (frmInfo, clsSendMail), informacja o uzyciu (frmMain.CountUseApplication).
    /// Start jak po instalacji klienta (licencja zablokowana), poczta na lokalny serwer SMTP.
    /// </summary>
    public class InfoTests : IDisposable
    {
        /// <summary>
        /// Root comes from CPL_DATA, falling back to /tmp/cpl; Listy reads delivered messages from
        /// its "new" subfolder.
        /// </summary>
        static readonly string strPoczta = Path.Combine(Environment.GetEnvironmentVariable("CPL_DATA") ?? "/tmp/cpl", "mail");
        readonly clsAppIni cAppIni = new clsAppIni();
        readonly clsCrypt cCrypt = new clsCrypt();
        /// <summary>
        /// Values of Count, SSM, LDSM and CSM captured before setup, because the tests overwrite
        /// them and Dispose must put them back.
        /// </summary>
        readonly Dictionary<string, string> dctRejestr;
        /// <summary>
        /// Key file named after the host and placed next to the executable; it is deleted on both
        /// setup and teardown so a test can assert whether it was written.
        /// </summary>
        readonly string strKlucz = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LicKey_" + System.Net.Dns.GetHostName() + ".txt");

        public InfoTests()
        {
            // The snapshot must come before Instaluj and the SaveRejestrValue call below, or
            // Dispose would restore values already changed by setup.
            dctRejestr = new[] { "Count", "SSM", "LDSM", "CSM" }.ToDictionary(k => k, k => cAppIni.GetRejestrValue(k));
            foreach (string strKat in new[] { "new", "cur", "tmp" }) Directory.CreateDirectory(Path.Combine(strPoczta, strKat));
            // Only the install side effects are wanted; the returned object is released at once.
            StartTests.Instaluj(strKatalog).Dispose();
            StartTests.PocztaLokalna();
            // The counter starts empty; the launch-count test writes its own starting value.
            cAppIni.SaveRejestrValue("Count", "");
            File.Delete(strKlucz);
        }

        public void Dispose()
        {
            // Every captured value is written back, including ones that were read as empty.
            foreach (var kv in dctRejestr) cAppIni.SaveRejestrValue(kv.Key, kv.Value);
            File.Delete(strKlucz);
        }

        /// <summary>Start CompleteItemOut (frmMain z Load); licencja zablokowana</summary>
        static frmMain Start()
        {
            frmMain ofrmMain = new frmMain();
            ofrmMain.Show();
            // Gives Load time to finish before the lock flag is read; every test in this class
            // expects gblnBlockAppToUse to be true.
            Czekaj(200);
            Assert.True(clsPublicVariables.gblnBlockAppToUse);
            return ofrmMain;
        }

        /// <summary>Info jak mnuInfo_Click (okno modalne): akcja na otwartym oknie, potem zamkniecie</summary>
        static void Info(frmMain ofrmMain, Action<frmInfo> akcja)
        {
            // The window is modal, so PerformClick blocks until it closes. The action is queued
            // with BeginInvoke so it runs on the window's message loop. An exception is stored
            // rather than thrown so the window still closes and the click returns.
            Exception blad = null;
            bool blnOtwarte = false;
            lstKomunikaty.Clear();
            ObsluzDialogi(() => Pole<ToolStripMenuItem>(ofrmMain, "mnuInfo").PerformClick(), f =>
            {
                // Forms other than frmInfo are declined by returning false.
                if (!(f is frmInfo)) return false;
                f.BeginInvoke(new Action(() =>
                {
                    blnOtwarte = true;
                    try { akcja((frmInfo)f); } catch (Exception ex) { blad = ex; }
                    f.Close();
                }));
                return true;
            });
            // Fails the test when frmInfo never opened, instead of passing with the action never
            // run.
            Assert.True(blnOtwarte);
            // Rethrows the action's exception with its original stack, so a failed assertion
            // inside the window reports where it happened.
            if (blad != null) ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>Pola firmy i "Pobierz klucz licencji"; zwraca ostatni komunikat</summary>
        static string Pobierz(frmInfo f, string strNazwa, string strNip, string strEmail, string strTelefon)
        {
            Pole<TextBox>(f, "txtCompanyName").Text = strNazwa;
            Pole<TextBox>(f, "txtCompanyLicTradNum").Text = strNip;
            Pole<TextBox>(f, "txtCompanyEmail").Text = strEmail;
            Pole<TextBox>(f, "txtCompantyPhone").Text = strTelefon;
            // Cleared right before the click so LastOrDefault returns only this click's message,
            // or null if it showed none.
            lstKomunikaty.Clear();
            Pole<Button>(f, "btnGenerateKey").PerformClick();
            return lstKomunikaty.LastOrDefault();
        }

        /// <summary>Wartosc rejestru zapisana przez clsCrypt (licznik, data wysylki)</summary>
        string Rejestr(string strNazwa)
        {
            string strErr = "";
            // Tests write these entries through DecryptString, and this reads them back through
            // EcryptString, so the two calls are used as a pair; the error text is ignored.
            return cCrypt.EcryptString(cAppIni.GetRejestrValue(strNazwa), ref strErr);
        }

        /// <summary>
        /// Full paths of delivered messages; callers subtract a snapshot taken before the action so
        /// older mail does not count.
        /// </summary>
        static string[] Listy() { return Directory.GetFiles(Path.Combine(strPoczta, "new")); }

        /// <summary>Czesci base64 listu (tresc, zalaczniki), zdekodowane</summary>
        static List<byte[]> Czesci(string strPlik)
        {
            List<byte[]> lst = new List<byte[]>();
            // Removing \r first lets CRLF and LF messages split the same way.
            string[] strLinie = File.ReadAllText(strPlik).Replace("\r", "").Split('\n');
            for (int i = 0; i < strLinie.Length; i++)
            {
                // Part headers are matched trimmed and case-insensitively; every other line is
                // skipped.
                if (!strLinie[i].Trim().Equals("Content-transfer-encoding: base64", StringComparison.OrdinalIgnoreCase)) continue;
                while (strLinie[i] != "") i++;
                StringBuilder sb = new StringBuilder();
                // Joins body lines until a blank line, a boundary line starting with "--", or end
                // of file. For example, "AAAA" and "AAAA" join to "AAAAAAAA", which decodes to six
                // bytes; the outer i++ then moves past the terminator.
                for (i++; i < strLinie.Length && strLinie[i] != "" && !strLinie[i].StartsWith("--"); i++) sb.Append(strLinie[i]);
                lst.Add(Convert.FromBase64String(sb.ToString()));
            }
            return lst;
        }

        [Fact]
        public void Info_z_blokady_zapisuje_wniosek_o_klucz_i_wysyla_go_poczta()
        {
            // Mail already present before the test, excluded at the end.
            string[] strPrzed = Listy();
            string strKluczOkna = "";
            byte[] bytPlik = null;
            using (frmMain ofrmMain = Start())
            {
                Info(ofrmMain, f =>
                {
                    // The info text reports a single license.
                    Assert.Contains("Ilość licencji: 1", Pole<TextBox>(f, "lblInfoData").Text);
                    CheckBox chkMail = Pole<CheckBox>(f, "chkSendOnMail");
                    Assert.True(chkMail.Enabled);
                    chkMail.Checked = true;
                    // With every field valid and mail ticked, the key is both generated and sent.
                    Assert.Equal("Klucz licencji został wygenerowany i wysłany", Pobierz(f, "Firma", "123-456-32-18", "biuro@firma.pl", "600 100 200"));
                    strKluczOkna = Pole<TextBox>(f, "txtHardwareKey").Text;
                    // Read while the window is open; Dispose deletes the file afterwards.
                    bytPlik = File.ReadAllBytes(strKlucz);
                });
                // While locked, the title shows the expired-demo text.
                Assert.Equal("Kompletacja wydania magazynowego : Wygasła licencja wersji demonstracyjnej", ofrmMain.Text);
            }
            string strTresc = Encoding.ASCII.GetString(bytPlik);
            Assert.Contains("Nip:123-456-32-18", strTresc);
            Assert.Contains("Komputer:" + System.Net.Dns.GetHostName(), strTresc);
            // The file holds the NIP and host lines and ends with the hardware key shown in the
            // window followed by CRLF.
            Assert.EndsWith("Klucz:" + strKluczOkna + "\r\n", strTresc);
            // Exactly one new message must carry a decoded part byte-identical to the key file.
            Assert.Single(Listy().Except(strPrzed), l => Czesci(l).Any(b => b.SequenceEqual(bytPlik)));
        }

        [Fact]
        public void Serwer_z_STARTTLS_nie_dostaje_loginu_i_hasla_otwartym_tekstem()
        {
            // serwer SMTP oferujacy STARTTLS i AUTH LOGIN: zapisuje wiersze otwartego tekstu, po STARTTLS konczy polaczenie
            TcpListener oSerwer = new TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, read back from LocalEndpoint below.
            oSerwer.Start();
            StringBuilder sbOdebrane = new StringBuilder();
            Task tSerwer = Task.Run(() =>
            {
                // Two connections are served in turn: the first from TestConnectToSmtp, the second
                // from SendMail.
                for (int n = 0; n < 2; n++)
                    using (TcpClient oKlient = oSerwer.AcceptTcpClient())
                    using (StreamReader sr = new StreamReader(oKlient.GetStream(), Encoding.ASCII))
                    {
                        // Writes s.Length bytes, which matches the encoded length because every
                        // reply is ASCII.
                        Action<string> Wyslij = s => oKlient.GetStream().Write(Encoding.ASCII.GetBytes(s), 0, s.Length);
                        Wyslij("220 test\r\n");
                        for (string strWiersz = sr.ReadLine(); strWiersz != null; strWiersz = sr.ReadLine())
                        {
                            sbOdebrane.Append(strWiersz + "\n");
                            // After STARTTLS the server answers 220 and closes without a TLS
                            // handshake, so the client fails there and records no later plain-text
                            // line.
                            if (strWiersz == "STARTTLS") { Wyslij("220 TLS\r\n"); break; }
                            // The EHLO reply advertises STARTTLS and AUTH LOGIN; any other line
                            // gets a 334 challenge, so login lines sent in plain text would keep
                            // flowing and land in sbOdebrane.
                            Wyslij(strWiersz.StartsWith("ehlo") ? "250-test\r\n250-STARTTLS\r\n250 AUTH LOGIN\r\n" : "334 VXNlcm5hbWU6\r\n");
                        }
                    }
            });
            int intPort = ((System.Net.IPEndPoint)oSerwer.LocalEndpoint).Port;
            clsSendMail cSendMail = new clsSendMail { SMPTServer = "127.0.0.1", SMPTPort = intPort, SMTPUser = "uzytkownik", SMTPPass = "haslo", EmailFrom = "a@firma.pl" };
            cSendMail.AddEmailTo("b@firma.pl");
            int intErr = 0;
            string strErr = "";
            // The connection test fails on the broken TLS step; only the lines the server recorded
            // matter here.
            try { cSendMail.TestConnectToSmtp("uzytkownik", "127.0.0.1", intPort, "haslo", "a@firma.pl"); } catch (System.Net.Mail.SmtpException) { }
            // SendMail reports failure because the TLS step cannot complete.
            Assert.False(cSendMail.SendMail(ref intErr, ref strErr));
            // sbOdebrane is written on the server task, so it is read only after both connections
            // end, within 30 seconds.
            Assert.True(tSerwer.Wait(30000));
            oSerwer.Stop();
            // oba polaczenia (test polaczenia i wysylka) koncza otwarty tekst na STARTTLS, bez AUTH
            Assert.Equal("ehlo -a\nSTARTTLS\nehlo -a\nSTARTTLS\n", sbOdebrane.ToString());
        }

        [Fact]
        public void Pobierz_klucz_odrzuca_brakujace_i_bledne_dane_firmy()
        {
            using (frmMain ofrmMain = Start())
            {
                Info(ofrmMain, f =>
                {
                    Pole<CheckBox>(f, "chkSendOnMail").Checked = true;
                    // Each call breaks one field while the others stay valid: empty NIP, malformed
                    // NIP, email "biuro@firma", and a phone containing letters.
                    Assert.Equal("Brak podanego nip-u firmy", Pobierz(f, "Firma", "", "biuro@firma.pl", "600100200"));
                    Assert.Equal("Błąd podanego nip-u firmy", Pobierz(f, "Firma", "12A-456", "biuro@firma.pl", "600100200"));
                    Assert.Equal("Bład podanego adresu kontaktowego E-mail", Pobierz(f, "Firma", "1234563218", "biuro@firma", "600100200"));
                    Assert.Equal("Błąd podanego kontaktowego numeru telefonu", Pobierz(f, "Firma", "1234563218", "biuro@firma.pl", "tel. 600"));
                    // The rejected input stays in the field.
                    Assert.Equal("biuro@firma.pl", Pole<TextBox>(f, "txtCompanyEmail").Text);
                    // No hardware key is shown after a rejection.
                    Assert.Equal("", Pole<TextBox>(f, "txtHardwareKey").Text);
                });
            }
            // Rejected data writes no key file.
            Assert.False(File.Exists(strKlucz));
        }

        [Fact]
        public void Wysylka_klucza_poczta_najwyzej_raz_dziennie()
        {
            // Invariant yyyy-MM-dd, the same form used to write LDSM below, so the dates compare
            // as strings.
            string strDzis = DateTime.Today.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            cAppIni.SaveRejestrValue("CSM", cCrypt.DecryptString("1"));
            // CSM "1" with LDSM set to yesterday stands for one mail sent the day before.
            cAppIni.SaveRejestrValue("LDSM", cCrypt.DecryptString(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
            using (frmMain ofrmMain = Start())
            {
                Info(ofrmMain, f =>
                {
                    // ostatnia wysylka wczoraj: wysylka dostepna, zaznaczenie zeruje licznik
                    CheckBox chkMail = Pole<CheckBox>(f, "chkSendOnMail");
                    Assert.True(chkMail.Enabled);
                    chkMail.Checked = true;
                    // Ticking the box resets the daily counter to "0".
                    Assert.Equal("0", Rejestr("CSM"));
                    Assert.Equal("Klucz licencji został wygenerowany i wysłany", Pobierz(f, "Firma", "1234563218", "biuro@firma.pl", "600100200"));
                    // After sending, SSM is "Y", LDSM is today and CSM is "1".
                    Assert.Equal(new[] { "Y", strDzis, "1" }, new[] { Rejestr("SSM"), Rejestr("LDSM"), Rejestr("CSM") });
                    // drugi wniosek tego samego dnia: zaznaczenie cofniete
                    chkMail.Checked = true;
                    // A second tick on the same day is undone at once.
                    Assert.False(chkMail.Checked);
                });
                // ponowne otwarcie tego samego dnia: wysylka niedostepna
                Info(ofrmMain, f => Assert.False(Pole<CheckBox>(f, "chkSendOnMail").Enabled));
            }
        }

        [Fact]
        public void Trzecie_uruchomienie_wysyla_informacje_o_uzyciu_czwarte_nie()
        {
            foreach (int intCount in new[] { 3, 4 })
            {
                // Each launch increments the counter (checked below), so writing N-1 makes this
                // launch number N; for example, 2 gives 3.
                cAppIni.SaveRejestrValue("Count", (intCount - 1).ToString());
                string[] strPrzed = Listy();
                Start().Dispose();
                Assert.Equal(intCount.ToString(), cAppIni.GetRejestrValue("Count"));
                // Counts new messages that have a part starting with "Count:N" and CRLF and
                // containing this host's line.
                int intListy = Listy().Except(strPrzed).Count(l => Czesci(l).Any(b =>
                {
                    string strTresc = Encoding.UTF8.GetString(b);
                    return strTresc.StartsWith("Count:" + intCount + "\r\n") && strTresc.Contains("Komputer:" + System.Net.Dns.GetHostName() + "\r\n");
                }));
                // The third launch sends exactly one report and the fourth sends none.
                Assert.Equal(intCount == 3 ? 1 : 0, intListy);
            }
        }

        [Fact]
        public void Lista_hostow_pokazuje_hosty_skanujace_dzisiaj()
        {
            using (frmMain ofrmMain = ZaBramka())
            {
                // Two scan rows under CplEntry -912: one stamped now and one stamped yesterday.
                SqlCommand cmd = new SqlCommand("insert into jop_cpl_scan_code_Tmp (CplEntry, UserSign, HostName, CreateDate) values (@Cpl, 0, @Host, @Data)", new clsConnect().Connection);
                cmd.Parameters.Add("@Cpl", System.Data.SqlDbType.Int).Value = -912;
                // Host and date parameters are declared once and given new values for each row, so
                // the same command inserts both.
                cmd.Parameters.Add("@Host", System.Data.SqlDbType.NVarChar, 50);
                cmd.Parameters.Add("@Data", System.Data.SqlDbType.DateTime);
                foreach (var oSkan in new[] { Tuple.Create("HOST-DZIS", DateTime.Now), Tuple.Create("HOST-WCZORAJ", DateTime.Now.AddDays(-1)) })
                {
                    cmd.Parameters["@Host"].Value = oSkan.Item1;
                    cmd.Parameters["@Data"].Value = oSkan.Item2;
                    cmd.ExecuteNonQuery();
                }
                try
                {
                    Info(ofrmMain, f => Pole<Button>(f, "btnHostList").PerformClick());
                }
                finally
                {
                    // Runs in finally so the rows are removed even when Info throws; @Cpl stays
                    // bound for the delete.
                    cmd.CommandText = "delete from jop_cpl_scan_code_Tmp where CplEntry = @Cpl";
                    cmd.ExecuteNonQuery();
                }
            }
            // The host list arrives as the only message shown.
            string strLista = Assert.Single(lstKomunikaty);
            Assert.StartsWith("Lista hostów aktywnie uczestniczących w kompletacjach", strLista);
            // Today's host is listed, yesterday's is not, and the list has a line for the current
            // machine name.
            Assert.Contains(") HOST-DZIS\r\n", strLista);
            Assert.DoesNotContain("HOST-WCZORAJ", strLista);
            Assert.Contains("Host: " + Environment.MachineName + "\r\n", strLista);
        }
    }
}
