/*
 * Lists every item that is not hidden and has ITEMTYPE 0 or 2, grouped under its category in a
 * tree grid, with one check box per row for the DontPrintInOtherItems flag, and writes the flags
 * back to the ITEM table. Load builds the grid, puts a placeholder in the search box and takes a
 * snapshot of the check states. The close button compares the grid against that snapshot, and a
 * successful save replaces it. Category rows and item rows share check column 1 and are told apart
 * by their isCategory cell; their UserData holds the category code string or the source DataRow.
 * Clicks in column 1 keep category and item checks in step, the search box only hides or shows
 * rows, and saving sends one batch of UPDATE statements built from every item row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.OPERATING.Codes;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// The form works on a single grid, grdItem, in which row 0 is the header and every later row
    /// is either a category node or an item. Every handler below skips or filters out the header
    /// before it reads checks or UserData.
    /// </summary>
    public class F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN : ZENMETOR.Util.POSForm
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;

        /// <summary>
        /// The localized text for message 5007 followed by "...". It also serves as the "no filter"
        /// marker in setRowsVisibility, so a user who types exactly this text sees every row.
        /// </summary>
        string placeHolder = clsConfig.getmsg(5007) + "...";

        /// <summary>
        /// The baseline of check states, one "1" or "0" per grid row after the header. It is empty
        /// until Load runs, is set at load time and is reset after each successful save.
        /// </summary>
        List<string> m_listCurrent = new List<string>();

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.TextBox txtSearch;
        #endregion Variables

        #region Constructor, Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN()
        {
            // InitializeComponent also wires the Load handler, so the grid stays empty until the
            // form loads.
            InitializeComponent();
        }

        
        #endregion Constructor

        #region Event Handlers

        /// <summary>
        /// This handler is wired to the form's Load event in InitializeComponent. Its order
        /// matters: the grid is filled before the placeholder is set, so the TextChanged filter
        /// runs over real rows, and the snapshot is taken last.
        /// </summary>
        private void F_CODE_KITCHENPRINTER_ASSIGN_Load(object sender, EventArgs e)
        {
            grdItem.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
            // If the grid has no column named TREE, IndexOf returns -1 and the tree lines are
            // drawn in column 0.
            int treeColumnIndex = grdItem.Cols.IndexOf("TREE");
            grdItem.Tree.Column = treeColumnIndex >= 0 ? treeColumnIndex : 0;
            LoadGrid();
            // Setting the placeholder fires TextChanged. setRowsVisibility treats the placeholder
            // as an empty filter and shows every row.
            txtSearch.Text = placeHolder;
            // The placeholder uses a smaller 10-point italic font. RemoveText switches to 14-point
            // regular when the box gets focus.
            txtSearch.Font = new Font(txtSearch.Font.FontFamily, 10, FontStyle.Italic);
            txtSearch.GotFocus += RemoveText;
            txtSearch.LostFocus += AddText;
            // This is the snapshot of check states taken right after loading. btnClose_Click
            // compares against it to decide whether anything changed.
            m_listCurrent = getCheckBoxesAsListOfStrings();
        }

        /// <summary>
        /// The box is cleared only while it still holds the placeholder, so text the user typed
        /// survives a refocus. Clearing it fires TextChanged, and because every string contains "",
        /// setRowsVisibility then shows every row.
        /// </summary>
        void RemoveText(object sender, EventArgs e)
        {
            if (txtSearch.Text == placeHolder)
            {
                txtSearch.Text = "";
                txtSearch.Font = new Font(txtSearch.Font.FontFamily, 14, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Empty or whitespace-only text is replaced by the placeholder when focus leaves, and the
        /// resulting TextChanged shows every row again.
        /// </summary>
        void AddText(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                txtSearch.Text = placeHolder;
                txtSearch.Font = new Font(txtSearch.Font.FontFamily, 10, FontStyle.Italic);
            }
        }
        /// <summary>
        /// Builds the tree from GetItemsDataTable. A category row is written before its items so
        /// the tree shows them beneath it, and the category's check state is worked out from those
        /// items.
        /// </summary>
        private void LoadGrid()
        {
            // Resetting to one row keeps only the header row, so every row after index 0 is a
            // category or an item row.
            grdItem.Rows.Count = 1;

            // This style is applied only to category rows and gives them a grey background with
            // white bold text.
            var groupItemsStyle = grdItem.Styles.Add("Group");
            groupItemsStyle.BackColor = Color.FromArgb(190, 190, 190);
            groupItemsStyle.ForeColor = Color.White;
            groupItemsStyle.Font = new Font(grdItem.Font, FontStyle.Bold);

            // A failure in the query or while building rows shows the full exception text, stack
            // trace included, and leaves whatever rows were already added.
            try
            {
                DataTable dtItems = GetItemsDataTable();

                // GroupBy keeps the order in which each CATEGORY_CODE first appears. Each category
                // row is added just before its own items, so every item sits below its category
                // node.
                foreach (var GROUP in dtItems.Rows.OfType<DataRow>().GroupBy(row => row["CATEGORY_CODE"]))
                {
                    var groupItemsRow = grdItem.Rows.Add();
                    groupItemsRow.Style = groupItemsStyle;
                    // A level-0 node row; the item rows added after it are not nodes, so the tree
                    // shows them under this node.
                    groupItemsRow.IsNode = true;
                    groupItemsRow.Node.Level = 0;
                    // A group always has at least one row, so ElementAt(0) has something to read.
                    groupItemsRow["Items"] = GROUP.ElementAt(0)["CATEGORY_NAME"]?.ToString();
                    // isCategory is kept as the string "1" or "0", and every reader compares it
                    // through ToString.
                    groupItemsRow["isCategory"] = "1";
                    // The category box starts checked and is cleared by the first unchecked item.
                    // It ends up checked only when every item in the category is checked.
                    bool isCategorySelected = true;

                    foreach (DataRow detailRow in GROUP)
                    {
                        Row row = grdItem.Rows.Add();
                        row["Items"] = detailRow["NAME1"]?.ToString();
                        // The flag is compared as text, so a database null gives an empty string
                        // and counts as unchecked.
                        if (detailRow["DontPrintInOtherItems"]?.ToString() == "1")
                        {
                            grdItem.SetCellCheck(row.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(row.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                            isCategorySelected = false;

                        }
                        row["isCategory"] = "0";

                        // Item rows carry their DataRow in UserData, and category rows carry the
                        // category code as a string. The click and save code cast UserData
                        // according to the isCategory flag, so the two kinds must not be mixed.
                        row.UserData = detailRow;
                    }
                    // Here the category state is set through the DontPrint column by name, where
                    // items use SetCellCheck on column 1; both are read back later with
                    // GetCellCheck on column 1. For example, items checked, checked and unchecked
                    // leave isCategorySelected false.
                    groupItemsRow["DontPrint"] = isCategorySelected;
                    // GROUP.Key is the raw CATEGORY_CODE value. Its string form is what the click
                    // handler matches against each item's CATEGORY_CODE.ToString().
                    groupItemsRow.UserData = GROUP.Key.ToString();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns one row per item with the columns LoadGrid and saveOptions read by name: NAME1,
        /// ITEM_CODE, DontPrintInOtherItems, CATEGORY_CODE and CATEGORY_NAME. The NO column is a
        /// constant 0 that nothing in this form reads.
        /// </summary>
        private DataTable GetItemsDataTable()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine(@"SELECT ");
            sb.AppendLine(@"0 AS 'NO', ");
            sb.AppendLine(@"I.NAME1, ");
            sb.AppendLine(@"I.ITEM_CODE,");
            sb.AppendLine(@"I.DontPrintInOtherItems,");
            sb.AppendLine(@"I.CATEGORY_CODE, ");
            sb.AppendLine(@"C.CATEGORY_NAME");
            sb.AppendLine(@"FROM ITEM I");
            sb.AppendLine(@"LEFT JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE = I.CATEGORY_CODE");
            // The filter on C.HIDE also drops items that have no matching category row, because
            // the LEFT JOIN gives them a null C.HIDE.
            sb.AppendLine(@"WHERE I.HIDE = 0 AND C.HIDE = 0 ");
            sb.AppendLine(@"AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sb.AppendLine(@"");
            DataTable dt = new DataTable();
            // DBSelect fills dt in place, and the method returns that same table.
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            return dt;
        }
        #endregion Event Handlers
        /// <summary>
        /// Checks are set directly, so the sync logic in grdItem_MouseClick does not run. Because
        /// every row is visited, rows hidden by the current search are checked too.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Skip(1) leaves out the header row. Category rows are checked along with the items,
            // so they stay consistent with their items.
            foreach (C1.Win.C1FlexGrid.Row row in grdItem.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1))
            {
                grdItem.SetCellCheck(row.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
            }
        }

        /// <summary>
        /// This is the mirror of btnSelect_Click: every row after the header is unchecked,
        /// including rows hidden by the search.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            foreach (C1.Win.C1FlexGrid.Row row in grdItem.Rows.OfType<C1.Win.C1FlexGrid.Row>().Skip(1))
            {
                grdItem.SetCellCheck(row.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
            }
        }

        /// <summary>
        /// The check state is read with GetCellCheck after the click and then propagated: a
        /// category click pushes its state down to its items, and an item click recomputes its
        /// category's state.
        /// </summary>
        private void grdItem_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only clicks on a cell in column 1, below the header, are handled. Clicks on
                // names, the tree area or the header change nothing here.
                if (grdItem.Row > 0
                    && grdItem.Col == 1
                    && grdItem.HitTest(e.X, e.Y).Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
                {


                    // A category click copies the category's new check state to every item with
                    // the same code. This includes items hidden by the current search.
                    if (grdItem.Rows[grdItem.Row]["isCategory"]?.ToString() == "1")
                    {
                        int rowIndex = grdItem.Row;
                        var cellCheck = grdItem.GetCellCheck(rowIndex, 1);
                        // The string cast holds because only category rows carry a string in
                        // UserData.
                        string categoryCode = (string)grdItem.Rows[rowIndex].UserData;

                        foreach (var row in grdItem.Rows.OfType<Row>())
                        {
                            if (row["isCategory"]?.ToString() == "0")
                            {
                                // The DataRow cast holds because only rows marked "0" carry a
                                // DataRow.
                                DataRow detailRow = (DataRow)row.UserData;

                                if (detailRow["CATEGORY_CODE"].ToString() == categoryCode)
                                {
                                    grdItem.SetCellCheck(row.Index, 1, cellCheck);
                                }
                            }
                        }

                    }
                    else
                    {
                        int rowIndex = grdItem.Row;
                        var cellCheck = grdItem.GetCellCheck(rowIndex, 1);
                        DataRow detailRow = (DataRow)grdItem.Rows[rowIndex].UserData;
                        string CATEGORY_CODE = detailRow["CATEGORY_CODE"].ToString();

                        // After an item click, the category is set to checked only if no item in
                        // that category is still unchecked.
                        bool tempVariant = true;

                        foreach (var row in grdItem.Rows.OfType<Row>())
                        {
                            if (row["isCategory"]?.ToString() == "0")
                            {
                                DataRow detailRow2 = (DataRow)grdItem.Rows[row.Index].UserData;

                                if (detailRow2["CATEGORY_CODE"].ToString() == CATEGORY_CODE && grdItem.GetCellCheck(row.Index, 1) == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                                {
                                    tempVariant = false;
                                    // One unchecked item is enough to settle the answer, so the
                                    // scan stops there. For example, with the first item checked
                                    // and the second unchecked, tempVariant is false after the
                                    // second row.
                                    break;
                                }
                            }
                        }

                        // Skip(1) leaves out the header row, whose isCategory cell is not set by
                        // LoadGrid.
                        var categoryRow = grdItem.Rows.OfType<Row>().Skip(1)
                                              .FirstOrDefault(row => (row["isCategory"]).ToString() == "1" && row.UserData?.ToString() == CATEGORY_CODE);


                        // categoryRow is expected to exist because LoadGrid adds a category row
                        // for every code that its items carry. For example, an item with code "12"
                        // finds the row whose UserData is "12".
                        if (tempVariant)
                        {
                            grdItem.SetCellCheck(categoryRow.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(categoryRow.Index, 1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Only the message is shown here, unlike LoadGrid, which shows the full exception
                // text.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The save result is discarded here; saveOptions already reports success or failure to the
        /// user.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            saveOptions();
        }

        /// <summary>
        /// Returns true only when ExecuteQuery reports success. An exception shows its message and
        /// returns false, which keeps btnClose_Click from closing the form.
        /// </summary>
        private bool saveOptions()
        {
            bool success = false;
            try
            {
                var sbUpdateItem = new System.Text.StringBuilder();

                // Every item row is written each time, not only the changed ones. All statements
                // go to the COMMON database in one ExecuteQuery call.
                foreach (var row in grdItem.Rows.OfType<Row>().Skip(1))
                {
                    if (row["isCategory"]?.ToString() == "0")
                    {
                        DataRow detailRow = (DataRow)row.UserData;
                        sbUpdateItem.AppendLine(@"UPDATE ITEM ");
                        // The state is written as the character '1' or '0', which matches the "1"
                        // test used when loading.
                        sbUpdateItem.AppendLine(string.Format("SET DontPrintInOtherItems = {0} ", grdItem.GetCellCheck(row.Index, 1) == C1.Win.C1FlexGrid.CheckEnum.Checked ? '1' : '0'));
                        // The ITEM_CODE value is added as text, and the trailing semicolon
                        // separates the statements in the batch.
                        sbUpdateItem.AppendLine(@"WHERE ITEM_CODE = " + detailRow["ITEM_CODE"].ToString() + " ;");
                    }
                }

                // With no item rows the batch is an empty string, and it is still passed to
                // ExecuteQuery.
                success = cGlobal.GetDBManager("COMMON").ExecuteQuery(sbUpdateItem.ToString());

                // The message shown is chosen by the outcome, so the user sees a dialog after
                // every attempt.
                using (var f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg(success ? "1000" : "5638")))
                {
                    f_msg.ShowDialog();
                }
                if (success)
                {
                    // The baseline is refreshed only after a successful save. After a failure,
                    // closing still sees unsaved changes and asks again.
                    m_listCurrent = getCheckBoxesAsListOfStrings();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return success;
        }

        /// <summary>
        /// TextChanged fires for typing and also when the code sets or clears the placeholder.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            setRowsVisibility();
        }
        /// <summary>
        /// Only visibility changes here: check states stay as they are, and saving still writes
        /// hidden rows. For example, the search "tea" keeps the item "Green Tea" but hides its
        /// category "Drinks", whose own name does not match.
        /// </summary>
        private void setRowsVisibility()
        {
            foreach (Row row in grdItem.Rows.OfType<Row>().Skip(1))
            {
                // The placeholder text means no search is active. Otherwise a row stays visible
                // when its Items text contains the search text, ignoring case. Category rows are
                // matched on their own name, not on their items.
                if (txtSearch.Text == placeHolder)
                {
                    row.Visible = true;
                }
                else if (row["Items"].ToString().ToLower()
                        .Contains(txtSearch.Text.ToLower()))
                {
                    row.Visible = true;
                }
                else
                {
                    row.Visible = false;
                }

            }
        }

        /// <summary>
        /// One entry is added per row after the header, in grid order, with category rows included.
        /// The comparison in btnClose_Click depends on both snapshots coming from the same set of
        /// rows.
        /// </summary>
        private List<string> getCheckBoxesAsListOfStrings()
        {
            // A check is recorded as "1" and anything else as "0".
            List<string> list = new List<string>();
            foreach (Row row in grdItem.Rows.OfType<Row>().Skip(1))
            {
                list.Add(grdItem.GetCellCheck(row.Index, 1) == C1.Win.C1FlexGrid.CheckEnum.Checked ? "1" : "0");
            }
            return list;
        }
        /// <summary>
        /// This is an element-by-element comparison in order. It returns false at the first
        /// difference.
        /// </summary>
        bool CompareLists(List<string> _LoadListValue, List<string> _CurrentListValue)
        {
            // Starting from false means two empty lists compare as different, so with no rows the
            // close button always asks. The loop is driven by the first list's count, so the
            // second list must be at least that long.
            bool result = false;
            for (int i = 0; i < _LoadListValue.Count; i++)
            {
                if (_LoadListValue[i].Equals(_CurrentListValue[i]))
                    result = true;
                else
                    return false;
            }
            return result;
        }
        /// <summary>
        /// Nothing is saved unless the user confirms in the dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // When nothing has changed since loading or the last save, the form closes at once
            // with Cancel and no prompt.
            if (CompareLists(m_listCurrent, getCheckBoxesAsListOfStrings()))
            {
                DialogResult = DialogResult.Cancel; Close();return;
            }

            // F_BAS_MESSAGE is built from four localized messages.
            using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                // OK means save and close. If the save fails, the form stays open so the changes
                // are not lost. Any other answer closes the form without saving.
                if (f_msg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (saveOptions())
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        /// <summary>
        /// TopRow is a row index, so each press moves the view by five grid rows.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // The grid scrolls by five rows per press.
            grdItem.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdItem.TopRow += 5;
        }

        /// <summary>
        /// The components container is released when disposing is true, and then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Load, grid MouseClick, search
        /// TextChanged and button handlers. The grid's columns and styles come from the resource
        /// strings grdItem.ColumnInfo and StyleInfo, which is where the column names used above are
        /// defined.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUnselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(527, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "8458";
            this.label1.Text = "Other Bill Items Assignments";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtSearch);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnUnselect);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(587, 542);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource.Button_121x63_off;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(466, 469);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 45);
            this.btnSave.TabIndex = 20068;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "1099";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnselect.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUnselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnselect.DisableForeColor = System.Drawing.Color.White;
            this.btnUnselect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUnselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUnselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnselect.LanguageID = "5311";
            this.btnUnselect.Location = new System.Drawing.Point(246, 469);
            this.btnUnselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnselect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(104, 45);
            this.btnUnselect.TabIndex = 20082;
            this.btnUnselect.TabStop = false;
            this.btnUnselect.Tag = "5311";
            this.btnUnselect.Text = "UnSelect All";
            this.btnUnselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.IncludeFilter = false;
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(13, 50);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.Size = new System.Drawing.Size(557, 415);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20081;
            this.grdItem.Tag = "|8459|8460";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(356, 469);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(104, 45);
            this.btnSelect.TabIndex = 20067;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "2213";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(63, 469);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(50, 45);
            this.btnDown.TabIndex = 20060;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(13, 469);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(50, 45);
            this.btnUp.TabIndex = 20061;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 598);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(587, 71);
            this.posPanel11.TabIndex = 357;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(49, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(494, 59);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "8457";
            this.lblMessage.Text = "You may assign items to not be printed in other items section in printers that th" +
    "e item is not assigned to";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(548, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(13, 13);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(557, 30);
            this.txtSearch.TabIndex = 20083;
            this.txtSearch.Tag = "5007";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(609, 679);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POPsRestaurant";
            this.Load += new System.EventHandler(this.F_CODE_KITCHENPRINTER_ASSIGN_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
