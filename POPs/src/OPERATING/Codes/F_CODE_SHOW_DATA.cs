/*
 * Lists the tables linked to one employee through TAB_SERVERS and lets the user remove a selected
 * link. The constructor stores the employee code, the Load handler runs LoadTableList, which
 * queries the COMMON database and hands the rows to DrawTables to fill the grid. Each grid row
 * keeps its source DataRow in UserData, which the unassign handler reads for the table code, and
 * after an unassign the list is reloaded so the grid matches the database.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_SHOW_DATA : POSForm
    {
        private string empCode = string.Empty;
        public F_CODE_SHOW_DATA(string empCode)
        {
            InitializeComponent();
            this.empCode = empCode;
        }

        private void F_CODE_SHOW_DATA_Load(object sender, EventArgs e)
        {
            LoadTableList();
        }

        private void LoadTableList()
        {
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            sbSql.AppendLine("SELECT T.TAB_CODE, TG.NAME AS GROUP_NAME, T.NAME AS TAB_NAME, TI.TAB_EMP, dbo.F_GETEMPNAME(TI.TAB_EMP) AS EMP_NAME");
            sbSql.AppendLine("FROM TAB T ");
            sbSql.AppendLine("LEFT JOIN TAB_INFORMATION TI ON T.TAB_CODE = TI.TAB_CODE ");
            sbSql.AppendLine("LEFT JOIN TAB_GROUP TG ON TI.TABG_CODE = TG.TABG_CODE ");
            sbSql.AppendLine("LEFT JOIN TAB_SERVERS TS ON TS.TAB_CODE=T.TAB_CODE");
            // A missing TAB_INFORMATION row gives a NULL HIDE, which fails this test, so such
            // tables drop out despite the LEFT JOIN.
            sbSql.AppendLine("WHERE TI.HIDE <> 1");
            sbSql.AppendLine("AND TS.TAB_CODE IS NOT NULL");
            // Quotes are doubled to keep the value inside the SQL literal; a null code
            // concatenates as empty, giving EMP_CODE=''.
            sbSql.AppendLine("AND TS.EMP_CODE='" + empCode?.Replace("'", "''") + "'");
            // Grouping collapses repeated TAB_SERVERS rows for the same table into one grid row.
            sbSql.AppendLine("GROUP BY TI.TABG_CODE,T.TAB_CODE, TG.NAME, T.NAME, TI.TAB_EMP");
            sbSql.AppendLine("ORDER BY TI.TABG_CODE ");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            // On failure a message is shown and the grid keeps its previous rows.
            if (!dbManager.SelectQuery(sbSql.ToString(), dtResult))
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"), true))
                {
                    message.ShowDialog();
                }
                return;
            }

            DrawTables(dtResult);
        }

        private void DrawTables(DataTable dtResult)
        {
            // Only the header row is kept, and Row = -1 clears the selection so the unassign guard
            // sees nothing selected.
            grdTables.Rows.Count = 1;
            grdTables.Row = -1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row row = grdTables.Rows.Add();
                row[0] = dtResult.Rows[i]["GROUP_NAME"].ToString();
                row[1] = dtResult.Rows[i]["TAB_NAME"].ToString();

                row.UserData = dtResult.Rows[i];

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.hillus);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            // The designer hides the grid's scrollbars, so paging is done by shifting the top row
            // three at a time.
            grdTables.TopRow -= 3;
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            grdTables.TopRow += 3;
        }

        private void btnUnassignTable_Click(object sender, EventArgs e)
        {
            if (grdTables.Row < 0)
            {
                PME_Common.ShowMessageDialog(7521);
                return;
            }
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

            DataRow selectedTables = grdTables.Rows[grdTables.Row].UserData as DataRow;
            string tableCode = selectedTables["TAB_CODE"]?.ToString();
            sbSql.AppendLine("DELETE FROM TAB_SERVERS WHERE TAB_CODE='" + tableCode?.Replace("'", "''") + "' AND EMP_CODE='" + empCode?.Replace("'", "''") + "'");
            // A return of 0 is taken as success; any other value shows the failure dialog.
            if (clsDBProcess.DBExec(sbSql.ToString(), true, false) == 0)
            {
                PME_Common.ShowDeleteSuccessDialog();
            }
            else
            {
                PME_Common.ShowDeleteFailedDialog();
            }
            // Reloading runs either way and also resets the selection.
            LoadTableList();
        }
    }
}
