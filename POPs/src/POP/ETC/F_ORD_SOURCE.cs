/*
 * Presents a borderless dialog for choosing where orders come from. All five radio buttons share
 * one mouse-click handler, which stores the matching source types in OrdSource and closes the
 * dialog with OK. The close button closes it with Cancel and leaves OrdSource untouched, so
 * callers should read OrdSource only after an OK result.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POP;
using System;
using System.Windows.Forms;

namespace POP.ETC
{
    public partial class F_ORD_SOURCE : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Stays null until a source button is clicked; afterwards it holds one value, or two for
        /// the POPs W+ choice.
        /// </summary>
        public SourceTypeEnum[] OrdSource;
        public F_ORD_SOURCE()
        {
            InitializeComponent();
        }

        private void F_ORD_SOURCE_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Identifies the clicked button by comparing its Name with each known button's Name.
        /// </summary>
        private void btnOrderStatus_MouseClick(object sender, MouseEventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton radioButton = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)sender;

            if (radioButton.Name == btnSelf.Name)
            {
                OrdSource = new SourceTypeEnum[] { SourceTypeEnum.Self };
            }
            else if (radioButton.Name == btnCallServer.Name)
            {
                OrdSource = new SourceTypeEnum[] { SourceTypeEnum.FromCallCenterServer };
            }
            else if (radioButton.Name == btnCallClient.Name)
            {
                OrdSource = new SourceTypeEnum[] { SourceTypeEnum.CallCenterSender };
            }
            else if (radioButton.Name == btnPOPsWPlus.Name)
            {
                // One button maps to two source types, counter and waiter, so callers must handle
                // arrays longer than one.
                OrdSource = new SourceTypeEnum[] { SourceTypeEnum.FromPOPsWPlusCounter, SourceTypeEnum.FromPOPsWPlusWaiter };
            }
            else if (radioButton.Name == btnMyPOPs.Name)
            {
                OrdSource = new SourceTypeEnum[] { SourceTypeEnum.FromMyPOPs };
            }

            // When the form is shown modally, setting DialogResult closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

    }
}
