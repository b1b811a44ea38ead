/*
 * Shows a table picker whose grid is filtered by table group, four seating flags and an optional
 * server. On load the group combo is filled first, then loadGrid builds one SQL batch from the
 * current filter state and passes the result to drawGrid. Every filter control's change handler
 * calls loadGrid again. The HasOrders flag from the constructor decides whether tables with an
 * ORDER_H row or tables without one are listed, and where the server names come from. A row click
 * stores the row's code and server codes in TableCode and EmpCode and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using POPs;
using POP.ETC;
using System.Data.SqlClient;

namespace POPs.Settle
{
    public partial class F_TABLEAVAILABLE : Form
    {
        /// <summary>
        /// Scratch reference that drawGrid points at each column in turn while formatting it.
        /// </summary>
        DataGridViewColumn column;
        /// <summary>
        /// Stays false when the parameterless constructor is used, so that form lists tables
        /// without orders.
        /// </summary>
        private bool HasOrders;
       
        /// <summary>
        /// Server filter read by loadGrid; an empty string means no filter. The EmpCode setter also
        /// writes here, so a value set before Load already filters the first grid.
        /// </summary>
        private string m_empcode = string.Empty;
        private string m_TableCode = string.Empty;
        public string EmpCode
        {
            get { return m_empcode.Trim(); }
            set { m_empcode = value; }
        }

        public string TableCode
        {
            get { return m_TableCode.Trim(); }
            set { m_TableCode = value; }
        }

        public F_TABLEAVAILABLE()
        {
            InitializeComponent();
        }

        public F_TABLEAVAILABLE(bool _HasOrders)
        {
            InitializeComponent();
            HasOrders = _HasOrders;
        }

        private void F_TABLEAVAILABLE_Load(object sender, EventArgs e)
        {
            LoadTableGroup();
            loadGrid();
        }

        /// <summary>
        /// The UNION adds a row with an empty code and LOCX -1, and ORDER BY LOCX then puts it at
        /// index 0; loadGrid treats index 0 as all groups. When CF189 position 4 is "1", only
        /// groups joined to this POS id are listed. A failed query throws with the manager's
        /// message.
        /// </summary>
        private void LoadTableGroup()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT TG.TABG_CODE ");
            SQL.AppendLine("     , NAME AS TABG_NAME ");
            SQL.AppendLine("     , LOCX ");
            SQL.AppendLine("FROM TAB_GROUP TG");
            if (clsConfig.codevals("CF189", 4) == "1")
            {
                SQL.AppendLine("JOIN TAB_GROUP_POS TGP ON TGP.TABG_CODE = TG.TABG_CODE AND TGP.POS_ID = " + clsUtil.getposid());
            }
            SQL.AppendLine("WHERE HIDE <> 1 ");
            SQL.AppendLine("UNION ALL ");
            SQL.AppendLine("SELECT '' AS TABG_CODE ");
            // Single quotes in the message are doubled so the text stays inside the N'' literal.
            SQL.AppendLine("     , N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "' AS TABG_NAME ");
            SQL.AppendLine("     , -1 AS LOCX ");
            SQL.AppendLine(" ORDER BY LOCX ");

            DBManager MANAGER = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            if (MANAGER.SelectQuery(SQL.ToString(), dtResult))
            {
                BindTableGroup(dtResult);
            }
            else
            {
                throw new Exception(MANAGER.Message);
            }
        }

        private void BindTableGroup(DataTable dtResult)
        {
            cboTableGroup.DataSource = dtResult;
            cboTableGroup.ValueMember = "TABG_CODE";
            cboTableGroup.DisplayMember = "TABG_NAME";
        }

        void loadGrid()
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand sqlcmd = new SqlCommand();

            // Business date from F_HDATE, built from the current time and the opening time; it is
            // handed to the servers query that starts the batch.
            string od = clsDBProcess.DBSelect(@"SELECT dbo.F_HDATE(GETDATE(),'" + Util.GetOpenningTime() + "')", true);

            // This text comes before the main select, which reads the #Servers temp table by name.
            sb.AppendLine(DineInRepository.AppendTableServersQuery(od));

            sb.AppendLine("select t.TAB_CODE as CODE, t.NAME as Name, isnull(ti.MAXGUEST, 0) as Seats");
            if (HasOrders)
                sb.AppendLine(", dbo.F_GETEMPNAME(H.SERVER_EMPCODE) AS [Servers], H.SERVER_EMPCODE AS ServerCodes");
            else
            {
                // STUFF drops only the first character of each list. Codes ",E1,E2" become
                // "E1,E2", while names ", A, B" keep a leading space as " A, B".
                sb.AppendLine(", STUFF((SELECT ', ' + dbo.F_GETEMPNAME(EMP_CODE) FROM #Servers WHERE TAB_CODE=T.TAB_CODE FOR XML PATH('')), 1, 1, '') AS [Servers]");
                sb.AppendLine(", STUFF((SELECT ',' + EMP_CODE FROM #Servers WHERE TAB_CODE=T.TAB_CODE FOR XML PATH('')), 1, 1, '') AS ServerCodes");
            }
            sb.AppendLine(" from TAB t ");
            sb.AppendLine("join TAB_INFORMATION ti on t.TAB_CODE = ti.TAB_CODE ");
            if (clsConfig.codevals("CF189", 4) == "1")
            {
                sb.AppendLine("JOIN TAB_GROUP_POS TGP ON TGP.TABG_CODE = TI.TABG_CODE AND TGP.POS_ID = @pos_id");
                sb.AppendLine("JOIN TAB_INFORMATION_POS TIP ON TIP.TAB_CODE = TI.TAB_CODE AND TIP.POS_ID = @pos_id");
                sqlcmd.Parameters.AddWithValue("@pos_id", clsUtil.getposid());
            }
            sb.AppendLine("LEFT JOIN ORDER_H H ON H.TAB_CODE=T.TAB_CODE");
            sb.AppendLine("where ti.HIDE = '0' and t.TAB_CODE <> '1000'");
            // Together with the LEFT JOIN, IS NULL keeps tables with no order row and IS NOT NULL
            // keeps only tables that have one.
            if (HasOrders)
               sb.AppendLine("AND H.TAB_CODE IS NOT NULL");
            else
               sb.AppendLine("AND H.TAB_CODE IS NULL");
            // Index 0 is the empty all-groups row, so the group filter starts at index 1.
            if (cboTableGroup.SelectedIndex > 0)
            {
                sb.AppendLine(" AND TI.TABG_CODE = @tabg_code ");
                // The Value assignment replaces the second argument at once, so the parameter
                // carries the selected group code.
                sqlcmd.Parameters.AddWithValue("@tabg_code", SqlDbType.Char).Value = cboTableGroup.SelectedValue == null ? string.Empty : cboTableGroup.SelectedValue;
            }

            if (chkSmokingArea.Checked) { sb.AppendLine(" AND TI.SMOKING = '1' "); }
            if (chkWindowSide.Checked) { sb.AppendLine(" AND TI.WINDOW = '1' "); }
            if (chkBoothSeating.Checked) { sb.AppendLine(" AND TI.BOOTH = '1' "); }
            if (chkPrivateSeating.Checked) { sb.AppendLine(" AND TI.PRIVACY = '1' "); }
            if (m_empcode != String.Empty) {
                sb.AppendLine("AND T.TAB_CODE IN (SELECT TAB_CODE FROM #Servers WHERE EMP_CODE=@tab_emp)");
                // If EmpCode was set to null, the current employee from clsUtil.getempno is used
                // instead.
                sqlcmd.Parameters.AddWithValue("@tab_emp", SqlDbType.Char).Value = m_empcode == null ? clsUtil.getempno() : m_empcode;
            }

            sqlcmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            // Only a result of 0 rebinds the grid; any other result leaves the previous rows on
            // screen.
            if (clsDBProcess.DBSelect(sqlcmd, dt, true) == 0)
            {
                drawGrid(dt);
            }
        }

        /// <summary>
        /// Relies on the select's column order: CODE, Name, Seats, Servers, ServerCodes. CODE is
        /// hidden but still read by the click handler. Servers gets the grid width minus 300, so
        /// 627 - 300 = 327 px next to the 200 px Name and 100 px Seats columns.
        /// </summary>
        void drawGrid(DataTable dt)
        {
            dataGridView1.DataSource = dt;
            dataGridView1.Columns[0].Visible = false;

            column = dataGridView1.Columns[1];
            column.Width = 200;
            column.HeaderText = clsConfig.getmsg("1167");
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = dataGridView1.Columns[2];
            column.Width = 100;
            column.HeaderText = clsConfig.getmsg("1169");
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = dataGridView1.Columns[3];
            column.Width = dataGridView1.Width - 300;
            column.HeaderText = clsConfig.getmsg("5255");
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored. Cells[4] is ServerCodes, which can be a
        /// comma list such as "E1,E2" when HasOrders is false, and a DBNull cell gives an empty
        /// string.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (e.RowIndex < 0)
            {
                return;
            }

            if (dgv == null || dgv.CurrentRow == null || dgv.CurrentRow.Index < 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (dgv.CurrentRow.Selected)
            {
                this.TableCode = dgv.CurrentRow.Cells[0].Value.ToString();
                this.EmpCode = dgv.CurrentRow.Cells[4].Value.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Steps back three rows, for example from 4 to 1. From 2 or lower it goes to row 0, and
        /// only when rows exist.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dataGridView1.FirstDisplayedScrollingRowIndex > 2)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex -= 3;
            }
            else if (dataGridView1.RowCount > 0)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex = 0;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves only if the target row exists. With 10 rows, 6 moves to 9, but 7 stays because
            // 7 + 3 is not below 10.
            if (dataGridView1.FirstDisplayedScrollingRowIndex + 3 < dataGridView1.RowCount)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex += 3;
            }
        }

        private void cboTableGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example while the list is empty,
            // so no reload runs then.
            if (cboTableGroup.SelectedIndex > -1) 
            {
                loadGrid();
            }
        }

        private void chkButton_CheckedChanged(object sender, EventArgs e)
        {
            loadGrid();
        }

        /// <summary>
        /// Toggles the server filter. When a server is set, the first click clears it; otherwise
        /// the picker opens. Cancelling the picker also clears it. The grid is reloaded in both
        /// branches, and the button text switches between messages 5255 and 6137.
        /// </summary>
        private void btnServer_Click(object sender, EventArgs e)
        {
            if (m_empcode != string.Empty)
            {
                btnServer.Text = clsConfig.getmsg(5255);
                txtEmployeeName.Text = string.Empty;
                m_empcode = string.Empty;
                loadGrid();
            }
            else
            {
                using (F_SELECT_EMP F_SELECT_EMP = new F_SELECT_EMP("Server"))
                {
                    F_SELECT_EMP.StartPosition = FormStartPosition.CenterScreen;
                    if (F_SELECT_EMP.ShowDialog() == DialogResult.OK)
                    {
                        m_empcode = F_SELECT_EMP.GetSelEmpcode().Trim();
                        txtEmployeeName.Text = F_SELECT_EMP.GetSelEmpName();
                        btnServer.Text = clsConfig.getmsg(6137);
                    }
                    else
                    {
                        m_empcode = string.Empty;
                        txtEmployeeName.Text = string.Empty;
                        btnServer.Text = clsConfig.getmsg(5255);
                    }
                    loadGrid();
                }
            }
        }
    }
}
