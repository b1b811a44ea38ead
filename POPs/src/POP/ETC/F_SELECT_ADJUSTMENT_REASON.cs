/*
 * Modal picker that loads adjustment reasons from the database and returns the one the user
 * highlights. On Load, the type given to the constructor drives LoadData, which reads every 'IR'
 * entry, keeps rows whose UsedFor mask overlaps that type, and caches them in dtReasons.
 * DrawAreaList renders any such table into grdReason and attaches each source DataRow to its grid
 * row. The search box filters the cached table in memory rather than querying again, so it relies
 * on LoadData having run first. Select copies the highlighted row's Id and Reason into the public
 * properties; the close button returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Models.Enum;
using POPs;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POP.ETC
{
    /// <summary>
    /// Dialog that lists the adjustment reasons whose UsedFor flags include the chosen
    /// AdjustmentType; on OK, SelectedReasonId and Reason hold the picked row.
    /// </summary>
    public class F_SELECT_ADJUSTMENT_REASON : POSForm
    {
        /// <summary>
        /// Keeps its default of 0 until Select has run on this instance.
        /// </summary>
        public int SelectedReasonId { get; set; }
        public string Reason { get; set; }

        /// <summary>
        /// Starts as an empty table with no columns and is replaced only when LoadData finds
        /// matching rows; search results are always a subset of it.
        /// </summary>
        private DataTable dtReasons = new DataTable();
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, and a zero mask overlaps nothing, so
        /// the list then loads empty.
        /// </summary>
        private int typeValue;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlTopLine;
        private PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSGrid grdReason;
        private PBBImgButton btnSelect;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;
        private POSLabel posLabel5;
        private POSTextBox txtSearchReason;

        public F_SELECT_ADJUSTMENT_REASON()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the type is stored; the value is not used
        /// until Load.
        /// </summary>
        public F_SELECT_ADJUSTMENT_REASON(AdjustmentType _type) : this()
        {
            typeValue = Convert.ToInt32(_type);
        }

        /// <summary>
        /// Any exception from the query or grid fill is logged and swallowed, so the dialog still
        /// opens, showing only the header row.
        /// </summary>
        private void F_SELECT_ADJUSTMENT_REASON_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.LoadData(this.typeValue);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }

        }

        /// <summary>
        /// Filtering by UsedFor happens in memory after the query, not in SQL. The aliases Id,
        /// Reason and UsedFor are the names that DrawAreaList and btnSelect_Click read.
        /// </summary>
        private void LoadData(int usedFor)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT ce.TypeCode, ce.TypeId AS Id, ce.Custom1 AS Reason, ce.Custom2 AS UsedFor FROM CustomEntries ce");
            sql.AppendLine("WHERE ce.TypeCode='IR'");
            var dt = new DataTable();

            var sel = clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            // A zero return from DBSelect is treated as success; any other result, or no rows,
            // leaves the grid showing only its header row.
            if (sel == 0 && dt.Rows.Count > 0)
            {
                // UsedFor is a bit mask of AdjustmentType values; a reason is kept when any of its
                // bits overlap the requested type, e.g. UsedFor 5 matches type 1 or 4 but not 2.
                var data = dt.AsEnumerable()
                    .Where(x => NumberIncludesValue(clsUtil.str2int32(x["UsedFor"]?.ToString()), usedFor))
                    .ToList();

                // CopyToDataTable throws on an empty sequence, so it is only called when rows
                // matched; otherwise dtReasons stays an empty table.
                if (data.Count > 0)
                {
                    dtReasons = data.CopyToDataTable();
                    DrawAreaList(dtReasons);
                }
            }
        }

        /// <summary>
        /// Redraw is switched off for the fill so the grid repaints once at the end instead of once
        /// per added row.
        /// </summary>
        private void DrawAreaList(DataTable dtResult)
        {
            grdReason.Redraw = false;
            int nRow;

            // Row 0 is the fixed header, so resetting the count to 1 clears every data row before
            // refilling.
            grdReason.Rows.Count = 1;

            for (nRow = 0; nRow < dtResult.Rows.Count; nRow++)
            {
                var dtRow = dtResult.Rows[nRow];
                var row = grdReason.Rows.Add();
                // Numbering is the position within the table passed in, so after a search the rows
                // are numbered again from 1.
                row["No"] = (nRow + 1).ToString();
                row["Reason"] = dtRow["Reason"]?.ToString();
                // Shows the names of every AdjustmentType flag in the mask, comma-separated, or
                // "All" when every flag is set.
                row["Type"] = JoinEnumValues(clsUtil.str2int32(dtRow["UsedFor"]?.ToString()));
                // The source DataRow rides along in UserData so Select can read Id and Reason back
                // without looking them up again.
                row.UserData = dtRow;
            }

            grdReason.Redraw = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the on-screen keyboard so text can be typed into the search box on a touch screen.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // TopRow moves five rows per press; the grid is expected to handle values past either
            // end.
            grdReason.TopRow = grdReason.TopRow + 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdReason.TopRow = grdReason.TopRow - 5;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The row stays unchecked against the fixed header row, whose UserData is not a
            // DataRow.
            if (grdReason.Row < 0) return;

            var row = (DataRow) grdReason.Rows[grdReason.Row].UserData;

            SelectedReasonId = clsUtil.str2int32(row["Id"]?.ToString());
            Reason = row["Reason"]?.ToString();

            // Setting DialogResult closes a modal dialog, so no explicit Close is needed here.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each AdjustmentType member whose bits overlap the mask adds its name. A member with
        /// value 0 never matches, and a multi-bit member matches when any one of its bits is set.
        /// </summary>
        private List<string> ExtractEnumValues(int combineValue, bool enableAll = false)
        {
            var result = new List<string>();
            foreach (AdjustmentType value in Enum.GetValues(typeof(AdjustmentType)))
            {
                if ((combineValue & (int) value) != 0)
                    result.Add(value.ToString());
            }

            // When every AdjustmentType bit is set, the list collapses to the single word "All".
            if (enableAll && result.Count == Enum.GetValues(typeof(AdjustmentType)).Length)
                return new List<string> {"All"};

            return result;
        }

        /// <summary>
        /// Each name is followed by a comma, and the final comma is trimmed; a mask that matches
        /// nothing gives an empty string.
        /// </summary>
        private string JoinEnumValues(int combineValue)
        {
            var joined = string.Empty;
            foreach (var item in ExtractEnumValues(combineValue, true))
            {
                joined = joined + item + ",";
            }

            return joined.TrimEnd(',');
        }

        private static bool NumberIncludesValue(int combinedValue, int valueToCheck)
        {
            // True when the two masks share at least one bit; a zero on either side always gives
            // false.
            return ((combinedValue & valueToCheck) != 0);
        }

        /// <summary>
        /// Runs on every keystroke and rebuilds the grid from the cached dtReasons each time.
        /// </summary>
        private void txtSearchReason_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace text restores the full list loaded for this type.
            if (string.IsNullOrWhiteSpace(txtSearchReason.Text))
            {
                DrawAreaList(dtReasons);
                return;
            }

            // The match is a case-insensitive substring test on the reason text.
            var rows = dtReasons.AsEnumerable()
                .Where(x => x["Reason"].ToString().ToLower().Contains(txtSearchReason.Text.ToLower()));

            // CopyToDataTable throws on an empty sequence, so when there are no matches the grid
            // is cut back to its header row instead.
            if (rows.Any())
                DrawAreaList(rows.CopyToDataTable());
            else
                grdReason.Rows.Count = 1;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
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
        /// Designer-generated layout. The grid's columns and styles are loaded from the form's
        /// resources, and layout is suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELECT_ADJUSTMENT_REASON));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtSearchReason = new ZENMETOR.Util.POSTextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.grdReason = new ZENMETOR.Util.POSGrid();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReason)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtSearchReason);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.grdReason);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(613, 653);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtSearchReason
            // 
            this.txtSearchReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchReason.BASDCODE = "";
            this.txtSearchReason.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchReason.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSearchReason.Location = new System.Drawing.Point(16, 34);
            this.txtSearchReason.MaxLength = 100;
            this.txtSearchReason.Name = "txtSearchReason";
            this.txtSearchReason.NoEnter = false;
            this.txtSearchReason.Size = new System.Drawing.Size(590, 22);
            this.txtSearchReason.TabIndex = 20106;
            this.txtSearchReason.TextChanged += new System.EventHandler(this.txtSearchReason_TextChanged);
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(16, 10);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(300, 21);
            this.posLabel5.TabIndex = 20067;
            this.posLabel5.Tag = "8932";
            this.posLabel5.Text = "Search By Reason";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdReason
            // 
            this.grdReason.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReason.AllowEditing = false;
            this.grdReason.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReason.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReason.BackColor = System.Drawing.Color.White;
            this.grdReason.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReason.BRightSearch = false;
            this.grdReason.ColumnInfo = resources.GetString("grdReason.ColumnInfo");
            this.grdReason.Export = false;
            this.grdReason.ExtendLastCol = true;
            this.grdReason.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReason.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReason.IncludeFilter = false;
            this.grdReason.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReason.Location = new System.Drawing.Point(16, 63);
            this.grdReason.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdReason.Name = "grdReason";
            this.grdReason.RowNumber = 0;
            this.grdReason.Rows.Count = 1;
            this.grdReason.Rows.DefaultSize = 18;
            this.grdReason.Rows.MinSize = 42;
            this.grdReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReason.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReason.SheetName = null;
            this.grdReason.Size = new System.Drawing.Size(590, 525);
            this.grdReason.StyleInfo = resources.GetString("grdReason.StyleInfo");
            this.grdReason.TabIndex = 435;
            this.grdReason.Tag = "1229|1528|1525";
            this.grdReason.TagEx = null;
            this.grdReason.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdReason.UseAutoSizeCol = false;
            this.grdReason.UserData2 = null;
            this.grdReason.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReason.WidthPercent = 0;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(152, 592);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(125, 47);
            this.btnUp.TabIndex = 20064;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(16, 592);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(125, 47);
            this.btnDown.TabIndex = 20065;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(459, 592);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(147, 47);
            this.btnSelect.TabIndex = 20055;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(624, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(564, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(505, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "8940";
            this.label1.Text = "Select Adjustment Reason";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SELECT_ADJUSTMENT_REASON
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(624, 719);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SELECT_ADJUSTMENT_REASON";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELECT_ADJUSTMENT_REASON_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReason)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
