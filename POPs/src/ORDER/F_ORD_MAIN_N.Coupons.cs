/*
 * Handles three order-screen functions on the current ticket (m_tinfo) and its grid (grdDatas):
 * the car number, salesperson assignment per line, and coupons. The car number and salesperson
 * paths run input dialogs and write the results straight to the ticket or to grid rows. Coupons
 * either discount the whole bill through OrderHelper or mark one grid line with DC997 (percentage)
 * or DC996 (free item). Removing a coupon reports status "0" to the cloud and strips those
 * markers. Every coupon change ends with ReCalcOrderValue, UpdateDiscInfo and UpdateSecondScreen,
 * in that order.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.CSharp;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using DorteRel.Helper;
using POPs.UTIL;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Sets or edits the ticket's car number through a text-input dialog. When a number is
        /// already stored, the user must first confirm at a yes/no prompt before the editor opens.
        /// </summary>
        private void ProcessFunction_CarNumber()
        {
            if (string.IsNullOrEmpty(m_tinfo.CarNumber))
            {
                // Opens with empty text because no car number is stored yet.
                using (F_BAS_EMAIL f_BAS_EMAIL = new F_BAS_EMAIL("", "Text", 6428, 6585))
                {
                    if (f_BAS_EMAIL.ShowDialog() == DialogResult.OK)
                    {
                        m_tinfo.CarNumber = f_BAS_EMAIL.InputText;
                    }
                }
            }
            else
            {
                // The stored number is shown in the yes/no message. Only OK opens the editor,
                // prefilled with that number.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("6428"), string.Format(clsConfig.getmsg("6429"), m_tinfo.CarNumber), MsgBtn.YesNo))
                {
                    if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                    {
                        using (F_BAS_EMAIL f_BAS_EMAIL = new F_BAS_EMAIL(m_tinfo.CarNumber, "Text", 6428, 6585))
                        {
                            if (f_BAS_EMAIL.ShowDialog() == DialogResult.OK)
                            {
                                m_tinfo.CarNumber = f_BAS_EMAIL.InputText;
                            }
                        }
                    }
                }
            }
            // Runs on every path, so the order is flagged as changed even when both dialogs were
            // cancelled.
            HasChanges = true;
        }

        /// <summary>
        /// Lets the user assign a salesperson to order lines one after another until the picker is
        /// cancelled. Count &gt; 1 means there is at least one row besides row 0, which every query
        /// here skips.
        /// </summary>
        private void ProcessFunction_Saleman()
        {
            if (grdDatas.Rows.Count > 1)
            {
                F_SELMENU_N f_SELMENU_N = null;
                // Gathers the values of CANCEL_SNO. Any row whose own SNO appears among them is
                // treated as cancelled by the filters below.
                string[] CancelledItems = grdDatas.Rows.OfType<Row>().Where(m => m.Index != 0 && !string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString())).Select(m => m["CANCEL_SNO"]?.ToString()).ToArray();
                // A line is eligible when it has no size code, LNO 0, no ADDTYPECODE, an item
                // code, no CANCEL_SNO of its own and is not cancelled. The three queries apply the
                // same filter to the same rows, so the SNO, code and name arrays stay
                // index-aligned; changing one filter alone would pair the wrong names and codes.
                string[] itemCodes = (from m in grdDatas.Rows.OfType<Row>()
                                  where m.Index != 0
                                  && string.IsNullOrEmpty(m["SizeCode"]?.ToString())
                                  && clsUtil.str2int32(m["LNO"]?.ToString()) == 0
                                  && string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString())
                                  && !string.IsNullOrEmpty(m["ITEM_CODE"]?.ToString())
                                  && string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString())
                                  && !CancelledItems.Contains(m["SNO"]?.ToString())
                                  select m["ITEM_CODE"].ToString()).ToArray();
                string[] snos = (from m in grdDatas.Rows.OfType<Row>()
                                   where m.Index != 0
                                   && string.IsNullOrEmpty(m["SizeCode"]?.ToString())
                                   && clsUtil.str2int32(m["LNO"]?.ToString()) == 0
                                   && string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString())
                                   && !string.IsNullOrEmpty(m["ITEM_CODE"]?.ToString())
                                   && string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString())
                                   && !CancelledItems.Contains(m["SNO"]?.ToString())
                                   select m["SNO"].ToString()).ToArray();
                string[] itemNames = (from m in grdDatas.Rows.OfType<Row>()
                                   where m.Index != 0
                                   && string.IsNullOrEmpty(m["SizeCode"]?.ToString())
                                   && clsUtil.str2int32(m["LNO"]?.ToString()) == 0
                                   && string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString())
                                   && !string.IsNullOrEmpty(m["ITEM_CODE"]?.ToString())
                                   && string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString())
                                   && !CancelledItems.Contains(m["SNO"]?.ToString())
                                   select m["NAME1"].ToString()).ToArray();
                // The picker receives the three parallel arrays built above.
                OrderMenuItem Items = new OrderMenuItem(snos, itemCodes, itemNames);
                DialogResult pickerResult;
                // The picker reopens after each assignment so several lines can be handled in one
                // go. Only Cancel leaves the loop; any result other than OK or Cancel simply
                // reopens the picker.
                while (true)
                {
                    using (f_SELMENU_N = new F_SELMENU_N(Items))
                    {
                        pickerResult = f_SELMENU_N.ShowDialog();
                        if (pickerResult == DialogResult.OK)
                        {
                            string ItemSNO = f_SELMENU_N.GetItem();
                            // Salesperson child rows copy their parent's SNO, but they sit after
                            // the parent in grid order, so the first match is the line itself.
                            Row parentRow = grdDatas.Rows.OfType<Row>().Where(m => m["SNO"].ToString() == ItemSNO).FirstOrDefault();
                            using (POP.ETC.F_SELECT_EMP f_SELECT_EMP = new POP.ETC.F_SELECT_EMP())
                            {
                                f_SELECT_EMP.StartPosition = FormStartPosition.CenterScreen;
                                // Existing Saleman child nodes are removed before the employee
                                // dialog opens, which keeps at most one such node per line. If the
                                // dialog is then cancelled, the old node stays removed.
                                ArrayList childNodes = new ArrayList();
                                this.grdDatas.GetChild(parentRow.Node, false, childNodes);
                                foreach (Node node in childNodes)
                                {
                                    if (node.Row["DD"]?.ToString().ToLower() == "saleman")
                                    {
                                        node.RemoveNode();
                                    }
                                }
                                // On OK, the trimmed employee code is stored on the line, and a
                                // green italic child row is appended showing the label and the
                                // employee's name.
                                if (f_SELECT_EMP.ShowDialog() == DialogResult.OK)
                                {
                                    string salemanCode = f_SELECT_EMP.GetSelEmpcode().Trim();
                                    parentRow["Saleman"] = salemanCode;
                                    HasChanges = true;
                                    Node node = parentRow.Node.AddNode(NodeTypeEnum.LastChild, "");
                                    node.Row.StyleNew.Font = new Font("Arial", 9, FontStyle.Italic);
                                    node.Row.StyleNew.ForeColor = Color.Green;
                                    node.Row["NAME1"] = clsConfig.getmsg("6373") + ": " + clsUtil.getempname(salemanCode);
                                    // LEVEL, SNO and LNO are copied so the child is grouped with
                                    // its parent. DD = "Saleman" is the marker the removal loop
                                    // above looks for next time.
                                    node.Row["LEVEL"] = node.Level;
                                    node.Row["SNO"] = parentRow.Node.Row["SNO"];
                                    node.Row["LNO"] = parentRow.Node.Row["LNO"];
                                    node.Row["DD"] = "Saleman";
                                    // Re-fits row heights after the insertion.
                                    this.grdDatas.AutoSizeRows();
                                    continue;
                                }
                                // Any non-OK result from the employee dialog clears the line's
                                // salesperson. Its display node was already removed above.
                                parentRow["Saleman"] = null;
                                HasChanges = true;
                                continue;
                            }
                        }
                        if (pickerResult == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies, replaces or removes the ticket's coupon. With no coupon stored, it opens the
        /// coupon dialog and keeps the coupon only if ProcessCoupon reports success. With one
        /// stored, a three-button message decides: OK edits it, Cancel removes it, and any other
        /// result changes nothing.
        /// </summary>
        private void ProcessFunction_Coupon()
        {
            Coupons coupon = new Coupons();
            if (string.IsNullOrEmpty(m_tinfo.Copoun))
            {
                using (F_BAS_COUPON f_BAS_COUPON = new F_BAS_COUPON(""))
                {
                    if (f_BAS_COUPON.ShowDialog() == DialogResult.OK)
                    {
                        coupon = f_BAS_COUPON.coupon;
                        // For item coupons, CouponSpecificItems clears m_tinfo.coupon and Copoun
                        // on success. The two lines below set them again right afterwards.
                        if (ProcessCoupon(coupon))
                        {
                            m_tinfo.coupon = coupon;
                            m_tinfo.Copoun = f_BAS_COUPON.coupon.CouponNo;
                        }
                    }
                    // Returns whether or not the dialog was accepted, so the prompt below is
                    // reached only when a coupon number is already stored.
                    return;
                }
            }
            using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5621"), string.Format(clsConfig.getmsg("6301"), m_tinfo.Copoun), clsConfig.getmsg(5108), clsConfig.getmsg(5109), clsConfig.getmsg(6137)))
            {
                DialogResult answer = f_BAS_MESSAGE.ShowDialog();
                if (answer == DialogResult.OK)
                {
                    // The coupon dialog opens prefilled with the stored coupon number.
                    using (F_BAS_COUPON f_BAS_COUPON = new F_BAS_COUPON(m_tinfo.Copoun))
                    {
                        if (f_BAS_COUPON.ShowDialog() == DialogResult.OK)
                        {
                            coupon = f_BAS_COUPON.coupon;
                            if (ProcessCoupon(coupon))
                            {
                                m_tinfo.coupon = coupon;
                                m_tinfo.Copoun = f_BAS_COUPON.coupon.CouponNo;
                            }
                        }
                        return;
                    }
                }
                // A result other than OK or Cancel returns without touching the coupon. Cancel
                // falls through to removal.
                if (answer != DialogResult.Cancel)
                {
                    return;
                }

                // Removal first reports status "0" to the cloud. The check key is saledate
                // followed by check_num when a sale date is set, otherwise the stored
                // CouponCheckNo. If the call returns false, the coupon is kept and nothing is
                // reset.
                if (!OrderHelper.UpdateCouponStatusCloud(m_tinfo.Copoun, "0", (!string.IsNullOrWhiteSpace(m_tinfo.saledate)) ? m_tinfo.saledate + m_tinfo.check_num : m_tinfo.CouponCheckNo, m_tinfo))
                {
                    return;
                }

                m_tinfo.coupon = null;
                m_tinfo.Copoun = null;
                // Clears every row marked DC997 or DC996, the two markers written by
                // CouponSpecificItems. This zeroes DC_AMT and drops CouponID whichever coupon the
                // row came from.
                foreach (Row item in this.grdDatas.Rows.OfType<Row>())
                {
                    if (!(item["DC_BAS"]?.ToString() == "DC997") && !(item["DC_BAS"]?.ToString() == "DC996"))
                    {
                        continue;
                    }
                    item["DC_AMT"] = 0;
                    item["DC_BAS"] = null;
                    item["CouponID"] = null;
                }
                // A ticket-level DC997 basis is cleared too. The ticket-level basis is not checked
                // for DC996.
                if (m_tinfo.dc_ratebas == "DC997")
                {
                    m_tinfo.dc_ratebas = null;
                }
                // Totals are recalculated first, so the discount info and the second screen show
                // the new values.
                ReCalcOrderValue();
                UpdateDiscInfo();
                UpdateSecondScreen();
            }
        }

        /// <summary>
        /// Chooses the discount by coupon type. Bill-wide types pass the percentage or amount to
        /// ApplyDiscountOnCurrentBill and count as success. Item types go to CouponSpecificItems.
        /// Any other type leaves the result false. Totals and displays are refreshed on every path.
        /// </summary>
        private bool ProcessCoupon(Coupons coupon)
        {
            bool? result = false;
            switch (coupon.couponType)
            {
                case CouponTypeEnum.DiscountOnTotalBill:
                    OrderHelper.ApplyDiscountOnCurrentBill(DiscountTypeEnum.Percentage, coupon.Percentage, coupon.CouponNo, m_tinfo);
                    result = true;
                    break;
                case CouponTypeEnum.FixedAmount:
                    OrderHelper.ApplyDiscountOnCurrentBill(DiscountTypeEnum.Amount, coupon.Amount, coupon.CouponNo, m_tinfo);
                    result = true;
                    break;
                case CouponTypeEnum.DiscountOnSpecificItems:
                case CouponTypeEnum.FreeItems:
                    result = CouponSpecificItems(coupon);
                    // The nullable result is compared as an object. True shows the success
                    // message, false shows the failure message, and null (the user declined to
                    // continue) shows neither.
                    if (bool.Equals(result, true))
                    {
                        PME_Common.ShowMessageDialog(7204);
                    }
                    else if (bool.Equals(result, false))
                    {
                        PME_Common.ShowMessageDialog(clsConfig.getmsg(7814));
                    }
                    break;
            }
            ReCalcOrderValue();
            UpdateDiscInfo();
            UpdateSecondScreen();
            // Null becomes false, so the caller does not store a coupon the user backed out of.
            return result.GetValueOrDefault();
        }

        /// <summary>
        /// Applies an item coupon to a single grid line. The user picks a line from the eligible
        /// ones, or continues without a choice. Returns true when a row was marked, false when the
        /// coupon has no items or no row matched, and null when the user declines to go on without
        /// a selection.
        /// </summary>
        private bool? CouponSpecificItems(Coupons coupon)
        {
            bool discountApplied = false;
            if (coupon.Items != null && coupon.Items.Count > 0)
            {
                // Collects the serial numbers of cancelled rows, as the salesperson path does, but
                // without skipping row 0.
                string[] cancelledSnos = (from m in grdDatas.Rows.OfType<Row>()
                                          where !string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString())
                                          select m["CANCEL_SNO"]?.ToString()).ToArray();
                // Candidates have a coupon item code (compared trimmed), are not marked free, are
                // neither a cancel row nor cancelled, and have LNO "0" and LEVEL "0". The IsFree
                // test gives null for an empty cell and false for any other text, and both pass.
                List<Row> rowToProcess = (from m in grdDatas.Rows.OfType<Row>()
                                          where (
                                          (coupon.Items.Any(x => x?.Trim() == m["ITEM_CODE"]?.ToString().Trim()) &&
                                                (m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == null || m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == false) &&
                                                string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) &&
                                                !cancelledSnos.Any(x => x?.Trim() == m["SNO"]?.ToString()?.Trim())) &&
                                                m["LNO"]?.ToString() == "0" &&
                                                m["LEVEL"]?.ToString() == "0"
                                                )

                                          select m
                                          ).ToList();

                // Size child rows for coupon items. They are used only to prefix the display names
                // below.
                List<Row> sizes = (from m in grdDatas.Rows.OfType<Row>()
                                   where (coupon.Items.Any(x => x?.Trim() == m["ITEM_CODE"]?.ToString().Trim()) && !string.IsNullOrWhiteSpace(m["SizeCode"]?.ToString()))
                                          && m["LEVEL"]?.ToString() != "0"
                                   select m
                                          ).ToList();

                string[] snos = (from m in rowToProcess
                                  select m["SNO"].ToString()).ToArray();
                string[] itemCodes = (from m in rowToProcess
                                   select m["ITEM_CODE"].ToString()).ToArray();
                // When a size row shares the line's SNO, the name shows as "size - name";
                // otherwise the line's own name is used.
                string[] itemNames = (from m in rowToProcess
                                   let n = (from x in sizes
                                            where x["SNO"]?.ToString() == m["SNO"]?.ToString()
                                            select x["NAME1"]?.ToString()).FirstOrDefault()
                                   let name = m["NAME1"].ToString()
                                   select (!string.IsNullOrWhiteSpace(n)) ? (n + " - " + name) : name).ToArray();

                string selectedItem = string.Empty;
                OrderMenuItem Items = new OrderMenuItem(snos, itemCodes, itemNames);
                using (F_SELMENU_N f_SELMENU_N = new F_SELMENU_N(Items))
                {
                    // The dialog result is ignored. The choice is read back through GetItem, and
                    // an empty value means nothing was picked.
                    f_SELMENU_N.ShowDialog();
                    selectedItem = f_SELMENU_N.GetItem();
                }

                // With no selection the user is asked whether to continue. Answering no clears the
                // coupon and returns null. Answering yes falls back to the first eligible row for
                // each code.
                if (string.IsNullOrWhiteSpace(selectedItem))
                {
                    if (!PME_Common.ShowYesNoDialog(8492))
                    {
                        m_tinfo.Copoun = null;
                        m_tinfo.coupon = null;
                        return null;
                    }
                }

                // Coupon codes are tried in list order. The first code that finds a row wins and
                // the loop breaks, so at most one row is discounted per coupon.
                if (coupon.couponType == CouponTypeEnum.FreeItems)
                {
                    foreach (string itemCode in coupon.Items)
                    {
                        Row row = null;
                        if (!string.IsNullOrWhiteSpace(selectedItem))
                        {
                            // With a selection, the row must also carry the chosen SNO.
                            // Cancellation is not rechecked here because the picker listed only
                            // uncancelled lines.
                            row = (from m in grdDatas.Rows.OfType<Row>()
                                   where (m["ITEM_CODE"]?.ToString().Trim().Equals(itemCode.Trim()) == true
                                          && (m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == null || m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == false)
                                          && (m["SNO"]).ToString() == selectedItem)
                                   select m).FirstOrDefault();
                        }
                        else
                        {
                            // Without a selection, LNO and LEVEL are not checked. Any uncancelled,
                            // non-free row with the code can match.
                            row = (from m in grdDatas.Rows.OfType<Row>()
                                   where (m["ITEM_CODE"]?.ToString().Trim().Equals(itemCode.Trim()) == true
                                   && (m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == null || m["IsFree"]?.ToString().ToLower().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) == false)
                                   && string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) && !cancelledSnos.Any(x => x?.Trim() == m["SNO"]?.ToString()?.Trim()))
                                   select m).FirstOrDefault();
                        }

                        if (row != null)
                        {
                            // A free item is discounted by its full original price and marked
                            // DC996.
                            row["DC_AMT"] = clsUtil.str2float(row["ORGPRICE"]);
                            row["DC_BAS"] = "DC996";
                            row["CouponID"] = coupon.ID;
                            discountApplied = true;
                            break;
                        }
                    }
                }
                else if (coupon.couponType == CouponTypeEnum.DiscountOnSpecificItems)
                {
                    foreach (string itemCode in coupon.Items)
                    {
                        Row row = null;
                        if (!string.IsNullOrWhiteSpace(selectedItem))
                        {
                            // Unlike the free-item branch, this branch requires an empty DC_BAS,
                            // so a line that already carries a discount basis is not matched.
                            row = (from m in grdDatas.Rows.OfType<Row>()
                                   where ((m["ITEM_CODE"])?.ToString()?.Trim() == itemCode?.Trim()
                                          && string.IsNullOrWhiteSpace(m["DC_BAS"]?.ToString()?.ToLower()?.Trim())
                                          && m["IsFree"]?.ToString().ToBool() != true
                                          && ((m["SNO"]).ToString() == selectedItem))
                                   select m).FirstOrDefault();
                        }
                        else
                        {
                            row = (from m in grdDatas.Rows.OfType<Row>()
                                   where ((m["ITEM_CODE"])?.ToString()?.Trim() == itemCode?.Trim()
                                          && string.IsNullOrWhiteSpace(m["DC_BAS"]?.ToString()?.ToLower()?.Trim())
                                          && m["IsFree"]?.ToString().ToBool() != true
                                          && string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) && !cancelledSnos.Any(x => x?.Trim() == m["SNO"]?.ToString()?.Trim()))
                                   select m).FirstOrDefault();
                        }
                        if (row != null)
                        {
                            // The discount is coupon.Percentage percent of ORGPRICE, and the row
                            // is marked DC997.
                            row["DC_AMT"] = clsUtil.str2float(row["ORGPRICE"]) * (coupon.Percentage / 100);
                            row["DC_BAS"] = "DC997";
                            row["CouponID"] = coupon.ID;
                            discountApplied = true;
                            break;
                        }
                    }
                }

                // On success the coupon is reported to the cloud as used ("1"), and the call's
                // result is ignored. The check key is null when no sale date is set. The local
                // coupon fields are cleared, and ProcessCoupon's caller sets them again.
                if (discountApplied)
                {
                    OrderHelper.UpdateCouponStatusCloud(coupon.CouponNo, "1", (!string.IsNullOrWhiteSpace(m_tinfo.saledate)) ? m_tinfo.saledate + m_tinfo.check_num : null, m_tinfo);
                    m_tinfo.coupon = null;
                    m_tinfo.Copoun = null;
                }
            }
            return discountApplied;
        }
    }

}
