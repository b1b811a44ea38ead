/*
 * Builds a price-change report for the date range shown in lbFrom and lbTo and shows it as a tree
 * in grdReport. Each row of the repository's first table becomes a collapsed parent row, and the
 * matching history rows of the second table become child rows under it. Dialog choices become
 * query filters sent to the repository, while the "changed only" check and the server employee
 * choice are applied in code as rows are built. LoadData rebuilds the whole grid each time and
 * runs on form load, on date clicks, after the filter dialog closes and when the check is toggled.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Codes;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Linq;
using DorteRel.Repositories;
using POPs.ETC;
using POPs.UTIL;
using Models;
using static Models.Order;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_PRICE_CHANGE : F_BASE
    {
        /// <summary>
        /// Replaced on each LoadData call: table 0 holds one row per sold item, and table 1 holds
        /// the history rows matched to them by key.
        /// </summary>
        DataSet dsPrices = new DataSet();

        /// <summary>
        /// Null means no dialog filter is active; it is passed to the dialog's constructor and
        /// replaced or cleared when the dialog closes.
        /// </summary>
        private POPs.OPERATING.Codes.F_CODE_FILTER_PRICE_CHANGE_RPT.FilterPriceChangeReport CurrentFilter;
        /// <summary>
        /// Reused across loads and emptied at the start of each LoadData, so filters from an
        /// earlier load do not pile up.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();

        public F_REP_PRICE_CHANGE()
        {
            InitializeComponent();

            VisiblePanel(true, true, true);
            CanTimeSelected = true;

            btnPrint.Visible = false;

            btnSelectColumns.Visible = true;

            btnFilter.Visible = true;
            btnFilter.Enabled = true;
        }

        private void F_REP_PRICE_CHANGE_Load(object sender, EventArgs e)
        {
            // LoadData reads the range from lbFrom and lbTo, so InitNowDate runs first and the
            // handlers are attached before the first load.
            InitNowDate();
            BtnEventList();

            LoadData();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // Clicking either date button or either date label reloads the report with the current
            // range.
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);

            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog gets the current filter; OK replaces it, and any other result drops the
            // filter entirely instead of keeping the previous one. The report reloads in both
            // cases.
            using (var frmFilter = new POPs.OPERATING.Codes.F_CODE_FILTER_PRICE_CHANGE_RPT(this.CurrentFilter))
            {
                frmFilter.ShowDialog();

                if (frmFilter.DialogResult == DialogResult.OK)
                {
                    this.btnFilter.Checked = false;
                    this.CurrentFilter = frmFilter.Filter;
                }
                else
                {
                    this.CurrentFilter = null;
                    this.btnFilter.Checked = true;
                }
            }

            this.LoadData();
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal, e.g.
        /// O'Neil becomes O''Neil; null stays null and interpolates as an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value?.Replace("'", "''");
        }

        private void LoadData()
        {
            filters.RemoveAll(_ => true);

            if (this.CurrentFilter?.InvoiceNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            }

            if (this.CurrentFilter?.TicketNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            }

            if (this.CurrentFilter?.OrdersType != null)
            {
                // An empty order-type array adds no type filter, so it behaves the same as no
                // selection.
                if (CurrentFilter?.OrdersType?.Length > 0)
                {
                    filters.AddFilter(new OrderTypeQueryFilter { Types = this.CurrentFilter.OrdersType.ToList() });
                }
            }

            if (this.CurrentFilter?.ShowDifferentPriceItemsOnly ?? false)
            {
                filters.AddFilter(new ItemSoldWithDifferentPriceQueryFilter());
            }

            dsPrices = ReportsRepository.REP_PriceChangeReport(lbFrom.Text, lbTo.Text, filters);

            // Keeps only the first (header) row and suspends drawing while rows are added; drawing
            // resumes at the end.
            grdReport.Rows.Count = 1;
            grdReport.Redraw = false;
            grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;

            int nCol = grdReport.Cols.IndexOf("TREE");
            // The tree symbols go in the column keyed "TREE", or in column 0 if that key is
            // absent.
            grdReport.Tree.Column = (nCol >= 0) ? nCol : 0;

            foreach (DataRow item in dsPrices.Tables[0].Rows)
            {
                string checkLink = item["CheckLink"]?.ToString();
                // Only the first two dash-separated parts of CheckLink are used, as sale date and
                // check number, to match history rows.
                string dataKey1 = checkLink.Split('-')[0];
                string dataKey2 = checkLink.Split('-')[1];
                string sno = item["SNO"]?.ToString();
                string item_sub = item["ITEM_SUBMENU"]?.ToString();
                var oldSaleDate = item["OldSaleDate"].ToString();
                var oldCheckNo = item["OldCheckNo"].ToString();
                var oldSNO = item["OldSNO"].ToString();
                var oldLNO = item["OldLNO"].ToString();
                DataRow[] rowsDetails = null;
                // When all four old keys are present, a history row matches on either the current
                // or the old date, check and SNO, so history recorded under either key is
                // gathered. Otherwise all keys must match exactly. Both paths sort the rows by
                // parsed REG_DATE.
                if (!string.IsNullOrWhiteSpace(oldSaleDate) && !string.IsNullOrWhiteSpace(oldCheckNo) && !string.IsNullOrWhiteSpace(oldSNO) && !string.IsNullOrWhiteSpace(oldLNO))
                {
                    rowsDetails = dsPrices.Tables[1].Select($"(SALEDATE='{EscapeFilterValue(dataKey1)}' OR SALEDATE='{EscapeFilterValue(oldSaleDate)}') AND (CHECK_NO='{EscapeFilterValue(dataKey2)}' OR CHECK_NO='{EscapeFilterValue(oldCheckNo)}') AND (SNO='{EscapeFilterValue(sno)}' OR SNO='{EscapeFilterValue(oldSNO)}') AND ITEM_SUBMENU='{EscapeFilterValue(item_sub)}'")
                            .OrderBy(m => clsUtil.str2datetime(m["REG_DATE"].ToString()))
                            .ToArray();
                }
                else
                {
                    rowsDetails = dsPrices.Tables[1].Select($"SALEDATE='{EscapeFilterValue(dataKey1)}' AND CHECK_NO='{EscapeFilterValue(dataKey2)}' AND SNO='{EscapeFilterValue(sno)}' AND ITEM_SUBMENU='{EscapeFilterValue(item_sub)}'")
                         .OrderBy(m => clsUtil.str2datetime(m["REG_DATE"].ToString()))
                         .ToArray();
                }

                double itemTotalPrice = clsUtil.str2float(item["ItemTotalPrice"]?.ToString());
                double originalPrice = clsUtil.str2float(item["OriginalPrice"]?.ToString());

                // With the check on and the sold total equal to the original price, the item is
                // skipped when every history row has the same PRICE, or there are none. E.g. total
                // 10, original 10, history 10 and 10 is skipped, but history 10 and 12 is kept.
                if (chkShowPriceChangeOnly.Checked && itemTotalPrice == originalPrice)
                {
                    bool anyChange = rowsDetails.All(m => rowsDetails.All(x => clsUtil.str2float(x["PRICE"]) == clsUtil.str2float(m["PRICE"])));
                    if (anyChange)
                        continue;
                }

                if (!string.IsNullOrWhiteSpace(CurrentFilter?.ServerEmployee))
                {
                    // "-1" means any employee. Otherwise the item is kept only if the chosen code
                    // is the item employee, the closing employee or the REG_EMPCODE of any history
                    // row.
                    if (CurrentFilter?.ServerEmployee.Equals("-1") == false)
                    {
                        string selectedEmployee = CurrentFilter?.ServerEmployee;
                        var itemEmployeeCode = item["ItemEmployeeCode"].ToString();
                        var closeEmployeeCode = item["CloseEmployeeCode"].ToString();

                        if (selectedEmployee != itemEmployeeCode && selectedEmployee != closeEmployeeCode && rowsDetails.All(m => m["REG_EMPCODE"].ToString() != selectedEmployee))
                        {
                            continue;
                        }
                    }
                }

                string t_name = item["NAME"]?.ToString();
                string item_name = item["ItemName"]?.ToString();
                string size_name = item["SizeName"]?.ToString();
                double qty = clsUtil.str2float(item["QTY"]?.ToString());
                string z_date = item["HDATE"]?.ToString();
                string z_no = item["HNO"]?.ToString();
                double item_dis = clsUtil.str2float(item["ItemDiscount"]?.ToString());
                double bill_dis = clsUtil.str2float(item["BillDiscount"]?.ToString());
                string employee = item["EmpName"]?.ToString();
                DateTime reg_date = clsUtil.str2datetime(item["REG_DATE"]?.ToString());
                double bill_paid = clsUtil.str2float(item["BillPaid"]);
                var payType = item["PayType"].ToString();
                var closedBy = item["ClosedBy"].ToString();
                var orderType = item["OrderType"].ToString();

                Row rowItem = grdReport.Rows.Add();

                // Parent rows use the grid's "Total" style; child rows keep the default style.
                rowItem.Style = grdReport.Styles["Total"];

                rowItem["CheckNo"] = checkLink;
                rowItem["PlaceDate"] = reg_date.ToString();
                rowItem["OrderType"] = orderType;
                rowItem["POS"] = t_name;
                rowItem["ItemName"] = item_name;
                rowItem["SizeName"] = size_name;
                rowItem["Qty"] = qty;
                rowItem["SoldPrice"] = itemTotalPrice.ToString(PME_Common.PriceFormat);
                rowItem["ItemDiscount"] = item_dis.ToString(PME_Common.PriceFormat);
                rowItem["BillDiscount"] = bill_dis.ToString(PME_Common.PriceFormat);
                rowItem["OrgPrice"] = originalPrice.ToString(PME_Common.PriceFormat);
                // E.g. sold total 12 and original 10 give 2.00 in the price format.
                rowItem["SalesPriceDiff"] = clsUtil.str2float(itemTotalPrice - originalPrice).ToString(PME_Common.PriceFormat);
                // Sums each history price minus the original price, e.g. original 10 with history
                // 10 and 12 gives 0 + 2 = 2; with no history rows DefaultIfEmpty makes it 0.
                rowItem["OrgPriceDiff"] = rowsDetails.Select(m => clsUtil.str2float(m["PRICE"]) - originalPrice).DefaultIfEmpty(0f).Sum().ToString(PME_Common.PriceFormat);
                rowItem["EmployeeName"] = employee;
                // Joins three localized labels with the paid amount, pay type and closer into one
                // text cell.
                rowItem["OrderInfo"] = clsConfig.getmsg(1972) + " " + bill_paid.ToString(PME_Common.PriceFormat) + " " +
                                      clsConfig.getmsg(7514) + " " + payType + " " + clsConfig.getmsg(1935) + " " + closedBy;
                #region detail
                // Child rows go right after their parent, before the parent is made a node, so the
                // collapsed node hides them until it is expanded.
                foreach (var detailData in rowsDetails)
                {
                    Row rowDetail = grdReport.Rows.Add();

                    DateTime regDate = clsUtil.str2datetime(detailData["REG_DATE"].ToString());
                    string itemName = detailData["NAME"].ToString();
                    double qty2 = clsUtil.str2float(detailData["QTY"].ToString());
                    double price = clsUtil.str2float(detailData["PRICE"]);
                    double itemDiscount = clsUtil.str2float(detailData["DC_AMT"]);
                    string employeeName = detailData["EmpName"].ToString();

                    rowDetail["CheckNo"] = "";
                    rowDetail["PlaceDate"] = regDate; ;
                    rowDetail["POS"] = itemName;

                    rowDetail["Qty"] = qty2;
                    rowDetail["SoldPrice"] = price.ToString(PME_Common.PriceFormat);
                    rowDetail["ItemDiscount"] = itemDiscount.ToString(PME_Common.PriceFormat);
                    rowDetail["OrgPriceDiff"] = (price - originalPrice).ToString(PME_Common.PriceFormat);
                    rowDetail["EmployeeName"] = employeeName;


                    // The source DataRow stays on each grid row for later code that reads
                    // UserData.
                    rowDetail.UserData = detailData;
                }
                #endregion detail
                rowItem.IsNode = true;
                rowItem.Node.Level = 0;
                rowItem.Node.Expanded = false;

                rowItem.UserData = item;
            }

            grdReport.Redraw = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by a fixed step of 9 rows; btnDown moves the same step the other
            // way.
            grdReport.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the localized report title plus a yyyyMMddHHmm timestamp, and the
            // date range is passed along with the grid.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("8791") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8791"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the title become underscores so the title can be used in the attachment
            // name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8791").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("8791"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Appends spaces after FirstKey from its length up to TotalSpaces inclusive, so "AB" with
        /// 5 gets 4 spaces; a FirstKey longer than TotalSpaces gets none.
        /// </summary>
        private static string InsertSpace(string FirstKey, string SecondKey, int TotalSpaces)
        {
            int length = FirstKey.Length;
            string sSpace = "";
            for (int i = length; i <= TotalSpaces; i++)
            {
                sSpace += " ";
            }
            return FirstKey + sSpace + SecondKey;
        }

        private void chkShowPriceChangeOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The check is applied while rows are built, not as a grid filter, so toggling it must
            // rebuild the grid.
            this.LoadData();
        }
    }
}
