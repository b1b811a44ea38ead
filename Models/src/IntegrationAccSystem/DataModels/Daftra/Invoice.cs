/*
 * Defines the JSON shapes exchanged with an accounting service for invoices, refund receipts,
 * payments, taxes and treasuries, mapped by Newtonsoft.Json attributes. Create requests wrap a
 * record and its payments under fixed top-level keys. Read replies derive from Response, which
 * carries code, message, result and pagination, and add a data member that is either one wrapper
 * or a list of wrappers. Each wrapper holds the record under a key naming its kind, so a caller
 * reads reply.Data.Invoice for one invoice or reply.Data[i].Invoice in a list. The DataAnnotations
 * attributes take effect only when a validator is run on these objects.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Creates an invoice and its payments in one request; the JSON keys must match the service's
    /// "Invoice" and "Payment" names.
    /// </summary>
    public class InsertInvoice : InsertEntity
    {
        [JsonProperty("Invoice")] public EntityBase Invoice { get; set; }
        /// <summary>
        /// Under default serializer settings a null list is still written, as "Payment": null,
        /// rather than left out of the request.
        /// </summary>
        [JsonProperty("Payment")] public List<PaymentBase> Payment { get; set; }
    }

    /// <summary>
    /// Refund payments go under "InvoicePayment" rather than "Payment".
    /// </summary>
    public class InsertRefundInvoice : InsertEntity
    {
        [JsonProperty("Invoice")] public EntityBase Invoice { get; set; }
        [JsonProperty("InvoicePayment")] public List<InvoicePaymentBase> InvoicePayment { get; set; }
    }

    /// <summary>
    /// Single-record replies wrap the entity under data.Invoice; list replies instead hold a list
    /// of such wrappers.
    /// </summary>
    public class SingleInvoiceResponse : Response
    {
        [JsonProperty("data")] public SingleInvoiceData Data { get; set; }
    }
    public class AllInvoiceResponse : Response
    {
        /// <summary>
        /// Each list element is its own wrapper, so the third invoice of a page is Data[2].Invoice,
        /// and Pagination on the base class tells whether more pages follow.
        /// </summary>
        [JsonProperty("data")] public List<AllInvoiceData> Data { get; set; }

    }
    public class AllRefundInvoiceResponse : Response
    {
        [JsonProperty("data")] public List<AllRefundInvoiceData> Data { get; set; }

    }
    public class SingleRefundInvoiceResponse : Response
    {
        [JsonProperty("data")] public SingleRefundInvoiceData Data { get; set; }
    }
    public class SingleInvoiceData
    {
        /// <summary>
        /// The single reply binds the Invoice key to GetSingleEntity, while the list reply binds
        /// the same key to GetEntities.
        /// </summary>
        [JsonProperty("Invoice")] public GetSingleEntity Invoice { get; set; }
    }
    public class AllInvoiceData
    {
        [JsonProperty("Invoice")] public GetEntities Invoice { get; set; }
    }
    /// <summary>
    /// Refund lists use the "RefundReceipt" key, not "Invoice".
    /// </summary>
    public class AllRefundInvoiceData
    {
        [JsonProperty("RefundReceipt")] public GetEntities RefundReceipt { get; set; }

    }
    public class SingleRefundInvoiceData
    {
        [JsonProperty("RefundReceipt")] public GetSingleEntity RefundReceipt { get; set; }
    }
    /// <summary>
    /// Paging metadata; read next and page_count to fetch further pages.
    /// </summary>
    public class Pagination
    {
        [JsonProperty("prev")] public string Prev { get; set; }
        /// <summary>
        /// Prev and Next are kept as raw strings, and a missing key leaves them null.
        /// </summary>
        [JsonProperty("next")] public string Next { get; set; }
        [JsonProperty("page")] public int Page { get; set; }
        /// <summary>
        /// Example: with page 2 and page_count 5, pages 3 through 5 remain to fetch, and paging
        /// stops once page equals page_count.
        /// </summary>
        [JsonProperty("page_count")] public int Page_count { get; set; }
        [JsonProperty("total_results")] public int Total_results { get; set; }
    }
    public class PaymentBase
    {
        /// <summary>
        /// StringLength fails validation above 100 characters but accepts null, so an absent method
        /// passes.
        /// </summary>
        [JsonProperty("payment_method")] [StringLength(100)]public string Payment_method { get; set; }
        /// <summary>
        /// A missing amount deserializes to 0, and a 0 is sent as 0 rather than left out.
        /// </summary>
        [JsonProperty("amount")] public double Amount { get; set; }
        [JsonProperty("transaction_id")] [StringLength(100)] public string Transaction_id { get; set; }
        [JsonProperty("treasury_id")] public int Treasury_id { get; set; }
        /// <summary>
        /// Date is passed through as text without parsing, so the caller must build it in the
        /// format the service expects.
        /// </summary>
        [JsonProperty("date")] public string Date { get; set; }
        [JsonProperty("staff_id")] public int Staff_id { get; set; }
    }
    public class InvoicePaymentBase
    {
        /// <summary>
        /// Required on a long only rejects null, so a default 0 passes validation.
        /// </summary>
        [Required(AllowEmptyStrings = false)][JsonProperty("invoice_id")] public long Invoice_id { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only text, and
        /// StringLength then caps the length at 100.
        /// </summary>
        [Required(AllowEmptyStrings = false)][JsonProperty("payment_method")] [StringLength(100)] public string Payment_method { get; set; }
        [Required(AllowEmptyStrings = false)][JsonProperty("amount")] public double Amount { get; set; }
        [JsonProperty("transaction_id")] [StringLength(100)] public string Transaction_id { get; set; }
        /// <summary>
        /// Treasury_id is a string here while PaymentBase holds it as an int, so moving a value
        /// between the two shapes needs a conversion.
        /// </summary>
        [JsonProperty("treasury_id")] [StringLength(100)] public string Treasury_id { get; set; }
        [JsonProperty("date")] public string Date { get; set; }
        [JsonProperty("email")][StringLength(255)]  public string Email { get; set; }
        [JsonProperty("status")] public int Status { get; set; }
        [JsonProperty("notes")] public string Notes { get; set; }
        [JsonProperty("response_code")] public string Response_code { get; set; }
        [JsonProperty("response_message")] public string Response_message { get; set; }
        [JsonProperty("created")] public string Created { get; set; }
        [JsonProperty("modified")] public string Modified { get; set; }
        /// <summary>
        /// The three-character limit means a code such as "USD" passes validation and a
        /// four-character one fails.
        /// </summary>
        [JsonProperty("currency_code")] [StringLength(3)] public string Currency_code { get; set; }
        [JsonProperty("first_name")] [StringLength(255)] public string First_name { get; set; }
        [JsonProperty("last_name")] [StringLength(255)] public string Last_name { get; set; }
        [JsonProperty("address1")] [StringLength(255)] public string Address1 { get; set; }
        [JsonProperty("address2")] [StringLength(255)] public string Address2 { get; set; }
        [JsonProperty("city")] [StringLength(255)] public string City { get; set; }
        [JsonProperty("state")] [StringLength(100)] public string State { get; set; }
        [JsonProperty("postal_code")] [StringLength(10)] public string Postal_code { get; set; }
        [JsonProperty("country_code")] [StringLength(3)] public string Country_code { get; set; }
        [JsonProperty("phone1")] [StringLength(50)] public string Phone1 { get; set; }
        [JsonProperty("phone2")] [StringLength(50)] public string Phone2 { get; set; }
        [JsonProperty("transaction_type")] [StringLength(255)] public string Transaction_type { get; set; }
        [JsonProperty("processed")] public string Processed { get; set; }       
        [JsonProperty("attachment")] [StringLength(255)] public string Attachment { get; set; }
        [JsonProperty("staff_id")] public int Staff_id { get; set; }
        [JsonProperty("receipt_notes")] public string Receipt_notes { get; set; }
    }
    /// <summary>
    /// Client payments reuse the PaymentBase fields and add client, status and note fields;
    /// Currency_code here allows up to 10 characters, against 3 in InvoicePaymentBase.
    /// </summary>
    public class InsertClientPayment : PaymentBase
    {
        [JsonProperty("client_id")] public int Client_id { get; set; }
        [JsonProperty("status")] public int Status { get; set; }
        [JsonProperty("currency_code")] [StringLength(10)]public string Currency_code { get; set; }
        [JsonProperty("notes")] public string Notes { get; set; }
        [JsonProperty("receipt_notes")] public string Receipt_notes { get; set; }
    }
    public class GetInvoicePayment : InvoicePaymentBase
    {
        /// <summary>
        /// The id is a long here, while InsertResponse returns created ids as an int.
        /// </summary>
        [JsonProperty("id")] public long Id { get; set; }
    }
    public class GetSingleInvoicePaymentResponse : Response
    {
        [JsonProperty("data")] public InvoicePaymentData Data { get; set; }
    }
    public class GetInvoicePaymentResponse : Response
    {
        [JsonProperty("data")] public List<InvoicePaymentData> Data { get; set; }
    }
    public class InvoicePaymentData
    {
        [JsonProperty("InvoicePayment")] public GetInvoicePayment InvoicePayment { get; set; }
    }
    public class GetSingleClientPaymentResponse : Response
    {
        [JsonProperty("data")] public ClientPaymentData Data { get; set; }
    }
    public class GetClientPaymentResponse : Response
    {
        [JsonProperty("data")] public List<ClientPaymentData> Data { get; set; }
    }
    public class ClientPaymentData
    {
        /// <summary>
        /// Client payment records are read into the same GetInvoicePayment type, so fields that a
        /// client payment lacks stay null or 0 after deserializing.
        /// </summary>
        [JsonProperty("ClientPayment")] public GetInvoicePayment ClientPayment { get; set; }
    }
    /// <summary>
    /// Common envelope for read replies; code and message report the outcome of the call.
    /// </summary>
    public class Response
    {
        [JsonProperty("code")] public int Code { get; set; }
        [JsonProperty("message")] public string Message { get; set; }
        [JsonProperty("result")] public string Result { get; set; }
        /// <summary>
        /// Pagination stays null in replies that carry no pagination key.
        /// </summary>
        [JsonProperty("pagination")] public Pagination Pagination { get; set; }
    }
    /// <summary>
    /// Create reply; on failure, validation_errors maps each field name to its error text.
    /// </summary>
    public class InsertResponse
    {
        [JsonProperty("code")] public int Code { get; set; }
        [JsonProperty("result")] public string Result { get; set; }
        [JsonProperty("id")] public int Id { get; set; }
        /// <summary>
        /// Declared as an interface, this is filled by Newtonsoft with a Dictionary&lt;string,
        /// string&gt; when the key is present and left null when it is missing.
        /// </summary>
        [JsonProperty("validation_errors")] public IDictionary<string, string> Validation_errors { get; set; }

    }
    /// <summary>
    /// Required on Value, a double, never fails because the property cannot hold null.
    /// </summary>
    public class TaxBase
    {
        /// <summary>
        /// Name fails validation when null, empty or only whitespace.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [JsonProperty("name")] public string Name { get; set; }
        [Required(AllowEmptyStrings = false)]
        [JsonProperty("value")] public double Value { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        /// <summary>
        /// Included is a string on the wire; DefaultValue only marks 0 as the default and does not
        /// assign it.
        /// </summary>
        [JsonProperty("included"),DefaultValue(0)] public string Included { get; set; }

    }
    public class GetTaxes : TaxBase
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("created")] public string Created { get; set; }
        [JsonProperty("modified")] public string Modified { get; set; }
    }
    public class TaxResponse : Response
    {
        /// <summary>
        /// The lowercase property name differs from the other replies, but JsonProperty fixes the
        /// wire key, so only C# callers see the difference.
        /// </summary>
        [JsonProperty("data")] public List<TaxData> data { get; set; }
    }
    public class SingleTaxResponse : Response
    {
        [JsonProperty("data")] public TaxData data { get; set; }
    }
    public class TaxData
    {
        /// <summary>
        /// Each element wraps one tax under the "Tax" key, so a list reply is read as data[i].Tax.
        /// </summary>
        [JsonProperty("Tax")] public GetTaxes Tax { get; set; }
    }
    /// <summary>
    /// Cash account definition; Type is numeric, and Type_name and Type_account_number default to
    /// null.
    /// </summary>
    public class TreasuryBase
    {
        /// <summary>
        /// Newtonsoft consults these DefaultValue attributes only under DefaultValueHandling
        /// options such as Ignore or Populate; with default settings they change nothing.
        /// </summary>
        [JsonProperty("staff_id"),DefaultValue(0)] public long Staff_id { get; set; }
        [Required(AllowEmptyStrings = false)]
        [JsonProperty("name")] [StringLength(255)] public string Name { get; set; }
        [Required(AllowEmptyStrings = false)]
        [JsonProperty("type")] public long Type { get; set; }
       [JsonProperty("type_name"),DefaultValue(null)] public string Type_name { get; set; }
        [JsonProperty("type_account_number"),DefaultValue(null)] public string Type_account_number { get; set; }
        /// <summary>
        /// Active and Is_primary are kept as text rather than booleans, so callers compare them as
        /// strings.
        /// </summary>
        [JsonProperty("active")] public string Active { get; set; }
        [JsonProperty("is_primary")] public string Is_primary { get; set; }
        [JsonProperty("description")] public string Description { get; set; }

    }
    public class GetTreasury : TreasuryBase
    {
        /// <summary>
        /// Read replies add the id and the timestamps to the fields that were sent on create.
        /// </summary>
        [JsonProperty("id")] public long Id { get; set; }
        [JsonProperty("created")] public string Created { get; set; }
        [JsonProperty("modified")] public string Modified { get; set; }
        /// <summary>
        /// Nullable so a missing balance stays null instead of turning into 0.
        /// </summary>
        [JsonProperty("balance"),DefaultValue(null)] public double? Balance { get; set; }

    }
    public class GetSingleTreasuryResponse : Response
    {
        [JsonProperty("data")] public TreasuryData Data { get; set; }
    }
    public class GetTreasuryResponse : Response
    {
        /// <summary>
        /// Each element wraps one treasury, so the treasury at position i is Data[i].Treasury.
        /// </summary>
        [JsonProperty("data")] public List<TreasuryData> Data { get; set; }
    }
    public class TreasuryData
    {
        [JsonProperty("Treasury")] public GetTreasury Treasury { get; set; }
    }
}
