/*
 * Collects one happy hour's settings from the form into a HappyHour model and hands that model to
 * F_HAPPY_HOUR_NEW_ITEMS. The settings are group name, schedule kind, discount type and amount,
 * order types, service providers, weekdays, dates and note. The parameterless constructor sets
 * defaults. The HappyHour constructor then overwrites them through LoadHappyHourData, and the
 * string constructor only stores its argument in itemCode for the items form. btnNext_Click
 * validates the controls and copies them into the shared happyHour field; it opens the items
 * dialog and closes with OK when that dialog does. Change handlers keep the Default box in step
 * with the order-type boxes and enable pickers and day boxes by schedule kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using static Models.Order;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Repositories;
namespace POPs.OPERATING.Settings
{
    public partial class F_SET_HAPPY_HOURS_NEW : POSForm
    {
        /// <summary>
        /// Shared model that btnNext_Click fills and passes on. It is readonly, so only a
        /// constructor can replace it, as the HappyHour overload does after this() has run.
        /// </summary>
        readonly HappyHour happyHour = new HappyHour();

        /// <summary>
        /// The seven day buttons in Sunday-to-Saturday order, so that chkDayEnabled and chkInit can
        /// loop over them.
        /// </summary>
        private PBIconCheckedButton[] DayCheckBtn;
        private String itemCode;


        public F_SET_HAPPY_HOURS_NEW()
        {
            InitializeComponent();
            InitProviderCombo();

            try
            {
                // The array must exist before cmbEventTypeInit binds the combo. Binding and
                // InitEventInfo can raise cboDayOfWeek_SelectedValueChanged, which walks
                // DayCheckBtn through chkDayEnabled.
                DayCheckBtn = new PBIconCheckedButton[] { this.chkSun, this.chkMon, this.chkTue, this.chkWed, this.chkThu, this.chkFri, this.chkSat };
                cmbEventTypeInit();     // ComboBox Item
                InitEventInfo();        // 이벤트 초기값
                timeSet();
            }
            catch
            {
                throw;
            }
        }

        public F_SET_HAPPY_HOURS_NEW(HappyHour happyHour) : this()
        {
            // Runs after the parameterless constructor, so the loaded values replace the defaults
            // that InitEventInfo set.
            this.happyHour = happyHour;
            LoadHappyHourData();
        }

        public F_SET_HAPPY_HOURS_NEW(String itemCode) : this()
        {
            this.itemCode = itemCode;
        }

        private void LoadHappyHourData()
        {
            try
            {
                // The designer starts every order-type box checked, so all are cleared first and
                // only the types stored in the record are turned back on. Each assignment raises
                // chkOrdType_CheckedChanged, which recomputes chkDefault.
                chkDineIn.Checked = chkQServe.Checked = chkDelivery.Checked = chkDriveThru.Checked = chkCatering.Checked = chkClientAppTakeout.Checked = chkClientAppDelivery.Checked = false;
                txtGroupName.Text = happyHour.GroupName;
                // Selecting the schedule kind raises cboDayOfWeek_SelectedValueChanged, which can
                // clear the day boxes and reset both date pickers. For that reason the days and
                // dates are applied later in this method, not before.
                cboDayOfWeek.SelectedValue = ((Int32)happyHour.PromotionType).ToString();
                // If AmountType matches neither value, both radios end up unchecked.
                radAmount.Checked = happyHour.AmountType == AmountTypeEnum.Amount;
                radPercentage.Checked = happyHour.AmountType == AmountTypeEnum.Percentage;
                txtEventPrice.Text = happyHour.Amount.ToString(POPs.UTIL.PME_Common.PriceFormat);

                // Order types that have no matching box fall through the switch and are ignored.
                foreach (OrderTypeEnum type in happyHour.OrderTypes)
                {
                    switch (type)
                    {
                        case OrderTypeEnum.DineIn: chkDineIn.Checked = true; break;
                        case OrderTypeEnum.QServeTakout: chkQServe.Checked = true; break;
                        case OrderTypeEnum.Delivery: chkDelivery.Checked = true; break;
                        case OrderTypeEnum.DriveThru: chkDriveThru.Checked = true; break;
                        case OrderTypeEnum.Catering:chkCatering.Checked = true; break;
                        case OrderTypeEnum.MobileAppTakeOut: chkClientAppTakeout.Checked = true; break;
                        case OrderTypeEnum.MobileAppDelivery: chkClientAppDelivery.Checked = true; break;
                    }
                }

                // Day numbers run from 1 for Sunday to 7 for Saturday, the same mapping
                // GetSelectedDay uses when saving. Any other number is ignored.
                foreach (Int32 day in happyHour.Days)
                {
                    switch (day)
                    {
                        case 1: chkSun.Checked = true; break;
                        case 2: chkMon.Checked = true; break;
                        case 3: chkTue.Checked = true; break;
                        case 4: chkWed.Checked = true; break;
                        case 5: chkThu.Checked = true; break;
                        case 6: chkFri.Checked = true; break;
                        case 7: chkSat.Checked = true; break;
                    }
                }

                var providerControl = (cmbServiceProvider.DropDownControl as SelectServiceProviderWithoutPrice);
                // Gives the provider dropdown the keys of this happy hour, in place of the null
                // keys set by InitProviderCombo.
                var providerData = new SelectServiceProviderWithoutPrice.HappyHourServiceProviderData { Hdate = happyHour.Hdate, Hno = happyHour.Hno };
                providerControl.SetData(providerData);

                // Stored dates are shown only for Range and Day schedules. Other kinds keep the
                // picker values set by the combo's change handler.
                if (happyHour.PromotionType == HappyHourTypeEnum.Range || happyHour.PromotionType == HappyHourTypeEnum.Day)
                {
                    dtpStartDate.Value = happyHour.StartDate;
                    dtpEndDate.Value = happyHour.EndDate;
                }
                txtbox_note.Text = happyHour.Note;
                chkPrintOriginalPrice.Checked = happyHour.PrintOriginalPrice;

                //Items
                happyHour.Items.AddRange(OffersRepository.GetHappyHourItems(happyHour.Hdate, happyHour.Hno));
            }
            catch (Exception ex)
            {
                // Any failure is logged and the form stays open with whatever fields were filled
                // before the exception.
                clsUtil.writeerrlog("Error Loading Happy Hour Details in editing" + Environment.NewLine + ex.ToString(), true);
            }
        }
         private void InitProviderCombo()
        {
            SelectServiceProviderWithoutPrice selectionControl = new SelectServiceProviderWithoutPrice(this.cmbServiceProvider);
            this.cmbServiceProvider.DropDownControl = selectionControl;
            // The combo's height is capped at 100 and its dropdown cannot be resized. The dropdown
            // size follows the selection control's own size.
            this.cmbServiceProvider.MaximumSize = new Size(this.cmbServiceProvider.Width, 100);
            this.cmbServiceProvider.AllowResizeDropDown = false;
            this.cmbServiceProvider.DisplayMember = "Name";
            this.cmbServiceProvider.DropSize = selectionControl.Size;
            this.cmbServiceProvider.DropDown += (a, b) =>
            {
                var provyderControl = this.cmbServiceProvider.DropDownControl as SelectServiceProviderWithoutPrice;

            };
            // Null Hdate and Hno are the starting state for a new happy hour. LoadHappyHourData
            // later replaces them when editing.
            SelectServiceProviderWithoutPrice.HappyHourServiceProviderData providerData = new SelectServiceProviderWithoutPrice.HappyHourServiceProviderData
            {
                Hdate = null,
                Hno = null,
            };
            selectionControl.SetData(providerData);
        }

        #region 보너스
        ///HAPPY HOURS에 대한 값 ComboBox
        private void cmbEventTypeInit()
        {
            DataTable dt = new DataTable();
            DataColumn col1 = new DataColumn("ID");
            DataColumn col2 = new DataColumn("Name");

            col1.DataType = System.Type.GetType("System.Int32");
            col2.DataType = System.Type.GetType("System.String");

            dt.Columns.Add(col1);
            dt.Columns.Add(col2);

            // Row ID 0 is the weekly kind that btnNext_Click checks against the string "0". The
            // other two rows use the enum's numeric values.
            dt.Rows.Add(new Object[] { 0, clsConfig.getmsg("1199") });  //Weekly
            dt.Rows.Add(new Object[] { (Int32)HappyHourTypeEnum.Range, clsConfig.getmsg("1842") });  //Universal
            dt.Rows.Add(new Object[] { (Int32)HappyHourTypeEnum.Default, clsConfig.getmsg("1839") });  //All Time. No Expiry Date 

            // Display and value members are set before DataSource, so the first
            // SelectedValueChanged already sees the integer ID and not a row object.
            cboDayOfWeek.DisplayMember = "Name";
            cboDayOfWeek.ValueMember = "ID";
            cboDayOfWeek.DataSource = dt;
        }

        /// <summary>
        /// Creat 를 눌렀을때..
        /// 세이브를 누르는 부분
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {

                // Trim is applied before the check, so a name made only of spaces is rejected. The
                // same trimmed text is saved later.
                if (string.IsNullOrWhiteSpace(txtGroupName.Text.Trim()))
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7421); //Group name is mandatory.
                    return;
                }


                // Only for kinds "0" and "8" must the start be strictly before the end; equal
                // values are rejected too. Other kinds skip the date check.
                if (cboDayOfWeek.SelectedValue?.ToString() == "0" || cboDayOfWeek.SelectedValue?.ToString() == "8")//Weekly
                {
                    DateTime fromDate = dtpStartDate.Value;
                    DateTime toDate = dtpEndDate.Value;

                    if (fromDate > toDate || fromDate == toDate)  //2012-03-09 | 종료일이 시작일보다 빠르지 않도록 체크.
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(1543);	//'To date' should be more than the 'From date'.
                        return;
                    }
                }

                // A zero amount is allowed after the user confirms it. A zero percentage is always
                // refused.
                if (radAmount.Checked && clsUtil.str2float( txtEventPrice.Text) == 0)
                {
                    if (!PME_Common.ShowYesNoDialog(7898))
                    {
                        return;
                    }
                }
                else if (radPercentage.Checked && clsUtil.str2float( txtEventPrice.Text) == 0)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7899);
                    return;
                }

                OrderTypeEnum[] selectedTypes = GetSelectedBusinessType();
                HappyHourServiceProvider[] selectedProviders = GetServiceProviders();
                Int32[] selectedDays = GetSelectedDay();

                // A happy hour needs at least one order type or one service provider; both lists
                // empty stops the save.
                if (!selectedTypes.Any() && !selectedProviders.Any())
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7900); //At least a business type or a service provider should be selected.
                    return;
                }

                // Only the weekly kind needs a weekday. Other kinds have their day boxes disabled
                // and unchecked by chkDayEnabled.
                if (cboDayOfWeek.SelectedValue?.ToString() == "0" && !selectedDays.Any())   //Weekly
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7901);   //Please select at least One Day in Weekly
                    return;
                }

                // The lists are cleared only after every check has passed, so a rejected save
                // leaves the model as it was.
                happyHour.OrderTypes.Clear();
                happyHour.ServiceProviders.Clear();
                happyHour.Days.Clear();

                happyHour.GroupName = txtGroupName.Text.Trim();
                // SelectedValue is the integer ID from cmbEventTypeInit, converted straight to the
                // enum.
                happyHour.PromotionType = (HappyHourTypeEnum)clsUtil.str2int32(cboDayOfWeek.SelectedValue);

                if (happyHour.PromotionType == HappyHourTypeEnum.Range || happyHour.PromotionType == HappyHourTypeEnum.Day)
                {
                    happyHour.StartDate = dtpStartDate.Value;
                    happyHour.EndDate = dtpEndDate.Value;
                }
                else
                {
                    //Default dates with no limit
                    Int32 iYear = 1900;
                    // Builds January 1, 1900 while keeping the current time of day. For example,
                    // at month 3, day 15, 14:30, the year shifts down to 1900, the month shifts by
                    // -2 to January, and the day shifts by -14 to the 1st, giving 1900-01-01
                    // 14:30. Start and end get the same value.
                    Int32 iDay = 1;
                    Int32 iMonth = 1;

                    happyHour.StartDate = (DateTime.Now.AddYears((iYear - DateTime.Now.Year)).AddMonths((iMonth - DateTime.Now.Month)).AddDays((iDay - DateTime.Now.Day)));
                    happyHour.EndDate = (DateTime.Now.AddYears((iYear - DateTime.Now.Year)).AddMonths((iMonth - DateTime.Now.Month)).AddDays((iDay - DateTime.Now.Day)));
                }

                happyHour.AmountType = radAmount.Checked ? AmountTypeEnum.Amount : AmountTypeEnum.Percentage;
                happyHour.Amount = clsUtil.str2float(this.txtEventPrice.Text);
                happyHour.Note = txtbox_note.Text;
                happyHour.PrintOriginalPrice = chkPrintOriginalPrice.Checked;
                happyHour.RegEmpCode = clsUtil.getempno();
                happyHour.OrderTypes.AddRange(selectedTypes);
                happyHour.ServiceProviders.AddRange(selectedProviders);
                happyHour.Days.AddRange(selectedDays);

                // The model is passed by reference, so the items form works on the same object
                // this form filled.
                using (F_HAPPY_HOUR_NEW_ITEMS f_SET_HAPPY_HOURS = new F_HAPPY_HOUR_NEW_ITEMS(happyHour, itemCode))
                {
                    if (f_SET_HAPPY_HOURS.ShowDialog() == DialogResult.OK)
                    {
                        // This form reports OK only when the items dialog does. Cancelling there
                        // leaves this form open with its values intact.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception )
            {
                // Any exception during validation or saving ends with the generic message 1001,
                // and the form stays open.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 닫기버튼을 눌렀을때의 이벤트..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Reports Cancel so the caller can tell a closed form from a finished save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //키보드버튼을 클릭하였을 경우
        /// <summary>
        /// 키보드를 클릭하였을 때..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }
        #endregion

        #region Changed Event
        private void cboDayOfWeek_SelectedValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, which takes the last branch. Kind
            // 9, set by InitEventInfo, disables all pickers and clears and disables the day boxes.
            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 9)
            {
                dtpStartDate.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpStartTime.Enabled = false;
                dtpEndTime.Enabled = false;
                chkDayEnabled(false);
                return;
            }
            else if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 8)
            {
                // Kind 8 uses full date-and-time pickers with calendar dropdowns, starts now and
                // ends one day later. Weekdays are not used for this kind.
                dtpStartDate.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(false);
                dtpStartDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
                dtpEndDate.CustomFormat = "dd/MM/yyyy hh:mm tt";

                dtpStartDate.Value = DateTime.Now;
                dtpEndDate.Value = DateTime.Now.AddDays(1);
                dtpStartDate.ShowUpDown = dtpEndDate.ShowUpDown = false;
            }
            else
            {
                // Any other kind, including weekly, uses only the time of day. The pickers show
                // hours and minutes with spin buttons.
                dtpStartDate.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(true);
                dtpStartDate.CustomFormat = "hh:mm tt";
                dtpEndDate.CustomFormat = "hh:mm tt";

                Int32 iYear = 1900;
                Int32 iDay = 1;
                Int32 iMonth = 1;

                // Moves the date part to January 1, 1900 and keeps the time. For example, any day
                // at 18:00 becomes 1900-01-01 18:00, the same base date btnNext_Click uses for
                // kinds without dates.
                dtpStartDate.Value = (dtpStartDate.Value.AddYears((iYear - dtpStartDate.Value.Year)).AddMonths((iMonth - dtpStartDate.Value.Month)).AddDays((iDay - dtpStartDate.Value.Day)));
                dtpEndDate.Value = (dtpEndDate.Value.AddYears((iYear - dtpEndDate.Value.Year)).AddMonths((iMonth - dtpEndDate.Value.Month)).AddDays((iDay - dtpEndDate.Value.Day)));

                dtpStartDate.ShowUpDown = dtpEndDate.ShowUpDown = true;
            }
        }

        private void chkDayEnabled(Boolean boolEnalbled)
        {
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                if (boolEnalbled == true)
                {
                    this.DayCheckBtn[i].Enabled = true;
                    this.DayCheckBtn[i].ForeColor = Color.Navy;
                }
                else
                {
                    // Disabling also unchecks each box, so switching away from a weekday kind
                    // discards the chosen days.
                    this.DayCheckBtn[i].Enabled = this.DayCheckBtn[i].Checked = false;
                    this.DayCheckBtn[i].ForeColor = Color.Gray;
                }
            }
        }

        private void timeSet()
        {
            // These formats may be replaced later by cboDayOfWeek_SelectedValueChanged for the
            // selected kind.
            this.dtpStartDate.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpEndDate.CustomFormat = "dd/MM/yyyy hh:mm tt";

            if (clsConfig.codevals("CF148", 3) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF148", 3)))
            {
                // The config number is formatted with the numeric pattern "00:00" and then parsed
                // as a time. For example, 930 becomes "09:30", which parses to today at 09:30.
                this.dtpStartTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF148", 3))));
            }

            if (clsConfig.codevals("CF110", 7) != null && !string.IsNullOrEmpty(clsConfig.codevals("CF110", 7)))
            {
                // Same conversion for the end time, read from a different config code and index.
                this.dtpEndTime.Value = DateTime.Parse(string.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF110", 7))));
            }
        }

        private void InitEventInfo()
        {
            this.radAmount.Checked = true;
            // Selects kind 9, so the change handler disables the pickers and day boxes.
            this.cboDayOfWeek.SelectedValue = 9;
            this.dtpStartDate.Value = DateTime.Now;
            this.timeSet();
            this.chkInit();
            this.lblSelecteditemName.Text = string.Empty;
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
            lblEventDiscount.Tag = "6041";// "Event Price";
            lblEventDiscount.Text = clsConfig.getmsg(this.lblEventDiscount.Tag.ToString()); ;
            // Re-runs the percentage clamp, since switching type does not change the text itself.
            this.txtEventPrice_TextChanged(null, null);
        }

        private void radPercentage_CheckedChanged(object sender, EventArgs e)
        {
            // The label text comes from the message table, keyed by the Tag just set.
            lblEventDiscount.Tag = "1887";// "Event Percent";
            lblEventDiscount.Text = clsConfig.getmsg(this.lblEventDiscount.Tag.ToString()); ;
            this.txtEventPrice_TextChanged(null, null);
        }

        private void txtEventPrice_TextChanged(object sender, EventArgs e)
        {
            // Caps a percentage at 100. For example, 250 typed while Percentage is chosen becomes
            // "100.000". Setting Text raises this handler again, but 100 is not above 100, so it
            // stops there.
            if (this.radPercentage.Checked && clsUtil.str2float(this.txtEventPrice.Text) > 100)
            {
                this.txtEventPrice.Text = "100.000";
            }
        }

        private OrderTypeEnum[] GetSelectedBusinessType()
        {
            var types = new List<OrderTypeEnum>();

            if (chkDineIn.Checked)
            {
                types.Add(OrderTypeEnum.DineIn);
            }

            if (chkQServe.Checked)
            {
                types.Add(OrderTypeEnum.QServeTakout);
            }

            if (chkDelivery.Checked)
            {
                types.Add(OrderTypeEnum.Delivery);
            }

            if (chkDriveThru.Checked)
            {
                types.Add(OrderTypeEnum.DriveThru);
            }

            if(chkClientAppTakeout.Checked)
            {
                types.Add(OrderTypeEnum.MobileAppTakeOut);
            }

            if (chkClientAppDelivery.Checked)
            {
                types.Add(OrderTypeEnum.MobileAppDelivery);
            }

            if (chkCatering.Checked)
            {
                types.Add(OrderTypeEnum.Catering);
            }

            // Only checked boxes are included, so the array is empty when none are checked.
            return types.ToArray();
        }

        private Int32[] GetSelectedDay()
        {
            // Returns 1 for Sunday through 7 for Saturday, matching the mapping LoadHappyHourData
            // reads back.
            List<Int32> days = new List<Int32>();
            if (chkSun.Checked)
            {
                days.Add(1);
            }

            if (chkMon.Checked)
            {
                days.Add(2);
            }

            if (chkTue.Checked)
            {
                days.Add(3);
            }

            if (chkWed.Checked)
            {
                days.Add(4);
            }

            if (chkThu.Checked)
            {
                days.Add(5);
            }

            if (chkFri.Checked)
            {
                days.Add(6);
            }

            if (chkSat.Checked)
            {
                days.Add(7);
            }

            return days.ToArray();
        }

        private HappyHourServiceProvider[] GetServiceProviders()
        {
            List<HappyHourServiceProvider> serviceProviders = new List<HappyHourServiceProvider>();

            // Copies only the code and name of each provider chosen in the dropdown control into
            // new HappyHourServiceProvider objects.
            var selectedProviders = (this.cmbServiceProvider.DropDownControl as SelectServiceProviderWithoutPrice).GetSelectedProviders();
            foreach (var provider in selectedProviders)
            {
                serviceProviders.Add(new HappyHourServiceProvider
                {
                    Code = provider.ServiceProviderCode,
                    Name = provider.ServiceProviderName
                });
            }

            return serviceProviders.ToArray();
        }

        #endregion

        //시분 내리기, 분 내리기, 시분 올리기, 분 올리기 공통 메서드
        private void hoursChange(double _hour, string _picker, bool _boolHour)
        {
            // The picker is picked by name from FocusChange. An empty name reaches default, and
            // nothing changes.
            switch (_picker)
            {
                case "dtpStartDate":
                    if (_boolHour == true)
                        this.dtpStartDate.Value = this.dtpStartDate.Value.AddHours(_hour);
                    else
                        this.dtpStartDate.Value = this.dtpStartDate.Value.AddMinutes(_hour);
                    break;

                case "dtpEndDate":
                    if (_boolHour == true)
                        this.dtpEndDate.Value = this.dtpEndDate.Value.AddHours(_hour);
                    else
                        this.dtpEndDate.Value = this.dtpEndDate.Value.AddMinutes(_hour);
                    break;

                default:
                    return;
            }
        }

        private void btn_H_up_Click(object sender, EventArgs e)
        {
            // The hour buttons step by one hour and the minute buttons by five minutes. Either
            // kind of step may roll the date over.
            this.hoursChange(1, this.FocusChange(), true);
        }

        private void btn_H_down_Click(object sender, EventArgs e)
        {
            this.hoursChange(-1, this.FocusChange(), true);
        }

        private void btn_M_up_Click(object sender, EventArgs e)
        {
            this.hoursChange(5, this.FocusChange(), false);
        }

        private void btn_M_down_Click(object sender, EventArgs e)
        {
            this.hoursChange(-5, this.FocusChange(), false);
        }

        private string FocusChange()
        {
            string returnStr = "";

            // Only the two date pickers can be adjusted; the hidden time pickers are never
            // targeted.
            if (dtpStartDate.Focused == true)
                returnStr = "dtpStartDate";
            else if (dtpEndDate.Focused == true)
                returnStr = "dtpEndDate";

            return returnStr;
        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefault.Checked)
            {
                // Order-type handlers are detached while the seven boxes change together.
                // Otherwise chkOrdType_CheckedChanged would rewrite chkDefault after each single
                // change, part-way through the update.
                DisableOrdTypeCheckedEvent();
                chkDineIn.Checked = chkQServe.Checked = chkDelivery.Checked = chkDriveThru.Checked = chkCatering.Checked  = chkClientAppTakeout.Checked = chkClientAppDelivery.Checked = true;
                EnableOrdTypeCheckedEvent();
            }
            else
            {
                DisableOrdTypeCheckedEvent();
                chkDineIn.Checked = chkQServe.Checked = chkDelivery.Checked = chkDriveThru.Checked = chkCatering.Checked = chkClientAppTakeout.Checked = chkClientAppDelivery.Checked = false;
                EnableOrdTypeCheckedEvent();
            }
        }

        private void chkOrdType_CheckedChanged(object sender, EventArgs e)
        {
            // Detaches chkDefault's own handler so that updating it here does not check or clear
            // every order type. For example, unchecking Delivery turns Default off and leaves the
            // other types as they were.
            chkDefault.CheckedChanged -= chkDefault_CheckedChanged;
            // Default stays checked only while all seven order types are checked.
            chkDefault.Checked = chkDineIn.Checked && chkQServe.Checked && chkCatering.Checked && chkDelivery.Checked && chkDriveThru.Checked  && chkClientAppTakeout.Checked && chkClientAppDelivery.Checked;
            chkDefault.CheckedChanged += chkDefault_CheckedChanged;
        }


        /// <summary>
        /// Must be paired with EnableOrdTypeCheckedEvent. An extra Enable would attach the handler
        /// twice, and it would then run twice per change.
        /// </summary>
        private void DisableOrdTypeCheckedEvent()
        {
            chkDineIn.CheckedChanged -= chkOrdType_CheckedChanged;
            chkQServe.CheckedChanged -= chkOrdType_CheckedChanged;
            chkDelivery.CheckedChanged -= chkOrdType_CheckedChanged;
            chkDriveThru.CheckedChanged -= chkOrdType_CheckedChanged;
            chkClientAppTakeout.CheckedChanged -= chkOrdType_CheckedChanged;
            chkClientAppDelivery.CheckedChanged -= chkOrdType_CheckedChanged;
            chkCatering.CheckedChanged -= chkOrdType_CheckedChanged;
        }

        private void EnableOrdTypeCheckedEvent()
        {
            chkDineIn.CheckedChanged += chkOrdType_CheckedChanged;
            chkQServe.CheckedChanged += chkOrdType_CheckedChanged;
            chkDelivery.CheckedChanged += chkOrdType_CheckedChanged;
            chkDriveThru.CheckedChanged += chkOrdType_CheckedChanged;
            chkClientAppTakeout.CheckedChanged += chkOrdType_CheckedChanged;
            chkClientAppDelivery.CheckedChanged += chkOrdType_CheckedChanged;
            chkCatering.CheckedChanged += chkOrdType_CheckedChanged;
        }
    }
}
