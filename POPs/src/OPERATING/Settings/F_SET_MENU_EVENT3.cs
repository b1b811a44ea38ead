/*
 * Edits the price events of a list of items and sizes, stored in ITEM_EVENT and keyed by item
 * code, size code, order type (BUSI_TYPE) and SNO. The constructor stores the item list in a
 * static field. LoadEventData queries every event for those item and size pairs, DrawEventList
 * fills the grid and attaches the source DataRow to each row, and LoadGridData copies the selected
 * row into the editors. Saving writes the editors back as one UPDATE per checked order type, or
 * per order type and weekday, and AddEventRow supplies the rows after the first; the delete
 * buttons remove one row or all rows of the list. Every write ends by reloading the grid, and the
 * day-mode combo chooses DEFAULT (WEEKTYPE 9), RANGE (8) or single weekdays (1–7, Sunday to
 * Saturday). The Obsolete attribute's error flag makes any reference to this type from other code
 * fail to compile.
 */
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using DorteRel.Helper;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    [Obsolete("This is old way for Pricing Controls but now replaced and improved by name of Happy Hours", true)]
    public partial class F_SET_MENU_EVENT3 : POSForm
    {
        /// <summary>
        /// Numeric display format read from configuration; all price and percentage text on the
        /// form is formatted with it.
        /// </summary>
        private string m_strFormat = "";
        /// <summary>
        /// Only sets up the editors: it loads no events and leaves the static ItemCodes as it was.
        /// </summary>
        public F_SET_MENU_EVENT3()
        {
            InitializeComponent();

            // Must run before anything is formatted, since m_strFormat is empty until this call
            // fills it by reference.
            clsConfig.getformat("110", ref this.m_strFormat);

            try
            {
                // Sunday-first order, so index + 1 equals the WEEKTYPE and SNO values used for
                // single days.
                this.DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] { this.chkSun, this.chkMon, this.chkTue, this.chkWed, this.chkThu, this.chkFri, this.chkSat };

                cmbEventTypeInit();
                InitEventInfo();
                timeSet();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Static, so it belongs to the class rather than to one form; each list constructor
        /// replaces it, and LoadEventData, delete-all and the new-event dialog all read it.
        /// </summary>
        private static List<ItemSize> ItemCodes;

        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] DayCheckBtn;

        /// <summary>
        /// Shows the base price of the first item in the list, then loads every event for all items
        /// and sizes in the list.
        /// </summary>
        public F_SET_MENU_EVENT3(List<ItemSize> _ItemCode) : base(isChange: true)
        {
            this.m_strFormat = "";
            InitializeComponent();

            clsConfig.getformat("110", ref this.m_strFormat);
            StringBuilder strQuery = new StringBuilder();

            // Only the first item's code is looked up; rows of ITEMTYPE 1, SUBPROCESS 'S' or 'C',
            // or marked hidden are excluded.
            strQuery.AppendLine($"SELECT PRICE FROM ITEM WHERE ITEM_CODE = '{SqlText(_ItemCode.Select(m => m.ItemCode).FirstOrDefault())}' AND ITEMTYPE <> 1 ");
            strQuery.AppendLine("AND SUBPROCESS <> 'S' AND SUBPROCESS <> 'C' AND ISNULL(HIDE, '0') = '0'");

            var dbres = clsDBProcess.DBSelect(strQuery.ToString(), true);

            // With no matching price the field shows zero in the configured format.
            if (string.IsNullOrEmpty(dbres))
                dbres = "0.000";

            this.txtPrice.Text = clsUtil.str2float(dbres).ToString(this.m_strFormat);

            // Has to be set before LoadEventData below, which builds its query from this list.
            ItemCodes = _ItemCode;
            try
            {
                this.DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] { this.chkSun, this.chkMon, this.chkTue, this.chkWed, this.chkThu, this.chkFri, this.chkSat };

                cmbEventTypeInit();
                InitEventInfo();
                timeSet();
                LoadEventData();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Queries all events whose ITEM_CODE + SizeCode concatenation is in the item list, then
        /// hands the rows to DrawEventList.
        /// </summary>
        private void LoadEventData()
        {
            StringBuilder strQuery = new StringBuilder();

            strQuery.AppendLine("SELECT A.BUSI_TYPE AS 'BUSI_TYPE'");
            strQuery.AppendLine("     , A.ITEM_CODE AS 'ITEM_CODE'");
            strQuery.AppendLine("     , A.SizeCode ");
            strQuery.AppendLine("     , A.SNO AS NO");
            strQuery.AppendLine("     , A.WEEKTYPE AS 'WEEKTYPE'");
            // Maps WEEKTYPE codes to the grid's day text: 1–7 are SUN–SAT, 8 RANGE, 9 DEFAULT, and
            // anything else UNKNOWN.
            strQuery.AppendLine("     , CASE WHEN (WEEKTYPE = '1') THEN 'SUN' WHEN (WEEKTYPE = '2') THEN 'MON' WHEN (WEEKTYPE = '3') THEN 'TUE' WHEN (WEEKTYPE = '4') THEN 'WED' WHEN (WEEKTYPE = '5') THEN 'THU' WHEN (WEEKTYPE = '6') THEN 'FRI' WHEN (WEEKTYPE = '7') THEN 'SAT' WHEN (WEEKTYPE = '8') THEN 'RANGE' WHEN (WEEKTYPE = '9') THEN 'DEFAULT' ELSE 'UNKNOWN' END AS 'WEEKTYPE NAME'");
            strQuery.AppendLine("     , CONVERT(DATETIME, A.START_DATE) AS START_DATE");
            strQuery.AppendLine("     , CONVERT(DATETIME, A.END_DATE) AS END_DATE");
            // Times are read as 4-character HHMM strings, so "0930" becomes 09:30 as a DATETIME;
            // any other length gives NULL and a blank cell.
            strQuery.AppendLine("     , CASE WHEN LEN(A.START_TIME) = 4 ");
            strQuery.AppendLine("            THEN CONVERT(DATETIME, LEFT(A.START_TIME,2) + ':' + RIGHT(A.START_TIME,2)) ");
            strQuery.AppendLine("            ELSE NULL END AS START_TIME");
            strQuery.AppendLine("     , CASE WHEN LEN(A.END_TIME) = 4 ");
            strQuery.AppendLine("            THEN CONVERT(DATETIME, LEFT(A.END_TIME,2) + ':' + RIGHT(A.END_TIME,2)) ");
            strQuery.AppendLine("            ELSE NULL END AS END_TIME");
            strQuery.AppendLine("     , A.PRICE,A.ETYPE, A.PERCENTAGE");
            // When a size is set the name shows as item name, " - ", size name, with the size name
            // taken from the BAS_D join below.
            strQuery.AppendLine("     , A.NOTE, CASE WHEN A.SizeCode IS NOT NULL THEN I.NAME1 + ' - ' + B.[NAME] ELSE I.NAME1 END AS NAME1");
            strQuery.AppendLine(", A.PrintOriginalPrice");
            strQuery.AppendLine("  FROM ITEM_EVENT A ");
            strQuery.AppendLine(" INNER JOIN ITEM I ON I.ITEM_CODE=A.ITEM_CODE ");
            // BAS_D is matched by BASH_CODE followed by BASD_CODE as text, which must equal
            // SizeCode exactly.
            strQuery.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=A.SizeCode ");
            strQuery.AppendLine(" WHERE A.ITEM_CODE+A.SizeCode IN (");
            // Builds the IN list; for two pairs A/S1 and B/S2 it yields 'AS1' then ,'BS2'.
            foreach (ItemSize itemCode in ItemCodes.Distinct())
            {
                // Only the first distinct entry omits the leading comma, which keeps the list
                // valid SQL.
                if (Array.IndexOf(ItemCodes.Distinct().ToArray(), itemCode) == 0)
                {
                    strQuery.AppendLine("'" + SqlText(itemCode.ItemCode + itemCode.SizeCode) + "'");
                }
                else
                {
                    strQuery.AppendLine(",'" + SqlText(itemCode.ItemCode + itemCode.SizeCode) + "'");
                }
            }
            strQuery.AppendLine(")");
            // Groups on every selected column, so identical event rows collapse into one.
            strQuery.AppendLine("GROUP BY A.BUSI_TYPE,A.ITEM_CODE, A.SizeCode,A.SNO,A.WEEKTYPE,A.[START_DATE],A.END_DATE,A.START_TIME,A.END_TIME,A.PRICE,A.ETYPE,A.[PERCENTAGE],A.NOTE,I.NAME1,B.[NAME], A.PrintOriginalPrice");
            strQuery.AppendLine(" ORDER BY A.ITEM_CODE");

            var MW = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // When the query fails the grid keeps what it showed before.
            if(MW.SelectQuery(strQuery.ToString(), dtResult))
            {
                DrawEventList(dtResult);
            }
        }

        /// <summary>
        /// Rebuilds the grid rows from the query result and then fills the editors from the
        /// selected row, or resets them when there are no events.
        /// </summary>
        private void DrawEventList(DataTable dtResult)
        {
            // Leaves only the first, fixed row; data rows start at index 1, which the click and
            // delete handlers rely on.
            this.grdEvent.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                var gridRow = this.grdEvent.Rows.Add();
                // Order-type codes 0, D, R, T and C get configured captions; any other code leaves
                // column 0 blank.
                switch (dtResult.Rows[i]["BUSI_TYPE"].ToString())
                {
                    case "0":
                        gridRow[0] = clsConfig.getmsg("1839");
                        break;
                    case "D":
                        gridRow[0] = clsConfig.getmsg("1134");
                        break;
                    case "R":
                        gridRow[0] = clsConfig.getmsg("1137");
                        break;
                    case "T":
                        gridRow[0] = clsConfig.getmsg("1135");
                        break;
                    case "C":
                        gridRow[0] = clsConfig.getmsg("1136");
                        break;
                }

                gridRow[1] = dtResult.Rows[i]["WEEKTYPE NAME"].ToString();

                // Null dates give blank cells; otherwise the short date pattern "d" of the current
                // culture is used.
                if (dtResult.Rows[i]["START_DATE"] == DBNull.Value)
                {
                    gridRow[2] = "";
                }
                else
                {
                    gridRow[2] = DateTime.Parse(dtResult.Rows[i]["START_DATE"].ToString()).ToString("d");
                }

                if (dtResult.Rows[i]["END_DATE"] == DBNull.Value)
                {
                    gridRow[3] = "";
                }
                else
                {
                    gridRow[3] = DateTime.Parse(dtResult.Rows[i]["END_DATE"].ToString()).ToString("d");
                }

                if (dtResult.Rows[i]["START_TIME"] == DBNull.Value)
                {
                    gridRow[4] = "";
                }
                else
                {
                    // "tt hh:mm" puts the AM/PM designator first with a 12-hour clock, so 17:30
                    // shows as "PM 05:30" under an English culture.
                    gridRow[4] = DateTime.Parse(dtResult.Rows[i]["START_TIME"].ToString()).ToString("tt hh:mm");
                }

                if (dtResult.Rows[i]["END_TIME"] == DBNull.Value)
                {
                    gridRow[5] = "";
                }
                else
                {
                    gridRow[5] = DateTime.Parse(dtResult.Rows[i]["END_TIME"].ToString()).ToString("tt hh:mm");
                }

                POSMaskEdit txtPrice = new POSMaskEdit();
                txtPrice.Masked = POSMaskEdit.PMask.Price11I2;
                // An empty price is treated as 0 before the price mask formats it for the cell.
                txtPrice.setvalue(Convert.ToDouble(dtResult.Rows[i]["PRICE"] != null && dtResult.Rows[i]["PRICE"].ToString() != "" ? dtResult.Rows[i]["PRICE"].ToString() : "0.000"));
                gridRow[6] = txtPrice.Text.Trim();

                // PERCENTAGE is stored as a fraction and shown scaled by 100, so 0.15 appears as
                // 15 in the configured format.
                gridRow[7] = (clsUtil.str2float(dtResult.Rows[i]["PERCENTAGE"]?.ToString()) * 100).ToString(this.m_strFormat);
                gridRow[8] = dtResult.Rows[i]["NOTE"].ToString();

                // The DataRow kept here supplies the keys that save and delete use, and the values
                // LoadGridData reads.
                gridRow.UserData = dtResult.Rows[i];
            }

            if (dtResult.Rows.Count > 0)
            {
                // Fills the editors from whichever grid row is selected after the rebuild.
                LoadGridData();
            }
            else
            {
                // With no events the editors fall back to amount mode with a zero price.
                this.radAmount.Checked = true;
                this.txtEventPrice.Text = "0.000";
            }

            this.grdEvent.AutoSizeCols();
            this.grdEvent.Redraw = true;
        }

        /// <summary>
        /// Builds the day-mode list from a two-column table: ID holds the WEEKTYPE value and Name
        /// the caption.
        /// </summary>
        private void cmbEventTypeInit()
        {
            DataTable dtResult = new DataTable();
            DataColumn column = new DataColumn("ID");
            DataColumn column1 = new DataColumn("Name");
            column.DataType = typeof(int);
            column1.DataType = typeof(string);
            dtResult.Columns.Add(column);
            dtResult.Columns.Add(column1);
            // The row order fixes SelectedIndex 0 = single days, 1 = RANGE (8), 2 = DEFAULT (9),
            // which btnSave_Click's switch depends on.
            dtResult.Rows.Add(new object[] { 0, clsConfig.getmsg("1199") });
            dtResult.Rows.Add(new object[] { 8, clsConfig.getmsg("1842") });
            dtResult.Rows.Add(new object[] { 9, clsConfig.getmsg("1839") });

            this.cboDayOfWeek.DisplayMember = "Name";
            this.cboDayOfWeek.ValueMember = "ID";
            this.cboDayOfWeek.DataSource = dtResult;
        }

        /// <summary>
        /// Writes the editor values over the selected event and, for each additional checked order
        /// type or day, over a row of its own, then reports the outcome and reloads.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Despite the name, this holds the entered price or rate text, quote-escaped for
                // the SQL below.
                string eventType = SqlText(txtEventPrice.Text);
                string note = SqlText(this.txtbox_note.Text);

                string pricetype;
                string eventPrice;
                string percentage;
                int nPrintOrgPrice = 0;
                // The selected grid row's DataRow; its ITEM_CODE, SizeCode, BUSI_TYPE and NO
                // values form every UPDATE's WHERE clause.
                DataRow rowDR = (grdEvent.Rows[grdEvent.Row]).UserData as DataRow;
                if (this.radAmount.Checked)
                {
                    // ETYPE '0' marks an amount and '1' a percentage, the same codes LoadGridData
                    // reads back; the unused column is set to NULL.
                    eventPrice = "0";
                    pricetype = "PRICE";
                    percentage = ",PERCENTAGE=NULL";
                }
                else if (this.radPercentage.Checked)
                {
                    eventPrice = "1";
                    pricetype = "PERCENTAGE";
                    // The rate is stored as a fraction, so an entry of 15.000 is written as 0.15.
                    eventType = (clsUtil.str2float(eventType) / 100).ToString();
                    percentage = ",PRICE=NULL";
                }
                else
                {
                    // When neither radio is checked the value is saved as an amount.
                    eventPrice = "0";
                    pricetype = "PRICE";
                    percentage = ",PERCENTAGE=NULL";
                }

                if (this.chkPrintOriginalPrice.Checked)
                {
                    nPrintOrgPrice = 1;
                }

                // One UPDATE is built for each checked order type (and day). The first is aimed at
                // the selected row; each one after it at a row of its own keys, added if missing.
                bool saved = false;
                // Order types are visited in the order 0, D, T, R, C, so the first checked one in
                // that order rewrites the selected row itself.
                foreach (char bType in GetSelectedBusinessTypeString())
                {
                    sb = new StringBuilder();
                    // Switches on the list position rather than the value; see cmbEventTypeInit
                    // for the mapping.
                    switch (cboDayOfWeek.SelectedIndex)
                    {
                        case 2:
                            //DEFAULT
                            if (saved) AddEventRow(rowDR, bType, 1, 9);
                            // DEFAULT rows always use SNO 1 and clear all dates and times.
                            saved = true;
                            sb.AppendLine("UPDATE ITEM_EVENT ");
                            sb.AppendLine("SET BUSI_TYPE='" + bType.ToString() + "', SNO='1', WEEKTYPE='9', " + pricetype + "='" + eventType + "', NOTE='" + note + "', REG_EMPCODE='" + SqlText(clsUtil.getempno()) + "',ETYPE='" + eventPrice + "' " + percentage);
                            sb.AppendLine($",START_DATE=NULL,END_DATE=NULL,START_TIME=NULL,END_TIME=NULL, PrintOriginalPrice = {nPrintOrgPrice}");
                            sb.AppendLine("WHERE ITEM_CODE='" + SqlText(rowDR["ITEM_CODE"].ToString()) + "' AND SizeCode='" + SqlText(rowDR["SizeCode"]?.ToString()) + "' AND BUSI_TYPE='" + SqlText(rowDR["BUSI_TYPE"].ToString()) + "' AND SNO='" + SqlText(rowDR["NO"].ToString()) + "'");
                            // A nonzero result is treated as failure, and the throw sends control
                            // to the failure message below.
                            if (clsDBProcess.DBExec(sb.ToString()) != 0) throw new Exception();
                            break;
                        case 1:
                            //RANGE
                            if (DateTime.Parse(this.dtpStartDate.Text) > DateTime.Parse(this.dtpEndDate.Text))
                            {
                                // "Invalid Date Range."
                                using (F_BAS_MESSAGE brandmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1320")))
                                {
                                    brandmsg.ShowDialog();
                                    // The dates do not change between loop passes, so this check
                                    // fails on the first pass, before any UPDATE has run;
                                    // returning also skips the success message and the reload.
                                    return;
                                }
                            }
                            // RANGE rows also use SNO 1, so a type's DEFAULT and RANGE rows share
                            // the same key.
                            if (saved) AddEventRow(rowDR, bType, 1, 8);
                            saved = true;
                            sb.AppendLine("UPDATE ITEM_EVENT ");
                            sb.AppendLine("SET BUSI_TYPE='" + bType.ToString() + "', SNO='1', WEEKTYPE='8' ");
                            sb.AppendLine(", START_DATE='" + PME_Common.FormatDateToString(this.dtpStartDate.Value) + "'");
                            sb.AppendLine(", END_DATE='" + PME_Common.FormatDateToString(this.dtpEndDate.Value) + "'");
                            sb.AppendLine(", START_TIME='" + PME_Common.FormatTimeToString(this.dtpStartTime.Value) + "'");
                            sb.AppendLine(", END_TIME='" + PME_Common.FormatTimeToString(this.dtpEndTime.Value) + "'");
                            sb.AppendLine("," + pricetype + "='" + eventType + "', NOTE='" + note + "', REG_EMPCODE='" + SqlText(clsUtil.getempno()) + "',ETYPE='" + eventPrice + "' " + percentage);
                            sb.AppendLine($",PrintOriginalPrice = {nPrintOrgPrice}");
                            sb.AppendLine("WHERE ITEM_CODE='" + SqlText(rowDR["ITEM_CODE"].ToString()) + "' AND SizeCode='" + SqlText(rowDR["SizeCode"]?.ToString()) + "' AND BUSI_TYPE='" + SqlText(rowDR["BUSI_TYPE"].ToString()) + "' AND SNO='" + SqlText(rowDR["NO"].ToString()) + "'");
                            if (clsDBProcess.DBExec(sb.ToString()) != 0) throw new Exception();
                            break;
                        case 0:
                            //SELECT
                            if (DateTime.Parse(this.dtpStartTime.Text) > DateTime.Parse(this.dtpEndTime.Text))
                            {
                                // "Invalid Time Range."
                                using (F_BAS_MESSAGE brandmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1543")))
                                {
                                    brandmsg.ShowDialog();
                                    // As with the date check, this fails on the first pass, before
                                    // any write.
                                    return;
                                }
                            }
                            // Days come back as 1 (Sunday) to 7 (Saturday); when no day is checked
                            // nothing is written for this order type.
                            int[] iDay = GetSelectedDay();
                            foreach (int item in iDay)
                            {
                                // Each day is stored as a row of its own, with SNO and WEEKTYPE
                                // both equal to the day number.
                                if (saved) AddEventRow(rowDR, bType, item, item);
                                saved = true;
                                // The builder is reused for every day, so it must be emptied
                                // before each statement.
                                sb.Clear();
                                sb.AppendLine("UPDATE ITEM_EVENT ");
                                sb.AppendLine("SET BUSI_TYPE='" + bType.ToString() + "', SNO='" + item.ToString() + "', WEEKTYPE='" + item.ToString() + "' ");
                                sb.AppendLine(", START_TIME='" + PME_Common.FormatTimeToString(this.dtpStartTime.Value) + "'");
                                sb.AppendLine(", END_TIME='" + PME_Common.FormatTimeToString(this.dtpEndTime.Value) + "'");
                                sb.AppendLine("," + pricetype + "='" + eventType + "', NOTE='" + note + "', REG_EMPCODE='" + SqlText(clsUtil.getempno()) + "',ETYPE='" + eventPrice + "' " + percentage);
                                // Single-day rows keep their times but never a date range.
                                sb.AppendLine(",START_DATE=NULL,END_DATE=NULL");
                                sb.AppendLine($",PrintOriginalPrice = {nPrintOrgPrice}");
                                sb.AppendLine("WHERE ITEM_CODE='" + SqlText(rowDR["ITEM_CODE"].ToString()) + "' AND SizeCode='" + SqlText(rowDR["SizeCode"]?.ToString()) + "' AND BUSI_TYPE='" + SqlText(rowDR["BUSI_TYPE"].ToString()) + "' AND SNO='" + SqlText(rowDR["NO"].ToString()) + "'");
                                if (clsDBProcess.DBExec(sb.ToString()) != 0) throw new Exception();
                            }
                            break;
                    }
                }
                // "Save OK" 
                using (F_BAS_MESSAGE brandmsg1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    brandmsg1.ShowDialog();
                }

                // Reloads so the grid shows the rewritten keys and values.
                LoadEventData();
            }
            catch
            {
                // Save failed
                using (F_BAS_MESSAGE brandmsg1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    brandmsg1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Adds the event row of an order type and day that the save writes after its first one,
        /// unless it exists, and aims the row's WHERE keys at it: the first UPDATE has moved the
        /// selected row off its old keys, or the next one would move it again.
        /// </summary>
        private static void AddEventRow(DataRow rowDR, char bType, int sno, int weekType)
        {
            // The columns the new-event screen always writes; the UPDATE then sets them all.
            var cmd = new System.Data.SqlClient.SqlCommand("IF NOT EXISTS (SELECT 1 FROM ITEM_EVENT WHERE ITEM_CODE=@item AND SizeCode=@size AND BUSI_TYPE=@busi AND SNO=@sno) INSERT INTO ITEM_EVENT (BUSI_TYPE, ITEM_CODE, SizeCode, SNO, WEEKTYPE, NOTE, REG_EMPCODE, ETYPE, PrintOriginalPrice) VALUES (@busi, @item, @size, @sno, @week, '', @emp, '0', 0)");
            // All values go in as parameters; sno is 1 for DEFAULT and RANGE and the day number
            // for single days, matching what the UPDATE then writes.
            cmd.Parameters.AddWithValue("@item", rowDR["ITEM_CODE"].ToString());
            cmd.Parameters.AddWithValue("@size", rowDR["SizeCode"].ToString());
            cmd.Parameters.AddWithValue("@busi", bType.ToString());
            cmd.Parameters.AddWithValue("@sno", sno.ToString());
            cmd.Parameters.AddWithValue("@week", weekType.ToString());
            // A null employee number is sent as an empty string.
            cmd.Parameters.AddWithValue("@emp", clsUtil.getempno() ?? "");
            // A nonzero result throws, so btnSave_Click's catch shows the failure message and no
            // UPDATE runs for this key.
            if (clsDBProcess.DBExec(cmd) != 0) throw new Exception();
            // Changing the shared DataRow is what retargets the caller's next WHERE clause to the
            // new row.
            rowDR["BUSI_TYPE"] = bType.ToString();
            rowDR["NO"] = sno.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        /// <summary>
        /// Enables only the inputs the chosen mode saves: nothing for DEFAULT (9), dates and times
        /// for RANGE (8), and times plus day buttons for single days.
        /// </summary>
        private void cboDayOfWeek_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cboDayOfWeek.SelectedValue) == 9)
            {
                //DEFAULT
                this.dtpStartDate.Enabled = false;
                this.dtpEndDate.Enabled = false;
                this.dtpStartTime.Enabled = false;
                this.dtpEndTime.Enabled = false;
                chkDayEnabled(false);
            }
            else if (Convert.ToInt32(this.cboDayOfWeek.SelectedValue) == 8)
            {
                //RANGE
                this.dtpStartDate.Enabled = true;
                this.dtpEndDate.Enabled = true;
                this.dtpStartTime.Enabled = true;
                this.dtpEndTime.Enabled = true;
                chkDayEnabled(false);
            }
            else
            {
                //SELECT
                this.dtpStartDate.Enabled = false;
                this.dtpEndDate.Enabled = false;
                this.dtpStartTime.Enabled = true;
                this.dtpEndTime.Enabled = true;
                chkDayEnabled(true);
            }
        }

        /// <summary>
        /// Disabled day buttons are greyed out and enabled ones drawn in navy.
        /// </summary>
        private void chkDayEnabled(bool boolEnalbled)
        {
            //SelectDay
            for (int i = 0; i < this.DayCheckBtn.Length; i++)
            {
                if (boolEnalbled)
                {
                    this.DayCheckBtn[i].Enabled = true;
                    this.DayCheckBtn[i].ForeColor = System.Drawing.Color.Navy;
                }
                else
                {
                    this.DayCheckBtn[i].Enabled = false;
                    this.DayCheckBtn[i].ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        /// <summary>
        /// Reads default start and end times from configuration as numbers in HHMM form; the
        /// "00:00" pattern turns 930 into "09:30", which is then parsed.
        /// </summary>
        private void timeSet()
        {
            // An empty or missing setting leaves the picker at its current value.
            if (clsConfig.codevals("CF148", 3) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF148", 3)))
            {
                //시작시간 설정
                this.dtpStartTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF148", 3))));
            }
            if (clsConfig.codevals("CF110", 7) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF110", 7)))
            {
                //종료시간 설정
                this.dtpEndTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF110", 7))));
            }
        }

        /// <summary>
        /// Returns the editors to DEFAULT mode with today's start date, the configured times, no
        /// day checked and no item name.
        /// </summary>
        private void InitEventInfo()
        {
            // Setting the value 9 selects list index 2, DEFAULT.
            this.cboDayOfWeek.SelectedValue = 9;
            this.dtpStartDate.Value = DateTime.Now;
            timeSet();
            chkInit();
            this.lblSelecteditemName.Text = string.Empty;
        }

        private void chkInit()
        {
            for (int i = 0; i < this.DayCheckBtn.Length; i++)
            { this.DayCheckBtn[i].Checked = false; }
        }

        private void radAmount_CheckedChanged(object sender, EventArgs e)
        {
            this.lblEventDiscount.Tag = "6041"; //Event Price
            this.lblEventDiscount.Text = clsConfig.getmsg(this.lblEventDiscount.Tag.ToString());
        }

        private void radPercentage_CheckedChanged(object sender, EventArgs e)
        {
            this.lblEventDiscount.Tag = "1887"; //Discount Rate
            this.lblEventDiscount.Text = clsConfig.getmsg(this.lblEventDiscount.Tag.ToString());
        }

        private void txtEventPrice_TextChanged(object sender, EventArgs e)
        {
            // In percentage mode anything above 100 is cut to 100.000, so the stored fraction
            // never exceeds 1.
            if (radPercentage.Checked && decimal.Parse(this.txtEventPrice.Text) > 100)
            {
                this.txtEventPrice.Text = "100.000";
            }
        }

        /// <summary>
        /// Opens the new-event dialog for the same static item list and reloads the grid only when
        /// it returns OK.
        /// </summary>
        private void pbbImgButton1_Click(object sender, EventArgs e)
        {
            //NEW BUTTON
            using (F_SET_MENU_EVENT_NEW capserv = new F_SET_MENU_EVENT_NEW(ItemCodes))
            {
                capserv.ShowDialog();
                if (capserv.DialogResult == DialogResult.OK)
                {
                    LoadEventData();
                }
            }
        }

        private void grdEvent_Click(object sender, EventArgs e)
        {
            // Two rows or fewer means only the fixed row is present, so there is nothing to load.
            if (grdEvent.Rows.Count < 2)
            {
                return;
            }
            LoadGridData();
        }

        /// <summary>
        /// Copies the selected row's DataRow into the editors: price or rate, the order type with
        /// that type's base price, the day mode, dates, times, item name and print flag.
        /// </summary>
        private void LoadGridData()
        {
            string nSelectedRowItemItemCode = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["ITEM_CODE"].ToString();
            string Itemname = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["NAME1"].ToString();
            string nSelectedRowEtype = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["ETYPE"].ToString();
            string nSelectedRowBusiType = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["BUSI_TYPE"].ToString();
            string nSelectedRowdayType = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["WEEKTYPE"].ToString();
            string nSelectedRowstartDate = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["START_DATE"].ToString();
            string nSelectedRowendDtae = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["END_DATE"].ToString();
            string nSelectedRowstartTime = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["START_TIME"].ToString();
            string nSelectedRowendTime = ((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["END_TIME"].ToString();
            int nSelectedRowSellPrice = clsUtil.str2int32(((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["PrintOriginalPrice"].ToString());

            switch (nSelectedRowEtype)
            {
                case "0":
                    this.radAmount.Checked = true;
                    this.txtEventPrice.Text = clsUtil.str2float(((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["PRICE"].ToString()).ToString(this.m_strFormat);
                    break;
                case "1":
                    this.radPercentage.Checked = true;
                    // Stored fractions are shown scaled by 100, the reverse of the division done
                    // on save.
                    this.txtEventPrice.Text = (clsUtil.str2float(((DataRow)(this.grdEvent.Rows[this.grdEvent.Row]).UserData)["PERCENTAGE"].ToString()) * 100).ToString(this.m_strFormat);
                    break;
            }

            // Exactly one order-type box ends up checked, and txtPrice shows the item's base price
            // for that type.
            switch (nSelectedRowBusiType)
            {
                case "0":
                    this.chkDefault.Checked = true;
                    this.chkDineIn.Checked = false;
                    this.chkDelivery.Checked = false;
                    this.chkQServe.Checked = false;
                    this.chkDriveThru.Checked = false;
                    this.txtPrice.Text = clsUtil.str2float(Util.GetItemPrice(nSelectedRowItemItemCode, Order.ITEM_PRICE.Default)).ToString(this.m_strFormat);
                    break;
                case "D":
                    this.chkDineIn.Checked = true;
                    this.chkDefault.Checked = false;
                    this.chkDelivery.Checked = false;
                    this.chkQServe.Checked = false;
                    this.chkDriveThru.Checked = false;
                    this.txtPrice.Text = clsUtil.str2float(Util.GetItemPrice(nSelectedRowItemItemCode, Order.ITEM_PRICE.DineIn)).ToString(this.m_strFormat);
                    break;
                case "R":
                    this.chkDelivery.Checked = true;
                    this.chkDefault.Checked = false;
                    this.chkDineIn.Checked = false;
                    this.chkQServe.Checked = false;
                    this.chkDriveThru.Checked = false;
                    this.txtPrice.Text = clsUtil.str2float(Util.GetItemPrice(nSelectedRowItemItemCode, Order.ITEM_PRICE.Delivery)).ToString(this.m_strFormat);
                    break;
                case "T":
                    this.chkQServe.Checked = true;
                    this.chkDefault.Checked = false;
                    this.chkDineIn.Checked = false;
                    this.chkDelivery.Checked = false;
                    this.chkDriveThru.Checked = false;
                    this.txtPrice.Text = clsUtil.str2float(Util.GetItemPrice(nSelectedRowItemItemCode, Order.ITEM_PRICE.QuickServe)).ToString(this.m_strFormat);
                    break;
                case "C":
                    this.chkDriveThru.Checked = true;
                    this.chkQServe.Checked = false;
                    this.chkDefault.Checked = false;
                    this.chkDineIn.Checked = false;
                    this.chkDelivery.Checked = false;
                    this.txtPrice.Text = clsUtil.str2float(Util.GetItemPrice(nSelectedRowItemItemCode, Order.ITEM_PRICE.DriveThru)).ToString(this.m_strFormat);
                    break;
            }

            // DEFAULT and RANGE are chosen by value; any other code is a weekday and switches to
            // single-day mode.
            if (int.Parse(nSelectedRowdayType) == 8 || int.Parse(nSelectedRowdayType) == 9)
            {
                this.cboDayOfWeek.SelectedValue = int.Parse(nSelectedRowdayType);
            }
            else
            {
                this.cboDayOfWeek.SelectedIndex = 0;
                chkInit();
                // Checks the button for that day, e.g. WEEKTYPE 3 selects DayCheckBtn[2], chkTue.
                this.DayCheckBtn[Convert.ToInt32(nSelectedRowdayType) - 1].Checked = true;
            }
            // Null dates and times convert to empty strings here.
            this.dtpStartDate.Text = nSelectedRowstartDate;
            this.dtpEndDate.Text = nSelectedRowendDtae;
            this.dtpStartTime.Text = nSelectedRowstartTime;
            this.dtpEndTime.Text = nSelectedRowendTime;
            this.lblSelecteditemName.Text = Itemname;
            // Only a stored value of 1 checks the box.
            this.chkPrintOriginalPrice.Checked = nSelectedRowSellPrice == 1 ? true : false;
        }

        /// <summary>
        /// Returns the checked order-type codes in the order 0, D, T, R, C; with none checked the
        /// save loop writes nothing.
        /// </summary>
        private char[] GetSelectedBusinessTypeString()
        {
            List<char> strBType = new List<char>();

            if (this.chkDefault.Checked)
            {
                strBType.Add('0');
            }

            if (this.chkDineIn.Checked)
            {
                strBType.Add('D');
            }

            if (this.chkQServe.Checked)
            {
                strBType.Add('T');
            }

            if (this.chkDelivery.Checked)
            {
                strBType.Add('R');
            }

            if (this.chkDriveThru.Checked)
            {
                strBType.Add('C');
            }

            return strBType.ToArray();
        }

        /// <summary>
        /// Maps the checked day buttons to WEEKTYPE numbers, Sunday = 1 through Saturday = 7, in
        /// week order.
        /// </summary>
        private int[] GetSelectedDay()
        {
            List<int> strDay = new List<int>();

            if (this.chkSun.Checked)
            {
                strDay.Add(1);
            }

            if (this.chkMon.Checked)
            {
                strDay.Add(2);
            }

            if (this.chkTue.Checked)
            {
                strDay.Add(3);
            }

            if (this.chkWed.Checked)
            {
                strDay.Add(4);
            }

            if (this.chkThu.Checked)
            {
                strDay.Add(5);
            }

            if (this.chkFri.Checked)
            {
                strDay.Add(6);
            }

            if (this.chkSat.Checked)
            {
                strDay.Add(7);
            }

            return strDay.ToArray();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid three rows per click; the down button does the same in the other
            // direction.
            this.grdEvent.TopRow = this.grdEvent.TopRow - 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdEvent.TopRow = this.grdEvent.TopRow + 3;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed row, so an index below 1 means no event is selected.
            if (this.grdEvent.Row < 1)
            {
                return;
            }
            DataRow rowDR = (grdEvent.Rows[grdEvent.Row]).UserData as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM ITEM_EVENT ");
            // Deletes only the selected event, using the same four-part key that save uses.
            sb.AppendLine("WHERE ITEM_CODE='" + SqlText(rowDR["ITEM_CODE"].ToString()) + "' AND SizeCode='" + SqlText(rowDR["SizeCode"]?.ToString()) + "' AND BUSI_TYPE='" + SqlText(rowDR["BUSI_TYPE"].ToString()) + "' AND SNO='" + SqlText(rowDR["NO"].ToString()) + "'");
            if (clsDBProcess.DBExec(sb.ToString()) != 0)
            {
                PME_Common.ShowDeleteFailedDialog();
                return;
            }

            //삭제완료
            PME_Common.ShowDeleteSuccessDialog();

            // Resets the editors the same way the constructor does before showing the reloaded
            // list.
            this.DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] { this.chkSun, this.chkMon, this.chkTue, this.chkWed, this.chkThu, this.chkFri, this.chkSat };

            cmbEventTypeInit();
            InitEventInfo();
            timeSet();

            LoadEventData();

        }

        /// <summary>
        /// Deletes every event of every item and size in the static list, whichever row is
        /// selected.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            DataRow rowDR = (grdEvent.Rows[grdEvent.Row]).UserData as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM ITEM_EVENT ");
            // The list is built the same way as in LoadEventData: only the first entry has no
            // leading comma.
            sb.AppendLine("WHERE ITEM_CODE+SizeCode IN (");
            foreach (var item in ItemCodes)
            {
                if (Array.IndexOf(ItemCodes.Distinct().ToArray(), item) == 0)
                {
                    sb.AppendLine("'" + SqlText(item.ItemCode + item.SizeCode) + "'");
                }
                else
                {
                    sb.AppendLine(",'" + SqlText(item.ItemCode + item.SizeCode) + "'");
                }
            }
            sb.AppendLine(")");
            
            // As elsewhere, a nonzero result counts as failure and leaves the grid as it was.
            if (clsDBProcess.DBExec(sb.ToString()) != 0)
            {
                PME_Common.ShowDeleteFailedDialog();
                return;
            }

            //삭제완료
            PME_Common.ShowDeleteSuccessDialog();

            this.DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] { this.chkSun, this.chkMon, this.chkTue, this.chkWed, this.chkThu, this.chkFri, this.chkSat };

            cmbEventTypeInit();
            InitEventInfo();
            timeSet();

            LoadEventData();

        }
    }
}
