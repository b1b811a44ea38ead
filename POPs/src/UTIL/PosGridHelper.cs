/*
 * Copies the contents of a POSGrid into a new DataTable with one column per grid column, named
 * from its caption. Rows are copied by position from grid row 1 onward, and every cell goes in by
 * column index, not by name.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System.Data;
using System.Linq;

namespace POPs.UTIL
{
    public class PosGridHelper
    {
        public static DataTable GetDataTable(POSGrid grid)
        {
            DataTable dataTable = new DataTable();
            grid.Cols.Cast<Column>().ToList().ForEach(delegate (Column c)
            {
                dataTable.Columns.Add(c.Caption);
            });
            // Starts at 1, so grid row 0 is not copied; a grid with only that row gives a table
            // with columns and no rows.
            for (int i = 1; i < grid.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.NewRow();
                for (int j = 0; j < grid.Cols.Count; j++)
                {
                    dataRow[j] = grid.Rows[i][j];
                }
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }
    }
}
