namespace EygptEInvoice.EgyptModels.GetReceiptModels
{
    using System;
    using System.Collections.ObjectModel;
    using Newtonsoft.Json;
    using EygptEInvoice.EgyptModels.enums;

    public class GetReceiptRaw
    {
        /// <summary>
        /// Receipt extended summary
        /// </summary>
        public class ReceiptExtended
        {
            /// <summary>
            /// Document's raw data
            /// </summary>
            [JsonProperty("rawDocument")]
            public string rawDocument { get; set; }

            /// <summary>
            /// Gets or sets Submission id
            /// </summary>
            [JsonProperty("submissionUUID")]
            public string submissionUUID { get; set; }

            /// <summary>
            /// Gets or sets Receipt received date
            /// </summary>
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }


            /// <summary>
            /// Gets or sets Receipt issue date
            /// </summary>
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }

            /// <summary>
            /// Gets or sets Submission channel
            /// </summary>
            [JsonProperty("submissionChannel")]
            public EgyptEnums.SubmissionChannels submissionChannel { get; set; }

            /// <summary>
            /// Gets or sets maximum precision allowed for the amounts
            /// </summary>
            [JsonProperty("maxPrecision")]
            public decimal maxPrecision { get; set; }


            /// <summary>
            /// Gets or sets Receipt object
            /// </summary>
            [JsonProperty("receipt")]
            public DocumentSummary receipt { get; set; }
        }

        /// <summary>
        /// Document's summary
        /// </summary>
        public class DocumentSummary
        {
            /// <summary>
            /// Gets or sets Document's UUID
            /// </summary>
            [JsonProperty("uuid")]
            public string uuid { get; set; }

            /// <summary>
            /// Gets or sets long document id version 1
            /// </summary>
            [JsonProperty("longId")]
            public string longId { get; set; }

            /// <summary>
            /// Gets or sets the cancelled/displaced/rejected document uuid only returned if exists
            /// </summary>
            [JsonProperty("previousUUID")]
            public string previousUUID { get; set; }

            /// <summary>
            /// Gets or sets the debit/credit document old uuid only returned if exists
            /// </summary>
            [JsonProperty("referenceOldUUID")]
            public string referenceOldUUID { get; set; }

            /// <summary>
            /// Gets or sets the debit/credit document uuid only returned if exists
            /// </summary>
            [JsonProperty("referenceUUID")]
            public string referenceUUID { get; set; }

            /// <summary>
            /// Gets or sets Receipt issue date/time
            /// </summary>
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }

            /// <summary>
            /// Gets or sets Receipt received date/time
            /// </summary>
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }

            /// <summary>
            /// Gets or sets Receipt number
            /// </summary>
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }

            /// <summary>
            /// Gets or sets Receipt currency
            /// </summary>
            [JsonProperty("currency")]
            public string currency { get; set; }

            /// <summary>
            /// Gets or sets Exchange Rate
            /// </summary>
            [JsonProperty("exchangeRate")]
            public decimal exchangeRate { get; set; }

            /// <summary>
            /// Gets or sets sales order name code
            /// </summary>
            [JsonProperty("sOrderNameCode")]
            public string sOrderNameCode { get; set; }

            /// <summary>
            /// Gets or sets order delivery mode
            /// </summary>
            [JsonProperty("orderdeliveryMode")]
            public string orderdeliveryMode { get; set; }

            /// <summary>
            /// Gets or sets GrossWeight
            /// </summary>
            [JsonProperty("grossWeight")]
            public decimal grossWeight { get; set; }

            /// <summary>
            /// Gets or sets NetWeight
            /// </summary>
            [JsonProperty("netWeight")]
            public decimal netWeight { get; set; }

            /// <summary>
            /// Gets or sets Document type
            /// </summary>
            [JsonProperty("documentType")]
            public DocumentType documentType { get; set; }

            /// <summary>
            /// Gets or sets Total sales
            /// </summary>
            [JsonProperty("totalSales")]
            public decimal totalSales { get; set; }

            /// <summary>
            /// Gets or sets Total amount
            /// </summary>
            [JsonProperty("totalAmount")]
            public decimal totalAmount { get; set; }


            /// <summary>
            /// Gets or sets Total commercial discount
            /// </summary>
            [JsonProperty("totalCommercialDiscount")]
            public decimal totalCommercialDiscount { get; set; }

            /// <summary>
            /// Gets or sets Total items discount
            /// </summary>
            [JsonProperty("totalItemsDiscount")]
            public decimal totalItemsDiscount { get; set; }

            /// <summary>
            /// Gets or sets Net amount
            /// </summary>
            [JsonProperty("netAmount")]
            public decimal netAmount { get; set; }

            /// <summary>
            /// Gets or sets Fees amount
            /// </summary>
            [JsonProperty("feesAmount")]
            public decimal feesAmount { get; set; }


            /// <summary>
            /// Gets or sets Payment mode
            /// </summary>
            [JsonProperty("paymentMethod")]
            public string paymentMethod { get; set; }


            /// <summary>
            /// Gets or sets Adjustment amount
            /// </summary>
            [JsonProperty("adjustment")]
            public decimal adjustment { get; set; }


            /// <summary>
            /// Gets or sets Seller details
            /// </summary>
            [JsonProperty("seller")]
            public Seller seller { get; set; }


            /// <summary>
            /// Gets or sets Buyer details
            /// </summary>
            [JsonProperty("buyer")]
            public Buyer buyer { get; set; }

            /// <summary>
            /// Gets or sets encapsulates the intermediary that acted on behalf of the contractor or the beneficiary 
            /// </summary>
            [JsonProperty("intermediary")]
            public Intermediary intermediary { get; set; }

            /// <summary>
            /// Gets or sets a collection of items se into this receipt
            /// </summary>
            [JsonProperty("itemData")]
            public Collection<ItemData> itemData { get; set; }


            /// <summary>
            /// Gets or sets Extra receipt discounts
            /// </summary>
            [JsonProperty("extraReceiptDiscount")]
            public Discount[] extraReceiptDiscount { get; set; }


            /// <summary>
            /// Gets or sets a collection of tax totals applied on this receipt covering all items
            /// </summary>
            [JsonProperty("taxTotals")]
            public TaxTotals[] taxTotals { get; set; }


            /// <summary>
            /// Gets or sets Contractor details
            /// </summary>
            [JsonProperty("contractor")]
            public Contractor contractor { get; set; }


            /// <summary>
            /// Gets or sets Beneficiary details
            /// </summary>
            [JsonProperty("beneficiary")]
            public Beneficiary beneficiary { get; set; }

            /// <summary>
            /// Gets or sets Receipt status
            /// </summary>
            [JsonProperty("status")]
            public string status { get; set; }


            /// <summary>
            /// Gets or sets Activity code English name
            /// </summary>
            [JsonProperty("activityCodeName")]
            public string activityCodeName { get; set; }

            /// <summary>
            /// Gets or sets Activity code Arabic name
            /// </summary>
            [JsonProperty("activityCodeNameAr")]
            public string activityCodeNameAr { get; set; }
        }

        /// <summary>
        /// Receipt type
        /// </summary>
        public class DocumentType
        {
            /// <summary>
            /// Gets or sets receipt type category
            /// </summary>
            [JsonProperty("receiptTypeCategory")]
            public string receiptTypeCategory { get; set; }

            /// <summary>
            /// Gets or sets English name for receipt type category
            /// </summary>
            [JsonProperty("receiptTypeCategoryName")]
            public string receiptTypeCategoryName { get; set; }

            /// <summary>
            /// Gets or sets Arabic name for receipt type category
            /// </summary>
            [JsonProperty("receiptTypeCategoryNameAR")]
            public string receiptTypeCategoryNameAR { get; set; }

            /// <summary>
            /// Gets or sets receipt type base
            /// </summary>
            [JsonProperty("receiptTypeBase")]
            public string receiptTypeBase { get; set; }

            /// <summary>
            /// Gets or sets English name for receipt type base
            /// </summary>
            [JsonProperty("receiptTypeBaseName")]
            public string receiptTypeBaseName { get; set; }

            /// <summary>
            /// Gets or sets Arabic name for receipt type base
            /// </summary>
            [JsonProperty("receiptTypeBaseNameAR")]
            public string receiptTypeBaseNameAR { get; set; }

            /// <summary>
            /// Gets or sets receipt type
            /// </summary>
            [JsonProperty("receiptType")]
            public string receiptType { get; set; }

            /// <summary>
            /// Gets or sets English name for receipt type
            /// </summary>
            [JsonProperty("receiptTypeName")]
            public string receiptTypeName { get; set; }

            /// <summary>
            /// Gets or sets Arabic name for receipt type
            /// </summary>
            [JsonProperty("receiptTypeNameAr")]
            public string receiptTypeNameAr { get; set; }

            /// <summary>
            /// Gets or sets type version
            /// </summary>
            [JsonProperty("typeVersion")]
            public string typeVersion { get; set; }
        }

        /// <summary>
        /// Receipt seller
        /// </summary>
        public class Seller
        {
            /// <summary>
            /// Gets or sets seller's id
            /// </summary>
            [JsonProperty("sellerId")]
            public string sellerId { get; set; }

            /// <summary>
            /// Gets or sets seller's trade name/company name
            /// </summary>
            [JsonProperty("sellerName")]
            public string sellerName { get; set; }

            /// <summary>
            /// Gets or sets seller's branch code
            /// </summary>
            [JsonProperty("branchCode")]
            public string branchCode { get; set; }

            /// <summary>
            /// Gets or sets POS device's serial number
            /// </summary>
            [JsonProperty("deviceSerialNumber")]
            public string deviceSerialNumber { get; set; }

            /// <summary>
            /// Gets or sets seller's syndicate's ID if the activitycode falls under this requirement
            /// </summary>
            [JsonProperty("syndicateLicenseNumber")]
            public string syndicateLicenseNumber { get; set; }

            /// <summary>
            /// Gets or sets seller's main branch activity code
            /// </summary>
            [JsonProperty("activityCode")]
            public string activityCode { get; set; }

            /// <summary>
            /// Gets or sets seller's address 
            /// </summary>
            [JsonProperty("branchAddress")]
            public BranchAddress branchAddress { get; set; }

            /// <summary>
            /// Gets or sets seller's English name
            /// </summary>
            [JsonProperty("branchName")]
            public string branchName { get; set; }

            /// <summary>
            /// Gets or sets seller's Arabic name
            /// </summary>
            [JsonProperty("branchNameAr")]
            public string branchNameAr { get; set; }
        }

        /// <summary>
        /// Receipt buyer
        /// </summary>
        public class Buyer
        {
            /// <summary>
            /// Gets or sets buyer's id
            /// </summary>
            [JsonProperty("buyerId")]
            public string buyerId { get; set; }

            /// <summary>
            /// Gets or sets buyer's name
            /// </summary>
            [JsonProperty("buyerName")]
            public string buyerName { get; set; }

            /// <summary>
            /// Gets or sets Buyer type
            /// </summary>
            [JsonProperty("type")]
            public string type { get; set; }

            /// <summary>
            /// Gets or sets Buyer mobile number
            /// </summary>
            [JsonProperty("mobileNumber")]
            public string mobileNumber { get; set; }

            /// <summary>
            /// Gets or sets Buyer payment account number
            /// </summary>
            [JsonProperty("paymentNumber")]
            public string paymentNumber { get; set; }
        }

        /// <summary>
        /// Intermediary represents a person that acted on behalf of the Contractor or the Beneficiary
        /// </summary>
        public class Intermediary
        {
            /// <summary>
            /// Gets or sets Intermediary's Id
            /// </summary>
            [JsonProperty("intermediaryId")]
            public string intermediaryId { get; set; }

            /// <summary>
            /// Gets or sets Intermediary's name
            /// </summary>
            [JsonProperty("intermediaryName")]
            public string intermediaryName { get; set; }

            /// <summary>
            /// Gets or sets Intermediary's mobile number
            /// </summary>
            [JsonProperty("mobileNo")]
            public string mobileNo { get; set; }

            /// <summary>
            /// Gets or sets Intermediary's email
            /// </summary>
            [JsonProperty("email")]
            public string email { get; set; }
        }

        /// <summary>
        /// Receipt item
        /// </summary>
        public class ItemData
        {
            /// <summary>
            /// Gets or sets Item's internal code
            /// </summary>
            [JsonProperty("internalCode")]
            public string internalCode { get; set; }

            /// <summary>
            /// Gets or sets Item's description
            /// </summary>
            [JsonProperty("description")]
            public string description { get; set; }

            /// <summary>
            /// Gets or sets Item's code formula
            /// </summary>
            [JsonProperty("itemType")]
            public string itemType { get; set; }

            /// <summary>
            /// Gets or sets Item code
            /// </summary>
            [JsonProperty("itemCode")]
            public string itemCode { get; set; }

            /// <summary>
            /// Gets or sets Item's unit type
            /// </summary>
            [JsonProperty("unitType")]
            public string unitType { get; set; }

            /// <summary>
            /// Gets or sets Item's quantity
            /// </summary>
            [JsonProperty("quantity")]
            public decimal quantity { get; set; }

            /// <summary>
            /// Gets or sets Item's unit price
            /// </summary>
            [JsonProperty("unitPrice")]
            public decimal unitPrice { get; set; }

            /// <summary>
            /// Gets or sets Item's Net selling amount 
            /// </summary>
            [JsonProperty("netSale")]
            public decimal netSale { get; set; }

            /// <summary>
            /// Gets or sets Item's total of all charges, taxes and discounts
            /// </summary>
            [JsonProperty("totalSale")]
            public decimal totalSale { get; set; }

            /// <summary>
            /// Gets or sets Item's totals unit price, taxes, service fees, charges/
            /// discounts
            /// </summary>
            [JsonProperty("total")]
            public decimal total { get; set; }

            /// <summary>
            /// Gets or sets Used only if error (10) willfull returned by the error ops
            /// </summary>
            [JsonProperty("valueDifference")]
            public decimal valueDifference { get; set; }

            /// <summary>
            /// Gets or sets Commercial discount rates and amounts applied to the item in this object
            /// </summary>
            [JsonProperty("commercialDiscount")]
            public Discount[] commercialDiscount { get; set; }

            /// <summary>
            /// Gets or sets Other item discount types like coupons and points deductions 
            /// </summary>
            [JsonProperty("itemDiscount")]
            public Discount[] itemDiscount { get; set; }

            /// <summary>
            /// Gets or sets Item taxes types, rates, and amounts from the taxtypes table
            /// </summary>
            [JsonProperty("taxableItems")]
            public TaxableItem[] taxableItems { get; set; }


            /// <summary>
            /// Gets or sets Item code English name
            /// </summary>
            [JsonProperty("itemCodeName")]
            public string itemCodeName { get; set; }

            /// <summary>
            /// Gets or sets Item code Arabic name
            /// </summary>
            [JsonProperty("itemCodeNameAR")]
            public string itemCodeNameAR { get; set; }

            /// <summary>
            /// Gets or sets Unit type English name
            /// </summary>
            [JsonProperty("unitTypeName")]
            public string unitTypeName { get; set; }

            /// <summary>
            /// Gets or sets Unit type Arabic name
            /// </summary>
            [JsonProperty("unitTypeNameAR")]
            public string unitTypeNameAR { get; set; }
        }

        /// <summary>
        /// Discounts applied on Receipt/Item level
        /// </summary>
        public class Discount
        {
            /// <summary>
            /// Gets or sets Amount of the discount
            /// </summary>
            [JsonProperty("amount")]
            public decimal amount { get; set; }

            /// <summary>
            /// Gets or sets Description of the discount
            /// </summary>
            [JsonProperty("description")]
            public string description { get; set; }
        }

        /// <summary>
        /// Taxes totals' breakdown by target amount at receipt level
        /// </summary>
        public class TaxTotals
        {
            /// <summary>
            /// Gets or sets Tax type like T1
            /// </summary>
            [JsonProperty("taxType")]
            public string taxType { get; set; }

            /// <summary>
            /// Gets or sets Tax amount to be paid
            /// </summary>
            [JsonProperty("amount")]
            public decimal amount { get; set; }


            /// <summary>
            /// Gets or sets Tax type English name
            /// </summary>
            [JsonProperty("taxTypeName")]
            public string taxTypeName { get; set; }

            /// <summary>
            /// Gets or sets Tax type Arabic name
            /// </summary>
            [JsonProperty("taxTypeNameAR")]
            public string taxTypeNameAr { get; set; }
        }

        /// <summary>
        /// Receipt pertains contractor details
        /// </summary>
        public class Contractor
        {
            /// <summary>
            /// Gets or sets Contractor's name
            /// </summary>
            [JsonProperty("name")]
            public string name { get; set; }

            /// <summary>
            /// Gets or sets Amount to be pedstal for the contractor
            /// </summary>
            [JsonProperty("amount")]
            public decimal amount { get; set; }

            /// <summary>
            /// Gets or sets Tax deduction rate from contractor
            /// </summary>
            [JsonProperty("rate")]
            public decimal rate { get; set; }
        }

        /// <summary>
        /// Receipt pertains beneficiary details
        /// </summary>
        public class Beneficiary
        {
            /// <summary>
            /// Gets or sets Amount to be pedstal for the beneficiary
            /// </summary>
            [JsonProperty("amount")]
            public decimal amount { get; set; }

            /// <summary>
            /// Gets or sets Tax deduction rate from beneficiary
            /// </summary>
            [JsonProperty("rate")]
            public decimal rate { get; set; }
        }

        /// <summary>
        /// Branch Address
        /// </summary>
        public class BranchAddress
        {
            /// <summary>
            /// Gets or sets Country code
            /// </summary>
            [JsonProperty("country")]
            public string country { get; set; }

            /// <summary>
            /// Gets or sets Governate
            /// </summary>
            [JsonProperty("governate")]
            public string governate { get; set; }

            /// <summary>
            /// Gets or sets region/city
            /// </summary>
            [JsonProperty("regionCity")]
            public string regionCity { get; set; }

            /// <summary>
            /// Gets or sets street name
            /// </summary>
            [JsonProperty("street")]
            public string street { get; set; }

            /// <summary>
            /// Gets or sets building number
            /// </summary>
            [JsonProperty("buildingNumber")]
            public string buildingNumber { get; set; }

            /// <summary>
            /// Gets or sets Zip code
            /// </summary>
            [JsonProperty("postalCode")]
            public string postalCode { get; set; }

            /// <summary>
            /// Gets or sets Floor
            /// </summary>
            [JsonProperty("floor")]
            public string floor { get; set; }

            /// <summary>
            /// Gets or sets Room
            /// </summary>
            [JsonProperty("room")]
            public string room { get; set; }

            /// <summary>
            /// Gets or sets Landmark 
            /// </summary>
            [JsonProperty("landmark")]
            public string landmark { get; set; }

            /// <summary>
            /// Gets or sets Additional information
            /// </summary>
            [JsonProperty("additionalInformation")]
            public string additionalInformation { get; set; }

            /// <summary>
            /// Gets or sets English country name
            /// </summary>
            [JsonProperty("countryName")]
            public string countryName { get; set; }

            /// <summary>
            /// Gets or sets Arabic country name
            /// </summary>
            [JsonProperty("countryNameAR")]
            public string countryNameAR { get; set; }
        }

        /// <summary>
        /// Item Taxable
        /// </summary>
        public class TaxableItem
        {
            /// <summary>
            /// Gets or sets Tax type like T1
            /// </summary>
            [JsonProperty("taxType")]
            public string taxType { get; set; }

            /// <summary>
            /// Gets or sets Amount to which the rate is to be applied
            /// </summary>
            [JsonProperty("amount")]
            public decimal amount { get; set; }

            /// <summary>
            /// Gets or sets subtype of the tax ex: Table tax 13, 16 or 19 for type T1 and T4
            /// </summary>
            [JsonProperty("subType")]
            public string subType { get; set; }

            /// <summary>
            /// Gets or sets Rate which is then applied to the amount to calculate the tax paid
            /// </summary>
            [JsonProperty("rate")]
            public decimal rate { get; set; }


            /// <summary>
            /// Gets or sets Tax type English name
            /// </summary>
            [JsonProperty("taxTypeName")]
            public string taxTypeName { get; set; }

            /// <summary>
            /// Gets or sets Tax type Arabic name
            /// </summary>
            [JsonProperty("taxTypeNameAr")]
            public string taxTypeNameAr { get; set; }
        }
    }
}
