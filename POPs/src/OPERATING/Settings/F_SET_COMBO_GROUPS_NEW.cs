/*
 * Builds a two-level grid of item categories and their items, one item row per active size, so the
 * user can tick items, set five prices on each and save them as a combo group. The groupCode field
 * is shared state: when set, loading joins the group's existing detail rows and saving updates
 * that group, and when empty, items load unticked at zero and saving creates a new group.
 * LoadItems fills the grid once at construction, and the click, double-click and search handlers
 * then edit it in place. Each row's UserData keeps its source DataRow, which saving reads for item
 * and size codes.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMBO_GROUPS_NEW : POSForm
    {
        /// <summary>
        /// Set by ApplyTree to the grid's "Group" style, which LoadItems puts on every category
        /// row.
        /// </summary>
        CellStyle HeaderStyle;

        /// <summary>
        /// Empty means a new group; any other value names an existing ComboGroups_H row to edit.
        /// </summary>
        private string groupCode = string.Empty;
        public F_SET_COMBO_GROUPS_NEW(string groupCode)
        {
            InitializeComponent();

            // Must be set before LoadItems, because the item query and the group name lookup both
            // depend on it.
            this.groupCode = groupCode;
            try
            {
                LoadItems();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the form for a new group: groupCode stays empty, so every item loads unticked with
        /// zero prices.
        /// </summary>
        public F_SET_COMBO_GROUPS_NEW()
        {
            InitializeComponent();

            try
            {
                LoadItems();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal, e.g.
        /// O'Neil becomes O''Neil; a null input gives null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private void LoadItems()
        {
            StringBuilder sCommand = new StringBuilder();
            sCommand.AppendLine($"SELECT c.CATEGORY_CODE,c.CATEGORY_NAME FROM ITEM_CATEGORY C");
            sCommand.AppendLine($"WHERE C.HIDE=0 AND C.CATEGORY_TYPE IN ('S', 'I') ");
            sCommand.AppendLine($"AND (SELECT COUNT(*) FROM ITEM WHERE CATEGORY_CODE = C.CATEGORY_CODE AND  ITEMTYPE <> '1') > 0");

            DataTable dtblItem = new DataTable();
            clsDBProcess.DBSelect(sCommand.ToString(), dtblItem, true, true);

            // Redraw is turned off while rows are added and turned back on at the end of the
            // method.
            grdItem.Redraw = false;
            foreach (DataRow dr in dtblItem.Rows)
            {
                Row grp = grdItem.Rows.Add();
                // Keeps the tree on column 0 and defines the "Group" style that the next line
                // reads.
                ApplyTree(0);

                grp.Style = grdItem.Styles["Group"];

                grp["Menu"] = dr["CATEGORY_NAME"].ToString();
                // Column 0 of a category row is never set, so it stays null; the click handlers
                // and the save loop use that null to tell category rows from item rows.
                grp.UserData = dr;

                sCommand = new StringBuilder();
                // The LEFT JOIN to ITEM_SIZE gives one row per active size. When an item has no
                // size, B.[NAME] is null, the concatenation is null and ISNULL falls back to the
                // plain name, e.g. "Fries - Large" versus "Fries".
                sCommand.AppendLine($"SELECT I.ITEM_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,I.CATEGORY_CODE,I.SUBPROCESS,S.SizeCode");

                if (!string.IsNullOrWhiteSpace(groupCode))
                {
                    // Selected is 1 only when the group already has a detail row for this item and
                    // size.
                    sCommand.AppendLine($", CASE WHEN D.ItemCode IS NOT NULL THEN 1 ELSE 0 END Selected, D.AdditionalPrice, D.DineIn, D.QServe, D.Delivery, D.DriveThru");
                }
                else
                {
                    sCommand.AppendLine($", 0 AS Selected,0 AdditionalPrice,0 DineIn,0 QServe,0 Delivery,0 DriveThru");
                }

                sCommand.AppendLine($"FROM ITEM I");
                sCommand.AppendLine($"LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                // A size code is matched against BASH_CODE followed by BASD_CODE converted to
                // varchar.
                sCommand.AppendLine($"LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");

                if (!string.IsNullOrWhiteSpace(groupCode))
                {
                    // Unsized items match ItemSize '', which is what saving writes, because a
                    // DBNull SizeCode turns into an empty string.
                    sCommand.AppendLine($"LEFT JOIN ComboGroups_D D ON D.ItemCode=I.ITEM_CODE AND D.ItemSize=CASE WHEN S.SizeCode IS NULL THEN '' ELSE S.SizeCode END AND D.GroupCode='{EscapeSql(groupCode)}'");
                }

                sCommand.AppendLine($"WHERE I.HIDE=0 AND I.ITEMTYPE <> 1 AND I.CATEGORY_CODE='{EscapeSql(dr["CATEGORY_CODE"]?.ToString())}'");

                if (!string.IsNullOrWhiteSpace(groupCode))
                {
                    // The group name box is filled from the header row; this runs once per
                    // category and returns the same name each time.
                    txtGroupName.Text = clsDBProcess.DBSelect($@"SELECT GroupName FROM ComboGroups_H WHERE GroupCode = '{EscapeSql(groupCode)}'", true);
                }

                DataTable dtblChild = new DataTable();
                clsDBProcess.DBSelect(sCommand.ToString(), dtblChild, true, true);

                // Category rows become collapsed level-0 nodes, so their items stay hidden until
                // the row is clicked.
                grp.IsNode = true;

                grp.Node.Level = 0;
                grp.Node.Expanded = false;

                Row newRow;
                foreach (DataRow drSub in dtblChild.Rows)
                {
                    // Item rows hold a bool in column 0; that non-null value is what marks them as
                    // item rows.
                    bool isSelect = drSub["Selected"].ToString().ToBool();

                    newRow = grdItem.Rows.Add();
                    newRow[0] = isSelect;
                    newRow["Menu"] = drSub["NAME1"].ToString();

                    // Prices come from the group's detail row when editing and are zero for a new
                    // group; each is shown as text in PriceFormat.
                    newRow["Price"] = $"{clsUtil.str2float(drSub["AdditionalPrice"], false).ToString(PME_Common.PriceFormat)}";
                    newRow["DineIn"] = $"{clsUtil.str2float(drSub["DineIn"], false).ToString(PME_Common.PriceFormat)}";
                    newRow["QServePrice"] = $"{clsUtil.str2float(drSub["QServe"], false).ToString(PME_Common.PriceFormat)}";
                    newRow["Delivery"] = $"{clsUtil.str2float(drSub["Delivery"], false).ToString(PME_Common.PriceFormat)}";
                    newRow["DriveThru"] = $"{clsUtil.str2float(drSub["DriveThru"], false).ToString(PME_Common.PriceFormat)}";

                    // Saving reads ITEM_CODE and SizeCode back from this DataRow.
                    newRow.UserData = drSub;
                    newRow.IsNode = false;
                }
            }

            grdItem.Redraw = true;
        }

        #region [Ohter Methods]
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// On an item row, a click in any column except column 0 and the five price columns toggles
        /// the tick. Price columns are left for double-click editing. A click on a category row
        /// expands or collapses it instead.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }

            // Only the header row exists when nothing was loaded, so there is nothing to act on.
            if ((grdItem.Rows.Count > 1))
            {
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    if (grdItem.Col == grdItem.Cols["Price"].Index || grdItem.Col == grdItem.Cols["DineIn"].Index || grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                        grdItem.Col == grdItem.Cols["Delivery"].Index || grdItem.Col == grdItem.Cols["DriveThru"].Index)
                    {
                        return;
                    }

                    if (grdItem.Col != 0)
                    {
                        if ((bool)grdItem.Rows[grdItem.Row][0] == true)
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                    }
                }
                else if (grdItem.Rows[grdItem.Row].IsNode)
                    grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
            }
        }

        /// <summary>
        /// Sets the tree column and adds the bold white-on-gray "Group" style, storing it in
        /// HeaderStyle.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;
            HeaderStyle = grdItem.Styles.Add("Group");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;
            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Double-clicking a price cell of an item row opens a price entry dialog titled with the
        /// column caption. On OK the value is written in PriceFormat. Entering a value in Price
        /// also copies it to the four channel columns, e.g. 2.5 fills all five. Editing one channel
        /// column changes only that column.
        /// </summary>
        private void grdItem_DoubleClick(object sender, EventArgs e)
        {
            if (grdItem.Rows[grdItem.Row][0] != null)
            {
                if (grdItem.Col == grdItem.Cols["Price"].Index || grdItem.Col == grdItem.Cols["DineIn"].Index || grdItem.Col == grdItem.Cols["QServePrice"].Index ||
                    grdItem.Col == grdItem.Cols["Delivery"].Index || grdItem.Col == grdItem.Cols["DriveThru"].Index)
                {
                    using (F_BAS_QTY frm = new F_BAS_QTY(grdItem.Cols[grdItem.Col].Caption, BASQTY.Price))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            grdItem.Rows[grdItem.Row][grdItem.Col] = $"{clsUtil.str2float(frm.Result, false).ToString(PME_Common.PriceFormat)}";
                            
                            if (grdItem.Col == grdItem.Cols["Price"].Index)
                            {
                                grdItem.Rows[grdItem.Row]["DineIn"] = $"{clsUtil.str2float(frm.Result, false).ToString(PME_Common.PriceFormat)}";
                                grdItem.Rows[grdItem.Row]["QServePrice"] = $"{clsUtil.str2float(frm.Result, false).ToString(PME_Common.PriceFormat)}";
                                grdItem.Rows[grdItem.Row]["Delivery"] = $"{clsUtil.str2float(frm.Result, false).ToString(PME_Common.PriceFormat)}";
                                grdItem.Rows[grdItem.Row]["DriveThru"] = $"{clsUtil.str2float(frm.Result, false).ToString(PME_Common.PriceFormat)}";
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void txtMenuName_TextChanged(object sender, EventArgs e)
        {
            // Both sides are lower-cased, so the match ignores case.
            string searchValue = txtMenuName.Text.ToLower();

            grdItem.Redraw = false;
            // Every non-header row is shown first, so an earlier filter never leaves rows hidden.
            foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0))
            {
                row.Visible = true;
            }

            if (!string.IsNullOrWhiteSpace(searchValue))
            {

                // Hides rows whose column 1 text lacks the search text, category rows included;
                // e.g. "chi" keeps "Chicken Wings" and hides "Fries".
                foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m[1].ToString().ToLower().Contains(searchValue)))
                {
                    row.Visible = false;
                }
            }
            grdItem.Redraw = true;
        }

        private void btnSaveGroup_MouseClick(object sender, MouseEventArgs e)
        {
            // The group name is required; message 7421 is shown otherwise.
            if (string.IsNullOrWhiteSpace(txtGroupName.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(7421);
                return;
            }
            // Used only to check that at least one item row is ticked; the insert loop below reads
            // the grid again.
            DataRow[] drs = grdItem.Rows
                                            .OfType<Row>()
                                            .SkipWhile(m => m.Index == 0)
                                            .Where(m => m.IsNode == false && (bool)m[0] == true)
                                            .Select(m => m.UserData as DataRow)
                                            .ToArray();

            if (drs == null || drs.Count() == 0)
            {
                PME_Common.ShowMessageDialog(7422);
                return;
            }

            StringBuilder sCommand = new StringBuilder();

            string sGroupCode = string.Empty;

            if (string.IsNullOrWhiteSpace(groupCode))
            {

                sCommand.AppendLine($"DECLARE @GroupCode CHAR(6);");
                sCommand.AppendLine();
                // The new code is the highest existing code plus one, or 10001 when the table is
                // empty; OUTPUT returns it so DBSelect can read it.
                sCommand.AppendLine($"SELECT @GroupCode = ISNULL(MAX(GroupCode),10000)+1 FROM ComboGroups_H");
                sCommand.AppendLine();
                sCommand.AppendLine($"INSERT ComboGroups_H (GroupCode,GroupName,Active)");
                sCommand.AppendLine($"OUTPUT INSERTED.GroupCode");
                sCommand.AppendLine($"VALUES (@GroupCode,N'{EscapeSql(txtGroupName.Text)}',1)");
            }
            else
            {
                sCommand.AppendLine($"UPDATE ComboGroups_H SET GroupName=N'{EscapeSql(txtGroupName.Text)}' WHERE GroupCode='{EscapeSql(groupCode)}'");
            }

            sCommand.AppendLine();

            if (string.IsNullOrWhiteSpace(groupCode))
            {
                sGroupCode = clsDBProcess.DBSelect(sCommand.ToString(), true);
            }
            else
            {
                // For an existing group only the name changes and the code is kept.
                clsDBProcess.DBExec(sCommand.ToString(), true, false);
                sGroupCode = groupCode;
            }

            sCommand.Clear();
            // All detail rows are deleted and the ticked rows are inserted again, so items that
            // were unticked drop out of the group.
            sCommand.AppendLine($"DELETE FROM ComboGroups_D WHERE GroupCode='{EscapeSql(sGroupCode)}'");
            clsDBProcess.DBExec(sCommand.ToString(), true, false);

            // Starts after the header row; category rows are skipped because their column 0 is
            // null.
            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                if (grdItem.Rows[i][0] != null && (bool)grdItem.Rows[i][0])
                {
                    var row = grdItem.Rows[i];

                    sCommand.Clear();
                    var ItemCode = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                    var SizeCode = ((DataRow)row.UserData)["SizeCode"].ToString();

                    // For an item that is already a combo, the user is asked (message 8533): No
                    // leaves it out of this group, and Yes calls RemoveItemCombo before inserting
                    // it.
                    if (ComboRepository.IsItemCombo(ItemCode))
                    {
                        using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg(8533), MsgBtn.YesNo))
                        {
                            var result = message.ShowDialog();
                            if (result == DialogResult.No)
                            {
                                continue;
                            }
                            else
                            {
                                ItemRepository.RemoveItemCombo(ItemCode);
                            }
                        }
                    }

                    // Prices are parsed back from the grid's formatted text.
                    var Price = clsUtil.str2float(row["Price"], false);
                    var DineIn = clsUtil.str2float(row["DineIn"], false);
                    var QServe = clsUtil.str2float(row["QServePrice"], false);
                    var Delivery = clsUtil.str2float(row["Delivery"], false);
                    var DriveThru = clsUtil.str2float(row["DriveThru"], false);

                    sCommand.AppendLine($"INSERT INTO ComboGroups_D(ItemCode,GroupCode,ItemSize,AdditionalPrice,DineIn,QServe,Delivery,DriveThru)");
                    sCommand.AppendLine($"VALUES ('{EscapeSql(ItemCode)}','{EscapeSql(sGroupCode)}','{EscapeSql(SizeCode)}','{Price}','{DineIn}','{QServe}','{Delivery}','{DriveThru}')");

                    clsDBProcess.DBExec(sCommand.ToString(), true, false);
                }
            }

            PME_Common.ShowSaveSucessfulDialog();

            // Setting DialogResult closes the form when it was opened with ShowDialog and tells
            // the caller that the save went through.
            this.DialogResult = DialogResult.OK;

        }

    }
}
