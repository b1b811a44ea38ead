/*
 * Lets the user view, activate and release an API license tied to the main product key and this
 * machine's hardware serial. When the form is shown, FetchLicense asks the license service for the
 * current API license, records the answer in the local activation state through ActiviationHelper,
 * and passes it to UpdateControlStatus, which decides which inputs and buttons are usable.
 * Activate and Release each build a POPsData request from the key text box, the hardware serial
 * and the main product key, then refresh the controls from the service's reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using POPsAuthService.Models;
using POPs.UTIL;
using ZENMETOR;
using ZENMETOR.Util;
using NorsaBex.Helper;
using POPsAuthService;
using NorsaBex;
using RegistrationHelpers;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_GENERICAPI : POSForm
    {
        public F_SET_GENERICAPI()
        {
            InitializeComponent();
        }

        #region F_SET_GENERICAPI_Load
        private void F_SET_GENERICAPI_Load(object sender, EventArgs e)
        {            
        }
        #endregion F_SET_GENERICAPI_Load

        #region F_SET_GENERICAPI_Shown
        /// <summary>
        /// Fetching here rather than in Load lets the form appear on screen before the wait
        /// indicator and the blocking license request.
        /// </summary>
        private void F_SET_GENERICAPI_Shown(object sender, EventArgs e)
        {
            FetchLicense();
        }
        #endregion F_SET_GENERICAPI_Shown

        /// <summary>
        /// The service is queried only when IsFullOrDemo is true. Otherwise the controls keep their
        /// designer state: status "-", Activate enabled and Release disabled. A passing result for
        /// this device that has not expired is activated locally with its key and expiry date. An
        /// expired one is deactivated but still shows its key. A failed result, or one for another
        /// device, is deactivated and the key box is cleared.
        /// </summary>
        private void FetchLicense()
        {
            try
            {
                PME_Common.ShowPleaseWait();

                if (ActiviationHelper.IsFullOrDemo())
                {
                    var result = REST_Helper.CheckGenericAPILicense(ActiviationHelper.GetInfo().Product_Key);

                    if (result.Pass)
                    {
                        // A license the service reports for a different device number counts as
                        // not active on this machine.
                        if (NorsaBex.Helper.ActiviationHelper.CheckDeviceNumberEquality(result.DeviceNumber))
                        {
                            if (!result.Expired)
                            {
                                ActiviationHelper.ActiveAPI(result.Product_Key, result.ExpDate);
                                UpdateControlStatus(result.Product_Key, ControlStatus.Active);
                            }
                            else
                            {
                                ActiviationHelper.DeActiveAPI();
                                UpdateControlStatus(result.Product_Key, ControlStatus.Expired);
                            }
                        }
                        else
                        {
                            ActiviationHelper.DeActiveAPI();
                            UpdateControlStatus("", ControlStatus.NotActive);
                        }
                    }
                    else
                    {
                        ActiviationHelper.DeActiveAPI();
                        UpdateControlStatus("", ControlStatus.NotActive);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the local API activation state is left unchanged and only the
                // controls are reset to Ideal.
                UpdateControlStatus("", ControlStatus.Ideal);
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Writes pKey into the key box first, so every state shows the given key or an empty box.
        /// Active locks the key box and leaves Release as the only enabled button. The other states
        /// unlock the key box and enable Activate instead. The agent panel is made visible in all
        /// four branches. The demo button is hidden only for Active and Expired, so NotActive and
        /// Ideal leave its visibility as it was.
        /// </summary>
        private void UpdateControlStatus(string pKey, ControlStatus status)
        {
            tbApi.Text = pKey; 

            if (status == ControlStatus.Active)
            {
                lblStatus.Text = clsConfig.getmsg("5929");// Active;
                lblStatus.ForeColor = Color.Green;
                rdoDemo.Visible = false;
                tbApi.Enabled = false;
                btnActive.Enabled = false;
                btnRelease.Enabled = true;
                pnlAgent.Visible = true;
            }
            else if (status == ControlStatus.NotActive)
            {
                lblStatus.Text = clsConfig.getmsg("7084");//NOT Active;
                lblStatus.ForeColor = Color.Gray;
                tbApi.Enabled = true;
                btnActive.Enabled = true;
                btnRelease.Enabled = false;
                pnlAgent.Visible = true;
            }
            else if (status == ControlStatus.Expired)
            {
                lblStatus.Text = clsConfig.getmsg("5928");
                lblStatus.ForeColor = Color.DarkRed;
                tbApi.Enabled = true;
                rdoDemo.Visible = false;
                btnActive.Enabled = true;
                btnRelease.Enabled = false;
                pnlAgent.Visible = true;
            }
            else //Ideal
            {
                tbApi.Enabled = true;
                lblStatus.Text = ""; //Not Registered
                lblStatus.ForeColor = Color.Black;
                btnActive.Enabled = true;
                btnRelease.Enabled = false;
                pnlAgent.Visible = true;
            }
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {

            try
            {
                PME_Common.ShowPleaseWait();

                var result = REST_Helper.RegisterDemo(new POPsData()
                {
                    popsKeyType = POPsGenerateKeyData.LicenseForEnum.PME,
                    deviceNumber = GeneralCertify.Helpers.HardwareSerial.GenerateHardwareSerial(),
                    LinkedWith = ActiviationHelper.GetInfo().Product_Key
                });

                if (!result.Pass)
                {
                    WPF_REGFORM.MessageHandling(result.FailedCode.Value, result.Notes);
                }
                else
                {
                    // The indicator is hidden before FetchLicense, which shows and hides its own.
                    PME_Common.HidePleaseWait();
                    FetchLicense();
                }

            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLblRequest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var wpfRegistration = new WPF_CONTACTS();
            wpfRegistration.ShowDialog();
        }

        /// <summary>
        /// The key text is trimmed and uppercased twice over. It is formatted by GetKeyWithSlashes
        /// for productKey and sent unformatted as the device info number. When the demo button is
        /// checked, productKey is null and RegisterDemo is called instead of Register.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait();

                var data = new POPsData()
                {
                    productKey = rdoDemo.Checked ? null : KeysGenerator.GetKeyWithSlashes(tbApi.Text.Trim().ToUpper()),
                    popsKeyType = POPsGenerateKeyData.LicenseForEnum.PME,
                    bName = string.Empty,
                    bPhone = string.Empty,
                    deviceNumber = GeneralCertify.Helpers.HardwareSerial.GenerateHardwareSerial(),
                    LinkedWith = ActiviationHelper.GetInfo().Product_Key,

                    deviceInfo = new DeviceInfo()
                    {
                        DeviceNumber = tbApi.Text.Trim().ToUpper(),
                        Active = true
                    },
                    agentCode = tbAgentCode.Text
                };

                POPsPostBack result = null;
                if (rdoDemo.Checked)
                {
                    result = REST_Helper.RegisterDemo(data);
                }
                else
                {
                    result = REST_Helper.Register(data);
                }


                if (result.Pass)
                {
                    PME_Common.ShowMessageDialog(6350);

                    // A demo registration shows the key returned by the service. Otherwise the
                    // text as typed is written back, without trimming or uppercasing.
                    UpdateControlStatus(rdoDemo.Checked ? result.Product_Key : tbApi.Text, ControlStatus.Active);
                }
                else
                {
                    // A failed result is expected to carry a FailedCode value here and in the
                    // other handlers.
                    WPF_REGFORM.MessageHandling(result.FailedCode.Value, result.Notes);
                    UpdateControlStatus("", ControlStatus.NotActive);
                }
            }
            catch
            {
                
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Unlike Activate, this handler runs without the wait indicator or a try block, so an
        /// exception from the request leaves the handler. On failure the controls are left as they
        /// were.
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            var data = new POPsData();

            data.productKey = KeysGenerator.GetKeyWithSlashes(tbApi.Text.Trim().ToUpper());
            data.releaseReason = "No Reason";
            data.deviceNumber = GeneralCertify.Helpers.HardwareSerial.GenerateHardwareSerial();
            data.LinkedWith = ActiviationHelper.GetInfo().Product_Key;

            var result = REST_Helper.DetachLicense(data);

            if (result.Pass)
            {
                PME_Common.ShowMessageDialog(6352);

                UpdateControlStatus("", ControlStatus.NotActive);
            }
            else
            {
                WPF_REGFORM.MessageHandling(result.FailedCode.Value, result.Notes);
            }
        }

        private enum ControlStatus
        {
            /// <summary>
            /// Used when the license check throws and for any status without its own branch in
            /// UpdateControlStatus.
            /// </summary>
            Ideal,
            Active,
            NotActive,
            Expired
        }
    }
}
