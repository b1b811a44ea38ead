using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C1.Win.C1FlexGrid;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The grid of the suite's screens, on the ComponentOne grid. FillGrid writes a table (or a
    /// query) into the rows under the header, each row keeping its DataRow in UserData; an
    /// exported grid becomes a table of the screen's export page (Export, RowNumber,
    /// WidthPercent, SheetName).
    /// </summary>
    public partial class POSGrid : C1FlexGrid
    {
        public bool Export { get; set; }
        public int RowNumber { get; set; }
        public float WidthPercent { get; set; }
        public string SheetName { get; set; }
        public bool IncludeFilter { get; set; }
        /// <summary>With UseAutoSizeCol, FillGrid sizes the columns to their contents.</summary>
        public bool UseAutoSizeCol { get; set; }
        public bool BRightSearch { get; set; }
        public bool busepos { get; set; }
        public object TagEx { get; set; }
        public object UserData2 { get; set; }

        /// <summary>The .NET format of a column kind.</summary>
        public string SetGrid_ColFormat(GridFormatID format)
        {
            switch (format)
            {
                case GridFormatID.Integer: return "#,##0";
                case GridFormatID.Number: return "#,##0.###";
                case GridFormatID.Amount: return clsUtil.GetPriceFormat();
                case GridFormatID.DATETIME: return "yyyy-MM-dd HH:mm:ss";
                case GridFormatID.DateNoTime: return "yyyy-MM-dd";
                default: return "";
            }
        }

        /// <summary>Gives the grid the selection colour of the settings (BAS_D).</summary>
        public void ApplyStyles()
        {
            this.Styles.Highlight.BackColor = clsConfig.GetGridMarkColor();
        }

        /// <summary>
        /// Writes the rows of the table under the fixed rows. A column of the table goes to the
        /// grid column of its name; when no grid column has one of the names, the grid takes the
        /// table's columns in order.
        /// </summary>
        public void FillGrid(DataTable table)
        {
            this.Redraw = false;
            try
            {
                bool named = table.Columns.Cast<DataColumn>().Any(c => this.Cols.Contains(c.ColumnName));
                if (!named)
                {
                    this.Cols.Count = this.Cols.Fixed + table.Columns.Count;
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        Column col = this.Cols[this.Cols.Fixed + i];
                        col.Name = table.Columns[i].ColumnName;
                        if (this.Rows.Fixed > 0)
                            this[0, col.Index] = table.Columns[i].Caption;
                    }
                }
                this.Rows.Count = this.Rows.Fixed + table.Rows.Count;
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    Row row = this.Rows[this.Rows.Fixed + r];
                    row.UserData = table.Rows[r];
                    foreach (DataColumn column in table.Columns)
                        if (this.Cols.Contains(column.ColumnName))
                            row[column.ColumnName] = table.Rows[r][column];
                }
                if (UseAutoSizeCol)
                    this.AutoSizeCols();
            }
            finally
            {
                this.Redraw = true;
            }
        }

        /// <summary>Writes the result of the query into the grid (FillGrid); a failed query leaves the grid as it is.</summary>
        public void FillGrid(string sql)
        {
            DataTable table = new DataTable();
            if (clsDBProcess.DBSelect(sql, table) == 0)
                FillGrid(table);
        }

        /// <summary>The rows under the header whose cell in the named column shows value.</summary>
        public IEnumerable<Row> FindRows(string colName, string value)
        {
            return this.Rows.Cast<Row>().Where(r => r.Index >= this.Rows.Fixed && Convert.ToString(r[colName]) == value).ToList();
        }

        /// <summary>The ranges of cells drawn as one (GetMergedRange), with or without those of the fixed rows.</summary>
        public List<CellRange> GetMergedRanges(bool includeFixedRows)
        {
            List<CellRange> ranges = new List<CellRange>();
            for (int r = includeFixedRows ? 0 : this.Rows.Fixed; r < this.Rows.Count; r++)
                for (int c = 0; c < this.Cols.Count; c++)
                {
                    CellRange range = this.GetMergedRange(r, c);
                    if ((range.r1 != range.r2 || range.c1 != range.c2) && range.r1 == r && range.c1 == c)
                        ranges.Add(range);
                }
            return ranges;
        }

        /// <summary>Adds to list the child nodes of node, in row order; with all their children too, each after its parent.</summary>
        public void GetChild(Node node, bool all, System.Collections.ArrayList list)
        {
            for (int i = 1; i < this.Rows.Count; i++)
            {
                Node parent = this.Rows[i].Node.GetNode(NodeTypeEnum.Parent);
                if (parent != null && parent.Row == node.Row)
                {
                    list.Add(this.Rows[i].Node);
                    if (all && this.Rows[i].Node.Children != 0)
                        GetChild(this.Rows[i].Node, all, list);
                }
            }
        }
    }
}
