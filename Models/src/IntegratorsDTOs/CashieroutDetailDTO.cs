/*
 * Holds a shift's detailed totals. Most figures are plain settable numbers. The per-payment sale
 * figures are computed on every read from four string dictionaries: PaymentMethodsSum and
 * PaymentMethodsCnt for sales, PrepaidSum and PrepaidCnt for prepaid. Keys are payment codes and
 * values are text; getAmount pulls the first decimal out of a value and getCount pulls the first
 * run of digits. GetPaymentAmount and GetPaymentCount read one code and switch to the prepaid
 * dictionaries when pending is true. The card and other properties add up groups of keys instead.
 * A missing dictionary or key reads as 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;


namespace Models.IntegratorsDTOs
{
    public class CashieroutDetailDTO
    {
        public string CashierIn { get; set; }
        public string CashierOut { get; set; }
        public double CashTotal { get; set; }
        public double CashPayIn { get; set; }
        public double CashPayOut { get; set; }
        public double VendorPayment { get; set; }
        public double VendorPaymentCash { get; set; }
        public double CashInAmt { get; set; }
        public double CashOutAmt { get; set; }
        public double CashRegister { get; set; }
        public double CashDifAmt { get; set; }
        public double CashDelShort { get; set; }
        public double CashCollections { get; set; }
        public double saletotal { get; set; }
        public double abctotal { get; set; }


        /// <summary>
        /// This and the other single-code sale properties look up one fixed payment code in
        /// PaymentMethodsSum or PaymentMethodsCnt through GetPaymentAmount or GetPaymentCount.
        /// </summary>
        public double salecash { get { return this.GetPaymentAmount("PY100"); } }
        public double salecashcnt { get { return this.GetPaymentCount("PY100"); } }
        public double salecheck { get { return this.GetPaymentAmount("PY102"); } }
        public double salecheckcnt { get { return this.GetPaymentCount("PY102"); } }
        /// <summary>
        /// Adds up every key starting with "CP", each value parsed by getAmount. For example,
        /// {"CP01":"10.00","CP02":"5.5","PY100":"20"} gives 15.5. A null or empty dictionary, or no
        /// CP key at all, gives 0.
        /// </summary>
        public double salecard { get { return this.PaymentMethodsSum == null || this.PaymentMethodsSum.Count == 0? 0 : this.PaymentMethodsSum.Where(m => m.Key.StartsWith("CP")).Select(m=>this.getAmount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        /// <summary>
        /// Adds the CP values of the count dictionary, each parsed by getAmount as a decimal. For
        /// example, {"CP01":"2","CP02":"3"} gives 5.
        /// </summary>
        public double salecardcnt { get { return this.PaymentMethodsCnt == null || this.PaymentMethodsCnt.Count == 0? 0 : this.PaymentMethodsCnt.Where(m => m.Key.StartsWith("CP")).Select(m=>this.getAmount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        public double salehouse { get { return this.GetPaymentAmount("PY104"); } }
        public double salehousecnt { get { return this.GetPaymentCount("PY104"); } }
        public double salegift { get { return this.GetPaymentAmount("PY103"); } }
        public double salegiftcnt { get { return this.GetPaymentCount("PY103"); } }
        public double salepoint { get { return this.GetPaymentAmount("PY105"); } }
        public double salepointcnt { get { return this.GetPaymentCount("PY105"); } }


        /// <summary>
        /// Adds up every key that is not PY100 through PY105 and does not start with "CP". For
        /// example, {"PY100":"20","PY101":"4","PY106":"7","XX":"1.5"} gives 8.5, because PY101 is
        /// excluded along with the named codes.
        /// </summary>
        public double saleother { get { return this.PaymentMethodsSum == null || this.PaymentMethodsSum.Keys.Count == 0? 0 : this.PaymentMethodsSum.Where(m => m.Key != "PY100" && m.Key != "PY101" && m.Key != "PY102" && m.Key != "PY103" && m.Key != "PY104" && m.Key != "PY105" && !m.Key.StartsWith("CP")).Select(m => this.getAmount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        /// <summary>
        /// Uses the same key filter as saleother, but over PaymentMethodsCnt and parsed with
        /// getCount, so each value adds whole digits only. For example, {"PY106":"2.9"} gives 2.
        /// </summary>
        public double saleothercnt { get { return this.PaymentMethodsCnt == null || this.PaymentMethodsCnt.Keys.Count == 0? 0 : this.PaymentMethodsCnt.Where(m => m.Key != "PY100" && m.Key != "PY101" && m.Key != "PY102" && m.Key != "PY103" && m.Key != "PY104" && m.Key != "PY105" && !m.Key.StartsWith("CP")).Select(m => this.getCount(m.Value)).DefaultIfEmpty(0).Sum(); } }

        public double pending { get; set; }
        public double pendingcnt { get; set; }
        public double SalesTotal { get; set; }
        public double GiftAmt { get; set; }
        public double itemTotal { get; set; }
        public double itemDC { get; set; }
        public double tax1 { get; set; }
        public double tax2 { get; set; }
        public double tax3 { get; set; }
        public double discount { get; set; }
        public double surcharge { get; set; }
        public double delcharge { get; set; }
        public double tableCharge { get; set; }
        public double tip { get; set; }
        public double tip_adj { get; set; }
        public double tpaidtotal { get; set; }
        public double trefundtotal { get; set; }
        public double tvoidtotal { get; set; }
        public double tcancelledtotal { get; set; }
        public double thousetotal { get; set; }
        /// <summary>
        /// The pre_ properties pass pending = true, which makes GetPaymentAmount and
        /// GetPaymentCount read PrepaidSum and PrepaidCnt instead of the sales dictionaries.
        /// </summary>
        public double pre_salecash { get { return this.GetPaymentAmount("PY100", true); } }
        public double pre_salecashcnt { get { return this.GetPaymentCount("PY100", true); } }
        /// <summary>
        /// Works like salecard, but over PrepaidSum.
        /// </summary>
        public double pre_salecard { get { return this.PrepaidSum == null || this.PrepaidSum.Count == 0? 0 : this.PrepaidSum.Where(m => m.Key.StartsWith("CP")).Select(m => this.getAmount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        /// <summary>
        /// Unlike salecardcnt, this parses each CP value with getCount. For example, {"CP01":"2
        /// items","CP02":"1"} gives 3.
        /// </summary>
        public double pre_salecardcnt { get { return this.PrepaidCnt == null || this.PrepaidCnt.Count == 0? 0 : this.PrepaidCnt.Where(m => m.Key.StartsWith("CP")).Select(m => this.getCount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        public double pre_salecheck { get { return this.GetPaymentAmount("PY102", true); } }
        public double pre_salecheckcnt { get { return this.GetPaymentCount("PY102", true); } }
        public double pre_abctotal { get; set; }
        public double pre_salegift { get { return this.GetPaymentAmount("PY103", true); } }
        public double pre_salegiftcnt { get { return this.GetPaymentCount("PY103", true); } }
        public double pre_salehouse { get { return this.GetPaymentAmount("PY104", true); } }
        public double pre_salehousecnt { get { return this.GetPaymentCount("PY104", true); } }
        public double pre_salepoint { get { return this.GetPaymentAmount("PY105", true); } }
        public double pre_salepointcnt { get { return this.GetPaymentCount("PY105", true); } }
        /// <summary>
        /// Applies the same exclusion of PY100 through PY105 and CP codes as saleother, but to
        /// PrepaidSum.
        /// </summary>
        public double pre_saleother { get { return this.PrepaidSum == null || this.PrepaidSum.Keys.Count == 0 ? 0 : this.PrepaidSum.Where(m => m.Key != "PY100" && m.Key != "PY101" && m.Key != "PY102" && m.Key != "PY103" && m.Key != "PY104" && m.Key != "PY105" && !m.Key.StartsWith("CP")).Select(m => this.getAmount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        public double pre_saleothercnt { get { return this.PrepaidCnt == null || this.PrepaidCnt.Keys.Count == 0 ? 0 : this.PrepaidCnt.Where(m => m.Key != "PY100" && m.Key != "PY101" && m.Key != "PY102" && m.Key != "PY103" && m.Key != "PY104" && m.Key != "PY105" && !m.Key.StartsWith("CP")).Select(m => this.getCount(m.Value)).DefaultIfEmpty(0).Sum(); } }
        public double pre_saletotal { get; set; }
        public double cashinamt { get; set; }
        public double etotal { get; set; }
        public IList<object> cashunit { get; set; }
        public double mnalcash { get; set; }
        public double cashoutamt { get; set; }
        public double checkamt { get; set; }
        public double creditamt { get; set; }
        public double totalcharge { get; set; }
        public double cashdiff { get; set; }
        public double checkdiff { get; set; }
        public double chargediff { get; set; }
        public double giftActcnt { get; set; }
        public double giftAddcnt { get; set; }
        public double giftAct { get; set; }
        public double giftAdd { get; set; }
        public double housecashcnt { get; set; }
        public double housecash { get; set; }
        public double housecardcnt { get; set; }
        public double housecard { get; set; }
        public double housecheckcnt { get; set; }
        public double housecheck { get; set; }
        public double CharityAmt { get; set; }
        public double Pre_CharityAmt { get; set; }
        public double ServiceTotal { get; set; }
        public double SproviderPaidOnDeliveryTotal { get; set; }
        public double SproviderPaidCreditTotal { get; set; }
        public double SproviderPaidDebitTotal { get; set; }
        public double SproviderPaidSPCashTotal { get; set; }

        public IList<object> providerSales { get; set; }

        public IList<object> ForeignCashDetails { get; set; }

        public  StaffBankDetailsDTO StaffBankDetails { get; set; }
        /// <summary>
        /// In these four dictionaries each key is a payment code and each value is text holding a
        /// number. Only the computed sale properties above read them, and any of the four may be
        /// null.
        /// </summary>
        public  Dictionary<string, string> PaymentMethodsCnt { get; set; }
        public  Dictionary<string, string> PaymentMethodsSum { get; set; }
        public  Dictionary<string, string> PrepaidCnt { get; set; }
        public  Dictionary<string, string> PrepaidSum { get; set; }

        /// <summary>
        /// Picks PrepaidCnt when pending is true and PaymentMethodsCnt otherwise. A null dictionary
        /// or a missing key returns 0; otherwise the stored value goes through getCount. Callers
        /// widen the int result to double.
        /// </summary>
        private int GetPaymentCount(string key, bool pending = false)
        {
            if (pending)
                return this.PrepaidCnt == null || !this.PrepaidCnt.ContainsKey(key) ? 0 : this.getCount(this.PrepaidCnt[key]);
            else
                return this.PaymentMethodsCnt == null || !this.PaymentMethodsCnt.ContainsKey(key) ? 0 : this.getCount(this.PaymentMethodsCnt[key]);
        }
        /// <summary>
        /// Mirrors GetPaymentCount over PrepaidSum or PaymentMethodsSum, parsing the value with
        /// getAmount.
        /// </summary>
        private double GetPaymentAmount(string key, bool pending = false)
        {
            if (pending)
                return this.PrepaidSum == null || !this.PrepaidSum.ContainsKey(key) ? 0 : this.getAmount(this.PrepaidSum[key]);
            else
                return this.PaymentMethodsSum == null || !this.PaymentMethodsSum.ContainsKey(key) ? 0 : this.getAmount(this.PaymentMethodsSum[key]);
        }
        /// <summary>
        /// Takes the first decimal found in the text, with its sign and any comma thousands
        /// separators, read in the invariant culture. For example, "SAR 12.50" gives 12.5,
        /// "-3" gives -3 and "1,200.00" gives 1200. A null value makes Regex.Match throw.
        /// </summary>
        private double getAmount(string value)
        {
            // The (?![0-9]) lookahead accepts a comma group only when exactly three digits follow
            // the comma. In "1,2345" the group fails, so the match is just "1" and the result is
            // 1.
            var pattern = "-?[0-9]+(?:,[0-9]{3}(?![0-9]))*(?:\\.[0-9]+)?";
            var match = Regex.Match(value, pattern);
            if (match.Success)
                return double.Parse(match.Value.Replace(",", ""), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);

            // Text with no digits at all, such as "N/A", reads as 0.
            return 0;
        }
        /// <summary>
        /// Returns the first run of digits as an int, ignoring any sign or decimal part. For
        /// example, "-3" gives 3, "2.75" gives 2 and "none" gives 0. A null value makes Regex.Match
        /// throw, and a run beyond the int range, such as "9999999999", makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        private int getCount(string value)
        {
            var pattern = "[0-9]+";
            var match = Regex.Match(value, pattern);
            if (match.Success)
                return Convert.ToInt32(match.Value);

            return 0;
        }
    }


    /// <summary>
    /// Totals of staff bank in and out, attached to a detail record through StaffBankDetails.
    /// </summary>
    public class StaffBankDetailsDTO
    {
        public double TotalStaffBankIn { get; set; }
        public double TotalStaffBankOut { get; set; }
    }
}
