/*
 * Maintains the rows of the HOLIDAY table from one screen: a grid lists every stored date with its
 * note, and the inputs below it either add a new date or edit the row picked in the grid. The
 * grid's current row acts as the mode switch: -1 means insert and a selected row means update.
 * Each grid row keeps its source DataRow in UserData, which edit and delete read back for the
 * stored key. After each load, reset or selection, a snapshot of the form goes into mCurrentList,
 * and closing compares against it to decide whether to offer a save first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using System.Data.SqlClient;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPHOLIDAY_N : POSForm
    {
        /// <summary>
        /// Result of the most recent save or delete, read right after it is set to choose the
        /// success or failure message.
        /// </summary>
        private bool mSuccess;
        /// <summary>
        /// Baseline taken by OperationsUtil.GetControl and compared by
        /// OperationsUtil.GetCompareResult in btnClose_Click; it is retaken after every load, reset
        /// and row selection, so only edits made after the latest of these count as unsaved.
        /// </summary>
        private List<string> mCurrentList;

        public F_OPER_EMPHOLIDAY_N()
        {
            InitializeComponent();

        }

        private void F_OPER_EMPHOLIDAY_N_Load(object sender, EventArgs e)
        {
            // InitData runs before the pay types and grid are filled, so the snapshot it takes is
            // replaced by the one taken at the end of this handler.
            this.InitData();
            this.LoadPayType();
            this.LoadGrid();
            this.txtDate.Text = string.Empty;

            mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void InitData()
        {
            this.txtDate.Text = string.Empty;
            this.cboHolidayPayType.SelectedIndex = -1;
            this.txtNote.Text = string.Empty;
            // Setting the current row to -1 puts the screen in insert mode, because
            // LocalSaveProcess and btnClose_Click insert whenever Row is below zero.
            this.grdList.Row = -1;
            // Restores the save button caption that grdList_Click replaces with message 2050, and
            // re-enables the date picker that an edit disables.
            this.btnSave.Text = clsConfig.getmsg("2048");
            this.btnDateTime.Enabled = true;
            this.txtDate.Focus();

            mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// LoadGrid
        /// </summary>
        private void LoadGrid()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT YYYYMMDD, H.PAYTYPE, '' AS NAME, NOTE ");
            sb.AppendLine("FROM HOLIDAY H ");
            sb.AppendLine("ORDER BY H.YYYYMMDD ASC ");

            DataTable dt = new DataTable();
            // 데이터베이스 오픈

            if(cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                // Setting the row count to 1 drops every data row while keeping the header row, so
                // reloading does not append duplicates.
                this.grdList.Rows.Count = 1;
                this.grdList.Row = -1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Row dr = grdList.Rows.Add();
                    // Column 0 is a 1-based sequence number, not a stored value.
                    dr[0] = (i + 1).ToString();
                    dr[1] = ConvertDatetime(dt.Rows[i]["YYYYMMDD"].ToString());
                    // Column 2 is filled with the literal text "NULL" instead of the PAYTYPE
                    // value.
                    dr[2] = "NULL";
                    dr[3] = dt.Rows[i]["NOTE"].ToString();
                    // The raw DataRow is kept on the grid row so grdList_Click and DeleteHoliday
                    // can read YYYYMMDD, PAYTYPE and NOTE without parsing the displayed cells.
                    dr.UserData = dt.Rows[i];
                }

                mCurrentList = OperationsUtil.GetControl(this);
            }            
        }

        /// <summary>
        /// 날짜 변환
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private DateTime ConvertDatetime(string date)
        {
            var time = new DateTime();
            // Splits the first eight characters as a 4-digit year, 2-digit month and 2-digit day
            // and parses them joined with slashes; anything after the eighth character is ignored,
            // and a string shorter than eight characters makes Substring throw.
            time = Convert.ToDateTime(date.Substring(0, 4) +
                                  "/" + date.Substring(4, 2) + "/" + date.Substring(6, 2));
            return time;
        }

        /// <summary>
        /// 휴일 지급 설정 셋팅 리스트
        /// </summary>
        private void LoadPayType()
        {
            StringBuilder sb = new StringBuilder();

            // Each code is the header code followed by the detail code as text, so a BASD_CODE of
            // 1 yields "PH1"; this is the form grdList_Click later matches against PAYTYPE through
            // SelectedValue.
            sb.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS CODE ");
            sb.AppendLine("		, NAME ");
            sb.AppendLine("FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'PH' ");

            DataTable dt = new DataTable();
            if(cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(),dt))
            {
                this.cboHolidayPayType.DisplayMember = "NAME";
                this.cboHolidayPayType.ValueMember   = "CODE";
                this.cboHolidayPayType.DataSource    = dt;
                // Clears the automatic selection that binding a DataSource makes, so no pay type
                // appears chosen until a row is picked.
                this.cboHolidayPayType.SelectedIndex = -1;
            }            
        }

        /// <summary>
        /// Calenader Touch - Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDateTime_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty date box opens the picker without a starting date; otherwise the current
            // text is parsed and handed in as the starting date.
            if (string.IsNullOrEmpty(txtDate.Text.Trim()))
            {
                using (F_SEL_DATE fQuestion = new F_SEL_DATE())
                {
                    if (fQuestion.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen value is stored as short-date text in the current culture,
                        // and InsertDate, UpdateDate and the duplicate check parse it back with
                        // the same culture.
                        this.txtDate.Text = Convert.ToDateTime(fQuestion.Result).ToString("d");
                    }
                }
            }
            else
            {
                using (F_SEL_DATE fQuestion = new F_SEL_DATE(Convert.ToDateTime(txtDate.Text)))
                {
                    if (fQuestion.ShowDialog() == DialogResult.OK)
                    {
                        this.txtDate.Text = Convert.ToDateTime(fQuestion.Result).ToString("d");
                    }
                }
            }
        }

        /// <summary>
        /// 신규 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            this.InitData();
        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (!ValidateCheck(true))
            {
                return;
            }

            // The branch for a new holiday runs InsertDate's duplicate check, so a repeated date
            // reaches the failure message below after InsertDate has shown its own.
            mSuccess = this.LocalSaveProcess();

            if (mSuccess)
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    fMessage.ShowDialog();
                }

                // Reloading before InitData returns the grid to no selection, so the next save
                // inserts instead of updating.
                this.LoadGrid();
                this.InitData();
            }
            else
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    fMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 저장 (SAVE)
        /// </summary>
        /// <returns></returns>
        private bool LocalSaveProcess()
        {
            // 행 추가
            if (grdList.Row < 0)
            {
                return this.InsertDate();
            }
            else // 수정
            {
                return this.UpdateDate();
            }
        }

        /// <summary>
        /// 저장시에 체크
        /// </summary>
        /// <param name="_message"></param>
        /// <returns></returns>
        private bool ValidateCheck(bool _message)
        {
            // Both the date and the note are required and share message 1301; with _message false
            // the check only returns the result.
            if (string.IsNullOrEmpty(txtDate.Text.Trim()))
            {
                if (_message)
                {
                    using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1301")))
                    {
                        fMessage.ShowDialog();
                        txtDate.Focus();
                    }
                }
                return false;
            }

            if(string.IsNullOrEmpty(txtNote.Text.Trim()))
            {
                if(_message)
                {
                    using(F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty,clsConfig.getmsg("1301")))
                    {
                        fMessage.ShowDialog();
                        txtNote.Focus();
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// 수정 (Update) 시 사용
        /// </summary>
        /// <returns></returns>
        private bool UpdateDate()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE HOLIDAY ");
            sb.AppendLine("SET YYYYMMDD = @newyyyymmdd ");
            sb.AppendLine("	, NOTE = @note ");
            sb.AppendLine("WHERE YYYYMMDD = @yyyymmdd ");

            SqlCommand cmd = new SqlCommand();

            // The new date comes from the date box, but btnDateTime is disabled while a row is
            // selected, so it normally equals the key in the WHERE clause and only the note
            // changes.
            cmd.Parameters.AddWithValue("@newyyyymmdd", System.Data.SqlDbType.Char).Value = Convert.ToDateTime(txtDate.Text.Trim()).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@note", System.Data.SqlDbType.NVarChar).Value = txtNote.Text.Trim();
            // The old key is read from the grid cell of the column keyed "DATE" in the current row
            // and reduced to yyyyMMdd to match the stored text.
            cmd.Parameters.AddWithValue("@yyyymmdd", System.Data.SqlDbType.Char).Value = Convert.ToDateTime(grdList.Rows[grdList.Row]["DATE"].ToString()).ToString("yyyyMMdd");
            cmd.CommandText = sb.ToString();
            // 데이터베이스 오픈
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        /// <summary>
        /// 추가 (Insert) 시 사용
        /// </summary>
        /// <returns></returns>
        private bool InsertDate()
        {
            // Starts at 1 to skip the header row, and compares each listed date with the entered
            // one as yyyyMMdd text, so time parts and display format do not affect the match.
            for(int i = 1; i < grdList.Rows.Count;i++)
            {
                string date = Convert.ToDateTime(grdList.Rows[i]["DATE"].ToString()).ToString("yyyyMMdd");

                if (Convert.ToDateTime(txtDate.Text.Trim()).ToString("yyyyMMdd") == date)
                {
                    using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5172")))
                    {
                        fMessage.ShowDialog();
                    }
                    return false;
                }
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO HOLIDAY ");
            // With no column list, the three values go into HOLIDAY's columns by position, so
            // their order must follow the table's column order.
            sb.AppendLine("SELECT @yyyymmdd ");
            sb.AppendLine("		, @paytype ");
            sb.AppendLine("		, @note ");
            
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@yyyymmdd", System.Data.SqlDbType.Char).Value = DateTime.Parse(txtDate.Text.Trim()).ToString("yyyyMMdd");
            // PAYTYPE is always inserted as NULL; the pay type combo box is hidden and nothing
            // here reads its selection.
            cmd.Parameters.AddWithValue("@paytype", System.Data.SqlDbType.NVarChar).Value = DBNull.Value;
            cmd.Parameters.AddWithValue("@note", System.Data.SqlDbType.NVarChar).Value = txtNote.Text.Trim();
            cmd.CommandText = sb.ToString();
            // 데이터베이스 오픈
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Without a selected row there is no key to delete, so the click is ignored.
            if (this.grdList.Row < 0)
            {
                return;
            }

            // 삭제할 경우
            using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1865"), MsgBtn.OKCancel))
            {
                if (fMsg.ShowDialog() == DialogResult.OK)
                {
                    mSuccess = this.DeleteHoliday();

                    if (mSuccess)
                    {
                        using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5174")))
                        {
                            fMessage.ShowDialog();
                        }
                        // Reloading and resetting after a delete clears the selection, which still
                        // points at the removed row.
                        LoadGrid();
                        InitData();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5175")))
                        {
                            fMessage.ShowDialog();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 삭제 (Delete)
        /// </summary>
        /// <returns></returns>
        private bool DeleteHoliday()
        {
            // The key comes from the DataRow stored during LoadGrid, not from the grid cells.
            DataRow dr = this.grdList.Rows[this.grdList.Row].UserData as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM HOLIDAY ");
            sb.AppendLine("WHERE YYYYMMDD = @yyyymmdd ");

            SqlCommand cmd = new SqlCommand();
            // YYYYMMDD is parsed and re-formatted as yyyyMMdd, so only its first eight characters
            // become the key.
            cmd.Parameters.Add("@yyyymmdd", System.Data.SqlDbType.Char).Value = this.ConvertDatetime(dr["YYYYMMDD"].ToString()).ToString("yyyyMMdd");
            cmd.CommandText = sb.ToString();
            // 데이터베이스 오픈
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        /// <summary>
        /// 키보드 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.APP);
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // When nothing differs from the last snapshot, the form closes with Cancel without
            // asking.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                return;
            }

            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                // OK repeats the insert-or-update choice of LocalSaveProcess; if validation or the
                // save fails, the form stays open with the user's input intact.
                if (fMessage.ShowDialog() == DialogResult.OK)
                {
                    if (!ValidateCheck(true))
                    {
                        return;
                    }

                    // 행 추가
                    if (grdList.Row < 0)
                    {
                        mSuccess = this.InsertDate();
                    }
                    else // 수정
                    {
                        mSuccess = this.UpdateDate();
                    }

                    if (mSuccess)
                    {
                        // OK is returned only after a successful save, so the caller can tell a
                        // saved close from a plain Cancel.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // Clicks that leave no current row, such as on the header, leave edit mode untouched.
            if (this.grdList.Row < 0)
            {
                return;
            }

            this.btnSave.Text = clsConfig.getmsg("2050");
            // Disabling the picker keeps the date fixed while editing, since UpdateDate uses the
            // selected row's stored date as its key.
            this.btnDateTime.Enabled = false;

            DataRow dr = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
            this.txtDate.Text = ConvertDatetime(dr["YYYYMMDD"].ToString()).ToString("d");            
            cboHolidayPayType.SelectedValue = dr["PAYTYPE"].ToString();
            this.txtNote.Text = dr["NOTE"].ToString();

            // Re-snapshotting after the fields are filled means that merely selecting a row does
            // not count as an unsaved change at close.
            mCurrentList = OperationsUtil.GetControl(this);
        }

    }
}
