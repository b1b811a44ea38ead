/*
 * Lists the modifier groups stored in MODIFIER_H in a grid and lets the user add, rename, hide,
 * unhide and soft-delete them, or switch to sibling settings forms. LoadModifierGroupData builds
 * the query and hands the result to DrawModifierGroup, which refills the grid and stores each
 * source DataRow in the row's UserData. Later handlers read the group code and HIDE flag back from
 * that UserData. The selected grid row decides whether Save inserts or updates. listCurrent is
 * refreshed after each redraw and grid click, and the close handler compares against it to decide
 * whether to offer a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Drawing;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUP_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Holds the result of OperationsUtil.GetControl taken on Load, after every redraw and
        /// after every grid click; btnClose_MouseClick passes it to OperationsUtil.GetCompareResult
        /// to decide whether to prompt before closing.
        /// </summary>
        List<string> listCurrent = null;
        /// <summary>
        /// Grid style for hidden groups, registered once by InitSetStyle; DrawModifierGroup and the
        /// grid click handler assign it to whole rows.
        /// </summary>
        CellStyle m_hideStyle = null;

        public F_SET_MODIFIER_GROUP_N()
        {
            // The order matters: the grid must exist before InitSetStyle registers the style, and
            // the style must exist before the first load draws hidden rows with it.
            InitializeComponent();

            InitSetStyle();

            this.grdModifierGroup.ApplyStyles();
            
            // Any exception from the first load is rethrown as a new Exception with no message or
            // inner exception, so the form is never constructed half loaded.
            try
            {
                LoadModifierGroupData();
            }
            catch
            {
                throw new Exception();
            }
        }

        private void F_SET_MODIFIER_GROUP_N_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor has already drawn the grid, so this retakes the
            // comparison baseline for the form as shown.
            listCurrent = OperationsUtil.GetControl(this);
        }

        private void InitSetStyle()
        {
            // Hidden rows keep the normal background but get struck-through, dark goldenrod text,
            // so they stay readable yet stand out when Show All is on.
            this.m_hideStyle = this.grdModifierGroup.Styles.Add("HideStyle");
            this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
            this.m_hideStyle.BackColor = this.grdModifierGroup.Styles.Normal.BackColor;
        }

        private void LoadModifierGroupData()
        {
            StringBuilder sb = new StringBuilder();
            // NUM = null only adds an empty column. Code '9999' is excluded here and also when new
            // codes are allocated in InsertModifierGroup.
            sb.AppendLine("SELECT MODIFIER_HCODE, NAME, HIDE, NUM = null");
            sb.AppendLine("  FROM MODIFIER_H");
            sb.AppendLine(" WHERE MODIFIER_HCODE != '9999'");

            // With Show All off, hidden groups are filtered in SQL; DrawModifierGroup repeats the
            // same test on each row.
            if (!this.chkShowAll.Checked)
            {
                sb.AppendLine("   AND HIDE != '1'");
            }

            sb.AppendLine("ORDER BY NAME");

            DataTable dt = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON"); 

            // If SelectQuery reports failure, the grid is not redrawn and keeps its previous rows,
            // selection and name text.
            if (dbManager.SelectQuery(sb.ToString(), dt))
            {
                DrawModifierGroup(dt);
            }
        }

        /// <summary>
        /// 모디파이어 그룹 그리드 그리기
        /// </summary>
        /// <param name="_dtResult"></param>
        private void DrawModifierGroup(DataTable _dtResult)
        {
            // Setting Rows.Count to 1 keeps only the fixed header row and drops all data rows
            // before refilling.
            this.grdModifierGroup.Rows.Count = 1;

            // nIndex is the grid row number of the next added row, starting at 1 below the header.
            // It differs from i whenever table rows are skipped. For example, with Show All off
            // and table rows 0 and 1 hidden, table row 2 lands at grid row 1.
            int nIndex = 1;

            for (int i = 0; i < _dtResult.Rows.Count; i++)
            {
                if (this.chkShowAll.Checked || _dtResult.Rows[i]["HIDE"].ToString() != "1")
                {
                    Row row_add = this.grdModifierGroup.Rows.Add();
                    // Column 0 holds the hide flag as a bool and column 1 the name. UserData keeps
                    // the whole DataRow so other handlers can read MODIFIER_HCODE and the HIDE
                    // value as loaded.
                    row_add[0] = (_dtResult.Rows[i]["HIDE"].ToString() == "1");
                    row_add[1] = _dtResult.Rows[i]["NAME"].ToString();
                    row_add.UserData = _dtResult.Rows[i];

                    CellRange cr = new CellRange();

                    if (_dtResult.Rows[i]["HIDE"].ToString() == "1")
                    {
                        // The styled range runs from the first non-fixed column to the last column
                        // of the new row.
                        cr = this.grdModifierGroup.GetCellRange(nIndex, this.grdModifierGroup.Cols.Fixed, nIndex, this.grdModifierGroup.Cols.Count - 1);
                        cr.Style = m_hideStyle;
                    }

                    nIndex += 1;
                }
            }

            // Clearing the selection and the name box means a Save right after a reload inserts a
            // new group rather than updating one.
            this.grdModifierGroup.Row = -1;

            this.txtModifierGroupName.Text = string.Empty;

            listCurrent = OperationsUtil.GetControl(this);            
        }

        /// <summary>
        /// Counts groups with the same trimmed name, including hidden ones and code '9999', since
        /// neither is filtered out. When a data row is selected, that row's own code is excluded,
        /// so saving a group under its current name is not reported as a duplicate.
        /// </summary>
        private bool ExistsName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*) ");
            sb.AppendLine("  FROM MODIFIER_H");
            sb.AppendLine(" WHERE NAME = @name ");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtModifierGroupName.Text.Trim();

            // Row 0 is the header, so only Row > 0 identifies a data row whose code can be
            // excluded.
            if (this.grdModifierGroup.Row > 0)
            {
                sb.AppendLine(" AND MODIFIER_HCODE <> @modifier_hcode");

                string strModifierGroupCode = ((DataRow)this.grdModifierGroup.Rows[this.grdModifierGroup.Row].UserData)["MODIFIER_HCODE"].ToString();
                cmd.Parameters.AddWithValue("@modifier_hcode", SqlDbType.VarChar).Value = strModifierGroupCode;
            }
            
            cmd.CommandText = sb.ToString();

            string result = cGlobal.GetDBManager("COMMON").SelectQuery(cmd);
            // An empty result is treated as no match.
            if (!string.IsNullOrEmpty(result) && Convert.ToInt32(result) > 0)
            {
                return true;
            }

            return false;
        }
        #region EVENT

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.InHouse);
        }
        private void grdModifierGroup_Click(object sender, EventArgs e)
        {
            // 그리드가 선택되지 않은 경우
            if (this.grdModifierGroup.Row < 0)
                return;

            // Clicking any data row copies its name into the text box, so a following Save renames
            // that group.
            DataRow dr = this.grdModifierGroup.Rows[this.grdModifierGroup.Row].UserData as DataRow;

            this.txtModifierGroupName.Text = dr["NAME"].ToString();

            // 숨김처리 체크박스 칼럼 클릭시
            if (this.grdModifierGroup.Col == 0)
            {
                CellRange cr = new CellRange();
                cr = this.grdModifierGroup.GetCellRange(this.grdModifierGroup.Row, this.grdModifierGroup.Cols.Fixed, this.grdModifierGroup.Row, this.grdModifierGroup.Cols.Count - 1);

                // 숨김처리 체크 해제시
                if (dr["HIDE"].ToString() == "1")
                {
                    this.grdModifierGroup.Rows[this.grdModifierGroup.Row][0] = false;
                    cr.Style = null;
                }
                else
                {
                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1865"), MsgBtn.OK | MsgBtn.CANCEL))
                    {
                        if (f_Message.ShowDialog() != DialogResult.OK) return;
                    }

                    this.grdModifierGroup.Rows[this.grdModifierGroup.Row][0] = true;
                    cr.Style = this.m_hideStyle;
                }

                // UpdateModifierGroup writes the text box name, which was just set to this row's
                // name, together with the new flag from column 0, and then reloads the grid.
                UpdateModifierGroup();
            }

            listCurrent = OperationsUtil.GetControl(this);
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadModifierGroupData();
        }

        #endregion EVENT

        #region EVENT HANDLER
        /// <summary>
        /// 모디파이어 그룹 저장버튼 
        /// </summary>
        private void btnSaveGroup_MouseClick(object sender, MouseEventArgs e)
        {
            // A blank or whitespace-only name shows a message, puts focus back on the text box and
            // saves nothing.
            if (this.txtModifierGroupName.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1301")))
                {
                    f_Message.ShowDialog();
                }

                this.txtModifierGroupName.Focus();
                return;
            }
            if (ExistsName())
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    f_Message.ShowDialog();
                }

                return;
            }
            
            // Row < 1 means no data row is selected (-1 after New or a redraw, 0 for the header),
            // so the group is inserted. Otherwise the selected group is updated.
            if (this.grdModifierGroup.Row < 1)
                InsertModifierGroup();
            else
                UpdateModifierGroup();
             
            // Redraws the grid again after the insert or update, which clears the selection and
            // the name box.
            LoadModifierGroupData();
        }

        private void UpdateModifierGroup()
        {
            string strModifierGroupName = this.txtModifierGroupName.Text.Trim();
            // Requires a selected data row, because the code comes from that row's UserData.
            string strModifierGroupCode = ((DataRow)this.grdModifierGroup.Rows[this.grdModifierGroup.Row].UserData)["MODIFIER_HCODE"].ToString();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE MODIFIER_H");
            sb.AppendLine("   SET NAME = @name");
            sb.AppendLine("     , REG_EMPCODE = @reg_empcode");
            sb.AppendLine("     , HIDE = @hide");
            sb.AppendLine("     , REG_DATE = GETDATE()");
            sb.AppendLine(" WHERE MODIFIER_HCODE = @modifier_hcode");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = strModifierGroupName;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.VarChar).Value = clsUtil.getempno();
            // The cell's bool prints as "True" or "False" and is stored as '1' or '0'.
            cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdModifierGroup.Rows[this.grdModifierGroup.Row][0].ToString() == "True" ? "1" : "0");
            cmd.Parameters.AddWithValue("@modifier_hcode", SqlDbType.VarChar).Value = strModifierGroupCode;
            cmd.CommandText = sb.ToString();

            DBManager manager = cGlobal.GetDBManager("COMMON");
            // On success the grid reloads and message 1000 is shown. If the reload throws, message
            // 5433 is shown. If the update itself fails, message 5638 is shown.
            if (manager.ExecuteQuery(cmd))
            {
                try
                {
                    LoadModifierGroupData();

                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                    {
                        f_Message.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                    {
                        f_Message.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    f_Message.ShowDialog();
                }
            }
        }

        private void InsertModifierGroup()
        {
            StringBuilder sb = new StringBuilder();
            // The new code is the highest numeric code, excluding '9999', plus one, computed in
            // the same batch as the insert. For example, codes 1000, 1001 and 9999 give 1002. An
            // empty table gives 999 + 1 = 1000.
            sb.AppendLine("DECLARE @HCODE CHAR(4)");
            sb.AppendLine("SELECT @HCODE = ISNULL(MAX(CONVERT(INT, MODIFIER_HCODE)), 999) + 1");
            sb.AppendLine("  FROM MODIFIER_H");
            sb.AppendLine(" WHERE MODIFIER_HCODE != '9999'");
            sb.AppendLine("");
            // New groups always start visible (HIDE '0') with PAGEAUTOCHK '0'.
            sb.AppendLine("INSERT INTO MODIFIER_H (MODIFIER_HCODE, NAME, HIDE, REG_EMPCODE, REG_DATE, PAGEAUTOCHK)");
            sb.AppendLine(" VALUES (@HCODE, @name, '0', @reg_empcode, GETDATE(), '0')");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtModifierGroupName.Text.Trim();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.VarChar).Value = ZENMETOR.Util.clsUtil.getempno();
            cmd.CommandText = sb.ToString();

            DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.ExecuteQuery(cmd))
            {
                try
                {
                    LoadModifierGroupData();

                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                    {
                        f_Message.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                    {
                        f_Message.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    f_Message.ShowDialog();
                }
            }
        }
        

        /// <summary>
        /// 모디파이어 그룹 삭제버튼
        /// </summary>
        private void btnDeleteGroup_MouseClick(object sender, MouseEventArgs e)
        {
            // Delete is a soft delete: it sets HIDE to '1' and leaves the row in the table, so the
            // group disappears from the list only while Show All is off.
            if (this.grdModifierGroup.Row < 0) return;

            using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5176"), MsgBtn.OK | MsgBtn.CANCEL))
            {
                if (f_Message.ShowDialog() != DialogResult.OK) return;
            }

            DataRow dr = this.grdModifierGroup.Rows[this.grdModifierGroup.Row].UserData as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE MODIFIER_H");
            sb.AppendLine("SET HIDE = '1'");
            sb.AppendLine("WHERE MODIFIER_HCODE = @modifier_hcode");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@modifier_hcode", SqlDbType.VarChar).Value = dr["MODIFIER_HCODE"].ToString();
            cmd.CommandText = sb.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                try
                {
                    LoadModifierGroupData();
                }
                catch
                {
                    using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                    {
                        f_Message.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    f_Message.ShowDialog();
                }
            }

            // The grid is reloaded again whatever the outcome above.
            LoadModifierGroupData();
        }

        /// <summary>
        /// 새로운 모디파이어 그룹지정버튼 
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // Clearing the selection makes the next Save an insert.
            this.grdModifierGroup.Row = -1;
            this.txtModifierGroupName.Text = string.Empty;

            this.txtModifierGroupName.Focus();
        }

        /// <summary>
        /// 스크롤버튼 up (grdModifierGroup)
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid three rows per press; the grid adjusts TopRow.
            this.grdModifierGroup.TopRow -= 3;
        }

        /// <summary>
        /// 스크롤버튼 down (grdModifierGroup)
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdModifierGroup.TopRow += 3;
        }

        #endregion

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // If GetCompareResult reports no change, the form closes with Cancel. Otherwise the
            // user is asked: OK runs the Save handler, which may stop early on a blank or
            // duplicate name while the form still closes, and any other answer sets Cancel.
            if (!OperationsUtil.GetCompareResult(listCurrent, this))
            {
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(clsConfig.getmsg("1154"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (f_Message.ShowDialog() == DialogResult.OK)
                    {
                        btnSaveGroup_MouseClick(null, null);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }

                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 모디파이어
        /// </summary>
        private void btnAdditionalItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            // Each navigation button first runs the close path, including the possible save
            // prompt. It then shows the target form modally and adopts that form's DialogResult as
            // this form's result.
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_ADDITIONALTYPE_N f_SET_MODIFIER_ADDITIONALTYPE_N = new F_SET_MODIFIER_ADDITIONALTYPE_N())
            {
                f_SET_MODIFIER_ADDITIONALTYPE_N.ShowDialog();
                this.DialogResult = f_SET_MODIFIER_ADDITIONALTYPE_N.DialogResult;
            }
        }

        /// <summary>
        /// 모디파이어 그룹
        /// </summary>
        private void btnModifierGroupSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_GROUP_N f_SET_MODIFIER_GROUP = new F_SET_MODIFIER_GROUP_N())
            {
                f_SET_MODIFIER_GROUP.ShowDialog();
                this.DialogResult = f_SET_MODIFIER_GROUP.DialogResult;
            }
        }

        /// <summary>
        /// 모디파이어 아이템
        /// </summary>
        private void btnModifierItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_ITEM_N f_SET_MODIFIER = new F_SET_MODIFIER_ITEM_N())
            {
                f_SET_MODIFIER.ShowDialog();
                this.DialogResult = f_SET_MODIFIER.DialogResult;
            }
        }

        /// <summary>
        /// 모디파이어 등록
        /// </summary>
        private void btnApplyModifierItem_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            using (F_SET_MODIFIER_APPLY_N f_SET_MODIFIER = new F_SET_MODIFIER_APPLY_N())
            {
                f_SET_MODIFIER.ShowDialog();
                this.DialogResult = f_SET_MODIFIER.DialogResult;
            }
        }

        /// <summary>
        /// 모디파이어 설정 바로가기
        /// </summary>
        private void btnModifierSettingByMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs the close path and then reports OK to the caller without opening another form.
            btnClose_MouseClick(null, null);
            this.DialogResult = DialogResult.OK;
        }
    }
}
