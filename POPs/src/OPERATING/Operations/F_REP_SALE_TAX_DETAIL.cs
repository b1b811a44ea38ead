/*
 * Shows a sales tax report as two linked grids: a header grid of invoices for the chosen date
 * range and filters, and a detail grid of tax lines for the selected invoice. The Load handler
 * reads the tax settings into taxInfo, creates the "Total" style, wires the base-form buttons and
 * runs the first query. The same query runs again when a date button is clicked or any filter text
 * box changes. Each header row keeps its source DataRow in UserData, and selecting a row uses it
 * to load the details. Export and email join both grids into the hidden posGrid1.
 */
using POPs.UTIL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs.OPERATING.Reports;
using Models;
using DorteRel.Repositories;
using DorteRel.Helper;
using Models.Enum;

namespace POPs.OPERATING.Operations {
    public partial class F_REP_SALE_TAX_DETAIL : POPs.ETC.F_BASE {
        /// <summary>
        /// this color set whole style of C1FlexGrid such as color of Backgroud, font, border style.
        /// </summary>
        CellStyle TotalStyle;
        /// <summary>
        /// Loaded once in the Load handler before the first query. GetTaxData reads its Trn for
        /// every row, and DrawDetailGrid uses its TaxItems to decide whether a rate is shown.
        /// </summary>
        TaxInfoEx taxInfo;
        #region Constructor
        public F_REP_SALE_TAX_DETAIL() {
            // Set to empty before getformat fills it through the ref argument with the format
            // stored under code "101".
            strformat_price = "";
            InitializeComponent();

            ZENMETOR.Util.clsConfig.getformat("101", ref strformat_price);

            // Puts the center panel at the back of the z-order so the base form's panels draw on
            // top of it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            // Hides the base toolbar buttons this report does not use and shows the column picker;
            // TimeSelected is later passed to the header query.
            btnPrint.Visible = false;
            chkGraphicChart.Visible = false;
            btnSave.Visible = false;
            btnSelectColumns.Visible = true;
            CanTimeSelected = true;
        }

        #endregion
        #region Fill Grid
        /// <summary>
        /// Must run before GetTaxData, because the total row there is given TotalStyle.
        /// </summary>
        private void AddStyle() {

            TotalStyle = grdHeader.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void GetTaxData() {
            try {
                // Setting Rows.Count to 1 keeps only the fixed header row, so each reload starts
                // from an empty list.
                grdHeader.Rows.Count = 1;
                // Config value CF159 switches the ticket filter panel and the TicketNumber column
                // on or off together.
                if (ZENMETOR.Util.clsConfig.codevals("CF159", 1) == "1") {
                    pnlTicket.Visible = true;
                    grdHeader.Cols["TicketNumber"].Visible = true;
                } else {
                    pnlTicket.Visible = false;
                    grdHeader.Cols["TicketNumber"].Visible = false;
                }
                DataTable dt = new DataTable();
                dt = DorteRel.Repositories.ReportsRepository.REP_SalesTaxDetail_Header(lbFrom.Text, lbTo.Text, txtInvNo.Text.Trim(), tbTicketNo.Text.Trim(), TimeSelected, tbRef.Text.Trim());
                // If no rows come back, the grid keeps only its header, no total row is added and
                // Redraw is never turned off.
                if (dt.Rows.Count > 0) {
                    
                    // Painting is turned off while rows are added; it is turned back on at the end
                    // or in the catch block.
                    grdHeader.Redraw = false;
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        var row = grdHeader.Rows.Add();
                        row["Date"] = dt.Rows[i]["REG_DATE"].ToString();
                        row["InvNo"] = dt.Rows[i]["RECEIPT_NUMBER"].ToString();
                        row["TicketNumber"] = dt.Rows[i]["TicketNumber"].ToString();
                        row["InvoiceSequence"] = dt.Rows[i]["InvoiceSequence"].ToString();
                        row["InvoiceSequenceAgainstTo"] = dt.Rows[i]["AgenstTo"].ToString();
                        row["TaxNo"] = taxInfo?.Trn;
                        row["TotalAmount"] = clsUtil.str2float(dt.Rows[i]["TotalAmount"].ToString()).ToString(strformat_price);
                        row["Discount"] = clsUtil.str2float(dt.Rows[i]["Discount"].ToString()).ToString(strformat_price);
                        row["ExemptedAmount"] = clsUtil.str2float(dt.Rows[i]["ExemptedAmount"].ToString()).ToString(strformat_price);
                        row["TaxAmount"] = clsUtil.str2float(dt.Rows[i]["TaxAmount"].ToString()).ToString(strformat_price);
                        row["TotalWithTax"] = clsUtil.str2float(dt.Rows[i]["TotalWithTax"].ToString()).ToString(strformat_price);

                        // The source row is kept here for grdHeader_SelChange, which reads its
                        // HDATE and HNO. The total row gets no UserData, so selecting it clears
                        // the detail grid.
                        row.UserData = dt.Rows[i];
                    }

                    // Each total parses every cell again with str2float and sums the results. For
                    // example, TaxAmount values "5.00" and "2.50" give 7.5, which is formatted
                    // with PriceFormat, while the invoice rows use strformat_price.
                    var r = grdHeader.Rows.Add();
                    r.Style = grdHeader.Styles["GrandTotal"];
                    r["Date"] = ZENMETOR.Util.clsConfig.getmsg("1645");

                    r["TotalAmount"] = clsUtil.str2float(dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TotalAmount"].ToString())), false).ToString(PME_Common.PriceFormat);
                    r["Discount"] = clsUtil.str2float(dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Discount"].ToString())), false).ToString(PME_Common.PriceFormat);
                    r["ExemptedAmount"] = clsUtil.str2float(dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["ExemptedAmount"].ToString())), false).ToString(PME_Common.PriceFormat);
                    r["TaxAmount"] = clsUtil.str2float(dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TaxAmount"].ToString())), false).ToString(PME_Common.PriceFormat);
                    r["TotalWithTax"] = clsUtil.str2float(dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TotalWithTax"].ToString())), false).ToString(PME_Common.PriceFormat);
                    // This assignment replaces the GrandTotal style set above, so the total row
                    // shows white text on black.
                    r.Style = this.TotalStyle;
                    PME_Common.HideColumnHandler(grdHeader);
                    grdHeader.AutoSizeCols();
                    grdHeader.Redraw = true;
                }

            }
            catch (Exception ex) {
                grdHeader.Redraw = true;
                // The error is logged. Rows added before the failure stay in the grid.
                clsUtil.L4NLogger.AppendLog("Loading Sales Tax Detail Report", Log4NetLogger.LogType.Error, ex);
            }

        }
        #endregion
        /// <summary>
        /// The price format used for the invoice rows in the header grid.
        /// </summary>
        string strformat_price;

        #region Event Register

        private void F_REP_PUR_TAX_DETAIL_Load(object sender, EventArgs e) {
            // Loaded first, because GetTaxData fills the TaxNo column from it.
            taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);
            InitNowDate();

            AddStyle();
            BtnEventList();
            GetTaxData();

        }
        /// <summary>
        /// The base form's buttons are wired here. Both date buttons use the refresh handler, so
        /// clicking either one runs the query again.
        /// </summary>
        private void BtnEventList() {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e) {
            SelectColumnsToShow(grdHeader, null);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e) {
            // If From is later than To, From is set to To so the query never gets a reversed
            // range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0) {
                lbFrom.Text = lbTo.Text;
            }
            GetTaxData();
        }
        private void btnExcel_MouseClick(object sender, MouseEventArgs e) {

            // The file name is the report title (message 6286) followed by a timestamp to the
            // minute.
            MenuUtil.SaveGridToFiles(CreateExportGrid(), clsConfig.getmsg("6286") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text);

        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e) {
            // Slashes in the title are replaced with underscores because the title is used as a
            // file name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6286").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), CreateExportGrid(), clsConfig.getmsg("6286"), lbFrom.Text, lbTo.Text);

        }

        /// <summary>
        /// Freezes and disables both grids and clears the header selection while they are joined
        /// into a DataTable. The table is bound to the hidden posGrid1, which is returned. If an
        /// exception occurs, posGrid1 is returned with whatever it already holds. The finally block
        /// turns both grids back on in every case.
        /// </summary>
        private POSGrid CreateExportGrid() {
            try {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdHeader.Row = -1;
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail,4,true,true,true);
                posGrid1.DataSource = dt;

                PME_Common.HideColumnHandler(posGrid1);
                return posGrid1;
            }
            catch {
                return posGrid1;
            }
            finally {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e) {
            // Scrolls the header grid by 19 rows per click; btnUp moves it back by the same
            // amount.
            grdHeader.TopRow += 19;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e) {
            grdHeader.TopRow -= 19;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Every change to a filter box, including each keystroke, reruns the whole header query.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e) {
            GetTaxData();
        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e) {
            GetTaxData();
        }

        private void tbRef_TextChanged(object sender, EventArgs e) {
            GetTaxData();
        }

        private void grdHeader_SelChange(object sender, EventArgs e) {
            try {
                // Row 0 is the fixed header, the Rows.Count check guards against a stale index,
                // and the UserData check excludes the total row.
                if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && (DataRow)grdHeader.Rows[grdHeader.Row].UserData != null) {
                    DataRow header = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                    if (header != null) {
                        DataTable dt = ReportsRepository.REP_SalesTaxDetail_Details(header["HDATE"].ToString(), header["HNO"].ToString());
                        DrawDetailGrid(dt);
                    }
                } else {
                    grdDetail.Rows.Count = 1;
                }

            }
            catch (Exception ex) {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Rebuilds the detail grid from the detail table. It sets the price format, adds one row
        /// per tax line, then adds a single TaxAmount total below the data.
        /// </summary>
        private void DrawDetailGrid(DataTable table) {
            grdDetail.Rows.Count = 1;
            grdDetail.Cols["TaxAmount"].Format = PME_Common.PriceFormat;
            grdDetail.Cols["TaxableAmount"].Format = PME_Common.PriceFormat;
            CellStyle ButtomStyle = grdDetail.Styles.Add("PARENT");
            ButtomStyle.BackColor = Color.White;
            ButtomStyle.ForeColor = Color.Black;
            ButtomStyle.Font = new Font(grdDetail.Font, FontStyle.Bold);
            foreach (DataRow dr in table.Rows) {
                // When no tax item matches the id, taxItem is null and the comparison on MinTax is
                // false, so the rate is shown.
                var taxItem = taxInfo.TaxItems.FirstOrDefault(x => x.Id == clsUtil.str2int32(dr["SnapshotTaxId"].ToString()));
                Row row = grdDetail.Rows.Add();
                row["ItemName"] = dr["ItemName"]?.ToString();
                row["TaxName"] = dr["SnapshotTaxName"]?.ToString();
                row["Code"] = string.IsNullOrEmpty(dr["SnapshotCode"]?.ToString()) ? "" : dr["SnapshotCode"]?.ToString();
                row["TaxFor"] = clsConfig.getmsg((TaxValuesFor)clsUtil.str2int32(dr["TaxFor"]?.ToString()));
                // Tax items with a MinTax above zero show "--" instead of a rate. Otherwise the
                // rate is shown with up to one decimal, so 5 becomes "5%" and 12.5 becomes
                // "12.5%".
                row["TaxPercentage"] = taxItem?.MinTax > 0 ? "--" : clsUtil.str2float(dr["SnapshotRate"]?.ToString()).ToString("0.#") + "%";
                row["TaxableAmount"] = clsUtil.str2float(dr["TaxableAmount"]?.ToString()).ToString(PME_Common.PriceFormat);
                row["TaxAmount"] = clsUtil.str2float(dr["TaxAmount"]?.ToString()).ToString(PME_Common.PriceFormat);
            }
            grdDetail.Tree.Column = 0;
            grdDetail.Tree.Style = TreeStyleFlags.Simple;
            grdDetail.SubtotalPosition = SubtotalPositionEnum.BelowData;
            // Clears any earlier subtotals before adding a new one. A group-on value of -1 totals
            // the whole grid into one row, captioned with message 1868.
            grdDetail.Subtotal(AggregateEnum.Clear);
            grdDetail.Subtotal(AggregateEnum.Sum, -1, "", "TaxAmount", clsConfig.getmsg("1868"));
        }

    }
}
