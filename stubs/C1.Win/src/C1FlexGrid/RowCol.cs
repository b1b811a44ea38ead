// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): rows, columns and their collections.
// A row holds its own cell values, or reads and writes the list item it is bound to. An unnamed column's Name reads "";
// a lookup by "" (or null) finds the first unnamed column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace C1.Win.C1FlexGrid
{
    public abstract class RowCol
    {
        internal C1FlexGridBase grid;
        private bool visible = true;
        private CellStyle style;
        private string format;
        private Type dataType;
        private TextAlignEnum? textAlign;

        internal RowCol(C1FlexGridBase grid)
        {
            this.grid = grid;
        }

        public abstract int Index { get; }

        public C1FlexGridBase Grid { get { return grid; } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; grid.Changed(); }
        }

        public object UserData { get; set; }

        public bool AllowEditing { get; set; } = true;

        public bool AllowMerging { get; set; }

        public bool AllowDragging { get; set; } = true;

        public bool AllowResizing { get; set; } = true;

        public string ComboList { get; set; }

        public System.Collections.IDictionary DataMap { get; set; }

        public string EditMask { get; set; }

        public System.Windows.Forms.Control Editor { get; set; }

        public ImageAlignEnum ImageAlign { get; set; }

        public ImageAlignEnum ImageAlignFixed { get; set; }

        public bool ImageAndText { get; set; } = true;

        public System.Collections.IDictionary ImageMap { get; set; }

        public TextAlignEnum TextAlignFixed { get; set; } = TextAlignEnum.GeneralCenter;

        // For a column, the text of its first fixed row; for a row, that of its first fixed column.
        public abstract string Caption { get; set; }

        public bool AllowSorting { get; set; } = true;

        public CellStyle Style
        {
            get { return style; }
            set { style = value; grid.Changed(); }
        }

        // The row's or column's own style, made on first use.
        public CellStyle StyleNew
        {
            get
            {
                if (style == null || style.Name != null) style = grid.Styles.Add(null, style ?? grid.Styles.Normal);
                return style;
            }
        }

        public CellStyle StyleDisplay { get { return style ?? grid.Styles.Normal; } }

        public CellStyle StyleFixed
        {
            get { return style ?? grid.Styles.Fixed; }
            set { Style = value; }
        }

        public string Format
        {
            get { return format ?? (style != null ? style.Format : null); }
            set { format = value; grid.Changed(); }
        }

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        public TextAlignEnum TextAlign
        {
            get { return textAlign ?? (style != null ? style.TextAlign : TextAlignEnum.GeneralCenter); }
            set { textAlign = value; grid.Changed(); }
        }

        internal bool HasTextAlign { get { return textAlign.HasValue || style != null; } }
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> values = new Dictionary<Column, object>();
        internal object dataItem;
        internal bool isNode;
        internal int level;
        internal bool collapsed;
        internal object key;
        internal SubtotalInfo subtotal;
        private int height = -1;

        internal Row(C1FlexGridBase grid) : base(grid) { }

        public override int Index { get { return grid.Rows.IndexOf(this); } }

        public object DataSource { get { return dataItem; } }

        public int Height
        {
            get { return height; }
            set { height = value; grid.Changed(); }
        }

        // The height on screen: its own or the default, kept within the collection's MinSize and MaxSize.
        public int HeightDisplay
        {
            get { return grid.Rows.Fit(height < 0 ? grid.Rows.DefaultSize : height); }
            set { Height = value; }
        }

        public bool Selected { get; set; }

        public override string Caption
        {
            get { return grid.Cols.Fixed > 0 ? Convert.ToString(grid.GetData(Index, 0)) : string.Empty; }
            set { if (grid.Cols.Fixed > 0) grid.SetData(Index, 0, value); }
        }

        // The row's place in the bound list (-1 when it is bound to none); in an unbound grid its place among the rows
        // that are neither fixed nor node (subtotal, tree) rows, -1 for those.
        public int DataIndex
        {
            get
            {
                if (grid.BoundList != null) return dataItem == null ? -1 : grid.BoundList.IndexOf(dataItem);
                int i = Index, fixedRows = grid.Rows.Fixed;
                return i < fixedRows || isNode ? -1 : grid.Rows.list.Skip(fixedRows).Take(i - fixedRows).Count(r => !r.isNode);
            }
        }

        public void Move(int indexNew)
        {
            grid.Rows.Move(Index, indexNew);
        }

        public bool IsNode
        {
            get { return isNode; }
            set { isNode = value; grid.Changed(); }
        }

        public Node Node { get { return grid.NodeOf(this); } }

        public object this[int col]
        {
            get { return grid.GetData(Index, col); }
            set { grid.SetData(Index, col, value); }
        }

        public object this[string colName]
        {
            get { return grid.GetData(Index, colName); }
            set { grid.SetData(Index, colName, value); }
        }
    }

    public class Column : RowCol
    {
        private int width = -1;
        private string name;
        internal string caption;

        internal Column(C1FlexGridBase grid) : base(grid) { }

        public override int Index { get { return grid.Cols.IndexOf(this); } }

        // "" for a column that has no name.
        public string Name
        {
            get { return name ?? string.Empty; }
            set { name = value; }
        }

        // The caption stands in the first fixed row.
        public override string Caption
        {
            get { return caption ?? name ?? string.Empty; }
            set { caption = value; grid.Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; grid.Changed(); }
        }

        public int WidthDisplay
        {
            get { return grid.Cols.Fit(width < 0 ? grid.Cols.DefaultSize : width); }
            set { Width = value; }
        }

        public object this[int row]
        {
            get { return grid.GetData(row, Index); }
            set { grid.SetData(row, Index, value); }
        }
    }

    public abstract class RowColCollection : IEnumerable
    {
        internal readonly C1FlexGridBase grid;
        private int fixedCount;
        private int frozen;
        private int defaultSize;

        internal RowColCollection(C1FlexGridBase grid, int defaultSize)
        {
            this.grid = grid;
            this.defaultSize = defaultSize;
        }

        internal abstract IList Items { get; }

        internal abstract RowCol Make();

        public int Count
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count < value) Items.Add(Make());
                while (Items.Count > value) Items.RemoveAt(Items.Count - 1);
                grid.Changed();
            }
        }

        public int Fixed
        {
            get { return fixedCount; }
            set
            {
                fixedCount = value;
                if (Count < value) Count = value;
                grid.Changed();
            }
        }

        public int Frozen
        {
            get { return frozen; }
            set { frozen = value; grid.Changed(); }
        }

        public int DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; grid.Changed(); }
        }

        public int MinSize { get; set; }

        public int MaxSize { get; set; }

        internal int Fit(int size)
        {
            if (MaxSize > 0 && size > MaxSize) size = MaxSize;
            return Math.Max(size, MinSize);
        }

        public void RemoveRange(int index, int count)
        {
            for (int i = 0; i < count; i++) Items.RemoveAt(index);
            grid.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class RowCollection : RowColCollection
    {
        internal readonly List<Row> list = new List<Row>();

        internal RowCollection(C1FlexGridBase grid) : base(grid, 18) { }

        internal override IList Items { get { return list; } }

        internal override RowCol Make() { return new Row(grid); }

        public Row this[int index] { get { return list[index]; } }

        public int IndexOf(Row row) { return list.IndexOf(row); }

        public Row Add()
        {
            var row = new Row(grid);
            list.Add(row);
            grid.Changed();
            return row;
        }

        public Row Insert(int index)
        {
            var row = new Row(grid);
            list.Insert(index, row);
            grid.Changed();
            return row;
        }

        // Inserts a node row at the given outline level.
        public Node InsertNode(int index, int level)
        {
            var row = Insert(index);
            row.isNode = true;
            row.level = level;
            return row.Node;
        }

        public Node AddNode(int level)
        {
            return InsertNode(Count, level);
        }

        public void Remove(int index)
        {
            list.RemoveAt(index);
            grid.Changed();
        }

        public void Remove(Row row)
        {
            list.Remove(row);
            grid.Changed();
        }

        public void Move(int indexOld, int indexNew)
        {
            MoveRange(indexOld, 1, indexNew);
        }

        // Moves count rows starting at index so that the first of them lands at indexNew.
        public void MoveRange(int index, int count, int indexNew)
        {
            var moved = list.GetRange(index, count);
            list.RemoveRange(index, count);
            list.InsertRange(Math.Min(indexNew, list.Count), moved);
            grid.Changed();
        }

        public IEnumerable<Row> Selected
        {
            get { return list.Where(r => r.Selected); }
        }
    }

    public class ColumnCollection : RowColCollection
    {
        internal readonly List<Column> list = new List<Column>();

        internal ColumnCollection(C1FlexGridBase grid) : base(grid, 100) { }

        internal override IList Items { get { return list; } }

        internal override RowCol Make() { return new Column(grid); }

        public Column this[int index] { get { return list[index]; } }

        public Column this[string name]
        {
            get
            {
                int i = IndexOf(name);
                if (i < 0) throw new ArgumentException("No column named " + name);
                return list[i];
            }
        }

        public int IndexOf(Column col) { return list.IndexOf(col); }

        public int IndexOf(string name)
        {
            return list.FindIndex(c => string.Equals(c.Name, name ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        public bool Contains(string name) { return IndexOf(name) >= 0; }

        public Column Add()
        {
            var col = new Column(grid);
            list.Add(col);
            grid.Changed();
            return col;
        }

        public void Add(int count)
        {
            for (int i = 0; i < count; i++) list.Add(new Column(grid));
            grid.Changed();
        }

        public Column Insert(int index)
        {
            var col = new Column(grid);
            list.Insert(index, col);
            grid.Changed();
            return col;
        }

        public void Remove(int index)
        {
            list.RemoveAt(index);
            grid.Changed();
        }

        public void Remove(Column col)
        {
            list.Remove(col);
            grid.Changed();
        }
    }

    // What Subtotal wrote on a row: its level and the group it totals.
    internal class SubtotalInfo
    {
        internal int Level;
        internal object Group;
    }

    // A node row of the outline tree: a row with a level; the rows below it down to the next node
    // of its level or higher are its children.
    public class Node
    {
        private readonly C1FlexGridBase grid;

        internal Node(C1FlexGridBase grid, Row row)
        {
            this.grid = grid;
            Row = row;
        }

        public Row Row { get; private set; }

        public int Level
        {
            get { return Row.level; }
            set { Row.level = value; grid.Changed(); }
        }

        public bool Expanded
        {
            get { return !Row.collapsed; }
            set { grid.SetCollapsed(Row, !value); }
        }

        public bool Collapsed
        {
            get { return Row.collapsed; }
            set { grid.SetCollapsed(Row, value); }
        }

        public object Key
        {
            get { return Row.key; }
            set { Row.key = value; }
        }

        // The node's text, in the tree column.
        public object Data
        {
            get { return grid.GetData(Row.Index, grid.Tree.Column); }
            set { grid.SetData(Row.Index, grid.Tree.Column, value); }
        }

        public int Children { get { return ChildNodes().Count; } }

        internal List<Node> ChildNodes()
        {
            var result = new List<Node>();
            int last = grid.LastDescendant(Row.Index);
            int childLevel = int.MaxValue;
            for (int i = Row.Index + 1; i <= last; i++)
            {
                var r = grid.Rows[i];
                if (!r.isNode) continue;
                if (r.level <= childLevel) childLevel = r.level;
                if (r.level == childLevel) result.Add(r.Node);
            }
            return result;
        }

        public Node GetNode(NodeTypeEnum type)
        {
            switch (type)
            {
                case NodeTypeEnum.Parent:
                    for (int i = Row.Index - 1; i >= 0; i--)
                        if (grid.Rows[i].isNode && grid.Rows[i].level < Level) return grid.Rows[i].Node;
                    return null;
                case NodeTypeEnum.Root:
                    var node = this;
                    for (var p = GetNode(NodeTypeEnum.Parent); p != null; p = p.GetNode(NodeTypeEnum.Parent)) node = p;
                    return node;
                case NodeTypeEnum.Data:
                    return this;
                case NodeTypeEnum.FirstChild:
                    return ChildNodes().FirstOrDefault();
                case NodeTypeEnum.LastChild:
                    return ChildNodes().LastOrDefault();
                default:
                    throw new NotSupportedException(type.ToString());
            }
        }

        // Adds a node one level down: as the first child, or (child, last child, detail row) after the last row below this node.
        public Node AddNode(NodeTypeEnum type, object data)
        {
            return AddNode(type, data, null, null);
        }

        public Node AddNode(NodeTypeEnum type, object data, object key, System.Drawing.Image img)
        {
            int index = type == NodeTypeEnum.FirstChild ? Row.Index + 1 : grid.LastDescendant(Row.Index) + 1;
            var node = grid.Rows.InsertNode(index, Level + 1);
            node.Key = key;
            if (data != null) node.Data = data;
            return node;
        }

        // Removes the node with every row below it.
        public void RemoveNode()
        {
            int first = Row.Index;
            grid.Rows.RemoveRange(first, grid.LastDescendant(first) - first + 1);
        }

        // Moves the node with its rows to be the last child of target.
        public bool Move(NodeMoveEnum how, Node target)
        {
            int first = Row.Index;
            int count = grid.LastDescendant(first) - first + 1;
            var rows = grid.Rows.list.GetRange(first, count);
            int shift = target.Level + 1 - Level;
            grid.Rows.list.RemoveRange(first, count);
            int at = grid.LastDescendant(target.Row.Index) + 1;
            grid.Rows.list.InsertRange(at, rows);
            foreach (var r in rows) if (r.isNode) r.level += shift;
            grid.Changed();
            return true;
        }
    }

    public class GridTree
    {
        private readonly C1FlexGridBase grid;
        private int column = -1;
        private TreeStyleFlags style = TreeStyleFlags.Complete;

        internal GridTree(C1FlexGridBase grid)
        {
            this.grid = grid;
        }

        public int Column
        {
            get { return column; }
            set { column = value; grid.Changed(); }
        }

        public TreeStyleFlags Style
        {
            get { return style; }
            set { style = value; grid.Changed(); }
        }

        public System.Drawing.Color LineColor { get; set; } = System.Drawing.Color.Gray;

        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; } = System.Drawing.Drawing2D.DashStyle.Dot;

        public int Indent { get; set; } = 16;

        // Shows the outline down to the given level: deeper nodes collapse, the others expand.
        public void Show(int level)
        {
            foreach (var r in grid.Rows.list)
                if (r.isNode) r.collapsed = r.level >= level;
            grid.Changed();
        }
    }
}
