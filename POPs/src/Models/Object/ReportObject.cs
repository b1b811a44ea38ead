/*
 * Holds the text for a receipt-style report. A serializable ReportObject carries header, customer,
 * order and total fields as plain strings, plus five lists of line records: items, modifiers,
 * user-defined discounts, taxes and payments. Those lists are passed in through its constructor.
 * Every value, amounts included, is a string, so any number formatting happens before assignment.
 */
using System;
using System.Collections.Generic;


namespace Models.Object
{
    [Serializable]
    public class ReportObject
    {
        public string LogoPath { get; set; }
        public string PrimaryHeader { get; set; }
        public string SecondaryHeader { get; set; }
        public string EmployeeName { get; set; }
        public string StoreTRN { get; set; }
        public string OrderType { get; set; }
        public string TableName { get; set; }
        public string CarNumber { get; set; }
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string ServiceProvider { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerTRN { get; set; }
        public string ItemCount { get; set; }
        public string SubTotal { get; set; }
        public string DiscountTotal { get; set; }
        public string ServiceCharge { get; set; }
        public string Gratuity { get; set; }
        public string NetAmount { get; set; }
        public string TotalAmount { get; set; }
        public string AmountDue { get; set; }
        public string CardNo { get; set; }
        public string Change { get; set; }
        public string DeliveryAddress { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public string State { get; set; }
        public string QRCode { get; set; }
        public string KangarooRewardQRCode { get; set; }
        public string FooterMessage { get; set; }
        /// <summary>
        /// These readonly lists start empty, but the constructor replaces each one with the
        /// caller's list. The object then shares those lists with the caller, and a null argument
        /// leaves the field null. Readonly only blocks reassignment after construction; entries can
        /// still be added or removed.
        /// </summary>
        public readonly List<ItemLines> ItemLines = new List<ItemLines>();
        public readonly List<UserDefinedDiscountInfo> userDefinedDiscountLines = new List<UserDefinedDiscountInfo>();
        public readonly List<TaxInfo> TaxInfo = new List<TaxInfo>();
        public readonly List<ItemModifier> ItemModifiers = new List<ItemModifier>();
        public readonly List<PaymentLine> PaymentLines = new List<PaymentLine>();

        /// <summary>
        /// Each argument is stored as given, with no copy or check. For example, passing an empty
        /// list for payInfo gives a report with no payment lines.
        /// </summary>
        public ReportObject(List<ItemLines> itemLines, List<ItemModifier> modifierLines, List<UserDefinedDiscountInfo> discInfo,List<TaxInfo> taxInfos, List<PaymentLine> payInfo)
        {
            ItemLines = itemLines;
            ItemModifiers = modifierLines;
            userDefinedDiscountLines = discInfo;
            TaxInfo = taxInfos;
            PaymentLines = payInfo;
        }
    }

    /// <summary>
    /// One sold item line. Its Qty, UnitPrice, Discount and ItemPrice are strings and are not
    /// computed from one another here.
    /// </summary>
    [Serializable]
    public class ItemLines
    {
        public string No { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Unit { get; set; }
        public string Qty { get; set; }
        public string UnitPrice { get; set; }
        public string Discount { get; set; }
        public string ItemPrice { get; set; }

    }

    /// <summary>
    /// Modifier lines are kept in their own list rather than inside an item; like an item line,
    /// each has a No string.
    /// </summary>
    [Serializable]
    public class ItemModifier
    {
        public string No { get; set; }
        public string ModifierName { get; set; }
        public string ModifierPrice { get; set; }

    }
    [Serializable]
    public class TaxInfo
    {
        public string TaxName { get; set; }
        public string TaxAmount { get; set; }

    }

    [Serializable]
    public class UserDefinedDiscountInfo
    {
        public string DiscountName { get; set; }
        public string DiscountAmount { get; set; }

    }

    [Serializable]
    public class PaymentLine
    {
        public string PaymentName { get; set; }
        public string PaymentAmount { get; set; }
    }

}
