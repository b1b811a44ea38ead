/*
 * Assigns kitchen printers to menu items separately for each table group, and keeps the result as
 * rows of ITEM_PRINT_FLOOR. On load, two combos are filled: menu groups (categories) and table
 * groups. Picking a menu group fills grdItem with that category's items. Checking items or
 * changing the table group calls TryLoadPrinters, which fills grdKp with the printer list for the
 * last checked item. btnAdd then rewrites the assignments of every checked item against every
 * listed printer. Both grids hold their check mark in column 0 and keep the source DataRow in each
 * row's UserData, and printerCode narrows the printer list.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FLOOR_KITCHENPRINTER_ASSIGN : POSForm
    {
        /// <summary>
        /// Optional printer filter. When it is not blank, LoadPrinters limits the list to the
        /// printer whose BASD_CODE equals it. The parameterless constructor leaves it empty, so
        /// every printer is listed.
        /// </summary>
        string printerCode = string.Empty;
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public F_CODE_FLOOR_KITCHENPRINTER_ASSIGN()
        {
            InitializeComponent();
        }
        public F_CODE_FLOOR_KITCHENPRINTER_ASSIGN(string code)
        {
            InitializeComponent();
            printerCode = code;
        }
        #region ■■■■■■■■■ Public, Private Method ■■■■■■■■■

        /// <summary>
        /// Doubles single quotes so values can sit inside the quoted SQL literals built in this
        /// class. A null value turns into an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Item groups load first, then table groups. Binding a combo's DataSource raises its
        /// SelectedIndexChanged, so each load also runs the matching handler (LoadItems or
        /// TryLoadPrinters).
        /// </summary>
        private void F_CODE_KITCHENPRINTER_ASSIGN_Load(object sender, EventArgs e)
        {
            LoadItemGroup();

            LoadTableGroup();
        }

        /// <summary>
        /// Lists only table groups with HIDE = 0. TABG_CODE becomes SelectedValue, which is later
        /// written as ITEM_PRINT_FLOOR.TABG_CODE.
        /// </summary>
        private void LoadTableGroup()
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT TABG_CODE, NAME FROM TAB_GROUP");
            query.AppendLine("WHERE HIDE = 0");

            var dtTableGroup = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dtTableGroup);

            cboTableGroup.DisplayMember = "NAME";
            cboTableGroup.ValueMember = "TABG_CODE";
            cboTableGroup.DataSource = dtTableGroup;
        }

        // 프린터 목록을 로드합니다.
        private void LoadPrinters(string itemCode, string tabGCode)
        {
            // Row 0 is the header, so a count of 1 removes every data row before the refill.
            grdKp.Rows.Count = 1;

            var query = new StringBuilder();
            // BAS_PT joins BASH_CODE with the text of BASD_CODE, so 'PT' and 101 give 'PT101';
            // ITEM_PRINT_FLOOR stores the same key. Because of the LEFT JOIN, SEL is non-null only
            // when an assignment exists for this item and table group.
            query.AppendLine("SELECT BASH_CODE + CAST(BASD_CODE AS VARCHAR) AS BAS_PT, NAME, F.BAS_PT AS SEL FROM BAS_D ");
            query.AppendLine("LEFT JOIN ITEM_PRINT_FLOOR F ON F.BAS_PT = BASH_CODE + CAST(BASD_CODE AS VARCHAR) AND F.ITEM_CODE = '" + EscapeSql(itemCode) + "' AND F.TABG_CODE = '" + EscapeSql(tabGCode) + "'");
            query.AppendLine("WHERE BASH_CODE = 'PT' AND BASD_CODE <> '103' AND BASD_CODE <> '104'  AND HIDE = 0");
            if (!string.IsNullOrWhiteSpace(printerCode))
            {
                query.AppendLine("AND BASD_CODE='" + EscapeSql(printerCode) + "'");
            }
            var dtPrinters = new DataTable();

            var dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.SelectQuery(query.ToString(), dtPrinters))
            {
                foreach (DataRow row in dtPrinters.Rows)
                {
                    var kpRow = grdKp.Rows.Add();
                    if (!String.IsNullOrEmpty(row["SEL"]?.ToString()))
                    {
                        // TryLoadPrinters calls this only when at least one item is checked, so
                        // "<= 1" here means exactly one. With one item checked, the check mirrors
                        // its stored assignment. With two or more, every printer starts unchecked
                        // whatever SEL holds.
                        if (grdItem.Rows.OfType<Row>().Skip(1).Where(r => grdItem.GetCellCheck(r.Index, 0) == CheckEnum.Checked).Count() <= 1)
                        {
                            kpRow[0] = true;
                        }
                        else
                        {
                            kpRow[0] = false;
                        }
                    }
                    else
                    {
                        kpRow[0] = false;
                    }
                    kpRow[1] = row["NAME"]?.ToString();
                    // btnAdd reads BAS_PT from this DataRow when it builds its statements.
                    kpRow.UserData = row;
                }
            }
        }

        // 제품군을 로드합니다.
        private void LoadItemGroup()
        {

            // Picks non-hidden categories of type 'S' that have at least one item whose SUBPROCESS
            // is neither 'S' nor 'C'. NO is always 0, and COUNT repeats the HAVING subquery.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" SELECT 0 AS 'NO'");
            sb.AppendLine("      , A.CATEGORY_CODE");
            sb.AppendLine("      , A.CATEGORY_NAME");
            sb.AppendLine("      , A.HIDE");
            sb.AppendLine("      , A.CATEGORY_TYPE");
            sb.AppendLine("      , (SELECT COUNT(*) ");
            sb.AppendLine("           FROM ITEM C ");
            sb.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sb.AppendLine("            AND SUBPROCESS <> 'S' ");
            sb.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sb.AppendLine("  FROM ITEM_CATEGORY A");
            sb.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sb.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sb.AppendLine(" WHERE A.HIDE = 0 ");
            sb.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sb.AppendLine("   AND A.CATEGORY_TYPE = 'S'");
            sb.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sb.AppendLine("       , A.CATEGORY_NAME");
            sb.AppendLine("       , A.HIDE");
            sb.AppendLine("       , A.CATEGORY_TYPE");
            sb.AppendLine("HAVING (SELECT COUNT(*) ");
            sb.AppendLine("          FROM ITEM C ");
            sb.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sb.AppendLine("           AND SUBPROCESS <> 'S' ");
            sb.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sb.AppendLine("ORDER BY CATEGORY_NAME");
            sb.AppendLine();

            DBManager manager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();

            if (manager.SelectQuery(sb.ToString(), dt))
            {
                cboMenuGroup.ValueMember = "CATEGORY_CODE";
                cboMenuGroup.DisplayMember = "CATEGORY_NAME";
                cboMenuGroup.DataSource = dt;
            }
        }

        // 아이템을 로드 합니다.
        private void LoadItems(string categoryCode)
        {
            grdItem.Rows.Count = 1;
            // The printer grid is cleared as well, since no item of the new category is checked
            // yet.
            grdKp.Rows.Count = 1;

            DBManager manager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();

            if (manager.SelectQuery("select NAME1,ITEM_CODE from ITEM where CATEGORY_CODE='" + EscapeSql(categoryCode) + "'", dt))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var gridRow = grdItem.Rows.Add();
                    gridRow[1] = dt.Rows[i]["NAME1"].ToString();
                    // Keeps the DataRow so ITEM_CODE can be read later by TryLoadPrinters and
                    // btnAdd.
                    gridRow.UserData = dt.Rows[i];
                }

                // Leaves no data row current after the refill.
                grdItem.Row = -1;
            }
            else
            {
                // The query failed: a message is shown and the grid stays at its header only.
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    fMsg.ShowDialog();
                    return;
                }
            }
        }

        private void TryLoadPrinters()
        {
            try
            {
                // NOTE: 아이템이 선택되지 않았을 경우 진행하지 않습니다.
                if (grdItem.Rows.OfType<Row>().Skip(1).Where(r => grdItem.GetCellCheck(r.Index, 0) == CheckEnum.Checked).Count() > 0
                    && cboTableGroup.SelectedValue != null)
                {
                    // Uses the checked row that comes last in grid order. If rows 2 and 5 are
                    // checked, row 5's item drives the printer query.
                    var lastSelectedItem = grdItem.Rows.OfType<Row>().Skip(1).Where(r => grdItem.GetCellCheck(r.Index, 0) == CheckEnum.Checked).Last().UserData as DataRow;
                    var lastSelectItemCode = lastSelectedItem["ITEM_CODE"].ToString();
                    LoadPrinters(lastSelectItemCode, cboTableGroup.SelectedValue.ToString());
                }
                else
                {
                    // NOTE: 아이템이 선택되지 않았을 경우 그리드 초기화
                    // NOTE: 선택되었던 그리드 다시보기 등 으로 그리드를 닫았을시 등 에러 방지를 위해 타이틀을 제외한 블록 전체 제거
                    grdKp.Rows.Count = 1;
                }
            }
            catch
            {
                // Any exception while querying or filling the grid shows a generic error dialog
                // and does not propagate.
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }
        }
        #endregion

        private void btnAdd_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Checks run in order: at least one item must be checked, then the printer grid
                // must have data rows. Each failure shows its message and stops before any SQL is
                // built.
                if (GrdItemCheckedCount() == 0)
                {
                    using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("6093"), MsgBtn.OK))
                    {
                        fMsg.ShowDialog();
                        return;
                    }
                }

                if (grdKp.Rows.Count <= 1)
                {
                    using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("6941"), MsgBtn.OK))
                    {
                        fMsg.ShowDialog();
                        return;
                    }
                }

                StringBuilder strbQuery = new StringBuilder();

                // NOTE: 체크되있는 아이템마다 삭제& 인서트 하여 준다.
                foreach (Row item in grdItem.Rows.OfType<Row>().Skip(1))
                {
                    if (this.grdItem.GetCellCheck(item.Index, 0) == CheckEnum.Checked)
                    {
                        foreach (Row row in grdKp.Rows.OfType<Row>().Skip(1))
                        {
                            var itemCode = ((DataRow)item.UserData)["ITEM_CODE"].ToString();
                            var bas_pt = (row.UserData as DataRow)["BAS_PT"].ToString();

                            // The table group is read from the combo at save time, not from when
                            // the printers were loaded.
                            strbQuery.AppendLine(String.Format("DELETE FROM ITEM_PRINT_FLOOR WHERE ITEM_CODE='{0}' AND BAS_PT='{1}' AND TABG_CODE='{2}'", EscapeSql(itemCode), EscapeSql(bas_pt), EscapeSql(cboTableGroup.SelectedValue?.ToString())));
                            if (grdKp.GetCellCheck(row.Index, 0) == CheckEnum.Checked)
                            {
                                strbQuery.AppendLine(String.Format("INSERT INTO ITEM_PRINT_FLOOR (ITEM_CODE, BAS_PT, TABG_CODE) VALUES ('{0}', '{1}', '{2}')", EscapeSql(itemCode), EscapeSql(bas_pt), EscapeSql(cboTableGroup.SelectedValue?.ToString())));
                            }

                            strbQuery.AppendLine();
                        }

                    }
                }

                // All statements go out in a single DBExec call. An exception at any point goes to
                // the catch and shows message 1001 in place of 1000.
                clsDBProcess.DBExec(strbQuery.ToString());
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    fMsg.ShowDialog();
                }
            }
            catch
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    fMsg.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Starts at 1 to skip the header row and counts column 0 checks.
        /// </summary>
        private int GrdItemCheckedCount()
        {
            int CheckedCount = 0;

            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    CheckedCount++;
            }

            return CheckedCount;
        }

        public int GrdKitchenCheckedCount()
        {
            int CheckedCount = 0;
            // Counts grdKp's column 0 checks the same way, from row 1 to the end.
            for (int i = 1; i < grdKp.Rows.Count; i++)
            {
                if (grdKp.GetCellCheck(i, 0) == CheckEnum.Checked)
                    CheckedCount++;
            }

            return CheckedCount;
        }


        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void cboMenuGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads items, which also clears the printer grid, each time the menu group changes.
            LoadItems(cboMenuGroup.SelectedValue.ToString());
        }

        private void cboTableGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            TryLoadPrinters();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls the item grid by five rows for each press.
            grdItem.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdItem.TopRow += 5;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (Row r in grdItem.Rows)
            {
                if (r.Index > 0)
                {
                    // Setting column 0 to true checks the row; Index > 0 skips the header. With
                    // several items checked, the reload that follows shows every printer
                    // unchecked.
                    r[0] = true;
                }
            }

            TryLoadPrinters();
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            foreach (Row r in grdItem.Rows)
            {
                if (r.Index > 0)
                {
                    // Unchecks all items, so the TryLoadPrinters that follows clears the printer
                    // grid.
                    r[0] = false;
                }
            }

            TryLoadPrinters();
        }

        private void pbbImgButton1_Click(object sender, EventArgs e)
        {
            // Checks every printer without reloading, so the next Add inserts an assignment for
            // each listed printer.
            foreach (Row r in grdKp.Rows)
            {
                if (r.Index > 0)
                {
                    r[0] = true;
                }
            }

        }

        private void btnUp2_Click(object sender, EventArgs e)
        {
            // Scrolls the printer grid by five rows for each press.
            grdKp.TopRow -= 5;
        }

        private void btnDown2_Click(object sender, EventArgs e)
        {
            grdKp.TopRow += 5;
        }

        private void grdKp_Click(object sender, EventArgs e)
        {
            // Toggles the check of the current printer row; the header (row 0) is ignored.
            if (grdKp.Row > 0)
            {
                if (grdKp.GetCellCheck(grdKp.Row, 0) != CheckEnum.Checked)
                {
                    grdKp.SetCellCheck(grdKp.Row, 0, CheckEnum.Checked);
                }
                else
                {
                    grdKp.SetCellCheck(grdKp.Row, 0, CheckEnum.Unchecked);
                }
            }
        }

        private void btnUnselect2_Click(object sender, EventArgs e)
        {
            // Unchecks every printer, so the next Add deletes the assignments of the checked items
            // for all listed printers.
            foreach (Row r in grdKp.Rows)
            {
                if (r.Index > 0)
                {
                    r[0] = false;
                }
            }

        }

        private void grdItem_MouseClick(object sender, MouseEventArgs e)
        {
            var hit = grdItem.HitTest(e.X, e.Y);
            if (grdItem.Row > 0)
            {
                // A click on the name column clears all checks first. The toggle below then always
                // leaves only that item checked. A click elsewhere toggles just the current row
                // and keeps the others.
                if (grdItem.Col == 1)
                {
                    foreach (Row r in grdItem.Rows.OfType<Row>().Skip(1))
                    {
                        grdItem.SetCellCheck(r.Index, 0, CheckEnum.Unchecked);
                    }
                }

                if (grdItem.GetCellCheck(grdItem.Row, 0) != CheckEnum.Checked)
                {
                    grdItem.SetCellCheck(grdItem.Row, 0, CheckEnum.Checked);
                }
                else
                {
                    grdItem.SetCellCheck(grdItem.Row, 0, CheckEnum.Unchecked);
                }
            }

            // Runs even when no data row is current, so the printer grid always follows the
            // current checks.
            TryLoadPrinters();

            return;
        }

        private void btnDeleteall_MouseClick(object sender, MouseEventArgs e)
        {
            // After a yes/no confirmation (message 7635), deletes every ITEM_PRINT_FLOOR row for
            // all items and table groups. The printer grid is not reloaded here, so its checks
            // keep showing the old state until the next reload.
            if (POPs.UTIL.PME_Common.ShowYesNoDialog(7635))
            {
                clsDBProcess.DBExec("DELETE FROM ITEM_PRINT_FLOOR");
            }
        }
    }
}
