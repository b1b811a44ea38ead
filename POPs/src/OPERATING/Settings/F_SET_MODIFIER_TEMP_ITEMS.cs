/*
 * Lets the user choose which menu items, or which sizes of items, use the modifier template whose
 * code was passed in, then passes those choices to a custom price form. On load, a background
 * worker hands LoadItems back to the UI thread. LoadItems fills grdItem with a collapsed group row
 * for each category, followed by that category's item rows. MouseDown, MouseUp and a one-second
 * hold timer share the Expand flag to tell taps from long presses. Next writes the template code
 * to every checked row, after confirmation dialogs, and then opens F_SET_CUSTOM_TEMP.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Models;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Every row after the fixed header row at index 0 is either a category group node holding a
    /// category DataRow or an item row holding an item DataRow, and each handler below depends on
    /// that split.
    /// </summary>
    public class F_SET_MODIFIER_TEMP_ITEMS : POSForm
    {
        /// <summary>
        /// A new worker is created by each LoadData call and disposed when it completes. Its only
        /// job is to hand LoadItems to the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker Worker = null;
        /// <summary>
        /// Holds the latest "Group" style created by ApplyTree. Group rows read the style back by
        /// name from grdItem.Styles, not from this field.
        /// </summary>
        private CellStyle HeaderStyle;
        /// <summary>
        /// Set true on every MouseDown and cleared only by grdItem_Hold. MouseUp handles a category
        /// row only while this is still true, so a long press and its release do not both act on
        /// the same category.
        /// </summary>
        private bool Expand;
        private DataTable dtTemplates = new DataTable();
        private DataTable dtModifiers = new DataTable();
        /// <summary>
        /// Taken in LoadItems around the block of rows added for each category.
        /// </summary>
        private readonly object WorkerLock = new object();
        /// <summary>
        /// Code of the template being edited. It decides which rows start checked, which checked
        /// items trigger the other-template warning, and what value the updates in btnNext_Click
        /// write.
        /// </summary>
        private String TemplateCode = String.Empty;
        /// <summary>
        /// One timer serves every press. MouseDown starts it only on category rows and MouseUp
        /// stops it, so it ticks only when a press on a category lasts the full interval.
        /// </summary>
        private Timer hold = new Timer();

        /// <summary>
        /// TempCode must be set before Load fires, because LoadItems compares each item's TM_CODE
        /// text with it. If TempCode is empty, items with a null TM_CODE compare equal, since
        /// DBNull gives empty text, and start checked.
        /// </summary>
        public F_SET_MODIFIER_TEMP_ITEMS(String TempCode)
        {
            InitializeComponent();
            this.TemplateCode = TempCode;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. A null input comes
        /// back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Only exceptions thrown while setting up the timer and starting the worker are caught and
        /// logged here.
        /// </summary>
        private void F_SET_MODIFIER_TEMP_ITEMS_Load(object sender, EventArgs e)
        {
            try
            {
                // A press held for one second on a category row fires grdItem_Hold.
                hold.Interval = 1000;
                hold.Tick += grdItem_Hold;
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Modifiers for Items", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Builds a fresh worker on every call and starts it. Because DoWork immediately calls
        /// Invoke, the grid is filled on the UI thread while the worker thread waits.
        /// </summary>
        private void LoadData()
        {
            Worker = new System.ComponentModel.BackgroundWorker();
            Worker.WorkerSupportsCancellation = true;
            Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);
            Worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            Worker.RunWorkerAsync();
        }

        /// <summary>
        /// Only the worker is disposed when loading ends. Errors raised inside LoadItems are not
        /// examined here.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (Worker != null)
            {
                Worker.Dispose();
            }
        }

        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Invoke blocks the worker thread until LoadItems returns on the UI thread, so the
            // completed event fires only after the grid has been filled or LoadItems has thrown.
            Invoke((MethodInvoker)LoadItems);
        }

        /// <summary>
        /// Runs one category query, then one item query per category and one template-name query
        /// per item row, so the number of database reads grows with the number of items. Rows are
        /// appended in query order: each group row, then its items.
        /// </summary>
        private void LoadItems()
        {
            // Drawing is suspended while rows are added and turned back on at the end, together
            // with the Next button.
            grdItem.Redraw = false;
            // The category list comes from a fixed query with no parameters.
            var sqlBuilder = new StringBuilder();
            sqlBuilder.AppendLine("SELECT c.CATEGORY_CODE,c.CATEGORY_NAME FROM ITEM_CATEGORY C");
            sqlBuilder.AppendLine("WHERE C.HIDE=0 AND C.CATEGORY_TYPE IN ('S', 'I') ");
            // Only categories holding at least one item whose ITEMTYPE is not 1 get a group row,
            // so empty groups are never shown.
            sqlBuilder.AppendLine("AND (SELECT COUNT(*) FROM ITEM WHERE CATEGORY_CODE = C.CATEGORY_CODE AND  ITEMTYPE <> '1') > 0");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sqlBuilder.ToString(), dt, true, true);

            foreach (DataRow dr in dt.Rows)
            {
                // Each category's group row and its item rows are added together under the lock,
                // so the items always directly follow their own group row.
                lock (WorkerLock)
                {
                    // The group row is appended first, so every item row added in the loop below
                    // sits after it and before the next category's group row.
                    Row grpRow = grdItem.Rows.Add();
                    // The tree and the "Group" style are set up again for every category before
                    // the group row takes that style.
                    ApplyTree(0);
                    grpRow.Style = grdItem.Styles["Group"];
                    grpRow["Item"] = dr["CATEGORY_NAME"].ToString();
                    // The category DataRow kept in UserData is where the MouseUp and hold handlers
                    // read CATEGORY_CODE from.
                    grpRow.UserData = dr;

                    sqlBuilder = new StringBuilder();
                    // TM_CODE prefers the item's own template and falls back to the size row's.
                    // Items with active sizes give one row per size, named "item - size". Items
                    // without sizes give one row with a null SizeCode.
                    sqlBuilder.AppendLine("SELECT I.ITEM_CODE,ISNULL(I.TM_CODE,S.TM_CODE) TM_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,I.CATEGORY_CODE,I.SUBPROCESS,S.SizeCode");
                    sqlBuilder.AppendLine("FROM ITEM I");
                    sqlBuilder.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
                    // The size code is matched as BASH_CODE followed directly by BASD_CODE
                    // converted to text.
                    sqlBuilder.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                    // The category code is escaped before being placed inside the quoted filter,
                    // so a code containing an apostrophe still matches its own items.
                    sqlBuilder.AppendLine("WHERE I.HIDE=0 AND I.ITEMTYPE <> 1 AND I.CATEGORY_CODE='" + EscapeSql(dr["CATEGORY_CODE"]?.ToString()) + "'");
                    DataTable itemsTable = new DataTable();
                    clsDBProcess.DBSelect(sqlBuilder.ToString(), itemsTable, true, true);
                    // Group rows are the only tree nodes, at level 0 and collapsed. Item rows stay
                    // plain rows beneath them.
                    grpRow.IsNode = true;
                    // Level 0 with the tree in column 0 makes each category a top-level node. Its
                    // item rows stay hidden until the node is expanded.
                    grpRow.Node.Level = 0;
                    grpRow.Node.Expanded = false;

                    foreach (DataRow item in itemsTable.Rows)
                    {
                        string code = string.Empty;
                        // An item starts checked only when its effective template is the one being
                        // edited. Items on other templates or on none start unchecked.
                        if (item["TM_CODE"].ToString() == TemplateCode)
                        {
                            code = item["ITEM_CODE"].ToString();
                        }
                        // Looks up the name of the item's own effective template, not the one
                        // being edited, so the Template column shows where each row currently
                        // belongs.
                        var TemplateName = clsDBProcess.DBSelect("SELECT TM_NAME FROM TEMPLET_MODIFIER WHERE TM_CODE='" + EscapeSql(item["TM_CODE"].ToString()) + "'", true);
                        Row itemRow = grdItem.Rows.Add();
                        // Item rows always hold a bool in column 0. Group rows never set column 0,
                        // so a null there is what the click handlers use to tell a category row
                        // from an item row.
                        itemRow[0] = string.IsNullOrEmpty(code) ? false : true;
                        itemRow["Item"] = item["NAME1"].ToString();
                        itemRow["Template"] = TemplateName;
                        // This DataRow carries ITEM_CODE, SizeCode, TM_CODE, NAME1, CATEGORY_CODE
                        // and SUBPROCESS, which the handlers and btnNext_Click read back later.
                        itemRow.UserData = item;
                        itemRow.IsNode = false;
                    }                  
                }
            }

            grdItem.Redraw = true;
            // Next is enabled once loading ends, whether or not any row starts checked. MouseUp
            // recomputes it from the checks on every release after that.
            btnNext.Enabled = true;
        }

        private void grdItem_Click(object sender, EventArgs e)
        {           
            if (grdItem.Row < 0)
            {
                return;
            }
            if(grdItem.Rows[grdItem.Row].IsNode)
            {
                hold.Start();
            }
            if (grdItem.Rows.Count > 1)
            {
                // A non-null column 0 marks an item row. A tap elsewhere on the row flips its bool
                // directly, and a tap on the checkbox goes through the cell check state.
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    if (grdItem.Col != 0)
                    {
                        if (Convert.ToBoolean(grdItem.Rows[grdItem.Row][0]))
                            grdItem.Rows[grdItem.Row][0] = false;
                        else
                            grdItem.Rows[grdItem.Row][0] = true;
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Checked)
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                        else
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                    }
                }
                else
                {
                    if (grdItem.Rows[grdItem.Row].IsNode)
                    {
                        string categoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"].ToString();

                        if (grdItem.Col == 0)
                        {
                            // For a tap on a category's checkbox column, the checked and unchecked
                            // items of that category are counted.
                            var selected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && Convert.ToBoolean(m[0])).Count();
                            var notSelected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && !Convert.ToBoolean(m[0])).Count();
                            grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)).ToList().ForEach(m =>
                            {
                                // If unchecked items outnumber checked ones, all are checked,
                                // otherwise all are cleared. With 2 checked and 3 unchecked all
                                // become checked. A 2–2 tie clears them all.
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
                            // A tap outside column 0 on a category row only expands or collapses
                            // it.
                            grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This runs on a long press of a category row. It clears Expand so the following MouseUp
        /// does not toggle the same category a second time.
        /// </summary>
        private void grdItem_Hold(object sender, EventArgs e)
        {
            hold.Stop();
            Expand = false;
            // The category comes from the grid's current row, which MouseDown found to be a group
            // row before it started the timer.
            string CategoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"]?.ToString();
            // SkipWhile drops the header row at index 0. total counts every item row of the
            // category whether checked or not, while selectedCount below counts only rows whose
            // column 0 holds a true bool.
            var total = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode).Count();
            var selectedCount = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m =>
            {
                if (!m.IsNode)
                {
                    if (((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode)
                    {
                        if (m[0] != null && m[0].GetType() == typeof(bool))
                        {
                            return Convert.ToBoolean(m[0]);
                        }
                    }
                }

                return false;
            }).Count();
            // The division is on integers, so half rounds down. For total 5, half is 2, and 3
            // checked items count as more than half, so all five are cleared. With 2 checked, all
            // five are checked.
            double half = total / 2;

            foreach (var item in grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode))
            {
                // If more than half the category is checked, the whole category is cleared.
                // Otherwise the whole category is checked.
                if (selectedCount > half)
                {
                    item[0] = false;
                }
                else
                {
                    item[0] = true;
                }
            }
        }

        /// <summary>
        /// Puts tree nodes in the given column with no tree lines or buttons drawn, and recreates
        /// the gray, white, bold "Group" style that group rows use.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;

            HeaderStyle = grdItem.Styles.Add("Group");
            HeaderStyle.BackColor = System.Drawing.Color.Gray;
            HeaderStyle.ForeColor = System.Drawing.Color.White;
            HeaderStyle.Font = new System.Drawing.Font(this.grdItem.Font, System.Drawing.FontStyle.Bold);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Opens the on-screen keyboard of the Regular kind through clsConfig.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Regular);
        }

        /// <summary>
        /// Saves in three stages: a warning about items owned by another template, a conversion of
        /// checked combo items, then the updates and the custom price form. Declining either dialog
        /// returns before any update is written.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            //Get selected items codes at least(1)
            DataRow[] ItemCodeArray = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && Convert.ToBoolean(m[0])).Select(m => (DataRow)m.UserData).ToArray();
            StringBuilder sb = new StringBuilder();
            string Result = string.Empty;

            //Check for items whose template code is not null and belongs to another template
            if (ItemCodeArray.Any(m => !string.IsNullOrEmpty(m["TM_CODE"]?.ToString()) && m["TM_CODE"].ToString() != TemplateCode))
            {
                // Example: if TemplateCode is A and the checked rows belong to A, B and no
                // template, only the names of the B rows are listed. Rows with no template are not
                // warned about.
                string[] itemsCodeArray = ItemCodeArray.Where(m => !string.IsNullOrEmpty(m["TM_CODE"]?.ToString()) && m["TM_CODE"].ToString() != TemplateCode)
                                          .Select(m => m["NAME1"].ToString()).ToArray();
                if (itemsCodeArray.Count() > 0)
                {
                    // This builds a comma-separated list of names with no comma after the last
                    // one.
                    foreach (string item in itemsCodeArray)
                    {
                        if (itemsCodeArray.Last() != item)
                        {
                            Result = Result + item + ",";
                        }
                        else
                        {
                            Result = Result + item;
                        }

                    }
                    // The dialog text is clsConfig.getmsg's text for 6334, followed by the joined
                    // names on the next line.
                    sb.AppendLine(clsConfig.getmsg("6334"));
                    sb.AppendLine(Result);
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", sb.ToString(), MsgBtn.YesNo))
                    {
                        // Only an OK result continues. Any other result leaves Next with nothing
                        // converted and nothing written.
                        if (message.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }

            // Check for combo item
            DataRow[] comboRows = ItemCodeArray.Where(m => m["SUBPROCESS"]?.ToString() == "S").ToArray();
            string[] CodeArray = comboRows.Select(m => m["NAME1"].ToString()).ToArray();
            if (CodeArray.Count() > 0)
            {
                // sb and Result still hold the first warning's text, so both are emptied before
                // the combo list is built.
                sb.Clear();
                Result = string.Empty;
                foreach (string item in CodeArray)
                {
                    if (CodeArray.Last() != item)
                    {
                        Result = Result + item + ",";
                    }
                    else
                    {
                        Result = Result + item;
                    }
                }

                sb.AppendLine(clsConfig.getmsg("5730"));
                sb.AppendLine(Result);
                // Confirming converts each listed combo item to a normal item, by its item
                // code. Declining aborts the whole save, including the template update.
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", sb.ToString(), MsgBtn.YesNo))
                {
                    if (message.ShowDialog() == DialogResult.OK)
                    {
                        // Distinct stops an item with several checked sizes from being converted
                        // more than once.
                        foreach (string item in comboRows.Select(m => m["ITEM_CODE"].ToString()).Distinct())
                        {
                            SettingsRepository.ConvertComboToNormal(item);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            try
            {
                // The loop starts at 1 to skip the header row. Group rows have a null column 0 and
                // are passed over.
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.Rows[i][0] != null)
                    {
                        if (Convert.ToBoolean(grdItem.Rows[i][0]))
                        {
                            var ItemCode = ((DataRow)grdItem.Rows[i].UserData)["ITEM_CODE"].ToString();
                            // For an unsized row, SizeCode is empty text because ToString on a
                            // DBNull gives an empty string, and the row takes the ITEM update
                            // branch below.
                            var SizeCode = ((DataRow)grdItem.Rows[i].UserData)["SizeCode"].ToString();
                            StringBuilder sqlUpdate = new StringBuilder();
                            // A sized row updates only that size's template. An unsized row
                            // updates the item itself and sets its SUBPROCESS to 'M'.
                            if (!string.IsNullOrEmpty(SizeCode))
                            {
                                sqlUpdate.AppendLine("UPDATE ITEM_SIZE SET TM_CODE='" + EscapeSql(TemplateCode) + "' WHERE ItemCode='" + EscapeSql(ItemCode) + "' AND SizeCode='" + EscapeSql(SizeCode) + "'");
                            }
                            else
                            {
                                sqlUpdate.AppendLine("UPDATE ITEM SET TM_CODE='" + EscapeSql(TemplateCode) + "',SUBPROCESS='M' WHERE ITEM_CODE='" + EscapeSql(ItemCode) + "'");
                            }

                            // The Template column is refreshed with the current template's name
                            // before the update runs.
                            grdItem.Rows[i]["Template"] = clsDBProcess.DBSelect("SELECT TM_NAME FROM TEMPLET_MODIFIER WHERE TM_CODE='" + EscapeSql(TemplateCode) + "'", true);
                            // Updates are sent one row at a time, in grid order.
                            clsDBProcess.DBExec(sqlUpdate.ToString(), true, false);
                        }
                    }
                }

                // Built after every update has run, so the price form receives exactly the rows
                // just saved.
                List<ItemSize> ItemSizes = new List<ItemSize>();
                // The checked rows are collected as item and size pairs for the custom price step
                // and unchecked as they are taken. This relies on the update loop above having run
                // first.
                foreach (var selectedItem in grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Where(m => !m.IsNode && Convert.ToBoolean(m[0])))
                {
                    DataRow dr = (DataRow)selectedItem.UserData;
                    ItemSize I = new ItemSize();
                    I.ItemCode = dr["ITEM_CODE"]?.ToString();
                    I.SizeCode = dr["SizeCode"]?.ToString();
                    ItemSizes.Add(I);
                    selectedItem[0] = false;
                }

                // The price form receives the item and size pairs together with the same
                // TemplateCode.
                using (F_SET_CUSTOM_TEMP f = new F_SET_CUSTOM_TEMP(ItemSizes,TemplateCode))
                {
                    DialogResult result = f.ShowDialog();
                    // The form closes only when the price step returns OK or Cancel. Any other
                    // result leaves this screen open with the checks cleared.
                    if (result == DialogResult.OK || result == DialogResult.Cancel)
                    {
                        Close();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure during any update or in the price step shows the save-failed dialog.
                // Updates already run are not rolled back here.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error Saving Custom Prices", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Handles taps when the button is released. An item row flips its own check. A category
        /// row either flips every item in the category or expands or collapses it. Next's enabled
        /// state is recomputed on every release.
        /// </summary>
        private void grdItem_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse stops the hold timer, so a short tap never reaches grdItem_Hold.
            hold.Stop();
            if (grdItem.Row < 0)
            {
                return;
            }
            if (grdItem.Rows.Count > 1)
            {
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    if (grdItem.Col != 0)
                    {
                        if (Convert.ToBoolean(grdItem.Rows[grdItem.Row][0]))
                            grdItem.Rows[grdItem.Row][0] = false;
                        else
                            grdItem.Rows[grdItem.Row][0] = true;
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                        else
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                }
                else
                {
                    // Category toggling on release needs Expand, which MouseDown sets. If a long
                    // press has already handled the category, the release does nothing.
                    if(Expand && grdItem.Rows[grdItem.Row].IsNode)
                    {
                        string categoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"].ToString();

                        if (grdItem.Col == 0)
                        {                          
                            // Both counts are taken before any row changes, so the result depends
                            // only on the state before the tap. With 3 checked and 1 unchecked,
                            // all four are cleared.
                            var selected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && Convert.ToBoolean(m[0])).Count();
                            var notSelected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && !Convert.ToBoolean(m[0])).Count();
                            // A column-0 tap and a long press can differ on ties. With 2 of 4
                            // checked, the tap clears all four, while grdItem_Hold compares 2 with
                            // half of 4 and checks all four.
                            grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)).ToList().ForEach(m =>
                            {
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
                            // Expansion is toggled only on release, after a press too short for
                            // the hold timer to tick.
                            grdItem.Rows[grdItem.Row].Node.Expanded = !grdItem.Rows[grdItem.Row].Node.Expanded;
                        }
                    }
                }
            }
            // Next is enabled only while at least one row is checked.
            btnNext.Enabled = grdItem.Rows.OfType<Row>().SkipWhile(m => m.Index == 0).Any(m => Convert.ToBoolean(m[0]));
        }

        /// <summary>
        /// Expand is armed on every press on any row. The hold timer starts only when the pressed
        /// row is a category node. MouseUp stops the timer, and the timer tick clears Expand.
        /// </summary>
        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }
            if (grdItem.Rows[grdItem.Row].IsNode)
            {
                hold.Start();
            }
            Expand = true;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top bar with the title, keyboard and close buttons, and a center panel with
        /// three image buttons, the grid and Next, which starts disabled. The handlers connected
        /// here are Load, the grid's MouseDown and MouseUp, and the Next, Close and keyboard
        /// clicks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_TEMP_ITEMS));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 32);
            this.label1.TabIndex = 446;
            this.label1.Tag = "6191";
            this.label1.Text = "Modifier Template";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnModifierGroupSetting);
            this.pnlCenter.Controls.Add(this.btnAdditionalItemSetting);
            this.pnlCenter.Controls.Add(this.btnModifierSettingByMenu);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(602, 604);
            this.pnlCenter.TabIndex = 447;
            // 
            // btnModifierGroupSetting
            // 
            this.btnModifierGroupSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierGroupSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.BackgroundImage")));
            this.btnModifierGroupSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierGroupSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierGroupSetting.DisableImage = null;
            this.btnModifierGroupSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierGroupSetting.ForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.LanguageID = "6190";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(205, 12);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20081;
            this.btnModifierGroupSetting.Text = "Menu Item Selection";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Enabled = false;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnAdditionalItemSetting.LanguageID = "2024";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(12, 12);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20080;
            this.btnAdditionalItemSetting.Text = "Modifier";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5192";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(398, 12);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20079;
            this.btnModifierSettingByMenu.Text = "Modifier Price";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = NResource._1btnON_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.White;
            this.btnNext.DisableImage = NResource._1btnOFF_116x58;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNext.LanguageID = "2242";
            this.btnNext.Location = new System.Drawing.Point(449, 247);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(136, 92);
            this.btnNext.TabIndex = 20056;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.busepos = true;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(7, 70);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(436, 519);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20052;
            this.grdItem.Tag = "1125|1103|6500";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseDown);
            this.grdItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(558, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 444;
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
            this.btnKeyboard.Location = new System.Drawing.Point(499, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(618, 43);
            this.pnlTopLine.TabIndex = 448;
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // F_SET_MODIFIER_TEMP_ITEMS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(618, 667);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_TEMP_ITEMS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MODIFIER_TEMP_ITEMS_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
