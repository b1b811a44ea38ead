using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace PrintXP.POSPrinter
{
    /// <summary>
    /// ESC/POS byte commands shared by DocumentPrinter and the POSPrinter classes.
    /// </summary>
    internal static class EscPos
    {
        public const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A, FF = 0x0C;

        /// <summary>Dots of an 80 mm head at 203 dpi, and the 48 Font A cells across it.</summary>
        public const int PaperDots = 576, Columns = 48;

        /// <summary>Character width and height multipliers of the size levels 0 to 5.</summary>
        static readonly int[] Widths = { 1, 1, 1, 2, 2, 3 }, Heights = { 1, 1, 2, 2, 3, 3 };

        public static int Width(int level) => Widths[Clamp(level)];
        public static int Height(int level) => Heights[Clamp(level)];
        static int Clamp(int level) => Math.Max(0, Math.Min(5, level));

        public static readonly byte[] Init = { ESC, (byte)'@' };
        public static readonly byte[] FullCut = { GS, (byte)'V', 0 };
        public static readonly byte[] PartialCut = { GS, (byte)'V', 1 };
        public static readonly byte[] OpenDrawer = { ESC, (byte)'p', 0, 25, 250 };

        public static byte[] Align(int align) => new byte[] { ESC, (byte)'a', (byte)align };
        public static byte[] Bold(bool on) => new byte[] { ESC, (byte)'E', (byte)(on ? 1 : 0) };
        public static byte[] Underline(int n) => new byte[] { ESC, (byte)'-', (byte)Math.Max(0, Math.Min(2, n)) };
        public static byte[] Reverse(bool on) => new byte[] { GS, (byte)'B', (byte)(on ? 1 : 0) };
        public static byte[] Red(bool on) => new byte[] { ESC, (byte)'r', (byte)(on ? 1 : 0) };
        public static byte[] Feed(int lines) => new byte[] { ESC, (byte)'d', (byte)Math.Max(0, Math.Min(255, lines)) };
        public static byte[] FontB(bool on) => new byte[] { ESC, (byte)'M', (byte)(on ? 1 : 0) };
        public static byte[] Size(int level) => new byte[] { GS, (byte)'!', (byte)(((Width(level) - 1) << 4) | (Height(level) - 1)) };

        /// <summary>
        /// Code page of the printer's character table for the language the callers pass
        /// ("ARA", "KOR", anything else: PC437, the printers' default table).
        /// </summary>
        public static Encoding TextEncoding(string language)
        {
            int codePage = language == "ARA" ? 864 : language == "KOR" ? 949 : 437;
            try
            {
                return Encoding.GetEncoding(codePage, EncoderFallback.ExceptionFallback, DecoderFallback.ReplacementFallback);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(28591, EncoderFallback.ExceptionFallback, DecoderFallback.ReplacementFallback);
            }
        }

        /// <summary>
        /// GS k barcode: height 80 dots, module 2, the human readable text below. CODE39 is sent
        /// in form B (m = 69), CODE128 in code set B (m = 73, "{B" first).
        /// </summary>
        public static byte[] Barcode(string type, string data)
        {
            var ms = new MemoryStream();
            ms.Write(new byte[] { GS, (byte)'h', 80, GS, (byte)'w', 2, GS, (byte)'H', 2 }, 0, 9);
            bool code128 = string.Equals(type, "CODE128", StringComparison.OrdinalIgnoreCase);
            byte[] body = Encoding.ASCII.GetBytes((code128 ? "{B" : "") + data);
            ms.Write(new byte[] { GS, (byte)'k', (byte)(code128 ? 73 : 69), (byte)body.Length }, 0, 4);
            ms.Write(body, 0, body.Length);
            ms.WriteByte(LF);
            return ms.ToArray();
        }

        /// <summary>
        /// GS v 0 raster of the image, scaled down to maxWidth dots when wider; a dot is black
        /// where the pixel is darker than mid grey.
        /// </summary>
        public static byte[] Raster(Image image, int maxWidth)
        {
            int width = Math.Min(image.Width, maxWidth);
            int height = Math.Max(1, image.Height * width / image.Width);
            using (var bmp = new Bitmap(image, new Size(width, height)))
            {
                int rowBytes = (width + 7) / 8;
                var ms = new MemoryStream();
                ms.Write(new byte[] { GS, (byte)'v', (byte)'0', 0, (byte)(rowBytes & 0xFF), (byte)(rowBytes >> 8), (byte)(height & 0xFF), (byte)(height >> 8) }, 0, 8);
                for (int y = 0; y < height; y++)
                {
                    var row = new byte[rowBytes];
                    for (int x = 0; x < width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.A > 127 && c.R * 299 + c.G * 587 + c.B * 114 < 128000)
                        {
                            row[x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                    ms.Write(row, 0, rowBytes);
                }
                return ms.ToArray();
            }
        }
    }
}
