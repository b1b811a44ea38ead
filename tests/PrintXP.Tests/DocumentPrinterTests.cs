using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PRINTHILL;
using PrintXP.POSPrinter;
using Xunit;

namespace PrintXP.Tests
{
    public class DocumentPrinterTests
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>A receipt as the callers build it: header, two item lines, a barcode.</summary>
        static List<string[]> Receipt()
        {
            return new List<string[]>
            {
                DocumentPrinter.GetContent("FORMAT", "CENTER"),
                DocumentPrinter.GetContent("FONT", "BOLD5"),
                DocumentPrinter.GetContent("STR", "STORENAME", "Corner Cafe"),
                DocumentPrinter.GetContent("FORMAT", "NEAR"),
                DocumentPrinter.GetContent("FONT", "FONT1"),
                DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", "Burger|12.50"),
                DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", "Fries|                         2|6.00"),
                DocumentPrinter.GetContent("STR", "LINE1"),
                DocumentPrinter.GetContent("BARCODE", "CODE39", "20261214"),
            };
        }

        /// <summary>Prints on a listener of 127.0.0.1 and returns what it received.</summary>
        static byte[] PrintToListener(Func<string, int> print)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<byte[]> received = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var ms = new MemoryStream())
                    {
                        client.GetStream().CopyTo(ms);
                        return ms.ToArray();
                    }
                });
                Assert.Equal(1, print("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port));
                Assert.True(received.Wait(10000));
                return received.Result;
            }
            finally
            {
                listener.Stop();
            }
        }

        static int IndexOf(byte[] data, byte[] part, int from = 0)
        {
            for (int i = from; i <= data.Length - part.Length; i++)
            {
                if (!part.Where((b, j) => data[i + j] != b).Any()) return i;
            }
            return -1;
        }

        static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ReceiptGoesToTheNetworkPrinterAsEscPos()
        {
            bool success = false;
            byte[] job = PrintToListener(port =>
            {
                var printer = new DocumentPrinter(port, clsPOSPrint.PRINTTYPE.RECEIPT, "R00");
                printer.PrintingSuccess += () => success = true;
                return printer.PrintData(Receipt(), 1);
            });
            string text = Latin1.GetString(job);

            Assert.True(success);
            Assert.StartsWith("\u001B@", text);
            Assert.Contains("\u001Ba\u0001", text);
            Assert.Contains("\u001D!\u0022\u001BE\u0001", text);                    // BOLD5: 3x3, bold
            Assert.Contains("Corner Cafe\n", text);
            Assert.Contains("\u001Ba\u0000\u001BM\u0000\u001D!\u0000\u001BE\u0000", text);  // NEAR, FONT1
            Assert.Contains("\u0000Burger" + new string(' ', 48 - 6 - 5) + "12.50\n", text);
            Assert.Contains("\nFries" + new string(' ', 19) + "2".PadLeft(12) + "6.00".PadLeft(12) + "\n", text);
            Assert.Contains("\n" + new string('-', 48) + "\n", text);
            Assert.Contains("\u001DkE\u0008" + "20261214", text);
            Assert.EndsWith("\u001Bd\u0004\u001DV\u0001", text);
        }

        [Fact]
        public void BitmapHasTheSlipWidth()
        {
            var printer = new DocumentPrinter("", clsPOSPrint.PRINTTYPE.RECEIPT, "R00");
            using (var image = printer.GetBitmap(Receipt()))
            using (var narrow = printer.GetBitmap(Receipt(), 512))
            {
                Assert.Equal(576, image.Width);
                Assert.Equal(512, narrow.Width);
                Assert.True(image.Height > 100);
                Assert.Contains(Enumerable.Range(0, image.Width), x => image.GetPixel(x, 20).R < 128);
            }
        }

        [Fact]
        public void RefusingPortIsThrownAndReported()
        {
            var printer = new DocumentPrinter("127.0.0.1:" + ClosedPort(), clsPOSPrint.PRINTTYPE.RECEIPT, "R00");
            Exception reported = null;
            printer.ErrorOccuredWhilePrinting += ex => reported = ex;

            var thrown = Assert.Throws<SocketException>(() => printer.PrintData(Receipt(), 1));
            Assert.Same(thrown, reported);
        }

        [Fact]
        public void QueuedJobReportsTheRefusalThroughTheEvent()
        {
            var printer = new DocumentPrinter("127.0.0.1:" + ClosedPort(), clsPOSPrint.PRINTTYPE.ASYNC_QUEUED, "K00");
            var reported = new TaskCompletionSource<Exception>();
            printer.ErrorOccuredWhilePrinting += ex => reported.TrySetResult(ex);

            Assert.Equal(1, printer.PrintData(Receipt(), 1));
            Assert.True(reported.Task.Wait(10000));
            Assert.IsType<SocketException>(reported.Task.Result);
        }

        [Fact]
        public void LongTextsBreakOntoTheirOwnLines()
        {
            string name = "Grilled chicken with garlic sauce and fries";
            byte[] job = PrintToListener(port => new DocumentPrinter(port, 0, "R00").PrintData(new List<string[]>
            {
                DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", name + "|1,250.00"),
                DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", name + "|3|99.00"),
                DocumentPrinter.GetContent("STR", "MEMO", "Please ring the bell twice at the back door of the house"),
            }, 1));
            string text = Latin1.GetString(job);

            Assert.Contains("\u0000" + name + "\n" + "1,250.00".PadLeft(48) + "\n", text);
            Assert.Contains("\n" + name + "\n" + ("3".PadLeft(12) + "99.00".PadLeft(12)).PadLeft(48) + "\n", text);
            Assert.Contains("Please ring the bell twice at the back door of\nthe house\n", text);
        }

        [Fact]
        public void ColumnsShareTheWidthByStarsAndKeepSharedAutoWidths()
        {
            byte[] job = PrintToListener(port => new DocumentPrinter(port, 0, "R00").PrintData(new List<string[]>
            {
                DocumentPrinter.GetContent("STR", "ALIGNCOLUMNS", "SN|E24|N*1|F*1", "Qty|%#%NULL%#%|Tea|3.00"),
                DocumentPrinter.GetContent("STR", "ALIGNCOLUMNS", "SN|E24|N*1|F*1", "1|%#%NULL%#%|Coffee|4.50"),
            }, 1));
            string text = Latin1.GetString(job);

            Assert.Contains("\u0000Qty  Tea" + new string(' ', 18) + "3.00".PadLeft(21) + "\n", text);
            Assert.Contains("\n1    Coffee" + new string(' ', 15) + "4.50".PadLeft(21) + "\n", text);
        }

        [Fact]
        public void CopiesAreCutApartAndUnprintableTextGoesAsPicture()
        {
            byte[] job = PrintToListener(port => new DocumentPrinter(port, 0, "R00").PrintData(new List<string[]>
            {
                DocumentPrinter.GetContent("STR", "", "شكرا"),
            }, 2));

            Assert.Equal(2, Latin1.GetString(job).Split(new[] { "\u001DV\u0001" }, StringSplitOptions.None).Length - 1);
            Assert.True(IndexOf(job, new byte[] { 0x1D, (byte)'v', (byte)'0', 0 }) > 0);
        }

        [Fact]
        public void PrinterDriverIsFoundForPortsAndExistingQueues()
        {
            string queue = Path.GetTempFileName();
            Assert.False(DocumentPrinter.CheckPrintDriver(""));
            Assert.True(DocumentPrinter.CheckPrintDriver("COM3"));
            Assert.True("127.0.0.1:9100".CheckPrintDriver());
            Assert.True(DocumentPrinter.CheckPrintDriver(queue));
            Assert.False(DocumentPrinter.CheckPrintDriver(queue + ".missing"));
            File.Delete(queue);
        }

        [Fact]
        public void PrtfCommandsOfASharedPrinterBecomeEscPos()
        {
            string queue = Path.GetTempFileName();
            var lines = new ArrayList { "PRTF(@)", "PRTF(ALIGN,C)", "PRTF(BOLD1,1)", "PRTF(FONT,2)", "Table 5",
                EpsonESCCommand.PrintBarcode1(EpsonESCCommand.BarcodeType1.CODE128, "0042"), "PRTF(LINEFEED,6)", "PRTF(CUT,F)" };

            Assert.Equal(1, new clsPOSPrint(queue, clsPOSPrint.PRINTTYPE.KITCHEN_MAIN, "ENG").PrintData(lines, 1));
            string text = Latin1.GetString(File.ReadAllBytes(queue));
            File.Delete(queue);

            Assert.Equal("\u001B@\u001Ba\u0001\u001BE\u0001\u001D!\u0011Table 5\n\u001DhP\u001Dw\u0002\u001DH\u0002\u001DkI\u0006{B0042\n\u001Bd\u0006\u001DV\u0000", text);
        }
    }
}
