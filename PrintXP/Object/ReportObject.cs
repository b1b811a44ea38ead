using System;
using System.Collections.Generic;

namespace PrintXP.Object
{
    /// <summary>
    /// A sale or bill as the dot matrix layouts print it; amounts and counts come formatted as
    /// text. (POPs' Models/Object/ReportObject.cs is an older copy of these classes.)
    /// </summary>
    [Serializable]
    public class ReportObject
    {
        public string LogoPath { get; set; }
        public bool ShowHeader { get; set; }
        public string PrimaryHeader { get; set; }
        public string SecondaryHeader { get; set; }
        public string ReportType { get; set; }
        public string EmployeeName { get; set; }
        public string StoreTRN { get; set; }
        public string OrderType { get; set; }
        public string TableName { get; set; }
        public string CarNumber { get; set; }
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string ServiceProvider { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerTRN { get; set; }
        public double ItemCount { get; set; }
        public string SubTotal { get; set; }
        public string DiscountTotal { get; set; }
        public string ServiceCharge { get; set; }
        public string Gratuity { get; set; }
        public string TotalTax { get; set; }
        public string NetAmount { get; set; }
        public string TotalAmount { get; set; }
        public string AmountDue { get; set; }
        public string PayAmount { get; set; }
        public string Balance { get; set; }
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
        public readonly List<ItemLines> ItemLines;
        public readonly List<UserDefinedDiscountInfo> userDefinedDiscountLines;
        public readonly List<TaxInfo> TaxInfo;
        public readonly List<ItemModifier> ItemModifiers;
        public readonly List<PaymentLine> PaymentLines;

        public ReportObject(List<ItemLines> itemLines, List<ItemModifier> modifierLines, List<UserDefinedDiscountInfo> discInfo, List<TaxInfo> taxInfos, List<PaymentLine> payInfo)
        {
            ItemLines = itemLines;
            ItemModifiers = modifierLines;
            userDefinedDiscountLines = discInfo;
            TaxInfo = taxInfos;
            PaymentLines = payInfo;
        }
    }

    /// <summary>One item; Sno and Lno match its modifiers to it.</summary>
    [Serializable]
    public class ItemLines
    {
        public int No { get; set; }
        public int Sno { get; set; }
        public int Lno { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Unit { get; set; }
        public string Qty { get; set; }
        public string QtyFormat { get; set; }
        public string UnitPrice { get; set; }
        public string Discount { get; set; }
        public string ItemPrice { get; set; }
    }

    [Serializable]
    public class ItemModifier
    {
        public int No { get; set; }
        public int Sno { get; set; }
        public int Lno { get; set; }
        public string ModifierName { get; set; }
        public string SecondModifierName { get; set; }
        public string ModifierPrice { get; set; }
    }

    [Serializable]
    public class TaxInfo
    {
        public string TaxName { get; set; }
        public string SecondTaxName { get; set; }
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
        public string SecondPaymentName { get; set; }
        public string CardName { get; set; }
        public string PayType { get; set; }
        public string CardNo { get; set; }
        public string CashPaid { get; set; }
        public string CashChange { get; set; }
        public string PaymentAmount { get; set; }
    }
}
