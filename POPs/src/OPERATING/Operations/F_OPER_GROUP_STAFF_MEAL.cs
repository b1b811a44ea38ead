/*
 * Lets a user set, per employee group, a staff-meal rule: either a unit-price mode that stores a
 * maximum price, or a menu-selection mode that stores allowed item and size pairs, each with a
 * daily meal count. On load the group and category lists are read from the database. Choosing a
 * group reads its settings, then fills the item grid for the selected category, checking items
 * already linked to that group. Each grid row keeps its source DataRow in UserData, and save reads
 * item and size codes from it. Saving removes the links for the items shown, updates the group row
 * and, in menu mode, reinserts only the checked rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using System.Text;
using System.Reflection;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_GROUP_STAFF_MEAL : ZENMETOR.Util.POSForm
    {
        public F_OPER_GROUP_STAFF_MEAL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from LoadData is rethrown unchanged.
        /// </summary>
        private void F_OPER_GROUP_STAFF_MEAL_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Groups are bound before categories. LoadItems returns early while no category is
        /// selected, so the grid is filled once binding the category list raises
        /// SelectedValueChanged.
        /// </summary>
        private void LoadData()
        {
            LoadEmpGroups();
            BindCategories();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Only groups with HIDE=0 are listed. With no rows the combo is left unbound and no group
        /// settings are read.
        /// </summary>
        void LoadEmpGroups()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT GROUP_CODE,GROUP_NAME FROM EMPLOYEE_GROUP WHERE HIDE=0");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);
            if (dt.Rows.Count > 0)
            {
                cboEmployeeGroup.DataSource = dt;
                cboEmployeeGroup.DisplayMember = dt.Columns["GROUP_NAME"].ColumnName;
                cboEmployeeGroup.ValueMember = dt.Columns["GROUP_CODE"].ColumnName;
                GetGroupMeals();
            }
        }

        private void cboEmployeeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetGroupMeals();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists only non-hidden categories of type 'S'. The columns are aliased ID and Name to
        /// serve as ValueMember and DisplayMember. Unlike the group list, the table is bound even
        /// when empty.
        /// </summary>
        private void BindCategories()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CATEGORY_CODE AS ID,CATEGORY_NAME AS Name");
            sb.AppendLine("FROM ITEM_CATEGORY");
            sb.AppendLine("WHERE CATEGORY_TYPE='S' AND HIDE=0");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);
            cboCategory.DataSource = dt;
            cboCategory.DisplayMember = dt.Columns["Name"].ColumnName;
            cboCategory.ValueMember = dt.Columns["ID"].ColumnName;
        }

        /// <summary>
        /// Runs each statement as a separate DBExec call, in order: delete links, update group,
        /// then insert links in menu mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int MaxQty = clsUtil.str2int32(txtMealsCount.Text);
                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                // Builds one quoted key per data row (row 0 is the header) as item code plus size
                // code, matching CONVERT(varchar,ITEM_CODE)+ITEM_SIZE. For example, item 12 with
                // size A3 gives '12A3'. A DBNull size gives an empty string, so item 12 without a
                // size gives '12'.
                var ids = grdItems.Rows.OfType<Row>()
                .Where(m => m.Index != 0 && m.UserData != null && m.UserData.GetType() == typeof(DataRow))
                .Select(m => "'" + EscapeSql((((DataRow)m.UserData)["ITEM_CODE"]?.ToString()) + (((DataRow)m.UserData)["SizeCode"]?.ToString())) + "'").ToArray();
                var SelectedEmpGroup = EscapeSql(cboEmployeeGroup.SelectedValue?.ToString());
                // Only links for items currently in the grid are removed, so links to items of
                // other categories remain. With an empty grid the DELETE is skipped, since the IN
                // list would be empty.
                if (ids.Length > 0)
                {
                    sb.AppendLine("DELETE FROM EMPLOYEE_GROUP_MEALS WHERE GROUP_CODE='" + SelectedEmpGroup + "' AND CONVERT(varchar,ITEM_CODE)+ITEM_SIZE IN (" + string.Join(",", ids) + ")");
                    clsDBProcess.DBExec(sb.ToString());
                }
                // Price mode stores MealType '0' and the price text as typed. The links deleted
                // above are not reinserted.
                if (rdoPrice.Checked)
                {
                    sb = new StringBuilder();
                    sb.AppendLine(string.Format("UPDATE EMPLOYEE_GROUP SET MealType='0',MealPrice='{0}',DailyMeals='{1}' WHERE GROUP_CODE='{2}'",
                        EscapeSql(txtPrice.Text), MaxQty, SelectedEmpGroup));
                    clsDBProcess.DBExec(sb.ToString());
                }
                else if (rdoItems.Checked)
                {
                    // Menu mode stores MealType '1' and clears the price. Then each checked row is
                    // inserted as one link.
                    sb = new StringBuilder();
                    sb.AppendLine(string.Format("UPDATE EMPLOYEE_GROUP SET MealType='1',MealPrice=NULL,DailyMeals='{0}' WHERE GROUP_CODE='{1}'",
                        MaxQty, SelectedEmpGroup));
                    clsDBProcess.DBExec(sb.ToString());
                    for (int i = 1; i < grdItems.Rows.Count; i++)
                    {
                        // Column 0 always holds a bool, because LoadItems writes one for every row
                        // it adds.
                        if ((bool)grdItems.Rows[i][0])
                        {
                            var itemCode = EscapeSql(((DataRow)grdItems.Rows[i].UserData)["ITEM_CODE"].ToString());
                            var sizeCode = EscapeSql(((DataRow)grdItems.Rows[i].UserData)["SizeCode"].ToString());
                            sb = new StringBuilder();
                            sb.AppendLine("INSERT INTO EMPLOYEE_GROUP_MEALS(GROUP_CODE,ITEM_CODE,ITEM_SIZE)");
                            sb.AppendLine("VALUES('" + SelectedEmpGroup + "','" + itemCode + "','" + sizeCode + "')");
                            clsDBProcess.DBExec(sb.ToString());
                        }
                    }
                }
                PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                // A failure in any statement lands here. The error is shown and logged, not
                // rethrown.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error in Saving Group Meals", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler. Because it tests which one is checked, the result
        /// is the same whichever button raised the event.
        /// </summary>
        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoItems.Checked)
            {
                lblPrice.Visible = dotPrice.Visible = txtPrice.Visible = false;
                pnlItems.Visible = true;
            }
            if (rdoPrice.Checked)
            {
                pnlItems.Visible = false;
                lblPrice.Visible = dotPrice.Visible = txtPrice.Visible = true;
            }
        }

        /// <summary>
        /// Reads the group's count, type and price with three single-value queries.
        /// </summary>
        void GetGroupMeals()
        {
            var GroupCode = EscapeSql(cboEmployeeGroup.SelectedValue?.ToString());
            var MealsCount = clsDBProcess.DBSelect("SELECT DailyMeals FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + GroupCode + "'");
            var Type = clsDBProcess.DBSelect("SELECT MealType FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + GroupCode + "'");
            var ItemCode = clsDBProcess.DBSelect("SELECT MealPrice FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + GroupCode + "'");
            // Resets the price to "0" so that a menu-mode group does not keep the previous group's
            // price.
            txtPrice.Text = "0";
            txtMealsCount.Text = clsUtil.str2int32(MealsCount).ToString();
            // Only MealType "0" selects price mode. Any other value, including empty, selects menu
            // mode. Setting Checked raises rdoType_CheckedChanged, which switches the visible
            // panel.
            if (Type == "0")
            {
                rdoPrice.Checked = true;
                txtPrice.Text = clsUtil.str2float(ItemCode, false).ToString(PME_Common.PriceFormat);
            }
            else
            {
                rdoItems.Checked = true;
            }
            LoadItems();
        }

        /// <summary>
        /// Gives one row per active size of each item, or a single row with a null SizeCode when
        /// the item has none. The name becomes "item - size" when a size name is found, otherwise
        /// the plain item name.
        /// </summary>
        private void LoadItems()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT I.ITEM_CODE,ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) NAME1,S.SizeCode,CASE WHEN EM.ITEM_CODE IS NOT NULL THEN '1' ELSE '0' END AS Selected ");
            sb.AppendLine("FROM ITEM I");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.SizeCode");
            string Category = "";
            string EmpGroup = "";

            // Off the UI thread the combos are read through Invoke, and only non-empty string
            // values are taken. On the UI thread any selected value's ToString is used.
            if (this.InvokeRequired)
                this.Invoke((MethodInvoker)(() =>
                {
                    if (cboCategory.SelectedValue != null && cboCategory.SelectedValue.GetType() == typeof(string) && cboCategory.SelectedValue.ToString() != "")
                    {
                        Category = cboCategory.SelectedValue.ToString();
                    }

                    if (cboEmployeeGroup.SelectedValue != null && cboEmployeeGroup.SelectedValue.GetType() == typeof(string) && cboEmployeeGroup.SelectedValue.ToString() != "")
                    {
                        EmpGroup = cboEmployeeGroup.SelectedValue.ToString();
                    }
                }));
            else
            {
                Category = cboCategory.SelectedValue?.ToString();
                EmpGroup = cboEmployeeGroup.SelectedValue?.ToString();
            }

            // Without both a group and a category the method returns before clearing the grid, so
            // the old rows stay visible.
            if (string.IsNullOrEmpty(EmpGroup) || string.IsNullOrEmpty(Category))
            {
                return;
            }

            if (!string.IsNullOrEmpty(EmpGroup))
            {
                // Compares against ISNULL(S.SizeCode,'') so that items without a size match links
                // stored with an empty ITEM_SIZE, as save inserts them. A match sets Selected to
                // '1'.
                sb.AppendLine("LEFT JOIN EMPLOYEE_GROUP_MEALS EM ON EM.ITEM_CODE=I.ITEM_CODE AND EM.ITEM_SIZE=ISNULL(S.SizeCode,'') AND EM.GROUP_CODE='" + EscapeSql(EmpGroup) + "'");
            }

            if (!string.IsNullOrEmpty(Category))
            {
                sb.AppendLine("WHERE I.CATEGORY_CODE='" + EscapeSql(Category) + "'");
            }

            sb.AppendLine("ORDER BY ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1)");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);
            // Setting Rows.Count to 1 keeps only the header row before the rows are re-added.
            grdItems.Rows.Count = 1;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Row row = grdItems.Rows.Add();
                    row[0] = dt.Rows[i]["Selected"]?.ToString() == "1" ? true : false;
                    row[1] = dt.Rows[i]["NAME1"].ToString();
                    // The DataRow is kept so that save can read ITEM_CODE and SizeCode for this
                    // row.
                    row.UserData = dt.Rows[i];
                }
            }
        }

        /// <summary>
        /// Does nothing until a group is selected. This includes the point when categories are
        /// bound before any group exists.
        /// </summary>
        private void cboCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            var EmpGroup = cboEmployeeGroup.SelectedValue?.ToString();
            if (string.IsNullOrEmpty(EmpGroup))
            {
                return;
            }
            LoadItems();
        }

        /// <summary>
        /// A click on any column other than 0 flips the bool in column 0. A click on column 0
        /// toggles it through the grid's cell-check API.
        /// </summary>
        private void grdItems_Click(object sender, EventArgs e)
        {
            if (grdItems.Row < 0) return;
            if (grdItems.Rows.Count > 1)
            {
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
                    if (grdItems.GetCellCheck(grdItems.Row, grdItems.Col) == CheckEnum.Unchecked)
                    {
                        grdItems.SetCellCheck(grdItems.Row, grdItems.Col, CheckEnum.Checked);
                    }
                    else
                    {
                        grdItems.SetCellCheck(grdItems.Row, grdItems.Col, CheckEnum.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the simple on-screen keypad for touch entry of the count and price.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.SimpleKeypad);
        }
    }
}
