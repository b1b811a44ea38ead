/*
 * Runs the dine-in floor view's side and head function buttons, the reassignment of tables from
 * one server to another, the tender panel that settles the selected check by payment type, and the
 * table filter panel. timer_Main and timer_Effect are shared by all handlers: they are stopped or
 * disabled while modal dialogs run, and started again afterwards. The selected check travels
 * through lbTitle.Tag and the first row of ds_menu, from btnMainTender_Click into ProcessSettle.
 * Filter criteria sit in s_TableInfo and the filter toggles, which timer_Effect_Tick reads on each
 * tick. Most actions end with FN_Table_Info reloading the floor.
 */
using POPs.CustomCtrl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Common;
using static DorteRel.Common.OrdCommon;
using DorteRel.Helper;
using RENRAVEL.CustomControl.CheckedButtons;
using POP;
using RENRAVEL.Utils;
using POPs.UTIL;
using static POPs.UTIL.PME_Common;
using PeriodEnum = Models.Enum.PeriodEnum;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : POSForm
    {
        #region Common Functions
        /// <summary>
        /// 서버변경
        /// </summary>
        private void ChangeTablesWaiter(string CurrentTableServer, string[] selectedTables)
        {
            // Nothing to reassign when there is neither a current server nor a table selection.
            // Either one alone is enough to continue, and every branch below prefers
            // selectedTables whenever it is non-null.
            if (String.IsNullOrEmpty(CurrentTableServer) && (selectedTables == null || selectedTables.Count() == 0)) return;
            string newserver = "";
            using (POP.ETC.F_SELECT_EMP l_F_select_emp = new POP.ETC.F_SELECT_EMP("Server"))
            {
                if (l_F_select_emp.ShowDialog() == DialogResult.OK)
                {
                    newserver = l_F_select_emp.GetSelEmpcode().Trim();
                    // When setting CF156 at position 3 is "1", the chosen server must pass the
                    // password check, and a null result abandons the change before any SQL is
                    // built.
                    if (clsConfig.codevals("CF156", 3) == "1")
                    {
                        Tuple<string, string> gsResult = DorteRel.Common.CLS_COMMON.EmployeePassword(newserver.Trim(), true, 1846, 6970);
                        if (gsResult == null)
                        {
                            return;
                        }
                    }

                    using (F_BAS_MESSAGE msgform = new F_BAS_MESSAGE(clsConfig.getmsg(""), String.Format(clsConfig.getmsg("6967"), l_F_select_emp.GetSelEmpName().Trim()), MsgBtn.OK_CANCLE))
                    {
                        if (msgform.ShowDialog() == DialogResult.OK)
                        {
                            // WaiterChangePeriod chooses how the change is recorded. TodayOnly and
                            // SpecificDate log temporary reassignments in TmpTableServer, and
                            // Permanently rewrites TAB_SERVERS. A null result skips everything,
                            // including the ORDER_H update and the completion message.
                            Tuple<PeriodEnum?, DateTime?> result = WaiterChangePeriod();
                            if (result != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                if (result.Item1 == PeriodEnum.TodayOnly || result.Item1 == PeriodEnum.SpecificDate)
                                {
                                    // The business day from F_HDATE and the opening time becomes
                                    // HDATE. It also becomes EndDate when the period carries no
                                    // specific date.
                                    string BussinessDay = clsDBProcess.DBSelect("SELECT dbo.F_HDATE(GETDATE(),'" + Util.GetOpenningTime() + "')");
                                    if (selectedTables != null)
                                    {
                                        DataTable dt = new DataTable();
                                        // One INSERT is built for each distinct current server of
                                        // the selected tables, and each statement filters
                                        // TAB_SERVERS by that server. A table assigned to two
                                        // servers therefore gets rows from two statements.
                                        clsDBProcess.DBSelect("SELECT EMP_CODE FROM TAB_SERVERS WHERE TAB_CODE IN (" + string.Join(",", selectedTables.Select(m => "'" + EscapeSql(m) + "'")) + ") GROUP BY EMP_CODE", dt);
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            sb.AppendLine("INSERT INTO TmpTableServer(TAB_CODE,HDATE,SNO,EndDate,PreviousServer,NewServer,RegEmp,RegDate)");
                                            // The SNO subquery reads TmpTableServer as it stood
                                            // before its own statement, so the rows of one INSERT
                                            // share the next number for the business day, and each
                                            // later statement in the batch takes the number after
                                            // that. PreviousServer prefers the server on the
                                            // table's order and falls back to the assigned server.
                                            sb.AppendLine("SELECT T.TAB_CODE,'" + BussinessDay + "',(SELECT ISNULL(MAX(SNO),0)+1 FROM TmpTableServer WHERE HDATE='" + BussinessDay + "')" +
                                                    ",'" + (result.Item2?.ToString("yyyyMMdd") ?? BussinessDay) + "',ISNULL(OH.SERVER_EMPCODE,TS.EMP_CODE),'" + EscapeSql(newserver) + "','" + EscapeSql(clsUtil.getempno()) + "',GETDATE()");
                                            sb.AppendLine("FROM TAB_SERVERS TS WITH (NOLOCK)");
                                            sb.AppendLine("INNER JOIN TAB_INFORMATION T WITH (NOLOCK) ON T.TAB_CODE=TS.TAB_CODE");
                                            // Only orders not already served by the new server are
                                            // joined. Grouping on OH.SERVER_EMPCODE then gives one
                                            // row per table for each distinct previous order
                                            // server, or a single row carrying the assigned server
                                            // when no such order exists.
                                            sb.AppendLine("LEFT JOIN ORDER_H OH WITH (NOLOCK) ON OH.TAB_CODE=T.TAB_CODE AND OH.SERVER_EMPCODE!='" + EscapeSql(newserver) + "'");
                                            sb.AppendLine("WHERE TS.TAB_CODE IN (" + string.Join(",", selectedTables.Select(m => "'" + EscapeSql(m) + "'")) + ") AND TS.EMP_CODE='" + EscapeSql(row["EMP_CODE"].ToString()) + "'");
                                            sb.AppendLine("GROUP BY T.TAB_CODE,OH.SERVER_EMPCODE,TS.EMP_CODE");
                                            sb.AppendLine();
                                        }
                                    }
                                    else
                                    {
                                        sb.AppendLine("INSERT INTO TmpTableServer(TAB_CODE,HDATE,SNO,EndDate,PreviousServer,NewServer,RegEmp,RegDate)");
                                        // Without a selection, every table assigned to
                                        // CurrentTableServer is logged, and CurrentTableServer
                                        // itself is written as PreviousServer.
                                        sb.AppendLine("SELECT T.TAB_CODE,'" + BussinessDay + "',(SELECT ISNULL(MAX(SNO),0)+1 FROM TmpTableServer WHERE HDATE='" + BussinessDay + "')" +
                                                ",'" + (result.Item2?.ToString("yyyyMMdd") ?? BussinessDay) + "','" + EscapeSql(CurrentTableServer) + "','" + EscapeSql(newserver) + "','" + EscapeSql(clsUtil.getempno()) + "',GETDATE()");
                                        sb.AppendLine("FROM TAB_SERVERS TS WITH (NOLOCK)");
                                        sb.AppendLine("INNER JOIN TAB_INFORMATION T WITH (NOLOCK) ON T.TAB_CODE=TS.TAB_CODE");
                                        sb.AppendLine("LEFT JOIN ORDER_H OH WITH (NOLOCK) ON OH.TAB_CODE=T.TAB_CODE AND OH.SERVER_EMPCODE=TS.EMP_CODE");
                                        sb.AppendLine("WHERE TS.EMP_CODE='" + EscapeSql(CurrentTableServer) + "'");
                                        // Grouping on the table code alone keeps one log row per
                                        // table, however many orders match the join.
                                        sb.AppendLine("GROUP BY T.TAB_CODE");
                                        sb.AppendLine();
                                    }
                                }
                                else if (result.Item1 == PeriodEnum.Permanently)
                                {
                                    if (selectedTables != null)
                                    {
                                        // The permanent move changes only assignments held by
                                        // CurrentTableServer, so a selected table assigned to
                                        // someone else keeps its server.
                                        sb.AppendLine("UPDATE TAB_SERVERS SET EMP_CODE='" + EscapeSql(newserver) + "' WHERE TAB_CODE IN (" + string.Join(",", selectedTables.Select(m => "'" + EscapeSql(m) + "'")) + ") AND EMP_CODE='" + EscapeSql(CurrentTableServer) + "'");
                                    }
                                    else
                                    {
                                        sb.AppendLine("UPDATE TAB_SERVERS SET EMP_CODE='" + EscapeSql(newserver) + "' WHERE EMP_CODE='" + EscapeSql(CurrentTableServer) + "'");
                                    }
                                }

                                // Orders are moved in every period case. With a selection, every
                                // order on those tables not already on the new server is moved,
                                // whoever served it before. Without one, only the orders of
                                // CurrentTableServer are moved.
                                if (selectedTables != null)
                                {
                                    sb.AppendLine("UPDATE ORDER_H SET SERVER_EMPCODE='" + EscapeSql(newserver) + "' WHERE TAB_CODE IN (" + string.Join(",", selectedTables.Select(m => "'" + EscapeSql(m) + "'")) + ") AND SERVER_EMPCODE!='" + EscapeSql(newserver) + "'");
                                }
                                else
                                {
                                    sb.AppendLine("UPDATE ORDER_H SET SERVER_EMPCODE='" + EscapeSql(newserver) + "' WHERE SERVER_EMPCODE='" + EscapeSql(CurrentTableServer) + "'");
                                }
                                if (!String.IsNullOrWhiteSpace(sb.ToString()))
                                {
                                    // The INSERT and UPDATE statements are sent together as one
                                    // batch text.
                                    clsDBProcess.DBExec(sb.ToString());
                                }
                                POPs.UTIL.PME_Common.ShowMessageDialog(6741);//서빙담당 변경 완료
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Event Function
        /// <summary>
        /// Stops both timers while the chosen action runs and restarts them at the end. The
        /// button's Tag string selects the action, and unknown tags fall through to the restart.
        /// </summary>
        private async void functionButton_MouseUp(object sender, MouseEventArgs e)
        {
            POPs.CustomCtrl.MainSideButton lb = (POPs.CustomCtrl.MainSideButton)sender;
            F_DINE_RESLIST_N f = null;
            timer_Effect.Stop();
            timer_Main.Stop();

            switch (lb.Tag.ToString())
            {
                // The phone and web reservation lists share F_DINE_RESLIST_N, told apart by "0"
                // and "1", and both need security 502. The floor is reloaded after the list closes
                // so it shows any change made there.
                case "BL202":   //전화예약 리스트 조회
                    if (DorteRel.Common.CLS_COMMON.FN_Security(502))
                    {
                        f = new F_DINE_RESLIST_N("0");
                        f.ShowDialog();
                        await FN_Table_Info();
                    }
                    break;
                case "BL203":      //웹예약
                    if (DorteRel.Common.CLS_COMMON.FN_Security(502))
                    {
                        f = new F_DINE_RESLIST_N("1");
                        f.ShowDialog();
                        await FN_Table_Info();
                    }
                    break;
                case "BL205":   //TAKEOUT
                    if (DorteRel.Common.CLS_COMMON.FN_Security(201))
                    {
                        timer_Main.Stop();
                        using (var l_ord_form = new ORDER.F_ORD_MAIN_N("TAKEOUT"))
                        {
                            // Takeout runs on a fixed pseudo-table: code "1000", name TAKEOUT, one
                            // guest, and empty check number and sale date.
                            TABLEINFO _tableInfo = new TABLEINFO();
                            _tableInfo.numguest = "1";
                            _tableInfo.tablecode = "1000";
                            _tableInfo.tablename = "TAKEOUT";
                            _tableInfo.check_num = "";
                            _tableInfo.saledate = "";
                            _tableInfo.serviceProvider = ServiceProvider;
                            // The order form is registered on Program.clsOrdCommon, with process
                            // TAKEOUT, before SetTableInfo and ShowDialog run.
                            Program.clsOrdCommon.OrdForm = l_ord_form;
                            Program.clsOrdCommon.oldOrdProcess = "TAKEOUT";
                            l_ord_form.SetTableInfo(_tableInfo, false, false);
                            DialogResult dr = l_ord_form.ShowDialog();
                        }
                    }
                    break;
                case "BL209":   //EXIT
                    btnCancel_Click(null, null);
                    break;
                case "BL210":   //DRAWER
                    Program.clsOrdCommon.CASHOPEN();
                    break;
                case "BL211":   //CASHIER
                    {
                        // The sale list needs Cashier_check and then security 302. A failed
                        // Cashier_check shows message 5245 instead, while a failed 302 check
                        // simply does nothing here.
                        if (DorteRel.Common.CLS_COMMON.Cashier_check())
                        {
                            if (DorteRel.Common.CLS_COMMON.FN_Security(302)) {
                                using (var cashierform = new PrinoVio.F_SALE_LIST_N()) {
                                    cashierform.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            using (ZENMETOR.Util.F_BAS_MESSAGE msgform = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), clsConfig.getmsg("5245"))) {
                                msgform.ShowDialog();
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            timer_Main.Start();
            // The pressed button is enabled again only after both timers are running.
            lb.Enabled = true;
            timer_Effect.Start();
        }
        /// <summary>
        /// Checking a head toggle enables the effect timer, shows prompt 5309 and reloads the
        /// floor. Only chkCusorder changes G_Function (8 while checked, 0 afterwards) and disables
        /// btnCusorder for as long as it stays checked.
        /// </summary>
        private async void chkHeadFunction_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton chk = sender as PBIconCheckedButton;
            if (chk.Checked)
            {
                timer_Effect.Enabled = true;
                string name = chk.Name;
                if (name == "chkCusorder")
                {
                    G_Function = 8;
                    FN_btnFunc_Enable(btnFunc.btnCusorder, false);
                }
                this.lblMessage.Text = clsConfig.getmsg("5309");
                await FN_Table_Info();
                timer_Effect.Enabled = true;
            }
            else
            {
                string name = chk.Name;
                if (name == "chkCusorder")
                {
                    G_Function = 0;
                    FN_btnFunc_Enable(btnFunc.btnCusorder, true);
                }
                // Unchecking clears the message and title and stops the effect timer. After the
                // reload, timer_Main follows PosTimer instead of simply restarting.
                this.lblMessage.Text = this.TitleText = String.Empty;
                timer_Effect.Enabled = false;
                await FN_Table_Info();
                timer_Main.Enabled = this.PosTimer;
            }
        }
        private void chkTableTender_CheckedChanged(object sender, EventArgs e)
        {
            // The cancel function button is enabled again on both transitions.
            FN_btnFunc_Enable(btnFunc.btnCancel, true);
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTableTender = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (chkTableTender.Checked)
            {
                this.pTender.BringToFront();
                this.pTender.Visible = true;
                // Setting the row count to 1 drops every row after the first, which clears the
                // previous check's items while keeping the grid.
                this.grdMenu.Rows.Count = 1;
                this.grdMenu.Visible = true;
                this.lblMessage.Text = clsConfig.getmsg("1751");
            }
            else
            {
                // Hiding the panel also blanks the amount and title labels. lbTitle.Tag is left
                // unchanged.
                this.pTender.SendToBack();
                this.pTender.Visible = false;
                this.grdMenu.Rows.Count = 1;
                this.lblMessage.Text = string.Empty;
                this.lbAmount.Text = string.Empty;
                this.lbTitle.Text = string.Empty;
            }
        }
        private void btnCloseMenu_Click(object sender, EventArgs e)
        {
            // Closes the tender view through the toggle rather than hiding pTender directly, so
            // the teardown in chkTableTender_CheckedChanged applies.
            if (this.chkTableTender.Checked)
            {
                this.chkTableTender.Checked = false;
            }
        }
        /// <summary>
        /// Settles the check shown in the tender panel with the payment type of the pressed button.
        /// The grid, dataset and labels are cleared only after ProcessSettle reports success.
        /// </summary>
        private async void btnMainTender_Click(object sender, EventArgs e)
        {
            bool settled = false;
            // Needs either a loaded menu dataset or title text, plus security 300.
            if (ds_menu.Tables.Count > 0 || this.lbTitle.Text != "")
            {
                if (DorteRel.Common.CLS_COMMON.FN_Security(300))
                {
                    var cuinfos = new System.Collections.ArrayList();

                    SCHKINFO cuinfo = new SCHKINFO();
                    // lbTitle.Tag is read as "<prefix><eight characters>-<check number>". For
                    // "X12345678-77", check_num is "77" and saledate is the last eight characters
                    // before the dash, "12345678".
                    cuinfo.check_num = this.lbTitle.Tag.ToString().Split('-')[1];
                    cuinfo.saledate = this.lbTitle.Tag.ToString().Split('-')[0].Substring(this.lbTitle.Tag.ToString().Split('-')[0].Length - 8, 8);
                    cuinfo.tab_code = ds_menu.Tables[0].Rows[0]["TAB_CODE"].ToString();
                    cuinfo.strprocess = "DINEIN";
                    String sqlStr = "select tab_link from tab WITH (NOLOCK) where tab_code ='" + EscapeSql(cuinfo.tab_code) + "'";
                    String sqlStr2 = "select tab_link from tab WITH (NOLOCK) where tab_code = '" + EscapeSql(cuinfo.tab_code) + "' and tab_link = '" + EscapeSql(cuinfo.tab_code) + "'";
                    // When the table has any tab_link, the user is asked (1832) whether to pick
                    // from the link list. OK lets F_LINK_LIST supply the check, date and table,
                    // and closing that list without OK abandons the tender.
                    if (cGlobal.GetDBManager("DINE").SelectQuery(sqlStr) != "")
                    {
                        DialogResult tbsstr2;
                        using (F_BAS_MESSAGE msgform = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1832"), MsgBtn.OK_CANCLE))
                        {
                            tbsstr2 = msgform.ShowDialog();
                        }
                        if (tbsstr2 == DialogResult.OK)
                        {
                            using (var link_tab = new ORDER.F_LINK_LIST(cuinfo.tab_code))
                            {
                                if (link_tab.ShowDialog() == DialogResult.OK)
                                {
                                    var schk = link_tab.GetResult();
                                    cuinfo.check_num = schk.check_num;
                                    cuinfo.saledate = schk.saledate;
                                    cuinfo.tab_code = schk.tab_code;
                                }
                                else
                                    return;
                            }
                        }
                        else
                        {
                            // Declining on a table whose tab_link is its own code shows message
                            // 1833 and closes the whole floor form.
                            if (cGlobal.GetDBManager("DINE").SelectQuery(sqlStr2) != "")
                            {
                                using (F_BAS_MESSAGE msgform = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1833")))
                                {
                                    msgform.ShowDialog();
                                }
                                this.Close();
                                return;
                            }
                        }
                    }

                    // The pressed button's Name selects the payment type. Any other name leaves
                    // settled false, so nothing is cleared.
                    var l_mainSideButton = (MainSideButton)sender;
                    string s = l_mainSideButton.Name;
                    switch (s)
                    {
                        case "btnCash":
                            settled = await ProcessSettle(PAYTYPE.CASH);
                            break;
                        case "btnCard":
                            settled = await ProcessSettle(PAYTYPE.CARD);
                            break;
                        case "btnCheck":
                            settled = await ProcessSettle(PAYTYPE.CHECK);
                            break;
                        case "btnGift":
                            settled = await ProcessSettle(PAYTYPE.GIFT);
                            break;
                        case "btnCard2":
                            settled = await ProcessSettle(PAYTYPE.CARD2);
                            break;
                        case "btnHouse":
                            settled = await ProcessSettle(PAYTYPE.HOUSE);
                            break;
                    }
                }
            }
            if (settled)
            {
                this.grdMenu.Rows.Count = 1;
                this.ds_menu.Tables.Clear();
                this.lblMessage.Text = string.Empty;
                this.lbAmount.Text = string.Empty;
                this.lbTitle.Text = string.Empty;
            }
        }
        /// <summary>
        /// Opens the settlement screen for the tendered check and returns true only when it closes
        /// with OK. Every exit path restarts timer_Main.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ProcessSettle(PAYTYPE _paytype)
        {
            timer_Main.Stop();
            // When CF111 at position 9 is "1", the registering employee must be picked. Cancelling
            // the pick sets m_regempcode to the current employee but abandons the settle.
            if (clsConfig.codevals("CF111", 9) == "1")
            {
                using (POP.ETC.F_SELECT_EMP fse = new POP.ETC.F_SELECT_EMP())
                {
                    fse.ShowDialog();
                    if (fse.DialogResult == DialogResult.OK)
                    {
                        m_regempcode = fse.GetSelEmpcode();
                    }
                    else
                    {
                        m_regempcode = clsUtil.getempno();

                        timer_Main.Start();
                        return false;
                    }
                }
            }
            else
            {
                m_regempcode = clsUtil.getempno();
            }
            bool resultFlag = false;

            SCHKINFO cuinfo = new SCHKINFO();
            cuinfo.check_num = this.lbTitle.Tag.ToString().Split('-')[1];
            cuinfo.saledate = this.lbTitle.Tag.ToString().Split('-')[0];
            // Keeps only the last eight characters of the part before the dash, parsed as in
            // btnMainTender_Click.
            cuinfo.saledate = cuinfo.saledate.Substring(cuinfo.saledate.Length - 8, 8);
            cuinfo.tab_code = ds_menu.Tables[0].Rows[0]["TAB_CODE"].ToString();
            cuinfo.strprocess = "DINEIN";
            cuinfo.customercode = ds_menu.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString();
            cuinfo.regempcode = m_regempcode;

            // Warns with message 7619 when the check has held items, and a No answer abandons
            // before the table is locked.
            DialogResult returnThis = ShowWarningMessageIfHoldItemExists(clsConfig.getmsg(7619), cuinfo.saledate, cuinfo.check_num);
            if (returnThis == DialogResult.No)
            {
                timer_Main.Start();
                return false;
            }

            // A non-empty FN_LockCheck result means the table is already locked elsewhere, so the
            // settle is refused without taking a lock.
            if (DorteRel.Common.CLS_COMMON.FN_LockCheck(cuinfo.tab_code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
            {
                timer_Main.Start();
                return false;
            }

            // The table lock is held for the whole settlement dialog and released only after the
            // floor reload below.
            DorteRel.Common.CLS_COMMON.FN_LockTable(cuinfo.tab_code);
            using (POPs.Settle.F_CALC_MAIN_N calcform = new POPs.Settle.F_CALC_MAIN_N(new SCHKINFO[] { cuinfo }, _paytype))
            {
                if (calcform.ShowDialog() == DialogResult.OK)
                {
                    // On success the clear timer starts and the customer display's wait state is
                    // cleared. On cancel, the settle info is cleared and the customer display goes
                    // back to media and welcome.
                    clsSattleCommonHelper.StartClearTimer();
                    Program.clsOrdCommon.ClearCDPWait();
                    resultFlag = true;
                }
                else
                {
                    clsSattleCommonHelper.ClearInfo();
                    clsSattleCommonHelper.ShowFullMedia();
                    Program.clsOrdCommon.WriteCDPWelcome();
                    resultFlag = false;
                }
            }

            // The floor is reloaded while the table is still locked, and the unlock follows it.
            await FN_Table_Info();
            DorteRel.Common.CLS_COMMON.FN_Unlock(cuinfo.tab_code, true);
            timer_Main.Start();
            return resultFlag;
        }

        private void btnMenuListDown_Click(object sender, EventArgs e)
        {
            // Moves the grid's first visible row eight rows toward the start. btnMenuListUp_Click
            // moves it eight rows toward the end.
            this.grdMenu.TopRow -= 8;
        }
        private void btnMenuListUp_Click(object sender, EventArgs e)
        {
            this.grdMenu.TopRow += 8;
        }
        private async void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton chk = sender as PBIconCheckedButton;
            if (chk.Checked)
            {
                // Showing the filter panel starts from a reset filter, reloads the floor and then
                // turns on the effect timer that applies the criteria.
                if (chk.Name == "chkFilter")
                {
                    this.lblMessage.Text = clsConfig.getmsg("2001");
                    Filter_Init();
                    pFilter.Visible = true;
                    pFilter.BringToFront();
                    await FN_Table_Info();
                    timer_Effect.Enabled = true;
                }
            }
            else
            {
                if (chk.Name == "chkFilter")
                {
                    // Restores the guest-count button caption, message 7257 on btnFilter5, and
                    // both buttons' unchecked state.
                    s_TableInfo.MaxGuest = "0";
                    btnFilter0.Text = "Total Guest";
                    btnFilter0.Checked = btnFilter5.Checked = false;
                    btnFilter5.Text = clsConfig.getmsg(7257);
                    timer_Effect.Enabled = false;
                    // With chkFilter now unchecked, timer ticks no longer send criteria. This one
                    // direct call, with index -1 and no filter info, is the last notification
                    // effectTimer receives.
                    effectTimer(this, new ZENMETOR.Util.TimerEventArgs(-1, (FilterTableInfo)null));
                    this.lblMessage.Text = string.Empty;
                    pFilter.Visible = false;
                    pFilter.SendToBack();
                    Filter_Init();
                    await FN_Table_Info();
                }
            }
        }
        private void Filter_Init()
        {
            // Turns all eight filter toggles off, sets the guest count to "0" and clears the four
            // table flags, without reloading. Callers reload afterwards.
            chkFilter1.Checked = chkFilter2.Checked = chkFilter3.Checked = chkFilter4.Checked = btnFilter5.Checked = btnFilter6.Checked = chkFilter7.Checked = chkFilter8.Checked = false;
            s_TableInfo.MaxGuest = "0";
            s_TableInfo.Booth = s_TableInfo.Privacy = s_TableInfo.Smoking = s_TableInfo.Windows = false;
        }

        private void timer_Effect_Tick(object sender, EventArgs e)
        {
            // On each tick while the filter is on, the criteria are rebuilt from the current
            // toggles. Only chkFilter1 to chkFilter4 feed the Smoking, Windows, Booth and Privacy
            // flags, the table codes come from tablesFilter, and the image index sent is 0.
            if (chkFilter.Checked == true)
            {
                FilterTableInfo chktables = new FilterTableInfo();
                chktables.tableInfo.MaxGuest = s_TableInfo.MaxGuest;
                chktables.tableInfo.Smoking = chkFilter1.Checked;
                chktables.tableInfo.Windows = chkFilter2.Checked;
                chktables.tableInfo.Booth = chkFilter3.Checked;
                chktables.tableInfo.Privacy = chkFilter4.Checked;
                chktables.tablesCode.AddRange(tablesFilter);
                int imgIndex = 0;
                effectTimer(this, new ZENMETOR.Util.TimerEventArgs(imgIndex, chktables));
            }
        }
        #endregion
    }
}
