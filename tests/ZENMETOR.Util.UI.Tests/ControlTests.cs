using System.Data;
using Xunit;
using ZENMETOR.Util;

namespace ZENMETOR.Util.UI.Tests
{
    public class ControlTests
    {
        [Fact]
        public void MaskEdit_FormatsByItsMask()
        {
            using (POSMaskEdit edit = new POSMaskEdit { Masked = POSMaskEdit.PMask.Integer })
            {
                edit.setvalue(1234.7);
                Assert.Equal(1235.ToString("#,##0"), edit.Text);
                Assert.False(edit.Accepts('.'));
                Assert.False(edit.Accepts('a'));

                edit.FORMATSTRING = "N3";
                edit.setvalue(2.5);
                Assert.Equal(2.5.ToString("N3"), edit.Text);

                edit.Masked = POSMaskEdit.PMask.Currency;
                Assert.True(edit.Accepts('.'));
            }
        }

        [Fact]
        public void Grid_FillsFromATable_AndReadsACellBack()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SNO");
            table.Columns.Add("NAME");
            table.Rows.Add("1", "Tea");
            table.Rows.Add("2", "Cake");
            table.Rows.Add("3", "Tea");

            using (POSGrid grid = new POSGrid())
            {
                grid.FillGrid(table);
                Assert.Equal(grid.Rows.Fixed + 3, grid.Rows.Count);
                Assert.Equal("Cake", grid[grid.Rows.Fixed + 1, "NAME"]);
                Assert.Same(table.Rows[1], grid.Rows[grid.Rows.Fixed + 1].UserData);
                Assert.Equal(new[] { "1", "3" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(grid.FindRows("NAME", "Tea"), r => (string)r["SNO"])));
            }
        }

        [Fact]
        public void FloorFilter_MatchesOnlyTheTablesThatMeetIt()
        {
            FilterTableInfo filter = new FilterTableInfo();
            Assert.False(filter.Matches("T1", new TableInfo { MaxGuest = "6" }));

            filter.tableInfo.MaxGuest = "4";
            filter.tableInfo.Smoking = true;
            Assert.True(filter.Matches("T1", new TableInfo { MaxGuest = "6", Smoking = true }));
            Assert.False(filter.Matches("T2", new TableInfo { MaxGuest = "2", Smoking = true }));
            Assert.False(filter.Matches("T3", new TableInfo { MaxGuest = "6" }));

            filter.tablesCode.Add("T9");
            Assert.False(filter.Matches("T1", new TableInfo { MaxGuest = "6", Smoking = true }));
        }
    }
}
