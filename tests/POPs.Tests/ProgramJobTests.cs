using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorteRel.Helper;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PrintXP.POSPrinter;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    /// <summary>
    /// The POS program's own helpers that run without the database: ExcelHelper writing
    /// tables to an .xlsx and filling a copied template as the back-office exports do (both read
    /// back with NPOI); MqttBrokerManager on the mqtt_broker at 127.0.0.1
    /// (its fixed port 1884) as the POS uses it: connect, a settings-change message out, the
    /// kitchen's order-ready and item-ready messages in as notices on the main form, then the
    /// link closed; and DorteRel's ReceiptBuilder laying out receipt entries for the DocumentPrinter.
    /// </summary>
    public class ProgramJobTests
    {
        [Fact]
        public void ExcelHelper_writes_each_table_to_its_sheet_under_a_header_and_greys_the_chosen_rows()
        {
            var sales = new DataTable();
            sales.Columns.Add("Item");
            sales.Columns.Add("Total\r\nAmount ", typeof(int));
            sales.Rows.Add("Burger ", 12);
            sales.Rows.Add("", 3);
            sales.Rows.Add("Cola", 2);
            var notes = new DataTable();
            notes.Columns.Add("Note");
            notes.Rows.Add("closed early");
            string file = Path.Combine(Path.GetTempPath(), "pops-excel-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                new POPs.UTIL.ExcelHelper().CreateExcel(file, new[] { sales, notes }, new[] { 2 });

                using (var stream = File.OpenRead(file))
                {
                    var book = new XSSFWorkbook(stream);
                    ISheet sheet = book.GetSheet("Sheet0");
                    string[][] cells = Enumerable.Range(0, 4).Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToArray();
                    Assert.Equal(new[] { new[] { "Item", "TotalAmount" }, new[] { "Burger", "12" }, new[] { "", "3" }, new[] { "Cola", "2" } }, cells);
                    // Grey: the row with an empty first column and the listed row index 2.
                    Assert.Equal(new[] { false, true, true }, Enumerable.Range(1, 3).Select(r => sheet.GetRow(r).GetCell(1).CellStyle.FillPattern == FillPattern.SolidForeground).ToArray());
                    Assert.Equal("Note", book.GetSheet("Sheet1").GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("closed early", book.GetSheet("Sheet1").GetRow(1).GetCell(0).StringCellValue);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExcelHelper_fills_a_template_copy_under_its_header_and_moves_it_to_the_destination()
        {
            string template = Path.Combine(Path.GetTempPath(), "pops-template-" + Guid.NewGuid().ToString("N") + ".xlsx");
            string destination = template.Replace("template", "export");
            var book = new XSSFWorkbook();
            book.CreateSheet("Vendors").CreateRow(0).CreateCell(0).SetCellValue("Vendor");
            using (var stream = File.Create(template))
                book.Write(stream);
            var data = new DataSet();
            data.Tables.Add("Vendors").Columns.Add("Vendor");
            data.Tables[0].Rows.Add("Acme");
            data.Tables[0].Rows.Add("Brill");
            data.Tables.Add("Extra").Columns.Add("Note");
            data.Tables[1].Rows.Add("second table");
            try
            {
                Assert.True(new POPs.UTIL.ExcelHelper().ExportXLS(template, destination, data, true));

                Assert.False(File.Exists(template));
                using (var stream = File.OpenRead(destination))
                {
                    var export = new XSSFWorkbook(stream);
                    ISheet vendors = export.GetSheet("Vendors");
                    Assert.Equal(new[] { "Vendor", "Acme", "Brill" }, Enumerable.Range(0, 3).Select(r => vendors.GetRow(r).GetCell(0).StringCellValue).ToArray());
                    Assert.Equal("second table", export.GetSheet("Extra").GetRow(1).GetCell(0).StringCellValue);
                }
            }
            finally
            {
                File.Delete(template);
                File.Delete(destination);
            }
        }

        [Fact]
        public async Task MqttBrokerManager_passes_the_POS_messages_through_the_local_broker()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pops-mqtt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The shipped POSGLOBAL.ini with [DB] DBIP on this machine, which makes the POS the device
            // server that connects to localhost, and POS 7.
            string savedPath = clsUtil.m_path;
            string ini = Path.Combine(dir, "POSGLOBAL.ini");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(PrinoVio.F_MAIN_N).Assembly.Location), "POSGLOBAL.ini"), ini);
            clsUtil.writeini(ini, "DB", "DBIP", "127.0.0.1");
            clsUtil.writeini(ini, "POS", "POS_ID", "7");
            // The main form's captions come from the database: a closed port of 127.0.0.1 makes them fail fast.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            clsDBProcess.SetConnectionString("127.0.0.1," + ((IPEndPoint)closed.LocalEndpoint).Port, "POPSR", "sa", "x", 1);
            closed.Stop();
            var broker = new mqtt_broker.MqttServer(1884);
            await broker.Start();
            var kitchen = new mqtt_broker.MqttClient("127.0.0.1", 1884);
            var received = new ConcurrentQueue<mqtt_broker.MessageArgs>();
            kitchen.MessageReceived += m => received.Enqueue(m);
            Thread ui = null;
            try
            {
                clsUtil.m_path = dir;
                var shown = new ManualResetEventSlim();
                Exception failed = null;
                ui = new Thread(() =>
                {
                    try
                    {
                        var main = new PrinoVio.F_MAIN_N();
                        IntPtr handle = main.Handle;
                        MainForm.SetValue(null, main);
                    }
                    catch (Exception e)
                    {
                        failed = e;
                    }
                    shown.Set();
                    Application.Run();
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                Assert.True(shown.Wait(15000), "the main form was not made");
                Assert.Null(failed);

                POPs.UTIL.MqttBrokerManager.Connect();
                Assert.True(await WaitFor(POPs.UTIL.MqttBrokerManager.IsMQTTConnected, 5000), "the POS did not connect");
                await kitchen.Connect();
                await kitchen.SubscripeToTopic("7/settings-change");
                POPs.UTIL.MqttBrokerManager.PublishMessage("7/settings-change", "");
                Assert.True(await WaitFor(() => received.Any(m => m.Topic == "7/settings-change"), 5000), "the POS message did not come through");

                Assert.Equal("The Order: 12 For Table (T5) is Ready",
                    await NoticeFor(kitchen, "7/order-ready", "{\"CheckNo\":\"12\",\"TableCode\":\"5\",\"Table\":\"T5\"}"));
                Assert.True(await WaitFor(() => Notice() == null, 5000));
                Assert.Equal("The Item: Fries in Order (13) is Ready",
                    await NoticeFor(kitchen, "7/item-ready", "{\"CheckNo\":\"13\",\"TableCode\":\"1000\",\"ItemName\":\"Fries\"}"));
            }
            finally
            {
                var posClient = (mqtt_broker.MqttClient)typeof(POPs.UTIL.MqttBrokerManager).GetField("mqttClient", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (posClient != null)
                    await posClient.Close();
                await kitchen.Close();
                await broker.Close();
                clsUtil.m_path = savedPath;
                var main = (Form)MainForm.GetValue(null);
                if (main != null)
                {
                    await WaitFor(() => Notice() == null, 5000);
                    main.Invoke(new MethodInvoker(() => { main.Dispose(); Application.ExitThread(); }));
                    ui.Join(5000);
                    MainForm.SetValue(null, null);
                }
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ReceiptBuilder_lays_out_rich_text_and_column_rows_for_the_document_printer()
        {
            var entries = new List<string[]>();
            var receipt = new ReceiptBuilder<DocumentPrinter>(entries);

            receipt.AddRichString("TOTAL", 2, 1, Alignment.Right);
            var columns = new[]
            {
                new ColumnDefinitions(ColumnDefinitions.WidthTypes.Star, 2),
                new ColumnDefinitions(ColumnDefinitions.WidthTypes.Pixel, 40) { Hide = true },
                new ColumnDefinitions(ColumnDefinitions.WidthTypes.Auto, System.Drawing.StringAlignment.Far),
                new ColumnDefinitions(ColumnDefinitions.WidthTypes.Auto, System.Drawing.StringAlignment.Far)
            };
            receipt.AddStringsInColumns(columns, new[] { "Burger", "hidden", null, "12.50" });

            Assert.Equal(new[]
            {
                "FONT,FONT1", "FORMAT,RIGHT", "FONT,BOLD1", "FONT,FONT2", "STR,,TOTAL",
                "FONT,FONT1", "FONT,BOLD1", "FONT,FONT1", "STR,ALIGNCOLUMNS,N*2|E5|F|F,Burger||%#%NULL%#%|12.50"
            }, entries.Select(e => string.Join(",", e)).ToArray());
            Assert.Throws<Exception>(() => receipt.AddStringsInColumns(columns, new[] { "Burger" }));
        }

        // Program (internal) holds the main form the notices are shown on.
        private static readonly FieldInfo MainForm = typeof(PrinoVio.F_MAIN_N).Assembly.GetType("POPs.Program").GetField("mainForm");

        /// <summary>Publishes as the kitchen until the POS shows its notice; returns the notice's text.</summary>
        private static async Task<string> NoticeFor(mqtt_broker.MqttClient kitchen, string topic, string message)
        {
            string text = null;
            for (int i = 0; i < 5 && text == null; i++)
            {
                await kitchen.PublishMessage(topic, message);
                await WaitFor(() => (text = Notice()) != null, 1000);
            }
            return text;
        }

        private static string Notice()
        {
            return (string)((Form)MainForm.GetValue(null)).Invoke(new Func<string>(() =>
                Application.OpenForms.OfType<F_SERV_MSG>().Select(f => f.Controls[0].Text).FirstOrDefault()));
        }

        private static async Task<bool> WaitFor(Func<bool> condition, int milliseconds)
        {
            for (int waited = 0; waited < milliseconds && !condition(); waited += 50)
                await Task.Delay(50);
            return condition();
        }
    }
}
