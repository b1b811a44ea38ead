/*
 * Builds a Windows Forms report of purchase tax grouped by supplier and shows it as a collapsible
 * tree in a grid. Loading clears the supplier filter, sets up the dates, writes one header caption
 * from configuration, fills the grid and then attaches the button handlers. GetTaxData is the one
 * reload path. It sends the date labels, the supplier code kept in txtVendorName.Tag, the invoice
 * number text and TimeSelected to a single repository query. Every filter change calls it again:
 * the date buttons and labels, the supplier button and each keystroke in the invoice box. Excel
 * export and email both take the grid as it is currently filled.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;

namespace POPs.OPERATING.Operations
{
    public class F_REP_PUR_TAX_VEN: ETC.F_BASE
    {
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSGrid grdProduct;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVendor;
        private System.Windows.Forms.TextBox txtVendorName;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;

        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        clsConfig.TAXINFOS m_conf = clsConfig.getTaxinfo();

        public F_REP_PUR_TAX_VEN()
        {
            InitializeComponent();
           
            // pnRight (945,138, 65x513) lies inside pnlCenter's area (8,54, 1008x705), so
            // pnlCenter goes to the back to keep the base form's side panel drawn on top of it.
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            chkGraphicChart.Visible = false;
            btnSave.Visible = false;
            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }
         
        /// <summary>
        /// Text and Tag are reset before the first load so the query starts with no supplier
        /// filter.
        /// </summary>
        private void F_REP_PUR_TAX_VEN_Load(object sender, EventArgs e)
        {
            txtVendorName.Text = string.Empty;
            txtVendorName.Tag = string.Empty;
            InitNowDate();
            GetCaptions();
            GetTaxData();
            // Handlers are attached only after the first load, so clicking a date button or label
            // cannot trigger a reload before the grid exists. Calling BtnEventList a second time
            // would attach each handler twice, and every click would then reload twice.
            BtnEventList();
        }

        /// <summary>
        /// Any exception, such as a failed query, a null DataSet or a missing column name, is
        /// caught below and logged at Debug level. The grid then keeps whatever rows were added
        /// before the failure.
        /// </summary>
        private void GetTaxData()
        {
            try
            {
                // Resetting to one row keeps only the fixed header row, so every reload rebuilds
                // the grid from scratch rather than appending to it.
                this.grdProduct.Rows.Count = 1;
                // The supplier filter is the code in Tag, not the displayed name. Tag is
                // string.Empty when no supplier is chosen, and the ?. passes null if Tag was never
                // set.
                DataSet ds = DorteRel.Repositories.ReportsRepository.REP_PurchaseTaxVendor(lbFrom.Text, lbTo.Text, txtVendorName.Tag?.ToString(), txtInvNo.Text, TimeSelected);
                MenuUtil.InitGridHeaderColumnsCaption(grdProduct);
                this.grdProduct.Styles["Fixed"].WordWrap = true;
                // The header row is three default rows tall (3 x 19 = 57 px) so the word-wrapped
                // captions fit.
                this.grdProduct.Rows[0].Height = 3 * grdProduct.Rows.DefaultSize;
                this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
                int tree = grdProduct.Cols.IndexOf("TREE");                
                // The tree lines go on the TREE column when the grid has one, otherwise on column
                // 0.
                this.grdProduct.Tree.Column = tree >= 0 ? tree : 0;
                this.grdProduct.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictCols;
                // The InvItem style is added on every load; header rows use it to stand out from
                // their lines.
                C1.Win.C1FlexGrid.CellStyle invcellStyle = grdProduct.Styles.Add("InvItem");
                invcellStyle.BackColor = System.Drawing.Color.Gray;
                invcellStyle.ForeColor = System.Drawing.Color.White;
                invcellStyle.Font = new System.Drawing.Font(grdProduct.Font, System.Drawing.FontStyle.Bold);

                // Table 0 holds one row per supplier and table 1 holds the purchase lines, joined
                // on CUSTOMER_CODE; a supplier with no lines still gets a header row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Quotes in the supplier code are doubled so DataTable.Select parses the
                        // filter; a code containing ' would otherwise break the expression or
                        // match the wrong rows.
                        DataRow[] varDr = ds.Tables[1].Select("CUSTOMER_CODE='" + ds.Tables[0].Rows[i]["CUSTOMER_CODE"].ToString().Replace("'", "''") + "'");
                        C1.Win.C1FlexGrid.Row rData = grdProduct.Rows.Add();
                        // UserData holds the source DataRow so later code can reach the record
                        // behind a grid row.
                        rData.UserData = ds.Tables[0].Rows[i];
                        // Only supplier rows merge, so the label and value cells in columns 1 to 4
                        // can span; detail rows keep each column separate.
                        rData.AllowMerging = true;
                        rData.Style = grdProduct.Styles["InvItem"];
                        // Columns 1 to 4 are addressed by position, so reordering the grid's
                        // ColumnInfo resource moves these label/value pairs. Detail rows address
                        // their cells by column name instead.
                        rData[1] = clsConfig.getmsg("1262");
                        rData[2] = ds.Tables[0].Rows[i]["LASTNAME"].ToString();
                        rData[3] = clsConfig.getmsg("6214");
                        rData[4] = ds.Tables[0].Rows[i]["TaxNo"].ToString();
                        // The supplier totals are raw sums of the lines' VAT and AMT, formatted
                        // only once. For example, if PriceFormat shows two decimals, VAT values
                        // 0.333 and 0.333 each display as 0.33 while the header shows 0.67.
                        rData["Tax"] = varDr.Sum(m => clsUtil.str2float(m["VAT"])).ToString(PME_Common.PriceFormat);
                        rData["TotalAmount"] = varDr.Sum(m => clsUtil.str2float(m["AMT"])).ToString(PME_Common.PriceFormat);

                        foreach (DataRow x in varDr)
                        {
                            C1.Win.C1FlexGrid.Row rDatas = grdProduct.Rows.Add();
                            rDatas.AllowMerging = false;
                            // Date shows REG_DATE as the DataRow's default string, while
                            // PurchaseDate passes HDATE through clsUtil.hdatestr2dtstr, so the two
                            // columns can be formatted differently.
                            rDatas["Date"] = x["REG_DATE"].ToString();
                            rDatas["PurchaseDate"] = clsUtil.hdatestr2dtstr(x["HDATE"].ToString());
                            rDatas["Item"] = x["NAME1"].ToString();
                            // The quantity format comes from each line's UnitCode, so lines under
                            // one supplier can show different decimal places. The money columns
                            // all share PriceFormat.
                            rDatas["QTY"] = clsUtil.str2float(x["QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(x["UnitCode"].ToString()));
                            rDatas["Price"] = clsUtil.str2float(x["PRICE"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            rDatas["Discount"] = clsUtil.str2float(x["DISCOUNT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            rDatas["Tax"] = clsUtil.str2float(x["VAT"].ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            rDatas["TotalAmount"] = clsUtil.str2float(x["AMT"]).ToString(PME_Common.PriceFormat);
                            rDatas["InvNo"] = x["InvNo"].ToString();
                            // Detail rows carry a table 1 row and header rows carry a table 0 row.
                            // Only header rows are made nodes, so Row.IsNode tells the two kinds
                            // of UserData apart.
                            rDatas.UserData = x;
                        }
                        // The header becomes a tree node only after its detail rows are added, so
                        // the rows added below it become its children; it starts collapsed.
                        rData.IsNode = true;
                        // Every supplier is a top-level node, and its detail rows are plain rows
                        // rather than nodes.
                        rData.Node.Level = 0;
                        rData.Node.Expanded = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Loading Purchase Tax By Vendor Report", Log4NetLogger.LogType.Debug, ex);
            }
        }
        /// <summary>
        /// Row 0 is the fixed header row that GetTaxData keeps when it resets Rows.Count to 1, so
        /// this caption survives the row reset.
        /// </summary>
        private void GetCaptions()
        {
            // Column 6's caption comes from configuration instead of the resource tags on the
            // grid.
            this.grdProduct.Rows[0][6] = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE=101", true);
        }
        private void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // The two date buttons and the two date labels all go to the refresh handler, which
            // checks the range before reloading. btnRefresh itself is hidden in
            // InitializeComponent.
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdProduct, null);
        }

        /// <summary>
        /// The timestamp has minute resolution, so two sends within the same minute produce the
        /// same base name.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Slashes in the report title are replaced because the title becomes part of a file
            // name.
            POPs.OPERATING.Reports.ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6182").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdProduct, clsConfig.getmsg("6182"), lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// If the start date is after the end date, the start is pulled up to the end before
        /// reloading; both labels must hold text DateTime.Parse accepts.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both labels are parsed with DateTime.Parse and the current culture. A
            // FormatException is not caught here. If From is one day after To, From is set equal
            // to To, which gives a one-day range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            GetTaxData();
        }

        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses the same title and date labels as the email path. The file name carries a
            // yyyyMMddHHmm timestamp.
            MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("6182") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6182"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }
        
        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Scrolls by 19 rows per press; this matches the grid's default row size in number,
            // not its visible page.
            this.grdProduct.TopRow = this.grdProduct.TopRow + 19;
        }

        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.grdProduct.TopRow = this.grdProduct.TopRow - 19;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button toggles: with no supplier chosen it opens the picker, otherwise it clears the
        /// choice. Cancelling the picker also clears it. The grid reloads in every case.
        /// </summary>
        private void btnVendor_Click(object sender, EventArgs e)
        {
            // The toggle state is read from the displayed Text, not from Tag. Every branch below
            // sets both together, so the two stay in step.
            if (string.IsNullOrEmpty(txtVendorName.Text))
            {
                // The popup is disposed when the using block ends, so SelectedVendorName and
                // SelectedVendorCode must be read inside it.
                using (F_OPER_VENDOR_POPUP_N f = new F_OPER_VENDOR_POPUP_N())
                {
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtVendorName.Text = f.SelectedVendorName.Trim();
                        // Tag holds the supplier code passed to the query; Text is only for
                        // display.
                        txtVendorName.Tag = f.SelectedVendorCode.Trim();
                        // The button caption switches to message 6137 while a supplier is chosen.
                        // Message 6184 matches the designer's Tag and restores the original
                        // "Select Vendor" state.
                        btnVendor.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtVendorName.Text = string.Empty;
                        txtVendorName.Tag = string.Empty;
                        btnVendor.Text = clsConfig.getmsg("6184");
                    }
                }
            }
            else
            {
                txtVendorName.Text = string.Empty;
                txtVendorName.Tag = string.Empty;
                btnVendor.Text = clsConfig.getmsg("6184");
            }
            GetTaxData();
        }

        /// <summary>
        /// Reloads on every keystroke, so each character typed runs the report query again.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            GetTaxData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls and leaves the grid with only its header row. Rows.DefaultSize is
        /// 19, which GetTaxData multiplies by 3 for the header height. The Tree.Style set here is
        /// replaced on each load by GetTaxData, which keeps only Lines and Symbols. txtVendorName
        /// is disabled, so only the supplier picker can fill it. txtInvNo's TextChanged handler is
        /// attached here, before Load runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_PUR_TAX_VEN));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnVendor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdProduct = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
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
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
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
            this.label4.Tag = "6182";
            this.label4.Text = "Purchase Tax By Vendor";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnVendor);
            this.pnlCenter.Controls.Add(this.txtVendorName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Export = false;
            this.label1.Location = new System.Drawing.Point(443, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 484;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(448, 14);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 483;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(439, 36);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(179, 28);
            this.txtInvNo.TabIndex = 482;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // btnVendor
            // 
            this.btnVendor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendor.BackgroundImage = NResource._1btnON_116x58;
            this.btnVendor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendor.DisableForeColor = System.Drawing.Color.White;
            this.btnVendor.DisableImage = NResource._1btnOFF_116x58;
            this.btnVendor.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnVendor.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnVendor.LanguageID = "6100";
            this.btnVendor.Location = new System.Drawing.Point(816, 6);
            this.btnVendor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVendor.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(182, 58);
            this.btnVendor.TabIndex = 481;
            this.btnVendor.Tag = "6184";
            this.btnVendor.Text = "Select Vendor";
            this.btnVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendor.Click += new System.EventHandler(this.btnVendor_Click);
            // 
            // txtVendorName
            // 
            this.txtVendorName.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txtVendorName.Enabled = false;
            this.txtVendorName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendorName.Location = new System.Drawing.Point(626, 34);
            this.txtVendorName.MaxLength = 16;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(184, 30);
            this.txtVendorName.TabIndex = 480;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(623, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 478;
            this.label28.Tag = "6186";
            this.label28.Text = "Search by Vendor";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(614, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 479;
            this.label29.Tag = "";
            // 
            // grdProduct
            // 
            this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdProduct.AllowEditing = false;
            this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdProduct.BackColor = System.Drawing.Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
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
            this.grdProduct.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdProduct.Size = new System.Drawing.Size(926, 613);
            this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            this.grdProduct.TabIndex = 345;
            this.grdProduct.Tag = "|5025|5059|6216|1024|5771|1218|1612|5041|1868";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdProduct.WidthPercent = 0;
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
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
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
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_PUR_TAX_VEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_PUR_TAX_VEN";
            this.Load += new System.EventHandler(this.F_REP_PUR_TAX_VEN_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
