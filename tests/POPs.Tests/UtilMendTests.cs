using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using POPs.UTIL;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    /// <summary>
    /// The POS program's helpers of UTIL as issue 45 mended them: the conflict choice of an
    /// import and a large Excel export.
    /// The database is a closed port of this machine.
    /// </summary>
    public class UtilMendTests
    {
        public UtilMendTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);
        }

        [Fact]
        public void A_single_No_in_the_import_conflict_dialog_asks_again_and_All_does_not()
        {
            var conflicts = new ConflictManager();
            using (Press("btn1"))
                Assert.Equal(Models.Enum.ConflictOptionsEnum.Skip, conflicts.ShowConflictMessage("Coupon 1 exists"));
            Assert.False(conflicts.IsSkipAllOrOverwrtieAllSelected());

            // All is the bulk overwrite that every import caller acts on for the later rows.
            using (Press("btn2"))
                Assert.Equal(Models.Enum.ConflictOptionsEnum.OverwriteAll, conflicts.ShowConflictMessage("Coupon 2 exists"));
            Assert.True(conflicts.IsSkipAllOrOverwrtieAllSelected());
            Assert.Equal(Models.Enum.ConflictOptionsEnum.OverwriteAll, conflicts.LastSelection);
        }

        [Fact]
        public void An_export_of_more_than_64000_cells_is_written()
        {
            var table = new DataTable();
            table.Columns.Add("Item");
            table.Columns.Add("Qty");
            for (int i = 0; i < 32100; i++)
                table.Rows.Add(i % 50 == 0 ? "" : "Item " + i, i.ToString());
            string file = Path.Combine(Path.GetTempPath(), "pops-big-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                new ExcelHelper().CreateExcel(file, new[] { table }, new[] { 1 });

                Assert.True(File.Exists(file), "no file was written");
                using (var stream = File.OpenRead(file))
                    Assert.Equal("32099", new XSSFWorkbook(stream).GetSheet("Sheet0").GetRow(32100).GetCell(1).StringCellValue);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>Presses the named button of each message the program shows while it is running.</summary>
        private static Timer Press(string button)
        {
            var press = new Timer { Interval = 200 };
            press.Tick += (s, e) =>
            {
                foreach (var m in Application.OpenForms.OfType<F_BAS_MESSAGE>().ToList())
                    ((Button)m.Controls.Find(button, true)[0]).PerformClick();
            };
            press.Start();
            return press;
        }
    }
}
