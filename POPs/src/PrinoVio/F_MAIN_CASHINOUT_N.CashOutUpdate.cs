/*
 * Handles staff bank-in, staff bank-out and cashier cash-out on the cash in/out form. Bank-in and
 * cash-out each read up to 16 denomination quantity boxes (meQty, limited by MaxFocus) into a
 * fixed 16-slot list. That list goes to CashierRepository, then the code prints and sets
 * DialogResult. The two outer update methods run database checks and ask YES/NO questions before
 * calling the process methods. FN_CashOut_Update also blocks end-of-day while other terminals are
 * still open, and sends emails or stock requests depending on settings. The methods share form
 * state such as G_HDate, G_Hno, G_CashBox, posId, the fme end-of-day form and the check boxes
 * chkEnd, chkSettle and chkBlind.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.OPERATING.Reports;
using POPs.Settle;
using POPs.UTIL;
using POPs.Email_Reports;
using POPs;

namespace PrinoVio
{
    public partial class F_MAIN_CASHINOUT_N : ZENMETOR.Util.POSForm
    {
        #region Function

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. A null stays null, and string concatenation then turns it into
        /// an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Records a staff bank-in from the quantity boxes, shows the result, prints a slip and
        /// notifies the server. The outcome is reported through DialogResult: OK on success, Cancel
        /// on any failure.
        /// </summary>
        private void FN_StaffBankIn_Update()
        {
            // Resets the business date to today as eight digits (year, month, day), overwriting
            // whatever G_HDate held before.
            G_HDate = DateTime.Now.ToString("yyyyMMdd");
            ArrayList al = new ArrayList();
            ArrayList arr = new ArrayList();
            try
            {
                // Always produces exactly 16 entries. Slots at or beyond MaxFocus are padded with
                // "0", so the repository receives the same layout however many denominations the
                // form shows.
                for (int iii = 0; iii < 16; iii++)
                {
                    if (iii < MaxFocus)
                    {
                        try
                        {
                            if (meQty[iii].Text.Trim() != string.Empty)
                            {
                                // Thousands separators are stripped before parsing, so "1,200"
                                // becomes 1200 and is stored as "1200". Text that is not a valid
                                // Int32, including an overflowing value, throws and is caught
                                // below as "0".
                                arr.Add(Convert.ToInt32(meQty[iii].Text.Replace(",", "")).ToString());
                            }
                            else
                                arr.Add("0");
                        }
                        catch
                        {
                            arr.Add("0");
                        }
                    }
                    else
                    {
                        arr.Add("0");
                    }
                }

                try
                {
                    // Holds true when IsEmployeeDriver returns false, and that negated value is
                    // what StaffBankIn receives as its last argument.
                    var staffBankIn_IsDriver = !EmployeeRepository.IsEmployeeDriver();
                    CashierRepository.StaffBankIn(cmm, arr, meCash.Text.Trim(), G_CashBox, TotalCash, clsUtil.getposid(), clsUtil.getempno(), staffBankIn_IsDriver);

                    // The success message appears before any printing, and print errors in the
                    // direct path are swallowed, so the user sees success even when no slip comes
                    // out.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1347"), clsConfig.getmsg("1356")))
                        f.ShowDialog();
                    // al is filled only by PrtCashin in the fallback branch; on the direct-print
                    // path it stays empty and the Printout below is skipped.
                    al.Clear();
                    // Direct printing is used only when the receipt port R00 passes the driver
                    // check and the print mode for A is not NONE. Otherwise PrtCashin builds the
                    // lines to print.
                    if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.A) != PrintModeEnum.NONE)
                    {
                        try
                        {
                            // Each of the three arrays is filtered by visibility, so label,
                            // quantity and total line up index by index for the visible
                            // denominations only.
                            CashierRepository.PrintStaffBankIn(
                                G_CashBox_Name,
                                G_EMPLOYEE,
                                lbMoney.Where(o => o.Visible).Select(p => p.Text).ToArray(),
                                meQty.Where(o => o.Visible).Select(p => p.Text).ToArray(),
                                lbTotal.Where(o => o.Visible).Select(p => p.Text).ToArray(),
                                lbCashTotal.Text,
                                meCash.Text,
                                lbCash.Text);
                        }
                        catch
                        {

                        }
                    }
                    else
                        PrtCashin(al); // 입금

                    if (al.Count > 0)
                    {
                        Program.clsOrdCommon.Printout(al); // 출력
                    }

                    // Sends the total cash as text; SendNotify swallows its own errors, so a
                    // failed notification cannot turn this into a Cancel.
                    SendNotify(TotalCash.ToString());

                    // Setting DialogResult on a modal form closes it and returns OK to whoever
                    // opened it.
                    DialogResult = DialogResult.OK;
                }
                catch
                {
                    // Reached if StaffBankIn, the message box, PrtCashin or Printout throws. Once
                    // StaffBankIn has run, a later failure still yields Cancel.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1347"), clsConfig.getmsg("5380")))
                        f.ShowDialog();
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception) // 에러발생
            {
                // Catches anything thrown outside the inner try blocks and reports Cancel with its
                // own message.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5383")))
                    f.ShowDialog();
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Confirms and runs a staff bank-out for the current cash box, then sends the emails that
        /// are due at staff end of shift.
        /// </summary>
        private void FN_StaffBankOut_Update()
        {
            // The pending-delivery check is skipped in blind-edit mode, and the bank-out then
            // proceeds without any question.
            if (!G_EditBlind)
            {
                StringBuilder strSql;
                F_BAS_MESSAGE f;
                int intCnt = 0;
                strSql = new StringBuilder();
                // Matches G_CashBox against BASH_CODE joined with BASD_CODE as text, so G_CashBox
                // must hold the combined code. An unmatched box gives an empty letF, and the count
                // below then searches for an empty employee code.
                string letF = clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='" + SqlText(G_CashBox) + @"'", true);
                strSql.AppendLine("SELECT COUNT(*) FROM ORDER_DEL WHERE DEL_EMPCODE='" + SqlText(letF) + @"' ");

                string strCnt = clsDBProcess.DBSelect(strSql.ToString(), true);
                // An empty or non-numeric result counts as 0, so no confirmation is asked.
                try
                {
                    intCnt = Convert.ToInt32(strCnt);
                }
                catch
                {
                    intCnt = 0;
                }

                if (intCnt > 0)
                {
                    // Any matching ORDER_DEL row triggers a YES/NO question; answering No leaves
                    // the method before anything is processed.
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5321"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;
                }
            }

            FN_StaffBankOut_Process(G_HDate, G_Hno, G_CashBox, false); // 기사 입출금

            // Emails are sent here only when settings field 2 is "0". The cashier cash-out also
            // sends them at end of day when the field is "1".
            if(SettingsHelper.GetField(2) == "0") // SEND AT STAFF END OF SHIFT
            {
                PME_Common.ShowPleaseWait();
                Program.emailManager.Send();
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Checks for open orders, then either closes the day (chkEnd checked) or changes the
        /// cashier. Each path runs the cash-out process and then the email and stock-request sends
        /// that the settings call for.
        /// </summary>
        private void FN_CashOut_Update()
        {
            StringBuilder strSql;
            F_BAS_MESSAGE f;

            if (!G_EditBlind)
            {
                int intCnt = 0;
                strSql = new StringBuilder();
                // Counts ORDER_H rows whose STATE is not 'R'. Rows with a null STATE count too,
                // because COUNT(*) includes them while the subquery does not. For example, 10 rows
                // with 7 in state 'R' gives 3 and triggers the prompt.
                strSql.AppendLine("SELECT COUNT(*) - (SELECT COUNT(*) ");
                strSql.AppendLine("                   FROM ORDER_H ");
                strSql.AppendLine("                   WHERE STATE = 'R') ");
                strSql.AppendLine("FROM ORDER_H ");
                string strCnt = clsDBProcess.DBSelect(strSql.ToString(), true);
                try
                {
                    intCnt = Convert.ToInt32(strCnt);
                }
                catch
                {
                    intCnt = 0;
                }

                if (intCnt > 0)
                {
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5321"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;
                }
            }

            // chkEnd chooses between a full end of day, passed to the process as true, and a
            // cashier change, passed as false.
            if (chkEnd.Checked == true)
            {
                strSql = new StringBuilder();
                strSql.AppendLine("SELECT C.POS_ID, C.HDATE, C.HNO, C.CASHBOX, P.[NAME] PosName");
                strSql.AppendLine("FROM CASHIER_BANK C");
                strSql.AppendLine("LEFT JOIN POS P ON P.POS_ID=C.POS_ID");
                // Looks for cashier bank rows still open (CLOSE_TYPE 0) on any other POS. The left
                // join keeps a row even when its POS has no name.
                strSql.AppendLine("WHERE C.CLOSE_TYPE = 0 ");
                strSql.AppendLine("AND C.POS_ID <> '" + SqlText(clsUtil.getposid()) + "' ");
                DataTable dtOtherCashierLogIn = new DataTable();
                clsDBProcess.DBSelect(strSql.ToString(), dtOtherCashierLogIn, true, true);

                // Any open cashier elsewhere blocks the end of day. Their POS names are joined
                // with commas into the message, and an unnamed POS shows as an empty entry.
                if (dtOtherCashierLogIn.Rows.Count > 0)
                {
                    string[] otherCashierLogIn = dtOtherCashierLogIn.Rows.OfType<DataRow>()
                        .Select(m => m["PosName"]?.ToString()).ToArray();

                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), String.Format(clsConfig.getmsg("2443"), string.Join(",", otherCashierLogIn)));
                    f.ShowDialog();
                    return;
                }

                FN_CashOut_Process(G_HDate, G_Hno, G_CashBox, true); // 캐시어 마감

                // At end of day, emails go out when settings field 2 is "1" or "0"; the
                // shift-change branch below sends only for "0".
                if(SettingsHelper.GetField(2) == "1" || SettingsHelper.GetField(2) == "0")
                {
                    PME_Common.ShowPleaseWait();
                    Program.emailManager.Send();
                    PME_Common.HidePleaseWait();
                }

                // End of day sends the stock request when AutoSendStockRequest is "1"; the
                // shift-change branch does so when it is "0".
                if(SettingsHelper.AutoSendStockRequest() == "1")
                {
                    // SR105 column 3 selects email and column 4 selects the cloud call, and email
                    // wins when both are set. If neither is set, nothing is sent, though the wait
                    // indicator still shows and hides.
                    var useEmailToSendSR = clsConfig.codevals("SR105", 3).ToBool();
                    var useOldStockReq = clsConfig.codevals("SR105", 4).ToBool();

                    PME_Common.ShowPleaseWait();
                    if(useEmailToSendSR)
                        Program.emailManager.AutoSendStockRequest();
                    else if(useOldStockReq)
                    {
                        try
                        {
                            // A cloud failure is shown to the user with its message instead of
                            // stopping the close, and the wait indicator is then hidden as usual.
                            CloudRepository.SendStockRequest(true, null);
                        }
                        catch(Exception ex)
                        {
                            PME_Common.ShowMessageDialog(ex.Message);
                        }   
                    }
                    PME_Common.HidePleaseWait();
                }
            }
            else // 캐시 바꾸기
            {
                // Same process with the end-of-day flag false, used for a cashier change.
                FN_CashOut_Process(G_HDate, G_Hno, G_CashBox, false); // 캐시어 마감
                if(SettingsHelper.GetField(2) == "0") // SEND AT STAFF END OF SHIFT
                {
                    PME_Common.ShowPleaseWait();
                    Program.emailManager.Send();
                    PME_Common.HidePleaseWait();
                }
                //To check if sending stock request email (new) or calling API
                if(SettingsHelper.AutoSendStockRequest() == "0")
                {
                    // Same email-or-cloud choice from SR105 columns 3 and 4 as in the end-of-day
                    // branch.
                    var useEmailToSendSR = clsConfig.codevals("SR105", 3).ToBool();
                    var useOldStockReq = clsConfig.codevals("SR105", 4).ToBool();

                    PME_Common.ShowPleaseWait();
                    if(useEmailToSendSR)
                        Program.emailManager.AutoSendStockRequest();
                    else if(useOldStockReq)
                    {
                        try
                        {
                            CloudRepository.SendStockRequest(true, null);
                        }
                        catch(Exception ex)
                        {
                            PME_Common.ShowMessageDialog(ex.Message);
                        }   
                    }
                    PME_Common.HidePleaseWait();
                }
            }
        }

        /// <summary>
        /// Forwards the bank-in amount to the notify server. If the communication centre is null
        /// nothing is sent, and any exception is swallowed, so this method never throws.
        /// </summary>
        private void SendNotify(string cahierIn)
        {
            try
            {
                Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.CashierIn, new object[] { cahierIn });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the cashier close: confirmation prompts, the CashierOut call, the end-of-day memo,
        /// optional detail prints, then the summary or blind print. The early returns on a No
        /// answer leave DialogResult untouched.
        /// </summary>
        private void FN_CashOut_Process(string _hdate, string _hno, string _cashbox, bool _isEndOfDay) // 캐시어 마감...
        {
            FN_OutData_Init();
            int intResult = 0;
            ArrayList al = new ArrayList();
            DataTable dt = new DataTable();
            ArrayList printTable = new ArrayList();
            Cashout_report report = new Cashout_report();
            StringBuilder stb = new StringBuilder();

            // Same 16-slot quantity layout as the bank-in, but an empty box also ends up as "0",
            // because parsing empty text throws and is caught.
            for (int i = 0; i < 16; i++)
            {
                if (i < MaxFocus)
                {
                    try
                    {
                        al.Add(Convert.ToInt32(meQty[i].Text.Replace(",", "")).ToString());
                    }
                    catch
                    {
                        al.Add("0");
                    }
                }
                else
                {
                    al.Add("0");
                }
            }

            try
            {
                F_BAS_MESSAGE f;
                // CF143 column 1 is compared without regard to case. For the two listed codes the
                // settle_end filter is left out, so already-settled rows are counted too.
                string strUSA = clsConfig.codevals("CF143", 1);
                if (strUSA.ToUpper() == "VN106" || strUSA.ToUpper() == "VN105")
                {
                    stb = new StringBuilder();
                    stb.AppendLine("select COUNT(*) ");
                    stb.AppendLine("from sale_h sh ");
                    stb.AppendLine("join sale_ac sac on sh.hdate = sac.hdate and sh.hno = sac.hno ");
                    // Counts payment rows with pay_type PY101 and apptype 1 whose tip is not
                    // adjusted, on sales with a positive total. The rows must not be cancelled,
                    // not cancelled by another row of the same sale, and not linked to a refund.
                    stb.AppendLine("where sac.pay_type = 'PY101' and (sac.apptype='1') and  ISTIPADJUSTED is null ");
                    stb.AppendLine("    and sh.tamt > 0 ");
                    stb.AppendLine("    and isnull(sac.cancel_sno, '0') = '0' ");
                    stb.AppendLine("    and sac.sno not in (select cancel_sno ");
                    stb.AppendLine("                        from sale_ac ");
                    stb.AppendLine("                        where hdate = sh.hdate and hno = sh.hno) ");
                    stb.AppendLine("    and sh.refund_link is null");
                }
                else
                {
                    stb = new StringBuilder();
                    stb.AppendLine("select COUNT(*) ");
                    stb.AppendLine("from sale_h sh ");
                    stb.AppendLine("join sale_ac sac on sh.hdate = sac.hdate and sh.hno = sac.hno ");
                    stb.AppendLine("where sac.pay_type = 'PY101' and (sac.apptype='1') and  ISTIPADJUSTED is null ");
                    stb.AppendLine("    and sac.settle_end = '0' and sh.tamt > 0 ");
                    stb.AppendLine("    and isnull(sac.cancel_sno, '0') = '0' ");
                    stb.AppendLine("    and sac.sno not in (select cancel_sno ");
                    stb.AppendLine("                        from sale_ac ");
                    stb.AppendLine("                        where hdate = sh.hdate and hno = sh.hno) ");
                    stb.AppendLine("    and sh.refund_link is null");
                }

                string strCnt = clsDBProcess.DBSelect(stb.ToString(), true);

                // Picks the confirmation text from chkSettle and _isEndOfDay. FN_CashOut_Update
                // passes _isEndOfDay equal to chkEnd, so the four branches cover every combination
                // it can produce.
                if (chkSettle.Checked == true && _isEndOfDay == true)
                {
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5328"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;

                    // With any unadjusted tip rows, the user is told, the gratuity list opens for
                    // adjustment, and then a second confirmation is asked. Answering No aborts.
                    if (clsUtil.str2float(strCnt,false) > 0)
                    {
                        f = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5581"));
                        f.ShowDialog();
                        using (F_GRATUITY_N f2 = new F_GRATUITY_N()) // 팁리스트
                            f2.ShowDialog();

                        f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5890"), MsgBtn.YESNO);
                        if (f.ShowDialog() == DialogResult.No)
                            return;
                    }
                }
                else if (chkSettle.Checked == true && _isEndOfDay == false)
                {
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5329"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;

                    if (clsUtil.str2float(strCnt,false) > 0)
                    {
                        f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5581"));
                        f.ShowDialog();
                        using (F_GRATUITY_N f2 = new F_GRATUITY_N()) // 팁리스트
                            f2.ShowDialog();

                        f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5890"), MsgBtn.YESNO);
                        if (f.ShowDialog() == DialogResult.No)
                            return;
                    }
                }
                else if (chkSettle.Checked == false && _isEndOfDay == true)
                {
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5330"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;
                }
                else if (chkEnd.Checked == false && chkSettle.Checked == false)
                {
                    f = new F_BAS_MESSAGE(clsConfig.getmsg("5331"), clsConfig.getmsg("5889"), MsgBtn.YESNO);
                    if (f.ShowDialog() == DialogResult.No)
                        return;
                }

                // CashierOut fills G_OutData and dt by reference. The manual cash amount is meCash
                // with commas removed, or 0 when the box is blank. A return of -1 marks failure,
                // as handled below.
                intResult = CashierRepository.CashierOut(
                    ref G_OutData,
                    ref dt,
                    cmm,
                    _hdate,
                    _hno,
                    posId,
                    _cashbox,
                    al,
                    meCash.Text.Trim().Length > 0 ? clsUtil.str2float(meCash.Text.Replace(",", "") ,false) : 0,
                    TotalCash,
                    chkBlind.Checked,
                    _isEndOfDay,
                    chkSettle.Checked,
                    G_EMPLOYEE_CODE,
                    CashierOutCallBack,
                    foreignUnits);

                // The end-of-day form opens only when details are not hidden; fme is used below
                // only in that case. With details hidden, an empty memo is stored instead.
                if (G_Display == true && _isEndOfDay == true)
                {
                    if (!this.hideCashierOutDetails)
                    {
                        fme = new F_MAIN_ENDDAY();
                        fme.ShowDialog();
                    }
                    stb = new StringBuilder();
                    stb.AppendLine("UPDATE CASHIER_BANK ");
                    stb.AppendLine("SET DIFFMEMO = @diffmemo ");
                    stb.AppendLine("WHERE HDATE = '" + SqlText(_hdate) + "' ");
                    stb.AppendLine("AND HNO = '" + SqlText(_hno) + "' ");
                    stb.AppendLine("AND CASHBOX = '" + SqlText(_cashbox) + "' ");
                    stb.AppendLine("AND POS_ID = '" + SqlText(posId) + "' ");
                    stb.AppendLine("");
                    System.Data.SqlClient.SqlCommand sqlCMD = new System.Data.SqlClient.SqlCommand();
                    // The memo is passed as a parameter, while the key columns are embedded as
                    // quoted literals escaped by SqlText.
                    sqlCMD.Parameters.AddWithValue("@diffmemo", System.Data.SqlDbType.NVarChar).Value = this.hideCashierOutDetails ? "" : fme.lbNote.Text.Trim();
                    sqlCMD.CommandText = stb.ToString();
                    // The memo update runs before the intResult check, so it happens whether or
                    // not CashierOut returned -1.
                    clsDBProcess.DBExec(sqlCMD);
                }
                if (intResult != -1)
                {
                    string strT = " SELECT SUM(CASE WHEN CASH_TYPE = '2' THEN AMT *-1  ELSE AMT   END) " +
                                " FROM   CASH " +
                                " WHERE REG_DATE >= '" + Convert.ToDateTime(G_StartDate).ToString("yyyy-MM-dd HH:mm:ss") +
                                "' AND REG_DATE <= '" + Convert.ToDateTime(G_Enddate).ToString("yyyy-MM-dd HH:mm:ss") +
                                "' " +
                                " AND POS_ID = '" + SqlText(posId) + "' " +
                                " AND CASHBOX = '" + SqlText(G_CashBox) + "' ";
                    string strCashSum = clsDBProcess.DBSelect(strT, true);

                    // Amounts are read from the on-screen labels with commas stripped. An empty
                    // meCash is treated as "0" so the manual cash becomes 0.
                    report.CashBox = G_CashBox;
                    report.CashBoxName = G_CashBox_Name;
                    report.CashierName = G_EMPLOYEE;
                    report.CashInAmt = clsUtil.str2float(G_OutData.CashInAmt.Replace(",", "") ,false);
                    report.CashOutAmt = clsUtil.str2float(lbCashTotal.Text.Replace(",", "") ,false);
                    report.CheckAmt = clsUtil.str2float(lbCTotal.Text.Replace(",", "") ,false);
                    report.CreditAmt = clsUtil.str2float(lbCCTotal.Text.Replace(",", "") ,false);
                    report.EndDate = G_Enddate;
                    report.HouseAmt = clsUtil.str2float(lbHATotal.Text.Replace(",", "") ,false);
                    report.mnalCash = clsUtil.str2float(meCash.Text == "" ? "0" : meCash.Text.Replace(",", "") ,false);
                    report.StartDate = G_StartDate;
                    ArrayList strCashUnit = new ArrayList();
                    // Only the first 12 denominations are checked. Each visible one adds a triple
                    // of label, quantity and total.
                    for (int i = 0; i < 12; i++)
                    {
                        if (lbMoney[i].Visible == true)
                        {
                            string[] ttt = { lbMoney[i].Text, meQty[i].Text, lbTotal[i].Text };
                            strCashUnit.Add(ttt);
                        }
                    }
                    report.CashUnit = strCashUnit;

                    // 참가 공백 초기화...
                    FN_DefaultCashBox();

                    if (printTable.Count > 0)
                    {
                        Program.clsOrdCommon.Printout(printTable); // 출력
                    }

                    // Detail prints (tips, discounts, cash units) are skipped for blind closes and
                    // when details are hidden. Each is switched on by CF124 columns 1, 2 and 10.
                    if (!chkBlind.Checked && !this.hideCashierOutDetails)
                    {
                        if (clsConfig.codevals("CF124", 1) == "1") // 팁리스트
                        {
                            if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.A) != PrintModeEnum.NONE)
                                DirectGratuityPrint(report.StartDate, report.EndDate, report.CashBox, report.CashBoxName, report.CashierName);
                            else
                            {
                                GratuityPrint(printTable, report);
                                // "IGNORECOPYNUMBER" is inserted at the head of the list handed to
                                // Printout.
                                printTable.Insert(0, "IGNORECOPYNUMBER");
                                if (printTable.Count > 0)
                                {
                                    Program.clsOrdCommon.Printout(printTable); // 출력
                                }
                            }
                        }
                        if (clsConfig.codevals("CF124", 2) == "1" && !this.hideCashierOutDetails) // 할인리스트
                        {
                            if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.A) != PrintModeEnum.NONE)
                                DirectDiscountPrint(report.StartDate, report.EndDate, report.CashBox, report.CashBoxName, report.CashierName);
                            else
                            {
                                DiscountPrint(printTable, report.StartDate, report.EndDate, report.CashBox, report.CashBoxName, report.CashierName);
                                printTable.Insert(0, "IGNORECOPYNUMBER");
                                if (printTable.Count > 0)
                                {
                                    Program.clsOrdCommon.Printout(printTable); // 출력
                                }
                            }
                        }
                        if (clsConfig.codevals("CF124", 10) == "1" && !this.hideCashierOutDetails) // 캐시유닛
                        {
                            if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.A) != PrintModeEnum.NONE)
                            {
                                try
                                {
                                    CashierRepository.PrintCashierOutCashUnits(
                                        posId,
                                        _hdate,
                                        _hno,
                                        _cashbox,
                                        G_CashBox_Name,
                                        G_EMPLOYEE,
                                        lbMoney.Where(o => o.Visible).Select(p => p.Text).ToArray(),
                                        meQty.Select(p => p.Text).ToArray(),
                                        lbTotal.Select(p => p.Text).ToArray(),
                                        meCash.Text,
                                        lbCash.Text,
                                        false,
                                        ZENMETOR.Util.clsUtil.getposid(),
                                        false);
                                }
                                catch
                                {

                                }
                            }else {
                                // The list is cleared before PrtCashin so the cash-unit slip holds
                                // only its own lines.
                                printTable.Clear();
                                PrtCashin(printTable);
                                printTable.Insert(0, "IGNORECOPYNUMBER");
                                if (printTable.Count > 0)
                                {
                                    Program.clsOrdCommon.Printout(printTable); // 출력
                                }
                            }
                        }
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // A -1 from CashierOut shows an error and returns Cancel.
                    using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5361")))
                        f2.ShowDialog();
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch
            {
                // Any exception in the prompts, the close or the printing lands here with Cancel.
                // The summary printing below still runs afterwards.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5382")))
                    f.ShowDialog();
                DialogResult = DialogResult.Cancel;
            }

            // Runs whether CashierOut succeeded, failed or threw; only the early returns on a No
            // answer skip it. A blind close prints its own slip instead of the summary sections.
            if (chkBlind.Checked && !this.hideCashierOutDetails)
            {
                if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.A) != PrintModeEnum.NONE)
                    DirectBlindClosePrint(report);
                else
                    BlindClosePrint(printTable, report);
            }
            else if (!this.hideCashierOutDetails)
            {
                // CF158 columns 1 and 3 to 11 give the default report sections. They are replaced
                // by the user's choices from the end-of-day or end-of-shift form.
                bool posSummary = (clsConfig.codevals("CF158", 1) == "1" ? true : false);
                bool deliverySummary = (clsConfig.codevals("CF158", 3) == "1" ? true : false);
                bool dailySummary = (clsConfig.codevals("CF158", 4) == "1" ? true : false);
                bool taxReport = (clsConfig.codevals("CF158", 5) == "1" ? true : false);
                bool cashieOut = (clsConfig.codevals("CF158", 6) == "1" ? true : false);
                bool payOut = (clsConfig.codevals("CF158", 7) == "1" ? true : false);
                bool reprintEOS = (clsConfig.codevals("CF158", 8) == "1" ? true : false);
                bool orderByOrder = (clsConfig.codevals("CF158", 9) == "1" ? true : false);
                bool salesGraph = (clsConfig.codevals("CF158", 10) == "1" ? true : false);
                bool tableSummary = (clsConfig.codevals("CF158", 11) == "1" ? true : false);

                if (chkEnd.Checked)
                {
                    // ShowDialog does not dispose a form when it closes, so fme still holds the
                    // user's choices. When fme is null or disposed, the config defaults stay.
                    if (fme != null && !fme.IsDisposed)
                    {
                        fme.GetPrintSections(out posSummary, out deliverySummary, out dailySummary, out taxReport, out cashieOut, out payOut, out reprintEOS, out orderByOrder, out salesGraph, out tableSummary);
                    }
                }
                else
                {
                    // The shift form receives the date and number joined together, this terminal's
                    // id, posId as an integer, and the cash box; its section choices are read
                    // after it closes.
                    using (F_MAIN_ENDOFSHIFT f = new F_MAIN_ENDOFSHIFT((G_HDate + G_Hno), clsUtil.getposid(), Convert.ToInt32(posId), G_CashBox))
                    {
                        f.ShowDialog();
                        f.GetPrintSections(out posSummary, out deliverySummary, out dailySummary, out taxReport, out cashieOut, out payOut, out reprintEOS, out orderByOrder, out salesGraph, out tableSummary);
                    }
                }

                // Prints the cashier-out report for this POS and cash box using the sections
                // chosen above.
                CashierRepository.PrintCashierOut("5393", Convert.ToInt32(posId), _hdate, _hno, _cashbox
                    , posSummary
                    , deliverySummary
                    , dailySummary
                    , taxReport
                    , cashieOut
                    , payOut
                    , reprintEOS
                    , orderByOrder
                    , salesGraph
                    , tableSummary);

                // End of day also prints a second report with POS 0 and an empty cash box, using
                // the same sections.
                if (chkEnd.Checked)
                    CashierRepository.PrintCashierOut("2444", 0, _hdate, _hno, "", posSummary, deliverySummary, dailySummary, taxReport, cashieOut, payOut, reprintEOS, orderByOrder, salesGraph, tableSummary); // 완전마감...
            }

        }
        #endregion
    }
}
