/*
 * Shows a report of inventory items with their current quantity, minimum level and auto-order
 * quantity, optionally filtered by inventory category. On load the form sets up its date labels,
 * binds the category combo with an extra leading entry, fills the grid and then wires the toolbar
 * buttons inherited from F_BASE. Every reload goes through GetData, which clears the grid and
 * refills it from the repository result kept in the dt field. Printing reads that same field,
 * while Excel, email and column selection work on the grid as shown.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// The toolbar buttons, date labels and panels used here (btnPrint, btnUp, lbFrom, pnTop and so
    /// on) come from the F_BASE base class.
    /// </summary>
    public class F_REP_PUR_AUTO_ORD : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Holds the table from the last successful GetData; if the repository call throws, the
        /// assignment never happens and the previous table stays.
        /// </summary>
        private DataTable dt;
        private IContainer components = null;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private POSGrid grdReport;
        private ComboBox cboRecipeCategory;
        private POSLabel label28;
        private POSLabel label29;
        /// <summary>
        /// Only toolbar visibility is adjusted here: print and column selection are shown, while
        /// the chart toggle, save button and top panel are hidden.
        /// </summary>
        public F_REP_PUR_AUTO_ORD()
        {
            this.InitializeComponent();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = true;
            this.chkGraphicChart.Visible = false;
            this.btnSave.Visible = false;
            this.pnTop.Visible = false;
            this.btnSelectColumns.Visible = true;
        }
        /// <summary>
        /// LoadCategories runs before GetData so the first query reads SelectedValue from an
        /// already bound combo.
        /// </summary>
        private void F_REP_PUR_AUTO_ORD_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            LoadCategories();
            GetData();
            // Handlers are attached after the first GetData so the initial load is not triggered
            // again by button wiring; calling this twice would double every click.
            this.BtnEventList();
        }

        /// <summary>
        /// On failure the error is only logged and the combo stays unbound, so GetData later passes
        /// null as the category.
        /// </summary>
        private void LoadCategories()
        {
            try
            {
                DataTable categories = SettingsRepository.GetMenuSet(null, null, Models.Enum.CategoryType.InventoryCategory).Tables[0];
                DataRow dr = categories.NewRow();
                // The display text of the leading entry comes from message 1613.
                dr["CATEGORY_NAME"] = ZENMETOR.Util.clsConfig.getmsg("1613");
                // The "all categories" entry is inserted at index 0 with no CATEGORY_CODE, so its
                // SelectedValue is DBNull and ToString() yields an empty string for the repository
                // call in GetData.
                categories.Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted row as unchanged, so the table carries no
                // pending added rows.
                categories.AcceptChanges();
                cboRecipeCategory.DataSource = categories;
                cboRecipeCategory.ValueMember = "CATEGORY_CODE";
                cboRecipeCategory.DisplayMember = "CATEGORY_NAME";
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog(
                    "Error Loading Auto Generation Report Categories",
                    Log4NetLogger.LogType.Error, ex
                );
            }
        }
        /// <summary>
        /// Clears and refills the grid on every call; it is reached from Load, every date-control
        /// click and every category change.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Keeping one row preserves the fixed header row while dropping every data row
                // from the previous load before refilling.
                this.grdReport.Rows.Count = 1;
                // A null SelectedValue (combo not yet bound) passes null through the ?. chain, so
                // the repository receives either null or the selected category code.
                dt = ReportsRepository.REP_AUTOPURCHASEORDER(cboRecipeCategory.SelectedValue?.ToString(), false);
                // An empty result leaves only the header row in the grid.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Row dr = grdReport.Rows.Add();
                        // The unit code is read once per record and reused for all three quantity
                        // columns. For example, one item can show whole numbers while another
                        // shows decimals.
                        string unitCode = dt.Rows[i]["UnitCode"].ToString();
                        // Grid cells are addressed by column name, so these names must match the
                        // columns defined in the grdReport.ColumnInfo resource.
                        dr["Item"] = dt.Rows[i]["NAME1"]?.ToString();
                        dr["Category"] = dt.Rows[i]["CATEGORY_NAME"]?.ToString();
                        // Quantities are re-parsed to float and formatted per unit code, so the
                        // decimal places shown depend on each item's unit rather than on the raw
                        // column text.
                        dr["QTY"] = clsUtil.str2float(dt.Rows[i]["QTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                        dr["MinLevel"] = clsUtil.str2float(dt.Rows[i]["MIN_LEVEL"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                        dr["OrderQty"] = clsUtil.str2float(dt.Rows[i]["AUTO_ORDQTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                        // The source DataRow is attached to each grid row so handlers can reach
                        // the full record, not just the formatted strings.
                        dr.UserData = dt.Rows[i];
                    }

                }
            }
            catch (Exception ex)
            {
                // Rows added before the exception stay in the grid, so a failed load can leave a
                // partial list.
                clsUtil.L4NLogger.AppendLog(
                    "Error Loading Auto Generation Report Details",
                    Log4NetLogger.LogType.Error, ex
                );
            }

        }
        /// <summary>
        /// Wires the inherited toolbar controls; the category combo and close button are already
        /// wired in InitializeComponent.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // The from/to buttons and both date labels share one handler, so clicking any of them
            // reloads the data.
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid is handed to the base-class column chooser with a null second argument.
            SelectColumnsToShow(grdReport, null);
        }
        /// <summary>
        /// The file name and subject use message 6650 as the report title, and the date labels are
        /// passed along for the email content.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Slashes in the report title are replaced because the title becomes part of an
            // attachment file name, e.g. "A/B" gives "A_B_202401011230" style names.
            POPs.OPERATING.Reports.ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6650").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport, clsConfig.getmsg("6650"), lbFrom.Text, lbTo.Text, false);
        }
        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If the from-date is later than the to-date it is pulled back to the to-date, so the
            // range is never inverted. Both labels must hold parseable dates or DateTime.Parse
            // throws.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // For example, from 2024-05-10 and to 2024-05-01 gives from 2024-05-01, and the
                // query then runs.
                lbFrom.Text = lbTo.Text;
            }
            GetData();
        }
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The file name is the report title plus a minute timestamp. Unlike the email name,
            // slashes in the title are kept.
            MenuUtil.SaveGridToFiles(this.grdReport, clsConfig.getmsg("6650") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6650"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // 19 matches Rows.DefaultSize set in the designer, but rows have MinSize 30, so this
            // scrolls by a fixed count of rows, not by a measured page.
            grdReport.TopRow += 19;
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors the down button; it moves the top visible row back by the same fixed count.
            this.grdReport.TopRow -= 19;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void cboRecipeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During data binding (before ValueMember is set) SelectedValue is the DataRowView
            // itself; skipping it avoids reloading the grid while the combo is being populated.
            // The handler assumes SelectedValue is non-null once the list is bound.
            if (cboRecipeCategory.SelectedValue.GetType() != typeof(DataRowView))
            {
                // Reloads the grid with the newly selected category code.
                GetData();
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // In GL422 print mode the report is never printed on the receipt printer; the button
            // does nothing.
            if (DorteRel.Helper.Util.GetPrintMode() == Models.Enum.PrintModeEnum.GL422)
                return;
            // Printing needs both an installed driver for port R00 and at least one loaded row; dt
            // is null if the first load threw, which this check does not guard.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && dt.Rows.Count > 0)
            {
                // The builder appends each formatted line to this list, which is later sent to the
                // printer in one call.
                List<string[]> list = new List<string[]>();
                var printBuilder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(list);
                printBuilder.AddHeader();
                printBuilder.AddEmptyLine();
                // The report title is centered at size 3, above the column header line.
                printBuilder.AddRichString(clsConfig.getmsg("6650"), null, 3, DorteRel.Helper.Alignment.Middle);
                printBuilder.AddEmptyLine();
                // The header labels come from messages 1103, 1344 and 6649, matching the item,
                // quantity and order-quantity columns printed below.
                printBuilder.AddTripleAlignmentRichString(clsConfig.getmsg(1103), clsConfig.getmsg(1344), clsConfig.getmsg(6649), 1, 1, null, false);
                printBuilder.AddLine();
                // The printout walks dt directly, so it always lists every loaded row regardless
                // of grid column selection, with three columns: item name, quantity and order
                // quantity.
                foreach (DataRow dr in dt.Rows)
                {
                    string unitCode = dr["UnitCode"].ToString();
                    // Uses the same per-unit formatting as the grid, so printed and displayed
                    // quantities agree.
                    string Qty = clsUtil.str2float(dr["QTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                    string ItemName = dr["NAME1"]?.ToString();
                    string autoQty = clsUtil.str2float(dr["AUTO_ORDQTY"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                    printBuilder.AddTripleAlignmentRichString(ItemName, Qty, autoQty, 1, 1, null, false);
                }
                printBuilder.AddDobuleLine();
                // The footer prints the current time in the default culture format after a double
                // separator.
                printBuilder.AddRichString(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString(), 1, null, DorteRel.Helper.Alignment.Middle);//Print Date
                printBuilder.AddEmptyLine();
                // The printer is disposed only after PrintData returns; an exception there skips
                // Dispose.
                var printer = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.STAR, "R00");
                printer.PrintData(list, 1);
                printer.Dispose();
            }
        }
        /// <summary>
        /// Disposes the designer components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Components
        /// <summary>
        /// Designer layout. The grid's columns and styles load from resources, and Rows.Count = 1
        /// creates the header row that GetData keeps. The combo's SelectedIndexChanged is wired
        /// here, so it can fire during binding in LoadCategories, before BtnEventList runs.
        /// label4's Tag holds the same key, 6650, used for the report title elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_PUR_AUTO_ORD));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboRecipeCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            //
            //btnUp
            //
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            //
            //btnDown
            //
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            //
            //btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            //
            //btnExcel
            //
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            //
            //btnKeyboard
            //
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            //
            //pnRight
            //
            this.pnRight.Location = new System.Drawing.Point(945, 138);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            //
            //pnKeyboard
            //
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            //
            //btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            //
            //chkGraphicChart
            //
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            //
            //btnSendEmail
            //
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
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
            this.label4.Tag = "6650";
            this.label4.Text = "Purchase Order Auto Generation";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboRecipeCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboRecipeCategory
            // 
            this.cboRecipeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboRecipeCategory.FormattingEnabled = true;
            this.cboRecipeCategory.Location = new System.Drawing.Point(690, 33);
            this.cboRecipeCategory.Name = "cboRecipeCategory";
            this.cboRecipeCategory.Size = new System.Drawing.Size(244, 31);
            this.cboRecipeCategory.TabIndex = 348;
            this.cboRecipeCategory.SelectedIndexChanged += new System.EventHandler(this.cboRecipeCategory_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(687, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(247, 21);
            this.label28.TabIndex = 346;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(678, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 347;
            //
            //grdReport
            //
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 80);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 19;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(926, 613);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 345;
            this.grdReport.Tag = "1024|5357|7569|6647|6649";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            // F_REP_PUR_AUTO_ORD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "F_REP_PUR_AUTO_ORD";
            this.Load += new System.EventHandler(this.F_REP_PUR_AUTO_ORD_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
