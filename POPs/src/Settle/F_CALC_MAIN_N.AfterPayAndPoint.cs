/*
 * Finishes tender operations on the settlement form. After a payment is recorded, the code either
 * fully settles the check or handles a partial payment. A full settlement redeems sale vouchers,
 * prints, writes the final pay records and closes the dialog with OK; a partial one prints an
 * open-bill receipt and refreshes the balance. The point, house-account and service-provider
 * handlers each collect a payment and store it through the repositories, then run that closing
 * sequence themselves or hand off to AfterPay, while the e-wallet handlers delegate to
 * SettleEWallet. Shared form state ties them together: m_chkinfo identifies the check, alcheck
 * buffers print lines and is cleared after each printout, m_outcheck hands it to the caller, and
 * paidItems and dtItemPoints carry point-redeemed items from GetPointBalance to the point handler.
 * InsertVoucher separately writes a voucher tender row, numbers it and marks the sale voucher, all
 * in one SQL batch.
 */
using Deliverect;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using static ZENMETOR.Util.clsUtil;

namespace POPs.Settle
{
    /// <summary>
    /// 계산 다이얼로그 폼
    /// </summary>
    public partial class F_CALC_MAIN_N : POSForm
    {
        #region Props


        #endregion Props

        #region Methods

        /// <summary>
        ///	 *	계산 결제 후 처리 과정 (영수증 출력, 전표 출력, 레포트 출력, 오더 자료 넣기	)
        /// </summary>
        private void AfterPay(Models.PAYINFO res, string makeCheckBill_Type, string insetAfterPay_type)
        {
            string msgcode = string.Empty;
            // dafterbal is the balance left after this payment. It is copied into shortage and
            // remainAmt and also picks the message code, "5272" for zero and "6110" for anything
            // else.
            double remainAmt = res.dafterbal;
            res.shortage = res.dafterbal;
            msgcode = (remainAmt == 0) ? "5272" : "6110";
            res.strcustomercode = m_customercode;

            // A zero remaining balance means the check is fully settled. Only this branch writes
            // the final pay records and closes the form with OK; any other balance goes to the
            // partial-payment printing below.
            if (res.dafterbal == 0)
            {
                string voucherNo = string.Empty;

                // Check sale voucher redemption
                try
                {
                    // The EXEC returns a voucher reference for this check, which is then pushed to
                    // the cloud. If either step throws, the local ORDER_VOUCHER row with that
                    // reference is deleted and the error is shown, and settlement still continues.
                    voucherNo = clsDBProcess.DBSelect($"EXEC InserOrderVoucher '{SqlLiteral(m_chkinfo.tab_code)}', '{SqlLiteral(m_chkinfo.saledate)}', '{SqlLiteral(m_chkinfo.check_num)}'", true);
                    CloudRepository.InsertVoucherInCloud(voucherNo);
                }
                catch (Exception ex)
                {
                    clsDBProcess.DBExec($"DELETE FROM ORDER_VOUCHER WHERE RefNo='{SqlLiteral(voucherNo)}'", true, false);
                    PME_Common.ShowMessageDialog(ex.Message);
                }

                // Only DINEIN and TAKEOUT checks publish the totals parsed from the form's text
                // boxes and write the paid and change amounts through WriteCDP. Other process
                // types skip both.
                if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT")
                {
                    clsSattleCommonHelper.Setinfo(str2float(txtTOTALDUE1.Text), str2float(txtTOTALDUE1.Text), res.dchange, str2float(txtDC_ALL1.Text), str2float(txtSurcharge.Text), str2float(txtDeliveryCharge.Text), str2float(txtDC_ALL1.Text), str2float(txtGRAT1.Text), str2float(txtTotalAmt1.Text), str2float(txtTAXALL1.Text));
                    Program.clsOrdCommon.WriteCDP(
                            "PAID : ", res.dpayed.ToString(m_format), "CHANGE : ", res.dchange.ToString(m_format));
                }

                //Get updated Customer Points from the cloud
                res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);

                if (m_billprtopt == BILLPRINTOPT.영수증 && chkRepceipt.Checked && printMode != PrintModeEnum.Duplicate
                    && res.dafterbal > 0)
                {
                    res.strcustomercode = m_customercode;
                    Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, makeCheckBill_Type, res, PrintTypeEnum.SALE, clsUtil.getposid());
                    Program.clsOrdCommon.Printout(alcheck);
                    alcheck.Clear();
                }
                else
                {
                    PrintCateringPayment(res, makeCheckBill_Type);
                }

                //Polulate Order_AC,  Order_H & Sattle_Confirm_Voucher
                if (!InsertFinalPay(insetAfterPay_type, default, 0, ""))
                {
                    // A failed final pay insert returns at once, so no message appears,
                    // DialogResult is not set and the data is not refilled.
                    return;
                }

                // The closing dialog appears only when CF110 position 17 is "1" and the tender is
                // not VOUCHER; CF115 position 20 set to "1" picks F_CHANGE over F_BAS_MESSAGE.
                // Inside this branch remainAmt is 0, so either dialog shows the change, e.g. a
                // dchange of 8 appends " : 8" in m_format to the message text.
                if (clsConfig.codevals("CF110", 17) == "1" && !insetAfterPay_type.Equals("VOUCHER", StringComparison.OrdinalIgnoreCase))
                {
                    if (clsConfig.codevals("CF115", 20) == "1")
                    {
                        using (var _F_BAS_MESSAGE = new POPs.ETC.F_CHANGE(clsConfig.getmsg(msgcode), clsConfig.getmsg(msgcode) + " : " + (remainAmt > 0 ? "-" + remainAmt.ToString(m_format) : res.dchange.ToString(m_format)), 45))
                            _F_BAS_MESSAGE.ShowDialog(this);
                    }
                    else
                        using (var _F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg(msgcode), clsConfig.getmsg(msgcode) + " : " + (remainAmt > 0 ? "-" + remainAmt.ToString(m_format) : res.dchange.ToString(m_format)), 45))
                            _F_BAS_MESSAGE.ShowDialog(this);
                }

                // The printed lines go to the caller through m_outcheck. Setting DialogResult on
                // the modal form closes it with OK.
                m_outcheck = alcheck;
                DialogResult = DialogResult.OK;
            }
            else if (m_billprtopt == BILLPRINTOPT.영수증 && chkRepceipt.Checked
                      && printMode != PrintModeEnum.Duplicate && res.dafterbal > 0)
            {
                // This is a partial payment with receipt printing on. Multi-delivery checks go to
                // PrintMultipleDelivery, and a single check prints an open-bill receipt after
                // refreshing the customer's points.
                if (IsMultiDelivery())
                {
                    PrintMultipleDelivery(res, makeCheckBill_Type);
                }
                else
                {
                    //Get updated Customer Points from the cloud
                    res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                    //We are disaplaying an open bill receipt. Will update the receipt after settlement to close it.
                    Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, makeCheckBill_Type, res, PrintTypeEnum.SALE, clsUtil.getposid());
                    Program.clsOrdCommon.Printout(alcheck);
                    // alcheck is cleared after printing so the next MakeCheckBill starts with an
                    // empty buffer.
                    alcheck.Clear();
                }
            }
            else
            {
                PrintCateringPayment(res, makeCheckBill_Type);
            }

            // Reached after every partial payment and after a full payment whose final insert
            // succeeded. It reloads either the delivery set or the single check so the screen
            // matches the stored balance.
            if (IsMultiDelivery())
            {
                filldata_delivery();
            }
            else
            {
                filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
            }
        }

        /// <summary>
        /// Records a voucher tender for the check as one ORDER_AC row, plus header and voucher
        /// updates, and runs only when res.dpayed is nonzero.
        /// </summary>
        private void InsertVoucher(Models.PAYINFO res, Models.SCHKINFO sckinfo)
        {
            // The cash box is the staff bank of the check's delivery employee; an empty lookup
            // falls back to the configured cash box.
            string cashboxcode = CashDrawerRepository.GetStaffBankCodeByEmpCode(sckinfo.DelEmpCode, true);
            string bankCode = string.IsNullOrEmpty(cashboxcode) ? clsConfig.getcashboxcode() : cashboxcode;
            string empCode = sckinfo.regempcode;
            // A non-blank AuthorizedEmpCode replaces the check's registering employee; a blank
            // result is later sent as NULL.
            if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode)) { empCode = AuthorizedEmpCode; }

            StringBuilder query = new StringBuilder();
            query.AppendLine($"DECLARE @nextsno INT");
            // SNO is the next line number for this check, computed inside the same batch. Existing
            // SNOs 1 and 2 give 3, and no rows give ISNULL(NULL,0)+1 = 1.
            query.AppendLine($"SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            query.AppendLine($" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
            query.AppendLine($" AND SALEDATE = @saledate");
            query.AppendLine($" AND CHECK_NO = @check_no");
            query.AppendLine($"");
            query.AppendLine($" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            query.AppendLine($", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            query.AppendLine($", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            query.AppendLine($", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
            query.AppendLine($", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
            query.AppendLine($" , CASH_PAID, CASH_CHANGE, FIELD1");
            query.AppendLine($") ");
            query.AppendLine($" VALUES ( ");
            query.AppendLine($" @tab_code, @saledate, @check_no, @nextsno");
            query.AppendLine($", @pos_id, @cashbox, '0', 'PY110'");
            query.AppendLine($", @appamt, @amt, @vat, @tip_amt, @reg_empcode");
            query.AppendLine($", GETDATE(), '3', @appno, @appdate, ''");
            query.AppendLine($", @idstr, @cardcompany_name, @cardcompany_code, '0' ,'00'");
            query.AppendLine($", '0', '0', @voucherNo");
            query.AppendLine($" )");
            query.AppendLine($"");
            // The same batch stamps the check header with the employee and sets State '1' on the
            // SALE_VOUCHER row whose RefNo matches the voucher number also stored in FIELD1.
            query.AppendLine($"UPDATE ORDER_H ");
            query.AppendLine($"SET REG_EMPCODE = @reg_empcode ");
            query.AppendLine($"WHERE TAB_CODE = @tab_code ");
            query.AppendLine($" AND SALEDATE = @saledate ");
            query.AppendLine($" AND CHECK_NO = @check_no ");
            query.AppendLine($"");
            query.AppendLine($"UPDATE SALE_VOUCHER SET [State]='1' WHERE RefNo=@voucherNo");


            // Nulls are replaced by DBNull because a parameter whose Value is null counts as not
            // supplied. AppAmt and Amt both carry res.dpayed.
            var curCmd = new SqlCommand();
            curCmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = sckinfo.tab_code ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = sckinfo.saledate ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = sckinfo.check_num ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid() ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = bankCode ?? clsConfig.getcashboxcode();
            curCmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dpayed;//총금액
            curCmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dpayed;//결재금액
            curCmd.Parameters.AddWithValue("@vat", SqlDbType.Money).Value = res.dpayedvat;
            curCmd.Parameters.AddWithValue("@tip_amt", SqlDbType.Money).Value = res.dpayedsvr;
            curCmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(empCode) ? empCode : (object)DBNull.Value;// 담당자
            curCmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = res.strappno ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@appdate", SqlDbType.VarChar).Value = res.strappdate ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = res.strcardno ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = res.strcpname ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = res.strcodeCP ?? (object)DBNull.Value;
            curCmd.Parameters.AddWithValue("@voucherNo", SqlDbType.NVarChar).Value = res.voucherNo ?? (object)DBNull.Value;
            curCmd.CommandText = query.ToString();
            // A zero payment builds the command but never executes it, so no ORDER_AC row, header
            // update or voucher change is written.
            if (res.dpayed != 0)
            {
                cGlobal.GetDBManager("TENDER").ExecuteQuery(curCmd);
            }
        }

        /// <summary>
        ///		*	처리-하우스 어카운트
        /// </summary>
        private void ProcessSettle_HouseAccount()
        {
            // Any outstanding pre-authorization blocks house-account settlement. The message is
            // shown and no payment dialog opens.
            if (CheckPreAuthCount("") > 0)
            {
                using (var _F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    _F_BAS_MESSAGE.ShowDialog(this);
                return;
            }
            // The in-house dialog starts from the balance shown in txtBAL1 and the check's
            // customer; only an OK result records anything.
            using (var F_CALC_INHOUSE = new F_CALC_INHOUSE(str2float(txtBAL1.Text), m_chkinfo.customercode))
            {
                DialogResult result = F_CALC_INHOUSE.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    PAYINFO payInfo = F_CALC_INHOUSE.GetResult();
                    // The customer chosen in the dialog replaces the check's customer before the
                    // payment is stored locally and in the cloud.
                    m_chkinfo.customercode = payInfo.strcustomercode;
                    //Make Payment & Insert Into Cloud
                    SalesRepository.InsertHouseAccountPayment(payInfo, m_chkinfo, clsUtil.getposid(), clsConfig.getcashboxcode(), AuthorizedEmpCode, false);

                    // A zero amount leaves the form open without voucher redemption, printing or a
                    // final insert.
                    if (payInfo.dpayed != 0)
                    {
                        // Full settlement redeems sale vouchers as AfterPay does. A failure
                        // removes the local ORDER_VOUCHER row and shows the error without stopping
                        // the flow.
                        if (payInfo.dafterbal == 0)
                        {
                            string voucherNo = string.Empty;

                            // Check sale voucher redemption
                            try
                            {
                                voucherNo = clsDBProcess.DBSelect($"EXEC InserOrderVoucher '{SqlLiteral(m_chkinfo.tab_code)}', '{SqlLiteral(m_chkinfo.saledate)}', '{SqlLiteral(m_chkinfo.check_num)}'", true);
                                CloudRepository.InsertVoucherInCloud(voucherNo);
                            }
                            catch (Exception ex)
                            {
                                clsDBProcess.DBExec($"DELETE FROM ORDER_VOUCHER WHERE RefNo='{SqlLiteral(voucherNo)}'", true, false);
                                PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }

                        if (m_billprtopt == BILLPRINTOPT.영수증 && chkRepceipt.Checked && printMode != PrintModeEnum.Duplicate
                         && payInfo.dafterbal > 0)
                        {
                            //Get updated Customer Points from the cloud
                            payInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                            Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "INHOUSE", payInfo, PrintTypeEnum.SALE, clsUtil.getposid());
                            Program.clsOrdCommon.Printout(alcheck);
                            alcheck.Clear();
                        }
                        // Here InsertFinalPay runs for any nonzero payment, partial or full. On
                        // success the form hides and closes with OK, handing alcheck to the
                        // caller.
                        if (InsertFinalPay("HOUSE ACCOUNT", default, 0, ""))
                        {
                            Hide();
                            m_outcheck = alcheck;
                            DialogResult = DialogResult.OK;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Each e-wallet handler passes its wallet type, pay-type code and label to SettleEWallet,
        /// which performs the settlement.
        /// </summary>
        private void ProcessSettle_Benefit()
        {
            SettleEWallet(EWalletEnum.BenefitPay, "PY300", "BENEFIT PAY");
        }

        private void ProcessSettle_MaxWallet()
        {
            SettleEWallet(EWalletEnum.MaxWallet, "PY301", "MAXWALLET");
        }

        private void ProcessSettle_STCPay()
        {
            SettleEWallet(EWalletEnum.STCPay, "PY302", "STCPAY");
        }

        private void ProcessSettle_ThawaniPay()
        {
            SettleEWallet(EWalletEnum.ThawaniPay, "PY998", "ThawaniPay");
        }

        /// <summary>
        /// Settles checks paid through a service provider. Each check's amount is looked up in
        /// moneyCollection by tab code, sale date and check number, so every check needs an entry
        /// there or First throws.
        /// </summary>
        private void ProcessSettle_PaidServiceProvider(SCHKINFO[] cheks, bool insertSale)
        {
            if (CheckPreAuthCount("") > 0)
            {
                using (var _F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    _F_BAS_MESSAGE.ShowDialog(this);
                return;
            }
            // With several checks each is inserted separately, then the prepaid buttons are
            // rebuilt and set per check with false. If insertSale is set, AfterPay runs once with
            // a default PAYINFO rather than a per-check amount.
            if (cheks.Length > 1)
            {
                foreach (var check in cheks)
                {
                    PAYINFO res = default;
                    res.dpayed = str2float(moneyCollection.Where(x => x.Key.tab_code == check.tab_code && x.Key.saledate == check.saledate
                     && x.Key.check_num == check.check_num).First().Value);
                    string empCode = check.regempcode;
                    if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode)) { empCode = AuthorizedEmpCode; }
                    // The recorded employee is AuthorizedEmpCode when set, otherwise the check's
                    // regempcode; the check's DelEmpCode is passed along as well.
                    SalesRepository.InsertServiceProviderPaid(res, check.tab_code, check.saledate, check.check_num, clsUtil.getposid(), clsConfig.getcashboxcode(), empCode, check.DelEmpCode);
                }

                InitPrepayedBtn();
                foreach (var check in cheks)
                {
                    SetPrepayedBtn(check, false);
                }
                if (insertSale) AfterPay(default, "SERVICE_PROVIDER", "SERVICE_PROVIDER");
            }
            else
            {
                // The single-check path needs a non-empty array, since First throws otherwise. It
                // finishes through AfterPay with this check's own amount when insertSale is set,
                // then sets its prepaid button with true.
                SCHKINFO check = cheks.First();
                PAYINFO res = default;
                res.dpayed = str2float(moneyCollection.Where(x => x.Key.tab_code == check.tab_code && x.Key.saledate == check.saledate
                 && x.Key.check_num == check.check_num).First().Value);
                string empCode = check.regempcode;
                if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode)) { empCode = AuthorizedEmpCode; }
                SalesRepository.InsertServiceProviderPaid(res, check.tab_code, check.saledate, check.check_num, clsUtil.getposid(), clsConfig.getcashboxcode(), empCode, check.DelEmpCode);
                if (insertSale) AfterPay(res, "SERVICE_PROVIDER", "SERVICE_PROVIDER");
                SetPrepayedBtn(check, true);
            }
        }

        /// <summary>
        /// Point settlement blocks on a pending POINT pre-authorization. It then asks
        /// GetPointBalance for the amount and optional item selection, runs the point dialog and
        /// stores the payment.
        /// </summary>
        private void ProcessSettle_Point()
        {
            if (CheckPreAuthCount("POINT") > 0)
            {
                using (var _F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    _F_BAS_MESSAGE.ShowDialog(this);
                return;
            }

            var pointInfo = GetPointBalance();
            // A zero balance results from an empty or cancelled item selection or a failed lookup,
            // and ends the method with nothing recorded.
            if (pointInfo.Item1 == 0) return;

            DataTable dtPendingItems = null;
            if (pointInfo.Item2 != null && pointInfo.Item2.Count > 0)
            {
                // Only rows of dtItemPoints whose SNO was selected are copied, giving the dialog
                // and the applied-item list the same set.
                dtPendingItems = dtItemPoints.Rows.OfType<DataRow>()
                                    .Where(m => pointInfo.Item2.Any(x => x == m["SNO"]?.ToString()))
                                    .CopyToDataTable();
            }

            using (var F_CALC_POINT = new F_CALC_POINT_N(str2float(txtBAL1.Text), m_chkinfo.customercode, dtPendingItems))
            {
                // checkLink joins sale date and check number with a dash, e.g. sale date S and
                // check 12 give "S-12".
                F_CALC_POINT.checkLink = m_chkinfo.saledate + "-" + m_chkinfo.check_num;
                F_CALC_POINT.ShowDialog(this);
                if (F_CALC_POINT.DialogResult == DialogResult.OK)
                {
                    PAYINFO payInfo = F_CALC_POINT.GetResult();
                    m_chkinfo.customercode = payInfo.strcustomercode;

                    // Cash box and employee are chosen as in InsertVoucher: staff bank of the
                    // delivery employee or the configured box, and AuthorizedEmpCode over
                    // regempcode.
                    string cashboxcode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode, true);
                    string bankCode = string.IsNullOrEmpty(cashboxcode) ? clsConfig.getcashboxcode() : cashboxcode;
                    string empCode = m_chkinfo.regempcode;
                    if (!String.IsNullOrWhiteSpace(AuthorizedEmpCode)) { empCode = AuthorizedEmpCode; }
                    // Each pending row becomes a PointAppliedItem of its SNO, 0 and its PointDue.
                    // Without an item selection the list passed is null.
                    SalesRepository.InsertPointPayment(payInfo, m_chkinfo,
                         dtPendingItems != null ? dtPendingItems.Rows.OfType<DataRow>()
                         .Select(x => new PointAppliedItem(x["SNO"].ToString(), 0, str2float(x["PointDue"])))
                         .ToList() : null,
                         clsUtil.getposid(), bankCode, empCode);

                    // With CF130 position 13 on, the paid amount is scaled by ten to the number of
                    // places in FM101 position 3 before it is added to m_SumPointPrepaid. For
                    // example, dpayed 1.25 with 2 places adds 125. Otherwise dpayed is added
                    // unchanged.
                    bool pointExchange = clsConfig.codevals("CF130", 13).ToBool();
                    if (pointExchange)
                    {
                        int decimalPlace = clsUtil.str2int32(clsConfig.codevals("FM101", 3));
                        m_SumPointPrepaid += payInfo.dpayed * Math.Pow(10, decimalPlace);
                    }
                    else
                    {
                        m_SumPointPrepaid += payInfo.dpayed;
                    }

                    DISPCustomer(payInfo.strcustomercode);

                    if (paidItems != null && pointInfo.Item2 != null)
                    {
                        // Selected SNOs are appended only if not already in paidItems.
                        // GetPointBalance then leaves them out of later selections.
                        paidItems?.AddRange(pointInfo.Item2.Where(m => !paidItems.Any(x => x == m)));
                    }

                    // A fully paid check redeems sale vouchers with the same delete-and-report
                    // handling on failure.
                    if (payInfo.dafterbal == 0)
                    {
                        string voucherNo = string.Empty;

                        // Check sale voucher redemption
                        try
                        {
                            voucherNo = clsDBProcess.DBSelect($"EXEC InserOrderVoucher '{SqlLiteral(m_chkinfo.tab_code)}', '{SqlLiteral(m_chkinfo.saledate)}', '{SqlLiteral(m_chkinfo.check_num)}'", true);
                            CloudRepository.InsertVoucherInCloud(voucherNo);
                        }
                        catch (Exception ex)
                        {
                            clsDBProcess.DBExec($"DELETE FROM ORDER_VOUCHER WHERE RefNo='{SqlLiteral(voucherNo)}'", true, false);
                            PME_Common.ShowMessageDialog(ex.Message);
                        }
                    }

                    if (m_billprtopt == BILLPRINTOPT.영수증 && chkRepceipt.Checked && printMode != PrintModeEnum.Duplicate && payInfo.dafterbal > 0)
                    {
                        //Get updated Customer Points from the cloud
                        payInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                        Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "POINT", payInfo, PrintTypeEnum.SALE, clsUtil.getposid());
                        Program.clsOrdCommon.Printout(alcheck);
                        alcheck.Clear();
                    }

                    // Only full settlement runs InsertFinalPay and closes the form. A partial
                    // point payment instead refreshes the data, marks the check prepaid and
                    // disables BL405, BL406 and btnMem.
                    if (payInfo.dafterbal == 0)
                    {
                        if (InsertFinalPay("POINT", default, 0, ""))
                        {
                            Hide();
                            m_outcheck = alcheck;
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // 부분 결제시에도 화면 새로고침
                        if (IsMultiDelivery())
                            filldata_delivery();
                        else
                            filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);

                        //Reset Buttons
                        SetPrepayedBtn(m_chkinfo, true);
                        SetSettleButton_Enable("BL405", false);
                        SetSettleButton_Enable("BL406", false);
                        btnMem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the amount to charge in points and the selected item SNOs; a zero amount tells
        /// the caller to stop.
        /// </summary>
        private Tuple<double, List<string>> GetPointBalance()
        {
            double pointBalance = 0;
            List<string> selectedItems = null;
            try
            {
                // With CF130 position 9 on, points are taken per item: the check's item points are
                // loaded into dtItemPoints for the user to pick from. Otherwise the whole balance
                // in txtBAL1 is used and no items are returned.
                bool pointExchangeItem = clsConfig.codevals("CF130", 9).ToBool();
                if (pointExchangeItem)
                {
                    dtItemPoints = OrderRepository.GetOrderItemPoints(m_chkinfo.saledate, m_chkinfo.check_num);
                    if (dtItemPoints.Rows.Count > 0)
                    {
                        var pointMsg = clsConfig.getmsg(8465);
                        // Items already in paidItems and items priced above the remaining balance
                        // are not offered; with a balance of 4, an item priced 5 is left out. UNIT
                        // is read from its third character onward to choose the quantity format.
                        var menus = dtItemPoints.Rows.OfType<DataRow>()
                                        .Where(m => !paidItems.Any(x => x == m["SNO"]?.ToString()))
                                        .Where(m => str2float(m["ItemPrice"]) <= str2float(txtBAL1.Text))
                                        .Select(m => new F_MULTI_SELECT.Item
                                        {
                                            Id = m["SNO"]?.ToString(),
                                            MenuName = m["ItemName"]?.ToString(),
                                            MenuPrice = str2float(m["PointDue"]).ToString(PME_Common.PriceFormat) + " " + pointMsg,
                                            MenuQty = str2float(m["QTY"]).ToString(Util.GetUnitFormat(m["UNIT"].ToString().Substring(2))),
                                        })
                                        .ToList();

                        // No eligible items, a cancelled dialog or an empty selection each return
                        // (0, null). A message is shown in every case except the cancel.
                        if (menus == null || menus.Count == 0)
                        {
                            PME_Common.ShowMessageDialog(8466);
                            return new Tuple<double, List<string>>(0, null);
                        }

                        using (var F_MULTI_SELECT = new F_MULTI_SELECT(clsConfig.getmsg(8463), menus, false))
                        {
                            if (F_MULTI_SELECT.ShowDialog() == DialogResult.OK)
                            {
                                selectedItems = F_MULTI_SELECT.SelectedItems;
                            }
                            else
                            {
                                return new Tuple<double, List<string>>(0, null);
                            }
                        }

                        if (selectedItems == null || selectedItems.Count == 0)
                        {
                            PME_Common.ShowMessageDialog(8464);
                            return new Tuple<double, List<string>>(0, null);
                        }

                        // The amount is the sum of PointDue over the selected rows, so rows of 100
                        // and 50 give 150. DefaultIfEmpty keeps a selection matching no rows at 0.
                        pointBalance = dtItemPoints.Rows.OfType<DataRow>()
                                        .Where(m => selectedItems.Any(x => x == m["SNO"]?.ToString()))
                                        .Select(m => str2float(m["PointDue"]))
                                        .DefaultIfEmpty(0)
                                        .Sum();
                    }
                    else
                    {
                        PME_Common.ShowMessageDialog(8466);
                        return new Tuple<double, List<string>>(0, null);
                    }
                }
                else
                {
                    pointBalance = str2float(txtBAL1.Text);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than shown. Every statement that can throw comes before
                // pointBalance is assigned, so the returned balance is still 0 and the caller
                // stops.
                clsUtil.writeerrlog("Error Getting Point Balance in Tender Screen " + ex.ToString(), true);
            }
            return new Tuple<double, List<string>>(pointBalance, selectedItems);
        }


        #endregion Methods
    }
}
