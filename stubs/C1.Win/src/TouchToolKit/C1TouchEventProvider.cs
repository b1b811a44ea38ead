// Stand-in for ComponentOne's TouchToolKit event provider (commercial, served by no registry): raises pointer events
// for the controls it is enabled on, taking the mouse press as the pointer coming in and the release as it going.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.TouchToolKit
{
    public class PointerEventArgs : EventArgs
    {
        public PointerEventArgs(Point position)
        {
            Position = position;
        }

        public Point Position { get; private set; }
    }

    public class C1TouchEventProvider : Component
    {
        private readonly Dictionary<Control, bool> enabled = new Dictionary<Control, bool>();
        private readonly HashSet<Control> hooked = new HashSet<Control>();

        public event EventHandler<PointerEventArgs> PointerEntered;
        public event EventHandler<PointerEventArgs> PointerExited;

        // Turns the events on or off for a control and the controls inside it that have no setting of their own.
        public void SetEnableTouchEvents(Control control, bool value)
        {
            enabled[control] = value;
            Hook(control);
        }

        public bool GetEnableTouchEvents(Control control)
        {
            for (var c = control; c != null; c = c.Parent)
            {
                bool value;
                if (enabled.TryGetValue(c, out value)) return value;
            }
            return false;
        }

        private void Hook(Control control)
        {
            if (hooked.Add(control))
            {
                control.MouseDown += (s, e) => Raise(PointerEntered, (Control)s, e);
                control.MouseUp += (s, e) => Raise(PointerExited, (Control)s, e);
            }
            foreach (Control child in control.Controls) Hook(child);
        }

        private void Raise(EventHandler<PointerEventArgs> handler, Control control, MouseEventArgs e)
        {
            if (handler == null || !GetEnableTouchEvents(control)) return;
            handler(control, new PointerEventArgs(control.PointToScreen(e.Location)));
        }
    }
}
