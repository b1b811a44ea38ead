/*
 * Lets the user pick a modifier group in the left grid, tick which modifier items belong to it in
 * the right grid, and save that membership to the database. Loading reads the groups, the items
 * and the group-to-item link rows. Clicking a group queries its current links, ticks and colors
 * the matching item rows, and sorts ticked rows to the top. Apply deletes the group's existing
 * links and sends one insert plus one procedure call per ticked item in a single batch, then
 * reloads and re-reads the group. The setting buttons close this form and open a sibling form,
 * passing its DialogResult back to this form's caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_APPLY_N : POSForm
    {
        /// <summary>
        /// Each grid row's UserData points at a DataRow in these tables, so handlers read codes
        /// from UserData rather than from the displayed cells.
        /// </summary>
        DataTable dtModifierGroup;
        DataTable dtModifierItem;
        /// <summary>
        /// Refilled on load and after every successful apply.
        /// </summary>
        DataTable dtModifierBase;

        /// <summary>
        /// 0 until a grid is clicked, 1 after the group grid, 2 after the item grid; Up and Down do
        /// nothing while it is 0.
        /// </summary>
        int m_focus;
        string m_strFormat = string.Empty;

        public F_SET_MODIFIER_APPLY_N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Groups and items are drawn before the base rows are read; any failure is rethrown as a
        /// bare Exception, so the original message is lost.
        /// </summary>
        private void F_SET_MODIFIER_APPLY_N_Load(object sender, EventArgs e)
        {
            try
            {
                clsConfig.getformat("110", ref m_strFormat);
                LoadModifierGroup();
                LoadModifierItem();
                LoadModifierBaseData();

            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void LoadModifierGroup()
        {
            StringBuilder strQ = new StringBuilder();

            strQ.AppendLine("SELECT MODIFIER_HCODE, NAME");
            strQ.AppendLine("  FROM MODIFIER_H");
            strQ.AppendLine(" WHERE MODIFIER_HCODE != '9999'");
            strQ.AppendLine("   AND HIDE != '1'");
            strQ.AppendLine("ORDER BY NAME");

            dtModifierGroup = new DataTable();

            // If the query fails, the grid keeps whatever rows it already had.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(strQ.ToString(), dtModifierGroup))
            {
                DrawModifierGroup();
            }
        }

        private void DrawModifierGroup()
        {
            // Count 1 keeps only the header row 0, so data rows start at index 1; this is why the
            // handlers treat Row < 1 as no group selected.
            grdModifierGroup.Rows.Count = 1;

            for (int i = 0; i < dtModifierGroup.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row grdrow = grdModifierGroup.Rows.Add();

                grdrow[0] = dtModifierGroup.Rows[i]["NAME"].ToString();
                grdrow.UserData = dtModifierGroup.Rows[i];
            }

            // Clears the selection so no group counts as chosen until the user clicks one.
            grdModifierGroup.Row = -1;
        }

        private void LoadModifierBaseData()
        {
            StringBuilder strQ = new StringBuilder();

            strQ.AppendLine("SELECT MODIFIER_HCODE, MODIFIER_ECODE");
            strQ.AppendLine("  FROM MODIFIER_D");
            strQ.AppendLine(" WHERE MODIFIER_HCODE != '9999'");

            dtModifierBase = new DataTable();

            DBManager mgr = cGlobal.GetDBManager("COMMON");
            // Unlike the other loads, a failed query throws; during load it surfaces through the
            // Load handler, and after an apply it lands in the catch that shows message 5433.
            if (!mgr.SelectQuery(strQ.ToString(), dtModifierBase))
            {
                throw new Exception();
            }
        }

        private void LoadModifierItem()
        {
            StringBuilder strQ = new StringBuilder();

            strQ.AppendLine("SELECT A.MODIFIER_ECODE, A.ITEM_CODE, A.NAME");
            strQ.AppendLine("     , B.NAME1 AS INVNAME");
            strQ.AppendLine("  FROM MODIFIER_ENTITY A");
            strQ.AppendLine("  LEFT OUTER JOIN ITEM B");
            strQ.AppendLine("    ON A.ITEM_CODE = B.ITEM_CODE");
            // The outer join keeps items with no matching ITEM row; their INVNAME is DBNull and
            // shows as an empty cell.
            strQ.AppendLine(" WHERE A.MODIFIER_ECODE != '999999' AND A.HIDE=0");
            strQ.AppendLine("ORDER BY A.NAME");

            dtModifierItem = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(strQ.ToString(), dtModifierItem))
            {
                DrawModifierItem();
            }
        }

        private void DrawModifierItem()
        {
            grdModifierItem.Rows.Count = 1;

            for (int i = 0; i < dtModifierItem.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row grdrow = grdModifierItem.Rows.Add();

                grdrow[0] = false;  // 체크박스.
                grdrow[1] = dtModifierItem.Rows[i]["NAME"].ToString();
                grdrow[2] = dtModifierItem.Rows[i]["INVNAME"].ToString();
                grdrow.UserData = dtModifierItem.Rows[i];
            }

            grdModifierItem.Row = -1;
        }

        /// <summary>
        /// Ticks and colors green every item linked to the group (hidden links excluded) and
        /// unticks the rest in black; if the query fails, the ticks stay as they were but the sort
        /// still runs.
        /// </summary>
        private void CheckModifierEntity(string modifierHCode)
        {
            StringBuilder strQ = new StringBuilder();

            strQ.AppendLine("SELECT MODIFIER_ECODE FROM MODIFIER_D");
            strQ.AppendLine(String.Format(" WHERE MODIFIER_HCODE = '{0}'", EscapeSql(modifierHCode)));
            strQ.AppendLine("AND ISNULL(HIDE, 0) <> 1");
            DataTable dt = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(strQ.ToString(), dt))
            {
                List<string> li = new List<string>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Contains scans this list for every grid row, so the cost grows with items
                    // times linked codes.
                    li.Add(dt.Rows[i][0].ToString());
                }

                for (int i = 1; i < grdModifierItem.Rows.Count; i++)
                {
                    DataRow dr = grdModifierItem.Rows[i].UserData as DataRow;

                    string ecode = dr["MODIFIER_ECODE"].ToString();

                    if (li.Contains(ecode))
                    {
                        grdModifierItem.Rows[i][0] = true;
                        grdModifierItem.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        grdModifierItem.Rows[i][0] = false;
                        grdModifierItem.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }

            // A descending sort on the boolean column puts true before false, bringing linked
            // items to the top; UserData moves with each row, so the codes stay paired.
            grdModifierItem.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, 0);
        }

        private void grdModifierGroup_Click(object sender, EventArgs e)
        {
            m_focus = 1;

            // Row 0 is the header and -1 means nothing is selected.
            if (grdModifierGroup.Row < 1)
            {
                return;
            }

            DataRow drMd = grdModifierGroup.Rows[grdModifierGroup.Row].UserData as DataRow;

            CheckModifierEntity(drMd["MODIFIER_HCODE"].ToString());
            // Scrolls back to the top so the ticked rows, now sorted first, are visible.
            grdModifierItem.TopRow = 0;
        }

        private void grdModifierItem_Click(object sender, EventArgs e)
        {
            m_focus = 2;

            if (grdModifierItem.Row < 0)
            {
                return;
            }

            // Only a click in column 0 flips the tick; clicks on the name columns just select the
            // row.
            if (grdModifierItem.Col > 0)
            {
                return;
            }

            // Compares the cell's text with "True", the string form of boolean true.
            if (grdModifierItem.Rows[grdModifierItem.Row][0].ToString() == "True")
            {
                grdModifierItem.Rows[grdModifierItem.Row][0] = false;
            }
            else
            {
                grdModifierItem.Rows[grdModifierItem.Row][0] = true;
            }
        }

        private void btnApply_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing is saved unless a group row is selected.
            if (grdModifierGroup.Row < 1)
            {
                return;
            }

            DataRow dr = grdModifierGroup.Rows[grdModifierGroup.Row].UserData as DataRow;

            UpdateModifierBase(dr["MODIFIER_HCODE"].ToString());
        }

        /// <summary>
        /// Rewrites all links for one group: the first batch entry deletes its location links and
        /// MODIFIER_D rows, then each ticked item adds an insert and a PROC_MODIFIER_REGISTER call.
        /// The sequence number follows the current grid order, so three ticked rows at the top get
        /// 0, 1 and 2. With nothing ticked, the batch only deletes, which empties the group.
        /// </summary>
        private void UpdateModifierBase(string _hcode)
        {
            List<string> ls = new List<string>();
            StringBuilder strQ = new StringBuilder();
            strQ.AppendLine("DELETE MODIFIER_ENTITYLOCATION WHERE MODIFIER_HCODE = '" + EscapeSql(_hcode) + "'");
            strQ.AppendLine("DELETE MODIFIER_D WHERE MODIFIER_HCODE = '" + EscapeSql(_hcode) + "'");

            ls.Add(strQ.ToString());

            int i_seqno = 0;

            for (int i = 1; i < grdModifierItem.Rows.Count; i++)
            {
                // Column 0 only ever holds true or false, set by the draw, check and click code.
                if (Convert.ToBoolean(grdModifierItem.Rows[i][0]))
                {
                    string _ecode = (grdModifierItem.Rows[i].UserData as DataRow)["MODIFIER_ECODE"].ToString();

                    strQ = new StringBuilder();

                    strQ.AppendLine("INSERT INTO MODIFIER_D (MODIFIER_HCODE, MODIFIER_ECODE,HIDE) ");
                    strQ.AppendLine(String.Format("VALUES ('{0}', '{1}','0') ", EscapeSql(_hcode), EscapeSql(_ecode)));
                    strQ.AppendLine(String.Format("EXEC PROC_MODIFIER_REGISTER '{0}', '{1}', '{2}' ", EscapeSql(_hcode), EscapeSql(_ecode), i_seqno));

                    ls.Add(strQ.ToString());
                    i_seqno++;
                }
            }

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(ls))
            {
                try
                {
                    LoadModifierBaseData();

                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("",clsConfig.getmsg("1000")))
                        frm.ShowDialog();
                    // Re-reads the still-selected group from the database so the grid shows what
                    // was actually stored.
                    grdModifierGroup_Click(null, null);                     // Menu Update하지 않는다.
                }
                catch
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("",clsConfig.getmsg("5433")))
                        frm.ShowDialog();
                }
            }
            else
            {
                // On a failed batch the user's ticks stay in the grid, so Apply can be pressed
                // again.
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("",clsConfig.getmsg("5638")))
                    frm.ShowDialog();
            }
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by three rows in whichever grid was clicked last.
            if (m_focus == 1)
            {
                grdModifierGroup.TopRow -= 3;
            }
            else if (m_focus == 2)
            {
                grdModifierItem.TopRow -= 3;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_focus == 1)
            {
                grdModifierGroup.TopRow += 3;
            }
            else if (m_focus == 2)
            {
                grdModifierItem.TopRow += 3;
            }
        }

        private void btnAdditionalItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            // Closes this form before opening the other one modally; the child's DialogResult is
            // then copied so this form's caller receives it.
            btnClose_MouseClick(null, null);

            using (F_SET_MODIFIER_ADDITIONALTYPE_N frm = new F_SET_MODIFIER_ADDITIONALTYPE_N())
            {
                frm.ShowDialog();
                DialogResult = frm.DialogResult;
            }
        }

        private void btnModifierGroupSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);

            using (F_SET_MODIFIER_GROUP_N frm = new F_SET_MODIFIER_GROUP_N())
            {
                frm.ShowDialog();
                DialogResult = frm.DialogResult;
            }
        }

        private void btnModifierItemSetting_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);

            using (F_SET_MODIFIER_ITEM_N frm = new F_SET_MODIFIER_ITEM_N())
            {
                frm.ShowDialog();
                DialogResult = frm.DialogResult;
            }
        }

        private void btnApplyModifierItem_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);

            // Opens a fresh instance of this same form.
            using (F_SET_MODIFIER_APPLY_N frm = new F_SET_MODIFIER_APPLY_N())
            {
                frm.ShowDialog();
                DialogResult = frm.DialogResult;
            }
        }

        private void btnModifierSettingByMenu_MouseClick(object sender, MouseEventArgs e)
        {
            btnClose_MouseClick(null, null);
            // Hands OK back to this form's caller without opening another form.
            DialogResult = DialogResult.OK;
        }
    }
}
