using System.Collections.Generic;
using System.Linq;
using DorteRel.Helper;
using Xunit;

namespace DorteRel.Tests
{
    public class SplitBillHelperTests
    {
        public SplitBillHelperTests()
        {
            TestSetup.NoDatabase();
        }

        private static SplitBillHelper.Order Check()
        {
            var order = new SplitBillHelper.Order();
            order.SetSurcharge();
            order.AddItem(new SplitBillHelper.Item { m_strSNO = "1", m_strLNO = "1", m_strName1 = "Burger", m_dQty = 2, m_dPrice = 30, m_dDC_AMT = 3 });
            order.AddItem(new SplitBillHelper.Item { m_strSNO = "2", m_strLNO = "1", m_strName1 = "Juice", m_dQty = 1, m_dPrice = 12 });
            return order;
        }

        [Fact]
        public void Split_evenly_gives_each_guest_a_share_of_every_line()
        {
            var order = Check();
            var splits = new List<SplitBillHelper.Order>();

            new SplitBillHelper().SplitOrder(ref order, ref splits, 3);

            var share = Assert.Single(splits);
            Assert.Equal(new[] { 10d, 4d }, share.Items.Select(x => x.m_dPrice));
            Assert.Equal(1, share.Items[0].m_dDC_AMT);
            Assert.Equal(2, order.Items.Count);
        }

        [Fact]
        public void Split_by_item_moves_the_selected_lines_and_part_quantities()
        {
            var order = Check();
            order.ChangeItemSelected(true, "2");
            order.GetItem("1").m_dSplitQty = 1;
            order.GetItem("1").m_bSelected = true;
            var splits = new List<SplitBillHelper.Order>();

            new SplitBillHelper().SplitOrder(ref order, ref splits);

            var split = Assert.Single(splits);
            Assert.Equal(new[] { "1", "2" }, split.Items.Select(x => x.m_strSNO));
            Assert.Equal(1, split.Items[0].m_dQty);
            var left = Assert.Single(order.Items);
            Assert.Equal("1", left.m_strSNO);
            Assert.Equal(1, left.m_dQty);
        }

        [Fact]
        public void Split_lines_keep_the_size_of_the_item()
        {
            var order = Check();
            order.GetItem("2").SizeCode = "SZ002";
            var splits = new List<SplitBillHelper.Order>();

            new SplitBillHelper().SplitOrder(ref order, ref splits, 3);

            Assert.Equal(new[] { "", "SZ002" }, Assert.Single(splits).Items.Select(x => x.SizeCode));
        }

        [Fact]
        public void An_item_cannot_be_added_twice()
        {
            var order = Check();
            Assert.Throws<System.Exception>(() => order.AddItem(new SplitBillHelper.Item { m_strSNO = "1" }));
        }
    }
}
