/*
 * Handles the settlement side of the order screen. A void/edit dialog works on the item grid, and
 * its result grid is copied back row by row before the totals, customer display and menu page are
 * refreshed. Side settle buttons are routed by their Tag code, after an optional WhatsApp
 * customer-number step, into cash, card, mixed, check-select or order flows. Most of these flows
 * first pass the MRA date check, and payment flows then pass the delivery-minimum, cashier and
 * member gates. Table checkout locks the table through FN_TableCheck, marks it checked out and,
 * depending on configuration, charges and prints the bill.
 */
using C1.Win.C1FlexGrid;
using EInvoice.Models;
using ZENMETOR.Util;
using Welnetec.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPs.CustomCtrl;
using PrinoVio;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Pipe;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using static DorteRel.Common.CLS_COMMON;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// selected is an SNO value, not a row index. Grid row 0 is the header row, so a row count
        /// of 1 means there are no item lines and nothing is done.
        /// </summary>
        private void ProcessFunction_VoidEdit(int selected)
        {
            if (this.grdDatas.Rows.Count == 1)
                return;
            // The discount rows are removed before F_VOID is constructed from the grid and
            // redisplayed right after construction, so the constructor sees the grid without them.
            OrdMainHelper.RemoveDiscount(this.grdDatas);
            if (selected > 0)
            {
                // Converts the SNO into a grid row index, skipping the header row. For example,
                // SNO 5 sitting on row 3 gives 3. When no row has that SNO, FirstOrDefault yields
                // 0, so the dialog receives the header index.
                var newSeleted = this.grdDatas.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => ZENMETOR.Util.clsUtil.str2int32(m["SNO"]) == selected).Select(m => m.Index).FirstOrDefault();
                selected = newSeleted;
            }
            using (F_VOID f_VOID = new F_VOID(this.grdDatas, this.m_tinfo, this.chkKitchen.Checked, selected, this._reOrder))
            {
                OrdMainHelper.DispDiscount(this.grdDatas);
                DialogResult voidResult = f_VOID.ShowDialog();
                if (voidResult == DialogResult.OK)
                {
                    this.QtyChanged = true;
                    this.HasChanges = true;
                    ZENMETOR.Util.POSGrid res = f_VOID.GetRes();
                    // On OK the grid is cut back to its header row and rebuilt from the dialog's
                    // result grid. Any grid column missing from the result is first added to it,
                    // so every copy by column name below has a matching column.
                    this.grdDatas.Rows.Count = 1;
                    foreach (Column col in (IEnumerable)this.grdDatas.Cols)
                    {
                        if (!res.Cols.Contains(col.Name))
                        {
                            Column column = res.Cols.Add();
                            column.Name = col.Name;
                        }
                    }
                    // Rows whose SNO reads as 0 are not copied. Each copied row is inserted at the
                    // index returned for its course header, or appended when no index comes back.
                    // Its colours, font, outline level and UserData are carried over so the tree
                    // layout is kept.
                    for (int i = 1; i < res.Rows.Count; i++)
                    {
                        if (ZENMETOR.Util.clsUtil.str2int32(res.Rows[i]["SNO"]) != 0)
                        {
                            int? courseIndex = OrdMainHelper.GetOrAddCourseHeaderRowIndex(this.grdDatas, res.Rows[i]["Course"]?.ToString());
                            Row r = courseIndex != null ? this.grdDatas.Rows.Insert(courseIndex.Value) : this.grdDatas.Rows.Add();
                            foreach (Column col in (IEnumerable)this.grdDatas.Cols)
                                r[col.Name] = (object)res.Rows[i][col.Name] == null ? (object)null : res.Rows[i][col.Name];
                            r.StyleNew.BackColor = res.Rows[i].StyleNew.BackColor;
                            r.StyleNew.Font = res.Rows[i].StyleNew.Font;
                            r.StyleNew.ForeColor = res.Rows[i].StyleNew.ForeColor;
                            r.IsNode = res.Rows[i].IsNode;
                            r.Node.Level = res.Rows[i].Node.Level;
                            r.UserData = res.Rows[i].UserData;
                        }
                    }
                    // The grid has been replaced, so the order totals, the customer display and
                    // the current menu page are rebuilt from it.
                    this.ReCalcOrderValue();
                    this.DisplayCDP();
                    this.fn_dispmnuitem(this.currentGroupCode, this.m_mnuitem_page);
                }
                // On Abort, a delivery context (main process "D" or "S", or the DELIVERY process)
                // closes this form with Cancel. Any other context clears the screen and starts the
                // clear timer.
                if (voidResult == DialogResult.Abort)
                {
                    if (F_MAIN_N.mainprocess == "D" | F_MAIN_N.mainprocess == "S" || m_strProcess == "DELIVERY")
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        this.ClearALL();
                        clsSattleCommonHelper.StartClearTimer();
                    }
                }
            }
            // QtyChanged is true only while the grid is rebuilt and recalculated on OK, and it is
            // false again on every dialog result. The early return for an empty grid leaves it
            // untouched.
            this.QtyChanged = false;
        }

        /// <summary>
        /// Returns false, after showing a message, when order_ac holds rows for this table, sale
        /// date and check number whose appamt adds up to a non-zero amount. CATERING orders skip
        /// the check and always pass. The count query result is compared as text against "0", and
        /// only a non-zero count triggers the sum query.
        /// </summary>
        private bool CheckPrepayed()
        {
            string SQLSTR = "select count(*) from order_ac where tab_code = '" + this.m_tinfo.tablecode?.Replace("'", "''") + "' and saledate ='" + this.m_tinfo.saledate?.Replace("'", "''") + "' and check_no = '" + this.m_tinfo.check_num?.Replace("'", "''") + "'";
            string prepaidRows = cGlobal.GetDBManager("ORDER").SelectQuery(SQLSTR);
            if (prepaidRows != "0" && !m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase))
            {
                string prepaidSumSql = "select sum(appamt) from order_ac where tab_code = '" + this.m_tinfo.tablecode?.Replace("'", "''") + "' and saledate ='" + this.m_tinfo.saledate?.Replace("'", "''") + "' and check_no = '" + this.m_tinfo.check_num?.Replace("'", "''") + "'";
                if (Convert.ToDouble(cGlobal.GetDBManager("ORDER").SelectQuery(prepaidSumSql)) != 0.0)
                {
                    using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5459")))
                    {
                        fBasMessage.ShowDialog();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// When m_optuseqty is set, only a message is shown and the preset quantity stays as it
        /// was. Otherwise the user enters a value bounded by the 1.0 and 2000.0 arguments.
        /// </summary>
        private void ProcessFunction_InputQty(PBBImgButton button)
        {
            if (this.m_optuseqty)
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1651"), clsConfig.getmsg("2396")))
                {
                    fBasMessage.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_QTY fBasQty = new F_BAS_QTY(clsConfig.getmsg("5676"), clsConfig.getmsg("5273"), BASQTY.NONE, 1.0, 2000.0))
                {
                    DialogResult qtyResult = fBasQty.ShowDialog();
                    if (qtyResult == DialogResult.OK)
                    {
                        // An entered value that reads as 0 clears the preset quantity, though the
                        // button keeps its "on" image. Any other value becomes m_preselqty, for
                        // example 3 gives isQty true and m_preselqty 3.
                        if (clsUtil.str2int32(fBasQty.Result) == 0)
                        {
                            button.BackgroundImage = (Image)OrderResource._05_order_btn_bg02_on;
                            this.isQty = false;
                            this.m_preselqty = 0;
                        }
                        else
                        {
                            button.BackgroundImage = (Image)OrderResource._05_order_btn_bg02_on;
                            this.isQty = true;
                            this.m_preselqty = clsUtil.str2int32(fBasQty.Result);
                        }
                    }
                    else
                    {
                        // Cancelling the quantity dialog turns the button off and clears the
                        // preset quantity.
                        button.BackgroundImage = (Image)OrderResource._05_order_btn_bg02_off;
                        this.isQty = false;
                        this.m_preselqty = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The idle timer is stopped and its Tick handler removed before anything else; this
        /// handler does not re-attach it. The clicked control's Tag holds the action code used by
        /// the switch below.
        /// </summary>
        private async void settleSideButton_Click(object sender, EventArgs e)
        {
            if (globalTimer.g_timer != null)
            {
                globalTimer.g_timer.Stop();
                globalTimer.g_timer.Tick -= globalTimer.idleTimer_Tick;
            }
            Control control = sender as Control;
            string code = control.Tag.ToString();
            if (Util.CanUseWhatsApp(out bool isSaudi))
            {
                if (DorteRel.Initializer.UltraMsgController.valid || DorteRel.Pipe.WebApps.MetaWhatsAppController.IsValid)
                {
                    // When no customer is set, the customer-number dialog is offered and, on OK,
                    // fills the customer code and phone and displays them. Nothing else is needed
                    // before the switch in that case.
                    if (string.IsNullOrWhiteSpace(m_customercode))
                    {
                        using (POPs.Settle.F_CUSTOMER_NUMBER fCustomerNumber1 = new POPs.Settle.F_CUSTOMER_NUMBER())
                        {
                            if (fCustomerNumber1.ShowDialog() == DialogResult.OK)
                            {
                                m_customercode = fCustomerNumber1.customerCode;
                                m_customerphone = fCustomerNumber1.customerPhone;
                                DisplayCustomerInfo(m_customercode, true);
                            }
                        }
                    }
                    else if (DorteRel.Initializer.UltraMsgController.valid)
                    {
                        // The dial code falls back to the store's dial code. For 966 a leading
                        // zero is dropped from the phone, so dial code "966" and phone "0512" give
                        // "+966512".
                        if (string.IsNullOrWhiteSpace(m_customerdialnumber))
                        {
                            m_customerdialnumber = OtherRepository.GetStoreDialCode();
                        }
                        string formattedPhone = "+" + m_customerdialnumber + (m_customerdialnumber == "966"
                            && m_customerphone.StartsWith("0") ? m_customerphone.Substring(1) : m_customerphone);
                        bool result = await DorteRel.Initializer.UltraMsgController.ValidateNumber(formattedPhone);
                        // Only a number UltraMsg accepts leads to the confirmation. Answering No
                        // there cancels the whole click, including the settlement below, while a
                        // rejected number continues without asking.
                        if (result)
                        {

                            using (F_BAS_MESSAGE confirmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("8882"), clsConfig.getmsg("1780"), clsConfig.getmsg("6850")))
                            {
                                DialogResult confirmResult = confirmMessage.ShowDialog();
                                if (confirmResult == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // Rows.Count greater than 1 means the grid holds item lines besides the header. A
            // failed MRA check returns at once, which also skips the refresh steps after the
            // switch.
            switch (code)
            {
                case "BL313":
                    if (grdDatas.Rows.Count > 1)
                    {

                        if (!ValidateMRAProcess()) { return; }
                        Process_Settlement(PAYTYPE.CASH);
                        break;
                    }
                    break;

                case "BL314":
                    if (grdDatas.Rows.Count > 1)
                    {
                        if (ValidateMRAProcess())
                        {
                            Process_Settlement(PAYTYPE.CARD);
                        }
                        else { return; }
                    }
                    break;

                case "BL315":
                    // With an empty grid, BL315 opens check selection and closes this form when a
                    // check is chosen. With items, it settles as a mixed payment.
                    if (grdDatas.Rows.Count == 1)
                    {
                        if (!ValidateMRAProcess()) { return; }
                        using (POPs.Settle.F_SEL_CHECK_N f_SEL_CHECK_N = new POPs.Settle.F_SEL_CHECK_N(m_strProcess, false))
                        {
                            f_SEL_CHECK_N.ShowDialog();
                            if (f_SEL_CHECK_N.DialogResult == DialogResult.OK)
                            {
                                Close();
                            }
                        }
                        break;
                    }
                    else
                    {
                        if (!ValidateMRAProcess()) { return; }
                        Process_Settlement(PAYTYPE.MIX);

                    }
                    break;

                case "BL316":
                    if (grdDatas.Rows.Count > 1)
                    {
                        // When CF189 field 6 is "1", BL316 is blocked with a message. Otherwise it
                        // runs the order-button flow and reloads the orders. The switch-screen box
                        // is unchecked unless the click returned early.
                        if (clsConfig.codevals("CF189", 6) == "1")
                        {
                            using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("9174")))
                                fBasMessage.ShowDialog();
                            return;
                        }
                        else
                        {
                            if (!ValidateMRAProcess()) { return; }
                            this.Process_OrderButtonClick();
                            this.LoadOrders(true);
                        }
                    }
                    chkSwitchScreen.Checked = false;
                    break;

                case "BL336":
                    if (grdDatas.Rows.Count > 1)
                    {
                        if (ValidateMRAProcess())
                        {
                            Process_Settlement(PAYTYPE.CARD2);
                        }
                        else { return; }
                    }
                    break;

                case "BL341":
                    // BL341 is refused for DINEIN while the grid has items. With an empty grid, or
                    // in another process, it falls through to the common refresh.
                    if (m_strProcess == "DINEIN" && grdDatas.Rows.Count > 1)
                    {
                        using (var m1 = new F_BAS_MESSAGE("", clsConfig.getmsg("9174")))
                        {
                            _ = m1.ShowDialog();
                        }
                        return;
                    }
                    break;
            }
            // After any branch that did not return, the grid click handler is replayed when the
            // grid is the current focus. The service provider is reset when no sale date is
            // loaded.
            if (boolCurrentGrid)
            {
                grdDatas_MouseClick(null, null);
            }
            if (string.IsNullOrWhiteSpace(m_tinfo.saledate))
            {
                ResetServiceProvider();
            }
        }

        private void FN_CheckOutTable(ZENMETOR.Util.PTable btnTable)
        {
            // State "0" and state "4" tables are stopped here with their own messages. Every other
            // state goes on to the lock check.
            switch (btnTable.StateCode)
            {
                case "0":
                    ZENMETOR.Util.F_BAS_MESSAGE c0 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1248"), clsConfig.getmsg("1246"));
                    c0.ShowDialog();
                    return;
                case "4":
                    ZENMETOR.Util.F_BAS_MESSAGE c4 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1337"));
                    c4.ShowDialog();
                    return;
            }

            // Mode 3 locks the table and succeeds only when it has at most one open check.
            // Failures there unlock the table themselves, so the unlock below runs only when the
            // lock is held, whether the user confirms or cancels.
            if (FN_TableCheck(btnTable, 3))
            {
                ZENMETOR.Util.F_BAS_MESSAGE c = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1330"), clsConfig.getmsg("5828"), ZENMETOR.Util.MsgBtn.OKCancell);
                DialogResult rs = c.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    string tabCode = btnTable.Code?.Replace("'", "''");
                    // Both values are read by table code alone and then used as the sale date and
                    // check number in the ORDER_H update below.
                    string saledate = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT H.SALEDATE FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tabCode + "'", true);
                    string checkno = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT H.CHECK_NO FROM ORDER_H H WITH (NOLOCK) INNER JOIN TAB T WITH (NOLOCK) ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE= '" + tabCode + "'", true);

                    StringBuilder s = new StringBuilder();
                    s.AppendLine("UPDATE TAB SET STATE = '4' WHERE TAB_CODE = '" + tabCode + "' ");
                    s.AppendLine("");
                    s.AppendLine("UPDATE ORDER_H SET CheckOutTime = GETDATE() WHERE TAB_CODE = '" + tabCode + "' AND SALEDATE = '" + saledate?.Replace("'", "''") + "' AND CHECK_NO = '" + checkno?.Replace("'", "''") + "'");

                    // The state change to 4 and the CheckOutTime stamp are sent as one SQL batch
                    // on the DINE connection.
                    bool c0 = cGlobal.GetDBManager("DINE").ExecuteQuery(s.ToString());

                    if (c0)
                    {
                        // Unless CF121 field 16 is "1", the table charge is applied, the bill is
                        // built and printed, and prtTF is set to "T". This only happens when the
                        // mode 0 check succeeds.
                        if (clsConfig.codevals("CF121", 16) != "1")
                        {
                            //CHECK OUT시에만 테이블 차지(20120118)
                            if (FN_TableCheck(btnTable, 0))
                            {
                                DorteRel.Repositories.DineInRepository.UpdateTableCharge(btnTable.Code, saledate, checkno);
                                ArrayList sqllist = new ArrayList();
                                Program.clsOrdCommon.MakeOrderBill(saledate, checkno, sqllist, 1, false);
                                Program.clsOrdCommon.Printout(sqllist);
                                Program.clsOrdCommon.prtTF = "T";
                            }
                        }
                    }
                    else
                    {
                        // The confirmation dialog is reused with new text to report that the
                        // update failed.
                        c.F_BAS_MESSAGE_Init(clsConfig.getmsg("1340"), clsConfig.getmsg("1335"));
                        c.ShowDialog();
                    }
                }
                DorteRel.Common.CLS_COMMON.FN_Unlock(btnTable.Code, true);
            }
            else
            {
                ZENMETOR.Util.F_BAS_MESSAGE c1 = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1340"), clsConfig.getmsg("1336"));
                c1.ShowDialog();
            }
        }

        /// <summary>
        /// Moved selects the mode. Mode 0 resolves which check on the table is meant, mode 3 only
        /// locks and counts checks, and any other value returns false. SQLSTR reads the check
        /// headers for the table and SQLSTR2 reads their lines.
        /// </summary>
        private bool FN_TableCheck(ZENMETOR.Util.PTable uTable, int Moved)
        {
            String SQLSTR = " SELECT     H.TAB_CODE, T.NAME, H.CHECK_NO, H.AMT, H.TAX, H.SALEDATE, ISNULL(H.TABLE_CHARGE,0) TABLE_CHARGE, H.ROUND_OFF   FROM         ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE  WHERE     H.TAB_CODE = '" + uTable.Code?.Replace("'", "''") + "' ";
            String SQLSTR2 = " SELECT     D.CHECK_NO, D.SALEDATE, D.SNO, I.NAME1 AS NAME, D.QTY, D.PRICE, D.SEAT_NO   FROM         ITEM AS I WITH (NOLOCK) INNER JOIN  ORDER_D AS D WITH (NOLOCK) ON I.ITEM_CODE = D.ITEM_CODE AND I.ITEM_CODE = D.ITEM_SUBMENU  WHERE     (D.TAB_CODE = '" + uTable.Code?.Replace("'", "''") + "' ) ";

            bool res = false;
            bool res1 = false;
            ArrayList SQLAR = new ArrayList();
            bool loaded = false;
            if (Moved == 0)
            {
                DataSet tlist = new DataSet();
                SortedList<string, bool> CheckList = new SortedList<string, bool>();

                SQLAR.AddRange(new string[] { SQLSTR, SQLSTR2 });

                loaded = cGlobal.GetDBManager("DINE").SelectQuery(SQLAR, tlist);
                SQLAR = null;

                POPs.DINE.F_DINE_FLVIEW_N.CheckSelect ct = new POPs.DINE.F_DINE_FLVIEW_N.CheckSelect();

                // A failed load returns false before any check count is examined.
                if (loaded == false) return false;

                if (tlist.Tables[0].Rows.Count > 1)
                {
                    // A pending searchCheckNo picks the check directly and is cleared after use,
                    // so it applies to one lookup only. Without it, the user chooses from a
                    // selection dialog, and cancelling that dialog returns false.
                    if (!string.IsNullOrWhiteSpace(searchCheckNo))
                    {
                        DataRow data = tlist.Tables[0].Select($"CHECK_NO = '{searchCheckNo}'").FirstOrDefault();
                        ct.TABCODE = data["TAB_CODE"].ToString();
                        ct.SALEDATE = data["SALEDATE"].ToString();
                        ct.CHECKNO = searchCheckNo;
                        searchCheckNo = string.Empty;
                        return true;
                    }
                    else
                    {
                        using (PrinoVio.F_MAIN_SELCHECK_N f_MAIN_SELCHECK = new PrinoVio.F_MAIN_SELCHECK_N(tlist, false, uTable.TableName))
                        {
                            if (f_MAIN_SELCHECK.ShowDialog() == DialogResult.OK)
                            {
                                foreach (var item in f_MAIN_SELCHECK.CheckResult)
                                {
                                    // Only the first ticked entry is used. Its key is split on
                                    // '-', and the part after the first dash is matched as
                                    // CHECK_NO.
                                    if (item.Value)
                                    {
                                        foreach (DataRow pk in tlist.Tables[0].Select($"CHECK_NO = '{item.Key.Split('-')[1]}'"))
                                        {
                                            ct.TABCODE = pk["TAB_CODE"].ToString();
                                            ct.SALEDATE = pk["SALEDATE"].ToString();
                                            ct.CHECKNO = pk["CHECK_NO"].ToString();
                                            break;
                                        }
                                        break;
                                    }
                                }
                                return true;
                            }
                            else
                            {
                                return false;
                            }

                        }
                    }
                }
                else
                {
                    // A single check is taken as is.
                    if (tlist.Tables[0].Rows.Count == 1)
                    {
                        foreach (DataRow data in tlist.Tables[0].Rows)
                        {
                            ct.TABCODE = data["TAB_CODE"].ToString();
                            ct.SALEDATE = data["SALEDATE"].ToString();
                            ct.CHECKNO = data["CHECK_NO"].ToString();
                            break;
                        }
                        return true;
                    }
                    else
                    {
                        // With no check on the table, the table is locked and success returned
                        // only when FN_LockCheck returns an empty string. Otherwise the result is
                        // false.
                        if (DorteRel.Common.CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) == "")
                        {
                            DorteRel.Common.CLS_COMMON.FN_LockTable(uTable.Code);

                            ct.TABCODE = uTable.Code;
                            ct.SALEDATE = "";
                            ct.CHECKNO = "";

                            return true;
                        }
                        return false;
                    }
                }
            }
            else if (Moved == 3)
            {
                // The lock is taken before the check headers are counted. A failed load or two or
                // more checks releases the lock again and returns false, so a true result leaves
                // the table locked for the caller.
                if (DorteRel.Common.CLS_COMMON.FN_LockCheck(uTable.Code, null, null, 0, DorteRel.Common.OrdCommon.TableCheckLockType.Table) == "")
                {
                    DorteRel.Common.CLS_COMMON.FN_LockTable(uTable.Code);
                    DataTable tlist = new DataTable();
                    loaded = cGlobal.GetDBManager("DINE").SelectQuery(SQLSTR, tlist);
                    SQLAR = null;

                    if (loaded == false || tlist.Rows.Count >= 2)
                    {
                        DorteRel.Common.CLS_COMMON.FN_Unlock(uTable.Code, true);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        private bool ValidateMRAProcess()
        {
            // Runs only when MRA invoicing is on and this screen was not opened from check
            // selection.
            if (Util.IsMRAInvoiceEnabled() && !m_bFromSelCheck)
            {
                StringBuilder sb = new StringBuilder();
                // The query yields 1 when any ORDER_H FIRST_DATE or SALE_H REG_DATE is later than
                // the database server's current time. Settlement is then refused with a message.
                sb.AppendLine("SELECT CASE WHEN EXISTS (SELECT TOP 1 1 FROM ORDER_H WHERE FIRST_DATE > GETDATE())");
                sb.AppendLine("THEN 1");
                sb.AppendLine("WHEN EXISTS (SELECT TOP 1 1 FROM SALE_H WHERE REG_DATE > GETDATE())");
                sb.AppendLine("THEN 1");
                sb.AppendLine("ELSE 0 END");
                int result = clsUtil.str2int32(clsDBProcess.DBSelect(sb.ToString(), true));
                if (result == 1)
                {
                    using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("9080")))
                    {
                        fBasMessage.ShowDialog();
                        return false;
                    }
                }
            }
            return true;
        }
        private bool CheckClosingTime()
        {
            // Returns true at once unless CF146 field 13 is "1". Times are compared as HHmm
            // integers, so 21:45 reads as 2145.
            if (clsConfig.codevals("CF146", 13) != "1") return true;
            DayOfWeek day = DateTime.Now.DayOfWeek;
            bool validTime = true;
            int closeTime = 0;
            int currentTime = clsUtil.str2int32(DateTime.Now.ToString("HHmm"));
            switch (day)
            {
                // Each weekday reads its own CF142 field (6 for Monday, then every second field up
                // to 18 for Sunday). Each field is "flag|time", and a flag other than "1" marks
                // the day as having no close time of its own.
                case DayOfWeek.Monday:
                    if (clsConfig.codevals("CF142", 6).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 6).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Tuesday:
                    if (clsConfig.codevals("CF142", 8).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 8).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Wednesday:
                    if (clsConfig.codevals("CF142", 10).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 10).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Thursday:
                    if (clsConfig.codevals("CF142", 12).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 12).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Friday:
                    if (clsConfig.codevals("CF142", 14).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 14).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Saturday:
                    if (clsConfig.codevals("CF142", 16).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 16).Split('|')[1]);
                    }
                    break;
                case DayOfWeek.Sunday:
                    if (clsConfig.codevals("CF142", 18).Split('|')[0] != "1")
                    {
                        validTime = false;
                    }
                    else
                    {
                        closeTime = clsUtil.str2int32(clsConfig.codevals("CF142", 18).Split('|')[1]);
                    }
                    break;
                default:
                    break;
            }
            // For an enabled day the check passes while closeTime is not before now. For example,
            // Monday "1|2300" at 22:15 compares 2300 with 2215 and returns true.
            if (validTime)
            {
                if (closeTime >= currentTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (!validTime && clsConfig.codevals("CF142", 3) =="1")
            {
                int othertime = clsUtil.str2int32(clsConfig.codevals("CF142", 4).ToString());
                if (othertime >= currentTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        private void Process_Settlement(PAYTYPE payType)
        {
            // The gates run in this order: delivery minimum amount, cashier check, then the member
            // rules. Each failing gate shows its message and stops settlement before the buttons
            // are touched.
            if (m_strProcess == "DELIVERY" && !IsOrderAmountGreaterThanMinimumForDelivery())
            {
                PME_Common.ShowMessageDialog(8541);
                return;
            }

            if (!CLS_COMMON.Cashier_check())
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    fBasMessage.ShowDialog();
                }
                return;
            }

            if (clsConfig.codevals("CF112", 10) == "1")
            {
                bool hasMember = !string.IsNullOrWhiteSpace(m_customercode);
                // The member lookup runs only when no customer is set yet. When CF112 field 11 is
                // "1", a member is required. An existing customer counts as a member.
                if (string.IsNullOrWhiteSpace(m_customercode))
                {
                    hasMember = btnMem_Run();
                }
                if (clsConfig.codevals("CF112", 11) == "1")
                {
                    // A settlement needs both a true lookup result and a non-empty customer code.
                    // A lookup that returns true but leaves m_customercode empty still blocks it.
                    if (!hasMember || string.IsNullOrWhiteSpace(m_customercode))
                    {
                        PME_Common.ShowMessageDialog(6723);
                        return;
                    }
                }
            }

            // The settle buttons are turned off before ProcessSettle runs, and this method does
            // not turn them back on.
            ChangeSettleButtonState(false);

            ProcessSettle(payType);

            // The server and guest buttons are repainted after settlement, since settling may
            // change what they show.
            btnServer.Refresh();
            btnGuest.Refresh();
        }
    }
}
