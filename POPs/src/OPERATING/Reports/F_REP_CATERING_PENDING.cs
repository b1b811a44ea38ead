/*
 * Builds a report screen that lists order headers for a chosen date range with a grand-total row,
 * and shows the line items of whichever header row is selected. On load the date labels are
 * filled, the header grid is queried and filled through the static LoadGrid, and the button
 * handlers are attached. Each header grid row keeps its source DataRow in UserData, and the
 * selection handler reads HDATE and HNO from it to query and draw the detail grid. Typing in the
 * invoice or ticket box, or clicking a date control, rebuilds the filters and reloads everything.
 * The spreadsheet and email exports both merge the two grids into the hidden posGrid1 before
 * handing it on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Common;
using C1.Win.C1FlexGrid;
using System.Data;
using DorteRel.Repositories;
using Models;
using POPs.UTIL;
using POPs.ETC;
using System.Linq;
using DorteRel.Helper;

namespace POPs.OPERATING.Reports
{
    public class F_REP_CATERING_PENDING : F_BASE
    {
        string startDate, endDate;
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        public ZENMETOR.Util.POSGrid grdHeader;
        public ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSGrid posGrid1;
        private DataTable _dataTable = new DataTable();

        /// <summary>
        /// Filters for the latest header query; the instance LoadGrid replaces the whole collection
        /// on each reload. The detail query builds its own separate collection.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        #region 초기화
        /// <summary>
        /// The designer layout is built first, so every grid and panel referenced below already
        /// exists when its visibility or style is set.
        /// </summary>
        public F_REP_CATERING_PENDING()
        {
            InitializeComponent();
            // These register footer styles under the keys "TotalHeader" and "TotalDetails";
            // DrawDetailGrid later reads footerStyle["TotalDetails"], so that key must stay
            // registered here.
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);

            // Moving the centre panel to the back of the z-order lets the inherited side, top and
            // keyboard panels that overlap it draw above it.
            pnlCenter.SendToBack();

            this.VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            //Graphic
            chkGraphicChart.Visible = false;
            //Keyboard
            this.pnKeyboard.Visible = true;

            // Turns on the inherited time option; whatever it holds reaches the query through
            // TimeSelected in LoadGrid.
            CanTimeSelected = true;

            btnSelectColumns.Visible = true;
            // The ticket-number filter panel shows only when config CF159 is "1"; the ticket
            // filter is still applied either way, using whatever text the box holds.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                pnlTicket.Visible = true;
            }
            else
            {
                pnlTicket.Visible = false;
            }
        }


        #endregion

        #region LOAD
        /// <summary>
        /// The order matters: the date labels must hold values before LoadGrid reads them, and the
        /// handlers are attached last. Because BtnEventList uses +=, it must run only once per
        /// form, or each click would trigger its handler more than once.
        /// </summary>
        private void F_REP_CATERING_PENDING_Load(object sender, EventArgs e)
        {
            //최초에 화면을 Load할 때, 이전 화면에서 Date를 받아오면 시작일과 종료일을 변경시킨다.
            //이전 화면에서 Date를 넘겨주지 않으면 오늘의 Date로 초기화시킴

            if (startDate != null && startDate != null)
            {
                // The supplied date strings are parsed and written back as text into the range
                // labels, which every later query reads.
                this.lbFrom.Text = clsUtil.str2datetime(startDate).ToString();
                this.lbTo.Text = clsUtil.str2datetime(endDate).ToString();
            }
            else
            {
                this.InitNowDate();
            }

            //CodeGrid 표기
            this.LoadGrid();
           

            //Button eventlist 등록
            this.BtnEventList();           
        }

        /// <summary>
        /// Grid에 List 표시
        /// </summary>
        private void LoadGrid()
        {
            // The filter set is rebuilt on every reload from the current invoice and ticket text,
            // trimmed, so earlier filters never carry over.
            filters = new QueryFilterCollection();
            filters.AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim()));
            filters.AddFilter(new TicketNumberQueryFilter(tbTicketNo.Text.Trim()));
            // Delegates to the static overload, passing the label texts as the date range strings.
            LoadGrid(this.lbFrom.Text, this.lbTo.Text, this.grdHeader, this.grdDetail, filters, this.TimeSelected);
        }

        /// <summary>
        /// eventlist
        /// </summary>
        private void BtnEventList()
        {
            // 이벤트 발생
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);

            // Clicking either date button or either date label goes to the refresh handler, so any
            // change of range reloads both grids.
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
          
                // The receipt number column is passed as the fixed column that cannot be hidden
                // from the chooser.
                SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Where(m => m.Name == "ReceiptNo").ToArray());
            }

        /// <summary>
        /// Both grids are frozen and disabled while the merge runs, and the finally block turns
        /// them back on even if the merge or the dialog throws. Any exception is discarded without
        /// a message.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;
                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;
                grdHeader.Row = -1;
                // Setting Row to -1 first clears the header selection before both grids are merged
                // into one flat table; the hidden posGrid1 only serves as the carrier for that
                // table during the email export.
                DataTable linkDetailTable = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail, 4, true, true, true);
                posGrid1.DataSource = linkDetailTable;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // Slashes in the report title are replaced with underscores only in the generated
                // name, followed by a minute-resolution timestamp; the unmodified title is passed
                // separately as the report caption.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1079").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("1079"), this.lbFrom.Text, this.lbTo.Text, false);
            }
            catch
            {
            }
            finally
            {
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;
                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
            }
        }
        /// <summary>
        /// 표시할 Grid의 변수를 추가해하면 된다
        /// Row도 추가하지 말고 Edit도 하지 말고 연결변수도 제거해서 Row를 추가 해놓는다
        /// </summary>
        /// <param name="lbFrom"></param>
        /// <param name="lbTo"></param>
        /// <param name="grdHeader"></param>
        /// <param name="grdDetail"></param>

        public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, QueryFilterCollection filters, bool timeSelected)
        {
            // The method is static and works only from its parameters, so it uses no form fields;
            // the caller must supply the date strings, the two grids and an already built filter
            // set.
            try
            {
                // Both grids are cut back to their fixed header row so a reload never appends to
                // earlier results; the detail grid empties until a new header row is picked.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                //Grid Data 표기

                grdHeader.Redraw = false;
                // Column formats are set before rows are added, and the column names here must
                // match those used by the Subtotal calls below.
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["roundoff"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Cash"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Card"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Check"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Gift"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["HAccount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["Point"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);
                grdHeader.Cols["OtherPayment"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.General);

                // Each returned row becomes one header grid row. Every column name read below must
                // exist in the returned table, otherwise the DataRow indexer throws and the catch
                // shows that message.
                DataTable source = ReportsRepository.REP_SalesDetail2_Header(lbFrom, lbTo, filters, timeSelected, false, false);
                foreach (DataRow dataRow in source.Rows)
                {
                    Row row = grdHeader.Rows.Add();
                    row["CreatedDate"] = dataRow["FIRST_DATE"].ToString();
                    row["ReceiptNo"] = dataRow["RECEIPT_NUMBER"].ToString();
                    row["ticketNumber"] = dataRow["TICKET_NUMBER"].ToString();
                    // Several source columns map to differently named grid columns, for example
                    // AMT to SubTotal, DC_AMT to Discount, TIP_AMT to Tip and OTHERTAMT to
                    // OtherPayment. Each amount passes through GetNumberByCurrentPrecision as a
                    // string.
                    row["SubTotal"] = Util.GetNumberByCurrentPrecision(dataRow["AMT"].ToString(), true);
                    row["Discount"] = Util.GetNumberByCurrentPrecision(dataRow["DC_AMT"].ToString(), true);
                    row["Surcharge"] = Util.GetNumberByCurrentPrecision(dataRow["Surcharge"].ToString(), true);
                    row["DELCHARGE"] = Util.GetNumberByCurrentPrecision(dataRow["DEL_CHARGE"].ToString(), true);
                    row["Tip"] = Util.GetNumberByCurrentPrecision(dataRow["TIP_AMT"].ToString(), true);
                    row["Tax"] = Util.GetNumberByCurrentPrecision(dataRow["Tax"].ToString(), true);
                    row["roundoff"] = Util.GetNumberByCurrentPrecision(dataRow["ROUND_OFF"].ToString(), true);
                    row["Tamt"] = Util.GetNumberByCurrentPrecision(dataRow["Tamt"].ToString(), true);
                    row["Cash"] = Util.GetNumberByCurrentPrecision(dataRow["CASHAMT"].ToString(), true);
                    row["Card"] = Util.GetNumberByCurrentPrecision(dataRow["CARDAMT"].ToString(), true);
                    row["Check"] = Util.GetNumberByCurrentPrecision(dataRow["CHECKAMT"].ToString(), true);
                    row["Gift"] = Util.GetNumberByCurrentPrecision(dataRow["GIFTAMT"].ToString(), true);
                    row["HAccount"] = Util.GetNumberByCurrentPrecision(dataRow["HOUSEACCOUNTAMT"].ToString(), true);
                    row["Point"] = Util.GetNumberByCurrentPrecision(dataRow["POINTAMT"].ToString(), true);
                    row["OtherPayment"] = Util.GetNumberByCurrentPrecision(dataRow["OTHERTAMT"].ToString(), true);
                    // Balance is filled and later summed like the other amounts, but it gets no
                    // explicit column format in the block above.
                    row["Balance"] = Util.GetNumberByCurrentPrecision(dataRow["Balance"].ToString(), true);
                    row["CollectDate"] = dataRow["CollectDate"].ToString();
                    // The source DataRow is kept on the grid row so that selection can later read
                    // HDATE and HNO for the detail query.
                    row.UserData = dataRow;
                }
                // The tree uses column 0 with a simple style, and totals are placed below the
                // data, so the grand-total row appears after the last order.
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Simple;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Existing subtotal rows are cleared before the grand totals are rebuilt; without
                // this every reload would stack another total row.
                grdHeader.Subtotal(AggregateEnum.Clear);
                // Group -1 produces a single grand-total row for the whole grid, placed below the
                // data.
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "roundoff", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Cash", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Card", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Check", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Gift", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "HAccount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Point", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "OtherPayment", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Balance", clsConfig.getmsg("1868"));
                grdHeader.ExtendLastCol = true;
                // The grand-total row created by group -1 takes the grid's GrandTotal style, so
                // restyling that one style colours the total line grey, with white bold text.
                CellStyle cellStyle = grdHeader.Styles[CellStyleEnum.GrandTotal];
                cellStyle.BackColor = Color.Gray;
                cellStyle.ForeColor = Color.White;
                cellStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);
                // Drawing is switched back on only after all rows and totals exist, so the grid
                // repaints once; column hiding is applied after that.
                grdHeader.Redraw = true;
                POPs.UTIL.PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                // Load errors are reported in a message box rather than thrown, which can leave
                // the grids partly filled with Redraw still off.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unparsable label text makes DateTime.Parse throw here, before any reload. For example, a
        /// From value later than To is set equal to To, which gives a one-day range.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start date is later than the end date, the start is pulled forward to the end
            // so the query always covers a valid range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                lbFrom.Text = lbTo.Text;
            LoadGrid();
        }


        /// <summary>
        /// Closes this form only.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //위버튼이면 위쪽으로 그리드를 스크롤, 아래버튼이면 아래쪽으로 스크롤
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scroll by nine rows in whichever grid has focus; nothing happens if neither grid has
            // focus.
            if (grdHeader.Focused)
                grdHeader.TopRow -= 9;
            else if (grdDetail.Focused)
                grdDetail.TopRow -= 9;
        }

        /// <summary>
        /// Mirrors btnUp_MouseClick, moving the top row down nine rows in the focused grid.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.TopRow += 9;
            else if (grdDetail.Focused)
                grdDetail.TopRow += 9;
        }

        /// <summary>
        /// This export follows the same steps as the email export, but it keeps the report title as
        /// it is in the file name. The finally block re-enables both grids and restores drawing
        /// whether or not the save succeeds.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdHeader.Row = -1;
                // Same merge as the email export: the selection is cleared, the header and detail
                // grids are joined, and the hidden posGrid1 holds the result for saving to file.
                DataTable linkDetailTable = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = linkDetailTable;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("1079") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
            }
            catch
            {
            }
            finally
            {
                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }
        #endregion

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Re-running the selection handler reloads the details for the current header row,
            // with or without combo parts according to the new check state.
            this.grdHeader_SelChange_1(null, null);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Scroll sideways five columns in whichever grid has focus.
            if (grdHeader.Focused)
                grdHeader.LeftCol -= 5;
            else if (grdDetail.Focused)
                grdDetail.LeftCol -= 5;
        }

        /// <summary>
        /// Mirrors btnLeft_Click, moving five columns to the right in the focused grid.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.LeftCol += 5;
            else if (grdDetail.Focused)
                grdDetail.LeftCol += 5;
        }

        /// <summary>
        /// Every keystroke in the invoice box reloads the header grid with the new filter.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the ticket box's TextChanged in the designer code. Each keystroke rebuilds the
        /// filters and reloads the header grid, which also clears the detail grid.
        /// </summary>
        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Only the first table of the data set is read. The grid is cut back to its header row
        /// first, so redrawing for another order replaces the lines instead of adding to them.
        /// </summary>
        private void DrawDetailGrid(System.Data.DataSet dataSet)
        {
            grdDetail.Rows.Count = 1;
            // One helper instance is shared by every FN_Qty_Display call in this method, including
            // those in the totals row.
            CLS_COMMON cmm = new CLS_COMMON();
            DataTable drDataView = dataSet.Tables[0];
            foreach (DataRow drData in drDataView.Rows)
            {

                // UNIT drops its first two characters before being turned into a quantity format;
                // an empty or null UNIT yields an empty unit string, while a non-empty value
                // shorter than two characters throws.
                string unit = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);
                // For example, if the SNO values are 1, 2, 2, the first line keeps the default
                // style and the two lines with SNO 2 both get ComboStyle. Each line rescans the
                // whole table, so the check runs once per row against every row.
                Row row = grdDetail.Rows.Add();
                // A line whose SNO appears more than once in the result is treated as part of a
                // combo and gets ComboStyle; a line with a unique SNO keeps the default style.
                if (drDataView.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count() > 1)
                {
                    row.Style = grdDetail.Styles["ComboStyle"];
                }
                row["Menu"] = drData["Menu"].ToString();
                // A DBNull SIZE turns into empty text through ToString, so the cell is blank.
                row["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                // The quantity is parsed to a number and then written with the format chosen for
                // the trimmed unit string.
                row["Qty"] = clsUtil.str2float(drData["Qty"].ToString()).ToString(Util.GetUnitFormat(unit));
                row["UnitPrice"] = cmm.FN_Qty_Display(drData["SPRICE"].ToString(), BASQTY.Presision);
                // A zero item discount leaves the cell empty instead of showing 0; the totals row
                // still adds up every line.
                if (clsUtil.str2float(drData["ItemDiscount"]?.ToString()) != 0)
                {
                    row["ItemDiscount"] = cmm.FN_Qty_Display(drData["ItemDiscount"]?.ToString(), BASQTY.Presision);
                }
                // Tax is formatted straight from its parsed value with PriceFormat, while price,
                // discount and amount go through FN_Qty_Display.
                row["Tax"] = clsUtil.str2float(drData["TAX"]?.ToString()).ToString(PME_Common.PriceFormat);
                row["Amount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), BASQTY.Presision);
            }
            // The totals row is added only when there are detail lines, so an order with no lines
            // leaves just the fixed header row.
            if (drDataView.Rows.Count > 0)
            {
                Row row = grdDetail.Rows.Add();
                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                // The quantity total is stored as a plain number without a format string. For
                // example, line quantities 1, 2 and 0.5 give 3.5.
                row["Qty"] = drDataView.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                // Unit price, discount and amount are summed from their displayed strings after
                // FN_Qty_Display, so the total matches the rounded values shown in the rows rather
                // than the raw stored values.
                row["UnitPrice"] = drDataView.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.Presision))).ToString(PME_Common.PriceFormat);
                row["ItemDiscount"] = drDataView.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.Presision))).ToString(PME_Common.PriceFormat);
                // Unlike the other totals, tax is summed from the raw stored values, so it can
                // differ slightly from the sum of the displayed tax cells.
                row["Tax"] = drDataView.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString())).ToString(PME_Common.PriceFormat);
                row["Amount"] = drDataView.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.Presision))).ToString(PME_Common.PriceFormat);
                // This uses the footer style registered in the constructor under "TotalDetails".
                row.Style = footerStyle["TotalDetails"];
            }
        }
        #region grdDetail 표기
        #endregion

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // The row must be a data row: index 0 is the fixed header, and subtotal rows added by
            // Subtotal carry no UserData, so picking the grand-total line clears the detail grid
            // instead of casting null.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow dataRow = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                // This local collection hides the field of the same name, so the detail filters
                // never touch the header filters.
                QueryFilterCollection filters = new QueryFilterCollection();
                if (chkSubmenu.Checked)
                {
                    // With the combo option on, the detail query also returns sub-menu lines.
                    filters.AddFilter(new SubMenuQueryFilter());
                }
                // HDATE and HNO come from the DataRow stored on the selected header row, so they
                // are read even though the grid shows no such columns.
                DataSet details = ReportsRepository.REP_SalesDetail2_Details(dataRow["HDATE"].ToString(), dataRow["HNO"].ToString(), filters, false);
                DrawDetailGrid(details);
            }
            else
            {
                // Any selection that is not an order row, including the header and total rows,
                // leaves the detail grid with only its fixed row.
                grdDetail.Rows.Count = 1;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer layout: it creates the controls, loads the grid column and style layouts from
        /// resources, and wires the grid selection, text box, check button, scroll, close and Load
        /// events. The up, down, export, date and column buttons are wired later, in BtnEventList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_CATERING_PENDING));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlTicket.SuspendLayout();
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7727";
            this.label1.Text = "Pending Catering Orders";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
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
            this.grdHeader.Location = new System.Drawing.Point(8, 72);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(924, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "7223|1653|6932|2171|6070|1376|1517|1836|7841|5041|1868|1584|5198|1586|1886|1644|53" +
    "08|5067|1609|6662";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = ((C1.Win.C1FlexGrid.AllowResizingEnum)((C1.Win.C1FlexGrid.AllowResizingEnum.Columns | C1.Win.C1FlexGrid.AllowResizingEnum.Rows)));
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = false;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 417);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|5256|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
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
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F);
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(998, 686);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 457;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel2);
            this.pnlTicket.Controls.Add(this.posLabel3);
            this.pnlTicket.Location = new System.Drawing.Point(454, 3);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(110, 64);
            this.pnlTicket.TabIndex = 20028;
            this.pnlTicket.Visible = false;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(3, 25);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(104, 28);
            this.tbTicketNo.TabIndex = 20025;
            this.tbTicketNo.TextChanged += new System.EventHandler(this.posTextBox1_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(5, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20027;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(12, 4);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(66, 16);
            this.posLabel3.TabIndex = 20026;
            this.posLabel3.Tag = "6932";
            this.posLabel3.Text = "Ticket No";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(573, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20024;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(578, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 20023;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(570, 28);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(175, 28);
            this.txtInvNo.TabIndex = 20022;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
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
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(764, 25);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(238, 31);
            this.chkSubmenu.TabIndex = 20019;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSubmenu.CheckedChanged += new System.EventHandler(this.chkSubmenu_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 43);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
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
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_CATERING_PENDING
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_CATERING_PENDING";
            this.Load += new System.EventHandler(this.F_REP_CATERING_PENDING_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
