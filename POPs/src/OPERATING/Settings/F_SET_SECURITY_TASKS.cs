/*
 * Lists the security-role rows of BAS_D (header code 'SU') for the current mode in a grid with a
 * check box per row and writes the ticks back as HIDE flags. On load, LoadGrid queries into
 * mDataTable and DrawGrid copies each row into the grid. Save runs LocalSaveProcess, which builds
 * one UPDATE per grid row and sends them all in a single call, then reports the result in a
 * message form. Header clicks, search text and the up/down buttons only change the grid's check
 * states, visibility or scroll position, never the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_SECURITY_TASKS : POSForm
    {

        private bool mSuccess;
        DataTable mDataTable= new DataTable();
        
        public F_SET_SECURITY_TASKS()
        {
            InitializeComponent();
            // Gives the header cell of the SEL column a check box, so that grdSecurity_Click can
            // use it as a toggle for every row.
            grdSecurity.SetCellCheck(0, 1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

        }
        private void F_SET_SECURITY_TASKS_Load(object sender, EventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch
            {
                throw new Exception("");
            }
        }

        private void LoadGrid()
        {
            var stb = new System.Text.StringBuilder();
            // CODE is the header code joined to the detail code as text. For example, BASD_CODE 7
            // gives "SU7". LTRIM removes the padding that STR adds.
            stb.AppendLine("SELECT BASH_CODE+LTRIM(STR(BASD_CODE)) AS CODE ");
            // SEL is '1' only when HIDE is '0'. A null HIDE becomes '1' through ISNULL, so the
            // role loads unticked.
            stb.AppendLine("		, CASE (ISNULL(HIDE, '1'))  WHEN '0' THEN '1' ELSE '0' END AS SEL ");
            stb.AppendLine("		, NAME,FILED20 ");
            stb.AppendLine("FROM BAS_D    ");
            stb.AppendLine("WHERE BASH_CODE ='SU'  ");
            // Rows with a null FILED19 appear in every mode. The others appear only when FILED19
            // matches the numeric value of the current mode.
            stb.AppendLine($"AND (FILED19 IS NULL OR FILED19='{(int)POPs.UTIL.PME_Common.CurrentMode}')");
            stb.AppendLine("ORDER BY NAME ");
            // If the query fails, the grid is not redrawn and keeps whatever rows it had.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(stb.ToString(), mDataTable))
            {
                DrawGrid(mDataTable);
            }

        }
        private void DrawGrid(DataTable dataTable)
        {
            // Keeps only header row 0 and drops any data rows from an earlier draw.
            grdSecurity.Rows.Count = 1;

            foreach (DataRow dr in dataTable.Rows)
            {
                var row = grdSecurity.Rows.Add();
                row[0] = dr["CODE"].ToString(); // CODE =BASH_CODE + BASD_CODE
                row[1] = dr["SEL"].ToString(); // SEL
                // The visible text is the message looked up by FILED20, not NAME. The search box
                // filters on this column.
                row[2] =clsConfig.getmsg(dr["FILED20"]?.ToString() ); 

                row.UserData = dr;
            }

            // Leaves no row selected after drawing.
            grdSecurity.Row = -1;
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // The header row keeps Rows.Count at 1 or more once the grid is set up. With only the
            // header, the save loop builds no statements.
            if (grdSecurity.Rows.Count < 1)
            {
                return;
            }
            SaveSecurityTask();
        }

        private bool SaveSecurityTask()
        {
            mSuccess = LocalSaveProcess();

            if (mSuccess)
            {
                using (var frm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000")))
                {
                    frm.ShowDialog();
                }
                grdSecurity.Row = -1;
            }
            else
            {
                using (var frm = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("5638")))
                {
                    frm.ShowDialog();
                }
            }
            return mSuccess;
        }
        private bool LocalSaveProcess()
        {
            System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();
            // Starts at 1 to skip the header. Rows hidden by the search filter are still in Rows,
            // so they are written too.
            for (int i = 1; i < grdSecurity.Rows.Count; i++)
            {  
                sqlCmd.AppendLine("UPDATE BAS_D ");
                // This inverts the load mapping: ticked is written as HIDE '0'. SEL is a Boolean
                // column, so the grid holds the load's "1"/"0" as true/false.
                sqlCmd.AppendLine($"SET HIDE = '{(Convert.ToBoolean(grdSecurity.Rows[i]["SEL"]) ? "0" : "1")}' ");   //SEL
                // Substring(2) removes the two-character 'SU' prefix that LoadGrid added. For
                // example, "SU7" is written as BASD_CODE '7'.
                sqlCmd.AppendLine($"WHERE BASH_CODE = 'SU' AND BASD_CODE = '{grdSecurity.Rows[i]["CODE"].ToString().Substring(2).Replace("'", "''")}' ");
            }
            // The single result of the whole batch decides which message SaveSecurityTask shows.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCmd.ToString());
        }

        private void btnTop_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls the view six rows toward the top, and btnDown_MouseClick scrolls
            // six rows the other way.
            grdSecurity.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdSecurity.TopRow += 6;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void grdSecurity_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (sender is POSGrid)
            {
                var grd = sender as POSGrid;
                if (e.Col == grd.Cols.IndexOf("SEL")) e.Cancel = true; //checkbox is not sortable
            }
        }

        private void grdSecurity_Click(object sender, EventArgs e)
        {
            var grd = sender as POSGrid;

            if (grd != null)
            {
                var info = grd.HitTest();
                var selCol = grd.Cols.IndexOf("SEL");

                // A click on the header row flips the header check box. The loop then copies the
                // new state to every row, starting at row 0.
                if (selCol > 0 && info.Row == 0)
                {
                    //all SEL rows is to be updated
                    C1.Win.C1FlexGrid.CheckEnum state = grd.GetCellCheck(0, selCol);
                    if (state == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                    {
                        grd.SetCellCheck(0, selCol, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        state = C1.Win.C1FlexGrid.CheckEnum.Checked;
                    }
                    else
                    {
                        grd.SetCellCheck(0, selCol, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                        state = C1.Win.C1FlexGrid.CheckEnum.Unchecked;
                    }
                    for (int i = 0; i < grd.Rows.Count; i++)
                    {
                        grd.SetCellCheck(i, selCol, state);
                    }
                }
                else if (selCol == 1 && info.Row >= 0)
                {
                    // single SEL row is to be updated
                    C1.Win.C1FlexGrid.CheckEnum state = grd.GetCellCheck(info.Row, selCol);
                    // Row 0 never reaches this branch, because a header click with SEL at column 1
                    // is handled by the branch above.
                    if (state == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
                    {
                        grd.SetCellCheck(info.Row, selCol, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {
                        grd.SetCellCheck(info.Row, selCol, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    }
                }

            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            var keyword = txtSearch.Text.ToLower();
            // 필터 초기화
            foreach (var row in grdSecurity.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m=>m.Index!= 0))
            {
                row.Visible = true;
            }
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                // The match is a case-insensitive substring test on column 2, the message text.
                foreach (var row in grdSecurity.Rows.OfType<C1.Win.C1FlexGrid.Row>().Where(m => m.Index != 0)
                    .Where(m => !m[2].ToString().ToLower().Contains(txtSearch.Text.ToLower())))
                {
                    row.Visible = false;
                }
            }
        }

        private void BtnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard so search text can be typed without a physical
            // keyboard.
            clsConfig.RunOSK(clsConfig.OSKType._KEY_BOARD);
        }
    }
}
