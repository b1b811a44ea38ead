/*
 * Invoice data that SubmitInvoices takes as an array. HashingProcess serializes the whole array to
 * JSON, hashes and signs it, and encrypts it with MRAKey. These JSON names and the property order
 * therefore shape the exact bytes that are sent and signed.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class Invoice
    {
        /// <summary>
        /// Json.NET does not check these Required attributes when serializing, so an unset value is
        /// written as null rather than rejected.
        /// </summary>
        [JsonProperty("invoiceCounter")]
        [Required]
        public string InvoiceCounter { get; set; }
        [JsonProperty("transactionType")]
        [Required]
        public string TransactionType { get; set; }
        [JsonProperty("personType")]
        [Required]
        public string PersonType { get; set; }
        [JsonProperty("invoiceTypeDesc")]
        [Required]
        public string InvoiceTypeDesc { get; set; }
        [JsonProperty("currency")]
        [Required]
        public string Currency { get; set; }
        [JsonProperty("invoiceIdentifier")]
        public string InvoiceIdentifier { get; set; }
        [JsonProperty("invoiceRefIdentifier")]
        public string InvoiceRefIdentifier { get; set; }
        [JsonProperty("previousNoteHash")]
        [Required]
        public string PreviousNoteHash { get; set; }
        [JsonProperty("reasonStated")]
        public string ReasonStated { get; set; }
        /// <summary>
        /// Amounts are strings, so no number formatting is applied here and the text is sent
        /// exactly as set, such as 100.00.
        /// </summary>
        [JsonProperty("totalVatAmount")]
        public string TotalVatAmount { get; set; }
        [JsonProperty("totalAmtWoVatCur")]
        [Required]
        public string TotalAmtWoVatCur { get; set; }
        [JsonProperty("totalAmtWoVatMur")]
        public string TotalAmtWoVatMur { get; set; }
        [JsonProperty("totalAmtPaid")]
        [Required]
        public string TotalAmtPaid { get; set; }
        [JsonProperty("dateTimeInvoiceIssued")]
        [Required]
        public string DateTimeInvoiceIssued { get; set; }
        [JsonProperty("seller")]
        [Required]
        public Seller Seller { get; set; }
        [JsonProperty("buyer")]
        [Required]
        public Buyer Buyer { get; set; }
        /// <summary>
        /// Items are written as a nested JSON array in list order.
        /// </summary>
        [JsonProperty("itemList")]
        [Required]
        public List<Item> ItemList { get; set; }
        /// <summary>
        /// The property name differs from its JSON name, salesTransactions.
        /// </summary>
        [JsonProperty("salesTransactions")]
        [Required]
        public string SalesTransactionType { get; set; }
        [JsonProperty("invoiceTotal")]
        [Required]
        public string InvoiceTotal { get; set; }
        [JsonProperty("discountTotalAmount")]
        public string DiscountTotalAmount { get; set; }

        public Invoice()
        { 
            
        }
    }
}
