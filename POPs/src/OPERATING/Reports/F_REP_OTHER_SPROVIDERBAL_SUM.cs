/*
 * Builds a per-provider balance report in a grid and refreshes it whenever the date range or
 * provider filter changes. On load, the form clears the provider filter and wires the button
 * handlers. It then calls LoadGrid, which queries ReportsRepository with the From/To label text,
 * the provider code kept in txtEmployeeName.Tag and the time selection. DrawGrid then rebuilds the
 * grid rows from the returned table. The provider, Clear and date handlers each change the labels
 * or the Tag and then call LoadGrid again, so those three values are the state every query reads.
 * Excel export and email hand the filled grid and the date range to shared helpers.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Services;
using POPs.ETC;
using System;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Balance summary per service provider over the chosen date and time range, with an optional
    /// filter to a single provider.
    /// </summary>
    public class F_REP_OTHER_SPROVIDERBAL_SUM : F_BASE
    {
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// InitializeComponent runs first because the lines after it change controls that it
        /// creates and positions.
        /// </summary>
        public F_REP_OTHER_SPROVIDERBAL_SUM()
        {
            InitializeComponent();            
            this.VisiblePanel(true,true,true);

            // With the chart toggle and print hidden, the visible outputs are the Excel export,
            // email and the column chooser.
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;

            // Enables the time-of-day selection whose value LoadGrid passes as TimeSelected.
            this.CanTimeSelected = true;

            // This button is wired in BtnEvent to SelectColumnsToShow on the report grid.
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_REP_OTHER_SPROVIDERBAL_SUM_Load(object sender, EventArgs e)
        {
            // Runs before LoadGrid, which reads lbFrom and lbTo as the query range.
            InitNowDate();

            // Tag is reset to an empty string rather than null, so the query receives an empty
            // code instead of null.
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;

            BtnEvent();
            // Loads only after BtnEvent, so the handlers are wired before the first query runs.
            LoadGrid();   // 데이터 가져오는 부분
        }

        /// <summary>
        /// Subscribes handlers with +=, so a second call would attach each handler twice and every
        /// press would reload twice. The shown code calls it only from the Load handler.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From/To buttons and their labels all go through the refresh handler, so any date
            // change re-checks the order and reloads.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        /// <summary>
        /// Delegates to the base helper that lets the user choose which grid columns are shown.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }

        /// <summary>
        /// The attachment name uses message 6671, and the title and date range passed with the grid
        /// come from message 6692 and the From/To labels.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes are replaced with underscores because they cannot appear in file names. The
            // minute timestamp keeps names distinct across runs.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6671")
                    .Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                this.grdReport, clsConfig.getmsg("6692"), this.lbFrom.Text, this.lbTo.Text);
        }

        /// <summary>
        /// 그리드에 데이터 가져오기
        /// </summary>
        private void LoadGrid()
        {
            // Tag carries the provider code, and it is an empty string whenever no provider is
            // chosen. TimeSelected adds the time-of-day filter enabled in the constructor.
            System.Data.DataTable dtResult = ReportsRepository.REP_SPROVIDERBalSum(this.lbFrom.Text, this.lbTo.Text, this.txtEmployeeName.Tag?.ToString(), this.TimeSelected);
            // LoadGrid has no try block, so an exception from the repository call propagates to
            // whichever handler triggered the reload. Only DrawGrid catches its own failures.
            DrawGrid(dtResult);
        }

        /// <summary>
        /// 그리드 그리기
        /// </summary>
        private void DrawGrid(System.Data.DataTable dtResult)
        {
            // Cutting the row count back to one keeps just the header row, so each call replaces
            // the earlier results instead of appending to them. The header captions are then
            // reset.
            try
            {
                ((RowColCollection)grdReport.Rows).Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                // Setting both Height and HeightDisplay to 60 gives the header room for the
                // captions set just above.
                this.grdReport.Rows[0].Height = 60;
                this.grdReport.Rows[0].HeightDisplay = 60;

                // An empty result table leaves only the header row, and no error is raised.
                foreach (System.Data.DataRow r in dtResult.Rows)
                {
                    // Of these rounded values, only the credit, debit, SP cash and settlement
                    // amounts feed the balance computed below. The rest are rounded but not
                    // displayed.
                    var ldbTotalAmount = Math.Round(clsUtil.str2float(r["TotalAmount"]?.ToString()), Util.Round);
                    var ldbLocalPayment = Math.Round(clsUtil.str2float(r["LocalPayment"]?.ToString()), Util.Round);
                    var ldbCreditPayment = Math.Round(clsUtil.str2float(r["CreditPayment"]?.ToString()), Util.Round);
                    var ldbDebitPayment = Math.Round(clsUtil.str2float(r["DebitPayment"]?.ToString()), Util.Round);
                    var ldbSPCashPayment = Math.Round(clsUtil.str2float(r["SPCashPayment"]?.ToString()), Util.Round);
                    var ldbDelCharge = Math.Round(clsUtil.str2float(r["DelCharge"]?.ToString()), Util.Round);
                    var ldbSettlement = Math.Round(clsUtil.str2float(r["Settlement"]?.ToString()), Util.Round);

                    var ldbSPOrdersCharge = clsUtil.str2float(r["SPOrdersCharge"]?.ToString());
                    var ldbSPCashCharge = clsUtil.str2float(r["SPCashCharge"]?.ToString());
                    var ldbSPCreditCharge = clsUtil.str2float(r["SPCreditCharge"]?.ToString());
                    var ldbSPDebitCharge = clsUtil.str2float(r["SPDebitCharge"]?.ToString());
                    var ldbSPCashDebitCharge = clsUtil.str2float(r["SPCashCharge"]?.ToString());
                    // Provider balance basis: the provider's total charge less what was already
                    // paid by credit, debit and provider cash. Example: charge 100, credit 20,
                    // debit 10, SP cash 5 gives 65.
                    var ldbSPTotalCharge = clsUtil.str2float(r["SPTotalCharge"]?.ToString()) - ldbCreditPayment - ldbDebitPayment - ldbSPCashPayment;
                    // Balance is that figure less the settlement, rounded to Util.Round places.
                    // Continuing the example, a settlement of 40 leaves 25.
                    var ldbBal = Math.Round(ldbSPTotalCharge - ldbSettlement, Util.Round);

                    // Rows.Add appends after the header. Cells are addressed by column key, so
                    // these keys must match the columns defined in the grid's ColumnInfo resource.
                    Row row = grdReport.Rows.Add();
                    row["Provider"] = r["NAME"]?.ToString();
                    // Boxed as int so the order count is stored as a number rather than as text.
                    row["OrdCount"] = clsUtil.str2int32(r["OrdersCount"]?.ToString()); 
                    // The displayed amounts are formatted from the raw parsed values, not the
                    // rounded locals above, so PriceFormat alone decides the shown precision.
                    row["LocalPay"] = clsUtil.str2float(r["LocalPayment"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["CreditPay"] = clsUtil.str2float(r["CreditPayment"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["DebitPay"] = clsUtil.str2float(r["DebitPayment"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["SPCash"] = clsUtil.str2float(r["SPCashPayment"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["DelCharge"] = clsUtil.str2float(r["DelCharge"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["TotalAmt"] = clsUtil.str2float(r["TotalAmount"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // Balance is the only column taken from a computed value. In the worked
                    // example, 25 is formatted here with PriceFormat.
                    row["Balance"] = ldbBal.ToString(POPs.UTIL.PME_Common.PriceFormat);
                }
            }
            catch (Exception ex)
            {
                //메시지 폼으로 에러 보냄.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    // The message is shown modally. Rows added before the failure stay in the
                    // grid.
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        ///Clear버튼 클릭시 검색조건을 초기화하고
        ///그리드를 다시 불러옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            // Resets only the provider filter, leaving the date labels unchanged before the
            // reload.
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;

            LoadGrid();
        }

        /// <summary>
        /// 한개의 Provider를 선택 또는 해지 하는 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            //Provider가 선택되지 않았을때
            if (string.IsNullOrEmpty(this.txtEmployeeName.Text))
            {
                // The picker is disposed by the using block only after its selected name and code
                // have been read.
                using (POP.ETC.F_SELECT_PROVIDER form = new POP.ETC.F_SELECT_PROVIDER())
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.txtEmployeeName.Text = form.GetSelProviderName().Trim();
                        // The name is shown to the user, and the trimmed code in Tag is what
                        // LoadGrid sends to the query.
                        this.txtEmployeeName.Tag = form.GetSelProviderCode().Trim();
                        // The button caption switches to message 6137 while a provider is
                        // selected. Every clearing path sets it back to 6100.
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker also clears the filter, so any non-OK result
                        // leaves the report unfiltered.
                        this.txtEmployeeName.Text = string.Empty;
                        this.txtEmployeeName.Tag = string.Empty;
                        btnEmployee.Text = clsConfig.getmsg("6100");
                    }
                }
            }
            else
            {
                // A second press while a provider is shown clears the filter instead of reopening
                // the picker.
                this.txtEmployeeName.Text = string.Empty;
                this.txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("6100");
            }

            // All three branches reach this reload, so the grid always reflects the filter state
            // that was just set.
            LoadGrid();
        }

        /// <summary>
        /// CLOSE 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose, which releases the designer components.
            this.Close();
        }

        /// <summary>
        /// 날짜변경시 FROM날짜가 TO날짜보다 클경우 FROM을 TO로 같게
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // DateTime.Parse throws if either label holds text it cannot read. A From later than
            // To is pulled back to To, so the query never gets an inverted range.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                // From is set to the exact To text, so the range collapses to the To value and To
                // stays unchanged.
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// 스크롤 UP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by six rows per press, which suits touch use.
            this.grdReport.TopRow -= 6;
        }

        /// <summary>
        /// 스크롤 DOWN
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnUp with the same six-row step in the opposite direction.
            this.grdReport.TopRow += 6;
        }

        /// <summary>
        /// 엑셀로추출
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The export file is named the same way as the email attachment: the title with
            // slashes replaced, followed by a minute timestamp.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6692")
                .Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                true, clsConfig.getmsg("6692"), this.lbFrom.Text, this.lbTo.Text);
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Visual Studio에서 생성한 코드

        /// <summary>
        /// Designer-generated layout. The grid's column definitions and styles are loaded from the
        /// form's resources, and layout stays suspended until every property is set. The handlers
        /// wired here (Close, provider button and Load) are separate from the ones BtnEvent adds at
        /// load time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_OTHER_SPROVIDERBAL_SUM));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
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
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.Visible = false;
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
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(557, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "6692";
            this.label1.Text = "Service Provider Balance Summary";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F);
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "6101|6058|6672|6673|6852|7448|1517|6675|6678";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.Flat) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.Light)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmployee.LanguageID = "6100";
            this.btnEmployee.Location = new System.Drawing.Point(816, 9);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(182, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "6100";
            this.btnEmployee.Text = "Select Provider";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtEmployeeName.Location = new System.Drawing.Point(626, 37);
            this.txtEmployeeName.MaxLength = 16;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(184, 30);
            this.txtEmployeeName.TabIndex = 476;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(623, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 474;
            this.label28.Tag = "6104";
            this.label28.Text = "Search by Provider";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(614, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 475;
            this.label29.Tag = "";
            // 
            // F_REP_OTHER_SPROVIDERBAL_SUM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_OTHER_SPROVIDERBAL_SUM";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_OTHER_SPROVIDERBAL_SUM_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Designer container for this form's components, released in Dispose when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label17;
        private POSLabel label1;
        private POSPanel pnlCenter;
        /// <summary>
        /// DrawGrid fills this grid, and the Excel, email and column-selection handlers read it.
        /// </summary>
        private POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        /// <summary>
        /// Disabled, so users cannot type in it. Text shows the provider name, and Tag holds the
        /// code sent to the query. btnEmployee_MouseClick tests whether Text is empty to decide
        /// between opening the picker and clearing the filter.
        /// </summary>
        private TextBox txtEmployeeName;
        private POSLabel label28;
        private POSLabel label29;

        #endregion
    }
}
