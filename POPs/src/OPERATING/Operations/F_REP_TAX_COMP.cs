/*
 * Fills one grid with tax entries from ReportsRepository.REP_TaxCompare for the date range in
 * lbFrom and lbTo, the base form's time selection, and the invoice and ticket filters. Load sets
 * the first range, runs the first query and then attaches the button and label handlers. Every
 * reload goes through GetTaxData to LoadGrid. LoadGrid clears the grid back to its header and
 * writes one row per entry: debit amounts go in the purchase column and credit amounts in the
 * sales column. It then adds a totals row and a difference row. The state shared across calls is
 * the grid, the filter controls and the price format read at construction.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.OPERATING.Reports;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Report form that lists purchase and sales tax entries for the chosen date and time range,
    /// then appends a totals row and a difference row.
    /// </summary>
    public class F_REP_TAX_COMP : F_BASE
    {
        private IContainer components;

        private POSLabel label4;

        private POSPanel pnlCenter;

        private PBIconButton btnClose;

        private Panel pnlTopLine;

        private POSLabel label17;

        private POSGrid grdProduct;

        private POSLabel label1;

        private POSLabel posLabel1;

        private POSTextBox txtInvNo;

        private Panel pnlTicket;

        private POSTextBox tbTicketNo;

        private POSLabel posLabel3;

        private POSLabel posLabel4;

        private CLS_COMMON cmm;

        private clsConfig.TAXINFOS m_conf;

        /// <summary>
        /// Starts empty until the constructor fills it. With an empty format, double.ToString falls
        /// back to its general format, so amounts would still show but unformatted.
        /// </summary>
        private string strformat_price;

        /// <summary>
        /// pnlCenter and pnlTicket are created inside InitializeComponent, so the lines that touch
        /// them must come after that call. The base-form buttons hidden here are set after it as
        /// well.
        /// </summary>
        public F_REP_TAX_COMP()
        {
            this.cmm = new CLS_COMMON();
            this.m_conf = clsConfig.getTaxinfo();
            this.strformat_price = "";
            this.InitializeComponent();
            // Loads the number format used for every amount cell and both summary rows.
            clsConfig.getformat("101", ref this.strformat_price);
            this.pnlCenter.SendToBack();
            base.VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            this.btnSave.Visible = false;
            this.btnPrint.Visible = false;
            // base.TimeSelected is passed to the query in LoadGrid together with the two date
            // labels.
            base.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
            // The ticket-number filter is shown only when setting CF159 is "1". When hidden, its
            // box stays empty and is still passed to the query.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                this.pnlTicket.Visible = true;
            }
            else
            {
                this.pnlTicket.Visible = false;
            }
        }

        /// <summary>
        /// InitNowDate must run before GetTaxData so that lbFrom and lbTo hold a range when the
        /// first query reads them.
        /// </summary>
        private void F_REP_TAX_COMP_Load(object sender, EventArgs e)
        {
            base.InitNowDate();
            this.GetTaxData();
            // Handlers are attached only after the first load, so no click can start a reload
            // before InitNowDate has set the range.
            this.BtnEventList();
        }

        /// <summary>
        /// Single entry point for every reload: the load handler, the four date handlers and both
        /// filter text boxes all call it.
        /// </summary>
        private void GetTaxData()
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Rebuilds the whole grid from one query call. It writes a row per result row and sums
        /// debit and credit amounts as it goes, then appends the totals row and the difference row
        /// beneath the data.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // checked affects only integer arithmetic such as index++. The double sums are not
                // overflow-checked.
                checked
                {
                    // Keeps only the header row and drops data and summary rows from the previous
                    // load, so reloading never stacks results.
                    this.grdProduct.Rows.Count = 1;
                    // Both filter boxes are trimmed, so a box holding only spaces sends the same
                    // empty string as a blank box.
                    DataTable dataTable = ReportsRepository.REP_TaxCompare(this.lbFrom.Text, this.lbTo.Text, this.txtInvNo.Text.Trim(), this.tbTicketNo.Text.Trim(), base.TimeSelected);
                    // Running totals for the two summary rows. They start at zero on every load,
                    // so earlier results never carry over.
                    double purchaseTaxTotal = 0.0;
                    double salesTaxTotal = 0.0;
                    // The do-while below reads row 0 before any check, so this guard is what makes
                    // an empty result safe. With no rows, only the header remains and no totals or
                    // difference rows are added.
                    if (dataTable.Rows.Count > 0)
                    {
                        this.grdProduct.Redraw = false;
                        // The loop walks every result row once: with 3 rows, index takes 0, 1 and
                        // 2, and the loop stops when it reaches 3.
                        int index = 0;
                        checked
                        {
                            do
                            {
                                Row row = this.grdProduct.Rows.Add();
                                double taxRate = (double)clsUtil.str2float(dataTable.Rows[index]["TAXRATE"].ToString(), false);
                                // The rate is appended only when it is above zero, e.g. "Sales
                                // 20%". A zero-rate entry shows the bare account name.
                                row["AccDesc"] = dataTable.Rows[index]["Account"].ToString() + ((taxRate > 0.0) ? (" " + clsUtil.str2float(dataTable.Rows[index]["TAXRATE"].ToString(), false).ToString() + "%") : "");
                                // The ?. guards only a null object. A DBNull date becomes an empty
                                // string here, and what str2datetime returns for it decides the
                                // cell text.
                                row["Date"] = clsUtil.str2datetime(dataTable.Rows[index]["HDATE"]?.ToString()).ToShortDateString();
                                row["Reference"] = dataTable.Rows[index]["InvNo"].ToString();
                                row["TicketNumber"] = dataTable.Rows[index]["TicketNumber"].ToString();
                                row["VatNo"] = dataTable.Rows[index]["TaxNo"].ToString();
                                // The same unrounded value feeds both the cell text and the
                                // running total, so the shown total can differ from adding the
                                // shown cells. With a two-decimal format, two entries of 0.004
                                // each show 0.00, but their total of 0.008 shows 0.01.
                                double amount = (double)clsUtil.str2float(dataTable.Rows[index]["TotalAmt"].ToString(), false);
                                // The TranType match ignores case. Debit amounts go to the
                                // purchase column and its total; credit amounts go to the sales
                                // column and its total. Any other type fills neither amount column
                                // and is left out of both totals.
                                if (dataTable.Rows[index]["TranType"].ToString().ToLower() == "debit")
                                {
                                    row["PurTax"] = amount.ToString(this.strformat_price);
                                    purchaseTaxTotal += amount;
                                }
                                // This is a second if rather than else if. Since the lowered text
                                // cannot equal both words, at most one amount column is filled per
                                // row.
                                if (dataTable.Rows[index]["TranType"].ToString().ToLower() == "credit")
                                {
                                    row["SalesTax"] = amount.ToString(this.strformat_price);
                                    salesTaxTotal += amount;
                                }
                                index++;
                            }
                            while (index <= dataTable.Rows.Count - 1);
                            // RestrictRows is set before the summary rows are added, so merging
                            // among them does not reach into the data rows above.
                            this.grdProduct.AllowMerging = AllowMergingEnum.RestrictRows;
                            // The label goes in the Reference column. Only the two amount columns
                            // get values, and Date and the other columns stay empty.
                            Row totalRow = this.grdProduct.Rows.Add();
                            totalRow["Reference"] = clsConfig.getmsg("6228");
                            totalRow["PurTax"] = purchaseTaxTotal.ToString(this.strformat_price);
                            totalRow["SalesTax"] = salesTaxTotal.ToString(this.strformat_price);
                            Row differenceRow = this.grdProduct.Rows.Add();
                            // This row is stamped with today's date, not a date from the selected
                            // range.
                            differenceRow["Date"] = DateTime.Now.ToShortDateString();
                            differenceRow["Reference"] = clsConfig.getmsg("6223");
                            // The difference is purchase minus sales and is placed in the sales
                            // column. For example, purchases of 120.00 and sales of 200.00 show
                            // -80.00.
                            differenceRow["SalesTax"] = (purchaseTaxTotal - salesTaxTotal).ToString(this.strformat_price);
                            // Both summary rows share this one style, which sets them apart from
                            // the data rows above.
                            CellStyle cellStyle = this.grdProduct.Styles.Add("TaxDiff");
                            cellStyle.BackColor = Color.Black;
                            cellStyle.ForeColor = Color.White;
                            totalRow.Style = cellStyle;
                            differenceRow.Style = cellStyle;
                            // Redraw is restored only inside this branch, which is the only place
                            // it is turned off.
                            this.grdProduct.Redraw = true;
                        }
                    }
                    // Runs on both empty and filled results, so chosen column visibility is
                    // reapplied after every reload.
                    PME_Common.HideColumnHandler(this.grdProduct);
                }
            }
            catch (Exception ex)
            {
                Exception ex2 = ex;
                // Failures are only logged. The user sees whatever rows were added before the
                // exception.
                clsUtil.L4NLogger.AppendLog("Loading Tax Comparison Report", Log4NetLogger.LogType.ERROR, ex2);
            }
        }

        /// <summary>
        /// Adds handlers with +=, so each call would stack another copy. Load is its only caller
        /// here.
        /// </summary>
        private void BtnEventList()
        {
            checked
            {
                this.btnUp.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    // The up and down buttons move the view by 19 rows per click.
                    this.grdProduct.TopRow -= 19;
                };
                this.btnDown.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    this.grdProduct.TopRow += 19;
                };
                this.btnExcel.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    // The file name carries a timestamp to the minute, so two exports in the same
                    // minute get the same name.
                    MenuUtil.SaveGridToFiles(this.grdProduct, clsConfig.getmsg("6218") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6218"), this.lbFrom.Text, this.lbTo.Text, false, (List<CellRange>)null, false, false, false);
                };
                // DateTime.Parse reads both labels with the current culture and throws if either
                // text is not a date, and this handler has no catch. Only From is moved: if From
                // is the 10th and To is set to the 5th, From becomes the 5th, giving a one-day
                // range.
                this.btnFrom.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    // When From is later than To, From is pulled back to To before reloading, so
                    // the query never receives an inverted range. The same check is repeated in
                    // the three handlers below.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = this.lbTo.Text;
                    }
                    this.GetTaxData();
                };
                this.btnTo.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = this.lbTo.Text;
                    }
                    this.GetTaxData();
                };
                this.lbFrom.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = this.lbTo.Text;
                    }
                    this.GetTaxData();
                };
                this.lbTo.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                    {
                        this.lbFrom.Text = this.lbTo.Text;
                    }
                    this.GetTaxData();
                };
                this.btnSendEmail.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    // Slashes are replaced in the title because it becomes part of a file name,
                    // where "/" is not allowed.
                    ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6146").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdProduct, clsConfig.getmsg("6218"), this.lbFrom.Text, this.lbTo.Text, false);
                };
                this.btnSelectColumns.MouseClick += delegate (object sender, MouseEventArgs e)
                {
                    this.SelectColumnsToShow(this.grdProduct, null);
                };
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the full query and rebuilds the grid. The ticket box below
            // behaves the same way.
            this.GetTaxData();
        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            this.GetTaxData();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's controls and also moves several base-form buttons. The grid's column
        /// layout comes from the grdProduct.ColumnInfo resource string, and the column keys that
        /// LoadGrid writes to must exist in that layout. The Rows.Count of 1 here is the header row
        /// that LoadGrid resets to. The two filter boxes get their TextChanged handlers and the
        /// form its Load handler here. pnlTicket starts hidden, but the constructor then sets its
        /// visibility from CF159.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_TAX_COMP));
            this.label4 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.pnlTicket = new Panel();
            this.tbTicketNo = new POSTextBox();
            this.posLabel3 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.label1 = new POSLabel();
            this.posLabel1 = new POSLabel();
            this.txtInvNo = new POSTextBox();
            this.grdProduct = new POSGrid();
            this.btnClose = new PBIconButton();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            ((ISupportInitialize)this.grdProduct).BeginInit();
            this.pnlTopLine.SuspendLayout();
            base.SuspendLayout();
            checked
            {
                this.btnRefresh.TabStop = false;
                this.btnRefresh.Visible = false;
                this.btnUp.Location = new Point(3, 131);
                this.btnDown.Location = new Point(3, 195);
                this.btnPrint.Location = new Point(3, 323);
                this.btnExcel.Location = new Point(3, 387);
                this.btnKeyboard.Dock = DockStyle.None;
                this.btnKeyboard.Location = new Point(7, 1);
                this.btnKeyboard.Size = new Size(45, 40);
                this.btnKeyboard.Visible = true;
                this.pnRight.Size = new Size(65, 513);
                this.pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
                this.pnKeyboard.BackgroundImage = (Image)resources.GetObject("pnKeyboard.BackgroundImage");
                this.pnKeyboard.Location = new Point(902, 1);
                this.btnSave.Location = new Point(3, 259);
                this.chkGraphicChart.Location = new Point(3, 451);
                this.btnSendEmail.Location = new Point(67, 3);
                this.btnSelectColumns.Location = new Point(67, 67);
                this.label4.BackColor = Color.Transparent;
                this.label4.Export = false;
                this.label4.Font = new Font("Tahoma", 18f, FontStyle.Bold);
                this.label4.ForeColor = Color.White;
                this.label4.Location = new Point(11, 5);
                this.label4.Name = "label4";
                this.label4.Size = new Size(637, 32);
                this.label4.TabIndex = 327;
                this.label4.Tag = "6218";
                this.label4.Text = "Purchase and Sales Tax Compare";
                this.label4.TextAlign = ContentAlignment.MiddleLeft;
                this.pnlCenter.BackColor = Color.Gainsboro;
                this.pnlCenter.ColumnsPerRow = 0;
                this.pnlCenter.Controls.Add(this.pnlTicket);
                this.pnlCenter.Controls.Add(this.label1);
                this.pnlCenter.Controls.Add(this.posLabel1);
                this.pnlCenter.Controls.Add(this.txtInvNo);
                this.pnlCenter.Controls.Add(this.grdProduct);
                this.pnlCenter.Export = false;
                this.pnlCenter.Location = new Point(8, 54);
                this.pnlCenter.Name = "pnlCenter";
                this.pnlCenter.Row = 0;
                this.pnlCenter.Size = new Size(1008, 705);
                this.pnlCenter.TabIndex = 329;
                this.pnlCenter.WidthPercent = 0;
                this.pnlTicket.Controls.Add(this.tbTicketNo);
                this.pnlTicket.Controls.Add(this.posLabel3);
                this.pnlTicket.Controls.Add(this.posLabel4);
                this.pnlTicket.Location = new Point(584, 4);
                this.pnlTicket.Name = "pnlTicket";
                this.pnlTicket.Size = new Size(110, 54);
                this.pnlTicket.TabIndex = 20029;
                this.pnlTicket.Visible = false;
                this.tbTicketNo.BASDCODE = "";
                this.tbTicketNo.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.tbTicketNo.ForeColor = Color.Navy;
                this.tbTicketNo.Location = new Point(3, 25);
                this.tbTicketNo.Name = "tbTicketNo";
                this.tbTicketNo.NoEnter = false;
                this.tbTicketNo.Size = new Size(104, 28);
                this.tbTicketNo.TabIndex = 20025;
                this.tbTicketNo.TextChanged += new EventHandler(this.tbTicketNo_TextChanged);
                this.posLabel3.BackColor = Color.Navy;
                this.posLabel3.Export = false;
                this.posLabel3.Location = new Point(5, 11);
                this.posLabel3.Name = "posLabel3";
                this.posLabel3.Size = new Size(4, 4);
                this.posLabel3.TabIndex = 20027;
                this.posLabel4.AutoSize = true;
                this.posLabel4.Export = false;
                this.posLabel4.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.posLabel4.ForeColor = Color.Navy;
                this.posLabel4.Location = new Point(12, 4);
                this.posLabel4.Name = "posLabel4";
                this.posLabel4.Size = new Size(66, 16);
                this.posLabel4.TabIndex = 20026;
                this.posLabel4.Tag = "6932";
                this.posLabel4.Text = "Ticket No";
                this.label1.BackColor = Color.Navy;
                this.label1.Export = false;
                this.label1.Location = new Point(720, 14);
                this.label1.Name = "label1";
                this.label1.Size = new Size(4, 4);
                this.label1.TabIndex = 452;
                this.posLabel1.AutoSize = true;
                this.posLabel1.Export = false;
                this.posLabel1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.posLabel1.ForeColor = Color.Navy;
                this.posLabel1.Location = new Point(725, 7);
                this.posLabel1.Name = "posLabel1";
                this.posLabel1.Size = new Size(75, 16);
                this.posLabel1.TabIndex = 451;
                this.posLabel1.Tag = "6216";
                this.posLabel1.Text = "Invoice No";
                this.txtInvNo.BASDCODE = "";
                this.txtInvNo.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.txtInvNo.ForeColor = Color.Navy;
                this.txtInvNo.Location = new Point(715, 29);
                this.txtInvNo.Name = "txtInvNo";
                this.txtInvNo.NoEnter = false;
                this.txtInvNo.Size = new Size(209, 28);
                this.txtInvNo.TabIndex = 450;
                this.txtInvNo.TextChanged += new EventHandler(this.txtInvNo_TextChanged);
                this.grdProduct.AllowDragging = AllowDraggingEnum.Both;
                this.grdProduct.AllowResizing = AllowResizingEnum.Both;
                this.grdProduct.AllowSorting = AllowSortingEnum.None;
                this.grdProduct.BackColor = Color.White;
                this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
                this.grdProduct.BRightSearch = false;
                this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
                this.grdProduct.Export = false;
                this.grdProduct.ExtendLastCol = true;
                this.grdProduct.FocusRect = FocusRectEnum.None;
                this.grdProduct.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.grdProduct.IncludeFilter = true;
                this.grdProduct.KeyActionEnter = KeyActionEnum.None;
                this.grdProduct.Location = new Point(8, 67);
                this.grdProduct.Margin = new Padding(0);
                this.grdProduct.Name = "grdProduct";
                this.grdProduct.RowNumber = 0;
                this.grdProduct.Rows.Count = 1;
                this.grdProduct.Rows.DefaultSize = 19;
                this.grdProduct.Rows.MinSize = 30;
                this.grdProduct.SelectionMode = SelectionModeEnum.Row;
                this.grdProduct.Size = new Size(926, 626);
                this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
                this.grdProduct.SubtotalPosition = SubtotalPositionEnum.BelowData;
                this.grdProduct.TabIndex = 345;
                this.grdProduct.Tag = "6224|1690|6225|6932|6158|6221|6222";
                this.grdProduct.TagEx = null;
                this.grdProduct.Tree.Style = TreeStyleFlags.CompleteLeaf;
                this.grdProduct.UseAutoSizeCol = false;
                this.grdProduct.UserData2 = null;
                this.grdProduct.VisualStyle = VisualStyle.Office2007Silver;
                this.grdProduct.WidthPercent = 0;
                this.btnClose.BackColor = Color.Transparent;
                this.btnClose.BackgroundImageLayout = ImageLayout.None;
                this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
                this.btnClose.LanguageID = "";
                this.btnClose.Location = new Point(964, 0);
                this.btnClose.Margin = new Padding(0);
                this.btnClose.Name = "btnClose";
                this.btnClose.Size = new Size(60, 42);
                this.btnClose.TabIndex = 479;
                this.btnClose.Click += new EventHandler(this.btnClose_Click);
                this.pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
                this.pnlTopLine.Controls.Add(this.btnClose);
                this.pnlTopLine.Controls.Add(this.label17);
                this.pnlTopLine.Controls.Add(this.label4);
                this.pnlTopLine.Dock = DockStyle.Top;
                this.pnlTopLine.Location = new Point(0, 0);
                this.pnlTopLine.Name = "pnlTopLine";
                this.pnlTopLine.Size = new Size(1024, 43);
                this.pnlTopLine.TabIndex = 20052;
                this.label17.Export = false;
                this.label17.Image = (Image)resources.GetObject("label17.Image");
                this.label17.Location = new Point(963, 0);
                this.label17.Name = "label17";
                this.label17.Size = new Size(1, 43);
                this.label17.TabIndex = 205;
                base.AutoScaleDimensions = new SizeF(96f, 96f);
                base.AutoScaleMode = AutoScaleMode.Dpi;
                this.BackColor = Color.FromArgb(83, 83, 83);
                base.ClientSize = new Size(1024, 768);
                base.ControlBox = false;
                base.Controls.Add(this.pnlCenter);
                base.Controls.Add(this.pnlTopLine);
                this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
                base.Name = "F_REP_TAX_COMP";
                this.Load += new EventHandler(this.F_REP_TAX_COMP_Load);
                base.Controls.SetChildIndex(this.pnlTopLine, 0);
                base.Controls.SetChildIndex(this.pnlCenter, 0);
                base.Controls.SetChildIndex(this.pnTop, 0);
                base.Controls.SetChildIndex(this.pnRight, 0);
                base.Controls.SetChildIndex(this.pnKeyboard, 0);
                this.pnTop.ResumeLayout(false);
                this.pnTop.PerformLayout();
                this.pnKeyboard.ResumeLayout(false);
                this.pnlCenter.ResumeLayout(false);
                this.pnlCenter.PerformLayout();
                this.pnlTicket.ResumeLayout(false);
                this.pnlTicket.PerformLayout();
                ((ISupportInitialize)this.grdProduct).EndInit();
                this.pnlTopLine.ResumeLayout(false);
                base.ResumeLayout(false);
                base.PerformLayout();
            }
        }
    }
}
