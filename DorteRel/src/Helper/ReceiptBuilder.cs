/*
 * Builds receipt content by appending entries to a list the caller passes in, and the type
 * argument T chooses the output form. When T is DocumentPrinter, a call appends tokens from
 * DocumentPrinter.GetContent: usually font and format settings first, then a STR, image, box or
 * line entry, so the order of appends is the order they appear in the list. For other T, the text
 * methods append plain strings or PRTF(...) control strings, append nothing, or throw, depending
 * on the method. The header, image, QR, barcode, box, vertical-line and delegate methods append
 * DocumentPrinter content whatever T is. ColumnDefinitions describes column widths and alignments
 * and serialises them into the codes sent with each column row.
 */
using BarcodeLib;
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using QRCoder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace DorteRel.Helper
{
    public class ReceiptBuilder<T>
    {
        /// <summary>
        /// The list passed to the constructor; it is held by reference, so every append and
        /// ClearList acts on the caller's own list.
        /// </summary>
        private IList list;
        /// <summary>
        /// Set true by BeginVerticalLine and false by EndVerticalLine; nothing else in this class
        /// reads it.
        /// </summary>
        public bool IsVerticalLineBegon { get; set; }
        public ReceiptBuilder(IList list)
        {
            this.list = list;
        }

        #region Functions: DocumentPrinter

        /// <summary>
        /// Appends one styled line of text; the DocumentPrinter branch emits a fixed sequence of
        /// setting tokens followed by one STR entry, and the other branch brackets the text with
        /// PRTF commands.
        /// </summary>
        public void AddRichString(string text, int? fontType = 1, int? boldSize = 1, Alignment alignment = Alignment.Left, string strModifier = "", int? underlineSize = null)
        {
            if (typeof(T) == typeof(DocumentPrinter))
            {

                // Always resets to FONT1 before the optional style tokens, so a call with every
                // style null still carries a font entry.
                list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                switch (alignment)
                {
                    case Alignment.Left:
                        list.Add(DocumentPrinter.GetContent("FORMAT", "LEFT"));
                        break;
                    case Alignment.Middle:
                        list.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
                        break;
                    case Alignment.Right:
                        list.Add(DocumentPrinter.GetContent("FORMAT", "RIGHT"));
                        break;
                }
                // Tokens are built by concatenation, e.g. boldSize 2 gives BOLD2, and fontType 3
                // gives FONT3 just below.
                if (boldSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD" + boldSize));
                }
                if (fontType != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT" + fontType));
                }
                if (underlineSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "UNDERLINE" + underlineSize));
                }
                // With both underline and bold set, a combined token follows the plain UNDERLINE
                // one, e.g. underlineSize 1 plus any bold gives UNDERLINE1 then UNDERLINE1_BOLD.
                if (underlineSize != null && boldSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "UNDERLINE" + underlineSize + "_BOLD"));
                }
                // strModifier is passed as the STR subtype before the text; AddHeader uses
                // STORENAME here.
                list.Add(DocumentPrinter.GetContent("STR", strModifier, text));
            }
            else
            {
                // On this path underlineSize and strModifier are not used, and the text sits
                // between two PRTF(@) markers.
                list.Add("PRTF(@)");
                switch (alignment)
                {
                    case Alignment.Left:
                        list.Add("PRTF(ALIGN,L)");
                        break;
                    case Alignment.Middle:
                        list.Add("PRTF(ALIGN,C)");
                        break;
                    case Alignment.Right:
                        list.Add("PRTF(ALIGN,R)");
                        break;
                }
                if (boldSize != null)
                {
                    list.Add(String.Format("PRTF(BOLD1,{0})", boldSize));
                }
                // Appended even when fontType is null, giving PRTF(FONT,) because String.Format
                // renders null as empty.
                list.Add(String.Format("PRTF(FONT,{0})", fontType));
                list.Add(text);
                list.Add("PRTF(@)");
            }
        }

        /// <summary>
        /// For any other T than DocumentPrinter, text1 and text2 are added as a left and a right rich string.
        /// </summary>
        public void AddDoubleAlignmentRichString(string text1, string text2 = "", int? fontType = 1, int? boldSize = null, int? italicSize = null, int? strikeOut = null, string strModifier = "")
        {
            if (typeof(T) == typeof(DocumentPrinter))
            {
                // Unlike AddRichString there is no unconditional FONT1 reset first; FONT1 is added
                // only in the fallback below.
                if (boldSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD" + boldSize));
                }
                if (fontType != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT" + fontType));
                }
                if (italicSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC" + italicSize));
                }
                if (strikeOut != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "STRIKEOUT" + strikeOut));
                }
                // Fallback only when neither font nor bold was given, e.g. fontType null with
                // boldSize 2 adds BOLD2 and no font token.
                if (fontType == null && boldSize == null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                }
                // Both texts go in one ALIGNDOUBLE entry joined by '|', e.g. "Total" and "12.00"
                // become "Total|12.00"; strModifier comes after the text here, not before it as in
                // AddRichString.
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", text1 + "|" + text2, strModifier));
            }
            else
            {
                // Two separate lines, left then right; italicSize, strikeOut and strModifier are
                // dropped on this path.
                AddRichString(text1, fontType, boldSize, Alignment.Left);
                AddRichString(text2, fontType, boldSize, Alignment.Right);
            }
        }

        /// <summary>
        /// Puts three texts in one entry joined by '|', e.g. "1", "Tea", "2.00" give "1|Tea|2.00",
        /// after FONT1 and the optional style tokens; useExtended picks ALIGNTRIPLE2. For any T
        /// other than DocumentPrinter it appends nothing.
        /// </summary>
        public void AddTripleAlignmentRichString(string text1, string text2, string text3, int? fontType = 1, int? boldSize = 1, int? italicSize = null, bool useExtended = false)
        {
            if (typeof(T) == typeof(DocumentPrinter))
            {
                list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                if (boldSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD" + boldSize));
                }
                if (fontType != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT" + fontType));
                }
                if (italicSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC" + italicSize));
                }
                if (!useExtended)
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", text1 + "|" + text2 + "|" + text3));
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", text1 + "|" + text2 + "|" + text3));
                }
            }
        }

        /// <summary>
        /// Appends one row as a single ALIGNCOLUMNS entry, or ALIGNCOLUMNSREVR when blackRectangle
        /// is set, that carries the serialised definitions and the cell texts, each joined by '|'.
        /// Hidden columns are dropped together with their text. After a visible non-null cell, an
        /// EmptyPixel spacer of width spacingBetweenCols with an empty cell is inserted whenever
        /// any later string is non-null. Appends nothing for other T.
        /// </summary>
        public void AddStringsInColumns(IEnumerable<ColumnDefinitions> columnDefinitions, string[] strings,
            bool blackRectangle = false, int? fontType = 1, int? boldSize = 1, int? italicSize = null, int spacingBetweenCols = 5)
        {
            if (typeof(T) == typeof(DocumentPrinter))
            {

                // Definitions and strings are paired by index, so their counts must match; on a
                // mismatch the exception comes before anything is appended.
                if (columnDefinitions.Count() != strings.Length)
                {
                    throw new Exception("Columns Length & Data Length is zot equal");
                }
                list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                if (boldSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD" + boldSize));
                }
                if (fontType != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT" + fontType));
                }
                if (italicSize != null)
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC" + italicSize));
                }
                List<ColumnDefinitions> definitions = new List<ColumnDefinitions>();
                List<string> text = new List<string>();
                for (int i = 0; i < columnDefinitions.Count(); i++)
                {
                    if (columnDefinitions.ElementAt(i).Hide == false)
                    {
                        definitions.Add(columnDefinitions.ElementAt(i));
                        text.Add(strings.ElementAt(i));
                        // The later-string check looks at every following string, including those
                        // of hidden columns. E.g. visible columns c0,c1,c2 with strings "A", null,
                        // "B" and spacing 5 give definitions c0,E5,c1,c2 and texts
                        // "A","",null,"B"; no spacer follows the null cell or the last column.
                        if (strings[i] != null && columnDefinitions.Count() - 1 > i)
                        {
                            if (strings.Skip(i + 1).Any(x => x != null))
                            {
                                definitions.Add(new ColumnDefinitions(ColumnDefinitions.WidthTypes.EmptyPixel, spacingBetweenCols));
                                text.Add("");
                            }
                        }
                    }
                }
                // Null cells are sent as the %#%NULL%#% marker, so they differ from the empty
                // spacer texts, e.g. "A","",null become A||%#%NULL%#%.
                list.Add(DocumentPrinter.GetContent("STR", (blackRectangle ? "ALIGNCOLUMNSREVR" : "ALIGNCOLUMNS"),
                    string.Join("|", definitions.Select(x => x.ToString())), string.Join("|", text.Select(x => x ?? "%#%NULL%#%"))));
            }
        }

        /// <summary>
        /// Appends the RESET_ALIGNCOLUMNS_CACHE STR entry for DocumentPrinter; for other T it does
        /// nothing.
        /// </summary>
        public void ClearSharedAutoCache()
        {
            if (typeof(T) == typeof(DocumentPrinter))
            {
                list.Add(DocumentPrinter.GetContent("STR", "RESET_ALIGNCOLUMNS_CACHE"));
            }
        }

        /// <summary>
        /// Clears the caller's list itself, which also removes entries the caller added outside
        /// this builder.
        /// </summary>
        public void ClearList()
        {
            list.Clear();
        }

        /// <summary>
        /// Appends count separators: a fixed dash string for plain output or a LINE1 entry for
        /// DocumentPrinter; a count of zero or less appends nothing.
        /// </summary>
        public void AddLine(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (typeof(T) != typeof(DocumentPrinter))
                {
                    list.Add("------------------------------------------");
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                }
            }
        }

        /// <summary>
        /// For any other T than DocumentPrinter a double-dashed string of fixed width is added as plain text.
        /// </summary>
        public void AddDobuleLine()
        {
            // Returns early, so plain output never gets the LINE2 token; unlike AddLine it always
            // adds exactly one line.
            if (typeof(T) != typeof(DocumentPrinter))
            {
                list.Add("==========================================");
                return;
            }
            list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
        }

        /// <summary>
        /// For DocumentPrinter each blank line is three entries: FONT2, NEAR format and an empty
        /// STR; plain output gets one empty string per line.
        /// </summary>
        public void AddEmptyLine(int lineCount = 1)
        {
            for (int i = 0; i < lineCount; i++)
            {
                if (typeof(T) != typeof(DocumentPrinter))
                {
                    list.Add("");
                }
                else
                {
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT2"));
                    list.Add(DocumentPrinter.GetContent("FORMAT", "NEAR"));
                    list.Add(DocumentPrinter.GetContent("STR", "", ""));
                }
            }
        }

        /// <summary>
        /// Only WinRawPrinter gets the LINEFEED and CUT control strings; every other T,
        /// DocumentPrinter included, gets nothing.
        /// </summary>
        public void CutPrint()
        {
            if (typeof(T) == typeof(WinRawPrinter))
            {

                list.Add("PRTF(LINEFEED,6)");
                list.Add("PRTF(CUT,F)");
            }
        }

        /// <summary>
        /// Writes the store header from config values read through clsConfig.codevals. It can add a
        /// logo IMAGE entry, the store name, an optional second name with a blank line, centred
        /// CF100 lines and an SR102 line. When Util.IsMRAInvoiceEnabled returns true it can add two
        /// more lines. Most entries are DocumentPrinter content whatever T is.
        /// </summary>
        public void AddHeader()
        {
            // The logo entry is added only when the CF120 item 1 value is exactly "1".
            if (clsConfig.codevals("CF120", 1) == "1")
            {
                list.Add(DocumentPrinter.GetContent("IMAGE"));
            }

            list.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            list.Add(DocumentPrinter.GetContent("FONT", "FONT2"));

            // fontType null skips the FONT token inside AddRichString, which also appends its own
            // FONT1 reset after the FONT2 set just above.
            AddRichString(Util.GetStoreName(), null, 5, Alignment.Middle, "STORENAME", null);

            // The condition tests CF100 item 15, but the printed text comes from
            // Util.GetStoreSecondName.
            if (!string.IsNullOrEmpty(clsConfig.codevals("CF100", 15)))
            {
                AddRichString(Util.GetStoreSecondName(), null, 5, Alignment.Middle);
                AddEmptyLine();
            }

            list.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));

            if (clsConfig.codevals("CF100", 4).Length > 0)
                list.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));
            // The three values are joined with single spaces even when some are empty, e.g. "A",
            // "", "B" gives "A  B".
            if (clsConfig.codevals("CF100", 11).Length > 0 ||
                clsConfig.codevals("CF100", 12).Length > 0 ||
                clsConfig.codevals("CF100", 5).Length > 0)
                list.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            if (clsConfig.codevals("SR102", 1).Length > 0)
            {
                AddRichString(clsConfig.codevals("SR102", 1), 1, 1, Alignment.Middle);
            }

            if (Util.IsMRAInvoiceEnabled())
            {
                // Whitespace-only values are skipped here, while the checks above only skip empty
                // strings.
                if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF100", 14)))
                {
                    list.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 14)));
                }
                if (!string.IsNullOrWhiteSpace(clsConfig.codevals("SR117", 3)))
                {
                    list.Add(DocumentPrinter.GetContent("STR", "", "BRN: " + clsConfig.codevals("SR117", 3)));
                }
            }
        }

        /// <summary>
        /// Sends the bytes from Util.ImageToByte as base64 in a DIRECTIMAGE entry for every T; only
        /// Alignment.Middle maps to CENTER_X, and Left and Right both send an empty value.
        /// </summary>
        public void AddImage(Image image, Alignment alignment, string additionalData = null)
        {
            list.Add(DocumentPrinter.GetContent("DIRECTIMAGE", Convert.ToBase64String(Util.ImageToByte(image)),
                alignment == Alignment.Middle ? "CENTER_X" : "", additionalData));
        }

        /// <summary>
        /// Appends a BOX START entry, and EndBox appends the matching END; leftMargin is formatted
        /// with the current culture.
        /// </summary>
        public void BeginBox(float leftMargin = 0)
        {
            list.Add(DocumentPrinter.GetContent("BOX", "START", leftMargin.ToString()));
        }

        public void EndBox()
        {
            list.Add(DocumentPrinter.GetContent("BOX", "END"));
        }

        /// <summary>
        /// The margins go as one "top,left" string, e.g. 3 and 10 give "3,10".
        /// </summary>
        public void BeginVerticalLine(float topMargin = 0, float leftMargin = 0)
        {
            IsVerticalLineBegon = true;
            list.Add(DocumentPrinter.GetContent("VERTICALLINE", "START", topMargin.ToString() + "," + leftMargin.ToString()));
        }

        /// <summary>
        /// Mirrors BeginVerticalLine with an END entry and clears the flag.
        /// </summary>
        public void EndVerticalLine(float topMargin = 0, float leftMargin = 0)
        {
            IsVerticalLineBegon = false;
            list.Add(DocumentPrinter.GetContent("VERTICALLINE", "END", topMargin.ToString() + "," + leftMargin.ToString()));
        }

        /// <summary>
        /// Builds a run of number '♯' characters with text inserted at the middle, then adds it
        /// centred with size as the font type and no bold. E.g. number 4 and "AB" give ♯♯AB♯♯; with
        /// number 3 the text goes after the first character because 3/2 is 1.
        /// </summary>
        public void AddThreeLineChar(string text, int number = 1, int size = 3)
        {
            string threeLineString = "";
            threeLineString = string.Concat(Enumerable.Repeat("♯", number));
            if (!string.IsNullOrWhiteSpace(text))
            {
                threeLineString = threeLineString.Insert(threeLineString.Length / 2, text);
            }
            AddRichString(threeLineString, size, null, Alignment.Middle);
        }

        /// <summary>
        /// Adds the QR image from Util.CreateQRImage. When generateQrFile is set, it also saves a
        /// PNG copy under a unique temp-folder name and returns that path; otherwise it returns
        /// null.
        /// </summary>
        public string AddQRCode(string text, int size, Alignment alignment = Alignment.Middle, bool generateQrFile = false)
        {
            string filePath = null;
            if (generateQrFile)
            {
                filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QRCodes" + Guid.NewGuid().ToString() + ".png");
            }
            var data = Util.CreateQRImage(text, size);
            AddImage(data, alignment);
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                // The saved copy is rescaled to 150x150 whatever size was requested; the using
                // disposes only this copy, not the image already added.
                using (var bitmap = new Bitmap(data, new Size(150, 150)))
                {
                    // A failed save is swallowed, so a returned path does not prove the file
                    // exists.
                    try
                    {
                        bitmap.Save(filePath, ImageFormat.Png);
                    }
                    catch
                    {

                    }
                }
            }
            return filePath;
        }

        /// <summary>
        /// Same flow as the string overload, but the bytes are base64-encoded and turned into an
        /// image by Util.GetQRCodeBitmapFromBase64.
        /// </summary>
        public string AddQRCode(byte[] text, int size, Alignment alignment = Alignment.Middle, bool generateQrFile = false)
        {
            string filePath = null;
            if (generateQrFile)
            {
                filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QRCodes" + Guid.NewGuid().ToString() + ".png");
            }
            var data = Util.GetQRCodeBitmapFromBase64(Convert.ToBase64String(text), size);
            AddImage(data, alignment);
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                using (var bitmap = new Bitmap(data, new Size(150, 150)))
                {
                    try
                    {
                        bitmap.Save(filePath, ImageFormat.Png);
                    }
                    catch
                    {

                    }
                }
            }
            return filePath;
        }

        /// <summary>
        /// Renders text with BarcodeLib and adds the result through AddImage, passing
        /// additionalData along.
        /// </summary>
        public void AddBarcode(string text, bool includeLabel = true, BarcodeLib.TYPE barcodeType = TYPE.CODE128,
            AlignmentPositions alignment = AlignmentPositions.CENTER, int barcodeWidth = 250, int barcodeHeight = 103, string additionalData = null)
        {
            Barcode barcode = new Barcode();
            barcode.IncludeLabel = includeLabel;
            barcode.Alignment = alignment;
            barcode.Width = barcodeWidth;
            // With a label, the height grows by 15, e.g. the default 103 becomes 118; without one,
            // barcodeHeight is used as is.
            if (includeLabel)
            {
                barcode.Height = barcodeHeight + 15;
            }
            if (!includeLabel)
            {
                barcode.Height = barcodeHeight;
            }
            barcode.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
            barcode.BackColor = Color.White;
            barcode.ForeColor = Color.Black;

            // Now that we have all of the parameters that we want, generate the barcode image.
            Image img = null;

            // Encode receives the width and height set on the barcode above.
            img = barcode.Encode(barcodeType, text, barcode.Width, barcode.Height); ;

            Alignment align;
            // Maps the BarcodeLib alignment onto the receipt Alignment, falling back to Middle for
            // any other value.
            switch (alignment)
            {
                case AlignmentPositions.CENTER:
                    align = Alignment.Middle;
                    break;
                case AlignmentPositions.LEFT:
                    align = Alignment.Left;
                    break;
                case AlignmentPositions.RIGHT:
                    align = Alignment.Right;
                    break;
                default:
                    align = Alignment.Middle;
                    break;
            }
            AddImage(img, align, additionalData);
        }

        /// <summary>
        /// Only DocumentPrinter appends LINE1 entries with SMALL. Any other T throws on the first
        /// iteration, so a count of zero never throws.
        /// </summary>
        public void AddSmallLine(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (typeof(T) == typeof(DocumentPrinter))
                {
                    list.Add(DocumentPrinter.GetContent("STR", "LINE1", "SMALL"));
                }
                else
                {
                    throw new NotImplementedException("AddSmallLine ");
                }
            }
        }

        /// <summary>
        /// Each line carries width, marginY, marginX and newLine as one comma-joined string, e.g.
        /// the defaults give "1,0,0,True"; other T throw as in AddSmallLine.
        /// </summary>
        public void AddContinuousLine(int count = 1, float width = 1, float marginY = 0, float marginX = 0, bool newLine = true)
        {
            for (int i = 0; i < count; i++)
            {
                if (typeof(T) == typeof(DocumentPrinter))
                {
                    list.Add(DocumentPrinter.GetContent("STR", "LINECONTINUOUS", width.ToString() + "," + marginY.ToString() + "," + marginX.ToString() + "," + newLine.ToString()));
                }
                else
                {
                    throw new NotImplementedException("AddContinuousLine ");
                }
            }
        }

        /// <summary>
        /// The delegate itself is stored in the BEGIN_HEADER entry, not a result of calling it.
        /// </summary>
        public void SetHeader(Func<int, List<object[]>> headerFunction)
        {
            list.Add(DocumentPrinter.GetContent("BEGIN_HEADER", headerFunction));
        }

        /// <summary>
        /// Like SetHeader, the delegate object is stored in the list entry unchanged.
        /// </summary>
        public void SetOnNextPageDelegate(Func<int, List<object[]>> delegateFunc)
        {
            list.Add(DocumentPrinter.GetContent("ON_NEXT_PAGE_DELEGATE", delegateFunc));
        }
        #endregion
    }

    /// <summary>
    /// One column for AddStringsInColumns, serialised by ToString into the code joined into the
    /// ALIGNCOLUMNS entry.
    /// </summary>
    public class ColumnDefinitions
    {
        public enum WidthTypes { Star, Pixel, Auto, EmptyPixel, SharedAuto }

        public double Width { get; set; }
        public WidthTypes WidthType { get; set; }
        public System.Drawing.StringAlignment Alignment { get; set; }
        public bool Hide { get; set; }

        public ColumnDefinitions(WidthTypes widthType, double width) : this(widthType, width, System.Drawing.StringAlignment.Near) { }

        public ColumnDefinitions(WidthTypes widthType, double width, System.Drawing.StringAlignment alignment)
        {
            this.Width = width;
            this.WidthType = widthType;
            this.Alignment = alignment;
        }

        /// <summary>
        /// Star gets width 1 and Pixel throws because it needs an explicit width; Auto, SharedAuto
        /// and EmptyPixel keep Width 0.
        /// </summary>
        public ColumnDefinitions(WidthTypes widthType, System.Drawing.StringAlignment alignment)
        {
            if (widthType == WidthTypes.Star)
            {
                Width = 1;
            }
            else if (widthType == WidthTypes.Pixel)
            {
                throw new Exception("You must assign the width, try the other constractuer");
            }
            this.WidthType = widthType;
            this.Alignment = alignment;
        }

        /// <summary>
        /// Emits S for SharedAuto, an N, C or F alignment letter, * for Star, then the width for
        /// Star, Pixel and EmptyPixel; EmptyPixel is only E plus width. E.g. Star 2 Far gives F*2,
        /// Pixel 40 Center gives C40, SharedAuto Near gives SN, EmptyPixel 5 gives E5.
        /// </summary>
        public override string ToString()
        {
            StringBuilder StringBuilder = new StringBuilder();
            if (WidthType == WidthTypes.EmptyPixel)
            {
                StringBuilder.Append("E");
            }
            else
            {
                if (WidthType == WidthTypes.SharedAuto)
                {
                    StringBuilder.Append("S");
                }
                if (Alignment == System.Drawing.StringAlignment.Near)
                {
                    StringBuilder.Append("N");
                }
                else if (Alignment == System.Drawing.StringAlignment.Center)
                {
                    StringBuilder.Append("C");
                }
                else if (Alignment == System.Drawing.StringAlignment.Far)
                {
                    StringBuilder.Append("F");
                }
                if (WidthType == WidthTypes.Star)
                {
                    StringBuilder.Append("*");
                }
            }
            if (WidthType == WidthTypes.Star || WidthType == WidthTypes.Pixel || WidthType == WidthTypes.EmptyPixel)
            {
                StringBuilder.Append(Width);
            }
            return StringBuilder.ToString();
        }
    }

}
