/*
 * Runs the startup licensing window. The constructor chooses captions and visible buttons from an
 * OpenType and a remaining-days count, and draws a countdown arc. Activate opens the registration
 * form with stored startup data. Try may first ask for an edition, fetches device information from
 * a REST call on a worker task, then pre-fills a demo registration form. Extend opens the
 * extension window and applies the new span. The registration form's result is kept in result for
 * callers through GetResult, and the window closes itself when that postback passes. Loading and
 * StopLoading share the isLoading flag with a background thread that animates the progress bar p1.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ZENMETOR.Util;
using NorsaBex.Helper;
using GeneralCertify.Helpers;
using POPsAuthService.Models;
using Models.Enum;
using Newtonsoft.Json;

namespace NorsaBex
{
    /// <summary>
    /// Interaction logic for WPF_STARTREGFORM.xaml
    /// </summary>
    public partial class WPF_STARTREGFORM : Window
    {
        public enum OpenType
        {
            New,
            Demo,
            Released,
            NotifyForExtend,
            ExpiredDemo,
            ExpiredFull
        }

        /// <summary>
        /// Only the thread started by Loading reads this flag. StopLoading clears it to end that
        /// thread's loop.
        /// </summary>
        private bool isLoading = true;

        public WPF_STARTREGFORM.OpenType openType;
        /// <summary>
        /// Holds the last registration result from Activate or Try. It stays null if neither opened
        /// a form.
        /// </summary>
        private WPF_REGFORM.Result result;

        /// <summary>
        /// remanningDays drives both the arc and the "{}" placeholder that the New and Demo cases
        /// put into lblBody.
        /// </summary>
        public WPF_STARTREGFORM(OpenType type, int remanningDays, bool IsPOPsRunning)
        {
            InitializeComponent();
            this.openType = type;
            DrawRemDays(remanningDays);
            // Any positive count labels the close button Continue, but the New case below sets it
            // back to Close.
            if (remanningDays > 0)
            {
                btn_close.Content = "Continue";
            }
            // Only the CallCenter, KDS and QDS types append a suffix to both captions. A null
            // result or any other type leaves them as designed.
            PosTypeEnum? type2 = ActiviationHelper.GetPOSType();
            if (type2 != null)
            {
                switch (type2.Value)
                {
                    case PosTypeEnum.CallCenter:
                        this.label.Content += " (Call Center)";
                        this.lblHeader.Text += " (Call Center)";
                        break;

                    case PosTypeEnum.KDS:
                        this.label.Content += " (KDS)";
                        this.lblHeader.Text += " (KDS)";
                        break;

                    case PosTypeEnum.QDS:
                        this.label.Content += " (QDS)";
                        this.lblHeader.Text += " (QDS)";
                        break;

                    default:
                        break;
                }
            }
            // Retail builds swap the product word in all three texts. NotifyForExtend assigns a
            // new body afterwards, so that case repeats the swap on its own text.
            if (ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.HPRetail)
            {
                label.Content = label.Content.ToString().Replace("Restaurant", "Retail");
                lblHeader.Text = lblHeader.Text.Replace("Restaurant", "Retail");
                lblBody.Text = lblBody.Text.Replace("Restaurant", "Retail");
            }
            // Every case returns, so nothing runs after this switch.
            switch (type)
            {
                case WPF_STARTREGFORM.OpenType.New:
                    // For example, 14 remaining days turns "{}" into "14".
                    lblBody.Text = lblBody.Text.Replace("{}", remanningDays.ToString());
                    btn_close.Content = "Close";
                    return;

                case WPF_STARTREGFORM.OpenType.Demo:
                    lblBody.Text = lblBody.Text.Replace("{}", remanningDays.ToString());
                    // Hidden keeps the button's layout space, whereas Collapsed would give it up.
                    btn_try.Visibility = Visibility.Hidden;
                    return;

                case WPF_STARTREGFORM.OpenType.NotifyForExtend:
                    lblMain.Content = "Days Remaining On Purchased License";
                    lblHeader.Text = "Your license will expire soon";
                    lblBody.Text = "You have " + remanningDays.ToString() + " more days to use POPs Restaurant. To use after this period, you must extend your POPs Restaurant license. What would you like to do?";
                    if (ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.HPRetail)
                    {
                        lblBody.Text = lblBody.Text.Replace("Restaurant", "Retail");
                    }
                    btn_extend.Visibility = Visibility.Visible;
                    btn_try.Visibility = Visibility.Hidden;
                    // In the extend and expired-full cases, Activate is shown grey with black text
                    // while the Extend button is made visible.
                    btn_activate.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFDCDCDC"));
                    btn_activate.Foreground = new SolidColorBrush(Colors.Black);
                    return;

                case WPF_STARTREGFORM.OpenType.ExpiredFull:
                    lblMain.Content = "No Days Remaining";
                    lblHeader.Text = "Your license has been expired";
                    lblBody.Text = "This program has expired, please click on Contact button bellow to get instruction about extending your license. What would you like to do?";
                    btn_extend.Visibility = Visibility.Visible;
                    btn_try.Visibility = Visibility.Hidden;
                    btn_activate.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFDCDCDC"));
                    btn_activate.Foreground = new SolidColorBrush(Colors.Black);
                    return;

                case WPF_STARTREGFORM.OpenType.ExpiredDemo:
                    lblMain.Content = "No Days Remaining";
                    lblHeader.Text = "Your license has been expired";
                    lblBody.Text = "This program has been expired, please click on contact button bellow to obtain a new license. What would you like to do?";
                    btn_try.Visibility = Visibility.Hidden;
                    return;

                case WPF_STARTREGFORM.OpenType.Released:
                    lblMain.Content = "No Activation";
                    lblHeader.Text = "Your license has been released";
                    lblBody.Text = "This program has been released, please click on contact button bellow to get help. What would you like to do?";
                    btn_try.Visibility = Visibility.Hidden;
                    return;

                default:
                    return;
            }
        }

        private void btn_activate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WPF_REGFORM wpfRegForm = new WPF_REGFORM();
                // Activate reads only entries 0 to 8 of the stored data and passes empty strings
                // and false for the rest. Try reads entries 0 to 12, so the array must hold at
                // least nine entries here and thirteen there. Any exception, including a too-short
                // array, is caught below and its message shown.
                string[] strArray = ActiviationHelper.GetDatabaseStore();
                wpfRegForm.LoadStartUpData(strArray[0], strArray[1], strArray[2], strArray[3], strArray[4], strArray[5], strArray[6], strArray[7], strArray[8], "", "", "",
                    "", false);
                wpfRegForm.ShowDialog();
                this.result = wpfRegForm.GetResult();
                // The window closes only when the registration postback passed. Otherwise it stays
                // open for another attempt.
                if (this.result != null && this.result.POPsPostBack.Pass)
                    this.Close();
            }
            catch (Exception ex)
            {
                new F_BAS_MESSAGE("Done", ex.Message).ShowDialog();
            }
        }

        private async void btn_try_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool useExpressEdition = false;
                // Only the Edge and Connect POS types ask for an edition. Every other type
                // continues with useExpressEdition false. The window is dimmed to half opacity
                // while the modal child is open.
                if (ActiviationHelper.GetPOSType() == Models.Enum.PosTypeEnum.Edge || ActiviationHelper.GetPOSType() == Models.Enum.PosTypeEnum.Connect)
                {
                    this.Opacity = 0.5;
                    var appMode = new WPF_SELECT_APP_MODE() { Owner = this };
                    appMode.ShowDialog();
                    this.Opacity = 1;
                    if (appMode.Result == WPF_SELECT_APP_MODE.ResultEnum.Express)
                        useExpressEdition = true;
                }
                // Loading disables Try and Activate and starts the progress animation before the
                // form is built and the network call is made.
                Loading();
                WPF_REGFORM wPF_REGFORM = new WPF_REGFORM();

                string[] data = ActiviationHelper.GetDatabaseStore();
                wPF_REGFORM.LoadStartUpData(data[0], data[1], data[2], data[3], data[4], data[5], data[6], data[7], data[8], data[9], data[10], data[11],
                    data[12], useExpressEdition);

                // The demo form gets its primary-key boxes locked, its check button removed from
                // layout, and every agent field filled with "Demo".
                wPF_REGFORM.LockPrimaryKeyTextboxes();
                wPF_REGFORM.btn_check.Visibility = Visibility.Collapsed;
                wPF_REGFORM.txt_agentCode.Password = "Demo";
                wPF_REGFORM.txt_agentName.Text = "Demo";
                wPF_REGFORM.txt_agentEmail.Text = "Demo";
                wPF_REGFORM.txt_agentPhone.Text = "Demo";
                // The device-number lookup runs on a thread-pool task so the UI thread stays free
                // to process the progress updates. The request carries the hardware serial and a
                // key type derived from the POS type and the edition choice.
                var postback = await Task.Run(() =>
                {
                var info = new POPsData() { deviceNumber = HardwareSerial.GenerateHardwareSerial(), popsKeyType = ActiviationHelper.ConvertPOSTypeToLicenseFor(ActiviationHelper.GetPOSType(), useExpressEdition) };
                    return REST_Helper.GetDeviceNumberInfo(info);
                });

                // On success, Data holds JSON for a POPsData record whose product key and business
                // and contact fields are copied into the form before its field states are set.
                if(postback.Pass)
                {
                    POPsData POPsData;
                    POPsData = JsonConvert.DeserializeObject<POPsData>(postback.Data);
                    wPF_REGFORM.SetTextBoxProductKey(POPsData.productKey);
                    wPF_REGFORM.txt_bn.Text = POPsData.bName;
                    wPF_REGFORM.txt_bp.Text = POPsData.bPhone;
                    wPF_REGFORM.txt_street.Text = POPsData.street;
                    wPF_REGFORM.txt_city.Text = POPsData.city;
                    wPF_REGFORM.txt_state.Text = POPsData.state;
                    wPF_REGFORM.txt_zip.Text = POPsData.zip;
                    wPF_REGFORM.SetCountryText(POPsData.country);
                    wPF_REGFORM.txt_contactPhone.Text = POPsData.contactPhone;
                    wPF_REGFORM.txt_email.Text = POPsData.email;
                    wPF_REGFORM.TextBoxesStatus(new OpenFields(false));
                }
                else
                {
                    // FailedCode 1000 is the only failure that still leads to the form, with
                    // OpenFields built as true but its five agent flags set false. Any other
                    // failure throws, and the catch block logs it, stops loading and shows the
                    // message.
                    if(postback.FailedCode == 1000)
                    {
                        wPF_REGFORM.TextBoxesStatus(new OpenFields(true) { AGENT_CODE = false, AGENT_EMAIL = false, AGENT_NAME = false, AGENT_PHONE = false, AGENT_RESELLER = false });
                    }
                    else
                    {
                        throw new Exception("internal error");
                    }
                }

                // Progress is stopped before the modal form appears, so the buttons are enabled
                // again while it is open.
                StopLoading();

                wPF_REGFORM.IsDemo = true;
                wPF_REGFORM.ShowDialog();
                StopLoading();
                result = wPF_REGFORM.GetResult();
                if (result != null && result.POPsPostBack.Pass)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the error log, while the user sees only its
                // message.
                clsUtil.writeerrlog(ex.ToString(), true);
                StopLoading();
                new F_BAS_MESSAGE("Done", ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// The background thread steps p1 from 0 to 99 every 100 ms, so one sweep takes about 10
        /// seconds, and it repeats until isLoading is false. Each update goes through
        /// Dispatcher.Invoke because p1 belongs to the UI thread. IsBackground means this thread
        /// does not keep the process alive on exit.
        /// </summary>
        private void Loading()
        {
            isLoading = true;
            btn_try.IsEnabled = btn_activate.IsEnabled = false;
            System.Threading.Thread wd = new System.Threading.Thread(() =>
            {
                while (isLoading)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        // Checking the flag on every step means StopLoading ends the animation
                        // within about one sleep interval.
                        if (!isLoading) break;
                        this.Dispatcher.Invoke(() =>
                        {
                            p1.Value = i;
                        });
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }) { IsBackground = true };
            wd.Start();
        }

        private void StopLoading()
        {
            btn_try.IsEnabled = btn_activate.IsEnabled = true;
            p1.Value = 0;
            isLoading = false;
        }

        private void btn_extend_Click(object sender, RoutedEventArgs e)
        {
            // The extension window is pre-filled with the product key from
            // ActiviationHelper.GetInfo(true).
            WPF_EXTEND _EXTEND = new WPF_EXTEND();
            _EXTEND.textBox.Text = ActiviationHelper.GetInfo(true).Product_Key;
            _EXTEND.ShowDialog();
            WPF_EXTEND.Result result = _EXTEND.GetResult();
            if (result != null && result.POPsPostBack.Pass)
            {
                try
                {
                    // The granted span is the whole number of days between the start date and the
                    // expiry date, so dates 365 days apart pass 365 to Extend. A parse failure or
                    // an error from Extend is shown, and the window stays open.
                    DateTime d1 = RegistrationHelpers.Util.StringToDateTime(result.POPsPostBack.StartDate);
                    DateTime d2 = RegistrationHelpers.Util.StringToDateTime(result.POPsPostBack.ExpDate);


                    ActiviationHelper.Extend((d2 - d1).Days, result.POPsPostBack.LicenseType, false);
                    this.Close();
                }
                catch (Exception exc)
                {
                    new F_BAS_MESSAGE("Done", exc.Message).ShowDialog();
                }

            }
            else if (!String.IsNullOrWhiteSpace(result?.POPsPostBack?.Notes))
            {
                // This branch covers a null result and a failed postback, and shows the postback's
                // Notes only when they are not blank.
                new F_BAS_MESSAGE("Done", result?.POPsPostBack?.Notes).ShowDialog();
            }
        }

        /// <summary>
        /// The arc fills in proportion to the days over a 30-day window. For example, 15 days gives
        /// 15 / 30.00 * 359.9 = 179.95 degrees, and 30.00 keeps the division in floating point.
        /// More than 30 days sets EndAngle equal to StartAngle. Ten or fewer days turns the arc and
        /// the number red.
        /// </summary>
        private void DrawRemDays(int remDays)
        {
            this.lblDays.Content = remDays.ToString();
            if (remDays > 30)
                this.arc.EndAngle = arc.StartAngle;
            else
            {
                this.arc.EndAngle = (remDays / 30.00) * 359.9;
                if (remDays <= 10)
                {
                    this.arc.Stroke = new SolidColorBrush(Colors.Red);
                    this.lblDays.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }

        /// <summary>
        /// Returns null unless Activate or Try opened a registration form.
        /// </summary>
        public WPF_REGFORM.Result GetResult()
        {
            return this.result;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void btn_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void textBlock1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Show opens the contacts window without blocking, so this window stays usable.
            new WPF_CONTACTS().Show();
        }
    }
}
