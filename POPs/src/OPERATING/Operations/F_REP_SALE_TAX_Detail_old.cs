/*
 * Builds a sales tax detail report in a grid for a date range, with optional invoice and ticket
 * number filters. On Load the date range, a totals cell style and the tax names and rates are set
 * up before GetTaxData first fills the grid. GetTaxData passes the date labels and trimmed filter
 * texts to ReportsRepository.REP_SalesTaxDetail. It writes one formatted grid row per result row,
 * then a totals row summed from the raw values. The date buttons and each edit of either filter
 * box rerun GetTaxData. The column picker, Excel and email buttons act on the same grid, and the
 * last two also pass the current date range.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// The Obsolete attribute makes the compiler warn at each use of this form and names
    /// F_REP_SALE_TAX_DETAIL in the warning text.
    /// </summary>
    [Obsolete("Use F_REP_SALE_TAX_DETAIL instead.")]
    public class F_REP_SALE_TAX_DETAIL_old : POPs.ETC.F_BASE
    {
        public F_REP_SALE_TAX_DETAIL_old()
        {
            strformat_price = "";
            InitializeComponent();
            // strformat_price is given to getformat by ref with code "101" to receive the format
            // used for every per-row amount in GetTaxData. The totals row uses a different format.
            ZENMETOR.Util.clsConfig.getformat("101", ref strformat_price);

            //button enable false 
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            chkGraphicChart.Visible = false;
            btnSave.Visible = false;
            btnSelectColumns.Visible = true;
            // Base-form panel and button settings are applied after InitializeComponent so they
            // override the designer values.
            CanTimeSelected = true;
        }

        private void F_REP_PUR_TAX_DETAIL_Load(object sender, EventArgs e)
        {
            // Order matters here: the date range, the total style and the tax info must all exist
            // before GetTaxData runs.
            InitNowDate();
            AddStyle();
            // The tax info is read once per Load and kept in taxInfo. Each later refresh reuses
            // the same names, rates and enable flags.
            taxInfo = DorteRel.Repositories.TaxesRepository.GetLegacyTaxesInfo();

            // Captions come from the configured tax names, so they are set after taxInfo is loaded
            // and before any rows are filled.
            grdProduct.Cols["TaxRate"].Caption = string.Format("{0} {1}", taxInfo.Tax1Name, ZENMETOR.Util.clsConfig.getmsg(1374));
            grdProduct.Cols["Tax"].Caption = taxInfo.Tax1Name;
            grdProduct.Cols["Tax2Rate"].Caption = string.Format("{0} {1}", taxInfo.Tax2Name, ZENMETOR.Util.clsConfig.getmsg(1374));
            grdProduct.Cols["Tax2"].Caption = taxInfo.Tax2Name;
            grdProduct.Cols["Tax3Rate"].Caption = string.Format("{0} {1}", taxInfo.Tax3Name, ZENMETOR.Util.clsConfig.getmsg(1374));
            grdProduct.Cols["Tax3"].Caption = taxInfo.Tax3Name;

            GetTaxData();

            // Button handlers are attached once, after the first load; calling this again would
            // attach duplicate handlers.
            BtnEventList();   // 버튼 이벤트 리스트
        }

        /// <summary>
        /// Registers a grid style named "Total", white text on black, that GetTaxData gives to the
        /// totals row. Load calls it before the first GetTaxData so TotalStyle is not null there.
        /// </summary>
        private void AddStyle()
        {
            TotalStyle = grdProduct.Styles.Add("Total");
            TotalStyle.ForeColor = System.Drawing.Color.White;
            TotalStyle.BackColor = System.Drawing.Color.Black;
        }
        /// <summary>
        /// Number format for per-row amounts, filled by getformat in the constructor.
        /// </summary>
        private string strformat_price;
        /// <summary>
        /// Style created by AddStyle and given to each totals row.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle TotalStyle;

        /// <summary>
        /// Tax names, rates and enable flags for up to three taxes, loaded in the Load handler and
        /// read by GetTaxData for every row.
        /// </summary>
        private Models.OldTaxInfo taxInfo;

        private void GetTaxData()
        {
            try
            {
                // Resetting to one row keeps the header and drops rows from the previous run, so
                // each refresh rebuilds the grid rather than appending to it.
                grdProduct.Rows.Count = 1;
                // Setting CF159 shows both the ticket filter panel and the ticket column. When it
                // is off, the ticket text box is hidden but its text is still sent to the query.
                if (ZENMETOR.Util.clsConfig.codevals("CF159", 1) == "1")
                {
                    pnlTicket.Visible = true;
                    grdProduct.Cols["TicketNumber"].Visible = true;
                }
                else
                {

                    pnlTicket.Visible = false;
                    grdProduct.Cols["TicketNumber"].Visible = false;
                }

                DataTable ot = new DataTable();
                // The dates go to the repository as the label text, and both filters are trimmed,
                // so a filter of only spaces is sent as an empty string.
                ot = DorteRel.Repositories.ReportsRepository.REP_SalesTaxDetail(lbFrom.Text, lbTo.Text,txtInvNo.Text.Trim(), tbTicketNo.Text.Trim(), false);

                // An empty result leaves only the header row, because the earlier reset to one row
                // clears old data and no totals row is added.
                if (ot.Rows.Count > 0)
                {
                    // Redraw stays off while rows are added; the catch turns it back on after an
                    // exception.
                    grdProduct.Redraw = false;

                    for (int i = 0; i < ot.Rows.Count; i++)
                    {
                        // Each added row goes below the header and earlier rows. Cells are
                        // addressed by column names that must exist in the grid's ColumnInfo
                        // resource.
                        C1.Win.C1FlexGrid.Row gridRow = grdProduct.Rows.Add();
                        gridRow["Date"] = ot.Rows[i]["REG_DATE"].ToString();
                        gridRow["InvNo"] = ot.Rows[i]["RECEIPT_NUMBER"].ToString();
                        gridRow["TicketNumber"] = ot.Rows[i]["TicketNumber"].ToString();
                        gridRow["InvoiceSequence"] = ot.Rows[i]["InvoiceSequence"].ToString();
                        gridRow["InvoiceSequenceAgainstTo"] = ot.Rows[i]["AgenstTo"].ToString(); ;
                        // taxInfo must be loaded before this method runs, since the rate lines
                        // below dereference it without a null check; the Load handler fetches it
                        // first for that reason.
                        gridRow["TaxNo"] = taxInfo?.Tax1ID;
                        // Each amount is parsed from the row's text with str2float and formatted
                        // with strformat_price. For example, if that format were "0.00", a value
                        // "12.5" would show as "12.50".
                        gridRow["TotalTaxApply"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TotalApplyTax"].ToString(), false).ToString(strformat_price);
                        gridRow["TotalNoTax"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TotalNoTax"].ToString(), false).ToString(strformat_price);
                        gridRow["Price"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["AMT"].ToString(), false).ToString(strformat_price);

                        // The rate cell is filled only when that tax is enabled, while the amount
                        // is written either way. The "0.####" format keeps a zero rate and its
                        // decimals, so a rate of 8.25 shows as "8.25 %".
                        if (taxInfo.Tax1Enable) gridRow["TaxRate"] = $"{taxInfo?.Tax1Rate:0.####} %";
                        gridRow["Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TAX"].ToString(), false).ToString(strformat_price);
                        if (taxInfo.Tax2Enable) gridRow["Tax2Rate"] = $"{taxInfo?.Tax2Rate:0.####} %";
                        gridRow["Tax2"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TAX2"].ToString(), false).ToString(strformat_price);
                        if (taxInfo.Tax3Enable) gridRow["Tax3Rate"] = $"{taxInfo?.Tax3Rate:0.####} %";
                        gridRow["Tax3"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TAX3"].ToString(), false).ToString(strformat_price);
                        gridRow["Del_Charge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["Del_Charge_Tax"].ToString(), false).ToString(strformat_price);
                        gridRow["Surcharge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["Surcharge_Tax"].ToString(), false).ToString(strformat_price);
                        gridRow["Tablecharge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TABLE_CHARGE_TAX"].ToString(), false).ToString(strformat_price);
                        gridRow["TotalAmount"] = ZENMETOR.Util.clsUtil.str2float(ot.Rows[i]["TAMT"].ToString(), false).ToString(strformat_price);
                        // The source DataRow is kept on each grid row, so code that reads UserData
                        // sees the unformatted values.
                        gridRow.UserData = ot.Rows[i];
                    }

                    // The totals row comes after all data rows, and its InvNo cell holds message
                    // 1645 as its label. Only this row gets TotalStyle.
                    C1.Win.C1FlexGrid.Row total = grdProduct.Rows.Add();
                    total.Style = grdProduct.Styles["GrandTotal"];
                    total["InvNo"] = ZENMETOR.Util.clsConfig.getmsg("1645");
                    // Totals are summed from the raw DataTable values, not from the formatted grid
                    // cells, so rounding in strformat_price does not compound across rows; they
                    // are formatted with PME_Common.PriceFormat, which can differ from the per-row
                    // format.
                    total["TotalTaxApply"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TotalApplyTax"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["TotalNoTax"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TotalNoTax"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Price"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["AMT"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TAX"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Tax2"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TAX2"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Tax3"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TAX3"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Del_Charge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["Del_Charge_Tax"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["Surcharge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["Surcharge_Tax"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // The column name differs in case from the per-row lookup of TABLE_CHARGE_TAX;
                    // DataRow column lookup falls back to a case-insensitive match, so both read
                    // the same column.
                    total["Tablecharge_Tax"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["Table_charge_Tax"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    total["TotalAmount"] = ZENMETOR.Util.clsUtil.str2float(ot.AsEnumerable().Sum(m => ZENMETOR.Util.clsUtil.str2float(m["TAMT"].ToString(), false)), false).ToString(POPs.UTIL.PME_Common.PriceFormat);

                    // This assignment replaces the GrandTotal style set above, so the totals row
                    // always ends up with the white-on-black TotalStyle from AddStyle.
                    total.Style = TotalStyle;

                    // Column hiding is applied after the rows are filled, and AutoSizeCols then
                    // sizes the columns to the new content. Both run only when the query returned
                    // rows.
                    POPs.UTIL.PME_Common.HideColumnHandler(this.grdProduct);

                    grdProduct.AutoSizeCols();
                    grdProduct.Redraw = true;
                }

            }
            catch (Exception ex)
            {
                // Redraw is turned back on here too, since an exception inside the row loop would
                // otherwise leave the grid frozen.
                grdProduct.Redraw = true;
                // Any failure is logged and swallowed, so the grid may be left partly filled with
                // no message to the user.
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Loading Sales Tax Detail Report", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// 버튼 이벤트 리스트 부분
        /// </summary>
        private void BtnEventList()
        {
            // 버튼 이벤트
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            // Each handler is added with +=, so it runs once per click only as long as
            // BtnEventList runs once.
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // Both date buttons share the refresh handler, so changing either date reloads the
            // report.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        /// <summary>
        /// Lets the user choose grid columns through the base form's SelectColumnsToShow. A refresh
        /// rebuilds the rows but does not touch column visibility itself, apart from the
        /// TicketNumber column set by CF159.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdProduct);
        }

        /// <summary>
        /// The email attachment name is the report title from message 6286 plus a 12-digit
        /// yyyyMMddHHmm timestamp. The dialog title keeps the unmodified message, and the date
        /// labels are passed as the range.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the report title are replaced because the title becomes part of the file
            // name; a minute-level timestamp is added to it.
            POPs.OPERATING.Reports.ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("6286").Replace("/", "_") + "_" +
                System.DateTime.Now.ToString("yyyyMMddHHmm"), this.grdProduct,
                ZENMETOR.Util.clsConfig.getmsg("6286"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        /// <summary>
        /// 버튼 이벤트는 인덱스를 따로 구분 하지 않음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start date is after the end date, it is pulled back to the end date so the
            // query never gets an inverted range. Both labels must parse as dates or this throws.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            GetTaxData();
        }

        /// <summary>
        /// Excel 파일로 변경합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The saved file name is message 6286 plus the same 12-digit timestamp used by the
            // email button, without any slash replacement. The title and date labels are passed
            // along with the grid.
            MenuUtil.SaveGridToFiles(grdProduct, ZENMETOR.Util.clsConfig.getmsg("6286") + "_" +
                System.DateTime.Now.ToString("yyyyMMddHHmm"), true,
                ZENMETOR.Util.clsConfig.getmsg("6286"), this.lbFrom.Text, this.lbTo.Text);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid scrolls by 19 rows per press, matching Rows.DefaultSize in the designer
            // code.
            grdProduct.TopRow += 19;
        }

        /// <summary>
        /// Moves the view up by the same 19 rows that the down button moves it down.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow -= 19;
        }

        /// <summary>
        /// Wired to btnClose in InitializeComponent; closing the form leads to Dispose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each keystroke reruns the full report query for the date range.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            GetTaxData();
        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            // Wired in the designer like the invoice box, so each edit of the ticket number
            // rebuilds the whole grid from the first row.
            GetTaxData();
        }

        /// <summary>
        /// DB에 저장된 날짜 가져오기
        /// </summary>
        private void InitBeforeMigrationDate()
        {
            // Reads RegDate from the MigrationsHistory row with Code 1. An empty or whitespace
            // result leaves both date labels unchanged.
            string migrationDate = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT RegDate FROM MigrationsHistory WHERE Code = 1", true);
            if (!string.IsNullOrWhiteSpace(migrationDate))
            {
                //마이그레이션 전날 
                lbFrom.Text = DateTime.Parse(migrationDate).AddDays(-1).ToShortDateString();
                lbTo.Text = lbFrom.Text;
            }
        }

        #region 폼 디자이너 생성코드
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Base-class resources are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Creates this form's own controls and only repositions or hides the inherited ones.
        /// btnRefresh is hidden, so refreshes come from the date buttons instead. Grid columns and
        /// styles are loaded from the ColumnInfo and StyleInfo resource strings. Each SetChildIndex
        /// moves a control to index 0, so the last one moved, pnKeyboard, ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALE_TAX_DETAIL_old));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.grdProduct = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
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
            this.pnRight.Location = new System.Drawing.Point(945, 138);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pnKeyboard.BackgroundImage")));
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
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6286";
            this.label4.Text = "Sales Tax Report";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel2);
            this.pnlTicket.Controls.Add(this.posLabel3);
            this.pnlTicket.Location = new System.Drawing.Point(709, 9);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(110, 64);
            this.pnlTicket.TabIndex = 20029;
            this.pnlTicket.Visible = false;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(3, 25);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(104, 28);
            this.tbTicketNo.TabIndex = 20025;
            this.tbTicketNo.TextChanged += new System.EventHandler(this.tbTicketNo_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(5, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20027;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(12, 4);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(66, 16);
            this.posLabel3.TabIndex = 20026;
            this.posLabel3.Tag = "6932";
            this.posLabel3.Text = "Ticket No";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Export = false;
            this.label1.Location = new System.Drawing.Point(488, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 449;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(493, 12);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 347;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(483, 34);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(209, 28);
            this.txtInvNo.TabIndex = 346;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // grdProduct
            // 
            this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdProduct.BackColor = System.Drawing.Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = componentResourceManager.GetString("grdProduct.ColumnInfo");
            this.grdProduct.Export = false;
            this.grdProduct.ExtendLastCol = true;
            this.grdProduct.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProduct.IncludeFilter = true;
            this.grdProduct.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdProduct.Location = new System.Drawing.Point(8, 80);
            this.grdProduct.Margin = new System.Windows.Forms.Padding(0);
            this.grdProduct.Name = "grdProduct";
            this.grdProduct.RowNumber = 0;
            this.grdProduct.Rows.Count = 1;
            this.grdProduct.Rows.DefaultSize = 19;
            this.grdProduct.Rows.MinSize = 30;
            this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdProduct.Size = new System.Drawing.Size(926, 613);
            this.grdProduct.StyleInfo = componentResourceManager.GetString("grdProduct.StyleInfo");
            this.grdProduct.TabIndex = 345;
            this.grdProduct.Tag = "5025|1653|6932|7684|7663|6158|6847|6846|1218|5015|5041|||||5627|5626|7792|1868";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdProduct.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_SALE_TAX_DETAIL_old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_SALE_TAX_DETAIL_old";
            this.Load += new System.EventHandler(this.F_REP_PUR_TAX_DETAIL_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdProduct;
        /// <summary>
        /// Holds the ticket box and its label. GetTaxData shows or hides this panel from setting
        /// CF159 on every refresh.
        /// </summary>
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
    }
}
