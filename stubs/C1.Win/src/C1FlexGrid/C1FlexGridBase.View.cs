// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): the grid's screen side. It lays out the
// visible rows and columns, paints cells (styles, formats, check boxes, images, the outline tree), scrolls, and
// handles the mouse, the keys and in-cell editing, raising the grid's events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        private VScrollBar vbar;
        private HScrollBar hbar;
        private bool vShown, hShown;
        private int topIndex, leftIndex;
        private Control editor;
        private int editRow = -1, editCol = -1;
        private string searchText = string.Empty;
        private DateTime lastSearchKey;

        public event EventHandler SelChange;
        public event EventHandler RowColChange;
        public event EventHandler ChangeEdit;
        public event RangeEventHandler BeforeRowColChange;
        public event RangeEventHandler AfterRowColChange;
        public event RangeEventHandler AfterScroll;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler StartEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellChanged;
        public event RowColEventHandler BeforeCollapse;
        public event RowColEventHandler AfterCollapse;
        public event ValidateEditEventHandler ValidateEdit;
        public event KeyEditEventHandler KeyDownEdit;
        public event SortColEventHandler BeforeSort;

        private void InitView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = SystemColors.Window;
            vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
            hbar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            vbar.Scroll += (s, e) => ScrollTo(e.NewValue, leftIndex);
            hbar.Scroll += (s, e) => ScrollTo(topIndex, e.NewValue);
            Controls.Add(vbar);
            Controls.Add(hbar);
        }

        protected override void OnScrollBarsChanged()
        {
            Changed();
        }

        public Control Editor { get { return editor; } }

        protected virtual void OnSelChange(EventArgs e) { if (SelChange != null) SelChange(this, e); }
        protected virtual void OnRowColChange(EventArgs e) { if (RowColChange != null) RowColChange(this, e); }
        protected virtual void OnChangeEdit(EventArgs e) { if (ChangeEdit != null) ChangeEdit(this, e); }
        protected virtual void OnBeforeRowColChange(RangeEventArgs e) { if (BeforeRowColChange != null) BeforeRowColChange(this, e); }
        protected virtual void OnAfterRowColChange(RangeEventArgs e) { if (AfterRowColChange != null) AfterRowColChange(this, e); }
        protected virtual void OnAfterScroll(RangeEventArgs e) { if (AfterScroll != null) AfterScroll(this, e); }
        protected virtual void OnBeforeEdit(RowColEventArgs e) { if (BeforeEdit != null) BeforeEdit(this, e); }
        protected virtual void OnStartEdit(RowColEventArgs e) { if (StartEdit != null) StartEdit(this, e); }
        protected virtual void OnAfterEdit(RowColEventArgs e) { if (AfterEdit != null) AfterEdit(this, e); }
        protected virtual void OnCellChanged(RowColEventArgs e) { if (CellChanged != null) CellChanged(this, e); }
        protected virtual void OnBeforeCollapse(RowColEventArgs e) { if (BeforeCollapse != null) BeforeCollapse(this, e); }
        protected virtual void OnAfterCollapse(RowColEventArgs e) { if (AfterCollapse != null) AfterCollapse(this, e); }
        protected virtual void OnValidateEdit(ValidateEditEventArgs e) { if (ValidateEdit != null) ValidateEdit(this, e); }
        protected virtual void OnKeyDownEdit(KeyEditEventArgs e) { if (KeyDownEdit != null) KeyDownEdit(this, e); }
        protected virtual void OnBeforeSort(SortColEventArgs e) { if (BeforeSort != null) BeforeSort(this, e); }

        // ---- layout ----

        private List<int> ScrollRows()
        {
            return ShownRows();
        }

        private List<int> ScrollCols()
        {
            var list = new List<int>();
            for (int i = Cols.Fixed + Cols.Frozen; i < Cols.Count; i++)
                if (Cols[i].Visible) list.Add(i);
            return list;
        }

        private Rectangle DataArea
        {
            get
            {
                return new Rectangle(0, 0, ClientSize.Width - (vShown ? vbar.Width : 0), ClientSize.Height - (hShown ? hbar.Height : 0));
            }
        }

        // The rows on screen with their tops, fixed and frozen ones first.
        private List<KeyValuePair<int, int>> RowLayout()
        {
            EnsureLayout();
            var result = new List<KeyValuePair<int, int>>();
            int y = 0, bottom = DataArea.Height;
            for (int i = 0; i < Math.Min(Rows.Fixed + Rows.Frozen, Rows.Count); i++)
                if (Rows[i].Visible) { result.Add(new KeyValuePair<int, int>(i, y)); y += Rows[i].HeightDisplay; }
            var scroll = ScrollRows();
            for (int k = topIndex; k < scroll.Count && y < bottom; k++)
            {
                result.Add(new KeyValuePair<int, int>(scroll[k], y));
                y += Rows[scroll[k]].HeightDisplay;
            }
            return result;
        }

        // The columns on screen with their lefts and widths; with ExtendLastCol the last one fills the width.
        private List<Tuple<int, int, int>> ColLayout()
        {
            EnsureLayout();
            var result = new List<Tuple<int, int, int>>();
            int x = 0, right = DataArea.Width;
            for (int i = 0; i < Math.Min(Cols.Fixed + Cols.Frozen, Cols.Count); i++)
                if (Cols[i].Visible) { result.Add(Tuple.Create(i, x, Cols[i].WidthDisplay)); x += Cols[i].WidthDisplay; }
            var scroll = ScrollCols();
            for (int k = leftIndex; k < scroll.Count && x < right; k++)
            {
                result.Add(Tuple.Create(scroll[k], x, Cols[scroll[k]].WidthDisplay));
                x += Cols[scroll[k]].WidthDisplay;
            }
            if (ExtendLastCol && result.Count > 0 && leftIndex == 0)
            {
                var last = result[result.Count - 1];
                if (last.Item2 + last.Item3 < right) result[result.Count - 1] = Tuple.Create(last.Item1, last.Item2, right - last.Item2);
            }
            return result;
        }

        private int RowsThatFit(List<int> scroll, int from)
        {
            int fixedHeight = 0;
            for (int i = 0; i < Math.Min(Rows.Fixed + Rows.Frozen, Rows.Count); i++) if (Rows[i].Visible) fixedHeight += Rows[i].HeightDisplay;
            int room = DataArea.Height - fixedHeight, n = 0;
            for (int k = from; k < scroll.Count && room >= Rows[scroll[k]].HeightDisplay; k++, n++) room -= Rows[scroll[k]].HeightDisplay;
            return Math.Max(1, n);
        }

        internal void UpdateScrollBars()
        {
            if (vbar == null) return;
            layoutDirty = false;
            var rows = ScrollRows();
            var cols = ScrollCols();
            int totalHeight = 0, totalWidth = 0;
            foreach (var r in Rows.list) if (r.Visible) totalHeight += r.HeightDisplay;
            foreach (var c in Cols.list) if (c.Visible) totalWidth += c.WidthDisplay;
            vShown = (ScrollBars & ScrollBars.Vertical) != 0 && totalHeight > ClientSize.Height;
            vbar.Visible = vShown;
            hShown = (ScrollBars & ScrollBars.Horizontal) != 0 && totalWidth > DataArea.Width;
            hbar.Visible = hShown;
            topIndex = Math.Min(topIndex, MaxTop(rows));
            leftIndex = Math.Min(leftIndex, MaxLeft(cols));
            if (vShown)
            {
                vbar.Maximum = Math.Max(0, rows.Count - 1);
                vbar.LargeChange = RowsThatFit(rows, topIndex);
                vbar.Value = Math.Min(topIndex, vbar.Maximum);
            }
            if (hShown)
            {
                hbar.Maximum = Math.Max(0, cols.Count - 1);
                hbar.LargeChange = 1;
                hbar.Value = Math.Min(leftIndex, hbar.Maximum);
            }
        }

        // The last top that still fills the screen: the one that shows the last row at the bottom.
        private int MaxTop(List<int> rows)
        {
            return rows.Count == 0 ? 0 : FirstTopShowing(rows, rows.Count - 1);
        }

        // The last left column that still fills the width with the columns after it.
        private int MaxLeft(List<int> cols)
        {
            int room = DataArea.Width;
            for (int i = 0; i < Math.Min(Cols.Fixed + Cols.Frozen, Cols.Count); i++) if (Cols[i].Visible) room -= Cols[i].WidthDisplay;
            int k = cols.Count;
            while (k > 0 && room >= Cols[cols[k - 1]].WidthDisplay) room -= Cols[cols[--k]].WidthDisplay;
            return Math.Min(k, Math.Max(0, cols.Count - 1));
        }

        private void ScrollTo(int top, int left)
        {
            var old = new CellRange(this, TopRow, LeftCol, BottomRow, RightCol);
            var rows = ScrollRows();
            topIndex = Math.Max(0, Math.Min(top, MaxTop(rows)));
            leftIndex = Math.Max(0, Math.Min(left, MaxLeft(ScrollCols())));
            if (vShown) vbar.Value = Math.Min(topIndex, vbar.Maximum);
            if (hShown) hbar.Value = Math.Min(leftIndex, hbar.Maximum);
            Invalidate();
            OnAfterScroll(new RangeEventArgs(old, new CellRange(this, TopRow, LeftCol, BottomRow, RightCol)));
        }

        // The first scrollable row on screen.
        public int TopRow
        {
            get { var rows = ScrollRows(); return topIndex < rows.Count ? rows[topIndex] : -1; }
            set { var k = ScrollRows().IndexOf(value); if (k >= 0) ScrollTo(k, leftIndex); }
        }

        public int LeftCol
        {
            get { var cols = ScrollCols(); return leftIndex < cols.Count ? cols[leftIndex] : -1; }
            set { var k = ScrollCols().IndexOf(value); if (k >= 0) ScrollTo(topIndex, k); }
        }

        public int BottomRow
        {
            get { var l = RowLayout(); return l.Count > 0 ? l[l.Count - 1].Key : -1; }
        }

        public int RightCol
        {
            get { var l = ColLayout(); return l.Count > 0 ? l[l.Count - 1].Item1 : -1; }
        }

        // Scrolls so that the cell is on screen.
        public bool ShowCell(int row, int col)
        {
            if (!redraw || vbar == null) return false;
            EnsureLayout();
            var rows = ScrollRows();
            int k = rows.IndexOf(row);
            if (k >= 0)
            {
                if (k < topIndex) ScrollTo(k, leftIndex);
                else
                {
                    int fit = RowsThatFit(rows, topIndex);
                    if (k >= topIndex + fit) ScrollTo(FirstTopShowing(rows, k), leftIndex);
                }
            }
            return true;
        }

        private int FirstTopShowing(List<int> rows, int k)
        {
            int top = k;
            while (top > 0 && RowsThatFit(rows, top - 1) > k - top + 1) top--;
            return top;
        }

        public Rectangle GetCellRect(int row, int col)
        {
            var r = RowLayout().FirstOrDefault(p => p.Key == row);
            var c = ColLayout().FirstOrDefault(p => p.Item1 == col);
            if (c == null || (r.Value == 0 && r.Key != row)) return Rectangle.Empty;
            return new Rectangle(c.Item2, r.Value, c.Item3, Rows[row].HeightDisplay);
        }

        public HitTestInfo HitTest()
        {
            return HitTest(PointToClient(Control.MousePosition));
        }

        public HitTestInfo HitTest(int x, int y)
        {
            return HitTest(new Point(x, y));
        }

        public HitTestInfo HitTest(Point p)
        {
            int row = -1, col = -1;
            foreach (var r in RowLayout())
                if (p.Y >= r.Value && p.Y < r.Value + Rows[r.Key].HeightDisplay) row = r.Key;
            foreach (var c in ColLayout())
                if (p.X >= c.Item2 && p.X < c.Item2 + c.Item3) col = c.Item1;
            var type = HitTestTypeEnum.None;
            if (row >= 0 && col >= 0)
            {
                if (row < Rows.Fixed) type = HitTestTypeEnum.ColumnHeader;
                else if (col < Cols.Fixed) type = HitTestTypeEnum.RowHeader;
                else if (col == Tree.Column && Rows[row].isNode && Tree.Style != TreeStyleFlags.None && p.X < GetCellRect(row, col).X + TreeIndent(row)) type = HitTestTypeEnum.OutlineTree;
                else if (GetCellCheck(row, col) != CheckEnum.None && p.X < GetCellRect(row, col).X + 18) type = HitTestTypeEnum.Checkbox;
                else type = HitTestTypeEnum.Cell;
            }
            return new HitTestInfo(row, col, type, p);
        }

        // The room the tree takes at the left of the tree column: one indent a level, and one for the symbol.
        private int TreeIndent(int row)
        {
            if (Tree.Column < 0 || row < Rows.Fixed) return 0;
            var r = Rows[row];
            int level = r.isNode ? r.level : LevelOfData(row) + 1;
            return Math.Max(0, level + 1) * Tree.Indent;
        }

        private int LevelOfData(int row)
        {
            for (int i = row - 1; i >= Rows.Fixed; i--) if (Rows[i].isNode && Rows[i].subtotal == null) return Rows[i].level;
            return -1;
        }

        private bool HasTree()
        {
            return Tree.Column >= 0 && Tree.Style != TreeStyleFlags.None && Rows.list.Any(r => r.isNode && r.subtotal == null);
        }

        // ---- sizes ----

        public void AutoSizeCols()
        {
            AutoSizeCols(0);
        }

        // extraSpace: pixels added to each column's fitted width.
        public void AutoSizeCols(int extraSpace)
        {
            for (int c = 0; c < Cols.Count; c++) AutoSizeCol(c, extraSpace);
        }

        public void AutoSizeCol(int col)
        {
            AutoSizeCol(col, 0);
        }

        private void AutoSizeCol(int col, int extraSpace)
        {
            using (var g = CreateGraphics())
            {
                int width = 0;
                // A Boolean column's cells and checked cells leave room for the check box painted beside the text.
                for (int r = 0; r < Rows.Count; r++)
                    width = Math.Max(width, (int)g.MeasureString(GetDataDisplay(r, col), StyleOf(r, col).Font).Width + 6 + (col == Tree.Column ? TreeIndent(r) : 0)
                        + (Cols[col].DataType == typeof(bool) || GetCellCheck(r, col) != CheckEnum.None ? 16 : 0));
                Cols[col].Width = width + extraSpace;
            }
        }

        public void AutoSizeRows()
        {
            for (int r = 0; r < Rows.Count; r++) AutoSizeRow(r);
        }

        public void AutoSizeRow(int row)
        {
            using (var g = CreateGraphics())
            {
                int height = 0;
                for (int c = 0; c < Cols.Count; c++)
                {
                    var style = StyleOf(row, c);
                    var size = style.WordWrap
                        ? g.MeasureString(GetDataDisplay(row, c), style.Font, Math.Max(1, Cols[c].WidthDisplay - 4))
                        : g.MeasureString(GetDataDisplay(row, c), style.Font);
                    height = Math.Max(height, (int)Math.Ceiling(size.Height) + 4);
                }
                Rows[row].Height = height;
            }
        }

        // ---- painting ----

        // The style a cell is drawn with: its own, else its row's, else its column's, else Fixed or Normal.
        private CellStyle StyleOf(int row, int col)
        {
            var own = GetCellStyle(row, col);
            if (own != null) return own;
            if (Rows[row].Style != null) return Rows[row].Style;
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            if (!isFixed && Cols[col].Style != null) return Cols[col].Style;
            return isFixed ? Styles.Fixed : Styles.Normal;
        }

        private bool IsSelected(int row, int col)
        {
            if (row < Rows.Fixed || col < Cols.Fixed || this.row < 0) return false;
            switch (SelectionMode)
            {
                case SelectionModeEnum.Row:
                case SelectionModeEnum.RowRange:
                    return row >= Math.Min(this.row, rowSel) && row <= Math.Max(this.row, rowSel);
                case SelectionModeEnum.ListBox:
                    return Rows[row].Selected || row == this.row;
                case SelectionModeEnum.Cell:
                    return row == this.row && col == this.col;
                default:
                    return Selection.Contains(row, col);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!redraw) return;
            var g = e.Graphics;
            // A transparent grid (designers set it) shows its parent's background, painted before OnPaint.
            if (BackColor.A == 255) g.Clear(BackColor);
            var rows = RowLayout();
            var cols = ColLayout();
            bool highlight = HighLight == HighLightEnum.Always || (HighLight == HighLightEnum.WithFocus && ContainsFocus);
            bool tree = HasTree();
            var painted = new HashSet<Tuple<int, int>>();
            foreach (var r in rows)
                foreach (var c in cols)
                {
                    if (painted.Contains(Tuple.Create(r.Key, c.Item1))) continue;
                    var rect = new Rectangle(c.Item2, r.Value, c.Item3, Rows[r.Key].HeightDisplay);
                    var range = GetMergedRange(r.Key, c.Item1);
                    if (!range.IsSingleCell)
                        foreach (var mr in rows.Where(x => range.ContainsRow(x.Key)))
                            foreach (var mc in cols.Where(x => x.Item1 >= range.LeftCol && x.Item1 <= range.RightCol))
                            {
                                painted.Add(Tuple.Create(mr.Key, mc.Item1));
                                rect = Rectangle.Union(rect, new Rectangle(mc.Item2, mr.Value, mc.Item3, Rows[mr.Key].HeightDisplay));
                            }
                    PaintCell(g, r.Key, c.Item1, rect, highlight && IsSelected(r.Key, c.Item1), tree);
                    var border = StyleOf(r.Key, c.Item1).Border;
                    if (border.Width <= 0) continue;
                    using (var pen = new Pen(border.Color, border.Width))
                    {
                        if (border.Direction != BorderDirEnum.Horizontal) g.DrawLine(pen, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom - 1);
                        if (border.Direction != BorderDirEnum.Vertical) g.DrawLine(pen, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                    }
                }
            if (FocusRect != FocusRectEnum.None && row >= Rows.Fixed && col >= 0 && row < Rows.Count && col < Cols.Count)
            {
                var focus = GetCellRect(row, col);
                if (!focus.IsEmpty) ControlPaint.DrawFocusRectangle(g, focus);
            }
            if (BorderStyle != C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        // The cells drawn as one with this one: along a row that allows merging, or down a column that does,
        // while they show the same text. RestrictCols merges down only where the columns to the left match too,
        // RestrictRows along only where the rows above do; FixedOnly merges fixed cells alone.
        public CellRange GetMergedRange(int row, int col)
        {
            var single = new CellRange(this, row, col, row, col);
            if (AllowMerging == AllowMergingEnum.None || row < 0 || col < 0) return single;
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            if (AllowMerging == AllowMergingEnum.FixedOnly && !isFixed) return single;
            var text = GetDataDisplay(row, col);
            if (text.Length == 0) return single;
            int r1 = row, r2 = row, c1 = col, c2 = col;
            if (Rows[row].AllowMerging)
            {
                while (c1 > 0 && MergesAlong(row, c1 - 1, text, c1)) c1--;
                while (c2 < Cols.Count - 1 && MergesAlong(row, c2 + 1, text, c2)) c2++;
            }
            else if (Cols[col].AllowMerging)
            {
                while (r1 > 0 && MergesDown(r1 - 1, col, text, r1)) r1--;
                while (r2 < Rows.Count - 1 && MergesDown(r2 + 1, col, text, r2)) r2++;
            }
            return new CellRange(this, r1, c1, r2, c2);
        }

        private bool MergesAlong(int row, int col, string text, int neighbour)
        {
            if ((col < Cols.Fixed) != (neighbour < Cols.Fixed) || GetDataDisplay(row, col) != text) return false;
            if (AllowMerging != AllowMergingEnum.RestrictRows) return true;
            for (int r = 0; r < row; r++) if (GetDataDisplay(r, col) != GetDataDisplay(r, neighbour)) return false;
            return true;
        }

        private bool MergesDown(int row, int col, string text, int neighbour)
        {
            if ((row < Rows.Fixed) != (neighbour < Rows.Fixed) || GetDataDisplay(row, col) != text) return false;
            if (AllowMerging != AllowMergingEnum.RestrictCols) return true;
            for (int c = 0; c < col; c++) if (GetDataDisplay(row, c) != GetDataDisplay(neighbour, c)) return false;
            return true;
        }

        private void PaintCell(Graphics g, int row, int col, Rectangle rect, bool selected, bool tree)
        {
            var style = StyleOf(row, col);
            var back = selected ? Styles.Highlight.BackColor : style.BackColor;
            var fore = selected ? Styles.Highlight.ForeColor : style.ForeColor;
            using (var brush = new SolidBrush(back)) g.FillRectangle(brush, rect);
            var content = rect;
            content.Inflate(-2, 0);
            if (tree && col == Tree.Column && row >= Rows.Fixed)
            {
                int indent = TreeIndent(row);
                var r = Rows[row];
                if (r.isNode && r.subtotal == null && (Tree.Style & TreeStyleFlags.Symbols) != 0 && LastDescendant(row) > row)
                {
                    var box = new Rectangle(content.X + indent - Tree.Indent + 3, rect.Y + rect.Height / 2 - 4, 9, 9);
                    using (var pen = new Pen(Tree.LineColor))
                    {
                        g.DrawRectangle(pen, box);
                        g.DrawLine(pen, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                        if (r.collapsed) g.DrawLine(pen, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                    }
                }
                content.X += indent;
                content.Width -= indent;
            }
            var check = GetCellCheck(row, col);
            if (check != CheckEnum.None)
            {
                var box = new Rectangle(content.X, rect.Y + (rect.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (check == CheckEnum.Checked ? ButtonState.Checked : ButtonState.Normal));
                content.X += 16;
                content.Width -= 16;
            }
            var image = GetCellImage(row, col) ?? GetData(row, col) as Image;
            if (image != null)
            {
                int h = Math.Min(image.Height, rect.Height);
                int w = image.Height == 0 ? 0 : image.Width * h / image.Height;
                var at = Cols[col].ImageAlign == ImageAlignEnum.CenterCenter && !(GetData(row, col) is string)
                    ? new Rectangle(rect.X + (rect.Width - w) / 2, rect.Y + (rect.Height - h) / 2, w, h)
                    : new Rectangle(content.X, rect.Y + (rect.Height - h) / 2, w, h);
                g.DrawImage(image, at);
                if (GetData(row, col) is Image) return;
                content.X += w + 2;
                content.Width -= w + 2;
            }
            if (check != CheckEnum.None && GetData(row, col) is bool) return;
            var text = GetDataDisplay(row, col);
            if (text.Length == 0 || content.Width <= 0) return;
            var align = Rows[row].Style == null && GetCellStyle(row, col) == null && Cols[col].HasTextAlign && row >= Rows.Fixed ? Cols[col].TextAlign : style.TextAlign;
            TextRenderer.DrawText(g, text, style.Font, content, fore, Flags(align, GetData(row, col), style.WordWrap));
        }

        private static TextFormatFlags Flags(TextAlignEnum align, object value, bool wrap)
        {
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var name = align.ToString();
            if (name.StartsWith("General")) name = (value is IConvertible && !(value is string) && !(value is bool) && !(value is DateTime) ? "Right" : "Left") + name.Substring(7);
            if (name.StartsWith("Center")) flags |= TextFormatFlags.HorizontalCenter;
            else if (name.StartsWith("Right")) flags |= TextFormatFlags.Right;
            if (name.EndsWith("Top")) flags |= TextFormatFlags.Top;
            else if (name.EndsWith("Bottom")) flags |= TextFormatFlags.Bottom;
            else flags |= TextFormatFlags.VerticalCenter;
            return flags;
        }

        // ---- mouse and keys ----

        // The MouseDown event comes after the grid has moved to the clicked cell: handlers read Row and Col as that cell.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused) Focus();
            MouseDownOnCell(e);
            base.OnMouseDown(e);
        }

        private void MouseDownOnCell(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var hit = HitTest(e.X, e.Y);
            if (hit.Row < 0 || hit.Column < 0) return;
            switch (hit.Type)
            {
                case HitTestTypeEnum.OutlineTree:
                    var node = Rows[hit.Row].Node;
                    node.Collapsed = !node.Collapsed;
                    return;
                case HitTestTypeEnum.ColumnHeader:
                    if (AllowSorting != AllowSortingEnum.None && Cols[hit.Column].AllowSorting && hit.Row == Rows.Fixed - 1)
                    {
                        sortDescending = sortCol == hit.Column && !sortDescending;
                        sortCol = hit.Column;
                        Sort(sortDescending ? SortFlags.Descending : SortFlags.Ascending, hit.Column);
                    }
                    return;
                case HitTestTypeEnum.RowHeader:
                    SelectRowOrCell(hit.Row, Cols.Fixed < Cols.Count ? Cols.Fixed : hit.Column, ModifierKeys);
                    return;
            }
            SelectRowOrCell(hit.Row, hit.Column, ModifierKeys);
            if (hit.Type == HitTestTypeEnum.Checkbox && CanEdit(hit.Row, hit.Column))
            {
                var args = new RowColEventArgs(hit.Row, hit.Column);
                OnBeforeEdit(args);
                if (args.Cancel) return;
                SetCellCheck(hit.Row, hit.Column, GetCellCheck(hit.Row, hit.Column) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
                OnAfterEdit(args);
            }
        }
        private int sortCol = -1;
        private bool sortDescending;

        // In the row modes Col and ColSel stay on the clicked column (handlers test ColSel against it); IsSelected
        // still highlights the whole row.
        private void SelectRowOrCell(int r, int c, Keys modifiers)
        {
            switch (SelectionMode)
            {
                case SelectionModeEnum.Row:
                    Select(r, c);
                    break;
                case SelectionModeEnum.RowRange:
                    if ((modifiers & Keys.Shift) != 0 && row >= Rows.Fixed) Select(row, col, r, c);
                    else Select(r, c);
                    break;
                case SelectionModeEnum.ListBox:
                    if ((modifiers & Keys.Control) != 0) Rows[r].Selected = !Rows[r].Selected;
                    else { foreach (var x in Rows.list) x.Selected = false; Rows[r].Selected = true; }
                    Select(r, c);
                    Invalidate();
                    break;
                case SelectionModeEnum.CellRange:
                case SelectionModeEnum.Default:
                    if ((modifiers & Keys.Shift) != 0 && row >= Rows.Fixed) Select(row, col, r, c);
                    else Select(r, c);
                    break;
                default:
                    Select(r, c);
                    break;
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var hit = HitTest();
            if (hit.Type == HitTestTypeEnum.Cell && CanEdit(hit.Row, hit.Column)) StartEditing(hit.Row, hit.Column);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vShown) ScrollTo(topIndex - Math.Sign(e.Delta) * 3, leftIndex);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: return true;
                case Keys.Tab: return KeyActionTab != KeyActionEnum.None;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Rows.Count <= Rows.Fixed) return;
            int r = Math.Max(row, Rows.Fixed), c = Math.Max(col, Cols.Fixed);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveTo(PrevRow(r), c); break;
                case Keys.Down: MoveTo(NextRow(r), c); break;
                case Keys.Left: MoveTo(r, Math.Max(Cols.Fixed, c - 1)); break;
                case Keys.Right: MoveTo(r, Math.Min(Cols.Count - 1, c + 1)); break;
                case Keys.PageDown: MoveTo(Math.Min(Rows.Count - 1, r + RowsThatFit(ScrollRows(), topIndex)), c); break;
                case Keys.PageUp: MoveTo(Math.Max(Rows.Fixed, r - RowsThatFit(ScrollRows(), topIndex)), c); break;
                case Keys.Home: MoveTo(Rows.Fixed, c); break;
                case Keys.End: MoveTo(Rows.Count - 1, c); break;
                case Keys.F2: if (CanEdit(r, c)) StartEditing(r, c); break;
                case Keys.Enter: KeyAction(KeyActionEnter, r, c); break;
                case Keys.Tab: KeyAction(KeyActionTab, r, c); break;
                default: return;
            }
            e.Handled = true;
        }

        private void MoveTo(int r, int c)
        {
            SelectRowOrCell(r, c, ModifierKeys);
        }

        private int NextRow(int r)
        {
            var rows = ScrollRows();
            var next = rows.FirstOrDefault(i => i > r);
            return next > r ? next : r;
        }

        private int PrevRow(int r)
        {
            var rows = ScrollRows();
            var prev = rows.LastOrDefault(i => i < r);
            return prev >= Rows.Fixed && prev < r ? prev : r;
        }

        private void KeyAction(KeyActionEnum action, int r, int c)
        {
            switch (action)
            {
                case KeyActionEnum.MoveDown:
                    MoveTo(NextRow(r), c);
                    break;
                case KeyActionEnum.MoveAcross:
                    if (c + 1 < Cols.Count) MoveTo(r, c + 1);
                    else MoveTo(NextRow(r), Cols.Fixed);
                    break;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || row < Rows.Fixed || col < 0) return;
            if (CanEdit(row, col))
            {
                StartEditing(row, col);
                var box = editor as TextBox;
                if (box != null) { box.Text = e.KeyChar.ToString(); box.SelectionStart = 1; }
                e.Handled = true;
            }
            else if (AutoSearch == AutoSearchEnum.FromTop)
            {
                if ((DateTime.Now - lastSearchKey).TotalSeconds > 1) searchText = string.Empty;
                lastSearchKey = DateTime.Now;
                searchText += e.KeyChar;
                int found = FindRow(searchText, Rows.Fixed, col, false, false, false);
                if (found >= 0) SelectRowOrCell(found, col, Keys.None);
                e.Handled = true;
            }
        }

        // ---- editing ----

        private bool CanEdit(int r, int c)
        {
            return AllowEditing && r >= Rows.Fixed && c >= Cols.Fixed && Cols[c].AllowEditing && Rows[r].AllowEditing && Rows[r].subtotal == null;
        }

        public bool StartEditing()
        {
            return StartEditing(row, col);
        }

        // Opens an editor over the cell: a text box, or a drop-down list where the column has a ComboList.
        public bool StartEditing(int r, int c)
        {
            if (editor != null) FinishEditing();
            var args = new RowColEventArgs(r, c);
            OnBeforeEdit(args);
            if (args.Cancel) return false;
            Select(r, c);
            ShowCell(r, c);
            var rect = GetCellRect(r, c);
            var style = StyleOf(r, c);
            var list = Cols[c].ComboList;
            if (!string.IsNullOrEmpty(list))
            {
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange(list.Split('|'));
                combo.SelectedItem = GetDataDisplay(r, c);
                combo.SelectedIndexChanged += (s, e) => OnChangeEdit(EventArgs.Empty);
                editor = combo;
            }
            else
            {
                var box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Text = GetDataDisplay(r, c) };
                box.TextChanged += (s, e) => OnChangeEdit(EventArgs.Empty);
                editor = box;
            }
            editor.Font = style.Font;
            editor.Bounds = rect;
            editor.KeyDown += EditorKeyDown;
            editor.Leave += (s, e) => { if (editor != null) FinishEditing(); };
            editRow = r;
            editCol = c;
            Controls.Add(editor);
            editor.Focus();
            OnStartEdit(args);
            return true;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            var args = new KeyEditEventArgs(editRow, editCol, e.KeyData);
            OnKeyDownEdit(args);
            if (args.Handled) { e.Handled = true; return; }
            if (e.KeyCode == Keys.Escape) { FinishEditing(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter)
            {
                int r = editRow, c = editCol;
                e.Handled = e.SuppressKeyPress = true;
                if (FinishEditing()) { Focus(); KeyAction(KeyActionEnter, r, c); }
            }
        }

        public bool FinishEditing()
        {
            return FinishEditing(false);
        }

        // Closes the editor; unless cancelled, the text goes into the cell when ValidateEdit lets it.
        public bool FinishEditing(bool cancel)
        {
            if (editor == null) return true;
            int r = editRow, c = editCol;
            if (!cancel)
            {
                var validate = new ValidateEditEventArgs(r, c);
                OnValidateEdit(validate);
                if (validate.Cancel) return false;
                var text = editor.Text;
                object old = GetData(r, c);
                object value = text;
                if (old != null && !(old is string) && !(old is DBNull) && text.Length > 0)
                {
                    try { value = Convert.ChangeType(text, old.GetType()); } catch (FormatException) { }
                }
                if (!SetData(r, c, value)) return false;
            }
            var closing = editor;
            editor = null;
            editRow = editCol = -1;
            Controls.Remove(closing);
            closing.Dispose();
            if (!cancel) OnAfterEdit(new RowColEventArgs(r, c));
            return true;
        }
    }
}
