/*
 * Loads employee time cards into dtEmployeeTimeCard, adds DataTable expression columns that split
 * each card's hours into regular, overtime and doubletime and price them, then binds and lays out
 * the FlexGrid grdRLIST. The query runs through the COMMON database manager, and nothing else
 * happens when it reports failure. The hour split depends on per-row flags (PAYTYPE,
 * ENFORCE_DAILY_OT, ENFORCE_7THDAY_OTDT, ENFORCE_DOUBLETIME, IS_HOLIDAY), on the running totals
 * CUM_TOTAL and DAILY_CUM_TOTAL, which must come from the query, and on the form fields
 * mWeeklyOverTimeHour and mDailyOverTimeHours. Two pay breakdowns are built side by side,
 * REGULAR_PAY through TOTAL_PAY and CALC_RT through TOTAL_PAY2, and the grid then groups rows into
 * employee and week subtotal nodes. The row count finally decides whether btnPayClose is enabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenneRix;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using RENRAVEL.CustomControl;
using Microsoft.Win32;
using ZENMETOR;
using ZENMETOR.Util;
using DorteRel;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAYROLL : ZENMETOR.Util.POSForm
    {
        #region FormInitializeMethod

        /// <summary>
        /// _strQuery goes unchanged to SelectQuery. Expression columns are added in dependency
        /// order: each expression names only columns already in the table when it is added. So
        /// REGULARTIME comes before DAILY_OVERTIME, which comes before DAILY_DOUBLETIME and every
        /// pay column, and moving an Add earlier than a column it names would break that order.
        /// </summary>
        private void DrawGridList(string _strQuery)
        {
            // When SelectQuery returns false the whole body is skipped: no columns are added, the
            // grid is not rebound, and btnPayClose and the grid Tag keep their previous state.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(_strQuery, dtEmployeeTimeCard))
            {
                try
                {
                    DataColumn _clm;

                    string _expression = null;
                    // Outermost template. Slot {0} receives the bare column name TOTALWORKTIME, so
                    // a 'P1101' card counts every worked hour as regular. Slot {1} receives the
                    // rule chain assembled below.
                    string FORMAT_CALC_REGULARTIME =    //table formular
                       @"IIF(PAYTYPE = 'P1101', {0}, {1})";
                    // Picks the daily-aware chain (forth7thDay) when ENFORCE_DAILY_OT is 1 and the
                    // weekly-only cap (weeklyRT) otherwise.
                    string regularTimeExpr =
                       @"IIF(
                         ENFORCE_DAILY_OT = 1, {0},{1}
                        )";
                        // Regular hours under the weekly cap alone: none once CUM_TOTAL has
                        // reached the limit, all of TOTALWORKTIME when it still fits, else only
                        // the room left. The formula treats CUM_TOTAL as hours before this card.
                        // With a limit of 40, CUM_TOTAL 36 and TOTALWORKTIME 8: 36 + 8 = 44
                        // exceeds 40, so 40 - 36 = 4 hours are regular.
                        string weeklyRT =
                        @"IIF(CUM_TOTAL >= {0}, 0,
                            IIF(CUM_TOTAL + TOTALWORKTIME <= {0}, TOTALWORKTIME, {0} - CUM_TOTAL)
                        )";
                    // The weekly limit is written into the expression as literal text, so the
                    // value of mWeeklyOverTimeHour at the moment this runs is what the column
                    // keeps.
                    weeklyRT = string.Format(weeklyRT, mWeeklyOverTimeHour);
                        // On an enforced seventh day (WORKING_DAYNUMBER a multiple of 7), slot {0}
                        // receives 0, so no hour of that card is regular; otherwise slot {1}
                        // receives the twicePay chain.
                        string forth7thDay =
                       @"IIF(
                         ENFORCE_7THDAY_OTDT = 1 AND WORKING_DAYNUMBER  % 7 = 0, {0}, {1}
                        )";
                    // Three-slot test on the weekly total. This template text is read twice below,
                    // once to build thirdTimerule1 and once to rebuild twicePay itself, so the
                    // thirdTimerule1 line must run before twicePay is overwritten.
                    string twicePay =
                        @"IIF(CUM_TOTAL >= {0}, {1}, {2})";

                    string thirdTimerule1 =
                        @"IIF(CUM_TOTAL + TOTALWORKTIME < {0}, {1},{2})";

                    // Used while the week is under the cap. If the daily regular time of this
                    // card reaches the weekly room left, only the weekly room left is regular.
                    // Otherwise the daily cap decides. The weekly limit goes into slot {0}.
                    string thirdTimerule2 =
                        @"IIF({1} >=  {0} - CUM_TOTAL , {0} - CUM_TOTAL, {1})";

                    // Same clamp as weeklyRT, measured against the daily limit and
                    // DAILY_CUM_TOTAL. With a daily limit of 8, DAILY_CUM_TOTAL 0 and
                    // TOTALWORKTIME 10: 0 + 10 exceeds 8, so 8 - 0 = 8 hours are regular for the
                    // day.
                    string dailyRT =
                        @"IIF(DAILY_CUM_TOTAL >= {0}, 0,
                          IIF(DAILY_CUM_TOTAL + TOTALWORKTIME <= {0}, TOTALWORKTIME, {0} - DAILY_CUM_TOTAL)
                        )";
                    // dailyRT has to be filled in here, before it is embedded in the templates
                    // below. string.Format does not rescan its arguments, so a {0} still inside
                    // dailyRT would reach the column expression as raw text.
                    dailyRT = string.Format(dailyRT, mDailyOverTimeHours);
                    // Slot order here is weekly limit, dailyRT, matching {0}, {1} in the
                    // thirdTimerule2 template.
                    thirdTimerule2 = string.Format(thirdTimerule2, mWeeklyOverTimeHour, dailyRT);
                    // Filled from the twicePay template, so thirdTimerule1 reads IIF(CUM_TOTAL >=
                    // weekly limit, dailyRT, thirdTimerule2).
                    thirdTimerule1 = string.Format(twicePay, mWeeklyOverTimeHour, dailyRT, thirdTimerule2);
                    // twicePay now gives 0 once the week has reached its limit and thirdTimerule1
                    // otherwise. Because that outer test already takes the CUM_TOTAL >= limit
                    // case, a week still under the limit ends in thirdTimerule2, the smaller of
                    // dailyRT and the weekly room. With limits 40 and 8, CUM_TOTAL 36,
                    // DAILY_CUM_TOTAL 0 and TOTALWORKTIME 10: dailyRT is 8 and the room is 4, so 4
                    // hours are regular.
                    twicePay = string.Format(twicePay, mWeeklyOverTimeHour, 0, thirdTimerule1);
                    // table formular
                    forth7thDay = string.Format(forth7thDay, 0, twicePay);
                    // Templates are filled inside out, each taking the finished inner expression,
                    // so the full REGULARTIME formula exists only after the next line.
                    regularTimeExpr = string.Format(regularTimeExpr, forth7thDay, weeklyRT);
                    _expression = string.Format(FORMAT_CALC_REGULARTIME, "TOTALWORKTIME", regularTimeExpr);

                    // REGULARTIME is the base that every later expression column subtracts from or
                    // multiplies, which is why it is added first.
                    _clm = new DataColumn("REGULARTIME", System.Type.GetType("System.Double"));
                    _clm.Expression = _expression;
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    // DAILY_OVERTIME is assembled line by line because its branches mix the daily
                    // limit with the fixed doubletime mark of 12 day-hours.
                    _clm = new DataColumn("DAILY_OVERTIME", System.Type.GetType("System.Double"));
                    var expression = new System.Text.StringBuilder();
                    // For 'P1101', REGULARTIME equals TOTALWORKTIME, so this branch yields 0. With
                    // daily overtime off, it is everything past the weekly cap: 8 worked with 4
                    // regular gives 4 overtime.
                    expression.AppendLine(@"IIF(PAYTYPE = 'P1101' OR ENFORCE_DAILY_OT = 0, TOTALWORKTIME - REGULARTIME ");
                    // Enforced seventh day: REGULARTIME is 0 here, so overtime runs up to the
                    // daily limit and any excess is left for DAILY_DOUBLETIME. With a limit of 8,
                    // DAILY_CUM_TOTAL 0 and 10 worked, overtime is 8 and doubletime 2.
                    expression.AppendLine(@", IIF(ENFORCE_7THDAY_OTDT = 1 AND WORKING_DAYNUMBER  % 7 = 0 ");
                    expression.AppendLine(string.Format(@", IIF({0} < TOTALWORKTIME + DAILY_CUM_TOTAL, {0} - DAILY_CUM_TOTAL, TOTALWORKTIME) ",
                        mDailyOverTimeHours));
                    // Ordinary day. The hours are split further only when the day's running hours
                    // pass the daily limit; otherwise every non-regular hour, meaning those cut
                    // off by the weekly cap, is overtime.
                    expression.AppendLine(string.Format(@", IIF({0} < TOTALWORKTIME + DAILY_CUM_TOTAL ", mDailyOverTimeHours));
                    // With ENFORCE_DOUBLETIME at 1, overtime stops at hour 12 of the day and
                    // nothing is overtime once DAILY_CUM_TOTAL is already at 12. With a limit of
                    // 8, DAILY_CUM_TOTAL 0, 14 worked and REGULARTIME 8: 12 - 0 - 8 = 4 overtime,
                    // and DAILY_DOUBLETIME becomes 14 - 8 - 4 = 2.
                    expression.AppendLine(@", IIF(ENFORCE_DOUBLETIME = 1 AND 12 < TOTALWORKTIME + DAILY_CUM_TOTAL, IIF(DAILY_CUM_TOTAL >= 12, 0, 12 - DAILY_CUM_TOTAL - REGULARTIME) ");
                    // The closing parentheses end, in order, the doubletime test, the daily-limit
                    // test, the seventh-day test and the outermost IIF.
                    expression.AppendLine(@", TOTALWORKTIME - REGULARTIME), TOTALWORKTIME - REGULARTIME))) ");
                    _clm.Expression = expression.ToString();
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("DAILY_DOUBLETIME", System.Type.GetType("System.Double"));
                    // Doubletime is whatever remains after regular and overtime, so both columns
                    // above must already be in the table; 'P1101' cards never carry any.
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', 0, TOTALWORKTIME - REGULARTIME - DAILY_OVERTIME)";
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("REGULAR_PAY", System.Type.GetType("System.Double"));
                    // A 'P1101' card gets an equal share of PAYRATE: 800 over a TIMECARD_COUNT of
                    // 5 gives 160 per card. Hourly cards multiply regular hours by PAYRATE, or by
                    // PAYRATE_HOLIDAY on a holiday when that rate is higher: 8 hours at 20 with a
                    // holiday rate of 30 pays 240.
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', PAYRATE / TIMECARD_COUNT, REGULARTIME * IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY > PAYRATE, PAYRATE_HOLIDAY , PAYRATE))";
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("OVERTTIME_PAY", System.Type.GetType("System.Double"));
                    // Overtime hours use PAYRATE_OT unless a higher holiday rate applies on a
                    // holiday; 'P1101' cards get no overtime pay.
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', 0, DAILY_OVERTIME * IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY > PAYRATE_OT, PAYRATE_HOLIDAY , PAYRATE_OT))";

                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("DOUBLETIME_PAY", System.Type.GetType("System.Double"));
                    // Doubletime follows the same rule against PAYRATE_DOUBLE.
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', 0, DAILY_DOUBLETIME * IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY > PAYRATE_DOUBLE, PAYRATE_HOLIDAY, PAYRATE_DOUBLE))";
                    this.dtEmployeeTimeCard.Columns.Add(_clm);
                    _clm = new DataColumn("TOTAL_PAY", System.Type.GetType("System.Double"));
                    // Total of the first breakdown; it is summed in the subtotal nodes but hidden
                    // in the grid.
                    _clm.Expression = @"REGULAR_PAY + OVERTTIME_PAY + DOUBLETIME_PAY";
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    // Wrapper applied to every CALC_* and *_PAY expression of the second
                    // breakdown. The value is multiplied by 100, converted to System.Decimal and
                    // divided by 100 again before the Double column stores it.
                    var toDecimalExpression = @"Convert( {0} * 100, 'System.Decimal') / 100";

                    _clm = new DataColumn("CALC_RT", System.Type.GetType("System.Double"));
                    // On a holiday whose rate is above PAYRATE, hourly cards move their regular
                    // hours out of CALC_RT (0) while 'P1101' cards keep them. On other days
                    // CALC_RT is plain REGULARTIME.
                    _clm.Expression = @"IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY > PAYRATE, IIF(PAYTYPE = 'P1101', REGULARTIME,0), REGULARTIME)";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("CALC_OT", System.Type.GetType("System.Double"));
                    // When the holiday rate equals PAYRATE_OT, the regular hours are counted here
                    // together with the overtime. Take a holiday with PAYRATE 20, PAYRATE_OT 30,
                    // PAYRATE_HOLIDAY 30, and an hourly card with 8 regular and 2 overtime hours:
                    // CALC_RT is 0, CALC_OT is 10, and OT_PAY becomes 10 x 30 = 300.
                    _clm.Expression = @"IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY > PAYRATE_OT, IIF(PAYTYPE = 'P1101', DAILY_OVERTIME,0) ," +
                                        " IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY = PAYRATE_OT, REGULARTIME + DAILY_OVERTIME, DAILY_OVERTIME))";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("CALC_DT", System.Type.GetType("System.Double"));
                    // With a holiday rate equal to PAYRATE_DOUBLE, every hour of the card counts
                    // as doubletime; otherwise CALC_DT is DAILY_DOUBLETIME.
                    _clm.Expression = @"IIF(IS_HOLIDAY = 1 AND PAYRATE_HOLIDAY = PAYRATE_DOUBLE, REGULARTIME + DAILY_OVERTIME + DAILY_DOUBLETIME, DAILY_DOUBLETIME)";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("RT_PAY", System.Type.GetType("System.Double"));
                    // The second breakdown prices hours by the bucket they were moved into, so a
                    // holiday premium arrives through PAYRATE_OT or PAYRATE_DOUBLE rather than
                    // PAYRATE_HOLIDAY. 'P1101' keeps the same per-card share as REGULAR_PAY.
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', PAYRATE / TIMECARD_COUNT, CALC_RT * PAYRATE)";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("OT_PAY", System.Type.GetType("System.Double"));
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', 0, CALC_OT * PAYRATE_OT)";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("DT_PAY", System.Type.GetType("System.Double"));
                    _clm.Expression = @"IIF(PAYTYPE = 'P1101', 0, CALC_DT * PAYRATE_DOUBLE)";
                    _clm.Expression = string.Format(toDecimalExpression, _clm.Expression);
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    _clm = new DataColumn("TOTAL_PAY2", System.Type.GetType("System.Double"));
                    // Total of the second breakdown; unlike TOTAL_PAY, it stays visible and is
                    // drawn in bold.
                    _clm.Expression = @"RT_PAY + OT_PAY + DT_PAY";
                    this.dtEmployeeTimeCard.Columns.Add(_clm);

                    // Binding happens after the expression columns exist, so the grid columns
                    // looked up by name below include them.
                    this.grdRLIST.DataSource = dtEmployeeTimeCard;

                    // Row 0 is the header row. Tripling its height leaves room for the wrapped
                    // captions turned on near the end.
                    this.grdRLIST.Rows[0].Height = this.grdRLIST.Rows.DefaultSize * 3;
                    this.grdRLIST.AllowEditing = false;

                    // The first five grid columns stay in view while scrolling sideways.
                    this.grdRLIST.Cols.Frozen = 5;

                    // Every column may merge; with RestrictCols set below, a cell merges only
                    // where the columns to its left also merge.
                    for (int i = 0; i < this.grdRLIST.Cols.Count; i++)
                    {
                        this.grdRLIST.Cols[i].AllowMerging = true;
                    }

                    // Columns are located with Cols.IndexOf by field name, so a renamed query
                    // field must be renamed in these lookups too.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("EMPLOYEE")].Format = "MM-dd-yyyy";
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("EMPLOYEE")].Width = 120;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("IN_DATE")].Format = "MM-dd-yyyy";
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("IN_DATE")].Width = 80;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKNUMBER")].TextAlign = TextAlignEnum.CenterCenter;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKNUMBER")].Width = 50;

                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("WEEKNUMBERINYEAR")].TextAlign = TextAlignEnum.CenterCenter;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("WEEKNUMBERINYEAR")].Width = 50;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("WEEKNUMBERINYEAR")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("START_DATE")].Format = @"ddd, hh:mm:ss tt";
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("START_DATE")].Width = 120;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("END_DATE")].Format = @"ddd, hh:mm:ss tt";
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("END_DATE")].Width = 120;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ACTUAL_WORK")].Width = 60;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ACTUAL_WORK")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ACTUAL_BREAK")].Width = 60;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ACTUAL_BREAK")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("SCHEDULE_WORK")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAY_S_BREAK")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("NONPAY_S_BREAK")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("IS_HOLIDAY")].Width = 50;
                    // Typing IS_HOLIDAY as Boolean makes the grid show the flag as a check box
                    // rather than a number.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("IS_HOLIDAY")].DataType = System.Type.GetType("System.Boolean");

                    // The rule flags feed the expression columns but are hidden; they must stay in
                    // the query result even though users never see them.
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("ENFORCE_DAILY_OT")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("ENFORCE_DOUBLETIME")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("ENFORCE_7THDAY_OTDT")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("PAYTYPE")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("PAYTYPE_NAME")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("PAYTYPE_HOLIDAY")].Visible = false;
                    this.grdRLIST.Cols[this.grdRLIST.Cols.IndexOf("PAYTYPE_HOLIDAY_NAME")].Visible = false;

                    // Hour columns reuse the grid's PRICE number format.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("WORKED_PERIOD")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("WORKED_PERIOD")].Width = 70;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ADJUSTED_BREAKTIME")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("ADJUSTED_BREAKTIME")].Width = 60;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Width = 60;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Style.Font = new Font(this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Style.Font, FontStyle.Bold);

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULARTIME")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULARTIME")].Width = 60;
                    // The first breakdown's hour split is hidden; users read CALC_RT, CALC_OT and
                    // CALC_DT instead.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULARTIME")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_OVERTIME")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_OVERTIME")].Width = 60;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_OVERTIME")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_DOUBLETIME")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_DOUBLETIME")].Width = 60;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_DOUBLETIME")].Visible = false;

                    // Rate and pay columns put a dollar sign in front of the same PRICE format.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE")].Width = 80;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_OT")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_OT")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_OT")].Width = 60;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_HOLIDAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_HOLIDAY")].Visible = true;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_HOLIDAY")].Style.ForeColor = Color.Red;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_HOLIDAY")].Width = 60;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_DOUBLE")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_DOUBLE")].Visible = false;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYRATE_DOUBLE")].Width = 60;

                    // The running totals stay visible so each row's weekly and daily cap decisions
                    // can be checked by eye.
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CUM_TOTAL")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CUM_TOTAL")].Width = 70;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CUM_TOTAL")].Visible = true;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_CUM_TOTAL")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_CUM_TOTAL")].Width = 70;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILY_CUM_TOTAL")].Visible = true;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULAR_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULAR_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULAR_PAY")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OVERTTIME_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OVERTTIME_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OVERTTIME_PAY")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DOUBLETIME_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DOUBLETIME_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DOUBLETIME_PAY")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY")].Visible = false;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_RT")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_RT")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_RT")].Style.ForeColor = Color.CornflowerBlue;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_RT")].Style.Font = new Font(this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_RT")].Style.Font, FontStyle.Bold);

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_OT")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_OT")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_OT")].Style.ForeColor = Color.Green;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_DT")].Format = grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_DT")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("CALC_DT")].Style.ForeColor = Color.Red;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Style.ForeColor = Color.CornflowerBlue;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Style.Font = new Font(this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Style.Font, FontStyle.Bold);

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Style.ForeColor = Color.Green;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Width = 80;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Style.ForeColor = Color.Red;

                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY2")].Format = "$" + grdRLIST.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.PRICE);
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY2")].Width = 80;
                    this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY2")].Style.Font = new Font(this.grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTAL_PAY2")].Style.Font, FontStyle.Bold);

                    this.grdRLIST.Cols["PAYTYPE_NUM"].Visible = false;
                    this.grdRLIST.Cols["PAYTYPE_HOLIDAY_NUM"].Visible = false;
                    // TIMECARD_COUNT only feeds the 'P1101' per-card share, so it stays hidden.
                    this.grdRLIST.Cols["TIMECARD_COUNT"].Visible = false;

                    this.grdRLIST.Cols["EMPLOYEE_CODE"].Visible = false;

                    this.grdRLIST.Cols["EMPLOYEE"].Visible = true;

                    this.grdRLIST.Cols["HDATE"].Visible = false;
                    this.grdRLIST.Cols["HNO"].Visible = false;
                    this.grdRLIST.Cols["WORKING_DAYNUMBER"].Visible = false;
                    // 정렬 그룹핑 - 여러 컬럼 그룹핑
                    this.grdRLIST.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictCols;
                    // The simple tree style draws the outline in the column chosen two lines
                    // below.
                    this.grdRLIST.Tree.Style = TreeStyleFlags.Simple;
                    // Clearing first removes any subtotal rows from an earlier layout before new
                    // ones are inserted.
                    this.grdRLIST.Subtotal(AggregateEnum.Clear);
                    this.grdRLIST.Tree.Column = 0;
                    // Level 0 groups on EMPLOYEE. The grid starts a new group each time the
                    // EMPLOYEE value changes from one row to the next, so the query has to return
                    // rows ordered by employee, then by week, for a single node per employee. The
                    // {0} in each caption is replaced with the group value.
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "EMPLOYEE", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "EMPLOYEE_CODE", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "PAYTYPE_NUM", " {0} " + clsConfig.getmsg("1585"));

                    // Hours and pay are summed per employee; the rate columns below use Max, so
                    // the node shows one rate instead of a sum over cards.
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "WORKED_PERIOD", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "ACTUAL_WORK", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "ADJUSTED_BREAKTIME", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTALWORKTIME", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "REGULARTIME", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "DAILY_OVERTIME", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "DAILY_DOUBLETIME", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "PAYRATE", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "PAYRATE_OT", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "PAYRATE_HOLIDAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "PAYRATE_DOUBLE", " {0} " + clsConfig.getmsg("1585"));

                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "REGULAR_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "OVERTTIME_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "DOUBLETIME_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTAL_PAY", " {0} " + clsConfig.getmsg("1585"));

                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "CALC_RT", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "CALC_OT", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "CALC_DT", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "RT_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "OT_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "DT_PAY", " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTAL_PAY2", " {0} " + clsConfig.getmsg("1585"));

                    // 주차 합계 추가
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "EMPLOYEE", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    // Level 1 nests a node per WEEKNUMBER value under each employee, carrying the
                    // same sums and maxima; its caption puts a clsConfig message in front of the
                    // week value.
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "WEEKNUMBER", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "WEEKNUMBERINYEAR", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "PAYTYPE_NUM", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "EMPLOYEE_CODE", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "WORKED_PERIOD", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "ACTUAL_WORK", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "ADJUSTED_BREAKTIME", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "TOTALWORKTIME", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "REGULARTIME", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "DAILY_OVERTIME", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "DAILY_DOUBLETIME", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "PAYRATE", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "PAYRATE_OT", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "PAYRATE_HOLIDAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Max, 1, "WEEKNUMBER", "PAYRATE_DOUBLE", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "REGULAR_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "OVERTTIME_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "DOUBLETIME_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "TOTAL_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));

                    // The second breakdown is subtotalled per week as well, so its visible columns
                    // show week and employee totals.
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "CALC_RT", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "CALC_OT", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "CALC_DT", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "RT_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "OT_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "DT_PAY", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));
                    this.grdRLIST.Subtotal(AggregateEnum.Sum, 1, "WEEKNUMBER", "TOTAL_PAY2", clsConfig.getmsg("2006") + " {0} " + clsConfig.getmsg("1585"));

                    //트리 윈도우 보여줌
                    this.grdRLIST.Tree.Show(3);
                    this.grdRLIST.Styles["Fixed"].WordWrap = true; // 헤더 wordwrap
                    this.grdRLIST.AutoResize = true;
                }
                catch
                {
                    // Any failure while adding columns or laying out the grid reaches the caller
                    // unchanged, and the button state and Tag below are then left untouched.
                    throw;
                }

                // A count of 1 means only the header row: no cards came back, and with no data
                // rows there are no subtotal rows either. So one card is enough to enable
                // btnPayClose.
                if (this.grdRLIST.Rows.Count <= 1)
                {
                    this.btnPayClose.Enabled = false;
                }
                else
                {
                    this.btnPayClose.Enabled = true;
                }

                // Tag is assigned a pipe-separated string with empty slots before the grid is
                // passed to MenuUtil.InitGridHeaderColumnsCaption on the next line.
                this.grdRLIST.Tag = "1009| |2006|2006|1774|||1143|1144|5201|5154| | | |2007||||||||1231|5156|1232|2008|2009|2015|5768|5154|5201|5769|2012|||5151|5152|5153|2016|2013|2014|2010|5151|5152|5153|2016|2013|2014|2010|";

                MenuUtil.InitGridHeaderColumnsCaption(grdRLIST);
            }
        }

        #endregion
    }
}
