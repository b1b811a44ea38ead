using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using PRINTHILL;

namespace PrintXP.POSPrinter
{
    /// <summary>
    /// Receipt and kitchen printer fed with content entries made by GetContent: FORMAT and FONT
    /// entries set the style of the lines after them, STR entries print text (plain, ALIGNDOUBLE
    /// "left|right", ALIGNTRIPLE "name|count|amount", ALIGNCOLUMNS, LINE1/LINE2 rules, REVR, MEMO),
    /// and IMAGE, LOGO, DIRECTIMAGE, BARCODE, BOX and VERTICALLINE entries add pictures. PrintData
    /// sends the entries as ESC/POS to the port; GetBitmap draws the same lines on an image.
    /// </summary>
    public partial class DocumentPrinter : IDisposable
    {
        /// <summary>The print logo the settings screen saves.</summary>
        internal static string LogoPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", "logo", "printlogo.jpg");

        /// <summary>Queued jobs go out one at a time, in the order they were queued.</summary>
        static readonly object QueueLock = new object();

        float fontSizeOffset;
        float pageBreakHeight;

        public DocumentPrinter(string POSPrinterPort, clsPOSPrint.PRINTTYPE customPrintingEnum = default, string new_Name = "R00", SizeF? defaultPaperSize = null, SizeF? labelSize = null)
        {
            Port = POSPrinterPort;
            PrintType = customPrintingEnum;
            UnitType = new_Name;
            PaperSize = defaultPaperSize;
            LabelSize = labelSize;
        }

        public string Port { get; }
        public clsPOSPrint.PRINTTYPE PrintType { get; }
        /// <summary>The printer's unit in the settings (R00 receipt, K00 kitchen...).</summary>
        public string UnitType { get; }
        /// <summary>Sizes in hundredths of an inch; a label size sets the printed width.</summary>
        public SizeF? PaperSize { get; }
        public SizeF? LabelSize { get; }

        /// <summary>Width in dots of a drawn barcode, and of one whose text has 10 characters or fewer.</summary>
        public int barcode_width { get; set; } = 400;
        public int shortbarcode_width { get; set; } = 300;
        /// <summary>Size the IMAGE logo is drawn at; empty keeps the logo's own size.</summary>
        public Size custom_logo_size { get; set; }

        /// <summary>Raised when a job cannot be sent; queued jobs report only here.</summary>
        public event Action<Exception> ErrorOccuredWhilePrinting;
        public event Action PrintingSuccess;

        /// <summary>Dots across the paper: a label's width, else the 80 mm roll.</summary>
        int PaperDots => LabelSize.HasValue ? (int)(LabelSize.Value.Width * 203 / 100) : EscPos.PaperDots;

        /// <summary>Points added to every font: 4 points make one size level on the printer.</summary>
        public void setFontSize(float size)
        {
            fontSizeOffset = size;
        }

        /// <summary>Starts a new label (GS FF) each time the printed lines reach the page height.</summary>
        public void SetPageBreaker(float width, float height)
        {
            pageBreakHeight = height;
        }

        public static string[] GetContent(string kind, params string[] values)
        {
            var content = new string[values.Length + 1];
            content[0] = kind;
            values.CopyTo(content, 1);
            return content;
        }

        /// <summary>BEGIN_HEADER: the delegate gives the entries printed first, for page 1.</summary>
        public static object[] GetContent(string kind, Func<int, List<object[]>> pageContent)
        {
            return new object[] { kind, pageContent };
        }

        /// <summary>An entry carrying an object as JSON, e.g. the signed FIJI_INVOICE.</summary>
        public static string[] GetContentSeriallized(string kind, object value)
        {
            return GetContent(kind, new JavaScriptSerializer().Serialize(value));
        }

        /// <summary>
        /// True when the port names a serial, parallel or network printer, or an installed printer
        /// queue; false for an empty port.
        /// </summary>
        public static bool CheckPrintDriver(string port)
        {
            if (string.IsNullOrWhiteSpace(port))
            {
                return false;
            }
            port = port.Trim();
            return PrinterPort.IsSerial(port) || PrinterPort.IsLpt(port) || PrinterPort.TryGetNetwork(port, out _, out _)
                || RawPrinterHelper.PrinterExists(port);
        }

        /// <summary>
        /// Sends the entries copies times, each copy cut. Returns 1. A port that cannot be
        /// reached raises ErrorOccuredWhilePrinting and is thrown; an ASYNC_QUEUED job returns
        /// at once and reports its outcome through the events only.
        /// </summary>
        public int PrintData(IEnumerable content, int copies = 1)
        {
            byte[] job = ToEscPos(content, copies);
            if (PrintType == clsPOSPrint.PRINTTYPE.ASYNC_QUEUED)
            {
                Task.Run(() =>
                {
                    lock (QueueLock)
                    {
                        try
                        {
                            Send(job);
                        }
                        catch (Exception ex)
                        {
                            ErrorOccuredWhilePrinting?.Invoke(ex);
                        }
                    }
                });
                return 1;
            }
            try
            {
                Send(job);
            }
            catch (Exception ex)
            {
                ErrorOccuredWhilePrinting?.Invoke(ex);
                throw;
            }
            return 1;
        }

        void Send(byte[] job)
        {
            PrinterPort.Send(Port, job);
            PrintingSuccess?.Invoke();
        }

        byte[] ToEscPos(IEnumerable content, int copies)
        {
            var output = new EscPosOutput(PaperDots, (int)Math.Round(fontSizeOffset / 4), pageBreakHeight);
            for (int i = 0; i < copies; i++)
            {
                output.BeginCopy();
                new Layout(this, output, PaperDots * EscPos.Columns / EscPos.PaperDots).Walk(content);
                output.EndCopy();
            }
            return output.ToArray();
        }

        /// <summary>
        /// Draws the entries on a white image slipWidth pixels wide (576, the 80 mm roll, when
        /// null), laid out in the same columns as the printed receipt.
        /// </summary>
        public Bitmap GetBitmap(IEnumerable content, int? slipWidth = null)
        {
            int width = slipWidth ?? EscPos.PaperDots;
            var measure = new BitmapOutput(null, width, fontSizeOffset, this);
            new Layout(this, measure, EscPos.Columns).Walk(content);
            var bitmap = new Bitmap(width, Math.Max(1, (int)Math.Ceiling(measure.Y)));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                new Layout(this, new BitmapOutput(g, width, fontSizeOffset, this), EscPos.Columns).Walk(content);
            }
            return bitmap;
        }

        public void Dispose()
        {
        }
    }
}
