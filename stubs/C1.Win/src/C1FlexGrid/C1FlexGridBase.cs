// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): the grid's data side. It holds rows,
// columns and cells, binds to a list (DataTable, DataView, DataSet or list of objects), keeps the selection,
// finds, sorts, writes subtotal and tree rows and saves its cells as text. Painting, mouse, keys and editing are in C1FlexGridBase.View.cs.
// A cell's check is the one set on it, else its Boolean value's; a Boolean column's data cell with no value is unticked.
// ColumnInfo also reads a plain column list of this project's own making (not the vendor's format), as the POPs form
// .resx files hold it: "Columns:" then comma-separated entries, each "Name" or "Name=Caption", empty for an unnamed
// column, or "#" for an unnamed fixed column (leading ones only); the grid then has exactly those columns. A name may
// end in ":Type", a System type (say "SEL:Boolean"), which becomes the column's DataType; then, before any "=Caption",
// "/Width" gives the width in pixels, "/0" hides the column (say "#/0,SNO/0,QTY/34,PRICE:Double/55=Amount"). Any other
// string is kept and ignored, as the placeholders in the .resx files are.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase : C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl, ISupportInitialize
    {
        private readonly Dictionary<Row, Node> nodes = new Dictionary<Row, Node>();
        private readonly Dictionary<Tuple<Row, Column>, CellStyle> cellStyles = new Dictionary<Tuple<Row, Column>, CellStyle>();
        private readonly Dictionary<Tuple<Row, Column>, CheckEnum> cellChecks = new Dictionary<Tuple<Row, Column>, CheckEnum>();
        private readonly Dictionary<Tuple<Row, Column>, Image> cellImages = new Dictionary<Tuple<Row, Column>, Image>();
        private object dataSource;
        private string dataMember = string.Empty;
        private IList boundList;
        private PropertyDescriptorCollection boundProps;
        private bool redraw = true;
        private int row = -1, col = -1, rowSel = -1, colSel = -1;
        private string columnInfo, styleInfo;

        public C1FlexGridBase()
        {
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Tree = new GridTree(this);
            Rows.Count = 50;
            Rows.Fixed = 1;
            Cols.Count = 10;
            Cols.Fixed = 1;
            InitView();
        }

        public RowCollection Rows { get; private set; }
        public ColumnCollection Cols { get; private set; }
        public CellStyleCollection Styles { get; private set; }
        public GridTree Tree { get; private set; }

        public bool AllowEditing { get; set; } = true;
        public bool AllowDelete { get; set; }
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.Columns;
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public AllowMergingEnum AllowMerging { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }
        public bool AutoClipboard { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool AutoResize { get; set; }
        public DropModeEnum DropMode { get; set; }
        public DragModeEnum DragMode { get; set; }
        public EditFlags EditOptions { get; set; }
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Solid;
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab { get; set; } = KeyActionEnum.None;
        public ScrollFlags ScrollOptions { get; set; }
        public SelectionModeEnum SelectionMode { get; set; }
        public bool ShowCursor { get; set; }
        public bool ShowErrors { get; set; }
        public bool ShowSort { get; set; } = true;
        public SubtotalPositionEnum SubtotalPosition { get; set; } = SubtotalPositionEnum.BelowData;
        public VisualStyle VisualStyle { get; set; }

        public bool ExtendLastCol
        {
            get { return extendLastCol; }
            set { extendLastCol = value; Changed(); }
        }
        private bool extendLastCol;

        // While false, the grid does not paint.
        public bool Redraw
        {
            get { return redraw; }
            set { redraw = value; if (value) Changed(); }
        }

        // The layout of the columns: "count,fixed,...,Columns:i{Key:Value;...}\t...", as the designer writes it.
        public string ColumnInfo
        {
            get { return columnInfo; }
            set { columnInfo = value; ApplyColumnInfo(value); }
        }

        // The named styles, as the designer writes them; kept as given.
        public string StyleInfo
        {
            get { return styleInfo; }
            set { styleInfo = value; }
        }

        private void ApplyColumnInfo(string info)
        {
            if (string.IsNullOrEmpty(info)) return;
            if (info.StartsWith("Columns:", StringComparison.Ordinal)) { ApplyColumnList(info.Substring(8)); return; }
            int colon = info.IndexOf("Columns:", StringComparison.Ordinal);
            if (colon < 0) return;
            var head = info.Substring(0, colon).Split(',');
            int n;
            if (head.Length > 0 && int.TryParse(head[0], out n)) Cols.Count = n;
            if (head.Length > 1 && int.TryParse(head[1], out n)) Cols.Fixed = n;
            foreach (var entry in info.Substring(colon + 8).Split('\t'))
            {
                int brace = entry.IndexOf('{');
                int index;
                if (brace < 0 || !int.TryParse(entry.Substring(0, brace), out index) || index >= Cols.Count) continue;
                var column = Cols[index];
                var body = entry.Substring(brace + 1).TrimEnd('}');
                foreach (var pair in CellStyle.SplitPairs(body))
                {
                    switch (pair.Key)
                    {
                        case "Width": column.Width = int.Parse(pair.Value, CultureInfo.InvariantCulture); break;
                        case "Name": column.Name = pair.Value; break;
                        case "Caption": column.Caption = pair.Value; break;
                        case "Visible": column.Visible = bool.Parse(pair.Value); break;
                        case "AllowSorting": column.AllowSorting = bool.Parse(pair.Value); break;
                        case "AllowEditing": column.AllowEditing = bool.Parse(pair.Value); break;
                        case "AllowMerging": column.AllowMerging = bool.Parse(pair.Value); break;
                        case "Style": column.StyleNew.ParseString(pair.Value); break;
                    }
                }
            }
        }

        // The plain list: "#,A,B=Caption of B,,D" gives a fixed column, then A, B, an unnamed one and D.
        private void ApplyColumnList(string list)
        {
            var entries = list.Split(',');
            Cols.Count = entries.Length;
            Cols.Fixed = entries.TakeWhile(e => e.Split('/')[0].Trim() == "#").Count();
            for (int i = 0; i < entries.Length; i++)
            {
                var entry = entries[i].Trim();
                int eq = entry.IndexOf('=');
                var name = eq < 0 ? entry : entry.Substring(0, eq).Trim();
                int slash = name.IndexOf('/');
                Cols[i].Width = slash < 0 ? -1 : int.Parse(name.Substring(slash + 1), CultureInfo.InvariantCulture);
                Cols[i].Visible = Cols[i].Width != 0;
                if (slash >= 0) name = name.Substring(0, slash).Trim();
                if (name == "#") name = string.Empty;
                int colon = name.IndexOf(':');
                Cols[i].DataType = colon < 0 ? null : Type.GetType("System." + name.Substring(colon + 1).Trim(), true);
                if (colon >= 0) name = name.Substring(0, colon).Trim();
                Cols[i].Name = name;
                Cols[i].Caption = eq < 0 ? (name.Length == 0 ? null : name) : entry.Substring(eq + 1).Trim();
            }
        }

        // Rows, columns or cells changed: the scroll bars are fitted again before the next paint.
        internal void Changed()
        {
            layoutDirty = true;
            if (redraw) Invalidate();
        }
        private bool layoutDirty = true;

        private void EnsureLayout()
        {
            if (layoutDirty) UpdateScrollBars();
        }

        internal Node NodeOf(Row r)
        {
            Node n;
            if (!nodes.TryGetValue(r, out n)) nodes[r] = n = new Node(this, r);
            return n;
        }

        // ---- cells ----

        public object this[int row, int col]
        {
            get { return GetData(row, col); }
            set { SetData(row, col, value); }
        }

        public object this[int row, string colName]
        {
            get { return GetData(row, colName); }
            set { SetData(row, colName, value); }
        }

        public object GetData(int row, string colName)
        {
            return GetData(row, Cols[colName].Index);
        }

        public object GetData(int row, int col)
        {
            var r = Rows[row];
            var c = Cols[col];
            object value;
            if (r.values.TryGetValue(c, out value)) return value;
            if (row == 0 && Rows.Fixed > 0 && c.caption != null) return c.caption;
            var prop = BoundProperty(r, c);
            return prop != null ? prop.GetValue(r.dataItem) : null;
        }

        public bool SetData(int row, string colName, object value)
        {
            return SetData(row, Cols[colName].Index, value);
        }

        public bool SetData(int row, int col, object value)
        {
            return SetData(row, col, value, true);
        }

        // Writes a cell: into the bound item where the row and column are bound, else into the row. With coerce,
        // a value in a scrollable row is changed to the column's DataType ("1"/"0" to a Boolean one as true/false); false
        // tells that it could not be. A check on a fixed row stays beside its caption.
        public bool SetData(int row, int col, object value, bool coerce)
        {
            var r = Rows[row];
            var c = Cols[col];
            if (coerce && row >= Rows.Fixed && c.DataType != null && value != null && !(value is DBNull) && !c.DataType.IsInstanceOfType(value))
            {
                var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                if (type == typeof(bool) && (value as string == "1" || value as string == "0")) value = (string)value == "1";
                try { value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return false; }
            }
            var prop = BoundProperty(r, c);
            var view = r.dataItem as System.Data.DataRowView;
            if (view != null && prop != null && !r.values.ContainsKey(c))
                view.Row[prop.Name] = value ?? DBNull.Value;
            else if (prop != null && !r.values.ContainsKey(c))
                prop.SetValue(r.dataItem, value ?? DBNull.Value);
            else if (row == 0 && Rows.Fixed > 0 && !r.values.ContainsKey(c))
                c.caption = value == null ? null : value.ToString();
            else
                r.values[c] = value;
            Changed();
            OnCellChanged(new RowColEventArgs(row, col));
            return true;
        }

        // The text a cell shows: its value through the column's Format.
        public string GetDataDisplay(int row, int col)
        {
            var value = GetData(row, col);
            if (value == null || value is DBNull) return string.Empty;
            var c = Cols[col];
            var format = row >= Rows.Fixed ? c.Format : null;
            var formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null) return formattable.ToString(format, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        public CheckEnum GetCellCheck(int row, int col)
        {
            CheckEnum check;
            if (cellChecks.TryGetValue(Key(row, col), out check)) return check;
            var value = GetData(row, col);
            if (value is bool) return (bool)value ? CheckEnum.Checked : CheckEnum.Unchecked;
            // A Boolean column's data cell that holds no value shows an unticked box (a subtotal row's, none).
            if (row >= Rows.Fixed && Rows[row].subtotal == null && Cols[col].DataType == typeof(bool) && (value == null || value is DBNull || value as string == "")) return CheckEnum.Unchecked;
            return CheckEnum.None;
        }

        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            var value = GetData(row, col);
            if (row >= Rows.Fixed && (value is bool || (Cols[col].DataType == typeof(bool) && check != CheckEnum.None)))
                SetData(row, col, check == CheckEnum.Checked);
            else
                cellChecks[Key(row, col)] = check;
            Changed();
        }

        public Image GetCellImage(int row, int col)
        {
            Image image;
            return cellImages.TryGetValue(Key(row, col), out image) ? image : null;
        }

        public void SetCellImage(int row, int col, Image image)
        {
            cellImages[Key(row, col)] = image;
            Changed();
        }

        public CellStyle GetCellStyle(int row, int col)
        {
            CellStyle style;
            return cellStyles.TryGetValue(Key(row, col), out style) ? style : null;
        }

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            if (style == null) cellStyles.Remove(Key(row, col));
            else cellStyles[Key(row, col)] = style;
            Changed();
        }

        public void SetCellStyle(int row, int col, string styleName)
        {
            SetCellStyle(row, col, Styles[styleName]);
        }

        private Tuple<Row, Column> Key(int row, int col)
        {
            return Tuple.Create(Rows[row], Cols[col]);
        }

        public CellRange GetCellRange(int row, int col)
        {
            return new CellRange(this, row, col, row, col);
        }

        public CellRange GetCellRange(int row1, int col1, int row2, int col2)
        {
            return new CellRange(this, row1, col1, row2, col2);
        }

        // Adds a row; the items fill its cells from the first column on. A single string is split at tabs.
        public Row AddItem(string item)
        {
            return AddItem(item.Split('\t'));
        }

        public Row AddItem(params object[] items)
        {
            var r = Rows.Add();
            int i = r.Index;
            for (int k = 0; k < items.Length && k < Cols.Count; k++)
                SetData(i, k, items[k]);
            return r;
        }

        public void Clear()
        {
            foreach (var r in Rows.list) r.values.Clear();
            cellStyles.Clear();
            cellChecks.Clear();
            cellImages.Clear();
            Changed();
        }

        // The first row from start on whose cell in col matches the value (as text unless it is no string);
        // -1 when none does.
        public int FindRow(object value, int start, int col, bool wrap)
        {
            var text = value as string;
            if (text != null) return FindRow(text, start, col, false, true, wrap);
            for (int n = 0, i = start; n < Rows.Count; n++, i++)
            {
                if (i >= Rows.Count) { if (!wrap) break; i = Rows.Fixed; }
                if (Equals(GetData(i, col), value)) return i;
            }
            return -1;
        }

        public int FindRow(string value, int start, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int n = 0, i = start; n < Rows.Count; n++, i++)
            {
                if (i >= Rows.Count) { if (!wrap) break; i = Rows.Fixed; }
                var cell = GetDataDisplay(i, col);
                if (fullMatch ? string.Equals(cell, value, comparison) : cell.StartsWith(value ?? string.Empty, comparison)) return i;
            }
            return -1;
        }

        // ---- selection ----

        public int Row
        {
            get { return row; }
            set { Select(value, col < 0 ? Cols.Fixed : col); }
        }

        public int Col
        {
            get { return col; }
            set { Select(row, value); }
        }

        public int RowSel
        {
            get { return rowSel; }
            set { Select(row, col, value, colSel); }
        }

        public int ColSel
        {
            get { return colSel; }
            set { Select(row, col, rowSel, value); }
        }

        public CellRange Selection
        {
            get { return new CellRange(this, row, col, rowSel, colSel); }
        }

        public void Select(int row, int col)
        {
            Select(row, col, row, col);
        }

        public void Select(CellRange range)
        {
            Select(range.r1, range.c1, range.r2, range.c2);
        }

        public void Select(int row, int col, int rowSel, int colSel)
        {
            if (row >= Rows.Count) row = rowSel = Rows.Count - 1;
            var old = Selection;
            bool rowColChanged = row != this.row || col != this.col;
            bool changed = rowColChanged || rowSel != this.rowSel || colSel != this.colSel;
            if (!changed) return;
            var args = new RangeEventArgs(old, new CellRange(this, row, col, rowSel, colSel));
            if (rowColChanged)
            {
                OnBeforeRowColChange(args);
                if (args.Cancel) return;
            }
            if (editor != null) FinishEditing();
            this.row = row; this.col = col; this.rowSel = rowSel; this.colSel = colSel;
            ShowCell(row, col);
            Invalidate();
            if (rowColChanged)
            {
                OnAfterRowColChange(args);
                OnRowColChange(EventArgs.Empty);
            }
            OnSelChange(EventArgs.Empty);
        }

        // ---- binding ----

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; Bind(); }
        }

        internal IList BoundList { get { return boundList; } }

        private PropertyDescriptor BoundProperty(Row r, Column c)
        {
            if (r.dataItem == null || boundProps == null || c.Name.Length == 0) return null;
            return boundProps.Find(c.Name, true);
        }

        private void Bind()
        {
            var bindingList = boundList as IBindingList;
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            boundList = null;
            boundProps = null;
            if (dataSource != null)
            {
                boundList = ListOf(dataSource, dataMember);
                boundProps = PropertiesOf(boundList);
                if (AutoGenerateColumns)
                {
                    Cols.Count = Cols.Fixed;
                    foreach (PropertyDescriptor p in boundProps)
                    {
                        var c = Cols.Add();
                        c.Name = p.Name;
                        c.Caption = p.DisplayName;
                        c.DataType = p.PropertyType;
                    }
                }
                bindingList = boundList as IBindingList;
                if (bindingList != null) bindingList.ListChanged += OnListChanged;
            }
            LoadRows();
        }

        // The list a source stands for: a DataSet's table (by DataMember, else the first), a table's view, or the list itself.
        private static IList ListOf(object source, string member)
        {
            var set = source as System.Data.DataSet;
            if (set != null) source = member.Length > 0 ? set.Tables[member] : set.Tables[0];
            var listSource = source as IListSource;
            return listSource != null ? listSource.GetList() : source as IList;
        }

        private static PropertyDescriptorCollection PropertiesOf(IList list)
        {
            var typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list.Count > 0) return TypeDescriptor.GetProperties(list[0]);
            var itemType = list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : list.GetType().GetElementType();
            return itemType != null ? TypeDescriptor.GetProperties(itemType) : PropertyDescriptorCollection.Empty;
        }

        // An added item gets a row after that of the item before it, a deleted one loses its row; other changes reload.
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    Invalidate();
                    break;
                case ListChangedType.ItemAdded:
                    var item = boundList[e.NewIndex];
                    if (Rows.list.Any(r => r.dataItem == item)) break;
                    var before = e.NewIndex > 0 ? boundList[e.NewIndex - 1] : null;
                    int at = before == null ? Rows.Fixed : Rows.list.FindIndex(r => r.dataItem == before) + 1;
                    if (before != null && at == 0) at = Rows.Count;
                    Rows.list.Insert(at, new Row(this) { dataItem = item });
                    Changed();
                    break;
                case ListChangedType.ItemDeleted:
                    var items = new HashSet<object>(boundList.Cast<object>());
                    Rows.list.RemoveAll(r => r.dataItem != null && !items.Contains(r.dataItem));
                    if (row >= Rows.Count) row = rowSel = Rows.Count - 1;
                    Changed();
                    break;
                default:
                    LoadRows();
                    break;
            }
        }

        // One row a list item below the fixed rows; subtotal rows of a bound grid go.
        private void LoadRows()
        {
            Rows.list.RemoveRange(Rows.Fixed, Rows.Count - Rows.Fixed);
            if (boundList != null)
                foreach (var item in boundList)
                    Rows.list.Add(new Row(this) { dataItem = item });
            if (row >= Rows.Count) row = rowSel = Rows.Count > Rows.Fixed ? Rows.Fixed : -1;
            else if (row < Rows.Fixed && Rows.Count > Rows.Fixed) row = rowSel = Rows.Fixed;
            Changed();
        }

        public void BeginInit() { redraw = false; }

        public void EndInit() { Redraw = true; }

        // ---- sorting ----

        public void Sort(SortFlags order, int col)
        {
            var args = new SortColEventArgs(col, order);
            OnBeforeSort(args);
            if (args.Cancel) return;
            var scroll = Rows.list.GetRange(Rows.Fixed, Rows.Count - Rows.Fixed);
            var sorted = order.HasFlag(SortFlags.Descending)
                ? scroll.OrderByDescending(r => r[col], ValueComparer.Instance).ToList()
                : scroll.OrderBy(r => r[col], ValueComparer.Instance).ToList();
            Rows.list.RemoveRange(Rows.Fixed, scroll.Count);
            Rows.list.AddRange(sorted);
            Changed();
        }

        private class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x is DBNull) x = null;
                if (y is DBNull) y = null;
                if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }

        // ---- tree and subtotals ----

        // The last row under a node row: up to the next node of its level or higher.
        internal int LastDescendant(int index)
        {
            int level = Rows[index].level;
            int i = index + 1;
            while (i < Rows.Count && !(Rows[i].isNode && Rows[i].level <= level)) i++;
            return i - 1;
        }

        internal void SetCollapsed(Row r, bool collapsed)
        {
            if (r.collapsed == collapsed) return;
            var args = new RowColEventArgs(r.Index, Tree.Column);
            OnBeforeCollapse(args);
            if (args.Cancel) return;
            r.collapsed = collapsed;
            Changed();
            OnAfterCollapse(args);
        }

        // The scrollable rows on screen: visible, and under no collapsed node.
        internal List<int> ShownRows()
        {
            var list = new List<int>();
            var open = new List<Row>();
            for (int i = Rows.Fixed; i < Rows.Count; i++)
            {
                var r = Rows[i];
                if (r.isNode)
                    while (open.Count > 0 && open[open.Count - 1].level >= r.level) open.RemoveAt(open.Count - 1);
                bool hidden = open.Any(p => p.collapsed);
                if (r.isNode) open.Add(r);
                if (!hidden && r.Visible && i >= Rows.Fixed + Rows.Frozen) list.Add(i);
            }
            return list;
        }

        // Writes the cells as text, one line a row: comma-separated (quoted where needed) or tab-separated.
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags, System.Text.Encoding encoding)
        {
            bool fixedToo = (flags & FileFlags.IncludeFixedCells) != 0;
            char sep = format == FileFormatEnum.TextTab ? '\t' : ',';
            using (var w = new System.IO.StreamWriter(fileName, false, encoding))
                for (int r = fixedToo ? 0 : Rows.Fixed; r < Rows.Count; r++)
                {
                    var cells = new List<string>();
                    for (int c = fixedToo ? 0 : Cols.Fixed; c < Cols.Count; c++)
                    {
                        string text = GetDataDisplay(r, c);
                        if (sep == ',' && text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        cells.Add(text);
                    }
                    w.WriteLine(string.Join(sep.ToString(), cells));
                }
        }

        public void Subtotal(AggregateEnum function)
        {
            if (function != AggregateEnum.Clear) throw new ArgumentException("Subtotal needs the columns to total", "function");
            Rows.list.RemoveAll(r => r.subtotal != null);
            Changed();
        }

        public void Subtotal(AggregateEnum function, int groupOn, string groupOnCol, string totalOnCol, string caption)
        {
            Subtotal(function, groupOn, groupOnCol.Length == 0 ? -1 : Cols.IndexOf(groupOnCol), Cols.IndexOf(totalOnCol), caption);
        }

        public void Subtotal(AggregateEnum function, int groupOn, int groupOnCol, int totalOnCol, string caption)
        {
            Subtotal(function, groupOn, groupOnCol, groupOnCol, totalOnCol, caption);
        }

        // Groups on the columns groupFrom..groupTo: a new group starts where any of them changes.
        public void Subtotal(AggregateEnum function, int groupOn, int groupFrom, int groupTo, int totalOnCol, string caption)
        {
            if (function == AggregateEnum.Clear) { Subtotal(function); return; }
            int groupOnCol = groupTo;
            var data = new List<Row>();
            for (int i = Rows.Fixed; i < Rows.Count; i++) if (Rows[i].subtotal == null) data.Add(Rows[i]);
            var groups = new List<List<Row>>();
            if (groupOn < 0 || groupFrom < 0 || groupTo < 0) { groups.Add(data); groupOnCol = -1; }
            else
                foreach (var r in data)
                {
                    bool same = groups.Count > 0;
                    for (int c = groupFrom; same && c <= groupTo; c++) same = Equals(groups[groups.Count - 1][0][c], r[c]);
                    if (!same) groups.Add(new List<Row>());
                    groups[groups.Count - 1].Add(r);
                }
            var grand = Aggregate(AggregateEnum.Sum, data, totalOnCol);
            int captionCol = Tree.Column >= 0 ? Tree.Column : Cols.Fixed;
            foreach (var g in groups)
            {
                if (g.Count == 0 && groupOn >= 0) continue;
                object group = groupOn >= 0 && groupOnCol >= 0 ? g[0][groupOnCol] : null;
                var total = SubtotalRow(g, groupOn, group);
                object value = Aggregate(function, g, totalOnCol);
                if (function == AggregateEnum.Percent)
                {
                    var sum = Aggregate(AggregateEnum.Sum, g, totalOnCol);
                    value = Convert.ToDecimal(grand) == 0 ? 0m : Convert.ToDecimal(sum) * 100m / Convert.ToDecimal(grand);
                }
                total.values[Cols[totalOnCol]] = value;
                if (captionCol != totalOnCol && captionCol < Cols.Count)
                    total.values[Cols[captionCol]] = string.Format(caption ?? string.Empty, group);
            }
            Changed();
        }

        // The subtotal row of a group at a level: the one an earlier call wrote next to the group (past totals of
        // deeper levels), or a new one there; the grand total (level -1) stands at the end, or at the top when above.
        private Row SubtotalRow(List<Row> group, int level, object key)
        {
            bool below = SubtotalPosition == SubtotalPositionEnum.BelowData;
            int at;
            if (level < 0)
            {
                var grand = Rows.list.FirstOrDefault(r => r.subtotal != null && r.subtotal.Level < 0);
                if (grand != null) return grand;
                at = below ? Rows.Count : Rows.Fixed;
            }
            else
            {
                int step = below ? 1 : -1;
                int i = below ? Rows.IndexOf(group[group.Count - 1]) + 1 : Rows.IndexOf(group[0]) - 1;
                while (i >= Rows.Fixed && i < Rows.Count && Rows[i].subtotal != null && Rows[i].subtotal.Level >= level)
                {
                    if (Rows[i].subtotal.Level == level && Equals(Rows[i].subtotal.Group, key)) return Rows[i];
                    i += step;
                }
                at = below ? i : i + 1;
            }
            var row = new Row(this) { isNode = true, level = level, subtotal = new SubtotalInfo { Level = level, Group = key } };
            row.Style = Styles[level < 0 ? "GrandTotal" : "Subtotal" + Math.Min(level, 5)];
            Rows.list.Insert(at, row);
            return row;
        }

        private static object Aggregate(AggregateEnum function, List<Row> rows, int col)
        {
            var values = rows.Select(r => r[col]).Where(v => v != null && !(v is DBNull) && !(v is string && ((string)v).Length == 0)).ToList();
            switch (function)
            {
                case AggregateEnum.Max:
                    return values.Count == 0 ? null : values.Max(ValueComparer.Instance);
                default:
                    decimal sum = 0;
                    foreach (var v in values)
                    {
                        decimal d;
                        if (v is IConvertible && decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) sum += d;
                    }
                    return sum;
            }
        }
    }

    internal static class MaxExtension
    {
        internal static object Max(this IEnumerable<object> values, IComparer<object> comparer)
        {
            object max = null;
            foreach (var v in values) if (max == null || comparer.Compare(v, max) > 0) max = v;
            return max;
        }
    }
}
