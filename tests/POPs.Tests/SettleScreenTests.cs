using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Models;
using POPs.CustomCtrl;
using POPs.Settle;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    /// <summary>
    /// The settle screens (POPs/src/Settle), with the database a closed
    /// port of this machine: the vendor payment's card types, the safe's log row, the order list's
    /// rows, function buttons and remaining-orders slip, the free-table picker, the stored pay
    /// codes and the customer display's playlist.
    /// </summary>
    public class SettleScreenTests
    {
        public SettleScreenTests()
        {
            BackOfficeTests.ClosedDatabase();
        }

        [Fact]
        public void Vendor_card_type_checked_on_a_later_button_gives_way_to_a_shown_type_on_a_page_with_fewer_types()
        {
            // Twelve card types: page 0 shows nine, page 1 the other three.
            var bas = new DataTable();
            foreach (string column in new[] { "BASH_CODE", "BASD_CODE", "NAME" }) bas.Columns.Add(column);
            for (int i = 1; i <= 12; i++) bas.Rows.Add("CP", i.ToString("000"), "Card " + i);
            BackOfficeTests.WithSettings(bas, () =>
            {
                using (var vendor = new F_PAY_VENDOR())
                {
                    BackOfficeTests.Invoke(vendor, "drawCardTypes", 0);
                    ((RadioButton)DailyWorkTests.Get(vendor, "btnCP9")).Checked = true;
                    BackOfficeTests.Invoke(vendor, "drawCardTypes", 1);

                    // The card save reads the text and tag of the one checked button.
                    var panel = (Control)DailyWorkTests.Get(vendor, "TPCPS");
                    RadioButton type = panel.Controls.OfType<RadioButton>().Single(b => b.Checked);
                    Assert.Equal("CP010", type.Tag);
                }
            });
        }

        [Fact]
        public void Safe_log_row_names_the_employee_and_time_of_this_deposit()
        {
            using (BackOfficeTests.DismissMessages())
            using (var safe = new F_SAFE("T01", "20310203", "0007"))
            {
                string sql = BackOfficeTests.ErrorLogOf(() => BackOfficeTests.Invoke(safe, "UpdateSafe", 25.5, "100234", Models.Enum.SafeTransactionEnum.Deposit));
                Assert.Contains(",'25.5',Balance,'" + (int)Models.Enum.SafeTransactionEnum.Deposit + "','100234',GETDATE() FROM TAB_SAFE", sql);
            }
        }

        [Fact]
        public void Order_list_draws_an_order_whose_source_type_is_empty()
        {
            var orders = new DataTable();
            foreach (string column in new[] { "BranchCheckNo", "BranchName", "busi_type", "CAR_NUMBER", "check_no", "CollectDate", "CUSTNAME", "CUSTOMERNAME",
                "customer_code", "DelStatus", "DEL_EMPCODE", "empname", "EventLinkID", "first_date", "IsDelivery", "IsSale", "MOBILE", "NAME", "NOTE", "PAID",
                "PHONE", "saledate", "server_empcode", "SOURCE_TYPE", "tab_code", "TotalAmt" })
                orders.Columns.Add(column);
            // A kitchen order as the order list gives it, with no source type.
            orders.Rows.Add("", "", "K", "", "00007", "", "", "", "", "", "", "Anna", "", "20310203101500", "0", "0", "", "Table 7", "", "0",
                "", "20310203", "100234", "", "T07", "12.5");

            using (BackOfficeTests.DismissMessages())
            using (var list = new F_SEL_CHECK_N(""))
            {
                DailyWorkTests.Set(list, "m_dt", orders);
                BackOfficeTests.Invoke(list, "disppage", 0);
                var button = (TenderListRadioButton)DailyWorkTests.Get(list, "btnCheck1");
                Assert.Equal("00007", ((SCHKINFO)button.Tag).check_num);
                Assert.Equal(Models.Enum.SourceTypeEnum.Self, button.SourceType);
            }
        }

        [Fact]
        public void Order_list_function_buttons_come_back_when_a_delete_is_not_confirmed()
        {
            using (BackOfficeTests.DismissMessages())
            using (var list = new F_SEL_CHECK_N(""))
            {
                var order = new TenderListRadioButton { Tag = new SCHKINFO { tab_code = "T07", saledate = "20310203", check_num = "0007" } };
                DailyWorkTests.Set(list, "m_pbutton", order);
                // The confirmation is cancelled.
                BackOfficeTests.Invoke(list, "CommandDelete");
                Assert.True(((Control)DailyWorkTests.Get(list, "btnSelect")).Enabled);
                Assert.True(((Control)DailyWorkTests.Get(list, "btnOrderEdit")).Enabled);
            }
        }

        [Fact]
        public void Remaining_orders_slip_prints_zero_for_a_service_type_without_orders()
        {
            var totals = new DataTable();
            foreach (string column in new[] { "SERVICE_TYPE", "ORDER_COUNT", "ORDER_AMT" }) totals.Columns.Add(column);
            totals.Rows.Add("Total", "2", "30");
            totals.Rows.Add("Dine in", "2", "30");
            // No take-out order: COUNT 0 and a NULL sum.
            totals.Rows.Add("Take out", "0", DBNull.Value);

            // Amounts show in the amount format, BAS_D FM100.
            var bas = new DataTable();
            bas.Columns.Add("BASH_CODE");
            bas.Columns.Add("BASD_CODE");
            bas.Rows.Add("FM", "100");
            BackOfficeTests.WithSettings(bas, () =>
            {
                using (var list = new F_SEL_CHECK_N(""))
                {
                    var slip = (System.Collections.ArrayList)BackOfficeTests.Invoke(list, "printRestOfOrders", totals);
                    string zero = new DorteRel.Common.CLS_COMMON().FN_Qty_Display(0d, BASQTY.Price);
                    Assert.Equal(new DorteRel.Common.OrdCommon().EtcForm("Take out", "0", zero, 41), slip.Cast<string>().Single(l => l.StartsWith("Take out")));
                }
            });
        }

        [Fact]
        public void Free_table_picker_stays_open_when_a_column_header_is_clicked()
        {
            var tables = new DataTable();
            foreach (string column in new[] { "TAB_CODE", "NAME", "SEATS", "SERVERS", "SERVER_CODES" }) tables.Columns.Add(column);
            tables.Rows.Add("T07", "Table 7", "4", "Anna", "100234");
            using (var picker = new F_TABLEAVAILABLE())
            {
                picker.Show();
                var grid = (DataGridView)DailyWorkTests.Get(picker, "dataGridView1");
                BackOfficeTests.Invoke(picker, "drawGrid", tables);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.Rows[0].Selected = true;

                BackOfficeTests.Invoke(picker, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(1, -1));
                Assert.Equal(DialogResult.None, picker.DialogResult);
                Assert.Equal("", picker.TableCode);
            }
        }

        [Fact]
        public void Bank_transfer_code_reads_back_as_a_bank_transfer()
        {
            Assert.Equal(PayType.PayTypeName.BANKTRANSFER, PayType.GetPayTypeName(PayType.GetPayTypeCode(PayType.PayTypeName.BANKTRANSFER)));
        }

        [Fact]
        public void Customer_display_plays_the_next_image_after_an_unreadable_one()
        {
            string dir = Path.Combine(Path.GetTempPath(), "SettleScreenTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string broken = Path.Combine(dir, "broken.png");
                File.WriteAllText(broken, "not an image");
                string good = Path.Combine(dir, "good.png");
                using (var bitmap = new Bitmap(4, 4)) bitmap.Save(good, System.Drawing.Imaging.ImageFormat.Png);

                using (var display = new F_SCHDUAL())
                {
                    // The playlist entries as PlayScheduleFile queues them; the display time setting is empty.
                    var queue = (System.Collections.ArrayList)DailyWorkTests.Get(display, "m_queue");
                    queue.Clear();
                    queue.Add(broken);
                    queue.Add(good);
                    BackOfficeTests.Invoke(display, "tmr_textfollow_Tick", display, EventArgs.Empty);
                    BackOfficeTests.Invoke(display, "tmr_textfollow_Tick", display, EventArgs.Empty);

                    Assert.NotNull(((Control)DailyWorkTests.Get(display, "picrot")).BackgroundImage);
                    // The image's slot is timed, so the playlist goes on after it.
                    Assert.True(((Timer)DailyWorkTests.Get(display, "tmr_imgproc")).Enabled);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
