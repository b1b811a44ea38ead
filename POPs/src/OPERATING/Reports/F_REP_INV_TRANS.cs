/*
 * Shows inventory transactions for a date range and an optional item category in a read-only grid,
 * on a report form built on F_BASE. On load the form fills the grid once, then binds the category
 * list. After that, a category change or a click on a date control runs LoadData again. LoadData
 * gets a DataTable from ReportsRepository.REP_INV_TRANS, and DrawInventoryCnt turns each row into
 * a grid row, sending the quantity to an in or out column by transaction type. The search box only
 * hides and shows rows that are already loaded. Export and email hand the grid and the date labels
 * to shared helpers.
 */
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public class F_REP_INV_TRANS : F_BASE
    {
        private IContainer components;
        private POSPanel pnlCenter;
        private POSLabel lblTitle;
        /// <summary>
        /// Row 0 is the fixed header. Data cells are addressed by column keys such as itemname,
        /// inqty1 and outqty2, which DrawInventoryCnt and the search filter both depend on.
        /// </summary>
        private POSGrid grdInv;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;
        private ComboBox cboCategory;
        private POSLabel label28;
        private POSLabel posLabel2;
        private POSTextBox searchBox;
        /// <summary>
        /// The search handler compares the box text with this exact string, so that text is read as
        /// an empty search.
        /// </summary>
        private string placeHolder = clsConfig.getmsg(5007) + "...";
        public F_REP_INV_TRANS()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            CanTimeSelected = true;
            // Print and save are hidden. Export, email and the column chooser are the ways left to
            // get output.
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnSelectColumns.Visible = true;
        }
        private void F_REP_INV_TRANS_LOAD(object sender, EventArgs e)
        {
            // InitNowDate runs before LoadData, which takes the date range as the text of lbFrom
            // and lbTo.
            InitNowDate();
            BtnEventList();
            LoadData();
            // The category list is bound after the first LoadData, which is why that first query
            // sees no selection.
            LoadInvCategories();
        }

        private void LoadInvCategories()
        {
            #region SQL
            StringBuilder sql = new StringBuilder();

            // Adds a row with an empty code and a localized label to the category list, for the
            // unfiltered choice.
            sql.AppendLine("SELECT '' AS CATEGORY_CODE");
            // Single quotes in the localized label are doubled so the text stays inside the N'...'
            // literal.
            sql.AppendLine("     , N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "' AS CATEGORY_NAME ");
            // UNION removes duplicate rows. ORDER BY applies to the whole union, so the unfiltered
            // row sorts by its label among the real categories.
            sql.AppendLine(" UNION SELECT CATEGORY_CODE, CATEGORY_NAME");
            sql.AppendLine("  FROM ITEM_CATEGORY ");
            // Only categories with HIDE '0' and CATEGORY_TYPE 'I' are offered.
            sql.AppendLine(" WHERE HIDE = '0' ");
            sql.AppendLine("   AND CATEGORY_TYPE = 'I' ");
            sql.AppendLine(" ORDER BY CATEGORY_NAME");
            #endregion

            var dbManager = cGlobal.GetDBManager("COMMON");
            var dt = new DataTable();
            if (dbManager.SelectQuery(sql.ToString(), dt))
            {
                // Binding DataSource raises SelectedIndexChanged. Unhooking the handler while
                // binding keeps each binding step from re-running the report query. It is hooked
                // again once the value and display members are set.
                cboCategory.SelectedIndexChanged -= cboCategory_SelectedIndexChanged;
                cboCategory.DataSource = dt;
                cboCategory.DisplayMember = "CATEGORY_NAME";
                cboCategory.ValueMember = "CATEGORY_CODE";
                // The handler is still detached here, so selecting the empty-code row does not
                // reload. The grid keeps the rows from the first LoadData, which ran with a null
                // code rather than an empty one.
                cboCategory.SelectedValue = "";
                cboCategory.SelectedIndexChanged += cboCategory_SelectedIndexChanged;
            }
            else
            {
                // A failed category query aborts form loading instead of leaving the combo
                // unbound.
                throw new Exception();
            }
        }
        /// <summary>
        /// This fires on every selection change once binding is done, and each change runs the full
        /// query again.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Clicking the date buttons or labels reloads the report, so a changed range takes effect
        /// on click.
        /// </summary>
        private void BtnEventList()
        {
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            // The email and column handlers are attached here in code. The export and scroll
            // handlers are attached in InitializeComponent.
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        /// <summary>
        /// Rebuilds the grid for the current date range and category. The load handler runs this
        /// before the category list is bound. At that point SelectedIndex is -1 and SelectedValue
        /// is null, so the first query gets a null category code.
        /// </summary>
        private void LoadData()
        {
            // The "no category filter" row carries an empty code, wherever it sorts, so the
            // selected CATEGORY_CODE is sent as it is.
            string categoryCode = cboCategory.SelectedValue?.ToString();

            // The dates go in exactly as the label text shows them. The category code can be null
            // on the first load and is an empty string for the unfiltered row.
            var dTable = ReportsRepository.REP_INV_TRANS(lbFrom.Text, lbTo.Text, categoryCode, "", false);
            DrawInventoryCnt(dTable);
        }


        /// <summary>
        /// Each result row becomes one grid row. Prices use PME_Common.PriceFormat, and quantities
        /// use the format returned for that row's UnitCode.
        /// </summary>
        private void DrawInventoryCnt(DataTable dtResult)
        {
            // Keeps only the fixed header row and drops the previous results before the new rows
            // are added.
            this.grdInv.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row r = this.grdInv.Rows.Add();
                // QTY is parsed from its string form. The parsed value drives both the direction
                // and the displayed magnitude.
                double qty = clsUtil.str2float(dtResult.Rows[i]["QTY"].ToString(), false);
                var transactionType = dtResult.Rows[i]["TransactionType"].ToString();
                var unitCode = dtResult.Rows[i]["UnitCode"].ToString();
                r["date"] = dtResult.Rows[i]["REG_DATE"].ToString();
                r["categoryname"] = dtResult.Rows[i]["CATEGORY_NAME"].ToString();
                r["itemname"] = dtResult.Rows[i]["NAME1"].ToString();
                r["type2"] = dtResult.Rows[i]["Type"].ToString();
                // PRICE is passed to str2float as the raw cell value, not a string, and then
                // formatted with the shared price format.
                r["price1"] = clsUtil.str2float(dtResult.Rows[i]["PRICE"], false).ToString(PME_Common.PriceFormat);
                r["note"] = dtResult.Rows[i]["NOTE"].ToString();

                string inqty1 = string.Empty;
                string outqty2 = string.Empty;
                // For type "1" the sign of QTY sets the direction. A negative value goes to the
                // out column as its magnitude, and zero or positive goes to the in column. For
                // example, QTY -3 shows 3 as outgoing.
                if (transactionType == "1")
                {
                    if (qty < 0)
                    {
                        qty = qty * -1;
                        outqty2 = qty.ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                    }
                    else
                    {
                        inqty1 = qty.ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                    }
                }
                // Every other type shows the magnitude. Its column comes from the type alone, so
                // QTY -2 with type "7" shows 2 as outgoing.
                if (qty < 0)
                {
                    qty = qty * -1;
                }
                // Type "1" is not listed here, so the result above stands. Types not listed
                // anywhere leave both quantity columns empty.
                switch (transactionType)
                {
                    // Types "0", "5" and "11" count as incoming. For example, type "5" with QTY -4
                    // is flipped to 4 above and shown as 4 in the in column.
                    case "0":
                    case "5":
                    case "11":
                        inqty1 = qty.ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                        break;
                    // Types "2" to "4" and "6" to "10" count as outgoing and always show a
                    // non-negative value.
                    case "2":
                    case "3":
                    case "4":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    case "10":
                        outqty2 = qty.ToString(DorteRel.Helper.Util.GetUnitFormat(unitCode));
                        break;
                }
                // Both columns are written for every row, and the unused one gets an empty string.
                r["inqty1"] = inqty1;
                r["outqty2"] = outqty2;
            }
            // Columns are sized once, after all rows are added, so the widths fit the new data.
            grdInv.AutoSizeCols();
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The column chooser is given the grid and a null second argument.
            SelectColumnsToShow(grdInv, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUp_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by nine rows per press. Setting TopRow is how the grid scrolls,
            // since it shows only a horizontal scroll bar.
            this.grdInv.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the view down by the same nine-row step that btnUp moves it up.
            this.grdInv.TopRow += 9;
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Message 8518 is the file-name prefix and is also passed as another text argument, along
        /// with both date labels. The email handler passes the same message and labels.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name carries a minute-resolution timestamp, so exports made in different
            // minutes do not share a name.
            MenuUtil.SaveGridToFiles(grdInv, clsConfig.getmsg("8518") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8518"), lbFrom.Text, lbTo.Text, false, (List<C1.Win.C1FlexGrid.CellRange>)null, false, false, false);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8518"), grdInv, clsConfig.getmsg("8518"), lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// Filters the loaded rows in place by item name, ignoring case. The query is not re-run.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Skips the header row so it always stays visible.
            foreach (C1.Win.C1FlexGrid.Row r in grdInv.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1))
            {
                // While the box shows the placeholder text, every row is shown, so the placeholder
                // is never used as a search term.
                if (searchBox.Text == placeHolder)
                {
                    r.Visible = true;
                }
                else if (r["itemname"].ToString().ToLower().Contains(searchBox.Text.ToLower()))
                {
                    // An empty box matches every name, since every string contains the empty
                    // string. Otherwise a name matches when its lowercase form contains the
                    // lowercase search text, so "cola" matches "Diet Cola".
                    r.Visible = true;
                }
                else
                {
                    r.Visible = false;
                }
            }
        }

        /// <summary>
        /// Dispose resources.
        /// </summary>
        /// <param name="disposing">true if the managed resources should be disposed, otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Base-class cleanup follows in all
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_INV_TRANS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.searchBox = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.grdInv = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInv)).BeginInit();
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
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick_1);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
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
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            this.chkGraphicChart.Visible = false;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.searchBox);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.cboCategory);
            this.pnlCenter.Controls.Add(this.grdInv);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // searchBox
            // 
            this.searchBox.BASDCODE = "";
            this.searchBox.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.searchBox.ForeColor = System.Drawing.Color.Navy;
            this.searchBox.Location = new System.Drawing.Point(455, 41);
            this.searchBox.Name = "searchBox";
            this.searchBox.NoEnter = false;
            this.searchBox.Size = new System.Drawing.Size(229, 24);
            this.searchBox.TabIndex = 20023;
            this.searchBox.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(708, 23);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 418;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(718, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(152, 21);
            this.label28.TabIndex = 417;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(711, 38);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(229, 31);
            this.cboCategory.TabIndex = 419;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // grdInv
            // 
            this.grdInv.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdInv.AllowEditing = false;
            this.grdInv.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdInv.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdInv.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdInv.BRightSearch = false;
            this.grdInv.ColumnInfo = resources.GetString("grdInv.ColumnInfo");
            this.grdInv.Export = false;
            this.grdInv.ExtendLastCol = true;
            this.grdInv.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdInv.Font = new System.Drawing.Font("Arial", 9F);
            this.grdInv.IncludeFilter = true;
            this.grdInv.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdInv.Location = new System.Drawing.Point(8, 70);
            this.grdInv.Name = "grdInv";
            this.grdInv.RowNumber = 0;
            this.grdInv.Rows.Count = 1;
            this.grdInv.Rows.DefaultSize = 18;
            this.grdInv.Rows.MinSize = 42;
            this.grdInv.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdInv.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdInv.SheetName = null;
            this.grdInv.ShowErrors = true;
            this.grdInv.Size = new System.Drawing.Size(926, 626);
            this.grdInv.StyleInfo = resources.GetString("grdInv.StyleInfo");
            this.grdInv.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdInv.TabIndex = 8;
            this.grdInv.Tag = "1654|1095|5209|2103|8525|8526|1218 ";
            this.grdInv.TagEx = null;
            this.grdInv.UseAutoSizeCol = true;
            this.grdInv.UserData2 = null;
            this.grdInv.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdInv.WidthPercent = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(642, 32);
            this.lblTitle.TabIndex = 335;
            this.lblTitle.Tag = "8519";
            this.lblTitle.Text = "Inventory Transactions";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_INV_TRANS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_INV_TRANS";
            this.Load += new System.EventHandler(this.F_REP_INV_TRANS_LOAD);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdInv)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
