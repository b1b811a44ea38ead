/*
 * Shows a picker of visible menu items grouped by category, lets the user tick items and set five
 * prices for each, and returns them as ComboSubItem objects. On load, LoadItems fills grdItem as a
 * tree. It adds one collapsed group row per category that has items, with the item rows below it,
 * and each row keeps its source DataRow in UserData. Single clicks tick items, tick or untick a
 * whole category, or expand and collapse it. Double clicks on price cells ask for a value, and the
 * search box hides rows whose text does not match. Save turns the ticked rows into subItems and
 * closes the dialog with OK.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.ETC
{
    public partial class F_SEL_MULTIPLE_ITEMS : POSForm
    {
        /// <summary>
        /// Set by ApplyTree; keeps the "Group" style that category rows use.
        /// </summary>
        CellStyle HeaderStyle;
        /// <summary>
        /// Null until Save is clicked; then rebuilt from the ticked rows, so the caller should read
        /// it only after an OK result.
        /// </summary>
        public List<ComboSubItem> subItems;
        /// <summary>
        /// Copied into ItemCode of every ComboSubItem built on Save. The parameterless constructor
        /// leaves it empty.
        /// </summary>
        string itemCode = string.Empty;
        string subLevel = string.Empty;
        public F_SEL_MULTIPLE_ITEMS(string itemCode,string subLevel)
        {
            InitializeComponent();
            this.itemCode = itemCode;
            this.subLevel = subLevel;
        }
        public F_SEL_MULTIPLE_ITEMS()
        {
            InitializeComponent();
        }

        private void F_SEL_MULTIPLE_ITEMS_Load(object sender, EventArgs e)
        {
            LoadItems();
        }
        /// <summary>
        /// Runs a category query, then two queries per category: a count and an item list.
        /// Categories whose count is zero get no row.
        /// </summary>
        private void LoadItems()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT c.CATEGORY_CODE,c.CATEGORY_NAME FROM ITEM_CATEGORY C");
            sb.AppendLine("WHERE C.HIDE=0 AND C.CATEGORY_TYPE IN ('S', 'I') ");
            // Keeps only categories with at least one item whose ITEMTYPE is not '1'. Hidden items
            // still count here, which is why the per-category count below checks again.
            sb.AppendLine("AND (SELECT COUNT(*) FROM ITEM WHERE CATEGORY_CODE = C.CATEGORY_CODE AND  ITEMTYPE <> '1') > 0");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            // Turns off repainting while many rows are added; it is turned back on at the end of
            // the method.
            grdItem.Redraw = false;
            foreach (DataRow dr in dt.Rows)
            {
                sb.Clear();
                sb.AppendLine("SELECT COUNT(*)");
                sb.AppendLine("FROM ITEM I");
                sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                // Uses the same joins and filter as the item query below, so a group row is added
                // only when that query returns rows. Single quotes in the category code are
                // doubled to keep the string literal intact.
                sb.AppendLine("WHERE I.HIDE=0 AND I.ITEMTYPE <> 1 AND I.CATEGORY_CODE='" + dr["CATEGORY_CODE"]?.ToString()?.Replace("'", "''") + "'");
                var count = clsUtil.str2int32(clsDBProcess.DBSelect(sb.ToString(),true));
                if(count >= 1)
                {
                    Row row = grdItem.Rows.Add();
                    // Must run before the next line reads Styles["Group"], so that the style
                    // exists.
                    ApplyTree(0);
                    row.Style = grdItem.Styles["Group"];
                    row["Menu"] = dr["CATEGORY_NAME"].ToString();
                    // The category DataRow is stored here so grdItem_Click can read CATEGORY_CODE
                    // from a group row.
                    row.UserData = dr;

                    sb = new StringBuilder();
                    // The join to active sizes gives one row per active size. ISNULL falls back to
                    // the bare NAME1 when no size name is joined.
                    sb.AppendLine("SELECT I.ITEM_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,I.CATEGORY_CODE,I.SUBPROCESS,S.SizeCode, I.WEIGHTCHK");
                    sb.AppendLine("FROM ITEM I");
                    sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                    sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                    sb.AppendLine("WHERE I.HIDE=0 AND I.ITEMTYPE <> 1 AND I.CATEGORY_CODE='" + dr["CATEGORY_CODE"]?.ToString()?.Replace("'", "''") + "'");

                    DataTable items = new DataTable();
                    clsDBProcess.DBSelect(sb.ToString(), items, true, true);
                    row.IsNode = true;
                    row.Node.Level = 0;
                    row.Node.Expanded = false;
                    foreach (DataRow drItem in items.Rows)
                    {
                        Row actualRow = grdItem.Rows.Add();
                        // Only item rows get a value in column 0. Group rows leave it null, and
                        // the click handlers use that to tell the two kinds apart.
                        actualRow[0] = false;
                        actualRow["Menu"] = drItem["NAME1"].ToString();
                        // Every price starts as zero in PriceFormat text; btnFinish_Click parses
                        // these strings back into numbers.
                        actualRow["Price"] = 0.ToString(PME_Common.PriceFormat);
                        actualRow["DineIn"] = 0.ToString(PME_Common.PriceFormat);
                        actualRow["QServePrice"] = 0.ToString(PME_Common.PriceFormat);
                        actualRow["Delivery"] = 0.ToString(PME_Common.PriceFormat);
                        actualRow["DriveThru"] = 0.ToString(PME_Common.PriceFormat);
                        actualRow.UserData = drItem;
                        actualRow.IsNode = false;
                    }
                }
            }
            grdItem.Redraw = true;
        }
        /// <summary>
        /// Sets the tree column and defines the gray, white-bold "Group" style used for category
        /// rows. It is called once for each category added.
        /// </summary>
        void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;
            HeaderStyle = grdItem.Styles.Add("Group");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;
            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Search is case-insensitive and matches any part of the text. Rows are first all made
        /// visible and then filtered again, so deleting text restores rows. Blank or
        /// whitespace-only text shows every row.
        /// </summary>
        private void txtMenuName_TextChanged(object sender, EventArgs e)
        {
            var searchValue = txtMenuName.Text.ToLower();
     
            grdItem.Redraw = false;
            // Index 0 is the header row and is never hidden.
            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m=> m.Index != 0))
            {
                row.Visible = true;
            }
            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                // Column 1 is tested on group rows as well, so a category row can be hidden while
                // its matching items stay visible.
                foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m[1].ToString().ToLower().Contains(searchValue)))
                {
                    row.Visible = false;
                }
            }
            grdItem.Redraw = true;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            subItems = new List<ComboSubItem>();
            // Rows hidden by the search still count if ticked. Group rows are skipped by !IsNode.
            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0
            && !m.IsNode
            && m[0] is bool && (bool)m[0]))
            {
                DataRow drOrg = (DataRow)row.UserData;
                var itemCode = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                var itemSize = ((DataRow)row.UserData)["SizeCode"].ToString();

                var subItem = new ComboSubItem();
                // The parent code from the constructor; SubItemCode is the ticked item's own
                // ITEM_CODE.
                subItem.ItemCode = this.itemCode;
                subItem.SubItemCode = itemCode;
                subItem.ItemSize = itemSize;
                subItem.Price = clsUtil.str2float(row["Price"]);
                subItem.DineInprice = clsUtil.str2float(row["DineIn"]);
                subItem.QServePrice = clsUtil.str2float(row["QServePrice"]);
                subItem.DeliveryPrice = clsUtil.str2float(row["Delivery"]);
                subItem.DriveThruPrice = clsUtil.str2float(row["DriveThru"]);
                subItem.IsWeight = drOrg["WEIGHTCHK"].ToString().ToBool();
                subItem.ItemName = drOrg["NAME1"].ToString();
                subItems.Add(subItem);
            }
            // Setting DialogResult closes a modal form, handing subItems back to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles item rows and group rows differently, telling them apart by whether column 0 is
        /// null.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            if(grdItem.Row < 0)
            {
                return;
            }
            // Only the header row exists when no category was loaded, so nothing is done.
            if(grdItem.Rows.Count > 1)
            {
                if(grdItem.Rows[grdItem.Row][0] != null)
                {
                    // Price cells are edited by double click, so a single click on one does not
                    // toggle the tick.
                    if (grdItem.Col == grdItem.Cols["Price"].Index ||
                       grdItem.Col == grdItem.Cols["DineIn"].Index ||
                       grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                       grdItem.Col == grdItem.Cols["Delivery"].Index ||
                       grdItem.Col == grdItem.Cols["DriveThru"].Index)
                    {
                        return;
                    }
                    // A click anywhere else on an item row flips the tick in column 0, so users
                    // need not hit the small checkbox.
                    if(grdItem.Col != 0)
                    {
                        if ((bool)grdItem.Rows[grdItem.Row][0])
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                        return;
                    }
                    // A click on the checkbox column itself switches the cell's check state
                    // directly.
                    if(grdItem.GetCellCheck(grdItem.Row,grdItem.Col) == CheckEnum.Unchecked)
                    {
                        grdItem.SetCellCheck(grdItem.Row,grdItem.Col,CheckEnum.Checked);
                    }
                    else
                    {
                        grdItem.SetCellCheck(grdItem.Row,grdItem.Col,CheckEnum.Unchecked);
                    }
                }
                else
                {
                    if(grdItem.Rows[grdItem.Row].IsNode)
                    {
                        var categoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"].ToString(); 
                        if (grdItem.Col == 0)
                        {
                            // Counts ticked and unticked items in this category. If more are
                            // unticked, all are ticked; otherwise all are unticked. For example, 2
                            // ticked and 3 unticked gives all 5 ticked, and 2 and 2 gives all 4
                            // unticked.
                            int selected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode
                            && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)
                            && m[0] is bool && (bool)m[0]).Count();

                            int notSelected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode
                             && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)
                             && m[0] is bool && !(bool)m[0]).Count();

                            grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode
                             && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)).ToList()
                            .ForEach(m => {
                                if (notSelected > selected)
                                {
                                    m[0] = true;
                                }
                                else
                                {
                                    m[0] = false;
                                }
                            });
                        }
                        else
                        {
                            // A click on any other column of a group row expands or collapses it.
                            grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a value dialog for a price cell on an item row. Group rows, with a null column 0,
        /// are ignored.
        /// </summary>
        private void grdItem_DoubleClick(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }
            if (grdItem.Rows[grdItem.Row][0] != null)
            {
                if (grdItem.Col == grdItem.Cols["Price"].Index ||
                   grdItem.Col == grdItem.Cols["DineIn"].Index ||
                   grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                   grdItem.Col == grdItem.Cols["Delivery"].Index ||
                   grdItem.Col == grdItem.Cols["DriveThru"].Index)
                {
                    // The column caption is passed as the dialog's title text. Disposal is handled
                    // by the using block.
                    using (F_BAS_QTY _qty = new F_BAS_QTY(grdItem.Cols[grdItem.Col].Caption , BASQTY.BASE))
                    {
                        if (_qty.ShowDialog() == DialogResult.OK)
                        {
                            grdItem.Rows[grdItem.Row][grdItem.Col] = clsUtil.str2float(_qty.Result).ToString(PME_Common.PriceFormat);
                            // A value entered in Price is copied to all four other price columns.
                            // For example, entering 3.5 there sets all five cells to 3.5 in
                            // PriceFormat. A value entered in any other price column changes only
                            // that cell.
                            if (grdItem.Col == grdItem.Cols["Price"].Index)
                            {
                                grdItem.Rows[grdItem.Row]["DineIn"] = clsUtil.str2float(_qty.Result).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["QServePrice"] = clsUtil.str2float(_qty.Result).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["Delivery"] = clsUtil.str2float(_qty.Result).ToString(PME_Common.PriceFormat);
                                grdItem.Rows[grdItem.Row]["DriveThru"] = clsUtil.str2float(_qty.Result).ToString(PME_Common.PriceFormat);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the keyboard button's Click event in the designer; it calls clsConfig.RunOSK.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }
    }
}
