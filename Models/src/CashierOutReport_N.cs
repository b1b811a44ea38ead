/*
 * Carries the figures of one cashier-out report as public fields with no logic. Report code fills
 * it, and whatever prints or shows the report reads it. Most numbers come in pairs of an amount
 * and a matching count, such as salecash and salecashcnt, and the pre_ fields repeat the same
 * breakdown as a separate set. Counts are stored as double like the amounts, so they need
 * converting before any integer use.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Models
{
    public class CashierOutReport_N
    {
        public String CashierIn;
        public String CashierOut;
        public double CashTotal;
        public double CashPayIn;
        public double CashPayOut;
        public double VendorPayment;
        public double VendorPaymentCash;
        /// <summary>
        /// CashInAmt and CashOutAmt are different fields from cashinamt and cashoutamt further
        /// down, because C# names are case-sensitive; writing one never updates the other.
        /// </summary>
        public double CashInAmt;
        public double CashOutAmt;
        public double CashRegister;
        public double CashDifAmt;
        public double CashDelShort;
        public double CashCollections;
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
        public double discount;
        public double surcharge;
        public double delcharge;
        public double tableCharge;
        public double tip;
        public double tip_adj;
        public double roundoff;
        public double tpaidtotal;
        public double trefundtotal;
        public double tvoidtotal;
        public double tcancelledtotal;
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
        /// The Sprovider totals are not summed from providerSales here; they hold whatever the
        /// filler assigns.
        /// </summary>
        public double SproviderPaidOnDeliveryTotal;
        public double SproviderPaidCreditTotal;
        public double SproviderPaidDebitTotal;
        public double SproviderPaidSPCashTotal;
        /// <summary>
        /// providerSales, ForeignCashDetails and StaffBankDetails start as null, unlike cashunit
        /// and the dictionaries, so readers must check them before use.
        /// </summary>
        public IEnumerable<ServiceProviderSales> providerSales;
        public IEnumerable<ForeignCashOut> ForeignCashDetails;
        public StaffBank StaffBankDetails;
        public double SalesCommissionCashPayment;
        public double SalesCommissionCardPayment;
        public double SalesCommissionCheckPayment;
        /// <summary>
        /// cashunit is an untyped ArrayList, so any object type can be added and each element must
        /// be cast when read.
        /// </summary>
        public ArrayList cashunit = new ArrayList();
        /// <summary>
        /// The four dictionaries are readonly, which only fixes the reference; entries can still be
        /// added, changed or cleared. Keys and values are strings, so counts and sums are stored as
        /// text and readers must parse them.
        /// </summary>
        public readonly Dictionary<string, string> PaymentMethodsCnt = new Dictionary<string, string>();
        public readonly Dictionary<string, string> PaymentMethodsSum = new Dictionary<string, string>();
        public readonly Dictionary<string, string> PrepaidCnt = new Dictionary<string, string>();
        public readonly Dictionary<string, string> PrepaidSum = new Dictionary<string, string>();
    }
}
