/*
 * Sends prepared rows to a printer by opening a DocumentPrinter as a RECEIPT job, calling
 * PrintData with the rows and count, and disposing it. PrintByPortName resolves the target through
 * clsConfig.GetPORT, while Print uses the given name directly. Any exception, including one from
 * the constructor, is rethrown as PrintFailedException with the original as inner exception.
 */
using PrintXP.POSPrinter;
using DorteRel.Exceptions;
using ZENMETOR.Util;
using Models.Enum;

namespace DorteRel.Helper
{
    public static class RemotePrinter
    {
        public static void PrintByPortName(string portName
            , System.Collections.Generic.List<string[]> data
            , int cnt
            , PrintSizeEnum printSize)
        {
            try
            {
                // A format string of only {0} passes the resolved port string through unchanged.
                using (var Printer = new DocumentPrinter(string.Format(@"{0}"
                    , clsConfig.GetPORT(portName))
                    , PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT
                    , PrintSizeEnumToString(printSize)))
                {
                    Printer.PrintData(data, cnt);
                }
            }
            catch (System.Exception E)
            {
                throw new PrintFailedException("Cannot print", E);
            }
        }
        public static void Print(string printerName
            , System.Collections.Generic.List<string[]> data
            , int cnt
            , PrintSizeEnum printSize)
        {
            try
            {
                using (var Printer = new DocumentPrinter(
                    string.Format(@"{0}"
                    , printerName)
                    , PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT
                    , PrintSizeEnumToString(printSize)))
                {
                    Printer.PrintData(data, cnt);
                }
            }
            catch (System.Exception E)
            {
                throw new PrintFailedException("Cannot print", E);
            }
        }

        /// <summary>
        /// Normal and any unmatched value give an empty string, and X100 and Small share the same
        /// code.
        /// </summary>
        private static string PrintSizeEnumToString(PrintSizeEnum printSize)
        {
            switch (printSize)
            {
            case PrintSizeEnum.Normal:
                return "";
            case PrintSizeEnum.X100:
                return "K00";
            case PrintSizeEnum.X10:
                return "B00";
            case PrintSizeEnum.Small:
                return "K00";
            }

            return "";
        }
    }
}
