using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using PRINTHILL;

namespace PrintXP.POSPrinter
{
    /// <summary>
    /// Printer fed with a list of text lines and PRTF(name,value) commands: @ (start), ALIGN
    /// L/N/C/R, BOLD1 0/1, FONT 0-5 (size), LINE 0-2 (underline), REVR and COLOR 0/1,
    /// LINEFEED n, CUT F/H, IMAGE (the print logo), CASH (drawer) and END. The subclasses only
    /// differ in the port the bytes go to.
    /// </summary>
    public abstract class POSPrinter
    {
        protected POSPrinter(string port, clsPOSPrint.PRINTTYPE printType, string language)
        {
            Port = port;
            PrintType = printType;
            Language = language;
        }

        public string Port { get; }
        public clsPOSPrint.PRINTTYPE PrintType { get; }
        public string Language { get; }

        bool IsPoleDisplay => PrintType == clsPOSPrint.PRINTTYPE.POLE_DISPLAY || PrintType == clsPOSPrint.PRINTTYPE.POLE_DISPLAY_NEO_N2 || PrintType == clsPOSPrint.PRINTTYPE.POLE_DISPLAY_SD220B;

        protected abstract void Write(byte[] data);

        /// <summary>
        /// Sends the lines copies times. Returns 1 when sent and -4 when the device timed out;
        /// any other port failure is thrown.
        /// </summary>
        public int PrintData(ArrayList data, int copies)
        {
            var job = new MemoryStream();
            Encoding encoding = Encoding.GetEncoding(EscPos.TextEncoding(Language).CodePage);
            for (int i = 0; i < copies; i++)
            {
                foreach (object item in data)
                {
                    string line = item?.ToString() ?? "";
                    byte[] bytes = line.StartsWith("PRTF(") && line.EndsWith(")")
                        ? Command(line.Substring(5, line.Length - 6))
                        : encoding.GetBytes(IsPoleDisplay ? line : line + "\n");
                    job.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                Write(job.ToArray());
                return 1;
            }
            catch (TimeoutException)
            {
                return -4;
            }
        }

        byte[] Command(string command)
        {
            string[] parts = command.Split(',');
            string name = parts[0].Trim();
            string value = parts.Length > 1 ? parts[1].Trim() : "";
            switch (name)
            {
                case "@":
                    return IsPoleDisplay ? new[] { EscPos.FF } : EscPos.Init;
                case "ALIGN":
                    return EscPos.Align(value == "C" ? 1 : value == "R" ? 2 : 0);
                case "BOLD1":
                    return EscPos.Bold(value != "0");
                case "FONT":
                    int.TryParse(value, out int size);
                    return EscPos.Size(size + 1);
                case "LINE":
                    int.TryParse(value, out int underline);
                    return EscPos.Underline(underline);
                case "REVR":
                    return EscPos.Reverse(value == "1");
                case "COLOR":
                    return EscPos.Red(value == "1");
                case "LINEFEED":
                    int.TryParse(value, out int lines);
                    return EscPos.Feed(lines);
                case "CUT":
                    return value == "H" ? EscPos.PartialCut : EscPos.FullCut;
                case "CASH":
                    return EscPos.OpenDrawer;
                case "IMAGE":
                    string logo = DocumentPrinter.LogoPath;
                    if (!File.Exists(logo)) return new byte[0];
                    using (var image = Image.FromFile(logo)) return EscPos.Raster(image, EscPos.PaperDots);
                default:
                    return new byte[0];
            }
        }
    }

    /// <summary>Printer on a serial port; the port stays open until Dispose.</summary>
    public class SerialPOSPrinter : POSPrinter, IDisposable
    {
        readonly SerialPort serialPort;

        public SerialPOSPrinter(string port, int baudRate, int dataBits, Parity parity, Handshake handshake, clsPOSPrint.PRINTTYPE printType, string language)
            : base(port, printType, language)
        {
            serialPort = new SerialPort(port, baudRate, parity, dataBits, StopBits.One) { Handshake = handshake, WriteTimeout = 5000 };
            serialPort.Open();
        }

        protected override void Write(byte[] data) => serialPort.Write(data, 0, data.Length);

        public void Dispose() => serialPort.Dispose();
    }

    /// <summary>Printer on a parallel port (LPT1...), written as the device file.</summary>
    public class LPTPOSPrinter : POSPrinter
    {
        public LPTPOSPrinter(string port, clsPOSPrint.PRINTTYPE printType, string language) : base(port, printType, language) { }

        protected override void Write(byte[] data) => PrinterPort.WriteFile(Port, data);
    }

    /// <summary>Printer installed in Windows under the port name, sent raw through the spooler.</summary>
    public class WinRawPrinter : POSPrinter
    {
        public WinRawPrinter(string port, clsPOSPrint.PRINTTYPE printType, string language) : base(port, printType, language) { }

        protected override void Write(byte[] data) => RawPrinterHelper.SendBytesToPrinter(Port, data, "POS");
    }
}
