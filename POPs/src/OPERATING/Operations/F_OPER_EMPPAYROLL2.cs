/*
 * Shows a payroll grid for the chosen date range in one of two views and closes or reopens that
 * payroll. In the fresh view, LoadPayrolls runs a stored procedure for the range and adds each
 * employee's custom pay items from EMPLOYEE_PAYSET. In the processed view, LoadProcessedPayrolls
 * reads rows already written to EMPLOYEE_PAYCLOSE and EMPLOYEE_PAYCUST. The custom pay types in
 * dtCustom decide which grid columns are added after the fixed ones, and a custom cell is found by
 * the PayType text with its spaces removed. Each grid row keeps its source DataRow in UserData,
 * and the pay button and grid edits read it back. The pay button either inserts closing, expense
 * and custom-amount rows for every displayed employee or deletes the displayed closed records.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using POPs.UTIL;
using System.Linq;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;


namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAYROLL2 : POSForm
    {
        /// <summary>
        /// A single style handle that AddStyle reuses; the three named styles are later looked up
        /// by name through grdRLIST.Styles, not through this field.
        /// </summary>
        C1.Win.C1FlexGrid.CellStyle cs;
        /// <summary>
        /// Holds the custom pay types. LoadPayrollSetting passes it BAS_D rows with ID, PayType,
        /// PayBasics and CalType, and LoadProcessedPayrollSetting passes it EMPLOYEE_PAYCUST rows.
        /// AfterEdit and the pay button read whichever set was loaded last and use only PayType and
        /// CalType.
        /// </summary>
        DataTable dtCustom = new DataTable();
        /// <summary>
        /// Passed to DBSelect once per employee in LoadPayrolls with that employee's
        /// EMPLOYEE_PAYSET rows, whose PAYCODE is matched against dtCustom's ID.
        /// </summary>
        DataTable dtPay = new DataTable();

        public F_OPER_EMPPAYROLL2()
        {
            InitializeComponent();
        }

        #region Events
        private void F_OPER_EMPPAYROLL2_Load(object sender, EventArgs e)
        {
            try
            {
                // The default range runs from one month back to today, for example 2/15 to 3/15
                // when today is 3/15.
                lblFrom.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
                lblTo.Text = DateTime.Now.ToShortDateString();
                lblPayDate.Text = DateTime.Now.ToShortDateString();

                // Must run before any column is built, because the setting loaders fetch the
                // Minus, Addition and NetPay styles by name.
                AddStyle();
                // The handler is detached so that a selection change during loading cannot reach
                // ckbSeeHistory_CheckedChanged and start another reload. It is attached again once
                // both loads are done.
                cboEmployee.SelectedValueChanged -= new EventHandler(cboEmployee_SelectedValueChanged);
                LoadPayrollSetting();
                // LoadPayrolls strips every column after the first 14 and calls LoadPayrollSetting
                // again, so the custom columns added just above are replaced by an identical set.
                LoadPayrolls();

                cboEmployee.SelectedValueChanged += new EventHandler(cboEmployee_SelectedValueChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            // The picker opens on the date currently shown in lblFrom.
            using (ZENMETOR.Util.F_SEL_DATE f_sel_date = new ZENMETOR.Util.F_SEL_DATE(clsUtil.str2datetime(lblFrom.Text)))
            {
                if (f_sel_date.ShowDialog() == DialogResult.OK)
                {
                    // The chosen date is stored as a short date ("d"), the same text that
                    // str2datetime and DateTime.Parse read back later.
                    lblFrom.Text = clsUtil.str2datetime(f_sel_date.Result).ToString("d");

                    // An inverted range is prevented by moving To forward. For example, picking
                    // From 5/10 while To is 5/1 sets To to 5/10.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblTo.Text = lblFrom.Text;
                    }

                    // The view that is active is reloaded for the new range.
                    if (ckbSeeHistory.Checked) LoadProcessedPayrolls();
                    else LoadPayrolls();
                }
            }
        }

        private void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            // This mirrors btnFrom_MouseClick for the end date.
            using (ZENMETOR.Util.F_SEL_DATE f_sel_date = new ZENMETOR.Util.F_SEL_DATE(clsUtil.str2datetime(lblTo.Text)))
            {
                if (f_sel_date.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = clsUtil.str2datetime(f_sel_date.Result).ToString("d");

                    // If the new To falls before From, From is pulled back to it. For example, To
                    // 4/1 with From 4/20 makes both 4/1.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblFrom.Text = lblTo.Text;
                    }

                    if (ckbSeeHistory.Checked) LoadProcessedPayrolls();
                    else LoadPayrolls();
                }
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The third argument is a name made from message 6434 and both dates as yyyyMMdd, for
            // example name_20240101_20240131.
            MenuUtil.GenerateSalarySlips(lblFrom.Text, lblTo.Text, clsConfig.getmsg("6434") + "_" + clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd") + "_" + clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd"));
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // This scrolls the grid by six rows per press. btnDown_MouseUp below scrolls the same
            // amount the other way.
            grdRLIST.TopRow -= 6;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            grdRLIST.TopRow += 6;
        }

        private void cboEmployee_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any employee selection change reloads whichever view the history checkbox selects.
            ckbSeeHistory_CheckedChanged(sender, e);
        }

        private void ckbSeeHistory_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means closed records for the range are shown; unchecked means a fresh
            // calculation is shown.
            if (ckbSeeHistory.Checked)
            {
                LoadProcessedPayrolls();
            }
            else
            {
                LoadPayrolls();
            }
        }

        private void btnPayClose_Click(object sender, EventArgs e)
        {
            try
            {
                // In the fresh view this branch closes the payroll by inserting records. In the
                // processed view the else branch deletes the displayed closed records.
                if (!ckbSeeHistory.Checked)
                {
                    StringBuilder sbqry = new StringBuilder();
                    // The variables are declared once for the whole batch and reassigned for each
                    // employee below.
                    sbqry.AppendLine("DECLARE @HDATE AS NVARCHAR(8)  ");
                    sbqry.AppendLine("DECLARE @HNO AS NVARCHAR(4)  ");

                    // Row 0 is the fixed header row, since both loaders reset Rows.Count to 1
                    // before adding data rows.
                    for (int i = 1; i < grdRLIST.Rows.Count; i++)
                    {
                        // The employee code, pay rate and pay type come from the stored DataRow.
                        // The hours and amounts further down come from the grid cells, so any
                        // values edited in the grid are the ones saved.
                        string empCode = ((DataRow)grdRLIST.Rows[i].UserData)["EMPLOYEE_CODE"].ToString();
                        string SHDATE = clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd");
                        string EHDATE = clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd");
                        string PayRate = ((DataRow)grdRLIST.Rows[i].UserData)["PAYRATE"]?.ToString();
                        string PayType = ((DataRow)grdRLIST.Rows[i].UserData)["PayType"]?.ToString();
                        double fOTPayRate = 1.50;
                        string OTType = ((DataRow)grdRLIST.Rows[i].UserData)["OvertimeType"]?.ToString();
                        // The stored OT rate is 1.50 for PH100 and 3.00 for PH101, and any other
                        // type keeps the 1.50 default set above.
                        if (OTType == "PH100") fOTPayRate = 1.50;
                        else if (OTType == "PH101") fOTPayRate = 3.00;

                        sbqry.AppendLine("SET @HDATE =DBO.F_HDATE(GETDATE(),'00:00') ");
                        // Numbers are issued per HDATE, starting at 1001 when none exist (ISNULL
                        // gives 1000, plus 1). Each employee's INSERT runs before the next SET, so
                        // rows get consecutive numbers. For example, with an existing maximum of
                        // 1004, two employees get 1005 and 1006.
                        sbqry.AppendLine("SET @HNO = (SELECT CAST((ISNULL(MAX(HNO), 1000) + 1) AS VARCHAR) FROM [EMPLOYEE_PAYCLOSE] WHERE HDATE = @HDATE ) ");
                        sbqry.AppendLine(" ");
                        // The column list pairs in order with the SELECT values below. TotalHours
                        // receives the grid's MonthlyHours and Payment receives the grid's NetPay.
                        // LoadProcessedPayrolls reads these two back into MonthlyHours and
                        // Payment.
                        sbqry.AppendLine("INSERT INTO EMPLOYEE_PAYCLOSE (HDATE,HNO,EMPLOYEE_CODE,SHDATE,EHDATE");
                        sbqry.AppendLine(",PAYRATE,PAYTYPE,OT_TYPE,OT_PAYRATE,DailyHours,WorkingDays,HoursWorked");
                        sbqry.AppendLine(",TotalHours,BreakHours,Payment,OT_HOURS,Commision,REG_EMPCODE,PAYDATE,REG_DATE)");
                        sbqry.AppendLine("SELECT @HDATE, @HNO ");
                        sbqry.AppendLine($",'{SqlText(empCode)}' ");
                        sbqry.AppendLine($",'{SHDATE}' ");
                        sbqry.AppendLine($",'{EHDATE}' ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float(PayRate, false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(PayType, false)} ");
                        // OT_TYPE is taken from the grid cell, which LoadPayrolls fills from
                        // strOvertime, rather than from the OvertimeType code in the DataRow. It
                        // is the only value here passed to GetValueOrNULL with true.
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL((grdRLIST.Rows[i]["OvertimeType"])?.ToString(), true)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float(fOTPayRate, false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["DailyHours"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["WorkDays"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["HoursWorked"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["MonthlyHours"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["BreakHours"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["NetPay"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["OTHours"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",{DorteRel.Helper.Util.GetValueOrNULL(clsUtil.str2float((grdRLIST.Rows[i]["Commision"])?.ToString(), false).ToString(), false)} ");
                        sbqry.AppendLine($",'{SqlText(clsUtil.getempno())}' ");
                        // PAYDATE comes from the pay date label, and REG_EMPCODE from the
                        // signed-in employee number.
                        sbqry.AppendLine($",'{clsUtil.str2datetime(lblPayDate.Text).ToString("yyyyMMdd")}' ");
                        sbqry.AppendLine(",GETDATE(); ");
                        sbqry.AppendLine("");

                        // One EXPENSE row is added per employee. Its HNO is the maximum over the
                        // whole EXPENSE table plus 1 (1000 when the table is empty), and AMT is
                        // the row's NetPay.
                        sbqry.AppendLine("INSERT INTO EXPENSE ( HDATE, HNO, ACCOUNT_CODE, POS_ID, TAX, InvNo, AMT,FILED1,NOTE, REG_EMPCODE, REG_DATE ) SELECT");
                        // FILED1 receives this employee's closing @HNO. The delete branch finds
                        // the expense through that value together with HDATE.
                        sbqry.AppendLine("@hdate, isnull(max(hno), 999) + 1 , '1235', '" + SqlText(clsUtil.getposid()) + "', 0, '', '" + (((grdRLIST.Rows[i]["NetPay"])?.ToString()).str2float(false).ToString()) + "', @HNO ,'" + SqlText(clsConfig.getmsg("6716") + " " + clsUtil.getempname(empCode)) + "', '" + SqlText(clsUtil.getempno()) + "', GETDATE() FROM EXPENSE ");
                        
                        // Custom amounts are read once from each of this row's custom columns in
                        // the grid, so edited values are stored, and an empty cell is stored as 0.
                        for (int j = 0; j < dtCustom.Rows.Count; j++)
                        {
                            // A column shared by several dtCustom rows is stored once per
                            // employee.
                            if (PayTypeSeenBefore(j)) continue;
                            double amount = clsUtil.str2float((grdRLIST.Rows[i][dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")])?.ToString(), false);

                            sbqry.AppendLine("INSERT INTO EMPLOYEE_PAYCUST(HDATE,HNO,LNO,EMPLOYEE_CODE,PayType,CalType,Amount)");
                            // LNO is the dtCustom index j, so a skipped duplicate leaves a gap.
                            // For example, if index 2 repeats index 1, the numbers are 0, 1, 3.
                            sbqry.AppendLine($"SELECT @HDATE, @HNO,'{j}','{SqlText(empCode)}',N'{SqlText(dtCustom.Rows[j]["PayType"])}','{SqlText(dtCustom.Rows[j]["CalType"])}','{amount}';");
                        }
                    }

                    // The two DECLARE lines make the builder non-empty, so the batch runs even
                    // when the grid has no data rows.
                    if (sbqry != null && sbqry.Length > 0)
                    {
                        // All employees' statements are sent in one DBExec call.
                        clsDBProcess.DBExec(sbqry.ToString(), true, false);
                        POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                    }
                }
                else
                {
                    StringBuilder sbqry = new StringBuilder();
                    for (int i = 1; i < grdRLIST.Rows.Count; i++)
                    {
                        // In the processed view, UserData is an EMPLOYEE_PAYCLOSE row set by
                        // LoadProcessedPayrolls, and it carries the HDATE and HNO that identify
                        // the record.
                        DataRow dr = (DataRow)grdRLIST.Rows[i].UserData;

                        sbqry.AppendLine("DELETE FROM EMPLOYEE_PAYCLOSE WHERE HDATE='" + SqlText(dr["HDATE"]) + "' AND HNO='" + SqlText(dr["HNO"]) + "'");
                        sbqry.AppendLine("DELETE FROM EMPLOYEE_PAYCUST WHERE HDATE='" + SqlText(dr["HDATE"]) + "' AND HNO='" + SqlText(dr["HNO"]) + "'");
                        sbqry.AppendLine("DELETE FROM EMPLOYEE_PAYCUST WHERE HDATE='" + SqlText(dr["HDATE"]) + "' AND HNO='" + SqlText(dr["HNO"]) + "'");
                        // The expense is matched on HDATE and on the trimmed FILED1 value equal to
                        // the closing HNO, the link that was written when the payroll was closed.
                        sbqry.AppendLine("DELETE FROM EXPENSE WHERE HDATE='" + SqlText(dr["HDATE"]) + "' AND RTRIM(LTRIM(FILED1)) = '" + SqlText(dr["HNO"]) + "' ");
                    }

                    // When no rows are displayed nothing is executed and the checkbox stays
                    // checked.
                    if (sbqry != null && sbqry.Length > 0)
                    {
                        clsDBProcess.DBExec(sbqry.ToString(), true, false);
                        // Unchecking raises ckbSeeHistory_CheckedChanged, which loads the fresh
                        // view. The call after this block then loads it once more.
                        ckbSeeHistory.Checked = false;
                        POPs.UTIL.PME_Common.ShowDeleteSuccessDialog();
                    }
                }
                // Both branches end by showing the fresh calculation for the range.
                LoadPayrolls();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Closing Payroll", Log4NetLogger.LogType.Error, ex);
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
        }

        private void lblPayDate_Click(object sender, EventArgs e)
        {
            SelPayDate();
        }

        private void label3_Click(object sender, EventArgs e)
        {
            SelPayDate();
        }

        void SelPayDate()
        {
            // The pay date can only be changed in the fresh view. In the processed view the label
            // shows the stored PAYDATE set by LoadProcessedPayrolls.
            if (!ckbSeeHistory.Checked)
            {
                using (ZENMETOR.Util.F_SEL_DATE f_sel_date = new ZENMETOR.Util.F_SEL_DATE(clsUtil.str2datetime(lblPayDate.Text)))
                {
                    if (f_sel_date.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen date is later written as PAYDATE, in yyyyMMdd form, by the
                        // pay button.
                        lblPayDate.Text = clsUtil.str2datetime(f_sel_date.Result).ToShortDateString();
                    }
                }
            }
        }

        // True when an earlier dtCustom row has the same PayType once spaces are removed, so both
        // name the same grid column.
        private bool PayTypeSeenBefore(int j)
        {
            // Only rows before index j are compared. For example, with "Meal Pay" at 0 and
            // "MealPay" at 2, the call for j = 2 returns true, while the call for j = 0 returns
            // false.
            return dtCustom.Rows.OfType<DataRow>().Take(j).Any(m => m["PayType"].ToString().Replace(" ", "") == dtCustom.Rows[j]["PayType"].ToString().Replace(" ", ""));
        }

        private void grdRLIST_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // A net value is worked out here the same way LoadPayrolls does it: pay + OT hours
                // × multiplier + commission, ± custom columns. The result is written to the
                // NetPay cell.
                if (grdRLIST.Row < 0) return;
                // The row comes from grdRLIST.Row, the current row, and not from the event's row
                // argument.
                DataRow drEpl = (DataRow)(grdRLIST.Rows[grdRLIST.Row].UserData);
                if (drEpl != null)
                {
                    StringBuilder sbqry = new StringBuilder();

                    double dPay, dCommision, dOT;
                    // Pay, commission and OT hours are read from the stored DataRow and not from
                    // the grid, so only the custom columns change the result when edited.
                    dPay = clsUtil.str2float(drEpl["Payment"]?.ToString(), false);
                    dCommision = clsUtil.str2float(drEpl["Commision"]?.ToString(), false);
                    dOT = clsUtil.str2float(drEpl["OverTimeHours"].ToString(), false);
                    double dOTPayRate = 0, net = 0;
                    if (drEpl["OvertimeType"].ToString() == "PH100") dOTPayRate = 1.50;
                    else if (drEpl["OvertimeType"].ToString() == "PH101") dOTPayRate = 3.00;
                    // For example, pay 2000, 4 OT hours at PH101 (3.00) and commission 50 give
                    // 2000 + 12 + 50 = 2062. A "-" column holding 100 then brings the result to
                    // 1962.
                    net = dPay + (dOT * dOTPayRate) + dCommision;

                    for (int j = 0; j < dtCustom.Rows.Count; j++)
                    {
                        // Each shared column is counted once, as the pay button also does.
                        if (PayTypeSeenBefore(j)) continue;
                        if (dtCustom.Rows[j]["CalType"]?.ToString() == "-")
                        {
                            net -= clsUtil.str2float(grdRLIST.Rows[grdRLIST.Row][dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")]?.ToString(), false);
                        }
                        else if (dtCustom.Rows[j]["CalType"]?.ToString() == "+")
                        {
                            net += clsUtil.str2float(grdRLIST.Rows[grdRLIST.Row][dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")]?.ToString(), false);
                        }
                    }
                    grdRLIST.Rows[grdRLIST.Row]["NetPay"] = net.ToString(PME_Common.PriceFormat);
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Editing Payroll Settings", Log4NetLogger.LogType.Error, ex);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal
        /// </summary>
        static string SqlText(object value)
        {
            // A null value gives null. Each quote is doubled, so it's becomes it''s, which SQL
            // reads back as a single quote inside a quoted literal.
            return value?.ToString().Replace("'", "''");
        }

        void AddStyle()
        {
            // The names Minus, Addition and NetPay are the keys that both setting loaders use to
            // fetch these styles.
            cs = grdRLIST.Styles.Add("Minus");
            cs.ForeColor = System.Drawing.Color.Red;
            cs.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);


            cs = grdRLIST.Styles.Add("Addition");
            cs.ForeColor = System.Drawing.Color.Green;
            cs.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);


            cs = grdRLIST.Styles.Add("NetPay");
            cs.ForeColor = System.Drawing.Color.Teal;
            cs.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Load all Employee Custom Pay Roll Settings
        /// </summary>
        void LoadPayrollSetting()
        {
            try
            {
                StringBuilder sbqry = new StringBuilder();
                // ID joins BASH_CODE to BASD_CODE as text, for example "PA" and 3 give "PA3".
                // LoadPayrolls compares this ID with EMPLOYEE_PAYSET.PAYCODE. The GROUP BY drops
                // repeated rows.
                sbqry.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS ID, NAME PayType,FILED1 PayBasics,FILED2 CalType ");
                sbqry.AppendLine("FROM BAS_D ");
                sbqry.AppendLine("WHERE BASH_CODE = 'PA'");
                sbqry.AppendLine("GROUP BY BASH_CODE + CONVERT(NVARCHAR, BASD_CODE), NAME,FILED1,FILED2");
                clsDBProcess.DBSelect(sbqry.ToString(), dtCustom, true, true);
                // Rows are grouped by their exact PayType, and within a group they are ordered by
                // ID as text, so the first row of each group supplies the caption and the CalType.
                var grp = dtCustom.Rows.OfType<DataRow>().GroupBy(r => new { PayType = r["PayType"]}).Select(m=>m.OrderBy(x=>x["ID"]?.ToString()));
                foreach (var dtGrp in grp)
                {
                    DataRow dw = dtGrp.FirstOrDefault();
                    // New columns go after the fixed ones. A column's name is the PayType with its
                    // spaces removed, and every later lookup of a custom cell uses that same form.
                    Column col = grdRLIST.Cols.Add();
                    col.Caption = dw["PayType"].ToString();
                    col.Name = dw["PayType"].ToString().Replace(" ", "");
                    // Only "-" and "+" types are styled and made editable. Editing them is what
                    // raises grdRLIST_AfterEdit.
                    if (dw["CalType"]?.ToString() == "-")
                    {
                        col.StyleFixed = grdRLIST.Styles["Minus"];
                        col.Style = grdRLIST.Styles["Minus"];
                        col.AllowEditing = true;
                    }
                    else if (dw["CalType"]?.ToString() == "+")
                    {
                        col.StyleFixed = grdRLIST.Styles["Addition"];
                        col.Style = grdRLIST.Styles["Addition"];
                        col.AllowEditing = true;
                    }
                }
                // The NetPay column is always added last, after all custom columns, with its
                // caption taken from message 2010.
                Column c = grdRLIST.Cols.Add();
                c.Caption = clsConfig.getmsg("2010");
                c.Name = "NetPay";
                c.StyleFixed = grdRLIST.Styles["NetPay"];
                c.Style = grdRLIST.Styles["NetPay"];

                // In the fresh view Payment takes EmpName's styles. In the processed view it takes
                // the NetPay style instead, because there it holds the stored net amount.
                grdRLIST.Cols["Payment"].StyleFixed = grdRLIST.Cols["EmpName"].StyleFixed;
                grdRLIST.Cols["Payment"].Style = grdRLIST.Cols["EmpName"].Style;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Payroll Configuration for Payment", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Load Processed Employee Custom Pay Roll Settings
        /// </summary>
        void LoadProcessedPayrollSetting()
        {
            try
            {
                StringBuilder sbqry = new StringBuilder();
                // The closing record is looked up by exact SHDATE and EHDATE, so a range that
                // differs by a single day finds nothing.
                sbqry.AppendLine("SELECT HDATE FROM EMPLOYEE_PAYCLOSE");
                sbqry.AppendLine("WHERE SHDATE='" + clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd") + "' AND EHDATE='" + clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd") + "'");
                string strHDATE = clsDBProcess.DBSelect(sbqry.ToString(), true);
                sbqry.Clear();

                sbqry.AppendLine("SELECT HNO FROM EMPLOYEE_PAYCLOSE");
                sbqry.AppendLine("WHERE SHDATE='" + clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd") + "' AND EHDATE='" + clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd") + "'");
                string strHNO = clsDBProcess.DBSelect(sbqry.ToString(), true);
                // Without a closing record for the range, no custom columns are added and dtCustom
                // keeps its previous contents.
                if (!string.IsNullOrEmpty(strHDATE) && !string.IsNullOrEmpty(strHNO))
                {
                    sbqry.Clear();
                    sbqry.AppendLine("SELECT * FROM EMPLOYEE_PAYCUST ");
                    // The HDATE text is parsed and reformatted to yyyyMMdd before it is used as a
                    // key.
                    sbqry.AppendLine("WHERE HDATE='" + clsUtil.str2datetime(strHDATE).ToString("yyyyMMdd") + "' AND HNO='" + SqlText(strHNO) + "'");
                    sbqry.AppendLine("ORDER BY CalType DESC");
                    // From here dtCustom holds EMPLOYEE_PAYCUST rows for one closing record, so
                    // the column set follows that record's custom items.
                    clsDBProcess.DBSelect(sbqry.ToString(), dtCustom, true, true);
                    // Within each PayType group the rows are ordered by CalType, and the first row
                    // decides the column style. These columns are not marked editable here.
                    var grp = dtCustom.Rows.OfType<DataRow>().GroupBy(r => new { PayType = r["PayType"] }).Select(m=>m.OrderBy(x=>x["CalType"]?.ToString()));
                    if (grp != null)
                    {
                        foreach (var dtGrp in grp)
                        {
                            DataRow dw = dtGrp.FirstOrDefault();
                            Column col = grdRLIST.Cols.Add();
                            col.Caption = dw["PayType"].ToString();
                            col.Name = dw["PayType"].ToString().Replace(" ", "");
                            if (dw["CalType"]?.ToString() == "-")
                            {
                                col.StyleFixed = grdRLIST.Styles["Minus"];
                                col.Style = grdRLIST.Styles["Minus"];
                            }
                            else if (dw["CalType"]?.ToString() == "+")
                            {
                                col.StyleFixed = grdRLIST.Styles["Addition"];
                                col.Style = grdRLIST.Styles["Addition"];
                            }
                        }
                    }
                    // The processed view adds no NetPay column; Payment is shown in the NetPay
                    // style because it holds the stored net.
                    if (grdRLIST.Cols["Payment"] != null)
                    {
                        grdRLIST.Cols["Payment"].StyleFixed = grdRLIST.Styles["NetPay"];
                        grdRLIST.Cols["Payment"].Style = grdRLIST.Styles["NetPay"];
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Payroll Configuration for Payment", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Load all Employee Data for Payment
        /// </summary>
        void LoadPayrolls()
        {
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
                // The dates are passed as yyyyMMdd parameters to the stored procedure rather than
                // being placed in the SQL text.
                command.CommandText = "exec dbo.PROC_CALPAYROLL @StartDate, @EndDate ";
                command.Parameters.AddWithValue("@StartDate", clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@EndDate", clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd"));
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect(command, dt, true);

                //Remove the Earlier Columns
                grdRLIST.Cols.RemoveRange(14, grdRLIST.Cols.Count - 14);
                // The columns after the first 14 were just removed, so this rebuilds the custom
                // and NetPay columns from BAS_D before any rows are filled.
                LoadPayrollSetting();

                //Clear Previous rows
                grdRLIST.Rows.Count = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    StringBuilder sbqry = new StringBuilder();
                    sbqry.AppendLine("SELECT * FROM EMPLOYEE_PAYSET WHERE EMPLOYEE_CODE='" + SqlText(dt.Rows[i]["EMPLOYEE_CODE"]) + "'");
                    // This query runs once per employee, and dtPay is reused for each of them.
                    clsDBProcess.DBSelect(sbqry.ToString(), dtPay, true, true);

                    Row row = grdRLIST.Rows.Add();
                    double dPay, dCommision, dOT;
                    dPay = clsUtil.str2float(dt.Rows[i]["Payment"]?.ToString(), false);
                    dCommision = clsUtil.str2float(dt.Rows[i]["Commision"]?.ToString(), false);
                    dOT = clsUtil.str2float(dt.Rows[i]["OverTimeHours"].ToString(), false);
                    double dOTPayRate = 0, net = 0;
                    // Here any type other than PH100 or PH101 gives a rate of 0, so that
                    // employee's OT hours add nothing to net.
                    if (dt.Rows[i]["OvertimeType"].ToString() == "PH100") dOTPayRate = 1.50;
                    else if (dt.Rows[i]["OvertimeType"].ToString() == "PH101") dOTPayRate = 3.00;
                    row["NO"] = (i + 1).ToString();
                    row["EmpName"] = dt.Rows[i]["EmpName"]?.ToString();
                    row["BasicSal"] = clsUtil.str2float(dt.Rows[i]["PAYRATE"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    row["SalType"] = dt.Rows[i]["SalType"]?.ToString();
                    // The cell shows the strOvertime text, while the rate above is picked from the
                    // OvertimeType code.
                    row["OvertimeType"] = dt.Rows[i]["strOvertime"]?.ToString();

                    row["DailyHours"] = clsUtil.str2float(dt.Rows[i]["DailyHours"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    row["WorkDays"] = clsUtil.str2float(dt.Rows[i]["WorkingDays"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    row["HoursWorked"] = clsUtil.str2float(dt.Rows[i]["HoursWorked"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    row["BreakHours"] = clsUtil.str2float(dt.Rows[i]["BreakHours"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    row["MonthlyHours"] = clsUtil.str2float(dt.Rows[i]["TotalHours"]?.ToString(), false).ToString(PME_Common.PriceFormat);

                    row["OTHours"] = dOT.ToString(PME_Common.PriceFormat);
                    row["Payment"] = dPay.ToString(PME_Common.PriceFormat);
                    row["Commision"] = dCommision.ToString(PME_Common.PriceFormat);
                    row["OTPayRate"] = dOTPayRate.ToString(PME_Common.PriceFormat);

                    net = dPay + (dOT * dOTPayRate) + dCommision;
                    for (int j = 0; j < dtCustom.Rows.Count; j++)
                    {
                        // A custom item applies when the employee's PAYCODE equals the type's ID,
                        // and only the first match is used. With no match the cell shows 0 and net
                        // is unchanged.
                        DataRow dr = dtPay.Rows.OfType<DataRow>().Where(m => m["PAYCODE"].ToString() == dtCustom.Rows[j]["ID"].ToString()).FirstOrDefault();
                        if (dtCustom.Rows[j]["CalType"]?.ToString() == "-")
                        {
                            if (dr != null)
                            {
                                row[dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float(dr["Amt"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                                // For example, net 2062 with a deduction of 100 becomes 1962. An
                                // addition of 100 would make it 2162.
                                net = net - clsUtil.str2float(dr["Amt"]?.ToString(), false);
                            }
                            else
                            {
                                row[dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float("0", false).ToString(PME_Common.PriceFormat);
                            }
                        }
                        else if (dtCustom.Rows[j]["CalType"]?.ToString() == "+")
                        {
                            if (dr != null)
                            {
                                row[dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float(dr["Amt"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                                net = net + clsUtil.str2float(dr["Amt"]?.ToString(), false);
                            }
                            else
                            {
                                row[dtCustom.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float("0", false).ToString(PME_Common.PriceFormat);
                            }
                        }
                    }
                    // The same net formula is used again in grdRLIST_AfterEdit whenever a custom
                    // cell is edited.
                    row["NetPay"] = net.ToString(PME_Common.PriceFormat);
                    // The source row is kept for grdRLIST_AfterEdit and the pay button, which read
                    // EMPLOYEE_CODE, PAYRATE, PayType, OvertimeType, Payment, Commision and
                    // OverTimeHours from it.
                    row.UserData = dt.Rows[i];
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Payroll Payments", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Load Processed Employee Data for Payment
        /// </summary>
        void LoadProcessedPayrolls()
        {
            try
            {
                //Remove the Earlier Columns
                grdRLIST.Cols.RemoveRange(14, grdRLIST.Cols.Count - 14);
                // The columns must exist before rows are filled, because the cells below are
                // addressed by column name.
                LoadProcessedPayrollSetting();
                StringBuilder sbqry = new StringBuilder();
                // SalType is the BAS_D name whose BASH_CODE and BASD_CODE, joined as text, equal
                // the stored PAYTYPE.
                sbqry.AppendLine("SELECT *,CONVERT(DATETIME,PAYDATE) PaymentDate,dbo.F_GETEMPNAME(EMPLOYEE_CODE) EmpName,B.[NAME] SalType FROM EMPLOYEE_PAYCLOSE EC");
                sbqry.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=PAYTYPE");
                sbqry.AppendLine("WHERE SHDATE='" + clsUtil.str2datetime(lblFrom.Text).ToString("yyyyMMdd") + "' AND EHDATE='" + clsUtil.str2datetime(lblTo.Text).ToString("yyyyMMdd") + "'");
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect(sbqry.ToString(), dt, true, true);
                //Clear Previous rows
                grdRLIST.Rows.Count = 1;
                // With no closed records the grid keeps only its header row and the pay date label
                // keeps its current text.
                if (dt.Rows.Count > 0)
                {
                    // The label shows the first non-empty PaymentDate. If every PaymentDate is
                    // empty, FirstOrDefault yields null.
                    lblPayDate.Text = dt.Rows.OfType<DataRow>().Where(m => !string.IsNullOrEmpty(m["PaymentDate"]?.ToString())).Select(m => clsUtil.str2datetime(m["PaymentDate"]?.ToString()).ToShortDateString()).FirstOrDefault();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        StringBuilder sbqry2 = new StringBuilder();
                        // Custom amounts are fetched for this employee's own closing record by
                        // EMPLOYEE_CODE, HDATE and HNO.
                        sbqry2.AppendLine("SELECT * FROM EMPLOYEE_PAYCUST WHERE EMPLOYEE_CODE='" + SqlText(dt.Rows[i]["EMPLOYEE_CODE"]) + "' ");
                        sbqry2.AppendLine("AND HDATE='" + SqlText(dt.Rows[i]["HDATE"]) + "' AND HNO='" + SqlText(dt.Rows[i]["HNO"]) + "'");
                        sbqry2.AppendLine("ORDER BY CalType DESC");
                        DataTable dtPayCust = new DataTable();
                        clsDBProcess.DBSelect(sbqry2.ToString(), dtPayCust, true, true);

                        Row row = grdRLIST.Rows.Add();
                        row["NO"] = (i + 1).ToString();
                        row["EmpName"] = dt.Rows[i]["EmpName"].ToString();
                        row["BasicSal"] = clsUtil.str2float(dt.Rows[i]["PAYRATE"].ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        row["SalType"] = dt.Rows[i]["SalType"].ToString();
                        row["OvertimeType"] = dt.Rows[i]["OT_TYPE"].ToString();

                        row["DailyHours"] = clsUtil.str2float(dt.Rows[i]["DailyHours"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["WorkDays"] = clsUtil.str2float(dt.Rows[i]["WorkingDays"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["HoursWorked"] = clsUtil.str2float(dt.Rows[i]["HoursWorked"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["BreakHours"] = clsUtil.str2float(dt.Rows[i]["BreakHours"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["MonthlyHours"] = clsUtil.str2float(dt.Rows[i]["TotalHours"].ToString(), false).ToString(PME_Common.PriceFormat);

                        // Each stored value is shown as saved. Payment holds the net amount
                        // written when the payroll was closed, and net is not calculated again
                        // here.
                        row["OTHours"] = clsUtil.str2float(dt.Rows[i]["OT_HOURS"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["Payment"] = clsUtil.str2float(dt.Rows[i]["Payment"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["Commision"] = clsUtil.str2float(dt.Rows[i]["Commision"].ToString(), false).ToString(PME_Common.PriceFormat);
                        row["OTPayRate"] = clsUtil.str2float(dt.Rows[i]["OT_PAYRATE"].ToString(), false).ToString(PME_Common.PriceFormat);

                        for (int j = 0; j < dtPayCust.Rows.Count; j++)
                        {
                            if (dtPayCust.Rows[j]["CalType"]?.ToString() == "-")
                            {                                
                                row[dtPayCust.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float(dtPayCust.Rows[j]["Amount"]?.ToString(), false).ToString(PME_Common.PriceFormat);                                
                            }
                            else if (dtPayCust.Rows[j]["CalType"]?.ToString() == "+")
                            {
                                row[dtPayCust.Rows[j]["PayType"].ToString().Replace(" ", "")] = clsUtil.str2float(dtPayCust.Rows[j]["Amount"]?.ToString(), false).ToString(PME_Common.PriceFormat);                                
                            }
                        }
                        // The delete branch of the pay button reads HDATE and HNO from this row.
                        row.UserData = dt.Rows[i];
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Payroll Payments", Log4NetLogger.LogType.Error, ex);
            }
        }
        #endregion
    }
}
