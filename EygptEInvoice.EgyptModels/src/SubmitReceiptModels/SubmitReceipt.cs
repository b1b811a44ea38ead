/*
 * Defines the JSON payload for submitting receipts, which Newtonsoft serializes with each
 * property's wire name fixed by JsonProperty. SubmitReceiptModel wraps an array of Receipt, and
 * each Receipt combines a Header, a DocumentType, a Seller with its BranchAddress, a Buyer, item
 * lines and receipt totals. Each ItemData line carries its own Discount arrays and TaxableItem
 * entries, while TaxTotals sums tax at receipt level. The classes only hold data: nothing is
 * computed, defaulted beyond the type's zero or null, or validated, so the caller must fill every
 * value before serialization.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EygptEInvoice.EgyptModels.SubmitReceiptModels
{
    /// <summary>
    /// This class Descript the Model which is use to Submit Reciept To eInvoice Eygpt
    /// </summary>
    public class SubmitReceipt
    {

        public SubmitReceipt()
        {

        }
        
        /// <summary>
        /// This is the root object sent in a submission; Newtonsoft writes the receipts array in
        /// its existing order, and with default settings a null array is written as JSON null.
        /// </summary>
        public class SubmitReceiptModel
        {
            [JsonProperty("receipts")]
            public Receipt[] receipts { get; set; }
        }
        /// <summary>
        /// One receipt. The totals and adjustment are plain decimals that are neither computed nor
        /// checked here, so they go out exactly as set, and the caller must make sure they agree
        /// with the item lines.
        /// </summary>
        public class Receipt
        {
            [JsonProperty("header")]
            public Header header { get; set; }

            [JsonProperty("documentType")]
            public DocumentType documentType { get; set; }


            [JsonProperty("seller")]

            public Seller seller { get; set; }
            [JsonProperty("buyer")]
            public Buyer buyer { get; set; }

            /// <summary>
            /// itemData is declared as IList, so any list implementation can be assigned, and
            /// Newtonsoft writes it as a JSON array just like the arrays beside it.
            /// </summary>
            [JsonProperty("itemData")]
            public IList<ItemData> itemData { get; set; }
            [JsonProperty("totalSales")]
            public decimal totalSales { get; set; }
            [JsonProperty("totalCommercialDiscount")]
            public decimal totalCommercialDiscount { get; set; }
            [JsonProperty("totalItemsDiscount")]
            public decimal totalItemsDiscount { get; set; }
            /// <summary>
            /// These are receipt-level discounts, kept separate from the per-line discount arrays
            /// in ItemData.
            /// </summary>
            [JsonProperty("extraReceiptDiscountData")]
            public Discount[] extraReceiptDiscountData { get; set; }

            [JsonProperty("netAmount")]
            public decimal netAmount { get; set; }
            [JsonProperty("feesAmount")]
            public decimal feesAmount { get; set; }
            [JsonProperty("totalAmount")]
            public decimal totalAmount { get; set; }

            [JsonProperty("taxTotals")]
            public IList<TaxTotals> taxTotals { get; set; }

            [JsonProperty("paymentMethod")]
            public string paymentMethod { get; set; }

            [JsonProperty("adjustment")]
            public decimal adjustment { get; set; }




        }
        /// <summary>
        /// One receipt line. Its quantities, prices and totals are decimals set by the caller, and
        /// decimal keeps a value such as 0.1 exact instead of approximating it in binary floating
        /// point.
        /// </summary>
        public class ItemData
        {
            [JsonProperty("internalCode")]
            public string internalCode { get; set; }
            [JsonProperty("description")]
            public string description { get; set; }
            [JsonProperty("itemType")]
            public string itemType { get; set; }
            [JsonProperty("itemCode")]
            public string itemCode { get; set; }
            [JsonProperty("unitType")]
            public string unitType { get; set; }

            [JsonProperty("quantity")]
            public decimal quantity { get; set; }

            [JsonProperty("unitPrice")]
            public decimal unitPrice { get; set; }
            [JsonProperty("netSale")]

            public decimal netSale { get; set; }
            [JsonProperty("totalSale")]
            public decimal totalSale { get; set; }
            [JsonProperty("total")]
            public decimal total { get; set; }
            /// <summary>
            /// Both arrays use the same Discount shape, so commercial and item discounts differ
            /// only by the array that holds them.
            /// </summary>
            [JsonProperty("commercialDiscountData")]
            public Discount[] commercialDiscountData { get; set; }
            [JsonProperty("itemDiscountData")]
            public Discount[] itemDiscountData { get; set; }

            [JsonProperty("valueDifference")]
            public decimal valueDifference { get; set; }

            /// <summary>
            /// Each TaxableItem carries its own rate and amount, and nothing here derives the
            /// amount from the rate, so the caller must supply both.
            /// </summary>
            [JsonProperty("taxableItems")]
            public TaxableItem[] taxableItems { get; set; }



        }
        /// <summary>
        /// dateTimeIssued is a string, not a DateTime, so it is written verbatim in whatever format
        /// the caller chose; with Newtonsoft defaults, unset reference fields are written as JSON
        /// null.
        /// </summary>
        public class Header
        {
            [JsonProperty("dateTimeIssued")]
            public string dateTimeIssued { get; set; }
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }
            [JsonProperty("uuid")]

            public string uuid { get; set; }
            [JsonProperty("previousUUID")]

            public string previousUUID { get; set; }
            [JsonProperty("referenceUUID")]



            public string referenceUUID { get; set; }

            [JsonProperty("referenceOldUUID")]
            public string referenceOldUUID { get; set; }

            [JsonProperty("currency")]
            public string currency { get; set; }
            /// <summary>
            /// exchangeRate is a non-nullable decimal, so an unset value is written as 0 instead of
            /// being left out.
            /// </summary>
            [JsonProperty("exchangeRate")]
            public decimal exchangeRate { get; set; }

            [JsonProperty("sOrderNameCode")]
            public string sOrderNameCode { get; set; }

            [JsonProperty("orderdeliveryMode")]
            public string orderdeliveryMode { get; set; }
        }

        /// <summary>
        /// Holds one receipt-wide total for a single tax type and is listed in taxTotals.
        /// </summary>
        public class TaxTotals
        {
            [JsonProperty("taxType")]
            public string taxType { get; set; }
            [JsonProperty("amount")]
            public decimal amount { get; set; }


        }

        public class TaxableItem
        {
            [JsonProperty("taxType")]
            public string taxType { get; set; }
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("subType")]
            public string subType { get; set; }
            [JsonProperty("rate")]
            public decimal rate { get; set; }

        }

        public class DocumentType
        {
            [JsonProperty("receiptType")]
            public string receiptType { get; set; }
            [JsonProperty("typeVersion")]
            public string typeVersion { get; set; }


        }
        /// <summary>
        /// All buyer fields are strings, so values such as mobileNumber keep leading zeros and any
        /// formatting the caller gives them.
        /// </summary>
        public class Buyer
        {
            [JsonProperty("type")]
            public string type { get; set; }
            [JsonProperty("id")]
            public string id { get; set; }
            [JsonProperty("name")]
            public string name { get; set; }
            [JsonProperty("mobileNumber")]
            public string mobileNumber { get; set; }
            [JsonProperty("paymentNumber")]
            public string paymentNumber { get; set; }


        }
        public class DocumentSignature
        {
            [JsonProperty("signatureType")]
            public string signatureType { get; set; }
            [JsonProperty("value")]
            public string value { get; set; }


        }
        /// <summary>
        /// Seller data; the branch address is a nested object, not flat fields.
        /// </summary>
        public class Seller
        {
            [JsonProperty("rin")]
            public string rin { get; set; }
            [JsonProperty("companyTradeName")]

            public string companyTradeName { get; set; }
            [JsonProperty("branchCode")]

            public string branchCode { get; set; }
            [JsonProperty("branchAddress")]

            public BranchAddress branchAddress { get; set; }

            [JsonProperty("deviceSerialNumber")]

            public string deviceSerialNumber { get; set; }
        
            [JsonProperty("activityCode")]
            public string activityCode { get; set; }
        }
        public class BranchAddress
        {
            [JsonProperty("country")]

            public string country { get; set; }
            [JsonProperty("governate")]
            public string governate { get; set; }

            [JsonProperty("regionCity")]

            public string regionCity { get; set; }
            [JsonProperty("street")]

            public string street { get; set; }
            [JsonProperty("buildingNumber")]

            public string buildingNumber { get; set; }
            [JsonProperty("postalCode")]

            public string postalCode { get; set; }
            [JsonProperty("floor")]


            public string floor { get; set; }
            [JsonProperty("room")]

            public string room { get; set; }
            [JsonProperty("landmark")]

            public string landmark { get; set; }
            [JsonProperty("additionalInformation")]

            public string additionalInformation { get; set; }


        }
     
        /// <summary>
        /// Item-level and receipt-level discount arrays both use this class.
        /// </summary>
        public class Discount
        {

            [JsonProperty("amount")]
            public decimal amount { get; set; }

            [JsonProperty("description")]
            public string description { get; set; }

        }

        /// <summary>
        /// Names a party with a decimal amount and rate, and neither value is derived from the
        /// other here.
        /// </summary>
        public class Contractor
        {
            [JsonProperty("name")]
            public string name { get; set; }
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("rate")]
            public decimal rate { get; set; }

        }
        /// <summary>
        /// Uses the same amount and rate pair as Contractor, without a name.
        /// </summary>
        public class Beneficiary
        {
      
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("rate")]

            public decimal rate { get; set; }

        }
    }
}
