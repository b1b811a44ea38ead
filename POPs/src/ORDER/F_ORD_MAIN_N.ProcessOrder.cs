/*
 * Runs the order-entry form's two main actions: sending an order and settling payment, plus
 * resetting the screen afterwards. ProcessSettle and Process_OrderButtonClick check totals,
 * permissions and the rules for each process type (DINEIN, TAKEOUT, DRIVETHRU, DELIVERY,
 * CATERING). They then save the grid through insertorder, taking the discount display off the grid
 * first and putting it back afterwards. ProcessSettle goes on to open F_CALC_MAIN_N for payment,
 * and ProcessOrder reacts to insertorder's return code. Shared state is m_tinfo (table, sale date,
 * check number), m_strProcess, grdDatas and m_server_emp. ClearALL and setDefaultValue reset that
 * state, so any value needed after a save has to be read before they run.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POP.ETC;
using POPs.DELIVERY;
using PrinoVio;
using POPs.OPERATING;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;

namespace POPs.ORDER
{
    /// <summary>
    /// F_ORD_MAIN의 요약 설명입니다.
    /// </summary>
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        #region SETTLE
        /// <summary>
        /// Settles the current check. It rejects negative totals, checks permission and the rules
        /// for the process type, saves the grid with insertorder, and may redirect to a linked
        /// check. It then opens F_CALC_MAIN_N with the chosen pay type and clears, reloads or
        /// closes the form depending on the dialog result.
        /// </summary>
        private void ProcessSettle(PAYTYPE _paytype)
        {
            // If any one of the amount, amount-due or tax boxes parses below zero, settlement is
            // refused with a message. For example, "-3.50" in txtAMTDue shows the message and
            // nothing is saved or paid.
            if (ZENMETOR.Util.clsUtil.str2float(txtAMOUNT.Text, false) < 0 || ZENMETOR.Util.clsUtil.str2float(txtAMTDue.Text, false) < 0 || ZENMETOR.Util.clsUtil.str2float(txtTax.Text, false) < 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("8958")))
                {
                    fMSG.ShowDialog();
                }
            }
            else
            {
                // These are static fields on F_CALC_MAIN_N, so clearing them here stops a previous
                // settlement's customer name and pager number from carrying into this one.
                POPs.Settle.F_CALC_MAIN_N.m_customername = "";
                POPs.Settle.F_CALC_MAIN_N.pagerno = "0";

                // Settling uses security codes 301 (takeout) and 300 (dine-in), while ProcessOrder
                // checks 201/200 for sending. A failed check leaves without any message from this
                // method.
                if (m_strProcess == "TAKEOUT" && !DorteRel.Common.CLS_COMMON.FN_Security(301))
                {
                    return;
                }

                if (m_strProcess == "DINEIN" && !DorteRel.Common.CLS_COMMON.FN_Security(300))
                {
                    return;
                }

                // The grid keeps one fixed row (setDefaultValue empties it by setting Rows.Count
                // to 1), so a count of 1 means there are no items to settle.
                if (grdDatas.Rows.Count == 1)
                {
                    return;
                }

                // Worked out before insertorder runs, so it says whether the check existed before
                // this save. F_CALC_MAIN_N receives it, and the CF122 option in the cancel path
                // uses it.
                var isNewTransaction = false;
                if (string.IsNullOrEmpty(m_tinfo.saledate) && string.IsNullOrEmpty(m_tinfo.check_num))
                {
                    isNewTransaction = true;
                }

                // By default the logged-in employee is recorded as the registering employee; when
                // m_optusecalcemp is set, the chosen cashier replaces them.
                string _authoritycode = ZENMETOR.Util.clsUtil.getempno();

                if (m_optusecalcemp)
                {
                    using (F_SELECT_EMP frmResult = new F_SELECT_EMP("Cashier"))
                    {
                        frmResult.ShowDialog();

                        if (frmResult.DialogResult == DialogResult.OK)
                        {
                            _authoritycode = frmResult.GetSelEmpcode();

                            // If no server has been set yet, the chosen cashier also becomes the
                            // server, both in the field and through setServerEmpno.
                            if (m_server_emp == string.Empty)
                            {
                                m_server_emp = _authoritycode;
                                ZENMETOR.Util.clsUtil.setServerEmpno(_authoritycode);
                            }
                        }
                        else
                        {
                            // Cancelling the cashier picker abandons settlement before anything is
                            // saved.
                            return;
                        }
                    }
                }

                if (m_strProcess == "DINEIN")
                {
                    // Dine-in must pass the table-charge check first. If the table has a safe
                    // balance above zero, message 7088 is shown and settlement only continues when
                    // ProcessFunction_Safe returns true.
                    if (!CheckTableCharge())
                    {
                        return;
                    }

                    var safe = DineInRepository.GetSafeBalance(m_tinfo.tablecode, m_tinfo.saledate, m_tinfo.check_num);

                    if (safe > 0)
                    {
                        PME_Common.ShowMessageDialog(7088);

                        if (!ProcessFunction_Safe())
                        {
                            return;
                        }
                    }
                }
                else if (m_strProcess == "DRIVETHRU" && string.IsNullOrEmpty(m_tinfo.CarNumber))
                {
                    if (ZENMETOR.Util.clsConfig.codevals("CF154", 2) == "1")
                    {
                        ProcessFunction_CarNumber();
                    }

                    if (ZENMETOR.Util.clsConfig.codevals("CF154", 3) == "1")
                    {
                        btnKitchenMemo_Click(null, null);
                    }
                }

                // On a Korean POS, a check with no branch must get one from the branch dialog
                // first; cancelling that dialog aborts. ProcessOrder repeats the same gate.
                if (string.IsNullOrWhiteSpace(m_tinfo.branch) &&
                    clsConfig.GetPostype() == PosTypeEnum.KOREANPOS)
                {
                    using (POPs.OPERATING.F_OPER_RESEND_N F_OPER_RESEND_N = new POPs.OPERATING.F_OPER_RESEND_N(null))
                    {
                        if (F_OPER_RESEND_N.ShowDialog() == DialogResult.OK)
                        {
                            m_tinfo.branch = F_OPER_RESEND_N.SelectedBranch;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // The discount display is taken off the grid before insertorder and put back right
                // after, whatever the save returns, so the save reads the grid without it.
                OrdMainHelper.RemoveDiscount(grdDatas);
                var edit = true;
                int ret_err = this.insertorder(ref edit, false, true);
                OrdMainHelper.DispDiscount(grdDatas);

                // Whether the table is joined is read after the save, so it reflects the table as
                // just stored.
                m_bjoined = this.hasjoin(m_tinfo.tablecode);

                // Only return codes 0 and 1 lead on to payment; any other code from insertorder
                // ends settlement silently.
                if (ret_err == 0 || ret_err == 1)
                {
                    SCHKINFO schkinfo = new SCHKINFO();
                    schkinfo.check_num = m_tinfo.check_num;
                    schkinfo.saledate = m_tinfo.saledate;
                    schkinfo.tab_code = m_tinfo.tablecode;
                    schkinfo.strprocess = m_strProcess;
                    schkinfo.customercode = m_customercode;
                    schkinfo.serverempcode = m_server_emp;
                    schkinfo.regempcode = _authoritycode;
                    // IsProviderPaid is set only when a service-provider code exists; otherwise it
                    // keeps its default in SCHKINFO.
                    if (!string.IsNullOrWhiteSpace(ServiceProviderCode))
                        schkinfo.IsProviderPaid = OrdPayStatus == PayStatusEnum.Paid;
                    schkinfo.CollectDate = m_tinfo.CollectDate.ToString();

                    // For a joined table, the user is asked whether to settle a linked check. The
                    // prompt's affirmative result is compared with DialogResult.OK.
                    if (m_bjoined)
                    {
                        DialogResult linkres;
                        using (F_BAS_MESSAGE FBaseMessage_list = new F_BAS_MESSAGE(
                                   ZENMETOR.Util.clsConfig.getmsg("1308"),
                                   ZENMETOR.Util.clsConfig.getmsg("1832"), MsgBtn.YesNo))
                        {
                            linkres = FBaseMessage_list.ShowDialog();
                            if (linkres == DialogResult.OK)
                            {
                                using (F_LINK_LIST f_link_list = new F_LINK_LIST(schkinfo.tab_code))
                                {
                                    if (f_link_list.ShowDialog() == DialogResult.OK)
                                    {
                                        // The linked check chosen in F_LINK_LIST replaces the
                                        // table, date and check number that are settled. The
                                        // registering employee goes back to the logged-in
                                        // employee, so a cashier picked earlier is not kept for
                                        // this check.
                                        SCHKINFO schk_info = f_link_list.GetResult();
                                        schkinfo.tab_code = schk_info.tab_code;
                                        schkinfo.saledate = schk_info.saledate;
                                        schkinfo.check_num = schk_info.check_num;
                                        schkinfo.serverempcode = m_server_emp;
                                        schkinfo.regempcode = ZENMETOR.Util.clsUtil.getempno();
                                    }
                                    else
                                    {
                                        // Closing the link list without a choice abandons
                                        // settlement, even though the order was already saved
                                        // above.
                                        return;
                                    }
                                }
                            }
                            else if (m_btalbemain)
                            {
                                // Declining the link on a form opened with m_btalbemain shows a
                                // message and closes the whole form instead of settling.
                                using (F_BAS_MESSAGE FBaseMessage_alb = new F_BAS_MESSAGE(
                                           ZENMETOR.Util.clsConfig.getmsg("1309"),
                                           ZENMETOR.Util.clsConfig.getmsg("1833")))
                                {
                                    FBaseMessage_alb.ShowDialog();
                                    this.Close();
                                    return;
                                }
                            }
                        }
                    }

                    // If the check has held items, a warning is shown, and answering No stops
                    // before payment.
                    if (PME_Common.ShowWarningMessageIfHoldItemExists(ZENMETOR.Util.clsConfig.getmsg(7619),
                            m_tinfo.saledate, m_tinfo.check_num) == DialogResult.No)
                    {
                        return;
                    }

                    // For delivery with CF155 position 10 on, a driver code is asked for. A
                    // non-blank code records a departure stamped with the current time before
                    // payment opens.
                    if (m_strProcess == "DELIVERY" &&
                        ZENMETOR.Util.clsConfig.codevals("CF155", 10) == "1")
                    {
                        var empCode = F_DELIVERY_LIST.CheckEmpCode(false);

                        if (!string.IsNullOrWhiteSpace(empCode))
                        {
                            PME_Common.Departure(m_tinfo.saledate, m_tinfo.check_num, DateTime.Now, empCode);
                        }
                    }

                    // The payment dialog gets the assembled check info, the pay type, the bar-tab
                    // origin flag and whether this is a new transaction.
                    using (F_CALC_MAIN_N fcalc = new F_CALC_MAIN_N(schkinfo, _paytype, m_bIsFromBartab, isNewTransaction))
                    {
                        // The authorized employee on the payment form is the logged-in employee,
                        // not the cashier possibly chosen above.
                        fcalc.AuthorizedEmpCode = ZENMETOR.Util.clsUtil.getempno();

                        if (fcalc.ShowDialog() == DialogResult.OK)
                        {
                            if (newOptionEnabled)
                            {
                                // newOptionEnabled reloads the order list after a successful
                                // payment.
                                LoadOrders(true);
                            }

                            if (m_strProcess == "DINEIN" || m_strProcess == "TAKEOUT")
                            {
                                if (m_strProcess == "TAKEOUT" && globalTimer.g_timer != null)
                                {
                                    // Removing the handler before adding it keeps exactly one
                                    // idleTimer_Tick subscription, because in C# removing a
                                    // delegate that is not subscribed does nothing. The same pair
                                    // appears in every place the idle timer is restarted.
                                    globalTimer.g_timer.Start();
                                    globalTimer.g_timer.Tick -= new EventHandler(this.globalTimer.idleTimer_Tick);
                                    globalTimer.g_timer.Tick += new EventHandler(this.globalTimer.idleTimer_Tick);
                                }

                                // After paying a dine-in or takeout check, the customer display's
                                // clear timer starts and its waiting state is cleared before it is
                                // redrawn.
                                clsSattleCommonHelper.StartClearTimer();
                                Program.clsOrdCommon.ClearCDPWait();
                                DisplayCDP();
                            }

                            if (m_bjoined && !m_btalbemain)
                            {
                                // For a joined table settled from this form, the settled table's
                                // tab_link is blanked. The code is passed through EscapeSqlLiteral
                                // so a quote inside it stays inside the SQL string.
                                cGlobal.GetDBManager("ORDER")
                                    .ExecuteQuery(
                                        $"update tab set tab_link='' where tab_code = '{EscapeSqlLiteral(schkinfo.tab_code)}'");
                            }

                            // Lets pending window messages run so the closed payment dialog is
                            // repainted away before the form is cleared or closed.
                            Application.DoEvents();

                            // When mainprocess is "T" the form stays open and is cleared.
                            // Otherwise POS mode closes the form with OK, and other modes clear it
                            // and restart the idle timer.
                            if (PrinoVio.F_MAIN_N.mainprocess == "T")
                            {
                                ClearALL();
                            }
                            else
                            {
                                if (PME_Common.CurrentMode == ModeTypeEnum.POS)
                                {
                                    DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    ClearALL();

                                    if (globalTimer.g_timer != null)
                                    {
                                        globalTimer.g_timer.Start();
                                        globalTimer.g_timer.Tick -= new EventHandler(this.globalTimer.idleTimer_Tick);
                                        globalTimer.g_timer.Tick += new EventHandler(this.globalTimer.idleTimer_Tick);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Payment was cancelled. Dine-in and takeout reset the customer
                            // display to its full media and welcome screen, and takeout also
                            // restarts the idle timer.
                            if (m_strProcess == "DINEIN" || m_strProcess == "TAKEOUT")
                            {
                                if (m_strProcess == "TAKEOUT" && globalTimer.g_timer != null)
                                {
                                    globalTimer.g_timer.Start();
                                    globalTimer.g_timer.Tick -= new EventHandler(this.globalTimer.idleTimer_Tick);
                                    globalTimer.g_timer.Tick += new EventHandler(this.globalTimer.idleTimer_Tick);
                                }

                                clsSattleCommonHelper.ClearInfo();

                                clsSattleCommonHelper.ShowFullMedia();
                                Program.clsOrdCommon.WriteCDPWelcome();
                            }

                            if (m_strProcess == "TAKEOUT" || m_strProcess == "DRIVETHRU" || m_strProcess == "DINEIN")
                            {
                                // The delete prompt appears for new transactions when CF122
                                // position 19 is on, or for any transaction when CF189 position 6
                                // is on.
                                if ((clsConfig.codevals("CF122", 19) == "1" & isNewTransaction) || clsConfig.codevals("CF189", 6) == "1")
                                {
                                    // Management password
                                    if (PME_Common.ShowYesNoDialog(7581) && DorteRel.Common.CLS_COMMON.FN_Security(726))
                                    {
                                        // The deletion reason typed in F_INPUTTEXT is passed to
                                        // DELETE_ORDER. The N prefix makes it a Unicode literal,
                                        // and each value has its quotes doubled.
                                        string _strOptReason = string.Empty;

                                        // Read manage memo data
                                        using (ZENMETOR.Util.F_INPUTTEXT Fitx = new ZENMETOR.Util.F_INPUTTEXT(256, 3,
                                                   true))
                                        {
                                            Fitx.Text = clsConfig.getmsg("2351");
                                            if (Fitx.ShowDialog() == DialogResult.OK)
                                            {
                                                _strOptReason = Fitx.RES;

                                                // Delete data
                                                ZENMETOR.Util.clsDBProcess.DBExec(new StringBuilder()
                                                    .Append("EXEC DELETE_ORDER @SaleDate = '")
                                                    .Append(EscapeSqlLiteral(m_tinfo.saledate)).Append("', @CheckNo = '")
                                                    .Append(EscapeSqlLiteral(m_tinfo.check_num)).Append("', @Reason = N'")
                                                    .Append(EscapeSqlLiteral(_strOptReason)).Append("'").ToString());

                                                // Screen Init
                                                m_tinfo.saledate = "";
                                                // After the delete, the check identity and the grid
                                                // are cleared so the next action starts a fresh
                                                // check.
                                                m_tinfo.check_num = "";
                                                grdDatas.Rows.Count = 1;
                                            }
                                        }
                                    }
                                    else if (clsConfig.codevals("CF189", 6) == "1")
                                    {
                                        // Reached when the user declines the delete or fails
                                        // security 726 while CF189 position 6 is on. The check
                                        // then has to pass ValidateMRAProcess and is sent to
                                        // Process_Settlement as a MIX payment.
                                        if (!ValidateMRAProcess())
                                        {
                                            return;
                                        }

                                        Process_Settlement(PAYTYPE.MIX);
                                        return;
                                    }
                                }

                                // Every other cancel outcome for these three processes reloads the
                                // form through its Load handler.
                                F_ORD_MAIN_N2_Load(null, null);
                            }
                            else
                            {
                                // For other process types such as delivery or catering, a
                                // cancelled payment closes this form with Cancel.
                                DialogResult = DialogResult.Cancel;
                                Close();
                            }
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// 테이블정보 확인
        /// </summary>
        /// <param name="_tableinfo"></param>
        /// <returns></returns>
        private int checkTableInfo(TABLEINFO _tableinfo)
        {
            // Counts the ORDER_D rows for the table, sale date and check number in tableinfo
            // through the COMMON database manager. str2int32 turns the scalar into an int, so a
            // check with three item rows returns 3.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT COUNT(*) FROM ORDER_D ");
            strSQL.AppendLine($"WHERE TAB_CODE = '{EscapeSqlLiteral(_tableinfo.tablecode)}' ");
            strSQL.AppendLine($"AND SALEDATE = '{EscapeSqlLiteral(_tableinfo.saledate)}' ");
            strSQL.AppendLine($"AND CHECK_NO = '{EscapeSqlLiteral(_tableinfo.check_num)}' ");
            var chkkey = ZENMETOR.Util.clsUtil.str2int32(cGlobal.GetDBManager("COMMON").SelectQuery(strSQL.ToString()));
            return chkkey;
        }
        #endregion SETTLE

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted T-SQL literal; for
        /// example, O'Neil becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 셋테 버튼 제어
        /// </summary>
        /// <param name="enable"></param>
        private void ChangeSettleButtonState(bool enable)
        {
            // Sets the enabled state of every control in tlpSettle except one tagged "BL316",
            // which keeps whatever state it already had.
            foreach (Control ctl in tlpSettle.Controls)
            {
                if (ctl.Tag != null && ctl.Tag.ToString() == "BL316")
                    continue;
                ctl.Enabled = enable;
            }
        }

        private int add(int a, int b)
        {
            return a + b;
        }

        /// <summary>
        /// Handles the order (send) button. It checks the delivery minimum, an open cashier bank on
        /// restaurant POS, closing time and negative totals, then runs the preparation for each
        /// process, calls ProcessOrder and unlocks the table.
        /// </summary>
        private void Process_OrderButtonClick()
        {

            if (m_strProcess == "DELIVERY" && !IsOrderAmountGreaterThanMinimumForDelivery())
            {
                PME_Common.ShowMessageDialog(8541);
                return;
            }

            if (clsConfig.GetPostype() == PosTypeEnum.RESTAURANT)
            {
                // On restaurant POS, at least one CASHIER_BANK row with no CASHIEROUT value must
                // exist, meaning a cashier bank is still open; otherwise message 7287 is shown and
                // nothing is sent.
                var cashierCount =
                    ZENMETOR.Util.clsUtil.str2int32(
                        ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM CASHIER_BANK WHERE CASHIEROUT IS NULL"));
                if (cashierCount == 0)
                {
                    PME_Common.ShowMessageDialog(7287);
                    return;
                }
            }

            // Table, date and check are copied now because ProcessOrder can reach ClearALL, and
            // setDefaultValue replaces m_tinfo. The unlock at the end needs the values from before
            // that reset.
            var tablecode = m_tinfo.tablecode;
            var saledate = m_tinfo.saledate;
            var check_no = m_tinfo.check_num;
            if (!CheckClosingTime())
            {
                using (F_BAS_MESSAGE fMSG = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5778") + Environment.NewLine + clsConfig.getmsg("5779")))
                {
                    fMSG.ShowDialog();
                }
            }

            else if (clsUtil.str2float(txtAMOUNT.Text, false) < 0 || clsUtil.str2float(txtAMTDue.Text, false) < 0 || clsUtil.str2float(txtTax.Text, false) < 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE fMSG = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("8958")))
                {
                    fMSG.ShowDialog();
                }
            }
            else
            {
                if (DeliverySelectOrderBeforeCustomer)
                {

                    // A transaction counts as new when either the sale date or the check number is
                    // blank. Only new checks ordered through a service provider that has no
                    // payment set are asked for the provider payment method.
                    var newTransaction = true;

                    if (!string.IsNullOrWhiteSpace(m_tinfo.saledate)
                        && !string.IsNullOrWhiteSpace(m_tinfo.check_num))
                    {
                        newTransaction = false;
                    }
                    if (newTransaction && OrderByServiceProvider && !isSetSpPaid)
                    {
                        serviceProviderPaimentMethod();
                    }
                    // If no customer can be taken from the delivery caller, nothing is sent and
                    // the table is not unlocked.
                    if (GetCustomerFromDeliveryCT() == false)
                    {
                        return;
                    }
                }

                POPs.Settle.F_CALC_MAIN_N.m_customername = "";
                POPs.Settle.F_CALC_MAIN_N.pagerno = "0";

                // && binds tighter than ||, so this reads as (DELIVERY and not from delivery) or
                // (DELIVERY and from check selection). For example, m_bFromDelivery true with
                // m_bFromSelCheck false goes to the else branch.
                if (m_strProcess == "DELIVERY" &&
                    !m_bFromDelivery || (m_strProcess == "DELIVERY"
                                         && m_bFromSelCheck))
                {
                    // Only delivery state "0" lets the order be sent. Any other state shows
                    // message 5873 and sets Cancel without saving.
                    if (m_DeliveryState == "0")
                    {
                        ProcessOrder(false);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fMSG = new F_BAS_MESSAGE("", clsConfig.getmsg("5873")))
                        {
                            fMSG.ShowDialog();
                        }

                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    if (m_strProcess == "DRIVETHRU")
                    {
                        if (string.IsNullOrEmpty(m_tinfo.CarNumber))
                        {
                            if (clsConfig.codevals("CF154", 2) == "1")
                            {
                                ProcessFunction_CarNumber();
                            }

                            if (clsConfig.codevals("CF154", 3) == "1")
                            {
                                btnKitchenMemo_Click(null, null);
                            }
                        }
                    }
                    else if (m_strProcess == "DINEIN")
                    {
                        if (!CheckTableCharge())
                        {
                            return;
                        }
                    }
                    else if (m_strProcess == "TAKEOUT")
                    {
                        // A takeout check that still has a table name is moved off that table. The
                        // batch first reads the table code stored in ORDER_H into @Tab_code, so
                        // the updates match the old table.
                        if (!string.IsNullOrWhiteSpace(m_tinfo.tablename))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("DECLARE @Tab_CODE CHAR(4)");
                            sb.AppendLine("SELECT @Tab_code = TAB_CODE FROM ORDER_H WHERE SALEDATE = '" +
                                          EscapeSqlLiteral(m_tinfo.saledate) + "' " + "AND CHECK_NO = '" +
                                          EscapeSqlLiteral(m_tinfo.check_num) + "'");
                            // Moves the header to the fixed table code '1000' and clears the car
                            // number and delivery charge. The detail rows get the same table code
                            // with Course cleared, and the old table's state is set to '0'.
                            sb.AppendLine("update order_h set ");
                            sb.AppendLine("tab_code = '1000'");
                            sb.AppendLine(",CAR_NUMBER=NULL");
                            sb.AppendLine(", DEL_CHARGE=0");
                            sb.AppendLine(" where tab_code = @Tab_code and saledate = '" +
                                          EscapeSqlLiteral(m_tinfo.saledate) + "' and check_no = '" +
                                          EscapeSqlLiteral(m_tinfo.check_num) + "'");
                            sb.AppendLine("update order_d set ");
                            sb.AppendLine("tab_code = '1000'");
                            sb.AppendLine(", Course = NULL");
                            sb.AppendLine(" where tab_code = @Tab_code and saledate = '" +
                                          EscapeSqlLiteral(m_tinfo.saledate) + "' and check_no = '" +
                                          EscapeSqlLiteral(m_tinfo.check_num) + "'");
                            sb.AppendLine("update tab set ");
                            sb.AppendLine("state = '0'");
                            sb.AppendLine(" where tab_code = @Tab_code");

                            ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString());
                        }

                        // With CF112 position 10 on, a takeout without a customer runs the
                        // membership lookup. When position 11 is also on, the order is refused
                        // unless the lookup succeeded and a customer code is set.
                        if (clsConfig.codevals("CF112", 10) == "1")
                        {
                            var btnres = false;
                            if (string.IsNullOrWhiteSpace(m_customercode))
                            {
                                btnres = btnMem_Run();
                            }
                            else
                            {
                                btnres = true;
                            }

                            if (clsConfig.codevals("CF112", 11) == "1" &&
                                (!btnres || string.IsNullOrWhiteSpace(m_customercode)))
                            {
                                PME_Common.ShowMessageDialog(6723);
                                return;
                            }
                        }
                    }
                    else if (m_strProcess == "CATERING")
                    {
                        // Catering orders cannot be sent without a customer code.
                        if (string.IsNullOrWhiteSpace(m_customercode))
                        {
                            PME_Common.ShowMessageDialog(6894);
                            return;
                        }
                    }

                    ProcessOrder(false);

                    // When opened from the delivery screen, the dual display's clear timer starts
                    // and the form reports OK to its caller.
                    if (m_bFromDelivery)
                    {
                        if (PrinoVio.F_MAIN_N.fdual != null)
                        {
                            PrinoVio.F_MAIN_N.fdual.StartClearTimer();
                        }

                        DialogResult = DialogResult.OK;
                    }

                    // Afterwards, dine-in clears the dual display at once, while takeout starts
                    // its clear timer instead.
                    if (m_strProcess == "DINEIN")
                    {
                        if (PrinoVio.F_MAIN_N.fdual != null)
                        {
                            PrinoVio.F_MAIN_N.fdual.ClearInfo();
                        }
                    }
                    else if (m_strProcess == "TAKEOUT")
                    {
                        if (PrinoVio.F_MAIN_N.fdual != null)
                            PrinoVio.F_MAIN_N.fdual.StartClearTimer();
                    }
                }

                // Unlock Severs Table
                DorteRel.Common.CLS_COMMON.FN_Unlock(tablecode, saledate, check_no, true);

                // Redraws the guest and server buttons after the order, since their captions may
                // have been reset.
                btnGuest.Refresh();
                btnServer.Refresh();
            }
        }

        /// <summary>
        /// Saves the grid as an order for the current process. Delivery only saves, and takeout
        /// with an empty grid opens check selection instead. Other processes first settle the
        /// server employee, then clear or close the form depending on insertorder's return code.
        /// </summary>
        public void ProcessOrder(bool _bWithHoldFlag)
        {
            // Sending uses security codes 201 (takeout) and 200 (dine-in); a failed check returns
            // before the start log entry.
            if (m_strProcess == "TAKEOUT" && !DorteRel.Common.CLS_COMMON.FN_Security(201))
            {
                return;
            }

            if (m_strProcess == "DINEIN" && !DorteRel.Common.CLS_COMMON.FN_Security(200))
            {
                return;
            }

            ZENMETOR.Util.clsUtil.L4NLogger.AppendLog(" Start ProcessOrder  ", Log4NetLogger.LogType.IXSARO_Debug);

            // bediting is passed by reference to insertorder, which may change the local copy; the
            // field itself is not written back here.
            var edit = bediting;

            if (string.IsNullOrWhiteSpace(m_tinfo.branch) && clsConfig.GetPostype() == PosTypeEnum.KOREANPOS)
            {
                using (POPs.OPERATING.F_OPER_RESEND_N F_OPER_RESEND_N = new POPs.OPERATING.F_OPER_RESEND_N(null))
                {
                    if (F_OPER_RESEND_N.ShowDialog() == DialogResult.OK)
                    {
                        m_tinfo.branch = F_OPER_RESEND_N.SelectedBranch;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Takeout with no items and not opened from delivery opens the check-selection dialog
            // on top instead of saving.
            if (m_strProcess == "TAKEOUT" && grdDatas.Rows.Count == 1 && !m_bFromDelivery)
            {
                using (POPs.Settle.F_SEL_CHECK_N F_SEL_CHECK = new POPs.Settle.F_SEL_CHECK_N(m_strProcess, false))
                {
                    F_SEL_CHECK.TopMost = true;
                    F_SEL_CHECK.ShowDialog();
                }
            }
            else if (m_strProcess == "DELIVERY")
            {
                // Delivery without items returns at once. A return code of 0 sets
                // bDeliverySuccessFlag and OK, and any other code clears the flag and leaves the
                // form open.
                if (grdDatas.Rows.Count <= 1)
                {
                    return;
                }

                OrdMainHelper.RemoveDiscount(grdDatas);
                var ret_err = this.insertorder(ref edit, _bWithHoldFlag);
                OrdMainHelper.DispDiscount(grdDatas);

                if (ret_err == 0)
                {
                    bDeliverySuccessFlag = true;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    bDeliverySuccessFlag = false;
                }
            }
            else
            {
                if (m_optuseordemp)
                {
                    // With m_optuseordemp on, a dine-in table that already has an employee reuses
                    // it as server. Otherwise the server must be picked.
                    if (m_strProcess == "DINEIN"
                        && m_tinfo.EmpCode.Trim() != "")
                    {
                        ZENMETOR.Util.clsUtil.setServerEmpno(m_tinfo.EmpCode);
                    }
                    else
                    {
                        using (F_SELECT_EMP frmResult = new F_SELECT_EMP("Server"))
                        {
                            frmResult.TopMost = true;
                            frmResult.ShowDialog();

                            if (frmResult.DialogResult == DialogResult.OK)
                            {
                                m_server_emp = frmResult.GetSelEmpcode();
                                ZENMETOR.Util.clsUtil.setServerEmpno(m_server_emp);
                            }
                            else
                            {
                                // Cancelling the server picker falls back to the logged-in
                                // employee as server and returns without saving.
                                m_server_emp = ZENMETOR.Util.clsUtil.getempno();
                                ZENMETOR.Util.clsUtil.setServerEmpno(m_server_emp);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Without the option, the logged-in employee is used as server for this order.
                    ZENMETOR.Util.clsUtil.setServerEmpno(ZENMETOR.Util.clsUtil.getempno());
                }

                OrdMainHelper.RemoveDiscount(grdDatas);
                var ret_err = this.insertorder(ref edit, _bWithHoldFlag);
                OrdMainHelper.DispDiscount(grdDatas);

                // Return code 0 clears the screen for takeout and drive-thru and restarts the idle
                // timer; for other processes the form closes with OK.
                if (ret_err == 0)
                {
                    if (m_strProcess == "TAKEOUT" ||
                        m_strProcess == "DRIVETHRU")
                    {
                        ClearALL();

                        if (globalTimer.g_timer != null)
                        {
                            globalTimer.g_timer.Start();
                            globalTimer.g_timer.Tick -= new EventHandler(this.globalTimer.idleTimer_Tick);
                            globalTimer.g_timer.Tick += new EventHandler(this.globalTimer.idleTimer_Tick);
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                else if (ret_err == 1)
                {
                    // Return code 1 does the same as 0 except that the idle timer is not
                    // restarted. Any other code leaves the form as it is.
                    if (m_strProcess == "TAKEOUT" ||
                        m_strProcess == "DRIVETHRU")
                    {
                        ClearALL();
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }

            ZENMETOR.Util.clsUtil.L4NLogger.AppendLog(" Finished ProcessOrder ", Log4NetLogger.LogType.IXSARO_Debug);
        }

        /// <summary>
        /// Restore the variables to default values when starting a new table using BAR2-AutoTable function
        /// </summary>
        public void setDefaultValue()
        {
            // Turns off the no-tax, no-surcharge and hold flags, along with the check states of
            // buttons BL318, BL339 and BL319.
            m_Notax = false;
            isNoSurcharge = false;
            isHold = false;
            ChangeCheckState("BL318", false);
            ChangeCheckState("BL339", false);
            ChangeCheckState("BL319", false);

            // Resets menu group and item paging, the remembered last item and the preselected
            // quantity, so the next table starts at the first menu page.
            M_mnugrp_page = 0;
            m_mnuitem_page = 0;
            m_mnuitemMaxPage = 0;
            currentGroupCode = "";
            m_preselqty = 0;
            m_useloc = false;
            m_lastitemcode = "";
            m_lastname = "";

            bediting = false;

            m_albill.Clear();
            m_kitchenbill.Clear();
            var tablecode = m_tinfo.tablecode;
            var strprocess = m_tinfo.strprocess;

            // A fresh TABLEINFO replaces the old one; only the table code and process are carried
            // over, with one guest and no employee.
            m_tinfo = new TABLEINFO();
            m_tinfo.tablecode = tablecode;
            m_tinfo.strprocess = strprocess;
            m_tinfo.numguest = "1";
            m_tinfo.EmpCode = "";

            // Setting Rows.Count to 1 leaves only the fixed row, which is the empty-grid state
            // that ProcessSettle and ProcessOrder test for.
            grdDatas.Rows.Count = 1;
            dispchekno();
            m_customercode = "";
            CustomerDiscount = string.Empty;
            m_bWithHoldFlag = false;
            m_server_emp = "";
            m_seat_no = 0;
            m_tinfo.PagerNo = null;
            // Server, guest and instant-note captions go back to their default texts from the
            // message table.
            btnServer.Text = clsConfig.getmsg("5255");
            btnGuest.Text = clsConfig.getmsg("5698");
            btnInstantNotes.Text = clsConfig.getmsg("1456");
            btnInstantNotes.Refresh();
            _reOrder = false;
            isDisableTableCharge = false;
            // Service-provider, coupon, course and block data are cleared so nothing from the
            // previous check applies to the new one.
            SpRefNo = string.Empty;
            ServiceProviderCode = null;
            m_tinfo.coupon = null;
            m_tinfo.Copoun = null;
            ItemsCourse = null;
            calcTotalHasError = null;
            Block = null;
        }

        /// <summary>
        /// Initialize all fields and screen after order. Set up new order form
        /// </summary>
        public void ClearALL()
        {
            // Dine-in stays on the same table: only its code and name are passed to SetTableInfo.
            // The grid is emptied and refilled by DispCheck from the check in m_tinfo, then
            // totals, service provider and customer display are refreshed.
            TABLEINFO info = new TABLEINFO();

            if (m_strProcess == "DINEIN")
            {
                info.tablecode = m_tinfo.tablecode;
                info.tablename = m_tinfo.tablename;
                this.SetTableInfo(info);
                grdDatas.Rows.Count = 1;
                POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, m_bWithHoldFlag,
                    m_tinfo);
                ReCalcOrderValue();
                ResetServiceProvider();
                LoadServiceProvider();
                DisplayCDP();
            }
            else
            {
                // Other processes reset all order fields through setDefaultValue, then rerun the
                // form's Load handler and redraw the customer display.
                setDefaultValue();
                F_ORD_MAIN_N2_Load(null, null);
                DisplayCDP();
            }
        }
    }
}
