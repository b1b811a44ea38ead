/*
 * A modal dialog that adds or edits one employee time-card row (clock in/out) or one break row,
 * and writes it to the COMMON database. The caller passes the row kind ("CLOCK" or "BREAK"), a
 * new/edit flag and a source DataRow; Load builds the type list, LoadData copies the row into the
 * pickers and memo boxes, and then selecting the type enables one panel and disables the other.
 * Save goes to UpdateData or to one of the two insert methods. Each of these first validates the
 * pickers through CheckTime, then runs parameterized SQL, shows a result message, sets
 * DialogResult and closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPCLOCK_N_ADD : ZENMETOR.Util.POSForm
    {
        public F_OPER_EMPCLOCK_N_ADD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The kind string is compared to "CLOCK" and "BREAK" elsewhere. In edit mode, and when
        /// adding a break, the row must carry HDATE and HNO (plus SNO for break edits), because the
        /// save SQL reads them from it.
        /// </summary>
        public F_OPER_EMPCLOCK_N_ADD(string p_type, bool newtype, DataRow userdata)
        {
            InitializeComponent();

            this.drData = userdata;
            this.type = p_type;
            this.isNew = newtype;
        }

        private void F_OPER_EMPCLOCK_N_ADD_Load(object sender, EventArgs e)
        {
            // LoadType must run before the type is selected below, or the combo box has no data to
            // match the value against. LoadData runs before that selection, so the pickers already
            // hold their values when panels are enabled or disabled.
            this.LoadType();
            this.LoadData();

            // Setting SelectedValue raises cboType_SelectedValueChanged, which enables the panel
            // for this kind. With an empty type nothing is selected and every picker keeps its
            // designer-enabled state.
            if (!string.IsNullOrEmpty(this.type))
            {
                this.cboType.SelectedValue = this.type;
            }

            if(this.isNew)
            {
                this.label1.Text = clsConfig.getmsg("1660"); //"New";

                // A new break attaches to the time-card row passed in (its HDATE/HNO), so the
                // employee cannot be changed. A new clock entry may pick one.
                if(type != "BREAK" )
                {
                    this.btnSelEmployee.Enabled = true;
                }
                else
                {
                    this.btnSelEmployee.Enabled = false;
                }
            }
            else
            {
                this.label1.Text = clsConfig.getmsg("1139"); //"Edit";
                
                this.btnSelEmployee.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the editors from drData. For each time, a non-empty ASTART_DATE/AEND_DATE style
        /// value takes precedence over the RSTART_DATE/REND_DATE one. A missing clock time falls
        /// back to now, and a missing break time falls back to midnight of the matching clock
        /// picker's date.
        /// </summary>
        private void LoadData()
        {
            // These columns must exist on any row passed in, or the indexer throws before any
            // field is set.
            if (this.drData != null)
            {
                clockInR = this.drData["RSTART_DATE"].ToString();
                clockInE = this.drData["ASTART_DATE"].ToString();

                clockOutR = this.drData["REND_DATE"].ToString();
                clockOutE = this.drData["AEND_DATE"].ToString();

                breakInR = this.drData["BRRSTART_DATE"].ToString();
                breakInE = this.drData["BRASTART_DATE"].ToString();

                breakOutR = this.drData["BRREND_DATE"].ToString();
                breakOutE = this.drData["BRAEND_DATE"].ToString();
            }

            if (!this.isNew && drData != null)
            {
                // The first column of the row is shown as the employee name. In edit mode the text
                // box Tag is not set, and only the insert path checks it.
                this.txtEmployeeName.Text = drData[0].ToString().Trim();

                // Example: ASTART_DATE empty and RSTART_DATE holding 09:00 gives a 09:00 clock-in;
                // if both are empty the picker shows the current time.
                if (string.IsNullOrEmpty(clockInE))
                {
                    this.dpClockIn.Value = clockInR == string.Empty ? DateTime.Now : DateTime.Parse(clockInR);
                }
                else
                {
                    this.dpClockIn.Value = DateTime.Parse(clockInE);
                }

                if (string.IsNullOrEmpty(clockOutE))
                {
                    this.dpClockOut.Value = clockOutR == string.Empty ? DateTime.Now : DateTime.Parse(clockOutR);
                }
                else
                {
                    this.dpClockOut.Value = DateTime.Parse(clockOutE);
                }

                // The break-in fallback uses dpClockIn, so the clock pickers must already be set
                // above. Example: clock-in 09:15 with no break data gives a break-in of 00:00 that
                // day.
                if (string.IsNullOrEmpty(breakInE))
                {
                    this.dpBreakIn.Value = breakInR == string.Empty ? this.dpClockIn.Value.Date : DateTime.Parse(breakInR);
                }
                else
                {
                    this.dpBreakIn.Value = DateTime.Parse(breakInE);
                }

                if (string.IsNullOrEmpty(breakOutE))
                {
                    this.dpBreakOut.Value = breakOutR == string.Empty ? this.dpClockOut.Value.Date : DateTime.Parse(breakOutR);
                }
                else
                {
                    this.dpBreakOut.Value = DateTime.Parse(breakOutE);
                }

                this.txtClockMemo.Text = drData["TIMECLOCK_NOTE"].ToString();
                // The break memo shows RNOTE when it has text, otherwise ANOTE.
                this.txtBreakMemo.Text = drData["RNOTE"].ToString() == string.Empty ? drData["ANOTE"].ToString() : drData["RNOTE"].ToString();
            }
            else if (this.isNew)
            {
                // With no row, a new entry starts both clock pickers at now and opens the employee
                // picker at once, during Load, before the form is shown.
                if (this.drData == null)
                {
                    this.dpClockIn.Value = DateTime.Now;
                    this.dpClockOut.Value = DateTime.Now;
                    this.cboType.Enabled = false;
                    this.btnSelEmployee_MouseClick(null, null);
                    return;
                }

                // A new entry built from a row takes the name from the first column and the
                // employee code from the second. The code is kept in Tag, which InsertClockInOut
                // reads.
                this.txtEmployeeName.Text = drData[0].ToString().Trim();
                this.txtEmployeeName.Tag = drData[1].ToString().Trim();
                
                if (string.IsNullOrEmpty(clockInE))
                {
                    this.dpClockIn.Value = clockInR == string.Empty ? DateTime.Now : DateTime.Parse(clockInR);
                }
                else
                {
                    this.dpClockIn.Value = DateTime.Parse(clockInE);
                }

                if (string.IsNullOrEmpty(clockOutE))
                {
                    this.dpClockOut.Value = clockOutR == string.Empty ? DateTime.Now : DateTime.Parse(clockOutR);
                }
                else
                {
                    this.dpClockOut.Value = DateTime.Parse(clockOutE);
                }

                // Break pickers start at midnight of the clock dates. CheckTime requires a break
                // to lie between clock-in and clock-out, so the user must move them unless
                // clock-in is itself at midnight.
                this.dpBreakIn.Value = this.dpClockIn.Value.Date;
                this.dpBreakOut.Value = this.dpClockOut.Value.Date;
                this.btnSelEmployee.Enabled = false;
                this.txtClockMemo.Text = drData["TIMECLOCK_NOTE"].ToString();
            }
        }

        /// <summary>
        /// Load Type
        /// </summary>
        private void LoadType()
        {
            DataTable dt = new DataTable();
            DataColumn C1 = new DataColumn("TEXT", typeof(string));
            DataColumn C2 = new DataColumn("VALUE", typeof(string));

            dt.Columns.Add(C1);
            dt.Columns.Add(C2);

            dt.Rows.Add(string.Format("{0} / {1}", clsConfig.getmsg("5080"), clsConfig.getmsg("5081")), "CLOCK");
            dt.Rows.Add(string.Format("{0} / {1}", clsConfig.getmsg("5082"), clsConfig.getmsg("5083")), "BREAK");

            // C1.ToString() yields the column name "TEXT", so the list is ordered by the
            // translated labels and the order can differ by language.
            dt.DefaultView.Sort = C1.ToString();

            this.cboType.DisplayMember = "TEXT";
            this.cboType.ValueMember = "VALUE";
            this.cboType.DataSource = dt;
            // No item is selected after binding, so the SelectedValueChanged handler returns early
            // on the null value until Load sets the type.
            this.cboType.SelectedIndex = -1;
        }

        /// <summary>
        /// Select employee button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the employee picker modally. On OK it looks the chosen code up in
            // VIEW_EMPLOYEE and stores the name as text and the code in Tag.
            using (POP.ETC.F_SELECT_EMP selectemp = new POP.ETC.F_SELECT_EMP())
            {
                selectemp.ShowDialog();

                if (selectemp.DialogResult == DialogResult.OK)
                {
                    StringBuilder strb = new StringBuilder();
                    strb.AppendLine("SELECT * FROM dbo.VIEW_EMPLOYEE ");
                    // Single quotes in the code are doubled because the value is put into the SQL
                    // text directly. A null code becomes an empty string.
                    strb.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", (selectemp.GetSelEmpcode() ?? string.Empty).Replace("'", "''")));

                    DataTable dt = new DataTable();

                    if (cGlobal.GetDBManager("COMMON").SelectQuery(strb.ToString(), dt))
                    {
                        this.txtEmployeeName.Text = dt.Rows[0]["EMPLOYEE_NAME"].ToString();
                        // Tag is what later marks an employee as chosen. If the lookup query
                        // fails, the name and Tag keep their old values.
                        this.txtEmployeeName.Tag = dt.Rows[0]["EMPLOYEE_CODE"].ToString();
                    }

                    selectemp.Dispose();
                }
            }
        }

        /// <summary>
        /// save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // The branch is chosen by the isNew flag and the type string from the constructor, not
            // by the combo box, which the designer leaves disabled.
            if(!this.isNew)
            {
                UpdateData();
            }
            else
            {
                // Any type other than "CLOCK", including an empty one, goes to the break insert,
                // which reads HDATE and HNO from drData.
                if (this.type.Equals("CLOCK"))
                {
                    this.InsertClockInOut();
                }
                else
                {
                    this.InsertBreakInOut();
                }
            }
        }

        /// <summary>
        /// Input Clock In/OUT
        /// </summary>
        private void InsertClockInOut()
        {
            // Tag is null until an employee is chosen, through the picker or from the row's second
            // column. Without it the insert stops and returns to the name box.
            if(this.txtEmployeeName.Tag == null)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5505")))
                {
                    message.ShowDialog();
                    this.txtEmployeeName.Focus();
                }

                return;
            }

            // 출퇴근시간 체크
            string start = string.Empty;
            string end = string.Empty;

            // The && skips the CLOCKOUT check when CLOCKIN fails, so focus stays on the picker
            // that was checked first. The picker text (format MM-dd-yyyy HH:mm:ss) is what gets
            // sent as the date values.
            if (CheckTime(this.dpClockIn.Text.Trim(), "CLOCKIN") && CheckTime(this.dpClockOut.Text.Trim(), "CLOCKOUT"))
            {
                start = this.dpClockIn.Text.Trim();
                end = this.dpClockOut.Text.Trim();
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1982")))
                {
                    message.ShowDialog();
                }

                return;
            }

            // The time-card date key is the clock-in day as yyyyMMdd, even when clock-out falls on
            // a later day.
            string hdate = this.dpClockIn.Value.ToString("yyyyMMdd");
            string employee_code = this.txtEmployeeName.Tag.ToString();

            StringBuilder strb = new StringBuilder();
            strb.AppendLine("INSERT INTO [EMPLOYEE_TIMECARD] ");
            strb.AppendLine("           ([HDATE] ");
            strb.AppendLine("           ,[HNO] ");
            strb.AppendLine("           ,[EMPLOYEE_CODE] ");
            strb.AppendLine("           ,[APPLY_EMPCODE] ");
            strb.AppendLine("           ,[RSTART_DATE] ");
            strb.AppendLine("           ,[REND_DATE] ");
            strb.AppendLine("           ,[ASTART_DATE] ");
            strb.AppendLine("           ,[AEND_DATE] ");
            strb.AppendLine("           ,[ANOTE] ");
            strb.AppendLine(") SELECT ");
            strb.AppendLine("         @hdate ");
            // HNO is numbered per HDATE: the first card of a day gets 1001 and later ones get
            // MAX(HNO)+1, for example 1001, 1002 and so on. The number is computed inside the
            // INSERT itself.
            strb.AppendLine("        , (SELECT ISNULL(MAX(HNO) + 1, '1001') FROM EMPLOYEE_TIMECARD  ");
            strb.AppendLine("           WHERE HDATE = @hdate) ");
            strb.AppendLine("        , @employee_code ");
            strb.AppendLine("        , @apply_empcode ");
            strb.AppendLine("        , @start_date ");
            strb.AppendLine("        , @end_date ");
            // The same start and end values fill both the R and A column pairs, so a new card
            // starts with identical original and applied times.
            strb.AppendLine("        , @start_date ");
            strb.AppendLine("        , @end_date ");
            strb.AppendLine("        , @anote ");
            
            SqlCommand sqlcomm = new SqlCommand();
            sqlcomm.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = hdate;
            sqlcomm.Parameters.AddWithValue("@employee_code", SqlDbType.Char).Value = employee_code;
            // APPLY_EMPCODE records the number returned by clsUtil.getempno() for the clock insert
            // and update.
            sqlcomm.Parameters.AddWithValue("@apply_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            sqlcomm.Parameters.AddWithValue("@start_date", SqlDbType.DateTime).Value = start;
            sqlcomm.Parameters.AddWithValue("@end_date", SqlDbType.DateTime).Value = end;
            sqlcomm.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.txtClockMemo.Text.Trim();
            
            sqlcomm.CommandText = strb.ToString();

            if(cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcomm))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                    // On both success and failure the form closes; the caller tells them apart by
                    // OK versus Cancel.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    message.ShowDialog();
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Input Break In/OUT
        /// </summary>
        private void InsertBreakInOut()
        {
            // 휴식시간 체크
            string breakIn = string.Empty;
            string breakOut = string.Empty;

            // Both break checks also compare against the clock pickers, which were loaded from
            // drData and stay disabled in break mode.
            if( CheckTime(this.dpBreakIn.Text.Trim(), "BREAKIN") &&
                 CheckTime(this.dpBreakOut.Text.Trim(), "BREAKOUT"))
            {
                breakIn = this.dpBreakIn.Text.Trim();
                breakOut = this.dpBreakOut.Text.Trim();
            }
            else
            {
                using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1982")))
                {
                    message.ShowDialog();
                }

                return;
            }

            StringBuilder strb = new StringBuilder();
            strb.AppendLine("INSERT INTO EMPLOYEE_BREAK( ");
            strb.AppendLine("	        [HDATE] ");
            strb.AppendLine("    	  , [HNO] ");
            strb.AppendLine("		  , [SNO] ");
            strb.AppendLine("		  , [APPLY_EMPCODE] ");
            strb.AppendLine("		  , [RSTART_DATE] ");
            strb.AppendLine("		  , [REND_DATE] ");
            strb.AppendLine("		  , [ASTART_DATE] ");
            strb.AppendLine("		  , [AEND_DATE] ");
            strb.AppendLine("		  , [ANOTE]) ");
            strb.AppendLine("SELECT  @hdate ");
            strb.AppendLine("           , @hno ");
            // SNO numbers breaks within one time card (HDATE plus HNO), starting at 1 and then
            // MAX(SNO)+1.
            strb.AppendLine("           ,( SELECT ISNULL(MAX(SNO) + 1, 1) ");
            strb.AppendLine("              FROM EMPLOYEE_BREAK ");
            strb.AppendLine("              WHERE HDATE = @hdate ");
            strb.AppendLine("              AND HNO = @hno) ");
            strb.AppendLine("           , @apply_empcode ");
            strb.AppendLine("           , @start_date ");
            strb.AppendLine("           , @end_date ");
            strb.AppendLine("           , @start_date ");
            strb.AppendLine("           , @end_date ");
            strb.AppendLine("           , @anote ");

            SqlCommand sqlcomm = new SqlCommand();
            // HDATE and HNO come from the source time-card row, so this path needs a non-null
            // drData with those columns.
            sqlcomm.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = this.drData["HDATE"].ToString();
            sqlcomm.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = this.drData["HNO"].ToString();
            // Unlike the clock insert, APPLY_EMPCODE here is taken from the row's EMPLOYEE_CODE
            // column.
            sqlcomm.Parameters.AddWithValue("@apply_empcode", SqlDbType.Char).Value = this.drData["EMPLOYEE_CODE"].ToString();
            sqlcomm.Parameters.AddWithValue("@start_date", SqlDbType.DateTime).Value = breakIn;
            sqlcomm.Parameters.AddWithValue("@end_date", SqlDbType.DateTime).Value = breakOut;
            sqlcomm.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.txtBreakMemo.Text.Trim();

            sqlcomm.CommandText = strb.ToString();

            if(cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcomm))
            {
                using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    message.ShowDialog();
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// update time data
        /// </summary>
        private void UpdateData()
        {
            StringBuilder strb = new StringBuilder();
            SqlCommand sqlcomm = new SqlCommand();

            // The kind is again taken from the constructor's type string. "CLOCK" updates the time
            // card, and anything else updates a break row.
            if(this.type.Equals("CLOCK"))
            {
                string start = string.Empty;
                string end = string.Empty;

                if (CheckTime(this.dpClockIn.Text.Trim(), "CLOCKIN") && CheckTime(this.dpClockOut.Text.Trim(), "CLOCKOUT"))
                {
                    start = this.dpClockIn.Text.Trim();
                    end = this.dpClockOut.Text.Trim();
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE message = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1982")))
                    {
                        message.ShowDialog();
                    }

                    return;
                }


                // Only the A columns, ANOTE and APPLY_EMPCODE change. The R columns written at
                // insert time are left as they were.
                strb.AppendLine("UPDATE EMPLOYEE_TIMECARD ");
                strb.AppendLine("SET ASTART_DATE = @astart_date ");
                strb.AppendLine("  , AEND_DATE = @aend_date ");
                strb.AppendLine("  , ANOTE = @anote ");
                strb.AppendLine("  , APPLY_EMPCODE = @apply_empcode ");
                strb.AppendLine("WHERE HDATE = @hdate ");
                strb.AppendLine("  AND HNO = @hno ");

                sqlcomm.Parameters.AddWithValue("@astart_date", SqlDbType.DateTime).Value = start;
                sqlcomm.Parameters.AddWithValue("@aend_date", SqlDbType.DateTime).Value = end;
                sqlcomm.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.txtClockMemo.Text.Trim();
                sqlcomm.Parameters.AddWithValue("@apply_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            }
            else
            {
                string start = string.Empty;
                string end = string.Empty;

                if(CheckTime(this.dpBreakIn.Text.Trim(), "BREAKIN") && CheckTime(this.dpBreakOut.Text.Trim(), "BREAKOUT"))
                {
                    start = this.dpBreakIn.Text.Trim();
                    end = this.dpBreakOut.Text.Trim();
                }
                else
                {
                    using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1982")))
                    {
                        message.ShowDialog();
                    }

                    return;
                }

                // A break row is keyed by HDATE, HNO and SNO, all three taken from drData.
                strb.AppendLine("UPDATE EMPLOYEE_BREAK ");
                strb.AppendLine("SET ASTART_DATE = @astart_date ");
                strb.AppendLine("  , AEND_DATE = @aend_date ");
                strb.AppendLine("  , ANOTE = @anote ");
                strb.AppendLine("WHERE HDATE = @hdate ");
                strb.AppendLine("  AND HNO = @hno ");
                strb.AppendLine("  AND SNO = @sno ");

                sqlcomm.Parameters.AddWithValue("@astart_date", SqlDbType.DateTime).Value = start;
                sqlcomm.Parameters.AddWithValue("@aend_date", SqlDbType.DateTime).Value = end;
                sqlcomm.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.txtBreakMemo.Text.Trim();
                sqlcomm.Parameters.AddWithValue("@sno", SqlDbType.Char).Value = this.drData["SNO"].ToString();
            }

            // The key parameters shared by both UPDATE statements are added after the branch.
            // Their names match the WHERE clauses built above.
            sqlcomm.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = this.drData["HDATE"].ToString();
            sqlcomm.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = this.drData["HNO"].ToString();

            sqlcomm.CommandText = strb.ToString();

            if(cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcomm))
            {
                using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                using(ZENMETOR.Util.F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    message.ShowDialog();
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 시간 체크
        /// </summary>
        /// <param name="time"></param>
        /// <param name="type"></param>
        private bool CheckTime(string time, string type)
        {
            // Each case checks the picker named by the type key against the other pickers' current
            // values. A failing check focuses the offending picker; an unknown key returns false.
            bool isValid = false;

            switch (type)
            {
                case "CLOCKIN":
                    // Equal clock-in and clock-out times pass, so a zero-length shift is accepted.
                    if (this.dpClockIn.Value.CompareTo(this.dpClockOut.Value) <= 0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        this.dpClockIn.Focus();
                        isValid = false;
                    }

                    break;

                case "CLOCKOUT":
                    if (this.dpClockOut.Value.CompareTo(this.dpClockIn.Value) >= 0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        this.dpClockOut.Focus();
                        isValid = false;
                    }

                    break;

                case "BREAKIN":

                    // Break-in must fall within the clock-in to clock-out range (inclusive) and be
                    // strictly before break-out. Example: clock 09:00 to 17:00 with a break from
                    // 12:00 to 12:00 fails here because the two break times are equal.
                    if (this.dpBreakIn.Value.CompareTo(this.dpClockIn.Value) >= 0 &&
                           this.dpBreakIn.Value.CompareTo(this.dpClockOut.Value) <= 0 &&
                           this.dpBreakIn.Value.CompareTo(this.dpBreakOut.Value) < 0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        this.dpBreakIn.Focus();
                        isValid = false;
                    }
                    
                    break;

                case "BREAKOUT":

                    // Break-out must also fall within the clock range and be strictly after
                    // break-in. Example: a 16:30 break-in with a 17:30 break-out against a 17:00
                    // clock-out fails here.
                    if (this.dpBreakOut.Value.CompareTo(this.dpClockIn.Value) >= 0 &&
                          this.dpBreakOut.Value.CompareTo(this.dpClockOut.Value) <= 0 &&
                          this.dpBreakOut.Value.CompareTo(this.dpBreakIn.Value) > 0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        this.dpBreakOut.Focus();
                        isValid = false;
                    }

                    break;
            }

            return isValid;
        }

        /// <summary>
        /// close button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it with Cancel, with nothing
            // saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cboType_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value occurs while the combo box is bound with no selection. Returning keeps
            // the current enabled state of both panels.
            if (this.cboType.SelectedValue == null)
            {
                return;
            }
            else
            {
                // Only the panel for the selected kind stays editable, so a save reads user
                // changes from that panel alone. The other panel's pickers still act as bounds in
                // CheckTime.
                if (this.cboType.SelectedValue.ToString() == "CLOCK")
                {
                    this.dpClockIn.Enabled = true;
                    this.dpClockOut.Enabled = true;
                    this.txtClockMemo.Enabled = true;

                    this.dpBreakIn.Enabled = false;
                    this.dpBreakOut.Enabled = false;
                    this.txtBreakMemo.Enabled = false;
                }
                else
                {
                    this.dpClockIn.Enabled = false;
                    this.dpClockOut.Enabled = false;
                    this.txtClockMemo.Enabled = false;

                    this.dpBreakIn.Enabled = true;
                    this.dpBreakOut.Enabled = true;
                    this.txtBreakMemo.Enabled = true;
                }
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.CANCEL);
        }
    }
}
