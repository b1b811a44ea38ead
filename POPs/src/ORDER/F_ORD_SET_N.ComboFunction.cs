#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Models;
using Models.CSharp;
using Models.KitchenMemo;
using POPs.CustomCtrl;
using PrinoVio;
using POPs.UTIL;
using DorteRel.Helper;

#endregion

namespace POPs.ORDER
{
    public partial class F_ORD_SET_N : ZENMETOR.Util.POSForm
    {
        private void grdRecp_Click(System.Object sender, System.EventArgs e)
        {
            if (this.grdRecp.Row < 1) return;

            m_cusubidx = Convert.ToInt32(this.grdRecp.Rows[this.grdRecp.Row]["LEVEL"]);

            if (this.grdRecp.Col == 1)
            {
                bool isMultiple = false;
                int min = 1;
                int max = 1;
                int level = 0;
                var dataRow = m_ds.Tables[1].Rows.OfType<DataRow>().Where(m => m["SUBMENU_LEVEL"].ToString().Equals(this.grdRecp.Rows[this.grdRecp.Row]["LEVEL"].ToString())).FirstOrDefault();
                if (dataRow != null)
                {
                    isMultiple = dataRow["MultipleItems"].ToString().ToBool();
                    min = (int)ZENMETOR.Util.clsUtil.str2int32(dataRow["Min"]);
                    max = (int)ZENMETOR.Util.clsUtil.str2int32(dataRow["Max"]);
                    level = (int)ZENMETOR.Util.clsUtil.str2int32(dataRow["SUBMENU_LEVEL"]);
                }

                if (isMultiple == true)
                {
                    List<SUBITEMINFO> items = (List<SUBITEMINFO>)m_sl[level];

                    using (ZENMETOR.Util.F_BAS_QTY frm = new ZENMETOR.Util.F_BAS_QTY(ZENMETOR.Util.clsConfig.getmsg("1344"), ZENMETOR.Util.clsConfig.getmsg("5273")))
                    {
                        if (frm.ShowDialog() == DialogResult.OK && ZENMETOR.Util.clsUtil.str2int32(frm.Result) > 0)
                        {
                            var rowItem = (SUBITEMINFO)this.grdRecp.Rows[this.grdRecp.Row].UserData;
                            var qty = (int)ZENMETOR.Util.clsUtil.str2int32(frm.Result);

                            if (items.Where(m => !m.EqualExQty(rowItem)).Select(m => m.qty).DefaultIfEmpty(0d).Sum() + qty > max)
                            {
                                POPs.UTIL.PME_Common.ShowMessageDialog(7443);
                                return;
                            }
                            else
                            {
                                this.grdRecp.Rows[this.grdRecp.Row]["QTY"] = (rowItem.qty = qty);
                                this.grdRecp.Rows[this.grdRecp.Row].UserData = rowItem;

                                if (items.Count > 0)
                                {
                                    var datasetSelectedItem = items.Where(m => m.EqualExQty(rowItem)).FirstOrDefault();

                                    items.Remove(datasetSelectedItem);
                                    items.Add(rowItem);
                                }
                            }
                        }
                        else
                        {
                            return;
                        }

                        var qb = this.tblsubgrp.Controls.OfType<ModifierSideRadioButton>().Where(m => m.TagEx.Equals(level.ToString())).FirstOrDefault();
                        if (qb != null)
                        {
                            qb.Text = string.Format(ZENMETOR.Util.clsConfig.getmsg(7442), items.Select(m => m.qty).DefaultIfEmpty(0d).Sum());
                        }
                    }
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdRecp.TopRow = grdRecp.TopRow + 12;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private Image getMenuItemImage(string itemcode)
        {
            object imagepath = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT PICTURE FROM ITEM " + " WHERE ITEM_CODE = '" + (itemcode ?? string.Empty).Replace("'", "''") + "'", true);
            string path;
            string extn = System.IO.Path.GetExtension((string)imagepath);

            if (System.IO.Path.IsPathRooted(imagepath.ToString()))
            {
                if (imagepath.ToString().Trim().ToLower().IndexOf("image") != -1)
                {
                    var item = imagepath.ToString().Trim().Substring(imagepath.ToString().Trim().ToLower().IndexOf("image"));
                    path = System.IO.Path.Combine(Application.StartupPath, item);
                }
                else
                {
                    path = null;
                }
            }
            else
            {
                path = System.IO.Path.Combine(Application.StartupPath, imagepath.ToString());
            }
            if (System.IO.File.Exists(path))
            {
                return Image.FromFile(path);
            }
            return null;
        }

        private Image getMenuItemImage(DataRow row)
        {
            string imagepath = row["PICTURE"]?.ToString();
            string path;
            string extn = System.IO.Path.GetExtension(imagepath);

            if (System.IO.Path.IsPathRooted(imagepath.ToString()))
            {
                if (imagepath.ToString().Trim().ToLower().IndexOf("image") != -1)
                {
                    var item = imagepath.ToString().Trim().Substring(imagepath.ToString().Trim().ToLower().IndexOf("image"));
                    path = System.IO.Path.Combine(Application.StartupPath, item);
                }
                else
                {
                    path = null;
                }
            }
            else
            {
                path = System.IO.Path.Combine(Application.StartupPath, imagepath.ToString());
            }
            if (System.IO.File.Exists(path))
            {
                return Image.FromFile(path);
            }
            return null;
        }

        private void showMenuItem(string itemcode)
        {
            object picturepath = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT PICTURE FROM ITEM " + " WHERE ITEM_CODE = '" + (itemcode ?? string.Empty).Replace("'", "''") + "'", true);
            object menuItemName = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME1 FROM ITEM " + " WHERE ITEM_CODE = '" + (itemcode ?? string.Empty).Replace("'", "''") + "'", true);
            string folderPath;
            string extn = System.IO.Path.GetExtension((string)picturepath);
            string size_picture_path = ((string)picturepath).Substring(0, ((string)picturepath).Length - extn.Length);
            
            size_picture_path += "_L.jpg";
            if (System.IO.Path.IsPathRooted(size_picture_path.ToString()))
            {
                if (size_picture_path.ToString().Trim().ToLower().IndexOf("image") != -1)
                {
                    var item = size_picture_path.ToString().Trim().Substring(size_picture_path.ToString().Trim().ToLower().IndexOf("image"));
                    folderPath = System.IO.Path.Combine(Application.StartupPath, item);
                }
                else
                {
                    folderPath = null;
                }
            }
            if (System.IO.Path.IsPathRooted(picturepath.ToString()))
            {
                if (picturepath.ToString().Trim().ToLower().IndexOf("image") != -1)
                {
                    var item = picturepath.ToString().Trim().Substring(picturepath.ToString().Trim().ToLower().IndexOf("image"));
                    folderPath = System.IO.Path.Combine(Application.StartupPath, item);
                }
                else
                {
                    folderPath = null;
                }
            }
            else
            {
                size_picture_path = System.IO.Path.Combine(Application.StartupPath, size_picture_path.ToString());
                folderPath = System.IO.Path.Combine(Application.StartupPath, picturepath.ToString());
            }

            if (System.IO.File.Exists(size_picture_path))
            {
                F_MAIN_N.fdual.runMenuBrowser(size_picture_path, (string)menuItemName);
                return;
            }
            else if (System.IO.File.Exists(folderPath))
            {
                F_MAIN_N.fdual.runMenuBrowser(folderPath, (string)menuItemName);
                return;
            }

            F_MAIN_N.fdual.runMenuBrowser(String.Empty, (string)menuItemName);
        }

        private void pbKitmemo_Click(object sender, EventArgs e)
        {
            var ordList = CreateOrderList();

            if (ordList != null)
            {
                var orderForm = new F_KITCHENMEMO_N();
                var orderService = new POPs.ORDER.Service.KitchenMemoService(_menuLangauge.ToString());
                var kitMemoPresenter = new POPs.ORDER.Presenter.KitchenMemoPresenter(orderForm, orderService, ordList);

                if (kitMemoPresenter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ordList = kitMemoPresenter.GetOrderList;
                    SetKitchenMemoOnGrid(ordList);
                }
            }
            else
            {
                using (var warningMessage = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1926")))
                {
                    warningMessage.ShowDialog();
                }
            }
        }

        private void SetKitchenMemoOnGrid(OrderList ordList)
        {
            if (ordList == null)
            {
                return;
            }

            foreach (OrderList.Order order in ordList.Orders)
            {
                BaseKitchenMemoObject memoObj = order.GetMenuItem;
                if (null != memoObj)
                {
                    int subGroupIdx = 0;
                    try
                    {
                        subGroupIdx = Convert.ToInt32(memoObj.SNO);
                    }
                    catch
                    {
                        continue;
                    }

                    if (m_sl[subGroupIdx].GetType() == typeof(List<SUBITEMINFO>))
                    {
                        List<SUBITEMINFO> items = (List<SUBITEMINFO>)m_sl[subGroupIdx];
                        List<SUBITEMINFO> replacedItems = new List<SUBITEMINFO>();

                        for (int i = 0; i < items.Count; i++)
                        {
                            SUBITEMINFO info = items[i];

                            if (info.itemcode != memoObj.GetItemCode ||
                                info.lno.ToString() != memoObj.LNO)
                            {
                                replacedItems.Add(info);
                                continue;
                            }

                            Dictionary<string, KitchenMemos> dictKitMemo
                                = new Dictionary<string, KitchenMemos>();

                            foreach (KitchenMemos item in memoObj.GetKitchenMemos)
                            {
                                string key = string.Concat(item.GetKitchenMemo,
                                                           "|",
                                                           item.GetKitchenMemoCode);
                                dictKitMemo.Add(key, item);
                            }

                            info.KitchenMemoTypeKitchenMemo = dictKitMemo;
                            replacedItems.Add(info);
                        }

                        m_sl[subGroupIdx] = replacedItems;
                    }
                }
            }
        }

        private OrderList CreateOrderList()
        {
            OrderList ordList = null;
            List<BaseKitchenMemoObject> objKitOrders = new List<BaseKitchenMemoObject>();
            string tableNumber = "1";
            int orderNumber = 1;

            foreach (int key in m_sl.Keys)
            {
                if (m_sl[key].GetType() == typeof(List<SUBITEMINFO>))
                {
                    List<SUBITEMINFO> items = (List<SUBITEMINFO>)m_sl[key];

                    foreach (SUBITEMINFO info in items)
                    {
                        var smItem = new SubMenuItem(key.ToString(),
                                                         tableNumber,
                                                         info.lno.ToString(),
                                                         m_itemcode,
                                                         info.itemcode,
                                                         info.name1);

                        var kitMemos = info.KitchenMemoTypeKitchenMemo;
                        if (kitMemos == null)
                        {
                            kitMemos = new Dictionary<string, KitchenMemos>();
                        }

                        foreach (string row in kitMemos.Keys)
                        {
                            var item = kitMemos[row];

                            if (item != null)
                            {
                                smItem.AddKitchenMemo(item);
                            }
                        }

                        objKitOrders.Add(smItem);
                        orderNumber++;
                    }
                }
            }

            if (objKitOrders.Count > 0)
            {
                ordList = new OrderList();

                foreach (BaseKitchenMemoObject item in objKitOrders)
                {
                    var odr = new OrderList.Order(item, false);
                    ordList.AddOrder(odr);
                }
            }

            return ordList;
        }

        private void btnQty_Click(object sender, EventArgs e)
        {
            if (!btnQty.Checked)
            {
                btnQty.Checked = false;
                return;
            }

            btnQty.Checked = true;
        }

        public void PassItemsToEdit(ZENMETOR.Util.POSGrid datagrd, int sno, string itemCode)
        {
            DataTable dt = new DataTable();

            foreach (C1.Win.C1FlexGrid.Column col in datagrd.Cols)
            {
                if (!dt.Columns.Contains(col.Name))
                {
                    if (col.Name.Equals("NAME1", StringComparison.InvariantCultureIgnoreCase) ||
                        col.Name.Equals("Qty", StringComparison.InvariantCultureIgnoreCase))
                    {
                        dt.Columns.Add(col.Name);
                    }
                }
            }

            foreach (C1.Win.C1FlexGrid.Row row in datagrd.Rows)
            {
                if (!string.IsNullOrWhiteSpace(row["ITEM_CODE"]?.ToString()))
                {
                    if (!itemCode.Equals(row["ITEM_CODE"]?.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        dt.Rows.Add(row["Qty"], row["NAME1"]);
                    }
                }
            }

            _selectItems = dt;
        }

        private void SelectItems()
        {
            foreach (ModifierSideRadioButton RadioButton in DorteRel.Helper.Util.GetAllControls<ModifierSideRadioButton>(this.tblsubgrp).Reverse())
            {
                if (_selectItems == null || _selectItems.Rows.Count == 0)
                {
                    return;
                }

                if (RadioButton.Visible)
                {
                    btnSubGrp1_Click_1(RadioButton, null);

                    foreach (ModifierButton control in DorteRel.Helper.Util.GetAllControls<ModifierButton>(this.tblRightMnuDetail))
                    {
                        if (control.TagEx != null &&
                            _selectItems.Rows.OfType<DataRow>().Any(x => x["NAME1"].ToString() == control.Text?.ToString()))
                        {
                            SetComboFunction(control, RadioButton);
                            _selectItems.Rows.Remove(_selectItems.Rows.Cast<DataRow>().Where(x => x["NAME1"].ToString() == control.Text?.ToString()).FirstOrDefault());
                        }
                    }
                }
            }
        }

        public void SetComboFunction(object sender, object group)
        {
            #region DATA

            ModifierButton currButton = (ModifierButton)sender;
            SUBITEMINFO cuinfo = (SUBITEMINFO)currButton.TagEx;

            bool isItemAdded = false;

            ModifierSideRadioButton btnGroup = group as ModifierSideRadioButton;
            bool isMultipleItemCombo = false;
            int min = 1, max = 1;
            if (btnGroup != null)
            {
                var row = m_ds.Tables[1].Rows.OfType<System.Data.DataRow>().Where(m => m["SUBMENU_LEVEL"].ToString().Equals(btnGroup.TagEx?.ToString())).FirstOrDefault();
                if (row != null)
                {
                    isMultipleItemCombo = row["MultipleItems"].ToString().ToBool();
                    min = (int)ZENMETOR.Util.clsUtil.str2int32(row["Min"]);
                    max = (int)ZENMETOR.Util.clsUtil.str2int32(row["Max"]);
                }
            }

            List<SUBITEMINFO> lstItems = new List<SUBITEMINFO>();

            bool CheckLimitCount()
            {
                if (cuinfo.islimitgrp > 0)
                {
                    int allowCnt = cuinfo.islimitgrp; int curCnt = 1;

                    // Check limit count
                    foreach (int key in m_sl.Keys)
                    {
                        if (m_sl[key].GetType() != typeof(List<SUBITEMINFO>)) continue;

                        List<SUBITEMINFO> items = (List<SUBITEMINFO>)m_sl[key];

                        foreach (SUBITEMINFO info in items)
                        {
                            if (cuinfo.subgrpidx != info.subgrpidx && cuinfo.lno == info.lno)
                            {
                                if (cuinfo.islimitgrp == info.islimitgrp) curCnt++;
                            }
                        }
                    }

                    if (allowCnt < curCnt)
                    {
                        ZENMETOR.Util.F_BAS_MESSAGE Fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("1314") + "\r\n" + allowCnt.ToString() + ZENMETOR.Util.clsConfig.getmsg("5179"), 3);
                        Fmsg.ShowDialog();
                        return false;
                    }
                }
                return true;
            }

            if (isMultipleItemCombo == false)
            {
                cuinfo.qty = 1;
                lstItems.Add(cuinfo);
            }
            else
            {
                if (m_sl.IndexOfKey(cuinfo.subgrpidx) > -1 && m_sl[cuinfo.subgrpidx] is List<SUBITEMINFO>)
                {
                    lstItems = (List<SUBITEMINFO>)m_sl[cuinfo.subgrpidx];
                }

                bool withinLimit = CheckLimitCount();

                if (!lstItems.Any(m => m.EqualExQty(cuinfo)))
                {
                    if (lstItems.Select(m => m.qty).DefaultIfEmpty(0d).Sum() == max)
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(7443);
                        return;
                    }
                    if (!withinLimit) return;
                    lstItems.Add(cuinfo);

                    currButton.BaseColor = System.Drawing.Color.FromArgb(150, 221, 160);
                }
                else
                {
                    lstItems.RemoveExQty(cuinfo);

                    if (!lstItems.Any(m => ZENMETOR.Util.clsUtil.IsNullToString(m.tm_code).Trim().Equals(ZENMETOR.Util.clsUtil.IsNullToString(cuinfo.tm_code).Trim(), StringComparison.CurrentCultureIgnoreCase)))
                    {
                        currButton.BaseColor = System.Drawing.Color.FromArgb(184, 201, 252);
                    }
                }
            }

            #endregion

            switch (cuinfo.subprocess)
            {
                // Count
                case "X":
                    {
                        if (isMultipleItemCombo == false)
                        {
                            if (!m_sl.ContainsKey(cuinfo.subgrpidx))
                            {
                                m_sl.Add(cuinfo.subgrpidx, lstItems);
                            }
                            else
                            {
                                Initctrlitem();

                                m_sl[cuinfo.subgrpidx] = lstItems;
                                currButton.BaseColor = System.Drawing.Color.FromArgb(150, 221, 160);
                            }

                            isItemAdded = true;
                        }
                        else
                        {
                            if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                            {
                                m_sl.Add(cuinfo.subgrpidx, lstItems);
                            }
                            else
                            {
                                m_sl[cuinfo.subgrpidx] = lstItems;
                            }

                            isItemAdded = true;
                        }
                    }
                    break;

                // Option
                case "M":
                    {
                        if (lstItems.IndexOf(cuinfo) > -1)
                        {
                            SortedList sl = new SortedList();

                            POPs.ORDER.F_ORD_MODI2_N f = null;
                            if (String.IsNullOrEmpty(cuinfo.tm_code.Trim()))
                                f = new POPs.ORDER.F_ORD_MODI2_N(m_strprocess_modi, cuinfo.itemcode, ref sl, _menuLangauge.ToString());
                            else
                                f = new POPs.ORDER.F_ORD_MODI2_N(m_strprocess_modi, cuinfo.itemcode, cuinfo.subprocess.ToString(), cuinfo.tm_code, ref sl, _menuLangauge.ToString());

                            DialogResult rt = f.ShowDialog();
                            f.Dispose();

                            if (rt == DialogResult.OK)
                            {
                                // List 지우기.
                                if (lstItems.IndexOf(cuinfo) > -1)
                                {
                                    lstItems.Remove(cuinfo);
                                }

                                cuinfo.SetExtend(sl);

                                lstItems.Add(cuinfo);

                                if (isMultipleItemCombo == false)
                                {
                                    if (!m_sl.ContainsKey(cuinfo.subgrpidx))
                                    {
                                        m_sl.Add(cuinfo.subgrpidx, lstItems);
                                    }
                                    else
                                    {
                                        Initctrlitem();

                                        m_sl[cuinfo.subgrpidx] = lstItems;
                                        currButton.BaseColor = System.Drawing.Color.FromArgb(150, 221, 160);
                                    }
                                }

                                isItemAdded = true;
                            }
                        }

                        if (isMultipleItemCombo == true)
                        {
                            if (m_sl.IndexOfKey(cuinfo.subgrpidx) < 0)
                            {
                                m_sl.Add(cuinfo.subgrpidx, lstItems);
                            }
                            else
                            {
                                m_sl[cuinfo.subgrpidx] = lstItems;
                            }

                            isItemAdded = true;
                        }
                    }
                    break;

                // Refuse
                case "S":
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("1247")))
                        {
                            f.ShowDialog(this);
                        }

                        // Menu 나가기.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    break;
            }

            if (isItemAdded == true)
            {
                if (isMultipleItemCombo == false)
                {
                    writemenu(cuinfo.subgrpidx, cuinfo.name1);

                    MoveNextLevel(cuinfo.subgrpidx);
                }
                else
                {
                    if (btnGroup != null)
                    {
                        btnGroup.Text = string.Format(ZENMETOR.Util.clsConfig.getmsg(7442), lstItems.Select(m => m.qty).DefaultIfEmpty(0d).Sum());
                    }
                }

                RefreshRecp(m_sl);
            }

            if (m_sl.Count == m_maxconfdepth && ZENMETOR.Util.clsConfig.codevals("CF171", 18) == "1")
            {
                btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        ///
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
