/*
 * Builds and runs T-SQL text for sales and check payments against the point-of-sale tables, and
 * reads sale headers, lines, modifiers and taxes back as SaleID objects, DataRows or DataSets.
 * Every value placed inside a quoted literal first goes through EscapeSql. The Append* methods
 * only write statements into a caller's StringBuilder, and their Insert* wrappers run that text
 * with clsDBProcess.DBExec, treating a return of 0 as success. Each Append* block declares
 * @nextsno, and T-SQL forbids declaring one variable twice in a batch, so a single batch can hold
 * only one such block.
 */
using DorteRel.Helper;
using ZENMETOR.Util;
using Models.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Models;
using DorteRel.Services;
using System.Net.Http;
using System.Transactions;
using RenneRix;
using System.Data.SqlClient;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal, so O'Neil becomes
        /// O''Neil. Null stays null, and C# concatenation and interpolation turn null into an empty
        /// string, so a null argument ends up as '' in the SQL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns the sales whose HDATE (or REG_DATE when useRegDate is true) lies between from
        /// and to, inclusive as BETWEEN is, narrowed by status and, when given, by one HNO. Each
        /// row becomes a SaleID that carries the total, the registration time, the latest SALE_AC
        /// time and the customer's last name.
        /// </summary>
        public static SaleID[] GetCheckLinkBetween(string from, string to, string hno = null, SaleStatusEnum status = SaleStatusEnum.All, bool useRegDate = false, bool onlyHouseAccount = false)
        {
            List<SaleID> lstResult = new List<SaleID>();
            DataTable dtResult = new DataTable();
            string selectClause = null;
            StringBuilder sbQuery = new StringBuilder();

            // The #HOUSE_ACCOUNT_SALES temp table is filled with the sales that have a PY104
            // payment row in the same range. Because it is created at the top of the same batch,
            // the later status query can filter on it with HDATE+HNO.
            if(onlyHouseAccount)
            {
                sbQuery.AppendLine(@"SELECT S.HDATE, S.HNO INTO #HOUSE_ACCOUNT_SALES FROM VIEW_SALE_AC_PAYTYPE S");
                sbQuery.AppendLine(@"INNER JOIN SALE_H H ON H.HDATE = S.HDATE AND H.HNO = S.HNO");
                sbQuery.AppendLine(@"WHERE S.PAY_TYPE = 'PY104'");
                if (useRegDate)
                    sbQuery.AppendLine($@"AND H.REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                else
                    sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                sbQuery.AppendLine(";");
            }

            // Only the Normal, VOIDED, RefundOnly, CancelledOnly and PAID values add a SELECT
            // here. selectClause stays null for Normal and PAID, so those SaleIDs get a null
            // SaleType.
            switch (status)
            {
                // Normal means SALETYPE IS NULL. Every branch also requires CAN_INSERT_INTEGRATION
                // = 1.
                case SaleStatusEnum.Normal:
                    sbQuery.AppendLine("SELECT HDATE, HNO, CHECK_LINK, TAMT, REG_DATE ");
                    // MAX over SALE_AC gives NULL for a sale with no payment rows. The mapping
                    // below then turns that into a null SaleAcLastUpdate.
                    sbQuery.AppendLine(", (SELECT MAX(AC.REG_DATE) FROM SALE_AC AC WHERE HDATE = H.HDATE AND HNO = H.HNO) AS AC_LASTDATE");
                    sbQuery.AppendLine(", (SELECT C.LASTNAME FROM CUSTOMER C WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE) AS CUSTOMERNAME");
                    sbQuery.AppendLine("FROM SALE_H H WHERE SALETYPE IS NULL AND CAN_INSERT_INTEGRATION = 1");
                    if (useRegDate)
                        sbQuery.AppendLine($@"AND H.REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    else
                        sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    if (!string.IsNullOrWhiteSpace(hno))
                        sbQuery.AppendLine($"AND H.HNO = '{EscapeSql(hno)}'");

                    if (onlyHouseAccount)
                        sbQuery.AppendLine("AND H.HDATE+H.HNO IN (SELECT HDATE+HNO FROM #HOUSE_ACCOUNT_SALES)");
                    break;
                // VOIDED and RefundOnly share one query and differ only in the SALETYPE letter, V
                // or R, that picks which linked records are collected.
                case SaleStatusEnum.VOIDED:
                case SaleStatusEnum.RefundOnly:
                    if (status == SaleStatusEnum.VOIDED)
                        selectClause = "V";
                    else
                        selectClause = "R";

                    // The CTE gathers the REFUND_LINK values of the V or R records in the range. A
                    // REFUND_LINK is compared against the concatenated HDATE+HNO of another sale.
                    sbQuery.AppendLine("WITH CTE");
                    sbQuery.AppendLine("AS");
                    sbQuery.AppendLine("(");
                    sbQuery.AppendLine("SELECT REFUND_LINK FROM SALE_H");
                    if (useRegDate)
                        sbQuery.AppendLine($"WHERE REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    else
                        sbQuery.AppendLine($"WHERE HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    sbQuery.AppendLine($"AND SALETYPE = '{selectClause}'");
                    sbQuery.AppendLine($"	AND REFUND_LINK IS NOT NULL");
                    sbQuery.AppendLine(")");
                    sbQuery.AppendLine("SELECT HDATE, HNO, CHECK_LINK, TAMT, REG_DATE");
                    sbQuery.AppendLine(", (SELECT MAX(AC.REG_DATE) FROM SALE_AC AC WHERE HDATE = H.HDATE AND HNO = H.HNO) AS AC_LASTDATE");
                    sbQuery.AppendLine(", (SELECT C.LASTNAME FROM CUSTOMER C WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE) AS CUSTOMERNAME");
                    // This returns the sales that the V or R records point to, not the V or R
                    // records themselves. For example, a link value "A1007" matches the sale with
                    // HDATE "A1" and HNO "007".
                    sbQuery.AppendLine("FROM SALE_H H WHERE HDATE+HNO IN ((SELECT REFUND_LINK FROM CTE))");
                    sbQuery.AppendLine("AND CAN_INSERT_INTEGRATION = 1");

                    // The date range is applied a second time, to the linked sales, so a sale
                    // whose void or refund falls in the range is returned only if the sale itself
                    // is also in range.
                    if (useRegDate)
                        sbQuery.AppendLine($@"AND H.REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    else
                        sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    if (!string.IsNullOrWhiteSpace(hno))
                        sbQuery.AppendLine($"AND H.HNO = '{EscapeSql(hno)}'");

                    if (onlyHouseAccount)
                        sbQuery.AppendLine("AND H.HDATE+H.HNO IN (SELECT HDATE+HNO FROM #HOUSE_ACCOUNT_SALES)");
                    break;
                // CancelledOnly filters on SALETYPE 'C' directly and tags each result with
                // SaleType "C".
                case SaleStatusEnum.CancelledOnly:
                    selectClause = "C";

                    sbQuery.AppendLine("SELECT HDATE, HNO, CHECK_LINK, TAMT, REG_DATE ");
                    sbQuery.AppendLine(", (SELECT MAX(AC.REG_DATE) FROM SALE_AC AC WHERE HDATE = H.HDATE AND HNO = H.HNO) AS AC_LASTDATE");
                    sbQuery.AppendLine(", (SELECT C.LASTNAME FROM CUSTOMER C WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE) AS CUSTOMERNAME");
                    sbQuery.AppendLine($"FROM SALE_H H WHERE SALETYPE = '{selectClause}' AND CAN_INSERT_INTEGRATION = 1");
                    if (useRegDate)
                        sbQuery.AppendLine($@"AND H.REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    else
                        sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    if (!string.IsNullOrWhiteSpace(hno))
                        sbQuery.AppendLine($"AND H.HNO = '{EscapeSql(hno)}'");

                    if (onlyHouseAccount)
                        sbQuery.AppendLine("AND H.HDATE+H.HNO IN (SELECT HDATE+HNO FROM #HOUSE_ACCOUNT_SALES)");
                    break;
                // PAID places no condition on SALETYPE. It keeps any sale with a non-negative
                // TAMT, so a zero-total sale is included.
                case SaleStatusEnum.PAID:
                    sbQuery.AppendLine("SELECT HDATE, HNO, CHECK_LINK, TAMT, REG_DATE ");
                    sbQuery.AppendLine(", (SELECT MAX(AC.REG_DATE) FROM SALE_AC AC WHERE HDATE = H.HDATE AND HNO = H.HNO) AS AC_LASTDATE");
                    sbQuery.AppendLine(", (SELECT C.LASTNAME FROM CUSTOMER C WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE) AS CUSTOMERNAME");
                    sbQuery.AppendLine("FROM SALE_H H WHERE TAMT >= 0 AND CAN_INSERT_INTEGRATION = 1");
                    if (useRegDate)
                        sbQuery.AppendLine($@"AND H.REG_DATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    else
                        sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{EscapeSql(from)}' AND '{EscapeSql(to)}'");
                    if (!string.IsNullOrWhiteSpace(hno))
                        sbQuery.AppendLine($"AND H.HNO = '{EscapeSql(hno)}'");
                    if (onlyHouseAccount)
                        sbQuery.AppendLine("AND H.HDATE+H.HNO IN (SELECT HDATE+HNO FROM #HOUSE_ACCOUNT_SALES)");
                    break;
            }

            // The temp-table statement and the status query run as one batch text, and only the
            // rows of the final SELECT are read.
            clsDBProcess.DBSelect(sbQuery.ToString(), dtResult, true);
            foreach (DataRow dr in dtResult.Rows)
            {
                // The SaleID is built from HDATE, HNO and CHECK_LINK, and the other fields are
                // filled from the row. DateTime.Parse on REG_DATE throws if that column comes back
                // empty. A DBNull in AC_LASTDATE or CUSTOMERNAME turns into an empty string, which
                // is mapped to null.
                SaleID sale = new SaleID(dr["HDATE"].ToString(), dr["HNO"].ToString(), dr["CHECK_LINK"].ToString())
                {
                    SaleType = selectClause,
                    TAMT = clsUtil.str2decimal(dr["TAMT"].ToString()),
                    RegDate = DateTime.Parse(dr["REG_DATE"].ToString()),
                    SaleAcLastUpdate = string.IsNullOrWhiteSpace(dr["AC_LASTDATE"]?.ToString()) ? null : (DateTime?)DateTime.Parse(dr["AC_LASTDATE"].ToString()),
                    CusotmerName = !string.IsNullOrWhiteSpace(dr["CUSTOMERNAME"]?.ToString()) ? dr["CUSTOMERNAME"].ToString() : null,
                };
                lstResult.Add(sale);
            }

            return lstResult.ToArray();
        }

        /// <summary>
        /// Looks up the sale by its concatenated HDATE+HNO key and returns the LASTNAME of its
        /// CUSTOMER_CODE, read through clsDBProcess.DBSelect as a single value.
        /// </summary>
        static string GetCustomerName(SaleID saleID)
        {
            return clsDBProcess.DBSelect($@"SELECT (SELECT C.LASTNAME FROM CUSTOMER C WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE) FROM SALE_H H WHERE H.HDATE+H.HNO = '{EscapeSql(saleID.Hdate + saleID.Hno)}'", true);
        }

        /// <summary>
        /// Returns the LASTNAME of the employee in the sale's REG_EMPCODE. The sale is matched by
        /// its concatenated HDATE+HNO key.
        /// </summary>
        internal static string GetEmpNameOfSale(SaleID saleID)
        {
            return clsDBProcess.DBSelect($"SELECT (SELECT LASTNAME FROM EMPLOYEE WHERE EMPLOYEE_CODE = REG_EMPCODE) FROM SALE_H WHERE HDATE+HNO = '{EscapeSql(saleID.Hdate + saleID.Hno)}'", true);
        }

        /// <summary>
        /// Finds the record whose REFUND_LINK points at the given sale, which is the reverse of the
        /// CTE lookup in GetCheckLinkBetween. Only the first matching row is used, and the method
        /// returns null when there is none.
        /// </summary>
        internal static SaleID GetSaleIDByRefundLink(SaleID saleID)
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect($"SELECT HDATE, HNO, CHECK_LINK FROM SALE_H WHERE REFUND_LINK = '{EscapeSql(saleID.Hdate + saleID.Hno)}'", dt, true);
            if (dt.Rows.Count > 0)
                return new SaleID(dt.Rows[0]["HDATE"].ToString(), dt.Rows[0]["HNO"].ToString(), dt.Rows[0]["CHECK_LINK"].ToString());

            return null;
        }

        /// <summary>
        /// Returns every column and row of the payment-methods view, addressed by its full
        /// database.schema.view name, so the query does not depend on the connection's default
        /// database.
        /// </summary>
        public static DataTable GetPaymentsMethods()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM [POPSR].[dbo].[View_PaymentMethods]", dt, true);
            return dt;
        }

        /// <summary>
        /// Inserts one DEL_SHORT_D row for each CASHIER_BANK row of this POS with CLOSE_TYPE '0',
        /// copying that row's keys and tagging it with the given sale HDATE and HNO. If no bank row
        /// matches, nothing is inserted.
        /// </summary>
        private static void InsertIntoDelShort(string hdate, string HNO)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append("insert into DEL_SHORT_D(HDATE, HNO, CASHBOX, POS_ID, SALE_HDATE, SALE_HNO)");
            sbQuery.Append($@"          SELECT  HDATE, HNO, CASHBOX, POS_ID, '{EscapeSql(hdate)}', '{EscapeSql(HNO)}'");
            sbQuery.Append($@"          FROM CASHIER_BANK WHERE POS_ID = '{clsUtil.getposid()}' AND CLOSE_TYPE = '0' ");
            clsDBProcess.DBExec(sbQuery.ToString());
        }
        /// <summary>
        /// Appends, without running it, a batch that adds one PY100 ORDER_AC row for the check
        /// given by tab_code, saledate and check_num, then stamps the check's ORDER_H with the
        /// registering employee.
        /// </summary>
        public static void AppendInsertCashPayment(StringBuilder sbQuery, PAYINFO res, string App_type, SCHKINFO sckinfo, bool onlyPaidAmt = false, string posID = null, string cashBox = null, string empCode = null)
        {
            sbQuery.AppendLine("DECLARE @nextsno INT");
            // The next SNO is the highest SNO on this check plus one, or 1 when the check has no
            // rows yet. For example, existing SNOs 1 and 2 give 3. The read uses NOLOCK.
            sbQuery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            sbQuery.AppendLine(" FROM ORDER_AC WITH (NOLOCK) WHERE TAB_CODE = '" + EscapeSql(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(" AND SALEDATE = '" + EscapeSql(sckinfo.saledate) + "'");
            sbQuery.AppendLine(" AND CHECK_NO = '" + EscapeSql(sckinfo.check_num) + "'");
            sbQuery.AppendLine("");

            sbQuery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sbQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
            sbQuery.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
            sbQuery.AppendLine(" , CASH_PAID, CASH_CHANGE, CurrencyCode, CurrencyConvRate, CurrencyRoundOff");
            sbQuery.AppendLine(") ");
            sbQuery.AppendLine(" VALUES ( ");
            sbQuery.AppendLine(" '" + EscapeSql(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.saledate) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.check_num) + "'");
            sbQuery.AppendLine(", @nextsno");
            // A null posID or cashBox falls back to this terminal's configured POS id and cash
            // box.
            sbQuery.AppendLine(", '" + EscapeSql(posID ?? clsUtil.getposid()) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(cashBox ?? clsConfig.getcashboxcode()) + "'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", 'PY100'");
            // APPAMT and AMT use dpayed when no change is given or onlyPaidAmt is set, and dorgbal
            // otherwise. For example, dorgbal 80, dpayed 100 and dchange 20 record 80, while the
            // same input with onlyPaidAmt records 100.
            sbQuery.AppendLine(", " + (res.dchange == 0 || onlyPaidAmt ? res.dpayed : res.dorgbal).ToString());
            sbQuery.AppendLine(", " + (res.dchange == 0 || onlyPaidAmt ? res.dpayed : res.dorgbal).ToString());
            sbQuery.AppendLine(", " + res.dpayedvat.ToString());
            sbQuery.AppendLine(", " + res.dpayedsvr.ToString());
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.regempcode) + "'");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(", '" + EscapeSql(App_type) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strappno) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strappdate) + "'");
            sbQuery.AppendLine(", ''");
            sbQuery.AppendLine(", '" + EscapeSql(res.strcardno) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strcpname) + "'");
            sbQuery.AppendLine(", " + Util.GetValueOrNULL(res.strcodeCP, false));
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '00'");
            // CASH_PAID and CASH_CHANGE always store the tendered amount and the change as given,
            // whichever value went into APPAMT.
            sbQuery.AppendLine(", " + res.dpayed.ToString());
            sbQuery.AppendLine(", " + res.dchange.ToString());
            // With no Currency, or a blank code, the code defaults to FC100, the conversion rate
            // to 1 and the round-off to 0. The ?. operator yields null for each of these, which
            // the fallbacks then replace.
            sbQuery.AppendLine($", '{(!string.IsNullOrWhiteSpace(res.Currency?.Code) ? EscapeSql(res.Currency?.Code) : "FC100")}'");
            sbQuery.AppendLine($", {(string.IsNullOrWhiteSpace(res.Currency?.ConvRate.ToString()) ? "1" : res.Currency?.ConvRate.ToString())}");
            sbQuery.AppendLine($", {res.Currency?.RoundOff.ToString() ?? "0"}");
            sbQuery.AppendLine(" )");
            sbQuery.AppendLine("");

            // The ORDER_H row is matched on the same three keys as the inserted payment, so the
            // update reaches only that check.
            sbQuery.AppendLine(" UPDATE ORDER_H ");
            sbQuery.AppendLine(" SET REG_EMPCODE = '" + EscapeSql(sckinfo.regempcode) + "' ");
            sbQuery.AppendLine(" WHERE TAB_CODE = '" + EscapeSql(sckinfo.tab_code) + "' ");
            sbQuery.AppendLine(" AND SALEDATE = '" + EscapeSql(sckinfo.saledate) + "' ");
            sbQuery.AppendLine(" AND CHECK_NO = '" + EscapeSql(sckinfo.check_num) + "'");
        }
        /// <summary>
        /// Runs the cash-payment batch on its own. It returns true only when DBExec returns 0.
        /// </summary>
        public static bool InsertCashPayment(PAYINFO res, string App_type, SCHKINFO sckinfo, bool onlyPaidAmt = false, string posID = null, string cashBox = null, string empCode = null)
        {
            StringBuilder sbQuery = new StringBuilder();
            AppendInsertCashPayment(sbQuery, res, App_type, sckinfo, onlyPaidAmt, posID, cashBox, empCode);
            if (clsDBProcess.DBExec(sbQuery.ToString()) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Writes a single complimentary payment row for the check's tab, sale date and check
        /// number, passing isSale through to pick the order or sale tables. It returns true when
        /// DBExec returns 0.
        /// </summary>
        public static bool InsertComplimentaryPayment(PAYINFO res, string App_type, SCHKINFO sckinfo, string posID = null, string cashBox = null, string empCode = null, bool isSale = false)
        {
            StringBuilder complPayQuery = new StringBuilder();
            AppendComplimentryPayments(complPayQuery, res, sckinfo.tab_code, sckinfo.saledate, sckinfo.check_num, posID, cashBox, empCode, isSale);
            return clsDBProcess.DBExec(complPayQuery.ToString()) == 0;
        }

        /// <summary>
        /// Appends a PY111 payment row with APPTYPE '3' whose APPAMT and AMT both equal dpayed,
        /// with VAT and tip fixed at 0. The target is the SALE_AC table when isSale is true and the
        /// ORDER_AC table otherwise.
        /// </summary>
        public static void AppendComplimentryPayments(StringBuilder sbQuery, PAYINFO res, string tabCode, string saledate, string checkNo, string posID, string cashBox, string empCode, bool isSale = false)
        {
            // The three names change together. For example, isSale true gives SALE_AC keyed by
            // HDATE and HNO, and false gives ORDER_AC keyed by SALEDATE, CHECK_NO and TAB_CODE.
            string table = isSale ? "SALE" : "ORDER";
            string saledateColumn = isSale ? "HDATE" : "SALEDATE";
            string checknoColumn = isSale ? "HNO" : "CHECK_NO";

            string pos = posID ?? clsUtil.getposid();
            string cashbox = cashBox ?? clsConfig.getcashboxcode();
            double appAmt;
            double sAmt;
            // Both amounts come from dpayed and are written unquoted through interpolation. A
            // change such as dorgbal is not taken into account here.
            appAmt = sAmt = res.dpayed;
            string empcode = empCode;

            sbQuery.AppendLine("DECLARE @nextsno INT");
            sbQuery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            sbQuery.AppendLine(" FROM " + table + "_AC WITH (NOLOCK)");
            sbQuery.AppendLine(" WHERE " + saledateColumn + " = '" + EscapeSql(saledate) + "'");
            sbQuery.AppendLine(" AND " + checknoColumn + " = '" + EscapeSql(checkNo) + "'");
            // SALE_AC has no TAB_CODE in this statement, so both the SNO lookup and the column
            // list add TAB_CODE only for orders. This keeps the column list and the VALUES list
            // the same length.
            if (!isSale)
                sbQuery.AppendLine(" AND TAB_CODE = '" + EscapeSql(tabCode) + "'");
            sbQuery.AppendLine("");

            sbQuery.AppendLine(" INSERT INTO " + table + "_AC (" + (!isSale ? "TAB_CODE," : "") + " " + saledateColumn + ", " + checknoColumn + ", SNO");
            sbQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE, APPTYPE");
            sbQuery.AppendLine(") ");
            sbQuery.AppendLine(" VALUES ( ");
            sbQuery.AppendLine(" " + (!isSale ? "'" + EscapeSql(tabCode) + "'," : "") + " '" + EscapeSql(saledate) + "', '" + EscapeSql(checkNo) + "', @nextsno");
            sbQuery.AppendLine(", '" + EscapeSql(pos) + "', '" + EscapeSql(cashbox) + "', '0', 'PY111'");
            // REG_EMPCODE comes from the empCode argument with no fallback, so a null argument is
            // written as ''.
            sbQuery.AppendLine($@", {appAmt}, {sAmt}, 0, 0, '{EscapeSql(empcode)}'");
            sbQuery.AppendLine(", GETDATE(), '3'");
            sbQuery.AppendLine(") ");
        }

        /// <summary>
        /// Runs the PY303 payment batch from AppendInsertQlubPayment. It returns true only when
        /// DBExec returns 0.
        /// </summary>
        public static bool InsertQlubPayment(PAYINFO res, string App_type, SCHKINFO sckinfo, bool onlyPaidAmt = false, string posID = null, string cashBox = null, string empCode = null)
        {
            StringBuilder sbQuery = new StringBuilder();
            AppendInsertQlubPayment(sbQuery, res, App_type, sckinfo, onlyPaidAmt, posID, cashBox, empCode);

            if (clsDBProcess.DBExec(sbQuery.ToString()) == 0)
                return true;
            return false;
        }
        /// <summary>
        /// Appends the same ORDER_AC insert and ORDER_H update as AppendInsertCashPayment, with the
        /// same SNO, amount and currency rules. Only the PAY_TYPE written differs.
        /// </summary>
        public static void AppendInsertQlubPayment(StringBuilder sbQuery, PAYINFO res, string App_type, SCHKINFO sckinfo, bool onlyPaidAmt = false, string posID = null, string cashBox = null, string empCode = null)
        {
            sbQuery.AppendLine("DECLARE @nextsno INT");
            sbQuery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            sbQuery.AppendLine(" FROM ORDER_AC WITH (NOLOCK) WHERE TAB_CODE = '" + EscapeSql(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(" AND SALEDATE = '" + EscapeSql(sckinfo.saledate) + "'");
            sbQuery.AppendLine(" AND CHECK_NO = '" + EscapeSql(sckinfo.check_num) + "'");
            sbQuery.AppendLine("");

            sbQuery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sbQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
            sbQuery.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
            sbQuery.AppendLine(" , CASH_PAID, CASH_CHANGE, CurrencyCode, CurrencyConvRate, CurrencyRoundOff");
            sbQuery.AppendLine(") ");
            sbQuery.AppendLine(" VALUES ( ");
            sbQuery.AppendLine(" '" + EscapeSql(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.saledate) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.check_num) + "'");
            sbQuery.AppendLine(", @nextsno");
            sbQuery.AppendLine(", '" + EscapeSql(posID ?? clsUtil.getposid()) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(cashBox ?? clsConfig.getcashboxcode()) + "'");
            sbQuery.AppendLine(", '0'");
            // PAY_TYPE is PY303 here, where AppendInsertCashPayment writes PY100. Every other
            // column is filled the same way as in the cash insert.
            sbQuery.AppendLine(", 'PY303'");
            sbQuery.AppendLine(", " + (res.dchange == 0 || onlyPaidAmt ? res.dpayed : res.dorgbal).ToString());
            sbQuery.AppendLine(", " + (res.dchange == 0 || onlyPaidAmt ? res.dpayed : res.dorgbal).ToString());
            sbQuery.AppendLine(", " + res.dpayedvat.ToString());
            sbQuery.AppendLine(", " + res.dpayedsvr.ToString());
            sbQuery.AppendLine(", '" + EscapeSql(sckinfo.regempcode) + "'");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(", '" + EscapeSql(App_type) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strappno) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strappdate) + "'");
            sbQuery.AppendLine(", ''");
            sbQuery.AppendLine(", '" + EscapeSql(res.strcardno) + "'");
            sbQuery.AppendLine(", '" + EscapeSql(res.strcpname) + "'");
            sbQuery.AppendLine(", " + Util.GetValueOrNULL(res.strcodeCP, false));
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '00'");
            sbQuery.AppendLine(", " + res.dpayed.ToString());
            sbQuery.AppendLine(", " + res.dchange.ToString());
            sbQuery.AppendLine($", '{(!string.IsNullOrWhiteSpace(res.Currency?.Code) ? EscapeSql(res.Currency?.Code) : "FC100")}'");
            sbQuery.AppendLine($", {(string.IsNullOrWhiteSpace(res.Currency?.ConvRate.ToString()) ? "1" : res.Currency?.ConvRate.ToString())}");
            sbQuery.AppendLine($", {res.Currency?.RoundOff.ToString() ?? "0"}");
            sbQuery.AppendLine(" )");
            sbQuery.AppendLine("");

            //update order_h
            sbQuery.AppendLine(" UPDATE ORDER_H ");
            sbQuery.AppendLine(" SET REG_EMPCODE = '" + EscapeSql(sckinfo.regempcode) + "' ");
            sbQuery.AppendLine(" WHERE TAB_CODE = '" + EscapeSql(sckinfo.tab_code) + "' ");
            sbQuery.AppendLine(" AND SALEDATE = '" + EscapeSql(sckinfo.saledate) + "' ");
            sbQuery.AppendLine(" AND CHECK_NO = '" + EscapeSql(sckinfo.check_num) + "'");
        }

        /// <summary>
        /// Returns true only when the sale has exactly one SALE_AC row and that row has PAY_TYPE
        /// PY104. With zero rows, or two or more, the ELSE branch returns 0.
        /// </summary>
        public static bool IsOrderSatteledOnlyByHouseAccount(string hdate, string hno)
        {
            var query = new StringBuilder();

            // If the single row is not PY104, the inner SELECT yields no row, so the method
            // returns true only when "1" comes back.
            query.AppendLine($"IF (SELECT COUNT(*) FROM SALE_AC WHERE HDATE = '{EscapeSql(hdate)}' AND HNO = '{EscapeSql(hno)}' ) = 1");
            query.AppendLine($"	SELECT 1 FROM SALE_AC WHERE PAY_TYPE = 'PY104' AND HDATE = '{EscapeSql(hdate)}' AND HNO = '{EscapeSql(hno)}' ");
            query.AppendLine("ELSE");
            query.AppendLine("    SELECT 0");

            return clsDBProcess.DBSelect(query.ToString(),true) == "1";
        }

        /// <summary>
        /// Sets IsFinalized on every SALE_H row with this SOURCE_ID, which may be more than one. It
        /// runs through DBExceWithoutTran rather than DBExec.
        /// </summary>
        public static void FinalizeTheSale(string sourceId)
        {
            clsDBProcess.DBExceWithoutTran($@"UPDATE SALE_H SET IsFinalized = 1 WHERE SOURCE_ID = '{EscapeSql(sourceId)}'");
        }

        /// <summary>
        /// Returns the full SALE_H row for the concatenated HDATE+HNO key, or null when no sale
        /// matches.
        /// </summary>
        public static DataRow GetSale(SaleID saleId)
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect($@"SELECT * FROM SALE_H WHERE HDATE+HNO = '{EscapeSql(saleId.Hdate + saleId.Hno)}'", dt, true);
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            return null;
        }

        /// <summary>
        /// Runs three SELECTs in one batch and names the result tables in the order they were
        /// issued. Reordering the statements would put the wrong names on the tables.
        /// </summary>
        public static DataSet GetSaleDetails(SaleID saleId)
        {
            DataSet res = new DataSet();
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @round int");
            // @round takes the precision from BAS_D FM/101. Each modifier MPRICE is rounded to it
            // before the per-line sum, so 1.234 and 1.234 at 2 digits give 2.46.
            sbQuery.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            //Get all items
            sbQuery.AppendLine("SELECT D.*, (SELECT ISNULL(SUM(ROUND(MPRICE, @round)), 0) FROM SALE_M WHERE HDATE = D.HDATE AND HNO = D.HNO AND SNO = D.SNO AND HNO = D.HNO) AS MPRICE FROM SALE_D D");
            // A line with no SALE_M rows gets MPRICE 0 through ISNULL instead of NULL.
            sbQuery.AppendLine($@"WHERE D.HDATE = '{EscapeSql(saleId.Hdate)}' AND D.HNO = '{EscapeSql(saleId.Hno)}'");
            //Get modifiers and additionals
            sbQuery.AppendLine("SELECT S.*, A.IVCONVERT, A.COST");
            // A stored MODIFIER_ENTITY_UNAME overrides both names. Otherwise NAME is the entity
            // name, and DISPLAY_NAME prefixes it with the additional's BAS_D name and " - ".
            sbQuery.AppendLine(", CASE WHEN S.MODIFIER_ENTITY_UNAME IS NOT NULL THEN S.MODIFIER_ENTITY_UNAME ELSE E.NAME END AS NAME");
            sbQuery.AppendLine(", CASE WHEN S.MODIFIER_ENTITY_UNAME IS NOT NULL THEN S.MODIFIER_ENTITY_UNAME ELSE BAS.NAME + ' - ' + E.NAME END AS DISPLAY_NAME");
            sbQuery.AppendLine(" FROM SALE_M S");
            sbQuery.AppendLine("INNER JOIN MODIFIER_ENTITY E ON S.MODIFIER_ECODE = E.MODIFIER_ECODE");
            sbQuery.AppendLine("INNER JOIN MODIFIER_ENTITY_ADDITIONAL A ON S.MODIFIER_HCODE = A.MODIFIER_HCODE AND S.MODIFIER_ECODE = A.MODIFIER_ECODE AND S.ADDITIONAL_CODE = A.ADDITIONAL_CODE");
            // ADDITIONAL_CODE is matched against BASH_CODE joined to BASD_CODE as text. The inner
            // joins drop any SALE_M row that has no matching entity, additional or BAS_D row.
            sbQuery.AppendLine($@"INNER JOIN BAS_D BAS ON BAS.BASH_CODE + CAST(BAS.BASD_CODE AS VARCHAR) = S.ADDITIONAL_CODE");
            sbQuery.AppendLine($@"WHERE S.HDATE = '{EscapeSql(saleId.Hdate)}' AND S.HNO = '{EscapeSql(saleId.Hno)}'");
            //Get Taxes
            sbQuery.AppendLine("SELECT T.*, D.IsCancelled FROM SALE_D_TAXES T");
            // The join to SALE_D copies IsCancelled onto each tax row. Tax rows with no matching
            // sale line are dropped.
            sbQuery.AppendLine("INNER JOIN SALE_D D ON D.HDATE = T.HDATE AND D.HNO = T.HNO AND D.SNO = T.SNO AND D.LNO = T.LNO");
            sbQuery.AppendLine($@"WHERE T.HDATE = '{EscapeSql(saleId.Hdate)}' AND T.HNO = '{EscapeSql(saleId.Hno)}'");
            clsDBProcess.DBSelect(sbQuery.ToString(), res, true);
            // The names assume the batch produced exactly three tables. Fewer results make the
            // Tables index throw.
            res.Tables[0].TableName = "SALE_D";
            res.Tables[1].TableName = "SALE_M";
            res.Tables[2].TableName = "SALE_D_TAXES";
            return res;
        }
    }
}
