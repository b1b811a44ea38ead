using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using NPOI.XSSF.UserModel;
using POPs.UTIL;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    /// <summary>
    /// The POS program's helpers of UTIL: the conflict choice of an
    /// import, a large Excel export, the promotion recount and the void of an item in a course.
    /// The database is a closed port of this machine.
    /// </summary>
    public class UtilHelperTests
    {
        public UtilHelperTests()
        {
            BackOfficeTests.ClosedDatabase();
        }

        [Fact]
        public void A_single_No_in_the_import_conflict_dialog_asks_again_and_All_does_not()
        {
            // Messages left queued by an earlier test's dialogs are handled first, so that none
            // of them ends this test's dialog before a button is pressed.
            Application.DoEvents();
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

        [Fact]
        public void A_promotion_recount_keeps_the_base_price_and_owes_no_negative_units()
        {
            using (BackOfficeTests.DismissMessages())
            using (var grid = Grid("ITEM_CODE", "NAME1", "QTY", "ORGPRICE", "ORGPRICED", "MPRICE", "SPRICE", "IsPromotion", "IsFree", "PromoApplied", "FreeCount"))
            {
                // A free row loaded from a saved check: 5.00 each, with a 1.00 modifier.
                Row free = Item(grid, 0, "ITEM_CODE", "BURGER", "QTY", 1, "ORGPRICE", "5.00", "ORGPRICED", "@ 5.00 / pc",
                    "MPRICE", 1, "SPRICE", 0, "IsPromotion", true, "IsFree", true);
                Call("ResetPromotion", grid, "T");
                Assert.Equal(5, clsUtil.str2float(free["ORGPRICE"]));

                // Two buy units owed: the row with one applied unit of three takes both.
                free["QTY"] = 3;
                free["PromoApplied"] = 1;
                free["IsFree"] = false;
                Row next = Item(grid, 0, "ITEM_CODE", "BURGER", "QTY", 2, "PromoApplied", 0);
                Call("ApplyPromo", grid, 2.0, null);
                Assert.Equal(new[] { 3, 0 }, new[] { free, next }.Select(r => clsUtil.str2int32(r["PromoApplied"])));
            }
        }

        [Fact]
        public void A_voided_item_of_a_course_keeps_its_modifier_and_reason_in_the_course()
        {
            using (var grid = Grid("NAME1", "QTY", "DD", "CANCEL_SNO", "SNO", "LNO", "PRICE", "WEIGHT", "Course", "CANCEL_REASON", "ADDTYPECODE", "SizeCode", "ORGPRICE"))
            {
                Call("AddCourseHeaderRow", grid, "Mains", null);
                Row burger = Item(grid, 0, "SNO", "1", "LNO", "0", "NAME1", "Burger", "QTY", 1, "Course", "Mains");
                Item(grid, 1, "SNO", "1", "LNO", "1", "NAME1", "Cheese", "QTY", 1, "Course", "Mains");
                Call("AddCourseHeaderRow", grid, "Desserts", null);
                Item(grid, 0, "SNO", "2", "LNO", "0", "NAME1", "Cake", "QTY", 1, "Course", "Desserts");

                Call("AddNegRow", grid, burger, "Wrong order");

                Assert.Equal(new[] { "Mains", "Burger", "Cheese", "Burger", "Cheese", "Desserts", "Cake" },
                    Enumerable.Range(1, grid.Rows.Count - 1).Select(r => grid.Rows[r]["NAME1"]?.ToString()));
                Row voided = grid.Rows[4];
                Assert.Equal(-1, clsUtil.str2float(voided["QTY"]));
                Assert.Equal("Wrong order", voided["CANCEL_REASON"]);
                Assert.Same(voided, grid.Rows[5].Node.GetNode(NodeTypeEnum.Parent).Row);
            }
        }

        /// <summary>Runs a method of the order screens' helper (internal) OrdMainHelper.</summary>
        private static void Call(string method, params object[] args)
        {
            typeof(PrinoVio.F_MAIN_N).Assembly.GetType("POPs.UTIL.OrdMainHelper")
                .GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        /// <summary>A grid of the order screen's columns named.</summary>
        private static POSGrid Grid(params string[] columns)
        {
            var grid = new POSGrid();
            grid.Cols.Count = columns.Length;
            for (int c = 0; c < columns.Length; c++)
                grid.Cols[c].Name = columns[c];
            grid.Rows.Count = 1;
            return grid;
        }

        /// <summary>A tree row at level with the given column, value pairs.</summary>
        private static Row Item(POSGrid grid, int level, params object[] cells)
        {
            Row row = grid.Rows.Add();
            row.IsNode = true;
            row.Node.Level = level;
            for (int i = 0; i < cells.Length; i += 2)
                row[(string)cells[i]] = cells[i + 1];
            return row;
        }

        /// <summary>Presses the named button of each message the program shows while it is running.</summary>
        private static Timer Press(string button)
        {
            return BackOfficeTests.WhileShown<F_BAS_MESSAGE>(m => ((Button)m.Controls.Find(button, true)[0]).PerformClick());
        }
    }
}
