// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): cell ranges, hit tests and the grid's event arguments.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class CellRange
    {
        private C1FlexGridBase grid;

        public CellRange() { }
        public int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int r1, int c1, int r2, int c2)
        {
            this.grid = grid;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
        }

        public int TopRow { get { return Math.Min(r1, r2); } }
        public int BottomRow { get { return Math.Max(r1, r2); } }
        public int LeftCol { get { return Math.Min(c1, c2); } }
        public int RightCol { get { return Math.Max(c1, c2); } }
        public bool IsSingleCell { get { return r1 == r2 && c1 == c2; } }

        public bool Contains(int row, int col)
        {
            return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        }

        public bool ContainsRow(int row) { return row >= TopRow && row <= BottomRow; }

        // The value of the range's first cell; set, it goes into every cell.
        public object Data
        {
            get { return grid.GetData(TopRow, LeftCol); }
            set { var g = grid; var v = value; Each((r, c) => g.SetData(r, c, v)); }
        }

        public CellStyle Style
        {
            get { return grid.GetCellStyle(TopRow, LeftCol); }
            set { var g = grid; var s = value; Each((r, c) => g.SetCellStyle(r, c, s)); }
        }

        // A style of the range's own, made from the one its first cell has.
        public CellStyle StyleNew
        {
            get
            {
                var current = Style;
                var style = grid.Styles.Add(null, current ?? grid.Styles.Normal);
                Style = style;
                return style;
            }
        }

        public Image Image
        {
            get { return grid.GetCellImage(TopRow, LeftCol); }
            set { var g = grid; var i = value; Each((r, c) => g.SetCellImage(r, c, i)); }
        }

        public CheckEnum Checkbox
        {
            get { return grid.GetCellCheck(TopRow, LeftCol); }
            set { var g = grid; var v = value; Each((r, c) => g.SetCellCheck(r, c, v)); }
        }

        private void Each(Action<int, int> action)
        {
            for (int r = TopRow; r <= BottomRow; r++)
                for (int c = LeftCol; c <= RightCol; c++)
                    action(r, c);
        }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col, HitTestTypeEnum type, Point point)
        {
            Row = row; Column = col; Type = type; X = point.X; Y = point.Y;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public int Col { get { return Column; } }
        public HitTestTypeEnum Type { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row; Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            OldRange = oldRange; NewRange = newRange;
        }

        public CellRange OldRange { get; private set; }
        public CellRange NewRange { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData)
        {
            Row = row; Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order)
        {
            Col = col; Order = order;
        }

        public int Col { get; private set; }
        public SortFlags Order { get; set; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
}
