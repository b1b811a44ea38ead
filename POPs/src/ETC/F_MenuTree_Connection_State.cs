/*
 * Shows a notification popup whose message text other code sets, with one button that closes it.
 * The constructor passes isConnected to the base form, builds the controls, then stores itself in
 * the static Instance, so code elsewhere reaches the most recently constructed popup through that
 * property.
 */
using System;
using System.Windows.Forms;
using POPs.CustomCtrl;
using PrinoVio;

namespace POPs.ETC
{
    public partial class F_MenuTree_Connection_State : F_BASE_MenuTree_Notification
    {
        public static F_MenuTree_Connection_State Instance { get; private set; }

        public F_MenuTree_Connection_State(bool isConnected) : base(isConnected)
        {
            InitializeComponent();

            Instance = this;
        }

        private MainSideButton btn_close;

        public void SetData(string message)
        {
            this.lblMessage.Text = message;
        }

        /// <summary>
        /// Close has to run on the thread that owns the form, so calls from any other thread are
        /// marshalled through Invoke; an already disposed form is skipped and any exception is
        /// discarded.
        /// </summary>
        public void CloseForm()
        {
            try
            {
                if (!IsDisposed)
                {
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            Close();

                        }));
                    }
                    else
                    {
                        Close();
                    }
                }
            }
            catch { }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            if (MoveForm.IsMoving)
                return;

            this.Close();
        }
    }
}
