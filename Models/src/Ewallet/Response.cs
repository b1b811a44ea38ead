/*
 * Plain string-property shapes for a wallet payment exchange. Data carries merchant, amount,
 * reference, QR, hash, token and error fields, and MeesageBenefitPay wraps an action name with one
 * Data.
 */
using Newtonsoft.Json;
using System;

namespace Models.Ewallet
{
    public class Data
    {
        public string merchantId { get; set; }
        public string appId { get; set; }
        public string transactionAmount { get; set; }
        public string transactionCurrency { get; set; }
        public string referenceNumber { get; set; }
        public string qrData { get; set; }
        [Obsolete("use secure_hash")]
        public string hashedString { get; set; }
        public string secureHash { get; set; }
        public string authorizationToken { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
    }

    public class MeesageBenefitPay
    {
        public string action { get; set; } = null;
        /// <summary>
        /// Starts as an empty Data so its fields can be set without a null check.
        /// </summary>
        public Data data { get; set; } = new Data();
    }
}
