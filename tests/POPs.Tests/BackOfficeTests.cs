// The back office (POPs/src/OPERATING), with the database a closed port of this
// machine so that every query fails at once as when the server is down: a report grid's Excel
// export as the report screens' Excel button writes it (MenuUtil.SaveGrid, read back with NPOI,
// over an older file of the same name); the item-type report's category query for a chosen period
// and its "sold only" filter (F_REP_ITEMTYPE_N, the text read from the error log the failed query
// leaves); the setup wizard (F_OPERATION_WZ_N) reading its steps from POPsWizardConfig.xml; and
// the tender totals of the end-of-day / end-of-shift screens from the count and amount rows they
// are given (PaymentMethodsRows), whose reload frees the labels it replaces; and the security
// tasks' Save of the ticks the screen loaded (F_SET_SECURITY_TASKS, its SQL read from
// the error log); and with rows from a TDS listener of this machine
// (LocalSqlServer) where a screen needs them: the happy-hours filter reopened, a service
// provider renamed, a combo group's item delete, the Deliverect settings' stored time, the menu
// sizes' Save of two edited slots, payroll close and the adjustment sheet, the vendor edit's tax
// image, the time price backspace, the purchase tax by vendor report, and the sale detail and
// server details reports.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using POPs.CustomCtrl;
using POPs.ETC;
using POPs.OPERATING;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Operations;
using POPs.OPERATING.Reports;
using POPs.OPERATING.Settings;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    public class BackOfficeTests
    {
        public BackOfficeTests()
        {
            ClosedDatabase();
        }

        /// <summary>Points the program at a closed port of this machine.</summary>
        internal static void ClosedDatabase()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);
        }

        [Fact]
        public void Report_grid_exports_to_an_excel_sheet_below_the_header_rows_replacing_an_older_file()
        {
            var table = new DataTable();
            table.Columns.Add("CATEGORY", typeof(string));
            table.Columns.Add("QTY", typeof(int));
            table.Columns.Add("AMOUNT", typeof(decimal));
            table.Rows.Add("Drinks", 12, 30.5m);
            table.Rows.Add("Desserts", 3, 1250m);
            string file = Path.Combine(Path.GetTempPath(), "BackOfficeTests_" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The user picked the name of a larger earlier export and confirmed the overwrite.
            File.WriteAllBytes(file, Enumerable.Repeat((byte)'x', 200000).ToArray());
            try
            {
                using (var grid = new POSGrid())
                {
                    grid.DataSource = table;
                    // What the Excel button's SaveGridToFiles runs once the save dialog gives the file.
                    MenuUtil.SaveGrid(new[] { new SheetGrid(grid, null, false, true) }, file, "EXCEL", "Item Type", "2031-02-03", "2031-02-17", false);
                }

                byte[] bytes = File.ReadAllBytes(file);
                // A zip (xlsx) ends with its end-of-central-directory record; old bytes after it spoil the file.
                Assert.Equal("PK\u0005\u0006", Encoding.ASCII.GetString(bytes, bytes.Length - 22, 4));
                using (var stream = new MemoryStream(bytes))
                {
                    ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                    // Grid row 0 (captions) lands on sheet row 13; column 0 is the grid's fixed column.
                    Assert.Equal(new[] { "CATEGORY", "QTY", "AMOUNT" }, Enumerable.Range(1, 3).Select(c => sheet.GetRow(13).GetCell(c).StringCellValue));
                    Assert.Equal("Drinks", sheet.GetRow(14).GetCell(1).StringCellValue);
                    Assert.Equal(12, sheet.GetRow(14).GetCell(2).NumericCellValue);
                    Assert.Equal("30.5", sheet.GetRow(14).GetCell(3).StringCellValue);
                    Assert.Equal("Desserts", sheet.GetRow(15).GetCell(1).StringCellValue);
                    Assert.Equal(3, sheet.GetRow(15).GetCell(2).NumericCellValue);
                    Assert.Equal("1250", sheet.GetRow(15).GetCell(3).StringCellValue);
                    Assert.Null(sheet.GetRow(16));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Item_type_report_asks_for_the_categories_sold_in_the_chosen_period_only_when_sold_only_is_on()
        {
            using (var report = new F_REP_ITEMTYPE_N())
            {
                SetField(report, typeof(F_BASE), "lbFrom", new DateTime(2031, 2, 3, 8, 30, 0).ToString());
                SetField(report, typeof(F_BASE), "lbTo", new DateTime(2031, 2, 17, 23, 15, 0).ToString());
                report.EnableTime = true;
                var soldOnly = (CheckBox)DailyWorkTests.Get(report, "cboSoldOnly");

                string sql = FailedQueryOf(() => soldOnly.Checked = true);
                Assert.Contains("FROM SALE_D SD", sql);
                Assert.Contains("WHERE SD.HDATE BETWEEN '20310203' AND '20310217' AND SD.REG_DATE BETWEEN '2031-02-03 08:30:00' AND '2031-02-17 23:15:00'", sql);

                sql = FailedQueryOf(() => soldOnly.Checked = false);
                Assert.Contains("FROM ITEM_CATEGORY A", sql);
                Assert.DoesNotContain("BETWEEN", sql);
            }
        }

        [Fact]
        public void Setup_wizard_reads_POPsWizardConfig_and_opens_the_step_with_the_lowest_SNO_in_wizard_mode()
        {
            string config = Path.Combine(Environment.CurrentDirectory, "POPsWizardConfig.xml");
            var set = new DataSet("POPsWizardConfig");
            DataTable flow = set.Tables.Add("WzFlow");
            flow.Columns.Add("SNO", typeof(int));
            flow.Columns.Add("CODE");
            flow.Rows.Add(2, "MSR");
            flow.Rows.Add(1, "DRAWER");
            DataTable forms = set.Tables.Add("WzForms");
            forms.Columns.Add("CODE");
            forms.Columns.Add("LANGUAGEID");
            forms.Columns.Add("FORMNAME");
            forms.Rows.Add("MSR", "1001", typeof(F_SET_MSR_N).FullName);
            forms.Rows.Add("DRAWER", "1002", typeof(F_SET_CASHDRAWER_N).FullName);
            set.WriteXml(config, XmlWriteMode.WriteSchema);
            try
            {
                using (var wizard = new F_OPERATION_WZ_N())
                using (var plain = new F_SET_CASHDRAWER_N())
                {
                    Invoke(wizard, "F_OPERATION_WZ_N_Shown", null, EventArgs.Empty);
                    Form step = wizard.OwnedForms.Single();
                    Assert.IsType<F_SET_CASHDRAWER_N>(step);
                    Assert.True(step.Visible);
                    // Wizard mode drops the step's own save and close row.
                    Assert.True(step.Height < plain.Height);
                    step.Close();
                }
            }
            finally
            {
                File.Delete(config);
            }
            // Without the file the wizard is not built at all.
            Assert.ThrowsAny<IOException>(() => new F_OPERATION_WZ_N());
        }

        [Fact]
        public void End_of_day_tender_rows_total_the_counts_and_amounts_they_are_given()
        {
            var counts = new DataTable();
            counts.Columns.Add("PY100", typeof(int));
            counts.Columns.Add("PY101", typeof(int));
            counts.Columns.Add("CP1", typeof(int));
            counts.Rows.Add(3, 2, 1);
            var sums = new DataTable();
            sums.Columns.Add("PY100", typeof(decimal));
            sums.Columns.Add("PY101", typeof(decimal));
            sums.Rows.Add(1250.25m, 80.5m);

            using (var tenders = new PaymentMethodsRows())
            {
                tenders.SetDataFilter(counts, sums);
                Assert.Equal(6, tenders.GetTotalCount());
                // A tender without an amount column counts nothing; 1,250.25 reads back with its thousands.
                Assert.Equal(1330.75, tenders.GetTotalAmount(), 2);

                // A later period without sales replaces the earlier rows.
                tenders.SetDataFilter(counts.Clone(), sums.Clone());
                Assert.Equal(0, tenders.GetTotalCount());
                Assert.Equal(0, tenders.GetTotalAmount());
            }
        }

        [Fact]
        public void End_of_day_tender_rows_free_the_labels_a_reload_replaces()
        {
            var counts = new DataTable();
            counts.Columns.Add("PY100", typeof(int));
            counts.Rows.Add(3);
            using (var tenders = new PaymentMethodsRows())
            {
                tenders.SetDataFilter(counts, counts.Copy());
                Control[] before = tenders.Controls[0].Controls.Cast<Control>().ToArray();
                tenders.SetDataFilter(counts, counts.Copy());
                Assert.Equal(3, before.Length);
                Assert.All(before, label => Assert.True(label.IsDisposed));
                Assert.Equal(3, tenders.GetTotalCount());
            }
        }

        [Fact]
        public void Security_tasks_save_writes_each_task_as_its_loaded_tick()
        {
            // The rows as the tasks query gives them: SEL '1' for an active task.
            var table = new DataTable();
            foreach (string column in new[] { "CODE", "SEL", "NAME", "FILED20" }) table.Columns.Add(column);
            table.Rows.Add("SU100", "1", "Void", "5001");
            table.Rows.Add("SU101", "0", "Refund", "5002");

            using (DismissMessages())
            using (var tasks = new F_SET_SECURITY_TASKS())
            {
                Invoke(tasks, "DrawGrid", table);

                string sql = FailedQueryOf(() => Invoke(tasks, "btnSave_MouseClick", tasks, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), "UPDATE BAS_D", "BASD_CODE = '101'");
                Assert.Equal("UPDATE BAS_D SET HIDE = '0' WHERE BASH_CODE = 'SU' AND BASD_CODE = '100' UPDATE BAS_D SET HIDE = '1' WHERE BASH_CODE = 'SU' AND BASD_CODE = '101'",
                    string.Join(" ", sql.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
            }
        }

        [Fact]
        public void Deleting_an_item_of_a_combo_group_removes_it_from_that_group_only()
        {
            F_SET_COMBO_GROUPS groups = null;
            // The screen opens on a server that has no combo groups yet.
            WithServer(() => groups = new F_SET_COMBO_GROUPS(), new[] { new[] { "GroupCode", "GroupName", "Active" } });
            using (groups)
            {
                // Group 2's item list as its query gives it; the user clicks the item.
                var items = new DataTable();
                foreach (string column in new[] { "GroupCode", "ItemCode", "AdditionalPrice", "DineIn", "QServe", "Delivery", "DriveThru", "NAME1", "SizeCode" }) items.Columns.Add(column);
                items.Rows.Add("2", "100005", "0", "0", "0", "0", "0", "Fries - Medium", "MS1");
                Invoke(groups, "DrawItemList", items);
                var grid = (POSGrid)DailyWorkTests.Get(groups, "grdItem");
                grid.Row = 1;
                Invoke(groups, "grdItem_Click", grid, EventArgs.Empty);

                // Without the server the reload after the delete fails too.
                string sql = FailedQueryOf(() => Assert.ThrowsAny<Exception>(() => Invoke(groups, "btnDelete_MouseClick", groups, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))), "DELETE FROM ComboGroups_D", "ItemSize='MS1'");
                Assert.Equal("DELETE FROM ComboGroups_D WHERE GroupCode='2' AND ItemCode='100005' AND ItemSize='MS1'", sql);
            }
        }

        [Fact]
        public void Sale_detail_shows_each_line_priced_with_its_own_options_only()
        {
            var orders = new DataTable();
            foreach (string column in new[] { "HDATE", "HNO", "SNO", "LNO", "Menu", "SIZE", "Qty", "UNIT", "PRICE", "TaxState", "TAX", "GrossSales", "TotalDiscount", "NetSales", "AMT" }) orders.Columns.Add(column);
            orders.Rows.Add("20310203", "0001", "1", "1", "Burger", "", "1", "", "10", "1", "0", "11", "0", "11", "11");
            orders.Rows.Add("20310203", "0001", "2", "1", "Salad", "", "1", "", "8", "1", "0", "8.5", "0", "8.5", "8.5");
            var options = new DataTable();
            foreach (string column in new[] { "HDATE", "HNO", "SNO", "LNO", "Name", "MPRICE" }) options.Columns.Add(column);
            options.Rows.Add("20310203", "0001", "1", "1", "Cheese", "1");
            options.Rows.Add("20310203", "0001", "2", "1", "Dressing", "0.5");
            var sale = new DataSet();
            sale.Tables.Add(orders);
            sale.Tables.Add(options);

            // Prices show in the amount format, BAS_D FM100, here with its default two decimals.
            var bas = new DataTable();
            bas.Columns.Add("BASH_CODE");
            bas.Columns.Add("BASD_CODE");
            bas.Rows.Add("FM", "100");
            WithSettings(bas, () =>
            {
                using (var report = new F_REP_DETAIL_N())
                {
                    // What selecting the sale in the header grid draws from its detail query.
                    Invoke(report, "DrawDetailGrid", sale);
                    var lines = report.grdDetail.Rows.Cast<C1.Win.C1FlexGrid.Row>().Skip(1).Take(4).ToDictionary(r => r["Menu"].ToString(), r => r["UnitPrice"].ToString());
                    Assert.Equal("11.00", lines["Burger"]);
                    Assert.Equal("(1.00)", lines["Cheese"]);
                    Assert.Equal("8.50", lines["Salad"]);
                    Assert.Equal("(0.50)", lines["Dressing"]);
                }
            });
        }

        [Fact]
        public void Server_details_export_totals_a_pay_type_over_all_its_rows()
        {
            var sales = new DataSet();
            DataTable header = sales.Tables.Add();
            foreach (string column in new[] { "SUBTOT", "DC_AMT", "saledc_amt", "SURCHARGE", "DEL_CHARGE", "TableCharge", "TAX1", "TAX2", "TAX3", "TIP_AMT", "ROUND_OFF", "TOTAMT", "CASHCNT", "TCASH", "CARDCNT", "TCARD",
                "CHECKCNT", "TCHECK", "HOUSECNT", "THOUSE", "POINTCNT", "TPOINT", "GIFTCNT", "TGIFT", "OTHERCNT", "TOTHER", "CNT", "PSN", "AvgPerson" }) header.Columns.Add(column);
            header.Rows.Add(header.Columns.Cast<DataColumn>().Select(c => (object)"0").ToArray());
            DataTable orderTypes = sales.Tables.Add();
            foreach (string column in new[] { "OrdType", "Receipts", "NetSales" }) orderTypes.Columns.Add(column);
            // The employee details query gives cancelled sale lines and cancelled orders as two Cancelled rows.
            DataTable payTypes = sales.Tables.Add();
            foreach (string column in new[] { "PAY_TYPE", "Amt", "CNT" }) payTypes.Columns.Add(column);
            payTypes.Rows.Add("PAY-IN", "20", "1");
            payTypes.Rows.Add("Cancelled", "5", "2");
            payTypes.Rows.Add("Cancelled", "3", "1");
            DataTable complimentary = sales.Tables.Add();
            foreach (string column in new[] { "CNT", "Amount" }) complimentary.Columns.Add(column);

            // What the employee operations e-mail report and the Excel button export.
            using (POSGrid export = F_REP_SALES_SERVER_DETAILS.CreateGridForExport(sales, "Anna"))
            {
                var amounts = export.Rows.Cast<C1.Win.C1FlexGrid.Row>().Select(r => r[2]?.ToString()).ToList();
                Assert.Contains(20d.ToString(POPs.UTIL.PME_Common.PriceFormat), amounts);
                Assert.Contains(8d.ToString(POPs.UTIL.PME_Common.PriceFormat), amounts);
            }
        }

        private static void SetField(object target, Type type, string name, string text)
        {
            ((Control)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target)).Text = text;
        }

        internal static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The SQL the action sent, from first to last, as the failed query writes it into today's error log.</summary>
        private static string FailedQueryOf(Action action, string first = "SELECT '' AS CATEGORY_CODE", string last = "ORDER BY CATEGORY_CODE")
        {
            string text = ErrorLogOf(action);
            int begin = text.IndexOf(first, StringComparison.Ordinal);
            Assert.True(begin >= 0, "no " + first + " in the error log");
            int end = text.IndexOf(last, begin, StringComparison.Ordinal);
            return text.Substring(begin, end + last.Length - begin);
        }

        /// <summary>What the action wrote into today's error log.</summary>
        internal static string ErrorLogOf(Action action)
        {
            string log = Path.Combine(clsUtil.m_logpath, "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            action();
            if (!File.Exists(log)) return "";
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = start;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>Closes every message the program shows while it is running, as a user confirming a failed query's message.</summary>
        internal static Timer DismissMessages()
        {
            return Dismiss<F_BAS_MESSAGE>();
        }

        /// <summary>Cancels every dialog of type T the program opens while it is running.</summary>
        internal static Timer Dismiss<T>() where T : Form
        {
            return WhileShown<T>(m => m.DialogResult = DialogResult.Cancel);
        }

        /// <summary>Does act to every dialog of type T the program opens while it is running.</summary>
        internal static Timer WhileShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<T>().ToList()) act(m); };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Happy_hours_filter_reopened_on_a_day_filter_keeps_its_days_and_sends_no_date_range()
        {
            F_CODE_FILTER_HAPPY_HOURS.FilterHappyHours filter;
            using (var dialog = new F_CODE_FILTER_HAPPY_HOURS())
            {
                // Day, only Monday and Friday, and active promotions not limited.
                ((RadioButton)DailyWorkTests.Get(dialog, "rdoDay")).Checked = true;
                foreach (string day in new[] { "chkSun", "chkTue", "chkWed", "chkThu", "chkSat" }) ((CheckBox)DailyWorkTests.Get(dialog, day)).Checked = false;
                ((CheckBox)DailyWorkTests.Get(dialog, "chkDisplayActive")).Checked = false;
                Invoke(dialog, "btnFilter_Click", dialog, EventArgs.Empty);
                filter = dialog.Filter;
            }
            Assert.Equal(new[] { 2, 6 }, filter.DaysFilter.Days);
            Assert.Null(filter.DateRange);

            using (var dialog = new F_CODE_FILTER_HAPPY_HOURS(filter))
            {
                Invoke(dialog, "btnFilter_Click", dialog, EventArgs.Empty);
                Assert.Equal(new[] { 2, 6 }, dialog.Filter.DaysFilter.Days);
                Assert.Null(dialog.Filter.DateRange);
            }
        }

        [Fact]
        public void Service_provider_renamed_to_another_providers_name_is_a_duplicate()
        {
            var table = new DataTable();
            foreach (string column in new[] { "SPROVIDER_CODE", "HIDE", "NAME" }) table.Columns.Add(column);
            table.Rows.Add("1000", "0", "Burger Co");
            table.Rows.Add("1001", "0", "Pizza Co");

            using (DismissMessages())
            using (var providers = new F_CODE_SERVICEPROVIDER())
            {
                // The screen opens with the charge collectors from the server, then draws the providers as their query gives them.
                WithServer(() => Invoke(providers, "F_CODE_SERVICEPROVIDER_Load", providers, EventArgs.Empty),
                    new[] { new[] { "ID", "Collector" }, new[] { "-1", "" }, new[] { "0", "Restaurant" }, new[] { "1", "Provider" } });
                Invoke(providers, "DrawServiceProvider", table);
                // Pizza Co is picked, collected by the restaurant, renamed to Burger Co and saved.
                ((POSGrid)DailyWorkTests.Get(providers, "grdDtl")).Row = 2;
                ((ComboBox)DailyWorkTests.Get(providers, "cboChargeCollector")).SelectedValue = "0";
                ((Control)DailyWorkTests.Get(providers, "txtProviderName")).Text = "Burger Co";

                string sql = ErrorLogOf(() => Invoke(providers, "btnCtrl_Click", DailyWorkTests.Get(providers, "btnSave"), EventArgs.Empty));
                Assert.DoesNotContain("UPDATE SERVICE_PROVIDER", sql);
            }
        }

        [Fact]
        public void Email_server_closed_with_save_while_a_field_is_missing_stays_open()
        {
            // Every message is confirmed: the close prompt with Save, then the "fill all fields" one.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var email = new F_CODE_EMAILSERVER())
            {
                // No row comes back from the database, so the form opens empty; only the server is typed.
                Invoke(email, "F_CODE_EMAILSERVER_Load", email, EventArgs.Empty);
                ((Control)DailyWorkTests.Get(email, "tbServer")).Text = "smtp.local";

                Invoke(email, "btnClose_Click", email, EventArgs.Empty);
                Assert.False(email.IsDisposed);
            }
        }

        [Fact]
        public void Deliverect_settings_show_a_stored_whole_hour_as_its_hours_and_zero_minutes()
        {
            // FILED1 to FILED6 of CF 183, the auto-finalize time 3600 s as saving 1 h 0 min stores it.
            using (DismissMessages())
            using (var settings = new F_SET_DELIVERECT_SETTINGS())
            {
                WithServer(() => Invoke(settings, "LoadData"), new[] { new[] { "FILED1", "FILED2", "FILED3", "FILED4", "FILED5", "FILED6" }, new[] { "A1", "L1", "0", "0", "1", "3600" } });

                // Save writes the spinners back, so 1 h 1 min here would store 3660 s.
                Assert.Equal(1m, ((NumericUpDown)DailyWorkTests.Get(settings, "tbHours")).Value);
                Assert.Equal(0m, ((NumericUpDown)DailyWorkTests.Get(settings, "tbMinitus")).Value);
            }
        }

        [Fact]
        public void Menu_size_save_updates_each_edited_slot_by_the_size_stored_for_that_slot()
        {
            using (DismissMessages())
            using (var sizes = new F_SET_MENU_SIZE())
            {
                // The item list as the server gives it.
                var items = (POSGrid)DailyWorkTests.Get(sizes, "grdItem");
                ((POSGrid)DailyWorkTests.Get(sizes, "grdCategory")).Row = 0;
                items.Row = 0;
                WithServer(() => Invoke(sizes, "LoadItems"), new[] { new[] { "ITEM_CODE", "CATEGORY_CODE", "NAME1" }, new[] { "100001", "10", "Cola" } });
                // The item is picked; its two stored sizes fill slots 1 and 2.
                items.Row = 1;
                WithServer(() => Invoke(sizes, "grdItem_Click", items, EventArgs.Empty), new[] { new[] { "SizeCode", "ItemCode", "Price", "DineIn", "QServe", "Delivery", "SortCode", "Size" },
                    new[] { "SZ1", "100001", "3", "3", "3", "3", "1", "Small" }, new[] { "SZ2", "100001", "4", "4", "4", "4", "2", "Large" } });

                // Both slots get a new price, then Save.
                foreach (var slot in new[] { "btnSize1", "btnSize2" })
                {
                    Invoke(sizes, "btnSize_Click", DailyWorkTests.Get(sizes, slot), EventArgs.Empty);
                    ((Control)DailyWorkTests.Get(sizes, "txtPrice")).Text = "5";
                    Invoke(sizes, "SizeInfo_Leave", null, EventArgs.Empty);
                }
                string sql = FailedQueryOf(() => Invoke(sizes, "btnSave_Click", sizes, EventArgs.Empty), "UPDATE ITEM_SIZE", "SortCode='2' WHERE SizeCode='SZ2'");
                Assert.Contains("SortCode='1' WHERE SizeCode='SZ1' AND ItemCode='100001'", sql);
            }
        }

        /// <summary>Page 0's groups as the modifier query gives them: one group, in the given slot.</summary>
        private static DataTable ModifierGroupOnPage0(int slot)
        {
            var groups = new DataTable();
            foreach (string column in new[] { "MODIFIER_HCODE", "NAME", "NAME2", "Alias", "SORT_NO", "IsSyncable", "ShowInWelnetecIntegration", "HIDE", "LOCY", "LOCZ" }) groups.Columns.Add(column);
            groups.Rows.Add("1003", "Sauces", "", "", "1", "1", "1", "0", slot.ToString(), "0");
            return groups;
        }

        [Fact]
        public void Modifier_groups_page_redraw_shows_the_checked_slot_as_its_existing_group()
        {
            var groups = ModifierGroupOnPage0(3);

            using (DismissMessages())
            using (var form = new F_SET_MODIFIER_GROUPS())
            {
                IntPtr handle = form.Handle;
                DailyWorkTests.Set(form, "dtModGroup", groups);
                ((RadioButton)DailyWorkTests.Get(form, "rdoGroup3")).Checked = true;

                // What a save or a page change runs to redraw the page with slot 3 still checked.
                Invoke(form, "fn_dismenugrp", 0);
                Assert.Equal("Sauces", ((Control)DailyWorkTests.Get(form, "txtModifierGroup")).Text);
                Assert.False((bool)DailyWorkTests.Get(form, "IsNew"));
            }
        }

        [Fact]
        public void Modifier_item_save_with_no_item_picked_saves_nothing()
        {
            var groups = ModifierGroupOnPage0(0);

            using (DismissMessages())
            using (var form = new F_SET_MODIFIER_GROUPS())
            {
                // The group is picked, then the item panel is opened without picking an item.
                IntPtr handle = form.Handle;
                DailyWorkTests.Set(form, "dtModGroup", groups);
                Invoke(form, "fn_dismenugrp", 0);
                Invoke(form, "HideOtherPanels", DailyWorkTests.Get(form, "pnlModifierItem"));

                string log = ErrorLogOf(() => Invoke(form, "btnSave_Click", form, EventArgs.Empty));
                Assert.DoesNotContain("MODIFIER", log);
            }
        }

        /// <summary>Runs work with the BAS_D settings bas, then puts the earlier ones back.</summary>
        internal static void WithSettings(DataTable bas, Action work)
        {
            FieldInfo basData = typeof(clsConfig).GetField("basData", BindingFlags.NonPublic | BindingFlags.Static);
            object settings = basData.GetValue(null);
            basData.SetValue(null, bas);
            try
            {
                work();
            }
            finally
            {
                basData.SetValue(null, settings);
            }
        }

        /// <summary>Runs work against a server that answers its first query with tables, then points the program at a closed port again.</summary>
        internal static void WithServer(Action work, params string[][][] tables)
        {
            using (var server = new LocalSqlServer(request => LocalSqlServer.ResultSets(tables)))
            {
                try
                {
                    clsDBProcess.SetConnectionString(server.Server, "POPSR", "sa", "x", 5);
                    work();
                }
                finally
                {
                    ClosedDatabase();
                }
            }
        }

        [Fact]
        public void Payroll_close_stores_the_custom_pay_amount_shown_in_the_employee_row()
        {
            using (DismissMessages())
            using (var payroll = new F_OPER_EMPPAYROLL2())
            {
                // A "+" pay item from the settings query; it gets its column and the net pay column after it.
                WithServer(() => Invoke(payroll, "LoadPayrollSetting"), new[] { new[] { "ID", "PayType", "PayBasics", "CalType" }, new[] { "PA1", "Bonus", "P1100", "+" } });
                var grid = (POSGrid)DailyWorkTests.Get(payroll, "grdRLIST");
                // One open payroll row as the payroll procedure gives it, with 150 typed into its bonus cell.
                var employee = new DataTable();
                foreach (string column in new[] { "EMPLOYEE_CODE", "PAYRATE", "PayType", "OvertimeType" }) employee.Columns.Add(column);
                employee.Rows.Add("100001", "2000", "P1100", "PH100");
                var row = grid.Rows.Add();
                row.UserData = employee.Rows[0];
                row["Payment"] = "2000.00";
                row["Bonus"] = "150.00";
                row["NetPay"] = "2150.00";

                string sql = FailedQueryOf(() => Invoke(payroll, "btnPayClose_Click", payroll, EventArgs.Empty), "INSERT INTO EMPLOYEE_PAYCUST", "';");
                Assert.EndsWith("'0','100001',N'Bonus','+','150';", sql);
            }
        }

        [Fact]
        public void Adjustment_sheet_keeps_the_sign_of_a_quantity_and_drops_a_deleted_first_item_from_the_total()
        {
            using (var sheet = new F_OPER_IVCHANGE_N())
            {
                var grid = (POSGrid)DailyWorkTests.Get(sheet, "Grid1");
                var total = (POSMaskEdit)DailyWorkTests.Get(sheet, "txtPayTOT");
                // Two items as the item search gives them, on a new adjustment sheet.
                var items = new DataTable();
                foreach (string column in new[] { "ITEM_CODE", "BARCODE", "NAME1", "UNITNAME", "Onhand", "COST" }) items.Columns.Add(column);
                items.Rows.Add("1001", "880001", "Flour", "KG", "10", "2.5");
                items.Rows.Add("1002", "880002", "Sugar", "KG", "10", "4");
                // Quantity 3 of flour is taken out, then its cost cell is confirmed; then 2 of sugar.
                Invoke(sheet, "AddItemToGrid", items.Rows[0], true, true);
                grid[1, 7] = 3;
                Invoke(sheet, "Grid1_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(1, 7));
                Invoke(sheet, "Grid1_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(1, 4));
                Invoke(sheet, "AddItemToGrid", items.Rows[1], true, true);
                grid[2, 7] = 2;
                Invoke(sheet, "Grid1_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(2, 7));
                Assert.Equal(-7.5, clsUtil.str2float(grid[1, 8]));
                Assert.Equal(-15.5, clsUtil.str2float(total.Text));

                // The flour row is deleted; the blank row for the next item stays last.
                grid.Row = 1;
                Invoke(sheet, "btnDelete_Click", sheet, EventArgs.Empty);
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("Sugar", grid[1, 2]);
                Assert.Equal(-8, clsUtil.str2float(total.Text));
            }
        }

        [Fact]
        public void Vendor_edit_saved_without_choosing_a_new_tax_image_keeps_the_stored_one()
        {
            var groups = new DataTable();
            groups.Columns.Add("BASDCODE");
            groups.Columns.Add("NAME");
            groups.Rows.Add("CT100", "Food");

            using (DismissMessages())
            using (var vendor = new F_OPER_VENDOR_NEW("10000001"))
            {
                // A handle lets the group combo bind without running Load.
                IntPtr handle = vendor.Handle;
                Invoke(vendor, "DrawVendorGroup", groups);

                string sql = ErrorLogOf(() => Invoke(vendor, "btnSave_MouseClick", vendor, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Contains("UPDATE CUSTOMER SET LASTNAME = @lastname", sql);
                Assert.DoesNotContain("CUSTOMER_DOC", sql);
            }
        }

        [Fact]
        public void Time_price_backspace_drops_the_last_digit_of_the_loaded_price()
        {
            using (var prices = new F_OPER_TIMEPRICE_N())
            {
                // What Load reads for price format 201: two decimals.
                DailyWorkTests.Set(prices, "StrFormat", "#,##0.00");
                DailyWorkTests.Set(prices, "G_Flen", 2);
                DailyWorkTests.Set(prices, "G_MaxLen", 9);
                DailyWorkTests.Set(prices, "txtNote", new string[1]);
                var grid = (POSGrid)DailyWorkTests.Get(prices, "grdTimePrice");
                grid.AddItem(new object[] { "100001", "Fish", "12.50", "12.50", "", "" });
                grid.Select(1, 1);

                Invoke(prices, "btnBack_Click", prices, EventArgs.Empty);
                Assert.Equal("1.25", ((Control)DailyWorkTests.Get(prices, "txtPrice")).Text);
                Assert.Equal("1.25", grid[1, 3]?.ToString());
            }
        }

        [Fact]
        public void Purchase_tax_by_vendor_lists_a_supplier_without_purchases_and_the_suppliers_after_it()
        {
            using (var report = new F_REP_PUR_TAX_VEN())
            {
                SetField(report, typeof(F_BASE), "lbFrom", new DateTime(2031, 2, 3).ToString());
                SetField(report, typeof(F_BASE), "lbTo", new DateTime(2031, 2, 17).ToString());
                WithServer(() => Invoke(report, "GetTaxData"),
                    new[] { new[] { "CUSTOMER_CODE", "LASTNAME", "TaxNo" }, new[] { "10000001", "Alpha", "T1" }, new[] { "10000002", "Beta", "T2" } },
                    new[] { new[] { "CUSTOMER_CODE", "REG_DATE", "HDATE", "NAME1", "QTY", "UnitCode", "PRICE", "DISCOUNT", "VAT", "AMT", "InvNo" },
                        new[] { "10000002", "2031-02-03 10:00:00", "20310203", "Flour", "2", "", "10", "0", "1.5", "21.5", "INV9" } });

                var grid = (POSGrid)DailyWorkTests.Get(report, "grdProduct");
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(new[] { "Alpha", "0.00", "0.00" }, new[] { grid[1, 2], grid[1, "Tax"], grid[1, "TotalAmount"] }.Select(v => v?.ToString()));
                Assert.Equal(new[] { "Beta", "1.50", "21.50" }, new[] { grid[2, 2], grid[2, "Tax"], grid[2, "TotalAmount"] }.Select(v => v?.ToString()));
                Assert.Equal("Flour", grid[3, "Item"]?.ToString());
            }
        }

        [Fact]
        public void Tax_group_saved_again_keeps_the_compound_rate_of_its_tax()
        {
            // An existing group of VAT 5 and a compound City tax of 10: 10 on top of the 5 gives 10.5, the group 15.5.
            var group = new Models.TaxGroup { Id = 7, Name = "Food" };
            group.TaxItems.Add(new Models.TaxGroupDetails { Id = 1, Name = "VAT", Rate = 5, Sort = 1 });
            group.TaxItems.Add(new Models.TaxGroupDetails { Id = 2, Name = "City", Rate = 10, IsCompound = true, Sort = 2 });
            // The City tax as the Taxes table holds it.
            var city = new[] { new[] { "Id", "Name", "Name2", "Code", "IsIncluded", "Rate", "Active", "RegEmp", "RegDate", "Flag", "BreakdownLbl", "BreakdownLbl2", "Egypt_ETAX", "MinTax", "MRATaxType" },
                new[] { "2", "City", "", "", "0", "10", "1", "1", "2031-02-03 10:00:00", "0", "", "", "", "0", "" } };

            using (var form = new F_SET_TAX_GROUP_NEW(group))
            {
                Invoke(form, "F_SET_TAX_GROUP_NEW_Load", form, EventArgs.Empty);
                // Save, the reload Save does after it, and Save again.
                WithServer(() => Invoke(form, "SaveGroupDetails"), city);
                Invoke(form, "LoadTaxes");
                WithServer(() => Invoke(form, "SaveGroupDetails"), city);

                Assert.Equal(10.5, group.TaxItems.Single(t => t.IsCompound).Rate, 6);
                Assert.Equal(15.5, group.Rate, 6);
            }
        }

        [Fact]
        public void Voucher_expiry_edit_cancelled_at_the_date_changes_no_voucher()
        {
            var vouchers = new DataTable();
            foreach (string column in new[] { "RegDate", "Validity", "VoucherAmt", "RefNo", "ExpiryDate", "State", "Status" }) vouchers.Columns.Add(column);
            vouchers.Rows.Add("2031-02-03 10:00:00", "30", "10", "V1", "2031-03-05 10:00:00", "0", "Active");
            // The user cancels the date picker that Edit opens.
            using (Dismiss<F_SEL_DATE>())
            using (DismissMessages())
            using (var list = new F_SET_VOUCHERS_LIST())
            {
                // The voucher as the list query gives it, ticked.
                Invoke(list, "DrawCoupons", vouchers);
                ((POSGrid)DailyWorkTests.Get(list, "grdVouchers")).SetCellCheck(1, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);

                string sql = ErrorLogOf(() => Invoke(list, "btnEdit_Click", list, EventArgs.Empty));
                Assert.DoesNotContain("UPDATE SALE_VOUCHER", sql);
            }
        }

        [Fact]
        public void Payment_terminal_saved_on_the_custom_com_entry_with_no_name_typed_asks_for_a_port_and_saves_nothing()
        {
            var models = new DataTable();
            models.Columns.Add("BASD_CODE");
            models.Columns.Add("NAME");
            models.Rows.Add("", "Not Set");
            models.Rows.Add("800", "Terminal");
            var ports = new DataTable();
            ports.Columns.Add("BASD_CODE");
            ports.Columns.Add("NAME");
            ports.Rows.Add("", "Not Set");
            ports.Rows.Add("999", "<<custom COM>>");

            // The COM name prompt that picking the custom entry opens is cancelled.
            using (Dismiss<F_INPUT_TEXT>())
            using (DismissMessages())
            using (var terminal = new F_SET_PAYMENT_TERMINAL_N())
            {
                // The model and port lists as LoadModel and LoadPort bind them, model 800 and the
                // custom entry picked.
                IntPtr handle = terminal.Handle;
                var model = (ComboBox)DailyWorkTests.Get(terminal, "cmbModel");
                model.DataSource = models;
                model.ValueMember = "BASD_CODE";
                model.DisplayMember = "NAME";
                model.SelectedIndex = 1;
                var port = (ComboBox)DailyWorkTests.Get(terminal, "cmbPort");
                port.DataSource = ports;
                port.ValueMember = "BASD_CODE";
                port.DisplayMember = "NAME";
                port.SelectedIndex = 1;

                // Save shows the "port required" message instead of storing an empty port.
                string log = ErrorLogOf(() => Invoke(terminal, "btnSave_MouseClick", terminal, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.DoesNotContain("UPDATE POSUNIT", log);
            }
        }

        [Fact]
        public void Pager_port_settings_open_on_the_defaults_when_the_POS_has_no_pager_row()
        {
            var ports = new DataTable();
            ports.Columns.Add("BASD_CODE");
            ports.Columns.Add("NAME");
            ports.Rows.Add("", "Not Set");
            ports.Rows.Add("1", "COM1");

            int baudRate = 0;
            // The port settings dialog is read and cancelled.
            using (WhileShown<F_SET_PORTPROPERTY>(d => { baudRate = d.GetPortProperty().baudRate; d.DialogResult = DialogResult.Cancel; }))
            using (DismissMessages())
            using (var pager = new F_SET_PAGER())
            {
                // The screen found no 'G00' row for this POS; COM1 is picked from the port list.
                IntPtr handle = pager.Handle;
                var port = (ComboBox)DailyWorkTests.Get(pager, "cmbPagerPort");
                port.DataSource = ports;
                port.ValueMember = "NAME";
                port.DisplayMember = "NAME";
                port.SelectedIndex = 1;

                Invoke(pager, "btnMSR_SetPort_MouseClick", pager, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(9600, baudRate);
            }
        }

        [Fact]
        public void Submenu_removing_the_only_item_of_a_level_moves_the_levels_above_it_down()
        {
            F_SET_SUBMENU submenu = null;
            string[] categories = { "NO", "CATEGORY_CODE", "CATEGORY_NAME", "HIDE", "CATEGORY_TYPE", "COUNT" };
            WithServer(() => submenu = new F_SET_SUBMENU(), new[] { categories }, new[] { categories });
            using (DismissMessages())
            using (submenu)
            {
                // The combo's three levels, each named, as its submenu query gives them.
                WithServer(() => Invoke(submenu, "LoadItemSubInfo", "100001"), new[] { new[] { "ITEM_CODE", "SUBMENU_CODE", "SEL", "SUBMENU_LEVEL", "LEVEL_NAME", "NAME1", "SUBPROCESS", "PRICE", "DINEIN", "TAKEOUT", "DRIVETHRU", "DELIVERY" },
                    new[] { "100001", "100002", "0", "1", "Drinks", "Cola", "", "0", "0", "0", "0", "0" },
                    new[] { "100001", "100003", "0", "2", "Sides", "Fries", "", "0", "0", "0", "0", "0" },
                    new[] { "100001", "100004", "0", "3", "Dessert", "Cake", "", "0", "0", "0", "0", "0" } });

                // Fries, the only item of level 2, is ticked and removed.
                ((POSGrid)DailyWorkTests.Get(submenu, "grdSubmenu")).Rows[2][0] = true;
                Invoke(submenu, "btnRemove_MouseClick", submenu, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                var items = ((Models.ComboMenuItem)DailyWorkTests.Get(submenu, "comboMenu")).ItemsList;
                Assert.Equal(new[] { "Cola 1", "Cake 2" }, items.Select(m => m.ItemName + " " + m.SubMenuLevel));
            }
        }
    }
}
