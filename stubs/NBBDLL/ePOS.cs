// Stand-in for the NBB terminal driver's ePOS class (vendor DLL, served by no registry): the
// members DorteRel calls. No terminal is attached, so initialising and selling answer false.
namespace ePOS.NBBDLL
{
    public class ePOS
    {
        public NBBTags Tags { get; } = new NBBTags();

        public bool DLL_Initialisation()
        {
            Tags.NBB_ResponseMsg = "No NBB terminal is attached";
            return false;
        }

        public bool DLL_Configuration()
        {
            return true;
        }

        public bool DLL_Sale()
        {
            Tags.NBB_ResponseMsg = "No NBB terminal is attached";
            return false;
        }
    }

    public class NBBTags
    {
        public string NBB_ACKTimeout { get; set; }
        public string NBB_TxnTimeout { get; set; }
        public string NBB_SettleTimeout { get; set; }
        public string NBB_DataLogPath { get; set; }
        public string NBB_LogCaptureFlag { get; set; }
        public string NBB_ComPort { get; set; }
        public string NBB_ePosInvoice { get; set; }
        public string NBB_Amount { get; set; }
        public string NBB_ActionCode { get; set; }
        public string NBB_CardNumber { get; set; }
        public string NBB_AuthCode { get; set; }
        public string NBB_ResponseMsg { get; set; }
    }
}
