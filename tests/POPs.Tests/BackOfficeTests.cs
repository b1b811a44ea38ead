// The back office (016_POPs/src/OPERATING, issue 17), with the database a closed port of this
// machine so that every query fails at once as when the server is down: a report grid's Excel
// export as the report screens' Excel button writes it (MenuUtil.SaveGrid, read back with NPOI,
// over an older file of the same name); the item-type report's category query for a chosen period
// and its "sold only" filter (F_REP_ITEMTYPE_N, the text read from the error log the failed query
// leaves); the setup wizard (F_OPERATION_WZ_N) reading its steps from POPsWizardConfig.xml; and
// the tender totals of the end-of-day / end-of-shift screens from the count and amount rows they
// are given (PaymentMethodsRows), whose reload frees the labels it replaces; and the security
// tasks' Save of the ticks the screen loaded (F_SET_SECURITY_TASKS, issue 33, its SQL read from
// the error log).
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
using POPs.OPERATING.Reports;
using POPs.OPERATING.Settings;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    public class BackOfficeTests
    {
        public BackOfficeTests()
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
                var soldOnly = (CheckBox)typeof(F_REP_ITEMTYPE_N).GetField("cboSoldOnly", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);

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

            using (var dismiss = new Timer { Interval = 200 })
            using (var tasks = new F_SET_SECURITY_TASKS())
            {
                // The save fails without the server; its message is dismissed.
                dismiss.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<F_BAS_MESSAGE>().ToList()) m.DialogResult = DialogResult.Cancel; };
                dismiss.Start();
                Invoke(tasks, "DrawGrid", table);

                string sql = FailedQueryOf(() => Invoke(tasks, "btnSave_MouseClick", tasks, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), "UPDATE BAS_D", "BASD_CODE = '101'");
                Assert.Equal("UPDATE BAS_D SET HIDE = '0' WHERE BASH_CODE = 'SU' AND BASD_CODE = '100' UPDATE BAS_D SET HIDE = '1' WHERE BASH_CODE = 'SU' AND BASD_CODE = '101'",
                    string.Join(" ", sql.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
            }
        }

        private static void SetField(object target, Type type, string name, string text)
        {
            ((Control)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target)).Text = text;
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The SQL the action sent, from first to last, as the failed query writes it into today's error log.</summary>
        private static string FailedQueryOf(Action action, string first = "SELECT '' AS CATEGORY_CODE", string last = "ORDER BY CATEGORY_CODE")
        {
            string log = Path.Combine(clsUtil.m_logpath, "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            action();
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = start;
                string text = new StreamReader(stream).ReadToEnd();
                int begin = text.IndexOf(first, StringComparison.Ordinal);
                Assert.True(begin >= 0, "no " + first + " in the error log");
                int end = text.IndexOf(last, begin, StringComparison.Ordinal);
                return text.Substring(begin, end + last.Length - begin);
            }
        }
    }
}
