/*
 * Edits the price events stored in the ITEM_EVENT table for a list of item and size pairs. The
 * constructor builds the classification combo, sets default states and loads start and end times
 * from configuration; changing the classification then enables only the date, time and weekday
 * inputs that matter for it. On save, each item first has its ITEM_EVENT rows deleted for every
 * checked business type, then gets new rows whose shape depends on the chosen classification. The
 * classification rows added in cmbEventTypeInit, the SelectedIndex switch in btnSave_Click and the
 * ID checks in cboDayOfWeek_SelectedValueChanged all depend on the same row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POPs.UTIL;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.Panels;
using System.Text;
using Models;


namespace POPs.OPERATING.Settings
{
    [Obsolete("This is old way for Pricing Controls but now replaced and improved by name of Happy Hours", true)]
    public partial class F_SET_MENU_EVENT_NEW : POSForm
    {
        /// <summary>
        /// Static, so every instance of this form shares one list; the parameterless constructor
        /// does not set it and leaves whatever an earlier instance stored.
        /// </summary>
        private static List<ItemSize> ItemCodes;
        /// <summary>
        /// The seven weekday buttons in Sunday-to-Saturday order, so chkDayEnabled and chkInit can
        /// act on all of them in one loop.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] DayCheckBtn;
        /// <summary>
        /// Number format read from configuration code 110 and used to show the starting price.
        /// </summary>
        private string m_strFormat = "";
        #region 초기화

        /// <summary>
        /// The item and size pairs passed in here are the rows that btnSave_Click later deletes and
        /// rewrites.
        /// </summary>
        public F_SET_MENU_EVENT_NEW(List<ItemSize> _ItemCode) : base(true)
        {
            InitializeComponent();
            //  F1914.디버그:금액표현 시 소숫점 표현 적용
            clsConfig.getformat("110", ref m_strFormat);
            // Shows zero in the configured decimal format, so a format with two decimals gives
            // "0.00".
            txtEventPrice.Text = clsUtil.str2float("0", false).ToString(m_strFormat);

            ItemCodes = _ItemCode;
            try
            {
                DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[]
                {
                    chkSun, chkMon, chkTue, chkWed, chkThu, chkFri, chkSat
                };

                cmbEventTypeInit();
                InitEventInfo();
                timeSet();
            }
            catch
            {
                throw;
            }
        }

        public F_SET_MENU_EVENT_NEW()
        {
            InitializeComponent();
            //  F1914.디버그:금액표현 시 소숫점 표현 적용
            clsConfig.getformat("110", ref m_strFormat);
            
            try
            {
                DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[]
                {
                    chkSun, chkMon, chkTue, chkWed, chkThu, chkFri, chkSat
                };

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
        /// Fills the combo from a small two-column table, so SelectedValue returns the ID while the
        /// user sees the translated name.
        /// </summary>
        private void cmbEventTypeInit()
        {
            DataTable tlb = new DataTable();
            DataColumn clmnID = new DataColumn("ID");
            DataColumn clmnName = new DataColumn("Name");

            clmnID.DataType = typeof(int);
            clmnName.DataType = typeof(string);

            tlb.Columns.Add(clmnID);
            tlb.Columns.Add(clmnName);

            // Row order fixes the indices btnSave_Click switches on: index 0 is ID 0 (weekdays and
            // times), index 1 is ID 8 (date and time range), index 2 is ID 9 (every day).
            tlb.Rows.Add(0, clsConfig.getmsg("1199"));
            tlb.Rows.Add(8, clsConfig.getmsg("1842"));
            tlb.Rows.Add(9, clsConfig.getmsg("1839"));

            cboDayOfWeek.DisplayMember = "Name";
            cboDayOfWeek.ValueMember = "ID";
            // Binding the data source selects the first row and can raise SelectedValueChanged
            // before InitEventInfo picks ID 9.
            cboDayOfWeek.DataSource = tlb;
        } 
        #endregion



        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Single quotes are doubled so the text can sit inside the quoted SQL literals
                // built below.
                string Price = txtEventPrice.Text.Replace("'", "''");
                string Note = txtbox_note.Text.Replace("'", "''");
                string DiscountType, Percentage;

                int Print = 0;

                if (radAmount.Checked)
                {
                    Percentage = "0";
                    DiscountType = "PRICE";
                }
                else if (radPercentage.Checked)
                {
                    Percentage = "1";
                    DiscountType = "PERCENTAGE";
                    // In percentage mode the entered number is stored as a fraction, so 15 becomes
                    // 0.15 and 100 becomes 1.
                    Price = (clsUtil.str2float(Price, false) / 100d).ToString();
                }
                else
                {
                    Percentage = "0";
                    DiscountType = "PRICE";
                }
                
                if (chkPrintOriginalPrice.Checked)
                {
                    Print = 1;
                }

                // The date range check runs only for index 1, the only case that stores START_DATE
                // and END_DATE; the user sees message 1320 and nothing is changed.
                if (cboDayOfWeek.SelectedIndex == 1 && clsUtil.str2datetime(dtpStartDate.Text) > clsUtil.str2datetime(dtpEndDate.Text))
                {
                    using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("1320")))
                    {
                        form.ShowDialog();    //  시작시간이 종료시간보다 큽니다.
                        return;
                    }
                }

                // For each item the rows for every checked business type are deleted first, then
                // written again; with no business type checked nothing is deleted or inserted, yet
                // the success message still shows.
                foreach (var oItem in ItemCodes)
                {
                    //  기존 아이템 삭제
                    foreach (char BUSI_TYPE in this.GetSelectedBusinessTypeString())
                    {
                        clsDBProcess.DBExec(string.Format("DELETE FROM ITEM_EVENT WHERE ITEM_CODE='{0}' AND BUSI_TYPE='{1}' AND SizeCode='{2}'", oItem.ItemCode, BUSI_TYPE, oItem.SizeCode), true, false);
                    }

                    foreach (char BUSITYPE in this.GetSelectedBusinessTypeString())
                    {
                        sb = new StringBuilder();

                        // DiscountType names the target column, PRICE or PERCENTAGE, while ETYPE
                        // gets "0" or "1" and PrintOriginalPrice gets 0 or 1.
                        switch (cboDayOfWeek.SelectedIndex)
                        {
                            #region Every day

                            // Every day: one row with SNO 1 and WEEKTYPE 9, no dates or times.
                            case 2:
                                sb.AppendLine("INSERT INTO ITEM_EVENT(BUSI_TYPE, ITEM_CODE, SizeCode, SNO, WEEKTYPE, " + DiscountType + ", NOTE, REG_EMPCODE,ETYPE, PrintOriginalPrice) ");
                                sb.AppendLine(string.Format("VALUES ('{0}', '{1}','{2}', '{3}', '9', '{4}', '{5}', '{6}','{7}', {8})",
                                                            BUSITYPE, oItem.ItemCode, oItem.SizeCode, 1, Price, Note, clsUtil.getempno(), Percentage, Print));
                                clsDBProcess.DBExec(sb.ToString(), true, false);
                                break;

                            #endregion


                            #region Specific Days & Time
                            // Date and time range: one row with SNO 1 and WEEKTYPE 8, plus start
                            // and end date and start and end time.
                            case 1:
                                //  기간&시간 : 선택한 기간에만 적용
                                sb.AppendLine("INSERT INTO ITEM_EVENT(BUSI_TYPE, ITEM_CODE, SizeCode, SNO, WEEKTYPE, START_DATE, END_DATE, START_TIME, END_TIME, " + DiscountType + ", NOTE,REG_EMPCODE,ETYPE, PrintOriginalPrice) ");
                                sb.AppendLine("VALUES ('" + BUSITYPE + "', '" + oItem.ItemCode + "','" + oItem.SizeCode + "', '" + 1.ToString() + "', '8', '" + POPs.UTIL.PME_Common.FormatDateToString(dtpStartDate.Value) + "'");
                                sb.AppendLine(",'" + POPs.UTIL.PME_Common.FormatDateToString(dtpEndDate.Value) + "', '" + POPs.UTIL.PME_Common.FormatTimeToString(dtpStartTime.Value) + "'");
                                sb.AppendLine(",'" + POPs.UTIL.PME_Common.FormatTimeToString(dtpEndTime.Value) + "','" + Price + "','" + Note + "','" + clsUtil.getempno() + "','" + Percentage + "', " + Print + ")");
                                clsDBProcess.DBExec(sb.ToString(), true, false);
                                break;
                            #endregion


                            #region Specific days of week
                            // Weekday mode requires the start time not to be later than the end
                            // time; otherwise message 1543 is shown and the handler returns.
                            case 0:
                                if (clsUtil.str2datetime(dtpStartTime.Text) > clsUtil.str2datetime(dtpEndTime.Text))
                                {
                                    using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("1543")))
                                    {
                                        form.ShowDialog();    //  시작시간이 종료시간보다 큽니다.
                                        return;
                                    }
                                }

                                // One row per checked day, with SNO and WEEKTYPE both set to the
                                // day number, so Sunday and Wednesday give rows 1 and 4; with no
                                // day checked no row is added.
                                foreach (int week in GetSelectedDay())
                                {
                                    sb.Clear();
                                    sb.AppendLine("INSERT INTO ITEM_EVENT(BUSI_TYPE, ITEM_CODE, SizeCode, SNO, WEEKTYPE, START_TIME, END_TIME, " + DiscountType + ", NOTE,REG_EMPCODE,ETYPE, PrintOriginalPrice) ");
                                    sb.AppendLine("VALUES ('" + BUSITYPE + "', '" + oItem.ItemCode + "','" + oItem.SizeCode + "', '" + week + "', '" + week + "', '" + POPs.UTIL.PME_Common.FormatTimeToString(dtpStartTime.Value) + "'");
                                    sb.AppendLine(",'" + POPs.UTIL.PME_Common.FormatTimeToString(dtpEndTime.Value) + "','" + Price + "','" + Note + "','" + clsUtil.getempno() + "','" + Percentage + "', " + Print + ")");
                                    clsDBProcess.DBExec(sb.ToString(), true, false);
                                }

                                break;
                            #endregion
                        }
                    }
                }

                using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    form.ShowDialog();    //  적용 완료
                }

                // OK tells the caller that ITEM_EVENT was rewritten; Cancel comes only from
                // btnClose_Click.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                // Any exception during saving, such as a failed database call, ends here with
                // message 1001 and the form stays open.
                using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    form.ShowDialog();   //  적용 실패
                }
            }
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
        /// ID 9 disables every date, time and weekday input; ID 8 enables the date and time
        /// pickers; any other ID, which here is 0, enables only the times and the weekday buttons.
        /// </summary>
        private void cboDayOfWeek_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 9)
            {
                dtpStartDate.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpStartTime.Enabled = false;
                dtpEndTime.Enabled = false;
                chkDayEnabled(false);
            }
            else if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 8)
            {
                dtpStartDate.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(false);
            }
            else
            {
                dtpStartDate.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(true);
            }
        }


        #region Set Date & Time
        /// <summary>
        /// Disabled weekday buttons are also drawn gray and enabled ones navy, since the custom
        /// buttons are recolored by hand here.
        /// </summary>
        private void chkDayEnabled(bool boolEnalbled)
        {
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                if (boolEnalbled)
                {
                    DayCheckBtn[i].Enabled = boolEnalbled;
                    DayCheckBtn[i].ForeColor = Color.Navy;
                }
                else
                {
                    DayCheckBtn[i].Enabled = boolEnalbled;
                    DayCheckBtn[i].ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Each time is read from a configuration field and skipped when that field is null or
        /// empty, leaving the picker's current value.
        /// </summary>
        private void timeSet()
        {
            //  EVENT TIME.
            if (clsConfig.codevals("CF148", 3) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF148", 3)))
            {
                // The number is formatted with the pattern 00:00, so 930 becomes "09:30" and
                // DateTime.Parse gives today at 09:30.
                dtpStartTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF148", 3), false)));
            }

            //  CLOSING TIME.
            if (clsConfig.codevals("CF110", 7) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF110", 7)))
            {
                dtpEndTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF110", 7), false)));
            }
        }
        #endregion

        /// <summary>
        /// Checking radAmount first sets the price label, and selecting ID 9 triggers
        /// SelectedValueChanged, which disables the pickers and weekday buttons.
        /// </summary>
        private void InitEventInfo()
        {
            radAmount.Checked = true;
            cboDayOfWeek.SelectedValue = 9;
            dtpStartDate.Value = DateTime.Now;
            timeSet();
            chkInit();
            lblSelecteditemName.Text = string.Empty;
        }

        private void chkInit()
        {
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                DayCheckBtn[i].Checked = false;
            }
        }

        private void radAmount_CheckedChanged(object sender, EventArgs e)
        {
            lblEventDiscount.Tag = "6041";//EventPrice
            lblEventDiscount.Text = clsConfig.getmsg(lblEventDiscount.Tag.ToString());
        }

        private void radPercentage_CheckedChanged(object sender, EventArgs e)
        {
            lblEventDiscount.Tag = "1887";// %
            lblEventDiscount.Text = clsConfig.getmsg(lblEventDiscount.Tag.ToString());
        }

        private void txtEventPrice_TextChanged(object sender, EventArgs e)
        {
            decimal percentValue;
            // In percentage mode any value above 100 is replaced by 100; the reassignment raises
            // this handler again, but 100 passes the check, so it stops.
            if (radPercentage.Checked && decimal.TryParse(txtEventPrice.Text, out percentValue) && percentValue > 100)
            {
                txtEventPrice.Text = "100.000";
            }
        }

        /// <summary>
        /// Codes follow the checkbox order: 0 default, D dine-in, T quick serve, R delivery, C
        /// drive-thru; the result is empty when none is checked.
        /// </summary>
        private char[] GetSelectedBusinessTypeString()
        {
            var oRet = new List<char>();
            if (chkDefault.Checked) { oRet.Add('0'); }
            if (chkDineIn.Checked) { oRet.Add('D'); }
            if (chkQServe.Checked) { oRet.Add('T'); }
            if (chkDelivery.Checked) { oRet.Add('R'); }
            if (chkDriveThru.Checked) { oRet.Add('C'); }
            return oRet.ToArray();
        }

        /// <summary>
        /// Day numbers run from Sunday as 1 to Saturday as 7, in that order.
        /// </summary>
        private int[] GetSelectedDay()
        {
            var oRet = new List<int>();
            if (chkSun.Checked) { oRet.Add(1); }
            if (chkMon.Checked) { oRet.Add(2); }
            if (chkTue.Checked) { oRet.Add(3); }
            if (chkWed.Checked) { oRet.Add(4); }
            if (chkThu.Checked) { oRet.Add(5); }
            if (chkFri.Checked) { oRet.Add(6); }
            if (chkSat.Checked) { oRet.Add(7); }
            return oRet.ToArray();
        }

    }
}
