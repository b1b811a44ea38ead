/*
 * Records check, gift-card and manually keyed card tenders against the current check on the
 * settlement form. Each handler first refuses to continue while CheckPreAuthCount reports pending
 * entries. It then opens a tender dialog seeded with the balance in txtBAL1 and, on OK, writes the
 * payment. Check and gift payments build one batched T-SQL command that numbers a new ORDER_AC
 * row, inserts it and stamps ORDER_H, then run it on the "TENDER" database manager. After that
 * write, a zero remaining balance (dafterbal) issues a voucher and finalizes through
 * InsertFinalPay, while a partial payment reloads the check data. Card payments instead go through
 * SalesRepository and AfterPay and can be spread across several delivery checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Repositories;
using C1.Win.C1Command;
using POPs.UTIL;
using static Models.DateExtensions;


namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : ZENMETOR.Util.POSForm
    {





        /// <summary>
        /// Records a check tender. The form state it reads, m_chkinfo, m_strprocess and alcheck,
        /// must already describe the open check. On full payment it closes the form with
        /// DialogResult.OK and hands alcheck to m_outcheck.
        /// </summary>
        void ProcessSettle_Check()
        {
            // With pending pre-auth entries a message is shown and the method returns before any
            // dialog opens or anything is written.
            if (CheckPreAuthCount() > 0)
            {
                using (var msgFrm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    msgFrm.ShowDialog(this);
                return;
            }

            PAYINFO pInfo = new PAYINFO();

            // The balance text is parsed, passed through str2float again with false, and becomes
            // the amount the check dialog starts from.
            using (var frm = new F_CALC_CHECK_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text), false), false))
            {
                DialogResult res = frm.ShowDialog(this);

                if (res == DialogResult.OK)
                {
                    #region Result
                    //결과를 읽어온다.
                    pInfo = frm.GetResult();
                    #endregion

                    #region 결제기록남김
                    // The cash box comes from the delivery employee's staff bank code when one
                    // exists, and otherwise from the configured cash box.
                    string strstaffbankcode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
                    string cashboxcode = string.IsNullOrEmpty(strstaffbankcode) ? clsConfig.getcashboxcode() : strstaffbankcode;
                    // AuthorizedEmpCode, when not blank, takes the place of the check's own
                    // registering employee on both the payment row and ORDER_H.
                    string authUserOrRegEmpcode = m_chkinfo.regempcode;
                    if (!string.IsNullOrWhiteSpace(AuthorizedEmpCode))
                    {
                        authUserOrRegEmpcode = AuthorizedEmpCode;
                    }

                    StringBuilder sb = new StringBuilder();

                    // The next SNO is the highest SNO already stored for this tab, sale date and
                    // check plus one. For example, rows 1 and 2 give 3, and no rows give 0 + 1 =
                    // 1. It runs in the same batch as the INSERT that uses it.
                    sb.AppendLine("DECLARE @nextsno INT");
                    sb.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
                    sb.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
                    sb.AppendLine(" AND SALEDATE = @saledate");
                    sb.AppendLine(" AND CHECK_NO = @check_no");
                    sb.AppendLine("");

                    sb.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                    sb.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                    sb.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
                    sb.AppendLine(", APPTYPE, APPNO, IDSTR, CASH_PAID, CASH_CHANGE, FIELD7, FIELD8");
                    sb.AppendLine(") ");

                    sb.AppendLine(" VALUES ( ");
                    sb.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                    // PAY_GUBUN and PAY_TYPE are fixed literals for check tenders. The gift path
                    // writes PY103 instead.
                    sb.AppendLine(", @pos_id, @cashbox, '0', 'PY102'");
                    // APPAMT and AMT both take the paid amount. VAT and TIP_AMT are always written
                    // as '0', and REG_DATE is the server's current time.
                    sb.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
                    sb.AppendLine(", '3', @appno, @idstr, '0', '0', @FIELD7, @FIELD8");
                    sb.AppendLine(" )");
                    sb.AppendLine("");
                    // ORDER_H gets the same employee code as the payment row, which keeps the
                    // header and the latest tender in step.
                    sb.AppendLine("UPDATE ORDER_H ");
                    sb.AppendLine("SET REG_EMPCODE = @reg_empcode ");
                    sb.AppendLine("WHERE TAB_CODE = @tab_code ");
                    sb.AppendLine(" AND SALEDATE = @saledate ");
                    sb.AppendLine(" AND CHECK_NO = @check_no ");

                    #region SqlCommand
                    SqlCommand cmd = new SqlCommand();

                    // AddWithValue takes a value as its second argument, so the SqlDbType given
                    // here is only the first value and is replaced at once by the assignment to
                    // Value. Null strings are sent as DBNull.
                    cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = m_chkinfo.tab_code ?? Convert.DBNull;
                    cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = m_chkinfo.saledate ?? Convert.DBNull;
                    cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = m_chkinfo.check_num ?? Convert.DBNull;
                    cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid() ?? Convert.DBNull;
                    cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = cashboxcode ?? Convert.DBNull;

                    cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = pInfo.dpayed;
                    cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = pInfo.dpayed;

                    // An empty or whitespace-only employee code is stored as NULL rather than as
                    // blanks.
                    cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = string.IsNullOrWhiteSpace(authUserOrRegEmpcode) ? Convert.DBNull : authUserOrRegEmpcode;
                    cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = pInfo.strappno ?? Convert.DBNull;
                    cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = pInfo.strcardno ?? Convert.DBNull;

                    cmd.Parameters.AddWithValue("@FIELD7", SqlDbType.NVarChar).Value = pInfo.FIELD7 ?? Convert.DBNull;
                    // FIELD8 is parsed to a DateTime and reformatted with ToSQLDateTime before
                    // binding. When it is null the column gets NULL.
                    cmd.Parameters.AddWithValue("@FIELD8", SqlDbType.NVarChar).Value = pInfo.FIELD8 != null ? clsUtil.str2datetime(pInfo.FIELD8).ToSQLDateTime() : Convert.DBNull;

                    cmd.CommandText = sb.ToString();
                    #endregion
                    #endregion

                    // A zero payment skips the database write but still runs the steps below. If
                    // ExecuteQuery returns false, nothing further happens and the dialog result is
                    // dropped.
                    if (pInfo.dpayed == 0 || cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
                    {
                        // The totals helper and the customer display are updated only for these
                        // three processes. The gift path leaves out GIFTCARD.
                        if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT" || m_strprocess == "GIFTCARD")
                        {

                            clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text), clsUtil.str2float(txtTOTALRECV1.Text), pInfo.dchange
                                                    , clsUtil.str2float(txtDC_ALL1.Text), clsUtil.str2float(txtSurcharge.Text),
                                                    clsUtil.str2float(txtDeliveryCharge.Text),
                                                     clsUtil.str2float(txtDC_ALL1.Text), clsUtil.str2float(txtGRAT1.Text), clsUtil.str2float(txtTotalAmt1.Text), clsUtil.str2float(txtTAXALL1.Text));
                            Program.clsOrdCommon.WriteCDP("PAID : ", pInfo.dafterbal.ToString(m_format), "CHANGE : ", pInfo.dchange.ToString(m_format));
                        }

                        //ETS 보류 시키고, 최종 결제 시점에서 Voucher 발행하도록 한다.
                        if (pInfo.dafterbal == 0)
                        {
                            // Declared outside the try block so the catch block can remove the
                            // voucher row already created locally when the cloud insert fails.
                            string strRefNo = "";

                            try
                            {
                                // This call is plain SQL text rather than parameters, so each
                                // value is wrapped in quotes after EscapeSqlLiteral doubles any
                                // quote inside it.
                                strRefNo = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + EscapeSqlLiteral(m_chkinfo.tab_code) + "', '" + EscapeSqlLiteral(m_chkinfo.saledate) + "', '" + EscapeSqlLiteral(m_chkinfo.check_num) + "'");
                                CloudRepository.InsertVoucherInCloud(strRefNo);
                            }

                            catch (Exception ex)
                            {
                                // A failure removes the local voucher and shows the error text.
                                // Settlement still carries on to printing and final pay.
                                clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + EscapeSqlLiteral(strRefNo) + "'");
                                PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }

                        // A bill is printed only after a partial payment (dafterbal > 0), and only
                        // when the print-after-settle option, the receipt checkbox and a printing
                        // mode are all set. alcheck is cleared afterwards so its lines don't carry
                        // into a later bill.
                        if (m_billprtopt == BILLPRINTOPT.PRINT_AFTER_SETTLE && chkRepceipt.Checked && printMode != PrintModeEnum.NoPrint && pInfo.dafterbal > 0)
                        {
                            pInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);  // 정산할때 Points 정보 넣어주기
                            Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "CHECK", pInfo, PrintTypeEnum.SALE, clsUtil.getposid());
                            Program.clsOrdCommon.Printout(alcheck);
                            alcheck.Clear();
                        }

                        // A fully paid check is closed through InsertFinalPay with an empty
                        // PAYINFO and a zero amount. Only when that succeeds does the form return
                        // OK with alcheck.
                        if (pInfo.dafterbal == 0) //완납이면..
                        {
                            if (InsertFinalPay("CHECK", new PAYINFO(), 0, ""))
                            {
                                m_outcheck = alcheck;

                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            // A partial payment reloads the grid: all delivery checks when several
                            // are open together, otherwise just this one check.
                            if (IsMultiDelivery() == true)
                            {
                                filldata_delivery();
                            }
                            else
                            {
                                filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                            }
                            SetPrepayedBtn(m_chkinfo, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records a gift-card tender. It follows the same pattern as the check handler, but the
        /// SQL and parameters depend on pInfo.vncode. The gift dialog also returns a gift amount
        /// and a gift number, and these feed the ORDER_AC row and InsertFinalPay.
        /// </summary>
        void ProcessSettle_Gift()
        {
            if (CheckPreAuthCount() > 0)
            {
                using (var msgFrm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    msgFrm.ShowDialog(this);
                return;
            }

            // Besides the balance, the gift dialog receives the check number.
            using (var frm = new F_CALC_GIFT_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text), false), false, m_chkinfo.check_num))
            {
                DialogResult res = frm.ShowDialog(this);

                if (res == DialogResult.OK)
                {
                    #region Result
                    //결과를 읽어온다.
                    PAYINFO pInfo = frm.GetResult();
                    // gr is used only when the check ends fully paid, as the amount argument to
                    // InsertFinalPay.
                    double gr = frm.getGiftResult();
                    // gn, not pInfo.strcardno, becomes IDSTR on the payment row and the CREDIT_NO
                    // key in the CREDIT updates.
                    string gn = frm.getGiftNum();
                    #endregion

                    #region 결제기록남김

                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("DECLARE @nextsno INT");
                    sb.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
                    sb.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = @tab_code");
                    sb.AppendLine(" AND SALEDATE = @saledate");
                    sb.AppendLine(" AND CHECK_NO = @check_no");
                    sb.AppendLine("");

                    SqlCommand cmd = new SqlCommand();
                    string strstaffbankcode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
                    string cashboxcode = string.IsNullOrEmpty(strstaffbankcode) ? clsConfig.getcashboxcode() : strstaffbankcode;
                    string authUserOrRegEmpcode = m_chkinfo.regempcode;
                    if (!string.IsNullOrWhiteSpace(AuthorizedEmpCode))
                    {
                        authUserOrRegEmpcode = AuthorizedEmpCode;
                    }
                    bool isKnownGiftType = true;
                    // The code is upper-cased so that vn200 and VN200 match. A null vncode throws
                    // NullReferenceException here, before any SQL runs.
                    switch (pInfo.vncode.ToUpper())
                    {
                        // VN200 writes the payment row without APPNO, then adds the amount to the
                        // card's used total in CREDIT.
                        case "VN200":
                            sb.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                            sb.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                            sb.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
                            sb.AppendLine(", APPTYPE, IDSTR, CASH_PAID, CASH_CHANGE");
                            sb.AppendLine(") ");

                            sb.AppendLine(" VALUES ( ");
                            sb.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                            sb.AppendLine(", @pos_id, @cashbox, '0', 'PY103'");
                            sb.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
                            sb.AppendLine(", '3', @idstr, '0', '0'");
                            sb.AppendLine(" )");
                            sb.AppendLine("");

                            sb.AppendLine("UPDATE CREDIT ");
                            sb.AppendLine("SET US_AMT = US_AMT + @appamt ");
                            sb.AppendLine("WHERE CREDIT_NO = @idstr");
                            sb.AppendLine("");

                            // After that update, a card still in STATE '0' with some use but not
                            // fully used moves to STATE '2'. For example, IS_AMT 100 with US_AMT 0
                            // and a payment of 30 gives US_AMT 30, so the count is 1 and the state
                            // changes. A payment of 100 makes IS_AMT equal US_AMT, so the state
                            // stays as it is.
                            sb.AppendLine("DECLARE @res int ");
                            sb.AppendLine("SELECT @res = COUNT(CREDIT_NO) FROM CREDIT ");
                            sb.AppendLine("WHERE CREDIT_NO = @idstr");
                            sb.AppendLine(" AND STATE = '0' AND US_AMT != 0 AND IS_AMT != US_AMT ");
                            sb.AppendLine("IF @res = 1 ");
                            sb.AppendLine("UPDATE CREDIT SET STATE = '2' ");
                            sb.AppendLine("WHERE CREDIT_NO = @idstr");

                            // @tab_code is added inside each known case. That way no parameters at
                            // all are attached for an unrecognized code.
                            cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = m_chkinfo.tab_code ?? Convert.DBNull;
                            break;

                        // VN201 records the authorization code in APPNO and leaves the CREDIT
                        // table untouched.
                        case "VN201":
                            sb.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
                            sb.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
                            sb.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
                            sb.AppendLine(", APPTYPE, IDSTR, APPNO, CASH_PAID, CASH_CHANGE");
                            sb.AppendLine(") ");

                            sb.AppendLine(" VALUES ( ");
                            sb.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
                            sb.AppendLine(", @pos_id, @cashbox, '0', 'PY103'");
                            sb.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
                            sb.AppendLine(", '3', @idstr, @appno, '0', '0'");
                            sb.AppendLine(" )");

                            cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = m_chkinfo.tab_code ?? Convert.DBNull;
                            break;

                        // For any other code the flag stays false. The command then gets neither
                        // parameters nor CommandText, although ExecuteQuery is still called on it
                        // below.
                        default:
                            isKnownGiftType = false;
                            break;
                    }

                    if (isKnownGiftType)
                    {
                        cmd.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = m_chkinfo.saledate ?? Convert.DBNull;
                        cmd.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = m_chkinfo.check_num ?? Convert.DBNull;
                        cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid() ?? Convert.DBNull;
                        cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = cashboxcode ?? Convert.DBNull;

                        cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = pInfo.dpayed;
                        cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = pInfo.dpayed;

                        cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = string.IsNullOrWhiteSpace(authUserOrRegEmpcode) ? Convert.DBNull : authUserOrRegEmpcode;
                        cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = gn ?? Convert.DBNull;

                        // @appno is added only for VN201, because only that INSERT names APPNO.
                        switch (pInfo.vncode.ToUpper())
                        {
                            case "VN200":
                                break;

                            case "VN201":
                                cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = pInfo.AuthCode ?? Convert.DBNull;
                                break;
                        }
                    }

                    // The ORDER_H update is appended for every code, but it reaches the command
                    // only through the CommandText set for known codes.
                    sb.AppendLine("");
                    sb.AppendLine("UPDATE ORDER_H ");
                    sb.AppendLine("SET REG_EMPCODE = @reg_empcode ");
                    sb.AppendLine("WHERE TAB_CODE = @tab_code ");
                    sb.AppendLine(" AND SALEDATE = @saledate ");
                    sb.AppendLine(" AND CHECK_NO = @check_no ");

                    if (isKnownGiftType)
                    {
                        cmd.CommandText = sb.ToString();
                    }
                    #endregion

                    // Unlike the check path, there is no zero-amount shortcut here, so the command
                    // always runs.
                    if (cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd))
                    {
                        // The customer display is updated only for dine-in and take-out. GIFTCARD
                        // is not included here.
                        if (m_strprocess == "DINEIN" || m_strprocess == "TAKEOUT")
                        {

                            clsSattleCommonHelper.Setinfo(clsUtil.str2float(txtTOTALDUE1.Text), clsUtil.str2float(txtTOTALRECV1.Text), pInfo.dchange
                                                       , clsUtil.str2float(txtDC_ALL1.Text), clsUtil.str2float(txtSurcharge.Text),
                                                       clsUtil.str2float(txtDeliveryCharge.Text),
                                                        clsUtil.str2float(txtDC_ALL1.Text), clsUtil.str2float(txtGRAT1.Text), clsUtil.str2float(txtTotalAmt1.Text), clsUtil.str2float(txtTAXALL1.Text));
                            Program.clsOrdCommon.WriteCDP("PAID : ", pInfo.dafterbal.ToString(m_format), "CHANGE : ", pInfo.dchange.ToString(m_format));
                        }

                        //ETS 보류 시키고, 최종 결제 시점에서 Voucher 발행하도록 한다.
                        if (pInfo.dafterbal == 0)
                        {
                            string strRefNo = "";

                            try
                            {
                                strRefNo = clsDBProcess.DBSelect("EXEC InserOrderVoucher '" + EscapeSqlLiteral(m_chkinfo.tab_code) + "', '" + EscapeSqlLiteral(m_chkinfo.saledate) + "', '" + EscapeSqlLiteral(m_chkinfo.check_num) + "'");
                                CloudRepository.InsertVoucherInCloud(strRefNo);
                            }

                            catch (Exception ex)
                            {
                                clsDBProcess.DBExec("DELETE FROM ORDER_VOUCHER WHERE RefNo='" + EscapeSqlLiteral(strRefNo) + "'");
                                PME_Common.ShowMessageDialog(ex.Message);
                            }
                        }

                        if (m_billprtopt == BILLPRINTOPT.PRINT_AFTER_SETTLE && chkRepceipt.Checked && printMode != PrintModeEnum.NoPrint && pInfo.dafterbal > 0)
                        {
                            pInfo.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);  // 정산할때 Points 정보 넣어주기
                            Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "GIFT", pInfo, PrintTypeEnum.SALE, clsUtil.getposid());
                            Program.clsOrdCommon.Printout(alcheck);
                            alcheck.Clear();
                        }

                        if (pInfo.dafterbal == 0) //완납이면..
                        {
                            // The form is hidden before final pay runs. The check path keeps it
                            // visible at this point.
                            Hide();
                            // Final pay receives the gift amount and vncode from the dialog, where
                            // the check path passes 0 and an empty string.
                            if (InsertFinalPay("GIFT", new PAYINFO(), gr, pInfo.vncode))
                            {
                                m_outcheck = alcheck;

                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            if (IsMultiDelivery() == true)
                            {
                                filldata_delivery();
                            }
                            else
                            {
                                filldata(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num);
                            }
                        }
                        // The prepaid button is refreshed after both full and partial payment, not
                        // only partial as in the check path.
                        SetPrepayedBtn(m_chkinfo, true);
                    }
                }
            }
        }

        /// <summary>
        /// Records a card payment made on a terminal. The dialog receives the balance, whether
        /// several delivery checks are settled together, the sale date joined to the check number,
        /// and the Tender source. The inserts themselves are left to SalesRepository.
        /// </summary>
        void ProcessSettle_ManualCredit()
        {
            if (CheckPreAuthCount() > 0)
            {
                using (var msgFrm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5578")))
                    msgFrm.ShowDialog(this);
                return;
            }

            using (var frm = new F_CALC_CARD2_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text), false), false, IsMultiDelivery(), m_chkinfo.saledate + m_chkinfo.check_num, PaymentLocalSource.Tender))
            {
                DialogResult res = frm.ShowDialog(this);

                if (res == DialogResult.OK)
                {
                    // boolTerminal is set as soon as the card dialog returns OK, before any
                    // payment is stored.
                    boolTerminal = true;

                    #region Result
                    //결과를 읽어온다.
                    PAYINFO pInfo = frm.GetResult();
                    #endregion

                    #region Insert
                    if (IsMultiDelivery())
                    {
                        // amount is the card total still to share out. For each check,
                        // CalculateInsertionBalance may adjust pInfo by reference and returns that
                        // check's share, or null to skip the check.
                        double amount = pInfo.dpayed;
                        foreach (SCHKINFO info in checksInfo)
                        {
                            PAYINFO? payInfoForThisCheck =
                                CalculateInsertionBalance(ref pInfo, amount, info, checksInfo.Length);

                            // A check is written only when it has a share and either money remains
                            // or the check is provider-paid. Provider-paid checks are recorded
                            // without reducing amount. For example, a payment of 50 shared as 30
                            // and 20 leaves amount at 0 after two checks, so later ordinary checks
                            // are skipped.
                            if (payInfoForThisCheck != null && (amount != 0 || info.IsProviderPaid))
                            {
                                if (info.IsProviderPaid)
                                {
                                    SalesRepository.InsertServiceProviderPaid(
                                        payInfoForThisCheck.Value,
                                        info.tab_code,
                                        info.saledate,
                                        info.check_num,
                                        clsUtil.getposid(),
                                        clsConfig.getcashboxcode(),
                                        info.regempcode,
                                        info.DelEmpCode
                                    );
                                }
                                else
                                {
                                    // In the multi-check branch every insert uses the configured
                                    // cash box. The single-check branch below prefers the delivery
                                    // employee's staff bank code.
                                    SalesRepository.InsertTerminalCardPayment(payInfoForThisCheck.Value, info, clsUtil.getposid(), clsConfig.getcashboxcode(), AuthorizedEmpCode);
                                    amount -= payInfoForThisCheck.Value.dpayed;
                                }

                            }

                        }

                        // All prepaid buttons are reset first and then set again for each delivery
                        // check, so no check left out of this payment keeps a stale state.
                        InitPrepayedBtn();
                        foreach (SCHKINFO info in checksInfo)
                        {
                            SetPrepayedBtn(info, false);
                        }
                        // AfterPay gets the whole pInfo, not the per-check shares.
                        AfterPay(pInfo, "CARD1", "TERMINAL");
                    }
                    else
                    {
                        // The cash box is chosen the same way as in the check and gift handlers.
                        string strstaffbankcode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode);
                        string cashboxcode = string.IsNullOrEmpty(strstaffbankcode) ? clsConfig.getcashboxcode() : strstaffbankcode;

                        SalesRepository.InsertTerminalCardPayment(pInfo, m_chkinfo, clsUtil.getposid(), cashboxcode, AuthorizedEmpCode);

                        AfterPay(pInfo, "CARD1", "TERMINAL");
                        SetPrepayedBtn(m_chkinfo, true);
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted T-SQL literal, so AB'C
        /// becomes AB''C. A null input returns null, and string concatenation then turns it into an
        /// empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
