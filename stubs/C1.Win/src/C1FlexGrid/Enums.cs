// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): the grid's enums, with the members the screens use.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum AllowSortingEnum { None, Free, SingleColumn }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowMergingEnum { None, Free, RestrictCols, RestrictRows, FixedOnly }
    public enum KeyActionEnum { None, MoveDown, MoveAcross }
    public enum FocusRectEnum { None, Solid }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, ListBox }
    public enum VisualStyle { Custom, Classic, Flat, Office2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Black, Office2016Colorful }
    public enum AutoSearchEnum { None, FromTop }
    public enum CheckEnum { None, Checked, Unchecked }
    public enum SubtotalPositionEnum { AboveData, BelowData }
    public enum AggregateEnum { None, Clear, Sum, Max, Percent }
    public enum DropModeEnum { None, Manual, Automatic }
    public enum DragModeEnum { Manual, AutomaticCopy, AutomaticMove }
    public enum HighLightEnum { Never, Always, WithFocus }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, Checkbox, OutlineTree }
    public enum ImageAlignEnum { CenterCenter }
    public enum NodeTypeEnum { Root, Parent, FirstChild, LastChild, Child, Data, DetailRow }
    public enum NodeMoveEnum { ChildOf }
    public enum CellStyleEnum { Normal, Fixed, Highlight, Focus, GrandTotal, Subtotal0, Subtotal1, Subtotal2, Subtotal3, Subtotal4, Subtotal5 }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom
    }

    [Flags]
    public enum TreeStyleFlags
    {
        None = 0,
        Lines = 1,
        Symbols = 2,
        ButtonBar = 4,
        Leaf = 8,
        Simple = Lines | Symbols,
        SymbolsLines = Lines | Symbols,
        SimpleLeaf = Simple | Leaf,
        Complete = Simple | ButtonBar,
        CompleteLeaf = Complete | Leaf,
        Connectors = 16,
        Blank = 32,
        CellOverflow = 64,
        Root = 128,
        Flat = 256,
        Light = 512,
        Solid = 1024,
        Outlined = 2048,
        MediumLines = 4096,
        DeepLines = 8192
    }

    [Flags]
    public enum ScrollFlags
    {
        None = 0,
        AlwaysVisible = 1,
        DelayedScroll = 2,
        ShowScrollTips = 4,
        ShowPartialCol = 8,
        ShowHorizontal = 16,
        Both = 32
    }

    public enum FileFormatEnum { TextComma, TextTab }

    [Flags]
    public enum FileFlags { None = 0, IncludeFixedCells = 1 }

    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    [Flags]
    public enum EditFlags { None = 0, AllowDelete = 1, ExitOnLeftRightKeys = 2, UseNumericEditor = 4 }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Flat, Single, XpThemes }

    // The grid's base control: its border and which scroll bars it may show.
    public class ScrollableControl : System.Windows.Forms.Control
    {
        private System.Windows.Forms.ScrollBars scrollBars = System.Windows.Forms.ScrollBars.Both;
        private BorderStyleEnum borderStyle = BorderStyleEnum.Fixed3D;

        public BorderStyleEnum BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public System.Windows.Forms.ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnScrollBarsChanged(); }
        }

        protected virtual void OnScrollBarsChanged()
        {
            Invalidate();
        }
    }
}
