/*
 * Shows a reminder popup with a message and two buttons: one only closes it, the other closes it
 * and then opens the pending-orders form. Each constructed popup stores itself in the static
 * Instance, the handle through which other code calls SetData or CloseForm on the latest one.
 */
using System;
using System.Windows.Forms;
using POPs.CustomCtrl;
using PrinoVio;

namespace POPs.ETC
{
    public partial class F_MenuTree_Pending_Reminder : F_BASE_MenuTree_Notification
    {
        public static F_MenuTree_Pending_Reminder Instance { get; private set; }

        public F_MenuTree_Pending_Reminder(bool isConnected) : base(isConnected)
        {
            InitializeComponent();

            Instance = this;
        }

        private MainSideButton btn_close;
        private MainSideButton btnPendingOrders;

        public void SetData(string message)
        {
            this.lblMessage.Text = message;
        }

        /// <summary>
        /// Calls from a thread other than the form's owner are marshalled through Invoke; disposed
        /// forms are skipped and exceptions are swallowed.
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

        private void btnPendingOrders_Click(object sender, EventArgs e)
        {
            if (MoveForm.IsMoving)
                return;

            // The popup is closed first, then F_PENDING_ORDERS is shown modally and disposed by
            // the using block once its dialog returns.
            this.Close();
            using (F_PENDING_ORDERS f_PENDING_ORDERS = new F_PENDING_ORDERS())
            {
                f_PENDING_ORDERS.ShowDialog();
            }
        }
    }
}
