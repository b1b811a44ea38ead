using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The menu buttons of the order and menu screens: the menu's name on top, its price (and
    /// quantity) in a bottom strip of BottomHeight, its picture (MenuImage, or the file at
    /// MenuImagePath) behind them, on BaseColor.
    /// </summary>
    internal interface IMenuButton
    {
        string MenuName { get; set; }
        string MenuPrice { get; set; }
        string MenuImagePath { get; set; }
        Image MenuImage { get; set; }
        int BottomHeight { get; set; }
        Color BaseColor { get; set; }
    }

    internal static class MenuButtonPainter
    {
        internal static Image LoadImage(string path)
        {
            try
            {
                return !string.IsNullOrEmpty(path) && File.Exists(path) ? clsUtil.GetCopyOfImage(path) : null;
            }
            catch
            {
                return null;
            }
        }

        internal static void Paint(Control button, IMenuButton menu, Graphics g, Color back, Color fore, float stroke, string qty)
        {
            Rectangle rect = button.ClientRectangle;
            using (SolidBrush brush = new SolidBrush(back.IsEmpty ? SystemColors.Control : back))
                g.FillRectangle(brush, rect);
            if (menu.MenuImage != null)
                g.DrawImage(menu.MenuImage, rect);
            int bottom = Math.Max(0, Math.Min(menu.BottomHeight, rect.Height));
            Rectangle top = new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 4, rect.Height - bottom - 4);
            string name = string.IsNullOrEmpty(menu.MenuName) ? button.Text : menu.MenuName;
            TextRenderer.DrawText(g, name, button.Font, top, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            if (bottom > 0)
            {
                Rectangle strip = new Rectangle(rect.X, rect.Bottom - bottom, rect.Width, bottom);
                TextRenderer.DrawText(g, menu.MenuPrice ?? "", button.Font, strip, fore, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                if (!string.IsNullOrEmpty(qty))
                    TextRenderer.DrawText(g, qty, button.Font, strip, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            if (stroke > 0)
                using (Pen pen = new Pen(fore, stroke))
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }
    }

    /// <summary>A menu button; Checked and TempChecked mark the selected one, SetColor repaints it.</summary>
    public class PMenuButton : Button, IMenuButton
    {
        private string menuImagePath = "";

        public string MenuName { get; set; } = "";
        public string MenuPrice { get; set; } = "";
        public Image MenuImage { get; set; }
        public int BottomHeight { get; set; }
        public Color BaseColor { get; set; } = Color.White;
        public bool Checked { get; set; }
        public bool TempChecked { get; set; }
        public object TagEx { get; set; }

        public string MenuImagePath
        {
            get { return menuImagePath; }
            set { menuImagePath = value ?? ""; MenuImage = MenuButtonPainter.LoadImage(menuImagePath); Invalidate(); }
        }

        public void SetColor()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            MenuButtonPainter.Paint(this, this, e.Graphics, Checked || TempChecked ? ControlPaint.Dark(BaseColor, 0.1f) : BaseColor, Enabled ? ForeColor : SystemColors.GrayText, Checked ? 2f : 0f, null);
        }
    }

    /// <summary>A menu button that toggles; checked, it takes CheckedBaseColor and CheckedForeColor (RevertCheckedColor swaps them).</summary>
    public class PMenuCheckedButton : CheckBox, IMenuButton
    {
        private string menuImagePath = "";

        public PMenuCheckedButton()
        {
            Appearance = Appearance.Button;
        }

        public string MenuName { get; set; } = "";
        public string MenuPrice { get; set; } = "";
        public string MenuQty { get; set; } = "";
        public Image MenuImage { get; set; }
        public int BottomHeight { get; set; }
        public Color BaseColor { get; set; } = Color.White;
        public Color CheckedBaseColor { get; set; } = Color.CornflowerBlue;
        public Color CheckedForeColor { get; set; } = Color.White;
        public float CheckedStrokeWidth { get; set; }
        public bool RevertCheckedColor { get; set; }
        /// <summary>The table whose rows the button stands for.</summary>
        public string TableName { get; set; }

        public string MenuImagePath
        {
            get { return menuImagePath; }
            set { menuImagePath = value ?? ""; MenuImage = MenuButtonPainter.LoadImage(menuImagePath); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool on = Checked != RevertCheckedColor;
            MenuButtonPainter.Paint(this, this, e.Graphics, on ? CheckedBaseColor : BaseColor, on ? CheckedForeColor : ForeColor, Checked ? CheckedStrokeWidth : 0f, MenuQty);
        }
    }

    /// <summary>A menu button of which one in its container is checked.</summary>
    public class PMenuRadioButton : RadioButton, IMenuButton
    {
        private string menuImagePath = "";

        public PMenuRadioButton()
        {
            Appearance = Appearance.Button;
        }

        public string MenuName { get; set; } = "";
        public string MenuPrice { get; set; } = "";
        public Image MenuImage { get; set; }
        public int BottomHeight { get; set; }
        public Color BaseColor { get; set; } = Color.White;
        public Color CheckedBaseColor { get; set; } = Color.CornflowerBlue;
        public Color CheckedForeColor { get; set; } = Color.White;

        public string MenuImagePath
        {
            get { return menuImagePath; }
            set { menuImagePath = value ?? ""; MenuImage = MenuButtonPainter.LoadImage(menuImagePath); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            MenuButtonPainter.Paint(this, this, e.Graphics, Checked ? CheckedBaseColor : BaseColor, Checked ? CheckedForeColor : ForeColor, 0f, null);
        }
    }
}
