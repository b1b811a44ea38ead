// Stand-in for Windows Media Player's ActiveX interop (AxWMPLib/WMPLib: COM, Windows only).
// Nothing plays here: setting URL reports the player as stopped again at once.
using System;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, System.ComponentModel.ISupportInitialize
    {
        private string url = string.Empty;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public WMPLib.WMPPlayState playState { get; private set; } = WMPLib.WMPPlayState.wmppsUndefined;

        /// <summary>Kept for the designer's AxHost state; not used here.</summary>
        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? string.Empty;
                playState = WMPLib.WMPPlayState.wmppsStopped;
                PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)playState));
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
