/*
 * Handles the table actions on the dine-in floor view: clearing, serving, checking out, linking
 * and moving tables, and showing a table's open checks with its payment buttons. Each action
 * method branches on the clicked table's StateCode and either shows a message or, after the user
 * confirms, writes a new TAB.STATE through the DINE database manager. Linking and moving take more
 * than one click and are driven by the shared G_Function, G_Link and G_Move fields: an early click
 * records the source, and a later click completes the action. FN_MenuLoad fills ds_menu, which
 * FN_MenuDisplay then filters by a "SALEDATE-CHECKNO" key.
 */
using ZENMETOR.Util;

using POPs.CustomCtrl;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

using System.Text;
using System.Windows.Forms;

using PrintXP.POSPrinter;
using RENRAVEL.CustomControl.Buttons;

using static DorteRel.Repositories.DineInRepository;
using DorteRel.Common;

namespace POPs.DINE
{
    public partial class F_DINE_FLVIEW_N : ZENMETOR.Util.POSForm
    {
        #region Private Methods
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is passed through unchanged, so the caller's concatenation gets an
        /// empty piece.
        /// </summary>
        private static string FN_SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets a reservation's STATE to '8' when the guest ordered and '9' when they did not. The
        /// UPDATE matches on the concatenation of HDATE and HNO, so HdateNo must hold both parts
        /// joined with no separator. Returns whatever ExecuteQuery reports.
        /// </summary>
        private Boolean FN_Reservation(string HdateNo, bool Order, string Gu)
        {
            string StrQry = "";
            string ResvState = "8";
            if (Order == false) ResvState = "9";   // 도착후 주문안함 => 취소로 간주

            StrQry = " UPDATE RESERVATION SET ";
            StrQry += " STATE = '" + ResvState + "' ";

            //예약상태 변경 후 나머지 필드처리 =================
            if (Gu == "7")
            {
                // Only Gu "7" stamps CHECK_DATE with the server time; any other Gu changes the
                // state alone.
                StrQry += " , CHECK_DATE = GETDATE() ";
            }

            StrQry += " WHERE HDATE+HNO = '" + FN_SqlValue(HdateNo) + "' ";

            if (cGlobal.GetDBManager("DINE").ExecuteQuery(StrQry))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only a table in state "3" can be cleared, and only after the user confirms; this resets
        /// TAB.STATE to '0'. States "0", "1" and "2" get a message, and any other state is ignored
        /// without feedback.
        /// </summary>
        private void FN_ClearTable(PTable btnTable)
        {
            string V_Buf = "";
            DialogResult msg;
            switch (btnTable.StateCode)
            {
                case "0":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246"));
                    fmsg.ShowDialog();
                    return;
                case "1":
                case "2":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("5057"));
                    fmsg.ShowDialog();
                    return;
                case "3":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE("Clear Table", clsConfig.getmsg("1338"), MsgBtn.btnOkNo);
                    msg = fmsg.ShowDialog();

                    if (msg == DialogResult.OK)
                    {
                        V_Buf = "UPDATE TAB SET STATE = '0'  WHERE TAB_CODE = '" + FN_SqlValue(btnTable.Code) + "' ";
                        bool success = cGlobal.GetDBManager("DINE").ExecuteQuery(V_Buf);
                        if (!success)
                        {
                            // The failure text reuses the confirmation dialog through
                            // F_BAS_MESSAGE_Init instead of creating a new message form.
                            fmsg.F_BAS_MESSAGE_Init("Clear Table Error", clsConfig.getmsg("1339"));
                            fmsg.ShowDialog();
                        }




                        // The cancel function button is re-enabled after a confirmed clear,
                        // whether or not the UPDATE succeeded.
                        FN_btnFunc_Enable(F_DINE_FLVIEW_N.btnFunc.btnCancel, true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves a table from state "1" to state "2" after FN_TableCheck mode 3 passes and the user
        /// confirms. State "2" gets a message, and states other than "0", "1" and "2" fall through
        /// with no action.
        /// </summary>
        private void FN_ServingTable(PTable btnTable)
        {
            string V_Buf = "";
            DialogResult msg;


            switch (btnTable.StateCode)
            {
                case "0":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246"));
                    fmsg.ShowDialog();
                    return;

                case "1":
                    if (FN_TableCheck(btnTable, 3))
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1330"), clsConfig.getmsg("1331"), MsgBtn.btnOkNo);
                        msg = fmsg.ShowDialog();

                        if (msg == DialogResult.OK)
                        {
                            V_Buf = "UPDATE TAB SET STATE = '2'  WHERE TAB_CODE = '" + FN_SqlValue(btnTable.Code) + "' ";
                            bool success = cGlobal.GetDBManager("DINE").ExecuteQuery(V_Buf);
                            if (!success)
                            {
                                fmsg.F_BAS_MESSAGE_Init(clsConfig.getmsg("1340"), clsConfig.getmsg("1335"));
                                fmsg.ShowDialog();
                            }
                            FN_btnFunc_Enable(F_DINE_FLVIEW_N.btnFunc.btnCancel, true);
                        }
                        // Runs whenever the check in mode 3 passed, including when the user
                        // answers No, so the table is always released once that check has
                        // succeeded.
                        CLS_COMMON.FN_Unlock(btnTable.Code, true);
                    }
                    else
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1336"));
                        fmsg.ShowDialog();
                    }
                    break;
                case "2":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1337"));
                    fmsg.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Puts any table that is neither empty ("0") nor already in state "4" into state "4" and
        /// stamps CheckOutTime on its order header. It may also reprint the final bill.
        /// </summary>
        private void FN_CheckOutTable(PTable btnTable)
        {
            string V_Buf = "";
            DialogResult msg;

            switch (btnTable.StateCode)
            {
                case "0":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246"));
                    fmsg.ShowDialog();
                    return;
                case "4":
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1337"));
                    fmsg.ShowDialog();
                    return;
                default:
                    if (FN_TableCheck(btnTable, 3))
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1330"), clsConfig.getmsg("5828"), MsgBtn.btnOkNo);
                        msg = fmsg.ShowDialog();

                        if (msg == DialogResult.OK)
                        {
                            // SALEDATE and CHECK_NO are read with two separate single-value
                            // selects on the same TAB_CODE; the pair identifies the ORDER_H row
                            // that the second UPDATE below targets.
                            var saledate = clsDBProcess.DBSelect("SELECT H.SALEDATE FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE " +
                                $"WHERE H.TAB_CODE= '{FN_SqlValue(btnTable.Code)}'", true);
                            var checkNo = clsDBProcess.DBSelect("SELECT H.CHECK_NO FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE " +
                                $"WHERE H.TAB_CODE= '{FN_SqlValue(btnTable.Code)}'", true);

                            var builder = new StringBuilder();

                            // Both UPDATEs go in one batch, so a single ExecuteQuery call decides
                            // success for the table state and the header timestamp together.
                            builder.AppendLine("UPDATE TAB SET STATE = '4' WHERE TAB_CODE = '" + FN_SqlValue(btnTable.Code) + "' ");
                            builder.AppendLine("");
                            builder.AppendLine($"UPDATE ORDER_H SET CheckOutTime = GETDATE() WHERE TAB_CODE = '{FN_SqlValue(btnTable.Code)}' AND SALEDATE = '{FN_SqlValue(saledate)}' AND CHECK_NO = '{FN_SqlValue(checkNo)}'");

                            bool success = cGlobal.GetDBManager("DINE").ExecuteQuery(builder.ToString());
                            if (success)
                            {
                                // POPs-1008: '3-체크아웃후' 체크하면 => '2-최종계산서발행후'에 비하여 봉사료 존재여부에 따라 TOTAL 금액 차이 발생
                                if (clsConfig.codevals("CF121", 16) != "1" && FN_TableCheck(btnTable, 0))
                                {
                                    // Uses the Cs fields, not the values just selected, to
                                    // recompute the charge and build the bill; Cs is read here
                                    // only after FN_TableCheck mode 0 has run.
                                    UpdateTableCharge(Cs.TABCODE, Cs.SALEDATE, Cs.CHECKNO);

                                    var reBill = new ArrayList();
                                    // Builds the bill with mode argument 1 (the move path below
                                    // uses 0), prints it, then sets prtTF to "T".
                                    Program.clsOrdCommon.MakeOrderBill(Cs.SALEDATE, Cs.CHECKNO, reBill, 1, false);
                                    Program.clsOrdCommon.Printout(reBill);
                                    Program.clsOrdCommon.prtTF = "T";
                                }
                            }
                            else
                            {
                                fmsg.F_BAS_MESSAGE_Init(clsConfig.getmsg("1340"), clsConfig.getmsg("1335"));
                                fmsg.ShowDialog();
                            }
                            // The cancel button is enabled after a confirmed check-out whether or
                            // not it succeeded, and the unlock below runs even when the user
                            // declines.
                            FN_btnFunc_Enable(F_DINE_FLVIEW_N.btnFunc.btnCancel, true);
                        }
                        CLS_COMMON.FN_Unlock(btnTable.Code, true);
                    }
                    else
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1336"));
                        fmsg.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// One method drives the whole link workflow. While G_Link.LinkCode is empty, a click
        /// either selects an existing link group or makes the table the master of a new group.
        /// While a link is open, clicking the master offers to close it, and clicking another table
        /// adds it to the group, moves it into the group or removes it.
        /// </summary>
        private void FN_LinkTable(PTable btnTable)
        {
            //마감후 Level 12 접근 불가
            if (clsUtil.str2float(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE='" + FN_SqlValue(btnTable.Code) + "' AND CheckOutTime IS NOT NULL", true), false) > 0 && !CLS_COMMON.FN_Security(733))
                return;
            // A table with a nonzero DC_RATE cannot take part in a link; the message for that is
            // in the else branch at the end.
            if (btnTable.DC_RATE == 0)
            {
                // States "0", "1", "2" and "4" take part; state "3" gets its own message, and any
                // other code does nothing.
                if (btnTable.StateCode == "0" || btnTable.StateCode == "1" || btnTable.StateCode == "2" || btnTable.StateCode == "4")
                {
                    if (G_Link.LinkCode == "")
                    {
                        // Marks the form as being in link mode; it is set only when no link is
                        // open yet.
                        G_Function = 4;

                        // Any table that already carries a Link value just reopens that group as
                        // the current link; the Code==Link test adds nothing, because a master
                        // always has a non-empty Link.
                        if (btnTable.Code == btnTable.Link || btnTable.Link != "")
                        {
                            G_Link.LinkCode = btnTable.Link;
                            G_Link.LinkName = btnTable.LinkName;

                            FN_Table_Refresh();
                            return;
                        }
                        else if (btnTable.Link == "")
                        {
                            // An empty table cannot start a new link, although it can be added to
                            // a link that is already open.
                            if (btnTable.StateCode == "0")
                            {
                                fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246"));
                                fmsg.ShowDialog();
                                return;
                            }

                            if (FN_TableCheck(btnTable, 5))
                            {
                                using (var message = new ZENMETOR.Util.F_BAS_MESSAGE("", "Combined Table cannot be linked"))
                                    message.ShowDialog();
                                return;
                            }
                            else
                            {
                                fmsg = new ZENMETOR.Util.F_BAS_MESSAGE("Link Table", clsConfig.getmsg("1321"), MsgBtn.btnOkNo);
                                DialogResult msg = fmsg.ShowDialog();
                                if (msg == DialogResult.OK)
                                {
                                    // The table becomes the master by pointing Link at its own
                                    // Code. LinkName is taken from TableName before TableName is
                                    // rewritten, so a table shown as "T5" becomes "T5(T5)".
                                    G_Link.LinkCode = btnTable.Link = btnTable.Code;
                                    G_Link.LinkName = btnTable.LinkName = btnTable.TableName;
                                    btnTable.TableName = btnTable.OrgTableName + "(" + G_Link.LinkName + ")";

                                    // Masters are drawn AliceBlue and members LightPink, each with
                                    // an outline 60 steps darker from GetSumColor.
                                    btnTable.BaseColor = Color.AliceBlue;
                                    btnTable.StrokeColor = GetSumColor(Color.AliceBlue, -60);

                                    FN_Table_Refresh();
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (G_Link.LinkCode == btnTable.Code)
                        {
                            fmsg = new ZENMETOR.Util.F_BAS_MESSAGE("UnLink Table", clsConfig.getmsg("1322"), MsgBtn.btnOkNo);
                            DialogResult msg = fmsg.ShowDialog();
                            if (msg == DialogResult.OK)
                            {
                                // Mode 2 of FN_Link_Complete ends the current link when the user
                                // confirms a click on its master.
                                FN_Link_Complete(2);
                                return;
                            }
                        }
                        else
                        {
                            // A click on a table that already belongs to the open link removes it
                            // from the group on screen.
                            if (G_Link.LinkCode == btnTable.Link)
                            {
                                btnTable.Link = "";
                                btnTable.LinkName = "";
                                btnTable.BackColor = Color.Transparent;
                                // Assigning TableName to itself leaves the "(link name)" suffix in
                                // place; it is removed only by the refresh that follows.
                                btnTable.TableName = btnTable.TableName;

                                //링크 삭제시 아이템이 삭제되면 Service 상태로 변경됨
                                if (btnTable.Amount == "0.00" && string.IsNullOrEmpty(btnTable.MenuName) && btnTable.StateCode != "0")
                                {
                                    StringBuilder builder = new StringBuilder();
                                    builder.AppendLine("UPDATE TAB ");
                                    builder.AppendLine("SET TAB_LINK = '', STATE = '3' ");
                                    builder.AppendLine($"WHERE TAB_CODE = '{FN_SqlValue(btnTable.Code)}' ");

                                    if (!cGlobal.GetDBManager("COMMON").ExecuteQuery(builder.ToString()))
                                        clsUtil.writeerrlog("Unlink Query Error", true);
                                }

                                FN_Table_Refresh();
                                return;
                            }
                            else if (btnTable.Link != "")
                            {
                                // A table whose Link is its own Code is the master of another
                                // group and cannot be moved into this one.
                                if (btnTable.Code == btnTable.Link)
                                {
                                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE("Link Table Error", clsConfig.getmsg("1582"));
                                    fmsg.ShowDialog();
                                }
                                else
                                {
                                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE("Link Table", clsConfig.getmsg("1323"), MsgBtn.btnOkNo);
                                    DialogResult msg = fmsg.ShowDialog();
                                    if (msg == DialogResult.OK)
                                    {
                                        // A member of a different group is moved into the open
                                        // link only after the user confirms.
                                        btnTable.Link = G_Link.LinkCode;
                                        btnTable.LinkName = G_Link.LinkName;
                                        btnTable.BackColor = Color.LightPink;
                                        btnTable.TableName = btnTable.OrgTableName + "(" + G_Link.LinkName + ")";

                                        FN_Table_Refresh();
                                        return;
                                    }
                                }
                            }
                            else if (btnTable.Link == "")
                            {
                                // An unlinked table joins the open link without confirmation,
                                // unless FN_TableCheck mode 5 reports it as part of a combined
                                // table.
                                if (FN_TableCheck(btnTable, 5))
                                {
                                    using (var message = new ZENMETOR.Util.F_BAS_MESSAGE("", "Combined Table cannot be linked"))
                                        message.ShowDialog();
                                    return;
                                }
                                else
                                {
                                    btnTable.Link = G_Link.LinkCode;
                                    btnTable.LinkName = G_Link.LinkName;
                                    btnTable.BaseColor = Color.LightPink;
                                    btnTable.StrokeColor = GetSumColor(Color.LightPink, -60);
                                    btnTable.TableName = btnTable.OrgTableName + "(" + G_Link.LinkName + ")";

                                    FN_Table_Refresh();
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (btnTable.StateCode == "3")
                {
                    fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1332"));
                    fmsg.ShowDialog();
                    return;
                }
            }
            else
            {
                fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1333"));
                fmsg.ShowDialog();
            }
        }

        /// <summary>
        /// Runs as a state machine on G_Function. Value 1 picks the source table and advances to 2,
        /// and value 2 picks the destination and finishes the move. Values 4 and 5 do the same for
        /// item moves through FN_TableCheck_Items. Value 3 and any other value do nothing.
        /// </summary>
        private void FN_MoveJoin(PTable btnTable)
        {
            switch (G_Function)
            {
                case 1://이동
                    // A link master (Code equal to Link) cannot be the source or the target of a
                    // move.
                    if (btnTable.Code == btnTable.Link)
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1341"));
                        fmsg.ShowDialog();
                        return;
                    }
                    if (FN_TableCheck(btnTable, 1))
                    {
                        // The light green fill marks the chosen source until the view is
                        // refreshed.
                        btnTable.BaseColor = Color.FromArgb(215, 255, 166);
                        btnTable.StrokeColor = GetSumColor(btnTable.BaseColor, -60);

                        G_Move.M_TABCODE = btnTable.Code;
                        G_Move.M_TABNAME = btnTable.TableName;
                        G_Move.STATE = btnTable.StateCode;
                        G_Move.LINK = btnTable.Link;

                        G_Function = 2;
                    }
                    break;
                case 2://이동 이동대상
                    if (btnTable.Code == btnTable.Link)
                    {
                        fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1341"));
                        fmsg.ShowDialog();
                        return;
                    }
                    // FN_TableCheck mode 2 decides whether anything is printed; the move itself
                    // still completes through MoveJoin_Cancel even when it returns false.
                    bool TableCheck = FN_TableCheck(btnTable, 2);
                    if (ds1.Tables[0].Rows.Count == 0)
                    {
                        //디폴트값 YES, 계산서 출력위치 : 이동실행전
                        if (clsConfig.codevals("CF121", 5) == "1")
                        {
                            if (TableCheck)
                            {
                                // Starts from the source check in ds. If ChkResult holds a
                                // selected entry, its key is split on '-' instead, so a key "A-7"
                                // prints SALEDATE "A", CHECK_NO "7".
                                var saleDate = ds.Tables[0].Rows[0]["SALEDATE"].ToString();
                                var checkNo = ds.Tables[0].Rows[0]["CHECK_NO"].ToString();
                                var checkSelect = ChkResult.FirstOrDefault(m => m.Value);
                                if (checkSelect.Key != null)
                                {
                                    saleDate = checkSelect.Key.Split('-')[0];
                                    checkNo = checkSelect.Key.Split('-')[1];
                                }

                                var reBill = new ArrayList();
                                Program.clsOrdCommon.MakeOrderBill(saleDate, checkNo, reBill, 0, false);
                                Program.clsOrdCommon.Printout(reBill);
                            }
                        }
                        //밴딩타입 고객 테이블이 일치하지 않을때 주방에서 알림 STXT 출력
                        if (clsConfig.codevals("CF122", 5) == "1")
                        {
                            if (TableCheck)
                            {
                                var reSt = new SortedList();

                                // Each kitchen port either prints the move notice directly, when
                                // CheckKitchenPrintDriver accepts its BAS_PT port, or adds the
                                // notice to reSt. reSt is printed once after the loop.
                                foreach (DataRow dr in clsConfig.getPorts())
                                {
                                    var port = dr["BAS_PT"].ToString();
                                    if (DocumentPrinter.CheckKitchenPrintDriver(port))
                                    {
                                        // The third argument is true in this branch, where ds1 has
                                        // no rows, and false in the branch below, where the target
                                        // already has a check.
                                        Program.clsOrdCommon.Direct_MakeMoveTabBill(ds.Tables[0].Rows[0]["NAME"].ToString(), btnTable.TableName, true, dr);
                                    }
                                    else
                                    {
                                        Program.clsOrdCommon.MakeMoveTabBill(ds.Tables[0].Rows[0]["NAME"].ToString(), btnTable.TableName, true, ref reSt, dr);
                                    }
                                }

                                Program.clsOrdCommon.Printout(reSt);
                            }
                        }
                        //이동 대상이 공석인 경우
                        MoveJoin_Cancel(ds.Tables[0].Rows[0]["TAB_CODE"].ToString(), btnTable.Code);
                    }
                    else
                    {
                        //디폴트값 YES
                        if (clsConfig.codevals("CF121", 5) == "1")
                        {
                            if (TableCheck)
                            {
                                var reBill = new ArrayList();

                                // With an occupied target, the bill is built from the target's
                                // first check in ds1, not from the source check.
                                Program.clsOrdCommon.MakeOrderBill(ds1.Tables[0].Rows[0]["SALEDATE"].ToString(), ds1.Tables[0].Rows[0]["CHECK_NO"].ToString(), reBill, 0, false);
                                Program.clsOrdCommon.Printout(reBill);
                            }
                        }

                        //밴딩타입 고객 테이블이 일치하지 않을때 주방에서 알림 STXT 출력
                        if (clsConfig.codevals("CF122", 5) == "1")
                        {
                            if (TableCheck)
                            {
                                var reSt = new SortedList();

                                foreach (DataRow dr in clsConfig.getPorts())
                                {
                                    var port = dr["BAS_PT"].ToString();
                                    if (DocumentPrinter.CheckKitchenPrintDriver(port))
                                    {
                                        Program.clsOrdCommon.Direct_MakeMoveTabBill(ds.Tables[0].Rows[0]["NAME"].ToString(), btnTable.TableName, false, dr);
                                    }
                                    else
                                    {
                                        Program.clsOrdCommon.MakeMoveTabBill(ds.Tables[0].Rows[0]["NAME"].ToString(), btnTable.TableName, false, ref reSt, dr);
                                    }
                                }

                                Program.clsOrdCommon.Printout(reSt);
                            }
                        }
                        //이동 대상이 공석이 아닌 경우
                        MoveJoin_Cancel(ds.Tables[0].Rows[0]["TAB_CODE"].ToString(), ds1.Tables[0].Rows[0]["TAB_CODE"].ToString());
                    }

                    break;
                case 4:
                    TABLEINFO Origin, Link;
                    // Mode 1 picks the source for an item move and also returns TABLEINFO records,
                    // which are not used here.
                    if (FN_TableCheck_Items(btnTable, 1, out Origin, out Link))
                    {
                        btnTable.BaseColor = Color.FromArgb(215, 255, 166);
                        btnTable.StrokeColor = GetSumColor(btnTable.BaseColor, -60);

                        G_Move.M_TABCODE = btnTable.Code;
                        G_Move.M_TABNAME = btnTable.TableName;
                        G_Move.STATE = btnTable.StateCode;
                        G_Move.LINK = btnTable.Link;

                        G_Function = 5;
                    }
                    break;
                case 5:
                    // The return value of mode 2 is ignored, so the two tables returned in
                    // TableFrom and TableTo are always unlocked.
                    FN_TableCheck_Items(btnTable, 2, out TABLEINFO TableFrom, out TABLEINFO TableTo);

                    MoveJoin_Cancel(TableFrom.tablecode.ToString(), TableTo.tablecode.ToString());
                    break;
                case 3://합석

                    break;
            }
        }

        /// <summary>
        /// Ends a move by dropping the cached ds and ds1, unchecking the BL216 and BL200 buttons
        /// and reloading table info before releasing both tables. Because the method is async void,
        /// callers continue as soon as the await starts, and the unlocks run only after
        /// FN_Table_Info finishes.
        /// </summary>
        private async void MoveJoin_Cancel(string Tabcode, string Tabcode2)
        {
            ds = ds1 = null;
            ChangeCheckedState("BL216", false);
            ChangeCheckedState("BL200", false);
            await FN_Table_Info();
            CLS_COMMON.FN_Unlock(Tabcode, true);
            CLS_COMMON.FN_Unlock(Tabcode2, true);
        }

        private void FN_MenuLoad(string Tabcode)
        {

            #region 쿼리문

            string Qry1;
            string Qry2;

            // Result table 0 holds one row per check on the table. TOT_AMT is AMT + TAX − DC_ALL +
            // TIP_AMT + SURCHARGE, e.g. 100 + 10 − 5 + 15 + 2 = 122.
            Qry1 = @" SELECT     H.TAB_CODE, T.NAME, H.CHECK_NO,  H.SALEDATE, " + Environment.NewLine +
            @" (H.AMT + H.TAX - H.DC_ALL + H.TIP_AMT+H.SURCHARGE) AS TOT_AMT,  " + Environment.NewLine +
            @" H.CUSTOMER_CODE " + Environment.NewLine +
            @" FROM         ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) " + Environment.NewLine +
            @" ON T.TAB_CODE = H.TAB_CODE " + Environment.NewLine +
            @" WHERE     H.TAB_CODE = '" + FN_SqlValue(Tabcode) + "' " + Environment.NewLine +
            @" ORDER BY H.TAB_CODE, H.SALEDATE, H.CHECK_NO, T.NAME ";

            // Result table 1 sums quantities per check and item name. The join requires ITEM_CODE
            // to equal both D.ITEM_CODE and D.ITEM_SUBMENU, so only order lines where those two
            // codes match appear.
            Qry2 = @" SELECT     D.CHECK_NO, D.SALEDATE, I.NAME1 AS NAME, SUM(D.QTY) AS QTY " + Environment.NewLine +
            @" FROM ITEM AS I WITH (NOLOCK) INNER JOIN ORDER_D AS D WITH (NOLOCK) " + Environment.NewLine +
            @" ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU  " + Environment.NewLine +
            @" WHERE     (D.TAB_CODE = '" + FN_SqlValue(Tabcode) + "' ) " + Environment.NewLine +
            @" GROUP BY D.CHECK_NO, D.SALEDATE, I.NAME1 ";

            // Both queries run in one SelectQuery call into a new ds_menu, in this order, so they
            // land in Tables[0] and Tables[1].
            ArrayList Qry = new ArrayList();
            ds_menu = new DataSet();

            Qry.Add(Qry1);
            Qry.Add(Qry2);

            bool result = cGlobal.GetDBManager("DINE").SelectQuery(Qry, ds_menu);

            // Payment buttons are disabled first. FN_MenuDisplay enables them again only when
            // exactly one check exists; with zero or several checks they stay off and nothing is
            // displayed.
            FN_Payment(false);

            if (ds_menu.Tables[0].Rows.Count == 1)
            {
                FN_MenuDisplay(ds_menu.Tables[0].Rows[0]["NAME"].ToString(),
                    ds_menu.Tables[0].Rows[0]["SALEDATE"].ToString() + "-" + ds_menu.Tables[0].Rows[0]["CHECK_NO"].ToString());
            }
            #endregion
        }

        /// <summary>
        /// Expects CheckNo in the form "SALEDATE-CHECKNO" and splits it on '-' to filter both
        /// ds_menu tables, so a key without '-' fails at index 1. The first argument appears only
        /// as the first title line.
        /// </summary>
        private void FN_MenuDisplay(string Tabcode, string CheckNo)
        {
            FN_Payment(true);

            this.lbTitle.Text = Tabcode + Environment.NewLine + CheckNo;
            // The tag keeps the raw check key for later handlers, separate from the two-line title
            // text.
            this.lbTitle.Tag = CheckNo;

            // Trimming to one row drops the previous check's lines before the new ones are added.
            this.grdMenu.Rows.Count = 1;
            this.grdMenu.Visible = true;

            DataRow[] dr = ds_menu.Tables[1].Select("SALEDATE = '" + CheckNo.Split('-')[0] + "' AND CHECK_NO = '" + CheckNo.Split('-')[1] + "' ");

            for (int i = 0; i < dr.Length; i++)
            {
                grdMenu.AddItem(new object[]{
				cmm.FN_Qty_Display(dr[i]["QTY"].ToString(), BASQTY.BASQTY_III , false),
				dr[i]["NAME"].ToString()});
            }


            // When a header exists, the amount is taken from the first matching row's TOT_AMT; a
            // key with no match in Tables[0] makes the [0] index fail.
            if (ds_menu.Tables[0].Rows.Count == 0)
            { this.lbAmount.Text = ""; }

            else
            { this.lbAmount.Text = cmm.FN_Qty_Display(ds_menu.Tables[0].Select("SALEDATE = '" + CheckNo.Split('-')[0] + "' AND CHECK_NO = '" + CheckNo.Split('-')[1] + "' ")[0]["TOT_AMT"].ToString(), BASQTY.BASQTY_II, false); }
        }

        /// <summary>
        /// Always disables all six payment buttons first. When Ena is true, it enables them from
        /// the settle-button setting, but only if that setting splits into exactly 7
        /// comma-separated flags; any other length leaves them all disabled.
        /// </summary>
        private void FN_Payment(Boolean Ena)
        {
            bool btncash_Enable, btncard_Enable, btncard2_Enable, btncheck_Enable, btngift_Enable, btnhouse_Enable;
            btncash_Enable = btncard_Enable = btncard2_Enable = btncheck_Enable = btngift_Enable = btnhouse_Enable = false;

            this.btnCash.Enabled = btncash_Enable;
            this.btnCard.Enabled = btncard_Enable;
            this.btnCard2.Enabled = btncard2_Enable;
            this.btnCheck.Enabled = btncheck_Enable;
            this.btnGift.Enabled = btngift_Enable;
            this.btnHouse.Enabled = btnhouse_Enable;

            if (Ena)
            {
                string[] ButtonUse = clsConfig.GetSETTLE_BTN().Split(',');

                if (ButtonUse.Length == 7)
                {
                    // Flag positions map as 0 cash, 1 both card buttons, 2 check, 4 gift, 6 house;
                    // positions 3 and 5 are not read here. For "1,1,0,0,1,0,1", everything but the
                    // check button is enabled.
                    btncash_Enable = (ButtonUse[0] == "1") ? true : false;
                    btncard_Enable = (ButtonUse[1] == "1") ? true : false;
                    btncard2_Enable = (ButtonUse[1] == "1") ? true : false;
                    btncheck_Enable = (ButtonUse[2] == "1") ? true : false;
                    btngift_Enable = (ButtonUse[4] == "1") ? true : false;
                    btnhouse_Enable = (ButtonUse[6] == "1") ? true : false;
                }

                this.btnCash.Enabled = btncash_Enable;
                this.btnCard.Enabled = btncard_Enable;
                this.btnCard2.Enabled = btncard2_Enable;
                this.btnCheck.Enabled = btncheck_Enable;
                this.btnGift.Enabled = btngift_Enable;
                this.btnHouse.Enabled = btnhouse_Enable;
            }
            return;

        }

        /// <summary>
        /// Returns the order header's TPAY_AMT for the check in _Cs. It returns 0 when any of
        /// TABCODE, SALEDATE or CHECKNO is null or empty, or when the query returns an empty value.
        /// </summary>
        private double GetTPay(CheckSelect _Cs)
        {
            if (string.IsNullOrEmpty(_Cs.CHECKNO) ||
               string.IsNullOrEmpty(_Cs.SALEDATE) ||
                string.IsNullOrEmpty(_Cs.TABCODE))
            {
                return 0;
            }

            string strSQL = string.Empty;
            strSQL = "SELECT TPAY_AMT FROM ORDER_H WITH (NOLOCK) " +
                    $"WHERE TAB_CODE = '{FN_SqlValue(_Cs.TABCODE)}' AND SALEDATE = '{FN_SqlValue(_Cs.SALEDATE)}' AND CHECK_NO = '{FN_SqlValue(_Cs.CHECKNO)}'";

            var val = cGlobal.GetDBManager("DINE").SelectQuery(strSQL);

            if (string.IsNullOrEmpty(val))
                return 0;

            // The text result is converted with str2float and widened to double.
            return clsUtil.str2float(val, false);
        }

        #endregion
    }
}
