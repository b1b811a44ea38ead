/*
 * Checks whether the current check may be settled, then sends it to the payment routine picked by
 * the clicked button's tag. The gates run in this order: a configured membership requirement,
 * delivery-platform credentials, and a customer ID for large e-invoiced balances. A failed gate
 * shows a message or prompt and stops. Customer state is read from the static fields below and
 * from m_chkinfo, so a customer code set in either place passes the membership gate.
 */
#define ACTIVE
using C1.Win.C1Command;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN_N : POSForm
    {
        /// <summary>
        /// Static, so these values are shared by every instance of the form, not held per window.
        /// </summary>
        public static string pagerno = "0";                               //pager number
        public static string m_customername = string.Empty;                // customer name
        public static string m_customercode = string.Empty;                // customer code

        /// <summary>
        /// Declared async void so the click handler can await the delivery-platform credential
        /// check before settling.
        /// </summary>
        private async void settleButton_Click(object sender, EventArgs e)
        {
            // membership is required before settling
            if (clsConfig.codevals("CF115", 18) == "1" && string.IsNullOrEmpty(m_customercode) && string.IsNullOrEmpty(m_chkinfo.customercode))
            {
                // The prompt appears only when the CF115 flag at position 18 is "1" and neither
                // the static customer code nor the check's customer code is set.
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1727"), clsConfig.getmsg("1720"), clsConfig.getmsg("1598"), clsConfig.getmsg("1100")))
                {
                    message.ShowDialog(this);
                    if (message.DialogResult == DialogResult.OK)
                    {
                        SelectMembership();
                        // After a member is selected, the handler runs again from the top with the
                        // same sender, so the membership gate is checked again and the prompt
                        // returns if no code was set.
                        settleButton_Click(sender, null);
                        return;
                    }
                    if (message.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            // A dialog result other than OK or Cancel falls through to settlement without a
            // member.
            MainSideButton button = sender as MainSideButton;
            // The tag holds a code such as "BL400", which the switch below maps to a settle
            // routine.
            string tag = button.Tag.ToString();
            string saleDate = m_chkinfo.saledate;
            string checkNum = m_chkinfo.check_num;
            // The provider is looked up from the check's sale date and check number.
            string providerName = OrderRepository.GetsProviderName(saleDate, checkNum);

            // The delivery platform check runs before the e-invoice check. A MenuTree order over the
            // limit still needs the tax ID.
            if (providerName.Equals("MenuTree"))
            {
                MenuTreeController menuTree = new MenuTreeController();
                bool valid = await menuTree.CheckMenuTreeCredentials();
                if (!valid)
                {
                    PME_Common.ShowMessageDialog("MenuTree Error, Invalid MenuTree Credentials");
                    return;
                }
            }
            // With Egypt e-invoicing enabled, a balance of 150000 passes without this check, but
            // 150000.01 requires the customer ID.
            if (clsUtil.str2float(txtBAL1.Text, false) > 150000d && DorteRel.Helper.Util.IsEGYPTInvoiceEnabled())
            {
                // large e-invoices need a valid national id of the customer
                if (string.IsNullOrWhiteSpace(CustomerRepository.GetCustomer(m_chkinfo.customercode)?["ePortal_ID"]?.ToString()))
                {
                    PME_Common.ShowMessageDialog(clsConfig.getmsg("8700"));
                    return;
                }
                DataRow customer = CustomerRepository.GetCustomer(m_chkinfo.customercode);
                // This second lookup requires exactly 14 characters, so a 13-character ID passes
                // the check above but stops here.
                if (customer == null || customer["ePortal_ID"]?.ToString().Length != 14)
                {
                    PME_Common.ShowMessageDialog(clsConfig.getmsg("8700"));
                    return;
                }
            }

            // A tag not listed below settles nothing.
            switch (tag)
            {
                case "BL400":
                    ProcessSettle_Cash();
                    break;
                case "BL401":
                    // Without the license the handler returns silently, with no message.
                    if (!PME_Common.UserLicense.HasLicense(Models.Enum.LicenseEnum.PaymentMethodCard))
                        return;

                    // boolTerminal is reset to false only for the credit and debit paths.
                    boolTerminal = false;
                    ProcessSettle_Credit();
                    break;
                case "BL402":
                    ProcessSettle_Check();
                    break;
                case "BL403":
                    if (!PME_Common.UserLicense.HasLicense(Models.Enum.LicenseEnum.StoredValueCard))
                        return;

                    ProcessSettle_Gift();
                    break;
                case "BL404":
                    ProcessSettle_ManualCredit();
                    break;
                case "BL405":
                    ProcessSettle_HouseAccount();
                    break;
                case "BL406":
                    ProcessSettle_Point();
                    break;
                case "BL407":
                    ProcessSettle_Coupon();
                    break;
                case "BL408":
                    boolTerminal = false;
                    ProcessSettle_Debit();
                    break;
                case "BL409":
                    ProcessSettle_Benefit();
                    break;
                case "BL410":
                    ProcessSettle_MaxWallet();
                    break;
                case "BL411":
                    ProcessSettle_STCPay();
                    break;
                case "BL414":
                    ProcessSettle_ThawaniPay();
                    break;
                case "BL412":
                    ProcessSettle_CreditNote();
                    break;
                case "BL413":
                    if (!PME_Common.UserLicense.HasLicense(Models.Enum.LicenseEnum.PósVoucherTickets))
                        return;

                    ProcessSettle_Voucher();
                    break;
            }
        }
    }
}
