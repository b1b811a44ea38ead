using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Models
{
    /// <summary>
    /// A report screen laid out for export to PDF or Excel: tables of cells grouped by row.
    /// Margins are in points and used only when the page has more than 10 tables.
    /// </summary>
    public class ExportPage
    {
        public string DocumentName { get; set; }
        public Orientation orientation { get; set; }
        public PageSize paperSize { get; set; }
        public List<PageTables> Tables { get; set; } = new List<PageTables>();
        public int TablesCount => Tables.Count;
        public double MarginLeft { get; set; } = 36;
        public double MarginRight { get; set; } = 36;
        public double MarginTop { get; set; } = 36;
        public double MarginBottom { get; set; } = 36;
    }

    public class PageTables
    {
        public int ColumnsPerRow { get; set; }
        public float WidthPercent { get; set; }
        public int Row { get; set; }
        /// <summary>
        /// Null keeps the table centred.
        /// </summary>
        public HorizontalAlignment? Alignment { get; set; }
        public List<PageCell> Cells { get; set; } = new List<PageCell>();
    }

    public class PageCell
    {
        public string Text { get; set; }
        public HorizontalAlignment Alignment { get; set; }
        public Font Font { get; set; }
        public int ColSpan { get; set; } = 1;
    }
}
