// Stand-in for the EventHook library (not served): a global low-level mouse hook is Windows-only,
// so the watcher here follows the mouse clicks of this program's own windows.
using System;
using System.Windows.Forms;

namespace EventHook
{
    public enum MouseMessages
    {
        WM_LBUTTONDOWN = 0x0201,
        WM_LBUTTONUP = 0x0202,
        WM_MOUSEMOVE = 0x0200,
        WM_MOUSEWHEEL = 0x020A,
        WM_RBUTTONDOWN = 0x0204,
        WM_RBUTTONUP = 0x0205,
        WM_XBUTTONDOWN = 0x020B
    }

    public class MouseEventArgs : EventArgs
    {
        public MouseMessages Message { get; set; }
    }

    public class MouseWatcher : IMessageFilter
    {
        public event EventHandler<MouseEventArgs> OnMouseInput;

        public void Start() => Application.AddMessageFilter(this);

        public void Stop() => Application.RemoveMessageFilter(this);

        public bool PreFilterMessage(ref Message m)
        {
            if (Enum.IsDefined(typeof(MouseMessages), m.Msg))
                OnMouseInput?.Invoke(this, new MouseEventArgs { Message = (MouseMessages)m.Msg });
            return false;
        }
    }

    public class EventHookFactory : IDisposable
    {
        public MouseWatcher GetMouseWatcher() => new MouseWatcher();

        public void Dispose() { }
    }
}
