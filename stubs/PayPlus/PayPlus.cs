// Stand-in for the PayPlus card-processing library (vendor DLL, served by no registry): the
// types and members 013 calls. No processor is reachable from here, so each request answers
// with an error and approves nothing.
namespace PayPlus
{
    public enum Tender_Type { m_creditCard }

    public enum BatchTranType { m_batchClose }

    public class CardInfo
    {
        public string m_tenderType { get; set; }
        public string m_tranType { get; set; }
        public BatchTranType m_batchTranType { get; set; }
        public string MerchantNumber { get; set; }
        public string MerchantName { get; set; }
        public string MerchantSiteID { get; set; }
        public string UserID { get; set; }
        public string PIN { get; set; }
        public string IP { get; set; }
        public string Port { get; set; }
        public string CaptureSignature { get; set; }
        public string MacAddress { get; set; }
        public string OperationMode { get; set; }
        public string TranDate { get; set; }
        public string ECRRefNum { get; set; }
        public string RefNum { get; set; }
        public string InvoiceNum { get; set; }
        public string HostName { get; set; }
        public string SecureDeviceID { get; set; }
        public string ComPort { get; set; }
        public string TerminalName { get; set; }
        public string TerminalID { get; set; }
        public string BatchNo { get; set; }
        public string BatchItemCount { get; set; }
        public string NetBatchTotal { get; set; }
        public string CreditPurchaseCount { get; set; }
        public string CreditPurchaseAmount { get; set; }
        public string CreditReturnCount { get; set; }
        public string CreditReturnAmount { get; set; }
        public string DebitPurchaseCount { get; set; }
        public string DebitPurchaseAmount { get; set; }
        public string DebitReturnCount { get; set; }
        public string DebitReturnAmount { get; set; }
    }

    public class ResponseResult
    {
        internal const string Unavailable = "No PayPlus processor is available";

        internal static ResponseResult Failed()
        {
            return new ResponseResult { ErrorCode = "-1", ErrorName = "Unavailable", ErrorMessage = Unavailable, ProcessTransCode = "ERROR", ProcessTransMsg = Unavailable };
        }

        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorName { get; set; }
        public string ErrorMessage { get; set; }
        public string ProcessTransCode { get; set; }
        public string ProcessTransMsg { get; set; }
        public string TransactionID { get; set; }
        public string TransactionType { get; set; }
        public string Timestamp { get; set; }
        public string TerminalID { get; set; }
        public string MerchantID { get; set; }
        public string RefNum { get; set; }
        public string AuthCode { get; set; }
        public string BatchNum { get; set; }
        public string CardNumber { get; set; }
        public string CardBalance { get; set; }
        public string ApprovedAmount { get; set; }
        public string EntryMode { get; set; }
        public string ExtraData { get; set; }
        public string ExtData { get; set; }
        public string MiscMessage { get; set; }
        public string ResponseMessage { get; set; }
        public string HostTraceNum { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string HostMessage { get; set; }
        public string BatchMainCount { get; set; }
        public string BatchMainAmount { get; set; }
        public string GiftCount { get; set; }
        public string GiftAmount { get; set; }
        public string TotalItemCount { get; set; }
        public string TotalAmount { get; set; }
        public string CCSaleCount { get; set; }
        public string CCSaleAmount { get; set; }
        public string CCRefundCount { get; set; }
        public string CCRefundAmount { get; set; }
        public string DCSaleCount { get; set; }
        public string DCSaleAmount { get; set; }
        public string DCRefundCount { get; set; }
        public string DCRefundAmount { get; set; }
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string EBTCount { get; set; }
        public string EBTAmount { get; set; }
        public string LoyaltyCount { get; set; }
        public string LoyaltyAmount { get; set; }
        public string CashCount { get; set; }
        public string CashAmount { get; set; }
        public string CHECKCount { get; set; }
        public string CHECKAmount { get; set; }
    }

    public class ProcessElavon
    {
        public ResponseResult ProcessTransaction(CardInfo card) => ResponseResult.Failed();
    }

    public class ProcessPrecidia
    {
        public ResponseResult ProcessTransaction(CardInfo card) => ResponseResult.Failed();
    }

    public class ProcessMerchantWarehouse
    {
        public ResponseResult ProcessTransaction(CardInfo card) => ResponseResult.Failed();

        public ResponseResult VoidSale(CardInfo card) => ResponseResult.Failed();
    }

    public class ProcessPOSLink
    {
        public static void SetCommunication(string comPort, string posId, string baudRate, string parity, string dataBits)
        {
        }

        public void ProcessBatch(CardInfo card)
        {
        }

        public ResponseResult SettleCredit() => ResponseResult.Failed();

        public ResponseResult GetBatchResponse() => ResponseResult.Failed();
    }

    public class ProcessDatacap
    {
        private const string NoDevice = "<RStream><CmdResponse><CmdStatus>Error</CmdStatus><TextResponse>" + ResponseResult.Unavailable + "</TextResponse></CmdResponse></RStream>";

        public string GetBatchSummary(CardInfo card) => NoDevice;

        public string CloseBatch(CardInfo card) => NoDevice;
    }
}
