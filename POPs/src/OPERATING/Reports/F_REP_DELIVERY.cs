/*
 * Shows a delivery report for a date range and shows the order lines of the delivery a user
 * clicks. The From/To labels, the invoice-number box, the chosen employee and TimeSelected are the
 * filters. LoadGrid passes them to ReportsRepository.REP_DeliveryReport, and DrawGrid fills
 * grdDelivery with the result. DrawGrid keeps each source DataRow in the grid row's UserData. A
 * click on a data row hands that row's HDATE and HNO to REP_SalesDetail2_Details, and
 * DrawDetailGrid draws the lines plus a total row in grdDetail. Any change to a filter reloads the
 * main grid and empties the detail grid.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POP.ETC;
using POPs.ETC;
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_DELIVERY : F_BASE
    {
        public F_REP_DELIVERY()
        {
            InitializeComponent();

            // Puts pnlCenter at the back of the z-order so the inherited panels that overlap it
            // (pnTop, pnRight, pnKeyboard) are drawn on top of it.
            pnlCenter.SendToBack();

            this.VisiblePanel(true, true, true);

            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_DELIVERY_Load(object sender, EventArgs e)
        {
            // The employee filter starts empty; LoadGrid sends txtEmployeeName.Tag as the employee
            // code, so an empty Tag means no employee filter.
            this.InitNowDate();
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;

            // Creates the "TotalDetails" footer style that DrawDetailGrid reads from footerStyle,
            // so this must run before any detail grid is drawn.
            InitFooterStyle("TotalDetails", grdDetail);

            // Handlers for the inherited buttons are attached here, once per Load, before the
            // first LoadGrid.
            this.BtnEventList();
            this.LoadGrid();
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnPrint.MouseClick += new MouseEventHandler(this.btnPrint_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // Both date buttons and both date labels route to btnRefresh_MouseClick, so any date
            // change checks the range and reloads.
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the grid and an array that holds only the RECEIPT_NO column.
            this.SelectColumnsToShow(grdDelivery, grdDelivery.Cols.OfType<C1.Win.C1FlexGrid.Column>().Where(m => m.Name == "RECEIPT_NO").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 5907 with every '/' replaced by '_', because '/' cannot
            // appear in a Windows file name, followed by '_' and the current time as yyyyMMddHHmm.
            ReportEmailButton.OpenEmailDialog((clsConfig.getmsg("5907")).Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdDelivery, clsConfig.getmsg("5907"), lbFrom.Text, lbTo.Text);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Both labels are parsed with DateTime.Parse in the current culture, so text it cannot
            // read throws FormatException. If From is later than To, From is set to To. For
            // example, From 10th and To 5th becomes a one-day range on the 5th.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            this.LoadGrid();
        }

        private void LoadGrid()
        {
            // Tag?.ToString() gives null when Tag is null and otherwise the selected employee code
            // (empty string when none is chosen). The invoice filter is the raw text of txtInvNo.
            DataTable dt = DorteRel.Repositories.ReportsRepository.REP_DeliveryReport(this.lbFrom.Text, this.lbTo.Text, this.txtInvNo.Text, txtEmployeeName.Tag?.ToString(), this.TimeSelected);
            this.DrawGrid(dt);
        }

        private void DrawGrid(DataTable _dataTable)
        {
            // Setting the count to 1 keeps only the header row, which drops old data rows and the
            // old total rows before the rows are rebuilt.
            this.grdDelivery.Rows.Count = 1;

            MenuUtil.InitGridHeaderColumnsCaption(grdDelivery);

            this.grdDelivery.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.grdDelivery.Cols["HDATE"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdDelivery.Cols["RECEIPT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdDelivery.Cols["TicketNumber"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // TicketNumber is shown only when config code CF159, index 1, equals "1".
            this.grdDelivery.Cols["TicketNumber"].Visible = (clsConfig.codevals("CF159", 1) == "1");
            this.grdDelivery.Cols["HDATE"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.grdDelivery.Cols["RECEIPT_NO"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_INTEGER_BASIC);
            this.grdDelivery.Cols["TicketNumber"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_INTEGER_BASIC);
            this.grdDelivery.Cols["OrderType"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_INTEGER_BASIC);
            this.grdDelivery.Cols["AMT"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["DEL_CHARGE"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["DelChargeTax"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["DelChargeInclVat"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["Surcharge"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["Tax"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["TAMT"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_PRICE);
            this.grdDelivery.Cols["NAME"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_INTEGER_BASIC);
            this.grdDelivery.Cols["CashierName"].Format = grdDelivery.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PFI_INTEGER_BASIC);
            this.grdDelivery.Cols["CreatedDate"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdDelivery.Cols["SattlementDate"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Each column name used here must exist in grdDelivery's column layout and in the
            // DataTable. Some grid columns read differently named source fields: DelChargeTax
            // reads DEL_CHARGE_TAX, CreatedDate reads FIRST_DATE and SattlementDate reads
            // REG_DATE.
            foreach (DataRow dr in _dataTable.Rows)
            {
                C1.Win.C1FlexGrid.Row row = this.grdDelivery.Rows.Add();

                row["HDATE"] = dr["HDATE"].ToString().ToHdateDateTime().ToShortDateString();

                row["RECEIPT_NO"] = dr["RECEIPT_NO"];
                row["TicketNumber"] = dr["TicketNumber"];
                row["OrderType"] = dr["OrderType"].ToString();
                // Money values are parsed to float and written back as text in PriceFormat.
                row["AMT"] = clsUtil.str2float(dr["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["DEL_CHARGE"] = clsUtil.str2float(dr["DEL_CHARGE"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["DelChargeTax"] = clsUtil.str2float(dr["DEL_CHARGE_TAX"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["DelChargeInclVat"] = clsUtil.str2float(dr["DelChargeInclVat"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["Surcharge"] = clsUtil.str2float(dr["Surcharge"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["Tax"] = clsUtil.str2float(dr["Tax"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["TAMT"] = clsUtil.str2float(dr["TAMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                row["NAME"] = dr["NAME"];
                row["CashierName"] = dr["CashierName"];
                row["CreatedDate"] = clsUtil.str2datetime(dr["FIRST_DATE"].ToString());
                row["SattlementDate"] = clsUtil.str2datetime(dr["REG_DATE"].ToString());
                // Keeps the source row so LoadDetailGrid can read its HDATE and HNO later. Total
                // rows added below never get UserData.
                row.UserData = dr;
            }

            this.grdDelivery.Cols["HDATE"].Width = 150;
            this.grdDelivery.Cols["RECEIPT_NO"].Width = 150;
            this.grdDelivery.Cols["TicketNumber"].Width = 100;
            this.grdDelivery.Cols["AMT"].Width = 120;
            this.grdDelivery.Cols["DEL_CHARGE"].Width = 120;
            this.grdDelivery.Cols["DelChargeTax"].Width = 120;
            this.grdDelivery.Cols["TAMT"].Width = 120;
            this.grdDelivery.Cols["NAME"].Width = 200;
            this.grdDelivery.Cols["CashierName"].Width = 200;

            this.grdDelivery.Tree.Column = grdDelivery.Cols.Fixed;
            this.grdDelivery.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines;

            this.grdDelivery.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            // Level 0 makes grand-total rows below the data. Only AMT, DEL_CHARGE, DelChargeTax,
            // DelChargeInclVat and TAMT are summed; Surcharge and Tax are not.
            this.grdDelivery.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "AMT", clsConfig.getmsg("1874"));
            this.grdDelivery.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "DEL_CHARGE", clsConfig.getmsg("1874"));
            this.grdDelivery.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "DelChargeTax", clsConfig.getmsg("1874"));
            this.grdDelivery.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "DelChargeInclVat", clsConfig.getmsg("1874"));
            this.grdDelivery.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "TAMT", clsConfig.getmsg("1874"));

            PME_Common.HideColumnHandler(grdDelivery);

            // This runs after HideColumnHandler, so it decides the visibility of DelChargeInclVat.
            // The column shows when at least one source row has DEL_CHARGE_TAX_INCLUSIVE equal to
            // "1".
            if (_dataTable.Rows.OfType<DataRow>().Any(x => x["DEL_CHARGE_TAX_INCLUSIVE"].ToString() == "1"))
                this.grdDelivery.Cols["DelChargeInclVat"].Visible = true;
            else
                this.grdDelivery.Cols["DelChargeInclVat"].Visible = false;

            // Clears the detail grid so it does not keep showing lines of a delivery from before
            // the reload.
            this.grdDetail.DataSource = null;
            MenuUtil.InitGridHeaderColumnsCaption(grdDetail);
            this.grdDetail.Rows.Count = 1;
        }

        private void LoadDetailGrid()
        {
            // Three checks guard the read: the current row is not the header, it is inside the
            // grid, and it has a source DataRow. Subtotal rows fail the last check.
            if (this.grdDelivery.Row > 0 && this.grdDelivery.Rows.Count > this.grdDelivery.Row && this.grdDelivery.Rows[this.grdDelivery.Row].UserData != null)
            {
                DataRow selectedRow = (DataRow)this.grdDelivery.Rows[this.grdDelivery.Row].UserData;

                // Only Tables[0] of the returned DataSet is read by DrawDetailGrid.
                DataSet dataSet = DorteRel.Repositories.ReportsRepository.REP_SalesDetail2_Details(selectedRow["HDATE"].ToString(), selectedRow["HNO"].ToString(), null, true);
                this.DrawDetailGrid(dataSet);
            }
        }

        private void DrawDetailGrid(DataSet dataSet)
        {
            this.grdDetail.Rows.Count = 1;

            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

            DataTable dataTable = dataSet.Tables[0];

            foreach (DataRow drData in dataTable.Rows)
            {
                // When UNIT is not empty, its first two characters are dropped. For example, a
                // five-character value leaves three, and that string picks the quantity format. A
                // non-empty value shorter than two characters makes Substring throw.
                string unit = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);
                C1.Win.C1FlexGrid.Row row = this.grdDetail.Rows.Add();

                // A line whose SNO appears on more than one row gets ComboStyle. For example, with
                // SNO values 7, 7 and 8, the two rows with SNO 7 are styled and the row with 8 is
                // not. Each row rescans the whole table, so cost grows with the square of the line
                // count.
                if (dataTable.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count() > 1)
                {
                    row.Style = this.grdDetail.Styles["ComboStyle"];
                }

                row["Menu"] = drData["Menu"].ToString();
                row["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                row["Qty"] = clsUtil.str2float(drData["Qty"].ToString(), false).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                row["UnitPrice"] = cmm.FN_Qty_Display(drData["SPRICE"].ToString(), ZENMETOR.Util.BASQTY.PRICE, false);
                // The discount cell is filled only when the parsed value is not 0, so lines
                // without a discount show blank.
                if (clsUtil.str2float(drData["ItemDiscount"]?.ToString(), false) != 0) row["ItemDiscount"] = cmm.FN_Qty_Display(drData["ItemDiscount"]?.ToString(), ZENMETOR.Util.BASQTY.PRICE, false);
                row["Tax"] = clsUtil.str2float(drData["TAX"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                row["Amount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), ZENMETOR.Util.BASQTY.PRICE, false);
            }

            // The total row is added only when there is at least one line.
            if (dataTable.Rows.Count > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.grdDetail.Rows.Add();
                row["Menu"] = clsConfig.getmsg("1711"); // 합계
                row["SizeName"] = "";
                // Qty is summed as raw floats without PriceFormat. The price columns are summed
                // from the FN_Qty_Display text, parsed again to float.
                row["Qty"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString(), false));
                row["UnitPrice"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), ZENMETOR.Util.BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                row["ItemDiscount"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), ZENMETOR.Util.BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                row["Tax"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString(), false)).ToString(PME_Common.PriceFormat);
                row["Amount"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), ZENMETOR.Util.BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                row.Style = this.footerStyle["TotalDetails"];
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the e-mail name, this file name keeps the title exactly as getmsg returns it.
            MenuUtil.SaveGridToFiles(this.grdDelivery, clsConfig.getmsg("5907") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5907"), lbFrom.Text, lbTo.Text);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Up and Down scroll the delivery grid by 10 rows per click; the detail grid below
            // scrolls by one row.
            this.grdDelivery.TopRow = this.grdDelivery.TopRow - 10;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdDelivery.TopRow = this.grdDelivery.TopRow + 10;
        }

        private void btnUp2_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdDetail.TopRow = this.grdDetail.TopRow - 1;
        }

        private void btnDown2_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdDetail.TopRow = this.grdDetail.TopRow + 1;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // The button toggles the filter. With no employee shown it opens the picker; with one
            // shown it clears the filter. txtEmployeeName is disabled, so only this handler
            // changes it.
            if (string.IsNullOrEmpty(this.txtEmployeeName.Text))
            {
                using (F_SELECT_EMP f_SELECT_EMP = new F_SELECT_EMP(false))
                {
                    f_SELECT_EMP.StartPosition = FormStartPosition.CenterScreen;

                    if (f_SELECT_EMP.ShowDialog() == DialogResult.OK)
                    {
                        // The name is only shown. The code goes into Tag, which is the value
                        // LoadGrid sends as the filter.
                        this.txtEmployeeName.Text = f_SELECT_EMP.GetSelEmpName().Trim();
                        this.txtEmployeeName.Tag = f_SELECT_EMP.GetSelEmpcode().Trim();
                        this.btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        this.txtEmployeeName.Text = string.Empty;
                        this.txtEmployeeName.Tag = string.Empty;
                        this.btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                this.txtEmployeeName.Text = string.Empty;
                this.txtEmployeeName.Tag = string.Empty;
                this.btnEmployee.Text = clsConfig.getmsg("1650");
            }
            // The grid reloads after every click, whether a filter was set, cancelled or cleared.
            this.LoadGrid();
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            // Passes null sender and args, which btnRefresh_MouseClick never reads.
            this.btnRefresh_MouseClick(null, null);
        }

        private void grdDelivery_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header. The last row is left out because it holds the grand total when
            // totals exist, so a click there loads no detail.
            if (grdDelivery.Row < grdDelivery.Rows.Count - 1 && grdDelivery.Row > 0)
            {
                this.LoadDetailGrid();
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Reloads on each change of the text, so each typed or deleted character runs the
            // report query again.
            LoadGrid();
        }
    }
}
