/*
 * Shows employees with their pay details in a grid, filtered by job group. On load,
 * LoadEmployeeGroup fills the group combo box with an "all" row first. Binding the combo and
 * selecting that row raise SelectedValueChanged, which runs LoadEmployeeList for the chosen group
 * code, and DrawmployeeInfo then fills the grid. Double-clicking a row opens F_OPER_EMPPAYINFO for
 * that employee and reloads the list on OK. mCurrentList is recomputed through
 * OperationsUtil.GetControl after load and after each grid redraw.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAY : POSForm
    {
        public F_OPER_EMPPAY()
        {
            InitializeComponent();
        }

        #region Variables & Properties
        private bool mSuccess;
        #endregion

        #region Local Variables
        /// <summary>
        /// Result of OperationsUtil.GetControl(this), refreshed at the end of Load and after every
        /// grid redraw.
        /// </summary>
        private List<string> mCurrentList = null;

        private string mEmployeeCode = string.Empty;
        #endregion

        #region F_OPER_EMPPAY_Load
        /// <summary>
        /// F_OPER_EMPPAY_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_OPER_EMPPAY_Load(object sender, System.EventArgs e)
        {
            // The catch rethrows unchanged, so a failure in LoadEmployeeGroup leaves Load before
            // mCurrentList is set.
            try
            {
                LoadEmployeeGroup();
                
            }
            catch
            {
                throw;
            }

            // Runs after the group load, whose selection change has already drawn the grid once.
            mCurrentList = OperationsUtil.GetControl(this);

        }
        #endregion


        #region 종업원 리스트 조회
        /// <summary>
        /// 종업원 리스트 조회
        /// </summary>
        private void LoadEmployeeList(string _SelectGroupCode)
        {
            // Left outer joins keep employees that have no security, pay or group row; their
            // columns from those tables come back as DBNull. Only employees with HIDE = 0 are
            // listed.
            StringBuilder lQuery = new StringBuilder();

            lQuery.AppendLine("SELECT EMP.EMPLOYEE_CODE");
            lQuery.AppendLine("     , dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE) AS NAME");
            lQuery.AppendLine("     , EMP.HIDE");
            lQuery.AppendLine("     , EMP.GROUP_CODE");
            lQuery.AppendLine("     , EMP.PHONE");
            lQuery.AppendLine("     , EMP.MOBILE");
            lQuery.AppendLine("     , EMP.ZIP_CODE");
            lQuery.AppendLine("     , EMP.ADDRESS1");
            lQuery.AppendLine("     , EMP.ADDRESS2");
            lQuery.AppendLine("     , EMP.EMPLOYEE_CARD");
            lQuery.AppendLine("     , EMP.TITLE_LANG");
            lQuery.AppendLine("     , EMP.MENU_LANG");
            lQuery.AppendLine("     , EMP.OPTION1");
            lQuery.AppendLine("     , EMP.OPTION2");
            lQuery.AppendLine("     , EMP.OPTION3");
            lQuery.AppendLine("     , EMP.NOTE");
            lQuery.AppendLine("     , SEC.BASH_SC");
            lQuery.AppendLine("     , SEC.LOGINID");
            lQuery.AppendLine("     , SEC.LOGINPW");
            lQuery.AppendLine("     , SEC.DINEIN");
            lQuery.AppendLine("     , SEC.TAKEOUT");
            lQuery.AppendLine("     , SEC.DRIVETHRU");
            lQuery.AppendLine("     , SEC.DELIVERY");
            lQuery.AppendLine("     , PAY.START_DATE");
            lQuery.AppendLine("     , PAY.END_DATE");
            lQuery.AppendLine("     , PAY.PAYTYPE");
            lQuery.AppendLine("     , PAY.PAYRATE");
            lQuery.AppendLine("     , PAY.PAYTYPE_HOLIDAY");
            lQuery.AppendLine("     , PAY.TAX_CODE");
            lQuery.AppendLine("     , PAY.WorkingDays");
            lQuery.AppendLine("     , PAY.DailyHours");
            lQuery.AppendLine("     , SEC.DALLAS ");
            lQuery.AppendLine("     , EMP.EMP_PICTURE ");
            lQuery.AppendLine("     , GR.GROUP_NAME ");
            lQuery.AppendLine("  FROM EMPLOYEE EMP ");
            lQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_SECURITY SEC ");
            lQuery.AppendLine("    ON EMP.EMPLOYEE_CODE = SEC.EMPLOYEE_CODE ");
            lQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_PAY PAY ");
            lQuery.AppendLine("    ON EMP.EMPLOYEE_CODE = PAY.EMPLOYEE_CODE ");
            lQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_GROUP GR	");
            lQuery.AppendLine("  	ON EMP.GROUP_CODE = GR.GROUP_CODE ");
            lQuery.AppendLine(" WHERE EMP.HIDE = 0");          

            // An empty code, from the "all" row, skips the filter. Quotes are doubled, so a code
            // A'B is sent as 'A''B'.
            if (!string.IsNullOrEmpty(_SelectGroupCode))
            {
                lQuery.AppendLine(string.Format("   AND EMP.GROUP_CODE = '{0}'", _SelectGroupCode.Replace("'", "''")));
            }

            lQuery.AppendLine(" ORDER BY EMP.LASTNAME, EMP.FIRSTNAME ");

            DataTable lReturn = new DataTable();

            // On failure a message is shown and the grid keeps its previous rows.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(lQuery.ToString(), lReturn))
            {
                DrawmployeeInfo(lReturn);
            }
            else
            {
                using (F_BAS_MESSAGE lMSG = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))//직원정보를 불러오는데 실패하였습니다.
                {
                    lMSG.ShowDialog();
                }
            }
        }

        private void DrawmployeeInfo(DataTable dtResult)
        {
            // Drops every row but the first (the header) before adding one grid row per result
            // row.
            grdList.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                C1.Win.C1FlexGrid.Row NewRow = grdList.Rows.Add();
                // The keys EmpName, HireDate and so on must match the column names in the grid's
                // ColumnInfo resource.
                NewRow["EmpName"] = dr["NAME"].ToString();
                NewRow["HireDate"] = dr["START_DATE"].ToString();
                NewRow["TermDate"] = dr["END_DATE"].ToString();
                // The DataRow indexer returns DBNull rather than null for a missing pay row.
                // DBNull.ToString() gives "", so the second test is the one that skips the lookup.
                if ((dr["PAYTYPE"]!= null)
                   && (dr["PAYTYPE"].ToString()!= ""))
                {
                    // Matches PAYTYPE against BASH_CODE followed by BASD_CODE as text. For
                    // example, X12 finds the row with BASH_CODE X and BASD_CODE 12. This runs one
                    // query per grid row.
                    string _Sql = string.Format("SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) = '{0}' ", dr["PAYTYPE"].ToString().Replace("'", "''"));
                    NewRow["PayBasic"] = cGlobal.GetDBManager("COMMON").SelectQuery(_Sql);
                }
                else
                    NewRow["PayBasic"] = string.Empty;

                NewRow["Rate"] = dr["PAYRATE"].ToString();
                // Same concatenated-key lookup through clsDBProcess.DBSelect. Unlike PayBasic, it
                // runs even when the holiday code is empty.
                NewRow["HolidayPay"] = clsDBProcess.DBSelect("SELECT [NAME] FROM BAS_D WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='" + dr["PAYTYPE_HOLIDAY"].ToString().Replace("'", "''") + "'", true);
                NewRow["WorkDays"] = dr["WorkingDays"].ToString();
                NewRow["WorkHours"] = dr["DailyHours"].ToString();
                // Keeps the source DataRow, so a double-click can read EMPLOYEE_CODE, which has no
                // visible column.
                NewRow.UserData = dr;


            }

            mCurrentList = OperationsUtil.GetControl(this);
        }

        #endregion

        #region 종업원 리스트 그룹코드 조회
        /// <summary>
        /// 종업원 리스트 그룹코드 조회
        /// </summary>
        private void LoadEmployeeGroup()
        {
            StringBuilder lQuery = new StringBuilder();

            // The first row is the "all" entry, with an empty GROUP_CODE and a name from message
            // 1613. The N prefix keeps Unicode text, and quotes are doubled.
            lQuery.AppendLine("SELECT '' AS GROUP_CODE, N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "' AS GROUP_NAME ");//전체
            lQuery.AppendLine("UNION ALL ");
            lQuery.AppendLine("SELECT E.GROUP_CODE "); 
            lQuery.AppendLine("     , E.GROUP_NAME ");
            lQuery.AppendLine("  FROM EMPLOYEE_GROUP E ");            
            lQuery.AppendLine(" WHERE E.HIDE = 0 ");

            DBManager lDBManager = cGlobal.GetDBManager("COMMON");
            DataTable lReturn = new DataTable();

            if (lDBManager.SelectQuery(lQuery.ToString(), lReturn))
            {
                BindEmployeeGroup(lReturn);
            }
            else
            {
                // This exception propagates out of the Load handler through its rethrowing catch.
                throw new Exception(clsConfig.getmsg("2480"));
            }
        }

        private void BindEmployeeGroup(DataTable dtResult)
        {
            // ValueMember and DisplayMember are set before DataSource, so SelectedValue is already
            // a GROUP_CODE when binding raises the first selection event.
            cboEmployeeGroup.ValueMember = "GROUP_CODE";
            cboEmployeeGroup.DisplayMember = "GROUP_NAME";
            cboEmployeeGroup.DataSource = dtResult;

            // Selects the "all" row, so the initial list holds every non-hidden employee.
            cboEmployeeGroup.SelectedIndex = 0;
        }

        #endregion

        #region btnClose_MouseClick
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }
         #endregion
    
        #region Event. 종업원 그룹으로 직원리스트조회
        /// <summary>
        /// 종업원 그룹으로 직원리스트조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboEmployeeGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being bound or has no rows; nothing is
            // loaded then.
            if (cboEmployeeGroup.SelectedValue == null)
            {
                return;
            }

            string lSelectGroupCode = cboEmployeeGroup.SelectedValue.ToString();
            LoadEmployeeList(lSelectGroupCode);
        }
        #endregion   

        #region grdList_Click
        private void grdList_Click(object sender, EventArgs e)
        {
            int lRow = grdList.Row;
        }
        #endregion


        #region Event. PAYRATE입력 숫자체크
        /// <summary>
        /// Accepts only digit keys and Backspace, so a decimal point or minus sign is rejected.
        /// </summary>
        private void txtPAYRATE_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            //숫자 키만 입력 제한
            if (e.KeyChar != Convert.ToChar(Keys.Back) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
        #endregion



        #region Event. 키보드 버튼 Click
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Normal);
        }
        #endregion

        #region Event. UP 버튼 Click
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by three rows per click. btnDown does the same in the other
            // direction.
            grdList.TopRow -= 3;
        }
        #endregion

        #region Event. DOWN 버튼 Click
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow += 3;
        }
        #endregion

        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            // A row of -1 means no row is selected. Header rows are filtered out here too,
            // because their UserData is not a DataRow.
            if (grdList.Row < grdList.Rows.Fixed)
                return;

            // Safe to cast because every non-header row was given a DataRow in DrawmployeeInfo.
            DataRow dr = (DataRow) grdList.Rows[grdList.Row].UserData;
            string _SelectEmployeeCode = dr["EMPLOYEE_CODE"].ToString();

            using (F_OPER_EMPPAYINFO lPAYFORM = new F_OPER_EMPPAYINFO(_SelectEmployeeCode))
            {
                // Reloads only when the dialog returns OK, and reuses the current group code so
                // the filter stays the same.
                if (lPAYFORM.ShowDialog() == DialogResult.OK)
                {
                    LoadEmployeeList(cboEmployeeGroup.SelectedValue.ToString());
                }
            }

        }
    }
}
