/*
 * Lists delivery orders fetched by a SALEDATE+CHECK_NO key, lets the user check or remove them,
 * and marks checked orders as departed with a delivery person. The constructor and each scanned
 * key call GetDeliveryList, which replaces dtOrders, and then DrawDeliveryList, which appends
 * dtOrders to the grid. Get must run before Draw because dtOrders is the only link between them.
 * Below its two header rows the grid holds three rows for each order: two visible rows sharing the
 * order's DataRow as UserData, then a hidden spacer row. Click toggling, Clear, GetCheckedItem and
 * the duplicate-scan check all depend on that layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs;
using POP.ETC;
using DorteRel.Common;
using DorteRel.Repositories;
using DorteRel.Helper;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.DELIVERY
{
    /// <summary>
    /// The grid is the lasting list across scans, while dtOrders holds only the latest lookup
    /// result and CheckNum holds only keystrokes not yet ended by Enter.
    /// </summary>
    public class F_ORD_DEPT_LIST : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Read only by DrawDeliveryList, so it must be filled by GetDeliveryList first.
        /// </summary>
        private DataTable dtOrders = new DataTable();
        /// <summary>
        /// Keystroke buffer reset to empty after each Enter.
        /// </summary>
        private string CheckNum = string.Empty;

        /// <summary>
        /// The parameter hides the field of the same name, so the value goes straight to
        /// GetDeliveryList and the keystroke buffer starts empty.
        /// </summary>
        public F_ORD_DEPT_LIST(string CheckNum)
            : base(true)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes captions into the designer-created
            // grid and trims it to its two fixed rows.
            InitGridHeader();

            // The list is loaded in the constructor, but it is drawn into the grid only in Load.
            this.posClock1.ResetTime();
            // The boolean result is not checked here; Load draws whatever dtOrders holds, which is
            // nothing when no order matched.
            GetDeliveryList(CheckNum);
        }
        private void InitGridHeader()
        {
            // Free merging joins neighbouring cells with equal text, but only in rows and columns
            // whose own AllowMerging is on, which the next lines set for the header cells.
            grdOrderH.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            grdOrderH.Cols[1].AllowMerging = true;
            grdOrderH.Rows[0].AllowMerging = true;

            grdOrderH.Cols[2].AllowMerging = true;
            grdOrderH.Rows[1].AllowMerging = true;

            grdOrderH.Cols[0].AllowMerging = true;

            // Columns 0 to 2 repeat the same caption in both header rows so free merging joins
            // them vertically; columns 3 and 4 share one top caption to merge horizontally.
            grdOrderH[0, 0] = grdOrderH[1, 0] = "#";
            grdOrderH[0, 1] = grdOrderH[1, 1] = "Check No";
            grdOrderH[0, 2] = grdOrderH[1, 2] = clsConfig.getmsg("5479");
            grdOrderH[0, 3] = grdOrderH[0, 4] = clsConfig.getmsg("1263");
            grdOrderH[0, 5] = clsConfig.getmsg("5163");
            grdOrderH[0, 6] = clsConfig.getmsg("1287");

            grdOrderH[1, 3] = clsConfig.getmsg("1537");
            grdOrderH[1, 4] = clsConfig.getmsg("5037");
            grdOrderH[1, 5] = clsConfig.getmsg("1837");
            grdOrderH[1, 6] = clsConfig.getmsg("5503");

            foreach (C1.Win.C1FlexGrid.Column col in grdOrderH.Cols)
            {
                // With editing off everywhere, the check value in column 0 changes only through
                // grdOrderH_Click.
                col.AllowEditing = false;
            }

            // Drops the designer's default body rows so that only the two header rows remain
            // before orders are added.
            grdOrderH.Rows.Count = 2;
        }

        private void F_ORD_DEPT_LIST_Load(object sender, EventArgs e)
        {
            // Draws the rows fetched in the constructor; later scans are drawn through
            // SelectOrder.
            DrawDeliveryList();
        }

        private bool GetDeliveryList(string CheckNum)
        {
            StringBuilder selectSQL = new StringBuilder();
            var hdate = clsDBProcess.DBSelect(("SELECT DBO.F_HDATE(GETDATE(), '" + Util.GetOpenningTime() + "')"), true);
            // Doubles single quotes so the scanned value cannot end the SQL string literal.
            string safeCheckNum = (CheckNum ?? string.Empty).Replace("'", "''");

            // Columns are later read by alias (CHECK_NO, SALEDATE, PREPAYED, TOTALCHARGE, ADDRESS
            // and others), so renaming one means updating DrawDeliveryList, SelectOrder and
            // DepartureOrders.
            selectSQL.AppendLine("SELECT OD.SALEDATE, OD.CHECK_NO, OD.DEL_MEMO, OD.STATE");
            // TOTALCHARGE is the amount due; for example AMT 20 + TAX 2 + SURCHARGE 0 + DEL_CHARGE
            // 3 - DC_ALL 1 + TIP_AMT 0 + ROUND_OFF 0 = 24.
            selectSQL.AppendLine("     , (OH.AMT + OH.TAX + OH.SURCHARGE + OH.DEL_CHARGE - OH.DC_ALL + OH.TIP_AMT+OH.ROUND_OFF) AS TOTALCHARGE");
            selectSQL.AppendLine("     , OH.FIRST_DATE");
            selectSQL.AppendLine("     , dbo.F_GETCUSTOMERNAME(CT.CUSTOMER_CODE) AS CUSTOMERNAME");
            // With SQL Server's default null concatenation a single NULL part makes ADDRESS NULL,
            // which ToString then shows as an empty string.
            selectSQL.AppendLine("     , (CA.Address + ' ' + CA.Street + ' ' + CA.City + ' ' + CA.Zip + ' ' + CA.State) AS ADDRESS");
            // ISNULL falls back to MOBILE only when PHONE is NULL; an empty PHONE string is kept.
            selectSQL.AppendLine("     , ISNULL(CT.PHONE, CT.MOBILE) AS CUSTOMERPHONE");
            selectSQL.AppendLine("     , OD.DEP_DATE, OD.ARR_DATE");
            selectSQL.AppendLine("     , OH.CUSTOMER_CODE");
            selectSQL.AppendLine("     , OD.TAB_CODE, OD.DEL_EMPCODE, dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE) AS DEL_EMPNAME");
            selectSQL.AppendLine("     , ISNULL(SUM(OA.AMT), 0) AS PREPAYED, OH.SOURCE_TYPE");
            selectSQL.AppendLine("FROM ORDER_DEL OD ");
            selectSQL.AppendLine("INNER JOIN ORDER_H OH ");
            selectSQL.AppendLine("    ON OD.SALEDATE = OH.SALEDATE");
            selectSQL.AppendLine("    AND OD.CHECK_NO = OH.CHECK_NO");
            selectSQL.AppendLine("    AND OD.TAB_CODE = OH.TAB_CODE");
            // Because this is an inner join, hidden headers and SOURCE_TYPE '1' orders are not
            // returned at all, and scanning one shows nothing.
            selectSQL.AppendLine("    AND OH.HIDE = 0 AND OH.SOURCE_TYPE <> '1'");
            // An order whose customer or address row is missing is also dropped by these inner
            // joins.
            selectSQL.AppendLine("INNER JOIN CUSTOMER CT");
            selectSQL.AppendLine("    ON OH.CUSTOMER_CODE = CT.CUSTOMER_CODE");
            selectSQL.AppendLine("INNER JOIN CUSTOMER_ADDRESS CA");
            selectSQL.AppendLine("    ON CA.ADDRESS_CODE = OD.ADDRESS_CODE");
            selectSQL.AppendLine("LEFT OUTER JOIN ORDER_AC OA");
            selectSQL.AppendLine("    ON OD.SALEDATE = OA.SALEDATE");
            selectSQL.AppendLine("    AND OD.CHECK_NO = OA.CHECK_NO");
            selectSQL.AppendLine("    AND OD.TAB_CODE = OA.TAB_CODE");
            // Only active prepayments are summed: not recalled, APPTYPE 1 or 3, and a positive
            // amount. The LEFT JOIN plus ISNULL gives 0 when there are none.
            selectSQL.AppendLine("    AND OA.RECALL_END IS NULL");
            selectSQL.AppendLine("    AND (OA.APPTYPE = '1' OR OA.APPTYPE = '3')");
            selectSQL.AppendLine("    AND OA.AMT > 0 ");
            // Left joins keep orders that have no delivery employee assigned yet.
            selectSQL.AppendLine("LEFT OUTER JOIN EMPLOYEE EMP");
            selectSQL.AppendLine("    ON OD.DEL_EMPCODE = EMP.EMPLOYEE_CODE");
            selectSQL.AppendLine("LEFT OUTER JOIN EMPLOYEE_SECURITY ES ");
            selectSQL.AppendLine("    ON OD.DEL_EMPCODE = ES.EMPLOYEE_CODE");
            // Matches on the concatenated SALEDATE+CHECK_NO, the same key built from a scan, and
            // keeps only orders not yet sent out (STATE null or 0).
            selectSQL.AppendLine("WHERE OD.SALEDATE+OD.CHECK_NO='" + safeCheckNum + "' AND (OD.[STATE] IS NULL OR OD.[STATE]=0)");
            // Every non-aggregate select expression must be repeated here because PREPAYED is a
            // SUM; changes to the select list must be mirrored.
            selectSQL.AppendLine("GROUP BY OD.SALEDATE, OD.CHECK_NO, OD.DEL_MEMO, OD.STATE");
            selectSQL.AppendLine("     , (OH.AMT + OH.TAX + OH.SURCHARGE + OH.DEL_CHARGE - OH.DC_ALL + OH.TIP_AMT + OH.ROUND_OFF)");
            selectSQL.AppendLine("     , OH.FIRST_DATE");
            selectSQL.AppendLine("     , dbo.F_GETCUSTOMERNAME(CT.CUSTOMER_CODE)");
            selectSQL.AppendLine("     , (CA.Address + ' ' + CA.Street + ' ' + CA.City + ' ' + CA.Zip + ' ' + CA.State)");
            selectSQL.AppendLine("     , ISNULL(CT.PHONE, CT.MOBILE)");
            selectSQL.AppendLine("     , OD.DEP_DATE, OD.ARR_DATE");
            selectSQL.AppendLine("     , OH.CUSTOMER_CODE");
            selectSQL.AppendLine("     , OD.TAB_CODE, OD.DEL_EMPCODE, dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE), OH.SOURCE_TYPE ");
            // One key can still return several rows, for example with different TAB_CODE values;
            // they are drawn newest first.
            selectSQL.AppendLine("ORDER BY FIRST_DATE DESC");
            selectSQL.AppendLine("");

            // Replaced on every lookup, so dtOrders holds only the latest scan's result; the grid
            // is where earlier orders are kept.
            dtOrders = new DataTable();
            // DBSelect is treated as succeeding only when it returns 0.
            if (clsDBProcess.DBSelect(selectSQL.ToString(), dtOrders, true, true) != 0)
                return false;
            return true;
        }

        private void DrawDeliveryList()
        {
            // Appends to the grid without clearing it, so each scan adds its orders below the ones
            // already listed.
            foreach (DataRow dr in dtOrders.Rows)
            {
                // DBNull DEP_DATE becomes "", which is shown blank instead of being parsed.
                string DepartureTime = dr["DEP_DATE"].ToString();
                if (DepartureTime != "")
                {
                    DepartureTime = clsUtil.str2datetime(dr["DEP_DATE"].ToString()).ToLongTimeString();
                }
                // Column 0 is true, so every new order starts checked. Column 1 holds the check
                // number, column 2 the first-order time, columns 3 and 4 the address twice so the
                // equal cells merge sideways, and columns 5 and 6 the name and phone.
                object[] nrow = new object[] { true, dr["CHECK_NO"].ToString(), clsUtil.str2datetime(dr["FIRST_DATE"].ToString()).ToLongTimeString(), dr["ADDRESS"].ToString(), dr["ADDRESS"].ToString(), dr["CUSTOMERNAME"].ToString(), dr["CUSTOMERPHONE"].ToString() };
                // The second row shows prepaid / total, memo, delivery employee and departure time
                // in the same columns as the first row.
                object[] nrow1 = new object[] { true, dr["CHECK_NO"].ToString(), clsUtil.str2datetime(dr["FIRST_DATE"].ToString()).ToLongTimeString(), clsUtil.str2float(dr["PREPAYED"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat) + "  /  " + clsUtil.str2float(dr["TOTALCHARGE"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat), dr["DEL_MEMO"].ToString(), dr["DEL_EMPNAME"].ToString(), DepartureTime };

                // Both visible rows get the same DataRow reference and the same texts in columns 0
                // to 2, so those cells merge down across the pair and the rows are recognised as
                // one order.
                var rowAdded = grdOrderH.AddItem(nrow);
                rowAdded.AllowMerging = true;
                rowAdded.UserData = dr;
                rowAdded = grdOrderH.AddItem(nrow1);
                rowAdded.AllowMerging = true;
                rowAdded.UserData = dr;
                // A hidden spacer row follows each pair, which the style code below addresses as
                // Rows.Count - 1 and - 2.
                grdOrderH.AddItem(new string[1]);
                // Hiding the spacer keeps it out of view, but it still counts in Rows.Count and
                // indexes.
                grdOrderH.Rows[grdOrderH.Rows.Count - 1].Visible = false;

                // Compared as formatted price strings, so amounts equal to the display precision
                // count as fully prepaid, and the order is highlighted.
                if (clsUtil.str2float(dr["TOTALCHARGE"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat) ==
                    clsUtil.str2float(dr["PREPAYED"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat))
                {
                    // After the hidden row is added, Count - 2 is the second row of the pair, so
                    // the range covers that row and the hidden one.
                    var rg = grdOrderH.GetCellRange(grdOrderH.Rows.Count - 2, 0, grdOrderH.Rows.Count - 1, grdOrderH.Cols.Count - 1);
                    // StyleNew gives these cells their own style, so only this order's second row
                    // and spacer turn yellow.
                    rg.StyleNew.BackColor = Color.LemonChiffon;

                    // The style is configured again for every fully prepaid order; it is applied
                    // to column 2 of the spacer row.
                    C1.Win.C1FlexGrid.CellStyle CS = grdOrderH.Styles.Add("TextAlignNColor");
                    CS.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                    CS.BackColor = Color.LemonChiffon;
                    CS.ForeColor = Color.Red;
                    // Count - 1 here is the hidden spacer row, not a visible order row.
                    grdOrderH.SetCellStyle(grdOrderH.Rows.Count - 1, 2, CS);

                   
                }
                else
                {
                    // Both branches style only column 2 of the hidden spacer row.
                    C1.Win.C1FlexGrid.CellStyle CS = grdOrderH.Styles.Add("TextAlign");
                    CS.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                    grdOrderH.SetCellStyle(grdOrderH.Rows.Count - 1, 2, CS);
                }

                

            }
        }
        /// <summary>
        /// Returns an empty string when the picker is not confirmed with OK.
        /// </summary>
        private string CheckEmpCode(bool allowSelectAll = false)
        {
            // Starting empty means a closed or cancelled picker returns "", which
            // btnDeparture_Click treats as cancel.
            string strEmpcode = string.Empty;

            using (F_SELECT_EMP f_Emp = new F_SELECT_EMP(true))
            {
                // The only call shown passes nothing, so AllowSelectAll is false there.
                f_Emp.AllowSelectAll = allowSelectAll;
                f_Emp.ShowDialog();
                if (f_Emp.DialogResult == DialogResult.OK)
                {
                    strEmpcode = f_Emp.GetSelEmpcode();
                }
            }

            return strEmpcode;
        }

        //========================== Button Event ====================================//

        private void btnUP3_Click(object sender, EventArgs e)
        {
            // Scrolls ten rows at a time, since the grid has no scroll bars.
            grdOrderH.TopRow -= 10;
        }

        private void btnDOWN3_Click(object sender, EventArgs e)
        {
            // Counterpart of btnUP3_Click, moving ten rows down.
            grdOrderH.TopRow += 10;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was departed from this form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void F_ORD_DEPT_LIST_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are collected until Enter, so a barcode scanner acting as a keyboard
            // delivers one full check number per scan.
            CheckNum += e.KeyChar.ToString();
            // Example: keys 1, 2, 3, 4 and then Enter leave "1234\r" in the buffer, which becomes
            // "201234" before the lookup.
            if (e.KeyChar == '\r')
            {
                // Scanned receipts omit the leading "20" of the sale date, so it is prepended to
                // rebuild SALEDATE+CHECK_NO, and the carriage return that ended the scan is
                // stripped before the lookup.
                CheckNum = CheckNum.Insert(0, "20").Replace('\r'.ToString(), "");
                SelectOrder(CheckNum);
                // The buffer is cleared even when the lookup finds nothing or throws, so the next
                // scan starts fresh.
                CheckNum = string.Empty;
            }
        }

        private void SelectOrder(string checkNum)
        {
            try
            {
                // Skips the reload when a row with this SALEDATE+CHECK_NO is already listed, so a
                // repeated scan does not add the same order twice. Index > 1 excludes the two
                // header rows.
                if (!grdOrderH.Rows.OfType<C1.Win.C1FlexGrid.Row>().Any(m => m.Index > 1 && m.UserData != null && ((DataRow)m.UserData)["SALEDATE"]?.ToString() + ((DataRow)m.UserData)["CHECK_NO"]?.ToString() == checkNum))
                {
                    // With no match GetDeliveryList leaves dtOrders empty and DrawDeliveryList
                    // adds no rows.
                    GetDeliveryList(checkNum);
                    DrawDeliveryList();
                }
            }
            catch (Exception ex)
            {
                // Any error during the lookup or drawing is reported and logged, and rows already
                // added stay in the grid.
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Loading Delivery Orders By Barcode Scanner", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void grdOrderH_Click(object sender, EventArgs e)
        {
            // Rows 0 and 1 are headers.
            if (grdOrderH.Row < 2) return;
            // Only order rows react; header and spacer rows carry no UserData.
            if (grdOrderH.Rows[grdOrderH.RowSel].UserData != null)
            {
                object orderData = grdOrderH.Rows[grdOrderH.RowSel].UserData;
                // Toggles the check in column 0 on every row holding the same DataRow, keeping
                // both rows of an order in step. The hidden row has no UserData and so is not
                // matched.
                grdOrderH.Rows.Cast<C1.Win.C1FlexGrid.Row>().Where(r => r.UserData == orderData).ToList().ForEach(j => j[0] = !(bool)j[0]);
                // Repaints so both rows of the pair show the new check value together.
                grdOrderH.Refresh();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // ToList below takes a snapshot before any removal, so the row collection is not
                // changed while it is enumerated. Each m.Index is read at removal time, after
                // earlier removals have shifted the rows.
                if (grdOrderH.Rows.Count < 2) return;

                // Removes every checked order row. Index > 1 protects the headers, and the null
                // check passes over the hidden spacer rows, which stay in the grid.
                grdOrderH.Rows.OfType<C1.Win.C1FlexGrid.Row>().
                Where(m => m.Index > 1 && m[0] != null && (bool)m[0] == true).ToList().
                ForEach(m => { grdOrderH.Rows.Remove(m.Index); });
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error Clearing Delivery Orders By Barcode Scanner", Log4NetLogger.LogType.Error, ex);
            }

        }

        private void btnDeparture_Click(object sender, EventArgs e)
        {
            
            // Needs a current row below the headers, although the update itself acts on the
            // checked rows rather than the current one.
            if (grdOrderH.Row < 2) return;

            // When the logged-in employee has a staff bank code, that employee is the delivery
            // person and must pass the staff bank check. Otherwise a delivery person is picked
            // from a list, and cancelling stops the departure.
            var delStaffCode = DorteRel.Repositories.CashDrawerRepository.GetStaffBankCodeByEmpCode(clsUtil.getempno(), true);
            // A null or empty staff bank code means the employee has none, so a delivery person is
            // chosen in the picker.
            if (string.IsNullOrEmpty(delStaffCode))
            {
                string deliveryPerson = CheckEmpCode();
                if (string.IsNullOrWhiteSpace(deliveryPerson)) return;

                DepartureOrders(deliveryPerson);
            }
            else
            {
                // When the check fails, a message naming the employee is shown and nothing is
                // updated.
                if (DorteRel.Common.CLS_COMMON.StaffBank_Check(clsUtil.getempno()))
                {
                    DepartureOrders(clsUtil.getempno());
                }
                else
                {
                    PME_Common.ShowMessageDialog(String.Format(clsConfig.getmsg("6773"), clsUtil.getempname(clsUtil.getempno())));
                    return;
                }
            }
        }

        private void DepartureOrders(string deliveryPerson)
        {
            StringBuilder updateSQL = new StringBuilder();
            // One Row per checked order, so each order is updated once.
            var dataRowList = GetCheckedItem();
            for (int i = 0; i < dataRowList.Count; i++)
            {
                // GetCheckedItem returns only rows with UserData, so dr is a DataRow here.
                var dr = dataRowList[i].UserData as DataRow;
                string saleDate = dr["SALEDATE"].ToString();
                string checkNo = dr["CHECK_NO"].ToString();

                // updateSQL is never cleared, so each pass re-runs the statements from earlier
                // orders along with the new ones.
                updateSQL.AppendLine("UPDATE ORDER_DEL");
                updateSQL.AppendLine("SET STATE = '1'"); // In delivery status
                updateSQL.AppendLine(", DEL_EMPCODE = '" + deliveryPerson + "'");
                // Every order in this run gets its own DateTime.Now reading, taken as it is
                // appended.
                updateSQL.AppendLine(", DEP_DATE = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                updateSQL.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
                updateSQL.AppendLine("    AND CHECK_NO = '" + checkNo + "'");
            
                // Online-received orders get their ORDER_RECEIVED status moved to on-the-way as
                // well, and an SMS is sent when setting CF153 is "1".
                if (clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ORDER_RECEIVED WHERE SALEDATE =  '{saleDate}' AND CHECK_NO = '{checkNo}'", true) != "0")
                {
                    // The status is written as the byte value of the enum member.
                    updateSQL.AppendLine($"UPDATE ORDER_RECEIVED SET STATUS = '{(byte)Models.Enum.OrderSenderStatusEnum.Departured}', LASTDATE=GETDATE() WHERE SALEDATE =  '{saleDate}' AND CHECK_NO = '{checkNo}'");

                    if (clsConfig.codevals("CF153", 1) == "1")
                    {
                        string phoneNumber = clsDBProcess.DBSelect($"SELECT ISNULL(C.PHONE, C.MOBILE) FROM CUSTOMER C INNER JOIN ORDER_H H ON H.SALEDATE = '{saleDate}' AND H.CHECK_NO = '{checkNo}' WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE", true);
                        // No SMS is sent when the customer has neither a phone nor a mobile
                        // number.
                        if (!string.IsNullOrEmpty(phoneNumber))
                            OrderHelper.SendStatusSMS(phoneNumber, checkNo, "On the way"); 
                    }
                }

                // The accumulated batch runs once per order; any nonzero result is treated as
                // failure.
                if (clsDBProcess.DBExec(updateSQL.ToString(), true, false) != 0)
                {
                    using (F_BAS_MESSAGE errMSG = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                        errMSG.ShowDialog();
                    // On a failed update the error is shown and the remaining checked orders are
                    // not processed.
                    break;
                }
                else
                {
                    // The form returns OK to its caller once an update succeeds.
                    this.DialogResult = DialogResult.OK;
                    // Close does not leave the loop, so later checked orders are still processed
                    // in this call.
                    this.Close();
                }
            }
        }

        //======================Checkbox==========================//

        private List<C1.Win.C1FlexGrid.Row> GetCheckedItem()
        {
            // Walks every grid row. Example: order A in rows 2 and 3 (checked), spacer 4, order B
            // in rows 5 and 6 (unchecked), spacer 7. Row 2 is added and i jumps past row 3, rows 4
            // to 7 add nothing, and the result is [row 2].
            var result = new List<C1.Win.C1FlexGrid.Row>();

            for (int i = 0; i < grdOrderH.Rows.Count; i++)
            {
                // The && stops before the bool cast on rows without UserData, such as headers and
                // spacers.
                if (grdOrderH.Rows[i].UserData != null && (bool)grdOrderH.Rows[i][0] == true)
                {
                    result.Add(grdOrderH.Rows[i]);
                    // Each order occupies two consecutive rows sharing the same DataRow, so the
                    // extra increment skips the second row and the order is returned once. A
                    // third, hidden row follows each pair and has no UserData, so it is never
                    // picked.
                    i++;
                }
            }
            return result;
        }

        /// <summary>
        /// Designer container; disposed only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, KeyPress, grid Click and button clicks. The grid
        /// takes its column layout and styles from resource strings. Its Rows.Fixed of 2 matches
        /// the two header rows InitGridHeader fills, and its 14 default rows are later trimmed to
        /// those two. ScrollBars None is why the up and down buttons move TopRow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_DEPT_LIST));
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdOrderH = new ZENMETOR.Util.POSGrid();
            this.btnDOWN3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUP3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeparture = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderH)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(315, 32);
            this.lbl_FCaption.TabIndex = 333;
            this.lbl_FCaption.Tag = "";
            this.lbl_FCaption.Text = "Delivery List";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.grdOrderH);
            this.pnlCenter.Controls.Add(this.btnDOWN3);
            this.pnlCenter.Controls.Add(this.btnUP3);
            this.pnlCenter.Controls.Add(this.btnDeparture);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(5, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 365);
            this.pnlCenter.TabIndex = 334;
            // 
            // grdOrderH
            // 
            this.grdOrderH.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdOrderH.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdOrderH.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrderH.BackColor = System.Drawing.Color.White;
            this.grdOrderH.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrderH.BRightSearch = false;
            this.grdOrderH.ColumnInfo = resources.GetString("grdOrderH.ColumnInfo");
            this.grdOrderH.ExtendLastCol = true;
            this.grdOrderH.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrderH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrderH.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrderH.Location = new System.Drawing.Point(19, 19);
            this.grdOrderH.Name = "grdOrderH";
            this.grdOrderH.Rows.Count = 14;
            this.grdOrderH.Rows.DefaultSize = 23;
            this.grdOrderH.Rows.Fixed = 2;
            this.grdOrderH.Rows.MinSize = 30;
            this.grdOrderH.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdOrderH.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdOrderH.Size = new System.Drawing.Size(884, 323);
            this.grdOrderH.StyleInfo = resources.GetString("grdOrderH.StyleInfo");
            this.grdOrderH.TabIndex = 359;
            this.grdOrderH.TagEx = null;
            this.grdOrderH.UseAutoSizeCol = false;
            this.grdOrderH.UserData2 = null;
            this.grdOrderH.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdOrderH.Click += new System.EventHandler(this.grdOrderH_Click);
            // 
            // btnDOWN3
            // 
            this.btnDOWN3.BackColor = System.Drawing.Color.Transparent;
            this.btnDOWN3.BackgroundImage = NResource.btnDown_on_png;
            this.btnDOWN3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDOWN3.DisableImage = NResource.btnDown_off_png;
            this.btnDOWN3.LanguageID = "";
            this.btnDOWN3.Location = new System.Drawing.Point(909, 264);
            this.btnDOWN3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDOWN3.MouseDownImage = NResource.btnDown_click;
            this.btnDOWN3.Name = "btnDOWN3";
            this.btnDOWN3.Size = new System.Drawing.Size(85, 75);
            this.btnDOWN3.TabIndex = 358;
            this.btnDOWN3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDOWN3.Click += new System.EventHandler(this.btnDOWN3_Click);
            // 
            // btnUP3
            // 
            this.btnUP3.BackColor = System.Drawing.Color.Transparent;
            this.btnUP3.BackgroundImage = NResource.btnUp_on;
            this.btnUP3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUP3.DisableImage = NResource.btnUp_off;
            this.btnUP3.LanguageID = "";
            this.btnUP3.Location = new System.Drawing.Point(909, 183);
            this.btnUP3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUP3.MouseDownImage = NResource.btnUp_click;
            this.btnUP3.Name = "btnUP3";
            this.btnUP3.Size = new System.Drawing.Size(85, 75);
            this.btnUP3.TabIndex = 357;
            this.btnUP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUP3.Click += new System.EventHandler(this.btnUP3_Click);
            // 
            // btnDeparture
            // 
            this.btnDeparture.BackColor = System.Drawing.Color.Transparent;
            this.btnDeparture.BackgroundImage = NResource.btnOn;
            this.btnDeparture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeparture.DisableForeColor = System.Drawing.Color.White;
            this.btnDeparture.DisableImage = NResource.btnOff;
            this.btnDeparture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeparture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeparture.LanguageID = "5515";
            this.btnDeparture.Location = new System.Drawing.Point(909, 21);
            this.btnDeparture.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeparture.MouseDownImage = NResource.btnClick;
            this.btnDeparture.Name = "btnDeparture";
            this.btnDeparture.Size = new System.Drawing.Size(85, 75);
            this.btnDeparture.TabIndex = 307;
            this.btnDeparture.Tag = "";
            this.btnDeparture.Text = "Departure";
            this.btnDeparture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeparture.Click += new System.EventHandler(this.btnDeparture_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(996, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 331);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 331);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 348);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(1013, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(979, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(996, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(1013, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(979, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(996, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(950, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 27);
            this.label3.TabIndex = 342;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Controls.Add(this.posClock1);
            this.posPanel10.Location = new System.Drawing.Point(672, 7);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Size = new System.Drawing.Size(245, 37);
            this.posPanel10.TabIndex = 341;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Location = new System.Drawing.Point(232, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            // 
            // posClock1
            // 
            this.posClock1.AutoSize = true;
            this.posClock1.BackColor = System.Drawing.Color.Transparent;
            this.posClock1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.posClock1.ForeColor = System.Drawing.Color.White;
            this.posClock1.Location = new System.Drawing.Point(19, 4);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(192, 27);
            this.posClock1.TabIndex = 303;
            this.posClock1.Text = "11/3/2018     1:17 PM";
            this.posClock1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(959, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 340;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = NResource.btnOn;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = NResource.btnOff;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(909, 102);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = NResource.btnClick;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 75);
            this.btnClear.TabIndex = 360;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // F_ORD_DEPT_LIST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 421);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_DEPT_LIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_DEPT_LIST_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_ORD_DEPT_LIST_KeyPress);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderH)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.posPanel10.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSClock posClock1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSPanel posPanel15;
        private ZENMETOR.Util.POSPanel posPanel14;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeparture;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN3;
        /// <summary>
        /// Shared by every handler; its row layout is the contract described in the class overview.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdOrderH;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
    }
}
