/*
 * Lists every order line that has a hold time, refreshes the list on a timer, and lets the user
 * print the selected line at once or move its hold time. SetTime runs on load: it fills the grid,
 * sets the hour, minute and AM/PM inputs to the current time, and starts the timer that calls
 * GridRefresh again. Selecting a grid row copies its name and hold time into the labels on the
 * right. The up/down arrows change whichever time box last received focus, and btnTimeChange turns
 * the 12-hour input into a 24-hour time and writes it to the selected row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.ORDER
{
    public partial class F_HOLDLIST_N : ZENMETOR.Util.POSForm
    {
        
        /// <summary>
        /// Which time box the up/down arrows change: 1 is hour, 2 is minute. While it stays -1, the
        /// arrows do nothing.
        /// </summary>
        private int txtidx = -1;
        public F_HOLDLIST_N()
        {
            InitializeComponent();
        }

        private void F_HOLDLIST_N_Load(object sender, EventArgs e)
        {
            SetTime();
        }

        private void SetTime()
        {
            posClock1.ResetTime();
            GridRefresh();

            int _hour;
            int timeinv;
            // flpTime places its children in child-index order. For KOR the first child keeps
            // index 0, so AM/PM is shown before hour and minute. Otherwise the first child moves
            // to index 2 and is shown after them.
            if (ZENMETOR.Util.clsConfig.CFLang == "KOR")
            {
                Control temp = flpTime.Controls[0];
                flpTime.Controls.SetChildIndex(temp, 0);
            }
            else
            {
                Control temp = flpTime.Controls[0];
                flpTime.Controls.SetChildIndex(temp, 2);
            }
            _hour = System.DateTime.Now.Hour;
            // Hours 0–11 give message 1752 and hours 12–23 give 1753. btnAMPM_Click and
            // btnTimeChange_Click compare against 1752, so these ids must stay matched.
            if (_hour / 12 == 0)
            {
                btnAMPM.Text = ZENMETOR.Util.clsConfig.getmsg("1752");
            }
            else
            {
                btnAMPM.Text = ZENMETOR.Util.clsConfig.getmsg("1753");
            }
            txtMinute.Text = System.DateTime.Now.Minute.ToString("00");

            // Converts to a 12-hour clock: 0 becomes 12, 13 becomes 1, and 12 stays 12.
            _hour = _hour % 12;
            if (_hour == 0)
            {
                _hour = 12;
            }
            txtHour.Text = _hour.ToString("00");

            // REFRESHINV is read as seconds, and an empty value falls back to 60. For example, 30
            // gives an interval of 30000 ms.
            timeinv = string.IsNullOrEmpty(ZENMETOR.Util.clsUtil.readini("USERCONF", "REFRESHINV")) ? 60 : Convert.ToInt32(ZENMETOR.Util.clsUtil.readini("USERCONF", "REFRESHINV"));
            tmr_Refresh.Interval = timeinv * 1000;
            tmr_Refresh.Enabled = true;
        }

        /// <summary>
        /// Only order lines whose holdtime is not null are loaded. For HoldTimeTerm 'M' the hold
        /// time column shows a bracketed message text instead of a date. The grid is only refilled
        /// when DBSelect returns 0, and setting Row to -1 leaves no row selected.
        /// </summary>
        private void GridRefresh()
        {
            DataTable list = new DataTable();

            if (ZENMETOR.Util.clsDBProcess.DBSelect(
            "select dbo.F_GETTABLENAME(OD.tab_code) as tabname,item.name1 as name," + Environment.NewLine +
            "convert(nvarchar(16),OD.reg_date,120) as reg_date" + Environment.NewLine +
            ",CASE WHEN HoldTimeTerm = 'M' THEN N'[" + SqlText(ZENMETOR.Util.clsConfig.getmsg("1984")) + "]' ELSE convert(nvarchar(16),OD.holdtime,120) END as holdtime,OD.saledate,OD.check_no,OD.sno,HoldTimeTerm from order_d OD" + Environment.NewLine +
            "join item on item.item_code = OD.item_submenu " + Environment.NewLine +
            "where OD.holdtime is not null"
            , list, true, true) == 0)
            {
                grdList.FillGrid(list);
                grdList.Row = -1;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        /// gives null.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        private void tmr_Refresh_Tick(object sender, EventArgs e)
        {
            GridRefresh();
        }

        private void txtMinute_Enter(object sender, EventArgs e)
        {
            txtidx = 2;
        }


        /// <summary>
        /// Scrolls the visible window by four rows. Each press of btngrdDown_Click moves it the
        /// other way by the same amount.
        /// </summary>
        private void btngrdUp_Click(object sender, EventArgs e)
        {
            grdList.TopRow = grdList.TopRow - 4;
        }

        private void btngrdDown_Click(object sender, EventArgs e)
        {
            grdList.TopRow = grdList.TopRow + 4;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GridRefresh();
        }

        private void btnPrintRightNow_Click(object sender, EventArgs e)
        {
            // Row 0 and -1 are skipped, so only a selected data row is acted on.
            if (grdList.Row > 0)
            {
                // Sends the row's sale date, check number and a one-element item-number array to
                // PrintKitchenNow, then passes its result to Printout. The list is then reloaded.
                Program.clsOrdCommon.Printout(Program.clsOrdCommon.PrintKitchenNow(grdList.Rows[grdList.Row]["SALEDATE"].ToString(), grdList.Rows[grdList.Row]["CHECK_NO"].ToString(),new string[1] { grdList.Rows[grdList.Row]["SNO"].ToString() },true));
                GridRefresh();
            }
        }

        private void btnAMPM_Click(object sender, EventArgs e)
        {
            if (btnAMPM.Text == ZENMETOR.Util.clsConfig.getmsg("1752"))
            {
                btnAMPM.Text = ZENMETOR.Util.clsConfig.getmsg("1753");
            }
            else
            {
                btnAMPM.Text = ZENMETOR.Util.clsConfig.getmsg("1752");
            }
        }

        private void btnTimeChange_Click(object sender, EventArgs e)
        {
            // Builds the new time from today's date and the 12-hour input. For example, hour "07"
            // with 1753 gives 7 % 12 + 12 = 19, so the time reads "19:" plus the minute. Hour "12"
            // with 1752 gives 0.
            String ChangeTime = System.DateTime.Now.ToString("yyyy-MM-dd") + " " + (Convert.ToInt16(txtHour.Text) % 12 + (btnAMPM.Text == ZENMETOR.Util.clsConfig.getmsg("1752") ? 0 : 12)).ToString() + ":" + txtMinute.Text;

            if (grdList.Row > 0)
            {
                // Rows with HoldTimeTerm 'M' cannot be rescheduled. This lookup filters on sale
                // date, check number and item number.
                if(ZENMETOR.Util.clsDBProcess.DBSelect($@"SELECT HoldTimeTerm from ORDER_D WHERE SALEDATE = '{SqlText(grdList.Rows[grdList.Row]["SALEDATE"])}' and check_no = '{SqlText(grdList.Rows[grdList.Row]["CHECK_NO"])}' and sno = '{SqlText(grdList.Rows[grdList.Row]["SNO"])}'", true) == "M")
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7776);        //수동모드에선 홀드타임을 변경할 수 없습니다.
                    return;
                }
                // The database server compares the requested time with its own clock. Only a time
                // more than five minutes ahead returns 'T'.
                string _SQL = 
                "if dateadd(minute,5,getdate()) < CAST('" + SqlText(ChangeTime) + "' as datetime) " + Environment.NewLine +
                "BEGIN" + Environment.NewLine +
                "SELECT 'T'" + Environment.NewLine +
                "END" + Environment.NewLine +
                "else" + Environment.NewLine +
                "BEGIN" + Environment.NewLine +
                "SELECT 'F'" + Environment.NewLine +
                "END";

                if (ZENMETOR.Util.clsDBProcess.DBSelect(_SQL,true) == "T")
                {
                    // The update only runs if the row still has a hold time. It also records the
                    // current employee number. The grid is reloaded only when DBExec returns 0.
                    if(ZENMETOR.Util.clsDBProcess.DBExec(@"if(select holdtime from order_d " + Environment.NewLine +
                        "where saledate = '" + SqlText(grdList.Rows[grdList.Row]["SALEDATE"]) + "' and check_no = '" + SqlText(grdList.Rows[grdList.Row]["CHECK_NO"]) + "' and sno = '" + SqlText(grdList.Rows[grdList.Row]["SNO"]) + "') is not null" + Environment.NewLine +
                    "BEGIN" + Environment.NewLine +
                    "update order_d set holdtime = '" + SqlText(ChangeTime) + "',REG_EMPCODE='" + SqlText(ZENMETOR.Util.clsUtil.getempno()) + "' " + Environment.NewLine +
                    "where saledate = '" + SqlText(grdList.Rows[grdList.Row]["SALEDATE"]) + "' and check_no = '" + SqlText(grdList.Rows[grdList.Row]["CHECK_NO"]) + "' and sno = '" + SqlText(grdList.Rows[grdList.Row]["SNO"]) + "'" + Environment.NewLine + 
                    "END", true, false) == 0)
                    {
                        GridRefresh();
                        return;
                    }
                }
                else
                {
                    // Reached when the requested time is not more than five minutes ahead of the
                    // server time.
                    using (ZENMETOR.Util.F_BAS_MESSAGE f = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("5265")))
                    {
                        f.ShowDialog();
                    }
                }
            }
        }

        private void txtHour_Enter(object sender, EventArgs e)
        {
            txtidx = 1;

        }

        private void txtMinute_Enter_1(object sender, EventArgs e)
        {
            txtidx = 2;
        }

        /// <summary>
        /// Fills the menu name and estimated print time labels from the selected row. Both labels
        /// are cleared when no data row is selected.
        /// </summary>
        private void grdList_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if(grdList.Row > 0)
            {
                if (grdList.Rows[grdList.Row]["NAME"] != null)
                {
                    lbMenulName.Text = grdList.Rows[grdList.Row]["NAME"].ToString();
                }
                if(grdList.Rows[grdList.Row]["HOLDTIME"] != null)
                {
                    lblPRTTIME.Text = grdList.Rows[grdList.Row]["HOLDTIME"].ToString();
                }
            }
            else
            {
                lbMenulName.Text = "";
                lblPRTTIME.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends a form shown with ShowDialog and returns Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }


        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            int cp = -1;
            switch (txtidx)
            {
                case 1:
                    // Text that does not parse is left unchanged. The hour wraps from 12 to 1,
                    // because 13 % 12 is 1.
                    if (Int32.TryParse(txtHour.Text, out cp))
                    {
                        cp++;
                        if (cp > 12)
                        {
                            cp = cp % 12;

                        }
                        txtHour.Text = cp.ToString("00");
                    }
                    break;
                case 2:
                    // The minute wraps from 59 back to 00.
                    if (Int32.TryParse(txtMinute.Text, out cp))
                    {
                        cp++;
                        if (cp > 59)
                        {
                            cp = 0;

                        }
                        txtMinute.Text = cp.ToString("00");
                    }
                    break;
            }
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            int cp = -1;
            switch (txtidx)
            {
                case 1:
                    // Going down, 01 becomes 00, and one more press wraps to 12.
                    if (Int32.TryParse(txtHour.Text, out cp))
                    {
                        cp--;
                        if (cp < 0)
                        {
                            cp = 12;
                        }
                        txtHour.Text = cp.ToString("00");
                    }
                    break;
                case 2:
                    // The minute wraps from 00 to 59.
                    if (Int32.TryParse(txtMinute.Text, out cp))
                    {
                        cp--;
                        if (cp < 0)
                        {
                            cp = 59;
                        }
                        txtMinute.Text = cp.ToString("00");
                    }
                    break;
            }
        }
    }
}
