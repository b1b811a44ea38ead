using System;

namespace POPs.ETC
{
    /// <summary>
    /// Pop-up of an incoming call reported by the caller-ID unit: the number and the customer's
    /// name, ringing and flashing at the top of the screen until it is closed.
    /// </summary>
    public class F_CallerID_Comming : F_BASE_MenuTree_Notification
    {
        /// <summary>
        /// The pop-up showing now; cleared when it closes.
        /// </summary>
        public static F_CallerID_Comming Instance { get; private set; }

        public F_CallerID_Comming()
        {
            BackGroundBeeb = L_Resource.BackPBX_Selected;
            Instance = this;
        }

        public void SetData(string callerID, string customerName)
        {
            this.lblMessage.Text = string.IsNullOrEmpty(customerName) ? callerID : callerID + Environment.NewLine + customerName;
        }

        public void CloseForm()
        {
            try
            {
                if (!IsDisposed)
                {
                    if (InvokeRequired)
                        Invoke(new Action(Close));
                    else
                        Close();
                }
            }
            catch { }
        }

        protected override void OnClosed(EventArgs e)
        {
            if (Instance == this)
                Instance = null;
            base.OnClosed(e);
        }
    }
}
