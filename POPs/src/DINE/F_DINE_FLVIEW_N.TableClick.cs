/*
 * Handles a click on a table button in the dine-in floor view. The handler picks its action from
 * the table group type (G_TABGTYPE), the function number in G_Function, which function buttons are
 * checked, and the clicked table's StateCode. Before branching it stops the idle timer and
 * timer_Main and requires security check 208 to pass. When config CF156 position 4 is "1", an
 * employee who is not the table's server must get a server's password, and each authorization is
 * logged to TableAccessingTbl. Bar tables ("B") use a short set of branches; other tables go
 * through printing, course firing, clearing, reservations, move/join, link, serving, clear,
 * check-out, table-change selection, settlement or the order screen. Most paths end by calling
 * FN_Unlock for the table code and refreshing with FN_Table_Info.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using ZENMETOR.Util;
using DorteRel.Common;
using static DorteRel.Common.OrdCommon;
using DorteRel.Helper;
using DorteRel.Repositories;
using POPs.UTIL;
using POPs.ORDER;
using ZENMETOR;
using Models;
using RENRAVEL.CustomControl.CheckedButtons;
using Pager;
using System.Data.SqlClient;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Runs as an async void event handler so it can await FN_Table_Info after modal dialogs
        /// close. The sender is read as a PTable, and its Code, StateCode and TableInfo drive every
        /// branch below.
        /// </summary>
        private async void btnTable_Click(object sender, EventArgs e)
        {
            //시스템 화면보호기 확인
            if (globalTimer.g_timer != null)
            {
                // Stopping the timer and removing idleTimer_Tick here pairs with the Start and +=
                // at the end of the handler. This keeps one subscription per cycle instead of
                // adding another handler on every click.
                globalTimer.g_timer.Stop();
                globalTimer.g_timer.Tick -= new EventHandler(globalTimer.idleTimer_Tick);
            }

            // Security check 208 must pass before any table action. If it fails, the handler
            // returns before timer_Main is touched.
            if (DorteRel.Common.CLS_COMMON.FN_Security(208) == false)
                return;

            PTable ctl = sender as PTable;

            // Stays 1 unless the reservation dialog further down returns OK. In that case it
            // becomes 0, and after the order form closes with OK, FN_Reservation is called for
            // this table.
            int buttonType = 1;

            // timer_Main is stopped before any dialog can open. Each branch below restarts it
            // itself where it continues normally.
            this.timer_Main.Stop();
            //로그인시 시작근무 들어간 직원만 테이블 오픈할 수 있는 기능
            if (clsConfig.codevals("CF156", 4) == "1")
            {
                ZENMETOR.Util.TableInfo info = ctl.TableInfo;
                var serverEmpCode = info.Employee;
                // SERVER_EMPCODE from the table's open order header, returned as one string. When
                // it is not blank it takes priority over the TAB_SERVERS list built below.
                var serverEmpCode2 = clsDBProcess.DBSelect("SELECT SERVER_EMPCODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlEscape(ctl.Code) + "'");
                // The Supervisor value for the logged-in employee, found through their employee
                // group. It is compared to "true" without regard to case when deciding whether the
                // password prompt is skipped.
                var isSupervisor = clsDBProcess.DBSelect("SELECT Supervisor FROM EMPLOYEE E WITH (NOLOCK) INNER JOIN EMPLOYEE_GROUP EG WITH (NOLOCK) ON EG.GROUP_CODE=E.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlEscape(clsUtil.getempno()) + "'");
                List<string> serverEmployeeCode = new List<string>();
                // This DBSelect overload fills serverEmployeeCode with every EMP_CODE assigned to
                // the table. A return of -1 means the query failed, so an error dialog is shown
                // and the click is abandoned.
                if (clsDBProcess.DBSelect("SELECT EMP_CODE FROM TAB_SERVERS WHERE TAB_CODE='" + SqlEscape(ctl.Code) + "'", serverEmployeeCode) == -1)
                {
                    PME_Common.ShowDataProcessErrorDialog();
                    return;
                }
                // The order header's server replaces the whole TAB_SERVERS list. Example:
                // TAB_SERVERS gives A and B, the header gives C, and the list becomes just [C].
                if (string.IsNullOrWhiteSpace(serverEmpCode2) == false)
                {
                    serverEmployeeCode = new List<string>();
                    serverEmployeeCode.Add(serverEmpCode2);
                }
                // When neither source names a server, the current employee is treated as the
                // server. The check below then lets them through without a prompt.
                if (serverEmployeeCode.Count == 0)
                {
                    serverEmpCode2 = clsUtil.getempno();
                    serverEmployeeCode = new List<string>();
                    serverEmployeeCode.Add(serverEmpCode2);
                }
                // A password is needed when the header's server is another employee, or when the
                // current employee is not in the server list. Example: current employee E1, list
                // [A, B], header blank, so the prompt is shown. With list [E1] no prompt is shown.
                if ((string.IsNullOrWhiteSpace(serverEmpCode2) == false && serverEmpCode2.Equals(clsUtil.getempno()) == false) || serverEmployeeCode.Any(m => m.Equals(clsUtil.getempno())) == false)
                {
                    // Supervisors skip both the password prompt and the access log entry.
                    if (isSupervisor.Equals("true", StringComparison.OrdinalIgnoreCase) == false)
                    {
                        // Only the codes in serverEmployeeCode are offered to the password dialog.
                        // A null result or a blank Item1 cancels the click, while Item2 is logged
                        // below as the authorizing user.
                        var result = DorteRel.Common.CLS_COMMON.EmployeePassword(serverEmployeeCode.ToArray(), true, 1846, 6940);

                        if (result == null || string.IsNullOrWhiteSpace(result.Item1))
                            return;
                        else
                        {
                            // The sale date and check number of the table's open order, plus the
                            // business date from F_HDATE for the current time and opening time.
                            // Together they identify the check the access rows belong to.
                            var saledate = clsDBProcess.DBSelect("SELECT H.SALEDATE FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + SqlEscape(ctl.Code) + "'");
                            var checkNo = clsDBProcess.DBSelect("SELECT H.CHECK_NO FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + SqlEscape(ctl.Code) + "'");
                            var hDate = clsDBProcess.DBSelect("SELECT dbo.F_HDATE(GETDATE(),'" + Util.GetOpenningTime() + "')");
                            StringBuilder strSQL = new StringBuilder();
                            // Adds one INSERT ... SELECT per server in the list. Each row's SNO is
                            // the current MAX(SNO)+1 for the same table, HDATE, SALEDATE and
                            // CHECK_NO. Example: existing SNOs 1 and 2 with two servers give 3,
                            // then 4, because the statements run in order within one batch.
                            foreach (var item in serverEmployeeCode)
                            {
                                strSQL.AppendLine("INSERT INTO TableAccessingTbl(TAB_CODE,HDATE,SALEDATE,CHECK_NO,SNO,UserAccessing,UserAuthorizing,PreviousServer,AccessTime)");
                                strSQL.AppendLine("SELECT '" + SqlEscape(ctl.Code) + "','" + SqlEscape(hDate) + "','" + SqlEscape(saledate) + "','" + SqlEscape(checkNo) + "',ISNULL(MAX(SNO),0)+1,'" + SqlEscape(clsUtil.getempno()) + "','" + SqlEscape(result.Item2) + "','" + SqlEscape(item) + "',GETDATE()");
                                strSQL.AppendLine("FROM TableAccessingTbl WITH (NOLOCK) WHERE TAB_CODE='" + SqlEscape(ctl.Code) + "' AND HDATE='" + SqlEscape(hDate) + "' AND SALEDATE='" + SqlEscape(saledate) + "' AND CHECK_NO='" + SqlEscape(checkNo) + "'");
                            }
                            // All access rows are written in a single DBExec call.
                            clsDBProcess.DBExec(strSQL.ToString());
                        }
                    }
                }
            }


            // Bar-tab tables are handled entirely in this branch, and G_Function chooses what the
            // click does.
            if (this.G_TABGTYPE == "B" || (this.G_TABGTYPE == "B" && this.G_Function == 1))					//Bar Table Only
            {
                // FN_TableCheck decides whether the table has an order to work with. When it
                // fails, Cs is reset to its default so no earlier selection's values carry into
                // GetTPay or later use.
                if (!this.FN_TableCheck(ctl, 0))
                {
                    Cs = default(CheckSelect);
                }

                double total = this.GetTPay(this.Cs);

                if (G_Function == 1)
                {
                    // With function 1, a table in state "3" is refused. A message is shown, the
                    // BL208 toggle is unchecked and G_Function goes back to 0, so the next click
                    // behaves normally.
                    if (ctl.StateCode == "3")
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1332")))
                        {
                            fmsg.ShowDialog();
                        }

                        Control tmp;
                        // GetFunctionControl may return null or a different control type. Only a
                        // PBImgCheckedButton is unchecked.
                        tmp = GetFunctionControl("BL208");
                        if (tmp != null && tmp is PBImgCheckedButton)
                            ((PBImgCheckedButton)tmp).Checked = false;

                        G_Function = 0;
                        return;
                    }


                    timer_Effect.Stop();


                    // A non-empty string from FN_LockCheck ends the click at once. The same test
                    // guards the lock-sensitive actions throughout this handler.
                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }

                    // FN_LockTable is called with the POS id and then FN_Unlock at once for the
                    // same table code.
                    DorteRel.Common.CLS_COMMON.FN_LockTable(ctl.Code, "", clsUtil.getposid());

                    DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                }
                else if (G_Function == 0)
                {
                    // Function 0 on a bar table opens the order screen, but only when
                    // FN_TableCheck succeeds.
                    if (FN_TableCheck(ctl, 0))
                    {
                        timer_Main.Stop();

                        // While the tender panel is visible, clicking a table that is not in state
                        // "0" loads that table's menu instead of opening the order form.
                        if (pTender.Visible == true && ctl.StateCode != "0")
                        {
                            FN_MenuLoad(ctl.Code);
                            return;
                        }

                        // The order form's table info is built from Cs and DineInRepository
                        // lookups. For bar tables the guest count is always "1".
                        TABLEINFO tinfo = new TABLEINFO();
                        System.Windows.Forms.DialogResult dresult = System.Windows.Forms.DialogResult.None;

                        tinfo.check_num = Cs.CHECKNO;
                        tinfo.tablecode = Cs.TABCODE;
                        tinfo.saledate = Cs.SALEDATE;

                        tinfo.tablename = DineInRepository.GetTableName(Cs.TABCODE);
                        tinfo.chargeType = DineInRepository.GetChargeType(Cs.TABCODE);

                        tinfo.Charge = DineInRepository.GetChargeAmt(Cs.TABCODE);
                        tinfo.AllowedPeriod = DineInRepository.GetAllowedPeriod(Cs.TABCODE);
                        tinfo.numguest = "1";
                        tinfo.IsActiveCourseOnFloor = PME_Common.isTableBelongeToActiveCourseFloor(Cs.TABCODE); // ACTIVE COURSE
                        tinfo.serviceProvider = ServiceProvider;

                        using (F_ORD_MAIN_N frm = new F_ORD_MAIN_N("DINEIN"))
                        {
                            // OrdForm and oldOrdProcess are set before ShowDialog so the shared
                            // order helper points at this form while it is open.
                            Program.clsOrdCommon.OrdForm = (ZENMETOR.Util.POSForm)frm;
                            Program.clsOrdCommon.oldOrdProcess = "DINEIN";
                            frm.SetTableInfo(tinfo, false, false);
                            dresult = frm.ShowDialog();
                            Application.DoEvents();
                            // After the order form closes, the floor is refreshed first and then
                            // the table is unlocked.
                            await FN_Table_Info();
                            DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                        }
                        timer_Main.Start();
                    }
                }
                else if (G_Function == 4)
                {
                    // Function 4 is refused for bar tabs. The message says bar tabs cannot use
                    // this function.
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), "바탭은 해당 기능을 사용할 수 없습니다."))
                    {
                        fmsg.ShowDialog();
                    }
                    return;
                }
                else if (G_Function == 7) //	바포스에서의 정산처리
                {
                    // Function 7 settles a bar tab, and it needs an order found by FN_TableCheck.
                    timer_Main.Stop();
                    if (FN_TableCheck(ctl, 0) == false)
                    {
                        return;
                    }

                    ArrayList args = new ArrayList();
                    SCHKINFO argInfo = default(SCHKINFO);
                    DialogResult dresult = DialogResult.None;

                    argInfo.check_num = Cs.CHECKNO;
                    argInfo.tab_code = Cs.TABCODE;
                    argInfo.saledate = Cs.SALEDATE;
                    argInfo.strprocess = "DINEIN";

                    // Settlement needs both a check number and a sale date. Without them message
                    // 1246 is shown, Cancel is re-enabled and the click ends.
                    if (string.IsNullOrEmpty(argInfo.check_num) || string.IsNullOrEmpty(argInfo.saledate))
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246")))
                        {
                            fmsg.ShowDialog();
                        }
                        FN_btnFunc_Enable(btnFunc.btnCancel, true);
                        return;
                    }
                    //계산하러 들어가기전에 권한체크
                    if (DorteRel.Common.CLS_COMMON.FN_Security(300) == false)
                        return;
                    FN_btnFunc_Enable(btnFunc.btnCancel, true);
                    // Answering No to the held-items warning (message 7623) for this check stops
                    // the settlement.
                    if (PME_Common.ShowWarningMessageIfHoldItemExists(clsConfig.getmsg(7623),
                                                                                                      argInfo.saledate,
                                                                                                      argInfo.check_num) == DialogResult.No)
                        return;

                    //담당직원 선택후 계산을 탈수 있게 수정
                    if (clsConfig.codevals("CF111", 9) == "1")
                    {
                        // When CF111 position 9 is "1", the cashier chooses the responsible
                        // employee. Cancelling resets m_regempcode to the logged-in employee and
                        // abandons settlement.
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
                                return;
                            }
                        }
                    }
                    else
                    {
                        m_regempcode = clsUtil.getempno();
                    }
                    argInfo.regempcode = m_regempcode;

                    // Settlement opens for this single check with PAYTYPE.MIX. OK starts the
                    // settle clear timer; any other result clears the settle info and shows full
                    // media.
                    using (Settle.F_CALC_MAIN_N frm = new Settle.F_CALC_MAIN_N(new[] { argInfo }, PAYTYPE.MIX))
                    {
                        dresult = frm.ShowDialog();
                        FN_btnFunc_Enable(btnFunc.btnCancel, true);
                        Application.DoEvents();
                        if (dresult == DialogResult.OK)
                        {
                            clsSattleCommonHelper.StartClearTimer();
                            Application.DoEvents();
                        }
                        else
                        {
                            clsSattleCommonHelper.ClearInfo();
                            clsSattleCommonHelper.ShowFullMedia();
                        }

                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                        await FN_Table_Info();
                        timer_Main.Enabled = this.PosTimer;
                    }
                    timer_Main.Start();
                }
                // Every bar branch that gets this far unlocks the table once more before leaving
                // the bar section.
                DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
            }
            else
            {
                // Function 8 prints the order bill. The table charge is updated first so the bill
                // includes it.
                if (G_Function == 8) // 주문서 출력
                {
                    if (FN_TableCheck(ctl, 0))
                    {
                        DorteRel.Repositories.DineInRepository.UpdateTableCharge(Cs.TABCODE, Cs.SALEDATE, Cs.CHECKNO);
                        ArrayList orderColl = new ArrayList();

                        // A CF121 position 3 value of 0 passes 1 to MakeOrderBill; any other
                        // number passes 0.
                        if (clsUtil.str2int32(clsConfig.codevals("CF121", 3)) == 0)
                            Program.clsOrdCommon.MakeOrderBill(Cs.SALEDATE, Cs.CHECKNO, orderColl, 1, false);
                        else
                            Program.clsOrdCommon.MakeOrderBill(Cs.SALEDATE, Cs.CHECKNO, orderColl, 0, false);

                        Program.clsOrdCommon.Printout(orderColl);

                        // After printing, prtTF is set to "T", G_Function and chkCusorder are
                        // reset, Cancel is re-enabled and the table is unlocked. The branch
                        // returns whether or not FN_TableCheck succeeded.
                        Program.clsOrdCommon.prtTF = "T";

                        G_Function = 0;
                        chkCusorder.Checked = false;
                        FN_btnFunc_Enable(btnFunc.btnCancel, true);
                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                        timer_Main.Start();
                    }

                    return;

                }
                else if (G_Function == 10)	//코스주문, 코스일경우 드로어에서 해당코스로! 화이어만 눌러서 진행가능!.
                {
                    // Function 10 fires courses. An empty table (state "0") gets message 1246, and
                    // a table outside an active course floor gets message 8453.
                    if (ctl.StateCode == "0")
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(1246);
                        return;
                    }
                    if (PME_Common.isTableBelongeToActiveCourseFloor(ctl.Code) == false)
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(8453);
                        return;
                    }

                    // With an open order, F_COURSE opens in Edit | FireOnly mode for this check
                    // and chkFire is unchecked afterwards. If FN_TableCheck fails, the click falls
                    // through to the general handling below.
                    if (FN_TableCheck(ctl, 0) == true)
                    {
                        using (F_COURSE fcourse = new F_COURSE(F_COURSE.OpenType.Edit | F_COURSE.OpenType.FireOnly))
                        {
                            fcourse.SetCheck(Cs.TABCODE, Cs.SALEDATE, Cs.CHECKNO);
                            fcourse.ShowDialog();
                            this.chkFire.Checked = false;
                        }
                        return;
                    }
                }

                // While the tender panel is visible, a non-empty table only loads its menu.
                if (pTender.Visible == true && ctl.StateCode != "0")
                {
                    FN_MenuLoad(ctl.Code);
                    return;
                }

                // 이용시간 초과
                if (G_Function != 6 && ctl.StateCode == "3")
                {
                    // A table in state "3" is cleared when the function is anything but 6. The
                    // lock check comes first, then FN_ClearTable, unlock and a floor refresh.
                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }

                    this.FN_ClearTable(ctl);
                    DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);

                    await this.FN_Table_Info();
                    return;
                }

                // Reservation states "7" and "8" ask how to treat the reservation, unless BL200 is
                // checked, which ends the click. The table is unlocked as soon as the dialog
                // closes.
                if (ctl.StateCode == "7" || ctl.StateCode == "8") //	예약테이블
                {
                    if (IsCheckedState("BL200")) return;

                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }

                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1636"), clsConfig.getmsg("1764"), clsConfig.getmsg("5318")
                                                                                                                        , clsConfig.getmsg("1740"), clsConfig.getmsg("1100"));

                    DialogResult dr = fmsg.ShowDialog();

                    DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);  // 테이블 UNLOCK

                    // OK sets buttonType to 0, so FN_Reservation runs after a successful order.
                    // Cancel ends the click, and any other result continues with buttonType 1.
                    if (dr == DialogResult.OK)
                    {
                        buttonType = 0;     //flag 확인 이 false면 예약 해지.(동석)
                    }

                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }

                }


                // BL200 and BL216 both call FN_MoveJoin after the lock check. Reserved tables
                // ("7"/"8") are ignored, and either way the click ends here.
                if (IsCheckedState("BL200"))
                {
                    if (ctl.StateCode == "7" || ctl.StateCode == "8")
                    {
                        //	예약테이블
                        return;
                    }
                    else
                    {
                        if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                            return;

                        this.FN_MoveJoin(ctl);
                    }
                    return;
                }

                if (IsCheckedState("BL216"))    //이동 합석
                {
                    if (ctl.StateCode == "7" || ctl.StateCode == "8") //	예약 테이블
                    {
                        return;
                    }
                    else
                    {
                        if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                            return;

                        this.FN_MoveJoin(ctl);
                    }
                    return;
                }


                //연결
                if (IsCheckedState("BL201"))
                {
                    // BL201 calls FN_LinkTable and then unlocks, without refreshing the floor.
                    this.FN_LinkTable(ctl);

                    DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);

                    return;
                }

                // BL206 serves the table. It follows the lock-check, action, unlock, refresh order
                // also used by BL207 and BL212 below.
                if (IsCheckedState("BL206"))
                {

                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }
                    else
                    {
                        this.FN_ServingTable(ctl);

                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                    }

                    await this.FN_Table_Info();

                    return;

                }

                //Clear Table
                if (this.IsCheckedState("BL207"))
                {

                    // BL207 clears the table with FN_ClearTable, the same call used for state "3"
                    // tables above.
                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }
                    else
                    {
                        this.FN_ClearTable(ctl);
                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                    }

                    await this.FN_Table_Info();

                    return;

                }

                if (this.IsCheckedState("BL212"))
                {
                    // BL212 checks the table out.
                    if (DorteRel.Common.CLS_COMMON.FN_LockCheck(ctl.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) != "")
                    {
                        return;
                    }

                    this.FN_CheckOutTable(ctl);

                    DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                    await this.FN_Table_Info();

                    return;

                }

                //테이블 Change	
                if (this.IsCheckedState("BL215"))
                {

                    // With BL215 checked and ChangeByTables set, each click toggles the table in
                    // SelectedTables. FN_Table_Refresh runs first, so only the remaining selection
                    // is repainted orange below.
                    if (ChangeByTables)
                    {
                        FN_Table_Refresh();

                        if (this.SelectedTables.Any(m => m.Equals(ctl.Code)))
                        {
                            this.SelectedTables.Remove(ctl.Code);

                            // The filter value is escaped with SqlEscape, which also protects the
                            // single-quoted literal in a DataTable.Select expression.
                            var row = G_Table_Set.Select("TABCODE = '" + SqlEscape(ctl.Code) + "'").FirstOrDefault();
                            if (row != null)
                            {
                                if (row["PICTURE"].ToString() != null && row["PICTURE"].ToString() != "")
                                {
                                    var imgPath = row["PICTURE"].ToString();

                                    // The PICTURE path is resolved in this order: used as-is if
                                    // the file exists; if rooted, cut from its first "image" (any
                                    // case) and joined to StartupPath; otherwise joined to
                                    // StartupPath as a relative path. Example: a missing
                                    // "D:\pos\Image\t1.png" becomes StartupPath\Image\t1.png. If
                                    // nothing is found, the image is cleared.
                                    if (File.Exists(imgPath))
                                    {
                                        ctl.TableImagePath = imgPath;
                                    }
                                    else if (Path.IsPathRooted(row["PICTURE"].ToString()))
                                    {
                                        // The index is found in the lowercased, trimmed text and
                                        // applied to the trimmed original. Both strings have the
                                        // same length, so the cut lines up.
                                        var index = row["PICTURE"].ToString().Trim().ToLower().IndexOf("image");
                                        var subPath = row["PICTURE"].ToString().Trim().Substring(index);

                                        imgPath = Path.Combine(Application.StartupPath, subPath);
                                        if (File.Exists(imgPath))
                                        {
                                            ctl.TableImagePath = imgPath;
                                        }
                                        else
                                        {
                                            ctl.TableImagePath = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        imgPath = Path.Combine(Application.StartupPath, row["PICTURE"].ToString());

                                        if (File.Exists(imgPath))
                                        {
                                            ctl.TableImagePath = imgPath;
                                        }
                                        else
                                        {
                                            ctl.TableImagePath = string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.SelectedTables.Add(ctl.Code);
                        }

                        // Every selected table in the current group G_TABGCODE is painted orange,
                        // with a stroke from GetSumColor(Orange, -60), and its image is removed so
                        // the color shows.
                        foreach (var tabCode in this.SelectedTables)
                        {
                            var dineTable = G_Tables[G_TABGCODE].OfType<PTable>().Where(m => m.Code.Equals(tabCode)).FirstOrDefault();

                            dineTable.BaseColor = Color.Orange;
                            dineTable.StrokeColor = this.GetSumColor(Color.Orange, -60);
                            dineTable.TableImagePath = string.Empty;
                        }
                    }
                }
                else if (this.IsCheckedState("BL204") && FN_TableCheck(ctl, 0))
                {
                    // BL204 settles the table's check. Because of the &&, FN_TableCheck only runs
                    // here when BL204 is checked.
                    timer_Main.Stop();
                    ArrayList args = new ArrayList();
                    SCHKINFO argInfo = default(SCHKINFO);
                    System.Windows.Forms.DialogResult dresult = System.Windows.Forms.DialogResult.None;

                    // linkQry finds out whether the table has any tab_link. linkQry2 finds out
                    // whether the table's tab_link points to itself.
                    string linkQry = "select tab_link from tab WITH (NOLOCK) where tab_code ='" + SqlEscape(Cs.TABCODE) + "'";
                    string linkQry2 = "select tab_link from tab WITH (NOLOCK) where tab_code = '" + SqlEscape(Cs.TABCODE) + "' and tab_link = '" + SqlEscape(Cs.TABCODE) + "'";
                    string customerCode = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlEscape(Cs.TABCODE) + "' AND SALEDATE='" + SqlEscape(Cs.SALEDATE) + "' AND CHECK_NO='" + SqlEscape(Cs.CHECKNO) + "'");
                    argInfo.check_num = Cs.CHECKNO;
                    argInfo.tab_code = Cs.TABCODE;
                    argInfo.saledate = Cs.SALEDATE;
                    argInfo.strprocess = "DINEIN";

                    // The customer code comes from the original check and stays on argInfo even if
                    // a linked check is chosen below.
                    argInfo.customercode = customerCode;

                    // Without a check number or sale date, message 1246 is shown and the timer
                    // restarted. Every early exit in this branch restarts timer_Main.
                    if (string.IsNullOrEmpty(argInfo.check_num) || string.IsNullOrEmpty(argInfo.saledate))
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246")))
                        {
                            fmsg.ShowDialog();
                        }
                        FN_btnFunc_Enable(btnFunc.btnCancel, true);
                        timer_Main.Start();
                        return;
                    }

                    //계산하러 들어가기전에 권한체크
                    if (DorteRel.Common.CLS_COMMON.FN_Security(300) == false)
                    {
                        timer_Main.Start();
                        return;
                    }

                    FN_btnFunc_Enable(btnFunc.btnCancel, true);
                    if (PME_Common.ShowWarningMessageIfHoldItemExists(clsConfig.getmsg(7623),
                                                                                                      argInfo.saledate,
                                                                                                      argInfo.check_num) == DialogResult.No)
                    {
                        timer_Main.Start();
                        return;
                    }

                    // For a linked table, the user is asked whether to pick from the linked
                    // checks. In F_LINK_LIST, the chosen check's number, sale date and table
                    // replace argInfo's; cancelling the list ends the click.
                    if (cGlobal.GetDBManager("DINE").SelectQuery(linkQry) != "")
                    {
                        DialogResult fmdr;

                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1832"), MsgBtn.TWO))
                        {
                            fmdr = fmsg.ShowDialog();
                        }

                        if (fmdr == DialogResult.OK)
                        {
                            using (F_LINK_LIST fl = new F_LINK_LIST(Cs.TABCODE))
                            {
                                if (fl.ShowDialog() == DialogResult.OK)
                                {
                                    SCHKINFO tg = fl.GetResult();

                                    argInfo.check_num = tg.check_num;
                                    argInfo.saledate = tg.saledate;
                                    argInfo.tab_code = tg.tab_code;
                                }
                                else
                                {
                                    timer_Main.Start();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // When the user declines and the table is linked to itself, message
                            // 1833 is shown and settlement stops.
                            if (cGlobal.GetDBManager("DINE").SelectQuery(linkQry2) != "")
                            {
                                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1833")))
                                {
                                    fmsg.ShowDialog();
                                }

                                timer_Main.Start();
                                return;
                            }
                        }
                    }

                    //담당직원 선택후 계산을 탈수 있게 수정
                    if (clsConfig.codevals("CF111", 9) == "1")
                    {
                        // Same employee choice as the bar path, except the result goes straight
                        // into argInfo.regempcode and m_regempcode is not changed.
                        using (POP.ETC.F_SELECT_EMP fse = new POP.ETC.F_SELECT_EMP())
                        {
                            fse.ShowDialog();
                            if (fse.DialogResult == DialogResult.OK)
                            {
                                argInfo.regempcode = fse.GetSelEmpcode();
                            }
                            else
                            {
                                argInfo.regempcode = clsUtil.getempno();
                                timer_Main.Start();
                                return;
                            }
                        }
                    }
                    else
                    {
                        argInfo.regempcode = clsUtil.getempno();
                    }

                    // Settlement runs as in the bar path. The table is unlocked before the floor
                    // is refreshed.
                    using (Settle.F_CALC_MAIN_N frm = new Settle.F_CALC_MAIN_N(new[] { argInfo }, PAYTYPE.MIX))
                    {
                        dresult = frm.ShowDialog();

                        FN_btnFunc_Enable(btnFunc.btnCancel, true);
                        Application.DoEvents();

                        if (dresult == DialogResult.OK)
                        {
                            clsSattleCommonHelper.StartClearTimer();
                            Application.DoEvents();
                        }
                        else
                        {
                            clsSattleCommonHelper.ClearInfo();
                            clsSattleCommonHelper.ShowFullMedia();
                        }

                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true);
                        await this.FN_Table_Info();
                        timer_Main.Enabled = this.PosTimer;
                    }
                    timer_Main.Start();
                }
                else
                {
                    // When BL204 is checked, reaching here means FN_TableCheck has already failed.
                    // The guard then skips a second call and goes straight to unlock-and-refresh.
                    if (!IsCheckedState("BL204") &&  FN_TableCheck(ctl, 0))	//주문 건수 존재 여부
                    {
                        // 이 경우 다른 계산프로직으로 이동했다가 왔을경우에 TIMER_MAIN 이 중지되지 않은 상태라 처리후 바로 입력 화면으로 이동 하는 현상 해결
                        timer_Main.Stop();
                        try
                        {

                            FN_btnFunc_Enable(btnFunc.btnCancel, true);

                            ArrayList args = new ArrayList();
                            SortedList argInfo = new SortedList();
                            TABLEINFO tinfo = new TABLEINFO();
                            System.Windows.Forms.DialogResult dRes = System.Windows.Forms.DialogResult.None;

                            // The server code comes from the order header first. If that is empty,
                            // it falls back to a dtTablesServers row for this table that names the
                            // logged-in employee.
                            var serverEmpCode = clsDBProcess.DBSelect("SELECT SERVER_EMPCODE FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlEscape(ctl.Code) + "'");
                            var serverEmpCode2 = dtTablesServers.Rows.OfType<DataRow>().Where(m => m["TAB_CODE"].ToString().Equals(Cs.TABCODE) &&
                                                                                                                                                            m["EMP_CODE"].ToString().Equals(clsUtil.getempno())).Select(m => m["EMP_CODE"].ToString()).FirstOrDefault();

                            if (string.IsNullOrEmpty(serverEmpCode) && string.IsNullOrEmpty(serverEmpCode2) == false)
                            {
                                serverEmpCode = serverEmpCode2;
                            }

                            tinfo.check_num = Cs.CHECKNO;
                            tinfo.tablecode = Cs.TABCODE;
                            tinfo.saledate = Cs.SALEDATE;

                            tinfo.tablename = DineInRepository.GetTableName(Cs.TABCODE);
                            tinfo.chargeType = DineInRepository.GetChargeType(Cs.TABCODE);

                            tinfo.Charge = DineInRepository.GetChargeAmt(Cs.TABCODE);
                            tinfo.AllowedPeriod = DineInRepository.GetAllowedPeriod(Cs.TABCODE);
                            tinfo.numguest = "1";

                            tinfo.EmpCode = serverEmpCode;
                            tinfo.IsActiveCourseOnFloor = PME_Common.isTableBelongeToActiveCourseFloor(Cs.TABCODE);
                            tinfo.serviceProvider = ServiceProvider;

                            // If no server has been found yet but dtTablesServers lists servers
                            // for the table, one must be chosen. With several, the user picks one,
                            // and cancelling shows message 7075 and ends the click. With exactly
                            // one, that one is used.
                            if (string.IsNullOrEmpty(serverEmpCode) &&
                                  dtTablesServers.Rows.OfType<DataRow>().Any(m => m["TAB_CODE"].ToString().Equals(tinfo.tablecode)))
                            {
                                var serverEmpCodes = dtTablesServers.Rows.OfType<DataRow>().Where(m => m["TAB_CODE"].ToString().Equals(tinfo.tablecode)).Select(m => m["EMP_CODE"].ToString()).ToArray();
                                if (serverEmpCodes.Count() > 1)
                                {
                                    using (POP.ETC.F_SELECT_EMP f_SELECT = new POP.ETC.F_SELECT_EMP(serverEmpCodes, 6009, 6011))
                                    {
                                        f_SELECT.StartPosition = FormStartPosition.CenterScreen;
                                        if (f_SELECT.ShowDialog() == DialogResult.OK)
                                        {
                                            tinfo.EmpCode = f_SELECT.GetSelEmpcode();
                                        }
                                        else
                                        {
                                            POPs.UTIL.PME_Common.ShowMessageDialog(7075);
                                            timer_Main.Start();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    tinfo.EmpCode = serverEmpCodes.FirstOrDefault();
                                }
                            }
                            tinfo.EmpName = clsUtil.getempname(tinfo.EmpCode);
                            // A guest count is asked for only when CF111 position 4 is "1" and the
                            // check number and sale date are both empty.
                            if (clsConfig.codevals("CF111", 4) == "1" && tinfo.check_num == "" && tinfo.saledate == "")
                            {
                                using (F_BAS_QTY fqty = new F_BAS_QTY(clsConfig.getmsg("1593"), clsConfig.getmsg("1661")))
                                {
                                    if (fqty.ShowDialog() == DialogResult.OK)
                                    {
                                        string guestnum = fqty.Result;

                                        //테이블 최대인원을 0 이상으로 입력한 테이블에는 입력한 최대인원 이상으로 고객 인원수를 입력하지 못하도록 수정
                                        if (clsUtil.str2int32(guestnum) <= 0 || clsUtil.str2int32(ctl.TableInfo.MaxGuest) < 0)
                                        {
                                            using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("9181")))//0명으로 입력수 없음
                                            {
                                                fmsg.ShowDialog();
                                            }
                                            return;
                                        }

                                        // When MaxGuest is non-zero and CF111 position 6 is "1",
                                        // counts above it are refused and the message shows the
                                        // limit. Example: MaxGuest 4 with 6 guests is refused. A
                                        // MaxGuest of 0 means no limit is checked.
                                        if (clsUtil.str2int32(ctl.TableInfo.MaxGuest) != 0 && clsConfig.codevals("CF111",6) == "1"
                                        && clsUtil.str2int32(guestnum) > clsUtil.str2int32(ctl.TableInfo.MaxGuest))
                                        {
                                            fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1725") + clsUtil.str2int32(ctl.TableInfo.MaxGuest)); // 오류 1725 인원 초과
                                            fmsg.ShowDialog();
                                            return;
                                        }

                                        tinfo.numguest = guestnum;
                                    }
                                    else
                                    {
                                        // Cancelling the guest prompt unlocks the table and
                                        // restarts timer_Main before returning.
                                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true); // 테이블 언락

                                        timer_Main.Start();
                                        return;
                                    }
                                }
                            }
                            using (F_ORD_MAIN_N frm = new F_ORD_MAIN_N("DINEIN"))
                            {
                                Program.clsOrdCommon.OrdForm = (ZENMETOR.Util.POSForm)frm;
                                Program.clsOrdCommon.oldOrdProcess = "DINEIN";
                                frm.SetTableInfo(tinfo, false, false);
                                dRes = frm.ShowDialog();
                                Application.DoEvents();

                                // The table is unlocked as soon as the order form closes, before
                                // any reservation update or refresh.
                                DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true); // 테이블 언락

                                // After a successful order on a reserved table whose dialog
                                // returned OK, FN_Reservation gets the sender's Tag, true and the
                                // table's StateCode.
                                if (dRes == DialogResult.OK && buttonType == 0)
                                {
                                    FN_Reservation(((PTable)sender).Tag.ToString(), true, ctl.StateCode);
                                }

                                await FN_Table_Info();

                                timer_Main.Enabled = this.PosTimer;
                                Application.DoEvents();
                            }
                            timer_Main.Start();
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            // Runs on every exit from the try, including the early returns, so the
                            // table is always unlocked on this path.
                            DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true); // 테이블 언락
                        }
                    }
                    else
                    {
                        // With no usable order, the table is unlocked and the floor refreshed.
                        // timer_Main then follows PosTimer.
                        DorteRel.Common.CLS_COMMON.FN_Unlock(ctl.Code, true); // 테이블 언락
                        await FN_Table_Info();
                        timer_Main.Enabled = this.PosTimer;
                    }
                }
            }

            // 시스템 화면보호기 확인
            if (globalTimer.g_timer != null)
            {
                try
                {
                    // Restarts the idle timer and reattaches the Tick handler that was removed at
                    // the start. Any exception from this is ignored.
                    globalTimer.g_timer.Start();
                    globalTimer.g_timer.Tick += new EventHandler(globalTimer.idleTimer_Tick);
                }
                catch { }
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL or DataTable
        /// filter literal. Example: O'Brien becomes O''Brien. A null input returns null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
