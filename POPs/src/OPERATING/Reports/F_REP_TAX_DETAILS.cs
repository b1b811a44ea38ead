/*
 * Builds a two-level tax details report in a tree grid, with one parent row per tax group and one
 * child row per transaction. The Load handler loads the shared taxInfo list, sets the tree column
 * and a "PARENT" style, fills the two check-combos according to openType, and then runs LoadGrid.
 * LoadGrid validates the date range, queries rows for the checked tax types and taxes, and groups
 * them by snapshot tax. For each group it writes a parent row, then that group's child rows, and
 * then the parent's totals. Checking items in either combo or clicking the date labels or date
 * buttons reruns LoadGrid, while the Excel and email buttons hand the grid, as currently shown, to
 * shared export helpers.
 */
using C1.Win.C1FlexGrid;
using CheckComboBox;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using RENRAVEL.Utils;
using System.Text;
using DorteRel.Helper;
using Path = System.IO.Path;
using FontStyle = System.Drawing.FontStyle;
using MenuUtil = POPs.OPERATING.MenuUtil;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Tax details report form: one bold parent row per tax snapshot with its total, and one child
    /// row per transaction, filtered by date range, tax type and tax.
    /// </summary>
    public class F_REP_TAX_DETAILS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Set once in the constructor; its only use is choosing which tax-type items start checked
        /// in InitTaxCombos.
        /// </summary>
        readonly OpenReportTypeEnum openType;
        /// <summary>
        /// Loaded once in the Load handler; LoadGrid matches each group's numeric snapshot id
        /// against its TaxItems to read MinTax.
        /// </summary>
        private Models.TaxInfoEx taxInfo;

        private System.ComponentModel.IContainer components = null;
        private PBIconButton btnClose;
        private POSLabel lblTitle;
        private POSGrid grdReport;
        private POSPanel pnlCenter;
        private Panel pnlTopLine;
        private POSLabel label17;
        private CheckComboBox.CheckComboBox cboTaxType;
        private POSLabel label2;
        private POSLabel label3;
        private POSLabel label28;
        private POSLabel label29;
        private CheckComboBox.CheckComboBox cboTax;

        public F_REP_TAX_DETAILS(OpenReportTypeEnum openType)
        {
            InitializeComponent();
            // Moves the center panel to the back of the z-order, so the base form's panels that
            // overlap it (pnTop and pnRight) draw above it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnSelectColumns.Visible = true;

            this.openType = openType;
            // TimeSelected is passed with the date label texts to both repository calls in
            // LoadGrid.
            CanTimeSelected = true;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; the order of the steps below is fixed by the
        /// dependencies noted on each.
        /// </summary>
        private void F_REP_MENU_Load(object sender, EventArgs e)
        {
            InitNowDate();
            InitFooterStyle("total", grdReport);
            BtnEventList();
            // Must be loaded before LoadGrid, which looks up each grouped tax id in
            // taxInfo.TaxItems.
            taxInfo = Util.GetTaxInfo(true);

            // Overrides the Complete tree style set in the designer.
            grdReport.Tree.Style = TreeStyleFlags.Simple;
            // If the column layout has no "TREE" column, the tree falls back to the first column.
            var treeColIndex = grdReport.Cols.IndexOf("TREE");
            grdReport.Tree.Column = treeColIndex >= 0 ? treeColIndex : 0;

            // LoadGrid looks this style up by the name "PARENT", so the two names must match.
            var parentStyle = grdReport.Styles.Add("PARENT");
            parentStyle.BackColor = Color.Gray;
            parentStyle.ForeColor = Color.White;
            parentStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

            // The combos must be filled before the first LoadGrid, because it reads their checked
            // items.
            InitTaxCombos();
            LoadGrid();
        }

        /// <summary>
        /// Called once from the Load handler; calling it again would attach each handler twice and
        /// double the reloads. The same refresh handler serves both date labels and both date
        /// buttons, while btnRefresh itself is hidden in the designer.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        /// <summary>
        /// Runs once; a second call would add duplicate items. Every tax starts checked, so the
        /// first load covers all taxes for the tax types picked by openType.
        /// </summary>
        private void InitTaxCombos()
        {
            cboTaxType.AllCheckedText = clsConfig.getmsg("6383");
            // The initial checks depend on how the report was opened: Sales checks only type 0,
            // Purchase checks types 1 and 2, Other checks all three. Each Tag is read back as an
            // int in LoadGrid.
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("1917"), openType == OpenReportTypeEnum.Sales || openType == OpenReportTypeEnum.Other) { Tag = 0 });
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("8127"), openType == OpenReportTypeEnum.Purchase || openType == OpenReportTypeEnum.Other) { Tag = 1 });
            cboTaxType.Items.Add(new CheckComboBoxItem(clsConfig.getmsg("8128"), openType == OpenReportTypeEnum.Purchase || openType == OpenReportTypeEnum.Other) { Tag = 2 });

            cboTax.AllCheckedText = clsConfig.getmsg("6383");
            // Uses the same true argument as the GetTaxInfo call in the Load handler.
            var taxes = DorteRel.Repositories.TaxesRepository.GetTaxItems(true);
            foreach(var tax in taxes)
            {
                // The Tag holds the TaxItem itself, which LoadGrid casts back and passes to the
                // query.
                cboTax.Items.Add(new CheckComboBoxItem(tax.Name, true) { Tag = tax});
            }
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        /// <summary>
        /// Sends the grid as it is currently displayed, including hidden-column choices made
        /// through the column picker.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // A "/" in the localized title is replaced, since it would act as a path separator in
            // a file name.
            var fileName = clsConfig.getmsg("8114").Replace("/", " ");
            // The attachment name is message 8108 with "/" turned into "_", followed by "_" and a
            // twelve-digit year-to-minute timestamp.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8108").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, fileName, lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Called from the Load handler, the refresh handler and both combo handlers; each call
        /// discards all data rows and rebuilds the tree from a fresh query.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // If the date range is refused, the grid is cut back to the header row so no stale
                // rows from an earlier range stay visible.
                if (!ReportsRepository.CanRunTaxSummeryReport(lbFrom.Text, TimeSelected))
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(8158);
                    // This return comes before Redraw is switched off, so nothing needs to be
                    // restored on this path.
                    grdReport.Rows.Count = 1;
                    return;
                }

                // Redraw is turned off during the bulk row adds and turned back on at the end.
                grdReport.Redraw = false;
                // Keeps only the fixed header row; every load rebuilds the tree from scratch.
                grdReport.Rows.Count = 1;

                // With no tax checked the query is skipped and the grid stays empty.
                if (cboTax.CheckedItems.Count > 0)
                {
                    // Tax types go to the query as their int Tags (0, 1, 2), and taxes go as the
                    // TaxItem objects stored in the Tags.
                    var dt = ReportsRepository.REP_TAX_DETAILS(lbFrom.Text, lbTo.Text, TimeSelected, cboTaxType.CheckedItems.Select(x => (int)x.Tag).ToArray(), cboTax.CheckedItems.Select(x => (TaxItem)x.Tag).ToArray());
                    // The group key holds the snapshot name, rate, code and flag as well as the
                    // id. One tax id whose rate or name changed inside the range therefore gives
                    // separate parent rows.
                    var groupedDetails = from DataRow row in dt.Rows
                                         group row by new { Id = row["SnapshotTaxId"].ToString(), Name = row["SnapshotTaxName"].ToString(), Rate = clsUtil.str2float(row["SnapshotRate"].ToString()), Code = row["SnapshotCode"].ToString(), Flag = (TaxFlag)clsUtil.str2int32(row["Flag"].ToString()) };
                    // Groups come out in the order of their first row in dt. Each parent row is
                    // followed directly by its own children, which is the layout the grid tree
                    // needs to nest the level-1 rows under it.
                    foreach (var taxes in groupedDetails)
                    {
                        // The key's Id is a string, so it is converted to int before it is
                        // compared with TaxItem.Id.
                        var tax = taxInfo.TaxItems.FirstOrDefault(x => x.Id == clsUtil.str2int32(taxes.Key.Id));
                        var parentRow = grdReport.Rows.Add();
                        double transactionAmountTotal = 0;
                        double taxesAmountTotal = 0;
                        parentRow.Style = grdReport.Styles["PARENT"];
                        // The parent label goes in the DateTime column. A group named "VAT" with
                        // code "A" shows "VAT (A)", and with an empty code it shows just "VAT".
                        parentRow["DateTime"] = taxes.Key.Name + (string.IsNullOrEmpty(taxes.Key.Code) ? "" : " (" + taxes.Key.Code + ")");
                        // The rate is shown on the parent row only for taxes that are not
                        // Ratio-flagged and have a MinTax of 0.
                        if (taxes.Key.Flag != TaxFlag.Ratio && tax.MinTax == 0)
                        {
                            // Formatted with "0.#": a rate of 20 shows "20%" and 7.5 shows "7.5%".
                            parentRow["TransactionRef"] = taxes.Key.Rate.ToString("0.#") + "%";
                        }
                        // Level 0 and Expanded mean every group opens with its transactions
                        // visible.
                        parentRow.IsNode = true;
                        parentRow.Node.Level = 0;
                        parentRow.Node.Expanded = true;
                        foreach (DataRow taxDetail in taxes)
                        {
                            var row = grdReport.Rows.Add();
                            var amount = clsUtil.str2float(taxDetail["TaxableAmount"]?.ToString());
                            var totaxAmount = clsUtil.str2float(taxDetail["TaxAmount"]?.ToString());
                            var tag = taxDetail["TAG"]?.ToString();
                            // The registration date is shown as the raw text of the column, with
                            // no date formatting.
                            row["DateTime"] = taxDetail["REG_DATE"]?.ToString();
                            
                            // Configuration value CF162 at position 6 chooses whether Ref2 or Ref1
                            // is shown as the transaction reference.
                            if (clsConfig.codevals("CF162", 6) == "1")
                            {
                                row["TransactionRef"] = taxDetail["Ref2"]?.ToString();
                            }
                            else
                            {
                                row["TransactionRef"] = taxDetail["Ref1"]?.ToString();
                                
                            }
                            

                            // For TTYPE "0" the sign of the taxable amount picks the label, so
                            // negative amounts get a different text.
                            if (taxDetail["TTYPE"]?.ToString() == "0")
                            {
                                if (amount >= 0)
                                {
                                    row["TransactionType"] = clsConfig.getmsg("6875");
                                }
                                else
                                {
                                    row["TransactionType"] = clsConfig.getmsg("6809");
                                }
                            }
                            else if (taxDetail["TTYPE"]?.ToString() == "1")
                            {
                                // TTYPE "1" rows are expected to carry TAG 23 or 24. Any other tag
                                // throws, and the catch below ends the load with a message box.
                                if (tag == "23")
                                {
                                    row["TransactionType"] = clsConfig.getmsg("5060");
                                }
                                else if (tag == "24")
                                {
                                    row["TransactionType"] = clsConfig.getmsg("7943");
                                }
                                else
                                {
                                    throw new Exception("Not implemented here");
                                }
                            }
                            else if (taxDetail["TTYPE"]?.ToString() == "2")
                            {
                                row["TransactionType"] = clsConfig.getmsg("1511");
                            }
                            else
                            {
                                // Unknown TTYPE values are shown as "--" rather than rejected.
                                row["TransactionType"] = "--";
                            }

                            // Both amounts use the shared price format; totals are formatted with
                            // the same format after the loop.
                            row["TransactionAmount"] = amount.ToString(PME_Common.PriceFormat);
                            row["TaxAmount"] = totaxAmount.ToString(PME_Common.PriceFormat);
                            // The source DataRow is kept on the grid row so later handlers can
                            // reach the raw values.
                            row.UserData = taxDetail;
                            // Level 1 nests this row under the nearest level-0 row above it, which
                            // is this group's parent.
                            row.IsNode = true;
                            row.Node.Level = 1;
                            // Parent totals are plain sums of the child amounts, signs included.
                            // Example: 10.00 and -4.00 give 6.00 on the parent row.
                            transactionAmountTotal = transactionAmountTotal + amount;
                            taxesAmountTotal = taxesAmountTotal + totaxAmount;
                        }
                        // The totals can only be written after the loop because the parent row was
                        // added before its children.
                        parentRow["TransactionAmount"] = transactionAmountTotal.ToString(PME_Common.PriceFormat);
                        parentRow["TaxAmount"] = taxesAmountTotal.ToString(PME_Common.PriceFormat);
                    }
                }

                // Turned back on both here and in the catch, so the grid never stays frozen after
                // a failed load.
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                grdReport.Redraw = true;
                // Any exception while loading, including an unexpected TAG for TTYPE "1", ends the
                // load with the message shown; rows added up to that point stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs for both date labels and both date buttons.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A start date after the end date is pulled back to equal the end date before
            // reloading. Both labels must parse as dates or this throws.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // The range collapses onto the end date, so the report covers only that day.
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls a fixed page of 9 rows. Moving TopRow down past the last rows is left for
            // the grid to handle.
            grdReport.TopRow += 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnDown, scrolling back by the same 9 rows.
            grdReport.TopRow -= 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same "/"-to-space file title as the email button.
            var fileName = clsConfig.getmsg("8114").Replace("/", " ");
            // The export file name gets a minute-resolution timestamp, so two exports in the same
            // minute share a name.
            MenuUtil.SaveGridToFiles(grdReport, fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, fileName, lbFrom.Text, lbTo.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each check change triggers a full query and rebuild at once, not on a separate refresh.
        /// </summary>
        private void cboTaxType_CheckStateChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Same immediate reload as the tax-type combo.
        /// </summary>
        private void cboTax_CheckStateChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Standard designer dispose: components is released before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout that also wires btnClose, both combo CheckStateChanged events
        /// and the Load handler. The grid's columns come from the ColumnInfo resource string, and
        /// LoadGrid writes to them by name ("DateTime", "TransactionRef", "TransactionType",
        /// "TransactionAmount", "TaxAmount").
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TAX_DETAILS));
            this.btnClose = new PBIconButton();
            this.lblTitle = new POSLabel();
            this.grdReport = new POSGrid();
            this.pnlCenter = new POSPanel();
            this.cboTax = new CheckComboBox.CheckComboBox();
            this.label28 = new POSLabel();
            this.label29 = new POSLabel();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.cboTaxType = new CheckComboBox.CheckComboBox();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlCenter.SuspendLayout();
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
            this.btnUp.Location = new Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = DockStyle.None;
            this.btnKeyboard.Location = new Point(7, 1);
            this.btnKeyboard.Size = new Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Location = new Point(945, 126);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = ((Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(3, 259);
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new Point(3, 515);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "8114";
            this.lblTitle.Text = "Tax Details";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = AllowResizingEnum.Both;
            this.grdReport.AllowSorting = AllowSortingEnum.None;
            this.grdReport.BackColor = Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = FocusRectEnum.None;
            this.grdReport.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = KeyActionEnum.None;
            this.grdReport.Location = new Point(8, 75);
            this.grdReport.Margin = new Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = SelectionModeEnum.Row;
            this.grdReport.Size = new Size(924, 622);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 344;
            this.grdReport.Tag = "|8115|8116|8117|8118|7806";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboTax);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboTaxType);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 345;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboTax
            // 
            this.cboTax.AllCheckedText = null;
            this.cboTax.BackColor = Color.WhiteSmoke;
            this.cboTax.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTax.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax.Font = new Font("Tahoma", 14.25F);
            this.cboTax.FormattingEnabled = true;
            this.cboTax.Location = new Point(701, 33);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new Size(229, 31);
            this.cboTax.TabIndex = 20109;
            this.cboTax.CheckStateChanged += new EventHandler(this.cboTax_CheckStateChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.Navy;
            this.label28.Location = new Point(714, 10);
            this.label28.Name = "label28";
            this.label28.Size = new Size(152, 21);
            this.label28.TabIndex = 20107;
            this.label28.Tag = "8126";
            this.label28.Text = "Search by Tax";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new Point(705, 19);
            this.label29.Name = "label29";
            this.label29.Size = new Size(4, 4);
            this.label29.TabIndex = 20108;
            this.label29.Tag = "";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new Point(451, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 20106;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Export = false;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(460, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(219, 21);
            this.label3.TabIndex = 20105;
            this.label3.Tag = "1111";
            this.label3.Text = "Tax Type";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboTaxType
            // 
            this.cboTaxType.AllCheckedText = null;
            this.cboTaxType.BackColor = Color.WhiteSmoke;
            this.cboTaxType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTaxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTaxType.Font = new Font("Tahoma", 14.25F);
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Location = new Point(448, 33);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new Size(229, 31);
            this.cboTaxType.TabIndex = 20104;
            this.cboTaxType.CheckStateChanged += new EventHandler(this.cboTaxType_CheckStateChanged);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_TAX_DETAILS
            // 
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_TAX_DETAILS";
            this.Load += new EventHandler(this.F_REP_MENU_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
