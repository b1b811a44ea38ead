/*
 * Cancels payments already recorded on a check by inserting a reversing ORDER_AC row with negated
 * amounts and adjusting the related tables, then opening the drawer and printing a cancel bill. It
 * also turns a pre-authorization into a final amount, exposes the receipt list and finishes
 * settlement from the complete button. Both cancel methods follow the same path: supervisor
 * authorization for CATERING checks, a SQL batch on the "TENDER" database manager, then drawer and
 * printing only if that batch succeeds. They share form state with the rest of the partial class,
 * such as m_chkinfo, alcheck, printMode, paidItems and m_SumPointPrepaid. TryPostAuth sets
 * _sPayInfo.dpayed, which is the value InsertPostAuth writes into the original payment row.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using DorteRel.Helper;

using Models.Enum;
using Models;
using Models.CSharp;
using POPs.UTIL;
using POPs.ORDER;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using DorteRel.Common;
using System.Windows.Threading;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : POSForm
    {
        /// <summary>
        /// Reverses one payment row with a PY106 ORDER_AC row and sets the CREDIT entry named by
        /// the row's IDSTR to state '0'. The whole change is sent as one SQL string, and the bill
        /// is then printed directly or through alcheck.
        /// </summary>
        private void CancelPrepayed_Coupon(DataRow _drData, Models.SCHKINFO check)
        {
            string empno = clsUtil.getempno();
            // For CATERING checks an authorization prompt is required. If it is denied, the method
            // returns before anything is written. If it is granted, the authorizing employee
            // replaces the logged-in one in every reg_empcode written below.
            if (check.strprocess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                Models.SecurityResult securityResult_Parameters = DorteRel.Common.CLS_COMMON.FN_Security_Adv((int)Models.Enum.SecurityCodeEnum.OperationCouponCancel);
                if (!securityResult_Parameters.IsAuthorized) return;
                empno = securityResult_Parameters.EmployeeAuthorized;
            }

            StringBuilder sbSQL = new StringBuilder();
            // @NEXTSNO is computed inside the same batch as the INSERT, so the new row takes the
            // next sequence number on the check. The lookup is keyed on m_chkinfo's saledate and
            // check number, while the inserted row uses the values from _drData.
            sbSQL.AppendLine("DECLARE @NEXTSNO INT");
            sbSQL.AppendLine("SELECT @NEXTSNO = MAX(SNO) + 1");
            sbSQL.AppendLine("  FROM ORDER_AC");
            sbSQL.AppendLine(string.Format(" WHERE TAB_CODE = '{0}'", Convert.ToString(_drData["tab_code"])));
            sbSQL.AppendLine(string.Format("   AND SALEDATE = '{0}'", m_chkinfo.saledate));
            sbSQL.AppendLine(string.Format("   AND CHECK_NO = '{0}'", m_chkinfo.check_num));
            sbSQL.AppendLine();
            sbSQL.AppendLine("INSERT INTO ORDER_AC (");
            sbSQL.AppendLine("  TAB_CODE");
            sbSQL.AppendLine(", SALEDATE");
            sbSQL.AppendLine(", CHECK_NO");
            sbSQL.AppendLine(", SNO ");
            sbSQL.AppendLine(", POS_ID");
            sbSQL.AppendLine(", CASHBOX");
            sbSQL.AppendLine(", PAY_GUBUN");
            sbSQL.AppendLine(", PAY_TYPE");
            sbSQL.AppendLine(", APPAMT");
            sbSQL.AppendLine(", AMT");
            sbSQL.AppendLine(", VAT");
            sbSQL.AppendLine(", TIP_AMT");
            sbSQL.AppendLine(", REG_EMPCODE");
            sbSQL.AppendLine(", REG_DATE");
            sbSQL.AppendLine(", APPTYPE");
            sbSQL.AppendLine(", IDSTR");
            sbSQL.AppendLine(", CANCEL_SNO");
            sbSQL.AppendLine(", CASH_PAID, CASH_CHANGE");
            sbSQL.AppendLine(") VALUES (");
            sbSQL.AppendLine(string.Format("  '{0}'", Convert.ToString(_drData["tab_code"])));
            sbSQL.AppendLine(string.Format(", '{0}'", Convert.ToString(_drData["saledate"])));
            sbSQL.AppendLine(string.Format(", '{0}'", Convert.ToString(_drData["check_no"])));
            sbSQL.AppendLine(string.Format(",  {0} ", "@NEXTSNO"));
            sbSQL.AppendLine(string.Format(", '{0}'", ZENMETOR.Util.clsUtil.getposid()));
            sbSQL.AppendLine(string.Format(", '{0}'", clsConfig.getcashboxcode()));
            sbSQL.AppendLine(string.Format(", '{0}'", "0"));
            sbSQL.AppendLine(string.Format(", '{0}'", "PY106"));
            // Amounts are negated so the new row offsets the original. For example, an appamt of
            // 5000 is written as -5000, and the same applies to amt.
            sbSQL.AppendLine(string.Format(",  {0} ", clsUtil.str2float(_drData["appamt"]) * -1));
            sbSQL.AppendLine(string.Format(",  {0} ", clsUtil.str2float(_drData["amt"]) * -1));
            sbSQL.AppendLine(string.Format(",  {0} ", "0"));
            sbSQL.AppendLine(string.Format(",  {0} ", "0"));
            sbSQL.AppendLine(string.Format(", '{0}'", empno));
            sbSQL.AppendLine(string.Format(",  {0} ", "GETDATE()"));
            // apptype '3' together with cancel_sno, the original row's sno, ties this reversal to
            // the payment it cancels.
            sbSQL.AppendLine(string.Format(", '{0}'", "3"));
            sbSQL.AppendLine(string.Format(",  {0} ", "NULL"));
            sbSQL.AppendLine(string.Format(", '{0}'", Convert.ToString(_drData["sno"])));
            sbSQL.AppendLine(", 0, 0)");
            sbSQL.AppendLine();
            // Only the CREDIT row whose CREDIT_NO equals the payment's IDSTR is changed.
            sbSQL.AppendLine("UPDATE CREDIT");
            sbSQL.AppendLine("   SET STATE = '0'");
            sbSQL.AppendLine(string.Format(" WHERE CREDIT_NO = '{0}'", Convert.ToString(_drData["IDSTR"])));
            // The original payment row is flagged RECALL_END = '1', while the new reversal row
            // keeps its own values.
            sbSQL.AppendLine("UPDATE ORDER_AC");
            sbSQL.AppendLine("   SET RECALL_END = '1'");
            sbSQL.AppendLine(string.Format(" WHERE TAB_CODE = '{0}'", Convert.ToString(_drData["tab_code"])));
            sbSQL.AppendLine(string.Format("   AND SALEDATE = '{0}'", Convert.ToString(_drData["saledate"])));
            sbSQL.AppendLine(string.Format("   AND CHECK_NO = '{0}'", Convert.ToString(_drData["check_no"])));
            sbSQL.AppendLine(string.Format("   AND SNO = '{0}'", Convert.ToString(_drData["sno"])));


            // ORDER_H.REG_EMPCODE for the current check is overwritten with empno, which is the
            // authorizing employee on CATERING checks.
            sbSQL.AppendLine(" UPDATE ORDER_H SET REG_EMPCODE = '" + empno + "' WHERE TAB_CODE = '" + m_chkinfo.tab_code + "' AND SALEDATE = '" + m_chkinfo.saledate + "' AND CHECK_NO = '" + m_chkinfo.check_num + "'");
            // All statements run in a single ExecuteQuery call. The cash drawer and printing
            // happen only when it returns true.
            if (cGlobal.GetDBManager("TENDER").ExecuteQuery(sbSQL.ToString()))
            {
                Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });
                // Right after the insert, the highest sno on the check belongs to the reversal
                // row. It is passed to the bill builders as the cash sequence id.
                string posCashSeqID = cGlobal.GetDBManager("TENDER")
                    .SelectQuery("select isnull(max(sno),0) from order_ac where tab_code = '" + Convert.ToString(_drData["tab_code"]) + "' and saledate = '" + m_chkinfo.saledate + "' and check_no = '" + m_chkinfo.check_num + "'" + Environment.NewLine);
                // The bill is printed directly when a driver exists for port R00 and printMode is
                // not PrintView. Otherwise the bill lines are built into alcheck and sent to
                // Printout.
                if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && printMode != Models.Enum.PrintModeEnum.PrintView)
                    Program.clsOrdCommon.Direct_MakeFirstSaleCancelBill(Convert.ToString(_drData["saledate"]), Convert.ToString(_drData["check_no"]), posCashSeqID);
                else
                {
                    Program.clsOrdCommon.MakeFirstSaleCancelBill(Convert.ToString(_drData["saledate"]), Convert.ToString(_drData["check_no"]), posCashSeqID, alcheck);
                    Program.clsOrdCommon.Printout(alcheck);
                }

                // alcheck is cleared after either path so the next print starts from an empty
                // list.
                alcheck.Clear();
            }
            else
            {
                // On failure only message 5215/1001 is shown. Nothing is retried and nothing is
                // printed.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("5215", "1001", MsgBtn.BtnOk))
                    msg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Writes a reversing ORDER_AC row for the payment in dataRow, using SQL chosen by
        /// _strPayedType, and flags the original row. After a successful commit it updates drawer,
        /// buttons, prepaid totals, the order and printing for that pay type.
        /// </summary>
        private void CancelPrepayed(DataRow dataRow, string _strPayedType, Models.SCHKINFO check)
        {

            string empno = clsUtil.getempno();
            // This is the same CATERING authorization as in the coupon cancel: a denial returns
            // before any SQL is built, and a grant makes the authorizer's code the empno.
            if (check.strprocess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                Models.SecurityResult securityResult_Parameters = DorteRel.Common.CLS_COMMON.FN_Security_Adv((int)Models.Enum.SecurityCodeEnum.OperationCouponCancel);
                if (!securityResult_Parameters.IsAuthorized) return;
                empno = securityResult_Parameters.EmployeeAuthorized;
            }

            // m_prcArr receives two SQL strings that are executed together. The first is specific
            // to the pay type and the second flags the original row and ORDER_H. @nextsno is
            // declared only in the first string.
            ArrayList m_prcArr = new ArrayList();

            StringBuilder m_prcsb = new StringBuilder();

            m_prcsb.AppendLine("declare @nextsno int");
            // isnull(max(sno),0)+1 yields 1 on a check with no ORDER_AC rows. The key comes from
            // the check argument, not from dataRow.
            m_prcsb.AppendLine("select @nextsno = isnull(max(sno),0)+1 from order_ac where tab_code = '" + Convert.ToString(dataRow["tab_code"]) + "' and saledate = '" + check.saledate + "' and check_no = '" + check.check_num + "'");


            // Only the PY105 branch sets this flag, and it makes the order be recalculated and
            // saved after the commit.
            bool bhaspoints = false;

            // Any pay type not listed here, including PY104, reaches default. In that case the
            // first string holds only the @nextsno declaration, so no reversal row is inserted,
            // but the original row is still flagged by the second string.
            switch (_strPayedType)
            {
                case "PY100":   //상품권

                    m_prcsb.AppendLine("insert into order_ac (");
                    m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                    m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                    m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype, cancel_sno, CASH_PAID, CASH_CHANGE,CurrencyCode,CurrencyConvRate");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine("values (");
                    m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                    m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                    // Every branch uses this same value pattern: negated appamt and amt, vat and
                    // tip 0, empno, getdate() and apptype '3'.
                    m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                    m_prcsb.AppendLine(",'" + Convert.ToString(dataRow["sno"]) + "', 0, 0," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["CurrencyCode"]?.ToString()));
                    // When str2float returns 0 for the stored rate, 1 is written instead; any
                    // other rate is carried over. For example, 0 is written as '1' and 1.35 as
                    // '1.35'.
                    m_prcsb.AppendLine(string.Format(",'{0}'", Convert.ToString(clsUtil.str2float(dataRow["CurrencyConvRate"]?.ToString()) == 0 ? 1 : clsUtil.str2float(dataRow["CurrencyConvRate"]?.ToString()))));
                    m_prcsb.AppendLine(")");


                    break;
                case "PY102":   //카드

                    m_prcsb.AppendLine("insert into order_ac (");
                    m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                    m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                    m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype");
                    m_prcsb.AppendLine(",idstr, appno, cancel_sno, CASH_PAID, CASH_CHANGE");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine("values (");
                    m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                    m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                    m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                    // Card reversals keep the original idstr and appno, passed through
                    // GetValueOrNULL rather than quoted directly.
                    m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["idstr"]?.ToString()));
                    m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["appno"]?.ToString()));
                    m_prcsb.AppendLine(", '" + Convert.ToString(dataRow["sno"]) + "', 0, 0");
                    m_prcsb.AppendLine(")");


                    break;
                case "PY103":   //포인트

                    m_prcsb.AppendLine("insert into order_ac (");
                    m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                    m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                    m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype");
                    m_prcsb.AppendLine(",idstr, cancel_sno, CASH_PAID, CASH_CHANGE");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine("values (");
                    m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                    m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                    m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                    m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["idstr"]?.ToString()));
                    m_prcsb.AppendLine(", '" + Convert.ToString(dataRow["sno"]) + "', 0, 0)");
                    m_prcsb.AppendLine();
                    // us_amt is reduced by the original appamt as stored, not by the negated
                    // figure. For example, us_amt 10000 with appamt 3000 becomes 7000. The same
                    // credit row is then set to state '2'.
                    m_prcsb.AppendLine("update credit set us_amt=us_amt - " + Convert.ToString(dataRow["appamt"]) + " where credit_no = '" + dataRow["idstr"].ToString() + "'");
                    m_prcsb.AppendLine();
                    m_prcsb.AppendLine(string.Format("update credit set state = '2' where credit_no = '{0}'", dataRow["idstr"]));

                    break;

                case "PY105":   //선불

                    m_prcsb.AppendLine("insert into order_ac (");
                    m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                    m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                    m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype, cancel_sno, CASH_PAID, CASH_CHANGE, PREAUTHAMT");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine("values (");
                    m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                    m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                    m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                    // PREAUTHAMT is negated along with appamt and amt, so the reversal also
                    // offsets the pre-authorized amount.
                    m_prcsb.AppendLine(string.Format(",'{0}', 0, 0, {1}", Convert.ToString(dataRow["sno"]), clsUtil.str2float(dataRow["PREAUTHAMT"]) * -1));
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine();

                    // @customer_code is read from the check's ORDER_H row before the update below
                    // changes customer_code.
                    m_prcsb.AppendLine("declare @customer_code varchar(8)");
                    m_prcsb.AppendLine("select @customer_code = customer_code from order_h");
                    m_prcsb.AppendLine("where tab_code = '" + Convert.ToString(dataRow["tab_code"]) + "'");
                    m_prcsb.AppendLine("and saledate = '" + Convert.ToString(dataRow["saledate"]) + "'");
                    m_prcsb.AppendLine("and check_no = '" + Convert.ToString(dataRow["check_no"]) + "'");
                    m_prcsb.AppendLine();


                    // This update matches only on saledate and check_no and sets customer_code to
                    // an empty string.
                    m_prcsb.AppendLine("update order_h set customer_code = '' where saledate = '" + Convert.ToString(dataRow["saledate"]) + "' and check_no = '" + Convert.ToString(dataRow["check_no"]) + "'");
                    m_prcsb.AppendLine();



                    bhaspoints = true;

                    // Removes the discount (DC_AMT 0, DC_BAS NULL) from order lines listed in
                    // ORDER_AC_POINTS under this payment's sno. It must come before the DELETE,
                    // because its subquery reads those same rows.
                    m_prcsb.AppendLine("UPDATE ORDER_D SET DC_AMT=0, DC_BAS=NULL");
                    m_prcsb.AppendLine("WHERE SALEDATE='" + dataRow["saledate"] + "' AND CHECK_NO='" + dataRow["check_no"] + "' AND SNO IN");
                    m_prcsb.AppendLine("(");
                    m_prcsb.AppendLine("SELECT ITEM_SNO FROM ORDER_AC_POINTS");
                    m_prcsb.AppendLine("WHERE SALEDATE='" + dataRow["saledate"] + "' AND CHECK_NO='" + dataRow["check_no"] + "' AND SNO='" + dataRow["sno"] + "'");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine();
                    m_prcsb.AppendLine("DELETE FROM ORDER_AC_POINTS");
                    m_prcsb.AppendLine("WHERE SALEDATE='" + dataRow["saledate"] + "' AND CHECK_NO='" + dataRow["check_no"] + "' AND SNO='" + dataRow["sno"] + "'");
                    m_prcsb.AppendLine();
                    // This SELECT runs immediately, before the batch is executed, so the
                    // ORDER_AC_POINTS rows are still present. Their ITEM_SNO values are then
                    // removed from paidItems.
                    DataTable dt = new DataTable();
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT ITEM_SNO FROM ORDER_AC_POINTS");
                    sb.AppendLine("WHERE SALEDATE='" + dataRow["saledate"] + "' AND CHECK_NO='" + dataRow["check_no"] + "' AND SNO='" + dataRow["sno"] + "'");
                    ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

                    var itemsSNO = dt.Rows.OfType<DataRow>().Select(m => m["ITEM_SNO"].ToString()).ToArray();

                    // Matching compares the ToString form of ITEM_SNO with the strings in
                    // paidItems, so values must be formatted the same way to be removed.
                    paidItems.RemoveAll((string m) => itemsSNO.Any(x => x == m));

                    break;
                case "PY109":
                    m_prcsb.AppendLine("insert into order_ac (");
                    m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                    m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                    m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype");
                    m_prcsb.AppendLine(",idstr, appno, cancel_sno, CASH_PAID, CASH_CHANGE");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine("values (");
                    m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                    m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                    m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                    m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["idstr"]?.ToString()));
                    m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["appno"]?.ToString()));
                    m_prcsb.AppendLine(", '" + Convert.ToString(dataRow["sno"]) + "', 0, 0");
                    m_prcsb.AppendLine(")");
                    m_prcsb.AppendLine();


                    // The credit note id is looked up through CreditNotesLogs by tab code, sale
                    // date and check number. If no log row matches, @creditNoteID stays NULL, and
                    // the UPDATE and DELETE then affect no rows.
                    m_prcsb.AppendLine("declare @creditNoteID nvarchar(50)");
                    m_prcsb.AppendLine("select @creditNoteID = CreditNoteID from CreditNotesLogs");
                    m_prcsb.AppendLine("where TabCode = '" + Convert.ToString(dataRow["tab_code"]) + "'");
                    m_prcsb.AppendLine("and SaleDate = '" + Convert.ToString(dataRow["saledate"]) + "'");
                    m_prcsb.AppendLine("and CheckNo = '" + Convert.ToString(dataRow["check_no"]) + "'");
                    // The status is written as the integer value of UsageStatusEnum.NotUsed. The
                    // log rows are then deleted so the note is no longer tied to this check.
                    m_prcsb.AppendLine(string.Format("UPDATE CreditNotes SET Status = '{0}' WHERE ID = @creditNoteID", (int)Models.Enum.UsageStatusEnum.NotUsed));
                    m_prcsb.AppendLine("DELETE FROM CreditNotesLogs WHERE CreditNoteID = @creditNoteID");
                    break;

                case "PY110":
                    try
                    {
                        // The voucher status is changed through CloudRepository before any SQL is
                        // built. If that call throws, its message is shown and the method returns
                        // before any database write.
                        CloudRepository.UpdateVoucherStatus(dataRow["FIELD1"].ToString(), "0", "");

                        m_prcsb.AppendLine("insert into order_ac (");
                        m_prcsb.AppendLine("tab_code,saledate,check_no,sno ");
                        m_prcsb.AppendLine(",pos_id,cashbox,pay_gubun,pay_type");
                        m_prcsb.AppendLine(",appamt,amt,vat,tip_amt,reg_empcode,reg_date,apptype");
                        m_prcsb.AppendLine(",idstr, appno, cancel_sno, CASH_PAID, CASH_CHANGE, FIELD1");
                        m_prcsb.AppendLine(")");
                        m_prcsb.AppendLine("values (");
                        m_prcsb.AppendLine("'" + Convert.ToString(dataRow["tab_code"]) + "','" + Convert.ToString(dataRow["saledate"]) + "','" + Convert.ToString(dataRow["check_no"]) + "', @nextsno");
                        m_prcsb.AppendLine(",'" + clsUtil.getposid() + "', '" + clsConfig.getcashboxcode() + "','0','" + _strPayedType + "'");
                        m_prcsb.AppendLine(string.Format(",{0},{1}, 0, 0, '{2}',getdate(),'3'", clsUtil.str2float(dataRow["appamt"]) * -1, clsUtil.str2float(dataRow["amt"]) * -1, empno));
                        m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["idstr"]?.ToString()));
                        m_prcsb.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(dataRow["appno"]?.ToString()));
                        // FIELD1 is stored on the reversal row as well as being sent to the cloud
                        // call above.
                        m_prcsb.AppendLine(", '" + Convert.ToString(dataRow["sno"]) + "', 0, 0, " + DorteRel.Helper.Util.GetValueOrNULL(dataRow["FIELD1"]?.ToString()));
                        m_prcsb.AppendLine(")");
                    }
                    catch (Exception ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return;
                    }

                    break;
                default:
                    break;
            }

            m_prcArr.Add(m_prcsb.ToString());



            // The builder is cleared and reused for the second SQL string, which does not depend
            // on the pay type.
            m_prcsb.Clear();
            m_prcsb.AppendLine("update order_ac");
            m_prcsb.AppendLine("set recall_end = '1'");
            m_prcsb.AppendLine("where tab_code = '" + Convert.ToString(dataRow["tab_code"]) + "'");
            m_prcsb.AppendLine("and saledate = '" + Convert.ToString(dataRow["saledate"]) + "'");
            m_prcsb.AppendLine("and check_no = '" + Convert.ToString(dataRow["check_no"]) + "'");
            m_prcsb.AppendLine("and sno = '" + Convert.ToString(dataRow["sno"]) + "'");
            m_prcsb.AppendLine();



            m_prcsb.AppendLine(" UPDATE ORDER_H SET REG_EMPCODE = '" + empno + "' WHERE TAB_CODE = '" + check.tab_code + "' AND SALEDATE = '" + check.saledate + "' AND CHECK_NO = '" + check.check_num + "'");

            m_prcArr.Add(m_prcsb.ToString());

            // When execution fails, the method ends silently, with no message, drawer or printing.
            if (cGlobal.GetDBManager("TENDER").ExecuteQuery(m_prcArr))
            {
                Models.Order clOrder;
                if (_strPayedType == "PY100")
                {
                    // Only PY100 opens the cash drawer after the commit.
                    Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });
                }
                else if (_strPayedType == "PY104" || _strPayedType == "PY105")
                {
                    SetPayTypeBtnState();
                    if (_strPayedType == "PY105")
                    {
                        // The CF130 flag at index 13 decides whether appamt is scaled by 10 to the
                        // power of FM101 index 3 before being subtracted. For example, with appamt
                        // 12.5 and a value of 2, 1250 is subtracted; without the flag, 12.5 is
                        // subtracted.
                        var FM101_41 = Models.CSharp.StringExtensions.ToBool(clsConfig.codevals("CF130", 13));
                        if (FM101_41)
                        {
                            var FM101_3 = clsUtil.str2int32(clsConfig.codevals("FM101", 3));

                            m_SumPointPrepaid -= clsUtil.str2float(dataRow["appamt"]) * Math.Pow(10, FM101_3);
                        }
                        else
                        {
                            m_SumPointPrepaid -= clsUtil.str2float(dataRow["appamt"]);
                        }

                    }
                    // The customer display is refreshed from m_customercode after the buttons and
                    // prepaid total are updated.
                    DISPCustomer(m_customercode);
                }

                // The order is rebuilt from the stored records after the commit, so it already
                // reflects the reset discounts.
                clOrder = OrderHelper.GenerateOrderFromExistsRecord(dataRow["saledate"]?.ToString(), dataRow["check_no"]?.ToString());

                if (bhaspoints)
                {
                    // Totals are recalculated and then written back with PrintOrder set to true,
                    // PrintKitchen set to false and the current POS id.
                    OrderHelper.CalcTotal(clOrder);

                    OrderRepository.UpdateOrder(dataRow["saledate"]?.ToString(), dataRow["check_no"]?.ToString(), clOrder, new InsertOrderBundle
                    {
                        PrintOrder = true,
                        PrintKitchen = false,
                        PosID = clsUtil.getposid()
                    }
                    , "");
                }

                // The highest sno on the check after the commit belongs to the reversal row, and
                // it is used as the cash sequence id for the bill.
                string posCashSeqID = cGlobal.GetDBManager("TENDER").SelectQuery("select isnull(max(sno),0) from order_ac where tab_code = '" + Convert.ToString(dataRow["tab_code"]) + "' and saledate = '" + check.saledate + "' and check_no = '" + check.check_num + "'" + Environment.NewLine);
                // There is only a direct-print path here. In PrintView mode, or when no R00 driver
                // is found, this method prints no cancel bill, and alcheck is simply cleared.
                if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && printMode != Models.Enum.PrintModeEnum.PrintView)
                {
                    Program.clsOrdCommon.Direct_MakeFirstSaleCancelBill(Convert.ToString(dataRow["saledate"]), Convert.ToString(dataRow["check_no"]), posCashSeqID);
                }
                alcheck.Clear();
            }
        }

        /// <summary>
        /// 선승인 -> 후승인
        /// </summary>
        private bool InsertPostAuth(DataRow _drOrgDate, Models.PAYINFO _sPayInfo, double _dTotalAmt)
        {
            //결제금액 수정을 위한 쿼리
            StringBuilder m_prcsb = new StringBuilder();

            // The key of the original payment row identifies which row is rewritten in place
            // below.
            string strTabCode = _drOrgDate["TAB_CODE"].ToString();
            string strSaleDate = _drOrgDate["SALEDATE"].ToString();
            string strCheckNo = _drOrgDate["CHECK_NO"].ToString();
            string strSno = _drOrgDate["SNO"].ToString();
            // The original row is updated, not a new one inserted: APPTYPE becomes '1' and both
            // APPAMT and AMT become dpayed. For example, a dpayed of 8000 sets both columns to
            // 8000. This runs on the "COMMON" manager, not "TENDER".
            m_prcsb.AppendLine("UPDATE ORDER_AC");
            m_prcsb.AppendLine("SET APPTYPE = '1'");
            m_prcsb.AppendLine("  , APPAMT = " + _sPayInfo.dpayed);
            m_prcsb.AppendLine("  , AMT = " + _sPayInfo.dpayed);
            m_prcsb.AppendLine("WHERE TAB_CODE = '" + strTabCode + "'");
            m_prcsb.AppendLine("  AND SALEDATE = '" + strSaleDate + "'");
            m_prcsb.AppendLine("  AND CHECK_NO = '" + strCheckNo + "'");
            m_prcsb.AppendLine("  AND SNO = '" + strSno + "'");

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(m_prcsb.ToString()))
            {
                // A total of exactly 0 makes the result depend on InsertFinalPay("CARD", ..., 0,
                // ""). Any other total returns true once the update has succeeded.
                if (_dTotalAmt == 0)//0원 처리
                {
                    if (InsertFinalPay("CARD", _sPayInfo, 0, ""))
                    {
                        return true;
                    }

                    return false;
                }

                return true;

            }

            // A failed update returns false without attempting InsertFinalPay.
            return false;
        }

        /// <summary>
        ///  후승인
        /// </summary>
        private bool TryPostAuth(double _dPostAuth, DataRow _drData, ref string _strErrorMessage, ref PAYINFO _sPayInfo)
        {
            // The form is disabled and a wait window is shown, using CF143 index 7 as its
            // argument, while ProcessPreAuthVoid runs. Both result branches re-enable the form and
            // hide the window.
            base.Enabled = false;
            Program.fwait.FN_Show(Convert.ToInt32(clsConfig.codevals("CF143", 7)));
            DialogResult dlgRslt = Program.clsSattleCommon.ProcessPreAuthVoid(_drData, _dPostAuth, ref _strErrorMessage, ref _sPayInfo);
            if (dlgRslt == DialogResult.OK)
            {
                // Only an OK result writes the requested amount into dpayed. Any other result
                // returns false without setting it here.
                _sPayInfo.dpayed = _dPostAuth;
                base.Enabled = true;
                Program.fwait.Hide();
                return true;
            }
            else
            {
                base.Enabled = true;
                Program.fwait.Hide();
                return false;
            }
        }

        /// <summary>
        /// 영수증 출력 내역
        /// </summary>
        public ArrayList GetBillArr()
        {
            // The field itself is returned, so the caller shares the same ArrayList instance with
            // the form.
            return m_outcheck;
        }

        void btnComplete_Click(Object sender, EventArgs e)
        {
            try
            {
                // For Welnetec orders, a status dialog with Cancel disabled must end in OK. A null
                // payCard returns at once. A non-empty result from UpdateWelnetecOrderToPaid runs
                // CheckedProviderPaid before checksInfo is split below. An empty result shows
                // message 8923 and stops.
                if (isFromWelnetec)
                {
                    using (F_PAY_STATUS payForm = new F_PAY_STATUS(PayStatusEnum.Success, PayCardType.OtherCard))
                    {
                        payForm.btnCancel.Enabled = false;
                        if (payForm.ShowDialog() == DialogResult.OK)
                        {
                            if (payForm.payCard == null)
                                return;
                            var messageCodeDic = OrderRepository.UpdateWelnetecOrderToPaid(m_chkinfo.saledate, m_chkinfo.check_num, payForm.payCard.Value);
                            if (messageCodeDic.Length != 0)
                            {
                                CheckedProviderPaid();
                            }
                            else
                            {
                                PME_Common.ShowMessageDialog(8923);
                                return;
                            }
                        }
                    }
                }

                // Checks are split by IsProviderPaid. Except returns the distinct remaining
                // checks, which are then settled as cash.
                var checksInfo_PaidServiceProvider = checksInfo.Where(x => x.IsProviderPaid == true).ToArray();
                var checksInfo_Cash = checksInfo.Except(checksInfo_PaidServiceProvider).ToArray();
                if (checksInfo_PaidServiceProvider.Length != 0)
                {
                    // The second argument is true when no cash checks remain after the
                    // provider-paid ones.
                    ProcessSettle_PaidServiceProvider(checksInfo_PaidServiceProvider, checksInfo_Cash.Length == 0);
                }
                else
                {
                    // The nonzero-balance confirmation is asked only when there are no
                    // provider-paid checks. Double.Parse throws on non-numeric label text, which
                    // lands in the catch below.
                    if (Double.Parse(lblBalnace.Text) != 0)
                    {
                        using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(clsConfig.getmsg("1309"),
                                    clsConfig.getmsg("6117"), MsgBtn.BtnOkCancel))
                        {
                            m.ShowDialog(this);
                            if (m.DialogResult != DialogResult.OK) return;
                        }
                    }
                }

                if (checksInfo_Cash.Length != 0)
                {
                    // The remaining checks are settled with the label balance, which is read here
                    // through str2float.
                    ProcessSettle_Cash(new PAYINFO()
                    {
                        dpayed = clsUtil.str2float(lblBalnace.Text)
                    }, checksInfo_Cash);
                }


                // DialogResult is set to OK only after every step finishes. An exception skips it,
                // shows the generic error dialog and logs the message.
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message, true);
            }
        }
    }
}
