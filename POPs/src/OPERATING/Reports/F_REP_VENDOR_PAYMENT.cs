/*
 * Builds a vendor payment report in a tree grid for the chosen date range, optionally narrowed to
 * one vendor and to unpaid items. LoadGrid is the single refresh path: it clears the grid, runs
 * the report query with the current filters, and writes each payment as a bold header row followed
 * by one row per matching invoice. The date labels, the vendor toggle button and the Show All
 * radio each call LoadGrid again. The vendor filter is held in txtVendorName.Tag, which LoadGrid
 * reads at each refresh. Scrolling, Excel export and e-mail act on whatever the grid holds at that
 * moment.
 */
using System;
using System.Linq;
using System.Media;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using C1.Win.C1FlexGrid;

using ZENMETOR.Util;

using POPs.ETC;
using POPs.UTIL;
using POPs.OPERATING.Operations;
using DorteRel.Repositories;
using DorteRel.Common;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_VENDOR_PAYMENT : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Grid style created in the constructor with white text on black.
        /// </summary>
        CellStyle TotalStyle;
        string strformat_price;
        DorteRel.Common.CLS_COMMON  cmm = new DorteRel.Common.CLS_COMMON();
        
        public F_REP_VENDOR_PAYMENT()
        {
            InitializeComponent();
            InitSetStyle();

            // Moves the centre panel to the back of the z-order so the base form's top, right and
            // keyboard panels stay drawn over it.
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        private void F_REP_VENDOR_PAYMENT_Load(object sender, EventArgs e)
        {
            // The date labels are set up and the grid is loaded before BtnEventList attaches the
            // click handlers.
            clsConfig.getformat(clsConfig.formattype.Price, out strformat_price);
            InitNowDate();

            LoadGrid();

            BtnEventList();

        }

        private void InitSetStyle()
        {
            this.TotalStyle = this.grdVendor.Styles.Add("Total");
            this.TotalStyle.ForeColor = Color.White;
            this.TotalStyle.BackColor = Color.Black;
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick; 
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdVendor, this.grdVendor.Cols.OfType<Column>().Take(1).ToArray());
        }
        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same name as the Excel export, but with "/" replaced by "_". The name is
            // built into a file name, while the unchanged message is used as the report title.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("7290").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                                this.grdVendor, ZENMETOR.Util.clsConfig.getmsg("7290"), lbFrom.Text, lbTo.Text, false);
        } 

        /// <summary>
        /// If From is later than To, From is set equal to To, so a reversed range becomes that
        /// single To date before the reload.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            //Check Date 
            if (DateTime.Compare(Convert.ToDateTime(lbFrom.Text), Convert.ToDateTime(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Count 1 keeps only the header row, so each reload starts from an empty body.
            this.grdVendor.Rows.Count = 1;
            
            // Tag is null until a vendor has been picked and an empty string after it is cleared.
            // Either value goes into the query as the vendor argument. rdoShowAll.Checked is the
            // only paid/unpaid flag that is read.
            DataSet ds = DorteRel.Repositories.ReportsRepository.F_REP_VENDOR_PAYMENT(lbFrom.Text, lbTo.Text, this.txtVendorName.Tag?.ToString(), this.rdoShowAll.Checked, TimeSelected);

            this.grdVendor.Tree.Style = TreeStyleFlags.Simple;
            int index = this.grdVendor.Cols.IndexOf("TREE");

            // Uses the "TREE" column for the outline when the grid has one, and column 0
            // otherwise.
            this.grdVendor.Tree.Column = index >= 0 ? index : 0;

            CellStyle style = this.grdVendor.Styles.Add("GrandTotal");
            style.BackColor = System.Drawing.Color.Black;
            style.ForeColor = System.Drawing.Color.White;
            style.Font = new System.Drawing.Font(this.grdVendor.Font, FontStyle.Bold);

            style = this.grdVendor.Styles.Add("Total");
            style.BackColor = System.Drawing.Color.Gray;
            style.ForeColor = System.Drawing.Color.White;
            style.Font = new System.Drawing.Font(this.grdVendor.Font, FontStyle.Bold);

            style = this.grdVendor.Styles.Add("PaidAmt");
            style.BackColor = System.Drawing.Color.Gray;
            style.ForeColor = System.Drawing.Color.White;
            style.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);

            // Table 0 holds one row per payment and table 1 holds its invoice lines. The inner
            // query scans every row of table 1 for each payment, so the work grows with the
            // product of the two row counts.
            foreach (DataRow drData in ds.Tables[0].Rows)
            {
                var rows2 = from m in ds.Tables[1].Rows.OfType<DataRow>()
                            where 
                            m["HDATE"].ToString() == drData["HDATE"].ToString() && 
                            m["HNO"].ToString() == drData["HNO"].ToString() &&
                            m["ID"].ToString() == drData["ID"].ToString()
                            select m;

                DataRow[] dr = rows2.ToArray();
                // A payment with no matching invoice line gets no row at all.
                if (dr != null && dr.Count() > 0)
                {
                    C1.Win.C1FlexGrid.Row row = this.grdVendor.Rows.Add();
                    row.Style = this.grdVendor.Styles["Total"];
                    row["Date"] = drData["REG_DATE"].ToString();
                    row["ProcessedBy"] = drData["PaidBy"].ToString();
                    row["ReceivedBy"] = drData["ReceivedBy"].ToString();
                    row["PayType"] = drData["PayType"].ToString();
                    row["Remarks"] = drData["Remarks"].ToString();
                    // Status "0" shows message 1972. Any other value, including an empty one,
                    // shows message 8982.
                    row["Status"] = (drData["Status"]?.ToString() == "0" ? clsConfig.getmsg("1972") : clsConfig.getmsg("8982"));
                    // A cancelling row (Status other than "0") is booked by the employee who
                    // cancelled, so its PaidBy is the canceller; a payment row names none.
                    row["CancelledBy"] = drData["Status"]?.ToString() == "0" ? "" : drData["PaidBy"].ToString();

                    // Each invoice row reuses the header's columns. Date holds the invoice number,
                    // ProcessedBy the invoice total, ReceivedBy the payment's PaidAmount and
                    // PayType the invoice balance. PaidAmount comes from the payment row, so every
                    // invoice under one payment shows the same amount.
                    foreach (DataRow drRow in dr)
                    {
                        C1.Win.C1FlexGrid.Row rowdata = this.grdVendor.Rows.Add();

                        string invAmt = clsUtil.str2float(drRow["TOTALAMT"]).ToString(PME_Common.PriceFormat);
                        rowdata["Date"] = drRow["InvNo"].ToString();
                        rowdata["ProcessedBy"] = clsConfig.getmsg("7485") + ":" + Environment.NewLine + invAmt;
                        rowdata["ReceivedBy"] = clsConfig.getmsg(5536) + ":" + Environment.NewLine + clsUtil.str2float(drData["PaidAmount"]).ToString(PME_Common.PriceFormat);
                        rowdata["PayType"] = clsConfig.getmsg(1669) + ":" + Environment.NewLine + clsUtil.str2float(drRow["Balance"]).ToString(PME_Common.PriceFormat);
                        // The payment type is lower-cased before matching. A type other than the
                        // four listed leaves Remarks empty.
                        switch (drData["PayType"].ToString().ToLower())
                        {
                            case "cash":
                                rowdata["Remarks"] =  clsConfig.getmsg(7324) + ": " + 
                                    (drData["CashPaymentType"].ToString() == "0" ? clsConfig.getmsg("7326") : clsConfig.getmsg(6896));
                                break;
                            case "bank transfer":
                                rowdata["Remarks"] = clsConfig.getmsg(6681) + ": " + drData["BankName"].ToString() + "    "
                                                + clsConfig.getmsg(6682) + ": " + drData["BankAccount"].ToString() + Environment.NewLine
                                                + clsConfig.getmsg(6685) + ": " + drData["RecipientName"].ToString() + "    "
                                                + clsConfig.getmsg(6686) + ": " + drData["RecipientAddress"].ToString() + Environment.NewLine
                                                + clsConfig.getmsg(6687) + ": " + (string.IsNullOrWhiteSpace(drData["TransferDate"].ToString()) ? "" : clsUtil.str2datetime(drData["TransferDate"].ToString()).ToShortDateString());
                                break;
                            case "terminal card":
                                rowdata["Remarks"] = clsConfig.getmsg(5895) + ": " + drData["LastFourDigits"].ToString() + "    "
                                    + clsConfig.getmsg(7299) + ": " + drData["CardHolderName"].ToString() + Environment.NewLine
                                    + clsConfig.getmsg(5381) + ": " + drData["CardType"].ToString();
                                break;
                            case "check":
                                rowdata["Remarks"] = clsConfig.getmsg(6681) + ": " + drData["BankName"].ToString() + "    "
                                    + clsConfig.getmsg(6682) + ": " + drData["BankAccount"].ToString() + Environment.NewLine
                                    + clsConfig.getmsg(6685) + ": " + drData["RecipientName"].ToString() + "    "
                                    + clsConfig.getmsg(1550) + ": " + drData["ChequeNo"].ToString() + Environment.NewLine
                                    + clsConfig.getmsg(6683) + ": " + (string.IsNullOrWhiteSpace(drData["ChequeDate"].ToString()) ? "" : clsUtil.str2datetime(drData["ChequeDate"].ToString()).ToShortDateString());
                                break;
                        }
                    }
                    // The header becomes an expanded level-0 outline node. This is done after its
                    // invoice rows are added, so those rows sit directly below it in the tree.
                    row.IsNode = true;
                    row.Node.Level = 0;
                    row.Node.Expanded = true;
                }
            }

            // Columns and rows are sized after all rows are in, so multi-line Remarks and the
            // amount cells get their full height.
            this.grdVendor.AutoSizeCols();
            this.grdVendor.AutoSizeRows();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 7290 followed by a yyyyMMddHHmm timestamp. The selected
            // From and To labels go in as the report range.
            MenuUtil.SaveGridToFiles(this.grdVendor, ZENMETOR.Util.clsConfig.getmsg("7290") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
                , openFolderAfterSave: true, ReportName: ZENMETOR.Util.clsConfig.getmsg("7290"), From: lbFrom.Text, To: lbTo.Text
                , onlyVisibleFields: false, listOfMergeCells: null, useAdvancedExcelImplementation: false, drawSheetsOnEachOther: false, wrapNewLines: false);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press moves the first visible row by 9, up here and down in btnDown_MouseClick.
            grdVendor.TopRow = grdVendor.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdVendor.TopRow = grdVendor.TopRow + 9;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdExpense_Click(object sender, EventArgs e)
        {
            if (grdVendor.Row < 0)
            {
                grdVendor.Row = -1;
                return;
            }
        }

        private void BtnVendor_Click(object sender, EventArgs e)
        {
            // The button works as a toggle. With no vendor set it opens the picker, and with one
            // set it clears the filter.
            if (string.IsNullOrEmpty(this.txtVendorName.Text))
            {
                using (F_OPER_VENDOR_POPUP_N f = new F_OPER_VENDOR_POPUP_N())
                {

                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.txtVendorName.Text = f.SelectedVendorName.Trim();
                        // The vendor code goes in Tag, and LoadGrid passes it to the query. The
                        // visible text is only the name.
                        this.txtVendorName.Tag = f.SelectedVendorCode.Trim();
                        btnVendor.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker leaves the filter cleared and puts the button back
                        // to its "select" caption, message 6184.
                        this.txtVendorName.Text = string.Empty;
                        this.txtVendorName.Tag = string.Empty;
                        btnVendor.Text = clsConfig.getmsg("6184");
                    }
                }
            }
            else
            {
                this.txtVendorName.Text = string.Empty;
                this.txtVendorName.Tag = string.Empty;
                btnVendor.Text = clsConfig.getmsg("6184");
            }
            // Each path through the toggle ends with a reload, so the grid always matches the
            // current filter.
            this.LoadGrid();
        }

        private void RdoShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only rdoShowAll is wired to reload the grid. LoadGrid reads just its Checked state,
            // so "Unpaid Only" means rdoShowAll is unchecked.
            LoadGrid();
        }
    }
}
