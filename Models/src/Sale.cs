/*
 * Maps one sale header row onto properties through SqlField column names, some paired with a
 * converter type that turns the stored value into a DateTime, int or enum. A sale also owns
 * payments, items, discounts, logs and delivery data, none of which carry SqlField tags. Each of
 * those child types has a Sale property pointing back to its owner.
 */
using Models.CSharp;
using Models.DataConverters;
using System;
using System.Collections.Generic;
using static Models.Order;

namespace Models
{
    [Serializable]
    public class Sale
    {
        /// <summary>
        /// Creates every child collection and the delivery record up front, so a new sale can be
        /// filled without null checks. The setters can still replace them with null.
        /// </summary>
        public Sale()
        {
            Payments = new List<SalePayment>();

            SaleItems = new List<SaleItem>();

            Discounts = new List<SaleDiscount>();

            Logs = new List<SaleLog>();

            this.DeliveryInfo = new SaleDeliveryInfo();
        }

        /// <summary>
        /// HDATE is not read as a date directly. It passes through StringHDateConverter into a
        /// non-nullable DateTime.
        /// </summary>
        [SqlField("HDATE", typeof(StringHDateConverter))]
        public DateTime BusinessDate { get; set; }

        /// <summary>
        /// HNO goes through StringIntegerConverter into a plain int, so there is no null case,
        /// unlike PERSON below.
        /// </summary>
        [SqlField("HNO", typeof(StringIntegerConverter))]
        public int SaleCounter { get; set; }

        [SqlField("CASHBOX")]
        public string CashboxCode { get; set; }

        [SqlField("CHECK_LINK")]
        public string OrderCode { get; set; }

        [SqlField("POS_ID")]
        public string PosID { get; set; }

        [SqlField("TAB_CODE")]
        public string TabCode { get; set; }

        [SqlField("CUSTOMER_CODE")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// PERSON goes through DecimalToNullableIntConverter, which is why the property is int?
        /// rather than decimal.
        /// </summary>
        [SqlField("PERSON", typeof(DecimalToNullableIntConverter))]
        public int? Person { get; set; }

        [SqlField("AMT")]
        public decimal? Amount { get; set; }                        //! - Subtotal

        [SqlField("DC_AMT")]
        public decimal? DiscountAmount { get; set; }

        [SqlField("DC_Auth")]
        public string DiscountAuthEmployeeCode { get; set; }

        [SqlField("TIP_AMT")]
        public decimal? Tip { get; set; }

        [SqlField("SURCHARGE")]
        public decimal? Surcharge { get; set; }

        [SqlField("TAX1")]
        public decimal? Tax1 { get; set; }

        [SqlField("TAX2")]
        public decimal? Tax2 { get; set; }

        [SqlField("TAX3")]
        public decimal? Tax3 { get; set; }

        [SqlField("TAMT")]
        public decimal? TotalAmount { get; set; }                   //! - Total

        [SqlField("TABLE_CHARGE")]
        public decimal? TableCharge { get; set; }

        /// <summary>
        /// This and CheckOutTime are nullable, while REG_DATE maps to a non-nullable Date.
        /// </summary>
        [SqlField("FIRST_DATE")]
        public DateTime? OrderFirstDate { get; set; }

        [SqlField("REG_EMPCODE")]
        public string ByEmployee { get; set; }                      //! - OperatedByEmployeeCode

        [SqlField("REG_DATE")]
        public DateTime Date { get; set; }

        /// <summary>
        /// BUSI_TYPE is turned into OrderTypeEnum, reached through the static import of Order, by
        /// OrderTypeToBusiTypeConverter.
        /// </summary>
        [SqlField("BUSI_TYPE", typeof(OrderTypeToBusiTypeConverter))]
        public OrderTypeEnum OrderType { get; set; }

        [SqlField("REFUND_LINK")]
        public string RefundSaleCode { get; set; }

        /// <summary>
        /// SaleDeliveryInfo.DeliveryCharge carries the same DEL_CHARGE column name, so the value
        /// can appear on both objects.
        /// </summary>
        [SqlField("DEL_CHARGE")]
        public decimal? DeliveryCharge { get; set; }

        [SqlField("DEL_CHARGE_TAX")]
        public decimal? DeliveryChargeTax { get; set; }

        [SqlField("SURCHARGE_TAX")]
        public decimal? SurchargeTax { get; set; }

        [SqlField("TABLE_CHARGE_TAX")]
        public decimal? TableChargeTax { get; set; }

        [SqlField("SALETYPE")]
        public string SALETYPE { get; set; }

        [SqlField("SERVER_EMPCODE")]
        public string OrderEmployeeCode { get; set; }

        [SqlField("FIRST_EMPCODE")]
        public string FirstEmpCode { get; set; }

        [SqlField("SPROVIDER_CODE")]
        public string ServiceProviderCode { get; set; }

        [SqlField("PAYCARD")]
        public int? PayCard { get; set; }

        [SqlField("SP_RefNo")]
        public string ServiceProviderRefNumber { get; set; }

        [SqlField("NOTE")]
        public string Note { get; set; }

        [SqlField("PAGER_NO")]
        public int? PagerNumber { get; set; }

        [SqlField("Coupon")]
        public string Coupon { get; set; }

        /// <summary>
        /// SOURCE_TYPE is read through StringSourceTypeConverter into a nullable enum, so a missing
        /// source can stay null.
        /// </summary>
        [SqlField("SOURCE_TYPE", typeof(StringSourceTypeConverter))]
        public Enum.SourceTypeEnum? SourceType { get; set; }                //Online order A102/A101.

        [SqlField("CAR_NUMBER")]
        public string CarNumber { get; set; }

        [SqlField("TicketNumber")]
        public int? TicketNumber { get; set; }

        [SqlField("CheckOutTime")]
        public DateTime? CheckOutTime { get; set; }

        /// <summary>
        /// These members have no SqlField tag, so they sit outside the header column mapping and
        /// are filled separately.
        /// </summary>
        public List<SalePayment> Payments { get; set; }
        public List<SaleItem> SaleItems { get; set; }
        public List<SaleDiscount> Discounts { get; set; }
        public SaleDeliveryInfo DeliveryInfo { get; set; }
        public List<SaleLog> Logs { get; set; }
    }
}
