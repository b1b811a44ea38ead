/*
 * Loads a selected check's items into the combine grid, pages through the check buttons, and acts
 * on the selected check: marking it ready, opening it for editing, reprinting to the kitchen,
 * changing its server, or switching its service type. The handlers share form state: m_chkinfo is
 * the selected check, m_dt holds the check list, and cu_pagenum and max_pagenum track paging. Most
 * list changes end with refresh, then FilterData, then disppage, which rebuilds the visible page
 * of check buttons. Database work is done with SQL text built inline, with each text value passed
 * through SqlText first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using static Models.Printer;
using Newtonsoft.Json;
using POP.ETC;
using POPs.CustomCtrl;
using DorteRel;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using DorteRel.Services;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.Utils;
using POPs.ORDER;
using POPs.UTIL;
using clsUtil = ZENMETOR.Util.clsUtil;
using DataSet = System.Data.DataSet;
using Models.Fenravan.Enum;
using System.Text;
using System.Runtime.CompilerServices;
using POPs.Settle;

namespace POPs.Settle
{
    public partial class F_SEL_CHECK_N : POSForm
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null input gives null back.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Adds the items of one check to grdCombine and fills the first-order time, elapsed time
        /// and discount labels. When m_fixrownum is nonzero, the grid is cut back to that many rows
        /// and not to the header alone, so rows already shown for earlier checks stay and this
        /// check's rows follow them.
        /// </summary>
        private void updategrid(Models.SCHKINFO chkinfo)
        {
            //Grid Reload는 호출 함수가 마지막 Check List를 
           if (m_fixrownum != 0) //선 Check List가 있는 경우 해당 번호부터 RELOAD
                grdCombine.Rows.Count = m_fixrownum; //중간 선택 기능때문에 
            else //완전 신규 호출
            {
                // Row 0 is the grid header, so a count of 1 empties the data rows.
                grdCombine.Rows.Count = 1;
                lblstcutime.Text = "";
                lbltdiff.Text = "";
            }
            string sql = string.Empty;
            if (chkinfo.isSale)
            {
                // A closed sale is found through sale_h.check_link, which holds the sale date
                // followed by the check number. left(check_link, 8) fills the same column position
                // that saledate has in the open-order query. Both queries return columns in the
                // same order (qty, name1, price, blank, tab_code, date, sno, weightchk, UnitCode,
                // NAME2), and the list indices used below depend on that order.
                sql = string.Format(@" select d.qty,item.name1, CASE WHEN d.TotalDiscount != 0 THEN d.GrossSales ELSE d.GrossSalesTaxIncluded END as price, 
                '',h.tab_code, left(check_link, 8) ,d.sno, item.weightchk, SUBSTRING(item.UNIT,3,3) UnitCode, item.NAME2
               from sale_d d WITH (NOLOCK)
               join item WITH (NOLOCK) on item.item_code = d.item_submenu 
               join sale_h h WITH (NOLOCK) on h.hdate = d.hdate and h.hno = d.hno
               LEFT join sale_m m WITH (NOLOCK) on m.hdate = d.hdate and m.hno = d.hno
                where h.tab_code = '{0}' and h.check_link = '{1}' + '{2}'", SqlText(chkinfo.tab_code), SqlText(chkinfo.saledate), SqlText(chkinfo.check_num));
            }
            else
            {
                // An open check reads order_d directly and keeps only rows with lno '0'. As in the
                // sale query, price is the gross amount without tax when the line has a discount,
                // and the tax-included amount otherwise.
                sql = @" select d.qty ,item.name1, CASE WHEN d.TotalDiscount != 0 THEN d.GrossSales ELSE d.GrossSalesTaxIncluded END as price, " + Environment.NewLine +
                         " '',d.tab_code,d.saledate,d.sno, item.weightchk, SUBSTRING(item.UNIT,3,3) UnitCode, item.NAME2 " + Environment.NewLine +
                         " from order_d d WITH (NOLOCK) join item WITH (NOLOCK) on item.item_code = d.item_submenu " + Environment.NewLine +
                         " where d.tab_code = '" + SqlText(chkinfo.tab_code) + "' and d.saledate = '" + SqlText(chkinfo.saledate) + "' and d.check_no='" + SqlText(chkinfo.check_num) + "' and lno = '0'";
            }
            ArrayList List = new ArrayList();
            // Each result row comes back as a string array in List.
            clsDBProcess.DBSelect(sql, List, true);
            foreach (string[] list in List)
            {
                var itemName = list[1];
                // When the secondary language is active, NAME2 is shown if it is not blank, and
                // name1 is shown otherwise.
                if (!this.primaryLang)
                {
                    var name2 = list[9]?.ToString();
                    if (!string.IsNullOrWhiteSpace(name2))
                    {
                        itemName = name2;
                    }
                }

                // AddItem fills the grid columns from the array in order. SNO is then replaced
                // with the grid row index, so the numbering continues across checks appended after
                // m_fixrownum.
                var r = grdCombine.AddItem(list);
                r["SNO"] = grdCombine.Rows.Count - 1;
                r["NAME"] = itemName;
                // Quantity display depends on the item. If the item has a unit code (characters 3
                // to 5 of item.UNIT), the unit's number format is used. If not, a weighed item
                // uses str2qty when the CF118 setting has a value. Any other item shows a plain
                // float.
                if (!string.IsNullOrWhiteSpace(r["UnitCode"]?.ToString()))
                    r["QTY"] = clsUtil.str2float(list[0]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(r["UnitCode"]?.ToString()));
                else if (r["WEIGHTCHK"].ToString() == "1" && !string.IsNullOrEmpty(clsConfig.codeval(clsConfig.codevals("CF118", 5))))
                    r["QTY"] = clsUtil.str2qty(list[0].ToString());
                else
                    r["QTY"] = clsUtil.str2float(list[0]);
                // Price is formatted with the form's m_strformat.
                r["PRICE"] = clsUtil.str2float(list[2]).ToString(m_strformat);
            }

            // Check  Create Time, Total Price Dialog Box
            string str1stCutTime = string.Empty;
            double discount = 0;
            if (chkinfo.isSale)
            {
                // The check header is looked up by the same saledate plus check number key used
                // for check_link. If no row is found, the time string stays empty and the discount
                // stays 0.
                var row = clsDBProcess.DBSelectOneRow("select first_date, TotalDiscount from sale_h WITH (NOLOCK) where check_link = '" + SqlText(chkinfo.saledate + chkinfo.check_num) + "'", true);
                if (row != null)
                {
                    str1stCutTime = row[0];
                    discount = clsUtil.str2float(row[1]);
                }
            }
            else
            {
                // An open check's header is keyed by saledate and check_no, without tab_code.
                var row = clsDBProcess.DBSelectOneRow("select first_date, TotalDiscount from order_h WITH (NOLOCK) where saledate = '" + SqlText(chkinfo.saledate) + "' and check_no ='" + SqlText(chkinfo.check_num) + "'", true);
                if (row != null)
                {
                    str1stCutTime = row[0];
                    discount = clsUtil.str2float(row[1]);
                }
            }
            // Shows the period from the check's first order time to the current moment.
            lblstcutime.Text = clsUtil.str2datetime(str1stCutTime).ToShortDateString() + " " + clsUtil.str2datetime(str1stCutTime).ToShortTimeString()
                                  + " ~ " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            TimeSpan elapsedSpan = DateTime.Now.Subtract(clsUtil.str2datetime(str1stCutTime));
            // Whole days are folded into the hours figure. For example, 1 day, 3 hours and 20
            // minutes shows as 27 and 20, each followed by its unit word from the message table.
            lbltdiff.Text = "(" + System.Convert.ToString(elapsedSpan.Hours + elapsedSpan.Days * 24) + " " + clsConfig.getmsg("1903") + " " + elapsedSpan.Minutes.ToString() + " " + clsConfig.getmsg("5286") + ")";

            // The discount panel appears only when the header's TotalDiscount is nonzero.
            if (discount != 0)
            {
                panelDiscount.Visible = true;
                lblTotalDiscount.Text = PME_Common.GetNumberByCurrentPrecision(discount);
            }
            else
            {
                panelDiscount.Visible = false;
                lblTotalDiscount.Text = "";
            }

            // Scrolls to the last row, clears the current row and refits the row heights to the
            // item names.
            grdCombine.TopRow = grdCombine.Rows.Count - 1;
            grdCombine.Row = -1;
            grdCombine.AutoSizeRows();
        }
        /// <summary>
        /// Blanks and hides btnCheck1 through btnCheck17 and clears their tags, so buttons left
        /// from the previous page show nothing.
        /// </summary>
        private void resetpage()
        {
            for (int i = 1; i < 18; i++)
            {
                PBRadioButton r01 = (PBRadioButton)TPCHKS.Controls["btnCheck" + i.ToString()];
                r01.Text = string.Empty;
                r01.Tag = null;
                r01.Visible = false;
                r01.Checked = false;
            }
        }
        /// <summary>
        /// Rebuilds the filtered list and shows the first page.
        /// </summary>
        private void btnMyOrd_Click(object sender, System.EventArgs e)
        {
            refresh();
            FilterData();
            disppage(0);
        }
        /// <summary>
        /// Scrolls the item grid 15 rows up per press; btnDown scrolls 15 rows down.
        /// </summary>
        private void btnUP_Click(object sender, System.EventArgs e)
        {
            grdCombine.TopRow = grdCombine.TopRow - 15;
        }
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            grdCombine.TopRow = grdCombine.TopRow + 15;
        }
        private void btnMyOrd_CheckedChanged(object sender, System.EventArgs e)
        {
            refresh();
            FilterData();
            disppage(0);
        }
        /// <summary>
        /// Moves forward one page, never past max_pagenum. Next is disabled once the last page is
        /// shown. For example, with max_pagenum 2 and cu_pagenum 1, the page becomes 2, page 2 is
        /// shown and Next is disabled. Prev is enabled in every case.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (cu_pagenum < max_pagenum)
            {
                cu_pagenum = cu_pagenum + 1;
            }
            if (cu_pagenum == max_pagenum)
            {
                refresh();
                disppage(cu_pagenum);
                btnNext.Enabled = false;
            }
            else if (cu_pagenum < max_pagenum)
            {
                refresh();
                disppage(cu_pagenum);
            }
            btnPrev.Enabled = true;
        }
        /// <summary>
        /// The mirror of btnNext_Click: it stops at page 0, disables Prev there, and enables Next
        /// in every case.
        /// </summary>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            if (cu_pagenum > 0)
            {
                cu_pagenum = cu_pagenum - 1;
            }
            if (cu_pagenum == 0)
            {
                refresh();
                disppage(cu_pagenum);
                btnPrev.Enabled = false;
            }
            else if (cu_pagenum > 0)
            {
                refresh();
                disppage(cu_pagenum);
            }
            btnNext.Enabled = true;
        }
        /// <summary>
        /// Empties the item grid down to its header and clears both time labels.
        /// </summary>
        private void gridInit()
        {
            grdCombine.Rows.Count = 1;
            lblstcutime.Text = lbltdiff.Text = "";
        }
        private void btnAllType_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the button being set.
            // Acting only when Checked is true reloads the list once per switch.
            System.Windows.Forms.RadioButton btn = (System.Windows.Forms.RadioButton)sender;
            if (btn.Checked)
            {
                refresh();
                FilterData();
                disppage(0);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Runs whatever select action the form was given. The full media screen is shown only
            // when the button is in Select mode.
            _actionSelect?.Invoke();
            if (_selBtnType == SelectButtonType.Select)
            {
                POPs.UTIL.clsSattleCommonHelper.ShowFullMedia();
            }
        }

        private void PrintCustomerOrder()
        {
            // Nothing prints if the selected order no longer exists.
            if (CheckIfOrderExists(m_chkinfo) == false)
                return;
            ArrayList Plist = new ArrayList();

            // Builds the bill lines for the selected check into Plist, then prints them and sets
            // prtTF to "T".
            Program.clsOrdCommon.MakeOrderBill(m_chkinfo.saledate, m_chkinfo.check_num, Plist, 1,false);
            Program.clsOrdCommon.Printout(Plist);
            Program.clsOrdCommon.prtTF = "T";

            // Only dine-in checks change their table state.
            if (m_chkinfo.strprocess == "DINEIN")
                clsDBProcess.DBSelect("UPDATE TAB SET STATE = '4' WHERE TAB_CODE = '" + SqlText(m_chkinfo.tab_code) + "'", true); //주문대기중
        }

        /// <summary>
        /// Returns the form's m_billinfo list itself, not a copy.
        /// </summary>
        public ArrayList GetResult()
        {
            return m_billinfo;
        }

        private async void btnOrderEdit_Click(object sender, EventArgs e)
        {
            // With no check selected, a message is shown and the function buttons are enabled
            // again.
            if (m_chkinfo.IsBlank())
            {
                using (F_BAS_MESSAGE f4_601 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
                {
                    f4_601.ShowDialog();
                }
                ChangeFunctionButtonsStatus(true);
                return; //Selection No
            }

            // The left button has two modes. Ready marks the order ready, and any other mode opens
            // the check for editing.
            if (_leftButtonType == LeftButtonType.Ready) //Ready Action
            {
                var sql = new StringBuilder();
                // An ORDER_READY row is added only if the check has none yet, with ID set to the
                // current maximum plus 1 (1 on an empty table). If the check has a KDS header,
                // KDS_STATUS is set to '4' on both the header and the detail rows.
                sql.AppendLine($"IF NOT EXISTS (SELECT 1 FROM ORDER_READY WITH (NOLOCK) WHERE SALEDATE = '{SqlText(m_chkinfo.saledate)}' AND CHECK_NO = '{SqlText(m_chkinfo.check_num)}')");
                sql.AppendLine($"   INSERT INTO ORDER_READY (ID,SALEDATE, CHECK_NO) SELECT ISNULL(MAX(ID), 0) + 1 ,'{SqlText(m_chkinfo.saledate)}', '{SqlText(m_chkinfo.check_num)}' FROM ORDER_READY");
                sql.AppendLine($"IF EXISTS (SELECT 1 FROM ORDER_KDS_H WITH (NOLOCK) WHERE SALEDATE = '{SqlText(m_chkinfo.saledate)}' AND CHECK_NO = '{SqlText(m_chkinfo.check_num)}')");
                sql.AppendLine("              BEGIN");
                sql.AppendLine($"   UPDATE ORDER_KDS_H SET KDS_STATUS = '4' WHERE SALEDATE = '{SqlText(m_chkinfo.saledate)}' AND CHECK_NO = '{SqlText(m_chkinfo.check_num)}'");
                sql.AppendLine($"   UPDATE ORDER_KDS_D SET KDS_STATUS = '4' WHERE SALEDATE = '{SqlText(m_chkinfo.saledate)}' AND CHECK_NO = '{SqlText(m_chkinfo.check_num)}'");
                sql.AppendLine("              END");


                clsDBProcess.DBExec(sql.ToString(), true);

                // Marks the selected check button as ready and disables the button, so the check
                // cannot be sent again from here.
                m_pbutton.Ready = true;
                btnOrderEdit.Enabled = false;

                //update remote the order status
                var sourceData = DorteRel.Repositories.OrdersIntegrationRepository.GetOrderSourceTypeAndId(m_chkinfo.saledate, m_chkinfo.check_num);
                // Only orders that have integration source data get the remote status update. The
                // handler is async void, so the form keeps running while the update is awaited.
                if (sourceData != null)
                    await DorteRel.Repositories.OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(sourceData.Item1, sourceData.Item2, Models.Fenravan.Enum.OrderStatusEnum.Ready);
            }
            else //Modify Action
            {
                // Editing requires that the order still exists and that IsEmpTableServer accepts
                // it. If that check fails, the function buttons are enabled again.
                if (CheckIfOrderExists(m_chkinfo) == false)
                    return;
                if (IsEmpTableServer(m_chkinfo) == false)
                {
                    ChangeFunctionButtonsStatus(true);
                    return;
                }
                // Editing proceeds only when FN_LockCheck returns an empty string for this check.
                if (CLS_COMMON.FN_LockCheck(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, 0, OrdCommon.TableCheckLockType.None) == "")
                {
                    // Takes the first m_dt row matching the check, tab and date. That row must
                    // exist, because index 0 is read directly.
                    DataRow dRow = m_dt.Select("CHECK_NO = '" + m_chkinfo.check_num + "' AND SALEDATE = '" + m_chkinfo.saledate + "' AND TAB_CODE = '" + m_chkinfo.tab_code + "'")[0];
                    TABLEINFO tableInfo = POPs.UTIL.PME_Common.GetTableBasicInfo(dRow);
                    // If DeliveryRepository refuses editing, a message is shown and the function
                    // buttons are enabled again.
                    if (!DorteRel.Repositories.DeliveryRepository.AllowEditOrder(m_chkinfo.saledate, m_chkinfo.check_num))
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(6945);
                        ChangeFunctionButtonsStatus(true);
                        return;
                    }
                    // With no order form open yet, a new one is created for this check and shown
                    // modally. Otherwise the existing forder is reused.
                    if (forder == null)
                    {
                        forder = new POPs.ORDER.F_ORD_MAIN_N(m_chkinfo.strprocess);
                        forder.SetFromDelivery = m_chkinfo.IsDelivery;
                        forder.m_bFromSelCheck = true;
                        tableInfo.IsFromSelCheck = true;
                        forder.SetTableInfo(tableInfo, false, false);
                        forder.ShowDialog();
                        // When the order form closes, process codes D, T, R, C and E close this
                        // form with OK. Any other process disposes the order form, and this form
                        // reloads its list at page 0.
                        string proc = Program.clsOrdCommon.convprocess(m_strprocess);
                        if (proc == "D" || proc == "T" || proc == "R" || proc == "C" || proc == "E")
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            //폼을 파괴(몸체)해서 재인식 유도 - Show는 후면에서 기다리고 있음 지워진 몸체 찾아 Error 발생...F_INIT.cs에서 재인식해 same Instance 잡아냄
                            forder.Close();
                            forder.Dispose();
                            forder = null;
                            F_SEL_CHECK_Load(null, null);
                            FilterData();
                            disppage(0);

                        }
                    }
                    else
                    {
                        // The existing order form is set to this check's process and table. This
                        // form then closes with Abort.
                        forder.F_ORD_MAIN_Init(m_chkinfo.strprocess);
                        forder.SetTableInfo(tableInfo, false, false);
                        this.DialogResult = DialogResult.Abort;
                        this.Close();
                    }
                }
            }

        }
        private void btnKitchenPrint_Click(object sender, EventArgs e)
        {
            // Only the check number is tested here; the full key test follows below.
            if (m_chkinfo.check_num == null)
            {
                using (F_BAS_MESSAGE f4_601 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
                {
                    f4_601.ShowDialog();
                }
                return; //Selection No
            }
            if (!CheckIfOrderExists(m_chkinfo))
                return;

            // Reprinting to the kitchen requires both keys and permission 712 (kitchen reprint).
            if (!string.IsNullOrEmpty(m_chkinfo.saledate)
                && !string.IsNullOrEmpty(m_chkinfo.check_num)
                && CLS_COMMON.FN_Security(712))
            {
                using (F_KITCHENREPRINT f = new F_KITCHENREPRINT(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num))
                {
                    f.ShowDialog();
                }
            }
        }
        private void btnServer_Click(object sender, EventArgs e)
        {
            // The employee approved for permission 207 replaces the logged-in employee as
            // REG_EMPCODE.
            string strEMPNO = clsUtil.getempno();
            SecurityResult auth = CLS_COMMON.FN_Security_Adv(207);
            if (!auth.IsAuthorized)
                return;
            strEMPNO = auth.EmployeeAuthorized;

            // A blank selection shows a message here, and the order-existence test that follows
            // then decides whether to return.
            if (m_chkinfo.IsBlank())
            {
                using (F_BAS_MESSAGE f4_601 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
                {
                    f4_601.ShowDialog();
                }
            }
            //Selection No;
            if (CheckIfOrderExists(m_chkinfo) == false)
                return;

            // CHECK 사용주문서 체크
            if (CLS_COMMON.FN_LockCheck(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, 0, OrdCommon.TableCheckLockType.None) != "")
                return;

            if (CLS_COMMON.FN_LockCheck(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, 0, OrdCommon.TableCheckLockType.None) == "")
            {

                // The employee picker runs only while the check is not locked. On OK, ORDER_H gets
                // the chosen server code and the approving employee.
                using (F_SELECT_EMP f = new F_SELECT_EMP("Server"))
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string sql = " UPDATE ORDER_H SET SERVER_EMPCODE = '" + SqlText(f.GetSelEmpcode().Trim()) + "', REG_EMPCODE = '" + SqlText(strEMPNO) + "' WHERE TAB_CODE ='" + SqlText(m_chkinfo.tab_code) + "'  AND SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'";
                        // This update runs through the "ORDER" database manager, not through
                        // clsDBProcess.
                        cGlobal.GetDBManager("ORDER").ExecuteQuery(sql);

                        refresh(); //Combo Reload &  - Server변경시 button 선택값 초기화 
                        gridInit();//Grid Reload
                        // After the change, m_dt is reloaded by updatemdt and then filtered, and
                        // page 0 is redrawn.
                        updatemdt();
                        FilterData();
                        disppage(0); //Page Init and Refresh
                    }
                }
            }

        }
        private void F_SEL_CHECK_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses build up a scanned or typed check key. The Enter character is added too,
            // and the Trim calls below remove it.
            strInputChar += e.KeyChar.ToString();

            if (strInputChar.Length != 0 && e.KeyChar == '\r')
            {
                // The auto-refresh timer is stopped while the search runs, then restarted by
                // StartTimer at the end.
                timer?.Stop();
                // A row matches on the full SALEDATE plus CHECK_NO, on the last 6 characters of
                // SALEDATE plus CHECK_NO, or on CHECK_NO alone. For example, typing 0012 and Enter
                // matches a row whose CHECK_NO is 0012.
                var rows = m_dt.Rows.OfType<DataRow>().Where(m => m["SALEDATE"]?.ToString() + m["CHECK_NO"]?.ToString() == strInputChar.Trim()
                || (m["SALEDATE"]?.ToString().Right(6) + m["CHECK_NO"]?.ToString()) == strInputChar.Trim()
                || m["CHECK_NO"]?.ToString() == strInputChar.Trim());
                if (rows != null && rows.Count() > 0)
                {
                    // Keeps the first match's keys in lastSaleDate, lastCheckNo and lastTabCode.
                    lastSaleDate = rows.FirstOrDefault()?["SALEDATE"]?.ToString();
                    lastCheckNo = rows.FirstOrDefault()?["CHECK_NO"]?.ToString();
                    lastTabCode = rows.FirstOrDefault()?["TAB_CODE"]?.ToString();

                    // The page number is the match's position in the full m_dt divided by
                    // M_PAGEBASE. For example, with a page size of 17, index 37 gives page 2.
                    int rowIndex = Array.IndexOf(m_dt.Rows.OfType<DataRow>().ToArray(), rows.FirstOrDefault());

                    if (rowIndex > -1)
                    {
                        cu_pagenum = rowIndex / M_PAGEBASE;

                        if (cu_pagenum > 0)
                        {
                            btnPrev.Enabled = true;
                        }
                    }
                    resetpage();

                    // With auto-refresh off, m_dt is narrowed to the matching rows; with
                    // auto-refresh on, the full table is kept.
                    if (!autoRefresh)
                        m_dt = rows.CopyToDataTable();

                    // The input buffer is cleared after every Enter, whether or not a row matched.
                    strInputChar = null;
                    gridInit();
                    disppage(0);
                }
                strInputChar = null;
                StartTimer();
            }
        }

        /// <summary>
        /// Starts the refresh timer only when auto-refresh is on. CF171 gives the period in
        /// seconds, so 30 becomes 30000 ms, and a value of 0 or less leaves the timer stopped.
        /// </summary>
        private void StartTimer()
        {
            if (autoRefresh)
            {
                var interval = clsUtil.str2int32(clsConfig.codevals("CF171", 10)) * 1000;
                if (interval > 0)
                {
                    timer.Interval = interval;
                    timer.Start();
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            if (m_chkinfo.check_num == null)
            {
                using (F_BAS_MESSAGE f4_601 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
                {
                    f4_601.ShowDialog();
                }
                return; //Selection No
            }

            // Asks for confirmation first. Dine-in checks become take-out ("T"), take-out and
            // delivery checks become dine-in, and any other process type changes nothing.
            using (F_BAS_MESSAGE f01 = new F_BAS_MESSAGE(clsConfig.getmsg("5215"), clsConfig.getmsg("5834"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
            {
                DialogResult rslt = f01.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    switch (m_chkinfo.strprocess.ToUpper())
                    {
                        case "DINEIN":
                            ChangeToQuickServe(m_chkinfo, "T");
                            break;
                        case "TAKEOUT":
                        case "DELIVERY":
                            ChangeToDineIn(m_chkinfo);
                            break;
                    }

                }
            }

        }


        /// <summary>
        /// Moves an open check off its table onto tab '1000' with the given sub-process and frees
        /// the table. All updates are gathered into one SQL batch and run only after every dialog
        /// succeeds, so cancelling a dialog returns false with nothing written. Afterwards the
        /// order is rebuilt from its stored rows and saved again. Any exception shows an error
        /// message and returns false.
        /// </summary>
        bool ChangeToQuickServe(Models.SCHKINFO check, string SubProcess)
        {
            try
            {
                // If the user answers No to the held-items warning, the method stops before
                // anything is built.
                if (PME_Common.ShowWarningMessageIfHoldItemExists(clsConfig.getmsg(7622), check.saledate, check.check_num) == DialogResult.No) return false;

                var sql = new StringBuilder();
                sql.AppendLine("update order_h set ");
                sql.AppendLine("tab_code = '1000'");
                sql.AppendLine(", busi_type = '" + SqlText(SubProcess) + "',CAR_NUMBER=NULL");
                // The delivery charge is cleared unless the new sub-process is "R". Below, Course
                // is cleared unless it is "D".
                if (SubProcess != "R") { sql.AppendLine(", DEL_CHARGE=0"); }
                sql.AppendLine(" where tab_code = '" + SqlText(check.tab_code) + "' and saledate = '" + SqlText(check.saledate) + "' and check_no = '" + SqlText(check.check_num) + "'");

                sql.AppendLine("update order_d set ");
                sql.AppendLine("tab_code = '1000'");
                sql.AppendLine(", busi_type = '" + SqlText(SubProcess) + "'");
                if (SubProcess != "D") { sql.AppendLine(", Course = NULL"); }
                sql.AppendLine(" where tab_code = '" + SqlText(check.tab_code) + "' and saledate = '" + SqlText(check.saledate) + "' and check_no = '" + SqlText(check.check_num) + "'");

                // The old table's state is set to '0' first. The block below can then overwrite
                // it.
                sql.AppendLine("update tab set ");
                sql.AppendLine("state = '0'");
                sql.AppendLine(" where tab_code = '" + SqlText(check.tab_code) + "'");

                // The state used below depends on the CF149 setting.
                int state = 0; //테이블채움
                if (clsConfig.codevals("CF149", 1) == "1")
                {
                    state = 3;  //Pending
                }
                // The old tab, and any tabs linked to it through TAB_LINK, get the state above
                // only when F_CHECKNO_COUNT returns 1 for that tab. Linked tabs also lose their
                // link.
                sql.AppendLine("DECLARE @CHKCNT INT");
                sql.AppendLine($"SET @CHKCNT = (SELECT DBO.F_CHECKNO_COUNT('{SqlText(check.tab_code)}'))");
                sql.AppendLine();
                sql.AppendLine("IF @CHKCNT = 1 ");
                sql.AppendLine("BEGIN");
                sql.AppendLine();
                sql.AppendLine($"UPDATE TAB SET STATE = {state}, REG_DATE = GETDATE() WHERE TAB_CODE = '{SqlText(check.tab_code)}' ");
                sql.AppendLine();
                sql.AppendLine($"UPDATE TAB SET STATE = {state}, TAB_LINK = '', REG_DATE = GETDATE() WHERE TAB_LINK = '{SqlText(check.tab_code)}' ");
                sql.AppendLine("END");

                // The check's delivery row under the old tab is removed. For "R", a new row may be
                // inserted later in the same batch.
                sql.AppendLine("DELETE FROM ORDER_DEL WHERE TAB_CODE= '" + SqlText(check.tab_code) + "' AND SALEDATE = '" + SqlText(check.saledate) + "' AND CHECK_NO = '" + SqlText(check.check_num) + "'");

                if (SubProcess == "R")
                {
                    // For "R", a customer address must be chosen; cancelling returns false.
                    using (F_SEL_MEM_ADDRESS f = new F_SEL_MEM_ADDRESS())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            sql.AppendLine($"UPDATE ORDER_H SET CUSTOMER_CODE= '{SqlText(f.CustAdd?.Customer_Code?.ToString())}', DEL_CHARGE='{f.CustAdd?.DeliveryCharge}'");
                            sql.AppendLine("WHERE TAB_CODE= '" + SqlText(check.tab_code) + "' AND SALEDATE = '" + SqlText(check.saledate) + "' AND CHECK_NO = '" + SqlText(check.check_num) + "'");
                            sql.AppendLine();
                            // The delivery row is inserted under tab '1000' with state 0 if the
                            // check has no ORDER_DEL row. Otherwise the existing row's tab is
                            // updated.
                            sql.AppendLine("IF NOT EXISTS (SELECT TAB_CODE FROM ORDER_DEL WHERE SALEDATE='" + SqlText(check.saledate) + "' AND CHECK_NO='" + SqlText(check.check_num) + "')");
                            sql.AppendLine("BEGIN");
                            sql.AppendLine("INSERT INTO ORDER_DEL(TAB_CODE,SALEDATE,CHECK_NO,STATE,DEL_CHARGE,ADDRESS_CODE)");
                            sql.AppendLine($"VALUES('1000','{SqlText(check.saledate)}','{SqlText(check.check_num)}',0,'{f.CustAdd?.DeliveryCharge}','{SqlText(f.CustAdd?.Address_Code?.ToString())}')");
                            sql.AppendLine("END");
                            sql.AppendLine("ELSE");
                            sql.AppendLine("UPDATE ORDER_DEL SET TAB_CODE='1000' WHERE TAB_CODE= '" + SqlText(check.tab_code) + "' AND SALEDATE = '" + SqlText(check.saledate) + "' AND CHECK_NO = '" + SqlText(check.check_num) + "'");
                        }
                        else return false;
                    }

                }
                else
                if (SubProcess == "T" && clsConfig.codevals("CF112", 10) == "1")
                {


                    string customerCode = string.Empty;
                    customerCode = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM ORDER_H WITH (NOLOCK) where tab_code = '" + SqlText(check.tab_code) + "' and saledate = '" + SqlText(check.saledate) + "' and check_no = '" + SqlText(check.check_num) + "'", true);
                    if (string.IsNullOrWhiteSpace(customerCode))
                    {
                        using (F_SEL_MEM f = new F_SEL_MEM())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                customerCode = f.MemberInfo.MemCode;

                            }
                            else
                            {
                                return false;
                            }
                        }
                        // When CF112 position 11 is also set, a blank member code after the picker
                        // stops the change.
                        if (clsConfig.codevals("CF112", 11) == "1" && string.IsNullOrWhiteSpace(customerCode))
                        {
                            return false;
                        }

                        sql.AppendLine("update order_h ");
                        sql.AppendLine("set customer_code = '" + SqlText(customerCode) + "' ");
                        sql.AppendLine("where saledate = '" + SqlText(check.saledate) + "' ");
                        sql.AppendLine("and check_no ='" + SqlText(check.check_num) + "'");
                    }

                }

                // One call runs the whole batch built above.
                clsDBProcess.DBExec(sql.ToString(), true);

                // The order object is rebuilt from the updated records, its totals are
                // recalculated, and it is saved again with kitchen and order printing turned off.
                var order = DorteRel.Helper.OrderHelper.GenerateOrderFromExistsRecord(check.saledate, check.check_num);
                DorteRel.Helper.OrderHelper.CalcTotal(order);
                DorteRel.Repositories.OrderRepository.InsertOrder(order, new InsertOrderBundle { PrintKitchen = false, PrintOrder = false, PosID = ZENMETOR.Util.clsUtil.getposid() }, default(Models.Enum.SourceTypeEnum), null, check.saledate, check.check_num, "", true);

                POPs.UTIL.PME_Common.ShowMessageDialog(5835);
            }
            catch (Exception)
            {
                // Any failure in the steps above shows the failure message and returns false.
                POPs.UTIL.PME_Common.ShowMessageDialog(5836);
                return false;
            }

            return true;

        }


    }
}
