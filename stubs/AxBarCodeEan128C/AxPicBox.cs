// Stands in for the BarCodeEan128C ActiveX barcode control (AxPicBox): draws Code 128 with ZXing.Net and saves .bmp files.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.OneD;
using ZXing.Rendering;

namespace AxBarCodeEan128C
{
    // Control zamiast AxHost: AxHost w Mono rzuca wyjątek przy Visible i przy tworzeniu uchwytu
    public class AxPicBox : Control, ISupportInitialize
    {
        Bitmap oBitmap;
        Color oBackColor = Color.White;

        // stan OCX z resx (pod Mono AxHost.State się nie deserializuje, więc zwykle null)
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void PicBoxHeight(int v) { }
        public void PicBoxWidth(int v) { }
        public void PicBoxAutoRedraw(bool v) { }
        public void PicBoxScaleMode(int v) { }
        public void PicBoxHorizontalVisable(bool v) { }
        public void PicBoxVerticalVisable(bool v) { }
        public void PicBoxBackColor(int ole) { oBackColor = ColorTranslator.FromOle(ole); }

        // code = treść kodu; x = margines boczny; lineHeight*4 = wysokość kresek [px]; lineWidth = szerokość modułu (x2 px);
        // descOnBarCode = opis pod kodem, fontBold = pogrubiony opis
        public bool PicBoxMakeBarCodeEan128CWertical(object pic, string code, int x, int y, double lineHeight, int lineWidth, short scaleMode,
            ref bool fontBold, double height, int setPlPos, bool descLeft, bool descOnBarCode)
        {
            try
            {
                int intModule = Math.Max(1, lineWidth) * 2;
                int intModules = new Code128Writer().encode(code).Length;
                BarcodeWriter oWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.CODE_128,
                    Options = new EncodingOptions
                    {
                        Width = (intModules + 2 * x) * intModule,
                        Height = Math.Max(20, (int)(lineHeight * 4)),
                        Margin = 2 * x,
                        PureBarcode = !descOnBarCode
                    }
                };
                BitmapRenderer oRenderer = (BitmapRenderer)oWriter.Renderer;
                oRenderer.Background = oBackColor;
                oRenderer.TextFont = new Font(FontFamily.GenericSansSerif, 10, fontBold ? FontStyle.Bold : FontStyle.Regular);
                if (oBitmap != null) oBitmap.Dispose();
                oBitmap = oWriter.Write(code);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool PicBoxSaveBitmapHorizontal(ref object pic, string file)
        {
            if (oBitmap == null) return false;
            try { oBitmap.Save(P(file), ImageFormat.Bmp); return true; } catch (Exception) { return false; }
        }

        public bool PicBoxSaveBitmapWertical(ref object pic, string file)
        {
            if (oBitmap == null) return false;
            try
            {
                using (Bitmap b = (Bitmap)oBitmap.Clone())
                {
                    b.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    b.Save(P(file), ImageFormat.Bmp);
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        public bool PicBoxDeleteBitmap(string file)
        {
            if (!File.Exists(P(file))) return false;
            File.Delete(P(file));
            return true;
        }

        static string P(string p)
        {
            return Path.DirectorySeparatorChar == '/' && p != null ? p.Replace('\\', '/') : p;
        }
    }
}
