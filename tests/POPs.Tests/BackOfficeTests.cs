// The back office (POPs/src/OPERATING), with the database a closed port of this
// machine so that every query fails at once as when the server is down: a report grid's Excel
// export as the report screens' Excel button writes it (MenuUtil.SaveGrid, read back with NPOI,
// over an older file of the same name), and of a grid whose first column holds dates; the
// item-type report's category query for a chosen period and its "sold only" filter
// (F_REP_ITEMTYPE_N, the text read from the error log the failed query leaves); the setup wizard
// (F_OPERATION_WZ_N) reading its steps from POPsWizardConfig.xml; and the tender totals of the
// end-of-day / end-of-shift screens from the count and amount rows they are given
// (PaymentMethodsRows), whose reload frees the labels it replaces; the security tasks' Save of the
// ticks the screen loaded (F_SET_SECURITY_TASKS, its SQL read from the error log); the time card
// pay close's weekly overtime (F_OPER_EMPPAYROLL); the date-range sales delete's SQL
// (F_SET_DATA_INIT_N); the table layout's archived tables list; the inventory adjustment report's
// filter button; the journal's category breakdown of a zero sales total and of the business type
// chosen; the customer CSV import's duplicate check by the columns mapped to phone and mobile
// (F_OPER_CSV); a fatal-error e-invoice
// sent again; the credit note settings and the taxes screen closed with Save, a service tax
// renamed (F_SET_TAXES), the WhatsApp settings' switch and Save, a modifier group renamed to
// another group's name, and the menu screen's weight save before the weight picker and its
// delete-all buttons (F_SET_MENU_DETAIL_N) while the database is down;
// and with rows from a TDS listener of this machine (LocalSqlServer) where a screen needs them: the
// happy-hours filter reopened, a service provider renamed, a tax refused as a duplicate, a combo
// group's item delete, the Deliverect settings' stored time, the menu sizes' Save of two edited
// slots, payroll close and the adjustment sheet, the vendor edit's tax image, the time price
// backspace, the purchase tax by vendor report, the sale detail and server details reports, the
// point edit's customer list filled on the screen's thread, the foreign currency units out report's
// sign-in and sign-out times, the menu report's prices, the sales by cashier grand total, and the
// vendor payment report's canceller.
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

        [Fact]
        public void Modifier_group_renamed_to_another_groups_name_is_not_saved()
        {
            var groups = ModifierGroupOnPage0(0);
            groups.Rows.Add("1004", "Drinks", "", "", "2", "1", "1", "0", "1", "0");

            using (DismissMessages())
            using (var form = new F_SET_MODIFIER_GROUPS())
            {
                // Drinks, in slot 1, is picked, renamed to Sauces and saved.
                IntPtr handle = form.Handle;
                DailyWorkTests.Set(form, "dtModGroup", groups);
                ((RadioButton)DailyWorkTests.Get(form, "rdoGroup1")).Checked = true;
                Invoke(form, "fn_dismenugrp", 0);
                ((Control)DailyWorkTests.Get(form, "txtModifierGroup")).Text = "Sauces";

                string log = ErrorLogOf(() => Invoke(form, "btnSave_Click", form, EventArgs.Empty));
                Assert.DoesNotContain("SET NAME = @name", log);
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
            WithServer(request => LocalSqlServer.ResultSets(tables), false, work);
        }

        /// <summary>Runs work against a server whose answers handler gives (to its first query, or to every query), then points the program at a closed port again.</summary>
        internal static void WithServer(Func<byte[], byte[]> handler, bool everyRequest, Action work)
        {
            using (var server = new LocalSqlServer(handler, everyRequest))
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

        [Fact]
        public void Report_grid_export_writes_the_dates_of_a_first_column_that_holds_dates()
        {
            var table = new DataTable();
            table.Columns.Add("DAY", typeof(DateTime));
            table.Columns.Add("AMOUNT", typeof(decimal));
            table.Rows.Add(new DateTime(2031, 2, 3), 30.5m);
            string file = Path.Combine(Path.GetTempPath(), "BackOfficeTests_" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var grid = new POSGrid())
                {
                    // A grid without a fixed column, so the dates are its first column.
                    grid.Cols.Fixed = 0;
                    grid.DataSource = table;
                    grid.Cols[0].Format = "yyyy-MM-dd";
                    MenuUtil.SaveGrid(new[] { new SheetGrid(grid, null, false, true) }, file, "EXCEL", "Daily Sales", "2031-02-03", "2031-02-17");
                }

                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                    Assert.Equal("2031-02-03", new XSSFWorkbook(stream).GetSheetAt(0).GetRow(14).GetCell(0).StringCellValue);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Time_card_pay_close_writes_the_weeks_overtime_in_minutes_on_the_card_of_that_week()
        {
            // The pay close is confirmed; the failed save's message is closed.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var payroll = new F_OPER_EMPPAYROLL())
            {
                // One closed time card of week 1 with 1.5 h overtime, as the time card query and its computed columns give it.
                var cards = (DataTable)DailyWorkTests.Get(payroll, "dtEmployeeTimeCard");
                foreach (string column in new[] { "EMPLOYEE_CODE", "EMPLOYEE", "WEEKNUMBER", "HDATE", "HNO", "PAYTYPE" }) cards.Columns.Add(column);
                cards.Columns.Add("START_DATE", typeof(DateTime));
                cards.Columns.Add("END_DATE", typeof(DateTime));
                foreach (string column in new[] { "PAYRATE", "ACTUAL_WORK", "TOTALWORKTIME", "CALC_RT", "CALC_OT", "CALC_DT", "ADJUSTED_BREAKTIME", "TOTAL_PAY", "TOTAL_PAY2" }) cards.Columns.Add(column, typeof(double));
                cards.Rows.Add("100001", "Anna", "1", "20310203", "0001", "P1100", new DateTime(2031, 2, 3, 8, 0, 0), new DateTime(2031, 2, 3, 17, 30, 0), 20, 9.5, 9.5, 8, 1.5, 0, 0, 205, 205);
                var grid = (POSGrid)DailyWorkTests.Get(payroll, "grdRLIST");
                grid.DataSource = cards;
                // The employee and week total rows above their cards, as the grid puts them.
                grid.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.AboveData;
                grid.Tree.Column = 0;
                grid.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Max, 0, "EMPLOYEE", "EMPLOYEE_CODE", "");
                grid.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "EMPLOYEE", "TOTAL_PAY", "");
                grid.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Max, 1, "WEEKNUMBER", "EMPLOYEE_CODE", "");
                grid.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 1, "WEEKNUMBER", "CALC_OT", "");
                grid.Row = grid.Rows.Count - 1;

                string sql = FailedQueryOf(() => Invoke(payroll, "btnPayClose_MouseClick", payroll, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), "UPDATE EMPLOYEE_TIMECARD", "AND EMPLOYEE_CODE = '100001'");
                Assert.Contains("WEEKLYOVERTIME = ROUND(1.5 * 60 ,0)", sql);
            }
        }

        /// <summary>Binds the point edit screen's group list as Load binds it, which loads the customers the server gives.</summary>
        private static void PointEditGroupListBound(F_OPER_POINTEDIT_N points, string[][] customers)
        {
            var groups = new DataTable();
            groups.Columns.Add("CODE");
            groups.Columns.Add("NAME");
            groups.Rows.Add("", "All");
            WithServer(() =>
            {
                var group = (ComboBox)DailyWorkTests.Get(points, "cbCustomerGroup");
                group.DisplayMember = "NAME";
                group.ValueMember = "CODE";
                group.DataSource = groups;
            }, customers);
        }

        [Fact]
        public void Point_edit_fills_the_customer_list_on_the_screens_thread()
        {
            var threads = new System.Collections.Generic.HashSet<int>();

            using (DismissMessages())
            using (var points = new F_OPER_POINTEDIT_N())
            {
                IntPtr handle = points.Handle;
                var grid = (POSGrid)DailyWorkTests.Get(points, "grdCustomerList");
                grid.CellChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                // The group list bound as Load binds it, which loads the one customer the server gives.
                PointEditGroupListBound(points, new[] { new[] { "CUSTOMER_CODE", "CUSTOMER_CARD", "PHONE", "CURRENTPOINT", "LASTNAME", "MIDDLEINITIAL", "FIRSTNAME" }, new[] { "10000001", "C1", "555", "20", "Lee", "", "Ann" } });
                var worker = (System.ComponentModel.BackgroundWorker)DailyWorkTests.Get(points, "bWorker");
                for (DateTime end = DateTime.Now.AddSeconds(10); worker.IsBusy && DateTime.Now < end;) Application.DoEvents();

                Assert.Equal("Ann  Lee", grid[1, "CustomerName"]?.ToString());
                Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, threads);
            }
        }

        [Fact]
        public void Deleting_sales_of_a_date_range_deletes_the_customer_points_of_the_sales_in_that_range_only()
        {
            using (DismissMessages())
            using (var init = new F_SET_DATA_INIT_N())
            {
                ((Control)DailyWorkTests.Get(init, "lblFrom")).Text = new DateTime(2031, 2, 3).ToString("d");
                ((Control)DailyWorkTests.Get(init, "lblTo")).Text = new DateTime(2031, 2, 17).ToString("d");

                string sql = FailedQueryOf(() => Invoke(init, "DeleteSales"), "DELETE P FROM CUSTOMER_POINT P", "DELETE V");
                Assert.Contains("WHERE H.HDATE BETWEEN '20310203' AND '20310217'", sql);
            }
        }

        [Fact]
        public void Table_layout_lists_each_archived_table()
        {
            // The layout data as LoadData reads it; table 4 holds the hidden tables.
            var data = new DataSet();
            for (int i = 0; i < 4; i++) data.Tables.Add();
            var archived = data.Tables.Add();
            archived.Columns.Add("TAB_CODE");
            archived.Columns.Add("NAME");
            archived.Rows.Add("1005", "Patio");

            using (var layout = new F_SET_TABLE_N())
            {
                DailyWorkTests.Set(layout, "dsData", data);
                Invoke(layout, "LoadArchivedTables");

                var panel = (Control)DailyWorkTests.Get(layout, "flowLayoutPanelArchivedTables");
                Assert.Equal(new[] { "1005" }, panel.Controls.OfType<PMenuRadioButton>().Select(b => b.MenuPrice));
            }
        }

        [Fact]
        public void Foreign_currency_units_out_report_shows_the_cashiers_sign_in_and_sign_out_times()
        {
            // The units query rounds to the amount decimals of BAS_D FM101.
            var bas = new DataTable();
            foreach (string column in new[] { "BASH_CODE", "BASD_CODE", "FILED3" }) bas.Columns.Add(column);
            bas.Rows.Add("FM", "101", "2");
            // The session's times as the cashier functions give them; the units query finds none.
            Func<byte[], byte[]> answer = request =>
            {
                string sql = LocalSqlServer.Text(request);
                return LocalSqlServer.ResultSets(sql.Contains("F_CASHIERBANK_CASHIERIN") ? new[] { new[] { "IN" }, new[] { "2031-02-03 08:00" } }
                    : sql.Contains("F_CASHIERBANK_CASHIEROUT") ? new[] { new[] { "OUT" }, new[] { "2031-02-03 16:30" } }
                    : new[] { new[] { "Unit", "Qty", "Amount" } });
            };
            using (var report = new F_REP_FOREIGNCURRENCY_UNITS_OUT("203102030001", 1, "1", "USD", "$"))
            {
                WithSettings(bas, () => WithServer(answer, true, () => Invoke(report, "F_REP_FOREIGNCURRENCY_UNITS_OUT_Load", report, EventArgs.Empty)));
                Assert.Equal("2031-02-03 08:00", ((Control)DailyWorkTests.Get(report, "lbCashinDate")).Text);
                Assert.Equal("2031-02-03 16:30", ((Control)DailyWorkTests.Get(report, "lbCashOutDate")).Text);
            }
        }

        [Fact]
        public void Inventory_adjustment_filter_button_is_checked_while_a_filter_is_applied()
        {
            using (DismissMessages())
            using (var report = new F_REP_INV_ADJUST())
            {
                var button = (CheckBox)typeof(F_BASE).GetField("btnFilter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                // The filter dialog lists the employees the server gives and is accepted with OK;
                // the report's reload after it finds no server and fails.
                string[][] employees = { new[] { "EMPLOYEE_CODE", "NAME" } };
                using (WhileShown<F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT>(d => d.Controls[0].Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick()))
                    WithServer(() => Assert.ThrowsAny<Exception>(() => Invoke(report, "btnFilter_Click", report, EventArgs.Empty)), employees);
                Assert.True(button.Checked);

                // Then it is cancelled, which clears the filter.
                using (Dismiss<F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT>())
                    WithServer(() => Assert.ThrowsAny<Exception>(() => Invoke(report, "btnFilter_Click", report, EventArgs.Empty)), employees);
                Assert.False(button.Checked);
            }
        }

        [Fact]
        public void Journal_with_a_category_breakdown_lists_the_lines_of_a_zero_sales_total()
        {
            // A day whose sales total is 0, with a discount of 5.
            var sales = new DataTable();
            foreach (string column in new[] { "AMTTYPE", "AMT", "DCAMT", "SURCHARGE", "DEL_CHARGE", "TABLE_CHARGE", "TIP_AMT", "ROUND_OFF", "CHARITY_AMT" }) sales.Columns.Add(column);
            sales.Rows.Add("S", "0", "5", "0", "0", "0", "0", "0", "0");

            // The error box a failed grid shows is closed.
            using (WhileShown<Form>(f => { if (!(f is F_REP_JOURNAL)) f.DialogResult = DialogResult.Cancel; }))
            using (var journal = new F_REP_JOURNAL())
            {
                DailyWorkTests.Set(journal, "salesDt", sales);
                DailyWorkTests.Set(journal, "taxesDt", new DataTable());
                DailyWorkTests.Set(journal, "paymentsDt", new DataTable());
                DailyWorkTests.Set(journal, "CurrentFilter", new F_CODE_FILTER_JOURNAL_REPORT.FilterClass { ShowIncomeJournal = true, BreakdownOption = F_CODE_FILTER_JOURNAL_REPORT.FilterClass.BreakdownOptionEnum.BreakdownCategories });
                // The breakdown query gives one category of the day, not voided, without sales.
                object income = Enum.ToObject(typeof(F_REP_JOURNAL).GetNestedType("JournalType", BindingFlags.NonPublic), 0);
                WithServer(() => Invoke(journal, "LoadGrid", income), new[] { new[] { "CATEGORY_NAME", "SALES", "IsVoided" }, new[] { "Food", "0", "0" } });

                var grid = journal.Controls.Find("IncomeGrid", true).OfType<POSGrid>().Single();
                // The header, the discount and the total.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(clsConfig.getmsg(1612), grid[1, "Name"]?.ToString());
            }
        }

        [Fact]
        public void Journal_category_breakdown_asks_for_the_business_type_chosen_in_the_combo()
        {
            var sales = new DataTable();
            foreach (string column in new[] { "AMTTYPE", "AMT", "DCAMT", "SURCHARGE", "DEL_CHARGE", "TABLE_CHARGE", "TIP_AMT", "ROUND_OFF", "CHARITY_AMT" }) sales.Columns.Add(column);
            sales.Rows.Add("I", "100", "0", "0", "0", "0", "0", "0", "0");

            using (WhileShown<Form>(f => { if (!(f is F_REP_JOURNAL)) f.DialogResult = DialogResult.Cancel; }))
            using (var journal = new F_REP_JOURNAL())
            {
                DailyWorkTests.Set(journal, "salesDt", sales);
                DailyWorkTests.Set(journal, "taxesDt", new DataTable());
                DailyWorkTests.Set(journal, "paymentsDt", new DataTable());
                DailyWorkTests.Set(journal, "CurrentFilter", new F_CODE_FILTER_JOURNAL_REPORT.FilterClass { ShowIncomeJournal = true, BreakdownOption = F_CODE_FILTER_JOURNAL_REPORT.FilterClass.BreakdownOptionEnum.BreakdownCategories });
                // Quick service (eat-in and take-out) is chosen in the business type combo.
                var types = journal.cboTypes;
                types.DisplayMember = "Value";
                types.ValueMember = "Key";
                types.DataSource = new[] { new System.Collections.Generic.KeyValuePair<string, string>(ReportHelper.Combo_Key_ALL, "All"), new System.Collections.Generic.KeyValuePair<string, string>(ReportHelper.Combo_Key_QSERVE, "Quick") }.ToList();
                types.SelectedIndex = 1;

                string sql = "";
                object income = Enum.ToObject(typeof(F_REP_JOURNAL).GetNestedType("JournalType", BindingFlags.NonPublic), 0);
                WithServer(request => { sql = LocalSqlServer.Text(request); return LocalSqlServer.ResultSets(new[] { new[] { "CATEGORY_NAME", "SALES", "IsVoided" }, new[] { "Food", "100", "0" } }); }, false, () => Invoke(journal, "LoadGrid", income));
                Assert.Contains("@includeSalesByCategories", sql);
                Assert.Contains("E,T", sql);
            }
        }

        [Fact]
        public void Customer_import_checks_the_columns_mapped_to_the_phone_and_mobile_rows_for_duplicates()
        {
            var customers = new DataTable();
            customers.Columns.Add("Tel");
            customers.Columns.Add("Cell");
            customers.Rows.Add("5550101", "5550102");

            // The server gives the store rows and empty group list that the member screen behind the
            // import reads, and no customer.
            string[] store = Enumerable.Range(1, 15).Select(i => "FILED" + i).Concat(new[] { "Country", "BranchID", "Symbol", "SymbolSec" }).ToArray();
            string[] blank = store.Select(c => "").ToArray();
            string sql = "";
            Func<byte[], byte[]> answer = request =>
            {
                string text = LocalSqlServer.Text(request);
                sql += text;
                if (text.Contains("CROSS JOIN BAS_D BD")) return LocalSqlServer.ResultSets(new[] { store, blank, blank, blank });
                return text.Contains("BASH_CODE = 'MB'") ? LocalSqlServer.ResultSets(new[] { new[] { "BASH_CODE", "NAME", "CODE" } }) : LocalSqlServer.Done;
            };

            using (WhileShown<Form>(f => f.DialogResult = DialogResult.Cancel))
            using (var import = new F_OPER_CSV(customers))
            {
                // The columns are picked for the phone and mobile rows, 7 and 8 as the grid lists them.
                var match = (DataGridView)DailyWorkTests.Get(import, "grdMatch");
                match.Rows[7].Cells[1].Value = "Tel";
                match.Rows[8].Cells[1].Value = "Cell";

                WithServer(answer, true, () => Invoke(import, "getUpdateData"));
                Assert.Contains("WHERE PHONE='5550101' OR MOBILE='5550101'", sql);
                Assert.Contains("WHERE PHONE='5550102' OR MOBILE='5550102'", sql);
            }
        }

        [Fact]
        public void E_invoice_of_a_fatal_error_confirmed_for_sending_is_built_again()
        {
            var invoices = new DataTable();
            foreach (string column in new[] { "HDATE", "HNO", "ReportStatus" }) invoices.Columns.Add(column);
            invoices.Rows.Add("20310203", "0001", ((int)Models.EInvoice.KSA.ReportingStatusEnum.Fatal_Error).ToString());

            // The resend is confirmed, and so is the error that follows without the server.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var report = new F_REP_KSAEINVOICE())
            {
                // The failed invoice as the report query gives it, selected.
                var grid = (POSGrid)DailyWorkTests.Get(report, "grdReport");
                grid.Rows.Add().UserData = invoices.Rows[0];
                grid.Row = 1;

                string log = ErrorLogOf(() => Invoke(report, "btnSend_Click", report, EventArgs.Empty));
                Assert.Contains("KSAEInvoiceUtils.SaveXMLInvoice", log);
            }
        }

        [Fact]
        public void Menu_report_shows_each_price_with_its_cents()
        {
            using (var report = new F_REP_MENU())
            {
                WithServer(() => Invoke(report, "LoadGrid"), new[] { new[] { "CATEGORY", "ITEM", "SIZE", "PRICE", "DINEINPRICE", "QSERVEPRICE", "DELIVERYPRICE" }, new[] { "Drinks", "Cola", "", "4.5", "4.5", "4.75", "5.25" } });
                var grid = (POSGrid)DailyWorkTests.Get(report, "grdReport");
                Assert.Equal(new[] { "4.50", "4.50", "4.75", "5.25" }, new[] { "PRICE", "DINEINPRICE", "QSERVEPRICE", "DELIVERYPRICE" }.Select(c => grid.GetDataDisplay(1, grid.Cols[c].Index)));
            }
        }

        [Fact]
        public void Sales_by_cashier_grand_total_adds_up_the_employee_totals_only()
        {
            // One employee's day: 3 sales for 33, two by cash (22) and one by card (11).
            var sales = new DataSet();
            DataTable payments = sales.Tables.Add();
            foreach (string column in new[] { "HDATE", "HNO", "REG_DATE", "EMPCODE", "EMPNAME", "PAY_TYPE", "CNT", "AMT", "TOTAL_AMOUNT" }) payments.Columns.Add(column);
            payments.Rows.Add("20310203", "0001", "2031-02-03 10:00:00", "100001", "Anna", "Cash", "2", "22", "22");
            payments.Rows.Add("20310203", "0002", "2031-02-03 11:00:00", "100001", "Anna", "Card", "1", "11", "11");
            DataTable totals = sales.Tables.Add();
            foreach (string column in new[] { "REG_DATE", "EMPCODE", "EMPNAME", "PAY_TYPE", "CNT", "AMT", "DC_AMT", "TIP_AMT", "SURCHARGE", "TAX", "TOTAL_AMOUNT" }) totals.Columns.Add(column);
            totals.Rows.Add("20310203", "100001", "Anna", "TOTAL", "3", "30", "0", "0", "0", "3", "33");

            // Counts and amounts show in the quantity and amount formats, BAS_D FM102 and FM100.
            var bas = new DataTable();
            bas.Columns.Add("BASH_CODE");
            bas.Columns.Add("BASD_CODE");
            bas.Rows.Add("FM", "100");
            bas.Rows.Add("FM", "102");
            WithSettings(bas, () =>
            {
                using (DismissMessages())
                using (var report = new F_REP_SALES_CASHIERS())
                {
                    Invoke(report, "DrawGrid", sales);
                    var grid = (POSGrid)DailyWorkTests.Get(report, "grdReport");
                    var grand = grid.Rows[grid.Rows.Count - 1];
                    Assert.Equal(new[] { 3d, 30d, 3d, 33d }, new[] { "CNT", "AMT", "TAX", "TOTAL_AMOUNT" }.Select(c => clsUtil.str2float(grand[c], false)));
                }
            });
        }

        [Fact]
        public void Vendor_payment_report_names_a_canceller_on_the_cancelling_row_only()
        {
            using (var report = new F_REP_VENDOR_PAYMENT())
            {
                SetField(report, typeof(F_BASE), "lbFrom", new DateTime(2031, 2, 3).ToString());
                SetField(report, typeof(F_BASE), "lbTo", new DateTime(2031, 2, 17).ToString());
                // A payment by Anna and the reversal Ben booked for it, each with its invoice line.
                WithServer(() => Invoke(report, "LoadGrid"),
                    new[] { new[] { "ID", "HDATE", "REG_DATE", "HNO", "PaidAmount", "ReceivedBy", "PaidBy", "Remarks", "PayType", "CashPaymentType", "Status" },
                        new[] { "1", "20310203", "2031-02-03 10:00:00", "0001", "50", "Carl", "Anna", "", "Cash", "0", "0" },
                        new[] { "2", "20310203", "2031-02-04 10:00:00", "0001", "-50", "Carl", "Ben", "", "Cash", "0", "1" } },
                    new[] { new[] { "ID", "HDATE", "HNO", "InvNo", "TOTALAMT", "Balance" },
                        new[] { "1", "20310203", "0001", "INV1", "50", "0" }, new[] { "2", "20310203", "0001", "INV1", "50", "50" } });

                var grid = (POSGrid)DailyWorkTests.Get(report, "grdVendor");
                var payments = grid.Rows.Cast<C1.Win.C1FlexGrid.Row>().Where(r => r.IsNode).ToList();
                Assert.Equal(new[] { "Anna", "Ben" }, payments.Select(r => r["ProcessedBy"]?.ToString()));
                Assert.Equal(new[] { "", "Ben" }, payments.Select(r => r["CancelledBy"]?.ToString() ?? ""));
            }
        }

        [Fact]
        public void Credit_note_settings_closed_with_save_store_the_edit_and_stay_open_when_it_fails()
        {
            // Every message is confirmed: the close prompt with Save, then the failed save's.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var settings = new F_SETTINGS_CREDIT_NOTES())
            {
                Invoke(settings, "F_SETTINGS_CREDIT_NOTES_Load", settings, EventArgs.Empty);
                ((Control)DailyWorkTests.Get(settings, "txtDays")).Text = "7";

                string sql = ErrorLogOf(() => Invoke(settings, "btnClose_Click", settings, EventArgs.Empty));
                Assert.Contains("SET FILED1='7'", sql);
                Assert.False(settings.IsDisposed);
            }
        }

        [Fact]
        public void Service_tax_renamed_and_saved_keeps_its_service_flag()
        {
            using (DismissMessages())
            using (var taxes = new F_SET_TAXES())
            {
                IntPtr handle = taxes.Handle;
                Invoke(taxes, "InitControls");
                // The service charge tax as the tax list gives it is picked and renamed.
                var grid = (POSGrid)DailyWorkTests.Get(taxes, "grdTaxes");
                grid.Rows.Add().UserData = new Models.TaxItem { Id = 4, Name = "Service", Code = "SC", Active = true, Flag = Models.Enum.TaxFlag.Service };
                grid.Row = 1;
                ((Control)DailyWorkTests.Get(taxes, "txtName")).Text = "Service charge";

                // No other tax has the name; the update after that check fails and leaves its SQL in the log.
                string sql = ErrorLogOf(() => WithServer(() => Invoke(taxes, "SaveTax"), new[] { new[] { "N" }, new[] { "0" } }));
                Assert.Contains("Flag = '" + (int)Models.Enum.TaxFlag.Service + "'", sql);
            }
        }

        [Fact]
        public void Tax_refused_as_a_duplicate_name_stays_on_the_screen()
        {
            using (DismissMessages())
            using (var taxes = new F_SET_TAXES())
            {
                IntPtr handle = taxes.Handle;
                Invoke(taxes, "InitControls");
                Invoke(taxes, "btnNew_MouseClick", taxes, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                ((Control)DailyWorkTests.Get(taxes, "txtName")).Text = "City";

                // Another tax has the name.
                WithServer(() => Invoke(taxes, "btnSave_MouseClick", taxes, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), new[] { new[] { "N" }, new[] { "1" } });
                Assert.Equal("City", ((Control)DailyWorkTests.Get(taxes, "txtName")).Text);
            }
        }

        [Fact]
        public void Taxes_closed_with_save_stay_open_when_the_save_fails()
        {
            // Every message is confirmed: the close prompt with Save, then the failed save's.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var taxes = new F_SET_TAXES())
            {
                IntPtr handle = taxes.Handle;
                Invoke(taxes, "InitControls");
                Invoke(taxes, "btnNew_MouseClick", taxes, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                ((Control)DailyWorkTests.Get(taxes, "txtName")).Text = "City";

                Invoke(taxes, "btnClose_Click", taxes, EventArgs.Empty);
                Assert.False(taxes.IsDisposed);
            }
        }

        [Fact]
        public void WhatsApp_switch_turned_on_while_the_database_is_down_goes_back_off()
        {
            using (DismissMessages())
            using (var settings = new F_SET_ULTRAMSG_SETTINGS())
            {
                // The stored flag is off; the switch is turned on and its write fails.
                var enabled = (CheckBox)DailyWorkTests.Get(settings, "chkEnabled");
                enabled.Checked = true;
                Assert.False(enabled.Checked);
            }
        }

        [Fact]
        public void WhatsApp_settings_saved_while_the_database_is_down_are_not_reported_as_saved()
        {
            using (DismissMessages())
            using (var settings = new F_SET_ULTRAMSG_SETTINGS())
            {
                Invoke(settings, "btnSave_MouseClick", settings, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.NotEqual(DialogResult.OK, settings.DialogResult);
            }
        }

        [Fact]
        public void Point_edit_list_cleared_while_it_is_still_filling_shows_only_the_new_customers()
        {
            var groups = new DataTable();
            groups.Columns.Add("CODE");
            groups.Columns.Add("NAME");
            groups.Rows.Add("", "All");
            string[] columns = { "CUSTOMER_CODE", "CUSTOMER_CARD", "PHONE", "CURRENTPOINT", "LASTNAME", "MIDDLEINITIAL", "FIRSTNAME" };

            using (DismissMessages())
            using (var points = new F_OPER_POINTEDIT_N())
            {
                IntPtr handle = points.Handle;
                var grid = (POSGrid)DailyWorkTests.Get(points, "grdCustomerList");
                // The group list loads three customers; before the screen has shown them, the
                // search is cleared and the server gives one.
                PointEditGroupListBound(points, new[] { columns, new[] { "10000001", "C1", "551", "20", "Lee", "", "Ann" }, new[] { "10000002", "C2", "552", "20", "Kim", "", "Bo" }, new[] { "10000003", "C3", "553", "20", "Park", "", "Cy" } });
                var first = (System.ComponentModel.BackgroundWorker)DailyWorkTests.Get(points, "bWorker");
                WithServer(() => Invoke(points, "btnClear_MouseClick", null, null), new[] { columns, new[] { "10000004", "C4", "554", "5", "Roe", "", "Dan" } });
                var second = (System.ComponentModel.BackgroundWorker)DailyWorkTests.Get(points, "bWorker");
                for (DateTime end = DateTime.Now.AddSeconds(10); (first.IsBusy || second.IsBusy) && DateTime.Now < end;) Application.DoEvents();
                Application.DoEvents();

                Assert.Equal(new[] { "Dan  Roe" }, Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid[r, "CustomerName"]?.ToString()));
            }
        }

        [Fact]
        public void Coupon_notes_report_lists_a_note_without_a_receipt_and_the_notes_after_it()
        {
            // The error box a failed load shows is closed.
            using (WhileShown<Form>(f => { if (!(f is F_REP_COUPON_NOTES)) f.DialogResult = DialogResult.Cancel; }))
            using (var report = new F_REP_COUPON_NOTES())
            {
                SetField(report, typeof(F_BASE), "lbFrom", new DateTime(2031, 2, 3).ToString());
                SetField(report, typeof(F_BASE), "lbTo", new DateTime(2031, 2, 17).ToString());
                // A note stored without a receipt link, then one of receipt 20310203-00012.
                WithServer(() => Invoke(report, "LoadGrid"), new[] { new[] { "RegDate", "CouponNo", "EmployeeName", "CHECK_LINK", "Notes", "StatusStr" },
                    new[] { "2031-02-03 10:00:00", "CP1", "Anna", "", "Torn", "Returned" }, new[] { "2031-02-03 11:00:00", "CP2", "Anna", "2031020300012", "", "Returned" } });

                var grid = (POSGrid)DailyWorkTests.Get(report, "grdReport");
                Assert.Equal(new[] { "CP1", "CP2" }, Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid[r, "CouponNo"]?.ToString()));
                Assert.Equal("20310203-00012", grid[2, "ReceiptNo"]?.ToString());
            }
        }

        [Fact]
        public void Category_sublevel_renamed_stays_in_its_own_category()
        {
            var categories = new DataTable();
            categories.Columns.Add("CATEGORY_CODE");
            categories.Columns.Add("CATEGORY_NAME");
            categories.Rows.Add("2001", "Food");
            categories.Rows.Add("2002", "Drinks");
            var sublevels = new DataTable();
            foreach (string column in new[] { "SUBLEVEL_CODE", "CATEGORY_CODE", "NAME", "HIDE" }) sublevels.Columns.Add(column);
            sublevels.Rows.Add("3001", "2001", "Hot", "0");
            // No other sublevel has the new name; the lists reloaded after the save are empty.
            string update = "";
            Func<byte[], byte[]> answer = request =>
            {
                string sql = LocalSqlServer.Text(request);
                if (sql.Contains("UPDATE ITEM_SUB_CATEGORY")) update = sql;
                return sql.Contains("COUNT(*)") ? LocalSqlServer.ResultSets(new[] { new[] { "N" }, new[] { "0" } }) : LocalSqlServer.ResultSets(new[] { new[] { "SUBLEVEL_CODE", "CATEGORY_CODE", "NAME", "HIDE" } });
            };

            using (DismissMessages())
            using (var form = new F_SET_CATEGORY("CATEGORY SUBLEVELS"))
            {
                // The category lists as the screen binds them; Food's sublevels are listed, then
                // Drinks is picked as the category of a new sublevel.
                IntPtr handle = form.Handle;
                foreach (string name in new[] { "cboNewCategory", "cboCategory" })
                {
                    var combo = (ComboBox)DailyWorkTests.Get(form, name);
                    combo.DataSource = categories.Copy();
                    combo.DisplayMember = "CATEGORY_NAME";
                    combo.ValueMember = "CATEGORY_CODE";
                }
                Invoke(form, "DrawCategoryGrid", sublevels);
                ((ComboBox)DailyWorkTests.Get(form, "cboNewCategory")).SelectedIndex = 1;

                // Hot is clicked, renamed and saved.
                var grid = (POSGrid)DailyWorkTests.Get(form, "grdCategory");
                grid.Row = 1;
                grid.Col = 1;
                var cell = grid.GetCellRect(1, 1);
                Invoke(form, "grdCategory_MouseClick", grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 1, cell.Y + 1, 0));
                ((Control)DailyWorkTests.Get(form, "txtName")).Text = "Hot dishes";
                WithServer(answer, true, () => Invoke(form, "btnSave_Click", form, EventArgs.Empty));

                Assert.Contains("2001", update);
                Assert.DoesNotContain("2002", update);
            }
        }

        /// <summary>The old price controls screen of item 100001 (size SZ1), its dine-in event of SNO and week type picked.</summary>
        private static Form MenuEventPicked(string sno, string weekType)
        {
            var events = new DataTable();
            foreach (string column in new[] { "BUSI_TYPE", "ITEM_CODE", "SizeCode", "NO", "WEEKTYPE" }) events.Columns.Add(column);
            events.Rows.Add("D", "100001", "SZ1", sno, weekType);
            var items = new System.Collections.Generic.List<ItemSize> { new ItemSize { ItemCode = "100001", SizeCode = "SZ1" } };
            var form = (Form)Activator.CreateInstance(typeof(ItemSize).Assembly.GetType("POPs.OPERATING.Settings.F_SET_MENU_EVENT3"), items);
            IntPtr handle = form.Handle;
            var grid = (POSGrid)DailyWorkTests.Get(form, "grdEvent");
            grid.Rows.Add().UserData = events.Rows[0];
            grid.Row = 1;
            ((CheckBox)DailyWorkTests.Get(form, "chkDineIn")).Checked = true;
            return form;
        }

        [Fact]
        public void Menu_event_saved_for_a_second_weekday_adds_that_days_row_and_keeps_the_first()
        {
            using (DismissMessages())
            using (var form = MenuEventPicked("2", "2"))
            {
                ((ComboBox)DailyWorkTests.Get(form, "cboDayOfWeek")).SelectedIndex = 0;
                // Monday from 09:00 to 17:00 as the event loads, and Tuesday ticked too.
                foreach (string box in new[] { "chkMon", "chkTue" }) ((CheckBox)DailyWorkTests.Get(form, box)).Checked = true;
                var start = (DateTimePicker)DailyWorkTests.Get(form, "dtpStartTime");
                var end = (DateTimePicker)DailyWorkTests.Get(form, "dtpEndTime");
                // The pickers give their text once they have handles, as on the shown screen.
                IntPtr handle = start.Handle;
                handle = end.Handle;
                start.Value = DateTime.Today.AddHours(9);
                end.Value = DateTime.Today.AddHours(17);

                // The server takes every statement; the list read again after the save is empty.
                string sql = "";
                WithServer(request => { sql += LocalSqlServer.Text(request); return LocalSqlServer.Done; }, true, () => Invoke(form, "btnSave_Click", form, EventArgs.Empty));
                // Monday's update is sent once, and Tuesday's is aimed at Tuesday's row, added first.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(sql, "SNO='2', WEEKTYPE='2'"));
                Assert.Contains("AND BUSI_TYPE='D' AND SNO='3'", sql);
                Assert.Contains("INSERT INTO ITEM_EVENT", sql);
            }
        }

        [Fact]
        public void Menu_event_save_and_delete_that_the_database_refuses_are_not_reported_as_done()
        {
            // The default dine-in event is picked; the database is down.
            using (DismissMessages())
            using (var form = MenuEventPicked("1", "9"))
            {
                // The list is read again only after a save or delete that went through.
                foreach (string button in new[] { "btnSave_Click", "btnDelete_Click", "btnDeleteAll_Click" })
                    Assert.DoesNotContain("FROM ITEM_EVENT A", ErrorLogOf(() => Invoke(form, button, form, EventArgs.Empty)));
            }
        }

        [Fact]
        public void Deleting_accounting_logs_of_a_date_range_takes_those_of_its_last_day_too()
        {
            using (DismissMessages())
            using (var init = new F_SET_DATA_INIT_N())
            {
                ((Control)DailyWorkTests.Get(init, "lblFrom")).Text = new DateTime(2031, 2, 17).ToString("d");
                ((Control)DailyWorkTests.Get(init, "lblTo")).Text = new DateTime(2031, 2, 17).ToString("d");

                // RegDate holds the time of day: the 17th runs up to the 18th.
                Assert.Contains("RegDate >= '20310217' AND RegDate < '20310218'", ErrorLogOf(() => Invoke(init, "DeleteAccountingLog", false)));
            }
        }

        [Fact]
        public void Item_weights_that_fail_to_save_before_the_weight_picker_are_reported_and_the_picker_stays_shut()
        {
            var weights = new DataTable();
            weights.Columns.Add("WeightCode");
            weights.Columns.Add("UnitCode");
            weights.Rows.Add("MW100", "UN100");
            var shown = new System.Collections.Generic.HashSet<string>();

            // The database is down; each dialog the screen opens is noted and closed.
            using (WhileShown<Form>(f => { if (!(f is F_SET_MENU_DETAIL_N)) { shown.Add(f.GetType().Name); f.DialogResult = DialogResult.Cancel; } }))
            using (var menu = new F_SET_MENU_DETAIL_N())
            {
                // Item 100001's weight as the grid lists it, ticked.
                DailyWorkTests.Set(menu, "ItemCode", "100001");
                var grid = (POSGrid)DailyWorkTests.Get(menu, "grdWeight");
                var row = grid.Rows.Add();
                row.UserData = weights.Rows[0];
                row[0] = true;

                Invoke(menu, "btnNewWeight_Click", menu, EventArgs.Empty);
                Assert.Equal(new[] { nameof(F_BAS_MESSAGE) }, shown);
            }
        }

        [Fact]
        public void Deleting_all_menu_categories_or_items_that_the_database_refuses_is_not_reported_as_done()
        {
            // The delete is confirmed, and so is the message after it; the database is down.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var menu = new F_SET_MENU_DETAIL_N())
            {
                // The lists are read again only after a delete that went through.
                foreach (string button in new[] { "btnDeleteAllCategories_Click", "btnDeleteAllItems_Click" })
                    Assert.DoesNotContain("coalesce(MS.Price, FILED1, I.PRICE)", ErrorLogOf(() => Invoke(menu, button, menu, EventArgs.Empty)));
            }
        }

        [Fact]
        public void Category_closed_with_save_stays_open_when_the_save_fails()
        {
            // Every message is confirmed: the close prompt with Save, then the failed save's.
            using (WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var categories = new F_SET_CATEGORY("MENU"))
            {
                Invoke(categories, "F_SET_CATEGORY_Load", categories, EventArgs.Empty);
                ((Control)DailyWorkTests.Get(categories, "txtName")).Text = "Desserts";

                Invoke(categories, "btnClose_Click", categories, EventArgs.Empty);
                Assert.False(categories.IsDisposed);
            }
        }
    }
}
