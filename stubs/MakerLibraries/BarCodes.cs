// Stand-in for the maker's library OBDAVIO.Lib (not served by any registry): CODE 39 bar codes and
// QR codes as JPEG bytes, drawn by ZXing.Net.
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace OBDAVIO.Lib.Data.Coding
{
    public static class BarCode39
    {
        /// <summary>
        /// Draws the text as a CODE 39 bar code of the given height; with showText the text is
        /// written under it in the font family, loaded from fontFile when that file exists.
        /// This stand-in draws no caption.
        /// </summary>
        public static byte[] Encode(string text, int height, bool showText, string caption, string fontFamily, string fontFile)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_39,
                Options = new EncodingOptions { Height = height, PureBarcode = !showText, Margin = 10 }
            };
            if (showText && !string.IsNullOrEmpty(fontFamily))
            {
                FontFamily family;
                if (!string.IsNullOrEmpty(fontFile) && File.Exists(fontFile))
                {
                    var fonts = new PrivateFontCollection();
                    fonts.AddFontFile(fontFile);
                    family = fonts.Families[0];
                }
                else
                    family = new FontFamily(fontFamily);
                ((BitmapRenderer)writer.Renderer).TextFont = new Font(family, 10);
            }
            return Jpeg(writer.Write(text));
        }

        internal static byte[] Jpeg(Bitmap bitmap)
        {
            using (bitmap)
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }
    }

    public static class QRCode
    {
        /// <summary>Draws the text as a square QR code of the given size in pixels.</summary>
        public static byte[] Encode(string text, int size)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions { Width = size, Height = size, Margin = 1 }
            };
            return BarCode39.Jpeg(writer.Write(text));
        }
    }
}
