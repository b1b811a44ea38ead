using System;
using System.Windows;
using GeneralCertify.Helpers;
using NorsaBex.Helper;
using POPsAuthService.Models;

namespace NorsaBex
{
    /// <summary>
    /// Asks the licence service to extend the product key in textBox. The caller reads the
    /// service's answer through GetResult once the window has closed.
    /// </summary>
    public partial class WPF_EXTEND : Window
    {
        private Result result;

        public WPF_EXTEND()
        {
            InitializeComponent();
        }

        private void btn_extend_Click(object sender, RoutedEventArgs e)
        {
            using (ZENMETOR.Util.F_BAS_WAIT wait = new ZENMETOR.Util.F_BAS_WAIT())
            {
                try
                {
                    wait.FN_Show();
                    POPsPostBack pb = REST_Helper.ExtendProductKey(new POPsData
                    {
                        productKey = textBox.Text.Trim().ToUpper(),
                        deviceNumber = HardwareSerial.GenerateHardwareSerial(),
                        popsKeyType = ActiviationHelper.ConvertPOSTypeToLicenseFor(ActiviationHelper.GetPOSType())
                    });
                    result = new Result(pb);
                    this.Close();
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                    WPF_REGFORM.MessageHandling(999);
                }
            }
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Null until the service has answered.
        /// </summary>
        public Result GetResult()
        {
            return this.result;
        }

        public class Result
        {
            public POPsPostBack POPsPostBack { get; private set; }

            public Result(POPsPostBack postBack)
            {
                this.POPsPostBack = postBack;
            }
        }
    }
}
