/*
 * Modal picker for an order type: both radio buttons share one click handler that stores the
 * choice in OrdType and closes with OK, while the close button closes with Cancel.
 */
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Windows.Forms;
using static Models.Order;

namespace POP.ETC
{
    public partial class F_QSERVE_TYPE : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Meaningful to the caller only after an OK result; a Cancel leaves it unchanged.
        /// </summary>
        public OrderTypeEnum OrdType;

        public F_QSERVE_TYPE()
        {
            InitializeComponent();
        }

        #region Stock_Events

        private void F_QSERVE_TYPE_Load(object sender, EventArgs e)
        {
        }
        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOrderType_MouseClick(object sender, MouseEventArgs e)
        {
            PBRadioButton btn_sender = (PBRadioButton)sender;
            // Buttons are told apart by Name, so one handler serves both.
            if (btn_sender.Name == btnEatIn.Name)
            {
                OrdType = OrderTypeEnum.QServeEatin;
            }
            else if (btn_sender.Name == btnTakeOut.Name)
            {
                OrdType = OrderTypeEnum.QServeTakout;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
