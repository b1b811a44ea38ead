/*
 * Lets the user grant security items (BAS_D rows under 'SU') either to a security level or to a
 * single employee, depending on the type string given to the constructor. On load, the left grid
 * grdGRADE is filled with levels or employees. Choosing a row there reloads the right grid
 * grdSecurity with the items, each with a SEL check built from the existing SECURITY rows. Clicks
 * on grdSecurity set mIsChange. Save then deletes the holder's SECURITY rows and inserts one per
 * checked item, and in EMP mode also points EMPLOYEE_SECURITY at 'SC100'. The two text boxes
 * filter their grids by hiding rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System.Linq;
using RENRAVEL.CustomControl.Buttons;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_SECURITY : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Set by any click on grdSecurity. SaveSecurity writes only while it is true, and btnSave
        /// clears it after a successful save.
        /// </summary>
        private bool mIsChange;
        /// <summary>
        /// Result of the last LocalSaveProcess, read by btnSave_MouseClick after SaveSecurity
        /// returns.
        /// </summary>
        private bool mSuccess;
        /// <summary>
        /// "LEVEL" or "EMP" picks the queries. With the parameterless constructor it stays empty,
        /// so Load matches no case and grdGRADE is never filled.
        /// </summary>
        private string mSecurityType = string.Empty;

        public F_SET_SECURITY()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// LEVEL : Security Level
        /// EMP   : 직원
        /// </summary>
        public F_SET_SECURITY(string _type)
        {
            this.InitializeComponent();

            this.mSecurityType = _type;

            // Keeps only the header row, so the right grid stays empty until a left row is chosen,
            // instead of the 13 rows set in the designer.
            this.grdSecurity.Rows.Count = 1;
        }

        private void F_SET_SECURITY_Load(object sender, EventArgs e)
        {
            switch (this.mSecurityType)
            {
                case "LEVEL":
                    this.lblTitle.Text = clsConfig.getmsg("5755");
                    // Column 1 of grdGRADE is also the column txtSecurityLevel searches in
                    // txtSearch_TextChanged.
                    this.grdGRADE.Cols[1].Caption = clsConfig.getmsg("1230");
                    this.lblMessage.Text = clsConfig.getmsg("5706");
                    LoadGrid_grdLevel();
                    break;

                case "EMP":
                    this.lblTitle.Text = clsConfig.getmsg("5756");
                    this.grdGRADE.Cols[1].Caption = clsConfig.getmsg("5161");
                    this.lblMessage.Text = clsConfig.getmsg("5705");
                    LoadGrid_grdEmp();
                    break;
                    
                default:
                    break;
            }

            // The header check of SEL (column 1) starts unchecked. grdSecurity_Click toggles it as
            // a select-all.
            grdSecurity.SetCellCheck(0, 1, CheckEnum.Unchecked);
        }

        private void LoadGrid_grdEmp()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT EMPLOYEE_CODE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) AS NAME ");
            sbSql.AppendLine("FROM EMPLOYEE ");
            // Hidden employees are left out.
            sbSql.AppendLine("WHERE HIDE <> '1' ");
            sbSql.AppendLine("ORDER BY FIRSTNAME, LASTNAME ");

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dt))
            {
                // The grid's CODE column holds the employee code, as the level code in LEVEL mode.
                dt.Columns["EMPLOYEE_CODE"].ColumnName = "CODE";
                grdGRADE.FillGrid(dt);
            }
        }

        private void LoadGrid_grdLevel()
        {
            StringBuilder sbSql = new StringBuilder();
            // CODE is the header code joined to the trimmed number, e.g. 'SC' and 5 give 'SC5'.
            // This is the same form as the 'SC100' literal used for employee-specific rights.
            sbSql.AppendLine("SELECT BASH_CODE+LTRIM(STR(BASD_CODE)) AS CODE, NAME ");
            sbSql.AppendLine("FROM BAS_D ");
            // SC100 and SC101 are excluded from the level list. SC100 is the code under which EMP
            // mode stores per-employee rights.
            sbSql.AppendLine("WHERE BASH_CODE = 'SC' AND BASD_CODE NOT IN ('100','101') AND HIDE <> '1' ");
            // Keeps rows whose FILED19 is null or equals the current mode as an integer.
            sbSql.AppendLine("AND (FILED19 IS NULL OR FILED19='" + (int)PME_Common.CurrentMode + "')");
            sbSql.AppendLine("ORDER BY NAME "); 
            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dt))
            {
                grdGRADE.FillGrid(dt);
            }
        }

        /// <summary>
        /// 전체 Security를 Loading한다.
        /// </summary>
        private void LoadgrdSecurity()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT BASH_CODE+LTRIM(STR(BASD_CODE)) AS CODE ");
            // SEL is the inverse of HIDE: HIDE '0' gives '1', while any other value, null
            // included, gives '0'.
            sbSql.AppendLine("\t\t, CASE (ISNULL(HIDE, '1'))  WHEN '0' THEN '1' ELSE '0' END AS SEL ");
            sbSql.AppendLine("\t\t, NAME,FILED20 ");
            sbSql.AppendLine("\t\t, ''   ");
            sbSql.AppendLine("FROM BAS_D    ");
            sbSql.AppendLine("WHERE BASH_CODE ='SU'  ");

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dt))
            {
                grdSecurity.FillGrid(dt);
                this.grdSecurity.AutoSizeRows();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Needs a chosen data row on the left (row 0 is the header) and at least one item row
            // on the right.
            if ((grdGRADE == null) || (grdGRADE.Row < 1)) return;

            if (this.grdSecurity.Rows.Count <= 1) return;

            SaveSecurity();
            if (mSuccess) mIsChange = false;
        }

        private bool SaveSecurity()
        {
            // When nothing was changed, this returns true without a database write or a message.
            if (mIsChange)
            {
                mSuccess = LocalSaveProcess();
                if (mSuccess)
                {
                    using (F_BAS_MESSAGE binfo = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        binfo.ShowDialog();
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE binfo = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        binfo.ShowDialog();
                    }                    
                }
                return mSuccess;
            }
            else
            {
                return true;
            }
    }

    private static string SqlText(string value)
    {
      // Doubles single quotes so the value stays inside its SQL string literal. Null is returned
      // unchanged.
      return value == null ? value : value.Replace("'", "''");
    }

    private bool LocalSaveProcess()
    {
      ArrayList cmdList = new ArrayList();
      StringBuilder sbSql = new StringBuilder();

      // The delete comes first so that items now unchecked disappear, and the inserts below add
      // back only the checked ones. Only rows whose SECURITY_TYPE is null or 'P' are removed.
      sbSql.AppendLine("DELETE FROM SECURITY ");

      if (this.mSecurityType == "LEVEL")
      {
        // A level's rows are keyed by the level code with employee '000000'. An employee's rows
        // are keyed by 'SC100' with the employee code.
        sbSql.AppendLine(string.Format("WHERE BASH_SC = '{0}' ", SqlText(this.grdGRADE.Rows[this.grdGRADE.RowSel]["CODE"].ToString())));
        sbSql.AppendLine("AND EMPLOYEE_CODE = '000000'  ");
      }
      else
      {
        sbSql.AppendLine("WHERE BASH_SC = 'SC100' ");
        sbSql.AppendLine(string.Format("AND EMPLOYEE_CODE = '{0}'  ", SqlText(this.grdGRADE.Rows[this.grdGRADE.RowSel]["CODE"].ToString())));
      }

      sbSql.AppendLine("AND ISNULL(SECURITY_TYPE, 'P')  = 'P' ");
      sbSql.AppendLine(" ");
      cmdList.Add(sbSql.ToString());

      // Row 0 is the header. A null SEL counts as unchecked. Any other value is cast to bool: SEL
      // is a Boolean column, so the grid holds the SQL's '1'/'0' as true/false.
      for (int intRow = 1; intRow < this.grdSecurity.Rows.Count; intRow++)
      {
        string check = string.Empty;
        if (this.grdSecurity.Rows[intRow]["SEL"] == null)
        {
          check = "0";
        }
        else
        {
          check = (bool) this.grdSecurity.Rows[intRow]["SEL"] ? "1" : "0";
        }

        // Only checked items are inserted, so PASSWORDCHK is always '1' here. ReLoadgrdSecurity
        // reads that value back as SEL = '1'.
        if (check == "1")
        {
          sbSql = new StringBuilder();
          sbSql.AppendLine("INSERT INTO SECURITY (BASH_SC, EMPLOYEE_CODE, BAS_SU, PASSWORDCHK)  ");

          if (this.mSecurityType == "LEVEL")
          {
            sbSql.Append(string.Format("VALUES ('{0}' ", SqlText(this.grdGRADE.Rows[this.grdGRADE.RowSel]["CODE"].ToString())));
            sbSql.Append(string.Format(", '000000' "));
          }
          else
          {
            sbSql.Append(string.Format("VALUES ('SC100' "));
            sbSql.Append(string.Format(", '{0}' ", SqlText(this.grdGRADE.Rows[this.grdGRADE.RowSel]["CODE"].ToString())));
          }
          sbSql.Append(string.Format(", '{0}' ", SqlText(this.grdSecurity.Rows[intRow]["CODE"].ToString())));
          sbSql.AppendLine(string.Format(", '{0}' ) ", check));
          sbSql.AppendLine(" ");
          cmdList.Add(sbSql.ToString());
        }
      }

      // Moves the employee to level SC100, so the next LoadSecurityLevel returns 'SC100' and the
      // reload reads the employee-specific rows just written.
      if (this.mSecurityType == "EMP")
      {
        sbSql = new StringBuilder();
        sbSql.AppendLine("UPDATE EMPLOYEE_SECURITY ");
        sbSql.AppendLine("SET BASH_SC = 'SC100' ");
        sbSql.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlText(this.grdGRADE.Rows[this.grdGRADE.RowSel]["CODE"].ToString())));
        sbSql.AppendLine(" ");
        cmdList.Add(sbSql.ToString());
      }

      // The delete, the inserts and any update go to ExecuteQuery together as one list.
      return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmdList);
    }

    private void grdSecurity_Click(object sender, EventArgs e)
    {
      POSGrid grd = sender as POSGrid;
      if (grd != null)
      {
        HitTestInfo hitTest = grd.HitTest();
        
        // Clicks that do not land on a row are ignored.
        if (hitTest.Row < 0) return;

        int colSel = grd.Cols.IndexOf("SEL");
        // A click on the header flips the header check and copies the new state to every row,
        // starting at 0.
        if (colSel >= 0 && hitTest.Row == 0)            
        {
          CheckEnum check = grd.GetCellCheck(0, colSel);
          if (check == CheckEnum.Unchecked)
          {
            grd.SetCellCheck(0, colSel, CheckEnum.Checked); 
            check = CheckEnum.Checked;
          }
          else
          {
            grd.SetCellCheck(0, colSel, CheckEnum.Unchecked);
            check = CheckEnum.Unchecked;
          }

          for(int i = 0; i < grd.Rows.Count; i++)
          {
            grd.SetCellCheck(i, colSel, check);                                      
          }
        }
        else if (colSel == 1 && hitTest.Row > 0)                        // 1: Seleted
        {      
          CheckEnum check = grd.GetCellCheck(hitTest.Row, colSel);
          if (check == CheckEnum.Unchecked)
          {
            grd.SetCellCheck(hitTest.Row, colSel, CheckEnum.Checked);  
          }
          else
          {
            grd.SetCellCheck(hitTest.Row, colSel, CheckEnum.Unchecked);
          }
        }

        // Save 버튼 활성화
        mIsChange = true;
      }
    }

    private void grdSecurity_BeforeSort(object sender, SortColEventArgs e)
    {
      if (sender is POSGrid)
      {
        POSGrid grd = sender as POSGrid;
        if (e.Col == grd.Cols.IndexOf("SEL"))
        {
          // Sorting by the SEL column is cancelled.
          e.Cancel = true;
        }
      }
    }

    private void grdGRADE_RowColChange(object sender, EventArgs e)
    {
      // Row 0 is the header, so a left-grid selection counts only from row 1.
      if ((grdGRADE != null) && (grdGRADE.Rows.Count >= 1) && (grdGRADE.Row >= 1))
      {
        if (grdGRADE.Rows[grdGRADE.RowSel]["CODE"] != null)
        {
          ReLoadgrdSecurity(grdGRADE.Rows[grdGRADE.RowSel]["CODE"].ToString());
        }
      }
    }

    /// <summary>
    /// grid Security를 Loading한다.
    /// </summary>
    private void ReLoadgrdSecurity(string _code)
    {
      // The display text comes from the LANGUAGE column named by the LOCALE/LANG ini value, or ENG
      // if it is empty. Doubling ']' keeps the value inside the bracketed identifier.
      string useLang = clsUtil.readini("LOCALE", "LANG");
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("SELECT A.BASH_CODE+LTRIM(STR(A.BASD_CODE)) AS CODE ");
      // SEL follows PASSWORDCHK: null or '0' gives '0', anything else '1'. An item with no
      // matching SECURITY row gets null from the left join, so it shows unchecked.
      sbSql.AppendLine("\t\t,  CASE (ISNULL(PASSWORDCHK,'0')) WHEN '0' THEN '0' ELSE '1'  END AS SEL, L.[" + (string.IsNullOrEmpty(useLang) ? "ENG" : useLang.Replace("]", "]]")) + "], PASSWORDCHK   ");
      sbSql.AppendLine("FROM BAS_D A  ");
      sbSql.AppendLine("LEFT JOIN [LANGUAGE] L ON L.ID=FILED20");
      sbSql.AppendLine("LEFT OUTER JOIN SECURITY B  ");
      if (this.mSecurityType == "LEVEL")
      {
        sbSql.AppendLine(string.Format("ON (A.BASH_CODE+LTRIM(STR(A.BASD_CODE)) = B.BAS_SU AND B.BASH_SC = '{0}' AND B.EMPLOYEE_CODE = '000000' ) ", SqlText(_code)));
      }
      else
      {
        // An employee whose level is SC100 sees their own rows. Any other employee sees the rights
        // of their level (employee '000000'). Saving from that view turns those rights into
        // employee-specific SC100 rows and changes the level to SC100.
        string SecurityLevel = LoadSecurityLevel(_code);
        if (SecurityLevel == "SC100")
        {
          sbSql.AppendLine(string.Format("ON (A.BASH_CODE+LTRIM(STR(A.BASD_CODE)) = B.BAS_SU AND B.BASH_SC = '{0}' AND B.EMPLOYEE_CODE = '{1}' ) ", "SC100", SqlText(_code)));
        }
        else
        {
          sbSql.AppendLine(string.Format("ON (A.BASH_CODE+LTRIM(STR(A.BASD_CODE)) = B.BAS_SU AND B.BASH_SC = '{0}' AND B.EMPLOYEE_CODE = '000000' ) ", SqlText(SecurityLevel)));
        }
      }
      sbSql.AppendLine("WHERE A.BASH_CODE ='SU' AND A.HIDE <> '1'   ");
      sbSql.AppendLine("AND (FILED19 IS NULL OR FILED19='" + (int)PME_Common.CurrentMode + "')");
      sbSql.AppendLine("ORDER BY A.BASH_CODE   ");

      DataTable dt = new DataTable();
      if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dt))
      {
        // The text column is named after the language; the grid's NAME column (2) shows it.
        dt.Columns[2].ColumnName = "NAME";
        grdSecurity.FillGrid(dt);
      }
    }

    /// <summary>
    /// security 테이블에서 해당 직원의 security level을 가져온다. 
    /// </summary>
    private string LoadSecurityLevel(string empCode)
    {
      StringBuilder sbSql = new StringBuilder();
      sbSql.AppendLine("SELECT BASH_SC");
      sbSql.AppendLine(" FROM EMPLOYEE_SECURITY ");
      sbSql.AppendLine(string.Format(" WHERE EMPLOYEE_CODE = '{0}'", SqlText(empCode)));

      // The caller compares this result with 'SC100' to choose which SECURITY rows to join.
      return cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString());
    }

    private void btnGradeUp_MouseClick(object sender, MouseEventArgs e)
    {
      POSGrid grd = this.grdGRADE;
      // Each up/down button scrolls its grid by six rows.
      grd.TopRow = grd.TopRow - 6;
    }

    private void btnGradeDown_MouseClick(object sender, MouseEventArgs e)
    {
      POSGrid grd = this.grdGRADE;
      grd.TopRow = grd.TopRow + 6;
    }

    private void btnSecurityUp_MouseClick(object sender, MouseEventArgs e)
    {
      POSGrid grd = this.grdSecurity;
      grd.TopRow = grd.TopRow - 6;
    }

    private void btnSecurityDown_MouseClick(object sender, MouseEventArgs e)
    {
      POSGrid grd = this.grdSecurity;
      grd.TopRow = grd.TopRow + 6;
    }

    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        // The sender's name picks the grid. txtSecurityLevel searches column 1 of grdGRADE, and
        // the other box searches column 2 (NAME) of grdSecurity.
        var grd = txt.Name.Equals("txtSecurityLevel") ? grdGRADE : grdSecurity;
        // Redraw is off during the loops so the grid repaints once at the end.
        grd.Redraw = false;

        var searchIdx = txt.Name.Equals("txtSecurityLevel") ? 1 : 2;
        var searchValue = txt.Text.ToLower();
        // Every data row is shown again first, so a shorter search can bring rows back. Row 0, the
        // header, is never hidden.
        foreach (Row r in grd.Rows.OfType<Row>().Where(m => m.Index != 0))
        {
            r.Visible = true;
        }

        if (!string.IsNullOrWhiteSpace(searchValue))
        {
            // The match is a case-insensitive substring test on the lower-cased text. Blank or
            // whitespace-only text leaves all rows visible.
            foreach (Row r in grd.Rows.OfType<Row>().Where(m => m.Index != 0 && !Convert.ToString(m[searchIdx]).ToLower().Contains(searchValue)))
            {
                r.Visible = false;
            }
        }
        grd.Redraw = true;
    }
    }
}
