// Stand-in for ComponentOne's C1FlexGrid (commercial, served by no registry): cell styles. A style holds what is set on it
// and takes the rest from its base style (Normal, or Fixed for headers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class CellStyle
    {
        private Color? backColor, foreColor;
        private Font font;
        private TextAlignEnum? textAlign;
        private bool? wordWrap;
        private string format;
        private Type dataType;
        internal CellStyleCollection owner;

        internal CellStyle(string name, CellStyle baseStyle)
        {
            Name = name;
            BaseStyle = baseStyle;
            Border = new CellBorder();
        }

        public CellBorder Border { get; private set; }

        public string Name { get; internal set; }

        public CellStyle BaseStyle { get; set; }

        public Color BackColor
        {
            get { return backColor ?? (BaseStyle != null ? BaseStyle.BackColor : SystemColors.Window); }
            set { backColor = value; Changed(); }
        }

        public Color ForeColor
        {
            get { return foreColor ?? (BaseStyle != null ? BaseStyle.ForeColor : SystemColors.WindowText); }
            set { foreColor = value; Changed(); }
        }

        public Font Font
        {
            get { return font ?? (BaseStyle != null ? BaseStyle.Font : (owner != null && owner.grid != null ? owner.grid.Font : System.Windows.Forms.Control.DefaultFont)); }
            set { font = value; Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get { return textAlign ?? (BaseStyle != null ? BaseStyle.TextAlign : TextAlignEnum.GeneralCenter); }
            set { textAlign = value; Changed(); }
        }

        public bool WordWrap
        {
            get { return wordWrap ?? (BaseStyle != null && BaseStyle.WordWrap); }
            set { wordWrap = value; Changed(); }
        }

        public string Format
        {
            get { return format ?? (BaseStyle != null ? BaseStyle.Format : null); }
            set { format = value; Changed(); }
        }

        public Type DataType
        {
            get { return dataType ?? (BaseStyle != null ? BaseStyle.DataType : null); }
            set { dataType = value; Changed(); }
        }

        // Reads "Key:Value;" pairs, as a column's Style in ColumnInfo holds them.
        internal void ParseString(string text)
        {
            foreach (var pair in SplitPairs(text))
            {
                var value = pair.Value;
                switch (pair.Key)
                {
                    case "TextAlign":
                        TextAlignEnum align;
                        if (Enum.TryParse(value, out align)) TextAlign = align;
                        break;
                    case "Format": Format = value; break;
                    case "WordWrap": WordWrap = string.Equals(value, "True", StringComparison.OrdinalIgnoreCase); break;
                    case "BackColor": BackColor = ColorOf(value); break;
                    case "ForeColor": ForeColor = ColorOf(value); break;
                    case "Font":
                        var font = new FontConverter().ConvertFromInvariantString(value) as Font;
                        if (font != null) Font = font;
                        break;
                }
            }
        }

        private static Color ColorOf(string value)
        {
            return (Color)new ColorConverter().ConvertFromInvariantString(value);
        }

        // Splits "A:1;B:\"x;y\";" into pairs; a quoted value keeps its semicolons, "" stands for one quote.
        internal static IEnumerable<KeyValuePair<string, string>> SplitPairs(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                int colon = text.IndexOf(':', i);
                if (colon < 0) yield break;
                var key = text.Substring(i, colon - i).Trim();
                i = colon + 1;
                var value = new System.Text.StringBuilder();
                if (i < text.Length && text[i] == '"')
                {
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '"' && i + 1 < text.Length && text[i + 1] == '"') { value.Append('"'); i += 2; }
                        else if (text[i] == '"') { i++; break; }
                        else value.Append(text[i++]);
                    }
                    int semi = text.IndexOf(';', i);
                    i = semi < 0 ? text.Length : semi + 1;
                }
                else
                {
                    int semi = text.IndexOf(';', i);
                    if (semi < 0) semi = text.Length;
                    value.Append(text, i, semi - i);
                    i = semi + 1;
                }
                yield return new KeyValuePair<string, string>(key, value.ToString());
            }
        }

        private void Changed()
        {
            if (owner != null && owner.grid != null) owner.grid.Invalidate();
        }
    }

    public enum BorderDirEnum { Both, Horizontal, Vertical }

    // The lines drawn around a cell of the style.
    public class CellBorder
    {
        public Color Color { get; set; } = Color.FromArgb(208, 215, 229);
        public int Width { get; set; } = 1;
        public BorderDirEnum Direction { get; set; }
    }

    public class CellStyleCollection : IEnumerable
    {
        internal readonly C1FlexGridBase grid;
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            this.grid = grid;
            Normal = Make("Normal", null);
            Normal.BackColor = SystemColors.Window;
            Normal.ForeColor = SystemColors.WindowText;
            Fixed = Make("Fixed", Normal);
            Fixed.BackColor = SystemColors.Control;
            Fixed.ForeColor = SystemColors.ControlText;
            Highlight = Make("Highlight", Normal);
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.ForeColor = SystemColors.HighlightText;
            Focus = Make("Focus", Normal);
            var total = Make("GrandTotal", Normal);
            total.BackColor = SystemColors.ControlDark;
            total.ForeColor = SystemColors.HighlightText;
            for (int i = 0; i <= 5; i++)
            {
                var sub = Make("Subtotal" + i, Normal);
                sub.BackColor = SystemColors.ControlDarkDark;
                sub.ForeColor = SystemColors.HighlightText;
            }
        }

        private CellStyle Make(string name, CellStyle baseStyle)
        {
            var s = new CellStyle(name, baseStyle) { owner = this };
            styles[name] = s;
            return s;
        }

        public CellStyle Normal { get; private set; }
        public CellStyle Fixed { get; private set; }
        public CellStyle Highlight { get; private set; }
        public CellStyle Focus { get; private set; }

        public int Count { get { return styles.Count; } }

        public CellStyle this[string name]
        {
            get { CellStyle s; return styles.TryGetValue(name, out s) ? s : null; }
        }

        public CellStyle this[CellStyleEnum style]
        {
            get { return this[style.ToString()]; }
        }

        // Adds a style (or hands back the one of that name), based on Normal.
        public CellStyle Add(string name)
        {
            return Add(name, Normal);
        }

        public CellStyle Add(string name, CellStyle basedOn)
        {
            CellStyle s;
            if (name != null && styles.TryGetValue(name, out s)) return s;
            s = new CellStyle(name, basedOn ?? Normal) { owner = this };
            if (name != null) styles[name] = s;
            return s;
        }

        public bool Contains(string name)
        {
            return styles.ContainsKey(name);
        }

        public void Remove(string name)
        {
            styles.Remove(name);
        }

        public void Remove(CellStyle style)
        {
            if (style.Name != null && this[style.Name] == style) styles.Remove(style.Name);
        }

        public IEnumerator GetEnumerator()
        {
            return styles.Values.GetEnumerator();
        }
    }
}
