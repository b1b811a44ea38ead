/*
 * Shows one employee's (or every employee's) sales and operations figures for the chosen date
 * range and time selection, and prints or exports them. LoadData fetches a DataSet from
 * ReportsRepository.REP_SalesByEmployeeDetails and keeps it in dsResult. DrawData fills the
 * summary labels from tables 0, 2 and 3, DrawGrid fills the order-type grid from table 1, and
 * drawPieChart plots the same table as a pie. The thermal print and the email and Excel exports
 * read back the labels and grid rows that these methods wrote, so they reflect the last load.
 * CreateGridForExport builds a separate grid straight from a DataSet, and it shares SumPayTypes
 * with DrawData so that the pay-type totals match the screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POPs.ETC;
using POPs.UTIL;
using PrintXP.POSPrinter;
using POPs.CustomCtrl;
using DorteRel.Repositories;
using Models;
using DorteRel.Common;
using DorteRel.Helper;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using Util = ZENMETOR.Util.clsUtil;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_SERVER_DETAILS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// The last result from LoadData, replaced on each reload. drawPieChart and the thermal
        /// print read its tables directly, so both depend on LoadData having run first.
        /// </summary>
        DataSet dsResult = new DataSet();
        CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Opens with no employee filter, because txtEmployeeName.Tag stays null and LoadData
        /// passes null as the employee code.
        /// </summary>
        public F_REP_SALES_SERVER_DETAILS()
        {
            InitializeComponent();
            // The graphic-chart toggle is hidden, so the details panel is what the user sees.
            VisiblePanel(true, true, false);
            chkGraphicChart.Visible = false;
        }

        /// <summary>
        /// Opens already filtered to one employee, with the display name looked up from empCode.
        /// </summary>
        public F_REP_SALES_SERVER_DETAILS(string empCode)
        {
            InitializeComponent();
            // Name and code are set here, and the Load handler keeps them for the first load.
            txtEmployeeName.Text = Util.getempname(empCode);
            // The Tag, not the Text, is what LoadData and the tax popup pass as the employee code.
            txtEmployeeName.Tag = empCode;
            VisiblePanel(true, true, false);
            chkGraphicChart.Visible = false;
        }

        /// <summary>
        /// Sets the date range and wires the buttons before the first LoadData. CanTimeSelected is
        /// turned on only after that load has run.
        /// </summary>
        private void F_REP_SALES_SERVER_DETAILS_Load(object sender, EventArgs e)
        {
            // Sets the current date range on lbFrom and lbTo, which LoadData reads next.
            InitNowDate();
            //scroll bar visible
            pnlDetails.VerticalScroll.Enabled = false;
            // Hides the panel's own vertical scrollbar. Paging is done with btnUp and btnDown,
            // which move the grid instead.
            pnlDetails.VerticalScroll.Visible = false;
            pnlDetails.VerticalScroll.Maximum = 0;
            // Attaches the handlers to the shared toolbar controls. It is called once from Load,
            // so each handler is attached once.
            BtnEvent();
            LoadData();
            this.CanTimeSelected = true;
        }

        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // Clicking either date button or either date label reloads the report through
            // btnRefresh_MouseClick.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            chkGraphicChart.CheckedChanged += chkGraphicChart_CheckedChanged;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
        }

        /// <summary>
        /// Changes the z-order so that the chart panel sits in front of or behind pnlDetails, which
        /// covers the same area. Checked sends the chart behind and unchecked brings it forward.
        /// </summary>
        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkGraphicChart.Checked)
            {
                this.pnlChart.SendToBack();
            }
            else
            {
                this.pnlChart.BringToFront();
            }
        }

        /// <summary>
        /// Emails the current report. The attachment name is message 7554 with "/" turned into "_",
        /// then an underscore and a yyyyMMddHHmm timestamp. A landscape A4 page is used, and the
        /// From and To texts go with it.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ExportPage a = GetExportPage(false);
            a.DocumentName = clsConfig.getmsg("7554").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            a.orientation = System.Windows.Forms.Orientation.Horizontal;
            a.paperSize = PageSize.A4;
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7554").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), a, clsConfig.getmsg("7554"), this.lbFrom.Text, this.lbTo.Text);
        }

        /// <summary>
        /// Reloads every part of the screen for the current From/To range, employee code and time
        /// selection. An employee code of null or empty means no employee filter.
        /// </summary>
        public void LoadData()
        {
            //grdReport
            dsResult = ReportsRepository.REP_SalesByEmployeeDetails(this.lbFrom.Text, this.lbTo.Text, txtEmployeeName.Tag?.ToString(), this.TimeSelected);
            // The screen updates only when more than two tables come back. Otherwise the previous
            // labels, grid and chart are left as they were.
            if (dsResult.Tables.Count > 2)
            {
                // The table order matters. Table 0 holds header totals, table 2 holds pay-type
                // rows, table 3 holds complimentary totals, and table 1 holds the order-type rows
                // used by the grid and the chart.
                DrawData(dsResult.Tables[0], dsResult.Tables[2], dsResult.Tables[3]);
                DrawGrid(dsResult.Tables[1]);
                // Runs after DrawGrid and reads table 1 again from dsResult rather than from the
                // grid.
                drawPieChart();
            }
        }

        /// <summary>
        /// Rebuilds the pie from table 1. Each row becomes its own series with a single point, and
        /// that point's value is the row type's share of all receipts, in percent.
        /// </summary>
        private void drawPieChart()
        {
            #region 사용법
            //코드, 예제 참조
            //http://www.componentone.com/SuperProductsSite/Samples/Details/C1Chart-for-Win-Forms/WF-VB/Running+and+Interacting+with+the+Chart
            //http://www.componentone.com/SuperProductsSite/Documentation/C1WFChart2UserGuide_V2/default.aspx#Launching_the_ComponentOne_C1Chart_Designer.htm

            #endregion

            chartOrderType.ChartArea.Inverted = true;
            // Inverted is set first and the group type is forced to Pie on each call, so the chart
            // does not depend on the designer's saved PropBag settings.
            chartOrderType.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Pie;

            //설정용: 차드데이터 초기화
            chartOrderType.ChartGroups[0].ChartData.SeriesList.Clear();
            // The series list is cleared first so that a reload replaces the slices instead of
            // adding to them.
            C1.Win.C1Chart.ChartDataSeriesCollection serieses = chartOrderType.ChartGroups[0].ChartData.SeriesList;

            //라벨 스타일 설정
            C1.Win.C1Chart.Style labelStyle = chartOrderType.ChartLabels.DefaultLabelStyle;
            // Every label added below takes its look from this shared default style.
            labelStyle.Font = new System.Drawing.Font("Tahoma", 7);
            labelStyle.BackColor = SystemColors.Info;
            labelStyle.Opaque = true;
            labelStyle.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Solid;

            //차트 라벨 초기화
            chartOrderType.ChartLabels.LabelsCollection.Clear();

            // Example: rows D with 30 receipts and T with 10 receipts give a total of 40. The
            // slices are then 75 and 25.
            DataTable dt = dsResult.Tables[1];
            //주문구분 합계
            var TotalReceipts = dt.Rows.OfType<DataRow>().Select(m => Util.str2float(m["Receipts"]?.ToString()))
                .DefaultIfEmpty().Sum();

            // The loop index i is also the series index, so AttachMethodData.SeriesIndex = i ties
            // each label to the slice created in the same pass.
            for (var i = 0; (i <= (dt.Rows.Count - 1)); i++)
            {
                DataRow row = dt.Rows[i];

                //주문구분명 설정
                string OrdTypeName = string.Empty;
                // Known order-type codes are turned into localized names. Any other code is shown
                // as the raw code.
                switch (row["OrdType"].ToString())
                {
                    case "D":
                        OrdTypeName = clsConfig.getmsg(1134);
                        break;
                    case "E":
                        OrdTypeName = clsConfig.getmsg(5451);
                        break;
                    case "T":
                        OrdTypeName = clsConfig.getmsg(5452);
                        break;
                    case "R":
                        OrdTypeName = clsConfig.getmsg(1137);
                        break;
                    case "C":
                        OrdTypeName = clsConfig.getmsg(1136);
                        break;
                    case "A":
                        OrdTypeName = clsConfig.getmsg(6660);
                        break;
                    default:
                        OrdTypeName = row["OrdType"].ToString();
                        break;
                }

                //주문구분별 영수건수, 비율 계산
                var PercentReceipts = (dt.Rows.OfType<DataRow>().Where(m => m["OrdType"].ToString().Equals(row["OrdType"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(m => Util.str2float(m["Receipts"]?.ToString()))
                .DefaultIfEmpty().Sum()) / TotalReceipts * 100;

                // Unlike the share, this is only this row's own receipt count. It is parsed with
                // NumberStyles.Any, so grouped or signed text is accepted.
                var ReceiptsCount = double.Parse(row["Receipts"].ToString(), System.Globalization.NumberStyles.Any);

                var ds = serieses.AddNewSeries();
                // Each series holds a single point, which is why the label below attaches to
                // PointIndex 0.
                ds.PointData.Length = 1;
                ds.Y[0] = PercentReceipts;
                // The legend entry reads as the type name followed by the percent in brackets, for
                // example "T (25 %)". The percent text is already a string, so the :c format has
                // no effect on it.
                ds.Label = string.Format("{0} ({1:c})", OrdTypeName, (PercentReceipts.ToString("0.##") + " %"));

                // 차트 라벨 생성
                C1.Win.C1Chart.Label label = chartOrderType.ChartLabels.LabelsCollection.AddNewLabel();

                // 라벨 내용 설정
                label.Text = clsConfig.getmsg(2308) + "= " + ReceiptsCount.ToString("0.#") + Environment.NewLine
                    + clsConfig.getmsg(5461) + "= " + Util.str2float(row["NetSales"]).ToString(PME_Common.PriceFormat);
                // The label is placed north of its point and pulled 10 units in with the negative
                // offset.
                label.Compass = C1.Win.C1Chart.LabelCompassEnum.North;
                label.Offset = -10;

                // 데이터 포인트와 라벨 연관
                label.Connected = true;
                label.Visible = true;
                // With DataIndex, the label follows the series and point given in AttachMethodData
                // instead of fixed coordinates.
                label.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataIndex;

                C1.Win.C1Chart.AttachMethodData amd = label.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }

            // specify a header and a legend for the chart
            chartOrderType.Header.Visible = true;
            chartOrderType.Legend.Visible = true;
            // Header and legend text come from the message table and are set after the series, on
            // each redraw.
            chartOrderType.Legend.Text = clsConfig.getmsg("6478");
            chartOrderType.Header.Text = clsConfig.getmsg("7599");
        }


        /// <summary>
        /// Writes the summary labels. The print and the export later read these label texts back,
        /// so the formatting done here is what appears on paper.
        /// </summary>
        private void DrawData(DataTable dtHeader, DataTable dtTotal, DataTable dtComplimentary)
        {
            // When table 0 has no rows, the header labels and the payment rows keep their previous
            // values, but the pay-type and complimentary labels below are still refreshed.
            if (dtHeader.Rows.Count > 0)
            {
                // PaymentmethodsRow 필터 조건 설정
                paymentMethodsRows1.SetDataFilterByEmployee(this.lbFrom.Text, this.lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);

                string strTotal_Table = dtHeader.Rows[0]["TOTAL_TABLE"].ToString();
                LBLALL2.Text = Util.str2float(dtHeader.Rows[0]["TOTAMT"]).ToString(PME_Common.PriceFormat);
                LBLDC2.Text = Util.str2float(dtHeader.Rows[0]["DC_AMT"]).ToString(PME_Common.PriceFormat);
                LBLTIP2.Text = Util.str2float(dtHeader.Rows[0]["TIP_AMT"]).ToString(PME_Common.PriceFormat);
                LBLTAX12.Text = Util.str2float(dtHeader.Rows[0]["TAX"]).ToString(PME_Common.PriceFormat);
                LBLSCH.Text = Util.str2float(dtHeader.Rows[0]["SURCHARGE"]).ToString(PME_Common.PriceFormat);
                LBLDCH.Text = Util.str2float(dtHeader.Rows[0]["DEL_CHARGE"]).ToString(PME_Common.PriceFormat);
                LBLTBC.Text = Util.str2float(dtHeader.Rows[0]["TableCharge"]).ToString(PME_Common.PriceFormat);
                LBLAMT2.Text = Util.str2float(dtHeader.Rows[0]["SUBTOT"]).ToString(PME_Common.PriceFormat);
                LBLROUND.Text = Util.str2float(dtHeader.Rows[0]["ROUND_OFF"]).ToString(PME_Common.PriceFormat);

                // PSN and CNT are shown as whole numbers, while the money fields use
                // PME_Common.PriceFormat.
                LBLPSN.Text = Util.str2int32(dtHeader.Rows[0]["PSN"].ToString()).ToString();
                LBLTOTCNT.Text = Util.str2int32(dtHeader.Rows[0]["CNT"].ToString()).ToString();

                lblPersonAvg.Text = Util.str2float(dtHeader.Rows[0]["AvgPerson"]).ToString(PME_Common.PriceFormat);

                lblTotalPayCnt.Text = paymentMethodsRows1.GetTotalCount().ToString();

                // The average per person is rebuilt from the label texts after the thousands
                // commas are removed. Example: a SUBTOT of 1,200.00 and a PSN of 8 give 150. When
                // both values are 0, the result is NaN and the label shows 0.
                if (!double.IsNaN(Util.str2float(LBLAMT2.Text.Replace(",", "")) / Util.str2float(LBLPSN.Text.Replace(",", ""))))
                {
                    LBLPSNDG.Text = Convert.ToString(Util.str2float(LBLAMT2.Text.Replace(",", "")) / Util.str2float(LBLPSN.Text.Replace(",", "")));
                }
                else
                {
                    LBLPSNDG.Text = "0";
                }
                // Applies the price format to the computed average, so 150 is shown in the same
                // format as the other money labels.
                LBLPSNDG.Text = Util.str2float(LBLPSNDG.Text).ToString(PME_Common.PriceFormat);
                lblTotalPayAmt.Text = paymentMethodsRows1.GetTotalAmount().ToString(PME_Common.PriceFormat);
                // The item discount is wrapped in brackets to match the designer's "(0.00)"
                // placeholder.
                LBLDCITEM.Text = "(" + Util.str2float(dtHeader.Rows[0]["saledc_amt"]).ToString(PME_Common.PriceFormat) + ")";
                lblTransferredIn.Text = Util.str2int32(dtHeader.Rows[0]["TransferredIn"].ToString()).ToString();
                lblTransferredOut.Text = Util.str2int32(dtHeader.Rows[0]["TransferredOut"].ToString()).ToString();
                lblOrdersBegun.Text = Util.str2int32(dtHeader.Rows[0]["ChecksBegun"].ToString()).ToString();
                lblOrdersTendered.Text = Util.str2int32(dtHeader.Rows[0]["ChecksPaid"].ToString()).ToString();
                lblJoinedOrders.Text = Util.str2int32(dtHeader.Rows[0]["ChecksJoined"].ToString()).ToString();
                lblCombinedOrders.Text = Util.str2int32(dtHeader.Rows[0]["ChecksCombined"].ToString()).ToString();

               
            }

            // These totals are computed the same way for the screen and for CreateGridForExport.
            SumPayTypes(dtTotal, out double payIn, out double payOut, out double refund, out double void1, out double voidCount, out double cancelled);
            lblPayIn.Text = payIn.ToString(PME_Common.PriceFormat);
            lblPayOut.Text = payOut.ToString(PME_Common.PriceFormat);
            lblRefundTotal.Text = refund.ToString(PME_Common.PriceFormat);
            lblVoidTotal.Text = void1.ToString(PME_Common.PriceFormat);
            // The void count is a double, so it is written without the price format.
            lblVoidCount.Text = voidCount.ToString();
            lblCancelledTotal.Text = cancelled.ToString(PME_Common.PriceFormat);

            // When table 3 is empty, the complimentary labels are reset to zero.
            if (dtComplimentary.Rows.Count > 0)
            {
                // Only the first row of table 3 is read. Any further rows are ignored.
                lblComplimentaryCount.Text = Util.str2int32(dtComplimentary.Rows[0]["CNT"].ToString()).ToString();
                lblComplimentaryAmt.Text = Util.str2float(dtComplimentary.Rows[0]["Amount"]).ToString(PME_Common.PriceFormat);
            }
            else
            {
                lblComplimentaryCount.Text = "0";
                lblComplimentaryAmt.Text = 0d.ToString(PME_Common.PriceFormat);
            }
        }

        /// <summary>
        /// Totals table 2 by PAY_TYPE for both the screen and the export.
        /// </summary>
        private static void SumPayTypes(DataTable dtTotal, out double payIn, out double payOut, out double refund, out double void1, out double voidCount, out double cancelled)
        {
            // All outputs start at zero, so an empty table or unmatched PAY_TYPE values give 0 for
            // that figure.
            payIn = payOut = refund = void1 = voidCount = cancelled = 0;
            if (dtTotal.Rows.Count > 0)
            {
                // Rows with the same PAY_TYPE are added together. For example, two "Refund" rows
                // of 5 and 7 give a refund total of 12.
                foreach (DataRow drRow in dtTotal.Rows)
                {
                    var sType = drRow["PAY_TYPE"].ToString();
                    // The match is exact and case-sensitive. Any PAY_TYPE not listed here is
                    // skipped.
                    switch (sType)
                    {
                        case "PAY-IN":
                            payIn += Util.str2float(drRow["Amt"]);
                            break;

                        case "PAY-OUT":
                            payOut += Util.str2float(drRow["AMT"]);
                            break;

                        case "Refund":
                            refund += Util.str2float(drRow["Amt"]);
                            break;
                        case "Void":
                            void1 += Util.str2float(drRow["Amt"]);
                            // Only "Void" rows add to a count, taken from their CNT column.
                            voidCount += Util.str2int32(drRow["CNT"].ToString());
                            break;

                        case "Cancelled":
                            cancelled += Util.str2float(drRow["Amt"]);
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Refills grdReport from table 1 with one row per source row. The NetSales, Receipts,
        /// Guests and Tables columns are summed into a grand-total row at the bottom.
        /// </summary>
        private void DrawGrid(DataTable dt)
        {
            try
            {
                // Keeps only the fixed header row, so earlier data and earlier subtotal rows are
                // dropped before refilling.
                grdReport.Rows.Count = 1;

                // Captions are set from the grid's Tag message IDs before any data is added.
                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                grdReport.Styles["Fixed"].WordWrap = true;

                grdReport.Cols["NetSales"].Format = PME_Common.PriceFormat;

                // With an empty table 1, the grid is left with only its header row and no total
                // row.
                if (dt.Rows.Count > 0)
                {
                    var TotalReceipts = dt.Rows.OfType<DataRow>().Select(m => Util.str2float(m["Receipts"]))
                        .DefaultIfEmpty().Sum();

                    var TotalNetSales = dt.Rows.OfType<DataRow>().Select(m => Util.str2float(m["NetSales"]))
                        .DefaultIfEmpty().Sum();

                    var TotalGuests = dt.Rows.OfType<DataRow>().Select(m => Util.str2float(m["Guests"]))
                        .DefaultIfEmpty().Sum();
                    // The "Total" style uses grey with white bold text and is set up before the
                    // rows and subtotals are added.
                    CellStyle styleTotal = grdReport.Styles.Add("Total");
                    styleTotal.BackColor = Color.Gray;
                    styleTotal.ForeColor = Color.White;
                    styleTotal.Font = new System.Drawing.Font(grdReport.Font, FontStyle.Bold);

                    foreach (DataRow drData in dt.Rows)
                    {
                        Row row = grdReport.Rows.Add();
                        // The source DataRow is kept on the grid row as UserData.
                        row.UserData = drData;

                        string OrdTypeName = string.Empty;
                        // Only dine-in code "D" rows show a serve time. All other types show
                        // "N/A".
                        string AvgServeTime = "N/A";
                        switch (drData["OrdType"].ToString())
                        {
                            case "D":
                                OrdTypeName = clsConfig.getmsg(1134);
                                AvgServeTime = Util.str2int32(drData["ServeTime"].ToString()).ToString();
                                break;
                            case "E":
                                OrdTypeName = clsConfig.getmsg(5451);
                                break;
                            case "T":
                                OrdTypeName = clsConfig.getmsg(5452);
                                break;
                            case "R":
                                OrdTypeName = clsConfig.getmsg(1137);
                                break;
                            case "C":
                                OrdTypeName = clsConfig.getmsg(1136);
                                break;
                            case "A":
                                OrdTypeName = clsConfig.getmsg(6660);
                                break;
                            default:
                                OrdTypeName = drData["OrdType"].ToString();
                                break;
                        }

                        //주문구분별 영수건수, 점유율, 순 판매, 판매 비율, 인원, 인원 비율 등

                        var PercentReceipts =(dt.Rows.OfType<DataRow>().Where(m => m["OrdType"].ToString().Equals(drData["OrdType"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(m => Util.str2float(m["Receipts"]))
                            .DefaultIfEmpty().Sum()) / TotalReceipts * 100;
                        // Each percent sums every row with the same OrdType, compared without
                        // regard to case, and divides by the column total. If a type appears in
                        // two rows, both rows show the combined share.
                        var PercentNetSales = (dt.Rows.OfType<DataRow>().Where(m => m["OrdType"].ToString().Equals(drData["OrdType"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(m => Util.str2float(m["NetSales"]))
                            .DefaultIfEmpty().Sum()) / TotalNetSales * 100;

                        var PercentGuests = (dt.Rows.OfType<DataRow>().Where(m => m["OrdType"].ToString().Equals(drData["OrdType"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(m => Util.str2float(m["Guests"]))
                            .DefaultIfEmpty().Sum()) / TotalGuests * 100;

                        var CountValue = Util.str2int32(drData["TablesCount"].ToString());
                        var AmountValue = (dt.Rows.OfType<DataRow>().Where(m => m["OrdType"].ToString().Equals(drData["OrdType"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(m => Util.str2float(m["NetSales"]))
                            .DefaultIfEmpty().Sum());
                        double AverageSales = 0;

                        // The average per table divides the type's total net sales by this row's
                        // TablesCount, and only when both are above zero. Otherwise it stays 0.
                        // Example: 500 over 4 tables gives 125.
                        if (AmountValue > 0 && CountValue > 0)
                        {
                            AverageSales = AmountValue / CountValue;
                        }
                        row["OrdType"] = OrdTypeName;
                        row["Receipts"] = Util.str2int32(drData["Receipts"]?.ToString());
                        row["ReceiptsPercent"] = PercentReceipts.ToString("0.##") + " %";
                        // NetSales is stored as formatted text here, and the column's Format is
                        // also set to PriceFormat above.
                        row["NetSales"] = Util.str2float(drData["NetSales"]).ToString(PME_Common.PriceFormat);
                        row["NetSalesPercent"] = PercentNetSales.ToString("0.##") + " %";
                        row["AvgServeTime"] = AvgServeTime;
                        row["Guests"] = Util.str2int32(drData["Guests"].ToString());
                        row["AvgGuests"] = Util.str2int32(drData["AvgGuests"].ToString());
                        row["GuestsPercent"] = PercentGuests.ToString("0.##") + " %";
                        row["Tables"] = Util.str2int32(drData["TablesCount"].ToString());
                        row["AvgTablesAmt"] = AverageSales.ToString(PME_Common.PriceFormat);

                    }

                    // Each call sums one column over the whole grid (group -1) into the total row
                    // captioned with message 1585.
                    grdReport.Subtotal(AggregateEnum.Sum, -1, string.Empty, "NetSales", clsConfig.getmsg("1585"));
                    grdReport.Subtotal(AggregateEnum.Sum, -1, string.Empty, "Receipts", clsConfig.getmsg("1585"));
                    grdReport.Subtotal(AggregateEnum.Sum, -1, string.Empty, "Guests", clsConfig.getmsg("1585"));
                    grdReport.Subtotal(AggregateEnum.Sum, -1, string.Empty, "Tables", clsConfig.getmsg("1585"));
                    // The grand-total row is the last row, and its OrdType cell is given the total
                    // caption. The print loop relies on this row being last.
                    grdReport.Rows[grdReport.Rows.Count - 1]["OrdType"] = clsConfig.getmsg("1585");
                }
            }
            catch (Exception E)
            {
                // Any error while drawing is shown in the app's message dialog and is not
                // rethrown, so the grid can be left partly filled.
                using (ZENMETOR.Util.F_BAS_MESSAGE msg = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, E.Message.ToString()))
                {
                    msg.ShowDialog();
                }
            }
        }

        //검색어 삭제
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            LoadData();
        }

        /// <summary>
        /// Works as a toggle. With no employee chosen, it opens the picker. With one chosen, it
        /// clears the choice. In both cases it reloads.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                using (POP.ETC.F_SELECT_EMP selemp = new POP.ETC.F_SELECT_EMP())
                {
                    selemp.StartPosition = FormStartPosition.CenterScreen;

                    if (selemp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Name and code are trimmed. The code in Tag is what LoadData and the tax
                        // popup send on.
                        txtEmployeeName.Text = selemp.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = selemp.GetSelEmpcode().Trim();
                        // Once an employee is chosen, the button caption changes to message 6137.
                        // Clearing sets it back to 1650, the designer's LanguageID.
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("1650");
            }
            // Reloads even when the picker is cancelled, so the report always matches the filter
            // state that was just set.
            LoadData();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads after the range changes.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            //법from>to 일경우 from = to 처리
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0) lbFrom.Text = lbTo.Text;
            // A From later than To is first moved to To, so the query always receives From <= To.
            LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by six rows. The grid clamps TopRow to its valid range.
            grdReport.TopRow = grdReport.TopRow - 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 6;
        }

        /// <summary>
        /// Prints to the receipt printer on port R00 only when its driver check passes and the
        /// print mode is not XpertPrinter. Otherwise the click does nothing.
        /// </summary>
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {

            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode() != Models.Enum.PrintModeEnum.XpertPrinter)
            {
                DirectSeverReportPrint();
            }

        }
        /// <summary>
        /// Saves the export page to files. When an employee filter is set, a one-column, full-width
        /// row with the employee name, centered in bold, is added above the report tables.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            ExportPage exportPage = GetExportPage(true);
            exportPage.DocumentName = clsConfig.getmsg("7554").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            exportPage.orientation = System.Windows.Forms.Orientation.Horizontal;
            exportPage.paperSize = PageSize.A4;
            // A bottom margin of 110 is used for the file export, while the email export keeps the
            // default.
            exportPage.MarginBottom = 110;
            if (!string.IsNullOrWhiteSpace(this.txtEmployeeName.Text))
            {
                PageTables col = new PageTables();
                col.ColumnsPerRow = 1;
                col.WidthPercent = 100;
                col.Row = 1;

                Models.PageCell cell = new Models.PageCell();
                cell.Text = this.txtEmployeeName.Text;
                cell.Alignment = HorizontalAlignment.Center;
                cell.Font = new Font("Tahoma", 12, FontStyle.Bold);
                col.Cells.Add(cell);

                exportPage.Tables.Add(col);
            }
            // The file name is message 7554 plus a yyyyMMddHHmm timestamp, without the "/"
            // replacement that the email name applies.
            MenuUtil.SaveGridToFiles(exportPage, true, clsConfig.getmsg("7554") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.lbFrom.Text, this.lbTo.Text, null);
        }

        #region 감열프린터 출력 
        /// <summary>
        /// Builds the report as a list of printer commands for the receipt printer on R00. Most
        /// values are read from the labels and grid rows filled by the last LoadData, so it must
        /// run after a load.
        /// </summary>
        private void DirectSeverReportPrint()
        {

            // Repeats the caller's XpertPrinter check, so the method is safe to call on its own.
            if (DorteRel.Helper.Util.GetPrintMode() == Models.Enum.PrintModeEnum.XpertPrinter)
                return;

            // Nothing is printed when the header table or the order-type table is empty.
            if (dsResult.Tables[0].Rows.Count <= 0 || dsResult.Tables[1].Rows.Count <= 0)
                return;

            List<string[]> printData = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> reciptBuilder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(printData);
            //헤더
            reciptBuilder.AddHeader();
            //빈라인
            reciptBuilder.AddEmptyLine();
            // Each GetContent entry is a printer command. FORMAT and FONT entries change how the
            // STR entries after them are printed, so the order of entries sets the layout.
            printData.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            printData.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("7554"))); //매출보고서
            printData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));
            //빈라인
            reciptBuilder.AddEmptyLine();
            reciptBuilder.AddEmptyLine();
            //기간+ 직원명
            printData.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            //기간
            printData.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5025") + " : " + this.lbFrom.Text.Trim() + " ~ " + this.lbTo.Text.Trim()));
            //직원명
            if (!string.IsNullOrWhiteSpace(this.txtEmployeeName.Text))
                printData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg(1837), this.txtEmployeeName.Text))); //직원 
            printData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

            //빈라인
            reciptBuilder.AddEmptyLine();

            // These lines print the same values as the cash-out panel, in the same order as on
            // screen.
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5461), LBLALL2.Text); //순매출
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5443), LBLDCITEM.Text); //품목할인
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1360), LBLTAX12.Text); //세금
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1612), LBLDC2.Text);//할인
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1376), LBLSCH.Text);//할증
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1517), LBLDCH.Text);//배달료
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(6631), LBLTBC.Text);//Table ch
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(8151), LBLROUND.Text);//round off
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5257), LBLTIP2.Text);//gratuity
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7600), LBLAMT2.Text);//총매출
            //빈라인
            reciptBuilder.AddEmptyLine();

            //결제방법
            if (this.paymentMethodsRows1.Controls.Count > 0)
            {
                POSTableLayoutPanel TLP = this.paymentMethodsRows1.Controls[0] as POSTableLayoutPanel;
                if (TLP.RowCount > 0)
                {
                    printData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    // Three "|"-separated fields are used, and the middle one is padded to 25
                    // characters so that the counts line up.
                    printData.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", clsConfig.getmsg(5339), clsConfig.getmsg("1102"), clsConfig.getmsg("1523"))));
                    reciptBuilder.AddLine();
                    printData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    for (var row = 0; row < TLP.RowCount; row++)
                    {
                        POSLabel lb1 = TLP.GetControlFromPosition(0, row) as POSLabel;
                        POSLabel lb2 = TLP.GetControlFromPosition(1, row) as POSLabel;
                        POSLabel lb3 = TLP.GetControlFromPosition(2, row) as POSLabel;
                        printData.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", lb1.Text, lb2.Text, lb3.Text)));
                    }
                }
            }
            reciptBuilder.AddLine();
            // The payment total row uses the totals that DrawData read from the payment-method
            // control.
            printData.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", clsConfig.getmsg("1585"), lblTotalPayCnt.Text, lblTotalPayAmt.Text)));
            reciptBuilder.AddDobuleLine();
            //빈라인
            reciptBuilder.AddEmptyLine();

            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1510), lblPayIn.Text); //입금
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1511), lblPayOut.Text); //출급
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5998), lblRefundTotal.Text); //환불
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5999), lblVoidTotal.Text); //VOID
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7549), lblVoidCount.Text); // VOid count
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7043), lblCancelledTotal.Text);
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(6750), lblComplimentaryCount.Text);//컴플리먼트리 Count
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7035), lblComplimentaryAmt.Text);// 컴플리먼트리 합계
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7601), lblTransferredIn.Text);//Tables Transferred In
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7602), lblTransferredOut.Text);// Tables Transferred Out
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7603), lblOrdersBegun.Text);// Orders Begun
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7604), lblOrdersTendered.Text);//Orders Tendered
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7606), lblJoinedOrders.Text);//Joined Orders
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7607), lblCombinedOrders.Text);// Combined Orders
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5296), LBLTOTCNT.Text);//number of s
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(5297), LBLPSN.Text);//number of g
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(7550), lblPersonAvg.Text);//Average Ge
            reciptBuilder.AddDoubleAlignmentRichString(clsConfig.getmsg(1913), LBLPSNDG.Text);//Average Am
            //GRID
            reciptBuilder.AddLine();
            reciptBuilder.AddTripleAlignmentRichString(clsConfig.getmsg(5013), clsConfig.getmsg(5461), clsConfig.getmsg(2308));
            reciptBuilder.AddLine();
            //Grid
            for (int row = 1; row < grdReport.Rows.Count - 1; row++)
            {
                Row rowData = grdReport.Rows[row];
                string ordType = rowData["OrdType"].ToString();
                // The grid cells hold formatted text, so they are parsed and formatted again
                // before printing.
                string netSales = Util.str2float(rowData["NetSales"]).ToString(PME_Common.PriceFormat);
                string Receipts = Util.str2int32(rowData["Receipts"].ToString()).ToString();
                reciptBuilder.AddTripleAlignmentRichString(ordType, netSales, Receipts);
            }

            printData.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));//출력일자

            //빈라인
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));
            printData.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the R00 port and disposed once PrintData returns.
            using (DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.STAR, "R00"))
            {
                printer.PrintData(printData); //1:성공 , 0 : 실패
            }

        }



        #endregion
        #region 엑셀/h
        /// <summary>
        /// Builds a standalone three-column grid for export from a result with the same table
        /// layout as LoadData's. Text sits in column 0 and values mostly in column 2. Table 0 must
        /// have at least one row, because Rows[0] is read without a check.
        /// </summary>
        public static POSGrid CreateGridForExport(DataSet ds, string empName)
        {
            DataTable dtData = ds.Tables[0];
            DataTable dtTotal = ds.Tables[2];
            // Despite the variable name, table 1 holds the order-type rows that DrawGrid uses.
            DataTable dtCancel = ds.Tables[1];
            DataTable dtCom = ds.Tables[3];
            POSGrid grd = new POSGrid();
            grd.Cols.Add(2);
            Row row = grd.Rows.Add();
            // The first row shows the employee caption and the name passed in, followed by an
            // empty spacer row.
            row[0] = clsConfig.getmsg(1837);
            row[2] = empName;//name
            row = grd.Rows.Add();
            row = grd.Rows.Add();

            row[0] = "A. " + clsConfig.getmsg(5461);
            row[2] = (Util.str2float(dtData.Rows[0]["TOTAMT"])).ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5443);
            row[2] = "(" + (Util.str2float(dtData.Rows[0]["saledc_amt"])).ToString(PME_Common.PriceFormat) + ")";

            row = grd.Rows.Add();
            // Unlike the screen, which shows one tax figure, the export lists TAX1, TAX2 and TAX3
            // on separate rows.
            row[0] = "B. " + clsConfig.getmsg(1701);
            row[2] = (Util.str2float(dtData.Rows[0]["TAX1"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1702);
            row[2] = (Util.str2float(dtData.Rows[0]["TAX2"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1703);
            row[2] = (Util.str2float(dtData.Rows[0]["TAX3"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = "C. " + clsConfig.getmsg(1612);
            row[2] = (Util.str2float(dtData.Rows[0]["DC_AMT"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = "D. " + clsConfig.getmsg(1376);
            row[2] = (Util.str2float(dtData.Rows[0]["SURCHARGE"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1517);
            row[2] = (Util.str2float(dtData.Rows[0]["DEL_CHARGE"])).ToString(PME_Common.PriceFormat);

            //Table Charge
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(6631);
            row[2] = (Util.str2float(dtData.Rows[0]["TableCharge"])).ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = "E. " + clsConfig.getmsg(8151);
            row[2] = (Util.str2float(dtData.Rows[0]["ROUND_OFF"])).ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = "F. " + clsConfig.getmsg(5257);
            row[2] = (Util.str2float(dtData.Rows[0]["TIP_AMT"])).ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            // The caption gives the formula for G as A + B + D + E - C. G itself is taken from
            // SUBTOT, not computed here.
            row[0] = "G. " + clsConfig.getmsg(1868) + "(A + B + D + E - C)";
            row[2] = (Util.str2float(dtData.Rows[0]["SUBTOT"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row = grd.Rows.Add();
            int CASHCNT = Util.str2int32(dtData.Rows[0]["CASHCNT"].ToString());
            int CARDCNT = Util.str2int32(dtData.Rows[0]["CARDCNT"].ToString());
            int CHECKCNT = Util.str2int32(dtData.Rows[0]["CHECKCNT"].ToString());
            int HOUSECNT = Util.str2int32(dtData.Rows[0]["HOUSECNT"].ToString());
            int POINTCNT = Util.str2int32(dtData.Rows[0]["POINTCNT"].ToString());
            int GIFTCNT = Util.str2int32(dtData.Rows[0]["GIFTCNT"].ToString());
            int OTHERCNT = Util.str2int32(dtData.Rows[0]["OTHERCNT"].ToString());
            double PSNDG = 0;
            // Same per-person average as the screen, but taken from SUBTOT and PSN in table 0.
            // Example: 1200 over 8 gives 150. Only a NaN result, from 0 over 0, leaves it at 0.
            if (!double.IsNaN(Util.str2float(dtData.Rows[0]["SUBTOT"]) / Util.str2int32(dtData.Rows[0]["PSN"].ToString())))
            {
                PSNDG = Util.str2float(dtData.Rows[0]["SUBTOT"]) / Util.str2int32(dtData.Rows[0]["PSN"].ToString());
            }
            double TCASH = Util.str2float(dtData.Rows[0]["TCASH"]);
            double TCARD = Util.str2float(dtData.Rows[0]["TCARD"]);
            double TCHECK = Util.str2float(dtData.Rows[0]["TCHECK"]);
            double THOUSE = Util.str2float(dtData.Rows[0]["THOUSE"]);
            double TPOINT = Util.str2float(dtData.Rows[0]["TPOINT"]);
            double TGIFT = Util.str2float(dtData.Rows[0]["TGIFT"]);
            double TOTHER = Util.str2float(dtData.Rows[0]["TOTHER"]);
            row[0] = clsConfig.getmsg(5339);
            row[1] = clsConfig.getmsg(1102);
            row[2] = clsConfig.getmsg(1523);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1584);
            row[1] = CASHCNT;
            row[2] = TCASH.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5198);
            row[1] = CARDCNT;
            row[2] = TCARD.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1586);
            row[1] = CHECKCNT;
            row[2] = TCHECK.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1644);
            row[1] = HOUSECNT;
            row[2] = THOUSE.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5308);
            row[1] = POINTCNT;
            row[2] = TPOINT.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1886);
            row[1] = GIFTCNT;
            row[2] = TGIFT.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(6896);
            row[1] = OTHERCNT;
            row[2] = TOTHER.ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1585);
            // The total row adds up the seven method counts and the seven amounts. Example: counts
            // of 3 and 2 with amounts 30 and 20 give 5 and 50.
            row[1] = CASHCNT + CARDCNT + CHECKCNT + HOUSECNT + POINTCNT + GIFTCNT + OTHERCNT;
            row[2] = (TCASH + TCARD + TCHECK + THOUSE + TPOINT + TGIFT + TOTHER).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5296);
            row[2] = (Util.str2int32(dtData.Rows[0]["CNT"].ToString())).ToString();
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5297);
            row[2] = (Util.str2int32(dtData.Rows[0]["PSN"].ToString())).ToString();
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(7550);
            row[2] = (Util.str2float(dtData.Rows[0]["AvgPerson"])).ToString(PME_Common.PriceFormat);
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1913);
            row[2] = PSNDG.ToString(PME_Common.PriceFormat);

            // The export sums repeated pay types with the same method as DrawData, so the screen
            // and the export agree.
            SumPayTypes(dtTotal, out double payIn, out double payOut, out double refund, out double void1, out double voidCount, out double cancelled);

            // When table 3 is empty, both complimentary values stay 0, the same as on screen.
            int complimentaryCount = 0;
            double complimentaryAmt = 0;
            if (dtCom.Rows.Count > 0)
            {
                complimentaryCount = Util.str2int32(dtCom.Rows[0]["CNT"].ToString());
                complimentaryAmt = Util.str2float(dtCom.Rows[0]["Amount"]);
            }
            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1510);
            row[2] = payIn.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(1511);
            row[2] = payOut.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5998);
            row[2] = refund.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(5999);
            row[2] = void1.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(7549);
            row[2] = voidCount.ToString();

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(7043);
            row[2] = cancelled.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(6750);
            row[2] = complimentaryCount;

            row = grd.Rows.Add();
            row[0] = clsConfig.getmsg(7035);
            row[2] = complimentaryAmt.ToString(PME_Common.PriceFormat);

            row = grd.Rows.Add();
            //Group By OrderType
            if (dtCancel.Rows.Count > 0)
            {
                CellStyle styleTotal = grd.Styles.Add("Total");
                styleTotal.BackColor = Color.Gray;
                styleTotal.ForeColor = Color.White;
                styleTotal.Font = new System.Drawing.Font(grd.Font, FontStyle.Bold);

                double TotalNetSales = 0, TotalReceipts = 0;
                row = grd.Rows.Add();
                row[0] = clsConfig.getmsg(5013);
                row[1] = clsConfig.getmsg(5461);
                row[2] = clsConfig.getmsg(2308);


                foreach (DataRow drCancel in dtCancel.Rows)
                {
                    row = grd.Rows.Add();

                    string OrdTypeName = string.Empty;
                    switch (drCancel["OrdType"].ToString())
                    {
                        case "D":
                            OrdTypeName = clsConfig.getmsg(1134);
                            break;
                        case "E":
                            OrdTypeName = clsConfig.getmsg(5451);
                            break;
                        case "T":
                            OrdTypeName = clsConfig.getmsg(5452);
                            break;
                        case "R":
                            OrdTypeName = clsConfig.getmsg(1137);
                            break;
                        case "C":
                            OrdTypeName = clsConfig.getmsg(1136);
                            break;
                        case "A":
                            OrdTypeName = clsConfig.getmsg(6660);
                            break;
                        default:
                            OrdTypeName = drCancel["OrdType"].ToString();
                            break;
                    }

                    row[0] = OrdTypeName;
                    row[1] = Util.str2float(drCancel["NetSales"]).ToString(PME_Common.PriceFormat);
                    // The receipts cell holds an int, while the total below adds the same column
                    // as a double.
                    row[2] = Util.str2int32(drCancel["Receipts"]?.ToString());

                    TotalNetSales += Util.str2float(drCancel["NetSales"]);
                    TotalReceipts += Util.str2float(drCancel["Receipts"]);
                }
                // A closing total row is added by hand, because this grid is not summed with
                // Subtotal the way grdReport is.
                grd.Rows.Add();
                grd.Rows[grd.Rows.Count - 1][0] = clsConfig.getmsg("1585");
                grd.Rows[grd.Rows.Count - 1][1] = TotalNetSales.ToString(PME_Common.PriceFormat);
                grd.Rows[grd.Rows.Count - 1][2] = TotalReceipts;
            }

            return grd;
        }
        #endregion

        /// <summary>
        /// Joins two strings as "first|second", the two-field form that the ALIGNDOUBLE print mode
        /// reads.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
        /// <summary>
        /// The open tax popup, kept so that a second click closes it before a new one opens.
        /// </summary>
        ETC.F_SHOW_TAXES taxForm;
        
        /// <summary>
        /// Opens a popup with the tax breakdown for the current filters, placed beside the Tax
        /// label. The popup is owned by this form and is filled asynchronously after it is shown.
        /// </summary>
        private async void lblTax_Click(object sender, EventArgs e)
        {
            if (taxForm != null && !taxForm.IsDisposed)
            {
                try
                {
                    // Closing the previous popup is best effort. Any exception is ignored so that
                    // the new popup still opens.
                    taxForm.Close();
                }
                catch { }
            }
            taxForm = new ETC.F_SHOW_TAXES();
            taxForm.SetFromDate(this.lbFrom.Text, TimeSelected);
            taxForm.SetLocationRelativeToControl(this.lblTax);
            taxForm.Focus();
            // The popup is shown before the query runs, and DoEvents lets it paint while the
            // awaited query loads its data.
            taxForm.Show(this);
            Application.DoEvents();
            // The query uses the current range, time selection and employee code. The code may be
            // empty, meaning no employee filter. Sales taxes only, as F_REP_TOTAL_SALES_N asks them.
            await taxForm.QueryEmployee(lbFrom.Text, lbTo.Text, TimeSelected, txtEmployeeName.Tag?.ToString(), true, false, false, false);

        }
    }
}
