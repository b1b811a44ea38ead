/*
 * Loads timecard rows into the shared dtEmployeeTimeCard table and adds computed pay columns to
 * it. It then binds that table to grdRLIST and sets each column's width, visibility, format and
 * colour. Finally it builds a two-level outline of subtotal rows, first per EMPLOYEE and then per
 * PAYCLOSE, and assigns the header caption codes. Nothing on the grid changes unless the query
 * succeeds, and every column name used below must come back from that query or be one of the four
 * columns added here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using ZENMETOR.Util;


namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Purpose: 급여 정산 
    /// </summary>

    public partial class F_OPER_EMPPAYROLL : POSForm
    {

        /// <summary>
        /// Runs _strQuery on the COMMON connection and rebuilds grdRLIST from the result. The order
        /// inside matters: computed columns first, then binding, then column layout, then
        /// subtotals, then header captions. Subtotal rows are built from the bound data, and the
        /// layout lookups need the computed columns to exist.
        /// </summary>
        private void DrawGridPayClose(string _strQuery)
        {
            // SelectQuery fills dtEmployeeTimeCard and reports success. On false the whole method
            // is skipped, so the grid keeps whatever it showed before.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(_strQuery, dtEmployeeTimeCard))
            {
                DataColumn colData;

                // Wraps each pay expression by converting the value times 100 to Int32 and then
                // dividing by 100. For example, a raw amount of 123.456 reaches the Int32
                // conversion as 12345.6.
                String strFormulaCall = "Convert({0} * 100, 'System.Int32') / 100";
                //pay
                colData = new DataColumn("TC_RT_PAY", typeof(System.Double));
                // For PAYTYPE P1101, each row gets RT_RATE divided by TIMECARD_COUNT. If an
                // employee group has TIMECARD_COUNT rows, the Sum subtotal on TC_RT_PAY gives back
                // RT_RATE; a rate of 1000 over 4 rows gives 250 per row. Any other pay type
                // multiplies hours by rate, so 8 hours at 15 gives 120.
                colData.Expression = "IIF(PAYTYPE = 'P1101', RT_RATE / TIMECARD_COUNT, TC_RT_HOUR * RT_RATE)";
                // Expression is reassigned with the Int32 wrapper around the IIF, so the wrapped
                // form is the one the column evaluates.
                colData.Expression = string.Format(strFormulaCall, colData.Expression);
                dtEmployeeTimeCard.Columns.Add(colData);

                // Overtime pay uses the TC_DO_HOUR column with OT_RATE, and it is forced to 0 for
                // PAYTYPE P1101, so that pay type earns only the rate-based amount.
                colData = new DataColumn("TC_OT_PAY", typeof(System.Double));
                colData.Expression = "IIF(PAYTYPE = 'P1101', 0, TC_DO_HOUR * OT_RATE)";
                colData.Expression = string.Format(strFormulaCall, colData.Expression);
                dtEmployeeTimeCard.Columns.Add(colData);

                // Double-time pay follows the same pattern: TC_TD_HOUR times DT_RATE, or 0 for
                // PAYTYPE P1101. For example, 2 hours at 30 gives 60.
                colData = new DataColumn("TC_DT_PAY", typeof(System.Double));
                colData.Expression = "IIF(PAYTYPE = 'P1101', 0 ,TC_TD_HOUR * DT_RATE)";
                colData.Expression = string.Format(strFormulaCall, colData.Expression);
                dtEmployeeTimeCard.Columns.Add(colData);

                // Must be added after the three pay columns, because an expression naming a column
                // the table does not yet have fails when the column is added. This total is not
                // wrapped, so it sums the already-wrapped parts; for example, 120 + 22.5 + 60
                // gives 202.5.
                colData = new DataColumn("TC_TOTAL_PAY", typeof(System.Double));
                colData.Expression = "TC_RT_PAY + TC_OT_PAY + TC_DT_PAY";
                dtEmployeeTimeCard.Columns.Add(colData);

                // Binding happens after the computed columns are added, so the grid creates grid
                // columns for them as well and the lookups below can find them by name.
                grdRLIST.DataSource = dtEmployeeTimeCard;
                grdRLIST.AllowEditing = false;

                // Every line in this block finds a grid column by its data column name through
                // IndexOf. A renamed or dropped query column breaks the lookup, so the query and
                // these names must change together.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("EMPLOYEE_CODE")].Width = 150;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("EMPLOYEE_CODE")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("EMPLOYEE")].Width = 150;
                // Date columns use month-day-year display; ISSUED_DATE, HNO and PAYCLOSE are
                // hidden. PAYCLOSE still drives the second subtotal level further down.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("REG_DATE")].Format = "MM-dd-yyyy";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("REG_DATE")].Width = 150;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("ISSUED_DATE")].Format = "MM-dd-yyyy";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("ISSUED_DATE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("ISSUED_DATE")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("HNO")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("HNO")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYCLOSE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYCLOSE")].Visible = false;

                // TIMECARD_COUNT is hidden but must stay in the table, because the TC_RT_PAY
                // expression divides by it for PAYTYPE P1101.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TIMECARD_COUNT")].Width = 50;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TIMECARD_COUNT")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("SHDATE")].Format = "MM-dd-yyyy";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("SHDATE")].Width = 100;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("EHDATE")].Format = "MM-dd-yyyy";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("EHDATE")].Width = 100;
                // The rate, hour and amount columns in this block take whatever format string
                // SetGrid_ColFormat returns for GRID_FORMAT_NAME. They are all hidden but still
                // receive subtotals below.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE")].Visible = false;

                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE_NAME")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE_NAME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("PAYTYPE_NAME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_RATE")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_RATE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_RATE")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_RATE")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_RATE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_RATE")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_RATE")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_RATE")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_RATE")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_HOUR")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_HOUR")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_HOUR")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("RT_PAY")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("OT_PAY")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DT_PAY")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("CHECK_TOTAL_AMT")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("CHECK_TOTAL_AMT")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("CHECK_TOTAL_AMT")].Visible = false;

                // WEEKNUMBER stays visible at a narrow width, while WEEKNUMBERINYEAR is hidden.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("REG_EMPNAME")].Width = 100;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKNUMBER")].Width = 40;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKNUMBER")].AllowEditing = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKNUMBERINYEAR")].Visible = false;

                grdRLIST.Cols[grdRLIST.Cols.IndexOf("CLOCK_IN_HDATE")].Format = "MM-dd-yyyy";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("CLOCK_IN_HDATE")].Width = 80;
                // The second Format assignment replaces the first, so START_DATE cells show only
                // the weekday and time, for example Mon, 09:05:00 AM. END_DATE below is set the
                // same way.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("START_DATE")].Format = "MM-dd-yyyy hh:mm:ss tt";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("START_DATE")].Format = "ddd, hh:mm:ss tt";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("START_DATE")].Width = 120;

                grdRLIST.Cols[grdRLIST.Cols.IndexOf("END_DATE")].Format = "MM-dd-yyyy hh:mm:ss tt";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("END_DATE")].Format = "ddd, hh:mm:ss tt";
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("END_DATE")].Width = 120;

                // The raw time totals are hidden. Their TC_ counterparts further down are the
                // visible hour columns, and the pay expressions read those.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALWORKTIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULARTIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("REGULARTIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILYOVERTIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("DAILYOVERTIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKLYOVERTIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("WEEKLYOVERTIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALDOUBLETIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALDOUBLETIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALBREAKTIME")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TOTALBREAKTIME")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TW_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TW_HOUR")].Width = 80;
                // Building a new Font from the column's current style font keeps its family and
                // size and only adds bold.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TW_HOUR")].Style.Font = new Font(grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TW_HOUR")].Style.Font, FontStyle.Bold);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_HOUR")].Width = 80;
                // Regular-hour and regular-pay columns share CornflowerBlue, the TC_DO_HOUR and
                // TC_OT_PAY pair shares Green, and the TC_TD_HOUR and TC_DT_PAY pair shares Red.
                // This visually links each hour column to the pay it produces.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_HOUR")].Style.ForeColor = Color.CornflowerBlue;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_HOUR")].Style.Font = new Font(grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_HOUR")].Style.Font, FontStyle.Bold);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DO_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DO_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DO_HOUR")].Style.ForeColor = Color.Green;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_WO_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_WO_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_WO_HOUR")].Visible = false;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TD_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TD_HOUR")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TD_HOUR")].Style.ForeColor = Color.Red;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TB_HOUR")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TB_HOUR")].Width = 80;

                // The four computed pay columns are styled like the hour columns they come from.
                // Their values are read-only because the grid and these columns disallow editing.
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_PAY")].Style.ForeColor = Color.CornflowerBlue;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_PAY")].Style.Font = new Font(grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_RT_PAY")].Style.Font, FontStyle.Bold);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_OT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_OT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_OT_PAY")].Style.ForeColor = Color.Green;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DT_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DT_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_DT_PAY")].Style.ForeColor = Color.Red;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TOTAL_PAY")].Format = grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TOTAL_PAY")].Width = 80;
                grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TOTAL_PAY")].Style.Font = new Font(grdRLIST.Cols[grdRLIST.Cols.IndexOf("TC_TOTAL_PAY")].Style.Font, FontStyle.Bold);
                grdRLIST.SetGrid_ColFormat(POSGrid.GridFormatID.GRID_FORMAT_NAME);

                // Header captions are set once here on the freshly bound columns and again after
                // the Tag is assigned further down.
                MenuUtil.InitGridHeaderColumnsCaption(grdRLIST);

                // Freeze
                grdRLIST.Cols.Frozen = 5;

                // Allow merge
                for (int col = 0; col < grdRLIST.Cols.Count; col++)
                    grdRLIST.Cols[col].AllowMerging = true;

                // Sorting is turned off because subtotal rows are placed by row order. Re-sorting
                // the grid would scatter the inserted total rows among the data rows.
                grdRLIST.AllowSorting = AllowSortingEnum.None;
                grdRLIST.AllowEditing = false;

                //Merge on other columns only
                grdRLIST.AllowMerging = AllowMergingEnum.RestrictCols;
                // Row 0 is made three default rows high; together with word wrap on the Fixed
                // style set below, this gives header text room for up to three lines.
                grdRLIST.Rows[0].Height = 3 * grdRLIST.Rows.DefaultSize;

                //set Outline setting
                grdRLIST.Tree.Style = TreeStyleFlags.Outlined;

                //set Subtotal and Total
                grdRLIST.Subtotal(AggregateEnum.Clear);
                // The outline tree with its expand and collapse nodes is drawn in column 0.
                grdRLIST.Tree.Column = 0;
                // Level 0 starts a new group whenever EMPLOYEE changes between consecutive rows.
                // Rows for one employee must therefore arrive together from the query, or that
                // employee gets several subtotal rows. In the caption, {0} is replaced by the
                // group's value.
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "EMPLOYEE", " {0} " + clsConfig.getmsg("1585"));

                //직원
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "EMPLOYEE_CODE", " {0} " + clsConfig.getmsg("1585"));

                //시급
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "RT", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "OT", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "DT", " {0} " + clsConfig.getmsg("1585"));
                //시급 Hours
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "RT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "OT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "DT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                //급여
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "RT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "OT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "DT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 0, "EMPLOYEE", "CHECK_TOTAL_AMT", " {0} " + clsConfig.getmsg("1585"));

                //근태시간
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTALWORKTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "REGULARTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "DAILYOVERTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "WEEKLYOVERTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTALDOUBLETIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TOTALBREAKTIME", " {0} " + clsConfig.getmsg("1585"));
                //타임카드 시급산정
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_TW_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_RT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_DO_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_WO_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_TD_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_TB_HOUR", " {0} " + clsConfig.getmsg("1585"));

                // Summing the computed pay columns gives each employee's pay total; with the P1101
                // split above, four rows of 250 add back up to 1000.
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_RT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_OT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_DT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 0, "EMPLOYEE", "TC_TOTAL_PAY", " {0} " + clsConfig.getmsg("1585"));

                //pay_close
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "EMPLOYEE", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "PAYTYPE", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "RT_RATE", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "OT_RATE", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "DT_RATE", " {0} " + clsConfig.getmsg("1585"));

                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "RT", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "OT", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "DT", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "RT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "OT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "DT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "RT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "OT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "DT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Max, 1, "PAYCLOSE", "CHECK_TOTAL_AMT", " {0} " + clsConfig.getmsg("1585"));

                // These level-1 sums mirror the level-0 list. A column added to one level's totals
                // usually needs the matching line at the other level so the two tiers stay alike.
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TOTALWORKTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "REGULARTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "DAILYOVERTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "WEEKLYOVERTIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TOTALDOUBLETIME", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TOTALBREAKTIME", " {0} " + clsConfig.getmsg("1585"));

                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_TW_HOUR", " {0} " + clsConfig.getmsg("1585"));

                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_RT_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_DO_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_WO_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_TD_HOUR", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_TB_HOUR", " {0} " + clsConfig.getmsg("1585"));

                // The level-1 pay sums are computed over the same wrapped column values used at
                // level 0.
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_RT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_OT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_DT_PAY", " {0} " + clsConfig.getmsg("1585"));
                grdRLIST.Subtotal(AggregateEnum.Sum, 1, "PAYCLOSE", "TC_TOTAL_PAY", " {0} " + clsConfig.getmsg("1585"));

                //Grid Header cross line text(multi-line)
                grdRLIST.Styles["Fixed"].WordWrap = true;
                // The Tag is a pipe-separated string of codes with some empty slots. It is
                // assigned before the caption call below, so that call sees this value rather than
                // none.
                grdRLIST.Tag = "1009||2076|2076|1229|1229|1141|1142|1231|     |1977|2008|2009|5151|5152|5153|5151|5152|5153|2016|2013|2014|2077|1975|2006|||1141|1229|1143|1144|1976|5151|5152||5153|5154|1976|5151|5152||5153|5154|2016|2013|2014|2010";

                // Captions are applied again now that the Tag and header style are in place, after
                // all layout and subtotal work is done.
                MenuUtil.InitGridHeaderColumnsCaption(grdRLIST);
            }
        }
    }
}
