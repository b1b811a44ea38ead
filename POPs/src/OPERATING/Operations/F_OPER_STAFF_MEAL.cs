/*
 * Lets a staff meal allowance be set for an employee group or for one employee. The allowance is a
 * daily meal count plus either a unit price or a list of menu items. On load the category,
 * group-filter and group lists are filled; the group-filter combo drives both the groups grid and
 * the employees grid. Clicking a row in either grid reads that target's saved settings and sets
 * the mode radios, which swap the price and item panels. Every grid keeps row 0 as its header and
 * stores each data row's source DataRow in UserData, which the lookup and save code read back.
 * Saving updates EMPLOYEE or EMPLOYEE_GROUP and, in item mode, replaces the meal rows for the
 * items listed in the current category.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_STAFF_MEAL : POSForm
    {
        public F_OPER_STAFF_MEAL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil; null gives an empty string. Each string value spliced into a
        /// query in this form goes through it.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Any exception from the loaders is shown as a generic dialog and logged, and the form
        /// stays open with whatever was filled before the failure.
        /// </summary>
        private void F_OPER_STAFF_MEAL_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Loading Staff Meal", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Categories are bound first so that LoadItems, reached through LoadGroups, finds a
        /// category; the filter combo is filled before LoadGroups because LoadGroups reads its
        /// selection.
        /// </summary>
        private void LoadData()
        {
            BindCategories();
            LoadEmpGroups();
            LoadGroups();
        }

        private void LoadGroups()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT GROUP_CODE,GROUP_NAME FROM EMPLOYEE_GROUP WHERE HIDE=0");

            // The combo is read through Invoke so its selection is taken on the UI thread. The
            // leading entry added by LoadEmpGroups has an empty ID, so choosing it, or any
            // non-string value, adds no filter and lists every visible group.
            this.Invoke((MethodInvoker)delegate
            {
                if (cboEmployeeGroup.SelectedValue != null && cboEmployeeGroup.SelectedValue.GetType() == typeof(String) && cboEmployeeGroup.SelectedValue.ToString() != "")
                {
                    strSQL.AppendLine("AND GROUP_CODE='" + SqlText(cboEmployeeGroup.SelectedValue) + "'");
                }
            });

            DataTable table = new DataTable();
            clsDBProcess.DBSelect(strSQL.ToString(), table, true);

            // The grid is cleared to its header row and refilled only when the query returns rows;
            // an empty result leaves its previous rows in place.
            if (table.Rows.Count > 0)
            {
                grdGroups.Rows.Count = 1;

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var row = grdGroups.Rows.Add();
                    row[0] = table.Rows[i]["GROUP_NAME"].ToString();
                    row.UserData = table.Rows[i];
                }

                // Clearing the employee grid's selection keeps it from supplying an employee code
                // when items are loaded or saved for a group.
                grdEmployees.Row = -1;

                // Does nothing unless grdGroups.Row is already on a data row.
                GetGroupMeals();
            }
        }

        private void LoadEmpGroups()
        {
            StringBuilder strSQL = new StringBuilder();

            // A first row with an empty ID and a localized caption gives the combo a no-filter
            // choice; UNION also drops duplicate rows.
            strSQL.AppendLine("SELECT '' ID,N'" + SqlText(clsConfig.getmsg("1613")) + "' Name");
            strSQL.AppendLine("UNION");
            strSQL.AppendLine("SELECT GROUP_CODE,GROUP_NAME FROM EMPLOYEE_GROUP WHERE HIDE=0");

            DataTable table = new DataTable();
            clsDBProcess.DBSelect(strSQL.ToString(), table, true);

            // The combo shows Name and returns ID as SelectedValue, which LoadGroups and
            // LoadEmployees filter on; nothing is bound when the query is empty.
            if (table.Rows.Count > 0)
            {
                cboEmployeeGroup.DataSource = table;
                cboEmployeeGroup.DisplayMember = table.Columns["Name"].ColumnName;
                cboEmployeeGroup.ValueMember = table.Columns["ID"].ColumnName;
            }
        }

        /// <summary>
        /// Both grids are reloaded so that whichever one is visible matches the chosen group.
        /// </summary>
        private void cboEmployeeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGroups();
            LoadEmployees();
        }

        private void LoadEmployees()
        {
            StringBuilder strSQL = new StringBuilder();
            // The name is the first non-null of last name, middle initial and first name, and the
            // phone falls back to MOBILE when PHONE is null or empty. MealType, MealPrice and
            // DailyMeals are carried in the DataRow for GetEmpMeals. The inner join leaves out
            // employees whose GROUP_CODE has no group row.
            strSQL.AppendLine("SELECT GP.GROUP_NAME,E.EMPLOYEE_CODE,COALESCE(E.LASTNAME,E.MIDDLEINITIAL,E.FIRSTNAME) Name,CASE WHEN E.PHONE IS NULL OR E.PHONE='' THEN E.MOBILE ELSE E.PHONE END Phone,E.MealType,E.MealPrice,E.DailyMeals ");
            strSQL.AppendLine("FROM EMPLOYEE E");
            strSQL.AppendLine("INNER JOIN EMPLOYEE_GROUP GP ON GP.GROUP_CODE=E.GROUP_CODE");
            strSQL.AppendLine("WHERE E.HIDE=0");

            this.Invoke((MethodInvoker)delegate
            {
                if (cboEmployeeGroup.SelectedValue != null && cboEmployeeGroup.SelectedValue.GetType() == typeof(String) && cboEmployeeGroup.SelectedValue.ToString() != "")
                {
                    strSQL.AppendLine("AND E.GROUP_CODE='" + SqlText(cboEmployeeGroup.SelectedValue) + "'");
                }
            });

            DataTable table = new DataTable();

            clsDBProcess.DBSelect(strSQL.ToString(), table, true);

            // Unlike the group grid, this grid is always reset to its header row, so an empty
            // result leaves it empty.
            grdEmployees.Rows.Count = 1;
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var row = grdEmployees.Rows.Add();
                    row[0] = table.Rows[i]["GROUP_NAME"].ToString();
                    row[1] = table.Rows[i]["Name"].ToString();
                    row[2] = table.Rows[i]["Phone"].ToString();
                    row.UserData = table.Rows[i];
                }

                // Refreshes the meal fields from the newly loaded DataRow when a data row is
                // selected.
                GetEmpMeals();
            }
        }

        private void grdEmployees_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and a negative Row means no selection, so both are ignored.
            if (grdEmployees.Row <= 0)
            {
                return;
            }
            GetEmpMeals();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BindCategories()
        {
            StringBuilder strSQL = new StringBuilder();
            // Only categories of type 'S' that are not hidden are offered; the category code
            // becomes SelectedValue, which LoadItems filters on.
            strSQL.AppendLine("SELECT CATEGORY_CODE AS ID,CATEGORY_NAME AS Name");
            strSQL.AppendLine("FROM ITEM_CATEGORY");
            strSQL.AppendLine("WHERE CATEGORY_TYPE='S' AND HIDE=0");

            DataTable table = new DataTable();
            clsDBProcess.DBSelect(strSQL.ToString(), table, true);

            cboCategory.DataSource = table;
            cboCategory.DisplayMember = table.Columns["Name"].ColumnName;
            cboCategory.ValueMember = table.Columns["ID"].ColumnName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check shows a numbered message and stops: a data row must be selected in
                // the active grid, meals per day must be at least 1, and in price mode the price
                // must not be zero.
                if ((rdoGroup.Checked && grdGroups.Row < 1) || (rdoEmployee.Checked && grdEmployees.Row < 1))
                {
                    PME_Common.ShowMessageDialog(8471);
                    return;
                }

                int mealsCount = clsUtil.str2int32(txtMealsCount.Text);

                if (mealsCount < 1)
                {
                    PME_Common.ShowMessageDialog(7780);
                    return;
                }

                if (rdoPrice.Checked && clsUtil.str2float(txtPrice.Text) == 0)
                {
                    PME_Common.ShowMessageDialog(7781);
                    return;
                }

                // Saving goes on only when one of the grids has a data row; otherwise nothing is
                // written and no message appears.
                if (grdEmployees.Rows.Count > 1 || grdGroups.Rows.Count > 1)
                {
                    if (rdoGroup.Checked)
                    {
                        grdGroups.Focus();
                    }

                    if (rdoEmployee.Checked)
                    {
                        grdEmployees.Focus();
                    }

                    StringBuilder strSQL = new StringBuilder();
                    strSQL = new StringBuilder();

                    // Builds keys for every listed item row, checked or not, as a quoted ITEM_CODE
                    // followed by SizeCode. Item 120 with size M1 gives '120M1', and an item
                    // without a size gives '120'. These keys match
                    // CONVERT(varchar,ITEM_CODE)+ITEM_SIZE in the deletes below.
                    var itemList = grdItems.Rows.OfType<Row>().Where(m => m.Index != 0 && m.UserData != null && m.UserData.GetType() == typeof(DataRow)).Select(m => "'" + SqlText(((DataRow)m.UserData)["ITEM_CODE"]) + SqlText(((DataRow)m.UserData)["SizeCode"]) + "'").ToArray();

                    string grpCode = "";
                    string empCode = "";

                    // Codes come from any grid whose Row is 0 or more; rdoFilterBy_CheckedChanged
                    // sets the hidden grid's Row to -1, so normally only one code is found.
                    if (grdGroups.Row > -1)
                    {
                        grpCode = ((DataRow)grdGroups.Rows[grdGroups.Row].UserData)["GROUP_CODE"].ToString();
                    }

                    if (grdEmployees.Row > -1)
                    {
                        empCode = ((DataRow)grdEmployees.Rows[grdEmployees.Row].UserData)["EMPLOYEE_CODE"].ToString();
                    }

                    clsDBProcess.DBExec(strSQL.ToString());

                    if (rdoPrice.Checked)
                    {
                        strSQL = new StringBuilder();

                        // MealType 0 marks price mode, and the price text is stored as entered
                        // together with the meal count.
                        if (!string.IsNullOrEmpty(empCode))
                        {
                            strSQL.AppendLine(string.Format("UPDATE EMPLOYEE SET MealType='{0}',MealPrice='{1}',DailyMeals='{2}' WHERE EMPLOYEE_CODE='{3}'", 0, SqlText(txtPrice.Text), mealsCount, SqlText(empCode)));
                        }

                        if (!string.IsNullOrEmpty(grpCode))
                        {
                            strSQL.AppendLine(string.Format("UPDATE EMPLOYEE_GROUP SET MealType='{0}',MealPrice='{1}',DailyMeals='{2}' WHERE GROUP_CODE='{3}'", 0, SqlText(txtPrice.Text), mealsCount, SqlText(grpCode)));
                        }

                        clsDBProcess.DBExec(strSQL.ToString());
                    }
                    else if (rdoItems.Checked)
                    {
                        // In item mode, an empty item list is refused before anything is deleted.
                        if (itemList.Length == 0)
                        {
                            PME_Common.ShowMessageDialog(8472);
                            return;
                        }

                        strSQL = new StringBuilder();

                        if (!string.IsNullOrEmpty(empCode))
                        {
                            // Only the meal rows for items shown in the current category are
                            // deleted, so selections saved under other categories stay; the
                            // checked items are inserted again below.
                            strSQL.AppendLine("DELETE FROM EMPLOYEE_MEAL WHERE EMPLOYEE_CODE='" + SqlText(empCode) + "' AND CONVERT(varchar,ITEM_CODE)+ITEM_SIZE IN (" + string.Join(",", itemList) + ")");
                        }

                        if (!string.IsNullOrEmpty(grpCode))
                        {
                            strSQL.AppendLine("DELETE FROM EMPLOYEE_GROUP_MEALS WHERE GROUP_CODE='" + SqlText(grpCode) + "' AND CONVERT(varchar,ITEM_CODE)+ITEM_SIZE IN (" + string.Join(",", itemList) + ")");
                        }

                        if (!string.IsNullOrEmpty(empCode))
                        {
                            // MealType 1 marks item mode and clears any stored price.
                            strSQL.AppendLine(string.Format("UPDATE EMPLOYEE SET MealType='{0}',MealPrice=NULL,DailyMeals='{1}' WHERE EMPLOYEE_CODE='{2}'", 1, mealsCount, SqlText(empCode)));
                        }

                        if (!string.IsNullOrEmpty(grpCode))
                        {
                            strSQL.AppendLine(string.Format("UPDATE EMPLOYEE_GROUP SET MealType='{0}',MealPrice=NULL,DailyMeals='{1}' WHERE GROUP_CODE='{2}'", 1, mealsCount, SqlText(grpCode)));
                        }

                        clsDBProcess.DBExec(strSQL.ToString());

                        // Each checked row in column 0 becomes its own insert, run after the
                        // deletes and updates have already executed.
                        for (int i = 1; i < grdItems.Rows.Count; i++)
                        {
                            if ((bool)grdItems.Rows[i][0])
                            {
                                string itemCode = ((DataRow)grdItems.Rows[i].UserData)["ITEM_CODE"].ToString();
                                string sizeCode = ((DataRow)grdItems.Rows[i].UserData)["SizeCode"].ToString();

                                strSQL = new StringBuilder();

                                if (!string.IsNullOrEmpty(empCode))
                                {
                                    strSQL.AppendLine("INSERT INTO EMPLOYEE_MEAL(EMPLOYEE_CODE,ITEM_CODE,ITEM_SIZE)");
                                    strSQL.AppendLine("VALUES('" + SqlText(empCode) + "','" + SqlText(itemCode) + "','" + SqlText(sizeCode) + "')");
                                }

                                if (!string.IsNullOrEmpty(grpCode))
                                {
                                    strSQL.AppendLine("INSERT INTO EMPLOYEE_GROUP_MEALS(GROUP_CODE,ITEM_CODE,ITEM_SIZE)");
                                    strSQL.AppendLine("VALUES('" + SqlText(grpCode) + "','" + SqlText(itemCode) + "','" + SqlText(sizeCode) + "')");
                                }

                                clsDBProcess.DBExec(strSQL.ToString());
                            }
                        }
                    }

                    PME_Common.ShowSaveSucessfulDialog();

                    // GetEmpMeals reads the grid's cached DataRows rather than the database, so
                    // the employees are reloaded to show the saved values.
                    LoadEmployees();
                }
            }
            catch (Exception ex)
            {
                // Nothing in this handler rolls back statements that ran before an exception; it
                // only shows the failed-save dialog and logs.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error in Saving Employee Meals", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Both mode radios share this handler. The two panels occupy the same spot, so only one is
        /// shown. Item mode reloads the list so that its checks match the current target.
        /// </summary>
        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoItems.Checked)
            {
                pnlPrice.Visible = false;
                pnlItems.Visible = true;
                LoadItems();
            }

            if (rdoPrice.Checked)
            {
                pnlItems.Visible = false;
                pnlPrice.Visible = true;
            }
        }

        /// <summary>
        /// Takes the selected employee's settings from the DataRow cached by LoadEmployees, not
        /// from the database.
        /// </summary>
        private void GetEmpMeals()
        {
            if (grdEmployees.Row <= 0)
            {
                return;
            }

            DataRow row = (DataRow)grdEmployees.Rows[grdEmployees.Row].UserData;

            // The price is reset first so that item mode leaves it at zero.
            txtPrice.Text = "0";
            txtMealsCount.Text = clsUtil.str2int32(row["DailyMeals"]?.ToString()).ToString();

            if (row != null)
            {
                // MealType 0 selects price mode, and 1 or any other value, including null, selects
                // item mode. LoadItems is called directly because setting Checked on a radio that
                // is already on may raise no change event, and the checks must still follow the
                // new employee.
                if (row["MealType"]?.ToString() == "0")
                {
                    rdoPrice.Checked = true;
                    txtPrice.Text = clsUtil.str2float(row["MealPrice"].ToString()).ToString(PME_Common.PriceFormat);
                }
                else if (row["MealType"]?.ToString() == "1")
                {
                    rdoItems.Checked = true;
                    LoadItems();
                }
                else
                {
                    rdoItems.Checked = true;
                    LoadItems();
                }
            }
        }

        /// <summary>
        /// Reads the group's count, mode and price with three separate single-value queries on
        /// EMPLOYEE_GROUP, then applies them with the same mode rules as GetEmpMeals.
        /// </summary>
        private void GetGroupMeals()
        {
            if (grdGroups.Row <= 0)
            {
                return;
            }

            string grpCode = ((DataRow)grdGroups.Rows[grdGroups.Row].UserData)["GROUP_CODE"]?.ToString();

            string mealsCount = clsDBProcess.DBSelect("SELECT DailyMeals FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(grpCode) + "'", true);
            string itemType = clsDBProcess.DBSelect("SELECT MealType FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(grpCode) + "'", true);
            string unitPrice = clsDBProcess.DBSelect("SELECT MealPrice FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(grpCode) + "'", true);

            txtPrice.Text = "0";
            txtMealsCount.Text = clsUtil.str2int32(mealsCount).ToString();

            if (itemType == "0")
            {
                rdoPrice.Checked = true;
                txtPrice.Text = clsUtil.str2float(unitPrice).ToString(PME_Common.PriceFormat);
            }
            else if (itemType == "1")
            {
                rdoItems.Checked = true;
                LoadItems();
            }
            else
            {
                rdoItems.Checked = true;
                LoadItems();
            }
        }

        private void LoadItems()
        {
            StringBuilder strSQL = new StringBuilder();
            // Each active size of an item gets its own row. The row is named "item - size" when a
            // BAS_D entry whose BASH_CODE plus BASD_CODE equals SizeCode is found, so Burger and
            // Large give "Burger - Large"; otherwise it is named with the item name alone. Items
            // with no active size appear once with a null SizeCode. Selected is '1' when the EM
            // join finds a saved meal row.
            strSQL.AppendLine("SELECT I.ITEM_CODE,ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) NAME1,S.SizeCode,CASE WHEN EM.ITEM_CODE IS NOT NULL THEN '1' ELSE '0' END AS Selected ");
            strSQL.AppendLine("FROM ITEM I");
            strSQL.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            strSQL.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.SizeCode");

            string grpCode = "";
            string empCode = "";
            string Category = "";

            // Only rows above 0 are data rows; the header row or no selection leaves the code
            // empty.
            if (grdGroups.Row > 0)
            {
                grpCode = ((DataRow)grdGroups.Rows[grdGroups.Row].UserData)["GROUP_CODE"].ToString();
            }

            if (grdEmployees.Row > 0)
            {
                empCode = ((DataRow)grdEmployees.Rows[grdEmployees.Row].UserData)["EMPLOYEE_CODE"].ToString();
            }

            // From another thread the combo is read through Invoke, and on that path a non-string
            // or empty value leaves Category empty.
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    if (cboCategory.SelectedValue != null && cboCategory.SelectedValue.GetType() == typeof(String) && cboCategory.SelectedValue.ToString() != "")
                    {
                        Category = cboCategory.SelectedValue.ToString();
                    }
                });
            }
            else
            {
                Category = cboCategory.SelectedValue?.ToString();
            }

            // Without a target or a category no query runs and grdItems keeps its current rows.
            // This check also ensures that an EM join is added, which the SELECT's EM.ITEM_CODE
            // needs.
            if ((string.IsNullOrEmpty(empCode) && string.IsNullOrEmpty(grpCode)) || string.IsNullOrEmpty(Category))
            {
                return;
            }

            if (!string.IsNullOrEmpty(empCode))
            {
                // ISNULL maps a missing size to '' so that sizeless items match meal rows saved
                // with an empty ITEM_SIZE.
                strSQL.AppendLine("LEFT JOIN EMPLOYEE_MEAL EM ON EM.ITEM_CODE=I.ITEM_CODE AND EM.ITEM_SIZE=ISNULL(S.SizeCode,'') AND EM.EMPLOYEE_CODE='" + SqlText(empCode) + "'");
            }

            if (!string.IsNullOrEmpty(grpCode))
            {
                strSQL.AppendLine("LEFT JOIN EMPLOYEE_GROUP_MEALS EM ON EM.ITEM_CODE=I.ITEM_CODE AND EM.ITEM_SIZE=ISNULL(S.SizeCode,'') AND EM.GROUP_CODE='" + SqlText(grpCode) + "'");
            }

            if (!string.IsNullOrEmpty(Category))
            {
                strSQL.AppendLine("WHERE I.CATEGORY_CODE='" + SqlText(Category) + "'");
            }

            // The sort repeats the display-name expression so that rows are ordered as they are
            // shown.
            strSQL.AppendLine("ORDER BY ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1)");

            DataTable table = new DataTable();
            clsDBProcess.DBSelect(strSQL.ToString(), table, true);

            // Column 0 holds the bool that btnSave_Click casts directly, column 1 the display name
            // and column 2 the size code; UserData keeps the DataRow for ITEM_CODE and SizeCode.
            grdItems.Rows.Count = 1;
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var row = grdItems.Rows.Add();
                    row[0] = table.Rows[i]["Selected"]?.ToString() == "1" ? true : false;
                    row[1] = table.Rows[i]["NAME1"].ToString();
                    row[2] = table.Rows[i]["SizeCode"].ToString();
                    row.UserData = table.Rows[i];
                }
            }
        }

        private void cboCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // Switching category reloads the list, and unsaved checks in the old category are
            // lost; a later save touches only the new category's items.
            LoadItems();
        }

        private void grdItems_Click(object sender, EventArgs e)
        {
            if (grdItems.Row < 0)
            {
                return;
            }

            if (grdItems.Rows.Count > 1)
            {
                // A click in any column but the first flips the bool in column 0, so the whole row
                // acts as its checkbox; a click in column 0 flips it through the grid's cell check
                // state instead.
                if (grdItems.Col != 0)
                {
                    if ((bool)grdItems.Rows[grdItems.Row][0])
                    {
                        grdItems.Rows[grdItems.Row][0] = false;
                    }
                    else
                    {
                        grdItems.Rows[grdItems.Row][0] = true;
                    }
                }
                else
                {
                    if (grdItems.GetCellCheck(grdItems.Row, grdItems.Col) == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                    {
                        grdItems.SetCellCheck(grdItems.Row, grdItems.Col, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {
                        grdItems.SetCellCheck(grdItems.Row, grdItems.Col, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    }
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard in its normal layout for the count and price boxes.
            clsConfig.RunOSK(clsConfig.OSKType.normal);
        }

        private void rdoFilterBy_CheckedChanged(object sender, EventArgs e)
        {
            // Only rdoGroup raises this handler, and it reads both radios. The two grids share one
            // position, so only the chosen one is shown.
            grdGroups.Visible = rdoGroup.Checked;
            grdEmployees.Visible = rdoEmployee.Checked;

            // The hidden grid's Row becomes -1 so that no code is taken from it, and the shown
            // grid starts on its header row, so a row must be clicked before saving.
            grdGroups.Row = rdoGroup.Checked ? 0 : -1;
            grdEmployees.Row = rdoEmployee.Checked ? 0 : -1;
        }

        private void grdGroups_Click(object sender, EventArgs e)
        {
            // A click on the header row passes this check, but GetGroupMeals then ignores it.
            if (grdGroups.Row < 0)
            {
                return;
            }
            GetGroupMeals();
        }
    }
}
