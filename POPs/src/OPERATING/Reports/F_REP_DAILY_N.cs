/*
 * Shows per-day sales totals for a date range in an upper grid and a breakdown by business type in
 * a lower grid, and prints that breakdown. On load, and whenever the refresh button or a date
 * label or button is clicked, LoadGrid rebuilds the upper grid. It fetches the day rows from the
 * repository, formats them, inserts payment-method columns after the total column and appends a
 * grand-total row. It then calls LoadSalesTypeGrid for the same range. Clicking a day row reloads
 * only the lower grid for that day. Both print routines read dtData, so they print whatever the
 * lower grid last loaded, with a header showing either the range or the selected day.
 */
#region Using Directives

using C1.Win.C1FlexGrid;
using DatabaseHelper;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.ETC;
using POPs.OPERATING;
using POPs.UTIL;
using DorteRel;
using RenneRix;
using RENRAVEL.CustomControl;
using PrintXP;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POSPrinter = PrintXP.POSPrinter;

#endregion Using Directives

//*********************************************************
//
// F_REP_DAILY_N Class
//
// Displays the day sales summery report with payment type.
//*********************************************************

namespace POPs.OPERATING.Reports
{
    public class F_REP_DAILY_N : F_BASE
    {
        #region Private Declaration

        /// <summary>
        /// Per-day rows from the repository. Each LoadGrid call replaces the table, and its rows
        /// become the data rows of grdReport.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Business-type rows filled by LoadSalesTypeGrid. The same instance is passed to DBSelect
        /// on every load, and both print routines read it. The printout therefore always follows
        /// the last lower-grid load, not the upper grid.
        /// </summary>
        private DataTable dtData = new DataTable();
        /// <summary>
        /// Formats guest counts and amounts for the lower grid and for both printouts.
        /// </summary>
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        private IContainer components;
        private POSGrid grdReport;
        private POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel lblTitle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        private POSGrid grdSaleType;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnReportPrint;

        #endregion Private

        //--------------------------------------------------
        #region Constructor and Load

        public F_REP_DAILY_N()
        {
            // Sets up the controls before the base panels are adjusted. Sending pnlCenter to the
            // back keeps the inherited panels drawn over it.
            InitializeComponent();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);

            // The inherited print, save and chart controls are hidden here. Printing goes through
            // btnReportPrint, which the designer wires to btnPrint_MouseClick.
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// LoadGrid reads lbFrom, lbTo and TimeSelected, so the date setup must run before it.
        /// Handlers are wired before the first load so later clicks reload.
        /// </summary>
        private void F_REP_DAILY_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEventList();
            LoadGrid();
            // The horizontal scroll buttons are hidden, so their three-column shifts are not
            // reachable from the form as loaded.
            btnRight.Visible = btnLeft.Visible = false;

            grdReport.AutoSizeCols();
            // Enabled only after the first load, so that first query uses whatever TimeSelected
            // already holds.
            CanTimeSelected = true;
        }

        #endregion Constructor and Load

        //--------------------------------------------------
        #region Button Event List

        private void BtnEventList()
        {
            // Wired in code, not in the designer, so this must run exactly once. A second call
            // would attach every handler again and reload twice per click.
            btnRefresh.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);

            // The From and To buttons and labels all reload both grids, using whatever text the
            // date labels hold at the moment of the click.
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        /// <summary>
        /// Lets the user pick which upper-grid columns are visible.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        /// <summary>
        /// The attachment name is message 1875 with slashes turned into underscores, followed by a
        /// year-to-minute timestamp. The same message and the current date labels are passed along
        /// as the report title and range.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1875").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("1875"), lbFrom.Text, lbTo.Text);
        }
        #endregion Button Event List

        //--------------------------------------------------
        #region Private Methods

        private void LoadGrid()
        {
            // Any failure while fetching or building aborts the rest of the method and shows the
            // message. In that case the lower grid and the print button keep their previous state.
            try
            {
                // The fetch runs before the grid is reset. If it throws, the grid keeps its old
                // rows rather than showing an empty table.
                _dataTable = DorteRel.Repositories.ReportsRepository.REP_DailySales(lbFrom.Text, lbTo.Text,
                    TimeSelected);

                // Keeping one row keeps only the header. This drops the previous data rows and the
                // old grand-total row before refilling.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.ExtendLastCol = true;
                grdReport.Cols.Frozen = 1; // lock first column
                grdReport.AllowSorting = AllowSortingEnum.None;
                grdReport.AllowEditing = false;

                // Loads payment data for the same range and time mode. The old payment columns are
                // then removed before new ones are inserted right after the total column, so
                // repeated refreshes do not stack duplicate columns.
                LoadPayments(lbFrom.Text, lbTo.Text, TimeSelected, default(PaymentMethodsReportType), true);
                RemovePaymentCols(grdReport);
                InsertPaymentColumns(grdReport, grdReport.Cols.IndexOf("Tamt") + 1);

                // Column formats are set by column name, so these names must match the grid's
                // column definitions.
                grdReport.Cols["HDATE"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                grdReport.Cols["PERSON"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Integer);
                grdReport.Cols["AMT"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["DC_AMT"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["TAX"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["TIP_AMT"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["SURCHARGE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["DEL_CHARGE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["TableCharge"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                grdReport.Cols["TAMT"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Float);
                foreach (DataRow row in _dataTable.Rows)
                {
                    Row nrow = grdReport.Rows.Add();
                    // The parsed day is used twice: once as display text, and once in yyyyMMdd
                    // form as the key that FillPaymentCols uses to find that day's payments.
                    DateTime hdate = clsUtil.str2datetime(row["HDATE"].ToString());
                    nrow["HDATE"] = hdate.ToShortDateString();
                    nrow["PERSON"] = clsUtil.str2int32(row["PERSON"].ToString());
                    // Amounts go through a float parse and come back as strings in the shared
                    // price format. A value of 12.5 with a two-decimal format shows as "12.50".
                    nrow["AMT"] = clsUtil.str2float(row["AMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["DC_AMT"] = clsUtil.str2float(row["DC_AMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["TAX"] = clsUtil.str2float(row["TAX"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["TIP_AMT"] = clsUtil.str2float(row["TIP_AMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["SURCHARGE"] = clsUtil.str2float(row["SURCHARGE"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["DEL_CHARGE"] = clsUtil.str2float(row["DEL_CHARGE"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["TableCharge"] = clsUtil.str2float(row["TableCharge"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    nrow["TAMT"] = clsUtil.str2float(row["TAMT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // Writes this day's payment-method amounts into the inserted payment columns
                    // of the new row.
                    double cash = FillPaymentCols(grdReport, nrow, hdate.ToString("yyyyMMdd"), null);
                }
                // The tree is set on the first scrollable column so the total row gets the tree
                // symbols.
                grdReport.Tree.Column = grdReport.Cols.Fixed; // start tree column
                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines; // full tree with lines
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Clear removes the total row left from an earlier load. Grouping on level 0 then
                // puts one grand-total row below the data, captioned with message 1874. Each of
                // the following calls adds one summed column to that same row.
                grdReport.Subtotal(AggregateEnum.Clear);
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "PERSON", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "AMT", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "DC_AMT", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "TAX", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "TIP_AMT", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "SURCHARGE", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "DEL_CHARGE", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "TableCharge", clsConfig.getmsg("1874"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "TAMT", clsConfig.getmsg("1874"));

                // Runs after the Subtotal calls so the payment columns also get totals on the
                // grand-total row.
                InsertPaymentsTotal(grdReport);

                grdReport.Redraw = true;

                // The lower grid is refreshed for the whole range. Row is set to -1 so no day is
                // selected, and the printouts then show the range instead of a single day.
                LoadSalesTypeGrid(lbFrom.Text, lbTo.Text);
                grdReport.Row = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Both dates are passed unchanged to the filter helper. A row click passes the same
        /// yyyyMMdd value twice to cover one day.
        /// </summary>
        private void LoadSalesTypeGrid(string date1, string date2)
        {
            try
            {
                // Groups SALE_H rows by business type. The five known codes map to localized
                // labels passed as parameters, and any other code is labelled 'ETC'.
                StringBuilder QUERY = new StringBuilder();

                QUERY.AppendLine(" SELECT CASE WHEN H.BUSI_TYPE = 'D' THEN @typeD ");
                QUERY.AppendLine("             WHEN H.BUSI_TYPE = 'E' THEN @typeE ");
                QUERY.AppendLine(" 	         WHEN H.BUSI_TYPE = 'T' THEN @typeT ");
                QUERY.AppendLine(" 	         WHEN H.BUSI_TYPE = 'R' THEN @typeR ");
                QUERY.AppendLine(" 	         WHEN H.BUSI_TYPE = 'C' THEN @typeC ");
                QUERY.AppendLine(" 	         ELSE 'ETC' END AS BUSI_TYPE ");
                QUERY.AppendLine(" , SUM(H.PERSON) AS GUESTS ");
                QUERY.AppendLine(" , SUM(ROUND(H.AMT, @round)) AS AMT ");
                QUERY.AppendLine(" , SUM(ROUND(H.DC_AMT, @round)) AS DISCOUNT ");
                QUERY.AppendLine(" , SUM(ROUND(H.TIP_AMT, @round)) AS GRATUITY ");
                QUERY.AppendLine(" , SUM(ROUND(H.SURCHARGE, @round)) AS SURCHARGE ");
                QUERY.AppendLine(" , SUM(ROUND(H.DEL_CHARGE, @round)) AS DEL_CHARGE ");
                QUERY.AppendLine(" , SUM(H.TAX) AS TAX  ");
                // SUB_TOTAL adds the rounded amount, tip, surcharge and delivery charge. Discount
                // and tax are not included, and tax is summed unrounded. With @round = 2, an AMT
                // of 10.005 counts as 10.01. A null TABLE_CHARGE counts as 0 in OtherCharges.
                QUERY.AppendLine(" , SUM(ROUND(H.AMT, @round)) + SUM(ROUND(H.TIP_AMT, @round)) + SUM(ROUND(H.SURCHARGE, @round)) + SUM(ROUND(H.DEL_CHARGE, @round)) AS SUB_TOTAL ");
                QUERY.AppendLine(" , SUM(ROUND(H.TAMT, @round)) AS TAMT, SUM(ROUND(ISNULL(H.TABLE_CHARGE, 0), @round)) AS OtherCharges ");
                QUERY.AppendLine(" FROM SALE_H H ");
                // The WHERE clause comes from the shared helper, which uses the chosen time mode
                // to pick between the business-date column and the registration-date column.
                QUERY.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", date1, date2, TimeSelected));
                QUERY.AppendLine(" GROUP BY H.BUSI_TYPE ");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.Parameters.AddWithValue("@datefrom", System.Data.SqlDbType.VarChar).Value = date1;
                cmd.Parameters.AddWithValue("@dateto", System.Data.SqlDbType.VarChar).Value = date2;
                // The rounding digits come from configuration. A non-numeric value makes
                // Convert.ToInt32 throw, which the catch below reports.
                cmd.Parameters.AddWithValue("@round", System.Data.SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
                // Falling back to an empty string avoids a null parameter value, which SqlClient
                // treats as a parameter that was never supplied.
                cmd.Parameters.AddWithValue("@typeD", clsConfig.getmsg("1134") ?? "");
                cmd.Parameters.AddWithValue("@typeE", clsConfig.getmsg("5451") ?? "");
                cmd.Parameters.AddWithValue("@typeT", clsConfig.getmsg("5452") ?? "");
                cmd.Parameters.AddWithValue("@typeR", clsConfig.getmsg("1137") ?? "");
                cmd.Parameters.AddWithValue("@typeC", clsConfig.getmsg("1136") ?? "");
                cmd.CommandText = QUERY.ToString();

                // A zero result is taken as success. On any other result the grid rows are left
                // exactly as they were.
                if (clsDBProcess.DBSelect(cmd, dtData, true) == 0)
                {
                    grdSaleType.Rows.Count = 1;
                    MenuUtil.InitGridHeaderColumnsCaption(grdSaleType);
                    // Header text wraps because the localized captions can be longer than the
                    // column width.
                    grdSaleType.Styles["Fixed"].WordWrap = true;
                    foreach (DataRow row in dtData.Rows)
                    {
                        // Cells are written by position 0 to 9. This matches the ten message ids
                        // in the designer Tag of grdSaleType, so reordering one means reordering
                        // the other.
                        Row nrow = grdSaleType.Rows.Add();    //해당 Row 추가
                        double sub = clsUtil.str2float(row["SUB_TOTAL"].ToString()) + clsUtil.str2float(row["TAX"].ToString());
                        nrow[0] = row["BUSI_TYPE"].ToString();
                        nrow[1] = cmm.FN_Qty_Display(row["GUESTS"].ToString(), BASQTY.NORMAL, false);
                        nrow[2] = cmm.FN_Qty_Display(row["AMT"].ToString(), BASQTY.PRICE, false);
                        nrow[3] = cmm.FN_Qty_Display(row["DISCOUNT"].ToString(), BASQTY.PRICE, false);
                        nrow[4] = cmm.FN_Qty_Display(row["GRATUITY"].ToString(), BASQTY.PRICE, false);
                        nrow[5] = cmm.FN_Qty_Display(row["SURCHARGE"].ToString(), BASQTY.PRICE, false);
                        nrow[6] = cmm.FN_Qty_Display(row["DEL_CHARGE"].ToString(), BASQTY.PRICE, false);
                        nrow[7] = cmm.FN_Qty_Display(row["TAX"].ToString(), BASQTY.PRICE, false);
                        // OtherCharges is formatted with the shared price format directly, not
                        // through FN_Qty_Display like the other amounts.
                        nrow[8] =  clsUtil.str2float(row["OtherCharges"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        nrow[9] = cmm.FN_Qty_Display(row["TAMT"].ToString(), BASQTY.PRICE, false);
                    }
                }
                // Row 0 is the header, so fewer than two rows means there is no business type to
                // print and the print button is disabled.
                if (grdSaleType.Rows.Count < 2)
                {
                    btnReportPrint.Enabled = false;
                }
                else
                {
                    btnReportPrint.Enabled = true;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        #endregion Private Methods

        //--------------------------------------------------
        #region Event

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Rebuilds both grids and then fits the upper grid's columns to the new content.
            LoadGrid();
            grdReport.AutoSizeCols();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages the upper grid nine rows at a time.
            this.grdReport.TopRow += 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow -= 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("1875") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                clsConfig.getmsg("1875"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Prints nothing when the lower grid has no data rows.
        /// </summary>
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdSaleType.Rows.Count < 2)
            {
                return;
            }
            // Uses the document printer only when a driver is found for the R00 port and the print
            // mode is not POSPrinter. Otherwise it builds a command list for the order printout
            // routine.
            if (POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(PrintTo.R00) != PrintModeEnum.POSPrinter)
            {
                DirectBusinessTypeReportPrint();
            }
            else
            {
                ArrayList _al = new ArrayList();
                BusinessTypeReportPrint(_al);
                if (_al.Count > 0)
                    Program.clsOrdCommon.Printout(_al);
            }
        }

        private void grdReport_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and -1 means no selection, so these clicks are ignored.
            if (grdReport.Row < 1)
            {
                return;
            }
            // The selected row's date is used as both bounds, so only the lower grid changes, now
            // showing that single day.
            LoadSalesTypeGrid(clsUtil.str2datetime(grdReport.Rows[grdReport.Row]["HDATE"].ToString()).ToString("yyyyMMdd"), clsUtil.str2datetime(grdReport.Rows[grdReport.Row]["HDATE"].ToString()).ToString("yyyyMMdd"));
        }


        #endregion Event

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Cancel is the result returned when the form is shown as a dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Shifts the visible columns three at a time.
            grdReport.LeftCol -= 3;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            grdReport.LeftCol += 3;
        }

        private void BusinessTypeReportPrint(ArrayList _al)
        {
            // Both separators are 42 characters wide, matching spaceCount. That width is passed to
            // aligndouble for each label/value pair.
            string lineString = "------------------------------------------";
            const string printLine = "==========================================";
            const int spaceCount = 42;

            //Checking code
            _al.Add("CHECK");
            _al.Add("PRTF(@)");
            _al.Add("PRTF(ALIGN,C)");

            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,1)");
            _al.Add("Sales Report by Business Type");
            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");

            _al.Add("");
            _al.Add("PRTF(ALIGN,L)");

            // Row is -1 after each LoadGrid, so the header shows the label range. After a day is
            // clicked, it shows that day's date in short format instead.
            if (grdReport.Row < 0)
            {
                _al.Add(clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim());
            }
            else
            {
                _al.Add(clsConfig.getmsg("5293") + " : " + clsUtil.str2datetime(grdReport.Rows[grdReport.Row]["HDATE"].ToString()).ToString("d"));
            }
            // One block per business type: a heavy separator, the bold type name, a light
            // separator, then eight label/value lines.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                _al.Add(printLine);
                _al.Add("PRTF(BOLD1,1)");
                _al.Add(dtData.Rows[i]["BUSI_TYPE"].ToString());
                _al.Add("PRTF(BOLD1,0)");
                _al.Add(lineString);

                //5297 인원:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5297"), cmm.FN_Qty_Display(dtData.Rows[i]["GUESTS"].ToString(), BASQTY.PRICE, false), spaceCount));
                //5461 합계:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dtData.Rows[i]["AMT"].ToString(), BASQTY.PRICE, false), spaceCount));
                //1612 할인:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dtData.Rows[i]["DISCOUNT"].ToString(), BASQTY.PRICE, false), spaceCount));
                //5257 팁금액:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dtData.Rows[i]["GRATUITY"].ToString(), BASQTY.PRICE, false), spaceCount));
                //1376 서비스차지:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dtData.Rows[i]["SURCHARGE"].ToString(), BASQTY.PRICE, false), spaceCount));
                //1517 배달서차지:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1517"), cmm.FN_Qty_Display(dtData.Rows[i]["DEL_CHARGE"].ToString(), BASQTY.PRICE, false), spaceCount));
                //1360 세금:
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dtData.Rows[i]["TAX"].ToString(), BASQTY.PRICE, false), spaceCount));
                //1868 합계(세금포함):
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dtData.Rows[i]["TAMT"].ToString(), BASQTY.PRICE, false), spaceCount));
            }
            // The footer shows message 5299 with the current time, then blank lines before the cut
            // command.
            _al.Add(printLine);
            _al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("PRTF(CUT,F)");
        }
        /// <summary>
        /// Builds the same report as rows of content for the document printer. It is used when the
        /// R00 print mode is not POSPrinter.
        /// </summary>
        private void DirectBusinessTypeReportPrint()
        {
            // Also checked by the caller. This keeps the method from printing when it is called
            // directly in POSPrinter mode.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.R00) == PrintModeEnum.POSPrinter)
            {
                return;
            }
            List<string[]> _prn = new List<string[]>();
            // The builder writes into _prn. The header it adds comes before the title rows added
            // below.
            var builder = new DorteRel.Helper.ReceiptBuilder<POSPrinter.DocumentPrinter>(_prn);

            builder.AddHeader();
            builder.AddEmptyLine(1);
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", "Sales Report by Business Type"));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            // Same range-or-day header rule as the command-list printout.
            if (grdReport.Row < 0)
            {
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));
            }
            else
            {
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + clsUtil.str2datetime(grdReport.Rows[grdReport.Row]["HDATE"].ToString()).ToString("d")));
            }

            // LINE2 and LINE1 rows stand in for the heavy and light separators of the command-list
            // version.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                _prn.Add(POSPrinter.DocumentPrinter.GetContent(
                    "FONT",
                    "BOLD2", ""));
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", dtData.Rows[i]["BUSI_TYPE"].ToString()));
                _prn.Add(POSPrinter.DocumentPrinter.GetContent(
                    "FONT",
                    "FONT1", ""));
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                //5297 인원:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5297"), cmm.FN_Qty_Display(dtData.Rows[i]["GUESTS"].ToString(), BASQTY.PRICE, false))));
                //5461 합계:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dtData.Rows[i]["AMT"].ToString(), BASQTY.PRICE, false))));
                //1612 할인:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dtData.Rows[i]["DISCOUNT"].ToString(), BASQTY.PRICE, false))));
                //5257 팁금액:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dtData.Rows[i]["GRATUITY"].ToString(), BASQTY.PRICE, false))));
                //1376 서비스차지:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dtData.Rows[i]["SURCHARGE"].ToString(), BASQTY.PRICE, false))));
                //1517 배달서차지:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1517"), cmm.FN_Qty_Display(dtData.Rows[i]["DEL_CHARGE"].ToString(), BASQTY.PRICE, false))));
                //1360 세금:
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dtData.Rows[i]["TAX"].ToString(), BASQTY.PRICE, false))));
                //1868 합계(세금포함):
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dtData.Rows[i]["TAMT"].ToString(), BASQTY.PRICE, false))));
                //Blank
                _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            }
            // Closing separator and print-time footer, followed by five blank rows.
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _prn.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

            // Opens the printer on the configured R00 port, prints one copy and releases it.
            POSPrinter.DocumentPrinter dp = new POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USUAL, "R00");
            dp.PrintData(_prn, 1);
            dp.Dispose();
        }

        /// <summary>
        /// Joins two strings with a pipe. For example, "Tax" and "1.50" give "Tax|1.50".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components and then the base form's resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out both grids, the title bar and the side buttons. The grid Tags hold
        /// pipe-separated message ids, ten for each grid. The ten in grdSaleType correspond to the
        /// ten cells LoadSalesTypeGrid writes by position.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DAILY_N));
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnReportPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdSaleType = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleType)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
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
            this.pnRight.Size = new System.Drawing.Size(65, 513);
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
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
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
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grdReport.Size = new System.Drawing.Size(924, 462);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 344;
            this.grdReport.Tag = "1919|5297|5461|1612|1360|1657|1376|1517|6631|1868";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.MediumLines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.DeepLines)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdReport.WidthPercent = 0;
            this.grdReport.Click += new System.EventHandler(this.grdReport_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnReportPrint);
            this.pnlCenter.Controls.Add(this.grdSaleType);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 345;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 397);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 503;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 462);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 504;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnReportPrint
            // 
            this.btnReportPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnReportPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnReportPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnReportPrint.DisableImage = NResource.btnPrint_off;
            this.btnReportPrint.LanguageID = "";
            this.btnReportPrint.Location = new System.Drawing.Point(940, 638);
            this.btnReportPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnReportPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnReportPrint.Name = "btnReportPrint";
            this.btnReportPrint.Size = new System.Drawing.Size(58, 58);
            this.btnReportPrint.TabIndex = 506;
            this.btnReportPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReportPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseClick);
            // 
            // grdSaleType
            // 
            this.grdSaleType.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdSaleType.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdSaleType.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSaleType.BackColor = System.Drawing.Color.White;
            this.grdSaleType.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSaleType.BRightSearch = false;
            this.grdSaleType.ColumnInfo = resources.GetString("grdSaleType.ColumnInfo");
            this.grdSaleType.Export = false;
            this.grdSaleType.ExtendLastCol = true;
            this.grdSaleType.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSaleType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSaleType.IncludeFilter = true;
            this.grdSaleType.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSaleType.Location = new System.Drawing.Point(8, 543);
            this.grdSaleType.Margin = new System.Windows.Forms.Padding(0);
            this.grdSaleType.Name = "grdSaleType";
            this.grdSaleType.RowNumber = 0;
            this.grdSaleType.Rows.Count = 1;
            this.grdSaleType.Rows.DefaultSize = 18;
            this.grdSaleType.Rows.MinSize = 30;
            this.grdSaleType.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grdSaleType.Size = new System.Drawing.Size(924, 153);
            this.grdSaleType.StyleInfo = resources.GetString("grdSaleType.StyleInfo");
            this.grdSaleType.TabIndex = 505;
            this.grdSaleType.Tag = "5013|5297|5461|1612|1657|1376|1517|1360|7777|1868";
            this.grdSaleType.TagEx = null;
            this.grdSaleType.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.MediumLines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.DeepLines)));
            this.grdSaleType.UseAutoSizeCol = false;
            this.grdSaleType.UserData2 = null;
            this.grdSaleType.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdSaleType.WidthPercent = 0;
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
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "1875";
            this.lblTitle.Text = "Sales Report for the Day";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_REP_DAILY_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_DAILY_N";
            this.Load += new System.EventHandler(this.F_REP_DAILY_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleType)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
