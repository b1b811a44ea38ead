using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>What a label of a table on the floor shows (the TABLE_* names are those of the design screen).</summary>
    public enum ViewUnitType
    {
        TableName, Time, ElapsTime, Menu, OrderEmployee, CustomerCount, Price, Reservation, LastOrderTime,
        EstimatedTimeToClear, BarOrderBarman, Split, PartialPay, OrderInterval, CenterName,
        Name = TableName,
        TABLE_NAME = TableName, TABLE_IN_TIME = Time, TABLE_ELAPS_TIME = ElapsTime, TABLE_MENU_NAME = Menu,
        TABLE_EMPLOYEE = OrderEmployee, TABLE_CUSTOMER_CNT = CustomerCount, TABLE_AMOUNT = Price,
        TABLE_PARTIAL_PAY = PartialPay, TABLE_ORDER_INTERVAL = OrderInterval, TABLE_LAST_ORDER_TIME = LastOrderTime,
        TABLE_ESTIMATED_TIME_TO_CLEAR = EstimatedTimeToClear,
    }

    /// <summary>
    /// A label of a table: its place (LocX, LocY, or the side named by Align such as
    /// "MIDDLECENTER"), font size and colour; BaseOn draws a box behind the text.
    /// </summary>
    public class ViewUnit
    {
        public ViewUnit(int locX, int locY, string align, int fontSize, Color foreColor, bool baseOn = false)
        {
            LocX = locX;
            LocY = locY;
            Align = align;
            FontSize = fontSize;
            ForeColor = foreColor;
            BaseOn = baseOn;
        }

        public int LocX { get; set; }
        public int LocY { get; set; }
        public string Align { get; set; }
        public int FontSize { get; set; }
        public Color ForeColor { get; set; }
        public bool BaseOn { get; set; }
    }

    /// <summary>The settings of a table (TAB_INFORMATION); the yes/no columns are kept as "1" / "0".</summary>
    public class TableInfo
    {
        public string MaxGuest = "0";
        public string UseTime;
        public string Employee;
        public bool Smoking;
        public bool Windows;
        public bool Booth;
        public bool Privacy;
        public bool IsSmallTable;
        public Models.Enum.TableChargeType ChargeType;
        public double Charge;
        public int AllowedPeriod;

        public string ConvertBooleanToString(bool value)
        {
            return value ? "1" : "0";
        }

        public bool ConvertStringToBoolean(string value)
        {
            return (value ?? "").Trim() == "1";
        }
    }

    /// <summary>The filter of the floor: the settings a table must have, and (when any) the codes of the tables the order filters found.</summary>
    public class FilterTableInfo
    {
        public TableInfo tableInfo = new TableInfo();
        public List<string> tablesCode = new List<string>();

        /// <summary>True when the table meets the filter; a filter that asks for nothing matches no table.</summary>
        public bool Matches(string code, TableInfo info)
        {
            int guests = clsUtil.str2int32(tableInfo.MaxGuest);
            if (guests <= 0 && !tableInfo.Smoking && !tableInfo.Windows && !tableInfo.Booth && !tableInfo.Privacy && tablesCode.Count == 0)
                return false;
            if (tablesCode.Count > 0 && !tablesCode.Contains(code))
                return false;
            if (info == null)
                return guests <= 0 && !tableInfo.Smoking && !tableInfo.Windows && !tableInfo.Booth && !tableInfo.Privacy;
            return (guests <= 0 || clsUtil.str2int32(info.MaxGuest) >= guests)
                && (!tableInfo.Smoking || info.Smoking) && (!tableInfo.Windows || info.Windows)
                && (!tableInfo.Booth || info.Booth) && (!tableInfo.Privacy || info.Privacy);
        }
    }

    /// <summary>A tick of the floor's filter effect: ImageIndex -1 ends the effect.</summary>
    public class TimerEventArgs : EventArgs
    {
        public TimerEventArgs(int imageIndex, FilterTableInfo filter)
        {
            ImageIndex = imageIndex;
            Filter = filter;
        }

        public int ImageIndex { get; private set; }
        public FilterTableInfo Filter { get; private set; }
    }

    /// <summary>
    /// A table on the floor: a rounded box in BaseColor with a StrokeColor border, its picture
    /// (TableImagePath) while IsDrawImage, the arrange picture while it waits to be cleared
    /// (StateCode 3), and the labels added with AddViewUnit. While the floor's filter runs, a
    /// table that meets it blinks.
    /// </summary>
    public class PTable : Control
    {
        public delegate void TimerHandler(object sender, TimerEventArgs e);

        private readonly Dictionary<ViewUnitType, ViewUnit> viewUnits = new Dictionary<ViewUnitType, ViewUnit>();
        private string tableImagePath;
        private bool blink;

        public PTable()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public string Code { get; set; }
        public int TableNo { get; set; }
        public int Sort { get; set; }
        public string TableName { get; set; } = "";
        public string OrgTableName { get; set; } = "";
        public string StateCode { get; set; } = "0";
        public string Lock { get; set; } = "";
        public string Link { get; set; } = "";
        public string LinkName { get; set; } = "";
        public double DC_RATE { get; set; }
        public TableInfo TableInfo { get; set; }
        public string InTime { get; set; } = "";
        public string ElapsTime { get; set; } = "";
        public string MenuName { get; set; } = "";
        public string OrderEmployee { get; set; } = "";
        public string CustomerCnt { get; set; } = "";
        public string Amount { get; set; } = "";
        public string PartialPay { get; set; } = "";
        public string LastOrderTime { get; set; } = "";
        public string EstimatedTimeToClear { get; set; } = "";
        public string SplitInfo { get; set; } = "";
        public Color BaseColor { get; set; } = Color.WhiteSmoke;
        public Color StrokeColor { get; set; } = Color.Gray;
        public Color ShadowColor { get; set; } = Color.Empty;
        public bool IsDrawImage { get; set; } = true;
        public bool IsMouseDown { get; set; }
        public Image NeedArrangeImage { get; set; }
        public Image TableImage { get; private set; }

        /// <summary>The picture file of the table; an empty or missing file leaves no picture.</summary>
        public string TableImagePath
        {
            get { return tableImagePath; }
            set
            {
                tableImagePath = value;
                TableImage?.Dispose();
                TableImage = MenuButtonPainter.LoadImage(value);
                Invalidate();
            }
        }

        public void AddViewUnit(ViewUnitType type, ViewUnit unit)
        {
            if (unit == null)
                viewUnits.Remove(type);
            else
                viewUnits[type] = unit;
            Invalidate();
        }

        public ViewUnit GetViewUnit(ViewUnitType type)
        {
            viewUnits.TryGetValue(type, out ViewUnit unit);
            return unit;
        }

        public void RemoveViewUnit(ViewUnitType type)
        {
            viewUnits.Remove(type);
            Invalidate();
        }

        public void RemoveViewUnit()
        {
            viewUnits.Clear();
            Invalidate();
        }

        /// <summary>The text a label of the type shows.</summary>
        public string GetViewUnitText(ViewUnitType type)
        {
            switch (type)
            {
                case ViewUnitType.TableName:
                case ViewUnitType.CenterName: return TableName;
                case ViewUnitType.Time: return InTime;
                case ViewUnitType.ElapsTime:
                case ViewUnitType.OrderInterval: return ElapsTime;
                case ViewUnitType.Menu:
                case ViewUnitType.Reservation: return MenuName;
                case ViewUnitType.OrderEmployee:
                case ViewUnitType.BarOrderBarman: return OrderEmployee;
                case ViewUnitType.CustomerCount: return CustomerCnt;
                case ViewUnitType.Price: return Amount;
                case ViewUnitType.PartialPay: return PartialPay;
                case ViewUnitType.LastOrderTime: return LastOrderTime;
                case ViewUnitType.EstimatedTimeToClear: return EstimatedTimeToClear;
                case ViewUnitType.Split: return SplitInfo;
                default: return "";
            }
        }

        /// <summary>The floor's filter effect: a table that meets the filter blinks; ImageIndex -1 stops it.</summary>
        public void TimerEventHandler(object sender, TimerEventArgs e)
        {
            bool on = e.ImageIndex >= 0 && e.Filter != null && e.Filter.Matches(Code, TableInfo) && !blink;
            if (on != blink)
            {
                blink = on;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, Width - 4, Height - 4);
            if (!ShadowColor.IsEmpty)
                using (GraphicsPath shadow = RoundRect(new Rectangle(3, 3, Width - 4, Height - 4)))
                using (SolidBrush brush = new SolidBrush(ShadowColor))
                    g.FillPath(brush, shadow);
            using (GraphicsPath path = RoundRect(rect))
            {
                using (SolidBrush brush = new SolidBrush(blink ? StrokeColor : BaseColor))
                    g.FillPath(brush, path);
                if (IsDrawImage && TableImage != null)
                    g.DrawImage(TableImage, rect);
                if (StateCode == "3" && NeedArrangeImage != null)
                    g.DrawImage(NeedArrangeImage, rect);
                using (Pen pen = new Pen(StrokeColor, blink ? 3f : 1f))
                    g.DrawPath(pen, path);
            }
            foreach (KeyValuePair<ViewUnitType, ViewUnit> pair in viewUnits)
                DrawViewUnit(g, rect, pair.Value, GetViewUnitText(pair.Key));
        }

        private void DrawViewUnit(Graphics g, Rectangle rect, ViewUnit unit, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (Font font = new Font(Font.FontFamily, Math.Max(1, unit.FontSize), Font.Style))
            {
                Size size = TextRenderer.MeasureText(text, font);
                string align = (unit.Align ?? "").ToUpper();
                int x = unit.LocX, y = unit.LocY;
                if (align.EndsWith("CENTER"))
                    x += (rect.Width - size.Width) / 2;
                else if (align.EndsWith("RIGHT"))
                    x += rect.Width - size.Width;
                if (align.StartsWith("MIDDLE"))
                    y += (rect.Height - size.Height) / 2;
                else if (align.StartsWith("BOTTOM"))
                    y += rect.Height - size.Height;
                Rectangle box = new Rectangle(x, y, size.Width, size.Height);
                if (unit.BaseOn)
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(160, Color.White)))
                        g.FillRectangle(brush, box);
                TextRenderer.DrawText(g, text, font, box, unit.ForeColor, TextFormatFlags.NoPadding);
            }
        }

        private static GraphicsPath RoundRect(Rectangle rect)
        {
            int d = Math.Max(2, Math.Min(16, Math.Min(rect.Width, rect.Height) / 4));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                TableImage?.Dispose();
            base.Dispose(disposing);
        }
    }
}
