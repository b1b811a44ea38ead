/*
 * Builds a top-sales-items report for a date range as a grid, a pie chart and a printed receipt.
 * LoadGrid is the hub: it asks ReportsRepository for a DataSet using the from/to labels, the
 * qty-or-total ordering, the item count, the selected time and the combo-menu flag, then binds a
 * copy of the first table to the grid and redraws the chart from the same table. The date labels,
 * the order radio, the item-count box and the submenu checkbox each run LoadGrid again. The field
 * ds keeps the last result and is shared by drawPieChart, calcETC and btnPrint_Click; because the
 * grid holds a copy, its formatting never touches ds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.ETC;
using DorteRel.Helper;
using DorteRel.Repositories;
using Models;
using C1.Win.C1FlexGrid;
using Models.Enum;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_TOPITEM_N : F_BASE
    {
        /// <summary>
        /// Replaced on every LoadGrid call; Tables[0] holds one row per listed item and is what the
        /// chart and the printout read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Created in AddStyle and given to the total row that LoadGrid appends; it stays null
        /// until AddStyle has run.
        /// </summary>
        private CellStyle TotalStyle;
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        public F_REP_TOPITEM_N()
        {
            this.InitializeComponent();
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnSave.Visible = false;
            this.btnSelectColumns.Visible = true;
            this.CanTimeSelected = true;

            // Handlers for controls inherited from F_BASE are attached in code here; the designer
            // only wires btnPrint, btnClose and this form's own controls.
            this.ButtonEvent();
        }

        private void F_REP_TOPITEM_N_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            this.rbQty.Checked = true;
            // Setting the text raises TextChanged, which calls LoadGrid once before AddStyle; the
            // explicit LoadGrid below then runs with TotalStyle in place.
            this.txtNumberOfItems.Text = "10";
            this.AddStyle();
            this.LoadGrid();

            // The chart and grid share the same location and size, so whichever is in front is the
            // one the user sees; the chart starts in front.
            this.chartTopSalesItems.BringToFront();
        }

        private void AddStyle()
        {
            TotalStyle = grdReport.Styles.Add("Total");
            TotalStyle.ForeColor = System.Drawing.Color.White;
            TotalStyle.BackColor = System.Drawing.Color.Black;
        }

        private void ButtonEvent()
        {
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // Clicking either date button or either date label reloads the report through the same
            // handler.
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.chkGraphicChart.CheckedChanged += new EventHandler(this.chkGraphicChart_CheckedChanged);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);

            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The report title has "/" replaced by "_" in the file name, since a slash cannot
            // appear in a file name, and gets a yyyyMMddHHmm timestamp appended.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("5121").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), 
                grdReport, ZENMETOR.Util.clsConfig.getmsg("5121"), lbFrom.Text, lbTo.Text, true);
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, ZENMETOR.Util.clsConfig.getmsg("5121") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("5121"), this.lbFrom.Text, this.lbTo.Text);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.GridRowUpDown(this.grdReport, F_BASE.UpDown.Down, 9);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.GridRowUpDown(this.grdReport, F_BASE.UpDown.Up, 9);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To so the range becomes a single day
            // instead of showing an error; DateTime.Parse throws if either label text is not a
            // date.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                lbFrom.Text = this.lbTo.Text;
            }

            this.LoadGrid();
        }

        private void LoadGrid()
        {
            try
            {
                // The item count goes to the repository as the raw text of the box.
                ds = ReportsRepository.REP_TOP_SALES_ITEM(this.lbFrom.Text, this.lbTo.Text, this.rbQty.Checked, this.txtNumberOfItems.Text, TimeSelected, chkSubmenu.Checked);

                // The grand total is taken from TOTAL in the raw table before the grid copy is
                // reformatted, and formatted with the shared price format.
                string sumAmount = ds.Tables[0].Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TOTAL"]?.ToString(), false)).ToString(POPs.UTIL.PME_Common.PriceFormat);

                // A copy is bound so the QTY reformatting below changes only the grid's table,
                // leaving ds numeric for the chart and printing.
                grdReport.DataSource = ds.Tables[0].Copy();

                this.drawPieChart();
                this.grdReport.Redraw = false;

                // Row 0 is the header, so data rows get rank numbers 1, 2, 3… in column 0; with 10
                // items rows 1 to 10 get 1 to 10.
                for (int i = 1; i < grdReport.Rows.Count; i++)
                {
                    grdReport[i, 0] = i;
                }

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.ExtendLastCol = false;
                // The first two columns stay fixed while the grid scrolls sideways.
                grdReport.Cols.Frozen = 2;
                grdReport.AllowSorting = AllowSortingEnum.None;
                grdReport.AllowEditing = false;

                grdReport.Cols["Unit"].Visible = false;
                grdReport.Cols["QTY"].TextAlign = TextAlignEnum.RightCenter;
                grdReport.Cols["TOTAL"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.TransPrice);
                grdReport.Cols["%"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.TransPrice);

                grdReport.Cols["NO"].Width = 92;
                grdReport.Cols["NAME"].Width = 290;
                grdReport.Cols["QTY"].Width = 180;
                grdReport.Cols["TOTAL"].Width = 180;
                grdReport.Cols["%"].Width = 180;

                foreach (System.Data.DataRow r in ((DataTable)grdReport.DataSource).Rows)
                {
                    // UNIT loses its first two characters, so "UN2" becomes "2", which selects the
                    // decimal format for that quantity; an empty UNIT gives an empty key.
                    var unitVal = string.IsNullOrEmpty(r["UNIT"].ToString()) ? "" : r["UNIT"].ToString().Substring(2);

                   r["QTY"] = ZENMETOR.Util.clsUtil.str2float(r["QTY"].ToString(), false).ToString(Util.GetUnitFormat(unitVal));
                }


                this.grdReport.Redraw = true;



                // The total row is added only when the first table has rows, so an empty result
                // shows no total line.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row row = grdReport.Rows.Add();
                    row[1] = clsConfig.getmsg("1645");
                    row[3] = sumAmount;
                    row.Style = TotalStyle;
                }
            }
            catch (Exception EE)
            {
                // Any failure while loading is shown in a message box and the grid keeps whatever
                // it had reached.
                MessageBox.Show(EE.Message);
            }
        }

        /// <summary>
        /// Builds a remainder row: QTY and TOTAL are summed over Tables[1], then the sums of
        /// Tables[0] rows are subtracted, and % is 100 minus their percentages. The inner loop
        /// stops one row short, so the last row of Tables[0] is not subtracted. Example: Tables[1]
        /// totals 500 and the counted Tables[0] rows total 400, so the new row gets TOTAL 100.
        /// </summary>
        private void calcETC()
        {
            System.Data.DataRow newRow = ds.Tables[0].NewRow();
            double allQty = 0;
            double allTotal = 0;
            double oneQty = 0;
            double oneTotal = 0;
            double onePer = 0;
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                allQty = allQty + Convert.ToDouble(ds.Tables[1].Rows[i]["QTY"].ToString());
                allTotal = allTotal + Convert.ToDouble(ds.Tables[1].Rows[i]["TOTAL"].ToString());
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count - 1; i++)
                {
                    oneQty = oneQty + Convert.ToDouble(ds.Tables[0].Rows[i]["QTY"].ToString());
                    oneTotal = oneTotal + Convert.ToDouble(ds.Tables[0].Rows[i]["TOTAL"].ToString());
                    onePer = onePer + Convert.ToDouble(ds.Tables[0].Rows[i]["%"].ToString());
                }
            }


            newRow["NAME"] = ZENMETOR.Util.clsConfig.getmsg("2310");
            newRow["QTY"] = allQty - oneQty;
            newRow["TOTAL"] = allTotal - oneTotal;
            newRow["%"] = 100 - onePer;
            ds.Tables[0].Rows.Add(newRow);
        }

        /// <summary>
        /// Each row becomes its own series with a single point whose value is the row's %, so each
        /// row is one pie slice.
        /// </summary>
        private void drawPieChart()
        {
            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

            C1.Win.C1Chart.ChartDataSeries cds;
            this.chartTopSalesItems.ChartArea.Inverted = true;
            this.chartTopSalesItems.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Pie;

            //remove all old entries from Chart
            this.chartTopSalesItems.ChartGroups[0].ChartData.SeriesList.Clear();

            C1.Win.C1Chart.ChartDataSeriesCollection cdsc = this.chartTopSalesItems.ChartGroups[0].ChartData.SeriesList;

            // set up label styling
            C1.Win.C1Chart.Style s = this.chartTopSalesItems.ChartLabels.DefaultLabelStyle;
            s.Font = new System.Drawing.Font("Tahoma", 7);
            s.BackColor = System.Drawing.SystemColors.Info;
            s.Opaque = true;
            s.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Solid;

            //clear labels collection
            this.chartTopSalesItems.ChartLabels.LabelsCollection.Clear();

            // Series i and label i are created in the same pass, so the label's SeriesIndex i
            // always points at the slice of row i.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                double percentPrice = double.Parse(ds.Tables[0].Rows[i]["%"].ToString(), System.Globalization.NumberStyles.Any);
                double qtyPrice = double.Parse(ds.Tables[0].Rows[i]["QTY"].ToString(), System.Globalization.NumberStyles.Any);

                cds = cdsc.AddNewSeries();
                cds.PointData.Length = 1;
                cds.Y[0] = percentPrice;

                // The {1:c} item receives an already formatted string, so the currency format has
                // no effect; a % of 12.34 shows as "NAME (12.3 %)".
                cds.Label = string.Format("{0} ({1:c})", ds.Tables[0].Rows[i]["NAME"].ToString(), percentPrice.ToString("0.#") + " %");

                //Display values on Chart
                C1.Win.C1Chart.Label lbl = this.chartTopSalesItems.ChartLabels.LabelsCollection.AddNewLabel();
                // The slice's label shows the quantity, while the slice size and legend use the
                // percentage.
                lbl.Text = qtyPrice.ToString("0.#");
                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.Outside;
                lbl.Offset = -10;
                lbl.Connected = false;
                lbl.Visible = true;

                lbl.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataIndex;
                C1.Win.C1Chart.AttachMethodData amd = lbl.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }

            this.chartTopSalesItems.Header.Visible = true;
            this.chartTopSalesItems.Legend.Visible = true;

            if (this.rbQty.Checked)
            {
                this.chartTopSalesItems.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6481");
            }
            else
            {
                this.chartTopSalesItems.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6478");
            }
            this.chartTopSalesItems.Header.Text = ZENMETOR.Util.clsConfig.getmsg("5121");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only rbQty is wired, but it fires both when checked and when unchecked by choosing
        /// rbTotal, so either choice reloads. Unlike the date handler, a reversed range shows an
        /// error and skips the reload.
        /// </summary>
        private void rbOrder_CheckedChanged(object sender, EventArgs e)
        {

            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE FBSM = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                {
                    FBSM.ShowDialog();
                    return;
                }
            }
            this.LoadGrid();
        }

        private void txtNumberOfItems_TextChanged(object sender, EventArgs e)
        {
            // Every change reloads, including the values set in the Load handler and by the count
            // dialog.
            this.LoadGrid();
        }

        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            // Checked sends the chart back, which reveals the grid underneath.
            if (this.chkGraphicChart.Checked)
            {
                this.chartTopSalesItems.SendToBack();
            }
            else
            {
                this.chartTopSalesItems.BringToFront();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is built or printed when report printing is set to NoPrint.
                if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Report) == PrintModeEnum.NoPrint)
                {
                    return;
                }
                List<string[]> PrintList = new List<string[]>();

                var rBuilder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(PrintList);
                rBuilder.AddHeader();
                rBuilder.AddEmptyLine(1);
                rBuilder.AddRichString(ZENMETOR.Util.clsConfig.getmsg("5121"), null, 3);
                rBuilder.AddEmptyLine(1);
                // Lines come from ds, not the grid, so the printout uses raw values, has no rank
                // numbers and no total row, and nothing is printed for an empty result.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rBuilder.AddRichString(ZENMETOR.Util.clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " - " + lbTo.Text.Trim());
                    rBuilder.AddEmptyLine();
                    string _lang = ZENMETOR.Util.clsConfig.GeteEmployeeLang();
                    rBuilder.AddDoubleAlignmentRichString(InsertSpace(clsConfig.getprintmsg("1344"), clsConfig.getprintmsg("5209"), 10), InsertSpace(clsConfig.getprintmsg("1523"), clsConfig.getprintmsg("1887"), 10));
                    rBuilder.AddLine(1);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each line pairs qty and name on the left with total and percentage on
                        // the right; the unit code has "UN" removed before it selects the qty
                        // format.
                        rBuilder.AddDoubleAlignmentRichString(
                            InsertSpace(ZENMETOR.Util.clsUtil.str2float(ds.Tables[0].Rows[i]["QTY"]).ToString(
                                    Util.GetUnitFormat(ds.Tables[0].Rows[i]["Unit"].ToString()?.Replace("UN", ""))),
                                ds.Tables[0].Rows[i]["NAME"].ToString(), 10),
                            InsertSpace(
                                    ZENMETOR.Util.clsUtil.str2float(ds.Tables[0].Rows[i]["TOTAL"].ToString()).ToString(
                                        POPs.UTIL.PME_Common.PriceFormat), string.Format("({0:c})", (ZENMETOR.Util.clsUtil.str2float(
                                        ds.Tables[0].Rows[i]["%"].ToString())).ToString("0.#") + " %"),
                                10));
                    }
                    rBuilder.AddDobuleLine();
                    rBuilder.AddRichString(ZENMETOR.Util.clsConfig.getmsg("5299") + " : " + System.DateTime.Now.ToString(), 1);
                    rBuilder.AddEmptyLine();
                    var _printDoc = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), default(PRINTHILL.clsPOSPrint.PRINTTYPE), "R00");
                    _printDoc.PrintData(PrintList, 1);
                    _printDoc.Dispose();
                }
            }
            catch(Exception ex)
            {
                var logger = new Log4NetLogger();
                logger.AppendLog("Error While Printing Top Sales Item", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Pads FirstKey with TotalSpaces - Length + 1 spaces before SecondKey, so with width 10,
        /// "12" gets 9 spaces and SecondKey starts at the twelfth character; keys of 11 or more
        /// characters get no space.
        /// </summary>
        private static string InsertSpace(string FirstKey, string SecondKey, int TotalSpaces)
        {
            int _firstExep = FirstKey.Length;
            string space = "";
            for (int i = _firstExep; i <= TotalSpaces; i++)
            {
                space = space + " ";
            }
            return FirstKey + space + SecondKey;
        }

        /// <summary>
        /// Joins the two strings with a pipe: "a" and "b" give "a|b".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        private void txtNumberOfItems_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens a numeric entry dialog seeded with the current count.
            using (F_BAS_QTY FBQ = new F_BAS_QTY(clsConfig.getmsg("6180"), ZENMETOR.Util.BASQTY.Numeric, clsUtil.str2int32(this.txtNumberOfItems.Text), 1000))
            {
                if (FBQ.ShowDialog() == DialogResult.OK)
                {
                    int itemCount = clsUtil.str2int32(FBQ.Result);
                    // A zero or unreadable entry becomes 1, so the report always asks for at least
                    // one item.
                    if (itemCount == 0)
                    {
                        itemCount = 1;
                    }
                    // TextChanged, and so a reload, follows only if the value differs from what is
                    // already shown.
                    this.txtNumberOfItems.Text = itemCount.ToString();
                }
            }
        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Same check as the order radio: a reversed date range shows an error and the report
            // is not reloaded.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE FBSM = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                {
                    FBSM.ShowDialog();
                    return;
                }
            }

            this.LoadGrid();
        }
    }
}
