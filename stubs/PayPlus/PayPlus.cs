// Stand-in for the PayPlus card-processing library (vendor DLL, served by no registry): the
// types and members DorteRel and POPs' card and gift screens call. No processor is reachable from here, so each request answers
// with an error and approves nothing.
namespace PayPlus
{
    public enum Tender_Type { m_creditCard, CREDIT, DEBIT, Credit, Debit, CreditCard, CREDITCARD, CR, CC, AMEX, MG }

    public enum TranType { SALE, RETURN, REFUND, VOID }

    public enum Entry_Mode { SWIPE }

    public enum CardUse { Manual, Swiping }

    public enum CardPresence { Manual }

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
        public string ACI { get; set; }
        public string AcqRefData { get; set; }
        public string AddAmt { get; set; }
        public string AddAmtType { get; set; }
        public string AddAmtType2 { get; set; }
        public string AmExPOSData { get; set; }
        public string AmExTranID { get; set; }
        public string Amount { get; set; }
        public string AppName { get; set; }
        public string AppVersionNum { get; set; }
        public string AuthCode { get; set; }
        public string BanknetData { get; set; }
        public string CVC { get; set; }
        public string CVVIndicator { get; set; }
        public string CardCaptCap { get; set; }
        public string CardNumber { get; set; }
        public string CardPresent { get; set; }
        public string CardType { get; set; }
        public string CardholderFirstName { get; set; }
        public string CardholderLastName { get; set; }
        public string ClerkId { get; set; }
        public string ClientID { get; set; }
        public string ClientRef { get; set; }
        public string DatawireID { get; set; }
        public string DatawireURL { get; set; }
        public string Dba { get; set; }
        public string DiscNRID { get; set; }
        public string DiscPOSData { get; set; }
        public string DiscPOSEntry { get; set; }
        public string DiscProcCode { get; set; }
        public string DiscRespCode { get; set; }
        public string DiscTransQualifier { get; set; }
        public string EncTranType { get; set; }
        public string EncrptTrgt { get; set; }
        public string EncryptType { get; set; }
        public string EntryMethod { get; set; }
        public string ExpDate { get; set; }
        public string ExpMonth { get; set; }
        public string ExpYear { get; set; }
        public string ExtData { get; set; }
        public string Frequency { get; set; }
        public string GroupID { get; set; }
        public string HistoryID { get; set; }
        public string KeyID { get; set; }
        public string LocalDateTime { get; set; }
        public string Memo { get; set; }
        public string MerchCatCode { get; set; }
        public string MerchantID { get; set; }
        public string MerchantTransactionId { get; set; }
        public string NameOnCard { get; set; }
        public string OrderNum { get; set; }
        public string OrigAuthID { get; set; }
        public string OrigLocalDateTime { get; set; }
        public string OrigRefNum { get; set; }
        public string OrigRespCode { get; set; }
        public string OrigSTAN { get; set; }
        public string OrigTranDateTime { get; set; }
        public string OrigTransID { get; set; }
        public string POSCondCode { get; set; }
        public string POSEntryMode { get; set; }
        public string PartAuthrztnApprvlCapablt { get; set; }
        public string PoNumber { get; set; }
        public string ProcessData { get; set; }
        public string ProjectID { get; set; }
        public string RecordNo { get; set; }
        public string RecordNoRequest { get; set; }
        public string RegisterNumber { get; set; }
        public string ReversalInd { get; set; }
        public string STAN { get; set; }
        public string SctyLvl { get; set; }
        public string SequenceNo { get; set; }
        public string Server { get; set; }
        public string Shift { get; set; }
        public string SoftwareName { get; set; }
        public string SoftwareVersion { get; set; }
        public string Street { get; set; }
        public string SubID { get; set; }
        public string TableCode { get; set; }
        public string TaxAmtCapablt { get; set; }
        public string TermCatCode { get; set; }
        public string TermEntryCapablt { get; set; }
        public string TermLocInd { get; set; }
        public string TokenType { get; set; }
        public string Track1Data { get; set; }
        public string Track1Info { get; set; }
        public string Track2Data { get; set; }
        public string Track2Info { get; set; }
        public string TrnmsnDateTime { get; set; }
        public string TxnCrncy { get; set; }
        public string VisaAUAR { get; set; }
        public string VisaBID { get; set; }
        public string Zipcode { get; set; }
        public decimal TaxAmount { get; set; }
        public int Timeout { get; set; }
        public bool ForceDuplicate { get; set; }
        public bool IsEncryptEnable { get; set; }
        public bool IsVoiceApprove { get; set; }
        public CardUse m_CardUse { get; set; }
        public CardPresence m_cardPresence { get; set; }
    }

    public class ResponseResult
    {
        internal const string Unavailable = "No PayPlus processor is available";

        internal static ResponseResult Failed()
        {
            return new ResponseResult { ResultCode = "ERROR", ResultTxt = Unavailable, CmdStatus = "Error", TextResponse = Unavailable, ErrorCode = "-1", ErrorName = "Unavailable", ErrorMessage = Unavailable, ProcessTransCode = "ERROR", ProcessTransMsg = Unavailable };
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
        public string AVS { get; set; }
        public string AcqRefData { get; set; }
        public string ActionCode { get; set; }
        public string BaseAmount { get; set; }
        public string CVV2 { get; set; }
        public string CardInfo { get; set; }
        public string CardType { get; set; }
        public string Cardholder { get; set; }
        public string Cashback { get; set; }
        public string CmdStatus { get; set; }
        public string Donation { get; set; }
        public string ExpDate { get; set; }
        public string GCActivateAmount { get; set; }
        public string GCActivateAmountHost { get; set; }
        public string GCActivateCount { get; set; }
        public string GCActivateCountHost { get; set; }
        public string GCRefundAmount { get; set; }
        public string GCRefundAmountHost { get; set; }
        public string GCRefundCount { get; set; }
        public string GCRefundCountHost { get; set; }
        public string GCSaleAmount { get; set; }
        public string GCSaleAmountHost { get; set; }
        public string GCSaleCount { get; set; }
        public string GCSaleCountHost { get; set; }
        public string GCVoidAmount { get; set; }
        public string GCVoidAmountHost { get; set; }
        public string GCVoidCount { get; set; }
        public string GCVoidCountHost { get; set; }
        public string HistoryID { get; set; }
        public string InvoiceNumber { get; set; }
        public string PartialApproval { get; set; }
        public string ProcessData { get; set; }
        public string RecordNo { get; set; }
        public string RefNum2 { get; set; }
        public string ResponseType { get; set; }
        public string Server { get; set; }
        public string SignatureData { get; set; }
        public string Surcharge { get; set; }
        public string TextResponse { get; set; }
        public string Token { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string TransportKey { get; set; }
        public string UserTip { get; set; }
        public string ValidationKey_Req { get; set; }
        public string ValidationKey_Res { get; set; }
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

        public ResponseResult Sale(CardInfo card) => ResponseResult.Failed();

        public ResponseResult SaleKeyed(CardInfo card) => ResponseResult.Failed();

        public ResponseResult AddValue(CardInfo card) => ResponseResult.Failed();

        public ResponseResult AddValueKeyed(CardInfo card) => ResponseResult.Failed();

        public ResponseResult GetBalance(CardInfo card) => ResponseResult.Failed();

        public ResponseResult GetBalanceKeyed(CardInfo card) => ResponseResult.Failed();

        public ResponseResult ActivateCard(CardInfo card) => ResponseResult.Failed();

        public ResponseResult ActivateCardKeyed(CardInfo card) => ResponseResult.Failed();

        // The key opens the gateway's card-entry page; without a gateway there is none.
        public string GetTransportKey(CardInfo card) => null;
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

        public void ProcessTransaction(CardInfo card)
        {
        }

        public ResponseResult ProcessCredit() => ResponseResult.Failed();

        public ResponseResult GetPaymentResponse() => ResponseResult.Failed();
    }

    public class ProcessDatacap
    {
        private const string NoDevice = "<RStream><CmdResponse><CmdStatus>Error</CmdStatus><TextResponse>" + ResponseResult.Unavailable + "</TextResponse></CmdResponse></RStream>";

        public string GetBatchSummary(CardInfo card) => NoDevice;

        public string CloseBatch(CardInfo card) => NoDevice;

        public ResponseResult ProcessTransaction(CardInfo card, ref string xmlRequest)
        {
            xmlRequest = CardRequest.ToXml("TStream", card);
            return ResponseResult.Failed();
        }
    }

    public class ProcessWorldPay
    {
        public ResponseResult ProcessTransaction(CardInfo card) => ResponseResult.Failed();
    }
}
