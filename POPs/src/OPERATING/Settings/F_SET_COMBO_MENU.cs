/*
 * Shows the visible item categories in one grid and, for the chosen category, its items with
 * submenu depth, submenu count and a combo flag in a second grid. From there the user can open a
 * combo editor for one item, convert checked items back to normal items, or open the
 * predefined-groups form. The constructor builds the controls and then loads the categories, which
 * in turn loads the first category's items, so both grids are filled before the form is shown.
 * Each grid row keeps its source DataRow in UserData, and the handlers read codes from it. Every
 * change to an item is followed by a full reload of the item list through LoadItemList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using DorteRel.Repositories;


namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Borderless 1024x768 form whose two grids work as a master-detail pair: a category click
    /// refills the item grid, and the clicked item row sets the caption of the combo button and
    /// whether the convert button is enabled.
    /// </summary>
    public class F_SET_COMBO_MENU : POSForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPredefinedGroups;
        private POSGrid grdItem;
        private POSGrid grdItemCategory;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCombo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnConvertToNormal;

        /// <summary>
        /// InitializeComponent must run first because LoadItemCategory writes into both grids; a
        /// failed category query throws out of the constructor, so the form is never created.
        /// </summary>
        public F_SET_COMBO_MENU()
        {
            InitializeComponent();
            LoadItemCategory();
        }

        /// <summary>
        /// The GROUP BY makes each category appear once, even though the join yields one row per
        /// item; the constant NO column is not read, since DrawItemCategory numbers the rows
        /// itself.
        /// </summary>
        private void LoadItemCategory()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT 0 AS 'NO'");
            sql.AppendLine("      , A.CATEGORY_CODE");
            sql.AppendLine("      , A.CATEGORY_NAME");
            sql.AppendLine("      , A.HIDE");
            sql.AppendLine("      , A.CATEGORY_TYPE");
            sql.AppendLine("  FROM ITEM_CATEGORY A");
            sql.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sql.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            // ITEMTYPE is filtered in WHERE, which turns the LEFT JOIN into an inner join, so a
            // category with no item of type 0 or 2 is not listed.
            sql.AppendLine(" WHERE A.HIDE = 0  AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sql.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sql.AppendLine("       , A.CATEGORY_NAME");
            sql.AppendLine("       , A.HIDE");
            sql.AppendLine("       , A.CATEGORY_TYPE");
            sql.AppendLine("ORDER BY CATEGORY_NAME");
            sql.AppendLine("");

            // On failure an exception with an empty message is thrown, unlike LoadItemList, which
            // only shows a message.
            DBManager db = cGlobal.GetDBManager("COMMON");
            DataSet dsResult = new DataSet();
            if (db.SelectQuery(sql.ToString(), dsResult))
            {
                DrawItemCategory(dsResult);
                return;
            }
            throw new Exception("");
        }

        /// <summary>
        /// Column 0 gets a one-based running number and column 1 the name, so three categories show
        /// as 1, 2 and 3 in name order.
        /// </summary>
        private void DrawItemCategory(DataSet dsResult)
        {
            DataTable dtCategory = dsResult.Tables[0];
            // Keeping a count of 1 leaves the header row and drops every data row before the
            // refill.
            grdItemCategory.Rows.Count = 1;
            for (int i = 0; i < dtCategory.Rows.Count; i++)
            {
                Row row = grdItemCategory.Rows.Add();
                row[0] = (i + 1).ToString();
                row[1] = dtCategory.Rows[i]["CATEGORY_NAME"].ToString();
                row.UserData = dtCategory.Rows[i];
            }
            if (dtCategory.Rows.Count > 0)
            {
                // The first category's items are shown at start-up, although no category row is
                // selected yet.
                LoadItemList(dtCategory.Rows[0]["CATEGORY_CODE"].ToString());
            }
        }

        /// <summary>
        /// Called at start-up, on a category click and after each combo edit or conversion; it
        /// rebuilds the whole item grid rather than patching single rows.
        /// </summary>
        private void LoadItemList(string categoryCode)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT I.ITEM_CODE, I.CATEGORY_CODE, I.NAME1");
            // COUNT skips NULLs, so an item with no ITEM_SUBMENU rows gets ItemsCount 0 and,
            // through ISNULL, Levels 0; an item with submenu rows at levels 1, 1 and 2 shows
            // Levels 2 and ItemsCount 3.
            sql.AppendLine(", ISNULL(MAX(C.SUBMENU_LEVEL),0) Levels, COUNT(C.SUBMENU_LEVEL) ItemsCount");
            // IsCombo is 1 when the item has at least one ITEM_SUBMENU row, because the join then
            // gives a non-null C.ITEM_CODE.
            sql.AppendLine(", CASE WHEN C.ITEM_CODE IS NOT NULL THEN 1 ELSE 0 END IsCombo");
            sql.AppendLine(" FROM ITEM I");
            sql.AppendLine("LEFT JOIN ITEM_SUBMENU C ON C.ITEM_CODE=I.ITEM_CODE");
            // Quotes are doubled so a category code containing an apostrophe stays inside the SQL
            // literal; a null code becomes an empty string and matches no items.
            sql.AppendLine(string.Format(" WHERE I.CATEGORY_CODE = '{0}'", (categoryCode ?? string.Empty).Replace("'", "''")));
            // Items of type 1 are left out, and HIDE is compared as text, with NULL counted as not
            // hidden.
            sql.AppendLine("   AND I.ITEMTYPE <> 1 ");
            sql.AppendLine("   AND ISNULL(I.HIDE, '0') = '0'");
            // C.ITEM_CODE must stay in the GROUP BY because the IsCombo CASE reads it; since it
            // equals I.ITEM_CODE whenever it is not NULL, each item still yields one row.
            sql.AppendLine("GROUP BY I.ITEM_CODE, I.CATEGORY_CODE, I.NAME1, C.ITEM_CODE");
            sql.AppendLine(" ORDER BY I.NAME1 ");

            DBManager db = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (db.SelectQuery(sql.ToString(), dtResult))
            {
                DrawItemList(dtResult);
                return;
            }
            // A failed query leaves the item grid as it was and shows a message instead of
            // throwing.
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
            {
                msg.ShowDialog();
            }
        }

        private void DrawItemList(DataTable dtResult)
        {
            string format = string.Empty;
            clsConfig.getformat("110", ref format);
            grdItem.Rows.Count = 1;
            grdItem.Cols[0].AllowEditing = false;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = grdItem.Rows.Add();
                // Column 0 holds a bool that serves as the row's checkbox; grid edits are
                // disabled, so it changes only in the click handler.
                row[0] = false;
                row[1] = dtResult.Rows[i]["NAME1"].ToString();
                // IsCombo, Levels and Items are set by column name, so those names must exist in
                // the grid's column setup; a row with Levels 2 and ItemsCount 3 shows 2 and 3 in
                // those cells.
                row["IsCombo"] = dtResult.Rows[i]["IsCombo"].ToString().ToBool();
                row["Levels"] = clsUtil.str2int32(dtResult.Rows[i]["Levels"]);
                row["Items"] = clsUtil.str2int32(dtResult.Rows[i]["ItemsCount"]);
                // Each row keeps its source DataRow in UserData; the button handlers read
                // ITEM_CODE and IsCombo from it rather than from the cells.
                row.UserData = dtResult.Rows[i];
            }
            // Columns are sized to their content once, after all rows have been added.
            grdItem.AutoSizeCols();
        }

        /// <summary>
        /// The groups form is shown modally and disposed on return; the item list is not reloaded
        /// afterwards.
        /// </summary>
        private void btnPredefinedGroups_Click(object sender, EventArgs e)
        {
            using (F_SET_COMBO_GROUPS frm = new F_SET_COMBO_GROUPS())
            {
                frm.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells a caller that used ShowDialog that the form closed without a result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnCombo_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header in both grids, so an index of 0 or less means no data row
            // is selected.
            if (grdItem.Row <= 0 || grdItemCategory.Row <= 0)
                return;

            // The item code comes from the DataRow stored at load time, so a row without UserData
            // is ignored.
            DataRow item = grdItem.Rows[grdItem.Row].UserData as DataRow;
            if (item == null)
                return;

            string itemCode = item["ITEM_CODE"].ToString();
            // Sizes are deleted only after the user confirms; cancelling leaves the item unchanged
            // and the combo editor is never opened.
            if (ItemRepository.HasSizes(itemCode))
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg(7439), MsgBtn.OKCancel))
                {
                    if (msg.ShowDialog() != DialogResult.OK)
                        return;
                    ItemRepository.DeleteItemSizes(itemCode);
                }
            }

            // The editor receives only the item code; it runs modally and is disposed at the end
            // of the using block.
            using (F_SET_COMBO_ITEM frm = new F_SET_COMBO_ITEM(itemCode))
            {
                frm.ShowDialog();
                // The list is reloaded after the editor closes, whatever its result, so the
                // Levels, Items and IsCombo columns reflect any change made there.
                string categoryCode = ((DataRow)grdItemCategory.Rows[grdItemCategory.Row].UserData)["CATEGORY_CODE"].ToString();
                LoadItemList(categoryCode);
            }
        }

        private void btnConvertToNormal_Click(object sender, EventArgs e)
        {
            // Unlike btnCombo_Click, a selected header row is accepted here, because the work
            // depends on the checked rows rather than on the selected row.
            if (grdItem.Row < 0)
                return;

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg(7407), MsgBtn.OKCancel))
            {
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    // Only data rows whose first cell holds a real bool true count as checked; row
                    // 0 is the header and is skipped.
                    IEnumerable<Row> checkedRows = grdItem.Rows.OfType<Row>()
                        .Where(m => m.Index != 0 && m[0] != null && m[0].GetType() == typeof(bool) && (bool)m[0]);
                    foreach (Row row in checkedRows)
                    {
                        // Each checked item is converted with its own repository call, in grid
                        // order.
                        string itemCode = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                        SettingsRepository.ConvertComboToNormal(itemCode);
                    }
                    // The success message is shown even when no row is checked, because the loop
                    // then simply runs zero times.
                    PME_Common.ShowMessageDialog(7408);
                    // The category to reload comes from the selected category row. With none
                    // selected, it falls back to the CATEGORY_CODE of the first item row, which
                    // the item query also returns. With no item rows, nothing is reloaded.
                    DataRow categorySource = grdItemCategory.Row > 0
                        ? grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow
                        : (grdItem.Rows.Count > 1 ? grdItem.Rows[1].UserData as DataRow : null);
                    if (categorySource != null)
                    {
                        string categoryCode = categorySource["CATEGORY_CODE"].ToString();
                        LoadItemList(categoryCode);
                    }
                }
            }
        }

        private void grdItem_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
                return;

            // Clearing every checkbox first means at most one row is ever checked, so the convert
            // action works on the clicked row only.
            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0))
            {
                row[0] = false;
            }

            if (grdItem.Rows.Count > 1)
            {
                // A click outside the checkbox column toggles the stored bool directly; a click
                // inside it goes through the grid's cell-check API.
                if (grdItem.Col != 0)
                {
                    // The cast relies on column 0 holding a bool, which DrawItemList and the
                    // clearing loop above guarantee for every data row.
                    if ((bool)grdItem.Rows[grdItem.Row][0])
                        grdItem.Rows[grdItem.Row][0] = false;
                    else
                        grdItem.Rows[grdItem.Row][0] = true;
                }
                else if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Unchecked)
                {
                    grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                }
                else
                {
                    grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                }
            }

            // The button caption and the convert button's enabled state follow the clicked row's
            // IsCombo value from the last load, not the checkbox.
            bool isCombo = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["IsCombo"].ToString().ToBool();
            if (isCombo)
            {
                btnCombo.Text = clsConfig.getmsg(7441);
                btnConvertToNormal.Enabled = true;
                return;
            }
            btnCombo.Text = clsConfig.getmsg(7414);
            btnConvertToNormal.Enabled = false;
        }

        private void grdItemCategory_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdItemCategory.Row < 0)
                return;

            DataRow category = grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow;
            string categoryCode = category["CATEGORY_CODE"].ToString();
            LoadItemList(categoryCode);
            // Clearing the item selection keeps the combo buttons from acting on a row left over
            // from the previous category.
            grdItem.Row = -1;
            // After each reload the second column of the item grid gets its localized caption
            // back.
            grdItem.Cols[1].Caption = clsConfig.getmsg("1103");
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets POSForm release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both grids inside pnlCenter with editing off and whole-row selection, and puts
        /// the three action buttons to the right of the item grid. It also wires the click and
        /// mouse-down handlers; the column layout and styles of both grids are read from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_COMBO_MENU));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new POSLabel();
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnConvertToNormal = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCombo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItemCategory = new POSGrid();
            this.btnPredefinedGroups = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new POSGrid();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.SuspendLayout();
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
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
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
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7409";
            this.label1.Text = "Combo Items";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnConvertToNormal);
            this.pnlCenter.Controls.Add(this.btnCombo);
            this.pnlCenter.Controls.Add(this.grdItemCategory);
            this.pnlCenter.Controls.Add(this.btnPredefinedGroups);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnConvertToNormal
            // 
            this.btnConvertToNormal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConvertToNormal.BackColor = System.Drawing.Color.Transparent;
            this.btnConvertToNormal.BackgroundImage = NResource._1btnON_116x58;
            this.btnConvertToNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConvertToNormal.DisableForeColor = System.Drawing.Color.White;
            this.btnConvertToNormal.DisableImage = NResource._1btnOFF_116x58;
            this.btnConvertToNormal.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnConvertToNormal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnConvertToNormal.LanguageID = "7415";
            this.btnConvertToNormal.Location = new System.Drawing.Point(899, 389);
            this.btnConvertToNormal.MouseDownForeColor = System.Drawing.Color.White;
            this.btnConvertToNormal.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnConvertToNormal.Name = "btnConvertToNormal";
            this.btnConvertToNormal.Size = new System.Drawing.Size(107, 69);
            this.btnConvertToNormal.TabIndex = 20060;
            this.btnConvertToNormal.TabStop = false;
            this.btnConvertToNormal.Text = "Convert To Normal Item";
            this.btnConvertToNormal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConvertToNormal.Click += new System.EventHandler(this.btnConvertToNormal_Click);
            // 
            // btnCombo
            // 
            this.btnCombo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCombo.BackColor = System.Drawing.Color.Transparent;
            this.btnCombo.BackgroundImage = NResource._1btnON_116x58;
            this.btnCombo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCombo.DisableForeColor = System.Drawing.Color.White;
            this.btnCombo.DisableImage = NResource._1btnOFF_116x58;
            this.btnCombo.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCombo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCombo.LanguageID = "7414";
            this.btnCombo.Location = new System.Drawing.Point(899, 314);
            this.btnCombo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCombo.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCombo.Name = "btnCombo";
            this.btnCombo.Size = new System.Drawing.Size(107, 69);
            this.btnCombo.TabIndex = 20058;
            this.btnCombo.TabStop = false;
            this.btnCombo.Text = "Make It Combo";
            this.btnCombo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCombo.Click += new System.EventHandler(this.btnCombo_Click);
            // 
            // grdItemCategory
            // 
            this.grdItemCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItemCategory.AllowEditing = false;
            this.grdItemCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItemCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItemCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItemCategory.BackColor = System.Drawing.Color.White;
            this.grdItemCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItemCategory.BRightSearch = false;
            this.grdItemCategory.busepos = true;
            this.grdItemCategory.ColumnInfo = resources.GetString("grdItemCategory.ColumnInfo");
            this.grdItemCategory.Export = false;
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(10, 54);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.RowNumber = 0;
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(388, 634);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 20051;
            this.grdItemCategory.Tag = "1229|1014";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.WidthPercent = 0;
            this.grdItemCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItemCategory_MouseDown);
            // 
            // btnPredefinedGroups
            // 
            this.btnPredefinedGroups.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPredefinedGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnPredefinedGroups.BackgroundImage = NResource._1btnON_116x58;
            this.btnPredefinedGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPredefinedGroups.DisableForeColor = System.Drawing.Color.White;
            this.btnPredefinedGroups.DisableImage = NResource._1btnOFF_116x58;
            this.btnPredefinedGroups.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnPredefinedGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPredefinedGroups.LanguageID = "7413";
            this.btnPredefinedGroups.Location = new System.Drawing.Point(899, 239);
            this.btnPredefinedGroups.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPredefinedGroups.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPredefinedGroups.Name = "btnPredefinedGroups";
            this.btnPredefinedGroups.Size = new System.Drawing.Size(107, 69);
            this.btnPredefinedGroups.TabIndex = 20044;
            this.btnPredefinedGroups.TabStop = false;
            this.btnPredefinedGroups.Text = "Predefined Groups";
            this.btnPredefinedGroups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPredefinedGroups.Click += new System.EventHandler(this.btnPredefinedGroups_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)((C1.Win.C1FlexGrid.AllowDraggingEnum.Rows | C1.Win.C1FlexGrid.AllowDraggingEnum.Columns)));
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = ((C1.Win.C1FlexGrid.AllowResizingEnum)((C1.Win.C1FlexGrid.AllowResizingEnum.Rows | C1.Win.C1FlexGrid.AllowResizingEnum.Columns)));
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(404, 54);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(489, 634);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "5844|1562|7410|7411|7412";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // F_SET_COMBO_MENU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_COMBO_MENU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
