/*
 * Builds a promotions report as a two-level tree in grdProm. Each row of the first result table
 * becomes a header row, and under it go the item rows of the second table that share its HDATE and
 * CHECK_LINK. The query is filtered by the from and to labels, the trimmed invoice and ticket text
 * boxes, and TimeSelected. Load sets up the style, calls the base date setup, wires the toolbar
 * handlers and fills the grid. After that, every date click and every text change in either box
 * rebuilds the grid from nothing, and the Excel and email exports read the grid as it stands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System.Linq;
using DorteRel.Repositories;
using DorteRel.Helper;
using POPs.UTIL;
using POPs.OPERATING;
using POPs.OPERATING.Reports;

namespace CyneRix.OPERATING.Reports
{
    public partial class F_REP_PROMOTION_N : POPs.ETC.F_BASE
    {
        int PRTMAXWITH = 42;

        CellStyle TotalStyle;

        string strformat_qty = "";
        string strformat_price = "";
        public F_REP_PROMOTION_N()
        {
            InitializeComponent();
            clsConfig.getformat("100", ref strformat_qty);
            clsConfig.getformat("101", ref strformat_price);

            (pnlCenter).SendToBack();
            VisiblePanel(true, true, true);
            btnSave.Visible = false;
            btnPrint.Visible = false;
            chkGraphicChart.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;

            // The ticket filter panel is shown only when config CF159 is "1". When it is hidden,
            // tbTicketNo's trimmed text still goes into the query.
            if (clsConfig.codevals("CF159") == "1")
                pnlTicket.Visible = true;
            else
                pnlTicket.Visible = false;


        }

        /// <summary>
        /// AddStyle runs before LoadGrid so that a "Total" style exists on the grid before the rows
        /// are filled.
        /// </summary>
        private void F_REP_PROMOTION_N_Load(object sender, System.EventArgs e)
        {

            AddStyle();
            InitNowDate();
            BtnEventList();
            LoadGrid();

        }

        private void AddStyle()
        {
            TotalStyle = grdProm.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void BtnEventList()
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
            SelectColumnsToShow(grdProm, grdProm.Cols.OfType<Column>().Take(3).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the report title are replaced with underscores because the title is used
            // in a file name, followed by a yyyyMMddHHmm timestamp.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6643").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                grdProm,
                clsConfig.getmsg("6643"),
                lbFrom.Text,
                lbTo.Text,
                false
            );
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {

            // If the from date is later than the to date, from is moved to equal to, so the range
            // becomes that single day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();

        }
        private void LoadGrid()
        {

            try
            {
                // Setting the count to 1 keeps only the fixed header row, which drops all rows
                // from the previous load before the refill.
                grdProm.Rows.Count = 1;

                DataSet dt = ReportsRepository.REP_PROMOTIONS(lbFrom.Text, lbTo.Text, txtInvNo.Text.Trim(), tbTicketNo.Text.Trim(), TimeSelected);

                grdProm.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;

                var treeColIndex = grdProm.Cols.IndexOf("TREE");
                // The tree symbols and lines are drawn in the column named "TREE", or in column 0
                // if no such column exists.
                grdProm.Tree.Column = treeColIndex >= 0 ? treeColIndex : 0;


                CellStyle ctStyl = grdProm.Styles.Add("Total");
                ctStyl.BackColor = Color.Gray;
                ctStyl.ForeColor = Color.White;
                ctStyl.Font = new Font(grdProm.Font, FontStyle.Bold);

                // Repainting is switched off while rows are added one by one and is switched back
                // on after the loop.
                grdProm.Redraw = false;

                foreach (DataRow row in dt.Tables[0].Rows)
                {
                    var r = grdProm.Rows.Add();

                    r.Style = ctStyl;
                    r["DATE"] = clsUtil.str2datetime(row["HDATE"].ToString()).ToShortDateString();
                    r["TicketNumber"] = row["TicketNumber"]?.ToString();
                    r["CheckNo"] = row["CHECK_NO"]?.ToString();

                    // For each header row, the whole second table is scanned for rows with the
                    // same HDATE and CHECK_LINK. Header rows that have no match still appear, just
                    // with no children.
                    foreach (DataRow rows in dt.Tables[1].Rows.OfType<DataRow>().Where((m) => m["HDATE"]?.ToString() == row["HDATE"]?.ToString() && m["CHECK_LINK"]?.ToString() == row["CHECK_LINK"]?.ToString()))
                    {
                        var r2 = grdProm.Rows.Add();

                        r2["DATE"] = clsUtil.str2datetime(rows["HDATE"].ToString()).ToShortDateString();
                        // The check number and ticket number come from the header row, not from
                        // the item row, so each child row repeats its parent's values.
                        r2["CheckNo"] = row["CHECK_NO"]?.ToString();
                        r2["TicketNumber"] = row["TicketNumber"]?.ToString();
                        r2["TABLENAME"] = rows["OrderType"]?.ToString();
                        r2["ITEM"] = rows["NAME1"]?.ToString();
                        // The quantity format depends on the item's UnitCode. The SPRICE cell
                        // shows the PRICE field, and the AMOUNT cell shows the SPRICE field.
                        r2["Qty"] = clsUtil.str2float(rows["QTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(rows["UnitCode"].ToString()));
                        r2["SPRICE"] = clsUtil.str2float(rows["PRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
                        r2["AMOUNT"] = clsUtil.str2float(rows["SPRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
                        r2["Status"] = rows["Status"]?.ToString();
                        r2["CreatedDate"] = clsUtil.str2datetime(rows["FIRST_DATE"].ToString());
                        r2["SattlementDate"] = clsUtil.str2datetime(rows["REG_DATE"].ToString());

                    }

                    // The header is made a node only after its children are added, and it starts
                    // collapsed, so at first only header rows are visible.
                    r.IsNode = true;
                    r.Node.Level = 0;
                    r.Node.Expanded = false;
                }

                grdProm.Redraw = true;
                PME_Common.HideColumnHandler(grdProm);

            }
            catch (System.Exception)
            {
                // Any failure shows the generic error dialog, and rows added before the failure
                // stay in the grid.
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdProm, clsConfig.getmsg("6643") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6643"), lbFrom.Text, lbTo.Text, false);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The up and down buttons scroll the grid by 20 rows per click.
            grdProm.TopRow -= 20;
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdProm.TopRow += 20;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
    }
}
