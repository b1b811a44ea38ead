/*
 * Edits the business-hour settings: a daily opening time plus breakfast, lunch and dinner ranges,
 * stored in two BAS_D rows under header code CF (detail codes 110 and 148). The constructor loads
 * both rows into the time pickers, and the Load event then snapshots the controls. The close
 * button compares the controls against that snapshot to decide whether to offer saving. Saving
 * first runs ordering checks whose warnings the user may override, then writes both rows in one
 * batch and retakes the snapshot. The up/down buttons step whichever picker has focus by one hour
 * or five minutes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUSINESS_HOURS : POSForm
    {
        /// <summary>
        /// Header and detail codes that select the row holding the daily, lunch and dinner times;
        /// the breakfast row uses detail code 148, written as a literal in both the query and the
        /// update.
        /// </summary>
        string m_bashcode = "CF";
        string m_basdcode = "110";
        /// <summary>
        /// Filled by LoadData and read only there.
        /// </summary>
        DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Control-state snapshot from OperationsUtil.GetControl; it is null until Load runs and is
        /// retaken after each successful save, so btnClose_Click compares against the last saved
        /// values.
        /// </summary>
        List<string> m_listControl = null;
        /// <summary>
        /// Outcome of the last SaveData call, read by btnClose_Click to decide whether to close
        /// with OK.
        /// </summary>
        bool m_success = false;

        public F_SET_BUSINESS_HOURS()
        {
            InitializeComponent();
            // Runs before the Load event, so the snapshot taken there already holds the values
            // loaded from the database rather than the designer defaults.
            LoadData();
        }

        private void F_SET_BUSINESS_HOURS_Load(object sender, EventArgs e)
        {
            m_listControl = OperationsUtil.GetControl(this);
            LoadModeSettings();
        }

        private void LoadModeSettings()
        {
            // In office mode only the opening time is edited: the form shrinks to 217 pixels high,
            // the meal panel and stepper buttons are hidden, and the opening panel moves up into
            // the meal panel's place.
            if (POPs.UTIL.PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.POPsOde_Office)
            {
                this.Height = 217;

                pbPanel.Visible = pbLineTextPanel1.Visible = false;

                pnlOpeningBusiness.Location = pbPanel.Location;
            }
        }

        private void LoadData()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(string.Format("SELECT * FROM BAS_D "));
            // Fetches both rows at once; the code below reads Rows[0] as the 110 row and Rows[1]
            // as the 148 row, matching the two UPDATE statements in LocalSaveProcess.
            sBuilder.Append(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE IN ( '{1}', '148' )", m_bashcode, m_basdcode));

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sBuilder.ToString(), m_dataTable))
            {
                // Times are stored as HHmm digits; the custom numeric format "00:00" turns a value
                // such as 930 into "09:30" for the picker text.
                mskDailyStart.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[0]["FILED2"]));

                mskLunchStart.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[0]["FILED4"]));
                mskLunchEnd.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[0]["FILED5"]));

                mskDinnerStart.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[0]["FILED6"]));
                mskDinnerEnd.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[0]["FILED7"]));

                // Breakfast comes from FILED3 and FILED4 of the second row, while lunch uses
                // FILED4 and FILED5 of the first.
                mskBreakfastStart.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[1]["FILED3"]));
                mskBreakfastEnd.Text = string.Format("{0:00:00}", clsUtil.str2float(m_dataTable.Rows[1]["FILED4"]));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A true comparison result closes straight away with Cancel; otherwise the user is
            // asked whether to save the edits.
            if (OperationsUtil.GetCompareResult(m_listControl, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the form closes with OK only if the save succeeded; a declined
                        // warning or a failed write leaves it open.
                        SaveData();

                        if (m_success)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        // Any other answer discards the edits and closes with Cancel.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveData();            
        }

        private void SaveData()
        {
            // Warnings do not block saving; a non-empty result only adds a Yes/No confirmation.
            string strTimeTest = CheckingOperationTime();

            if (!string.IsNullOrEmpty(strTimeTest))
            {
                strTimeTest = strTimeTest + clsConfig.getmsg("2322");
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Save", strTimeTest, MsgBtn.YesNo))
                {
                    // Declining leaves m_success false, so a save started from btnClose_Click
                    // keeps the form open.
                    if (msg.ShowDialog() != DialogResult.OK) { m_success = false; return; }
                }
            }

            m_success = LocalSaveProcess();
            if (m_success)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog(); 
                }

                // Retaking the snapshot marks the saved values as unchanged, so a later close does
                // not prompt again.
                m_listControl = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }
            }
        }

        private bool LocalSaveProcess()
        {
            StringBuilder sBuilder = new StringBuilder();

            sBuilder.AppendLine(string.Format("UPDATE BAS_D "));
            // Each picker's time is written as four HHmm digits; for example 18:45 becomes "1845",
            // the form that LoadData reads back.
            sBuilder.AppendLine(string.Format("SET   FILED2 = N'{0}' ", mskDailyStart.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("\t  , FILED4 = N'{0}' ", mskLunchStart.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("\t  , FILED5 = N'{0}' ", mskLunchEnd.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("\t  , FILED6 = N'{0}' ", mskDinnerStart.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("\t  , FILED7 = N'{0}' ", mskDinnerEnd.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE = '{1}' ", m_bashcode, m_basdcode));

            // The second statement in the same batch updates the breakfast row; both statements go
            // through one ExecuteQuery call, whose boolean result becomes this method's result.
            sBuilder.AppendLine(string.Format("UPDATE BAS_D "));
            sBuilder.AppendLine(string.Format("SET   FILED3 = N'{0}' ", mskBreakfastStart.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("\t  , FILED4 = N'{0}' ", mskBreakfastEnd.Value.ToString("HHmm")));
            sBuilder.AppendLine(string.Format("WHERE BASH_CODE = '{0}' AND BASD_CODE = '{1}' ", m_bashcode, "148"));
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sBuilder.ToString()))
                return true;
            return false;
        }

        private string CheckingOperationTime()
        {
            try
            {
                string message = string.Empty;

                string dtType = "HHmm";

                // HHmm read as an integer orders times within one day (11:30 gives 1130 and 14:00
                // gives 1400), so plain comparisons work; a range crossing midnight such as 22:00
                // to 01:00 (2200 > 100) is reported as reversed.
                int dailyStartTime = Convert.ToInt32(mskDailyStart.Value.ToString(dtType));
                int lunchStartTime = Convert.ToInt32(mskLunchStart.Value.ToString(dtType));
                int lunchEndTime = Convert.ToInt32(mskLunchEnd.Value.ToString(dtType));
                int dinnerStartTime = Convert.ToInt32(mskDinnerStart.Value.ToString(dtType));
                int dinnerEndTime = Convert.ToInt32(mskDinnerEnd.Value.ToString(dtType));
                int breakfastStartTime = Convert.ToInt32(mskBreakfastStart.Value.ToString(dtType));
                int breakfastEndTime = Convert.ToInt32(mskBreakfastEnd.Value.ToString(dtType));

                // Only three orderings are checked: the breakfast range, the lunch range, and
                // lunch ending no later than dinner starts. Equal times pass; only a strictly
                // later start is reported.
                if (breakfastStartTime > breakfastEndTime)
                {
                    message = clsConfig.getmsg("5940") + Environment.NewLine;
                }

                if (lunchStartTime > lunchEndTime)
                {
                    message += clsConfig.getmsg("2319") + Environment.NewLine;
                }

                if (lunchEndTime > dinnerStartTime)
                {
                    message += clsConfig.getmsg("2320") + System.Environment.NewLine;
                }

                return message;
            }
            catch
            {
                // A conversion failure yields no warnings, so SaveData goes on to the write
                // without a confirmation prompt.
                return string.Empty;
            }
        }
 
#region [Button CLick Event]
        /// <summary>
        /// Hour buttons step by one hour and minute buttons by five minutes; each acts on whichever
        /// picker currently has focus.
        /// </summary>
        private void btn_H_up_MouseUp(object sender, MouseEventArgs e) { hoursChange(1, FocusChange(), true); }
        private void btn_H_down_MouseUp(object sender, MouseEventArgs e) { hoursChange(-1, FocusChange(), true); }

        private void btn_M_up_MouseUp(object sender, MouseEventArgs e) { hoursChange(5, FocusChange(), false); }
        private void btn_M_down_MouseUp(object sender, MouseEventArgs e) { hoursChange(-5, FocusChange(), false); }

        private string FocusChange()
        {
            string strFocus = "";
            // Returns the focused picker's name as the switch key for hoursChange; with none of
            // them focused it returns empty, which matches no case, so the click does nothing.
            if (mskDailyStart.Focused) { strFocus = "mskDailyStart"; } 
            else if (mskLunchStart.Focused) { strFocus = "mskLunchStart"; }
            else if (mskLunchEnd.Focused) { strFocus = "mskLunchEnd"; } 
            else if (mskDinnerStart.Focused) { strFocus = "mskDinnerStart"; } 
            else if (mskDinnerEnd.Focused) { strFocus = "mskDinnerEnd"; } 
            else if (mskBreakfastStart.Focused) { strFocus = "mskBreakfastStart"; }
            else if (mskBreakfastEnd.Focused) { strFocus = "mskBreakfastEnd"; } 
            else { strFocus = string.Empty; }
            return strFocus;
        }

        /// <summary>
        /// _hour holds a count of minutes when _boolHour is false.
        /// </summary>
        private void hoursChange(double _hour, string _picker, bool _boolHour)
        {
            string timeString = string.Empty;

            switch (_picker)
            {
                case "mskDailyStart":
                    // Adding to the full DateTime wraps the clock past midnight (23:30 plus one
                    // hour shows 00:30), and minutes are not rounded (12:58 plus five gives
                    // 13:03); the result is set back through Text as a culture-dependent short
                    // time string.
                    if (_boolHour) { timeString = mskDailyStart.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskDailyStart.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskDailyStart.Text = timeString;
                    break;

                case "mskLunchStart":
                    if (_boolHour) { timeString = mskLunchStart.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskLunchStart.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskLunchStart.Text = timeString;
                    break;

                case "mskLunchEnd":
                    if (_boolHour) { timeString = mskLunchEnd.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskLunchEnd.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskLunchEnd.Text = timeString;
                    break;

                case "mskDinnerStart":
                    if (_boolHour) { timeString = mskDinnerStart.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskDinnerStart.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskDinnerStart.Text = timeString;
                    break;

                case "mskDinnerEnd":
                    if (_boolHour) { timeString = mskDinnerEnd.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskDinnerEnd.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskDinnerEnd.Text = timeString;
                    break;

                case "mskBreakfastStart":
                    if (_boolHour) { timeString = mskBreakfastStart.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskBreakfastStart.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskBreakfastStart.Text = timeString;
                    break;

                case "mskBreakfastEnd":
                    if (_boolHour) { timeString = mskBreakfastEnd.Value.AddHours(_hour).ToShortTimeString(); }
                    else { timeString = mskBreakfastEnd.Value.AddMinutes(_hour).ToShortTimeString(); }
                    mskBreakfastEnd.Text = timeString;
                    break;

            }
        }
#endregion

    }
}
