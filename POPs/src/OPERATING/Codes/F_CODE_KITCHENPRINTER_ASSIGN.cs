/*
 * Lets the user choose which items print on which kitchen printer, stored as rows of ITEM_PRINT
 * keyed by ITEM_CODE and a "PT"-prefixed printer code. On load the printer grid (grdDtl) is filled
 * from BAS_D and the category grid from ITEM_CATEGORY, and each grid row keeps its source DataRow
 * in UserData for later lookups. Picking a category or a printer reloads the item grid, where
 * column 0 is ticked for items already mapped to the selected printer. Ticks are changed only in
 * the grid until btnAdd writes them, and btnDeleteall clears the whole table after a yes/no
 * prompt.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using POPs.UTIL;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_KITCHENPRINTER_ASSIGN : POSForm
    {
        /// <summary>
        /// Filled by LoadPrinters; the printer grid rows keep references to its DataRows in
        /// UserData, so it must stay alive while the form is open.
        /// </summary>
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Empty means every visible printer is listed; a non-empty code restricts the printer grid
        /// to that one printer and has it preselected on load.
        /// </summary>
        private string printerCode = String.Empty;

        public F_CODE_KITCHENPRINTER_ASSIGN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used to open the form for one printer, such as from a printer's own edit screen.
        /// </summary>
        public F_CODE_KITCHENPRINTER_ASSIGN(string printerCode)
        {
            InitializeComponent();

            this.printerCode = printerCode;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. "Chef's"
        /// becomes "Chef''s"; null stays null, and string concatenation or Format then writes it as
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reloads the items of the current category so the ticks show the assignments of the newly
        /// selected printer.
        /// </summary>
        private void grdDtl_SelChange(object sender, EventArgs e)
        {
            grdItemCategory_SelChange(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Printers must load before anything calls IsItemAssignedToCurrentPrinter, since that
        /// method reads the selected printer row.
        /// </summary>
        private void F_CODE_KITCHENPRINTER_ASSIGN_Load(object sender, EventArgs e)
        {
            LoadPrinters();
            LoadItemGroup();

            // Row 0 is the fixed header, so Count > 1 means at least one printer was found;
            // selecting row 1 then reloads items, which only happens if a category row is already
            // selected.
            if (!String.IsNullOrWhiteSpace(printerCode) && grdDtl.Rows.Count > 1)
            {
                grdDtl.Row = 1;
                grdDtl_SelChange(null, null);
            }
        }

        private void LoadPrinters()
        {
            // Setting Count to 1 drops all data rows but keeps the header row.
            grdDtl.Rows.Count = 1;

            // Printers are the BAS_D rows under the "PT" header code, leaving out code 104 and
            // hidden entries.
            string strSelect = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' ", "PT");

            // Printer 104 is excluded from kitchen printing.
            strSelect += "  AND BASD_CODE <> '104' AND HIDE = 0";

            if (!String.IsNullOrWhiteSpace(printerCode))
            {
                strSelect += "  AND BASD_CODE='" + SqlText(printerCode) + "'";
            }

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(strSelect, m_dataTable))
            {
                for (int row = 0; row < m_dataTable.Rows.Count; row++)
                {
                    var r = grdDtl.Rows.Add();
                    // Column 0 shows a 1-based running number and column 1 the printer name.
                    r[0] = row + 1;
                    r[1] = m_dataTable.Rows[row]["NAME"].ToString();

                    r.UserData = m_dataTable.Rows[row];
                }
            }
        }

        private void LoadItemGroup()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT 0 AS 'NO'                                  ");
            sb.AppendLine("      , A.CATEGORY_CODE                            ");
            sb.AppendLine("      , A.CATEGORY_NAME                            ");
            sb.AppendLine("      , A.HIDE                                     ");
            sb.AppendLine("      , A.CATEGORY_TYPE                            ");
            // The COUNT subquery counts items in the category whose SUBPROCESS is neither 'S' nor
            // 'C', and the HAVING clause repeats it so categories without such items are left out.
            sb.AppendLine("      , (SELECT COUNT(*) 																			");
            sb.AppendLine("           FROM ITEM C 																				");
            sb.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE 											");
            sb.AppendLine("            AND SUBPROCESS <> 'S' 																");
            sb.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'										    ");
            sb.AppendLine("  FROM ITEM_CATEGORY A 																		");
            sb.AppendLine("  LEFT OUTER JOIN ITEM B 																	");
            sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE 										");
            sb.AppendLine(" WHERE A.HIDE = 0 																			");
            sb.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) 												");
            sb.AppendLine("   AND A.CATEGORY_TYPE = 'S'															");
            sb.AppendLine(" GROUP BY A.CATEGORY_CODE                                                           ");
            sb.AppendLine("       , A.CATEGORY_NAME                                                            ");
            sb.AppendLine("       , A.HIDE                                                                     ");
            sb.AppendLine("       , A.CATEGORY_TYPE                                                            ");
            sb.AppendLine("HAVING (SELECT COUNT(*) 																		");
            sb.AppendLine("          FROM ITEM C 																			");
            sb.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE 											    ");
            sb.AppendLine("           AND SUBPROCESS <> 'S' 															    ");
            sb.AppendLine("           AND SUBPROCESS <> 'C') > 0	 													    ");
            sb.AppendLine("ORDER BY CATEGORY_NAME                                                                 ");

            sb.Append("\r\n");

            sb.AppendLine(" SELECT 0 AS 'NO'                                  ");
            sb.AppendLine("      , A.CATEGORY_CODE                            ");
            sb.AppendLine("      , A.CATEGORY_NAME                            ");
            sb.AppendLine("      , A.HIDE                                     ");
            sb.AppendLine("      , A.CATEGORY_TYPE                            ");
            sb.AppendLine("      , (SELECT COUNT(*) 																			");
            sb.AppendLine("           FROM ITEM C 																				");
            sb.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE 											");
            sb.AppendLine("            AND SUBPROCESS <> 'S' 																");
            sb.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'										    ");
            sb.AppendLine("  FROM ITEM_CATEGORY A 																		");
            sb.AppendLine("  LEFT OUTER JOIN ITEM B 																	");
            sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE 										");
            sb.AppendLine(" WHERE A.HIDE = 0 																			");
            sb.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) 												");
            sb.AppendLine("   AND A.CATEGORY_TYPE = 'I'															");
            sb.AppendLine(" GROUP BY A.CATEGORY_CODE                                                           ");
            sb.AppendLine("       , A.CATEGORY_NAME                                                            ");
            sb.AppendLine("       , A.HIDE                                                                     ");
            sb.AppendLine("       , A.CATEGORY_TYPE                                                            ");
            sb.AppendLine("HAVING (SELECT COUNT(*) 																		");
            sb.AppendLine("          FROM ITEM C 																			");
            sb.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE 											    ");
            sb.AppendLine("           AND SUBPROCESS <> 'S' 															    ");
            sb.AppendLine("           AND SUBPROCESS <> 'C') > 0	 													    ");
            sb.AppendLine("ORDER BY CATEGORY_NAME                                                                 ");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataSet dsItemGroup = new DataSet();

            if (dbManager.SelectQuery(sb.ToString(), dsItemGroup))
            {
                DataTable dtItemGroup = dsItemGroup.Tables[0];
                try
                {
                    // Rows are numbered from 1 in column 0; if filling throws, the rows added so
                    // far stay and the error is swallowed.
                    for (int row = 0; row < dtItemGroup.Rows.Count; row++)
                    {
                        var r = grdItemCategory.Rows.Add();
                        r[0] = (row + 1).ToString();
                        r[1] = dtItemGroup.Rows[row]["CATEGORY_NAME"].ToString();

                        r.UserData = dtItemGroup.Rows[row];
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Fills the item grid with every item of the category, each with a tick in column 0 when
        /// it is already assigned to the selected printer.
        /// </summary>
        private void LoadItems(string categoryCode)
        {
            grdItem.Rows.Count = 1;


            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtItem = new System.Data.DataTable();


            var strSelect = "select NAME1,ITEM_CODE from ITEM where CATEGORY_CODE='" + SqlText(categoryCode) + "'";

            if (dbManager.SelectQuery(strSelect, dtItem))
            {
                for (int row = 0; row < dtItem.Rows.Count; row++)
                {
                    var r = grdItem.Rows.Add();
                    // Each item costs one extra count query through
                    // IsItemAssignedToCurrentPrinter; this stores a bool in column 0, which
                    // GrdItemCheckedCount and btnRemove_MouseClick later cast directly.
                    r[0] = IsItemAssignedToCurrentPrinter(dtItem.Rows[row]["ITEM_CODE"].ToString());
                    r[1] = dtItem.Rows[row]["NAME1"].ToString();

                    r.UserData = dtItem.Rows[row];
                }
            }
            else
            {
                // On a failed query the grid stays empty after the header and a message with id
                // 5638 is shown.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
                return;
            }
        }

        /// <summary>
        /// Returns false when no real printer row is selected: the header row, an index past the
        /// end, or a row without a DataRow.
        /// </summary>
        private bool IsItemAssignedToCurrentPrinter( string item_code)
        {
            if (grdDtl.RowSel < 1 || grdDtl.RowSel >= grdDtl.Rows.Count || !(grdDtl.Rows[grdDtl.RowSel].UserData is DataRow))
                return false;
            var r = grdDtl.Rows[grdDtl.RowSel];
            // ITEM_PRINT stores the printer with a "PT" prefix, e.g. BASD_CODE "101" is matched as
            // "PT101".
            string printerCode = "PT" + ((DataRow)r.UserData)["BASD_CODE"].ToString();

            // DBSelect returns the count as text, so only the exact string "0" means not assigned.
            if (clsDBProcess.DBSelect(string.Format("select count(*) from ITEM_PRINT where BAS_PT='{0}' and ITEM_CODE='{1}'", SqlText(printerCode), SqlText(item_code)), true) == "0")
                return false;
            return true;
        }

        /// <summary>
        /// Ignores sender and e, so other handlers call it with nulls to refresh the item grid;
        /// RowSel 0 is the header and is skipped.
        /// </summary>
        private void grdItemCategory_SelChange(object sender, EventArgs e)
        {
            if (grdItemCategory.RowSel > 0 && grdItemCategory.Rows[grdItemCategory.RowSel].UserData != null)
            {
                LoadItems(((DataRow)grdItemCategory.Rows[grdItemCategory.RowSel].UserData)["CATEGORY_CODE"].ToString());
            }
        }

        /// <summary>
        /// Saves the ticks of all items in the grid for the selected printer in one batch.
        /// </summary>
        private void btnAdd_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();

                foreach (Row row in grdItem.Rows.OfType<Row>().Skip(1) )
                {
                    // Each item first loses its row for this printer and gets it back only if
                    // ticked, so an item is never inserted twice. Example: item A ticked and item
                    // B unticked yield DELETE A, INSERT A, DELETE B.
                    string item_code = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                    var r = grdDtl.Rows[grdDtl.RowSel];
                    var printer = ((DataRow)r.UserData)["BASD_CODE"].ToString();
                    string printerCode = "PT" + printer;

                    strSql.AppendLine(string.Format("DELETE FROM ITEM_PRINT WHERE ITEM_CODE='{0}' " +
                                                   "AND BAS_PT='{1}'", SqlText(item_code), SqlText(printerCode)));

                    if (row.Index > 0 && grdItem.GetCellCheck(row.Index, 0) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                    {
                        strSql.AppendLine(string.Format("INSERT INTO ITEM_PRINT (ITEM_CODE, BAS_PT) VALUES ('{0}', '{1}')", SqlText(item_code), SqlText(printerCode)));
                    }
                }

                // All DELETE and INSERT statements are sent in a single DBExec call.
                clsDBProcess.DBExec(strSql.ToString(), true, false);

                // After the message with id 1000 closes, the items are reloaded so the ticks come
                // from the database again.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    grdItemCategory_SelChange(null, null);
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes the mapping to the selected printer for every ticked item, one statement per
        /// item, then reloads the grid.
        /// </summary>
        private void btnRemove_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // With no ticked items it shows message 6093 and stops before any database call.
                if (this.GrdItemCheckedCount() == 0)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("6093"), MsgBtn.OK))
                    {
                        f.ShowDialog();
                        return;
                    }
                }

                foreach (Row row in grdItem.Rows)
                {
                    if (row.Index > 0)
                    {
                        if ((bool)row[0] == true)
                        {
                            string item_code = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                            var r = grdDtl.Rows[grdDtl.RowSel];
                            var printer = ((DataRow)r.UserData)["BASD_CODE"].ToString();
                            string printerCode = "PT" + printer;


                            clsDBProcess.DBExec(string.Format("DELETE FROM ITEM_PRINT WHERE ITEM_CODE='{0}' "
                                                + "AND BAS_PT='{1}'", SqlText(item_code), SqlText(printerCode)),
                                            true, false);
                        }
                    }
                }
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    grdItemCategory_SelChange(null, null);
                }
            }
            catch
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    return;
                }
            }

        }

        /// <summary>
        /// Sets column 0 of every data row without saving; changes reach the database only through
        /// btnAdd.
        /// </summary>
        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (Row row in grdItem.Rows)
            {
                if (row.Index > 0)
                {
                    row[0] = true;
                }
            }
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdItem.Rows)
            {
                if (row.Index > 0)
                {
                    row[0] = false;
                }
            }
        }

        /// <summary>
        /// Scrolls whichever of the three grids has focus, by three rows or six for the item grid;
        /// with none focused nothing moves.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (grdDtl.Focused)
            {
                grdDtl.TopRow -= 3;
            }
            else if (grdItemCategory.Focused)
            {
                grdItemCategory.TopRow -= 3;
            }
            else if (grdItem.Focused)
            {
                grdItem.TopRow -= 6;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (grdDtl.Focused)
            {
                grdDtl.TopRow += 3;
            }
            else if (grdItemCategory.Focused)
            {
                grdItemCategory.TopRow += 3;
            }
            else if (grdItem.Focused)
            {
                grdItem.TopRow += 6;
            }
        }
        /// <summary>
        /// Counts ticked item rows from row 1 on; every data cell in column 0 must hold a bool, as
        /// LoadItems stores.
        /// </summary>
        public int GrdItemCheckedCount()
        {
            int cnt = 0;
            for (int row = 1; row < grdItem.Rows.Count; row++)
            {
                if ((bool)grdItem[row, 0])
                {
                    cnt++;
                }
            }

            return cnt;
        }

        /// <summary>
        /// Wired to the item grid's Click event: each click on a data row flips the tick of the
        /// current row.
        /// </summary>
        private void grdItem_SelChange(object sender, EventArgs e)
        {
            if (grdItem.Row > 0)
            {
                if (grdItem.GetCellCheck(grdItem.Row, 0) != C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    grdItem.SetCellCheck(grdItem.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                else
                {
                    grdItem.SetCellCheck(grdItem.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.TOUCH);
        }

        private void grdItemCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // A click in column 0 of the category grid toggles that cell when it holds a
                // bool, and the new value is then copied to every item row. Otherwise every item
                // is ticked, or all are cleared when every item is already ticked.
                if (grdItemCategory.Col == 0)
                {
                    if (grdItemCategory[grdItemCategory.RowSel, 0] is bool)
                    {
                        grdItemCategory[grdItemCategory.RowSel, 0] = !(bool)grdItemCategory[grdItemCategory.RowSel, 0];
                    }
                }

                if (grdItemCategory.Col == 0 && grdItem.Rows.Count > 1)
                {
                    object cell = grdItemCategory[grdItemCategory.RowSel, 0];
                    // Without a bool in the cell, the items are all ticked unless all already are,
                    // e.g. 3 of 5 ticked gives 3 < 5 so all become ticked, while 5 of 5 gives
                    // false so all are cleared.
                    bool tick = cell is bool ? (bool)cell : GrdItemCheckedCount() < grdItem.Rows.Count - 1;
                    // SkipWhile drops only the leading header row, whose Index is 0.
                    foreach (Row row in grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0))
                    {
                        row[0] = tick;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears column 0 of every data row without saving, the counterpart of
        /// btnSelect_MouseClick.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdItem.Rows)
            {
                if (row.Index > 0)
                {
                    row[0] = false;
                }
            }
        }

        private void btnDeleteall_MouseClick(object sender, MouseEventArgs e)
        {
            // Asks a yes/no question with message id 7635; on yes every ITEM_PRINT row is deleted,
            // for all printers and items.
            var res = PME_Common.ShowYesNoDialog(7635);
            if (res)
            {
                clsDBProcess.DBExec(@"DELETE FROM ITEM_PRINT"
                    , true, false);
            }
        }
    }
}
