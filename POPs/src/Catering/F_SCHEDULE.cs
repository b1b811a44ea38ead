/*
 * Shows catering orders on a calendar and lets the user pick a collect date for a new order or
 * move an existing one. On load the schedule takes its date and time formats from the current
 * culture, shows eight days from today and calls LoadCalendar. LoadCalendar clears the appointment
 * storage. When the form was built with showList true, it then queries orders whose catering
 * collect date falls within the selected days and adds one appointment per row, keeping the row in
 * Tag. Confirming a new appointment stores its start in CollectDate and closes the form with OK.
 * Dropping an appointment can write its new start back to ORDER_CATERING and optionally make the
 * check bill, and changing the selected days reloads the list.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.C1Schedule;
using C1.Win.C1Schedule;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;

#endregion

namespace POPs.Catering
{
    public partial class F_SCHEDULE : Form
    {
        private readonly Random rnd = new Random();
        /// <summary>
        /// Set only when a new appointment is confirmed in BeforeAppointmentCreate, just before the
        /// form closes with OK.
        /// </summary>
        public DateTime CollectDate;
        /// <summary>
        /// When false, LoadCalendar only clears the schedule, so no orders appear but new
        /// appointments can still be created.
        /// </summary>
        private bool showList;

        public F_SCHEDULE(bool showList)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it overrides the Manual start position set in the
            // designer.
            StartPosition = FormStartPosition.CenterScreen;

            this.showList = showList;
        }

        #region event

        private void F_SCHEDULE_Load(object sender, EventArgs e)
        {
            // Replaces the fixed M/d/yyyy format from the designer with the user's culture
            // patterns.
            c1Schedule1.CalendarInfo.DateFormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            c1Schedule1.CalendarInfo.TimeFormatString =System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

            c1Schedule1.CalendarInfo.FirstDate = DateTime.Now;
            // Today plus the next seven days, eight dates in all; opened on a Monday, the view
            // runs through the following Monday.
            DateTime[] SelDate =
            {
                DateTime.Now, DateTime.Now.AddDays(1), DateTime.Now.AddDays(2), DateTime.Now.AddDays(3),
                DateTime.Now.AddDays(4), DateTime.Now.AddDays(5), DateTime.Now.AddDays(6), DateTime.Now.AddDays(7)
            };
            c1Schedule1.ShowDates(SelDate);
            // LoadCalendar builds its query range from SelectedDates, so it runs after the dates
            // have been shown.
            LoadCalendar();
        }

        private void LoadCalendar()
        {
            // Appointments are added on every call, so clearing first keeps a reload from showing
            // each order twice.
            ResetAppointments();

            try
            {
                if (showList)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(@"SELECT dbo.F_GETCUSTOMERNAME(OH.CUSTOMER_CODE) + ' - ' + OH.CUSTOMERPHONE Customer,OH.CUSTOMERPHONE,");
                    sb.AppendLine("OH.SALEDATE, OH.CHECK_NO, OH.SALEDATE + '-' + OH.CHECK_NO CheckNo,CA.CollectDate CollectDate,");
                    // Picks one of two message texts depending on whether a delivery row matched,
                    // doubling apostrophes so the text stays a valid N'' literal.
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NULL THEN N'" + clsConfig.getmsg("6660")?.Replace("'", "''") + "' ELSE N'" + clsConfig.getmsg("6661")?.Replace("'", "''") + "' END AS OrdType,");
                    // Address columns are filled only for orders with a delivery row and are NULL
                    // otherwise.
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NOT NULL THEN AD.[Address] ELSE NULL END AS [Address],");
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NOT NULL THEN AD.City ELSE NULL END AS City,");
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NOT NULL THEN AD.Zip ELSE NULL END AS Zip,");
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NOT NULL THEN AD.[State] ELSE NULL END AS [State],");
                    sb.AppendLine("CASE WHEN D.TAB_CODE IS NOT NULL THEN AD.Street ELSE NULL END AS Street");
                    sb.AppendLine("FROM ORDER_H OH");
                    sb.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=OH.CUSTOMER_CODE");
                    sb.AppendLine("LEFT JOIN ORDER_DEL D ON D.TAB_CODE=OH.TAB_CODE AND D.SALEDATE=OH.SALEDATE AND D.CHECK_NO=OH.CHECK_NO");
                    sb.AppendLine("LEFT JOIN CUSTOMER_ADDRESS AD ON AD.ADDRESS_CODE=D.ADDRESS_CODE");
                    sb.AppendLine("LEFT JOIN ORDER_CATERING CA ON CA.SALEDATE=OH.SALEDATE AND CA.CHECK_NO=OH.CHECK_NO");
                    // Compares yyyyMMdd strings, so only the day counts and both ends are
                    // inclusive; with no selected dates both ends become 00010101.
                    sb.AppendLine( "WHERE CONVERT(varchar,CA.CollectDate,112) BETWEEN '" + c1Schedule1.SelectedDates.FirstOrDefault().ToString("yyyyMMdd") + "' AND '" +c1Schedule1.SelectedDates.LastOrDefault().ToString("yyyyMMdd") + "'" );
                    sb.AppendLine("AND BUSI_TYPE='A'");

                    var dtCalendar = new DataTable();
                    clsDBProcess.DBSelect(sb.ToString(), dtCalendar );
                    
                    foreach ( DataRow dr in dtCalendar.Rows)
                    {
                        // The collect date is used as both start and end, so each appointment has
                        // zero length.
                        var dt = clsUtil.str2datetime(dr["CollectDate"]?.ToString());
                        var customer = dr["Customer"]?.ToString();
                        
                        var ap = new Appointment
                        {
                            Body = dr["OrdType"]?.ToString() + Environment.NewLine +  clsConfig.getmsg("1056") + ": " + customer + Environment.NewLine + clsConfig.getmsg("6053") + ": " + dr["CUSTOMERPHONE"]?.ToString() + Environment.NewLine + clsConfig.getmsg("1550") + ": " + dr["CheckNo"]?.ToString(),
                        };

                        // Delivery orders are recognised by comparing OrdType back to the same
                        // message text the query emitted, then get the address lines.
                        if (dr["OrdType"]?.ToString() == clsConfig.getmsg("6661"))
                            ap.Body += Environment.NewLine + clsConfig.getprintmsg("1263") + ": " + dr["Address"]?.ToString() + Environment.NewLine + clsConfig.getprintmsg("1264") + ": " + dr["City"]?.ToString() + Environment.NewLine + clsConfig.getprintmsg("5441") + ": " + dr["Zip"]?.ToString() + Environment.NewLine + clsConfig.getprintmsg("5442") + ": " + dr["Street"]?.ToString() + Environment.NewLine + clsConfig.getprintmsg("1265") + ": " + dr["State"]?.ToString();

                        ap.Subject = customer;
                        ap.Start = dt;
                        ap.End = dt;
                        ap.AppointmentType = "Catering";

                        var label = new C1.C1Schedule.Label(customer)
                        {
                            MenuCaption = "Catering order for " + customer,
                            Text = customer
                        };
                        ap.Label = label;
                        // The drop handler reads SALEDATE and CHECK_NO from this row to find the
                        // order to update.
                        ap.Tag = dr;
                        c1Schedule1.DataStorage.AppointmentStorage.Appointments.Add(ap);
                    }
                    
                }
            }
            catch (Exception ex)
            { 
                // Errors are only logged, and any appointments added before the failure stay on
                // the calendar.
                clsUtil.L4NLogger.AppendLog("Error Loading Scheduler Data", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void ResetAppointments()
        {
            // Clear all appointments currently shown in the schedule.
            c1Schedule1.DataStorage.AppointmentStorage.Appointments.Clear();
        }

        #endregion

        #region Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel and leaves CollectDate as it
            // was.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        
        private void c1Schedule1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void c1Schedule1_BeforeAppointmentCreate(object sender, CancelAppointmentEventArgs e)
        {
            // Past slots show a message and are not created. DialogResult stays unset, so the form stays open.
            if (e.Appointment.Start < DateTime.Now)
            {
                PME_Common.ShowMessageDialog(7737);
                e.Cancel = true;
                return;
            }

            // Asks the user to confirm using the slot's start time formatted into message 7738.
            using (var frm = new F_BAS_MESSAGE("", string.Format( clsConfig.getmsg(7738), e.Appointment.Start), MsgBtn.OKCancel))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // CollectDate is set before DialogResult, because assigning DialogResult
                    // closes the form.
                    CollectDate = e.Appointment.Start;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Cancelling stops the schedule from adding the appointment.
                    e.Cancel = true;
                }
            }
        }

        private void c1Schedule1_SelectedDaysChanged(object sender, EventArgs e)
        {
            // Requeries so the list matches the new date range.
            LoadCalendar();
        }

        private void c1Schedule1_BeforeAppointmentDrop(object sender, CancelAppointmentEventArgs e)
        {
            
            using (var frm = new F_BAS_MESSAGE("", string.Format( "Do You Want to Change Collect Date?" ), MsgBtn.OKCancel))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Tag is null for appointments not loaded from the query, and in that case
                    // nothing is written.
                    var  dr = (DataRow) e.Appointment.Tag;

                    if (dr != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("UPDATE ORDER_CATERING");
                        // The appointment's start after the drop becomes the new collect date.
                        sb.AppendLine("SET CollectDate='" + clsUtil.ToSQLDatetime(e.Appointment.Start) + "'");
                        // The order is matched by the sale date and check number from the loaded
                        // row.
                        sb.AppendLine("WHERE SALEDATE='" + dr["SALEDATE"].ToString().Replace("'", "''") + "' AND CHECK_NO='" + dr["CHECK_NO"].ToString().Replace("'", "''") + "'");
                        clsDBProcess.DBExec(sb.ToString());
                        
                        PME_Common.ShowSaveSucessfulDialog();
                        
                        // After saving, a second prompt offers to make the check bill for the
                        // moved order.
                        using (var frr = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("7723"), MsgBtn.OKCancel ))
                        {
                            if (frr.ShowDialog() == DialogResult.OK)
                            {
                                SCHKINFO schkinfo = new SCHKINFO();
                                schkinfo.saledate = dr["SALEDATE"].ToString();
                                schkinfo.check_num = dr["CHECK_NO"].ToString();
                                PAYINFO payinfo = new PAYINFO();
                                ArrayList _checkbill = new ArrayList();
                                // Makes the bill with CASH, a new empty PAYINFO and list, ECR
                                // printing and this POS id.
                                Program.clsOrdCommon.MakeCheckBill( schkinfo.saledate, schkinfo.check_num, _checkbill, "CASH", payinfo, PrintTypeEnum.PrintWithECR, clsUtil.getposid());
                            }
                        }
                    }

                }
                else
                {
                    // The drop itself is not cancelled, so reloading from the database puts the
                    // appointment back at its stored date.
                    LoadCalendar();
                }
            }
        }



    }
}
