using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DorteRel.Helper;
using Models;
using Models.Enum;
using ZENMETOR.Util;

// The settings and the tax cache are static, as in the program: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorteRel.Tests
{
    /// <summary>
    /// What the program loads from the database before a calculation: the tax settings (as
    /// Util.GetTaxInfo caches them) and an order of two items.
    /// </summary>
    internal static class TestSetup
    {
        /// <summary>
        /// The database is a closed port of this machine: every query fails at once, as when the
        /// server is down.
        /// </summary>
        static TestSetup()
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

        /// <summary>Runs work against server, then points the program back at a closed port.</summary>
        internal static void WithServer(TestServer.LocalSqlServer server, System.Action work)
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

        internal static void NoDatabase()
        {
        }

        internal static TaxInfoEx Taxes()
        {
            var items = new List<TaxItem>
            {
                new TaxItem { Id = 1, Name = "VAT", Code = "V", IsIncluded = true, Rate = 10, Active = true, Flag = TaxFlag.Standard },
                new TaxItem { Id = 2, Name = "GST", Code = "G", IsIncluded = false, Rate = 5, Active = true, Flag = TaxFlag.Standard },
            };
            var codes = new List<TaxCode>
            {
                new TaxCode(1, TaxRecordEnum.TaxItem) { Name = "VAT", Rate = 10, IsInclusive = true },
                new TaxCode(2, TaxRecordEnum.TaxItem) { Name = "GST", Rate = 5 },
            };
            return new TaxInfoEx(codes, items, new List<TaxGroup>(), new TaxCode(2, TaxRecordEnum.TaxItem), new TaxCode(-1), new TaxCode(-1),
                false, false, false, false, false, "300000000000003", false, false, false, false, false, false, false);
        }

        internal static void UseTaxes()
        {
            typeof(Util).GetField("taxInfoCache", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Taxes());
        }

        /// <summary>
        /// BAS_D as clsConfig.init loads it: one row per (code, field, value), e.g. ("T1100", 2, "1").
        /// </summary>
        internal static void UseSettings(params (string code, int field, string value)[] settings)
        {
            var table = new DataTable();
            table.Columns.Add("BASH_CODE");
            table.Columns.Add("BASD_CODE");
            table.Columns.Add("NAME");
            for (int i = 1; i <= 25; i++)
            {
                table.Columns.Add("FILED" + i);
            }
            foreach (var setting in settings)
            {
                string hcode = setting.code.Substring(0, 2), dcode = setting.code.Substring(2);
                DataRow row = table.Select($"BASH_CODE = '{hcode}' AND BASD_CODE = '{dcode}'").FirstOrDefault();
                if (row == null)
                {
                    row = table.Rows.Add(hcode, dcode);
                }
                row["FILED" + setting.field] = setting.value;
            }
            typeof(clsConfig).GetField("basData", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, table);
        }

        internal static Order TwoItemOrder()
        {
            var burger = new OrderItem { Name = "Burger", ItemCode = "000001", Qty = 2, OverridePrice = 55, TaxId = 1, TaxType = TaxRecordEnum.TaxItem, DCPercentage = 10, SNO = 1, LNO = 1 };
            burger.Modifiers.Add(new Modifier { Name = "Cheese", OverridePrice = 5 });
            var juice = new OrderItem { Name = "Juice", ItemCode = "000002", Qty = 1, OverridePrice = 44, TaxId = 1, TaxType = TaxRecordEnum.TaxItem, SNO = 2, LNO = 1 };
            return new Order
            {
                OrderType = Order.OrderTypeEnum.DineIn,
                TableInfo = new POPs.TABLEINFO { dSurcharge_Rate = 10 },
                OrderItems = new List<OrderItem> { burger, juice },
            };
        }
    }
}
