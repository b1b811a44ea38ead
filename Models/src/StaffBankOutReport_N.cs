/*
 * Defines two report carriers with no logic. ServiceProviderSales holds one provider's paid
 * amounts by payment kind with int counts, and each report carries a sequence of them as
 * providerSales. StaffBankOutReport_N repeats most public fields of CashierOutReport_N, with the
 * same pairing of amounts and counts, and adds ComplimentaryCount. It lacks vendor payments, table
 * charge, cancelled total, sales commissions, staff bank details and the payment dictionaries.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Models
{
    public class ServiceProviderSales
    {
        public string ID { get; set; }
        public string ProviderCode { get; set; }
        public string ProviderName { get; set; }
        public double PaidDelivery { get; set; }
        /// <summary>
        /// Counts here are int, whereas the report classes keep their counts as double.
        /// </summary>
        public int PaidCnt { get; set; }
        public double PaidCredit { get; set; }
        public int CreditCnt { get; set; }
        public double PaidDebit { get; set; }
        public int DebitCnt { get; set; }
        public double PaidSPCash { get; set; }
        public int SPCashCnt { get; set; }
        /// <summary>
        /// OrdersAmt and OrdersCnt are stored values, not sums of the paid fields above.
        /// </summary>
        public double OrdersAmt { get; set; }
        public int OrdersCnt { get; set; }
    }

    public class StaffBankOutReport_N
    {
        public String CashierIn;
        public String CashierOut;
        public double CashTotal;
        public double CashPayIn;
        public double CashPayOut;
        /// <summary>
        /// CashInAmt and cashinamt, like CashOutAmt and cashoutamt, are separate fields because
        /// names are case-sensitive.
        /// </summary>
        public double CashInAmt;
        public double CashOutAmt;
        public double CashRegister;
        public double CashDifAmt;
        public double CashDelShort;
        public double CashCollections;
        /// <summary>
        /// The pre_ fields further down repeat this sale breakdown as a separate set, with the same
        /// pairing of amounts and counts.
        /// </summary>
        public double saletotal;
        public double abctotal;
        public double salecash;
        public double salecashcnt;
        public double salecheck;
        public double salecheckcnt;
        public double salecard;
        public double salecardcnt;
        public double salehouse;
        public double salehousecnt;
        public double salegift;
        public double salegiftcnt;
        public double salepoint;
        public double salepointcnt;
        public double saleother;
        public double saleothercnt;
        public double pending;
        public double pendingcnt;
        public double SalesTotal;
        public double GiftAmt;
        public double itemTotal;
        public double itemDC;
        public double tax;
        public double roundoff;
        public double discount;
        public double surcharge;
        public double delcharge;
        public double tip;
        public double tip_adj;
        public double tpaidtotal;
        public double trefundtotal;
        public double tvoidtotal;
        public double thousetotal;
        public double pre_salecash;
        public double pre_salecashcnt;
        public double pre_salecard;
        public double pre_salecardcnt;
        public double pre_salecheck;
        public double pre_salecheckcnt;
        public double pre_abctotal;
        public double pre_salegift;
        public double pre_salegiftcnt;
        public double pre_salehouse;
        public double pre_salehousecnt;
        public double pre_salepoint;
        public double pre_salepointcnt;
        public double pre_saleother;
        public double pre_saleothercnt;
        public double pre_saletotal;
        public double cashinamt;
        public double etotal;
        public double mnalcash;
        public double cashoutamt;
        public double checkamt;
        public double creditamt;
        public double totalcharge;
        public double cashdiff;
        public double checkdiff;
        public double chargediff;
        public double giftActcnt;
        public double giftAddcnt;
        public double giftAct;
        public double giftAdd;
        public double housecashcnt;
        public double housecash;
        public double housecardcnt;
        public double housecard;
        public double housecheckcnt;
        public double housecheck;
        public double CharityAmt;
        public double Pre_CharityAmt;
        public double ServiceTotal;
        /// <summary>
        /// These totals are not summed from providerSales here, so the filler must keep them in
        /// step with the per-provider entries.
        /// </summary>
        public double SproviderPaidOnDeliveryTotal;
        public double SproviderPaidCreditTotal;
        public double SproviderPaidDebitTotal;
        public double SproviderPaidSPCashTotal;
        /// <summary>
        /// providerSales and ForeignCashDetails start as null, while cashunit starts as an empty
        /// untyped ArrayList whose elements must be cast when read.
        /// </summary>
        public IEnumerable<ServiceProviderSales> providerSales;
        public ArrayList cashunit = new ArrayList();
        /// <summary>
        /// ComplimentaryCount is a double, like the other counts.
        /// </summary>
        public double ComplimentaryCount;
        public IEnumerable<ForeignCashOut> ForeignCashDetails;
    }
}
