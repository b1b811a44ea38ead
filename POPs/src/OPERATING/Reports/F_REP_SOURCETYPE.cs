/*
 * Shows sales by order source for the from/to range as a pie chart and a grouped grid laid over
 * the same area. LoadGrid fetches one DataSet into dsResult, then drawPieChart and drawReportGrid
 * both read it, so the fetch must finish before either draw runs. Table 0 feeds the chart, table 1
 * gives one summary row per POS_ID, and table 2 gives the detail rows under each summary. Form
 * load and any click on the from/to buttons or labels rerun LoadGrid, and the check box only swaps
 * which of chart and grid is in front.
 */
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Services;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using Models.Enum;
using Newtonsoft.Json;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SOURCETYPE : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Replaced as a whole on each LoadGrid; tables are read by position, not by name.
        /// </summary>
        private DataSet dsResult = new DataSet();
        /// <summary>
        /// Formats counts and amounts in drawReportGrid.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        public F_REP_SOURCETYPE()
        {
            InitializeComponent();
            // Puts the grid and chart panel under the inherited panels it overlaps, so those stay
            // visible.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnSelectColumns.Visible = true;
            // TimeSelected from the base form is passed to the report query in LoadGrid.
            CanTimeSelected = true;
        }

        private void F_REP_ITEMTYPE_N_Load(object sender, EventArgs e)
        {
            // Runs before LoadGrid because the query takes lbFrom.Text and lbTo.Text as its range.
            InitNowDate();
            BtnEvent();
            LoadGrid();
            // The chart starts in front; the check box brings the grid forward.
            chartItemCategory.BringToFront();
        }

        private void BtnEvent()
        {
            // Handlers are attached at runtime, so calling BtnEvent a second time would run each
            // handler twice per click.
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            // Both date buttons and both date labels reload the report through the same handler.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            chkGraphicChart.CheckedChanged += new EventHandler(chkGraphicChart_CheckedChanged);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;

        }

        private void btnSelectColumns_MouseClick(Object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the title are replaced because they cannot appear in a file name; the
            // suffix is a twelve-digit yyyyMMddHHmm timestamp.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6409").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("6409"), lbFrom.Text, lbTo.Text);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A start later than the end is pulled back to the end before reloading. Parse errors
            // here are not caught, since only LoadGrid has a try block.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            GridRowUpDown(grdReport, ETC.F_BASE.UpDown.Up, 9);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            GridRowUpDown(grdReport, ETC.F_BASE.UpDown.Down, 9);
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {            
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6409") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),true, clsConfig.getmsg("6409"), lbFrom.Text, lbTo.Text);
        }

        private void LoadGrid()
        {
            try
            {
                // Any exception from the query or from either draw is shown as a message, leaving
                // the grid and chart as far as they had been built.
                dsResult = DorteRel.Repositories.ReportsRepository.REP_SOURCETYPE(lbFrom.Text, lbTo.Text, true, TimeSelected);
                drawPieChart();
                drawReportGrid();

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void drawReportGrid()
        {
            // Keeps only the header row, clearing the rows of the previous load.
            grdReport.Rows.Count = 1;
            MenuUtil.InitGridHeaderColumnsCaption(grdReport);
            grdReport.Styles["Fixed"].WordWrap = true;
            // With word wrap on, the header is three rows tall, e.g. 3 × 18 = 54 pixels at the
            // designer's default size.
            grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;
            grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            int index = grdReport.Cols.IndexOf("TREE");
            // Tree lines go in the "TREE" column when the grid has one, otherwise in column 0.
            grdReport.Tree.Column = (index >= 0) ? index : 0;


            CellStyle tempLine = grdReport.Styles.Add("GrandTotal");
            tempLine.BackColor = Color.Black;
            tempLine.ForeColor = Color.White;
            tempLine.Font = new Font(grdReport.Font, FontStyle.Bold);

            tempLine = grdReport.Styles.Add("Total");
            tempLine.BackColor = Color.Gray;
            tempLine.ForeColor = Color.White;
            tempLine.Font = new Font(grdReport.Font, FontStyle.Bold);

            // Each table 1 row becomes a bold summary row whose UserData is its POS_ID.
            foreach (DataRow dr in dsResult.Tables[1].Rows)
            {
                var posID = dr["POS_ID"].ToString();
                C1.Win.C1FlexGrid.Row tempRow = grdReport.Rows.Add();
                tempRow.UserData = posID;
                tempRow.Style = grdReport.Styles["Total"];

                // Columns 2 and 3 are left blank here because detail rows use them for source and
                // ticket number; the count uses KW0, amounts KW2.
                tempRow[1] = dr["NAME"].ToString() + " " + clsConfig.getmsg("1585");
                tempRow[2] = "";
                tempRow[3] = "";
                tempRow[4] = cmm.FN_Qty_Display(dr["CNT"].ToString(), ZENMETOR.Util.BASQTY.KW0);
                tempRow[5] = cmm.FN_Qty_Display(dr["AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                tempRow[6] = cmm.FN_Qty_Display(dr["TAX"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                tempRow[7] = cmm.FN_Qty_Display(dr["DC_AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                tempRow[8] = cmm.FN_Qty_Display(dr["TIP_AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                tempRow[9] = cmm.FN_Qty_Display(dr["SURCHARGE"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                tempRow[10] = cmm.FN_Qty_Display(dr["TOTAL_AMOUNT"].ToString(), ZENMETOR.Util.BASQTY.KW2);

                // A total row with an empty POS_ID gets no children and becomes a childless level-0
                // node, so it is not grouped under the previous terminal and stays a summary line.
                tempRow.IsNode = true;
                tempRow.Node.Level = 0;
                if (!string.IsNullOrEmpty(posID))
                {
                    // Detail rows for this POS_ID are taken from table 2 and ordered by
                    // CHECK_LINK.
                    DataRow[] childRow = dsResult.Tables[2].Select(string.Format("POS_ID = '{0}' ", posID), "CHECK_LINK");
                    foreach (DataRow dc in childRow)
                    {
                        C1.Win.C1FlexGrid.Row bodyRow = grdReport.Rows.Add();
                        bodyRow[0] = dc["REG_DATE"].ToString();
                        bodyRow[1] = dc["CHECK_LINK"].ToString();
                        // SOURCE_TYPE must be numeric text; int.Parse throws otherwise, and
                        // LoadGrid's catch reports it.
                        bodyRow[2] = GetNameBySourceType((Models.Enum.SourceTypeEnum)int.Parse(dc["SOURCE_TYPE"].ToString()));
                        bodyRow[3] = dc["TicketNumber"].ToString();
                        // Detail rows leave the count column blank; only summary rows carry a
                        // count.
                        bodyRow[4] = "";
                        bodyRow[5] = cmm.FN_Qty_Display(dc["AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        bodyRow[6] = cmm.FN_Qty_Display(dc["TAX"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        bodyRow[7] = cmm.FN_Qty_Display(dc["DC_AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        bodyRow[8] = cmm.FN_Qty_Display(dc["TIP_AMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        bodyRow[9] = cmm.FN_Qty_Display(dc["SURCHARGE"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        bodyRow[10] = cmm.FN_Qty_Display(dc["TAMT"].ToString(), ZENMETOR.Util.BASQTY.KW2);
                        // Detail rows carry SOURCE in UserData, while summary rows carry POS_ID.
                        bodyRow.UserData = dc["SOURCE"].ToString();
                    }
                    PME_Common.HideColumnHandler(grdReport);
                    // The node is collapsed once its children are added. The children are left as
                    // plain rows and are grouped under this node until the next node row.
                    tempRow.Node.Expanded = false;
                }
            }
            // Column widths are fitted once, after all rows are in.
            grdReport.AutoSizeCols();
        }
        private void drawPieChart()
        {
            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
            // Clears earlier series and, below, earlier labels so a reload does not stack old
            // slices on new ones.
            chartItemCategory.ChartArea.Inverted = true;
            chartItemCategory.ChartGroups[0].ChartType = Chart2DTypeEnum.Pie;
            chartItemCategory.ChartGroups[0].ChartData.SeriesList.Clear();
            ChartDataSeriesCollection col = chartItemCategory.ChartGroups[0].ChartData.SeriesList;

            C1.Win.C1Chart.Style style = chartItemCategory.ChartLabels.DefaultLabelStyle;
            style.Font = new Font("Tahoma", 7);
            style.BackColor = SystemColors.Info;
            style.Opaque = true;
            style.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Dashed;

            chartItemCategory.ChartLabels.LabelsCollection.Clear();
            // Each table 0 row becomes its own series with a single point, so each row is one
            // slice sized by its "%" value.
            for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
            {
                double ratio = Convert.ToDouble(dsResult.Tables[0].Rows[i]["%"].ToString());
                double count = Convert.ToDouble(dsResult.Tables[0].Rows[i]["CNT"].ToString());
                //add data point
                ChartDataSeries series = col.AddNewSeries();
                series.PointData.Length = 1;
                series.Y[0] = ratio;
                // A ratio of 12.46 gives a label such as "From Call Center (12.5 %)"; the ratio is
                // already a string when it is formatted.
                series.Label = string.Format("{0} ({1:c})", GetNameBySourceType((Models.Enum.SourceTypeEnum)int.Parse(dsResult.Tables[0].Rows[i]["SOURCE"].ToString()))
                    , ratio.ToString("0.#") + " %");

                //add label for corresponding data point
                C1.Win.C1Chart.Label lab = chartItemCategory.ChartLabels.LabelsCollection.AddNewLabel();
                // The floating label shows the count, e.g. 7 shows "7", while the legend shows the
                // percentage.
                lab.Text = count.ToString("0.#");
                lab.Compass = LabelCompassEnum.North;
                lab.Offset = -10;
                lab.Connected = false;
                lab.Visible = true;
                // The label is bound to point 0 of series i; this matches because series and label
                // are created in the same loop pass.
                lab.AttachMethod = AttachMethodEnum.DataIndex;
                C1.Win.C1Chart.AttachMethodData amd = lab.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }

            chartItemCategory.Header.Visible = true;
            chartItemCategory.Legend.Visible = true;
            // Legend and header captions come from message ids 6478 and 6409.
            chartItemCategory.Legend.Text = clsConfig.getmsg("6478");
            chartItemCategory.Header.Text = clsConfig.getmsg("6409");
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the grid by moving the chart behind it; unchecked brings the chart
            // back in front.
            if (chkGraphicChart.Checked)
            {
                chartItemCategory.SendToBack();
            }
            else
            {
                chartItemCategory.BringToFront();
            }
        }

        /// <summary>
        /// Maps a source type to display text; values without a case fall to ToString, which gives
        /// the enum name, or the bare number for an undefined value.
        /// </summary>
        public static string GetNameBySourceType(Models.Enum.SourceTypeEnum sourceType)
        {
            switch (sourceType)
            {
                case SourceTypeEnum.FromCallCenterServer:
                    return "From Call Center";
                case SourceTypeEnum.FromPOPsCloud:
                    return "From POPs Cloud";
                case SourceTypeEnum.FromPOPsWPlusCounter:
                    return "From POPs W+ (Counter)";
                case SourceTypeEnum.FromPOPsWPlusWaiter:
                    return "From POPs W+ (Waiter)";
                case SourceTypeEnum.FromMyPOPs:
                    return "From MyPOPs";
                case SourceTypeEnum.Self:
                    return "Local";
                default:
                    return sourceType.ToString();
            }
        }
    }
}
