/*
 * Checks installation and startup of the programs. Instaluj runs the installer form from the
 * assembly aliased inst by filling in its path box and clicking install, and it collects the
 * dialog messages in lstKomunikaty. The tests then check the registry values the installer writes
 * and confirm that the main window locks its menu when the demo license has expired. The last test
 * launches the report generator under mono and reads its error log. The tests rely on the shared
 * strKatalog, SERWER and BAZA values.
 */
extern alias inst;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    public class StartTests
    {
        /// <summary>InstalKlient: "Instaluj" na wskazanym folderze (przez kod formy instalatora)</summary>
        internal static inst::InstalatorReg.frmInstalReg Instaluj(string strFolder)
        {
            inst::InstalatorReg.frmInstalReg ofrmInst = new inst::InstalatorReg.frmInstalReg();
            ofrmInst.Show();
            Control[] txtPath = ofrmInst.Controls.Find("txtPath", true);
            txtPath[0].Text = strFolder;
            // Old messages are cleared so assertions see only this installation's dialogs.
            lstKomunikaty.Clear();
            ObsluzDialogi(() => ((Button)ofrmInst.Controls.Find("btnInstal", true)[0]).PerformClick());
            return ofrmInst;
        }

        /// <summary>Serwer poczty z rejestru wskazuje lokalny serwer SMTP (wartosci przez clsCrypt, jak instalator)</summary>
        public static void PocztaLokalna()
        {
            clsCrypt cCrypt = new clsCrypt();
            clsAppIni cAppIni = new clsAppIni();
            cAppIni.SaveRejestrValue("MS", cCrypt.DecryptString(SERWER));
            cAppIni.SaveRejestrValue("MP", cCrypt.DecryptString("2525"));
        }

        [Fact]
        public void InstalKlient_zapisuje_rejestr_dla_folderu_z_programem()
        {
            // An empty temporary folder without the program, which the installer must reject with
            // a "nie zawiera" message.
            string strPusty = Path.Combine(Path.GetTempPath(), "cpl_pusty");
            Directory.CreateDirectory(strPusty);
            using (var ofrmInst = Instaluj(strPusty))
            {
                Assert.Equal("Instalator: Klient", ofrmInst.Text);
                Assert.Contains(lstKomunikaty, k => k.Contains("nie zawiera"));
            }
            // ModPrint is blanked first, so "Y" afterwards proves the installation wrote it.
            new clsAppIni().SaveRejestrValue("ModPrint", "");
            using (var ofrmInst = Instaluj(strKatalog))
            {
                Assert.Contains("Instalacja zakończona sukcesem", lstKomunikaty);
            }
            Assert.Equal("Y", new clsAppIni().GetRejestrValue("ModPrint"));
            Assert.Equal(strKatalog, new clsAppIni().GetRejestrValue("AppFilePathLocal"));
            // Installation rewrites the mail settings, so they are pointed back at the local
            // server for later tests.
            PocztaLokalna();
        }

        [Fact]
        public void CompleteItemOut_po_instalacji_blokuje_wygasla_licencja_demo()
        {
            Instaluj(strKatalog).Dispose();
            PocztaLokalna();
            using (frmMain ofrmMain = new frmMain())
            {
                ofrmMain.Show();
                // The wait lets the startup license check finish and update the title and menu.
                Czekaj(200);
                Assert.Equal("Kompletacja wydania magazynowego : Wygasła licencja wersji demonstracyjnej", ofrmMain.Text);
                MenuStrip mnu = ofrmMain.MainMenuStrip ?? ofrmMain.Controls.OfType<MenuStrip>().First();
                foreach (ToolStripItem oItem in mnu.Items)
                {
                    bool blnWolne = oItem.Name == "mnuExit" || oItem.Name == "mnuInfo";
                    // Only mnuExit and mnuInfo may be enabled. mnuMainWindow is accepted in either
                    // state.
                    Assert.True(oItem.Enabled == blnWolne || oItem.Name == "mnuMainWindow", oItem.Name);
                }
                Assert.True(clsPublicVariables.gblnBlockAppToUse);
            }
        }

        [Fact]
        public void OceanGenRap_z_argumentami_001_dochodzi_do_polaczenia_z_baza()
        {
            string strLog = Path.Combine(strKatalog, "OceanErrLog.ini");
            // The old log is removed so earlier errors cannot fail this run.
            File.Delete(strLog);
            // jak frmReportsDetal.PrintDocument: tryb serwer baza login haslo user raport cpl user host idPrint
            ProcessStartInfo psi = new ProcessStartInfo("mono", "OceanGenRap.exe 2 " + SERWER + " " + BAZA + " cpl cpl 1 CompleteItemOut 1 1 host 1")
            { WorkingDirectory = strKatalog, UseShellExecute = false };
            // MONO_IOMAP=all makes Mono ignore file-name case and backslashes, which the
            // Windows-style program paths need.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // The test fails if the process is still running after 60 seconds.
                Assert.True(p.WaitForExit(60000));
            }
            // polaczenie z baza udane: brak bledu ConnectToDataBase w logu
            Assert.DoesNotContain("ConnectToDataBase", File.Exists(strLog) ? File.ReadAllText(strLog) : "");
        }
    }
}
