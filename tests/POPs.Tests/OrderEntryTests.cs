using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using POPs.ORDER;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    /// <summary>
    /// Order entry (F_ORD_MAIN_N): items picked on the menu buttons of a new check land
    /// in the order grid. The database is a closed port of this machine.
    /// </summary>
    public class OrderEntryTests
    {
        public OrderEntryTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);
        }

        [Fact]
        public void Two_menu_items_picked_on_a_new_check_are_in_the_order_grid_with_their_quantities_and_prices()
        {
            // The totals read their tax groups from SQL Server: the order screen says it could
            // not, and that message is dismissed.
            using (BackOfficeTests.DismissMessages())
            using (var order = new F_ORD_MAIN_N("TAKEOUT"))
            {
                // A new takeout check, as the main screen's takeout button opens it.
                order.SetTableInfo(new TABLEINFO { numguest = "1", tablecode = "1000", tablename = "TAKEOUT", check_num = "", saledate = "" });
                MethodInfo click = typeof(F_ORD_MAIN_N).GetMethod("pMenuButton_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                click.Invoke(order, new object[] { new PMenuButton { Tag = Item("BURGER", "Burger", 12.5f, "1") }, left });
                click.Invoke(order, new object[] { new PMenuButton { Tag = Item("COLA", "Cola", 3f, "2") }, left });

                POSGrid grid = order.OrderItemsGrid;
                Assert.Equal(new[] { "1 Burger 1 @12.5 = 12.5", "2 Cola 2 @3 = 6" }, Enumerable.Range(1, grid.Rows.Count - 1).Select(r =>
                    grid.Rows[r]["SNO"] + " " + grid.Rows[r]["NAME1"] + " " + clsUtil.str2float(grid.Rows[r]["QTY"]) + " @" + clsUtil.str2float(grid.Rows[r]["ORGPRICE"]) + " = " + clsUtil.str2float(grid.Rows[r]["PRICE"])));
            }
        }

        [Fact]
        public void A_click_on_an_order_lines_QTY_cell_opens_the_quantity_keypad_and_takes_the_new_quantity()
        {
            using (var dismiss = new Timer { Interval = 200 })
            using (var order = new F_ORD_MAIN_N("TAKEOUT"))
            {
                bool keypad = false;
                dismiss.Tick += (s, e) =>
                {
                    foreach (var m in Application.OpenForms.OfType<F_BAS_MESSAGE>().ToList()) m.DialogResult = DialogResult.Cancel;
                    foreach (var q in Application.OpenForms.OfType<F_BAS_QTY>().ToList()) { keypad = true; q.Result = "3"; q.DialogResult = DialogResult.OK; }
                };
                dismiss.Start();
                order.SetTableInfo(new TABLEINFO { numguest = "1", tablecode = "1000", tablename = "TAKEOUT", check_num = "", saledate = "" });
                var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                typeof(F_ORD_MAIN_N).GetMethod("pMenuButton_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(order, new object[] { new PMenuButton { Tag = Item("BURGER", "Burger", 12.5f, "1") }, left });

                // The click is the grid's mouse down, then its MouseClick.
                POSGrid grid = order.OrderItemsGrid;
                var cell = grid.GetCellRect(1, grid.Cols["QTY"].Index);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });

                Assert.True(keypad);
                Assert.Equal("3", grid.Rows[1]["QTY"]);
            }
        }

        [Fact]
        public void A_combo_line_converted_for_the_split_screen_keeps_its_sub_items_as_sub_menus()
        {
            var combo = new Models.OrderItem { SNO = 1, LNO = 0, ItemCode = "COMBO", Name = "Combo", Qty = 1, OverridePrice = 9 };
            combo.SubItems.Add(new Models.OrderItem { SNO = 1, LNO = 1, ItemCode = "FRIES", Name = "Fries", Qty = 1 });
            var order = new Models.Order { TableInfo = new TABLEINFO { tablecode = "1000", dc_ratebas = "", dcrate = 0 } };
            order.OrderItems.Add(combo);

            F_SPLIT_N.Item line = ((F_SPLIT_N.Order)order).GetAllItem().Single();

            Assert.NotNull(line.SubMenu);
            Assert.Equal(new[] { "FRIES" }, line.SubMenu.Values.Select(m => m.m_strItem_Code));
        }

        [Fact]
        public void A_scale_reading_in_a_unit_with_no_unit_row_leaves_the_items_stored_unit_alone()
        {
            using (var weight = new F_WEIGHT("Cheese", 10f, "101", "CHEESE", "0"))
            {
                DailyWorkTests.Set(weight, "stableinterval", 4);
                var reading = new PrintXP.WeightScale.WeightScaleResponseArgs(new PrintXP.WeightScale.WeightInfo
                { Weight = 0.5, Unit = PrintXP.WeightScale.WeightInfo.WeightUnit.kilogram, Status = PrintXP.WeightScale.WeightInfo.ScaleStatus.Stable }, "");
                // The scale's unit has no unit row (the first query finds none), the item's stored
                // unit is UN101 (the second), and any later query goes to the closed port.
                string closed = clsDBProcess.dpIP;
                using (var items = new LocalSqlServer(request => { clsDBProcess.SetConnectionString(closed, "POPSR", "sa", "x", 1); return LocalSqlServer.ResultSets(new[] { new[] { "UNIT" }, new[] { "UN101" } }); }))
                using (var units = new LocalSqlServer(request => { clsDBProcess.SetConnectionString(items.Server, "POPSR", "sa", "x", 1); return LocalSqlServer.ResultSets(new[] { new[] { "CODE" } }); }))
                {
                    clsDBProcess.SetConnectionString(units.Server, "POPSR", "sa", "x", 1);
                    string log = BackOfficeTests.ErrorLogOf(() => BackOfficeTests.Invoke(weight, "ttt_ResponseReceived", null, reading));
                    Assert.DoesNotContain("UPDATE ITEM SET UNIT", log);
                }
            }
        }

        [Fact]
        public void A_modifier_click_on_a_combo_part_with_no_change_flag_leaves_the_combo_unmarked()
        {
            using (BackOfficeTests.DismissMessages())
            using (BackOfficeTests.Dismiss<F_ORD_MODI_USER2_N>())
            using (var order = new F_ORD_MAIN_N("TAKEOUT"))
            {
                order.SetTableInfo(new TABLEINFO { numguest = "1", tablecode = "1000", tablename = "TAKEOUT", check_num = "", saledate = "" });
                var combo = Item("COMBO", "Combo", 9f, "1");
                combo.subprocess = 'S';
                var row = (C1.Win.C1FlexGrid.Row)BackOfficeTests.Invoke(order, "AddRow", combo, "S");
                var parts = new System.Collections.SortedList { { 1, new System.Collections.Generic.List<SUBITEMINFO> { new SUBITEMINFO { itemcode = "FRIES", name1 = "Fries", price = "0", subprocess = "N", qty = 1 } } } };
                BackOfficeTests.Invoke(order, "AddChilds", row.Node, parts, 'S', null, null);
                POSGrid grid = order.OrderItemsGrid;
                // The part's change flag is unset, as on a line copied without it.
                grid.Rows[2]["DD"] = null;

                // The modifier cell of the part is clicked; the check has no stored lines and is
                // not prepaid, and the modifier dialog is cancelled.
                var cell = grid.GetCellRect(2, 8);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                byte[] stored = LocalSqlServer.ResultSets(new[] { new[] { "SNO", "LNO" } }), prepaid = LocalSqlServer.ResultSets(new[] { new[] { "C" }, new[] { "0" } });
                byte[] modifiers = LocalSqlServer.ResultSets(new[] { new[] { "NAME", "MODIFIER_HCODE" } }, new[] { new[] { "MODIFIER_HCODE", "GROUP_NAME", "MODIFIER_ECODE", "ENTITY_NAME", "ITEM_CODE", "MOD_PICTURE" } },
                    new[] { new[] { "MODIFIER_ECODE", "ADDITIONAL_CODE", "NAME", "PRICE", "DEFAULTPRICE", "DINEIN", "TAKEOUT", "DELIVERY", "IVCONVERT" } });
                BackOfficeTests.WithServer(request => LocalSqlServer.Text(request).Contains("ORDER_M") ? stored : LocalSqlServer.Text(request).Contains("MODIFIER_H") ? modifiers : prepaid, true, () =>
                {
                    foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
                });

                Assert.Equal("", grid.Rows[1]["DD"]);
            }
        }

        /// <summary>A menu button's item as fn_dispmnuitem's MakeItemData builds it from the menu row.</summary>
        private static ITEMDATA Item(string code, string name, float price, string qty)
        {
            return new ITEMDATA { itemcode = code, groupcode = "G1", name1 = name, name2 = "", price = price, qty = qty, subprocess = 'X', tax1chk = "0", tax2chk = "0", tax3chk = "0", tm_code = "" };
        }

        [Fact]
        public void Finish_on_a_split_into_twelve_bills_returns_all_twelve_amounts_adding_up_to_the_total()
        {
            // Twelve bills take two pages of amount buttons; Finish is pressed on the first.
            using (var bills = new F_BILLS_AMT(12, 120))
            {
                foreach (var name in new[] { "F_BILLS_AMT_Load", "btnDone_Click" })
                    BackOfficeTests.Invoke(bills, name, bills, System.EventArgs.Empty);

                Assert.Equal(12, bills.billsAmount.Count);
                Assert.Equal(120, bills.billsAmount.Sum(), 2);
            }
        }

        [Fact]
        public void An_item_whose_size_is_cleared_keeps_its_unit_price()
        {
            using (BackOfficeTests.DismissMessages())
            using (var order = new F_ORD_MAIN_N("TAKEOUT"))
            {
                order.SetTableInfo(new TABLEINFO { numguest = "1", tablecode = "1000", tablename = "TAKEOUT", check_num = "", saledate = "" });
                BackOfficeTests.Invoke(order, "pMenuButton_MouseClick", new PMenuButton { Tag = Item("BURGER", "Burger", 12.5f, "1") }, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                var row = order.OrderItemsGrid.Rows[1];

                // The size dialog closed with no size chosen: AddChilds gets no sub-item data.
                BackOfficeTests.Invoke(order, "AddChilds", row.Node, null, 'T', row, null);

                Assert.Equal(12.5, clsUtil.str2float(row["ORGPRICE"]));
            }
        }

        [Fact]
        public void A_catering_collect_date_that_cannot_be_written_shows_an_error_and_no_close_prompt()
        {
            // The saved check's new collect date is picked; the database is down. Each message is answered OK.
            bool closed = false;
            using (BackOfficeTests.WhileShown<POPs.Catering.F_SCHEDULE>(s => { s.CollectDate = new System.DateTime(2026, 12, 24, 18, 0, 0); s.DialogResult = DialogResult.OK; }))
            using (BackOfficeTests.WhileShown<F_BAS_MESSAGE>(m => m.DialogResult = DialogResult.OK))
            using (var order = new F_ORD_MAIN_N("TAKEOUT"))
            {
                order.SetTableInfo(new TABLEINFO { numguest = "1", tablecode = "1000", tablename = "CATERING", check_num = "0042", saledate = "20261217" });
                order.FormClosing += (s, e) => closed = true;
                order.Disposed += (s, e) => closed = true;
                BackOfficeTests.Invoke(order, "ProcessFunction_Catering");
                Assert.False(closed);
            }
        }
    }
}
