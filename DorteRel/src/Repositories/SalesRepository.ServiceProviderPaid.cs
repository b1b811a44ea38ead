/*
 * Builds and runs one T-SQL batch that records a payment settled through a service provider
 * against an existing check. InsertServiceProviderPaid either refreshes existing ORDER_AC rows or
 * reads the check's provider and pay card, looks up the account code, picks a payment method and
 * calls AppenedInsertServiceProviderPaidQuery. That method appends to a shared StringBuilder: a
 * uniquely named variable holding the next SNO, an ORDER_AC insert, an ORDER_H update, and
 * optional point rows from AppendORDER_AC_POINTS, which reuse the same variable. Every string
 * value is embedded as a quoted literal after EscapeSqlLiteral doubles its single quotes.
 */
using System.Collections.Generic;
using System;
using Models;
using Models.Enum;
using ZENMETOR.Util;
using System.Data;
using System.Text;
using Models.CSharp;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        public static void AppenedInsertServiceProviderPaidQuery(StringBuilder sbQuery, PAYINFO res, string tabCode, string saledate, string checkNo, string posID, string cashBox, string empCode, string delEmpCode, string AccountCode, PaymentMethodsEnum paymentMethod, OrderPoint orderPoint = null, List<PointAppliedItem> dtItems = null)
        {
            // When the delivery employee has a staff bank code, it replaces the cashBox passed in.
            string staffBankCode = CashDrawerRepository.GetStaffBankCodeByEmpCode(delEmpCode, true);
            if (!String.IsNullOrEmpty(staffBankCode)) 
            {
                cashBox = staffBankCode;
            }

            // The GUID suffix, with dashes removed, makes the variable name unique, so this method
            // can be appended more than once into one batch without a duplicate DECLARE.
            string nextSnoParam = "@nextsno" + Guid.NewGuid().ToString().Replace("-", "");
            sbQuery.AppendLine($"DECLARE {nextSnoParam} INT");
            // SNO is numbered per tab, date and check: no rows gives 1, and rows with SNO 1 and 2
            // give 3.
            sbQuery.AppendLine($"SELECT {nextSnoParam} = ISNULL(MAX(SNO),0)+1 ");
            sbQuery.AppendLine($" FROM ORDER_AC WHERE TAB_CODE = '{EscapeSqlLiteral(tabCode)}'");
            sbQuery.AppendLine($" AND SALEDATE = '{EscapeSqlLiteral(saledate)}'");
            sbQuery.AppendLine($" AND CHECK_NO = '{EscapeSqlLiteral(checkNo)}'");
            sbQuery.AppendLine("");

            sbQuery.AppendLine($" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sbQuery.AppendLine($", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine($", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sbQuery.AppendLine($", APPTYPE, CASH_PAID, CASH_CHANGE, FIELD1, FIELD2");
            sbQuery.AppendLine($") ");

            sbQuery.AppendLine($" VALUES ( ");
            sbQuery.AppendLine($" '{EscapeSqlLiteral(tabCode)}', '{EscapeSqlLiteral(saledate)}', '{EscapeSqlLiteral(checkNo)}', {nextSnoParam}");
            sbQuery.AppendLine($", '{EscapeSqlLiteral(posID)}', '{EscapeSqlLiteral(cashBox)}', '0', '{EscapeSqlLiteral(AccountCode)}'");
            // APPAMT and AMT both take res.dpayed, written unquoted in its string form, while VAT
            // and TIP are zero.
            sbQuery.AppendLine($", {res.dpayed}, {res.dpayed}, '0', '0', '{EscapeSqlLiteral(empCode)}', GETDATE()");
            // FIELD1 stores the enum's integer value and FIELD2 the LanguageID of its
            // LanguageAttribute.
            sbQuery.AppendLine($", '3', '0', '0', '{(int)paymentMethod}', '{paymentMethod.GetAttribute<LanguageAttribute>().LanguageID}'");
            sbQuery.AppendLine($" )");
            sbQuery.AppendLine("");

            // Stamps the check header with empCode as the registering employee.
            sbQuery.AppendLine($"UPDATE ORDER_H ");
            sbQuery.AppendLine($"SET REG_EMPCODE = '{EscapeSqlLiteral(empCode)}' ");
            sbQuery.AppendLine($"WHERE TAB_CODE = '{EscapeSqlLiteral(tabCode)}' ");
            sbQuery.AppendLine($" AND SALEDATE = '{EscapeSqlLiteral(saledate)}' ");
            sbQuery.AppendLine($" AND CHECK_NO = '{EscapeSqlLiteral(checkNo)}' ");
            sbQuery.AppendLine("");

            // POINTS
            if (dtItems != null)
            {
                // Point rows receive the same SNO as the ORDER_AC row just inserted.
                AppendORDER_AC_POINTS(sbQuery, tabCode, saledate, checkNo, nextSnoParam, dtItems);
            }
        }


    

        public static void InsertServiceProviderPaid(PAYINFO res, string tabCode, string saledate, string checkNo, string posID, string cashBox, string empCode, string delEmpCode)
        {
            // For a check already paid, the existing rows only get the new posID and cashBox, and
            // nothing is inserted.
            if (OrderRepository.IsOrderPaidByORDER_AC(saledate, checkNo)) 
            {
                OrderRepository.UpdateORDER_ACRecords(saledate, checkNo, posID, cashBox);
                return;
            }

            StringBuilder sbQuery = new StringBuilder();

            // The header is found by SALEDATE and CHECK_NO only, without TAB_CODE.
            DataRow dr = clsDBProcess.DBSelectOneRow2($"SELECT SPROVIDER_CODE, PAYCARD FROM ORDER_H WHERE SALEDATE='{EscapeSqlLiteral(saledate)}' AND CHECK_NO='{EscapeSqlLiteral(checkNo)}'", true);

            string AccountCode = clsDBProcess.DBSelect($"SELECT AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='{EscapeSqlLiteral(Convert.ToString(dr["SPROVIDER_CODE"]))}'", true);

            PayCardType paycard = (PayCardType)clsUtil.str2int32(dr["PAYCARD"]);
            // Card types other than Card, Cash and PrePaid map to Other.
            PaymentMethodsEnum paymentMethod = PaymentMethodsEnum.OTHER;
            if (paycard == PayCardType.Card)
                paymentMethod = PaymentMethodsEnum.BankCard;
            else if (paycard == PayCardType.Cash)
                paymentMethod = PaymentMethodsEnum.CASH;
            else if (paycard == PayCardType.PrePaid)
                paymentMethod = PaymentMethodsEnum.OTHER;

            // No point items are passed here, so this path writes no ORDER_AC_POINTS rows.
            AppenedInsertServiceProviderPaidQuery(sbQuery, res, tabCode, saledate, checkNo, posID, cashBox, empCode, delEmpCode, AccountCode, paymentMethod);

            // The whole batch runs in a single call, which keeps the declared SNO variable in
            // scope for every statement.
            clsDBProcess.DBExec(sbQuery.ToString(), true, false);
        }
    

        /// <summary>
        /// Emits one guarded insert per item that adds or uses points; an item with AddedPoints 0
        /// and UsedPoints 0 is skipped.
        /// </summary>
        public static void AppendORDER_AC_POINTS(StringBuilder sbQuery, string tabCode, string saledate, string checkNo, string nextSnoParam, List<PointAppliedItem> dtItems)
        {
            if (dtItems != null)
            {
                foreach (PointAppliedItem pointAppliedItem in dtItems)
                {
                    if (pointAppliedItem.AddedPoints != 0 || pointAppliedItem.UsedPoints != 0)
                    {
                        // The insert runs only if the check has no points row for this ITEM_SNO.
                        // This check ignores SNO, so an item that already has a row keeps it.
                        sbQuery.AppendLine($"IF (SELECT COUNT(SALEDATE) FROM ORDER_AC_POINTS WHERE TAB_CODE='{EscapeSqlLiteral(tabCode)}' AND SALEDATE='{EscapeSqlLiteral(saledate)}' AND CHECK_NO='{EscapeSqlLiteral(checkNo)}' AND ITEM_SNO={pointAppliedItem.SNO}) = 0");
                        sbQuery.AppendLine("BEGIN");
                        sbQuery.AppendLine("INSERT INTO [ORDER_AC_POINTS]");
                        sbQuery.AppendLine("(");
                        sbQuery.AppendLine("  [TAB_CODE]");
                        sbQuery.AppendLine("  , [SALEDATE]");
                        sbQuery.AppendLine("  , [CHECK_NO]");
                        sbQuery.AppendLine("  , [SNO]");
                        sbQuery.AppendLine("  , [ITEM_SNO]");
                        sbQuery.AppendLine("  , [ADDPOINTS]");
                        sbQuery.AppendLine("  , [USEDPOINTS]");
                        sbQuery.AppendLine(")");
                        sbQuery.AppendLine("  VALUES");
                        sbQuery.AppendLine("(");
                        sbQuery.AppendLine($"  '{EscapeSqlLiteral(tabCode)}'");
                        sbQuery.AppendLine($" , '{EscapeSqlLiteral(saledate)}'");
                        sbQuery.AppendLine($" , '{EscapeSqlLiteral(checkNo)}'");

                        // nextSnoParam must already be declared earlier in the same batch.
                        sbQuery.AppendLine($" , {nextSnoParam}");
                        sbQuery.AppendLine($" , {pointAppliedItem.SNO}");
                        sbQuery.AppendLine($" , {pointAppliedItem.AddedPoints}");
                        sbQuery.AppendLine($" , {pointAppliedItem.UsedPoints}");
                        sbQuery.AppendLine(")");
                        sbQuery.AppendLine("END");
                    }
                }
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote, so a'b becomes a''b. Null returns null, which
            // interpolates as nothing and leaves an empty quoted literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
