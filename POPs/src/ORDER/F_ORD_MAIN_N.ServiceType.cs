/*
 * Keeps kitchen memos in step between the order grid and OrderList objects, edits the open check's
 * guest count and server, and switches the order's service type. CreateOrderList walks grid rows
 * bottom-up and groups memo rows under the sub-item or main item above them. AddKitchenMemo writes
 * an item's memos back onto a row, and ClearKitchenMemo removes rows with no LEVEL, LNO or
 * ITEM_CODE. The service-type button calls ChangeServiceType, which chooses a target code and
 * passes it to ChangeSubProcess. ChangeSubProcess rewrites shared form state (m_strProcess,
 * m_takeProcess, m_tinfo.tablecode, customer fields), redraws the button through
 * DrawImageOnChangeOrderType and recalculates totals; most paths then reload the form through
 * F_ORD_MAIN_N2_Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POP.ETC;
using DorteRel.Helper;
using POPs.UTIL;
using DorteRel.Common;
using System.Runtime.CompilerServices;
using NorsaBex;
using POP;
using System.Web.UI;
using System.IO.Ports;
using Models;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Models.KitchenMemo;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Puts the order's memos onto grid row index as a new Grd_UserData, replacing whatever
        /// UserData the row held, including any size data.
        /// </summary>
        private void AddKitchenMemo(int index, OrderList.Order fOrder)
        {
            Dictionary<string, KitchenMemos> dic_kitchenMemos = new Dictionary<string, KitchenMemos>();
            var iObj = fOrder.GetMenuItem;
            foreach (var km in iObj.GetKitchenMemos)
            {
                // The key joins memo text and code with a pipe, e.g. text "No onion" and code "12"
                // give "No onion|12". Two memos with the same text and code make Dictionary.Add
                // throw.
                string temp = km.GetKitchenMemo + "|" + km.GetKitchenMemoCode;
                dic_kitchenMemos.Add(temp, km);
            }
            Grd_UserData grd_UserData = new Grd_UserData
            {
                KitchenMemoTypeOfKitchenMemo = dic_kitchenMemos
            };
            grdDatas.Rows[index].UserData = grd_UserData;
            // "K" is appended only when the DD cell already contains "*" and the item is flagged
            // IsEdit; each such call appends another "K".
            if (grdDatas.Rows[index]["DD"] != null && grdDatas.Rows[index]["DD"].ToString().IndexOf("*") >= 0)
            {
                grdDatas.Rows[index]["DD"] += (iObj.IsEdit ? "K" : String.Empty);
            }
        }
        /// <summary>
        /// Deletes rows where LEVEL, LNO and ITEM_CODE are all empty; SNO is read but plays no part
        /// in the test.
        /// </summary>
        private void ClearKitchenMemo()
        {
            // Walks from the last row down to row 1 so that removing a row never shifts an index
            // still to be visited; row 0 is never examined.
            for (int i = grdDatas.Rows.Count - 1; i > 0; i--)
            {
                string sno = grdDatas.Rows[i]["SNO"] == null ? String.Empty : grdDatas.Rows[i]["SNO"].ToString();
                string level = grdDatas.Rows[i]["LEVEL"] == null ? String.Empty : grdDatas.Rows[i]["LEVEL"].ToString();
                string lno = grdDatas.Rows[i]["LNO"] == null ? String.Empty : grdDatas.Rows[i]["LNO"].ToString();
                string itemCode = grdDatas.Rows[i]["ITEM_CODE"] == null ? String.Empty : grdDatas.Rows[i]["ITEM_CODE"].ToString();
                if ((String.IsNullOrEmpty(level) && String.IsNullOrEmpty(lno)) && String.IsNullOrEmpty(itemCode))
                {
                    grdDatas.Rows.Remove(i);
                }
            }
            // Turns grid painting back on after the removals, whatever Redraw was before.
            grdDatas.Redraw = true;
        }
        /// <summary>
        /// Returns a new Order (second argument false) wrapping the first nested entry that matches
        /// sno, level, lno and itemCode, searching only orders whose menu item has the same SNO.
        /// The search stops at the first hit, and null comes back when nothing matches.
        /// </summary>
        private OrderList.Order GetKitchenMemo(string sno, string level, string lno, string itemCode, OrderList ordList)
        {
            OrderList.Order foundOrder = null;
            foreach (OrderList.Order order in ordList.Orders)
            {
                BaseKitchenMemoObject baseItem = order.GetMenuItem;
                if (baseItem != null && baseItem.SNO.Equals(sno))
                {
                    var foundkm = baseItem.GetMenuItem(sno, level, lno, itemCode);
                    if (foundkm != null)
                    {
                        foundOrder = new OrderList.Order(foundkm, false);
                        break;
                    }
                }
            }
            return foundOrder;
        }
        /// <summary>
        /// Rebuilds an OrderList from the grid. Because rows are read bottom-up, memo rows below an
        /// item are queued in lstKitchenMemos until the next item row above claims them. Sub-items
        /// wait in lstSubKitchenObj until their main item row is reached. Returns null when no main
        /// item row was found.
        /// </summary>
        private OrderList CreateOrderList()
        {
            List<KitchenMemos> lstKitchenMemos = new List<KitchenMemos>();
            List<BaseKitchenMemoObject> lstSubKitchenObj = new List<BaseKitchenMemoObject>();
            List<OrderList.Order> lstOrders = new List<OrderList.Order>();
            OrderList orderList = null;
            // Bottom-up order is what lets memos and sub-items be gathered before the row that
            // owns them; row 0 is skipped.
            for (int i = grdDatas.Rows.Count - 1; i > 0; i--)
            {
                var modifierHCode = grdDatas.Rows[i]["MODIFIER_HCODE"] == null ? string.Empty : grdDatas.Rows[i]["MODIFIER_HCODE"].ToString();
                var cancelItem = grdDatas.Rows[i]["CANCEL_SNO"] == null ? string.Empty : grdDatas.Rows[i]["CANCEL_SNO"].ToString();
                // Marks this row as cancelled when any row's CANCEL_SNO equals its SNO, e.g. SNO
                // "3" with another row whose CANCEL_SNO is "3". Since null equals null here, a row
                // with no SNO is also caught whenever some row has no CANCEL_SNO.
                var isAnyCancelItem = grdDatas.Rows.OfType<Row>().Any(m => m["CANCEL_SNO"]?.ToString() == grdDatas.Rows[i]["SNO"]?.ToString());
                // Modifier rows, cancelling rows and cancelled rows add nothing to the list.
                if (string.IsNullOrEmpty(modifierHCode) && string.IsNullOrEmpty(cancelItem) && !isAnyCancelItem)
                {
                    // An SNO of "0" is treated the same as a missing SNO.
                    string sno = grdDatas.Rows[i]["SNO"] == null || grdDatas.Rows[i]["SNO"]?.ToString() == "0" ? String.Empty : grdDatas.Rows[i]["SNO"].ToString();
                    string level = grdDatas.Rows[i]["LEVEL"] == null ? String.Empty : grdDatas.Rows[i]["LEVEL"].ToString();
                    string lno = grdDatas.Rows[i]["LNO"] == null ? String.Empty : grdDatas.Rows[i]["LNO"].ToString();
                    // A row with an SNO but no LEVEL or LNO counts as a memo row. Only a
                    // KitchenMemos stored in its UserData is queued, as its Clone() result.
                    if (!string.IsNullOrEmpty(sno) && string.IsNullOrEmpty(level) && string.IsNullOrEmpty(lno))
                    {
                        if (grdDatas.Rows[i].UserData != null)
                        {
                            if (grdDatas.Rows[i].UserData is KitchenMemos km)
                            {
                                lstKitchenMemos.Add((KitchenMemos)km.Clone());
                            }
                        }
                    }
                    else
                    {
                        var pitemCode = grdDatas.Rows[i]["PITEM_CODE"] == null ? string.Empty : grdDatas.Rows[i]["PITEM_CODE"].ToString();
                        var itemName = grdDatas.Rows[i]["NAME1"] == null ? string.Empty : grdDatas.Rows[i]["NAME1"].ToString();
                        var itemCode = grdDatas.Rows[i]["ITEM_CODE"] == null ? string.Empty : grdDatas.Rows[i]["ITEM_CODE"].ToString();
                        var subProcess = grdDatas.Rows[i]["SUBPROCESS"] == null ? string.Empty : grdDatas.Rows[i]["SUBPROCESS"].ToString();
                        // When the item row has children, the size name is appended from the first
                        // child that has a SizeCode, e.g. "Latte" with size "Large" becomes "Latte
                        // - Large".
                        if (grdDatas.Rows[i].Node != null && grdDatas.Rows[i].Node.Children > 0)
                        {
                            var row = grdDatas.Rows[i].Node.GetNode(NodeTypeEnum.FirstChild);
                            if (!string.IsNullOrEmpty(row.Row["SizeCode"]?.ToString()))
                            {
                                if (row.Key != null)
                                {
                                    // A failed cast of the node Key or of SizeData is swallowed,
                                    // and the item name stays as it was.
                                    try
                                    {
                                        var data = (Grd_UserData)row.Key;
                                        Models.ItemSize size = null;
                                        if (data.SizeData != null)
                                        {
                                            size = (Models.ItemSize)data.SizeData;
                                        }
                                        if (size != null)
                                        {
                                            itemName = $"{itemName} - {size.Name}";
                                        }
                                    }
                                    catch { }

                                }
                            }
                        }
                        // A row with an SNO, a level other than "0" and a parent item code is a
                        // sub-item. The memos queued so far are reversed back into top-to-bottom
                        // order and moved onto it.
                        if (!string.IsNullOrEmpty(sno) && !level.Equals("0") && !string.IsNullOrEmpty(pitemCode))
                        {
                            BaseKitchenMemoObject subItem = new SubMenuItem(sno, level, lno, pitemCode, itemCode, itemName);
                            lstKitchenMemos.Reverse();
                            foreach (var item in lstKitchenMemos)
                            {
                                subItem.AddKitchenMemo((KitchenMemos)item);
                            }
                            lstKitchenMemos.Clear();
                            lstSubKitchenObj.Add(subItem);
                        }
                        else if (string.IsNullOrEmpty(level) || level.Equals("0"))
                        {
                            if (lno.Equals("0") && itemCode.Equals(pitemCode) && !string.IsNullOrEmpty(sno))
                            {
                                Models.KitchenMemo.MenuItem menu = new Models.KitchenMemo.MenuItem(sno, level, lno, itemCode, itemName, DorteRel.Helper.OrderHelper.GetSubProcess(subProcess));
                                lstKitchenMemos.Reverse();
                                foreach (var item in lstKitchenMemos)
                                {
                                    ((BaseKitchenMemoObject)menu).AddKitchenMemo((KitchenMemos)item);
                                }
                                lstKitchenMemos.Clear();
                                // Pending sub-items are sorted by their own ordering before being
                                // attached, then the list is emptied for the next main item.
                                lstSubKitchenObj.Sort();
                                foreach (var item in lstSubKitchenObj)
                                {
                                    if (item is SubMenuItem)
                                    {
                                        menu.AddSubMenuItem((SubMenuItem)item);
                                    }
                                }
                                var order = new OrderList.Order(menu);
                                lstOrders.Add(order);
                                lstSubKitchenObj.Clear();
                            }
                        }
                    }
                }
            }
            // Orders are added in the order found, so the lowest main item in the grid comes
            // first.
            if (lstOrders.Count > 0)
            {
                orderList = new OrderList();
                foreach (OrderList.Order item in lstOrders)
                {
                    orderList.AddOrder(item);
                }
            }
            return orderList;
        }
        /// <summary>
        /// Opens a 0–999 guest-count popup prefilled with the current count; cancelling or entering
        /// "0" changes nothing.
        /// </summary>
        private void btnGuest_Click(object sender, EventArgs e)
        {
            using (F_BAS_QTY popup = new F_BAS_QTY(clsConfig.getmsg("1593"),
                                                        clsConfig.getmsg("5297"),
                                                        BASQTY.GUEST_NUMBER, 0, 999))
            {
                popup.Result = m_tinfo.numguest;

                if (popup.ShowDialog() == DialogResult.OK && popup.Result != "0")
                {
                    string numguest = popup.Result;
                    // Reads the current table's MAXGUEST limit and converts the query result to an
                    // integer.
                    int maxGuests = clsUtil.str2int32((cGlobal.GetDBManager("ORDER").SelectQuery("SELECT MAXGUEST FROM TAB_INFORMATION WHERE TAB_CODE = '" + m_tinfo.tablecode?.Replace("'", "''") + "'")));
                    // A non-positive count or a negative limit shows message 9181 and stops.
                    if (clsUtil.str2int32(numguest) <= 0 || maxGuests < 0)
                    {
                        using (var frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("9181")))
                        {
                            frm.ShowDialog(); return;
                        }
                    }

                    // A limit of 0 means no limit. When flag CF111 position 6 is "1", a count
                    // above the limit is refused, e.g. limit 8 and entry 10 show message 1725
                    // followed by "8".
                    if (clsUtil.str2int32(maxGuests) != 0)
                    {
                        if ((clsConfig.codevals("CF111", 6) == "1"))
                        {
                            if (clsUtil.str2int32(numguest) > maxGuests)
                            {
                                using (var frm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1725") + maxGuests.ToString()))
                                {
                                    frm.ShowDialog();
                                    return;
                                }
                            }
                        }
                    }

                    // With no check number and no sale date the order is not stored yet, so only
                    // the in-memory count and the button text change.
                    if (m_tinfo.check_num == "" && m_tinfo.saledate == "")
                    {
                        m_tinfo.numguest = numguest;
                        btnGuest.Text = string.Format("[{0}]", numguest);
                        return;
                    }

                    // An unchanged count skips the database write.
                    if (m_tinfo.numguest.ToString() == numguest)
                    {
                        return;
                    }

                    m_tinfo.numguest = numguest;

                    // Writes the new count to this check's header row. On success the button shows
                    // it; otherwise an error is logged and the button keeps its old text.
                    string err = "update order_h set person = '" + m_tinfo.numguest?.Replace("'", "''") + "' where saledate = '" + m_tinfo.saledate?.Replace("'", "''") + "' and check_no = '" + m_tinfo.check_num?.Replace("'", "''") + "'";

                    if (cGlobal.GetDBManager("ORDER").ExecuteQuery(err))
                    {
                        btnGuest.Text = string.Format("[{0}]", numguest);
                        return;
                    }
                    clsUtil.writeerrlog("number of guest error", true);
                }
            }
        }
        private void btnServer_Click(object sender, EventArgs e)
        {
            // Changing the server requires permission 207 (change server). Without it the click is
            // ignored.
            if (!CLS_COMMON.FN_Security(207))
                return;

            // After an employee is picked, the check header's server is updated. The button then
            // shows the name returned by F_GETEMPNAME from the COMMON database, whether or not the
            // update succeeded.
            using (F_SELECT_EMP frm = new F_SELECT_EMP("Server"))
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_server_emp = frm.GetSelEmpcode().Trim();

                    System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                    strSQL.AppendLine(string.Format("UPDATE ORDER_H SET SERVER_EMPCODE = '{0}' ", m_server_emp?.Replace("'", "''")));
                    strSQL.AppendLine(string.Format("WHERE TAB_CODE ='{0}' ", m_tinfo.tablecode?.Replace("'", "''")));
                    strSQL.AppendLine(string.Format("AND SALEDATE = '{0}' AND CHECK_NO = '{1}'", m_tinfo.saledate?.Replace("'", "''"), m_tinfo.check_num?.Replace("'", "''")));

                    cGlobal.GetDBManager("ORDER").ExecuteQuery(strSQL.ToString());

                    strSQL = new System.Text.StringBuilder();
                    strSQL.AppendLine(string.Format("SELECT dbo.F_GETEMPNAME('{0}')", m_server_emp?.Replace("'", "''")));
                    btnServer.Text = cGlobal.GetDBManager("COMMON").SelectQuery(strSQL.ToString());
                }
            }
        }
        /// <summary>
        /// subProcess holds the service code in force before the change. For take-out and eat-in
        /// this is m_takeProcess; otherwise it comes from a ToProcType/FromProcType round trip of
        /// m_strProcess.
        /// </summary>
        private void btnQuickServe_MouseDown(object sender, MouseEventArgs e)
        {
            bool preserve_status = false;
            var subProcess = string.Empty;
            if (!(m_strProcess == EnumProcess.TAKEOUT.ToString() || m_strProcess == EnumProcess.EATIN.ToString()))
            {
                subProcess = DorteRel.Helper.OrderHelper.FromProcType(DorteRel.Helper.OrderHelper.ToProcType(m_strProcess)).ToString();
            }
            else
            {
                subProcess = m_takeProcess;
            }
            // ChangeServiceType may rewrite m_strProcess and m_takeProcess; if newOptionEnabled is
            // false afterwards, nothing more happens.
            ChangeServiceType(true);
            if (newOptionEnabled == false)
            {
                return;
            }
            // When an order button is checked and the take process moved away from both the
            // table's process and the earlier code, message 9071 asks to confirm. Declining
            // restores the earlier code and reloads with redrawing suppressed. Confirming reloads
            // with TakeProcessChange set. Either branch sets preserve_status so the reload below
            // is skipped.
            if (IsAnyOrderButtonChecked && (m_tinfo.strprocess != m_takeProcess && m_takeProcess != subProcess))
            {
                using (var frm = new F_BAS_MESSAGE("", clsConfig.getmsg("9071"), MsgBtn.YESNO))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        ChangeSubProcess(subProcess, true);
                        RedrawFunctionality = false;
                        TakeProcessChange = false;
                        F_ORD_MAIN_N2_Load(null, null);
                        RedrawFunctionality = true;
                        preserve_status = true;
                    }
                    else if (newOptionEnabled == true)
                    {
                        TakeProcessChange = true;
                        F_ORD_MAIN_N2_Load(null, null);
                        preserve_status = true;
                    }
                }
            }
            // Reloads when the process code differs from the one before the change, or when it is
            // take-out "T" but m_takeProcess is not.
            var currentProcess = DorteRel.Helper.OrderHelper.FromProcType(DorteRel.Helper.OrderHelper.ToProcType(m_strProcess)).ToString();
            if (preserve_status == false)
            {
                if (currentProcess != subProcess || (((m_takeProcess != currentProcess) && currentProcess == "T")))
                {
                    F_ORD_MAIN_N2_Load(null, null);
                    if (m_OrdDT.Rows.Count == 0)
                    {
                        return;
                    }
                    // After the reload, re-checks the order button whose Tag equals saledate + "|"
                    // + check_num, if one exists.
                    var selBtn = order_sides.Controls?.OfType<TenderListRadioButtonOneText>().Where(m => m.Tag?.ToString() == m_tinfo.saledate + "|" + m_tinfo.check_num)?.FirstOrDefault();
                    if (selBtn != null)
                    {
                        selBtn.Checked = selBtn.LastCheckStatus = IsAnyOrderButtonChecked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the service types allowed for the current process and provider. With more than two,
        /// the user picks one and HasChanges is set on OK even if the pick is empty; the form is
        /// reloaded only when this is not a quick-service call.
        /// </summary>
        private void ChangeServiceType(bool isQuickService)
        {
            var availableServices = POPs.UTIL.PME_Common.GetTypesOfAllowChangeOrderType(m_strProcess, ServiceProviderCode);
            if (availableServices.Length > 2)
            {
                using (POPs.ORDER.F_SEL_SUBPROCESS frm = new POPs.ORDER.F_SEL_SUBPROCESS(availableServices))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var returnProc = frm.GetSubProcess();
                        if (!string.IsNullOrEmpty(returnProc))
                        {
                            ChangeSubProcess(returnProc, isQuickService);
                            TakeProcessChange = true;
                            if (!isQuickService)
                            {
                                F_ORD_MAIN_N2_Load(null, null);
                            }
                        }
                        HasChanges = true;
                    }
                }

            }
            else if (availableServices.Length == 2 || availableServices.Length == 1)
            {
                // With one or two options, the first type that differs from m_takeProcess is
                // applied without asking, so two options toggle. A single option equal to the
                // current code does nothing.
                var proc = availableServices.FirstOrDefault(x => DorteRel.Helper.OrderHelper.FromProcType(x).ToString() != m_takeProcess);
                if (proc != null)
                {
                    ChangeSubProcess(DorteRel.Helper.OrderHelper.FromProcType(proc).ToString(), isQuickService);
                    TakeProcessChange = true;
                    HasChanges = true;
                    F_ORD_MAIN_N2_Load(null, null);
                }
            }
        }

        /// <summary>
        /// Applies a one-letter service code. Leaving delivery clears the delivery charge, and any
        /// process other than drive-through clears the car number; both checks use the process
        /// before it changes.
        /// </summary>
        private void ChangeSubProcess(string SubProcess, bool isQuickService)
        {
            if (m_strProcess == EnumProcess.DELIVERY.ToString())
            {
                RemoveDeliveryCharge();
            }

            if (m_strProcess != EnumProcess.DRIVETHRU.ToString())
            {
                RemoveCarNumber();
            }

            // Quick service forces TAKEOUT first so that the switch below runs. Otherwise the
            // switch runs only when the process is already take-out or drive-through.
            if (isQuickService)
            {
                m_strProcess = EnumProcess.TAKEOUT.ToString();
            }

            if (m_strProcess == EnumProcess.TAKEOUT.ToString() || m_strProcess == EnumProcess.DRIVETHRU.ToString())
            {
                switch (SubProcess)
                {
                    // "T", "E" and "C" all use table code "1000". On a quick-service call they
                    // store 0, 1 or 2 under USERCONF QUICKSERVE in the ini file.
                    case "T":
                        m_takeProcess = "T";
                        m_tinfo.tablecode = "1000";
                        RemoveCourses();
                        DrawImageOnChangeOrderType();
                        btnQuickServe.Visible = true;
                        m_bFromDelivery = false;
                        if (isQuickService)
                        {
                            clsUtil.writeini("USERCONF", "QUICKSERVE", "0");
                        }
                        break;
                    case "E":
                        m_takeProcess = "E";
                        m_tinfo.tablecode = "1000";
                        RemoveCourses();
                        DrawImageOnChangeOrderType();
                        btnQuickServe.Visible = true;
                        m_bFromDelivery = false;
                        if (isQuickService)
                        {
                            clsUtil.writeini("USERCONF", "QUICKSERVE", "1");
                        }
                        txtDeliveryCharge.Text = 0.ToString(PME_Common.PriceFormat);
                        break;
                    // Drive-through keeps m_bFromDelivery unchanged, unlike "T" and "E", and
                    // switches the process to DRIVETHRU.
                    case "C":
                        m_takeProcess = "C";
                        m_strProcess = EnumProcess.DRIVETHRU.ToString();
                        m_tinfo.tablecode = "1000";
                        RemoveCourses();
                        DrawImageOnChangeOrderType();
                        btnQuickServe.Visible = true;
                        if (isQuickService)
                        {
                            clsUtil.writeini("USERCONF", "QUICKSERVE", "2");
                        }
                        break;
                    // Catering needs both a collect date and a member. Cancelling either returns
                    // at once, so no state changes and totals are not recalculated.
                    case "A":

                        using (POPs.Catering.F_SCHEDULE dtFrm = new Catering.F_SCHEDULE(false))
                        {
                            if (dtFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                using (F_SEL_MEM frm = new F_SEL_MEM())
                                {
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        m_customercode = frm.MemberInfo.MemCode;
                                        m_customername = frm.MemberInfo.MemName;
                                        m_tinfo.CustomerName = m_customername;
                                        m_tinfo.CustomerPhone = frm.MemberInfo.MemPhone;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                m_tinfo.CollectDate = dtFrm.CollectDate;
                                m_takeProcess = "A";
                                m_tinfo.tablecode = "1000";
                                m_strProcess = EnumProcess.CATERING.ToString();
                                m_bFromDelivery = false;
                                RemoveCourses();
                                DrawImageOnChangeOrderType();
                                btnQuickServe.Visible = false;
                            }
                            else
                            {
                                return;
                            }
                        }

                        break;
                    // Delivery needs a customer code and an address code; when either is blank,
                    // GetCustomerFromDeliveryCT is asked, and a false result aborts the change.
                    case "R":
                        if (string.IsNullOrWhiteSpace(m_customercode) || string.IsNullOrWhiteSpace(m_addressCode))
                        {
                            if (!GetCustomerFromDeliveryCT())
                            {
                                return;
                            }
                        }
                        m_bFromDelivery = true;
                        m_DeliveryState = "0";
                        m_strProcess = EnumProcess.DELIVERY.ToString();
                        m_takeProcess = "R";
                        RemoveCourses();
                        m_tinfo.tablecode = "1000";

                        m_tinfo.IsDelivery = true;
                        LoadDeliverySettings();
                        DrawImageOnChangeOrderType();

                        break;
                    // When proc already equals "D", the table comes from the m_OrdDT row for this
                    // check, and indexing [0] throws if no row matches. Otherwise a table picker
                    // opens, and CF111 position 4 adds a person-count prompt whose cancel aborts.
                    case "D":
                        if (proc == SubProcess)
                        {
                            var dr = m_OrdDT.Select("CHECK_NO = '" + m_tinfo.check_num + "' AND SALEDATE = '" + m_tinfo.saledate + "'")[0];
                            m_tinfo.tablecode = dr["TAB_CODE"]?.ToString();
                        }
                        else
                        {
                            using (POPs.Settle.F_TABLEAVAILABLE frm = new POPs.Settle.F_TABLEAVAILABLE(false))
                            {
                                var totalPersons = string.Empty;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    if (clsConfig.codevals("CF111", 4) == "1")
                                    {
                                        using (F_BAS_QTY popup = new F_BAS_QTY(clsConfig.getmsg("1593"), clsConfig.getmsg("1661"), BASQTY.Default))
                                        {
                                            if (popup.ShowDialog() == DialogResult.OK)
                                            {
                                                var numberEntered = clsUtil.str2int32(popup.Result);

                                                if (numberEntered > 0)
                                                {
                                                    totalPersons = popup.Result;
                                                }
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                    }
                                    m_tinfo.tablecode = frm.TableCode;
                                    m_takeProcess = "D";
                                    proc = m_takeProcess;
                                }
                                else
                                {
                                    // Cancelling the table picker reapplies the previous code
                                    // through a quick-service call, which forces TAKEOUT before
                                    // the switch runs.
                                    ChangeSubProcess(m_takeProcess, true);
                                    return;
                                }
                            }
                        }
                        m_strProcess = EnumProcess.DINEIN.ToString();
                        DrawImageOnChangeOrderType();
                        btnQuickServe.Visible = true;
                        break;
                    // Any other code is handled as eat-in.
                    default:
                        m_takeProcess = "E";
                        m_tinfo.tablecode = "1000";
                        RemoveCourses();
                        DrawImageOnChangeOrderType();
                        btnQuickServe.Visible = true;
                        m_bFromDelivery = false;
                        if (isQuickService)
                        {
                            clsUtil.writeini("USERCONF", "QUICKSERVE", "1");
                        }
                        break;
                }
            }
            // Totals are recalculated only when the amount box is not empty; early returns above
            // skip this step.
            if (!string.IsNullOrEmpty(txtAMOUNT.Text))
            {
                ReCalcOrderValue();
            }
        }

        /// <summary>
        /// Clears ItemsCourse and the Course cell of every row after row 0, then deletes rows whose
        /// Grd_UserData marks them as course rows. Iterating a ToList snapshot allows removal
        /// during the loop.
        /// </summary>
        private void RemoveCourses()
        {
            ItemsCourse = null;
            grdDatas.Rows.OfType<Row>().Skip(1).ToList().ForEach(x => { x["Course"] = null; });
            foreach (var row in grdDatas.Rows.OfType<Row>().ToList())
            {
                if (row.UserData is Grd_UserData userData)
                {
                    if (userData.RowType == Grd_UserData.RowTypeEnum.Course)
                    {
                        grdDatas.Rows.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes the delivery charge, its tax and its tax list so the next recalculation starts
        /// from nothing.
        /// </summary>
        private void RemoveDeliveryCharge()
        {
            m_tinfo.dDelCharge = 0;
            m_tinfo.dDelChargeTax = 0;
            m_tinfo.DeliveryChargeTaxes = new List<TaxValues>();
            //Set delivery charges to 0 so we can recalculate on recalculate of the order
            txtDeliveryCharge.Text = PME_Common.GetNumberByCurrentPrecision(0);
        }

        /// <summary>
        /// Clears the car number and flags the order as changed.
        /// </summary>
        private void RemoveCarNumber()
        {
            m_tinfo.CarNumber = null;
            HasChanges = true;
        }

        /// <summary>
        /// Maps the process to a one-letter code and sets the service button's icons and text, plus
        /// the title label, to match. Catering reuses the eat-in booth icon, and an unknown code
        /// leaves everything unchanged.
        /// </summary>
        private void DrawImageOnChangeOrderType()
        {
            string proc_type = Program.clsOrdCommon.convprocess(m_strProcess);

            switch (proc_type)
            {
                case "D":
                    btnQuickServe.IconImage = IconResource.DineInSmall;
                    btnQuickServe.DownIconImage = IconResource.DineInSmall;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("1134");

                    break;
                case "T":
                    btnQuickServe.IconImage = IconResource._04_table_icon_giftcard_small_on;
                    btnQuickServe.DownIconImage = IconResource._04_table_icon_giftcard_small_on;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("5452");
                    break;
                case "E":
                    btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                    btnQuickServe.DownIconImage = IconResource._04_table_icon_booth_small_on;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("5451");
                    break;
                case "R":
                    btnQuickServe.IconImage = IconResource.BL117_small_on;
                    btnQuickServe.DownIconImage = IconResource.BL117_small_on;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("1137");
                    break;
                case "C":
                    btnQuickServe.IconImage = IconResource.DriveThru_Small;
                    btnQuickServe.DownIconImage = IconResource.DriveThru_Small;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("1136");
                    break;

                case "A":
                    btnQuickServe.IconImage = IconResource._04_table_icon_booth_small_on;
                    btnQuickServe.DownIconImage = IconResource._04_table_icon_booth_small_on;
                    btnQuickServe.Text = lblTitle.Text = clsConfig.getmsg("6660");
                    break;
                default:
                    break;
            }
        }
    }
}
