/*
 * A Windows Forms report screen that ranks the best- or worst-selling items over a date range. It
 * shows them either as a grid or as a horizontal bar chart, and the two sit in the same spot.
 * Changing the dates, the Top/Low choice, the combo-menu toggle or the item count leads to
 * LoadGrid. LoadGrid fetches a DataSet from ReportsRepository, keeps it in ds, binds a copy to the
 * grid and redraws the chart from ds. Printing reads ds, while the Excel and email exports read
 * the grid. Load must call InitNowDate before any query, and AddStyle before the total row can get
 * its style.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using RENRAVEL.CustomControl;
using ZENMETOR.Util;
using POPs;
using POPs.UTIL;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using DorteRel.Repositories;
using Util = DorteRel.Helper.Util;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Inherits F_BASE, which supplies the members used here but not declared in this class: the
    /// side buttons, lbFrom/lbTo, chkGraphicChart, VisiblePanel, GridRowUpDown, SelectColumnsToShow
    /// and TimeSelected.
    /// </summary>
    public class F_REP_TOP_LOW_SALES_ITEM_N : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Named grid style created by AddStyle. LoadGrid assigns it to the appended total row, so
        /// the total row only gets white-on-black once AddStyle has run.
        /// </summary>
        private CellStyle TotalStyle;
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSMaskEdit txtNumberOfItems;
        private C1.Win.C1Chart.C1Chart chartTopSalesItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbLow;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbTop;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        /// <summary>
        /// Latest repository result, shared by LoadGrid, drawPieChart and btnPrint_Click. A new
        /// DataSet has no tables, so Tables[0] only exists after the first successful LoadGrid.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// drawPieChart declares a local with the same name, which hides this field inside that
        /// method.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        public F_REP_TOP_LOW_SALES_ITEM_N()
        {
            // Must come first, because every following line uses controls the designer creates.
            InitializeComponent();
            // The center panel is sent back so the base form's side and top panels stay visible
            // above it.
            this.pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            btnSave.Visible = false;
            this.btnSelectColumns.Visible = true;

            // Enables the base form's time filter; LoadGrid passes its TimeSelected value to the
            // repository along with the dates.
            CanTimeSelected = true;
            // Subscribes the base form's buttons once per instance. Running it again would add
            // duplicate handlers, so each click would reload twice.
            ButtonEvent();
        }
        private void F_REP_TOP_LOW_SALES_ITEM_N_Load(object sender, EventArgs e)
        {
            // The date range and defaults are set before AddStyle, but setting the item count
            // already calls LoadGrid through TextChanged. That call happens before TotalStyle
            // exists.
            InitNowDate();
            rbTop.Checked = true;
            txtNumberOfItems.Text = "10";

            AddStyle();
            // This explicit reload runs after AddStyle, so the total row shown when the form opens
            // has TotalStyle even if earlier reloads ran without it.
            LoadGrid();

            // The chart sits over the grid at the same location and size, so whichever is in front
            // is the view shown. The chart starts in front.
            this.chartTopSalesItems.BringToFront();
        }

        private void AddStyle()
        {
            // Created once from Load; every later total row reuses this same style object.
            TotalStyle = grdReport.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }
        private void ButtonEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From and To buttons and both date labels share btnRefresh_MouseClick, so any
            // date change clamps the range and reloads. Print is wired in InitializeComponent
            // instead.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            chkGraphicChart.CheckedChanged += new EventHandler(chkGraphicChart_CheckedChanged);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Exports the grid as it stands, so QTY carries the unit formatting from LoadGrid and
            // the total row is included. In the file name, '/' in the title becomes '_', since a
            // slash cannot appear in a Windows file name; the minute-level yyyyMMddHHmm stamp
            // follows.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7051").Replace("/","_")+"_"+DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("7051"), lbFrom.Text, lbTo.Text,true);
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the title as is in the file name, then '_' and a yyyyMMddHHmm stamp. The From
            // and To label texts go along as the report range.
            MenuUtil.SaveGridToFiles(grdReport, $"{clsConfig.getmsg("7051")}_{DateTime.Now.ToString("yyyyMMddHHmm")}",
                openFolderAfterSave: true,
                ReportName: clsConfig.getmsg("7051"),
                From: $"{lbFrom.Text}",
                To: $"{lbTo.Text}");
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // The 9 is passed to GridRowUpDown as the step used to move through the grid.
            GridRowUpDown(grdReport, UpDown.Down, 9);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnDown with the same step of 9 in the other direction.
            GridRowUpDown(grdReport, UpDown.Up, 9);
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A From later than To is clamped to To before reloading, so the query never gets a
            // reversed range. The radio and checkbox handlers show error 1320 instead and skip the
            // reload.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// Reloads the report and rebuilds both views. Any exception is shown as a message box, and
        /// the steps already done stay applied. For example, if drawPieChart throws, the grid is
        /// already bound, but ranking, column setup, QTY formatting and the total row are skipped.
        /// </summary>
        void LoadGrid()
        {
            try
            {
                // The dates go in as the label texts and the count as raw text. rbTop.Checked
                // selects top versus low order, and chkSubmenu.Checked is the combo-menu switch.
                ds = ReportsRepository.REP_TOP_LOW_SALES_ITEM(lbFrom.Text, lbTo.Text, rbTop.Checked, txtNumberOfItems.Text, TimeSelected, chkSubmenu.Checked);
                // The total is summed from the raw TOTAL values before the grid copy is
                // reformatted. It is written into the grid's total row later, in column 3.
                string qty = ds.Tables[0].Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TOTAL"]?.ToString())).ToString(PME_Common.PriceFormat);
                // The grid binds to a copy, so the QTY reformatting below changes only the
                // displayed table. The chart and the printout still read the raw values in ds.
                grdReport.DataSource = ds.Tables[0].Copy();
                // The chart is built from ds, not from the grid, so it does not depend on the
                // formatting steps that follow.
                drawPieChart();
                // Paired with Redraw = true below, so the column and row changes repaint once
                // instead of per step.
                grdReport.Redraw = false;

                // Row 0 is the header, so data rows start at 1 and column 0 gets the rank 1, 2, 3
                // and so on. This runs before the total row is added, so the total row gets no
                // rank.
                for (int i = 1; i < grdReport.Rows.Count; i += 1)
                {
                    grdReport[i, 0] = i;
                }
                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                grdReport.ExtendLastCol = false;
                // Keeps the first two columns in view when the grid scrolls horizontally.
                grdReport.Cols.Frozen = 2;
                // Sorting stays off because the ranks in column 0 are written by position. A sort
                // would also move the total row in among the items.
                grdReport.AllowSorting = AllowSortingEnum.None;
                grdReport.AllowEditing = false;
                // The column is only hidden. The formatting loop below still reads UNIT from the
                // bound table.
                grdReport.Cols["Unit"].Visible = false;
                grdReport.Cols["QTY"].TextAlign = TextAlignEnum.RightCenter;
                // TOTAL and % get a column-wide format. QTY cannot, because its format depends on
                // each row's unit, so the loop below formats it per row.
                grdReport.Cols["TOTAL"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.ToCurrencyTwoDecimal);
                grdReport.Cols["%"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.ToCurrencyTwoDecimal);
                grdReport.Cols["NO"].Width = 92;
                grdReport.Cols["NAME"].Width = 290;
                grdReport.Cols["QTY"].Width = 180;
                grdReport.Cols["TOTAL"].Width = 180;
                grdReport.Cols["%"].Width = 180;

                // Walks the bound copy, not ds, so the rewritten QTY text never reaches the chart
                // or the printout.
                foreach (DataRow dr in ((DataTable)grdReport.DataSource).Rows)
                {
                    // Drops the first two characters of UNIT before the format lookup. The
                    // printout strips "UN" instead. Both must give the same key to
                    // Util.GetUnitFormat, or screen and receipt will format quantities
                    // differently.
                    string unit = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                    // QTY is rewritten as formatted text in the bound copy. This only works if
                    // that column accepts strings.
                    dr["QTY"] = clsUtil.str2float(dr["QTY"].ToString()).ToString(Util.GetUnitFormat(unit));
                }

                grdReport.Redraw = true;
                // The total row is added only when rows came back, so an empty result shows just
                // the header. It is added after Redraw is turned back on and after the per-row
                // formatting, so the formatting loop never sees it.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row row = grdReport.Rows.Add();
                    // Message 1645 labels the total row in column 1.
                    row[1] = clsConfig.getmsg("1645");
                    // Column 3 must be the column whose total was summed into qty. If the column
                    // order returned by the repository changes, this index must change with it.
                    row[3] = qty;
                    row.Style = TotalStyle;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Draws a horizontal bar chart, with one series per item and one point per series. The bar
        /// length is the item's percentage, and a label west of the bar shows its quantity.
        /// </summary>
        private void drawPieChart()
        {
            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

            // Inverting the chart area swaps the axes, so Bar draws horizontal bars with item
            // series along the vertical axis.
            chartTopSalesItems.ChartArea.Inverted = true;
            chartTopSalesItems.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;

            // Cleared on every call, so a reload with fewer items leaves no bars from the previous
            // result.
            chartTopSalesItems.ChartGroups[0].ChartData.SeriesList.Clear();

            C1.Win.C1Chart.ChartDataSeriesCollection dataseries = chartTopSalesItems.ChartGroups[0].ChartData.SeriesList;
            // Every quantity label added below inherits this small bordered, opaque style.
            Style defStyle = chartTopSalesItems.ChartLabels.DefaultLabelStyle;
            defStyle.Font = new System.Drawing.Font("Tahoma", 7f);
            defStyle.BackColor = System.Drawing.SystemColors.Info;
            defStyle.Opaque = true;
            defStyle.Border.BorderStyle = BorderStyleEnum.Solid;
            chartTopSalesItems.ChartLabels.LabelsCollection.Clear();

            // One series and one label per result row, in repository order; N rows give N bars.
            // With zero rows the chart is empty, but its header and legend are still set below.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // NumberStyles.Any accepts currency symbols, thousands separators and signs in the
                // repository text. Text that cannot be parsed throws here and ends up in
                // LoadGrid's catch.
                double total_pct = double.Parse(ds.Tables[0].Rows[i]["%"].ToString(), System.Globalization.NumberStyles.Any);
                double total_qty = double.Parse(ds.Tables[0].Rows[i]["QTY"].ToString(), System.Globalization.NumberStyles.Any);

                ChartDataSeries series = dataseries.AddNewSeries();
                series.PointData.Length = 1;
                series.Y[0] = total_pct;
                // The {1:c} slot receives an already formatted string, so the currency format has
                // no effect. For example 12.34 becomes "Name (12.3 %)".
                series.Label = string.Format("{0} ({1:c})", ds.Tables[0].Rows[i]["NAME"].ToString(), total_pct.ToString("0.#") + " %");
                
                C1.Win.C1Chart.Label lbl = chartTopSalesItems.ChartLabels.LabelsCollection.AddNewLabel();

                // "0.#" shows at most one decimal, for example 12.0 as "12" and 1.5 as "1.5".
                lbl.Text = total_qty.ToString("0.#");
                lbl.Compass = LabelCompassEnum.West;
                lbl.Offset = -10;
                lbl.Connected = false;
                lbl.Visible = true;
                lbl.AttachMethod = AttachMethodEnum.DataIndex;

                AttachMethodData amd = lbl.AttachMethodData;
                amd.GroupIndex = 0;
                // Each label attaches to series i, point 0. This matches the one-point series
                // created in the same pass, so the series and label collections must stay cleared
                // together.
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }
            this.chartTopSalesItems.Header.Visible = true;
            this.chartTopSalesItems.Legend.Visible = true;
            // The legend text follows the current order choice: message 7054 for top, 7055 for
            // low.
            if (rbTop.Checked)
            {
                chartTopSalesItems.Legend.Text = clsConfig.getmsg("7054");
            }
            else
            {
                chartTopSalesItems.Legend.Text = clsConfig.getmsg("7055");
            }
            // Same message 7051 as the form title, the export file names and the printed heading.
            chartTopSalesItems.Header.Text = clsConfig.getmsg("7051");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void rbOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by rbTop and rbLow. Only rbTop.Checked is read when querying, so either
            // button's event reloads with the current order.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE msgframe = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                {
                    // The dates are left as they are and nothing reloads until the user fixes the
                    // range.
                    msgframe.ShowDialog();
                }
            }
            else
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// Every text change reloads the report, including the "10" set in Load. That means Load
        /// can query more than once.
        /// </summary>
        private void txtNumberOfItems_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            // When the chart toggle is checked the chart goes behind, which shows the table.
            if (chkGraphicChart.Checked)
            {
                chartTopSalesItems.SendToBack();
            }
            else
            {
                chartTopSalesItems.BringToFront();
            }
        }

        /// <summary>
        /// Builds a text receipt from ds, which holds the raw repository values, not the formatted
        /// grid copy. It sends the receipt to the printer configured for "R00". Failures are
        /// written to the log and are not shown to the user.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // In SAVING print mode nothing is printed.
                if (Util.GetPrintMode(Models.Enum.PrintTo.COUNTER) == Models.Enum.PrintModeEnum.SAVING) return;

                List<string[]> textList = new List<string[]>();
                DorteRel.Helper.ReceiptBuilder<DocumentPrinter> receipt = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(textList);

                // Header
                receipt.AddHeader();
                receipt.AddEmptyLine(1);

                // The title prints at bold size 3, larger than the body lines at size 1.
                receipt.AddRichString(
                    text: clsConfig.getmsg("7051"),
                    boldSize: 3,
                    alignment: DorteRel.Helper.Alignment.Middle
                );

                receipt.AddEmptyLine(1);
                // Nothing after the title is built or printed when there are no rows.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    receipt.AddRichString(
                        text: $"{clsConfig.getmsg("5293")} : {lbFrom.Text.Trim()} - {lbTo.Text.Trim()}",
                        boldSize: 1,
                        alignment: DorteRel.Helper.Alignment.Middle
                    );
                    receipt.AddEmptyLine(1);

                    string lang = clsConfig.GeteEmployeeLang();
                    // For Arabic the column pairs are swapped in each half, so the headings read
                    // in the opposite order.
                    if(lang == "ARA")
                        receipt.AddDoubleAlignmentRichString(
                            InsertSpace(clsConfig.getprintmsg("5209"), clsConfig.getprintmsg("1344"), 10),
                            InsertSpace(clsConfig.getprintmsg("1887"), clsConfig.getprintmsg("1523"), 10),
                            1
                        );
                    else
                        receipt.AddDoubleAlignmentRichString(
                            InsertSpace(clsConfig.getprintmsg("1344"), clsConfig.getprintmsg("5209"), 10),
                            InsertSpace(clsConfig.getprintmsg("1523"), clsConfig.getprintmsg("1887"), 10),
                            1
                        );

                    receipt.AddLine(1);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each line has two halves. On the left is the quantity in its unit
                        // format, padded before the name. On the right is the total in
                        // PriceFormat, padded before "(x.x %)". For example, InsertSpace("2",
                        // "Cola", 10) gives "2", then 10 spaces, then "Cola".
                        receipt.AddDoubleAlignmentRichString(
                            InsertSpace(clsUtil.str2float(ds.Tables[0].Rows[i]["QTY"]).ToString(Util.GetUnitFormat(ds.Tables[0].Rows[i]["Unit"].ToString()?.Replace("UN", ""))), ds.Tables[0].Rows[i]["NAME"].ToString(), 10),
                            InsertSpace(clsUtil.str2float(ds.Tables[0].Rows[i]["TOTAL"].ToString()).ToString(PME_Common.PriceFormat), string.Format("({0:c})", clsUtil.str2float(ds.Tables[0].Rows[i]["%"].ToString()).ToString("0.#") + " %"), 10),
                            1
                        );
                    }
                    receipt.AddDobuleLine();

                    // The footer stamps the print time with DateTime.Now in the current culture's
                    // default format, labelled by message 5299.
                    receipt.AddRichString(
                        text: $"{clsConfig.getmsg("5299")} : {DateTime.Now.ToString()}",
                        boldSize: 1,
                        alignment: DorteRel.Helper.Alignment.Middle
                    );
                    receipt.AddEmptyLine(1);

                    // The port comes from configuration key "R00", and the job is sent as a report
                    // print.
                    DocumentPrinter printer = new DocumentPrinter(
                        string.Format("{0}", clsConfig.GetPORT("R00")),
                        PRINTHILL.clsPOSPrint.PRINTTYPE.REPORTPRINT,
                        "R00"
                    );
                    printer.PrintData(textList, 1);
                    // Dispose is skipped if PrintData throws, because the exception goes straight
                    // to the logging catch.
                    printer.Dispose();
                }

            }
            catch (Exception ex)
            {
                // A new logger per failure; the entry carries the fixed message and the exception.
                Log4NetLogger logger = new Log4NetLogger();
                logger.AppendLog("Error While Printing Top Sales Item", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Function To Insert Spaces Between Two Keys
        /// </summary>
        static string InsertSpace(string FirstKey, string SecondKey, int TotalSpaces)
        {
            // Length counts characters, not printed width, so the padding assumes every character
            // takes one column.
            int FirstCount = FirstKey.Length;
            string ReturnString = "";
            // Pads FirstKey with spaces until the text before SecondKey spans TotalSpaces + 1
            // characters, so the second key lines up in a column. For example FirstKey "Qty" (3)
            // with TotalSpaces 10 gets 8 spaces. A FirstKey longer than 10 gets no padding at all,
            // and a null key throws.
            for (int i = FirstCount; i <= TotalSpaces; i++)
            {
                ReturnString += " ";
            }

            ReturnString = FirstKey + ReturnString + SecondKey;

            return ReturnString;
        }

        private void txtNumberOfItems_MouseClick(object sender, MouseEventArgs e)
        {
            // The numpad is integer-only and passes 1000 as its limit. Assigning the result
            // triggers the TextChanged reload.
            using (F_BAS_QTY numpad = new F_BAS_QTY(clsConfig.getmsg("6180"), BASQTY.Int, clsUtil.str2int32(txtNumberOfItems.Text), 1000.00))
            {
                // Cancel leaves the count untouched, so no reload happens.
                if (numpad.ShowDialog() == DialogResult.OK)
                {
                    int inputResult = clsUtil.str2int32(numpad.Result);
                    // Goes through an integer, so whatever the numpad returns is stored as plain
                    // digits.
                    txtNumberOfItems.Text = inputResult.ToString();
                }
            }
        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Same range check as the order buttons. Its checked state reaches the repository as
            // the last argument of the query.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE msgframe = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                {
                    msgframe.ShowDialog();
                }
            }
            else
            {
                LoadGrid();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container, then lets the base form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid and chart share location and size, and the base form's buttons
        /// are repositioned. The handlers for the order buttons, count box and combo toggle are
        /// attached here after their initial values are set. As a result, the designer's
        /// rbTop.Checked raises no reload, while later changes such as those in Load do.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TOP_LOW_SALES_ITEM_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.rbLow = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rbTop = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtNumberOfItems = new ZENMETOR.Util.POSMaskEdit();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.chartTopSalesItems = new C1.Win.C1Chart.C1Chart();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopSalesItems)).BeginInit();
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
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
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
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7051";
            this.label1.Text = "Top and Low Sales Items Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Controls.Add(this.rbLow);
            this.pnlCenter.Controls.Add(this.rbTop);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtNumberOfItems);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.chartTopSalesItems);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // rbLow
            // 
            this.rbLow.BackColor = System.Drawing.Color.Transparent;
            this.rbLow.CheckedBackgroundImage = null;
            this.rbLow.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbLow.CheckedIcon = NResource.Radio_on;
            this.rbLow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLow.ForeColor = System.Drawing.Color.Navy;
            this.rbLow.Icon = NResource.Radio_off;
            this.rbLow.LanguageID = "7053";
            this.rbLow.Location = new System.Drawing.Point(635, 39);
            this.rbLow.Name = "rbLow";
            this.rbLow.Size = new System.Drawing.Size(149, 28);
            this.rbLow.TabIndex = 20051;
            this.rbLow.Tag = "";
            this.rbLow.Text = "Order by Low";
            this.rbLow.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbLow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbLow.UseVisualStyleBackColor = true;
            this.rbLow.CheckedChanged += new System.EventHandler(this.rbOrder_CheckedChanged);
            // 
            // rbTop
            // 
            this.rbTop.BackColor = System.Drawing.Color.Transparent;
            this.rbTop.Checked = true;
            this.rbTop.CheckedBackgroundImage = null;
            this.rbTop.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbTop.CheckedIcon = NResource.Radio_on;
            this.rbTop.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTop.ForeColor = System.Drawing.Color.Navy;
            this.rbTop.Icon = NResource.Radio_off;
            this.rbTop.LanguageID = "7052";
            this.rbTop.Location = new System.Drawing.Point(493, 39);
            this.rbTop.Name = "rbTop";
            this.rbTop.Size = new System.Drawing.Size(136, 28);
            this.rbTop.TabIndex = 20050;
            this.rbTop.TabStop = true;
            this.rbTop.Tag = "";
            this.rbTop.Text = "Order by Top";
            this.rbTop.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbTop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbTop.UseVisualStyleBackColor = true;
            this.rbTop.CheckedChanged += new System.EventHandler(this.rbOrder_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new System.Drawing.Point(764, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 445;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(771, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 21);
            this.label5.TabIndex = 444;
            this.label5.Tag = "6480";
            this.label5.Text = "# of Items To Show";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNumberOfItems
            // 
            this.txtNumberOfItems.BackColor = System.Drawing.Color.White;
            this.txtNumberOfItems.BASDCODE = "";
            this.txtNumberOfItems.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberOfItems.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumberOfItems.FORMATSTRING = null;
            this.txtNumberOfItems.Location = new System.Drawing.Point(802, 36);
            this.txtNumberOfItems.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Int;
            this.txtNumberOfItems.Name = "txtNumberOfItems";
            this.txtNumberOfItems.NoEnter = false;
            this.txtNumberOfItems.Size = new System.Drawing.Size(159, 30);
            this.txtNumberOfItems.TabIndex = 443;
            this.txtNumberOfItems.TabStop = false;
            this.txtNumberOfItems.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumberOfItems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtNumberOfItems_MouseClick);
            this.txtNumberOfItems.TextChanged += new System.EventHandler(this.txtNumberOfItems_TextChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.Location = new System.Drawing.Point(503, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 389;
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(510, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 21);
            this.label9.TabIndex = 388;
            this.label9.Tag = "1525";
            this.label9.Text = "Type";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = "5,0,0,0,0,100,Columns:";
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 348;
            this.grdReport.Tag = "1229|1103|1344|1523|5159|";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // chartTopSalesItems
            // 
            this.chartTopSalesItems.BackColor = System.Drawing.Color.Gainsboro;
            this.chartTopSalesItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chartTopSalesItems.Location = new System.Drawing.Point(8, 75);
            this.chartTopSalesItems.Name = "chartTopSalesItems";
            this.chartTopSalesItems.PropBag = resources.GetString("chartTopSalesItems.PropBag");
            this.chartTopSalesItems.Size = new System.Drawing.Size(924, 621);
            this.chartTopSalesItems.TabIndex = 20049;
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
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(575, 7);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(168, 27);
            this.chkSubmenu.TabIndex = 20099;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSubmenu.CheckedChanged += new System.EventHandler(this.chkSubmenu_CheckedChanged);
            // 
            // F_REP_TOP_LOW_SALES_ITEM_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_TOP_LOW_SALES_ITEM_N";
            this.Load += new System.EventHandler(this.F_REP_TOP_LOW_SALES_ITEM_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopSalesItems)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
