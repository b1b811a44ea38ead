namespace PrintXP.POSPrinter
{
    /// <summary>Kinds of DocumentPrinter.GetContent entries.</summary>
    public static class PrinterFunc
    {
        public const string STR = "STR", FONT = "FONT", FORMAT = "FORMAT";
    }

    /// <summary>The same kinds under the other name callers use.</summary>
    public static class PrintCommand
    {
        public const string STR = PrinterFunc.STR, FONT = PrinterFunc.FONT, FORMAT = PrinterFunc.FORMAT;
    }

    /// <summary>Names of STR entries.</summary>
    public static class PrintStrFunc
    {
        public const string ALIGNDOUBLE = "ALIGNDOUBLE", LINE1 = "LINE1", MEMO = "MEMO";
    }

    /// <summary>Names of FONT entries.</summary>
    public static class PrintFont
    {
        public const string FONT1 = "FONT1", FONT2 = "FONT2", FONT3 = "FONT3", UNDERLINE3 = "UNDERLINE3";
    }

    /// <summary>Names of FORMAT entries.</summary>
    public static class PrintFormat
    {
        public const string CENTER = "CENTER", NEAR = "NEAR";
    }

    /// <summary>Entry names of every kind, under one name.</summary>
    public static class PrintDataContent
    {
        public const string ALIGNTRIPLE = "ALIGNTRIPLE", LINE1 = PrintStrFunc.LINE1, LINE2 = "LINE2", BOLD4 = "BOLD4",
            FONT1 = PrintFont.FONT1, CENTER = PrintFormat.CENTER, NEAR = PrintFormat.NEAR;
    }
}

namespace PrintXP.POSPrinter
{
    /// <summary>Print types callers hand DotMatrixPrint.PrintDocument.</summary>
    public enum PrintXPModule { SALE, PrintForKitchens }

    public enum DotMatrixPrinterType { Epson }
}
