/*
 * Runs the save path of the store-options form: it checks preconditions, saves through
 * LocalStoreOPSave, reports the result and, when KDS is enabled, publishes a settings-change
 * message over MQTT. CheckStatus calls the checkbox handlers directly, so they get null sender and
 * args.
 */
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using GoogleDriveAPI;
using POPs.OPERATING.Codes;
using Newtonsoft.Json;
using RegistrationHelpers;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {
        private void CheckStatus()
        {
            chkDisplayChangeProgress_CheckedChanged(null, null);
            chkLoginScreen_CheckedChanged(null, null);
            chkMainWindow_CheckedChanged(null, null);
            chkHoldReservation_CheckedChanged(null, null);
            chkUseStoreLogo_CheckedChanged(null, null);
            chkBusinessSchedule_CheckedChanged(null, null);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (chkVerifyCustomerPointsPayment.Checked)
            {
                System.Text.StringBuilder sbsql = new System.Text.StringBuilder();
                // Counts bas_d rows with code SM/100 whose FILED1 to FILED3 are all non-empty.
                // Exactly one such row counts as configured, so zero rows or two or more block the
                // save.
                sbsql.AppendLine("select COUNT(*) from bas_d where BASH_CODE = 'SM' and BASD_CODE = '100'");
                sbsql.AppendLine("AND FILED1!='' AND FILED1 IS NOT NULL AND FILED2!='' AND FILED2 IS NOT NULL");
                sbsql.AppendLine("AND FILED3!='' AND FILED3 IS NOT NULL");
                bool isSuccessConfigure = clsUtil.str2int32(clsDBProcess.DBSelect(sbsql.ToString(), true)) == 1;
                if (!isSuccessConfigure)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("7302"), clsConfig.getmsg("6487"), clsConfig.getmsg("1100")))
                    {
                        f.ShowDialog();
                        // If the user confirms, the SMS server form opens. Either way the save
                        // stops here, so the user must press save again afterwards.
                        if (f.DialogResult == DialogResult.OK)
                        {
                            using (POPs.OPERATING.Codes.F_CODE_SMSServer _f = new POPs.OPERATING.Codes.F_CODE_SMSServer())
                            {
                                _f.ShowDialog();
                                return;
                            }
                        }
                    }
                    return;
                }
            }

            if (chkMainWindow.Checked)
            {
                // Both a null item and index -1 block the save and show message 7510.
                if (cboMainWindow.SelectedItem == null || cboMainWindow.SelectedIndex == -1)
                {
                    POPs.UTIL.PME_Common.ShowMessageDialog(7510);
                    return;
                }
            }

            // The result is ignored, so the MQTT publish below runs even when the save failed.
            SaveStoreOption(true);
            if (chkKDSEnable.Checked && POPs.UTIL.MqttBrokerManager.IsMQTTConnected())
            {
                try
                {
                    // The topic is the POS id plus "/settings-change", with an empty payload.
                    // Exceptions are swallowed so a failed publish raises no error after the save.
                    POPs.UTIL.MqttBrokerManager.PublishMessage(clsUtil.getposid() + "/settings-change", "");
                }
                catch
                {

                }
            }

        }

        private bool SaveStoreOption(bool _showMessage)
        {            
            // The result goes into the m_boolSuccess field as well as being returned. Passing
            // false saves without showing a message.
            m_boolSuccess = LocalStoreOPSave();

            if (m_boolSuccess)
            {
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }
                }
            }
            else
            {
                if (_showMessage)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                }
            }


            return m_boolSuccess;
        }
    }
}
