using PrintXP.POSPrinter;

namespace PrintXP
{
    public static class PrinterExtensions
    {
        /// <summary>DocumentPrinter.CheckPrintDriver for a port name.</summary>
        public static bool CheckPrintDriver(this string port) => DocumentPrinter.CheckPrintDriver(port);
    }
}
