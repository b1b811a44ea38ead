// Stand-in for the caller-ID unit's device manager (a USB device that reports through window
// messages; it cannot be had here). No unit is attached, so none of its events is raised.
using System;

namespace CallerID.MiddleEast
{
    public class CallerIDManager : IDisposable
    {
        public event Action Connected;
        public event Action Disconnected;
        public event Action<string> CallReceived;
        public event Action MissedCall;
        public event Action<string> PickedUp;

        public string Model { get; }

        /// <summary>The number of the last call received.</summary>
        public string CallerID { get; private set; } = string.Empty;

        public CallerIDManager(string model, IntPtr windowHandle)
        {
            Model = model;
        }

        public void Dispose() { }
    }
}
