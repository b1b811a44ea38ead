/*
 * Shows a tax summary in a grid for the date range in the inherited From/To labels, filtered by
 * the tax types checked in a multi-select combo. The constructor sets up the inherited toolbar and
 * stores how the report was opened. Load then fetches the tax configuration, formats the amount
 * columns, attaches the button handlers, fills the combo and runs the first query. LoadGrid runs
 * again whenever a date control is clicked or a check changes, so the grid always reflects the
 * current range and filter. The Excel and email buttons export the grid as it is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using C1.Win.C1FlexGrid;
using System.Drawing;
using Models;
using ZENMETOR.Util;
using System.Data.SqlClient;
using CheckComboBox;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_TAX_SUMMERY : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Chooses which combo items start checked: Sales checks tag 0, Purchase checks tags 1 and
        /// 2, and Other checks all three.
        /// </summary>
        private readonly OpenReportTypeEnum openType;
        /// <summary>
        /// Set in Load before the first LoadGrid, because LoadGrid reads its TaxItems for every
        /// result row.
        /// </summary>
        private TaxInfoEx taxInfo;

        public F_REP_TAX_SUMMERY(OpenReportTypeEnum openType)
        {
            InitializeComponent();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnSelectColumns.Visible = true;

            this.openType = openType;
            CanTimeSelected = true;
        }

        private void F_REP_MENU_Load(object sender, EventArgs e)
        {
            this.taxInfo = Util.GetTaxInfo(true);
            this.InitNowDate();

            InitFooterStyle("total", grdReport);

            // These formats rely on the grid's column layout having columns named TaxAmount and
            // TaxableAmount.
            grdReport.Cols["TaxAmount"].Format = PME_Common.PriceFormat;
            grdReport.Cols["TaxableAmount"].Format = PME_Common.PriceFormat;

            this.BtnEventList();
            // The combo must be filled before LoadGrid, because its initial check states decide
            // what the first query asks for.
            this.InitTaxCombos();
            LoadGrid();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void InitTaxCombos()
        {
            this.cboTaxType.AllCheckedText = clsConfig.getmsg("6383");
            // The Tag values 0, 1 and 2 are what LoadGrid maps to the sales, purchase and
            // income-withholding flags.
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("1917"),
                openType == OpenReportTypeEnum.Sales || openType == OpenReportTypeEnum.Other) { Tag = 0 });
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("8127"),
                openType == OpenReportTypeEnum.Purchase || openType == OpenReportTypeEnum.Other) { Tag = 1 });
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("8128"),
                 openType == OpenReportTypeEnum.Purchase || openType == OpenReportTypeEnum.Other) { Tag = 2 });
        }


        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdReport);
        }


        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            string SheetName = clsConfig.getmsg("7260").Replace("/", " ");

            // The file name is message 8108 with slashes turned into underscores, plus a
            // yyyyMMddHHmm timestamp; the sheet name comes from message 7260 with slashes turned
            // into spaces.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8108").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                grdReport, SheetName, lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // When the repository rejects this start date and time, the grid is cut back to
                // its header and the method returns before redraw is turned off.
                if (!ReportsRepository.CanRunTaxSummeryReport(lbFrom.Text, this.TimeSelected))
                {
                    PME_Common.ShowMessageDialog(8158);
                    grdReport.Rows.Count = 1;
                    return;
                }

                grdReport.Redraw = false;
                // Keeping one row leaves only the fixed header, which drops earlier data and
                // subtotal rows.
                this.grdReport.Rows.Count = 1;

                // With nothing checked, no query runs and no data rows are added.
                if (this.cboTaxType.CheckedItems.Count > 0)
                {
                    int[] ary = this.cboTaxType.CheckedItems.Select(x => (int)x.Tag).ToArray();
                    // Each flag is true only when its tag is checked; for example, checking only
                    // tag 1 gives sales false, purchase true and withholding false.
                    bool IncludeSales = ary == null || ary.Length == 0 || ary.Contains(0);
                    bool IncludePurchase = ary == null || ary.Length == 0 || ary.Contains(1);
                    bool IncludeIncomeWithHolding = ary == null || ary.Length == 0 || ary.Contains(2);

                    DataTable data = ReportsRepository.REP_TAX_SUMMERY(lbFrom.Text, lbTo.Text, this.TimeSelected,
                      IncludeSales, IncludePurchase, IncludeIncomeWithHolding, false);

                    foreach (DataRow row in data.Rows)
                    {
                        Row drNew = grdReport.Rows.Add();
                        // Matches the row's SnapshotTaxId to a configured tax; the result is null
                        // when no configured item has that id.
                        var tax = taxInfo.TaxItems.FirstOrDefault(x => x.Id == clsUtil.str2int32(row["SnapshotTaxId"].ToString()));
                        drNew["TaxName"] = row["SnapshotTaxName"]?.ToString();
                        drNew["Code"] = string.IsNullOrEmpty(row["SnapshotCode"]?.ToString()) ? "" : row["SnapshotCode"]?.ToString();
                        // The rate is hidden as "--" when the snapshot flag is 1 or the configured
                        // tax has a MinTax above zero. Otherwise it is formatted with "0.#", so
                        // 7.5 shows as "7.5%" and 10 shows as "10%".
                        if (clsUtil.str2int32(row["SnapshotFlag"]) == 1 || (tax != null && tax.MinTax > 0))
                        {
                            drNew["TaxPercentage"] = "--";
                        }
                        else
                        {
                            drNew["TaxPercentage"] = clsUtil.str2float(row["SnapshotRate"]?.ToString(), false).ToString("0.#") + "%";
                        }
                        drNew["TaxableAmount"] = clsUtil.str2float(row["TaxableAmount"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                        drNew["TaxAmount"] = clsUtil.str2float(row["TaxAmount"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                        // Keeps the source DataRow attached to the grid row.
                        drNew.UserData = row;
                    }
                }

                this.grdReport.Tree.Column = 0;
                this.grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                this.grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Clearing first stops subtotal rows from earlier loads from piling up.
                this.grdReport.Subtotal(AggregateEnum.Clear);
                // Group -1 gives one grand-total row below the data. It sums only TaxAmount and is
                // captioned with message 1868.
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "TaxAmount", clsConfig.getmsg("1868"));
                CellStyle currentStyle = grdReport.Styles[CellStyleEnum.GrandTotal];
                currentStyle.BackColor = Color.Gray;
                currentStyle.ForeColor = Color.White;
                currentStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A reversed range collapses to the single To day by moving From onto To.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            this.LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view nine rows per click; btnUp scrolls nine rows back.
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            string SheetName = clsConfig.getmsg("8108").Replace("/", " ");

            MenuUtil.SaveGridToFiles(grdReport, SheetName + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, SheetName, lbFrom.Text, lbTo.Text, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void cboTaxType_CheckStateChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cboTax_CheckStateChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
    }
}
