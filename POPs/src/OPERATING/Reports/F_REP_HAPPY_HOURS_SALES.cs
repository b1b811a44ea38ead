/*
 * Shows sales for one selected happy-hour promotion in a grid with a grand-total row at the
 * bottom. Nothing is listed until a promotion is picked through the selection button, which stores
 * it in the happyHour field and reloads. LoadGrid fetches rows for that promotion, sets the
 * From/To labels from the promotion's dates, fills and formats the grid, then adds the totals. The
 * inherited scroll, export, email and column buttons act on the same grid, and clicks on the
 * period labels or their buttons also reload it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;
using DorteRel.Helper;
using POPs.OPERATING.Settings;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_HAPPY_HOURS_SALES : POPs.ETC.F_BASE
    {
        /// <summary>
        /// The promotion whose sales are shown; null means none is selected, and LoadGrid then
        /// leaves the grid with no data rows.
        /// </summary>
        private HappyHour happyHour;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSGrid grdReport;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHappyTime;
        private TextBox txtHappyTime;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;

        public F_REP_HAPPY_HOURS_SALES()
        {
            InitializeComponent();
            // Puts the centre panel behind the inherited side and top panels so that they stay
            // visible where they overlap it.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);

            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            // Print, save and chart are hidden for this report, while time selection and column
            // choice are enabled on the base form.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_HAPPY_HOURS_SALES_Load(object sender, EventArgs e)
        {
            InitNowDate();
            InitFooterStyle("total", grdReport);

            BtnEventList();
            // The period is taken from the selected promotion rather than entered by the user, so
            // the inherited top panel is disabled.
            this.pnTop.Enabled = false;

            // Starts with no selection, so the LoadGrid call below only clears the grid.
            txtHappyTime.Text = string.Empty;
            txtHappyTime.Tag = string.Empty;
            LoadGrid();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            // The period labels and their buttons do not change the period here; clicking them
            // just rebuilds the grid from the current promotion.
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the grid and an array holding only the ITEM column to the base form's column
            // chooser.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Where(m => m.Name == "ITEM").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name uses "_" for "/" plus a 12-digit yyyyMMddHHmm stamp, while the
            // report title passed beside it uses spaces; the period labels travel with it.
            var _filename = clsConfig.getmsg("7914").Replace("/", " ");
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7914").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, _filename, lbFrom.Text, lbTo.Text);
        }

        private void LoadGrid()
        {
            try
            {
                // Keeps only the header row and drops the data and old total rows before the null
                // check, so clearing the selection also empties the grid.
                this.grdReport.Rows.Count = 1;
                if (happyHour == null)
                {
                    return;
                }

                // Painting is suspended while rows, formats and totals are built, and turned back
                // on at the end of the try block.
                this.grdReport.Redraw = false;

                DataTable rsReportSales = ReportsRepository.REP_HappyHours_Sales(happyHour?.Hdate + happyHour?.Hno);

                // The shown period depends on the promotion type. Open-ended types run from
                // registration to today while active, or to the cancel date once cancelled.
                // Range uses its fixed start and end. For any other type the labels keep their
                // previous text.
                switch (happyHour.PromotionType)
                {
                    case HappyHourTypeEnum.HAPPYHOURS:
                        lbFrom.Text = happyHour.RegDate.ToShortDateString();
                        lbTo.Text = happyHour.Active ? DateTime.Now.ToShortDateString() : happyHour.CancelDate.ToShortDateString();
                        break;
                    case HappyHourTypeEnum.Range:
                        lbFrom.Text = happyHour.StartDate.ToShortDateString();
                        lbTo.Text = happyHour.EndDate.ToShortDateString();
                        break;

                    case HappyHourTypeEnum.WITHITEMPROMOTION:
                        lbFrom.Text = happyHour.RegDate.ToShortDateString();
                        lbTo.Text = happyHour.Active ? DateTime.Now.ToShortDateString() : happyHour.CancelDate.ToShortDateString();
                        break;
                }

                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                // Sorting and free merging are switched on only once data is loaded; the designer
                // starts the grid with sorting off.
                this.grdReport.AllowSorting = AllowSortingEnum.SingleColumn;
                this.grdReport.AllowMerging = AllowMergingEnum.Free;
                foreach (DataRow dr in rsReportSales.Rows)
                {
                    // Each source row gives one grid row, with column names mapped from the data
                    // table's names, such as NAME1 to ITEM and GroupPercent to CategoryPercent.
                    Row newRow = this.grdReport.Rows.Add();

                    newRow["CATEGORY"] = dr["CATEGORY_NAME"]?.ToString();
                    newRow["ITEM"] = dr["NAME1"]?.ToString();
                    newRow["OrdType"] = dr["OrderType"]?.ToString();
                    // Qty is stored as text already formatted by the row's unit, so a unit with no
                    // decimals shows whole numbers, while the other amounts are stored as floats
                    // and formatted per column below.
                    newRow["Qty"] = (clsUtil.str2float(dr["SALES_QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(dr["Unit"]?.ToString())));
                    newRow["ItemAmount"] = clsUtil.str2float(dr["SALES_NOMODIFIER"]);
                    newRow["ModifierPrice"] = clsUtil.str2float(dr["MODIFIER_PRICE"]); // Modifier Total Price
                    newRow["NetSales"] = clsUtil.str2float(dr["NET_SALES"]); // Net Sales
                    newRow["Tax"] = clsUtil.str2float(dr["SALES_TAX"]);
                    newRow["SoldAmount"] = clsUtil.str2float(dr["SALES_AMOUNT"]);
                    newRow["TotalPercent"] = clsUtil.str2float(dr["TotalPercent"]);
                    newRow["CategoryPercent"] = clsUtil.str2float(dr["GroupPercent"]);
                }

                // Only CATEGORY merges, so adjacent rows of the same category share one cell; the
                // other columns are excluded so that equal neighbouring amounts stay in separate
                // cells.
                this.grdReport.Cols["CATEGORY"].AllowMerging = true;
                this.grdReport.Cols.OfType<Column>().Where(x => x.Name != "CATEGORY").ToList().ForEach(x => x.AllowMerging = false);

                this.grdReport.Cols["CATEGORY"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._106);
                this.grdReport.Cols["ITEM"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._106);
                this.grdReport.Cols["ItemAmount"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["ModifierPrice"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["NetSales"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["Tax"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["SoldAmount"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["TotalPercent"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);
                this.grdReport.Cols["CategoryPercent"].Format = this.grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID._102);

                // Widths are set just for the text and percent columns; the other columns keep
                // their widths from the designer resources, and ExtendLastCol stretches the last
                // one to fill the grid.
                this.grdReport.Cols["CATEGORY"].Width = 250;
                this.grdReport.Cols["ITEM"].Width = 300;
                this.grdReport.Cols["TotalPercent"].Width = 130;
                this.grdReport.Cols["CategoryPercent"].Width = 140;

                this.grdReport.Cols["CATEGORY"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["ITEM"].TextAlign = TextAlignEnum.LeftCenter;
                this.grdReport.Cols["Qty"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["ItemAmount"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["ModifierPrice"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["NetSales"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["Tax"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["SoldAmount"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["TotalPercent"].TextAlign = TextAlignEnum.CenterCenter;
                this.grdReport.Cols["CategoryPercent"].TextAlign = TextAlignEnum.CenterCenter;

                this.grdReport.Tree.Column = 0;
                this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                this.grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Removes any earlier total rows before new ones are added, so reloading does not
                // stack extra totals.
                this.grdReport.Subtotal(AggregateEnum.Clear);
                // Level -1 with no group column gives a single grand-total row, placed below the
                // data by SubtotalPosition; each call adds one column's sum to it under message
                // 1868 as its caption.
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Qty", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "ItemAmount", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "ModifierPrice", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "NetSales", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "SoldAmount", clsConfig.getmsg("1868"));
                // CategoryPercent gets no sum and stays empty in the total row.
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "TotalPercent", clsConfig.getmsg("1868"));

                this.grdReport.ExtendLastCol = true;
                // The grand-total row is drawn bold, white on gray.
                CellStyle sh = this.grdReport.Styles[CellStyleEnum.GrandTotal]; sh.BackColor = Color.Gray; sh.ForeColor = Color.White; sh.Font = new Font(grdReport.Font, FontStyle.Bold);
                this.grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // Any failure while loading is shown as a message box, and the grid keeps whatever
                // was built before it.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid down nine rows per click; btnUp below scrolls back up by the same
            // step.
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            var _filename = clsConfig.getmsg("7914").Replace("/", " ");
            // Exports the grid under the title with "/" replaced by spaces plus a yyyyMMddHHmm
            // stamp, and passes the period labels along.
            MenuUtil.SaveGridToFiles(grdReport, _filename + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, _filename, lbFrom.Text, lbTo.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it has been shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the grid from the current promotion.
            LoadGrid();
        }

        /// <summary>
        /// Works as a toggle: with no promotion shown it opens the selection dialog, and with one
        /// shown it clears the selection. Either way the grid is rebuilt at the end.
        /// </summary>
        private void btnHappyTime_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtHappyTime.Text))
            {
                // Opens the happy-hour settings form with true as its constructor argument; the
                // shown promotion is read from it only when it returns OK.
                using (Settings.F_SET_HAPPY_HOURS f = new Settings.F_SET_HAPPY_HOURS(true))
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        happyHour = f.GetSelectedHappyHour();
                        // The text box is disabled in the designer, so this method is the only
                        // place its text is set here; the object kept in Tag is what marks a
                        // selection.
                        txtHappyTime.Text = happyHour.GroupName;
                        txtHappyTime.Tag = happyHour;
                        // The button caption switches to message 6137 while a promotion is
                        // selected; message 7916 restores the caption for selecting one.
                        btnHappyTime.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the dialog clears any previous selection, the same as the
                        // else branch below.
                        happyHour = null;
                        txtHappyTime.Text = string.Empty;
                        txtHappyTime.Tag = string.Empty;
                        btnHappyTime.Text = clsConfig.getmsg("7916");
                    }
                }
            }
            else
            {
                happyHour = null;
                txtHappyTime.Text = string.Empty;
                txtHappyTime.Tag = string.Empty;
                btnHappyTime.Text = clsConfig.getmsg("7916");
            }
            LoadGrid();
        }
    }
}
