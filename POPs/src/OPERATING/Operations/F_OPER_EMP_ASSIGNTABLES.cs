/*
 * Lets the user pick a table group and an employee group, shows matching tables in grdTables and
 * employees in grdEmployee, and records which checked employees serve which checked tables in
 * TAB_SERVERS. Load creates the hosted-button buffer and binds both combo boxes, and their
 * SelectedIndexChanged handlers reload the grids. The filter check boxes, the save and the
 * unassign handlers all end by calling the table-group handler, so the table grid is re-read from
 * the database and the employee checks are cleared. Every data row keeps its source DataRow in
 * UserData, and the SQL builders read codes from it. Check state lives in column 0 of each grid
 * and is toggled by the MouseClick handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.CustomCtrl;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using POPs.UTIL;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMP_ASSIGNTABLES : POSForm
    {
        public F_OPER_EMP_ASSIGNTABLES()
        {
            InitializeComponent();
        }

        #region Declaration

        /// <summary>
        /// Header-click toggle for grdTables: false means the next click on the column 0 header
        /// checks every row, true means it unchecks them. Clicks on single rows do not change it.
        /// </summary>
        bool selectAllTables = false;
        /// <summary>
        /// Same header-click toggle as selectAllTables, but for grdEmployee.
        /// </summary>
        bool selectAllEmps = false;

        /// <summary>
        /// Holds the view buttons hosted in grdEmployee rows. DrawEmployees clears it before each
        /// redraw, so buttons from a previous group are not kept alongside the new rows.
        /// </summary>
        HostedControlArrayList assignedEmployeesGridControlsBuffer;

        /// <summary>
        /// Reset to empty each time the employee grid is redrawn.
        /// </summary>
        string empcode = string.Empty;
        #endregion

        #region Event
        /// <summary>
        /// The buffer is created first because DrawEmployees, reached once the employee group is
        /// chosen, calls Clear and Add on it.
        /// </summary>
        private void F_OPER_EMP_ASSIGNTABLES_Load(object sender, EventArgs e)
        {
            assignedEmployeesGridControlsBuffer = new HostedControlArrayList(grdEmployee);
            LoadEmployeeGroup();
            LoadTableGroup();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null through the null-conditional operator.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds a 116x30 button captioned with message 7363. Its Tag holds the grid row index it
        /// was created for, and btnViewTables_MouseClick uses that index to find the employee.
        /// </summary>
        private PBBImgButton InitInquiryButton(int index)
        {
            PBBImgButton btnView = new PBBImgButton
            {
                BackColor = Color.Transparent,
                BackgroundImage = NResource._1btnON_116x58,
                BackgroundImageLayout = ImageLayout.Stretch,
                DisableForeColor = System.Drawing.Color.White,
                DisableImage = NResource._1btnOFF_116x58,
                Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold),
                ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83))))),
                MouseDownForeColor = System.Drawing.Color.White,
                MouseDownImage = NResource._1btnCLICK_116x58,
                Size = new System.Drawing.Size(116, 30),
                Text = clsConfig.getmsg(7363),
                TextAlign = ContentAlignment.MiddleCenter,
              Tag = index
            };
            btnView.MouseClick += new MouseEventHandler(btnViewTables_MouseClick);
            return btnView;
        }

        private void btnViewTables_MouseClick(object sender, MouseEventArgs e)
        {
            PBBImgButton temp = (PBBImgButton)sender;
            // The Tag index is only valid for the grid rows drawn with this button, since
            // DrawEmployees creates a new set of buttons on every redraw.
            string empCode = ((DataRow)grdEmployee.Rows[clsUtil.str2int32(temp.Tag)].UserData)["EMPLOYEE_CODE"].ToString();
            using (Codes.F_CODE_SHOW_DATA f = new POPs.OPERATING.Codes.F_CODE_SHOW_DATA(empCode))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the non-hidden employee groups, sorted by name, and binds them to
        /// cboEmployeeGroup. A failed query throws with an empty message, so the error surfaces
        /// from the Load handler.
        /// </summary>
        private void LoadEmployeeGroup()
        {
            #region BUILD SQL COMMAND
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT GROUP_CODE ");
            sbCommand.AppendLine("     , GROUP_NAME ");
            sbCommand.AppendLine("  FROM EMPLOYEE_GROUP ");
            sbCommand.AppendLine(" WHERE HIDE <> 1");
            sbCommand.AppendLine(" ORDER BY GROUP_NAME ");
            #endregion

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sbCommand.ToString(), dtResult) == true)
            {
                this.BindEmployeeGroup(dtResult);
            }
            else
            {
                throw new Exception("");
            }
        }

        private void BindEmployeeGroup(DataTable dtResult)
        {
            this.cboEmployeeGroup.DataSource = dtResult;
            // GROUP_CODE becomes SelectedValue, which cboEmployeeGroup_SelectedIndexChanged passes
            // to LoadEmployeeList.
            this.cboEmployeeGroup.ValueMember = "GROUP_CODE";
            this.cboEmployeeGroup.DisplayMember = "GROUP_NAME";
        }

        /// <summary>
        /// Lists the non-hidden employees of one group, ordered by last name, with display names
        /// from dbo.F_GETEMPNAME. On a failed query it shows message 5638 and leaves the grid as it
        /// was.
        /// </summary>
        private void LoadEmployeeList(string selectedEmployeeGroupCode)
        {
            #region BUILD SQL COMMAND
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT EMPLOYEE_CODE");
            sbCommand.AppendLine("     , dbo.F_GETEMPNAME(EMPLOYEE_CODE) AS EMP_NAME ");
            sbCommand.AppendLine("  FROM EMPLOYEE ");
            sbCommand.AppendLine(String.Format("  WHERE GROUP_CODE = '{0}' ", EscapeSql(selectedEmployeeGroupCode)));
            sbCommand.AppendLine("   AND HIDE <> 1");
            sbCommand.AppendLine(" ORDER BY LASTNAME ");
            #endregion

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sbCommand.ToString(), dtResult) == true)
            {
                this.DrawEmployees(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"), true))
                {
                    fm.ShowDialog();
                }
            }
        }

        private void DrawEmployees(DataTable dtResult)
        {
            // Setting the count to 1 keeps only the header row. Row = -1 leaves no row current, so
            // saveLocalDB returns early until a row is picked.
            this.grdEmployee.Rows.Count = 1;
            this.grdEmployee.Row = -1;

            assignedEmployeesGridControlsBuffer.Clear();

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row r = this.grdEmployee.Rows.Add();
                r["Select"] = false;
                r["NAME"] = dtResult.Rows[i]["EMP_NAME"].ToString();
                r.UserData = dtResult.Rows[i];
                // The button is hosted in column 2 of the new row, and r.Index goes into its Tag.
                HostedControl item = new HostedControl(this.grdEmployee, InitInquiryButton(r.Index), r.Index, 2);
                assignedEmployeesGridControlsBuffer.Add(item);
            }
            empcode = string.Empty;
        }

        /// <summary>
        /// Builds the table-group list. A synthetic first entry has an empty code, the caption from
        /// message 1613 and LOCX 9999, and is followed by the TAB_GROUP rows. Its empty code tells
        /// LoadTableList to skip the group filter, so choosing it lists tables from every group.
        /// </summary>
        private void LoadTableGroup()
        {
            #region BUILD SQL COMMAND
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT '' AS TABG_CODE ");
            sbCommand.AppendLine("     , N'" + EscapeSql(clsConfig.getmsg("1613")) + "' AS TABG_NAME ");
            sbCommand.AppendLine("     , 9999 AS LOCX ");
            sbCommand.AppendLine("UNION ALL ");
            sbCommand.AppendLine("SELECT TABG_CODE ");
            sbCommand.AppendLine("     , NAME AS TABG_NAME ");
            sbCommand.AppendLine("     , LOCX ");
            sbCommand.AppendLine("FROM TAB_GROUP ");
            sbCommand.AppendLine("WHERE HIDE <> 1 ");
            #endregion


            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sbCommand.ToString(), dtResult) == true)
            {
                this.BindTableGroup(dtResult);
            }
            else
            {
                throw new Exception("");
            }
        }

        private void BindTableGroup(DataTable dtResult)
        {
            this.cboTableGroup.DataSource = dtResult;
            // TABG_CODE becomes SelectedValue; it is the empty string for the synthetic entry.
            this.cboTableGroup.ValueMember = "TABG_CODE";
            this.cboTableGroup.DisplayMember = "TABG_NAME";
        }

        /// <summary>
        /// Lists non-hidden tables with their group name, TAB_EMP and that employee's name, joining
        /// TAB_SERVERS only so its presence can be tested. GROUP BY collapses the several
        /// TAB_SERVERS rows a table can have into one row per table.
        /// </summary>
        private void LoadTableList(string selectedTableGroupCode)
        {
            #region BUILD SQL COMMAND
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("SELECT T.TAB_CODE, TG.NAME AS GROUP_NAME, T.NAME AS TAB_NAME, TI.TAB_EMP, dbo.F_GETEMPNAME(TI.TAB_EMP) AS EMP_NAME");
            sbCommand.AppendLine("FROM TAB T ");
            sbCommand.AppendLine("LEFT JOIN TAB_INFORMATION TI ON T.TAB_CODE = TI.TAB_CODE ");
            sbCommand.AppendLine("LEFT JOIN TAB_GROUP TG ON TI.TABG_CODE = TG.TABG_CODE ");
            sbCommand.AppendLine("LEFT JOIN TAB_SERVERS TS ON TS.TAB_CODE=T.TAB_CODE");
            sbCommand.AppendLine("WHERE TI.HIDE <> 1");
            // An empty code comes from the synthetic all-groups entry and adds no group condition.
            if (selectedTableGroupCode != "")
            {
                sbCommand.AppendLine(String.Format(" AND TI.TABG_CODE = '{0}' ", EscapeSql(selectedTableGroupCode)));
            }
            // The else-if applies at most one filter. The check-box handlers also keep the two
            // boxes from being checked together.
            if (this.chkShowAssignedOnly.Checked)
            {
                sbCommand.AppendLine(String.Format(" AND TS.TAB_CODE IS NOT NULL "));
            }
            else if (this.chkUnassignedOnly.Checked)
            {
                sbCommand.AppendLine(" AND TS.TAB_CODE IS NULL ");
            }
            sbCommand.AppendLine("GROUP BY TI.TABG_CODE,T.TAB_CODE, TG.NAME, T.NAME, TI.TAB_EMP");
            sbCommand.AppendLine("ORDER BY TI.TABG_CODE ");
            #endregion

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sbCommand.ToString(), dtResult) == true)
            {
                this.DrawTables(dtResult);

                // Clears every employee check after the tables are redrawn, so checks made for
                // earlier tables are not carried into the next save or unassign.
                grdEmployee.Rows.Cast<Row>().Where(m => m.Index != 0).ToList().ForEach(m => { grdEmployee.SetCellCheck(m.Index, 0, CheckEnum.Unchecked); });

            }
            else
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"), true))
                {
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Column 0 holds the check, column 1 the group name and column 2 the table name. UserData
        /// keeps TAB_CODE and TAB_EMP for the SQL builders.
        /// </summary>
        private void DrawTables(DataTable dtResult)
        {
            this.grdTables.Rows.Count = 1;
            this.grdTables.Row = -1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row r = this.grdTables.Rows.Add();
                r[0] = false;
                r[1] = dtResult.Rows[i]["GROUP_NAME"].ToString();
                r[2] = dtResult.Rows[i]["TAB_NAME"].ToString();
                r.UserData = dtResult.Rows[i];
            }
        }

        /// <summary>
        /// Writes TAB_EMP for the employee row that is current. Row &lt; 1 returns both when no row
        /// is current (-1) and when the header (0) is current.
        /// </summary>
        private void saveLocalDB()
        {
            if (this.grdEmployee.Row < 1)
            {
                return;
            }

            List<string> myList = new List<string>();
            DataRow drEmployee = this.grdEmployee.Rows[this.grdEmployee.Row].UserData as DataRow;
            // Example with employee E1 current: checked table A gets TAB_EMP = E1; unchecked table
            // B whose TAB_EMP is E1 is set to null; unchecked table C with TAB_EMP E2 gets no
            // statement.
            for (int i = 1; i < this.grdTables.Rows.Count; i++)
            {
                DataRow drTable = this.grdTables.Rows[i].UserData as DataRow;
                // Column 0 is compared as the string "True", the text form of a checked bool cell.
                if (this.grdTables.Rows[i][0].ToString() == "True")
                {
                    StringBuilder sbCommand = new StringBuilder();
                    sbCommand.AppendLine("UPDATE TAB_INFORMATION SET");
                    sbCommand.AppendLine(String.Format("  TAB_EMP = '{0}' ", EscapeSql(drEmployee["EMPLOYEE_CODE"].ToString())));
                    sbCommand.AppendLine(String.Format("  WHERE TAB_CODE = '{0}' ", EscapeSql(drTable["TAB_CODE"].ToString())));
                    myList.Add(sbCommand.ToString());
                }
                else
                {
                    if (drTable["TAB_EMP"].ToString() == drEmployee["EMPLOYEE_CODE"].ToString())
                    {
                        StringBuilder sbCommand = new StringBuilder();
                        sbCommand.AppendLine("UPDATE TAB_INFORMATION SET");
                        sbCommand.AppendLine("  TAB_EMP = null ");
                        sbCommand.AppendLine(String.Format("  WHERE TAB_CODE = '{0}' ", EscapeSql(drTable["TAB_CODE"].ToString())));
                        myList.Add(sbCommand.ToString());
                    }
                }
            }
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // All statements go to ExecuteQuery as one list. Message 1000 is shown on success and
            // 5638 on failure.
            if (dbManager.ExecuteQuery(myList) == true)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fm.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fm.ShowDialog();
                }
            }
        }

        private void grid_Click(object sender, EventArgs e)
        {
            POSGrid grid = (POSGrid)sender;
            // A negative Row means no row is current, so there is no UserData to read.
            if (grid.Row < 0)
            {
                return;
            }
            if (grid.Name == "grdTables")
            {
                DataRow row = grid.Rows[grid.Row].UserData as DataRow;
                String tabCode = row["TAB_CODE"].ToString();
            }
        }

        /// <summary>
        /// Checks each employee row whose EMPLOYEE_CODE matches an EMP_CODE listed in TAB_SERVERS
        /// for the table. Listed employees outside the current group are skipped because
        /// FirstOrDefault returns null. Rows not listed keep their check state unless the table has
        /// no server rows at all, in which case every row is unchecked.
        /// </summary>
        private void LoadTableServers(String tabCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM TAB_SERVERS WHERE TAB_CODE='" + EscapeSql(tabCode) + "'");

            DataTable dt = new DataTable();

            // DBSelect returning 0 is the success case. Any other value shows the data-process
            // error dialog.
            if (clsDBProcess.DBSelect(sb.ToString(), dt) == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        Row row = grdEmployee.Rows.Cast<Row>().Where(m => m.Index != 0 && ((DataRow)m.UserData)["EMPLOYEE_CODE"].ToString().Equals(dataRow["EMP_CODE"].ToString())).FirstOrDefault();
                        if (row != null)
                        {
                            row[0] = true;
                        }
                    }
                }
                else
                {
                    grdEmployee.Rows.Cast<Row>().Where(m => m.Index != 0).ToList().ForEach(m => { grdEmployee.SetCellCheck(m.Index, 0, CheckEnum.Unchecked); });
                }
            }
            else
            {
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }
        }

        private void grdTables_Click(object sender, EventArgs e)
        {
            // Row < 1 ignores both the header row and the no-selection state.
            if (this.grdTables.Row < 1)
            {
                return;
            }
            if (this.grdTables.Col == 0)
            {
                // The cell is compared with true.ToString(), which is "True", and then flipped.
                if (this.grdTables.Rows[this.grdTables.Row][0].ToString() == true.ToString())
                {
                    this.grdTables.Rows[this.grdTables.Row][0] = false;
                }
                else
                {   
                    this.grdTables.Rows[this.grdTables.Row][0] = true;
                }
            }
        }
        #endregion
        #region Button Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveTableServers();
        }

        /// <summary>
        /// For each checked table and each employee in the current grid, deletes that pair from
        /// TAB_SERVERS and re-inserts it only if the employee is checked. Employees of other groups
        /// are never touched, and unchecked ones are removed.
        /// </summary>
        private void SaveTableServers()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Row row in grdTables.Rows.Cast<Row>().Where(m => m.Index != 0 && grdTables.GetCellCheck(m.Index, 0) == CheckEnum.Checked))
            {
                DataRow dr = row.UserData as DataRow;
                string tabCode = EscapeSql(dr["TAB_CODE"]?.ToString());
                foreach (Row r in grdEmployee.Rows.Cast<Row>().Where(m => m.Index != 0))
                {
                    string empCode = EscapeSql((r.UserData as DataRow)["EMPLOYEE_CODE"]?.ToString());
                    sb.AppendLine("DELETE FROM TAB_SERVERS WHERE TAB_CODE='" + tabCode + "' AND EMP_CODE='" + empCode + "'");
                    if (grdEmployee.GetCellCheck(r.Index, 0) == CheckEnum.Checked)
                    {
                        sb.AppendLine("INSERT INTO TAB_SERVERS(TAB_CODE,EMP_CODE,SNO,REG_EMPCODE,REG_DATE)");
                        // SNO is computed in the INSERT's own SELECT, after the preceding deletes.
                        // Example: table T has E1 with SNO 1 and E3 with SNO 2, and E3 and E4 are
                        // checked. E1 and E3 are deleted, E3 is inserted with MAX over no rows, 0,
                        // plus 1 = 1, and E4 is inserted with 2.
                        sb.AppendLine("SELECT '" + tabCode + "','" + empCode + "',ISNULL(MAX(SNO),0)+1,'" + EscapeSql(clsUtil.getempno()) + "',GETDATE()  FROM TAB_SERVERS WHERE TAB_CODE='" + tabCode + "'");
                        sb.AppendLine();
                    }
                }
            }

            // The whole batch is sent as one DBExec call, and 0 is read as success.
            if (clsDBProcess.DBExec(sb.ToString()) == 0)
                PME_Common.ShowSaveSucessfulDialog();
            else
                PME_Common.ShowSaveFailedDialog();

            // Reloads the table grid. This also unchecks every employee row.
            cboTableGroup_SelectedIndexChanged(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboEmployeeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the GROUP_CODE value bound by BindEmployeeGroup.
            LoadEmployeeList(this.cboEmployeeGroup.SelectedValue.ToString());
        }

        private void cboTableGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes TABG_CODE, which is "" for the all-groups entry.
            LoadTableList(this.cboTableGroup.SelectedValue.ToString());
        }

        private void chkShowAssignedOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Unhooking the other box's handler stops the clearing of its Checked value from
            // running a second reload and from clearing this box in turn. The handler is
            // re-attached right after. The grid is reloaded whether this box was checked or
            // unchecked.
            this.chkUnassignedOnly.CheckedChanged -= chkUnassignedOnly_CheckedChanged;
            this.chkUnassignedOnly.Checked = false;
            this.chkUnassignedOnly.CheckedChanged += chkUnassignedOnly_CheckedChanged;
            cboTableGroup_SelectedIndexChanged(null, null);
        }

        private void chkUnassignedOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of chkShowAssignedOnly_CheckedChanged: clears the assigned-only box without
            // firing its handler, then reloads.
            this.chkShowAssignedOnly.CheckedChanged -= chkShowAssignedOnly_CheckedChanged;
            this.chkShowAssignedOnly.Checked = false;
            this.chkShowAssignedOnly.CheckedChanged += chkShowAssignedOnly_CheckedChanged;
            cboTableGroup_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Scrolls the grid that has focus up by three rows. Nothing happens if neither grid has
        /// focus.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (grdTables.Focused)
            {
                grdTables.TopRow -= 3;
            }
            else if (grdEmployee.Focused)
            {
                grdEmployee.TopRow -= 3;
            }
        }

        /// <summary>
        /// Scrolls the grid that has focus down by three rows. Nothing happens if neither grid has
        /// focus.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (grdTables.Focused)
            {
                grdTables.TopRow += 3;
            }
            else if (grdEmployee.Focused)
            {
                grdEmployee.TopRow += 3;
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Basic);
        }
        #endregion
        /// <summary>
        /// A click on the column 0 header sets every data row to the same state. Example: the first
        /// header click checks all rows and sets the flag to true, and the second unchecks all rows
        /// and sets it back to false.
        /// </summary>
        private void grdTables_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo hti = grdTables.HitTest(e.X, e.Y);
            if (hti.Row == 0 && hti.Column == 0)
            {
                for (int i = 1; i < grdTables.Rows.Count; i++)
                {
                    grdTables.SetCellCheck(i, 0, (selectAllTables ? CheckEnum.Unchecked : CheckEnum.Checked));
                }
                selectAllTables = !selectAllTables;
                return;
            }
            // A click on column 0 of a data row flips only that row. The header toggle flag is
            // left as it is.
            if (hti.Row > 0 && hti.Column == 0)
            {
                if (grdTables.GetCellCheck(hti.Row, 0) == CheckEnum.Checked)
                {
                    grdTables.SetCellCheck(hti.Row, 0, CheckEnum.Unchecked);
                }
                else
                {
                    grdTables.SetCellCheck(hti.Row, 0, CheckEnum.Checked);
                }
            }
        }

        /// <summary>
        /// Same check handling as grdTables_MouseClick, using selectAllEmps for the header toggle.
        /// </summary>
        private void grdEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo hti = grdEmployee.HitTest(e.X, e.Y);
            if (hti.Row == 0 && hti.Column == 0)
            {
                for (int i = 1; i < grdEmployee.Rows.Count; i++)
                {
                    grdEmployee.SetCellCheck(i, 0, (selectAllEmps ? CheckEnum.Unchecked : CheckEnum.Checked));
                }
                selectAllEmps = !selectAllEmps;
                return;
            }

            if (hti.Row > 0 && hti.Column == 0)
            {
                if (grdEmployee.GetCellCheck(hti.Row, 0) == CheckEnum.Checked)
                {
                    grdEmployee.SetCellCheck(hti.Row, 0, CheckEnum.Unchecked);
                }
                else
                {
                    grdEmployee.SetCellCheck(hti.Row, 0, CheckEnum.Checked);
                }
            }
        }

        /// <summary>
        /// Deletes TAB_SERVERS rows only for pairs where both the table and the employee are
        /// checked. Unchecked employees are left alone, unlike SaveTableServers, which removes
        /// them.
        /// </summary>
        private void btnUnassignEmployee_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Row row in grdTables.Rows.Cast<Row>().Where(m => m.Index != 0 && grdTables.GetCellCheck(m.Index, 0) == CheckEnum.Checked))
            {
                DataRow dr = row.UserData as DataRow;
                string tabCode = EscapeSql(dr["TAB_CODE"]?.ToString());
                foreach (Row r in grdEmployee.Rows.Cast<Row>().Where(m => m.Index != 0))
                {
                    string empCode = EscapeSql((r.UserData as DataRow)["EMPLOYEE_CODE"]?.ToString());
                    if (grdEmployee.GetCellCheck(r.Index, 0) == CheckEnum.Checked)
                        sb.AppendLine("DELETE FROM TAB_SERVERS WHERE TAB_CODE='" + tabCode + "' AND EMP_CODE='" + empCode + "'");
                }
            }
            // DBExec returning 0 shows the delete-success dialog. The table grid is then reloaded
            // and the employee checks are cleared.
            if (clsDBProcess.DBExec(sb.ToString()) == 0)
                PME_Common.ShowDeleteSuccessDialog();
            else
                PME_Common.ShowDeleteFailedDialog();
            cboTableGroup_SelectedIndexChanged(null, null);
        }
        private void grdEmployee_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
