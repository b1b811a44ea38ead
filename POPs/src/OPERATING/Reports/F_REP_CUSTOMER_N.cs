/*
 * Builds a sales-by-customer report for the chosen date range and shows one row per customer in
 * grdReport, with a grand total row beneath. The Load handler and every refresh trigger (From/To
 * buttons and labels, the customer button, the date-basis radios) end up in LoadGrid, which asks
 * ReportsRepository for the data and rebuilds the grid. Each customer row keeps its source DataRow
 * as UserData, so selecting a row can fetch that customer's orders into grdDetail. The Excel
 * export joins both grids into the hidden posGrid1 and saves that.
 */
using System;

using System.Data;
using System.Drawing;
using System.Reflection;

using System.Windows.Forms;

/// <summary>
/// 손님별 판매정보 리포트 
/// </summary>
using ZENMETOR.Util;
using POPs.OPERATING;
using POPs.UTIL;
using C1.Win.C1FlexGrid;
using POPs.ETC;
using DorteRel.Common;
using DorteRel.Repositories;
using Models;
using DorteRel;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_CUSTOMER_N : F_BASE
    {
        /// <summary>
        /// Named grid style "Total", created once in AddStyle when the form loads.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle TotalStyle;

        /// <summary>
        /// Last result of REP_SalesByCustomer; LoadGrid replaces it on every refresh.
        /// </summary>
        DataTable _dataTable = new DataTable();

        public F_REP_CUSTOMER_N()
        {
            InitializeComponent();

            // Sends the centre panel behind the base form's panels so those stay drawn on top of
            // it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true,true);

            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;

            // Lets the base form's time selection be used; LoadGrid passes TimeSelected to the
            // query.
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;

            this.CanTimeSelected = true;
        }

        #region REFRESH
        private void F_REP_CUSTOMER_N_Load(object sender, System.EventArgs e)
        {
            // The date labels are set here before LoadGrid reads lbFrom and lbTo as the query
            // range.
            this.InitNowDate();
            this.chkDetail.Checked = false;

            // Style and handler setup come before the first LoadGrid, and run once per load, so
            // each handler is attached only once.
            AddStyle();
            BtnEventList();
            LoadGrid();
        }

        private void AddStyle()
        {
            TotalStyle = grdReport.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            
            // The From and To buttons and labels all refresh through DateCompare, so every range
            // change is checked and then reloaded.
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title with "/" replaced by "_", followed by "_" and a
            // yyyyMMddHHmm timestamp.
            string filename = clsConfig.getmsg("5471").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            ReportEmailButton.OpenEmailDialog(filename, grdReport, clsConfig.getmsg("5471"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                QueryFilterCollection filter = new Models.QueryFilterCollection();
                // With no customer picked the filter gets a null code; otherwise it gets the
                // picked member's code.
                filter.AddFilter(new CustomerQueryFilter(CurrentCustomer == null ? null : CurrentCustomer.Value.MemCode));

                // rdoRegDate.Checked tells the query which date to filter on, registration date or
                // order date.
                _dataTable = ReportsRepository.REP_SalesByCustomer(this.lbFrom.Text, this.lbTo.Text, TimeSelected, this.rdoRegDate.Checked, filter);

                // A count of 1 leaves only the header row, which drops the previous data and
                // subtotal rows.
                grdReport.Rows.Count = 1;

                // Drawing is paused while rows are added and resumed at the end of the try block.
                grdReport.Redraw = false;
                grdReport.Rows.Count = 1;

                this.grdReport.WordWrapGridColumnHeader(-1);
                this.grdReport.InitGridHeaderColumnsCaption();

                // Runs after the header setup so the Detail check box state applies to the rebuilt
                // columns.
                this.SetVisibleCustomerInfo();

                var totalSales = this.grdReport.Cols["TotalSales"];
                var addPoint = this.grdReport.Cols["AddPoint"];

                // The summed columns are typed decimal so the Subtotal calls below add numbers
                // rather than text.
                this.grdReport.Cols["UsedPoint"].DataType =
                    this.grdReport.Cols["RemainPoints"].DataType =
                    addPoint.DataType = totalSales.DataType = typeof(decimal);

                this.grdReport.Cols["VisitCnt"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.FMT_VCOUNT);
                this.grdReport.Cols["TotalSales"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.FMT_AMT);
                this.grdReport.Cols["AddPoint"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.FMT_POINTS);
                this.grdReport.Cols["UsedPoint"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.FMT_POINTS);
                this.grdReport.Cols["RemainPoints"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.FMT_POINTS);

                this.grdReport.Cols["LastName"].Visible = false;
                this.grdReport.Cols["MiddleInit"].Visible = false;
                this.grdReport.Cols["FirstName"].Visible = false;
                // Widths are set by position, so the grid's ColumnInfo must define at least 13
                // columns in this order.
                this.grdReport.Cols[0].Width = 120;
                this.grdReport.Cols[1].Width = 120;
                this.grdReport.Cols[2].Width = 150;
                this.grdReport.Cols[3].Width = 100;
                this.grdReport.Cols[4].Width = 100;
                this.grdReport.Cols[5].Width = 100;
                this.grdReport.Cols[6].Width = 120;
                this.grdReport.Cols[7].Width = 120;
                this.grdReport.Cols[8].Width = 60;
                this.grdReport.Cols[9].Width = 100;
                this.grdReport.Cols[10].Width = 100;
                this.grdReport.Cols[11].Width = 100;
                this.grdReport.Cols[12].Width = 100;
                foreach (DataRow dr in _dataTable.Rows)
                {
                    Row row = grdReport.Rows.Add();
                    // Column keys are the grid's names and the DataRow keys are the query's field
                    // names; each value goes through a clsUtil conversion or ToString.
                    row["LastOrderDate"] = clsUtil.str2datetime(dr["REG_DATE"].ToString());
                    row["CardNo"] = dr["CUSTOMER_CARD"].ToString();
                    row["FullName"] = dr["FULLNAME"].ToString();
                    row["LastName"] = dr["LASTNAME"].ToString();
                    row["MiddleInit"] = dr["MIDDLEINITIAL"].ToString();
                    row["FirstName"] = dr["FIRSTNAME"].ToString();
                    row["Phone"] = dr["PHONE"].ToString();
                    row["Mobile"] = dr["MOBILE"].ToString();
                    row["Sex"] = dr["SEX"].ToString();
                    row["TotalSales"] = clsUtil.str2float(dr["TOTALSALE"], false);
                    row["AddPoint"] = clsUtil.str2float(dr["ADDPOINT"], false);
                    row["UsedPoint"] = clsUtil.str2float(dr["USEPOINT"], false);
                    row["RemainPoints"] = clsUtil.str2float(dr["REMPOINT"], false);
                    row["VisitCnt"] = clsUtil.str2int32(dr["VISIT"]);
                    row["Memo"] = dr["NOTE"].ToString();

                    // Only rows added here get a DataRow as UserData; grdReport_SelChange uses it
                    // to tell customer rows from total rows.
                    row.UserData = dr;
                }

                grdReport.Tree.Column = 0;
                grdReport.Tree.Style = TreeStyleFlags.Simple;
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;

                // Clears existing subtotal rows before new ones are added.
                grdReport.Subtotal(AggregateEnum.Clear);
                // A group-on value of -1 makes a single grand total over all rows, labelled with
                // message "1868" and placed below the data; each call adds one more summed column
                // to it.
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "AddPoint", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "UsedPoint", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "RemainPoints", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "VisitCnt", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "TotalSales", clsConfig.getmsg("1868"));

                grdReport.ExtendLastCol = true;

                // The grand total row is shown bold, white on black.
                CellStyle cs = grdReport.Styles[CellStyleEnum.GrandTotal];
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);

                cs = grdReport.Styles[CellStyleEnum.Subtotal0];
                cs.BackColor = Color.DarkBlue;
                cs.ForeColor = Color.White;

                grdReport.Redraw = true;
            }
            catch(Exception ex)
            {
                // Any failure during loading is shown to the user as its message text.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion THIS

        #region OPTION
        private void chkDetail_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only toggles the Phone and Mobile columns, so no reload is needed.
            this.SetVisibleCustomerInfo();
        }

        private void SetVisibleCustomerInfo()
        {
            if (this.chkDetail.Checked)
            {
                this.grdReport.Cols["PHONE"].Visible = true;
                this.grdReport.Cols["MOBILE"].Visible = true;
            }
            else
            {
                this.grdReport.Cols["PHONE"].Visible = false;
                this.grdReport.Cols["MOBILE"].Visible = false;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion


        #region EVENT

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Both grids are frozen and disabled while the export reads them; the finally
                // block restores them even if the export fails.
                this.grdReport.Redraw = false;
                this.grdDetail.Redraw = false;

                this.grdReport.Enabled = false;
                this.grdDetail.Enabled = false;

                this.grdReport.Row = -1;

                // The two grids are merged into one DataTable and bound to the hidden posGrid1,
                // which is what gets saved.
                DataTable dt = MenuUtil.JoinTwoGrids(this.grdReport, this.grdDetail, 3, true, true, true);
                posGrid1.DataSource = dt;

                // Errors during the export are ignored, so a failed export shows no message.
                PME_Common.HideColumnHandler(posGrid1);

                string filename = clsConfig.getmsg("5471") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
                MenuUtil.SaveGridToFiles(posGrid1, filename, true, clsConfig.getmsg("5471"),
                    this.lbFrom.Text, this.lbTo.Text);
            }
            catch
            {
            }
            finally
            {
                this.grdReport.Enabled = true;
                this.grdDetail.Enabled = true;

                this.grdReport.Redraw = true;
                this.grdDetail.Redraw = true;
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.DateCompare();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            POSGrid _grdReport = grdReport;
            // Pages the grid nine rows at a time; for example, TopRow 4 becomes 13.
            _grdReport.TopRow = (_grdReport.TopRow) + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            POSGrid _grdReport = grdReport;
            _grdReport.TopRow = (_grdReport.TopRow) - 9;
        }
        #endregion EVENT

        #region FUNTION
        /// <summary>
        /// DateCompare
        /// </summary>
        private void DateCompare()
        {
            // If From is later than To, From is set to To, so the range becomes just the To day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }

            // The reload runs whether or not the range was adjusted.
            this.LoadGrid();
        }
        #endregion FUNTION

        #region GRID
        private void DrawDetailGrid(DataTable table)
        {
            // Resets to the header row so each selection replaces the previous detail rows.
            this.grdDetail.Rows.Count = 1;
            
            CLS_COMMON cLS_COMMON = new CLS_COMMON();

            this.grdDetail.Redraw = false;
            foreach (DataRow dr in table.Rows)
            {
                Row row = grdDetail.Rows.Add();
                row["Date"] = clsUtil.str2datetime(dr["REG_DATE"].ToString());
                row["ReceiptNumber"] = dr["RECEIPT_NUMBER"].ToString();
                row["TicketNo"] = dr["TICKET_NUMBER"].ToString();
                row["RefNumber"] = dr["RefNumber"].ToString();
                row["OrderType"] = dr["NAME"].ToString();
                // Amounts are stored as strings formatted with PriceFormat, not as numbers.
                row["Amt"] = clsUtil.str2float(dr["AMT"], false).ToString(PME_Common.PriceFormat);
                row["DcAmt"] = clsUtil.str2float(dr["DC_AMT"], false).ToString(PME_Common.PriceFormat);
                row["Tax"] = clsUtil.str2float(dr["TAX"], false).ToString(PME_Common.PriceFormat);
                row["Tip"] = clsUtil.str2float(dr["TIP_AMT"], false).ToString(PME_Common.PriceFormat);
                row["Surcharge"] = clsUtil.str2float(dr["SURCHARGE"], false).ToString(PME_Common.PriceFormat);
                row["DelCharge"] = clsUtil.str2float(dr["DEL_CHARGE"], false).ToString(PME_Common.PriceFormat);
                row["OtherCharges"] = clsUtil.str2float(dr["OtherCharges"], false).ToString(PME_Common.PriceFormat);
                row["TotalAmt"] = clsUtil.str2float(dr["TAMT"], false).ToString(PME_Common.PriceFormat);
            }

            // Column widths are fitted to the new content before drawing resumes.
            this.grdDetail.AutoSizeCols();
            this.grdDetail.Redraw = true;
        }
        #endregion GRID

        #region grdReport Handler
        private void grdReport_SelChange(object sender, System.EventArgs e)
        {
            // Row 0 is the header, and grand total rows carry no UserData, so selecting either
            // clears the detail grid instead of querying.
            if (this.grdReport.Row > 0 &&
                this.grdReport.Rows.Count > this.grdReport.Row &&
                this.grdReport.Rows[this.grdReport.Row].UserData != null)
            {
                DataRow dr = (DataRow)this.grdReport.Rows[this.grdReport.Row].UserData;

                // The details use the same From and To range as the summary and are looked up by
                // the row's CUSTOMER_CODE.
                DataTable table = ReportsRepository.REP_SalesByCustomerDetails(this.lbFrom.Text, this.lbTo.Text, dr["CUSTOMER_CODE"].ToString());
                DrawDetailGrid(table);
            }
            else
            {
                this.grdDetail.Rows.Count = 1;
            }
        }
        #endregion
        #region Control Events
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // The button toggles: with no customer shown it opens the member picker, otherwise it
            // clears the current customer.
            if (this.txtCustomerName.Text == string.Empty)
            {
                using (POP.ETC.F_SEL_MEM fSel = new POP.ETC.F_SEL_MEM())
                {
                    fSel.ShowDialog();
                    // Name, customer and button caption change only on OK; a cancelled picker
                    // leaves them as they were.
                    if (fSel.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.txtCustomerName.Text = fSel.MemberInfo.MemName;
                        this.CurrentCustomer = fSel.MemberInfo;
                        this.btnCustomer.Text = clsConfig.getmsg("6137");
                    }
                }
            }
            else
            {
                this.txtCustomerName.Text = string.Empty;
                this.CurrentCustomer = null;
                this.btnCustomer.Text = clsConfig.getmsg("5504");
            }

            // Refreshes in both branches, so clearing a customer or cancelling the picker also
            // reloads the report.
            btnRefresh_MouseClick(null, null);
        }

        /// <summary>
        /// Nullable member info; null means the report covers all customers.
        /// </summary>
        public POP.ETC.F_SEL_MEM.MemInfo? CurrentCustomer { get; private set; }
        #endregion

        private void rdoRegDate_CheckedChanged(object sender, EventArgs e)
        {
            // Takes the first id in the pipe-separated Tag and swaps in the one for this date
            // basis, then refreshes so the reload runs with the new Tag.
            string lID = this.grdReport.Tag.ToString().Split('|')[0];
            this.grdReport.Tag = this.grdReport.Tag.ToString().Replace(lID, "7979"); //Date 기준

            btnRefresh_MouseClick(null, null);
        }

        private void rdoOrderDate_CheckedChanged(object sender, EventArgs e)
        {
            string lID = this.grdReport.Tag.ToString().Split('|')[0];
            // Same Tag swap as rdoRegDate_CheckedChanged, using "5497" for order date.
            this.grdReport.Tag = this.grdReport.Tag.ToString().Replace(lID, "5497"); //영수증 기준

            btnRefresh_MouseClick(null, null);
        }
    }
}
