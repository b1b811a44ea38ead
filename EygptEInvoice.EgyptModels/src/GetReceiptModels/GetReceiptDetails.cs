/*
 * Defines the object graph that Newtonsoft.Json fills from a receipt-details JSON reply, with
 * ReceiptDetails at the top. ReceiptDetails holds submission-level fields and one DocumentSummary
 * under the receipt key. DocumentSummary in turn holds the seller, buyer, intermediary, contractor
 * and beneficiary objects, a collection of ItemData lines, and arrays of Discount and TaxTotals.
 * Each ItemData line has its own Discount and TaxableItem arrays, and Seller nests a
 * BranchAddress. The classes hold no logic and share no state, and each property names its JSON
 * key through JsonProperty, so renaming a C# property leaves the wire format unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using EygptEInvoice.EgyptModels.enums;

namespace EygptEInvoice.EgyptModels.GetReceiptModels
{
    /// <summary>
    /// GetReceiptDetails has no members of its own and only groups the nested types. Code outside
    /// it names them through it, as in GetReceiptDetails.Seller, while the nested types refer to
    /// each other unqualified.
    /// </summary>
    public class GetReceiptDetails
    {
        /// <summary>
        /// Everything below this type is reached through receipt. A reply without that key yields a
        /// ReceiptDetails whose receipt is null, so callers must check it before reading any
        /// receipt field.
        /// </summary>
        public class ReceiptDetails
        {
            [JsonProperty("submissionUUID")]
            public string submissionUUID { get; set; }
            /// <summary>
            /// DateTime is not nullable, so a missing key leaves DateTime.MinValue. An explicit
            /// JSON null makes Newtonsoft throw a JsonSerializationException rather than set a
            /// value.
            /// </summary>
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }
            /// <summary>
            /// Newtonsoft reads this enum from either a member name given as a string or its
            /// integer value, and a string that matches no member fails the whole deserialization.
            /// Without a StringEnumConverter, serializing writes the number.
            /// </summary>
            [JsonProperty("submissionChannel")]
            public EgyptEnums.SubmissionChannels submissionChannel { get; set; }
            /// <summary>
            /// Every numeric property in these classes is decimal, so base-ten values such as 0.1
            /// are held exactly rather than rounded as binary floating point would be.
            /// </summary>
            [JsonProperty("maxPrecision")]
            public decimal maxPrecision { get; set; }
            [JsonProperty("receipt")]
            public DocumentSummary receipt { get; set; }
        }
        public class DocumentSummary
        {
            [JsonProperty("uuid")]
            public string uuid { get; set; }
            [JsonProperty("longId")]
            public string longId { get; set; }
            [JsonProperty("previousUUID")]
            public string previousUUID { get; set; }
            [JsonProperty("referenceOldUUID")]
            public string referenceOldUUID { get; set; }
            [JsonProperty("referenceUUID")]
            public string referenceUUID { get; set; }
            /// <summary>
            /// Follows the same DateTime rules as ReceiptDetails: a missing key gives MinValue, and
            /// an explicit null fails deserialization.
            /// </summary>
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }
            [JsonProperty("currency")]
            public string currency { get; set; }
            /// <summary>
            /// A missing key leaves this at zero, not one, so code that multiplies or divides by it
            /// must handle that case itself.
            /// </summary>
            [JsonProperty("exchangeRate")]
            public decimal exchangeRate { get; set; }
            [JsonProperty("sOrderNameCode")]
            public string sOrderNameCode { get; set; }
            [JsonProperty("orderdeliveryMode")]
            public string orderdeliveryMode { get; set; }
            [JsonProperty("grossWeight")]
            public decimal grossWeight { get; set; }
            [JsonProperty("netWeight")]
            public decimal netWeight { get; set; }
            /// <summary>
            /// Resolves to the nested DocumentType class, so the JSON value must be an object; a
            /// bare string here fails deserialization.
            /// </summary>
            [JsonProperty("documentType")]
            public DocumentType documentType { get; set; }
            [JsonProperty("totalSales")]
            public decimal totalSales { get; set; }
            [JsonProperty("totalAmount")]
            public decimal totalAmount { get; set; }
            [JsonProperty("totalCommercialDiscount")]
            public decimal totalCommercialDiscount { get; set; }
            [JsonProperty("totalItemsDiscount")]
            public decimal totalItemsDiscount { get; set; }
            [JsonProperty("netAmount")]
            public decimal netAmount { get; set; }
            [JsonProperty("feesAmount")]
            public decimal feesAmount { get; set; }
            [JsonProperty("paymentMethod")]
            public string paymentMethod { get; set; }
            [JsonProperty("adjustment")]
            public decimal adjustment { get; set; }
            [JsonProperty("seller")]
            public Seller seller { get; set; }
            [JsonProperty("buyer")]
            public Buyer buyer { get; set; }
            [JsonProperty("intermediary")]
            public Intermediary intermediary { get; set; }
            /// <summary>
            /// Newtonsoft builds a Collection&lt;ItemData&gt; and adds the lines in array order.
            /// For example, a two-element itemData array gives Count 2, an empty array gives an
            /// empty collection, and a missing key leaves null.
            /// </summary>
            [JsonProperty("itemData")]
            public Collection<ItemData> itemData { get; set; }
            /// <summary>
            /// Unlike itemData, this is a fixed-length array, so adding discounts after
            /// deserialization means replacing the whole array.
            /// </summary>
            [JsonProperty("extraReceiptDiscount")]
            public Discount[] extraReceiptDiscount { get; set; }
            /// <summary>
            /// The service sends one entry per tax type, and every one is held.
            /// </summary>
            [JsonProperty("taxTotals")]
            public TaxTotals[] taxTotals { get; set; }
            /// <summary>
            /// contractor and beneficiary are single objects, not arrays, so the JSON must supply
            /// an object or null for each of them.
            /// </summary>
            [JsonProperty("contractor")]
            public Contractor contractor { get; set; }
            [JsonProperty("beneficiary")]
            public Beneficiary beneficiary { get; set; }
            /// <summary>
            /// status is a plain string, not an enum, so any value is accepted during
            /// deserialization and checks against known values fall to the caller.
            /// </summary>
            [JsonProperty("status")]
            public string status { get; set; }
            [JsonProperty("activityCodeName")]
            public string activityCodeName { get; set; }
            [JsonProperty("activityCodeNameAr")]
            public string activityCodeNameAr { get; set; }
        }
        /// <summary>
        /// Category, base and type each appear as a code plus name fields, all of them strings, so
        /// none of these values is validated during deserialization.
        /// </summary>
        public class DocumentType
        {
            [JsonProperty("receiptTypeCategory")]
            public string receiptTypeCategory { get; set; }
            [JsonProperty("receiptTypeCategoryName")]
            public string receiptTypeCategoryName { get; set; }
            [JsonProperty("receiptTypeCategoryNameAR")]
            public string receiptTypeCategoryNameAR { get; set; }
            [JsonProperty("receiptTypeBase")]
            public string receiptTypeBase { get; set; }
            [JsonProperty("receiptTypeBaseName")]
            public string receiptTypeBaseName { get; set; }
            [JsonProperty("receiptTypeBaseNameAR")]
            public string receiptTypeBaseNameAR { get; set; }
            [JsonProperty("receiptType")]
            public string receiptType { get; set; }
            [JsonProperty("receiptTypeName")]
            public string receiptTypeName { get; set; }
            [JsonProperty("receiptTypeNameAr")]
            public string receiptTypeNameAr { get; set; }
            [JsonProperty("typeVersion")]
            public string typeVersion { get; set; }
        }
        /// <summary>
        /// Only branchAddress nests further. The other fields are strings taken as received.
        /// </summary>
        public class Seller
        {
            [JsonProperty("sellerId")]
            public string sellerId { get; set; }
            [JsonProperty("sellerName")]
            public string sellerName { get; set; }
            [JsonProperty("branchCode")]
            public string branchCode { get; set; }
            [JsonProperty("deviceSerialNumber")]
            public string deviceSerialNumber { get; set; }
            [JsonProperty("syndicateLicenseNumber")]
            public string syndicateLicenseNumber { get; set; }
            [JsonProperty("activityCode")]
            public string activityCode { get; set; }
            [JsonProperty("branchAddress")]
            public BranchAddress branchAddress { get; set; }
            [JsonProperty("branchName")]
            public string branchName { get; set; }
            [JsonProperty("branchNameAr")]
            public string branchNameAr { get; set; }
        }
        /// <summary>
        /// All fields are strings, so identifiers and phone numbers keep leading zeros and whatever
        /// formatting the JSON carries.
        /// </summary>
        public class Buyer
        {
            [JsonProperty("buyerId")]
            public string buyerId { get; set; }
            [JsonProperty("buyerName")]
            public string buyerName { get; set; }
            [JsonProperty("type")]
            public string type { get; set; }
            [JsonProperty("mobileNumber")]
            public string mobileNumber { get; set; }
            [JsonProperty("paymentNumber")]
            public string paymentNumber { get; set; }
        }
        /// <summary>
        /// Like Buyer, every field is a string and nothing is parsed or checked.
        /// </summary>
        public class Intermediary
        {
            [JsonProperty("intermediaryId")]
            public string intermediaryId { get; set; }
            [JsonProperty("intermediaryName")]
            public string intermediaryName { get; set; }
            [JsonProperty("mobileNo")]
            public string mobileNo { get; set; }
            [JsonProperty("email")]
            public string email { get; set; }
        }
        /// <summary>
        /// Holds one receipt line. netSale, totalSale, total and valueDifference are taken as sent;
        /// nothing here recomputes them from quantity and unitPrice, so any mismatch in the JSON is
        /// kept as it is.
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
            [JsonProperty("valueDifference")]
            public decimal valueDifference { get; set; }
            /// <summary>
            /// commercialDiscount and itemDiscount share the Discount type with the receipt-level
            /// extraReceiptDiscount, so any change to Discount affects all three.
            /// </summary>
            [JsonProperty("commercialDiscount")]
            public Discount[] commercialDiscount { get; set; }
            [JsonProperty("itemDiscount")]
            public Discount[] itemDiscount { get; set; }
            /// <summary>
            /// Holds the per-line tax entries. Each TaxableItem carries a subType and a rate that
            /// the receipt-level TaxTotals lack.
            /// </summary>
            [JsonProperty("taxableItems")]
            public TaxableItem[] taxableItems { get; set; }
            [JsonProperty("itemCodeName")]
            public string itemCodeName { get; set; }
            [JsonProperty("itemCodeNameAR")]
            public string itemCodeNameAR { get; set; }
            [JsonProperty("unitTypeName")]
            public string unitTypeName { get; set; }
            [JsonProperty("unitTypeNameAR")]
            public string unitTypeNameAR { get; set; }
        }
        /// <summary>
        /// Holds only amount and description. Under Newtonsoft's default settings, any other key in
        /// a discount object is ignored rather than raising an error.
        /// </summary>
        public class Discount
        {
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("description")]
            public string description { get; set; }
        }
        /// <summary>
        /// Receipt-level counterpart of TaxableItem: it is keyed by taxType but has no subType or
        /// rate.
        /// </summary>
        public class TaxTotals
        {
            [JsonProperty("taxType")]
            public string taxType { get; set; }
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("taxTypeName")]
            public string taxTypeName { get; set; }
            /// <summary>
            /// The JSON key here ends in uppercase AR while the property ends in Ar. The attribute
            /// sets the key written on serialization, and that key differs from the one TaxableItem
            /// uses for its taxTypeNameAr.
            /// </summary>
            [JsonProperty("taxTypeNameAR")]
            public string taxTypeNameAr { get; set; }
        }
        /// <summary>
        /// Contractor has the same amount and rate pair as Beneficiary, plus a name. The two are
        /// separate types, so a field added to one does not appear in the other.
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
        public class Beneficiary
        {
            [JsonProperty("amount")]
            public decimal amount { get; set; }
            [JsonProperty("rate")]
            public decimal rate { get; set; }
        }
        /// <summary>
        /// Every part of the address is a string, including buildingNumber, postalCode and floor,
        /// so values with leading zeros or letters survive unchanged.
        /// </summary>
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
            [JsonProperty("countryName")]
            public string countryName { get; set; }
            [JsonProperty("countryNameAR")]
            public string countryNameAR { get; set; }
        }
        /// <summary>
        /// Per-line tax entry; taxType and subType are strings taken as sent, and rate and amount
        /// are decimals with no link between them enforced here.
        /// </summary>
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
            [JsonProperty("taxTypeName")]
            public string taxTypeName { get; set; }
            [JsonProperty("taxTypeNameAr")]
            public string taxTypeNameAr { get; set; }
        }
    }

}
