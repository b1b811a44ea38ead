using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using ZXing;
using ZXing.Common;

namespace PrintXP.POSPrinter
{
    public partial class DocumentPrinter
    {
        /// <summary>Widths of the SharedAuto columns of ALIGNCOLUMNS rows, until RESET_ALIGNCOLUMNS_CACHE.</summary>
        readonly Dictionary<int, int> sharedAutoWidths = new Dictionary<int, int>();

        /// <summary>How the following lines print: alignment 0 left, 1 center, 2 right; size level 0 (small) to 5.</summary>
        internal struct Style
        {
            public int Align, Level, Underline;
            public bool Bold, Italic, Strike, Reverse;
        }

        internal abstract class Output
        {
            public abstract void Line(string text, Style style);
            public abstract void Picture(Image image, Style style);
            public abstract void Barcode(string type, string data, Style style);
            public virtual void Box(bool start, float left) { }
            public virtual void VerticalLine(bool start, float top, float left) { }
        }

        /// <summary>Turns the content entries into lines of the paper's columns.</summary>
        class Layout
        {
            readonly DocumentPrinter printer;
            readonly Output output;
            readonly int columns;
            Style style = new Style { Level = 1 };

            public Layout(DocumentPrinter printer, Output output, int columns)
            {
                this.printer = printer;
                this.output = output;
                this.columns = columns;
            }

            int Columns(Style s) => s.Level == 0 ? columns * 4 / 3 : columns / EscPos.Width(s.Level);

            public void Walk(IEnumerable content)
            {
                foreach (object entry in content)
                {
                    if (entry is object[] e && e.Length > 0)
                    {
                        Entry(e);
                    }
                    else if (entry is string text)
                    {
                        Text(text, style);
                    }
                }
            }

            static string Arg(object[] e, int i) => e.Length > i ? e[i]?.ToString() ?? "" : "";

            static float Number(string text) => float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : 0;

            void Entry(object[] e)
            {
                switch (e[0] as string)
                {
                    case "FORMAT":
                        string format = Arg(e, 1);
                        style.Align = format == "CENTER" ? 1 : format == "FAR" || format == "RIGHT" ? 2 : 0;
                        break;
                    case "FONT":
                        Font(Arg(e, 1));
                        break;
                    case "STR":
                        Str(Arg(e, 1), Arg(e, 2), Arg(e, 3));
                        break;
                    case "IMAGE":
                        if (File.Exists(LogoPath))
                        {
                            using (var logo = Image.FromFile(LogoPath))
                            using (var sized = printer.custom_logo_size.IsEmpty ? new Bitmap(logo) : new Bitmap(logo, printer.custom_logo_size))
                            {
                                output.Picture(sized, style);
                            }
                        }
                        break;
                    case "LOGO":
                        if (File.Exists(Arg(e, 2)))
                        {
                            using (var logo = Image.FromFile(Arg(e, 2)))
                            {
                                output.Picture(logo, style);
                            }
                        }
                        break;
                    case "DIRECTIMAGE":
                        Picture(Arg(e, 1), Arg(e, 2) == "CENTER_X" ? 1 : 0);
                        break;
                    case "BARCODE":
                        output.Barcode(Arg(e, 1), Arg(e, 2), style);
                        break;
                    case "BOX":
                        output.Box(Arg(e, 1) == "START", Number(Arg(e, 2)));
                        break;
                    case "VERTICALLINE":
                        string[] margins = Arg(e, 2).Split(',');
                        output.VerticalLine(Arg(e, 1) == "START", Number(margins[0]), Number(margins.Length > 1 ? margins[1] : ""));
                        break;
                    // A roll has one page: the header prints once, and ON_NEXT_PAGE_DELEGATE
                    // entries have no next page to act on.
                    case "BEGIN_HEADER":
                        if (e[1] is Func<int, List<object[]>> header)
                        {
                            Walk(header(1));
                        }
                        break;
                    case "FIJI_INVOICE":
                        var invoice = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Arg(e, 1));
                        if (invoice.TryGetValue("Journal", out object journal) && journal != null)
                        {
                            Text(journal.ToString(), style);
                        }
                        if (invoice.TryGetValue("VerificationQRCode", out object qr) && !string.IsNullOrEmpty(qr as string))
                        {
                            Picture((string)qr, 1);
                        }
                        break;
                }
            }

            void Picture(string base64, int align)
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
                using (var image = Image.FromStream(stream))
                {
                    Style s = style;
                    s.Align = align;
                    output.Picture(image, s);
                }
            }

            /// <summary>
            /// FONTn and BOLDn choose the size level and weight and drop italic, strikeout and
            /// underline; ITALICn, STRIKEOUTn and UNDERLINEn(_BOLD) add to the font chosen.
            /// </summary>
            void Font(string name)
            {
                Match m = Regex.Match(name, @"^(FONT|BOLD|ITALIC|STRIKEOUT|UNDERLINE)(\d*)(_BOLD)?$");
                if (!m.Success)
                {
                    return;
                }
                int n = m.Groups[2].Value.Length > 0 ? int.Parse(m.Groups[2].Value) : 1;
                switch (m.Groups[1].Value)
                {
                    case "FONT":
                    case "BOLD":
                        style = new Style { Align = style.Align, Level = n, Bold = m.Groups[1].Value == "BOLD" };
                        break;
                    case "ITALIC":
                        style.Italic = n > 0;
                        break;
                    case "STRIKEOUT":
                        style.Strike = n > 0;
                        break;
                    case "UNDERLINE":
                        style.Underline = n;
                        style.Bold |= m.Groups[3].Success;
                        break;
                }
            }

            void Str(string kind, string text, string extra)
            {
                Style reverse = style;
                reverse.Reverse = true;
                switch (kind)
                {
                    case "LINE1":
                    case "LINECONTINUOUS":
                        Style rule = style;
                        if (extra == "SMALL")
                        {
                            rule.Level = 0;
                        }
                        output.Line(new string('-', Columns(rule)), rule);
                        break;
                    case "LINE2":
                        output.Line(new string('=', Columns(style)), style);
                        break;
                    case "LINE3":
                        output.Line(new string('*', Columns(style)), style);
                        break;
                    case "ALIGNDOUBLE":
                    case "ALIGNDOUBLEREVR":
                        Double(text, kind == "ALIGNDOUBLEREVR" || extra == "REVR" ? reverse : style);
                        break;
                    case "ALIGNTRIPLE":
                    case "ALIGNTRIPLE2":
                        Triple(text, style);
                        break;
                    case "ALIGNCOLUMNS":
                    case "ALIGNCOLUMNSREVR":
                        Row(text, extra, kind == "ALIGNCOLUMNSREVR" ? reverse : style);
                        break;
                    case "RESET_ALIGNCOLUMNS_CACHE":
                        printer.sharedAutoWidths.Clear();
                        break;
                    case "REVR":
                        Text(text, reverse);
                        break;
                    default:
                        Text(text, style);
                        break;
                }
            }

            void Text(string text, Style s)
            {
                foreach (string line in Wrap(text, Columns(s)))
                {
                    output.Line(line, s);
                }
            }

            /// <summary>Breaks the text at spaces, or inside a word longer than the line.</summary>
            static IEnumerable<string> Wrap(string text, int cols)
            {
                foreach (string paragraph in (text ?? "").Replace("\r", "").Split('\n'))
                {
                    string rest = paragraph;
                    while (rest.Length > cols)
                    {
                        int cut = rest.LastIndexOf(' ', cols);
                        cut = cut > 0 ? cut : cols;
                        yield return rest.Substring(0, cut).TrimEnd();
                        rest = rest.Substring(cut).TrimStart();
                    }
                    yield return rest;
                }
            }

            /// <summary>"left|right": the right text ends at the right edge; when both do not fit on one line, it goes below.</summary>
            void Double(string text, Style s)
            {
                string[] parts = text.Split('|');
                string left = parts[0], right = parts.Length > 1 ? parts[1] : "";
                int cols = Columns(s);
                if (left.Length + right.Length < cols)
                {
                    output.Line(left + right.PadLeft(cols - left.Length), s);
                    return;
                }
                Text(left, s);
                output.Line(right.PadLeft(cols), s);
            }

            /// <summary>
            /// "name|count|amount": the count and the amount are right-aligned in the last two
            /// quarters of the line (leading spaces of the count do not move it); a name that
            /// reaches them takes lines of its own above.
            /// </summary>
            void Triple(string text, Style s)
            {
                string[] parts = text.Split('|');
                string name = parts[0], count = parts.Length > 1 ? parts[1].Trim() : "", amount = parts.Length > 2 ? parts[2] : "";
                int cols = Columns(s), quarter = cols / 4;
                string tail = count.PadLeft(quarter) + amount.PadLeft(quarter);
                if (name.Length < cols - tail.Length)
                {
                    output.Line(name.PadRight(cols - tail.Length) + tail, s);
                    return;
                }
                Text(name, s);
                output.Line(tail.PadLeft(cols), s);
            }

            /// <summary>
            /// ALIGNCOLUMNS: column definitions as ReceiptBuilder's ColumnDefinitions writes them
            /// (E spacer, S shared auto, N/C/F alignment, * star share, then the width in dots)
            /// and the texts, both '|'-joined; "%#%NULL%#%" is a null text.
            /// </summary>
            void Row(string definitions, string texts, Style s)
            {
                string[] defs = definitions.Split('|'), values = texts.Split('|');
                int cols = Columns(s);
                double dotsPerColumn = EscPos.PaperDots / (double)cols;
                var widths = new int[defs.Length];
                var stars = new double[defs.Length];
                var cells = new string[defs.Length];
                for (int i = 0; i < defs.Length; i++)
                {
                    Match m = Regex.Match(defs[i], @"^(E)?(S)?([NCF])?(\*)?([\d.]*)$");
                    cells[i] = i < values.Length && values[i] != "%#%NULL%#%" ? values[i] : "";
                    double.TryParse(m.Groups[5].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double width);
                    if (m.Groups[4].Success)
                    {
                        stars[i] = width > 0 ? width : 1;
                    }
                    else if (m.Groups[1].Success || m.Groups[5].Value.Length > 0)
                    {
                        widths[i] = (int)Math.Round(width / dotsPerColumn);
                    }
                    else
                    {
                        widths[i] = cells[i].Length;
                        if (m.Groups[2].Success)
                        {
                            printer.sharedAutoWidths.TryGetValue(i, out int shared);
                            widths[i] = printer.sharedAutoWidths[i] = Math.Max(widths[i], shared);
                        }
                    }
                }
                int rest = Math.Max(0, cols - widths.Sum());
                double starTotal = stars.Sum();
                var line = new StringBuilder();
                for (int i = 0; i < defs.Length; i++)
                {
                    int width = stars[i] > 0 ? (int)(rest * stars[i] / starTotal) : widths[i];
                    string cell = cells[i].Length > width ? cells[i].Substring(0, width) : cells[i];
                    string align = Regex.Match(defs[i], "[NCF]").Value;
                    line.Append(align == "F" ? cell.PadLeft(width) : align == "C" ? cell.PadLeft((width + cell.Length) / 2).PadRight(width) : cell.PadRight(width));
                }
                output.Line(line.ToString(), s);
            }
        }

        /// <summary>ESC/POS job: each copy starts with ESC @ and ends fed and cut.</summary>
        class EscPosOutput : Output
        {
            readonly MemoryStream job = new MemoryStream();
            readonly Encoding encoding = EscPos.TextEncoding(null);
            readonly int paperDots, levelOffset, linesPerPage;
            int lines;
            Style? last;

            /// <summary>pageHeight in hundredths of an inch; a line is 30 dots at 203 dpi.</summary>
            public EscPosOutput(int paperDots, int levelOffset, float pageHeight)
            {
                this.paperDots = paperDots;
                this.levelOffset = levelOffset;
                linesPerPage = (int)(pageHeight * 203 / 100 / 30);
            }

            void Write(byte[] bytes) => job.Write(bytes, 0, bytes.Length);

            public byte[] ToArray() => job.ToArray();

            public void BeginCopy()
            {
                Write(EscPos.Init);
                last = null;
                lines = 0;
            }

            public void EndCopy()
            {
                Write(EscPos.Feed(4));
                Write(EscPos.PartialCut);
            }

            void Apply(Style s)
            {
                if (last.HasValue && last.Value.Equals(s))
                {
                    return;
                }
                Write(EscPos.Align(s.Align));
                Write(EscPos.FontB(s.Level == 0));
                Write(EscPos.Size(s.Level == 0 ? 0 : Math.Max(1, s.Level + levelOffset)));
                Write(EscPos.Bold(s.Bold));
                Write(EscPos.Underline(s.Underline));
                Write(EscPos.Reverse(s.Reverse));
                last = s;
            }

            /// <summary>Text the printer's character table lacks (Arabic, for one) is sent as a picture of the line.</summary>
            public override void Line(string text, Style s)
            {
                Apply(s);
                byte[] bytes;
                try
                {
                    bytes = encoding.GetBytes(text);
                }
                catch (EncoderFallbackException)
                {
                    using (Bitmap picture = BitmapOutput.Draw(text, s, paperDots))
                    {
                        bytes = EscPos.Raster(picture, paperDots);
                    }
                }
                Write(bytes);
                job.WriteByte(EscPos.LF);
                if (linesPerPage > 0 && ++lines % linesPerPage == 0)
                {
                    Write(new[] { EscPos.GS, EscPos.FF });
                }
            }

            public override void Picture(Image image, Style s)
            {
                Apply(s);
                Write(EscPos.Raster(image, paperDots));
            }

            public override void Barcode(string type, string data, Style s)
            {
                Apply(s);
                Write(EscPos.Barcode(type, data));
            }
        }

        /// <summary>
        /// Draws the lines on the image in a monospaced font, one Font A cell being a 48th of the
        /// width; with no Graphics it only adds up the height (Y).
        /// </summary>
        class BitmapOutput : Output
        {
            readonly Graphics g;
            readonly float width, cell, fontOffset;
            readonly DocumentPrinter printer;
            float boxTop, boxLeft, lineTop, lineLeft;

            public float Y { get; private set; }

            public BitmapOutput(Graphics g, int width, float fontOffset, DocumentPrinter printer)
            {
                this.g = g;
                this.width = width;
                this.fontOffset = fontOffset;
                this.printer = printer;
                cell = width / (float)EscPos.Columns;
            }

            float Scale(Style s) => s.Level == 0 ? 0.75f : 1;

            float LineHeight(Style s) => cell * 2.5f * Scale(s) * EscPos.Height(s.Level);

            public static Bitmap Draw(string text, Style s, int width)
            {
                var bitmap = new Bitmap(width, (int)Math.Ceiling(new BitmapOutput(null, width, 0, null).LineHeight(s)));
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    new BitmapOutput(g, width, 0, null).Line(text, s);
                }
                return bitmap;
            }

            public override void Line(string text, Style s)
            {
                float height = LineHeight(s);
                if (g != null)
                {
                    int w = s.Level == 0 ? 1 : EscPos.Width(s.Level), h = s.Level == 0 ? 1 : EscPos.Height(s.Level);
                    float textWidth = text.Length * cell * Scale(s) * w;
                    float x = s.Align == 1 ? (width - textWidth) / 2 : s.Align == 2 ? width - textWidth : 0;
                    if (s.Reverse)
                    {
                        g.FillRectangle(Brushes.Black, 0, Y, width, height);
                    }
                    FontStyle fontStyle = (s.Bold ? FontStyle.Bold : 0) | (s.Italic ? FontStyle.Italic : 0)
                        | (s.Underline > 0 ? FontStyle.Underline : 0) | (s.Strike ? FontStyle.Strikeout : 0);
                    using (var font = new Font(FontFamily.GenericMonospace, cell * Scale(s) / 0.6f + fontOffset, fontStyle, GraphicsUnit.Pixel))
                    {
                        var state = g.Save();
                        g.TranslateTransform(Math.Max(0, x), Y);
                        g.ScaleTransform(w, h);
                        g.DrawString(text, font, s.Reverse ? Brushes.White : Brushes.Black, 0, 0, StringFormat.GenericTypographic);
                        g.Restore(state);
                    }
                }
                Y += height;
            }

            public override void Picture(Image image, Style s)
            {
                float w = Math.Min(image.Width, width), h = image.Height * w / image.Width;
                if (g != null)
                {
                    g.DrawImage(image, s.Align == 1 ? (width - w) / 2 : s.Align == 2 ? width - w : 0, Y, w, h);
                }
                Y += h;
            }

            public override void Barcode(string type, string data, Style s)
            {
                var writer = new BarcodeWriter
                {
                    Format = type == "CODE128" ? BarcodeFormat.CODE_128 : BarcodeFormat.CODE_39,
                    Options = new EncodingOptions { Width = data.Length <= 10 ? printer.shortbarcode_width : printer.barcode_width, Height = 80, Margin = 0 }
                };
                using (Bitmap code = writer.Write(data))
                {
                    Picture(code, s);
                }
            }

            public override void Box(bool start, float left)
            {
                if (start)
                {
                    boxTop = Y;
                    boxLeft = left;
                }
                else
                {
                    g?.DrawRectangle(Pens.Black, boxLeft, boxTop, width - boxLeft - 1, Y - boxTop);
                }
            }

            public override void VerticalLine(bool start, float top, float left)
            {
                if (start)
                {
                    lineTop = Y + top;
                    lineLeft = left;
                }
                else
                {
                    g?.DrawLine(Pens.Black, lineLeft, lineTop, lineLeft, Y);
                }
            }
        }
    }
}
