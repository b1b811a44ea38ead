/*
 * Lists the main items of the order form's grid in a checkbox list, lets the user tick some, and
 * clones each ticked item with its sub-lines back into that same grid under a fresh SNO. The order
 * form given to the constructor is the only shared state: DispGrid reads from its OrderItemsGrid,
 * and DuplicateItems writes to it and calls its RowClone. Each list row keeps its source order row
 * in UserData, which is what links the list back to the order. The flow is Load to DispGrid, then
 * SEL toggling, then Duplicate to DuplicateItems, a single recalculation and Close.
 */
namespace POPs.ORDER
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models;
    using POPs.UTIL;
    using RENRAVEL.CustomControl.Buttons;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class F_DuplicateItems : POSForm
    {
        private PBIconButton pbIconButton1;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private POSPanel pnlCenterTop;
        private POSGrid grdMenus;
        private PBBImgButton btnDuplicate;
        private IContainer components = null;
        /// <summary>
        /// The order form whose OrderItemsGrid is both the source of the listed items and the
        /// target of the clones; RowClone and RefreshDataWithRecalc are called on it as well.
        /// </summary>
        private F_ORD_MAIN_N m_orderform;
        private POSLabel lbl_FTitle;
        private POSPanel pnlCenter;
        private PBBImgButton btnUnSelAll;
        private PBBImgButton btnSelAll;

        /// <summary>
        /// InitializeComponent must run first so grdMenus exists; the list is not filled here but
        /// on the Load event.
        /// </summary>
        public F_DuplicateItems(F_ORD_MAIN_N orderFrm)
        {
            this.InitializeComponent();
            this.m_orderform = orderFrm;
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call; a NAME1 of "Latte" whose size is named
        /// "Large" shows as "Latte - Large", and an item with no size shows NAME1 alone.
        /// </summary>
        private void DispGrid()
        {
            // Leaves only the header row, so calling again does not stack duplicate entries.
            this.grdMenus.Rows.Count = 1;
            // Skips the fixed header row and keeps only item rows whose LNO is "0", so sub-lines
            // are not listed on their own.
            List<C1.Win.C1FlexGrid.Row> list = (from x in this.m_orderform.OrderItemsGrid.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip<C1.Win.C1FlexGrid.Row>(1)
                                                where OrdMainHelper.IsItem(x) && x["LNO"]?.ToString() == "0"
                                                select x).ToList<C1.Win.C1FlexGrid.Row>();
            for (int i = 0; i < list.Count; i++)
            {
                // Items with zero quantity are not offered for duplication.
                if (clsUtil.str2float(list[i]["QTY"].ToString(), false) != 0.0)
                {
                    ItemSize size = this.GetSize(list[i]);
                    C1.Win.C1FlexGrid.Row row1 = this.grdMenus.Rows.Add();
                    // Rows start 80 high; AutoSizeRows at the end may then resize them to their
                    // content.
                    row1.Height = 80;
                    row1["SEL"] = false;
                    row1["NAME"] = list[i]["NAME1"].ToString() + ((size != null) ? ("" + " - " + size.Name) : "");
                    row1["QTY"] = list[i]["QTY"]?.ToString();
                    // The order row is kept in UserData so DuplicateItems can read its SNO and
                    // flags later.
                    row1.UserData = list[i];
                }
            }
            this.grdMenus.AutoSizeRows();
        }

        /// <summary>
        /// Returns the size attached to a child node of the item row, or null when the row has no
        /// node, no child carries size data, or anything throws. If several children qualify, the
        /// last one wins.
        /// </summary>
        private ItemSize GetSize(C1.Win.C1FlexGrid.Row row)
        {
            ItemSize data;
            try
            {
                if (row.Node == null)
                {
                    return null;
                }
                data = null;
                ArrayList items = new ArrayList();
                // Collects the child nodes of the item's node into items for the scan below.
                this.m_orderform.OrderItemsGrid.GetChild(row.Node, false, items);
                foreach (Node node in items)
                {
                    // A child counts only if its LNO converts to zero or less, it has a non-empty
                    // SizeCode and it has a Key; if that Key is not a Grd_UserData, the cast
                    // throws and the whole call returns null, even when an earlier child matched.
                    if (clsUtil.str2int32(node.Row["LNO"]?.ToString()) <= 0 && !string.IsNullOrEmpty(node.Row["SizeCode"]?.ToString()) && node.Key != null)
                    {
                        Grd_UserData key = (Grd_UserData)node.Key;
                        if (key.SizeData != null)
                        {
                            data = (ItemSize)key.SizeData;
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Fills the list once, when the form first loads.
        /// </summary>
        private void F_DuplicateItems_Load(object sender, EventArgs e)
        {
            this.DispGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSelAll_Click(object sender, EventArgs e)
        {
            // Starts at 1 to skip the header row.
            for (int i = 1; i < this.grdMenus.Rows.Count; i++)
            {
                this.grdMenus.Rows[i]["SEL"] = true;
            }
        }

        private void btnUnSelAll_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < this.grdMenus.Rows.Count; i++)
            {
                this.grdMenus.Rows[i]["SEL"] = false;
            }
        }

        /// <summary>
        /// Only the SEL column may be edited; other cells are read-only.
        /// </summary>
        private void grdMenus_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Cancelling every other column keeps the names and quantities read-only, while the
            // SEL checkbox stays editable.
            if (this.grdMenus.Cols["SEL"].Index != e.Col)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Scrolls four rows per press because the grid has no scroll bars.
        /// </summary>
        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Wired to MouseClick in InitializeComponent despite the name; TopRow moves the view,
            // not the selection.
            POSGrid local1 = this.grdMenus;
            local1.TopRow -= 4;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            POSGrid local1 = this.grdMenus;
            local1.TopRow += 4;
        }

        private void btnDuplicate_Click(object sender, EventArgs e)
        {
            // With no order form or an empty order grid, the dialog just closes without
            // duplicating.
            if ((this.m_orderform != null) && (this.m_orderform.OrderItemsGrid.Rows.Count > 0))
            {
                // Scans every grid row, including the header, and keeps those whose SEL converts
                // to true.
                List<C1.Win.C1FlexGrid.Row> selectedRows = (from x in this.grdMenus.Rows.OfType<C1.Win.C1FlexGrid.Row>()
                                                            where clsUtil.str2Bool(x["SEL"]?.ToString())
                                                            select x).ToList<C1.Win.C1FlexGrid.Row>();
                // Nothing ticked shows message 8810 and leaves the dialog open.
                if (selectedRows.Count == 0)
                {
                    PME_Common.ShowMessageDialog(8810);
                    return;
                }
                // Clones first and recalculates afterwards, so the recalculation sees every new
                // line.
                this.DuplicateItems(selectedRows);
                // Recalculates the order after all clones are in place, so totals are refreshed
                // once.
                this.m_orderform.RefreshDataWithRecalc();
            }
            // Reached both after duplicating and when the guard above fails.
            base.Close();
        }

        /// <summary>
        /// Each selected item gets one new SNO, and every order row sharing the source SNO (the
        /// item and its sub-lines) is cloned under it, so the copy keeps its sub-lines together as
        /// one group.
        /// </summary>
        private void DuplicateItems(List<C1.Win.C1FlexGrid.Row> selectedRows)
        {
            foreach (C1.Win.C1FlexGrid.Row row in selectedRows)
            {
                // The order row stored by DispGrid, so SNO and CourseUnassignable come from the
                // live order grid.
                C1.Win.C1FlexGrid.Row userData = row.UserData as C1.Win.C1FlexGrid.Row;
                int sourceSNO = clsUtil.str2int32(userData["SNO"].ToString());
                // Taken once per selected item, before any clone, so all cloned lines of that item
                // share the same new SNO.
                int nextSNO = OrdMainHelper.GetNextSNO(this.m_orderform.OrderItemsGrid);
                // Read once from the item row and applied to every line in its group, sub-lines
                // included.
                bool courseUnassignable = clsUtil.str2Bool(userData["CourseUnassignable"]?.ToString());
                // Holds only the row being filled in the current pass; it is not used after the
                // loop.
                C1.Win.C1FlexGrid.Row cloneRow = null;
                // Iterates a snapshot array because rows are inserted or added into the same grid
                // inside the loop; enumerating the live collection would shift under the inserts.
                foreach (C1.Win.C1FlexGrid.Row sourceRow in this.m_orderform.OrderItemsGrid.Rows.OfType<C1.Win.C1FlexGrid.Row>().ToArray<C1.Win.C1FlexGrid.Row>())
                {
                    // SNO is compared as a float against an int; a row whose SNO is missing or not
                    // numeric converts to whatever str2float yields and is skipped unless that
                    // equals sourceSNO.
                    if (clsUtil.str2float(sourceRow["SNO"]?.ToString(), false) == sourceSNO)
                    {
                        int? courseIndex = null;
                        // Course placement applies only for dine-in with the CF184 setting on;
                        // otherwise the courseIndex stays null and the clone is appended at the end
                        // of the grid.
                        if ((F_ORD_MAIN_N.m_strProcess == "DINEIN") && (clsConfig.codevals("CF184", 2) == "1"))
                        {
                            // Items flagged CourseUnassignable go under the header returned for a
                            // null course instead of their own course.
                            if (courseUnassignable)
                            {
                                courseIndex = OrdMainHelper.GetOrAddCourseHeaderRowIndex(this.m_orderform.OrderItemsGrid, null);
                            }
                            else
                            {
                                courseIndex = OrdMainHelper.GetOrAddCourseHeaderRowIndex(this.m_orderform.OrderItemsGrid, sourceRow["Course"]?.ToString());
                            }
                        }
                        // A header index means the clone is inserted at that position; with no
                        // index it is appended.
                        cloneRow = courseIndex != null ? this.m_orderform.OrderItemsGrid.Rows.Insert(courseIndex.Value) : this.m_orderform.OrderItemsGrid.Rows.Add();
                        // Copies sourceRow into the new row and hands it the new SNO as a string.
                        this.m_orderform.RowClone(sourceRow, cloneRow, nextSNO.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// A click anywhere on a data row toggles its selection; row 0 is the header. The SEL
        /// cell toggles through its own checkbox edit.
        /// </summary>
        private void grdMenus_Click(object sender, EventArgs e)
        {
            // Row is 0 for the header and below 0 when no row is current, so both are ignored;
            // clicks on the SEL column are left to its checkbox so one click does not toggle
            // twice.
            if (this.grdMenus.Row > 0 && this.grdMenus.Col != this.grdMenus.Cols["SEL"].Index)
            {
                // Reads the current SEL value as a bool and writes back its opposite.
                bool flag = clsUtil.str2Bool(this.grdMenus.Rows[this.grdMenus.Row]["Sel"]?.ToString());
                this.grdMenus.Rows[this.grdMenus.Row]["Sel"] = !flag;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless, centred dialog: Duplicate, Select All and Unselect all sit above
        /// the list, up and down buttons sit beside it, and pbIconButton1 closes the form.
        /// Suspending layout and grid initialisation at the start and resuming them at the end lets
        /// the layout run once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_DuplicateItems));
            this.lbl_FTitle = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnDuplicate = new PBBImgButton();
            this.grdMenus = new POSGrid();
            this.btnDown = new PBBImgButton();
            this.btnUp = new PBBImgButton();
            this.posPanel9 = new POSPanel();
            this.posPanel8 = new POSPanel();
            this.posPanel4 = new POSPanel();
            this.posPanel5 = new POSPanel();
            this.posPanel6 = new POSPanel();
            this.posPanel7 = new POSPanel();
            this.pnlCenterTop = new POSPanel();
            this.posPanel3 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.posPanel1 = new POSPanel();
            this.pbIconButton1 = new PBIconButton();
            this.btnSelAll = new PBBImgButton();
            this.btnUnSelAll = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)this.grdMenus).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            base.SuspendLayout();
            this.lbl_FTitle.AutoSize = true;
            this.lbl_FTitle.BackColor = Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            this.lbl_FTitle.ForeColor = Color.White;
            this.lbl_FTitle.IsFlexible = false;
            this.lbl_FTitle.Location = new Point(12, 6);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new Size(0xcc, 0x1d);
            this.lbl_FTitle.TabIndex = 0x8a;
            this.lbl_FTitle.Tag = "8806";
            this.lbl_FTitle.Text = "Duplicate Items";
            this.lbl_FTitle.TextAlign = ContentAlignment.MiddleRight;
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUnSelAll);
            this.pnlCenter.Controls.Add(this.btnSelAll);
            this.pnlCenter.Controls.Add(this.btnDuplicate);
            this.pnlCenter.Controls.Add(this.grdMenus);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(2, 0x2e);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(0x214, 0x1ee);
            this.pnlCenter.TabIndex = 0x131;
            this.pnlCenter.WidthPercent = 0;
            this.btnDuplicate.BackColor = Color.Transparent;
            this.btnDuplicate.BackgroundImage = NResource._1btnON_116x58;
            this.btnDuplicate.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDuplicate.DisableForeColor = Color.White;
            this.btnDuplicate.DisableImage = NResource._1btnOFF_116x58;
            this.btnDuplicate.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnDuplicate.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnDuplicate.LanguageID = "8805";
            this.btnDuplicate.Location = new Point(0x17, 0x11);
            this.btnDuplicate.MouseDownForeColor = Color.White;
            this.btnDuplicate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Size = new Size(0x74, 0x3a);
            this.btnDuplicate.TabIndex = 0x4e54;
            this.btnDuplicate.Text = "Duplicate";
            this.btnDuplicate.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDuplicate.Click += new EventHandler(this.btnDuplicate_Click);
            this.grdMenus.AllowDragging = AllowDraggingEnum.Both;
            this.grdMenus.AllowResizing = AllowResizingEnum.Both;
            this.grdMenus.AllowSorting = AllowSortingEnum.None;
            this.grdMenus.BackColor = Color.White;
            this.grdMenus.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenus.BRightSearch = false;
            this.grdMenus.ColumnInfo = resources.GetString("grdMenus.ColumnInfo");
            this.grdMenus.Export = false;
            this.grdMenus.ExtendLastCol = true;
            this.grdMenus.FocusRect = FocusRectEnum.None;
            this.grdMenus.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdMenus.IncludeFilter = false;
            this.grdMenus.KeyActionEnter = KeyActionEnum.None;
            this.grdMenus.Location = new Point(15, 0x4d);
            this.grdMenus.Name = "grdMenus";
            this.grdMenus.RowNumber = 0;
            this.grdMenus.Rows.Count = 1;
            this.grdMenus.Rows.DefaultSize = 0x12;
            this.grdMenus.Rows.MinSize = 50;
            this.grdMenus.ScrollBars = ScrollBars.None;
            this.grdMenus.SelectionMode = SelectionModeEnum.Row;
            this.grdMenus.SheetName = null;
            this.grdMenus.Size = new Size(0x1af, 400);
            this.grdMenus.StyleInfo = resources.GetString("grdMenus.StyleInfo");
            this.grdMenus.TabIndex = 0x4e53;
            this.grdMenus.Tag = "1563|5011|1344";
            this.grdMenus.TagEx = null;
            this.grdMenus.UseAutoSizeCol = false;
            this.grdMenus.UserData2 = null;
            this.grdMenus.VisualStyle = VisualStyle.Office2007Silver;
            this.grdMenus.WidthPercent = 0;
            this.grdMenus.BeforeEdit += new RowColEventHandler(this.grdMenus_BeforeEdit);
            this.grdMenus.Click += new EventHandler(this.grdMenus_Click);
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(0x1c4, 0x1a1);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(0x3a, 0x3a);
            this.btnDown.TabIndex = 0x1df;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseUp);
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(0x1c4, 0x161);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(0x3a, 0x3a);
            this.btnUp.TabIndex = 0x1de;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseUp);
            this.posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new Point(0x203, 0x11);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new Size(0x11, 0x1cc);
            this.posPanel9.TabIndex = 0x4e52;
            this.posPanel9.WidthPercent = 0;
            this.posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new Point(0, 0x11);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new Size(0x11, 0x1cc);
            this.posPanel8.TabIndex = 0x4e51;
            this.posPanel8.WidthPercent = 0;
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new Point(0, 0x1dd);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new Size(0x214, 0x11);
            this.posPanel4.TabIndex = 0x4e50;
            this.posPanel4.WidthPercent = 0;
            this.posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
            this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new Point(0x11, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new Size(498, 0x11);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            this.posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new Point(0x203, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new Size(0x11, 0x11);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            this.posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new Size(0x11, 0x11);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new Size(0x214, 0x11);
            this.pnlCenterTop.TabIndex = 0x4e4f;
            this.pnlCenterTop.WidthPercent = 0;
            this.posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
            this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new Point(0x11, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new Size(498, 0x11);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            this.posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new Point(0x203, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new Size(0x11, 0x11);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            this.posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new Size(0x11, 0x11);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            this.pbIconButton1.BackColor = Color.Transparent;
            this.pbIconButton1.Icon = (Image)resources.GetObject("pbIconButton1.Icon");
            this.pbIconButton1.LanguageID = "";
            this.pbIconButton1.Location = new Point(0x1e5, -2);
            this.pbIconButton1.Name = "pbIconButton1";
            this.pbIconButton1.Size = new Size(0x31, 0x2a);
            this.pbIconButton1.TabIndex = 0x133;
            this.pbIconButton1.Text = "pbIconButton1";
            this.pbIconButton1.Click += new EventHandler(this.btnClose_Click);
            this.btnSelAll.BackColor = Color.Transparent;
            this.btnSelAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelAll.DisableForeColor = Color.White;
            this.btnSelAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelAll.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnSelAll.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnSelAll.LanguageID = "2213";
            this.btnSelAll.Location = new Point(0x91, 0x11);
            this.btnSelAll.MouseDownForeColor = Color.White;
            this.btnSelAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new Size(0x74, 0x3a);
            this.btnSelAll.TabIndex = 0x4e55;
            this.btnSelAll.Text = "Select All";
            this.btnSelAll.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelAll.Click += new EventHandler(this.btnSelAll_Click);
            this.btnUnSelAll.BackColor = Color.Transparent;
            this.btnUnSelAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnSelAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUnSelAll.DisableForeColor = Color.White;
            this.btnUnSelAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnSelAll.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnUnSelAll.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnUnSelAll.LanguageID = "5311";
            this.btnUnSelAll.Location = new Point(0x10b, 0x11);
            this.btnUnSelAll.MouseDownForeColor = Color.White;
            this.btnUnSelAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnSelAll.Name = "btnUnSelAll";
            this.btnUnSelAll.Size = new Size(0x74, 0x3a);
            this.btnUnSelAll.TabIndex = 0x4e56;
            this.btnUnSelAll.Text = "Unselect all";
            this.btnUnSelAll.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUnSelAll.Click += new EventHandler(this.btnUnSelAll_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0x53, 0x53, 0x53);
            base.ClientSize = new Size(0x219, 0x220);
            base.Controls.Add(this.pbIconButton1);
            base.Controls.Add(this.lbl_FTitle);
            base.Controls.Add(this.pnlCenter);
            this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "F_DuplicateItems";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_DuplicateItems_Load);
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)this.grdMenus).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
