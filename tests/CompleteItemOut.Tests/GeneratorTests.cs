/*
 * Drives the code generator window (frmGenerate) opened from the main menu. It checks the codes
 * the window builds, the bitmaps it saves and the images it shows, decoding each image with ZXing.
 * It also prints to a PDF printer and checks that a code from an image logs a worker in. Odczytaj
 * and Wydruk are also internal helpers for other tests. Wydruk watches the ~/PDF folder for a file
 * that was not there before the print.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static CompleteItemOut.Tests.clsTestSrodowisko;

namespace CompleteItemOut.Tests
{
    /// <summary>Generator kodow logowania i czynnosci (frmGenerate z menu "Generator"), obraz kodu, wydruk na drukarke PDF (CUPS)</summary>
    public class GeneratorTests
    {
        /// <summary>Tresc kodu odczytana z obrazu (ZXing)</summary>
        internal static string Odczytaj(Image oObraz)
        {
            // Decode returns null when no code is found in the image, so this returns null rather
            // than throwing.
            return new ZXing.BarcodeReader().Decode((Bitmap)oObraz)?.Text;
        }

        /// <summary>Wydruk na domyslna drukarke PDF (cups-pdf, katalog ~/PDF): tresc nowego pliku PDF</summary>
        internal static string Wydruk(Action drukuj)
        {
            string strKatalogPdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Files already present are noted so that only the PDF made by this print is picked
            // up.
            string[] strPrzed = Directory.Exists(strKatalogPdf) ? Directory.GetFiles(strKatalogPdf, "*.pdf") : new string[0];
            drukuj();
            // Polls every 200 ms for up to 60 seconds; the loop ends with null if no finished file
            // appears.
            for (DateTime dteKoniec = DateTime.Now.AddSeconds(60); DateTime.Now < dteKoniec; Czekaj(200))
            {
                string strPlik = Directory.Exists(strKatalogPdf) ? Directory.GetFiles(strKatalogPdf, "*.pdf").Except(strPrzed).FirstOrDefault() : null;
                // ASCII turns non-ASCII bytes into '?', which is enough to search for markers such
                // as /Image and %%EOF.
                string strPdf = strPlik == null ? "" : Encoding.ASCII.GetString(File.ReadAllBytes(strPlik));
                // A file is read only once it ends with %%EOF, so a PDF still being written is
                // skipped and read again on the next pass. The file is deleted so a later call
                // does not see it.
                if (strPdf.TrimEnd().EndsWith("%%EOF")) { File.Delete(strPlik); return strPdf; }
            }
            return null;
        }

        static frmGenerate Generator(frmMain ofrmMain)
        {
            Pole<ToolStripMenuItem>(ofrmMain, "mnuGenerator").PerformClick();
            // Single fails if the menu click opened no generator window or more than one.
            return ofrmMain.MdiChildren.OfType<frmGenerate>().Single();
        }

        static string Komunikat(frmMain ofrmMain) { return Pole<ToolStripStatusLabel>(ofrmMain, "toolStripLabelMessage").Text; }

        [Fact]
        public void Generator_rysuje_kod_pracownika_i_czynnosci_odswieza_i_drukuje()
        {
            frmMain ofrmMain = ZaBramka();
            try
            {
                frmLogUser ofrmLog = Zaloguj(ofrmMain, "1111");
                frmGenerate f = Generator(ofrmMain);
                PictureBox picKod = Pole<PictureBox>(f, "picShowBarCode");
                Pole<ToolStripMenuItem>(f, "mnuUser").PerformClick();
                Pole<ComboBox>(f, "dtcUser").SelectedValue = 2;
                Pole<Button>(f, "btnAkceptUser").PerformClick();
                // The layout is the two-digit year, 1, the two-digit user sign, the user's code
                // and 10; the second test shows the same layout for sign 97 with UserPass A1B,
                // ending 197A1B10.
                string strKod = (DateTime.Now.Year % 100).ToString("00") + "1" + "02" + "222" + "10";
                Assert.Equal(strKod, Pole<Label>(f, "lblShowBarCode").Text);
                // Each generated code is also saved as a bitmap named code + "H.bmp" in
                // BarCodeGen.
                Assert.True(File.Exists(Path.Combine(strKatalog, "BarCodeGen", strKod + "H.bmp")));
                Assert.Equal(strKod, Odczytaj(picKod.Image));
                Size oRozmiar = picKod.Image.Size;

                // wyzsze kreski i podwojna gestosc po "Odswiez"
                Pole<ComboBox>(f, "cmbHeight").Text = "40";
                Pole<Button>(f, "btnRefreshBarCode").PerformClick();
                // A taller bar height changes only the image height; the width stays as before.
                Assert.Equal(oRozmiar.Width, picKod.Image.Width);
                Assert.True(picKod.Image.Height > oRozmiar.Height);
                Pole<CheckBox>(f, "chkDensity").Checked = true;
                Pole<Button>(f, "btnRefreshBarCode").PerformClick();
                // With density on the image gets wider, and the next line checks it still decodes
                // to the same code.
                Assert.True(picKod.Image.Width > oRozmiar.Width);
                Assert.Equal(strKod, Odczytaj(picKod.Image));

                // "Drukuj kod": PDF z obrazem
                Assert.Contains("/Image", Wydruk(() => Pole<Button>(f, "btnPrintBarCode").PerformClick()));

                // czynnosc
                Pole<ToolStripMenuItem>(f, "mnuService").PerformClick();
                Pole<ComboBox>(f, "dtcService").SelectedValue = 1;
                Pole<Button>(f, "btnAkceptService").PerformClick();
                // The service code 20100013 from the service table is shown with 99 in front.
                Assert.Equal("9920100013", Odczytaj(picKod.Image));
                Assert.True(File.Exists(Path.Combine(strKatalog, "BarCodeGen", "9920100013H.bmp")));

                // kod z obrazu loguje pracownika 2 (najpierw wylogowanie 1)
                TextBox txtScan = Pole<TextBox>(ofrmLog, "txtScanBarCode");
                Skanuj(txtScan, "1111");
                // Scanning the image's code logs in user sign 2, so the generated code matches
                // what the login form accepts.
                Skanuj(txtScan, strKod);
                Assert.Equal(2, clsPublicVariables.gintUserSign);
            }
            finally { Zamknij(ofrmMain); }
        }

        [Fact]
        public void Zatwierdz_bez_wyboru_i_kod_z_liter_sa_odrzucone()
        {
            frmMain ofrmMain = ZaBramka();
            // Deleting first removes a row that an earlier failed run may have left, so the insert
            // does not clash.
            Sql("delete from jop_cpl_user where UserSign = 97");
            // UserPass A1B has letters, which the generator cannot draw as a barcode.
            Sql("insert into jop_cpl_user (UserSign, UserLog, UserName, UserPass) values (97, 'test_gen', 'Test', 'A1B')");
            try
            {
                Zaloguj(ofrmMain, "1111");
                frmGenerate f = Generator(ofrmMain);
                Pole<ToolStripMenuItem>(f, "mnuUser").PerformClick();
                ComboBox dtcUser = Pole<ComboBox>(f, "dtcUser");
                // Index -1 leaves nothing selected; the message goes to the main form's status
                // bar, not the generator.
                dtcUser.SelectedIndex = -1;
                Pole<Button>(f, "btnAkceptUser").PerformClick();
                Assert.Equal("Brak wybranego użytkownika", Komunikat(ofrmMain));
                Assert.False(Pole<GroupBox>(f, "frmShowBarCode").Visible);

                // kod pracownika nie z cyfr: opis bez obrazu
                dtcUser.SelectedValue = 97;
                Pole<Button>(f, "btnAkceptUser").PerformClick();
                Assert.Equal("Błąd składni kodu do generowania", Komunikat(ofrmMain));
                Assert.EndsWith("197A1B10", Pole<Label>(f, "lblShowBarCode").Text);
                // With letters in the code the label still shows the text, but no image is made.
                Assert.Null(Pole<PictureBox>(f, "picShowBarCode").Image);

                Pole<ToolStripMenuItem>(f, "mnuService").PerformClick();
                Pole<ComboBox>(f, "dtcService").SelectedIndex = -1;
                Pole<Button>(f, "btnAkceptService").PerformClick();
                Assert.Equal("Brak wybranej czynności", Komunikat(ofrmMain));
            }
            finally
            {
                Zamknij(ofrmMain);
                Sql("delete from jop_cpl_user where UserSign = 97");
            }
        }
    }
}
