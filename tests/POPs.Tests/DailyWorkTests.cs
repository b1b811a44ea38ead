using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models.DeliveryProviders;
using Models.Enum;
using Models.Interface;
using Models.KitchenMemo;
using POPs.DELIVERY;
using POPs.ORDER;
using POPs.ORDER.Presenter;
using POPs.Settle;
using PrinoVio;
using TestServer;
using Xunit;
using ZENMETOR.Util;
using MenuItem = Models.KitchenMemo.MenuItem;

namespace POPs.Tests
{
    /// <summary>
    /// The daily work behind the order, settle and delivery screens that runs without the
    /// database: splitting a four-item check evenly and by item (F_SPLIT_N), moving
    /// items to another check and back (F_MOVEITEMS_N), the cash a grouped-delivery settlement
    /// puts on each check (F_CALC_MAIN_N), the kitchen memo presenter, and the delivery map page
    /// for a customer's address (clsMap), the pending calls window's caller look-up
    /// (F_DELIVERY_RESV, its SQL read from the error log), and the delivery provider tracking
    /// grid's orders of the chosen dates (F_TRAKING_ORDERS_DELIVERY_PROVIDERS, its rows from a
    /// TDS listener of this machine). The database is a closed port of this machine, so the
    /// screens' look-ups fail at once, and the checks are put on the screens as their loaders
    /// would leave them; the map's geocoder is answered by a proxy on 127.0.0.1. The cashier
    /// close-out's cash-unit printout with no printer driver (F_MAIN_CASHINOUT_N) is run against
    /// a TDS listener of this machine (LocalSqlServer) that gives the close the rows it needs.
    /// </summary>
    public class DailyWorkTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public DailyWorkTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            clsDBProcess.SetConnectionString("127.0.0.1," + port, "POPSR", "sa", "x", 1);
        }

        internal static object Get(object target, string field)
        {
            return target.GetType().GetField(field, Private).GetValue(target);
        }

        internal static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Private).SetValue(target, value);
        }

        private static MethodInfo Method(Type type, string name)
        {
            return type.GetMethod(name, Private);
        }

        private static F_SPLIT_N.Order FourItemCheck()
        {
            var order = new F_SPLIT_N.Order();
            order.SetSurcharge();
            order.AddItem(new F_SPLIT_N.Item { m_strSNO = "1", m_strLNO = "0", m_strItem_Code = "SOUP", m_strName1 = "Soup", m_dQty = 1, m_dPrice = 12 });
            order.AddItem(new F_SPLIT_N.Item { m_strSNO = "2", m_strLNO = "0", m_strItem_Code = "STEAK", m_strName1 = "Steak", m_dQty = 1, m_dPrice = 30 });
            order.AddItem(new F_SPLIT_N.Item { m_strSNO = "3", m_strLNO = "0", m_strItem_Code = "WINE", m_strName1 = "Wine", m_dQty = 2, m_dPrice = 9 });
            order.AddItem(new F_SPLIT_N.Item { m_strSNO = "4", m_strLNO = "0", m_strItem_Code = "CAKE", m_strName1 = "Cake", m_dQty = 1, m_dPrice = 6 });
            return order;
        }

        private static double Total(F_SPLIT_N.Order order)
        {
            return order.Items.Sum(i => i.m_dQty * i.m_dPrice);
        }

        [Fact]
        public void Split_shares_a_four_item_check_evenly_and_moves_chosen_items_to_a_new_check()
        {
            // Evenly among three guests, as evenSplit does once its rows are loaded: two new
            // checks of every line at a third of the price, and the original cut to the third.
            using (var even = new F_SPLIT_N("DINEIN", 3, new TABLEINFO()))
            {
                F_SPLIT_N.Order check = FourItemCheck();
                Set(even, "m_order", check);
                MethodInfo splitForGuests = typeof(F_SPLIT_N).GetMethod("SplitOrder", Private, null, new[] { typeof(int), typeof(AmtSplitTypeEnum), typeof(double), typeof(double) }, null);
                for (int guest = 0; guest < 3 - 1; guest++)
                    splitForGuests.Invoke(even, new object[] { 3, AmtSplitTypeEnum.EvenSplit, 0d, 0d });
                foreach (F_SPLIT_N.Item item in check.GetAllItem())
                    check.UpdateOriginalOrder(item.m_strSNO, 3);

                var shares = ((List<F_SPLIT_N.Order>)Get(even, "m_splitOrder")).Concat(new[] { check }).ToList();
                Assert.Equal(3, shares.Count);
                foreach (F_SPLIT_N.Order share in shares)
                {
                    Assert.Equal(new[] { "1", "2", "3", "4" }, share.Items.Select(i => i.m_strSNO).OrderBy(s => s));
                    Assert.Equal(22d, Total(share), 6);
                    Assert.Equal(2d, share.GetItem("3").m_dQty);
                }
            }

            // By item: the steak whole and one of the two wines go to a new check.
            using (var byItem = new F_SPLIT_N("DINEIN", new TABLEINFO { tablecode = "T1" }))
            {
                F_SPLIT_N.Order check = FourItemCheck();
                Set(byItem, "m_order", check);
                check.ChangeItemSelected(true, "2");
                check.ChangeItemSelected(true, "3");
                check.GetItem("3").m_dSplitQty = 1;
                Method(typeof(F_SPLIT_N), "btnSplit_MouseClick").Invoke(byItem, new object[] { null, null });

                var checks = (List<F_SPLIT_N.Order>)Get(byItem, "m_splitOrder");
                Assert.Single(checks);
                Assert.Equal(new[] { "2:1", "3:1" }, checks[0].Items.Select(i => i.m_strSNO + ":" + i.m_dQty));
                Assert.Equal(new[] { "1:1", "3:1", "4:1" }, check.Items.Select(i => i.m_strSNO + ":" + i.m_dQty));
                Assert.Equal(66d, Total(checks[0]) + Total(check));
                Assert.Empty(check.GetSelectedItem(true));

                // Every line left chosen, none in part: that would only rebuild the check, so
                // nothing moves and the choice is cleared.
                check.ChangeAllItemSeleted(true);
                Method(typeof(F_SPLIT_N), "btnSplit_MouseClick").Invoke(byItem, new object[] { null, null });
                Assert.Single(checks);
                Assert.Equal(3, check.Items.Count);
                Assert.Empty(check.GetSelectedItem(true));
            }
        }

        [Fact]
        public void MoveItems_moves_chosen_items_to_the_target_check_and_a_right_click_brings_them_back()
        {
            var source = new TABLEINFO { tablecode = "T1", tablename = "Table 1" };
            var target = new TABLEINFO { tablecode = "T2", tablename = "Table 2", saledate = "20261214", check_num = "0002" };
            var checks = new SortedList<string, bool> { { "20261214-0001", true } };
            using (var form = new F_MOVEITEMS_N("DINEIN", source, target, checks, POPs.DINE.F_DINE_FLVIEW_N.MoveJoinCheckCount.One, new DataSet()))
            {
                var from = new F_MOVEITEMS_N.Order();
                from.SetSurcharge();
                from.AddItem(new F_MOVEITEMS_N.Item { m_strSNO = "1", m_strItem_Code = "SOUP", m_strName1 = "Soup", m_dQty = 1, m_dPrice = 12 });
                from.AddItem(new F_MOVEITEMS_N.Item { m_strSNO = "2", m_strItem_Code = "STEAK", m_strName1 = "Steak", m_dQty = 1, m_dPrice = 30 });
                from.AddItem(new F_MOVEITEMS_N.Item { m_strSNO = "3", m_strItem_Code = "WINE", m_strName1 = "Wine", m_dQty = 3, m_dPrice = 9 });
                var to = new F_MOVEITEMS_N.Order();
                to.SetSurcharge();
                to.AddItem(new F_MOVEITEMS_N.Item { m_strSNO = "1", m_strItem_Code = "WATER", m_strName1 = "Water", m_dQty = 1, m_dPrice = 2 });
                Set(form, "m_order", from);
                Set(form, "m_order2", to);

                from.ChangeItemSelected(true, "2");
                from.ChangeItemSelected(true, "3");
                from.GetItem("3").m_dSplitQty = 1;
                Method(typeof(F_MOVEITEMS_N), "btnSplit_MouseClick").Invoke(form, new object[] { null, null });

                Assert.Equal(new[] { "Soup:1", "Wine:2" }, from.Items.Select(i => i.m_strName1 + ":" + i.m_dQty));
                var targetPanel = (Control)Get(form, "posFlowLayoutPanel2");
                Func<string[]> shown = () => targetPanel.Controls.Cast<Control>().Select(b => b.Tag as F_MOVEITEMS_N.Item).Where(i => i != null).Select(i => i.m_strName1 + ":" + i.m_dQty).ToArray();
                Assert.Equal(new[] { "Water:1", "Steak:1", "Wine:1" }, shown());

                // A right click on a moved item sends it back: the part wine joins its line, the
                // whole steak returns as a line, and the target keeps only its own water.
                MethodInfo mouseUp = Method(typeof(F_MOVEITEMS_N), "ItemButton_MouseUp");
                var right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
                mouseUp.Invoke(form, new object[] { targetPanel.Controls[2], right });
                mouseUp.Invoke(form, new object[] { targetPanel.Controls[1], right });

                Assert.Equal(new[] { "Soup:1", "Steak:1", "Wine:3" }, from.Items.Select(i => i.m_strName1 + ":" + i.m_dQty));
                Assert.Empty((System.Collections.IList)Get(form, "m_splitOrder"));
                Assert.Equal(new[] { "Water:1" }, shown());
            }
        }

        [Fact]
        public void Settle_spreads_the_cash_of_a_grouped_delivery_over_its_checks()
        {
            // Constructed for a check as the order screen's settle does: the form and its
            // resources load, then LoadFunction reads the tender buttons' layout (BTNLOCATION,
            // BAS_D) from SQL Server and throws without it ...
            var check = new Models.SCHKINFO { tab_code = "1000", saledate = "20261214", check_num = "0001", strprocess = "TAKEOUT" };
            Exception noLayout = Assert.Throws<Exception>(() => new F_CALC_MAIN_N(check, PAYTYPE.MIX, false, true));
            Assert.Contains("LoadFunction", noLayout.StackTrace);
            // ... so the screen is taken bare with the balances filldata would collect.
            var settle = (F_CALC_MAIN_N)FormatterServices.GetUninitializedObject(typeof(F_CALC_MAIN_N));
            GC.SuppressFinalize(settle);
            var first = new Models.SCHKINFO { tab_code = "D1", saledate = "20261214", check_num = "0001" };
            var second = new Models.SCHKINFO { tab_code = "D1", saledate = "20261214", check_num = "0002" };
            var byProvider = new Models.SCHKINFO { tab_code = "D1", saledate = "20261214", check_num = "0003", IsProviderPaid = true };
            var settled = new Models.SCHKINFO { tab_code = "D1", saledate = "20261214", check_num = "0004" };
            Set(settle, "moneyCollection", new List<KeyValuePair<Models.SCHKINFO, string>>
            {
                new KeyValuePair<Models.SCHKINFO, string>(first, "1,030.00"),
                new KeyValuePair<Models.SCHKINFO, string>(second, "25.00"),
                new KeyValuePair<Models.SCHKINFO, string>(byProvider, "40.00"),
                new KeyValuePair<Models.SCHKINFO, string>(settled, "0.00"),
            });
            MethodInfo share = Method(typeof(F_CALC_MAIN_N), "CalculateInsertionBalance");
            var tendered = new Models.PAYINFO { dorgbal = 1095, dpayed = 1040 };
            Func<Models.SCHKINFO, double, Models.PAYINFO?> pay = (check, cash) =>
            {
                var args = new object[] { tendered, cash, check, 4 };
                var result = (Models.PAYINFO?)share.Invoke(settle, args);
                Assert.Equal(1040d, ((Models.PAYINFO)args[0]).dpayed);
                return result;
            };

            // 1,040.00 handed over: the first check takes its whole 1,030.00 ...
            Models.PAYINFO? one = pay(first, 1040);
            Assert.Equal(1030d, one.Value.dpayed);
            Assert.Equal(0d, one.Value.dchange);
            // ... the second only the 10.00 left, 15.00 short of its balance ...
            Models.PAYINFO? two = pay(second, 1040 - 1030);
            Assert.Equal(10d, two.Value.dpayed);
            Assert.Equal(15d, two.Value.dchange);
            // ... a check the provider paid is settled in full whatever cash is left, and a
            // settled check gets no payment.
            Assert.Equal(40d, pay(byProvider, 0).Value.dpayed);
            Assert.Null(pay(settled, 0));
        }

        private sealed class MemoView : IKitchenMemoView
        {
            public event EventHandler<EventArgs> EventFormLoad;
            public event EventHandler<EventArgs> EventCustomerInput;
            public event EventHandler<EventArgs> EventAllShow;
            public event EventHandler<EventArgs> EventClear;
            public event EventHandler<EventClickKitchenMemoGroupArgs> EventClickKitchenMemoGroup;
            public event BoolEventHandler<EventClickKitchenMemoArgs> EventClickKitchenMemo;
            public event EventHandler<EventChangeOrderArgs> EventChangeOrderList;
            public event EventHandler<EventArgs> EventKitchenGroupNextPage;
            public event EventHandler<EventArgs> EventKitchenGroupPrePage;
            public event EventHandler<EventClickKitchenMemoArgs> EventDeleteKitchenMemo;

            public string Title;
            public List<KitchenMemoGroup> Groups;
            public KitchenMemoGroup Memos;
            public BaseKitchenMemoObject Grid;

            public void Load() { EventFormLoad(this, EventArgs.Empty); }
            public void Pick(MenuItem line) { EventChangeOrderList(this, new EventChangeOrderArgs(line.SNO, line.Level, line.LNO, line.GetItemCode, line.ItemName)); }
            public bool Click(string group, string memo, bool on) { return EventClickKitchenMemo(this, new EventClickKitchenMemoArgs(group, memo, "", on)); }
            public void Clear() { EventClear(this, EventArgs.Empty); }

            public string GetStartAppPath { get { return Path.GetTempPath(); } }
            public int GetKG_PAGE_BASE { get { return 8; } }
            public void SetTitle(string itemName, Image img) { Title = itemName; }
            public void LoadKitchenMemoGroup(List<KitchenMemoGroup> groups, int page) { Groups = groups; }
            public void LoadKitchenMemo(KitchenMemoGroup group) { Memos = group; }
            public void SetKitchenMemoAndGroup(KitchenMemoGroup group) { }
            public void LoadGridKitchenMemo(BaseKitchenMemoObject menu) { Grid = menu; }
            public void LoadGridOrder(OrderList ordList) { }
            public void LoadKitchenMemoGroupCount(BaseKitchenMemoObject memuItem) { }
            public DialogResult ShowForm() { return DialogResult.OK; }
            public void CloseForm() { }
        }

        private sealed class MemoService : IKitchenMemoService
        {
            public List<KitchenMemoGroup> GetKitchenMemoGroup(bool isIncludeMemos)
            {
                var all = new KitchenMemoGroup("KG000", "Cooking");
                all.AddKitchenMemo(new KitchenMemos("KM", "003", "KG000", "Well done"));
                all.AddKitchenMemo(new KitchenMemos("KM", "004", "KG000", "Rare"));
                return new List<KitchenMemoGroup> { all };
            }

            public List<KitchenMemoGroup> GetKitchenMemoGroup(string itemCode, bool isIncludeMemos)
            {
                var fries = new KitchenMemoGroup("KG001", "Fries");
                fries.AddKitchenMemo(new KitchenMemos("KM", "001", "KG001", "No salt"));
                return new List<KitchenMemoGroup> { fries };
            }

            public bool IsExistsItemKitchenMemo(string itemCode) { return itemCode == "FRIES"; }
        }

        [Fact]
        public void KitchenMemoPresenter_puts_the_memos_picked_for_each_line_on_that_line()
        {
            var steak = new MenuItem("1", "0", "0", "STEAK", "Steak");
            var fries = new MenuItem("2", "0", "0", "FRIES", "Fries");
            var lines = new OrderList();
            lines.AddOrder(new OrderList.Order(steak));
            lines.AddOrder(new OrderList.Order(fries));
            var view = new MemoView();
            var presenter = new KitchenMemoPresenter(view, new MemoService(), lines);

            // The screen opens on the last line; the fries have memos of their own.
            view.Load();
            Assert.Equal("Fries", view.Title);
            view.Pick(fries);
            Assert.Equal("KG001", view.Memos.GetGroupCode);
            Assert.True(view.Click("KG001", "KM001", true));
            Assert.False(view.Click("KG001", "", true));
            Assert.False(view.Click("KG000", "KM003", true));

            // The steak has none, so every group is offered; a memo picked twice and dropped once
            // is gone, and Clear empties the line.
            view.Pick(steak);
            Assert.Equal("Steak", view.Title);
            Assert.Equal("KG000", view.Groups.Single().GetGroupCode);
            Assert.True(view.Click("KG000", "KM003", true));
            Assert.True(view.Click("KG000", "KM004", true));
            Assert.True(view.Click("KG000", "KM004", false));
            Assert.Same(steak, view.Grid);

            Assert.Same(lines, presenter.GetOrderList);
            Assert.Equal(new[] { "No salt" }, fries.GetKitchenMemos.Select(m => m.GetKitchenMemo));
            Assert.Equal(new[] { "Well done" }, steak.GetKitchenMemos.Select(m => m.GetKitchenMemo));
            Assert.True(steak.IsEdit && fries.IsEdit);

            view.Clear();
            Assert.Equal(0, steak.GetKitchenMemoCount);
            Assert.Equal(1, fries.GetKitchenMemoCount);
        }

        [Fact]
        public void DeliveryMap_page_centres_and_marks_the_customers_geocoded_address()
        {
            // The geocoder is the program's own URL; a proxy on this machine answers it.
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string asked = null;
            Task answer = Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    var request = new StringBuilder();
                    var buffer = new byte[4096];
                    while (!request.ToString().Contains("\r\n\r\n"))
                    {
                        int read = stream.Read(buffer, 0, buffer.Length);
                        if (read <= 0) break;
                        request.Append(Encoding.ASCII.GetString(buffer, 0, read));
                    }
                    asked = request.ToString().Split('\r')[0];
                    byte[] body = Encoding.UTF8.GetBytes("<GeocodeResponse><status>OK</status><result><geometry><location><lat>51.5007292</lat><lng>-0.1246254</lng></location></geometry></result></GeocodeResponse>");
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/xml\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            });

            IWebProxy before = WebRequest.DefaultWebProxy;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string html;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port);
                // A comma-decimal locale must not reach the script's numbers.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                html = new clsMap(new Size(800, 600)).GetAddress("10+Downing+Street+London");
                Assert.True(answer.Wait(10000), "the geocoder was not asked");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                WebRequest.DefaultWebProxy = before;
                proxy.Stop();
            }

            Assert.Contains("address=10+Downing+Street+London", asked);
            Assert.Contains("width: 760px; height: 550px", html);
            Assert.Contains("L.map('mapid').setView([51.5007292, -0.1246254], 13);", html);
            Assert.Contains("L.marker([51.5007292, -0.1246254]).addTo(map)", html);
            Assert.Contains("<b>Deliver To Here</b>", html);
        }

        [Fact]
        public void Coupon_issue_stores_the_typed_note_as_each_coupons_reason()
        {
            // Each coupon of the run gets an ORDER_CREDIT row whose REASON is the note typed on
            // the coupon screen.
            using (var coupons = new PrinoVio.F_MAIN_COUPON_N())
            {
                ((Control)Get(coupons, "txtCouponNote")).Text = "Mother's day";
                ((Control)Get(coupons, "txtCouponPrice")).Text = "10";
                Set(coupons, "m_tinfo", new TABLEINFO { saledate = "20261214", check_num = "00007" });
                string sql = (string)Method(typeof(PrinoVio.F_MAIN_COUPON_N), "GetOrderCreditInsertQuery").Invoke(coupons, new object[] { 5 });
                Assert.Contains(", 'Mother''s day'", sql);
            }
        }

        [Fact]
        public void Foreign_currency_count_keeps_the_loose_cash_typed_for_the_currency()
        {
            // Counted as the cashier-out screen opens it for one foreign currency without notes.
            var dollars = new Models.ForeignCashUnit(new Models.Currencies { Code = "FC101", Name = "USD" }, new List<Models.CashUnits>()) { SortCode = 0 };
            using (var count = new PrinoVio.F_MAIN_CURRENCIESUNIT_N(new[] { dollars }))
            {
                // The digits typed are minor units: 1250 with the default two decimals is 12.50.
                count.txtCash0.Text = "1250";
                Assert.Equal(12.5d, count.foreignUnits.Single().Cash, 6);
            }
        }

        [Fact]
        public void Foreign_currency_count_reopened_shows_each_counted_currency_in_its_own_panel()
        {
            // Counted before: three 10 dollar notes in the first panel, 5 euros of loose cash in the second.
            var dollars = new Models.ForeignCashUnit(new Models.Currencies { Code = "FC101", Name = "USD" }, new List<Models.CashUnits> { new Models.CashUnits(10, 3) { UnitCode = "FU101", UnitName = "10" } }) { SortCode = 0 };
            var euros = new Models.ForeignCashUnit(new Models.Currencies { Code = "FC102", Name = "EUR" }, new List<Models.CashUnits>()) { SortCode = 1, Cash = 5 };
            using (var count = new PrinoVio.F_MAIN_CURRENCIESUNIT_N(new[] { dollars, euros }))
            {
                Assert.Equal(new[] { "USD", "EUR" }, new[] { "lbCapCurrency0", "lbCapCurrency1" }.Select(name => ((Control)Get(count, name)).Text));
                Assert.Equal("3", ((Control)Get(count, "meQty0")).Text);
                Assert.Equal(new[] { 30d, 5d }, new[] { count.lbCashTotal0, count.lbCashTotal1 }.Select(total => clsUtil.str2float(total.Text)));
            }
        }

        [Fact]
        public void Expense_edited_from_cash_to_card_drops_its_cash_row_and_replaces_its_tax_rows_at_the_tax_rate()
        {
            // An expense paid in cash (expense key 20261214/0003, cash key 20261214/0007) is
            // opened from the pay-in/out list, paid by card instead, and saved with tax 5.
            using (BackOfficeTests.DismissMessages())
            using (var payout = new PrinoVio.F_MAIN_PAYOUT_N("20261214", "0003", "20261214", "0007", 1, "01", "Cash"))
            {
                Set(payout, "payout_paymentMethod", "Card");
                Set(payout, "SelAcco_Code", "700001");
                // The tax and its amount as the boxes hold them once chosen (choosing recalculates
                // from the server).
                var tax = new ComboBox();
                tax.Items.Add(new Models.TaxCode(5, TaxRecordEnum.TaxItem));
                tax.SelectedIndex = 0;
                Set(payout, "cboTax", tax);
                Set(payout, "posMaskTaxamt", new TextBox { Text = "0.50" });

                string sql = BackOfficeTests.ErrorLogOf(() => Method(typeof(PrinoVio.F_MAIN_PAYOUT_N), "UpdateTrans").Invoke(payout, null));
                Assert.Contains("DELETE FROM CASH WHERE HDATE='20261214' AND HNO='0007'", sql);
                Assert.Contains("DELETE FROM EXPENSE_TAXES WHERE HDATE='20261214' AND HNO='0003'", sql);
                // The rate looked up for the tax is the one stored, not the tax amount.
                Assert.True(sql.IndexOf("SET @taxRate", StringComparison.Ordinal) < sql.IndexOf("SELECT @taxRate = Rate FROM Taxes WHERE Id = 5", StringComparison.Ordinal));
            }
        }

        [Fact]
        public void Coupon_settle_refuses_a_coupon_past_its_expiry_date()
        {
            using (var settle = new F_CALC_COUPON_N(50))
            {
                // The coupon found by Accept, worth 10.00, expired on 31 January 2024.
                ((Control)Get(settle, "txtCouponNum")).Text = "C1001";
                BackOfficeTests.WithServer(() => Method(typeof(F_CALC_COUPON_N), "btnConfirm_Click").Invoke(settle, new object[] { null, null }),
                    new[] { new[] { "IS_AMT", "EXPIREDATE" }, new[] { "10", "20240131" } });

                Method(typeof(F_CALC_COUPON_N), "ProcessingSettlement_Coupon").Invoke(settle, null);
                Assert.Equal(DialogResult.Cancel, settle.DialogResult);
            }
        }

        [Fact]
        public void Customer_number_pasted_as_a_bare_dial_code_picks_the_country_and_leaves_the_number_empty()
        {
            using (var dialog = new F_CUSTOMER_NUMBER())
            {
                // The country list as Load builds it.
                var countries = new Dictionary<string, string> { { "Bahrain (+973)", "973" }, { "Saudi Arabia (+966)", "966" } };
                Set(dialog, "keyValue", countries);
                var country = (ComboBox)Get(dialog, "cboCountry");
                country.Items.AddRange(countries.Keys.ToArray());
                var phone = (Control)Get(dialog, "tbCustomerPhone");

                phone.Text = "+966";
                Assert.Equal("Saudi Arabia (+966)", country.SelectedItem);
                Assert.Equal("", phone.Text);
            }
        }

        [Fact]
        public void Settle_coupon_cancel_of_a_delivery_check_quotes_its_codes_in_the_header_update()
        {
            // The settle screen of a delivery check D1, bare as in the grouped delivery case, and
            // the coupon payment row its prepay button carries.
            var settle = (F_CALC_MAIN_N)FormatterServices.GetUninitializedObject(typeof(F_CALC_MAIN_N));
            GC.SuppressFinalize(settle);
            var check = new Models.SCHKINFO { tab_code = "D1", saledate = "20261214", check_num = "0007", strprocess = "DELIVERY" };
            Set(settle, "m_chkinfo", check);
            var coupon = new DataTable();
            foreach (string column in new[] { "tab_code", "saledate", "check_no", "sno", "appamt", "amt", "IDSTR" }) coupon.Columns.Add(column);
            coupon.Rows.Add("D1", "20261214", "0007", "2", "10", "10", "CP1001");

            // Without the database the cancel batch fails, and the bare screen cannot own the
            // message that follows.
            string log = BackOfficeTests.ErrorLogOf(() => Assert.Throws<TargetInvocationException>(() => Method(typeof(F_CALC_MAIN_N), "CancelPrepayed_Coupon").Invoke(settle, new object[] { coupon.Rows[0], check })));
            Assert.Contains("WHERE TAB_CODE = 'D1' AND SALEDATE = '20261214' AND CHECK_NO = '0007'", log);
        }

        [Fact]
        public void Pending_calls_caller_lookup_keeps_to_members_whether_the_number_is_a_phone_or_a_mobile()
        {
            using (var calls = new F_DELIVERY_RESV(null))
            {
                string log = BackOfficeTests.ErrorLogOf(() => BackOfficeTests.Invoke(calls, "GetCallerInfo", "5551234", new DataTable()));
                Assert.Contains("WHERE (C.PHONE = @PHONE OR MOBILE = @PHONE)" + Environment.NewLine + "AND C.CUSTOMERTYPE = '0'", log);
            }
        }

        [Fact]
        public void Delivery_provider_tracking_lists_only_the_orders_of_the_chosen_dates()
        {
            // Delivery orders of the 10th and the 14th; no delivery provider is set up.
            byte[] orders = LocalSqlServer.ResultSets(new[] { new[] { "SALEDATE", "CHECK_NO", "TAB_CODE", "TotalAmount", "DC_AMT", "RemoteId", "DeliveryProviderId", "CustomerName", "CustomerPhone", "DeliveryProviderName", "FIRST_DATE", "BUSI_TYPE", "CUSTOMER_CODE", "Paid", "SERVER_EMPCODE", "TaskRelation" },
                new[] { "20261210", "0003", "D1", "20", "0", "", "0", "Ann", "5551234", "", "2026-12-10 12:00:00", "R", "10000001", "0", "100", "" },
                new[] { "20261214", "0007", "D2", "30", "0", "", "0", "Bob", "5559876", "", "2026-12-14 12:00:00", "R", "10000002", "0", "100", "" } });
            byte[] providers = LocalSqlServer.ResultSets(new[] { new[] { "ID" } }, new[] { new[] { "DSPROVIDER_ID" } }, new[] { new[] { "DSPROVIDER_ID" } }, new[] { new[] { "DSPROVIDER_ID" } });
            using (BackOfficeTests.DismissMessages())
            using (var tracking = new F_TRAKING_ORDERS_DELIVERY_PROVIDERS())
            {
                // The 14th is picked as From and To.
                ((Control)Get(tracking, "lbFrom")).Text = ((Control)Get(tracking, "lbTo")).Text = new DateTime(2026, 12, 14).ToString("d");
                BackOfficeTests.WithServer(request => LocalSqlServer.Text(request).Contains("DSProvider_Params") ? providers : orders, true, () => BackOfficeTests.Invoke(tracking, "LoadOrders"));

                var grid = (POSGrid)Get(tracking, "grdOrders");
                Assert.Equal(new[] { "20261214-0007" }, Enumerable.Range(1, grid.Rows.Count - 1).Select(r => ((OrderTrackingViewModel)grid.Rows[r].UserData).InvoiceNo));
            }
        }

        [Fact]
        public void Cashier_close_out_with_the_cash_unit_print_on_and_no_printer_driver_prints_the_counted_cash()
        {
            // BAS_D CF124 with only the cash-unit print (FILED10) on; the receipt port R00 has no driver.
            var bas = new DataTable();
            foreach (string column in new[] { "BASH_CODE", "BASD_CODE", "FILED1", "FILED2", "FILED10" }) bas.Columns.Add(column);
            bas.Rows.Add("CF", "124", "0", "0", "1");
            object ordCommon = typeof(PrinoVio.F_MAIN_N).Assembly.GetType("POPs.Program").GetProperty("clsOrdCommon", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var printouts = (System.Collections.ArrayList)Get(ordCommon, "m_prtal");
            // The shift's times, no short deliveries and the zero totals of an empty shift; no rows for the rest.
            Func<byte[], byte[]> answer = request =>
            {
                string sql = TestServer.LocalSqlServer.Text(request);
                if (sql.Contains("SELECT CASHIERIN ") || sql.Contains("SELECT GETDATE()")) return TestServer.LocalSqlServer.ResultSets(new[] { new[] { "D" }, new[] { "2031-02-03 08:00:00" } });
                if (sql.Contains("TOT_AMT") || sql.Contains("PAYIN")) return TestServer.LocalSqlServer.ResultSets(new[] { new[] { "PSN", "CNT", "TABCNT", "DC_AMT", "TIP_AMT", "TOT_AMT", "PAYIN", "PAYOUT" }, new[] { "0", "0", "0", "0", "0", "0", "0", "0" } });
                if (sql.Contains("DEL_SHORT_H")) return TestServer.LocalSqlServer.ResultSets(new[] { new[] { "N" }, new[] { "0" } });
                return TestServer.LocalSqlServer.Done;
            };
            BackOfficeTests.WithSettings(bas, () =>
            {
                using (BackOfficeTests.DismissMessages())
                using (BackOfficeTests.Dismiss<POPs.OPERATING.Reports.F_MAIN_ENDOFSHIFT>())
                using (var close = new PrinoVio.F_MAIN_CASHINOUT_N(1, "CB101", "Drawer 1"))
                {
                    // POS 1's shift, 112.50 counted; the close is confirmed.
                    Set(close, "posId", "1");
                    close.G_HDate = "20310203";
                    close.G_Hno = "0001";
                    close.G_StartDate = close.G_Enddate = "2031-02-03 08:00:00";
                    close.lbCashTotal.Text = "112.50";
                    int queued = printouts.Count;
                    // The shift report after the printouts needs rows this server does not give.
                    BackOfficeTests.WithServer(answer, true, () => Record.Exception(() => BackOfficeTests.Invoke(close, "FN_CashOut_Process", "20310203", "0001", "CB101", false)));
                    Assert.Contains(printouts.Cast<System.Collections.ArrayList>().Skip(queued), p => p.Cast<object>().Any(line => line.ToString().Contains("112.50")));
                }
            });
        }

        [Fact]
        public void Floor_rebuilt_with_a_hidden_table_runs_the_filter_effect_on_its_shown_tables_only()
        {
            // Group 1000 on page 0 holds table T1 shown and table T2 hidden.
            DataTable groups = POPs.DINE.F_DINE_FLVIEW_N.G_Table_Group, tables = POPs.DINE.F_DINE_FLVIEW_N.G_Table_Set;
            var group = new DataTable();
            group.Columns.Add("TABG_CODE");
            group.Rows.Add("1000");
            var set = new DataTable();
            foreach (string column in new[] { "TABGCODE", "LOCZ", "HIDE", "NAME", "TABCODE", "LOCX", "LOCY", "WIDTH", "HEIGHT", "IS_SMALLTABLE", "PICTURE", "BOOTH", "MAXGUEST", "PRIVACY", "SMOKING", "WINDOW", "TableNo" }) set.Columns.Add(column);
            set.Rows.Add("1000", "0", "0", "T1", "T1", "10", "10", "80", "80", "1", "", "0", "4", "0", "0", "0", "1");
            set.Rows.Add("1000", "0", "1", "T2", "T2", "100", "10", "80", "80", "1", "", "0", "4", "0", "0", "0", "2");
            try
            {
                POPs.DINE.F_DINE_FLVIEW_N.G_Table_Group = group;
                POPs.DINE.F_DINE_FLVIEW_N.G_Table_Set = set;
                using (BackOfficeTests.DismissMessages())
                using (var floor = new POPs.DINE.F_DINE_FLVIEW_N())
                {
                    // Shown, then rebuilt as a page change rebuilds it.
                    BackOfficeTests.Invoke(floor, "FN_Table_Display");
                    BackOfficeTests.Invoke(floor, "FN_Table_Display");
                    var effect = (Delegate)Get(floor, "effectTimer");
                    Assert.Equal(new[] { "T1" }, effect.GetInvocationList().Select(d => ((PTable)d.Target).Code));
                }
            }
            finally
            {
                POPs.DINE.F_DINE_FLVIEW_N.G_Table_Group = groups;
                POPs.DINE.F_DINE_FLVIEW_N.G_Table_Set = tables;
            }
        }

        [Fact]
        public void Gift_card_activation_writes_the_gift_card_order_of_the_amount_typed()
        {
            // The check time of day in CF110 as the order numbering reads it.
            var bas = new DataTable();
            foreach (string column in new[] { "BASH_CODE", "BASD_CODE", "FILED1", "FILED2" }) bas.Columns.Add(column);
            bas.Rows.Add("CF", "110", "", "0500");
            BackOfficeTests.WithSettings(bas, () =>
            {
                using (BackOfficeTests.DismissMessages())
                using (var gift = new POPs.OPERATING.Codes.ucMerchantWarehouse_Gift())
                {
                    // A keyed-in card of 25.00; the order is written before the sale is settled.
                    gift.textBoxMerchantName.Text = gift.textBoxMerchantID.Text = gift.textBoxMerchantKey.Text = "M1";
                    gift.textBoxCardNo.Text = "6035710012345678";
                    ((Control)Get(gift, "txtAmount")).Text = "25";
                    ((CheckBox)Get(gift, "checkBoxKeyedIn")).Checked = true;
                    string log = BackOfficeTests.ErrorLogOf(() => BackOfficeTests.Invoke(gift, "pbButtonActivate_MouseClick", null, null));
                    Assert.Contains("insert into order_h", log);
                    Assert.Contains(" '6035710012345678' )", log);
                }
            });
        }
    }
}
