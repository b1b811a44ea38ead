/*
 * Lets the user check other orders and merge them into one main order. The constructor splits the
 * main check number into saleDate and checkNo and queries that order into dtOrders. Load calls
 * FN_LockOrder and draws the rows into grdOrderH. Orders added by barcode (KeyPress) or through
 * the selection dialog are queried the same way and appended to the grid. The boolean in column 0
 * of each order row decides which orders' lines LoadOrdersItems shows in grdCombine and which ones
 * btnCombine_Click passes to OrderRepository.CombineOrder, after which only the main order is
 * reloaded.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using POPs.ORDER;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using DorteRel.Helper;
using POPs.Payment;

namespace POPs.Settle
{
    public partial class F_COMBINE_LIST : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Forwarded to CombineOrder as the employee code; stays null unless the caller sets it
        /// before Combine is pressed.
        /// </summary>
        public string EmpCode { get; set; } = null;

        /// <summary>
        /// Holds only the result of the latest GetOrderList call, because each call replaces the
        /// table. grdOrderH keeps earlier rows, since DrawOrdersList only appends.
        /// </summary>
        private DataTable dtOrders = new DataTable();
        /// <summary>
        /// Buffer for keystrokes collected by F_COMBINE_LIST_KeyPress until Enter. The
        /// constructor's parameter of the same name hides this field.
        /// </summary>
        private string CheckNum = string.Empty;
        /// <summary>
        /// saleDate and checkNo identify the main order. It is locked, can't be unchecked, is left
        /// out of the combine children, and is the combine target.
        /// </summary>
        private string saleDate = string.Empty;
        private string checkNo = string.Empty;
        private string tabCode = string.Empty;
        /// <summary>
        /// Limits which business types GetOrderList returns and sets the process type for the
        /// selection dialog.
        /// </summary>
        private Models.Order.OrderTypeEnum orderType;

        /// <summary>
        /// CheckNum must have at least 13 characters, or Substring throws. For a 13-character
        /// value, characters 0–7 become saleDate and 8–12 become checkNo. The order is queried
        /// here, but the grid is drawn only in Load.
        /// </summary>
        public F_COMBINE_LIST(string CheckNum, string _tabCode, Models.Order.OrderTypeEnum ordType)
            : base(true)
        {
            InitializeComponent();
            // Trims grdOrderH to its header row, dropping the 14 rows set in the designer before
            // any data rows are appended.
            this.InitGridHeader();
            this.posClock1.ResetTime();
            this.saleDate = CheckNum.Substring(0, 8);
            this.checkNo = CheckNum.Substring(8, 5);
            tabCode = _tabCode;
            this.orderType = ordType;
            var tmp = new List<string>() { CheckNum };
            this.GetOrderList(tmp);
        }

        private void InitGridHeader()
        {
            this.grdOrderH.Rows.Count = 1;
        }

        private void F_COMBINE_LIST_Load(object sender, EventArgs e)
        {
            // The lock is taken before drawing; btnClose_Click releases it with FN_Unlock.
            DorteRel.Common.CLS_COMMON.FN_LockOrder(this.tabCode, this.saleDate, this.checkNo);
            this.DrawOrdersList();
        }

        /// <summary>
        /// Queries header rows for the given SALEDATE+CHECK_NO keys. TOTALCHARGE is
        /// AMT+TAX+SURCHARGE+DEL_CHARGE−DC_ALL+TIP_AMT+ROUND_OFF. PREPAYED sums positive,
        /// unrecalled ORDER_AC amounts of APPTYPE '1' or '3', and is 0 through ISNULL when none
        /// match the LEFT JOIN. Hidden orders and SOURCE_TYPE '1' are excluded, and rows come
        /// newest FIRST_DATE first. Returns false when DBSelect reports non-zero.
        /// </summary>
        private bool GetOrderList(List<string> ChecksNum)
        {
            var sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT OH.SALEDATE, OH.CHECK_NO");
            sbSQL.AppendLine("     , (OH.AMT + OH.TAX + OH.SURCHARGE + OH.DEL_CHARGE - OH.DC_ALL + OH.TIP_AMT + OH.ROUND_OFF) AS TOTALCHARGE");
            sbSQL.AppendLine("     , OH.FIRST_DATE");
            sbSQL.AppendLine("     , dbo.F_GETCUSTOMERNAME(CT.CUSTOMER_CODE) AS CUSTOMERNAME");
            sbSQL.AppendLine("     , ISNULL(CT.PHONE, CT.MOBILE) AS CUSTOMERPHONE");
            sbSQL.AppendLine("     , OH.CUSTOMER_CODE");
            sbSQL.AppendLine("     , OH.TAB_CODE");
            sbSQL.AppendLine("     , ISNULL(SUM(OA.AMT), 0) AS PREPAYED, OH.SOURCE_TYPE, OH.AMT, OH.TAX, OH.DC_ALL");
            sbSQL.AppendLine("FROM ORDER_H OH ");
            sbSQL.AppendLine("LEFT JOIN ORDER_AC OA");
            sbSQL.AppendLine("    ON OH.SALEDATE = OA.SALEDATE");
            sbSQL.AppendLine("    AND OH.CHECK_NO = OA.CHECK_NO");
            sbSQL.AppendLine("    AND OH.TAB_CODE = OA.TAB_CODE");
            sbSQL.AppendLine("    AND OA.RECALL_END IS NULL");
            sbSQL.AppendLine("    AND (OA.APPTYPE = '1' OR OA.APPTYPE = '3')");
            sbSQL.AppendLine("    AND OA.AMT > 0 ");
            sbSQL.AppendLine("LEFT JOIN CUSTOMER CT ON OH.CUSTOMER_CODE = CT.CUSTOMER_CODE");
            // Each key is wrapped in quotes with embedded quotes doubled; a null key becomes ''.
            sbSQL.AppendLine("WHERE OH.SALEDATE+OH.CHECK_NO IN (" + string.Join(", ", ChecksNum.Select(m => { return "'" + m?.Replace("'", "''") + "'"; })) + ") AND OH.HIDE = 0 AND OH.SOURCE_TYPE <> '1'");
            // Take-out and eat-in list both 'T' and 'E' business types. Every other order type
            // lists only its single mapped business type, so only orders of the same service as
            // the main order can be combined.
            sbSQL.AppendLine("AND " + ((orderType == Models.Order.OrderTypeEnum.QServeTakout || orderType == Models.Order.OrderTypeEnum.QServeEatin) ? "(OH.BUSI_TYPE='T' OR OH.BUSI_TYPE='E')" : "OH.BUSI_TYPE='" + OrderHelper.FromProcType(orderType).ToString() + "'"));
            // Every non-aggregated select expression is repeated here so SUM(OA.AMT) can collapse
            // multiple payment rows per order.
            sbSQL.AppendLine("GROUP BY OH.SALEDATE, OH.CHECK_NO");
            sbSQL.AppendLine("     , (OH.AMT + OH.TAX + OH.SURCHARGE + OH.DEL_CHARGE - OH.DC_ALL + OH.TIP_AMT + OH.ROUND_OFF)");
            sbSQL.AppendLine("     , OH.FIRST_DATE");
            sbSQL.AppendLine("     , dbo.F_GETCUSTOMERNAME(CT.CUSTOMER_CODE)");
            sbSQL.AppendLine("     , ISNULL(CT.PHONE, CT.MOBILE)");
            sbSQL.AppendLine("     , OH.CUSTOMER_CODE");
            sbSQL.AppendLine("     , OH.TAB_CODE, OH.SOURCE_TYPE, OH.AMT, OH.TAX, OH.DC_ALL");
            sbSQL.AppendLine("ORDER BY FIRST_DATE DESC");
            sbSQL.AppendLine("");

            this.dtOrders = new DataTable();
            if (clsDBProcess.DBSelect(sbSQL.ToString(), this.dtOrders, true, true) != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one row per dtOrders row: checked flag true, "SALEDATE-CHECK_NO", order time,
        /// customer name, phone, formatted total. The DataRow is stored in UserData; every other
        /// method identifies orders through it.
        /// </summary>
        private void DrawOrdersList()
        {
            this.grdOrderH.Redraw = false;
            foreach (DataRow row in this.dtOrders.Rows)
            {
                var OrderTime = clsUtil.str2datetime(row["FIRST_DATE"]?.ToString());
                var OrderNo = row["SALEDATE"]?.ToString() + '-' + row["CHECK_NO"]?.ToString();
                var CustomerName = row["CUSTOMERNAME"]?.ToString();
                var CustomerTel = row["CUSTOMERPHONE"]?.ToString();
                var TotalCharge = clsUtil.str2float(row["TOTALCHARGE"], false).ToString(PME_Common.PriceFormat);

                var param = new object[] { true, OrderNo, OrderTime, CustomerName, CustomerTel, TotalCharge };

                var orderRow = this.grdOrderH.AddItem(param);
                orderRow.AllowMerging = true;
                orderRow.UserData = row;
                // Totals are compared as PriceFormat text, so values that format identically count
                // as fully paid. Such rows get a LemonChiffon background and a red, right-aligned
                // charge in column 2; other rows only right-align that column.
                if (clsUtil.str2float(row["TOTALCHARGE"].ToString(), false).ToString(PME_Common.PriceFormat) == clsUtil.str2float(row["PREPAYED"].ToString(), false).ToString(PME_Common.PriceFormat))
                {

                    // This range spans only the row just added.
                    var charge = this.grdOrderH.GetCellRange(this.grdOrderH.Rows.Count - 1, 0, this.grdOrderH.Rows.Count - 1, this.grdOrderH.Cols.Count - 1);
                    charge.StyleNew.BackColor = System.Drawing.Color.LemonChiffon;
                    var totaltitle = this.grdOrderH.Styles.Add("TextAlignNColor");
                    totaltitle.TextAlign = TextAlignEnum.RightCenter;
                    totaltitle.BackColor = System.Drawing.Color.LemonChiffon;
                    totaltitle.ForeColor = System.Drawing.Color.Red;
                    this.grdOrderH.SetCellStyle(this.grdOrderH.Rows.Count - 1, 2, totaltitle);
                }
                else
                {
                    var chargetitle = this.grdOrderH.Styles.Add("TextAlign");
                    chargetitle.TextAlign = TextAlignEnum.RightCenter;
                    this.grdOrderH.SetCellStyle(this.grdOrderH.Rows.Count - 1, 2, chargetitle);
                }
            }
            this.grdOrderH.AutoSizeCols();
            this.grdOrderH.Redraw = true;

            // Rebuilds grdCombine after every redraw so it matches the rows now checked.
            this.LoadOrdersItems();
        }

        private void btnUP3_Click(object sender, EventArgs e)
        {
            // Scrolls the order list ten rows per press; btnDOWN3_Click mirrors this.
            this.grdOrderH.TopRow -= 10;
        }

        private void btnDOWN3_Click(object sender, EventArgs e)
        {
            this.grdOrderH.TopRow += 10;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DorteRel.Common.CLS_COMMON.FN_Unlock(this.tabCode, this.saleDate, this.checkNo, true);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Characters accumulate until Enter. Then "20" is prepended and the carriage return
        /// stripped, so a scan of "X\r" looks up "20X". The buffer is then emptied.
        /// </summary>
        private void F_COMBINE_LIST_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckNum += e.KeyChar.ToString();
            if (e.KeyChar == '\r')
            {
                CheckNum = CheckNum.Insert(0, "20").Replace('\r'.ToString(), "");
                this.SelectOrder(CheckNum);
                CheckNum = string.Empty;
            }
        }

        /// <summary>Whether the order (SALEDATE + CHECK_NO) is already listed in grdOrderH.</summary>
        private bool IsListed(string checkNum)
        {
            // Header rows have null UserData and are skipped; each data row's key is its SALEDATE
            // and CHECK_NO concatenated.
            return this.grdOrderH.Rows.OfType<Row>().Any(m => m.UserData != null && ((DataRow)m.UserData)["SALEDATE"]?.ToString() + ((DataRow)m.UserData)["CHECK_NO"]?.ToString() == checkNum);
        }

        /// <summary>
        /// Already listed orders are ignored. An unknown number yields an empty table, so nothing
        /// is appended but the item list is still rebuilt. Errors show a dialog and are logged.
        /// </summary>
        private void SelectOrder(string checkNum)
        {
            try
            {
                if (!IsListed(checkNum))
                {
                    var tmp = new List<string>() { checkNum };
                    this.GetOrderList(tmp);

                    this.DrawOrdersList();
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Loading Order By Barcode Scanner", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Toggles column 0 of every row whose UserData is the selected DataRow. The main order
        /// returns early, so it stays checked. A row without UserData skips the toggle but still
        /// refreshes the items.
        /// </summary>
        private void grdOrderH_Click(object sender, EventArgs e)
        {
            if (this.grdOrderH.Row < 0)
            {
                return;
            }
            if (this.grdOrderH.Rows[this.grdOrderH.RowSel].UserData != null)
            {
                var tmpOri = this.grdOrderH.Rows[this.grdOrderH.RowSel].UserData;
                var tmpDt = tmpOri as DataRow;
                if ((tmpDt["SALEDATE"]?.ToString() == saleDate && tmpDt["CHECK_NO"]?.ToString() == checkNo))
                {
                    return;
                }
                this.grdOrderH.Rows.Cast<Row>().Where(r => r.UserData == tmpOri).ToList().ForEach(j =>
                  {
                      j[0] = !(bool)j[0];
                  });
                this.grdOrderH.Refresh();
            }
            this.LoadOrdersItems();
        }

        /// <summary>
        /// DefaultLanguage 2 shows NAME2 where it isn't blank; any other value shows NAME1.
        /// grdCombine is cut to its header first, so with nothing checked it stays empty.
        /// </summary>
        private void LoadOrdersItems()
        {
            bool IsDisplayKor = true;
            switch (F_ORD_MAIN_N.DefaultLanguage)
            {
                case 1:
                    IsDisplayKor = true;
                    break;
                case 2:
                    IsDisplayKor = false;
                    break;
                default:
                    IsDisplayKor = true;
                    break;
            }

            var sbSQL = new StringBuilder();
            var itemList = this.GetCheckedItem();

            this.grdCombine.Rows.Count = 1;
            this.grdCombine.Redraw = false;

            if (itemList.Count > 0)
            {
                // Lines are matched on SALEDATE+CHECK_NO concatenated, so each date is paired
                // with its own check number.
                var ChecksNum = string.Join(", ", itemList.Select(m => { return "'" + ((m.UserData as DataRow)["SALEDATE"]?.ToString() + (m.UserData as DataRow)["CHECK_NO"]?.ToString())?.Replace("'", "''") + "'"; }).ToArray());

                // Only lines with LNO '0' are read. The ORDER BY puts the main order's lines
                // before those of the other orders.
                sbSQL.AppendLine("SELECT D.QTY,I.NAME1,");
                sbSQL.AppendLine("CASE WHEN I.WEIGHTCHK = '1'");
                // For weight items only PRICE+SPRICE is multiplied by QTY. With PRICE 2, SPRICE 1,
                // MPRICE 0.5, DC_AMT 0 and QTY 3, a weight item gives 3·3+0.5 = 9.5, while other
                // items give 3.5·3 = 10.5.
                sbSQL.AppendLine("THEN ((D.PRICE+D.SPRICE)*D.QTY)+D.MPRICE - D.DC_AMT");
                sbSQL.AppendLine("else (D.PRICE+D.SPRICE+D.MPRICE-D.DC_AMT) * D.QTY");
                sbSQL.AppendLine("END AS PRICE,");
                sbSQL.AppendLine("'',D.TAB_CODE,D.SALEDATE, D.CHECK_NO,D.SNO, I.WEIGHTCHK, SUBSTRING(I.UNIT,3,3) UnitCode, I.NAME2");
                sbSQL.AppendLine(" from order_d D");
                sbSQL.AppendLine("INNER JOIN ITEM I on I.ITEM_CODE = D.ITEM_SUBMENU");
                sbSQL.AppendLine("WHERE D.SALEDATE+D.CHECK_NO IN (" + ChecksNum + ") AND LNO = '0'");
                sbSQL.AppendLine("ORDER BY CASE WHEN D.SALEDATE='" + saleDate?.Replace("'", "''") + "' AND D.CHECK_NO='" + checkNo?.Replace("'", "''") + "' THEN 1 ELSE 0 END DESC");

                var dtItems = new DataTable();
                clsDBProcess.DBSelect(sbSQL.ToString(), dtItems, true, true);
                foreach (DataRow row in dtItems.Rows)
                {
                    string itemName = row["NAME1"]?.ToString();
                    if (!IsDisplayKor)
                    {
                        var itemNameEng = row["NAME2"]?.ToString();

                        if (!string.IsNullOrWhiteSpace(itemNameEng))
                        {
                            itemName = itemNameEng;
                        }
                    }
                    var gridrow = this.grdCombine.Rows.Add();
                    gridrow["NAME"] = itemName;
                    // QTY format precedence: a non-blank UnitCode (characters 3–5 of UNIT) picks a
                    // unit format. Otherwise weight items with a non-empty CF118 setting go
                    // through str2qty, and everything else is a plain float.
                    if (!string.IsNullOrWhiteSpace(row["UnitCode"]?.ToString()))
                    {
                        gridrow["QTY"] = clsUtil.str2float(row["QTY"]?.ToString(), false).ToString(DorteRel.Helper.Util.GetUnitFormat(row["UnitCode"]?.ToString()));
                    }
                    else if (row["WEIGHTCHK"].ToString() == "1" && !string.IsNullOrEmpty(clsConfig.codeval(clsConfig.codevals("CF118", 5))))
                        gridrow["QTY"] = clsUtil.str2qty(row["QTY"].ToString());
                    else
                        gridrow["QTY"] = clsUtil.str2float(row["QTY"], false);
                    gridrow["PRICE"] = clsUtil.str2float(row["PRICE"], false).ToString(PME_Common.PriceFormat);
                    gridrow["OLDSNO"] = row["SNO"]?.ToString();
                    gridrow["OLDTABLENO"] = row["TAB_CODE"]?.ToString();
                    gridrow["OLDSALEDATE"] = row["SALEDATE"]?.ToString();
                    gridrow["OLDCHECKNO"] = row["CHECK_NO"]?.ToString();
                    gridrow["SNO"] = this.grdCombine.Rows.Count - 1;
                }
            }

            this.grdCombine.Redraw = true;
        }

        /// <summary>
        /// Removes every listed order except the main one, then rebuilds the item list. Indexes are
        /// read at each removal from the snapshot list, so earlier removals don't shift them.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdOrderH.Rows.Count < 1) { return; }
                this.grdOrderH.Rows.OfType<Row>().Where(m => m.UserData != null && m.UserData.GetType() == typeof(DataRow) && (((DataRow)m.UserData)["SALEDATE"]?.ToString() + ((DataRow)m.UserData)["CHECK_NO"]?.ToString() != saleDate + checkNo)).ToList().ForEach(m =>
                {
                    this.grdOrderH.Rows.Remove(m.Index);
                });

                this.LoadOrdersItems();
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Clearing Delivery Orders By Barcode Scanner", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// The dialog receives the keys currently checked. Its result is filtered before querying,
        /// and nothing is queried when nothing new remains.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            var checkedItems = this.GetCheckedItem().Select(m => { return (m.UserData as DataRow)["SALEDATE"]?.ToString() + (m.UserData as DataRow)["CHECK_NO"]?.ToString(); }).ToList();
            using (var another = new F_SEL_CHECK_N(OrderHelper.FromProcTypeToStrProcess(this.orderType), SelectButtonType.Select, checkedItems))
            {
                if (another.ShowDialog() == DialogResult.OK)
                {
                    var ChekcedNo = another.SelectedOrders;
                    if (ChekcedNo.Count > 0)
                    {
                        // The main order and orders already listed are taken out of the dialog
                        // result so they aren't added to the list a second time.
                        if (ChekcedNo.Any(m => m == (saleDate + checkNo)))
                        {
                            ChekcedNo.Remove(saleDate + checkNo);
                        }
                        ChekcedNo.RemoveAll(IsListed);
                        if (ChekcedNo.Count > 0)
                        {
                            this.GetOrderList(ChekcedNo);
                            this.DrawOrdersList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a current grid row. The children are the checked orders other than the main order,
        /// so nothing happens when only the main order is checked.
        /// </summary>
        private void btnCombine_Click(object sender, EventArgs e)
        {
            if (this.grdOrderH.Row < 0)
            {
                return;
            }

            var childData = this.GetCheckedItem().Select(m => m.UserData as DataRow).Where(m => m["SALEDATE"]?.ToString() + m["CHECK_NO"]?.ToString() != (saleDate+checkNo));
            if (childData != null && childData.Count() > 0)
            {
                List<OrderID> childOrders = new List<OrderID>();
                foreach (DataRow row in childData)
                {
                    var childTabCode = row["TAB_CODE"]?.ToString();
                    var childSaleDate = row["SALEDATE"]?.ToString();
                    var childCheckNo = row["CHECK_NO"]?.ToString();

                    childOrders.Add(new OrderID(childSaleDate, childCheckNo, childTabCode));
                }
                // Children are merged into the main order under this form's tabCode. The bundle
                // asks for the customer order print but not the kitchen print, and the POS id and
                // EmpCode are passed along.
                OrderRepository.CombineOrder(childOrders, this.tabCode, saleDate, checkNo, new CombineOrderBundle() { PrintCustomerOrder = true, PrintKitchen = false}, clsUtil.getposid(), "C",this.EmpCode);

                PME_Common.ShowSaveSucessfulDialog();

                if (chkPrint.Checked)
                {
                    OrderHelper.PrintOrder(this.saleDate, this.checkNo, clsUtil.getposid());
                }

                //Reload List
                var ChecksNum = new List<string>
                {
                    saleDate + checkNo
                };
                // Unlike the append paths, the grid is reset to its header first, so only the main
                // order is shown after combining.
                this.grdOrderH.Rows.Count = 1;
                this.GetOrderList(ChecksNum);
                this.DrawOrdersList();
            }
        }

        /// <summary>
        /// Returns data rows (non-null UserData) whose column 0 is true, in grid order. The cast
        /// relies on DrawOrdersList storing a bool in that column.
        /// </summary>
        private List<Row> GetCheckedItem()
        {
            List<Row> result = new List<Row>();
            for (int i = 0; i < this.grdOrderH.Rows.Count; i++)
            {
                if (this.grdOrderH.Rows[i].UserData != null)
                {
                    if ((bool)this.grdOrderH.Rows[i][0])
                    {
                        result.Add(this.grdOrderH.Rows[i]);
                    }
                }
            }

            return result;

        }

        
    }
}
