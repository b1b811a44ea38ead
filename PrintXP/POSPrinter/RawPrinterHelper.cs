using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PrintXP.POSPrinter
{
    /// <summary>
    /// Raw jobs for a printer queue: on Windows through the spooler (winspool.drv), elsewhere the
    /// queue name is the path of the device or spool file the job is written to.
    /// </summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>Sends the text as it is (a label template, for example); docName may be null.</summary>
        public static bool SendStringToPrinter(string printerName, string content, string docName)
        {
            return SendBytesToPrinter(printerName, Encoding.Default.GetBytes(content), docName);
        }

        /// <summary>Throws when the queue cannot be opened or the job is not taken whole.</summary>
        public static bool SendBytesToPrinter(string printerName, byte[] data, string docName)
        {
            if (!IsWindows)
            {
                PrinterPort.WriteFile(printerName, data);
                return true;
            }
            if (!OpenPrinter(printerName.Normalize(), out IntPtr printer, IntPtr.Zero))
            {
                throw new IOException($"Printer {printerName} cannot be opened (error {Marshal.GetLastWin32Error()}).");
            }
            try
            {
                int written = 0;
                if (StartDocPrinter(printer, 1, new DOCINFO { pDocName = docName ?? "RAW", pDataType = "RAW" }))
                {
                    if (StartPagePrinter(printer))
                    {
                        WritePrinter(printer, data, data.Length, out written);
                        EndPagePrinter(printer);
                    }
                    EndDocPrinter(printer);
                }
                if (written != data.Length)
                {
                    throw new IOException($"Printer {printerName} took {written} of {data.Length} bytes (error {Marshal.GetLastWin32Error()}).");
                }
                return true;
            }
            finally
            {
                ClosePrinter(printer);
            }
        }

        /// <summary>True for an installed printer of that name, or, off Windows, an existing device or spool file.</summary>
        public static bool PrinterExists(string printerName)
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Cast<string>().Any(p => string.Equals(p, printerName, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // No print system answers here; only a file can stand for the queue.
            }
            return !IsWindows && File.Exists(printerName);
        }
    }
}
