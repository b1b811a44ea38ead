/*
 * Settles a check on the settle form through coupon, credit note, voucher and e-wallet tenders.
 * Each tender opens its own dialog, writes a payment row into ORDER_AC through the TENDER database
 * manager, and then either closes the order or reloads the remaining balance. When a coupon or
 * credit note clears the balance, an order voucher is recorded locally and in the cloud before
 * InsertFinalPay closes the order. Partial payments can print an interim receipt and rebuild the
 * grid and prepaid buttons. Every path keys its SQL on m_chkinfo's tab code, sale date and check
 * number, and the close buttons unlock that same check.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using RENRAVEL.CustomControl.CheckedButtons;

using POPs.CustomCtrl;
using POP.ETC;
using DorteRel.Common;
using DorteRel.Helper;
using System.Text;
using DorteRel.Repositories;
using Models.Fenravan.Enum;
using static Models.Constants;
using Models.Fenravan;
using Models.Enum;
using Models;
using CyneRix.Settle;
using UTIL = POPs.UTIL;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : POSForm
    {
        #region "EWALLET 프로세스"
        /// <summary>
        /// Shows F_CALC_COUPON_N for the current balance, writes the chosen coupon through
        /// TrySettleCoupon, then branches on balance minus coupon price. Example: with a balance of
        /// 20, a coupon of 20 leaves 0, so the voucher is recorded and InsertFinalPay closes the
        /// order. A coupon of 5 leaves 15, so an interim receipt may print and the form reloads. A
        /// price above the balance gives a negative difference: the voucher and the receipt are
        /// skipped and only the reload branch runs.
        /// </summary>
        private void ProcessSettle_Coupon()
        {
            // The balance is read once, before the dialog opens, so every later comparison uses
            // the balance as it stood when the coupon was chosen.
            var payBalance = clsUtil.str2float(clsUtil.str2float(txtBAL1.Text));
            using (var cCoupon_N = new F_CALC_COUPON_N(payBalance))
            {
                cCoupon_N.StartPosition = FormStartPosition.CenterParent;

                if (cCoupon_N.ShowDialog(this) == DialogResult.OK)
                {
                    var coup = cCoupon_N.SettleCoupon;

                    // TrySettleCoupon returns the TENDER manager's result. When it is false
                    // nothing below runs, so there is no voucher, receipt or reload.
                    if (this.TrySettleCoupon(coup))
                    {

                        // This is an exact comparison of floating values, so only a coupon priced
                        // exactly at the balance counts as full payment.
                        if (payBalance - coup.Price == 0)
                        {
                            // The reference starts empty so the catch block can still run its
                            // DELETE when the stored procedure throws before returning anything.
                            string refNumber = string.Empty;
                            try
                            {
                                // InserOrderVoucher creates the order voucher row for this check
                                // and returns its reference, and that reference is then sent to
                                // the cloud copy.
                                refNumber = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + SqlText(m_chkinfo.tab_code) + "', '" + SqlText(m_chkinfo.saledate) + "', '" + SqlText(m_chkinfo.check_num) + "'");
                                CloudRepository.InsertVoucherInCloud(refNumber);
                            }
                            catch (Exception ex)
                            {
                                // A failure in either the local or the cloud step deletes the
                                // ORDER_VOUCHER row with that reference and shows the error.
                                // Settlement still carries on to InsertFinalPay below.
                                clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + SqlText(refNumber) + "'");
                                POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }

                        // An interim receipt prints only in popup bill-print mode, with the
                        // receipt box ticked, outside dining-check print mode, and only while a
                        // balance remains after the coupon.
                        if (m_billprtopt == BILLPRINTOPT.POPUP && chkRepceipt.Checked && printMode != PrintModeEnum.DINING_CHECK && payBalance - coup.Price > 0)
                        {
                            // The receipt figures are the original balance, the coupon price as
                            // the amount paid, no change, and the coupon number in the card-number
                            // field.
                            PAYINFO Payinful = new PAYINFO();
                            Payinful.dchange = 0;
                            Payinful.dorgbal = payBalance;
                            Payinful.dpayed = coup.Price;
                            Payinful.strcardno = coup.Number;
                            // Points are looked up by m_customercode, the value SelectMembership
                            // sets.
                            Payinful.CustomerPoints = DorteRel.Repositories.SalesRepository.GetCustomerPoints(m_customercode);

                            //정산 클릭시 영수증 발행하도록 수정
                            Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate,
                                this.m_chkinfo.check_num,
                                this.alcheck,
                                "COUPON",
                                Payinful, PrintTypeEnum.InterimReceipt, ZENMETOR.Util.clsUtil.getposid());

                            // Printout sends the lines MakeCheckBill put into alcheck. Clearing
                            // the list afterwards keeps them from printing again or being handed
                            // out later as m_outcheck.
                            Program.clsOrdCommon.Printout(this.alcheck);
                            this.alcheck.Clear();
                        }

                        if (payBalance - coup.Price == 0)
                        {
                            // A fresh PAYINFO with zero remaining balance is passed in.
                            // InsertFinalPay's drawer-open rule and OrderCanBeClosed both read its
                            // dafterbal.
                            if (InsertFinalPay("COUPON", new PAYINFO(), 0, ""))
                            {
                                // The form is hidden and the collected print lines are handed out
                                // through m_outcheck before DialogResult OK ends the modal dialog.
                                this.Hide();
                                m_outcheck = this.alcheck;
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            // For multiple delivery checks the grid is rebuilt from checksInfo.
                            // Otherwise the single check is reloaded by its tab code, sale date
                            // and check number.
                            if (IsMultiDelivery())
                            {
                                filldata_delivery();
                            }
                            else
                            {
                                filldata(this.m_chkinfo.tab_code,
                                this.m_chkinfo.saledate,
                                this.m_chkinfo.check_num);
                            }

                            this.SetPrepayedBtn(this.m_chkinfo, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refuses to run while CheckPreAuthCount finds a prepaid row with APPTYPE "5". Otherwise
        /// one parameterized batch takes the next SNO, inserts the ORDER_AC row, stamps the
        /// employee on ORDER_H, logs the credit note against the check, and sets the note's Status
        /// to 1. The display, voucher, receipt and close steps below follow the same pattern as the
        /// coupon path.
        /// </summary>
        private void ProcessSettle_CreditNote()
        {
            if (CheckPreAuthCount() > 0)
            {
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                {
                    fmsg.ShowDialog(this);
                }
                return;
            }

            DialogResult SetDialogResult;

            PAYINFO result = new PAYINFO();
            // The dialog receives the balance from txtBAL1 and is disposed in the finally block.
            F_CALC_CREDIT_NOTE f_calc_credit_note = new F_CALC_CREDIT_NOTE("", clsUtil.str2float(txtBAL1.Text), false);
            try
            {
                SetDialogResult = f_calc_credit_note.ShowDialog(this);
                if (SetDialogResult == DialogResult.OK)
                {
                    string creditNoteID = f_calc_credit_note.GetCreditNoteID();
                    result = f_calc_credit_note.GetResult();

                    // The cash box is the delivery employee's bank code when there is one,
                    // otherwise the terminal's configured cash box.
                    var bankCode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
                    string cashbox = string.IsNullOrEmpty(bankCode) ? clsConfig.getcashboxcode() : bankCode;

                    // A non-blank AuthorizedEmpCode replaces the check's registering employee in
                    // the ORDER_AC row, in ORDER_H and in the credit note log.
                    var empCode = m_chkinfo.regempcode;
                    if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode))
                    {
                        empCode = AuthorizedEmpCode;
                    }

                    StringBuilder cCommandtext = new StringBuilder();

                    cCommandtext.AppendLine("DECLARE @nextsno INT");
                    // SNO numbers the payments within one check: the highest existing SNO plus
                    // one, or 1 when the check has no ORDER_AC rows yet. It is computed in the
                    // same batch as the insert that uses it.
                    cCommandtext.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
                    cCommandtext.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
                    cCommandtext.AppendLine(" AND SALEDATE = @saledate");
                    cCommandtext.AppendLine(" AND CHECK_NO = @check_no");
                    cCommandtext.AppendLine("");
                    cCommandtext.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                    cCommandtext.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                    cCommandtext.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
                    cCommandtext.AppendLine(", APPTYPE, APPNO, IDSTR, CASH_PAID, CASH_CHANGE");
                    cCommandtext.AppendLine(") ");
                    cCommandtext.AppendLine(" VALUES ( ");
                    cCommandtext.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                    // PAY_GUBUN, PAY_TYPE and APPTYPE are fixed literals for every credit note
                    // payment, and the VAT, tip and cash columns are all zero.
                    cCommandtext.AppendLine(", @pos_id, @cashbox, '0', 'PY109'");
                    cCommandtext.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
                    cCommandtext.AppendLine(", '3', @appno, @idstr, '0', '0'");
                    cCommandtext.AppendLine(" )");
                    cCommandtext.AppendLine("");
                    cCommandtext.AppendLine("UPDATE ORDER_H ");
                    cCommandtext.AppendLine("SET REG_EMPCODE = @reg_empcode ");
                    cCommandtext.AppendLine("WHERE TAB_CODE = @tab_code ");
                    cCommandtext.AppendLine(" AND SALEDATE = @saledate ");
                    cCommandtext.AppendLine(" AND CHECK_NO = @check_no ");
                    cCommandtext.AppendLine("");
                    // The log insert and the CreditNotes status update travel in the same command
                    // text as the payment row, so they run in the same ExecuteQuery call.
                    cCommandtext.AppendLine("INSERT INTO CreditNotesLogs ");
                    cCommandtext.AppendLine("(CreditNoteID, SaleDate, CheckNo, TabCode, EmployeeCode, REG_DATE) ");
                    cCommandtext.AppendLine("VALUES ");
                    cCommandtext.AppendLine("(@creditNoteID, @saledate, @check_no, @tab_code, @reg_empcode, GETDATE())");
                    cCommandtext.AppendLine("UPDATE CreditNotes");
                    cCommandtext.AppendLine(string.Format("SET Status = '{0}'", 1));
                    cCommandtext.AppendLine("WHERE ID = @creditNoteID");

                    SqlCommand cmd = new SqlCommand();
                    // Each parameter's type is inferred from the value assigned through .Value,
                    // which replaces the SqlDbType passed as AddWithValue's value argument. Null
                    // strings are sent as DBNull.
                    cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = (object)m_chkinfo.tab_code ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = (object)m_chkinfo.saledate ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = (object)m_chkinfo.check_num ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = (object)clsUtil.getposid() ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = (object)cashbox ?? DBNull.Value;
                    // APPAMT and AMT both take the amount the dialog reports as paid.
                    cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = result.dpayed;
                    cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = result.dpayed;
                    cmd.Parameters.AddWithValue("@creditNoteID", SqlDbType.Text).Value = creditNoteID;
                    // A blank or whitespace employee code is stored as NULL.
                    cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = !String.IsNullOrWhiteSpace(empCode) ? (object)empCode : DBNull.Value;
                    cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = (object)result.strappno ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = (object)result.strcardno ?? DBNull.Value;
                    cmd.CommandText = cCommandtext.ToString();

                    // A zero payment skips the database write entirely but still runs the display,
                    // voucher, receipt and close logic below.
                    if (result.dpayed == 0 || cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
                    {
                        // The customer display is updated only for the DINEIN, TAKEOUT and
                        // GIFTCARD processes. Setinfo receives the form's current totals parsed
                        // from their text boxes.
                        if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT" || m_strprocess == "GIFTCARD")
                        {
                            POPs.UTIL.clsSattleCommonHelper.Setinfo(
                                clsUtil.str2float(txtTOTALDUE1.Text),
                                clsUtil.str2float(txtTOTALRECV1.Text),
                                result.dchange,
                                clsUtil.str2float(txtDC_ALL1.Text),
                                clsUtil.str2float(txtSurcharge.Text),
                                clsUtil.str2float(txtDeliveryCharge.Text),
                                clsUtil.str2float(txtDC_ALL1.Text),
                                clsUtil.str2float(txtGRAT1.Text),
                                clsUtil.str2float(txtTotalAmt1.Text),
                                clsUtil.str2float(txtTAXALL1.Text));

                            Program.clsOrdCommon.WriteCDP("PAID : ", result.dafterbal.ToString(m_format), "CHANGE : ", result.dchange.ToString(m_format));
                        }

                        //결제금액이 전액일때 Voucher 정보 보관
                        if (result.dafterbal == 0)
                        {
                            string refNumber = string.Empty;
                            try
                            {
                                refNumber = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + SqlText(m_chkinfo.tab_code) + "', '" + SqlText(m_chkinfo.saledate) + "', '" + SqlText(m_chkinfo.check_num) + "'");
                                CloudRepository.InsertVoucherInCloud(refNumber);
                            }
                            catch (System.Exception ex)
                            {
                                clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + SqlText(refNumber) + "'");
                                POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }

                        // The interim receipt for a partial credit note payment is built from the
                        // dialog's result and labelled "INHOUSE".
                        if (m_billprtopt == BILLPRINTOPT.POPUP && chkRepceipt.Checked && printMode != PrintModeEnum.DINING_CHECK && result.dafterbal > 0)
                        {
                            result.CustomerPoints = DorteRel.Repositories.SalesRepository.GetCustomerPoints(m_customercode);
                            Program.clsOrdCommon.MakeCheckBill(this.m_chkinfo.saledate, this.m_chkinfo.check_num, this.alcheck, "INHOUSE", result, PrintTypeEnum.InterimReceipt, ZENMETOR.Util.clsUtil.getposid());
                            Program.clsOrdCommon.Printout(this.alcheck);
                            this.alcheck.Clear();
                        }

                        if (result.dafterbal == 0)
                        {
                            // On full payment the order closes under "CREDIT NOTE". Unlike the
                            // coupon path, the form is not hidden before DialogResult is set.
                            if (InsertFinalPay("CREDIT NOTE", new PAYINFO(), 0, ""))
                            {
                                m_outcheck = this.alcheck;
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            if (IsMultiDelivery())
                            {
                                filldata_delivery();
                            }
                            else
                            {
                                filldata(this.m_chkinfo.tab_code, this.m_chkinfo.saledate, this.m_chkinfo.check_num);
                            }

                            this.SetPrepayedBtn(this.m_chkinfo, true);
                        }
                    }
                }
            }
            finally
            {
                f_calc_credit_note.Dispose();
            }
        }

        /// <summary>
        /// Shows F_CALC_VOUCHER_N for the balance of this check and, on OK, sets boolTerminal. With
        /// multiple delivery checks, the paid amount is spread over checksInfo one check at a time,
        /// and the prepaid buttons are rebuilt for all of them. A single check gets one voucher
        /// row, then AfterPay and a button refresh.
        /// </summary>
        private void ProcessSettle_Voucher()
        {
            PAYINFO result;

            F_CALC_VOUCHER_N cVoucher_N = new F_CALC_VOUCHER_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text)), false, m_chkinfo.saledate, m_chkinfo.check_num);
            try
            {
                var diaReturn = cVoucher_N.ShowDialog(this);
                if (diaReturn == DialogResult.OK)
                {
                    boolTerminal = true;
                    result = cVoucher_N.GetResult();

                    if (IsMultiDelivery())
                    {
                        // remainAmount tracks how much of the voucher payment is still unassigned
                        // while the loop walks the checks in checksInfo order.
                        var remainAmount = result.dpayed;
                        foreach (var chkInfo in checksInfo)
                        {
                            // CalculateInsertionBalance receives result by reference and returns a
                            // nullable amount for this check. A null return skips the check.
                            var tmpPay = CalculateInsertionBalance(ref result, remainAmount, chkInfo, checksInfo.Length);
                            if (tmpPay != null)
                            {
                                // Once remainAmount reaches zero, regular checks are skipped and
                                // only provider-paid checks still get rows.
                                if (!(remainAmount == 0 && !chkInfo.IsProviderPaid))
                                {
                                    if (chkInfo.IsProviderPaid)
                                    {
                                        // Provider-paid checks are recorded through
                                        // InsertServiceProviderPaid and do not reduce
                                        // remainAmount.
                                        SalesRepository.InsertServiceProviderPaid(
                                            tmpPay.Value,
                                            chkInfo.tab_code,
                                            chkInfo.saledate,
                                            chkInfo.check_num,
                                            clsUtil.getposid(),
                                            clsConfig.getcashboxcode(),
                                            chkInfo.regempcode,
                                            chkInfo.DelEmpCode);
                                    }
                                    else
                                    {
                                        this.InsertVoucher(tmpPay.Value, chkInfo);
                                        // Only voucher rows on regular checks use up remainAmount,
                                        // by the amount inserted for that check.
                                        remainAmount -= tmpPay.Value.dpayed;
                                    }
                                }
                            }
                        }
                        // All prepaid buttons are cleared first, then each check's buttons are
                        // added back. The return keeps the single-check insert below from running
                        // a second time.
                        InitPrepayedBtn();
                        foreach (var chkInfo in checksInfo)
                        {
                            SetPrepayedBtn(chkInfo, false);
                        }



                        this.AfterPay(result, "VOUCHER", "VOUCHER");
                        return;
                    }

                    // Single check: one voucher row for the whole result, written against
                    // m_chkinfo.
                    this.InsertVoucher(result, m_chkinfo);

                    this.AfterPay(result, "VOUCHER", "VOUCHER");
                    this.SetPrepayedBtn(this.m_chkinfo, true);
                }
            }
            finally
            {
                cVoucher_N.Dispose();
            }
        }

        /// <summary>
        /// Closes the current check, or every check in checksInfo for multiple delivery. With SDC
        /// enabled, an SDC invoice is queued per check: a single check whose invoice fails to queue
        /// aborts before anything else, while failures among several checks are ignored. The steps
        /// then run in order: table charge, optional cash drawer, optional order and kitchen
        /// printing, the OrderCanBeClosed gate, reloading the customer name, and the repository's
        /// final pay. Printing happens before the gate, so a refused close has already printed.
        /// </summary>
        private bool InsertFinalPay(string _type, PAYINFO _payinfo, double remBalance, string vncode)
        {
            var checks = new List<SCHKINFO>();
            if (IsMultiDelivery())
            {
                checks.AddRange(checksInfo);
            }
            else
            {
                checks.Add(m_chkinfo);
            }

            if (DorteRel.Helper.Util.IsSDCEnabled())
            {
                foreach (var chk in checks)
                {
                    bool fijiIvoiceAdded = POPs.UTIL.PME_Common.AddFijiInvoiceToQueueByOrder(chk.saledate, chk.check_num, PrintIntentEnum.Sale);
                    if (checks.Count == 1 && !fijiIvoiceAdded) return false;
                }
            }

            List<Bitmap> linesList = new List<Bitmap>();

            // The table charge is updated for m_chkinfo only, even when several delivery checks
            // are being closed.
            DineInRepository.UpdateTableCharge(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);

            // The drawer opens only when the payment leaves no balance and codevals("CF120", 3)
            // parses to a number above zero. The paid types for the check are passed to CASHOPEN.
            if (_payinfo.dafterbal == 0 && clsUtil.str2int32(clsConfig.codevals("CF120", 3)) > 0)
            {
                Program.clsOrdCommon.CASHOPEN(DorteRel.Helper.Util.GetTypesOfPaid(this.m_chkinfo.saledate, this.m_chkinfo.check_num));
            }

            // Order and kitchen tickets print only when codevals("CF122", 19) is "1". The CanPrint
            // helpers decide which of the two print for this process.
            if (clsConfig.codevals("CF122", 19) == "1")
            {
                bool printOrder = OrderHelper.CanPrintOrderPrint(false, m_strprocess, true);
                bool printKitchen = OrderHelper.CanPrintKitchenPrint(false, m_strprocess, true, false, this.IsFromOrderScreenAndNew);
                OrderHelper.PrintOrderAndKitchen(this.m_chkinfo.saledate, this.m_chkinfo.check_num, false, clsUtil.getposid(), printOrder, printKitchen, false);
            }

            if (!OrderCanBeClosed(_payinfo))
            {
                return false;
            }
            // The pager number and the customer name, reread from ORDER_H, are set on the form
            // before SalesRepository closes the checks.
            m_chkinfo.pagerNo = pagerno;
            m_customername = cGlobal.GetDBManager("TENDER").SelectQuery("SELECT CUSTOMERNAME FROM ORDER_H WHERE TAB_CODE = '" + SqlText(m_chkinfo.tab_code) + "' AND SALEDATE ='" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'");

            // Double.Parse on lblTotalDue throws if the label holds text that does not parse as a
            // number in the current culture.
            var success = SalesRepository.InsertFinalPay(
                checks,
                _type,
                _settleType,
                m_strprocess,
                btnPartialPayment.Checked,
                btnTableState.Checked,
                chkRepceipt.Checked,
                false,
                _payinfo,
                remBalance,
                vncode,
                Double.Parse(lblTotalDue.Text),
                AuthorizedEmpCode,
                m_chkinfo.phone);

            if (success)
            {
                // The integration update runs on a thread-pool task, and this method returns
                // success without waiting for it. Each closed check that has a linked source order
                // is marked Completed there.
                Task.Run(async () =>
                { // avoid blocking UI thread.

                    foreach (var chkInfo in checks)
                    {
                        var sourceOrder = OrdersIntegrationRepository.GetOrderSourceTypeAndId(chkInfo.saledate, chkInfo.check_num);
                        if (sourceOrder != null)
                        {
                            string errors = await OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(sourceOrder.Item1, sourceOrder.Item2, Models.Fenravan.Enum.OrderStatusEnum.Completed);
                        }
                    }
                });
            }


            return success;
        }
        #endregion "EWALLET 프로세스"

        /// <summary>
        /// Refuses to close only when the payment clears the balance, the check's process is "A" or
        /// "CATERING" (compared case-insensitively), and the date part of CollectDate is later than
        /// now. Because midnight of today is never later than now, a same-day collection closes
        /// normally, while a collection on a later day shows message 7736 and returns false.
        /// </summary>
        private bool OrderCanBeClosed(PAYINFO _payinfo)
        {
            if (_payinfo.dafterbal == 0)
            {
                if (m_chkinfo.strprocess.Equals("A", StringComparison.OrdinalIgnoreCase) || m_chkinfo.strprocess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
                {
                    if (clsUtil.str2datetime(m_chkinfo.CollectDate).Date > DateTime.Now)
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(7736);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Counts the prepaid buttons whose Tag is an object array with a DataRow first. A row
        /// counts when its APPTYPE is "5". With "POINT", every such row counts while
        /// m_SumPointPrepaid is above zero. Children that are not SettlePrepayButton, null tags and
        /// non-DataRow first elements are skipped. A Tag that is not an object array throws on the
        /// cast.
        /// </summary>
        private int CheckPreAuthCount(string _paytype = "")
        {
            int ret = 0;

            foreach (var child in this.alPrepayedBtn)
            {
                var btn = child as SettlePrepayButton;
                if (btn != null)
                {
                    if (btn.Tag != null)
                    {
                        DataRow row = ((Object[])btn.Tag)[0] as DataRow;
                        if (row != null)
                        {
                            if (_paytype == "POINT")
                            {
                                if (m_SumPointPrepaid > 0 || row["APPTYPE"].ToString() == "5") ret++;
                            }
                            else if (row["APPTYPE"].ToString() == "5")
                            {
                                ret++;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Normalizes a date string to "yyyy-MM-dd HH:mm:ss". Anything DateTime.TryParse accepts
        /// under the current culture is reformatted first. Then null or empty gives an empty
        /// string. An 8-character string is read as yyyyMMdd with a midnight time, and a
        /// 14-character string as yyyyMMddHHmmss. Every other length throws.
        /// </summary>
        private string TryDateTimeString(string _str)
        {
            DateTime tryDate;
            if (DateTime.TryParse(_str, out tryDate))
            {
                return tryDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Null and empty strings only reach this check because TryParse fails on them.
            if (string.IsNullOrEmpty(_str))
            {
                return string.Empty;
            }

            string year = string.Empty;
            string month = string.Empty;
            string day = string.Empty;
            string hour = string.Empty;
            string minute = string.Empty;
            string second = string.Empty;

            if (_str.Length == 8)
            {
                year = _str.Substring(0, 4);
                month = _str.Substring(4, 2);
                day = _str.Substring(6, 2);

                // Non-digit or out-of-range parts, such as a month of 13, make the parse or the
                // constructor fail, and the failure is rethrown as a plain Exception.
                try
                {
                    return new DateTime(int.Parse(year), int.Parse(month), int.Parse(day)).ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    throw new Exception("DateTimeString Convert Fail (4)");
                }
            }
            else if (_str.Length == 14)
            {
                year = _str.Substring(0, 4);
                month = _str.Substring(4, 2);
                day = _str.Substring(6, 2);

                hour = _str.Substring(8, 2);
                minute = _str.Substring(10, 2);
                second = _str.Substring(12, 2);

                try
                {
                    return new DateTime(int.Parse(year), int.Parse(month), int.Parse(day), int.Parse(hour), int.Parse(minute), int.Parse(second)).ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    throw new Exception("DateTimeString Convert Fail (8)");
                }
            }

            throw new Exception("DateTimeString Convert Fail (Value)");
        }

        /// <summary>
        /// Builds one SQL batch with values inlined through SqlText. It takes the next SNO, inserts
        /// the coupon payment into ORDER_AC with the coupon price as both APPAMT and AMT and the
        /// coupon number in IDSTR, sets the matching CREDIT row's STATE to '8', and stamps ORDER_H.
        /// The ORDER_AC row uses empCode, which takes the AuthorizedEmpCode override, while ORDER_H
        /// gets m_chkinfo.regempcode as it is. Returns the TENDER manager's ExecuteQuery result.
        /// </summary>
        private bool TrySettleCoupon(Coupon cCoupon)
        {
            var bankCode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
            // The cash box is chosen the same way as in the credit note path: the delivery
            // employee's bank code first, otherwise the configured cash box.
            string cashbox = string.IsNullOrEmpty(bankCode) ? clsConfig.getcashboxcode() : bankCode;

            var empCode = m_chkinfo.regempcode;
            if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode))
            {
                empCode = AuthorizedEmpCode;
            }
            string cCommandText = string.Empty;

            cCommandText = @"DECLARE @NEXTSNO INT

SELECT @NEXTSNO = ISNULL(MAX(SNO), 0) + 1"
                  + "  FROM ORDER_AC "
                  + string.Format(" WHERE TAB_CODE = '{0}' ", SqlText(m_chkinfo.tab_code))
                  + string.Format("   AND SALEDATE = '{0}' ", SqlText(m_chkinfo.saledate))
                  + string.Format("   AND CHECK_NO = '{0}'", SqlText(m_chkinfo.check_num)) + @"

INSERT INTO ORDER_AC (
  TAB_CODE
, SALEDATE
, CHECK_NO
, SNO 
, POS_ID
, CASHBOX
, PAY_GUBUN
, PAY_TYPE
, APPAMT
, AMT
, VAT
, TIP_AMT
, REG_EMPCODE
, REG_DATE
, APPTYPE
, IDSTR
, CASH_PAID, CASH_CHANGE
) VALUES ("
                  + string.Format("  '{0}'", SqlText(m_chkinfo.tab_code))
                  + string.Format(", '{0}'", SqlText(m_chkinfo.saledate))
                  + string.Format(", '{0}'", SqlText(m_chkinfo.check_num))
                  + string.Format(",  {0} ", "@NEXTSNO")
                  + string.Format(", '{0}'", SqlText(clsUtil.getposid()))
                  + string.Format(", '{0}'", SqlText(cashbox))
                  + string.Format(", '{0}'", "0")
                  + string.Format(", '{0}'", "PY106")
                  + string.Format(",  {0} ", cCoupon.Price)
                  + string.Format(",  {0} ", cCoupon.Price)
                  + string.Format(",  {0} ", "0")
                  + string.Format(",  {0} ", "0")
                  + string.Format(", '{0}'", SqlText(empCode))
                  + string.Format(",  {0} ", "GETDATE()")
                  + string.Format(", '{0}'", "3")
                  + string.Format(", '{0}'", SqlText(cCoupon.Number))
                  + ", 0, 0)"
                  + @"UPDATE CREDIT
   SET STATE = '8'"
                  + string.Format(" WHERE CREDIT_NO = '{0}'", SqlText(cCoupon.Number))
                  + @" UPDATE ORDER_H SET REG_EMPCODE = '" + SqlText(m_chkinfo.regempcode) + "'"
                  + " WHERE TAB_CODE = '" + SqlText(m_chkinfo.tab_code) + "'"
                  + " AND SALEDATE = '" + SqlText(m_chkinfo.saledate) + "'"
                  + " AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'";

            return cGlobal.GetDBManager("TENDER").ExecuteQuery(cCommandText);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, it's becomes it''s. Null is returned as null, and string concatenation then
        /// inserts nothing between the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region "Common Button Click"
        //CLOSE
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel first applies the balance rule in CheckBeforeClose, then refuses while point
            // prepayments or APPTYPE "5" rows exist. Only after both pass is the check unlocked
            // and the dialog cancelled.
            if (!CheckBeforeClose()) return;

            if (CheckPreAuthCount("POINT") > 0)
            {
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5916")))
                {
                    fmsg.ShowDialog(this);
                }
                return;
            }

            // FN_Unlock releases the check identified by tab code, sale date and check number
            // before the dialog returns Cancel.
            CLS_COMMON.FN_Unlock(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, true);

            this.DialogResult = DialogResult.Cancel;
        }

        private void btnClose2_Click(object sender, EventArgs e)
        {
            // This close path applies only the balance rule and skips the point prepayment check
            // that btnCancel_Click makes.
            if (!CheckBeforeClose()) return;

            CLS_COMMON.FN_Unlock(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, true);

            this.DialogResult = DialogResult.Cancel;
        }

        private void btnMem_Click(object sender, EventArgs e)
        {
            SelectMembership();
        }

        /// <summary>
        /// Applies only when codevals("CF149", 11) is "1". Closing is allowed when nothing has been
        /// paid (balance equals total due) or when the balance is zero. Example: due 50 and balance
        /// 50 closes, balance 0 closes, and balance 20 shows message 6284 with the balance and
        /// blocks. decimal.Parse throws if either label holds non-numeric text.
        /// </summary>
        private bool CheckBeforeClose()
        {
            if (clsConfig.codevals("CF149", 11) == "1")
            {
                if (decimal.Parse(lblTotalDue.Text) == decimal.Parse(lblBalnace.Text))
                {
                    return true;
                }

                if (decimal.Parse(lblBalnace.Text) != 0)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(string.Format(ZENMETOR.Util.clsConfig.getmsg("6284"), lblBalnace.Text));
                    return false;
                }
            }

            return true;
        }
        #endregion


        #region "Membership Function"
        /// <summary>
        /// The chosen member code is stored in both m_chkinfo.customercode and m_customercode,
        /// shown on the form, and written to ORDER_H through the ORDER manager. That update filters
        /// by sale date and check number only, not by tab code.
        /// </summary>
        private void SelectMembership()
        {
            DialogResult SetDialogResult = DialogResult.None;

            using (F_SEL_MEM f_sel_mem = new F_SEL_MEM())
            {
                SetDialogResult = f_sel_mem.ShowDialog(this);
                if (SetDialogResult == DialogResult.OK)
                {
                    F_SEL_MEM.MemInfo memInfo = f_sel_mem.MemberInfo;
                    m_chkinfo.customercode = memInfo.MemCode;

                    m_customercode = memInfo.MemCode;

                    this.DISPCustomer(memInfo.MemCode);
                    cGlobal.GetDBManager("ORDER").ExecuteQuery("UPDATE ORDER_H SET CUSTOMER_CODE = '" + SqlText(m_customercode) + "' WHERE SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO ='" + SqlText(m_chkinfo.check_num) + "'");
                }
            }
        }

        #endregion "Membership Function"

        #region "Ewallet"
        /// <summary>
        /// Refuses while CheckPreAuthCount finds APPTYPE "5" rows. A SURCHARGE wallet needs a
        /// balance of at least 0.25 and shows message 8390 otherwise. On OK, the OrderRepository
        /// insert command is built with payCode and the wallet's reference number. Only when it
        /// succeeds does AfterPay run, with payString for both labels, followed by the prepaid
        /// button refresh.
        /// </summary>
        private void SettleEWallet(EWalletEnum wallet, string payCode, string payString)
        {
            var payResult = DialogResult.None;
            if (CheckPreAuthCount() > 0)
            {
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                {
                    fmsg.ShowDialog(this);
                }
                return;
            }

            if (wallet == EWalletEnum.SURCHARGE && 0.25 > clsUtil.str2float(txtBAL1.Text))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(8390);
                return;
            }

            // The order id is the sale date text followed directly by the check number, with no
            // separator.
            var orderId = m_chkinfo.saledate + m_chkinfo.check_num;

            F_CALC_EWALLET_EMV_QR_N cEWallet_N = new F_CALC_EWALLET_EMV_QR_N(wallet, orderId, m_chkinfo.phone, clsUtil.str2float(txtBAL1.Text), false);

            try
            {
                payResult = cEWallet_N.ShowDialog(this);
                if (payResult == DialogResult.OK)
                {
                    PAYINFO payInfo = cEWallet_N.GetResult();

                    // Unlike the other tender paths, the authorized employee overwrites
                    // m_chkinfo.regempcode itself, so the new value stays on the form's check info
                    // for later steps.
                    if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode))
                    {
                        m_chkinfo.regempcode = AuthorizedEmpCode;
                    }

                    SqlCommand insertCmd = OrderRepository.GetOrderACInsertQuery(m_chkinfo, payInfo, payCode, payInfo.RefNumber);

                    if (cGlobal.GetDBManager("TENDER").ExecuteQuery(insertCmd))
                    {
                        this.AfterPay(payInfo, payString, payString);
                        this.SetPrepayedBtn(this.m_chkinfo, true);
                    }
                }
            }
            finally
            {
                cEWallet_N.Dispose();
            }
        }
        #endregion "Ewallet"

    }
}
