/*
 * Settles the current check by card: the card screen takes the payment, and the result is written
 * as an ORDER_AC payment row. On a successful write it updates the customer display, shows any
 * cash back, issues a voucher when the balance is paid off and prints receipts. It then either
 * finishes the check with InsertFinalPay or reloads the grid for the remaining balance. m_chkinfo,
 * alcheck, m_billprtopt and the text boxes are shared form state read along the way. A failed card
 * dialog or a failed insert ends the flow before anything after it runs.
 */
using C1.Win.C1FlexGrid;
using DatabaseHelper;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;
using RegistrationHelpers;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using POPs.UTIL;

namespace POPs.Settle
{
    partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
	{
        #region "5.1. Credit Card "

        /// <summary>
        /// Runs the whole card payment for the open check, from refusing it when pre-authorizations
        /// are pending to closing the form once the balance reaches zero.
        /// </summary>
        private void ProcessSettle_Debit()
        {
            DialogResult returnDialogResult;
            PAYINFO payinfo = default(PAYINFO);
            Boolean IsSwiped = false;
            // Any pending pre-authorization blocks a new card payment; the message is shown and
            // nothing is written.
            if (CheckPreAuthCount("") > 0)
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                {
                    frmMsg.ShowDialog(this);
                }
            }
            else
            {
                clsUtil.L4NLogger.AppendLog(" Creditcard Pressed ", Log4NetLogger.LogType.Debug, null);
                try
                {
                    // The card screen is opened for a sale of the balance in txtBAL1, with the tax
                    // total from txtTAXALL1 passed as a decimal.
                    using (F_CALC_CARD_N frmpayscreen = new F_CALC_CARD_N(PayPlus.Tender_Type.Credit, F_CALC_CARD_N.TTYPE.SALE, clsUtil.str2float(clsUtil.str2float(this.txtBAL1.Text), false), "", false, "", "", Convert.ToDecimal(clsUtil.str2float(clsUtil.str2float(this.txtTAXALL1.Text)))))
                    {
                        frmpayscreen.CheckInfo = m_chkinfo;
                        returnDialogResult = frmpayscreen.ShowDialog(this);
                        // Cancelling or failing the card screen leaves the check untouched,
                        // because no row has been written yet.
                        if (returnDialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        payinfo = frmpayscreen.GetResult();
                        double dblRemainAmt = 0;
                        // Any amount approved above what was applied to the check is treated as
                        // cash back; for example, approved 60 and paid 50 gives 10 cash back,
                        // while approved 50 and paid 50 gives 0.
                        dblRemainAmt = Convert.ToDouble(payinfo.ApprovedAmount) - payinfo.dpayed;
                        if (dblRemainAmt > 0)
                        {
                            payinfo.dCashback = dblRemainAmt;
                            dblRemainAmt = 0;
                        }
                        else
                        {
                            payinfo.dCashback = 0;
                        }

                        // The swipe flag is read here, while the form is still alive, and is
                        // stored later as "S" or "M".
                        IsSwiped = frmpayscreen.IsSwiped;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the card screen is logged and the method returns, so no
                    // ORDER_AC row exists for this attempt.
                    ZENMETOR.Util.clsUtil.writeerrlog("[Credit Card Error] : " + ex.ToString() + System.Environment.NewLine, true);
                    return;
                }
                // The print list is emptied before this payment's printing, so earlier contents
                // are not printed again.
                alcheck.Clear();
                String strapptype = "1";
                // Approval type "3" is used only when there is no approval number, no routing id
                // and no voice approval; any of the three gives "1".
                if (String.IsNullOrEmpty(payinfo.strappno) && String.IsNullOrEmpty(payinfo.strTroutID) && !payinfo.IsVoiceApprove)
                {
                    strapptype = "3";
                }
                else
                {
                    strapptype = "1";
                }
                // A debit tender overrides whichever type was chosen above with "6", compared
                // case-insensitively through ToUpper.
                if (payinfo.TenderType.ToUpper() == "DEBIT")
                {
                    strapptype = "6";
                }
                String strRecordNo = "";
                // A null record number is stored as an empty string, so FIELD1 never receives
                // DBNull.
                if (String.IsNullOrEmpty(payinfo.RecordNo))
                {
                    strRecordNo = "";
                }
                else
                {
                    strRecordNo = payinfo.RecordNo;
                }
                // The cash box of the delivery employee's staff bank wins; when that lookup comes
                // back empty, the configured cash box for this station is used.
                var staffCashboxCode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode, true);
                var cashboxCode = string.IsNullOrEmpty(staffCashboxCode) ? clsConfig.getcashboxcode() : staffCashboxCode;
                var regEmpCode = m_chkinfo.regempcode;

                // An authorizing employee, when one is set, replaces the check's register employee
                // both on the payment row and on the order header.
                if (!string.IsNullOrWhiteSpace(AuthorizedEmpCode)) { regEmpCode = AuthorizedEmpCode; }

                StringBuilder stbldr = new StringBuilder();
                stbldr.AppendLine("DECLARE @nextsno INT");
                // The next SNO is the highest existing SNO for this tab, sale date and check plus
                // one, or 1 when the check has no payment rows yet; for example, rows 1 and 2 give
                // 3.
                stbldr.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
                stbldr.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
                stbldr.AppendLine(" AND SALEDATE = @saledate");
                stbldr.AppendLine(" AND CHECK_NO = @check_no");
                stbldr.AppendLine("");
                // Fixed values are written for PAY_GUBUN, PAY_TYPE, SETTLE_END, CASH_PAID and
                // CASH_CHANGE, and REG_DATE takes the server's GETDATE().
                stbldr.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                stbldr.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                stbldr.AppendLine(", APPAMT, AMT, REG_EMPCODE, REG_DATE");
                stbldr.AppendLine(", APPTYPE, APPNO, APPDATE, EXPDATE");
                stbldr.AppendLine(", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE");
                stbldr.AppendLine(", SETTLE_END, COMPANYNO, VAT, TIP_AMT, CASHBACK, INMM, IN_NAME");
                stbldr.AppendLine(", FIELD1, FIELD2, FIELD3, FIELD4, FIELD5, FIELD6, FIELD7, FIELD8, FIELD9, FIELD10, FIELD11, FIELD12, FIELD13, FIELD14, FIELD15");
                stbldr.AppendLine(", CARDSWIP , CASH_PAID, CASH_CHANGE, ISTIPADJUSTED");
                stbldr.AppendLine(") ");
                stbldr.AppendLine(" VALUES ( ");
                stbldr.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                stbldr.AppendLine(", @pos_id, @cashbox, '0', 'PY101'");
                stbldr.AppendLine(", @appamt, @amt, @reg_empcode, GETDATE()");
                stbldr.AppendLine(", @apptype, @appno, @appdate, @expdate");
                stbldr.AppendLine(", @idstr, @cardcompany_name, @cardcompany_code");
                stbldr.AppendLine(", '0', @companyno, @vat, @tip_amt, @cashback, @inmm, @in_name");
                stbldr.AppendLine(", @field1, @field2, @field3, @field4, @field5, @field6, @field7, @field8, @field9, @field10, @field11, @FIELD12, @field13, @field14, @field15");
                stbldr.AppendLine(", @cardswip, '0', '0', @istipadjusted");
                stbldr.AppendLine(" )");
                stbldr.AppendLine("");
                // The order header's register employee is set to the same employee as the payment
                // row, in the same command text as the insert.
                stbldr.AppendLine("UPDATE ORDER_H ");
                stbldr.AppendLine("SET REG_EMPCODE = @reg_empcode ");
                stbldr.AppendLine("WHERE TAB_CODE = @tab_code ");
                stbldr.AppendLine(" AND SALEDATE = @saledate ");
                stbldr.AppendLine(" AND CHECK_NO = @check_no ");
                SqlCommand cmd = new SqlCommand();
                // Each nullable value is mapped to DBNull so that a missing field is stored as SQL
                // NULL.
                cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = (m_chkinfo.tab_code == null ? (object)DBNull.Value : m_chkinfo.tab_code);
                cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = (m_chkinfo.saledate == null ? (object)DBNull.Value : m_chkinfo.saledate);
                cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = (m_chkinfo.check_num == null ? (object)DBNull.Value : m_chkinfo.check_num);
                cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = (clsUtil.getposid() == null ? (object)DBNull.Value : clsUtil.getposid());
                cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = (cashboxCode == null ? (object)DBNull.Value : cashboxCode);
                // APPAMT keeps the full approved amount while AMT keeps only what was applied to
                // the check, so for a cash-back payment the two differ.
                cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = (payinfo.ApprovedAmount == null ? (object)DBNull.Value : payinfo.ApprovedAmount);
                cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = payinfo.dpayed;
                cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = (!string.IsNullOrWhiteSpace(regEmpCode) ? regEmpCode : (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@apptype", SqlDbType.Char).Value = (strapptype == null ? (object)DBNull.Value : strapptype);
                cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = (payinfo.strTroutID == null ? (object)DBNull.Value : payinfo.strTroutID);
                cmd.Parameters.AddWithValue("@appdate", SqlDbType.VarChar).Value = (payinfo.strappdate == null ? (object)DBNull.Value : payinfo.strappdate);
                cmd.Parameters.AddWithValue("@expdate", SqlDbType.VarChar).Value = (payinfo.strcardexpdate == null ? (object)DBNull.Value : payinfo.strcardexpdate);
                cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = (payinfo.strcardno == null ? (object)DBNull.Value : payinfo.strcardno);
                cmd.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = (payinfo.strcpname == null ? (object)DBNull.Value : payinfo.strcpname);
                cmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = (payinfo.strcodeCP == null ? (object)DBNull.Value : payinfo.strcodeCP);
                cmd.Parameters.AddWithValue("@companyno", SqlDbType.VarChar).Value = (payinfo.AuthCode == null ? (object)DBNull.Value : payinfo.AuthCode);
                cmd.Parameters.AddWithValue("@vat", SqlDbType.Money).Value = payinfo.dpayedvat;
                cmd.Parameters.AddWithValue("@tip_amt", SqlDbType.Decimal).Value = (payinfo.Gratuity == null ? (object)DBNull.Value : payinfo.Gratuity);
                cmd.Parameters.AddWithValue("@cashback", SqlDbType.Decimal).Value = (payinfo.Cashback == null ? (object)DBNull.Value : payinfo.Cashback);
                cmd.Parameters.AddWithValue("@inmm", SqlDbType.Decimal).Value = (payinfo.strinst == null ? (object)DBNull.Value : payinfo.strinst);
                cmd.Parameters.AddWithValue("@in_name", SqlDbType.NVarChar).Value = (payinfo.CustomerName == null ? (object)DBNull.Value : payinfo.CustomerName);
                // FIELD1 through FIELD15 hold processor data in a fixed order: record number,
                // acquirer data, process data, tender type, STAN, transaction id, the raw FIELD7
                // to FIELD12 values, entry method, sequence number and transaction type.
                cmd.Parameters.AddWithValue("@field1", SqlDbType.NVarChar).Value = (strRecordNo == null ? (object)DBNull.Value : strRecordNo);
                cmd.Parameters.AddWithValue("@field2", SqlDbType.NVarChar).Value = (payinfo.AcqRefData == null ? (object)DBNull.Value : payinfo.AcqRefData);
                cmd.Parameters.AddWithValue("@field3", SqlDbType.NVarChar).Value = (payinfo.ProcessData == null ? (object)DBNull.Value : payinfo.ProcessData);
                cmd.Parameters.AddWithValue("@field4", SqlDbType.NVarChar).Value = (payinfo.TenderType == null ? (object)DBNull.Value : payinfo.TenderType);
                cmd.Parameters.AddWithValue("@field5", SqlDbType.NVarChar).Value = (payinfo.STAN == null ? (object)DBNull.Value : payinfo.STAN);
                cmd.Parameters.AddWithValue("@field6", SqlDbType.NVarChar).Value = (payinfo.TransID == null ? (object)DBNull.Value : payinfo.TransID);
                cmd.Parameters.AddWithValue("@field7", SqlDbType.NVarChar).Value = (payinfo.FIELD7 == null ? (object)DBNull.Value : payinfo.FIELD7);
                cmd.Parameters.AddWithValue("@field8", SqlDbType.NVarChar).Value = (payinfo.FIELD8 == null ? (object)DBNull.Value : payinfo.FIELD8);
                cmd.Parameters.AddWithValue("@field9", SqlDbType.NVarChar).Value = (payinfo.FIELD9 == null ? (object)DBNull.Value : payinfo.FIELD9);
                cmd.Parameters.AddWithValue("@field10", SqlDbType.NVarChar).Value = (payinfo.FIELD10 == null ? (object)DBNull.Value : payinfo.FIELD10);
                cmd.Parameters.AddWithValue("@field11", SqlDbType.NVarChar).Value = (payinfo.FIELD11 == null ? (object)DBNull.Value : payinfo.FIELD11);
                cmd.Parameters.AddWithValue("@field12", SqlDbType.NVarChar).Value = (payinfo.FIELD12 == null ? (object)DBNull.Value : payinfo.FIELD12);
                cmd.Parameters.AddWithValue("@field13", SqlDbType.NVarChar).Value = (payinfo.EntryMethod == null ? (object)DBNull.Value : payinfo.EntryMethod);
                cmd.Parameters.AddWithValue("@field14", SqlDbType.NVarChar).Value = (payinfo.SequenceNo == null ? (object)DBNull.Value : payinfo.SequenceNo);
                cmd.Parameters.AddWithValue("@field15", SqlDbType.NVarChar).Value = (payinfo.TranType == null ? (object)DBNull.Value : payinfo.TranType);                
                cmd.Parameters.AddWithValue("@cardswip", SqlDbType.VarChar).Value = IsSwiped ? "S" : "M";
                // ISTIPADJUSTED is "1" only for voice-approved payments and NULL otherwise.
                cmd.Parameters.AddWithValue("@istipadjusted", SqlDbType.Bit).Value = !payinfo.IsVoiceApprove ? DBNull.Value : (object)"1";


                cmd.CommandText = stbldr.ToString();
                // Everything after the payment row depends on this write succeeding; when it
                // returns false, nothing more happens and the form stays as it was.
                if (cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
                {

                    try
                    {
                        // Only dine-in and take-out checks push totals, paid amount and cash back
                        // to the customer display.
                        if ((m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT"))
                        {
                            //CDP의 화면에 Paid, Cashback 정보를 전송해준다.
                            POPs.UTIL.clsSattleCommonHelper.Setinfo(clsUtil.str2float(this.txtTOTALDUE1.Text, false), clsUtil.str2float(this.txtTOTALDUE1.Text, false), payinfo.dchange, 0, clsUtil.str2float(this.txtSurcharge.Text, false), clsUtil.str2float(this.txtDeliveryCharge.Text, false), clsUtil.str2float(this.txtDC_ALL1.Text, false), clsUtil.str2float(this.txtGRAT1.Text, false), clsUtil.str2float(this.txtTotalAmt1.Text, false), clsUtil.str2float(this.txtTAXALL1.Text, false));
                            Program.clsOrdCommon.WriteCDP("PAID : ", payinfo.dpayed.ToString(m_format), "CASH BACK : ", payinfo.dCashback.ToString(m_format));
                        }

                        // The cash back notice appears only when some cash back exists; option
                        // CF115 position 20 set to "1" selects the change-style window over the
                        // plain message box.
                        if (payinfo.dCashback > 0)
                        {
                            if (clsConfig.codevals("CF115", 20) == "1")
                            {
                                using (POPs.ETC.F_CHANGE frmMsg = new POPs.ETC.F_CHANGE(clsConfig.getmsg("2194"), "Cash Back : " + payinfo.dCashback.ToString(m_format), 45f))
                                {
                                    frmMsg.ShowDialog(this);
                                }
                            }
                            else
                            {
                                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("2194"), "Cash Back : " + payinfo.dCashback.ToString(m_format), 45f))
                                {
                                    frmMsg.ShowDialog(this);
                                }
                            }
                        }
                        // A zero remaining balance means the check is fully paid, so a voucher is
                        // created for it.
                        if (payinfo.dafterbal == 0)
                        {
                            string strReceipt = string.Empty;

                            try
                            {
                                // The stored procedure returns the voucher reference, which is
                                // then sent to the cloud; the check keys are inlined with quotes
                                // escaped by SqlLiteral.
                                strReceipt = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + SqlLiteral(m_chkinfo.tab_code) + "', '" + SqlLiteral(m_chkinfo.saledate) + "', '" + SqlLiteral(m_chkinfo.check_num) + "'", true);
                                CloudRepository.InsertVoucherInCloud(strReceipt);
                            }
                            catch (Exception ex)
                            {
                                // If voucher creation or the cloud upload throws, the local
                                // voucher row for the returned reference is deleted and the error
                                // is shown to the user.
                                clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + SqlLiteral(strReceipt) + "'", true, false);
                                PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }
                        // Receipts print when the payment has an approval number, or when it has
                        // none and the receipt checkbox is ticked.
                        if ((string.IsNullOrEmpty(payinfo.strappno) && this.chkRepceipt.Checked) | !string.IsNullOrEmpty(payinfo.strappno))
                        {
                            int printCount = 1;
                            int _printCount = 1;
                            try
                            {
                                // CF120 position 3 gives the copy count for card bills further
                                // down; if it cannot be converted, the default of 1 is kept.
                                _printCount = Convert.ToInt32(clsConfig.codevals("CF120", 3));
                            }
                            catch
                            {
                                //값이 없을수도 있으니..오류는 무시한다
                            }
                            // With a card number, the receipt count comes from CF120 position 5,
                            // or 1 when that is blank. Without one, it comes from CF120 position 3
                            // under auto print, or 0 otherwise.
                            if (!string.IsNullOrEmpty(payinfo.strcardno))
                            {
                                if (string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
                                    printCount = 1;
                                else
                                    printCount = Convert.ToInt32(clsConfig.codevals("CF120", 5));
                            }
                            else
                            {
                                if (m_billprtopt == BILLPRINTOPT.AUTOPRINT)
                                    printCount = Convert.ToInt32(clsConfig.codevals("CF120", 3));
                                else
                                    printCount = 0;
                            }
                            // The same print list is sent once per counted copy; a count of 0
                            // skips printing.
                            for (int j = 0; j < printCount; j++)
                            {
                                Program.clsOrdCommon.Printout(this.alcheck);
                            }

                            // Extra card bills print only under auto print, with a card number and
                            // when not in WIFI print mode.
                            if (((this.m_billprtopt == BILLPRINTOPT.AUTOPRINT) && !string.IsNullOrEmpty(payinfo.strcardno)) && (this.printMode != PrintModeEnum.WIFI))
                            {
                                // These card bills are printed only while a balance remains after
                                // this payment.
                                if (payinfo.dafterbal > 0)
                                {
                                    // Customer points are loaded first so that the card bill built
                                    // for each copy can include them.
                                    payinfo.CustomerPoints = DorteRel.Repositories.SalesRepository.GetCustomerPoints(m_customercode);
                                    for (int i = 0; i < _printCount; i++)
                                    {
                                        Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, this.alcheck, "CARD1", payinfo, PrintTypeEnum.CARD, clsUtil.getposid());
                                        Program.clsOrdCommon.Printout(this.alcheck);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A printing or voucher error is logged here, and the finally block still
                        // finishes the payment.
                        clsUtil.L4NLogger.AppendLog(" btnCreditCard_Click ", Log4NetLogger.LogType.Error, ex);
                        clsUtil.writeerrlog("[Credit Process] : " + ex.ToString() + System.Environment.NewLine + "btnCreditCard_Click Error!!", true);
                    }
                    finally
                    {
                        //최종결제완료되면
                        try
                        {
                            // The finally block runs whether or not the post-processing above
                            // succeeded, so the check state is always brought up to date.
                            if (payinfo.dafterbal == 0)
                            {
                                // The check is closed only when the final payment is recorded; the
                                // print list is handed back and an OK result closes the modal
                                // form.
                                if(this.InsertFinalPay("CARD", payinfo, 0, ""))
                                {
                                    m_outcheck = alcheck;
                                    DialogResult = DialogResult.OK;
                                }
                            }
                            else
                            {
                                // Multi delivery order support
                                if (IsMultiDelivery())
                                {
                                    // With a balance left, the grid is reloaded so the next tender
                                    // sees the new balance, using the multi-delivery loader when
                                    // it applies.
                                    filldata_delivery();
                                }
                                else
                                {
                                    this.filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                                }
                            }

                            // The prepaid button state is refreshed for the check on both paths.
                            SetPrepayedBtn(this.m_chkinfo, true);
                        }
                        catch (Exception ex)
                        {
                            // Errors while finishing the check are logged but not shown, so the
                            // form can stay open with the check partly paid.
                            clsUtil.writeerrlog("[Credit Save Process] : " + ex.ToString() + System.Environment.NewLine + "btnCreditCard_Click Error!!", true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so "A'B" becomes "A''B"; null becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }


        #endregion "5.1. Credit Card "
    }
}
