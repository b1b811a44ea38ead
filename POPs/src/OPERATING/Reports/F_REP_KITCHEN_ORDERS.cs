/*
 * Shows a kitchen printing log as a two-level tree and loads the items of one print on demand.
 * LoadGrid reads two tables from ReportsRepository: each row of the first becomes a bold group
 * row, and the rows of the second that share its SALEDATE, CHECK_NO and TAB_CODE become leaf rows
 * under it. Each leaf keeps its source DataRow in UserData. Selecting a leaf makes
 * grdHeader_SelChange_1 fetch that print's items and DrawDetailGrid lay them out in grdDetail.
 * CurrentFilter, set by the filter dialog, is turned into the shared filters collection on every
 * reload. The Excel and email buttons join both grids into the hidden posGrid1 before handing it
 * on.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using POPs.OPERATING.Codes;
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MenuUtil = POPs.OPERATING.MenuUtil;
using DorteRel.Repositories;
using Models;
using POPs.UTIL;
using Models.CSharp;
using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form built on F_BASE, which supplies the date labels, side buttons and the
    /// TimeSelected flag used here.
    /// </summary>
    public class F_REP_KITCHEN_ORDERS : F_BASE
    {
        /// <summary>
        /// When set, these strings take the place of the current date range on Load; they are
        /// parsed with str2datetime.
        /// </summary>
        private string startDate;
        private string endDate;

        /// <summary>
        /// Choices from the last accepted filter dialog; null means no extra filtering.
        /// </summary>
        F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT.FilterKitchenLogs CurrentFilter;

        /// <summary>
        /// Holds the "Category" style that ApplyTree creates for group rows.
        /// </summary>
        private CellStyle HeaderStyle;

        System.Data.DataTable _dataTable = new System.Data.DataTable();
        /// <summary>
        /// Reused on every reload: LoadGrid empties it first, then adds only the filters present in
        /// CurrentFilter.
        /// </summary>
        QueryFilterCollection filters = new QueryFilterCollection();

        public F_REP_KITCHEN_ORDERS()
        {
            Init();
        }

        public F_REP_KITCHEN_ORDERS(object logParameter) : base(logParameter)
        {
            Init();
        }

        private void Init()
        {
            // The controls must exist before the footer styles and tree settings below touch the
            // grids.
            InitializeComponent();

            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            this.pnlCenter.SendToBack();


            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            this.pnKeyboard.Visible = true;
            this.btnSelectColumns.Visible = true;

            // Overrides the designer's CompleteLeaf tree style for the detail grid and draws the
            // outline in its first column.
            grdDetail.Tree.Style = TreeStyleFlags.Simple;
            int menuCol = grdDetail.Cols.IndexOf("MENU");
            grdDetail.Tree.Column = 0;
        }

        private void F_REP_KITCHEN_ORDERS_Load(object sender, EventArgs e)
        {

            // A missing start date falls back to InitNowDate, so the labels always hold a range
            // before the first query.
            if (!string.IsNullOrWhiteSpace(startDate) && !string.IsNullOrWhiteSpace(startDate))
            {
                lbFrom.Text = startDate.str2datetime().ToString();
                lbTo.Text = endDate.str2datetime().ToString();
            }
            else
            {
                InitNowDate();
            }


            // The buttons are wired only after the first load and only here, so the handlers are
            // added once per form.
            LoadGrid();

            BtnEventList();

            CanTimeSelected = true;
        }

        private void LoadGrid()
        {
            // The predicate matches every non-null entry, so the collection is empty before the
            // current filters are added again.
            filters.RemoveAll(m => m != null);

            // Each filter is added only when present, so a null CurrentFilter queries with no
            // extra filter; a blank Employee adds nothing.
            if (CurrentFilter?.InvoiceNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            }
            if (CurrentFilter?.TicketNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            }
            if (CurrentFilter?.ReferenceNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.ReferenceNumberFilter);
            }
            if (!string.IsNullOrWhiteSpace(CurrentFilter?.Employee))
            {
                filters.AddFilter(new ServerEmployeeQueryFilter(CurrentFilter?.Employee));
            }
            if (CurrentFilter?.Tables != null)
            {
                filters.AddFilter(CurrentFilter?.Tables);
            }
            if (CurrentFilter?.POS != null)
            {
                filters.AddFilter(CurrentFilter?.POS);
            }
            if (CurrentFilter?.Printers != null)
            {
                filters.AddFilter(CurrentFilter?.Printers);
            }

            // The label texts are passed as the date range, together with the base class's
            // TimeSelected flag.
            LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetail, filters, TimeSelected);
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // Clicking either date button or label reloads the grid through btnRefresh_MouseClick.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += BtnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the first two header columns to SelectColumnsToShow as a separate argument
            // alongside the grid.
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT dlg = new F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT(CurrentFilter))
            {
                dlg.ShowDialog();
                // OK takes the dialog's filter; any other result clears the filter, so cancelling
                // falls back to an unfiltered report.
                if (dlg.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;

                    CurrentFilter = dlg.Filter;
                }
                else
                {
                    CurrentFilter = null;

                    btnFilter.Checked = true;
                }
            }

            // The grid is rebuilt either way, and the detail grid is refreshed against the new
            // header selection.
            LoadGrid();
            grdHeader_SelChange_1(null, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                
                // Clears the header row selection before the two grids are combined for export.
                grdHeader.Row = -1;

                // Builds one table from both grids and binds it to the hidden posGrid1, which is
                // what the email dialog sends.
                DataTable joinedTable = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = joinedTable;

                PME_Common.HideColumnHandler(posGrid1);

                // The file name is the report title with "/" replaced by "_", followed by a
                // timestamp of the form yyyyMMddHHmm.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1079").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text, false);
            }
            catch
            {
            }
            finally
            {
                // Runs even when the join or the dialog throws, so both grids are redrawn and
                // usable again; such errors are dropped silently.
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
            }
        }

        /// <summary>
        /// The parameters hide the fields of the same names, so this method works only on what it
        /// is given.
        /// </summary>
        private void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, QueryFilterCollection filters, bool timeSelected)
        {
            try
            {
                // Keeps only the fixed header row in each grid, so a reload never adds to old rows
                // and the detail grid starts empty.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;

                grdHeader.Redraw = false;

                // Table 0 holds one row per order and table 1 holds one row per kitchen print; the
                // two are matched on SALEDATE, CHECK_NO and TAB_CODE.
                DataSet ds = ReportsRepository.REP_Kitchen_Orders_Header(lbFrom, lbTo, filters, timeSelected);

                foreach (DataRow header in ds.Tables[0].Rows)
                {
                    Row groupRow = grdHeader.Rows.Add();
                    ApplyTree(0);
                    groupRow.Style = grdHeader.Styles["Category"];

                    string currentTrx = header["TAB_CODE"]?.ToString();
                    string saleDate = header["SALEDATE"]?.ToString();
                    string checkno = header["CHECK_NO"]?.ToString();

                    // Joins sale date and check number with a dash, so sale date "X" and check
                    // "12" show as "X-12".
                    groupRow["ReceiptNo"] = saleDate + "-" + checkno;
                    groupRow["ticketNumber"] = header["TicketNumber"].ToString();
                    groupRow["RefNumber"] = header["RefNo"].ToString();
                    groupRow["Table"] = header["TableName"].ToString();
                    groupRow["CreatedDate"] = header["CreateDate"].ToString();
                    groupRow["SattlementDate"] = header["SettleDate"].ToString();

                    // Group rows are level-0 nodes; their print rows follow them directly and are
                    // added as leaves.
                    groupRow.IsNode = true;
                    groupRow.Node.Level = 0;
                    // Get Child of parent

                    DataRow[] rows = ds.Tables[1].Select("SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + checkno + "' AND TAB_CODE = '" + currentTrx + "'");
                    // Rows come from a string filter on table 1 that puts the three key values
                    // inside quotes.
                    foreach (DataRow item in rows)
                    {
                        Row childRow = grdHeader.Rows.Add();

                        // A reprint shows the reprint text in RefNumber and leaves Table empty;
                        // otherwise Table shows one of two messages picked by IsUpdate.
                        var isReprint = item["IsReprint"].ToString().ToBool();
                        childRow["ReceiptNo"] = clsConfig.getmsg(1091) + ": " + item["POS"]?.ToString();
                        childRow["ticketNumber"] = clsConfig.getmsg(8307) + ": " + item["PrintNo"]?.ToString();
                        childRow["RefNumber"] = isReprint ? clsConfig.getmsg(5309) : "";
                        if (!isReprint)
                        {
                            childRow["Table"] = item["IsUpdate"].ToString().ToBool() ? clsConfig.getmsg(8309) : clsConfig.getmsg(8308);
                        }
                        else
                        {
                            childRow["Table"] = string.Empty;
                        }
                        childRow["CreatedDate"] = item["IsRush"].ToString().ToBool() ? clsConfig.getmsg(5482) : "";

                        childRow["SattlementDate"] = clsConfig.getmsg(5035) + ": " + item["EmpName"]?.ToString();
                        childRow["SectionName"] = item["SectionName"]?.ToString();
                        // A blank printer name shows message 8310 in its place.
                        childRow["PrinterName"] = string.IsNullOrWhiteSpace(item["PrinterName"]?.ToString()) ? clsConfig.getmsg(8310) : item["PrinterName"]?.ToString()   ;
                        childRow["PrintTime"] = item["PrintTime"]?.ToString();

                        // The source DataRow is kept on the leaf row; grdHeader_SelChange_1 uses
                        // it to find the print's items, and group rows have none, so selecting
                        // them clears the detail grid.
                        childRow.UserData = item;

                        childRow.IsNode = false;
                        childRow.Node.Level = 0;
                    }

                    // Each order starts collapsed; grdHeader_Click opens and closes it.
                    groupRow.Node.Expanded = false;
                }

                grdHeader.Redraw = true;

                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                // Any error during the load is shown in a message box, and the rows added so far
                // stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void ApplyTree(int Col)
        {
            // With no tree style, no outline is drawn, so expanding relies on grdHeader_Click and
            // the bold gray "Category" style marks the groups.
            grdHeader.Tree.Style = TreeStyleFlags.None;
            grdHeader.Tree.Column = Col;

            // Runs once for each group row, so the style settings are applied again on every call.
            HeaderStyle = grdHeader.Styles.Add("Category");
            HeaderStyle.BackColor = System.Drawing.Color.Gray;
            HeaderStyle.ForeColor = System.Drawing.Color.White;
            HeaderStyle.Font = new System.Drawing.Font(this.grdHeader.Font, System.Drawing.FontStyle.Bold);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A start later than the end is pulled back to the end, e.g. from 10:00 and to 09:00
            // both become 09:00; DateTime.Parse throws if either label is not a date.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }      

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Up 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls nine rows on whichever grid has focus; when neither has focus, nothing
            // moves.
            if (grdHeader.Focused)
            {
                grdHeader.TopRow -= 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow -= 9;
            }
        }

        /// <summary>
        /// Down 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow += 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow += 9;
            }
        }

        /// <summary>
        /// 엑셀 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same steps as the email button, but the joined grid is written out with
                // SaveGridToFiles and no "/" replacement in the file name.
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;

                grdHeader.Row = -1;

                DataTable joinedTable = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = joinedTable;

                PME_Common.HideColumnHandler(posGrid1);
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("1079") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
            }
            catch
            {
            }
            finally
            {
                // Turns the grids back on whatever happened, so a failed export does not leave
                // them disabled.
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        /// <summary>
        /// Submenu를 포함해서 보여줄지 체크박스 상태가 변경될때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Simply redraws the detail for the current header row.
            grdHeader_SelChange_1(null, null);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Shifts the first visible column of the focused grid by five.
                grdHeader.LeftCol -= 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol -= 5;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.LeftCol += 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol += 5;
            }
        }

        private void grdReport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detail Grid에 아이템들 Draw하는데 사용하는 함수이다.
        /// </summary>
        /// <param name="table"></param>
        private void DrawDetailGrid(DataTable table)
        {
            // Keeps only the fixed row; the PARENT and CHILDS styles are set up again on each
            // draw.
            grdDetail.Rows.Count = 1;
            DorteRel.Common.CLS_COMMON commonBiz = new DorteRel.Common.CLS_COMMON();

            CellStyle parentStyle = grdDetail.Styles.Add("PARENT");
            parentStyle.BackColor = System.Drawing.Color.White;
            parentStyle.ForeColor = System.Drawing.Color.Black;
            parentStyle.Font = new System.Drawing.Font(this.grdDetail.Font, System.Drawing.FontStyle.Bold);

            CellStyle childStyle = grdDetail.Styles.Add("CHILDS");
            childStyle.BackColor = System.Drawing.Color.FromArgb(10, 0, 0, 0);
            childStyle.ForeColor = System.Drawing.Color.Black;

            foreach (DataRow row in table.Rows)
            {
                int SNO = clsUtil.str2int32(row["SNO"]);
                int LNO = clsUtil.str2int32(row["LNO"]);
                int TNO = clsUtil.str2int32(row["TNO"]);
                string rowType = row["Type"]?.ToString();

                // Modifier rows are never drawn at the top level; they show up only under the item
                // that shares their SNO and LNO.
                if (!rowType.Equals("Modifier", StringComparison.OrdinalIgnoreCase))
                {
                    Row detailRow = grdDetail.Rows.Add();

                    // Any item whose SNO occurs in more than one row of the table gets ComboStyle,
                    // and modifier rows count too. Example: rows (SNO 3, LNO 1 item), (3, 2 item),
                    // (3, 2 modifier) give both items ComboStyle.
                    if (table.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(SNO.ToString())).Count() > 1)
                    {
                        detailRow.Style = grdDetail.Styles["ComboStyle"];
                    }

                    detailRow["ItemName"] = row["Name"].ToString();
                    detailRow["SecondName"] = row["Name2"]?.ToString() ?? "";
                    detailRow["Qty"] = row["Qty"].ToString();
                    detailRow["Type"] = row["TypeStr"].ToString();

                    detailRow.IsNode = true;

                    // Finds this line's modifiers by SNO and LNO; in the example above, only the
                    // LNO 2 item gets the modifier row under it.
                    DataRow[] modifierRow = table.Select(string.Format("SNO='{0}' AND LNO='{1}' AND Type = 'Modifier'", SNO, LNO));

                    foreach (DataRow item in modifierRow)
                    {
                        // Having any modifier replaces ComboStyle with the bold PARENT style.
                        detailRow.Style = grdDetail.Styles["PARENT"];
                        Row childRow = grdDetail.Rows.Add();
                        childRow.Style = grdDetail.Styles["CHILDS"];

                        childRow["ItemName"] = item["Name"].ToString();
                        childRow["SecondName"] = item["Name2"]?.ToString() ?? "";
                        // Modifier rows show their raw Type value, while item rows show TypeStr.
                        childRow["Type"] = item["Type"].ToString();

                        detailRow.IsNode = true;

                        detailRow.Node.Level = 1;
                    }
                    // Every item row ends as a collapsed level-0 node, whatever level it was given
                    // in the loop above.
                    detailRow.Node.Level = 0;
                    detailRow.Node.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Header 그리드 CellSelChange 될때 Detail Grid에 아이템들 Draw하는데 사용하는 함수이다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the fixed header, and only leaf rows carry UserData, so choosing a
                // group row or nothing clears the detail grid.
                if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
                {
                    var header = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                    // These variables hold the SALEDATE and CHECK_NO of the print row, and they
                    // are passed to REP_Kitchen_Order_Details in that order.
                    var tab_code = header["SALEDATE"]?.ToString();
                    var saleDate = header["CHECK_NO"]?.ToString();
                    var printerPort = header["PrinterPort"]?.ToString();
                    var printNumber = header["PrintNo"]?.ToString();

                    DataTable detailTable = ReportsRepository.REP_Kitchen_Order_Details(tab_code, saleDate, printerPort, printNumber);

                    DrawDetailGrid(detailTable);
                }
                else
                {
                    grdDetail.Rows.Count = 1;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and a general dialog is shown; the detail grid keeps
                // whatever it held before.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void grdHeader_Click(object sender, EventArgs e)
        {
            // Row is negative when nothing is selected, which the export buttons also cause.
            if (grdHeader.Row < 0)
            {
                return;
            }
            // Only group rows are nodes, so clicking a print row changes nothing here.
            if (grdHeader.Rows[grdHeader.Row].IsNode)
            {
                grdHeader.Rows[grdHeader.Row].Node.Expanded = !grdHeader.Rows[grdHeader.Row].Node.Expanded;
            }
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: posGrid1 is hidden and tiny because it exists only as the export
        /// source, and grdHeader's SelChange and Click are attached here rather than in
        /// BtnEventList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_KITCHEN_ORDERS));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlGrids = new ZENMETOR.Util.POSPanel();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 514);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnFilter
            // 
            this.btnFilter.Visible = true;
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(1, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "8971";
            this.lblTitle.Text = "Kitchen Printing Logs";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.pnlGrids);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(441, 51);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(418, 16);
            this.posLabel1.TabIndex = 20034;
            this.posLabel1.Tag = "8972";
            this.posLabel1.Text = "This Report will show the records for the last two weeks only";
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(998, 686);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 457;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = global::POPs.NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = global::POPs.NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 638);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = global::POPs.NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20021;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = global::POPs.NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = global::POPs.NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 580);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = global::POPs.NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20020;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // pnlGrids
            // 
            this.pnlGrids.AutoScroll = true;
            this.pnlGrids.ColumnsPerRow = 0;
            this.pnlGrids.Controls.Add(this.grdDetail);
            this.pnlGrids.Controls.Add(this.grdHeader);
            this.pnlGrids.Export = false;
            this.pnlGrids.Location = new System.Drawing.Point(9, 71);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Row = 0;
            this.pnlGrids.Size = new System.Drawing.Size(928, 625);
            this.pnlGrids.TabIndex = 20033;
            this.pnlGrids.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(2, 346);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "2224|1108|1344|1525";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.AutoResize = false;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(0, 2);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(926, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "1719|6932|6937|1030|1126|1462|8306|7223|7224";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            this.grdHeader.Click += new System.EventHandler(this.grdHeader_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_KITCHEN_ORDERS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_KITCHEN_ORDERS";
            this.Load += new System.EventHandler(this.F_REP_KITCHEN_ORDERS_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private POSLabel lblTitle;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        public POSGrid grdHeader;
        public POSGrid grdDetail;
        /// <summary>
        /// Hidden grid that holds the joined header and detail rows for the Excel and email
        /// buttons.
        /// </summary>
        public POSGrid posGrid1;
        private POSPanel pnlGrids;
        private POSLabel posLabel1;
    }
}
