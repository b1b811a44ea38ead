/*
 * Voids or refunds the sale selected in grdRefund. It collects an employee, confirmations and
 * optional reasons, builds one T-SQL batch in the form field execsql, runs that batch in a single
 * call, and then handles e-invoices, printing and sync for the new sale the batch creates. The
 * _close flag picks the mode: false is a void that reverses the payments in one of three ways, and
 * true is a refund whose items and amounts come from F_REFUND. Form state carries data between
 * stages: execsql, refundGift, GiftAmt, m_regempcode, and the form's own DialogResult, which each
 * branch sets to OK to mark success. The batch order matters: declarations first, then RunSaleProc
 * and reversing fragments, then the refund_link lookup, PROC_SAH_PROCESS and a closing select
 * whose row is read back, while AddPayValue attaches gateway response values to the same
 * SqlCommand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using C1.Win.C1Command;
using C1.Win.C1FlexGrid;

using Deliverect;


using EInvoice;

using ZENMETOR.Util;

using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegrationAccSystem.SettingsModels;

using POPs.ETC;
using static POPs.Program;
using POPs.Settle;
using POPs.UTIL;

using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;



using RegistrationHelpers;

using Models.SDC.Fiji;
using POPs;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        /// <summary>
        /// The [HDATE] cell holds a 12-character key, with HDATE in the first 8 characters and HNO
        /// in the last 4, and the method splits it with Substring wherever a table needs the two
        /// apart. Most statements are only appended to execsql and run together in the single
        /// SelectQuery near the end, so a return before that call skips the whole batch. Calls made
        /// directly along the way, such as coupon notes, voucher disabling, the card void and
        /// printing, have already happened by then. There is no await, so despite async the method
        /// runs straight through on the calling thread.
        /// </summary>
        private async void Process(bool _close)
        {
            // Set to true only by the branch that hands card voids to F_CARDVOIDLIST, and read
            // once when the refund_link lookup is appended.
            bool cardCheck = false;
            // Carries every SQL parameter the batch uses: gateway values added through
            // AddPayValue, whatever F_REFUND.getQuery adds, and @note. The batch text is assigned
            // to its CommandText just before execution, so placeholder names in the text and
            // parameter names here must match.
            SqlCommand shell = new SqlCommand();
            PAYINFO payInfo;
            // Filled by ProcessVoid through its ref argument with the void response. The same
            // object is passed to every bill print afterwards, so its values reach the void
            // receipts.
            payInfo = new PAYINFO();
            // Without a selected row (RowSel above 0) the method returns at once. Every cell read
            // below uses Row, the cursor row, rather than RowSel.
            if (grdRefund.RowSel > 0)
            {
                // convprocess turns the stored BUSI_TYPE into a name. Only DINEIN and TAKEOUT can
                // require an employee pick; any other value leaves chkEmp false.
                string busitypestr = clsOrdCommon.convprocess(grdRefund.Rows[grdRefund.Row]["BUSI_TYPE"].ToString());
                bool chkEmp = false;

                switch (busitypestr)
                {
                    case "DINEIN":
                        // Position 9 of CF111 turns on the employee prompt for dine-in sales, and
                        // position 9 of CF112 does the same for takeout.
                        if (clsConfig.codevals("CF111", 9) == "1")
                        {
                            chkEmp = true;
                        }
                        break;

                    case "TAKEOUT":
                        if (clsConfig.codevals("CF112", 9) == "1")
                        {
                            chkEmp = true;
                        }
                        break;
                }

                if (chkEmp == true)
                {
                    // Lets the operator choose which employee is recorded. The code is held in
                    // m_regempcode, which F_REFUND later receives on the refund path.
                    using var F = new POP.ETC.F_SELECT_EMP();
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        m_regempcode = F.GetSelEmpcode();
                    }
                    else
                    {
                        // On cancel the logged-in employee is restored before returning, so
                        // m_regempcode does not keep a code from an abandoned pick.
                        m_regempcode = clsUtil.getempno();
                        return;
                    }
                }
                else
                {
                    // Without the prompt the logged-in employee is recorded.
                    m_regempcode = clsUtil.getempno();
                }
            }
            else
            {
                return;
            }

            // Only voids are gated by CanVoid, and any result other than "0" blocks the void.
            // Refunds (_close true) skip this check.
            if (!_close && CanVoid() != "0")
            {
                using var cancenotallow = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("5349"));
                cancenotallow.ShowDialog();
                return;
            }

            // The batch opens by declaring the T-SQL variables that later fragments assign and
            // read, such as @newhdate, @newhno and @newsno. In a single batch a variable must be
            // declared before it is used, so these lines have to stay first.
            execsql = "";
            execsql = ""
            + "declare @newhdate char(8)" + Environment.NewLine
            + "declare @newhno char(4)" + Environment.NewLine
            + "declare @newsno int" + Environment.NewLine
            + "declare @cashgenno char(12)" + Environment.NewLine
            + "declare @cashhdate char(8)" + Environment.NewLine
            + "declare @cashhno char(4)" + Environment.NewLine;
            DialogResult dr;
            // Voids and refunds ask for confirmation with different messages. Any answer other
            // than OK abandons the operation before anything is built.
            if (!_close)
            {
                using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5448"), MsgBtn.YesNo);
                dr = F_BAS_MESSAGE.ShowDialog();
            }
            else
            {
                using var f_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1840"), MsgBtn.YesNo);
                dr = f_BAS_MESSAGE.ShowDialog();
            }
            if (dr != DialogResult.OK)
            {
                return;
            }

            // refundGift and GiftAmt are form-level state read by the final block. Clearing
            // refundGift here keeps a credit number from an earlier run from being updated again;
            // GiftAmt is only read when refundGift is set.
            refundGift = "";
            // Looks in dtRefund for a credit row whose HDATE equals the full 12-character grid
            // key. The credit path runs only when exactly one such row exists, so zero or several
            // matches skip it.
            DataRow[] row = dtRefund.Select("HDATE = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "' AND CREDIT_NO IS NOT NULL");
            if (row.GetLength(0) == 1)
            {
                DataTable tbl = new DataTable();
                // RM_AMT is the credit's remaining balance, IS_AMT minus US_AMT. For example,
                // IS_AMT 100 and US_AMT 70 give RM_AMT 30, so a GAMT of 40 is refused below while
                // a GAMT of 30 passes.
                string strSelect = " SELECT IS_AMT , DC_AMT, PAY_AMT, IS_AMT-US_AMT AS RM_AMT " + Environment.NewLine +
                    " FROM CREDIT WHERE CREDIT_NO = '" + row[0]["CREDIT_NO"].ToString() + "' ";

                // If this query fails, nothing is recorded and the operation continues without the
                // credit adjustment.
                if (cGlobal.GetDBManager("RECALL").SelectQuery(strSelect, tbl))
                {
                    if (clsUtil.str2float(row[0]["GAMT"].ToString()) > clsUtil.str2float(tbl.Rows[0]["RM_AMT"].ToString()))
                    {
                        using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5528"));
                        F_BAS_MESSAGE.ShowDialog();
                        return;
                    }
                    // These two values drive the CREDIT update and the CREDIT_LOG insert appended
                    // in the final block.
                    refundGift = row[0]["CREDIT_NO"].ToString();
                    GiftAmt = row[0]["GAMT"].ToString();
                }
            }


            // Reason stays empty for refunds and when the reason prompt is cancelled. The REASON_H
            // insert is appended only when Reason is non-blank in void mode.
            var Reason = String.Empty;
            // Set only on the refund path, from F_REFUND. A non-null value later queues a
            // non-fiscal SDC entry listing these item codes.
            String[] childsWillCancel = null;
            // Position 3 of CF169, read as a bool, chooses between two options: putting the
            // SALE_VOUCHER state change in the batch, or disabling the voucher at once through the
            // cloud.
            var isCoupunRefundReasonOptional = clsConfig.codevals("CF169", 3).ToBool();
            // The operator's answer on returning the coupon. ReturnCoupon runs on it only after
            // the batch succeeds.
            var confirmYes = false;
            string couponNotes = null;

            if (!_close)
            {
                // The reason prompt is optional; cancelling it leaves Reason empty and the void
                // continues.
                using (var F_INPUTTEXT = new ZENMETOR.Util.F_INPUTTEXT(256, 3, true, true))
                {
                    if (F_INPUTTEXT.ShowDialog() == DialogResult.OK)
                    {
                        Reason = F_INPUTTEXT.RES;
                    }
                }

                var couponId = String.Empty;
                // Reads the Coupon column of the original sale header. A blank value skips the
                // whole coupon step.
                couponNotes = clsDBProcess.DBSelect("SELECT Coupon FROM SALE_H WHERE HDATE='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8)
                                                 + "' AND HNO='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8) + "'");
                if (!string.IsNullOrWhiteSpace(couponNotes))
                {
                    // The yes/no answer is kept for after execution. The coupon-id prompt that
                    // follows is required, and cancelling it ends the void before the batch runs.
                    confirmYes = PME_Common.ShowYesNoDialog(7971);
                    using (var F_NOTES = new ZENMETOR.Util.F_INPUTTEXT(256, 3, set_omit_nl: true, set_omit_comma: true))
                    {
                        F_NOTES.Text = ZENMETOR.Util.clsConfig.getmsg("6688");
                        if (F_NOTES.ShowDialog() == DialogResult.OK)
                            couponId = F_NOTES.RES;
                        else
                            return;
                    }

                    // Coupon notes are written directly rather than through the batch, so they
                    // remain even if the batch later fails or the method returns. The sync call
                    // after it swallows every exception, so a sync failure cannot stop the void.
                    CouponRepository.InsertCouponNotes(couponNotes, grdRefund.Rows[grdRefund.Row]["CHECKNO"].ToString(), couponId, confirmYes);
                    try { F_MAIN_N.SyncCouponsNotes(); } catch { }
                }

                // Optional void slip. MakeAllVOID_SALE gets null for its item list here, whereas
                // the refund path passes F.CancelledItems().
                using (var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5574"), MsgBtn.YesNo))
                {
                    if (F_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                    {
                        {
                            SortedList tmpHa = clsOrdCommon.MakeAllVOID_SALE(
                            grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8), grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8),
                            null);

                            clsOrdCommon.Printout(tmpHa);
                            // DoEvents lets the UI process pending messages after printing, before
                            // the list is cleared.
                            Application.DoEvents();
                            tmpHa.Clear();
                        }
                    }
                }


                // With the flag off, the voucher state change to 4 joins the batch and commits
                // with it. With the flag on, the voucher is disabled in the cloud immediately; an
                // error there shows its message and ends the void before the batch runs.
                if (!isCoupunRefundReasonOptional)
                {
                    execsql += String.Format("UPDATE SALE_VOUCHER SET [State]='{0}' WHERE HDATE='{1}' AND HNO='{2}'",
                                            4,
                                            grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8), grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8)) + Environment.NewLine;
                }
                else
                {
                    // Fetches the RefNo of the original sale's voucher, which DisableVoucher
                    // receives with state "4".
                    var voucherCode = clsDBProcess.DBSelect("SELECT RefNo FROM SALE_VOUCHER WHERE HDATE='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' " +
                                          "AND HNO='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8) + "'");

                    try
                    {
                        CloudRepository.DisableVoucher(voucherCode, "4");
                    }
                    catch (Exception ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return;
                    }
                }

                //Call and return Full
                if (grdPayment.Rows.Count == 2 && grdRefund.Rows[grdRefund.Row]["CARDCNT"].ToString() == "1")
                {
                    // Reached in void mode when grdPayment has exactly two rows and CARDCNT is
                    // "1". The card payment is voided through clsSattleCommon.ProcessVoid and a
                    // reversing sale_ac row is added. The next two branches cover approvals with
                    // CARDCNT "0" and approvals with cards. Any other combination appends nothing
                    // and does not set DialogResult to OK, so the failure message is shown.
                    string strQuery = "";
                    // RunSaleProc gets "0" as its third argument here and in the mixed card
                    // branch, but "1" in the approval-only branch. Its second argument is 0 for
                    // voids and 1 on the refund path.
                    execsql += RunSaleProc(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), 0, "0") + Environment.NewLine;

                    // Position 16 and position 1 of CF143 together select which payment query and
                    // which reversing insert are used.
                    string bank = clsConfig.codevals("CF143", 16);
                    string businessType = clsConfig.codevals("CF143", 1);

                    // With VN103 and position 16 at "1", the payment query keeps rows with
                    // negative appamt; every other setup adds appamt >= 0. Both queries skip
                    // recalled rows and apptype 2 and 4, and order by sno.
                    if (businessType == "VN103" && bank == "1")
                    {
                        strQuery = "select Convert(varchar(20),SAC.reg_date)+'|'+BD.name+'|'+Convert(varchar(20),SAC.appamt) as title," + Environment.NewLine +
                                         "SAC.sno,SAC.pay_type+SAC.apptype as apptype," + Environment.NewLine +
                                         "SAC.appamt, SAC.CARDSWIP" + Environment.NewLine +
                                         "from sale_ac SAC " + Environment.NewLine +
                                         "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                         "where hdate+hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "'" + Environment.NewLine +
                                         "and recall_end is null and apptype not in ('2','4') "+ Environment.NewLine +
                                         "order by sno " + Environment.NewLine;
                    }
                    else
                    {
                        strQuery = "select Convert(varchar(20),SAC.reg_date)+'|'+BD.name+'|'+Convert(varchar(20),SAC.appamt) as title," + Environment.NewLine +
                                         "SAC.sno,SAC.pay_type+SAC.apptype as apptype," + Environment.NewLine +
                                         "SAC.appamt, SAC.CARDSWIP" + Environment.NewLine +
                                         "from sale_ac SAC " + Environment.NewLine +
                                         "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                         "where hdate+hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "'" + Environment.NewLine +
                                         "and recall_end is null and appamt >=0 and apptype not in ('2','4') " + Environment.NewLine +
                                         "order by sno " + Environment.NewLine;
                    }
                    ArrayList tbl = new ArrayList();
                    string PayType = string.Empty;
                    string PayTotal = string.Empty;

                    // SelectQuery fills tbl with one string[] per row in select order, so index 1
                    // is sno and index 4 is CARDSWIP. Only the first row is used, so with several
                    // card rows the lowest sno is the one voided. A false result shows an error
                    // and abandons the void.
                    if (cGlobal.GetDBManager("RECALL").SelectQuery(strQuery, tbl))
                    {
                        // PayType actually holds the payment's sno, not a pay type. It is appended
                        // to the grid key to address a single sale_ac row.
                        PayType = (tbl[0] as string[])[1];
                        PayTotal = (tbl[0] as string[])[4];
                    }
                    else
                    {
                        using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240"));
                        F_BAS_MESSAGE.ShowDialog();
                        return;
                    }

                    DialogResult voidResult = DialogResult.None;
                    // The where clause joins hdate, hno and sno as text and compares the result
                    // with the grid key followed by the sno, so sno 2 of a sale matches key + "2".
                    // Math.Abs then makes the amount positive, so a negative appamt is voided at
                    // its absolute value.
                    double callTotal = clsUtil.str2float(cGlobal.GetDBManager("RECALL").SelectQuery("select appamt from sale_ac where " + Environment.NewLine +
                    "convert(varchar(8),hdate)+convert(varchar(4),hno)" + Environment.NewLine +
                    "+convert(varchar(5),sno) = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + PayType + "'"));
                    callTotal = Math.Abs(callTotal);
                    var nrf = false;
                    // ProcessVoid performs the card void, fills payInfo and sets nrf through its
                    // ref arguments. OK continues to the reversing insert; any other result goes
                    // to the nrf handling.
                    voidResult = POPs.Program.clsSattleCommon.ProcessVoid(callTotal, grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + PayType, false, ref payInfo, ref nrf, POPs.ORDER.F_VOID.showCardFormHandler);
                    if (voidResult == DialogResult.OK)
                    {
                        // Each variant copies the original sale's non-recalled sale_ac rows into
                        // the new sale as apptype '2'. It takes CANCEL_SNO from the original sno
                        // and sets settle_end '0', reg_date getdate() and field15 'Void'. @newsno
                        // is computed once as max(sno)+1 within the new sale; with sno 1 and 2
                        // already present it is 3. The variants differ in which payInfo values go
                        // into which extra columns.
                        string strInsert = "";

                        if (businessType == "VN103" && bank == "1")
                        {
                            // Here the response fills field1 (RecordNo), field2 (AcqRefData),
                            // field3 (ProcessData), field9 (MerchantID), field10 (InvoiceNum) and
                            // field14 (SequenceNo). field4, field8 and field12 are copied from the
                            // original row.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                         "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                         "insert into sale_ac " + Environment.NewLine +
                                         "(hdate,hno,sno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                         ",amt,vat,tip_amt," + Environment.NewLine +
                                         "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                         "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                         "field4, field8, field12, field15, field1, field2, field3, field9, field10, field14, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                            "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                            "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                            ",pay_type,idtype,'2'," + Environment.NewLine +
                            "appno,appdate,appamt,amt" + Environment.NewLine +
                            ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                            "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                            "field4, field8, field12, 'Void', " + Environment.NewLine +
                            "@payRecordNo, @payAcqRefData, @payProcessData, " + Environment.NewLine +
                            "@payMerchantID, @payInvoiceNum, @paySequenceNo, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                            " from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null";
                            // The parameters are added to shell, the command that later runs the
                            // whole batch, so each name must match an @ placeholder in strInsert.
                            AddPayValue(shell, "@payRecordNo", payInfo.RecordNo);
                            AddPayValue(shell, "@payAcqRefData", payInfo.AcqRefData);
                            AddPayValue(shell, "@payProcessData", payInfo.ProcessData);
                            AddPayValue(shell, "@payMerchantID", payInfo.MerchantID);
                            AddPayValue(shell, "@payInvoiceNum", payInfo.InvoiceNum);
                            AddPayValue(shell, "@paySequenceNo", payInfo.SequenceNo);
                        }
                        else if (businessType == "VN103" && bank != "1")
                        {
                            // This variant writes AuthCode into COMPANYNO instead of copying it,
                            // and stores vncode in field18. field1, 2, 3, 9, 10 and 14 get the
                            // same response values as above, and field8 is not copied.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                          "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                          "insert into sale_ac " + Environment.NewLine +
                                          "(hdate,hno,sno," + Environment.NewLine +
                                          "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                          "pay_type,idtype,apptype," + Environment.NewLine +
                                     "appno,appdate,appamt" + Environment.NewLine +
                                          ",amt,vat,tip_amt," + Environment.NewLine +
                                          "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                          "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                          "field4, field12, field15, field1, field2, field3, field9, field10, field14," + Environment.NewLine +
                                          "field18, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                                          "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                          "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                          ",pay_type,idtype,'2'," + Environment.NewLine +
                                          "appno,appdate,appamt,amt" + Environment.NewLine +
                                          ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                          "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME,@payAuthCode , IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                          "field4, field12, 'Void', " + Environment.NewLine +
                                          "@payRecordNo, @payAcqRefData, @payProcessData, " + Environment.NewLine +
                                          "@payMerchantID, @payInvoiceNum, @paySequenceNo, " + Environment.NewLine +
                                          "@payVncode, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                                          "from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null";
                            AddPayValue(shell, "@payAuthCode", payInfo.AuthCode);
                            AddPayValue(shell, "@payRecordNo", payInfo.RecordNo);
                            AddPayValue(shell, "@payAcqRefData", payInfo.AcqRefData);
                            AddPayValue(shell, "@payProcessData", payInfo.ProcessData);
                            AddPayValue(shell, "@payMerchantID", payInfo.MerchantID);
                            AddPayValue(shell, "@payInvoiceNum", payInfo.InvoiceNum);
                            AddPayValue(shell, "@paySequenceNo", payInfo.SequenceNo);
                            AddPayValue(shell, "@payVncode", payInfo.vncode);
                        }
                        else if (businessType == "VN105")
                        {
                            // For VN105 the columns are filled as follows: field1 RecordNo, field2
                            // AcqRefData, field7 MerchantID, field8 BatchNum, field16 vncode,
                            // field9 EntryMethod, field10 AVS and field11 CVV2.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                         "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                         "insert into sale_ac " + Environment.NewLine +
                                         "(hdate,hno,sno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,apptype," + Environment.NewLine +
                                         "appno,appdate,appamt" + Environment.NewLine +
                                         ",amt,vat,tip_amt," + Environment.NewLine +
                                         "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                         "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                         "field4, field12, field15, field1, field2, field7, field8, field16, field9, field10, field11, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                                         "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                         ",pay_type,idtype,'2'," + Environment.NewLine +
                                         "appno,appdate,appamt,amt" + Environment.NewLine +
                                         ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                         "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                         "field4, field12, 'Void', " + Environment.NewLine +
                                         "@payRecordNo, @payAcqRefData, @payMerchantID, @payBatchNum, @payVncode, " + Environment.NewLine +
                                         "@payEntryMethod, @payAVS, @payCVV2, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                                         " from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null";
                            AddPayValue(shell, "@payRecordNo", payInfo.RecordNo);
                            AddPayValue(shell, "@payAcqRefData", payInfo.AcqRefData);
                            AddPayValue(shell, "@payMerchantID", payInfo.MerchantID);
                            AddPayValue(shell, "@payBatchNum", payInfo.BatchNum);
                            AddPayValue(shell, "@payVncode", payInfo.vncode);
                            AddPayValue(shell, "@payEntryMethod", payInfo.EntryMethod);
                            AddPayValue(shell, "@payAVS", payInfo.AVS);
                            AddPayValue(shell, "@payCVV2", payInfo.CVV2);
                        }
                        else if (businessType == "VN106")
                        {
                            // For VN106 the columns are filled as follows: field2 AcqRefData,
                            // field5 STAN, field11 FIELD11, field14 TerminalID, field16 FIELD16,
                            // field17 FIELD17, field18 vncode, field19 InvoiceNum and field20
                            // MerchantID.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                         "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                         "insert into sale_ac " + Environment.NewLine +
                                         "(hdate,hno,sno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,apptype," + Environment.NewLine +
                                         "appno,appdate,appamt" + Environment.NewLine +
                                         ",amt,vat,tip_amt," + Environment.NewLine +
                                         "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                         "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                         "field4, field12, field15, field2, field5, field11, field14, field16, field17, field18, field19, field20, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                                         "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                         ",pay_type,idtype,'2'," + Environment.NewLine +
                                         "appno,appdate,appamt,amt" + Environment.NewLine +
                                         ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                         "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                         "field4, field12, 'Void', " + Environment.NewLine +
                                         "@payAcqRefData, @paySTAN, @payField11, @payTerminalID, @payField16, @payField17, " + Environment.NewLine +
                                         "@payVncode, @payInvoiceNum, @payMerchantID, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                                         " from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null";
                            AddPayValue(shell, "@payAcqRefData", payInfo.AcqRefData);
                            AddPayValue(shell, "@paySTAN", payInfo.STAN);
                            AddPayValue(shell, "@payField11", payInfo.FIELD11);
                            AddPayValue(shell, "@payTerminalID", payInfo.TerminalID);
                            AddPayValue(shell, "@payField16", payInfo.FIELD16);
                            AddPayValue(shell, "@payField17", payInfo.FIELD17);
                            AddPayValue(shell, "@payVncode", payInfo.vncode);
                            AddPayValue(shell, "@payInvoiceNum", payInfo.InvoiceNum);
                            AddPayValue(shell, "@payMerchantID", payInfo.MerchantID);
                        }
                        else if (businessType == "VN102")
                        {
                            // For VN102, appno takes the response's strTroutID, and field1, 2, 3
                            // and 19 are copied from the original. field17 gets FIELD17, field18
                            // vncode, field16 TerminalID and field20 MerchantID.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                         "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                         "insert into sale_ac " + Environment.NewLine +
                                         "(hdate,hno,sno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,apptype," + Environment.NewLine +
                                         "appno,appdate,appamt" + Environment.NewLine +
                                         ",amt,vat,tip_amt," + Environment.NewLine +
                                         "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                         "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                         "field4, field12, field15, " + Environment.NewLine +
                                         "field1, field2, field3, field19, " + Environment.NewLine +
                                         "field17, field18, field16, " + Environment.NewLine +
                                         "field20, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                                         "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,'2'," + Environment.NewLine +
                                         "@payTroutID ,appdate,appamt,amt" + Environment.NewLine +
                                         ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                         "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO, IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                         "field4, field12, 'Void', " + Environment.NewLine +
                                         "field1, field2, field3, field19, " + Environment.NewLine +
                                         "@payField17, @payVncode, @payTerminalID, " + Environment.NewLine +
                                         "@payMerchantID, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                                         " from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null";
                            AddPayValue(shell, "@payTroutID", payInfo.strTroutID);
                            AddPayValue(shell, "@payField17", payInfo.FIELD17);
                            AddPayValue(shell, "@payVncode", payInfo.vncode);
                            AddPayValue(shell, "@payTerminalID", payInfo.TerminalID);
                            AddPayValue(shell, "@payMerchantID", payInfo.MerchantID);
                        }
                        else
                        {
                            // Any other setup adds no gateway parameters and copies only rows with
                            // appamt > 0, so zero-amount rows are not reversed.
                            strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                         "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                         "insert into sale_ac " + Environment.NewLine +
                                         "(hdate,hno,sno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                         "pay_type,idtype,apptype," + Environment.NewLine +
                                         "appno,appdate,appamt" + Environment.NewLine +
                                         ",amt,vat,tip_amt," + Environment.NewLine +
                                         "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                         "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP, field4, field12, field15, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                                         "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                         "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                         ",pay_type,idtype,'2'," + Environment.NewLine +
                                         "appno,appdate,appamt,amt" + Environment.NewLine +
                                         ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                         "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, field4, field12, 'Void' , CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT" + Environment.NewLine +
                                         " from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null and appamt > 0";
                        }

                        // Receipts print only when a driver is found for port R00. The bill key
                        // gets "1" appended, and PrintCancelVoucher takes HDATE and HNO
                        // separately. Printing happens before the batch runs.
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeSaleBill(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "1", true, PrintTypeEnum.BillVoid, payInfo);
                            clsOrdCommon.PrintCancelVoucher(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8), grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4));
                        }


                        // The reversing insert goes after the RunSaleProc fragment, and
                        // DialogResult OK marks success for the final block.
                        execsql += strInsert + Environment.NewLine;
                        DialogResult = DialogResult.OK;
                        
                    }
                    else
                    {
                        // nrf opens a manual path. After two separate confirmations the payment is
                        // reversed without gateway data. Declining either prompt, or a failed void
                        // without nrf, empties execsql and does not set DialogResult to OK.
                        if (nrf)
                        {
                            using (var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5465"), MsgBtn.YesNo))
                            {
                                if (F_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                                {

                                    using (var F_BAS_MESSAGE2 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5466"), MsgBtn.YesNo))
                                    {
                                        if (F_BAS_MESSAGE2.ShowDialog() == DialogResult.OK)
                                        {
                                            // Copies only the base sale_ac columns, with no card
                                            // company, currency or field columns. It uses
                                            // getdate() as appdate and only rows with appamt > 0.
                                            string strInsert = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                                    "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +
                                                    "insert into sale_ac " + Environment.NewLine +
                                                    "(hdate,hno,sno," + Environment.NewLine +
                                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                                    "appno,appdate,appamt" + Environment.NewLine +
                                                    ",amt,vat,tip_amt," + Environment.NewLine +
                                                    "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                                    "idstr,settle_end,CANCEL_SNO)" + Environment.NewLine +
                                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                                    ",pay_type,idtype,'2'," + Environment.NewLine +
                                                    "appno,getdate(),appamt,amt" + Environment.NewLine +
                                                    ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                                    "getdate(),idstr,'0',sno" + Environment.NewLine +
                                                    "from sale_ac where hdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "' and recall_end is null and appamt > 0";
                                            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                                            {
                                                clsOrdCommon.Direct_MakeSaleBill(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "1", true, PrintTypeEnum.BillVoid, payInfo);
                                                clsOrdCommon.PrintCancelVoucher(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8), grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4));
                                            }

                                            execsql += strInsert + Environment.NewLine;
                                            DialogResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            execsql = "";
                                        }
                                    }
                                }
                                else
                                {
                                    execsql = "";
                                }
                            }
                        }
                        else
                        {
                            execsql = "";
                        }
                    }
                }
                //Call and return Part
                else if (grdRefund.Rows[grdRefund.Row]["APPCNT"].ToString() != "0" && grdRefund.Rows[grdRefund.Row]["CARDCNT"].ToString() == "0")
                {
                    // Approval-only branch. The PY103 rows of dsDetail.Tables[1] are handled by
                    // vncode. VN200 and the default both append one credit update per row,
                    // lowering us_amt by AMOUNT for the credit in IDSTR; us_amt 70 with AMOUNT 20
                    // leaves 50. DialogResult becomes OK in every case.
                    execsql += RunSaleProc(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), 0, "1") + Environment.NewLine;
                    DataRow[] payments = dsDetail.Tables[1].Select("PAY_TYPE = 'PY103'");
                    switch (vncode.ToString())
                    {
                        case "VN200":
                            foreach (DataRow giftPayment in payments)
                            {
                                execsql = execsql + " update credit set us_amt=us_amt-" + giftPayment["AMOUNT"].ToString() +
                                " where credit_no = '" + giftPayment["IDSTR"].ToString() + "' " + Environment.NewLine;
                            }

                            this.DialogResult = DialogResult.OK;
                            break;

                        case "VN201":
                            if (payments.Length != 0)
                            {
                                // VoidGiftCard is called directly, outside the batch, and only for
                                // the first PY103 row; an empty list skips it.
                                VoidGiftCard(vncode, payments[0]["APPNO"].ToString());
                            }
                            break;

                        default:
                            foreach (DataRow RowToDelete in payments)
                            {
                                execsql = execsql + " update credit set us_amt=us_amt-" + RowToDelete["AMOUNT"].ToString() +
                                " where credit_no = '" + RowToDelete["IDSTR"].ToString() + "' " + Environment.NewLine;
                            }
                            break;
                    }
                    this.DialogResult = DialogResult.OK;
                }
                //Call and return Part
                else if (grdRefund.Rows[grdRefund.Row]["APPCNT"].ToString() != "0" && grdRefund.Rows[grdRefund.Row]["CARDCNT"].ToString() != "0")
                {
                    // Mixed branch. The batch built so far is handed to F_CARDVOIDLIST, and on any
                    // result other than Cancel execsql is replaced entirely by the dialog's
                    // queries. The declarations and the RunSaleProc fragment reach the database
                    // only if those queries include them.
                    cardCheck = true;
                    execsql += RunSaleProc(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), 0, "0") + Environment.NewLine;
                    using var pop = new F_CARDVOIDLIST(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), execsql, grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString());
                    if (pop.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        execsql = "";
                        // Each returned query becomes its own line, in the order the dialog gives
                        // them.
                        foreach (string ss in pop.getQuery())
                        {
                            execsql += ss + Environment.NewLine;
                        }

                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            //Get fullrefund
            else
            {
                // Refund path. RunSaleProc is called with 1, and the form is hidden while F_REFUND
                // is open; it is shown again if F_REFUND is not confirmed.
                execsql += RunSaleProc(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), 1, "0") + Environment.NewLine;
                Hide();
                #region STR_1
                // The same payment lookup as the non-VN103 void case, without ordering. Only the
                // sno of the first row is read, and a failed query shows an error and returns.
                string strQuery1 = "select Convert(varchar(20),SAC.reg_date)+'|'+BD.name+'|'+Convert(varchar(20),SAC.appamt) as title," + Environment.NewLine +
                                      "SAC.sno,SAC.pay_type+SAC.apptype as apptype," + Environment.NewLine +
                                      "SAC.appamt, SAC.CARDSWIP" + Environment.NewLine +
                                      "from sale_ac SAC " + Environment.NewLine +
                                      "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                      "where hdate+hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString() + "'" + Environment.NewLine +
                                      "and recall_end is null and appamt >=0 and apptype not in ('2','4') " + Environment.NewLine;
                #endregion
                ArrayList laTbl = new ArrayList();
                string lsPayType = string.Empty;

                if (cGlobal.GetDBManager("RECALL").SelectQuery(strQuery1, laTbl))
                {
                    lsPayType = (laTbl[0] as string[])[1];
                }
                else
                {
                    using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240"));
                    F_BAS_MESSAGE.ShowDialog();
                    return;
                }


                using F_REFUND F = new F_REFUND(grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString(), _close, m_regempcode);
                // The form's own DialogResult takes F_REFUND's result and is the success flag
                // checked by the final block.
                DialogResult = F.ShowDialog(this);
                if (DialogResult == DialogResult.OK)
                {
                    // Get the new TOTAL RefundAmount
                    var refundAmount = F.GetRefundAmount * -1;
                    // The refund and tip amounts are negated before being written to the new
                    // header; a refund of 25.5 is stored as TAMT -25.5. childsWillCancel holds the
                    // codes of the cancelled items.
                    var refundTipAmount = F.GetRefundTipAmount * -1;
                    childsWillCancel = F.CancelledItemsCodes();

                    {
                        // Optional slip for the refund, built from F.CancelledItems() rather than
                        // the whole sale.
                        using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5574"), MsgBtn.YesNo);
                        if (F_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                        {
                            var tmpHa = clsOrdCommon.MakeAllVOID_SALE(
                            grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8), grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8),
                            F.CancelledItems());

                            clsOrdCommon.Printout(tmpHa);
                            Application.DoEvents();
                            tmpHa.Clear();
                        }
                    }


                    // getQuery receives shell by ref, so the queries it returns can use parameters
                    // it adds. They are appended in the returned order.
                    foreach (string query in F.getQuery(ref shell))
                    {
                        execsql += query + Environment.NewLine;
                    }

                    string updateQuery = String.Empty;
                    // Updates the new refund header addressed by @newhdate and @newhno. It sets
                    // ADDPOINT from F_CALCPOINT_REFUND with position 8 of CF130, writes the
                    // negated amounts and sets CAN_INSERT_INTEGRATION to 1.
                    updateQuery = "DECLARE @ADDPOINT NUMERIC(9, 2) " + Environment.NewLine
                                        + "SELECT @ADDPOINT = DBO.F_CALCPOINT_REFUND(@newhdate, @newhno, '" + clsConfig.codevals("CF130", 8) + "') " + Environment.NewLine
                                        + "UPDATE SALE_H SET CAN_INSERT_INTEGRATION = 1, ADDPOINT = @ADDPOINT, TAMT = '" + refundAmount + "' " + Environment.NewLine
                                        + ", TIP_AMT = '" + refundTipAmount + "' " + Environment.NewLine
                                        + " WHERE HDATE = @NEWHDATE AND HNO = @NEWHNO" + Environment.NewLine;
                    execsql += updateQuery;
                    // @oldHdate and @oldHno carry the original sale, so the tax copy and the
                    // service provider update can relate the original sale to the new one.
                    execsql += "DECLARE @oldHdate char(8); DECLARE @oldHno char(4);" +
                        "SET @oldHdate = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8) + "';" +
                        "SET @oldHno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8) + "';" + Environment.NewLine;

                    // The variable names are passed as text with isParameter true, and the helper
                    // returns SQL that is appended to the batch.
                    execsql += TaxesRepository.GetCopyTaxesFromSaleToAnotherQuery(
                        oldHdate: "@oldHdate",
                        oldHno: "@oldHno",
                        newHdate: "@NEWHDATE",
                        newHno: "@NEWHNO",
                        isParameter: true);
                    execsql += ServiceProviderRepository.UpdateServiceProviderChargeOnRefund("@NEWHDATE", "@NEWHNO", "@oldHdate", "@oldHno");
                }
                else
                {
                    Show();
                }
            }

            // Final stage, entered only when a branch set DialogResult to OK. Everything appended
            // here runs after the branch fragments, in the same batch.
            if (DialogResult == DialogResult.OK)
            {
                ArrayList RS = new ArrayList();

                // Both cases append the same lookup. @newhdate and @newhno are set from the
                // original sale's refund_link, taking the left 8 characters as HDATE and the right
                // 4 as HNO, so the statements that follow address the new sale.
                if (cardCheck)
                {
                    execsql += "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8)
                        + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "'" + Environment.NewLine;
                }
                else
                {
                    execsql += "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8)
                        + "' and hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4) + "'" + Environment.NewLine;
                }

                // Applies the credit adjustment found at the start. IS_AMT and PAY_AMT both drop
                // by GiftAmt, and STATE becomes '5' when GiftAmt is the literal "0" and '2'
                // otherwise.
                if (refundGift != "")
                {

                    if (GiftAmt == "0")
                    {
                        execsql += " UPDATE CREDIT SET STATE = '5' , IS_AMT = IS_AMT - " + GiftAmt + ", " + Environment.NewLine +
                           "PAY_AMT = PAY_AMT - " + GiftAmt + "  WHERE CREDIT_NO = '" + refundGift + "' " + Environment.NewLine;
                    }
                    else
                    {
                        execsql += " UPDATE CREDIT SET STATE = '2' , IS_AMT = IS_AMT - " + GiftAmt + ", " + Environment.NewLine +
                        "PAY_AMT = PAY_AMT - " + GiftAmt + "  WHERE CREDIT_NO = '" + refundGift + "' " + Environment.NewLine;
                    }

                    // Adds a CREDIT_LOG row copied from the latest one, with sno + 1, AMT set to
                    // minus GiftAmt, RAMT lowered by GiftAmt and SALE_ID set to the new sale key.
                    // For example, GiftAmt 20 with latest sno 3 and RAMT 50 gives sno 4, AMT -20
                    // and RAMT 30.
                    execsql += " declare @creditsno int " + Environment.NewLine;
                    execsql += " select @creditsno = max(sno)  from credit_log where credit_no = '" + refundGift + "' ";
                    execsql += " INSERT INTO CREDIT_LOG (CREDIT_FIX, " + Environment.NewLine +
                    "CREDIT_NO, SNO, SALE_TYPE, AMT, RAMT, " + Environment.NewLine +
                    "SALE_ID, PRE_STATE, REG_EMPCODE, REG_DATE) " + Environment.NewLine +
                    "SELECT CREDIT_FIX, CREDIT_NO, @creditsno + 1, " + Environment.NewLine +
                    "SALE_TYPE, " + GiftAmt + " * (-1) , RAMT - " + GiftAmt + ", @newhdate + @newhno, " + Environment.NewLine +
                    "'1', REG_EMPCODE, GETDATE()  FROM CREDIT_LOG " + Environment.NewLine +
                    " WHERE CREDIT_NO = '" + refundGift + "' and SNO = @creditsno" + Environment.NewLine;
                }

                // PROC_SAH_PROCESS runs on the new sale. The select after it returns the new HDATE
                // and HNO, which are read from the first row of RS after execution.
                execsql += "exec PROC_SAH_PROCESS @newhdate,@newhno" + Environment.NewLine;
                execsql += "select @newhdate,@newhno ";
                // The reason row is appended after the returning select and linked to the new sale
                // as type 'V'. Its text goes in through the @note parameter on shell.
                if (!_close && Reason.Trim() != string.Empty)
                {
                    execsql += Environment.NewLine;
                    execsql += "INSERT INTO REASON_H (HDATE_LINK, HTYPE, NOTE)" + Environment.NewLine;
                    execsql += "VALUES(@newhdate+@newhno, 'V', @note)";
                    shell.Parameters.AddWithValue("@note", SqlDbType.NVarChar).Value = Reason;
                }
                // The original sale's HDATE and HNO, used to find its SDC queue entry and its
                // fiscal invoice.
                var hdateNodash = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8);
                var hnoGrid = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8, 4);
                // if not is a return mode (void) request print EInvoice here
                if (!_close)
                {
                    // In void mode with SDC enabled, the fiscal invoice must be queued first. If
                    // queuing fails, the method returns before the batch executes.
                    if (DorteRel.Helper.Util.IsSDCEnabled() && !PME_Common.AddFijiInvoiceToQueueBySale(hdateNodash, hnoGrid, PrintIntentEnum.Void))
                    {
                        return;
                    }

                    // The tip and check number are read only for the CancelledOrder notice; the ?.
                    // skips the notice when there is no communication center.
                    var tipRec = grdRefund.Rows[grdRefund.Row]["Tip"].ToString();
                    var checkNo = grdRefund.Rows[grdRefund.Row]["CHECKNO"].ToString();

                    DorteRel.Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.CancelledOrder, "1", checkNo, tipRec);

                }

                if (childsWillCancel != null)
                {
                    // Refunds with cancelled items queue a non-fiscal voucher listing those item
                    // codes. A failure here also stops before the batch runs.
                    if (DorteRel.Helper.Util.IsSDCEnabled() && !PME_Common.AddFijiInvoiceToQueueBySale(hdateNodash, hnoGrid, PrintIntentEnum.nonFiscalVoucher,
                        new NonFisicalInvoiceBundle()
                        {
                            IncludedItemsCodes = childsWillCancel
                        }))
                    {
                        return;
                    }
                }

                // The whole batch runs as one command with shell's parameters. On failure an error
                // is shown and logged, and none of the follow-up work runs.
                shell.CommandText = execsql;
                if (cGlobal.GetDBManager("RECALL").SelectQuery(shell, RS) == false)
                {
                    PME_Common.ShowDataProcessErrorDialog();
                    clsUtil.writeerrlog("Query Error", true);
                    return;
                }

                // The first row of RS gives the new sale's HDATE and HNO, used for every follow-up
                // call.
                var newhdate = ((RS[0] as string[])[0]);
                var newhno = ((RS[0] as string[])[1]);

                //Return Coupon
                if (confirmYes)
                {
                    // The coupon is returned only after the batch succeeds; sync failures are
                    // ignored.
                    CouponRepository.ReturnCoupon(couponNotes);

                    try { F_MAIN_N.SyncCouponsReturns(); } catch { }
                }

                // Follow-up for the new sale: the e-invoice record, the MRA push when enabled, the
                // accounting event (Refund for _close, otherwise Void) and e-invoice sending.
                SalesRepository.TryInsertEInvoiceRecord(newhdate, newhno);

                if (DorteRel.Helper.Util.IsMRAInvoiceEnabled())
                {
                    try
                    {
                        var pushTask = MRAEInvoiceUtils.PushInvoice(newhdate, newhno, clsUtil.getposid());
                        // Waits at most 6 seconds for the MRA push. The push task is not
                        // cancelled, so it may finish after the method moves on, and only
                        // exceptions thrown directly by PushInvoice reach the catch and are
                        // logged.
                        Task.WaitAny(pushTask, Task.Delay(TimeSpan.FromSeconds(6)));
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.Message, true);
                    }
                }
                SalesRepository.SendInvoiceToAccountingSoftware(newhdate, newhno, _close ? BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund : BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Void);

                // After this call, PrintDelegate is invoked with the new key when SDC is off and
                // is then set to null in every case. A delegate is therefore used for one
                // operation at most.
                SalesRepository.SendOrGenerateEInvoice(newhdate, newhno, clsUtil.getposid());

                //WK-EI:Invoice Print(Void)
                if (DorteRel.Helper.Util.IsSDCEnabled() == false && POPs.Settle.F_CALC_MAIN2.PrintDelegate != null)
                    POPs.Settle.F_CALC_MAIN2.PrintDelegate.Invoke((RS[0] as string[])[0] + (RS[0] as string[])[1]);

                //WK-EI:Invoice Print(Void) - Reset
                POPs.Settle.F_CALC_MAIN2.PrintDelegate = null;

                // Looks for pagers linked to the original sale. A failed query counts as no result
                // and skips the prompt.
                string result = null;

                try
                {
                    result = cGlobal.GetDBManager("RECALL").SelectQuery($"SELECT COUNT(*) FROM PAGER WHERE LINK_NO = '{grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString()}'");
                }
                catch (System.Exception)
                {
                    result = null;
                }
                
                if (!string.IsNullOrEmpty(result))
                {
                    // Deletion is offered only when the count is exactly "1", and the row is
                    // removed only if the operator confirms.
                    if (result == "1")
                    {
                        using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5632"), MsgBtn.YesNo);
                        if (F_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                        {
                            cGlobal.GetDBManager("RECALL").ExecuteQuery(string.Format("DELETE PAGER WHERE LINK_NO = '{0}'", grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString()));
                        }
                    }
                }
                // if mode is void, print the fixed sale copy
                if (!DorteRel.Helper.Util.IsSDCEnabled())
                {
                    // Without SDC, void mode prints a void bill for each row in RS and refunds
                    // print nothing here. With SDC, the original sale's queued fiscal invoice is
                    // printed in both modes.
                    if (!_close)
                    {
                        foreach (string[] ss in RS)
                        {
                            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                            {
                                // Each RS row supplies HDATE and HNO as ss[0] and ss[1], and the
                                // bill uses the payInfo from the card void.
                                clsOrdCommon.Direct_MakeSaleBill(ss[0], ss[1], null, PrintTypeEnum.BillVoid, RemainBalance, vncode, new TABLEINFO(), payInfo, default(ReceiptTypeEnum), clsUtil.getposid());
                            }
                        }
                    }
                }
                else
                {
                    // SingleOrDefault throws if more than one queued entry matches the HDATE and
                    // HNO. No match means nothing is printed.
                    var fisicalInvoice = DorteRel.Initializer.clsSattleCommon.FisicalInvoiceQueue.SingleOrDefault(x => x.InternalReference.Item1 == hdateNodash && x.InternalReference.Item2 == hnoGrid);
                    if (fisicalInvoice != null)
                    {
                        // The entry is taken off the queue before MakeSDCBill prints it as a void
                        // bill.
                        DorteRel.Initializer.clsSattleCommon.TakeFiscalInvoice(fisicalInvoice);
                        clsOrdCommon.MakeSDCBill(fisicalInvoice, payInfo, PrintTypeEnum.BillVoid, clsUtil.getposid(), false);
                    }
                }
                // The batch is cleared so the next run starts empty. The success message differs
                // between refund and void.
                execsql = "";
                if (_close)
                {
                    using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1817"));
                    F_BAS_MESSAGE.ShowDialog();
                }
                else
                {
                    using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5363"));
                    F_BAS_MESSAGE.ShowDialog();
                }


            }
            else
            {
                // Failure message, shown when no branch set DialogResult to OK, with different
                // text for refund and void.
                if (_close)
                {
                    using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1818"));
                    F_BAS_MESSAGE.ShowDialog();
                }
                else
                {
                    using var F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5364"));
                    F_BAS_MESSAGE.ShowDialog();
                }

            }

            // Customer point sync and temporary order point cleanup run in the background on every
            // path that reaches the end, success or failure. Early returns skip them, and
            // exceptions inside the task are not observed here.
            Task.Run(() =>
            {
                CloudRepository.SyncCustomerPoints();
                CloudRepository.DeleteTempOrdersPoints();
            });
        }

        /// <summary>
        /// Adds a named parameter to the command shared by the whole batch; each gateway variant
        /// calls this once per placeholder.
        /// </summary>
        private static void AddPayValue(SqlCommand command, string name, object value)
        {
            // Every value is sent as VarChar through Convert.ToString, which turns null into an
            // empty string, so a missing gateway field is stored as '' rather than NULL.
            command.Parameters.Add(name, SqlDbType.VarChar).Value = Convert.ToString(value);
        }
    }

}
