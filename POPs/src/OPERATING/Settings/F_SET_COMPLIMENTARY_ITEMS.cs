/*
 * Lets the user choose which menu items may be sold as complimentary, and whether that restriction
 * is switched on. On load a background worker reads the on/off flag and the category and item
 * lists from the database, then uses Invoke to set the check button and build a tree in the grid
 * on the UI thread. The tree has one gray node row per category, followed by its item rows; column
 * 0 of an item row holds the complimentary bool and UserData keeps the source DataRow. A click
 * toggles an item's flag or expands a category, and holding a category for one second flips all
 * its items at once. Save writes the flag and every item row's bool back, to the size row when the
 * item has a size and to the item otherwise.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMPLIMENTARY_ITEMS : POSForm
    {
        /// <summary>
        /// Style shared by category rows; ApplyTree recreates it.
        /// </summary>
        CellStyle HeaderStyle;
        /// <summary>
        /// Taken around each row insertion in DrawItemList. Monitor locks are reentrant, so the
        /// inner lock on the same object in the item loop does not block.
        /// </summary>
        private readonly object WorkerLock = new object();
        /// <summary>
        /// Created anew by each LoadData; DrawItemList polls its CancellationPending and
        /// btnClose_Click calls CancelAsync on it.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Long-press detector: started on MouseDown over a category row, stopped on MouseUp, and
        /// fires grdItem_Hold if the press lasts a full interval.
        /// </summary>
        Timer hold = new Timer();
        /// <summary>
        /// Set on every MouseDown and cleared by grdItem_Hold, so MouseUp toggles a category's
        /// expansion only after a short press, not after a long press has already flipped its
        /// items.
        /// </summary>
        bool Expand;

        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

        public F_SET_COMPLIMENTARY_ITEMS()
        {
            InitializeComponent();
        }

        private void F_SET_COMPLIMENTARY_ITEMS_Load(object sender, EventArgs e)
        {
            try
            {
                // One second of holding counts as a long press.
                this.hold.Interval = 1000;
                this.hold.Tick += new EventHandler(this.grdItem_Hold);
                this.LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            // RunWorkerCompleted disposes this worker once DoWork ends.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (worker != null)
                worker.Dispose();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadComplimentaryOption();
            LoadItemCategory();
        }

        private void LoadComplimentaryOption()
        {
            var Query = new System.Text.StringBuilder();
            Query.AppendLine("SELECT FILED1");
            Query.AppendLine("  FROM BAS_D");
            Query.AppendLine(" WHERE BASH_CODE = 'CF' ");
            Query.AppendLine("   AND BASD_CODE IN (171)");
            // Only the result "1" turns the check button on; any other result leaves it off.
            var result = clsDBProcess.DBSelect(Query.ToString(), true);
            // DoWork runs off the UI thread, so control updates go through Invoke.
            this.Invoke((MethodInvoker)(() => chkSelectedComplimentary.Checked = result == "1"));
        }

        private void LoadItemCategory()
        {
            var Query = new System.Text.StringBuilder();
            // First result set: visible categories except codes 1000 and 9999, sorted by name;
            // these become node rows.
            Query.AppendLine(@"SELECT '0' NO,CATEGORY_CODE,* FROM ITEM_CATEGORY");
            Query.AppendLine(@"WHERE CATEGORY_CODE NOT IN ('1000','9999') AND (SELECT COUNT(*) FROM ITEM WHERE CATEGORY_CODE=CATEGORY_CODE AND ITEMTYPE IN (0,2))>0");
            Query.AppendLine(@"AND HIDE=0");
            Query.AppendLine(@"ORDER BY CATEGORY_NAME;");
            Query.AppendLine();
            // Second result set: one row per item, or one per active size when the item has sizes.
            // A null size name makes the concatenation null, so ISNULL falls back to the plain
            // item name. The size's COMPLIMENTARY takes precedence over the item's. SizeCode stays
            // null for unsized items, and btnSave_Click uses that to pick the table to update.
            Query.AppendLine(@"SELECT I.ITEM_CODE,I.CATEGORY_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1");
            Query.AppendLine(@",CASE WHEN S.ItemCode IS NOT NULL THEN S.COMPLIMENTARY ELSE I.COMPLIMENTARY END AS COMPLIMENTARY, S.SizeCode");
            Query.AppendLine(@"FROM ITEM I");
            Query.AppendLine(@"LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            Query.AppendLine(@"LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            Query.AppendLine(@"WHERE I.ITEM_CODE NOT IN ('100000','999999') AND ITEMTYPE IN (0,2)");

            DataSet dsResult = new DataSet();

            // The two statements fill Tables[0] and Tables[1] of dsResult.
            clsDBProcess.DBSelect(Query.ToString(), dsResult, true, true, false);
            this.Invoke((MethodInvoker)(() => DrawItemList(dsResult)));
        }

        private void DrawItemList(DataSet dsResult)
        {
            // Keeps only the header row at index 0 before rebuilding.
            grdItem.Rows.Count = 1;

            if (dsResult.Tables.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    lock (WorkerLock)
                    {
                        // Stops drawing once cancellation has been requested, leaving the grid
                        // partly filled.
                        if (worker.CancellationPending) return;

                        Row rw = grdItem.Rows.Add();
                        // Runs for each category; sets the tree column to 0 and re-adds the
                        // "Category" style used on the next line.
                        ApplyTree(0);

                        rw.Style = grdItem.Styles["Category"];
                        rw[1] = dsResult.Tables[0].Rows[i]["CATEGORY_NAME"].ToString();
                        rw.UserData = dsResult.Tables[0].Rows[i];
                        rw.IsNode = true;
                        rw.Node.Level = 0;

                        DataRow[] foundRows;
                        // Matches items to this category with a DataTable filter expression; items
                        // whose category has no node row are never shown.
                        foundRows = dsResult.Tables[1].Select("CATEGORY_CODE = '" + dsResult.Tables[0].Rows[i]["CATEGORY_CODE"].ToString() + "'");

                        foreach (DataRow row in foundRows)
                        {
                            lock (WorkerLock)
                            {
                                if (worker.CancellationPending) return;

                                // Collapses the category so its items start hidden; this only runs
                                // when the category has at least one item.
                                rw.Node.Expanded = false;
                                Row rwItem = grdItem.Rows.Add();
                                // Column 0 gets a bool, which marks the row as an item. Category
                                // rows leave it null, and the save, toggle and hold code all rely
                                // on that difference.
                                rwItem[0] = row["COMPLIMENTARY"].ToString() == "1" ? true : false;
                                rwItem[1] = row["NAME1"].ToString();
                                rwItem.UserData = row;
                                rwItem.IsNode = false;
                                rwItem.Node.Level = 0;
                            }
                        }
                    }
                }
                // Save is enabled only while at least one item is marked. SkipWhile drops just the
                // header at index 0, and the null check skips category rows.
                this.btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0] == true);
            }
        }

        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;// collumn where the tree should appear 

            //cause the oulining text to be bold
            HeaderStyle = grdItem.Styles.Add("Category");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;

            HeaderStyle.Font = new Font(grdItem.Font, FontStyle.Bold);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only a running worker is asked to cancel; DrawItemList polls this request.
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var query = new System.Text.StringBuilder();
                query.AppendLine("UPDATE BAS_D");
                // Convert.ToInt16 turns the check state into 1 or 0.
                query.AppendLine($"SET FILED1 = '{Convert.ToInt16(chkSelectedComplimentary.Checked)}'");
                query.AppendLine(" WHERE BASH_CODE = 'CF'");
                query.AppendLine(" AND BASD_CODE = '171';");
                query.AppendLine();
                // The flag is written through the COMMON database manager, while the item updates
                // below go through clsDBProcess.
                var DB = cGlobal.GetDBManager("COMMON");
                DB.ExecuteQuery(query.ToString());

                // Only item rows hold a bool in column 0, so header and category rows are left
                // out. Every item row is written, whether or not it changed.
                foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && m[0] != null && m[0] is bool))
                {
                    query.Clear();
                    var IsComplimentary = (bool)row[0];
                    var ItemCode = ((DataRow)row.UserData)["ITEM_CODE"].ToString().Replace("'", "''");
                    // A DBNull SizeCode becomes an empty string, which sends unsized items to the
                    // ITEM update. Single quotes are doubled so the codes can sit inside the SQL
                    // literals.
                    var SizeCode = ((DataRow)row.UserData)["SizeCode"].ToString().Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(SizeCode))
                    {
                        query.AppendLine($"UPDATE ITEM_SIZE SET COMPLIMENTARY='{Convert.ToInt16(IsComplimentary)}' WHERE ItemCode='{ItemCode}' AND SizeCode='{SizeCode}'");
                    }
                    else
                    {
                        query.AppendLine($"UPDATE ITEM SET COMPLIMENTARY='{Convert.ToInt16(IsComplimentary)}' WHERE ITEM_CODE='{ItemCode}'");
                    }
                    // Each row runs as its own statement, so an exception partway leaves earlier
                    // rows saved and shows the failure dialog.
                    clsDBProcess.DBExec(query.ToString(), true, false);
                }
                PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Saving Complimentary Items", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Scrolls the view five rows per press; btnUp_Click mirrors this upward.
            grdItem.TopRow += 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdItem.TopRow -= 5;
        }

        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Row is -1 when no row is selected.
            if (grdItem.Row < 0) return;
            if (grdItem.Rows[grdItem.Row].IsNode)
            {
                // Only category rows arm the long press.
                this.hold.Start();
            }

            this.Expand = true;
        }

        private void grdItem_Hold(object sender, EventArgs e)     
        {
            this.hold.Stop();

            this.Expand = false;

            // The selected row is the held category. Both category and item DataRows carry
            // CATEGORY_CODE, which links the items to it.
            var row = ((DataRow)grdItem.Rows[grdItem.Row].UserData);
            string CategoryCode = row["CATEGORY_CODE"]?.ToString();

            int AllRowCount = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode).Count();
            int ToggleRowCountForCheck = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode && m[0] != null && m[0].GetType() == typeof(Boolean) && (bool)m[0]).Count();

            // Integer division: 5 items give 2, not 2.5.
            double halfOfRow = AllRowCount / 2;

            // Majority rule: with 5 items and 3 checked, 3 > 2 clears all five; with 2 checked,
            // all five become checked. A category with no items changes nothing.
            foreach (Row item in grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode))
            {
                //if halfOfRow greater than ToggleRowCountForCheck or equal operator will add row
                // this operation add items without neccessary limit
                // for example category has one row if you hold this category -> complementary checkbox will be checked
                if (ToggleRowCountForCheck > halfOfRow)
                {
                    item[0] = false;
                }
                else
                {
                    item[0] = true;
                }
            }
        }

        private void grdItem_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the timer here keeps a short press from ever reaching grdItem_Hold.
            this.hold.Stop();
            if (grdItem.Row < 0) return;

            if (grdItem.Rows.Count > 1)
            {
                // A non-null column 0 means an item row.
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    // Outside column 0 the bool is flipped directly; inside it, the grid's
                    // check-box API toggles it.
                    if (grdItem.Col != 0)
                    {
                        if (((Boolean)(grdItem.Rows[grdItem.Row][0]) == true))
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Unchecked)
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                        }
                    }
                }
                else if (this.Expand)
                {
                    if (grdItem.Rows[grdItem.Row].IsNode)
                    {
                        grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                    }
                }
            }

            // Recomputed after every click so Save tracks the current marks.
            this.btnSave.Enabled = grdItem.Rows.Cast<Row>().SkipWhile(m => m.Index == 0).Any(m => m[0] != null && (bool)m[0] == true);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
