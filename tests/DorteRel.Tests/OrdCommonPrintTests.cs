using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DorteRel.Common;
using Models.Enum;
using TestServer;
using Xunit;

namespace DorteRel.Tests
{
    public class OrdCommonPrintTests
    {
        public OrdCommonPrintTests()
        {
            TestSetup.UseTaxes();
            TestSetup.UseSettings(("CF100", 1, "Corner Cafe"));
        }

        private static DataTable Table(DataSet set, string name, string columns, params object[][] rows)
        {
            var table = set.Tables.Add(name);
            foreach (string column in columns.Split(','))
            {
                table.Columns.Add(column.Trim());
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>The order of two items as GetOrderBillDataSet reads it from ORDER_H/ORDER_D.</summary>
        internal static DataSet OrderBillData()
        {
            var set = new DataSet();
            Table(set, "HeaderTbl", "EMPNAME,CHECK_NO,SALEDATE,DRIVER_NAME,TABLENAME,TAB_CODE,CUSTOMERPHONE,CUSTOMERNAME,CUSTOMER_CODE,SUBTOTAL,DC_ALL,TAX,TOTALDUE,DC_RATE_BAS,DC_AMT,BUSI_TYPE,DEL_CHARGE,SURCHARGE,TIP_AMT,PAGER_NO,CustomerEmail,Coupon,CAR_NUMBER,TicketNumber,SOURCE_TYPE,FIRST_DATE,CollectDate,SPROVIDER_CODE,PAID,PAYCARD,TABLE_CHARGE,OLD_TABLE_CHARGE,TABLE_CHARGE_DC,SP_RefNo,NOTE,SUB_TOTAL,CombinedItems,ROUND_OFF,GrossSales,CancelPending",
                new object[] { "Anna", "00042", "20260102", "", "T1", "0001", "", "", "", "152", "12", "13.82", "152", "", "0", "T", "0", "0", "0", "", "", "", "", "", "0", "2026-01-02 12:00:00", "", "", "0", "0", "0", "0", "0", "", "", "164", "0", "0", "137.61", "0" });
            Table(set, "DetailsTbl", "ITEM_CODE,QTY,NAME1,NAME2,PRICE,LNO,DC_AMT,NAME,FILED1,FILED2,ManualDC,SNO,WEIGHTCHK,SEAT_NO,SEAT_NAME,REG_DATE,HALF,IsEntertainer,UnitCode,UNIT,MPRICE,UnitMPRICE,OriginalPrice,PrintOriginalPrice,ItemEventType,ItemEventAmount,TAX,Calories,HasModifier,HasKitchenMemo,HasCombo,DC_BAS,CATEGORY_NAME,ItemSize,TaxState,UserDefinedType_NAME2",
                new object[] { "000001", "2", "Burger", "", "108", "0", "12", "", "", "", "0", "1", "0", null, "", "2026-01-02 12:00:00", "0", "0", "", "", "10", "5", "60", "0", "", "0", "9.82", "", "1", "0", "0", "", "Food", "", "1", "" },
                new object[] { "000002", "1", "Juice", "", "44", "0", "0", "", "", "", "0", "2", "0", null, "", "2026-01-02 12:01:00", "0", "0", "", "", "0", "0", "44", "0", "", "0", "4", "", "0", "0", "0", "", "Drinks", "", "1", "" });
            Table(set, "SizeTbl", "LNO,SNO,NAME");
            Table(set, "SubItemsTbl", "QTY,LEVEL_NAME,NAME1,NAME2,PRICE,LNO,SNO,DC_AMT,PARENT_QTY,WEIGHTCHK");
            Table(set, "ModifiersTbl", "SALEDATE,CHECK_NO,SNO,LNO,SORT_NO,MPRICE,NAME1,NAME2,TNAME,INAME,PRICE,PARENT_QTY,WEIGHTCHK",
                new object[] { "20260102", "00042", "1", "0", "0", "5", "Extra - Cheese", "", "Extra", "Cheese", "10", "2", "0" });
            Table(set, "AccountTbl", "NAME,FILED20,APPAMT,APPTYPE,IDSTR,APPNO,COMPANYNO,CARDCOMPANY_NAME,CASH_PAID,CASH_CHANGE,PAY_TYPE");
            Table(set, "HouseAccountTbl", "CHECK_NO,Address,City,State,Zip,Street,Floor,Department,Extension,ContactPerson,Branch,CUSTOMERPHONE,NAME,DEL_MEMO");
            Table(set, "ItemTaxesTbl", "ITEM_SNO,ITEM_LNO,ITEM_SUB_LNO,SnapshotTaxId,SnapshotTaxName,SnapshotTaxName2,SnapshotCode,SnapshotIsIncluded,SnapshotRate,TaxableAmount,TaxAmount,TaxFor,SnapshotFlag,EGYPT_ETAX,MRATaxType",
                new object[] { "1", "0", "0", "1", "VAT", "", "V", "1", "10", "98.18", "9.82", "0", "0", "", "" },
                new object[] { "2", "0", "0", "1", "VAT", "", "V", "1", "10", "40", "4", "0", "0", "", "" });
            Table(set, "DeliveryCntTbl", "CNT", new object[] { "0" });
            Table(set, "KitchenMemoTbl", "SNO,LNO,KITCHENMEMO");
            Table(set, "TaxSummaryTbl", "SnapshotTaxId,SnapshotTaxName,SnapshotTaxName2,SnapshotCode,SnapshotIsIncluded,SnapshotRate,TaxableAmount,TaxAmount,TaxFor,SnapshotFlag,EGYPT_ETAX,MRATaxType");
            Table(set, "HouseAccounBalanceTbl", "HOUSEACCOUNT,SETTLEMENT", new object[] { null, null });
            return set;
        }

        /// <summary>The text that print sends to a network printer at the port it is given.</summary>
        private static string Printed(Action<string> print)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<byte[]> received = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var data = new MemoryStream())
                    {
                        client.GetStream().CopyTo(data);
                        return data.ToArray();
                    }
                });

                print("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);

                Assert.True(received.Wait(10000));
                return Encoding.GetEncoding(28591).GetString(received.Result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void DirectPrint_OrderBill_prints_the_bill_of_the_order_on_its_printer()
        {
            var table = new POPs.TABLEINFO { saledate = "20260102", check_num = "00042", TotalAmount = 152, SubTotal = 164, strprocess = "T", EmpName = "Anna" };

            string text = Printed(port => new OrdCommon().DirectPrint_OrderBill(table, OrderBillData(), port, 1, ReceiptTypeEnum.Pos, "01"));

            foreach (string expected in new[] { "Corner Cafe", "300000000000003", "00-042", "Anna", "Burger", "98.00", "-12.00", "Juice", "44.00", "152.00" })
            {
                Assert.Contains(expected, text);
            }
            Assert.True(text.IndexOf("Burger") < text.IndexOf("Juice"));
        }

        // One ticket for the whole order (make option 1): an ordered and a cancelled main line, both with an empty TNO.
        [Fact]
        public void DirectPrit_Kitchen_prints_main_lines_without_a_TNO()
        {
            TestSetup.UseSettings(("CF100", 1, "Corner Cafe"), ("CF122", 3, "1"));
            var rows = new System.Collections.ArrayList();
            foreach (string[] line in new[] { new[] { "1", "Burger", "1" }, new[] { "-1", "Juice", "2" } })
            {
                var row = new System.Collections.Specialized.NameValueCollection();
                foreach (string column in "PORT,MEMO,TNO,WEIGHTCHK,SUB_PORT,SUB_NAME,PRICE,IsEntertainer,UnitCode,EditCaption,IsOldContent,Type,NAME2,PLACEDBY,Course".Split(','))
                {
                    row[column] = "";
                }
                row["QTY"] = line[0]; row["NAME"] = line[1]; row["SNO"] = line[2]; row["LNO"] = "0";
                rows.Add(row);
            }
            var tickets = new System.Collections.SortedList { { "K1", rows } };

            string text = Printed(port =>
            {
                using (var server = new LocalSqlServer(request => LocalSqlServer.Text(request).Contains("FROM POSUNIT")
                    ? LocalSqlServer.ResultSets(new[] { new[] { "PORT" }, new[] { port } }) : LocalSqlServer.Done, everyRequest: true))
                {
                    TestSetup.WithServer(server, () => new OrdCommon().DirectPrit_Kitchen(new System.Collections.SortedList { { "K1", "Kitchen" } }, new System.Collections.SortedList { { "K1", "" } },
                        tickets, 1, "T1", "20260102", "00042", false, "", false, new Models.KitchenMemo.OrderList(), "0.00", "", false, "K1", false, false, "01", "0001", 1, null));
                }
            });

            Assert.Contains("Burger", text);
            Assert.Contains("Juice", text);
        }

        [Fact]
        public void EtcForm_cuts_a_wide_character_name_to_the_column_in_bytes()
        {
            // 11 Hangul syllables and 2 spaces: 13 characters, more bytes than the 22 columns.
            string name = "김치찌개와 된장찌개 세트";

            string row = new OrdCommon().EtcForm(name, "1", "10.00", 42);

            Assert.StartsWith("김치찌개와", row);
            Assert.EndsWith("       1       10.00", row);
            Assert.True(ZENMETOR.Util.clsUtil.GetByteLen(row) <= 42);
        }

        [Fact]
        public void A_raw_printer_receipt_keeps_both_texts_of_a_two_column_line_and_a_text_double_line()
        {
            var lines = new System.Collections.ArrayList();
            var builder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.WinRawPrinter>(lines);

            builder.AddDoubleAlignmentRichString("Total", "12.00");
            builder.AddDobuleLine();

            Assert.Contains("Total", lines.Cast<object>());
            Assert.Contains("12.00", lines.Cast<object>());
            Assert.All(lines.Cast<object>(), line => Assert.IsType<string>(line));
        }

        [Fact]
        public void DirectPrint_OrderBill_gives_nothing_for_an_order_without_rows()
        {
            var data = OrderBillData();
            data.Tables["HeaderTbl"].Rows.Clear();
            var table = new POPs.TABLEINFO { saledate = "20260102", check_num = "00042", strprocess = "T" };

            Assert.Null(new OrdCommon().DirectPrint_OrderBill(table, data, "", 1, ReceiptTypeEnum.WithText, "01"));
        }

        // A modifier row of a serial kitchen printer whose indent level (field 6) is blank cannot be built: the lost ticket shows in the error log.
        [Fact]
        public void A_serial_kitchen_ticket_that_cannot_be_built_is_written_to_the_error_log()
        {
            var rows = new System.Collections.ArrayList { new[] { "", "1", "Cheese", "1", "2", "", "", "", "", "" } };
            var copies = new System.Collections.SortedList();
            object[] args = { new System.Collections.SortedList(), new System.Collections.SortedList(), new System.Collections.SortedList { { "K1", rows } }, 0, "T1", "20260102", "00042", false, "", false,
                new Models.KitchenMemo.OrderList(), copies, "0.00", "", false, "K1", false, false };
            // A log folder of this test's own: the test hosts of the other projects append to the
            // shared one at the same time, and an append that collides is dropped.
            string logs = ZENMETOR.Util.clsUtil.m_logpath, folder = Path.Combine(Path.GetTempPath(), "kitchen-log-" + Guid.NewGuid().ToString("N"));
            ZENMETOR.Util.clsUtil.m_logpath = folder;
            try
            {
                typeof(OrdCommon).GetMethod("Serial_KitchenPrintContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(new OrdCommon(), args);
            }
            finally
            {
                ZENMETOR.Util.clsUtil.m_logpath = logs;
            }

            string log = Path.Combine(folder, "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Empty(copies);
            Assert.True(File.Exists(log));
            Assert.Contains("FormatException", File.ReadAllText(log));
        }
    }
}
