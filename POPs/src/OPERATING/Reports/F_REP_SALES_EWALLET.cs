/*
 * Shows e-wallet sales as a master grid and a detail grid. LoadGrid queries header rows for the
 * date labels, the chosen wallet code (kept in txtWalletName.Tag) and TimeSelected, and
 * DrawHeaderGrid fills grdHeader and clears grdDetails. Selecting a header row hands its stored
 * DataRow to grdHeader_SelChange, which loads that wallet's detail rows for that date into
 * grdDetails. Each grid ends with a styled totals row, so the footer styles must be registered in
 * Load before any grid is drawn. Changing the dates or the wallet filter reloads the header and
 * empties the details.
 */
using C1.Win.C1FlexGrid;

using ZENMETOR.Util;

using Models;
using Models.CSharp;

using POP.ETC;

using POPs.ETC;
using POPs.UTIL;

using DorteRel.Common;
using DorteRel.Repositories;

using System;
using System.Data;
using System.Linq;

using static ZENMETOR.Util.clsConfig;
using static POPs.UTIL.PME_Common;
using static DorteRel.Common.CLS_COMMON;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_EWALLET : F_BASE
    {
        private CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Sets up the shared report frame: shows the base panels, hides the chart toggle, enables
        /// time selection and shows the column picker.
        /// </summary>
        public F_REP_SALES_EWALLET()
        {
            InitializeComponent();
            this.VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// InitNowDate runs before LoadGrid, which reads lbFrom and lbTo. An empty Tag means no
        /// wallet is chosen on first load. The "Total_H" and "Total_D" styles must exist before
        /// drawing, because both draw methods index footerStyle by those keys.
        /// </summary>
        private void F_REP_SALES_SERVER_Load(object sender, EventArgs e)
        {
            InitNowDate();

            txtWalletName.Text = string.Empty;
            txtWalletName.Tag = string.Empty;

            BtnEvent();
            InitFooterStyle("Total_H", grdHeader);
            InitFooterStyle("Total_D", grdDetails);
            LoadGrid();
        }

        /// <summary>
        /// The From and To buttons and labels all reload the report through btnRefresh_MouseClick,
        /// which also keeps the range ordered.
        /// </summary>
        private void BtnEvent()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        /// <summary>
        /// Column selection applies to the header grid only.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdHeader, null);
        }

        /// <summary>
        /// The subject is message 5897 with slashes replaced by underscores, plus a yyyyMMddHHmm
        /// timestamp. The detail grid is sent.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(getmsg("5897").Replace("/", "_") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), this.grdDetails, getmsg("5952"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        private void LoadGrid()
        {
            // The null-conditional passes null rather than throwing if Tag was never set.
            var dt = ReportsRepository.REP_SalesByEWallet_Header(lbFrom.Text, lbTo.Text, txtWalletName.Tag?.ToString(), TimeSelected);
            DrawHeaderGrid(dt);
        }

        /// <summary>
        /// Rows.Count = 1 keeps only the fixed title row. Clearing grdDetails here matters because
        /// its rows belong to a header row that is no longer shown.
        /// </summary>
        private void DrawHeaderGrid(DataTable dsResult)
        {
            try
            {
                grdHeader.Rows.Count = 1;
                grdDetails.Rows.Count = 1;
                foreach (DataRow dr in dsResult.Rows)
                {
                    Row ri = grdHeader.Rows.Add();
                    ri[1] = dr["DATE"].ToString().ToHdateDateTime().ToShortDateString();
                    ri[2] = dr["WalletName"].ToString();
                    ri[3] = cmm.FN_Qty_Display(dr["SaleCount"].ToString(), BASQTY.ZERO);
                    ri[4] = cmm.FN_Qty_Display(dr["SaleTAMT"].ToString(), BASQTY.TWO);
                    ri[5] = cmm.FN_Qty_Display(dr["PayCount"].ToString(), BASQTY.ZERO);
                    ri[6]= cmm.FN_Qty_Display(dr["PayTAMT"].ToString(), BASQTY.TWO);
                    // The source DataRow is stored on the grid row so that grdHeader_SelChange can
                    // read WalletCode and Date from it.
                    ri.UserData = dr;
                }
                // Adds a totals row only when data exists, so an empty result leaves the title row
                // alone. The row has no UserData, and that is what stops a selection of it from
                // loading details.
                if (dsResult.Rows.Count > 0)
                {
                    Row ri = grdHeader.Rows.Add();
                    // Totals add up the display-formatted values parsed back with str2float, not
                    // the raw columns, so they match what each row shows. The counts stay
                    // unformatted, while the amounts use PriceFormat.
                    ri[3] = dsResult.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["SaleCount"].ToString(), BASQTY.ZERO).str2float());
                    ri[4] = dsResult.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["SaleTAMT"].ToString(), BASQTY.TWO).str2float()).ToString(PME_Common.PriceFormat);
                    ri[5] = dsResult.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["PayCount"].ToString(), BASQTY.ZERO).str2float());
                    ri[6] = dsResult.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["PayTAMT"].ToString(), BASQTY.TWO).str2float()).ToString(PME_Common.PriceFormat);
                    ri.Style = footerStyle["Total_H"];
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(String.Empty, ex.Message.ToString()))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Row &gt; 0 skips the fixed title row, the Count check guards against an index left from
        /// a grid that has shrunk, and the UserData check skips the totals row.
        /// </summary>
        private void grdHeader_SelChange(object sender, EventArgs e)
        {
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                var dt = ReportsRepository.REP_SalesByEWallet_Details(dr["WalletCode"].ToString(), dr["Date"].ToString());
                DrawDetailGrid(dt);
            }
        }

        /// <summary>
        /// Fills the details the same way as the header: it resets to the title row, adds one row
        /// per record, then adds a totals row for the two amount columns. HideColumnHandler runs
        /// after the fill so that column visibility applies to the new rows.
        /// </summary>
        private void DrawDetailGrid(DataTable table)
        {
            try
            {
                grdDetails.Rows.Count = 1;
                foreach (DataRow dr in table.Rows)
                {
                    Row r = grdDetails.Rows.Add();
                    r[0] = dr["ReceptNumber"].ToString();
                    r[1] = dr["TicketNumber"].ToString();
                    r[2] = dr["Employee"].ToString();
                    r[3] = cmm.FN_Qty_Display(dr["SaleTAMT"].ToString(), BASQTY.TWO);
                    r[4] = cmm.FN_Qty_Display(dr["PayTAMT"].ToString(), BASQTY.TWO);
                    // A missing reference number is shown as an empty cell.
                    r[5] = dr["RefNumber"]?.ToString() ?? "";
                }
                if (table.Rows.Count > 0)
                {
                    Row r = grdDetails.Rows.Add();
                    r[3] = table.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["SaleTAMT"].ToString(), BASQTY.TWO).str2float()).ToString(PME_Common.PriceFormat);
                    r[4] = table.Rows.OfType<DataRow>().Sum(m => cmm.FN_Qty_Display(m["PayTAMT"].ToString(), BASQTY.TWO).str2float()).ToString(PME_Common.PriceFormat);
                    r.Style = footerStyle["Total_D"];
                }
                HideColumnHandler(grdDetails);
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(String.Empty, ex.Message.ToString()))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void btnClear_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            txtWalletName.Text = string.Empty;
            txtWalletName.Tag = string.Empty;
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both label texts must parse as dates, or DateTime.Parse throws. If From is later than
        /// To, From is set to To: a From on the 10th and a To on the 5th give a single-day range on
        /// the 5th.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// Scrolls the focused header grid up by three rows, and otherwise scrolls the details.
        /// btnDown_MouseClick mirrors this.
        /// </summary>
        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.TopRow -= 3;
            else
                grdDetails.TopRow -= 3;
        }

        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.TopRow += 3;
            else
                grdDetails.TopRow += 3;
        }

        /// <summary>
        /// Printing goes ahead only when the driver check for port "R00" passes and the print mode
        /// is not WINDOWS.
        /// </summary>
        private void btnPrint_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode() != Models.Enum.PrintModeEnum.WINDOWS)
            {
                this.DirectSeverReportPrint();
            }
        }

        /// <summary>
        /// Exports only the detail grid. The file name is message 5952 with slashes replaced by
        /// underscores, plus a timestamp.
        /// </summary>
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(this.grdDetails, getmsg("5952").Replace("/", "_") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"),
           true, getmsg("5952"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        /// <summary>
        /// Works as a toggle. With no wallet chosen, it opens a picker of the EWALLET rows with
        /// HIDE = 0 and stores the code in Tag and the name in Text. Cancelling, or clicking while
        /// a wallet is already chosen, clears the filter and restores caption 1650. Every path
        /// reloads the header grid.
        /// </summary>
        private void btnWallet_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtWalletName.Text))
            {
                string sql = "SELECT WalletCode, Name FROM EWALLET WHERE HIDE = 0";
                using (F_SELECT f = new F_SELECT(sql, "Name", new string[] { "WalletCode", "Name" }))
                {
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Index 0 is WalletCode and index 1 is Name, in the order of the column
                        // array passed to F_SELECT.
                        txtWalletName.Tag = f.GetResult()[0].ToString();
                        txtWalletName.Text = f.GetResult()[1].ToString();
                        this.btnWallet.Text = getmsg("6137");
                    }
                    else
                    {
                        txtWalletName.Text = string.Empty;
                        txtWalletName.Tag = string.Empty;
                        this.btnWallet.Text = getmsg("1650");
                    }
                }

            }
            else
            {
                txtWalletName.Text = string.Empty;
                txtWalletName.Tag = string.Empty;
                this.btnWallet.Text = getmsg("1650");
            }
            LoadGrid();
        }

        private void DirectSeverReportPrint()
        {
        }

        /// <summary>
        /// Joins two strings with a pipe, so "A" and "B" give "A|B".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
    }
}
