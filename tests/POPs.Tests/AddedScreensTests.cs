// Screens written from their callers, and the reports' payment table, with the database
// a closed port of this machine so that every query fails at once: the cash tender's keypad
// (F_CALC_CASH_N), the check picker's result (F_MAIN_SELCHECK_N), the reservation table picker's
// time (F_DINE_FLVIEW2_N), and the queries the report payment table and the reservation and
// delivery lists send, read from the error log the failed query leaves.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Models.Enum;
using POPs.DELIVERY;
using POPs.DINE;
using POPs.ETC;
using POPs.Settle;
using PrinoVio;
using Xunit;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;

namespace POPs.Tests
{
    public class AddedScreensTests
    {
        public AddedScreensTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);
        }

        [Fact]
        public void Cash_tender_typed_amount_replaces_the_balance_and_backspace_removes_a_digit()
        {
            using (var cash = new F_CALC_CASH_N(30, false, false))
            {
                var keypad = cash.Controls.OfType<U_BAS_NUMLOCK_N>().Single();
                keypad.PerformKey(KeyPadValue.D5);
                keypad.PerformKey(KeyPadValue.D0);
                Models.PAYINFO paid = cash.GetResult();
                Assert.Equal(50, paid.dpayed);
                Assert.Equal(20, paid.dchange);

                keypad.PerformKey(KeyPadValue.Backspace);
                paid = cash.GetResult();
                Assert.Equal(5, paid.dpayed);
                Assert.Equal(0, paid.dchange);
                Assert.Equal(25, paid.dafterbal);
            }
        }

        [Fact]
        public void Check_picker_stays_open_until_a_check_is_ticked_then_returns_it()
        {
            var checks = new DataSet();
            DataTable table = checks.Tables.Add();
            table.Columns.Add("SALEDATE");
            table.Columns.Add("CHECK_NO");
            table.Rows.Add("20310203", "0001");
            table.Rows.Add("20310203", "0002");
            using (var picker = new F_MAIN_SELCHECK_N(checks, false, "T1"))
            {
                picker.Show();
                Button ok = picker.Controls.OfType<Button>().Single(b => b.Text == "OK");
                ok.PerformClick();
                Assert.Equal(DialogResult.None, picker.DialogResult);

                picker.Controls.OfType<CheckedListBox>().Single().SetItemChecked(1, true);
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(new[] { false, true }, picker.CheckResult.Values);
                Assert.Equal("20310203-0002", picker.CheckResult.Keys[1]);
            }
        }

        [Fact]
        public void Every_report_payment_kind_but_Total_loads_the_per_receipt_payments()
        {
            foreach (PaymentMethodsReportType kind in Enum.GetValues(typeof(PaymentMethodsReportType)))
            {
                string log = BackOfficeTests.ErrorLogOf(() => F_BASE.LoadPayments("2031-02-03", "2031-02-17", false, kind, true));
                Assert.Equal(kind != PaymentMethodsReportType.Total, log.Contains("INTO #SALERECEIPTACSUMALL"));
            }
        }

        [Fact]
        public void Reservation_list_reads_bookings_for_today_on_and_delivery_list_orders_not_departed()
        {
            string log = BackOfficeTests.ErrorLogOf(() => { using (var list = new F_DINE_RESLIST_N("0")) list.Show(); });
            Assert.Contains("R.RESERVATION_DATE >= CONVERT(CHAR(8), GETDATE(), 112) ORDER BY R.RESERVATION_DATE", log);

            log = BackOfficeTests.ErrorLogOf(() => { using (var list = new F_DELIVERY_LIST("")) list.Show(); });
            Assert.Contains("WHERE OH.HIDE = 0 AND ISNULL(OD.STATE, '0') <> '1'", log);
        }

        [Fact]
        public void Reservation_table_picker_shows_the_given_time_and_returns_the_changed_one()
        {
            using (var picker = new F_DINE_FLVIEW2_N(new SortedList<string, string>()))
            {
                picker.Result_Time = new DateTime(2031, 2, 3, 19, 30, 0);
                picker.FN_BtnInit(new TableInfo(), null);
                picker.Show();
                DateTimePicker time = picker.Controls.OfType<DateTimePicker>().Single();
                Assert.Equal("19:30", time.Value.ToString("HH:mm"));

                time.Value = DateTime.Today.AddHours(20).AddMinutes(15);
                picker.Controls.OfType<Button>().Single(b => b.DialogResult != DialogResult.Cancel).PerformClick();
                Assert.Equal(new DateTime(2031, 2, 3, 20, 15, 0), picker.Result_Time);
            }
        }
    }
}
