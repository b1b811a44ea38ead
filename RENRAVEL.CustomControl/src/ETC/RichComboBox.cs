using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.ETC
{
    /// <summary>
    /// Combo box that drops down any control (DropDownControl) in place of its item list. A click
    /// on the combo opens it in a pop-up below the combo (above with ShowDropDownAboveCombo),
    /// lined up with the combo's left edge (right edge with ShowDropDownFromRight), and raises
    /// DropDown; closing it raises DropDownClosed.
    /// </summary>
    public class RichComboBox : ComboBox
    {
        /// <summary>
        /// How the pop-up is sized. The names before UserControl take DropSize; UserControl and
        /// the names after it take ControlSize, the size of DropDownControl.
        /// </summary>
        public enum SizeMode
        {
            UseDropSize, UseDropDownSize, StaticSize, FixedSize, FixedHeight, Custom, UseCustomSize, CanResize,
            UserControl, AdjustToDesigned, AutoSizeAuto, AutomaticSize, CalculatedSize, DataPrefferred
        }

        /// <summary>
        /// How many pop-ups may be open at once. With One, opening this pop-up closes any other
        /// open RichComboBox pop-up; the other values set no limit.
        /// </summary>
        public enum MaxActiveInstances
        {
            None, _0, One, ActiveFormOnly, FiftyInstances
        }

        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private static readonly List<RichComboBox> openInstances = new List<RichComboBox>();

        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private ToolStripControlHost host;
        private Control dropDownControl;
        private Point resizeStart;
        private bool resizing;

        public RichComboBox()
        {
            popup.Padding = Padding.Empty;
            popup.Closed += (s, e) =>
            {
                openInstances.Remove(this);
                OnDropDownClosed(EventArgs.Empty);
            };
            // With AllowResizeDropDown the pop-up's bottom right corner can be dragged; the new
            // size becomes DropSize.
            popup.MouseDown += (s, e) => resizing = AllowResizeDropDown && e.X >= popup.Width - 8 && e.Y >= popup.Height - 8;
            popup.MouseMove += (s, e) =>
            {
                if (!resizing) return;
                DropSize = new Size(Math.Max(e.X, 8), Math.Max(e.Y, 8));
                host.Size = DropSize;
            };
            popup.MouseUp += (s, e) => resizing = false;
        }

        [Browsable(false)]
        public Control DropDownControl
        {
            get { return dropDownControl; }
            set
            {
                dropDownControl = value;
                popup.Items.Clear();
                host = null;
                if (value == null) return;
                ControlSize = value.Size;
                host = new ToolStripControlHost(value) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
                popup.Items.Add(host);
            }
        }

        public Size DropSize { get; set; } = new Size(121, 106);

        public Size ControlSize { get; set; } = new Size(1, 1);

        public SizeMode DropDownSizeMode { get; set; } = SizeMode.UseDropSize;

        public MaxActiveInstances MaximumAllowedInstances { get; set; } = MaxActiveInstances.None;

        public bool AllowResizeDropDown { get; set; }

        public bool ShowDropDownFromRight { get; set; }

        public bool ShowDropDownAboveCombo { get; set; }

        [Browsable(false)]
        public bool IsDroppedDown => popup.Visible;

        /// <summary>
        /// Whether a click outside the pop-up closes it (on by default).
        /// </summary>
        public void SetAutoClose(bool autoClose)
        {
            popup.AutoClose = autoClose;
        }

        private void ShowDropDown()
        {
            if (host == null || popup.Visible) return;
            if (MaximumAllowedInstances == MaxActiveInstances.One)
                foreach (RichComboBox other in openInstances.ToArray())
                    other.HideDropDown();
            OnDropDown(EventArgs.Empty);
            host.Size = DropDownSizeMode < SizeMode.UserControl ? DropSize : ControlSize;
            popup.Padding = AllowResizeDropDown ? new Padding(0, 0, 8, 8) : Padding.Empty;
            Point at = new Point(ShowDropDownFromRight ? Width : 0, ShowDropDownAboveCombo ? 0 : Height);
            ToolStripDropDownDirection direction = ShowDropDownAboveCombo
                ? (ShowDropDownFromRight ? ToolStripDropDownDirection.AboveLeft : ToolStripDropDownDirection.AboveRight)
                : (ShowDropDownFromRight ? ToolStripDropDownDirection.BelowLeft : ToolStripDropDownDirection.BelowRight);
            openInstances.Add(this);
            popup.Show(this, at, direction);
        }

        public void HideDropDown()
        {
            if (popup.Visible)
                popup.Close(ToolStripDropDownCloseReason.CloseCalled);
        }

        /// <summary>
        /// A click on the combo opens the pop-up instead of the item list; without a
        /// DropDownControl the combo behaves as a ComboBox.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (host != null && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK))
            {
                Focus();
                if (IsDroppedDown) HideDropDown();
                else ShowDropDown();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                openInstances.Remove(this);
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
