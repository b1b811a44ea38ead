using System.Text;

namespace PrintXP.POSPrinter
{
    /// <summary>ESC/POS commands callers put among the lines they send to a POSPrinter.</summary>
    public static class EpsonESCCommand
    {
        public enum BarcodeType1 { CODE39, CODE128, Code128 = CODE128 }

        /// <summary>The GS k barcode command for the data, as text for a POSPrinter line.</summary>
        public static string PrintBarcode1(BarcodeType1 type, string data)
        {
            return Encoding.GetEncoding(28591).GetString(EscPos.Barcode(type.ToString().ToUpperInvariant(), data)).TrimEnd('\n');
        }
    }
}
