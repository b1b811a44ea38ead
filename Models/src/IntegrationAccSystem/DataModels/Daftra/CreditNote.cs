/*
 * Shapes credit-note traffic in both directions. InsertCreditNote carries the note as an
 * EntityBase plus its InvoicePayment list for sending. The single and list responses wrap the note
 * under a "CreditNote" key inside data, typed as GetSingleEntity for one note and GetEntities for
 * each list entry.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class InsertCreditNote:InsertEntity
    {
        [JsonProperty("CreditNote")]
        public EntityBase CreditNote { get; set; }

        [JsonProperty("InvoicePayment")]
        public List<InvoicePaymentBase> InvoicePayment { get; set; }
    }

    public class SingleCreditNoteResponse : Response
    {
        [JsonProperty("data")]
        public SingleCreditNoteData Data { get; set; }
    }
    public class AllCreditNoteResponse : Response
    {
        [JsonProperty("data")]
        public List<AllCreditNoteData> Data { get; set; }
    }

    public class SingleCreditNoteData
    {
        [JsonProperty("CreditNote")]
        public GetSingleEntity CreditNote { get; set; }
    }
    public class AllCreditNoteData
    {
        [JsonProperty("CreditNote")]
        public GetEntities CreditNote { get; set; }
    }


}
