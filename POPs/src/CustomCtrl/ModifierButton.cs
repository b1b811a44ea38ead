using RENRAVEL.CustomControl.Buttons;
using System.Drawing;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Round button of a modifier or set-menu item: the caption, plus a small text in the top-left,
    /// bottom-left and bottom-right corners. TempChecked marks the item being edited.
    /// </summary>
    public class ModifierButton : PBButton
    {
        private string leftTopText = string.Empty;
        private string leftBottomText = string.Empty;
        private string rightBottomText = string.Empty;

        public object TagEx { get; set; }
        public bool TempChecked { get; set; }
        public Color CheckedBaseColor { get; set; }
        public Color LeftTopForeColor { get; set; } = Color.Black;
        public Color LeftBottomForeColor { get; set; } = Color.Black;
        public Color RightBottomForeColor { get; set; } = Color.Black;

        public string LeftTopText
        {
            get { return leftTopText; }
            set { leftTopText = value; Invalidate(); }
        }

        public string LeftBottomText
        {
            get { return leftBottomText; }
            set { leftBottomText = value; Invalidate(); }
        }

        public string RightBottomText
        {
            get { return rightBottomText; }
            set { rightBottomText = value; Invalidate(); }
        }

        protected override void DrawText(Graphics g)
        {
            base.DrawText(g);
            ModifierSideRadioButton.DrawCorners(g, ClientRectangle, Font,
                leftTopText, LeftTopForeColor, leftBottomText, LeftBottomForeColor, rightBottomText, RightBottomForeColor);
        }
    }
}
