/*
 * Shows a grid of foreign-currency sales for the date range in lbFrom/lbTo, optionally limited to
 * one currency chosen in a picker dialog. Load sets the dates, clears the currency filter, wires
 * extra button handlers, then runs LoadGrid. LoadGrid passes the dates, the currency code held in
 * txtCurrencyName.Tag and TimeSelected to the repository, keeps the DataSet in dsResult and hands
 * it to DrawGrid. DrawGrid builds one summary row per currency from table 1 and nests that
 * currency's detail rows from table 0 under it as a collapsed tree node. The date controls, the
 * currency button and the clear handler all end by calling LoadGrid again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_DETAIL_SALES_FOREIGN_CURRENCY : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Replaced on every LoadGrid call; it holds only the most recent query result.
        /// </summary>
        DataSet dsResult = new DataSet();

        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        public F_REP_DETAIL_SALES_FOREIGN_CURRENCY()
        {
            InitializeComponent();

            VisiblePanel( true,  true, true);
            
            // These assignments run after VisiblePanel, so they win over anything it set on the
            // same controls.
            chkGraphicChart.Visible = false;
            btnPrint.Visible = false;

            CanTimeSelected = true;

            btnSelectColumns.Visible = true;
        }

        private void F_REP_DETAIL_SALES_FOREIGN_CURRENCY_Load( object sender, EventArgs e )
        {
            // Dates must be set before LoadGrid, because the query reads its range from
            // lbFrom.Text and lbTo.Text.
            InitNowDate();

            txtCurrencyName.Text = string.Empty;
            // Starting with an empty string rather than null means LoadGrid's Tag?.ToString()
            // passes an empty code on first load.
            txtCurrencyName.Tag = string.Empty;

            BtnEvent();
            LoadGrid();
        }

        /// <summary>
        /// Called once from Load; calling it again would attach each handler twice, so every click
        /// would reload or scroll twice.
        /// </summary>
        void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Column 1 carries the currency name in both summary and detail rows, and it is among
            // the two leading columns passed here.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<C1.Win.C1FlexGrid.Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // "/" is replaced because it cannot appear in a file name; the yyyyMMddHHmm suffix
            // adds 12 digits to the minute.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("5897").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, ZENMETOR.Util.clsConfig.getmsg("6708"), lbFrom.Text, lbTo.Text);
        }

        // Grid 자료 읽기
        void LoadGrid()
        {
            dsResult = DorteRel.Repositories.ReportsRepository.REP_DetailSalesByForeignCurrencies( lbFrom.Text, lbTo.Text , txtCurrencyName.Tag?.ToString(), TimeSelected );

            DrawGrid(dsResult);
        }

        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Cutting back to the single header row drops the previous results, so reloading
                // never appends to old data.
                grdReport.Rows.Count = 1;

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.Styles["Fixed"].WordWrap = true;
                // With DefaultSize 18 the header becomes 3 × 18 = 54 pixels, leaving room for the
                // wrapped captions.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;
                int tempTreeIndex = grdReport.Cols.IndexOf("TREE");
                // Falls back to column 0 when the layout has no column named "TREE", since IndexOf
                // then returns -1.
                grdReport.Tree.Column = tempTreeIndex >= 0 ? tempTreeIndex : 0;

                C1.Win.C1FlexGrid.CellStyle cs = grdReport.Styles.Add("GrandTotal");
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);
                
                cs = grdReport.Styles.Add("Total");
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);
                
                // Table 1 holds one summary per currency and table 0 the receipt-level rows;
                // summaries appear in table 1's order.
                foreach (DataRow row in dsResult.Tables[1].Rows)
                {       
                    string CurrencyCode = row["CurrencyCode"].ToString();
                    // This format covers amount columns 6–8 for the summary and its details; cash
                    // change in column 9 uses PriceFormat instead.
                    string format = POPs.UTIL.PME_Common.CurrencyFormat(CurrencyCode);                    

                    C1.Win.C1FlexGrid.Row newRow = grdReport.Rows.Add();
                    newRow.UserData = CurrencyCode;

                    newRow.Style = grdReport.Styles["TOTAL"];

                    newRow[1] = row["CurrencyName"].ToString();
                    newRow[2] = row["TOTAL"].ToString();
                    
                    newRow[6] = ZENMETOR.Util.clsUtil.str2float(row["TAMT"]?.ToString(), false).ToString(format);
                    newRow[7] = ZENMETOR.Util.clsUtil.str2float(row["ForiegnAMT"]?.ToString(), false).ToString(format);
                    newRow[8] = ZENMETOR.Util.clsUtil.str2float(row["CASH_PAID"]?.ToString(),false).ToString(format);
                    newRow[9] = ZENMETOR.Util.clsUtil.str2float(row["CASH_CHANGE"]?.ToString(), false).ToString( POPs.UTIL.PME_Common.PriceFormat );

                    DataRow[] drs;

                    // A summary with an empty currency code gets no children and is never made a
                    // tree node, so it stays a flat row.
                    if (!string.IsNullOrEmpty(CurrencyCode))
                    {
                        // Detail rows are added straight after their summary row, because the tree
                        // groups children by position below a node.
                        drs = dsResult.Tables[0].Select(string.Format("CurrencyCode = '{0}' ", CurrencyCode), "CurrencyCode");

                        foreach (DataRow subRow in drs)
                        {
                            C1.Win.C1FlexGrid.Row newSubRow = grdReport.Rows.Add();
                            newSubRow[1] = subRow["CurrencyName"].ToString();
                            newSubRow[2] = subRow["REG_DATE"].ToString();
                            newSubRow[3] = subRow["RECEIPT_NUMBER"].ToString();
                            newSubRow[4] = subRow["TicketNumber"].ToString();
                            newSubRow[5] = subRow["ORDER_TYPE"].ToString();

                            newSubRow[6] = ZENMETOR.Util.clsUtil.str2float(subRow["TAMT"]?.ToString(), false).ToString(format);
                            newSubRow[7] = ZENMETOR.Util.clsUtil.str2float(subRow["ForiegnAMT"]?.ToString(), false).ToString(format);
                            newSubRow[8] = ZENMETOR.Util.clsUtil.str2float(subRow["CASH_PAID"]?.ToString(), false).ToString(format);
                            newSubRow[9] = ZENMETOR.Util.clsUtil.str2float(subRow["CASH_CHANGE"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);

                            newSubRow[10] = subRow["FIRST_DATE"].ToString();
                            newSubRow[11] = subRow["REG_DATE"].ToString();

                            // Detail rows carry their source DataRow while summary rows carry the
                            // currency code string, so code reading UserData can tell them apart
                            // by type.
                            newSubRow.UserData = subRow;
                        }

                        // The node is set only after its children exist; collapsed, only the
                        // currency summaries show until a user expands one.
                        newRow.IsNode = true;
                        newRow.Node.Level = 0;
                        newRow.Node.Expanded = false;
                    } 
                }
            }
            catch (Exception ex)
            {
                // Any failure shows a message box; rows added before the failure remain in the
                // grid.
                using (ZENMETOR.Util.F_BAS_MESSAGE mbox = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    mbox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears the currency filter and reloads every currency for the current dates.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtCurrencyName.Text = string.Empty;
            txtCurrencyName.Tag = string.Empty;

            LoadGrid();
        }

        /// <summary>
        /// Works as a toggle: with no currency chosen it opens the picker, otherwise it clears the
        /// choice; both paths reload the grid.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCurrencyName.Text))
            {
                using (POP.ETC.F_SELECT_FOREIGN_CURRENCY frm = new POP.ETC.F_SELECT_FOREIGN_CURRENCY())
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtCurrencyName.Text = frm.GetSelCurrencyName().Trim();
                        // The name is for display, while the trimmed code in Tag is what LoadGrid
                        // sends to the query.
                        txtCurrencyName.Tag = frm.GetSelCurrencyCode().Trim();
                        this.btnCurrency.Text = ZENMETOR.Util.clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker leaves the filter empty, the same as clearing it.
                        txtCurrencyName.Text = string.Empty;
                        txtCurrencyName.Tag = string.Empty;
                        this.btnCurrency.Text = ZENMETOR.Util.clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                txtCurrencyName.Text = string.Empty;
                txtCurrencyName.Tag = string.Empty;
                this.btnCurrency.Text = ZENMETOR.Util.clsConfig.getmsg("1650");
            }

            LoadGrid();
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnRefresh_MouseClick( object sender, MouseEventArgs e )
        {
            // If From is later than To, From is moved to To, giving a one-day range;
            // DateTime.Parse throws on label text it cannot parse, and nothing here catches it.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view six rows per click; btnDown moves the same amount the other way.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 6;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Message 6708 supplies both the file name and the title; "/" is replaced for the same
            // file-name reason as in the email export.
            MenuUtil.SaveGridToFiles(grdReport, ZENMETOR.Util.clsConfig.getmsg("6708").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("6708"), lbFrom.Text, lbTo.Text);
        }
    }
}
