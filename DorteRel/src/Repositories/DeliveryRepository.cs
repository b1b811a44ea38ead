/*
 * Settles delivery orders and answers delivery questions through SQL run by clsDBProcess.
 * SettleOrders reads each check's total with dbo.F_GetOrderTotalAmt and writes one payment row to
 * ORDER_AC. Each row is booked under either the partner's account code or PY100. It then hands all
 * checks and the summed amount to SalesRepository.InsertFinalPay in one call. The other helpers
 * are independent lookups. They decide whether an order may be edited, pick a delivery charge from
 * a cascade of sources, and check whether a delivery order has a matching customer address.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;
using System;
using System.Linq;

namespace DorteRel.Repositories
{
    public class DeliveryRepository : BaseRepository
    {
        /// <summary>
        /// Each check gets its own ORDER_AC insert and ORDER_H update. Only after the loop is
        /// InsertFinalPay called, once for all checks. An empty array skips the loop but still
        /// calls InsertFinalPay, with an empty list and a total of 0.
        /// </summary>
        public static void SettleOrders(SCHKINFO[] checks, bool print, string posID = null, string cashBox = null)
        {
            // Running sum of every check's amount, passed to InsertFinalPay as the total paid.
            double totalpayed = 0;
            string apptype = "3";
            // Nothing in the method assigns this, so the final call always falls back to
            // clsUtil.getempno().
            string userCode = null;
            foreach (SCHKINFO check in checks)
            {
                // payment info
                PAYINFO paymentInfo = default(PAYINFO);

                // The whole paid amount comes from the database function, with single quotes
                // doubled so the values stay inside the SQL literals. Change, VAT, tip and all
                // card fields below are left as zero or empty.
                paymentInfo.dpayed = clsUtil.str2float(clsDBProcess.DBSelect($@"SELECT dbo.F_GetOrderTotalAmt('{check.saledate?.Replace("'", "''")}','{check.check_num?.Replace("'", "''")}')"), false);
                paymentInfo.dchange = 0;
                paymentInfo.dpayedvat = 0;
                paymentInfo.dpayedsvr = 0;
                paymentInfo.strappno = "";
                paymentInfo.strappdate = "";
                paymentInfo.strcardno = "";
                paymentInfo.strcpname = "";
                paymentInfo.strcodeCP = "";

                // Looked up with the same three keys (tab code, sale date, check number) that the
                // insert and update use later.
                string providerCode = clsDBProcess.DBSelect($@"SELECT SPROVIDER_CODE FROM ORDER_H WHERE TAB_CODE='{check.tab_code?.Replace("'", "''")}' AND SALEDATE='{check.saledate?.Replace("'", "''")}' AND CHECK_NO='{check.check_num?.Replace("'", "''")}'");
                string paymentCode = "PY100";

                // The partner's account code replaces the default payment code only when the order
                // has a provider and is marked paid; otherwise the payment is booked as PY100.
                if (!string.IsNullOrEmpty(providerCode) && clsDBProcess.DBSelect($@"SELECT PAID FROM ORDER_H WHERE TAB_CODE='{check.tab_code?.Replace("'", "''")}' AND SALEDATE='{check.saledate?.Replace("'", "''")}' AND CHECK_NO='{check.check_num?.Replace("'", "''")}'") == ((int)PayStatusEnum.Paid).ToString())
                {
                    // An empty account code leaves the payment code at PY100.
                    string AccountCode = clsDBProcess.DBSelect($@"SELECT AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='{providerCode.Replace("'", "''")}'");
                    if (!string.IsNullOrEmpty(AccountCode))
                    {
                        paymentCode = AccountCode;
                    }
                }

                // One batch per check. It computes the next SNO as MAX(SNO)+1 for that check, or 1
                // when none exist. For example, existing rows 1 and 2 give 3. It then inserts the
                // payment and stamps REG_EMPCODE on the order header.
                var sqlQuery = new System.Text.StringBuilder();
                sqlQuery.AppendLine("DECLARE @nextsno INT");
                sqlQuery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
                sqlQuery.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
                sqlQuery.AppendLine(" AND SALEDATE = @saledate");
                sqlQuery.AppendLine(" AND CHECK_NO = @check_no");
                sqlQuery.AppendLine("");
                sqlQuery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                sqlQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                sqlQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
                sqlQuery.AppendLine(", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
                sqlQuery.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
                sqlQuery.AppendLine(" , CASH_PAID, CASH_CHANGE, CurrencyCode, CurrencyConvRate");
                sqlQuery.AppendLine(") ");
                sqlQuery.AppendLine(" VALUES ( ");
                sqlQuery.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                sqlQuery.AppendLine(", @pos_id, @cashbox, '0', @paytype");
                sqlQuery.AppendLine(", @appamt, @amt, @vat, @tip_amt, @reg_empcode");
                sqlQuery.AppendLine(", GETDATE(), @apptype, @appno, @appdate, ''");
                sqlQuery.AppendLine(", @idstr, @cardcompany_name, @cardcompany_code, '0' ,'00'");
                sqlQuery.AppendLine(", @cash_paid, @cash_change, @CurrencyCode, @CurrencyConvRate");
                sqlQuery.AppendLine(" )");
                sqlQuery.AppendLine("");
                sqlQuery.AppendLine("UPDATE ORDER_H ");
                sqlQuery.AppendLine("SET REG_EMPCODE = @reg_empcode ");
                sqlQuery.AppendLine("WHERE TAB_CODE = @tab_code ");
                sqlQuery.AppendLine(" AND SALEDATE = @saledate ");
                sqlQuery.AppendLine(" AND CHECK_NO = @check_no ");

                // AddWithValue takes the value as its second argument. The SqlDbType passed there
                // is therefore only an initial value, replaced by .Value. The parameter's type is
                // inferred from the value finally assigned.
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
                // Null keys are sent as DBNull rather than failing to bind.
                sqlCommand.Parameters.AddWithValue("@tab_code", System.Data.SqlDbType.Char).Value = (object)check.tab_code ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@saledate", System.Data.SqlDbType.Char).Value = (object)check.saledate ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@check_no", System.Data.SqlDbType.Char).Value = (object)check.check_num ?? DBNull.Value;
                // Caller-supplied POS and cash box win; null falls back to the configured ones.
                sqlCommand.Parameters.AddWithValue("@pos_id", System.Data.SqlDbType.Char).Value = posID ?? clsUtil.getposid();
                sqlCommand.Parameters.AddWithValue("@cashbox", System.Data.SqlDbType.Char).Value = cashBox ?? clsConfig.getcashboxcode();
                sqlCommand.Parameters.AddWithValue("@paytype", System.Data.SqlDbType.Char).Value = (object)paymentCode ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@appamt", System.Data.SqlDbType.Money).Value = paymentInfo.dpayed;
                sqlCommand.Parameters.AddWithValue("@amt", System.Data.SqlDbType.Money).Value = paymentInfo.dpayed;
                sqlCommand.Parameters.AddWithValue("@vat", System.Data.SqlDbType.Money).Value = paymentInfo.dpayedvat;
                sqlCommand.Parameters.AddWithValue("@tip_amt", System.Data.SqlDbType.Money).Value = paymentInfo.dpayedsvr;
                sqlCommand.Parameters.AddWithValue("@reg_empcode", System.Data.SqlDbType.Char).Value = (object)check.regempcode ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@apptype", System.Data.SqlDbType.Char).Value = (object)apptype ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@appno", System.Data.SqlDbType.VarChar).Value = (object)paymentInfo.strappno ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@appdate", System.Data.SqlDbType.VarChar).Value = (object)paymentInfo.strappdate ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@idstr", System.Data.SqlDbType.NVarChar).Value = (object)paymentInfo.strcardno ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@cardcompany_name", System.Data.SqlDbType.NVarChar).Value = (object)paymentInfo.strcpname ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@cardcompany_code", System.Data.SqlDbType.VarChar).Value = (object)paymentInfo.strcodeCP ?? DBNull.Value;
                sqlCommand.Parameters.AddWithValue("@cash_paid", System.Data.SqlDbType.Money).Value = paymentInfo.dpayed;
                sqlCommand.Parameters.AddWithValue("@cash_change", System.Data.SqlDbType.Money).Value = paymentInfo.dchange;
                // With no currency code, FC100 is written. If Currency is null,
                // ConvRate?.ToString() is null, so the rate falls back to 1.
                sqlCommand.Parameters.AddWithValue("@CurrencyCode", System.Data.SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(paymentInfo.Currency?.Code) ? paymentInfo.Currency?.Code : "FC100";
                sqlCommand.Parameters.AddWithValue("@CurrencyConvRate", System.Data.SqlDbType.Decimal).Value = !string.IsNullOrWhiteSpace(paymentInfo.Currency?.ConvRate.ToString()) ? paymentInfo.Currency?.ConvRate : 1;
                sqlCommand.CommandText = sqlQuery.ToString();

                // Each check's batch is executed separately as the loop proceeds.
                clsDBProcess.DBExec(sqlCommand);

                // For example, checks of 12.5 and 7.5 leave totalpayed at 20.
                totalpayed += paymentInfo.dpayed;
           }

          // Settlement is finalized as SETTLE_COMPLETE with source "DELIVERY". It receives the
          // print flag, an empty PAYINFO and the accumulated total.
          SalesRepository.InsertFinalPay(checks.ToList(), "", SettleType.SETTLE_COMPLETE, "DELIVERY", false, false, print, false, new PAYINFO(), 0, "", totalpayed, userCode ?? clsUtil.getempno());

        }

        /// <summary>
        /// When config CF163 at index 2 is "1", editing is always allowed. Otherwise editing is
        /// denied only when the ORDER_DEL STATE for the order equals "1".
        /// </summary>
        public static bool AllowEditOrder(string SaleDate, string CheckNo)
        {
            var allowEdit = false;
            if (clsConfig.codevals("CF163", 2) == "1")
            {
                allowEdit = true;
            }
           else
            {
                allowEdit = clsDBProcess.DBSelect($@"SELECT [STATE] FROM ORDER_DEL WHERE SALEDATE='{SaleDate?.Replace("'", "''")}' AND CHECK_NO='{CheckNo?.Replace("'", "''")}'") != "1";
            }
            
            return allowEdit;
        }

        /// <summary>
        /// get delivery charge
        /// </summary>
        public static double GetDeliveryCharge(string block, string city, double? defaultDeliveryCharge = null)
        {
            // The charge is chosen by a cascade: block, then city, then the caller's default, then
            // BAS_D SR/101. Each later source is consulted only while the charge is still 0. For
            // example, block 0 and city 2.5 yields 2.5. A real block charge of 0 falls through to
            // the next source. If every source gives 0, 0 is returned.
            double DeliveryCharge = 0;
            // The block name is trimmed before lookup. The city below is sent untrimmed, apart
            // from quote doubling, as a Unicode N'' literal. Only rows with HIDE '0' count.
            if (!string.IsNullOrWhiteSpace(block?.Trim()))
            {
                DeliveryCharge = clsUtil.str2float(clsDBProcess.DBSelect("SELECT DEL_CHARGE FROM BLOCKS WHERE NAME = '" + block?.Trim().Replace("'", "''") + "' AND HIDE = '0'"), false);
            }

            if (!string.IsNullOrWhiteSpace(city?.Trim()) && DeliveryCharge == 0)
            {
                DeliveryCharge = clsUtil.str2float(clsDBProcess.DBSelect("SELECT DEL_CHARGE FROM CITY WHERE City = N'" + city.Replace("'", "''") + "' AND HIDE = '0' "), false);
            }

            // A supplied default of 0 still leaves the charge at 0, so the BAS_D fallback runs.
            if (defaultDeliveryCharge != null && DeliveryCharge == 0)
            {
                DeliveryCharge = defaultDeliveryCharge.Value;
            }

            // The BAS_D value is used only when that row's HIDE is "0".
            if (clsDBProcess.DBSelect("select HIDE from BAS_D where BASH_CODE='SR' and BASD_CODE='101'") == "0" && DeliveryCharge == 0)
            {
                DeliveryCharge = clsUtil.str2float(clsDBProcess.DBSelect("select FILED1 from BAS_D where BASH_CODE='SR' and BASD_CODE='101'"), false);

            }

            return DeliveryCharge;
        }

        /// <summary>
        /// Check if the delivery order has an existing address.
        /// </summary>
        /// <returns>true-if order has address; false-if not</returns>
        public static bool DeliveryOrderHasAddress(String SaleDate, String CheckNo)
        {
            // The inner join counts only delivery rows whose ADDRESS_CODE matches a
            // CUSTOMER_ADDRESS row. A code with no address row is treated as no address.
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.AppendLine("SELECT Count(*) FROM ORDER_DEL od");
            query.AppendLine("INNER JOIN CUSTOMER_ADDRESS ca ON od.ADDRESS_CODE = ca.ADDRESS_CODE");
            query.AppendLine($"WHERE od.SALEDATE = '{SaleDate?.Replace("'", "''")}' AND od.CHECK_NO = '{CheckNo?.Replace("'", "''")}'");
            // Any count above zero means the order has an address.
            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString())) > 0;
        }
    }
}
