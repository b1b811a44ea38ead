/*
 * Defines data shapes for fiscal invoice exchange: FiscalInvoice holds signing result fields with
 * nested TaxItem entries, NonFisicalInvoice holds a sale's header, options and item lines, and
 * NonFisicalInvoiceBundle lists included item codes. None has behaviour, so every value is
 * whatever the caller or serializer sets.
 */
using System;
using System.Collections.Generic;

namespace Models.SDC.Fiji
{
    public class FiscalInvoice
    {
        /// <summary>
        /// A pair of unnamed strings, so both sides must agree on what Item1 and Item2 hold.
        /// </summary>
        public Tuple<string, string> InternalReference { get; set; }

        public bool IsReferenceSale { get; set; }

        public string RequestedBy { get; set; }

        // TimeStamp ot Signing is Consumed By the Back EndPoint
        // Retrival Url DTsFromat = DDMMYYYYhhmmss
        public DateTime? DT { get; set; }

        public string IC { get; set; }

        public string InvoiceCounterExtension { get; set; }

        public string IN { get; set; }

        public List<TaxItem> TaxItems { get; set; }

        public string VerificationUrl { get; set; }

        public string VerificationQRCode { get; set; }

        public string Journal { get; set; }

        public string Messages { get; set; }

        public string SignedBy { get; set; }

        public string ID { get; set; }

        // Device Status
        public string S { get; set; }

        /// <summary>
        /// Counters, total and revision are nullable, so an absent value stays null instead of
        /// reading as zero.
        /// </summary>
        public int? TotalCounter { get; set; }

        public int? TransactionTypeCounter { get; set; }

        public double? TotalAmount { get; set; }

        public int? TaxGroupRevision { get; set; }

        public string BusinessName { get; set; }

        public string TIN { get; set; }

        public string LocationName { get; set; }

        public string Address { get; set; }

        public string District { get; set; }

        public string MRC { get; set; }

        /// <summary>
        /// Every TaxItem field is nullable, so any of them may be absent.
        /// </summary>
        public class TaxItem
        {
            public int? CategoryType { get; set; }

            public int? RateId { get; set; }

            public string Label { get; set; }

            public double? Amount { get; set; }

            public double? Rate { get; set; }

            public string CategoryName { get; set; }
        }
    }

    public class NonFisicalInvoice
    {
        public string Saledate { get; set; }
        public string CheckNo { get; set; }
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public bool IsCreatedFromOrderH { get; set; }
        /// <summary>
        /// These DateTime properties are not nullable and hold DateTime.MinValue when never set.
        /// </summary>
        public DateTime DateAndTimeOfIssue { get; set; }
        public string Cashier { get; set; }
        public string BD { get; set; }
        public string BuyerCostCenterId { get; set; }
        public string IT { get; set; }
        public string TT { get; set; }
        public string PaymentType { get; set; }
        public string InvoiceNumber { get; set; }
        public string ReferentDocumentNumber { get; set; }
        public DateTime ReferentDocumentDateAndTime { get; set; }
        public string PAC { get; set; }
        public string Hash { get; set; }
        /// <summary>
        /// Options and Items start as new instances, so they are non-null unless a caller assigns
        /// null.
        /// </summary>
        public OptionsClass Options { get; set; } = new OptionsClass();
        public List<Item> Items { get; set; } = new List<Item>();

        public class OptionsClass
        {
            /// <summary>
            /// Both options are strings, not bools, so their effect depends on the text the caller
            /// puts there.
            /// </summary>
            public string OmitQRCodeGen { get; set; }
            public string OmitTextualRepresentation { get; set; }
        }

        public class Item
        {
            public string Name { get; set; }
            public double Quantity { get; set; }
            public double UnitPrice { get; set; }
            public double TotalAmount { get; set; }
            public List<string> Labels { get; set; } = new List<string>();
            public bool IsMenuItem { get; set; }
        }
    }

    public class NonFisicalInvoiceBundle
    {
        public string[] IncludedItemsCodes { get; set; }
    }
}
