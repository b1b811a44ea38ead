/*
 * Builds a user control whose designer layout holds three vendor buttons; each handler opens one
 * modal dialog for vendor payment, vendor categories or vendor management. The group and manager
 * handlers catch any exception and show its message in an F_BAS_MESSAGE dialog instead.
 */
using System;
using System.Windows.Forms;

using ZENMETOR.Util;

using POPs.Settle;

namespace POPs.OPERATING.Reports
{
    public partial class TabVendor : UserControl
    {
        public TabVendor()
        {
            InitializeComponent();
        }

        private void TabVendor_Load(object sender, EventArgs e)
        {

        }
        #region SETTLE
        private void BtnVendorPayment_MouseClick(object sender, MouseEventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns; exceptions here are not
            // caught.
            using (var F = new F_PAY_VENDOR())
                F.ShowDialog();
        }
        #endregion
        #region OPERATE
        private void btnVendorGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The "VENDOR" argument is passed to F_SET_CATEGORY's constructor to select the
                // category kind it edits.
                using (var F = new Settings.F_SET_CATEGORY("VENDOR"))
                    F.ShowDialog();
            }
            catch (Exception E)
            {
                // Shows only the exception's Message, not its stack trace or inner exception.
                using (var F = new F_BAS_MESSAGE("Error", E.Message))
                    F.ShowDialog();
            }
        }
        private void btnVendorManager_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (var F = new Operations.F_OPER_VENDOR_N())
                    F.ShowDialog();
            }
            catch (Exception E)
            {
                using (var F = new F_BAS_MESSAGE("Error", E.Message))
                    F.ShowDialog();
            }
        }
        #endregion

    }
}
