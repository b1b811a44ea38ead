// Stand-in for the Apex serial ECR driver (vendor DLL, served by no registry): the types and
// members DorteRel's ApexEcrPayTerminal calls. With no terminal attached Open answers false and a
// sale is not approved.
namespace ApexSerialEcr
{
    public enum ComParity { COMPARITY_NONE }

    public enum ComStopBits { COMSTOPBIT_ONE }

    public enum ComHandshake { COMHANDSHAKE_NONE }

    public class ComPortSettings
    {
        public string ComPortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public ComParity Parity { get; set; }
        public ComStopBits StopBits { get; set; }
        public ComHandshake Handshake { get; set; }
    }

    public class PrinterConfig
    {
    }

    public class EcrConfig
    {
        public string Tid { get; set; }
        public string Mid { get; set; }
        public string MerchantSecureKey { get; set; }
        public string EcrCurrencyCode { get; set; }
        public string EcrTillerUserName { get; set; }
        public string EcrTillerFullName { get; set; }
        public string EcrStationName { get; set; }
    }

    public class SaleResult
    {
        public bool isApproved { get; set; }
        public string pan { get; set; }
        public string authCode { get; set; }
    }

    public class Interface
    {
        public Interface(byte ecrType, ComPortSettings comPortSettings, EcrConfig ecrConfig, PrinterConfig printerConfig)
        {
        }

        public bool Open()
        {
            return false;
        }

        public SaleResult Sale(string amount, string reference, string invoiceNumber, int timeoutMilliseconds)
        {
            return new SaleResult { isApproved = false };
        }
    }
}
