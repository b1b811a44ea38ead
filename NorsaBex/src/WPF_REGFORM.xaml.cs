/*
 * Collects business, contact and agent details plus a six-part product key in a draggable window,
 * checks them locally, and sends them to a remote registration service through REST_Helper. A
 * caller normally fills fields with LoadStartUpData or SetTextBoxProductKey, shows the window, and
 * reads the outcome through GetResult once it closes. The check button asks the service about the
 * typed key, may prefill fields from it, and enables or disables controls by matching each
 * control's Tag to a field name on OpenFields. Local validation failures and service failures both
 * become dialog text through MessageHandling, which maps numeric codes to messages.
 */
using POPsAuthService.Models;
using NorsaBex.Helper;
using POPsVersionConverterTool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace NorsaBex
{
    /// <summary>
    /// Interaction logic for WPF_REGFORM.xaml
    /// </summary>
    public partial class WPF_REGFORM : Window
    {
        /// <summary>
        /// Set by the caller before registering; when true the six product key boxes and the agent
        /// email skip validation, and the demo endpoint supplies the product key.
        /// </summary>
        public bool IsDemo;
        /// <summary>
        /// Assigned by btn_register_Click only after a service response has been handled, whether
        /// it passed or failed, and returned by GetResult.
        /// </summary>
        private Result result;
        /// <summary>
        /// Stored by LoadStartUpData and passed to ConvertPOSTypeToLicenseFor, which chooses the
        /// popsKeyType sent with the registration.
        /// </summary>
        private bool _useExpress;

        public WPF_REGFORM()
        {
            InitializeComponent();
            // For retail builds the intro text has its "Resturant" wording, spelled that way in
            // the search string, replaced with "Retail".
            if (ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.retail)
            {
                txtPOPs.Text = txtPOPs.Text.Replace("Resturant", "Retail");
            }

            this.MouseDown += Window_MouseDown;
            // Pastes into the first product key box are routed to OnPaste, so a whole key can be
            // spread across all six boxes.
            DataObject.AddPastingHandler(txt_product1, OnPaste);

            // The country list is built from one newline-separated resource string, with blank
            // lines dropped; it stays a List<string> because SetCountryText casts ItemsSource back
            // to that type and may append to it.
            cmb_countries.ItemsSource = Strings.countries.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }



        // Move window , all of application
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove may only be called while the left button is pressed, so other buttons are
            // ignored.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }

        #region ==============================Functions ======================================
        /// <summary>
        /// Prefills the form from values the caller already holds; the device serial is always
        /// regenerated from the hardware rather than passed in. An exception is shown in a dialog
        /// and not rethrown, so the fields after the failing step keep their old values.
        /// </summary>
        public void LoadStartUpData(string businessPhone, string businessName, string street, string city, string state, string zipCode, string country,
                                    string contactPhone, string email, string agentCode, string agentName, string agentPhone,
                                    string agentEmail, bool useExpress)
        {
            try
            {
                txt_dv.Text = GeneralCertify.Helpers.HardwareSerial.GenerateHardwareSerial();
                txt_bp.Text = businessPhone;
                txt_bn.Text = businessName;
                txt_street.Text = street;
                txt_city.Text = city;
                txt_state.Text = state;
                txt_zip.Text = zipCode;
                SetCountryText(country);
                txt_contactPhone.Text = contactPhone;
                txt_email.Text = email;
                txt_agentCode.Password = agentCode;
                txt_agentName.Text = agentName;
                txt_agentPhone.Text = agentPhone;
                txt_agentEmail.Text = agentEmail;
                _useExpress = useExpress;
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.F_BAS_MESSAGE msg = new ZENMETOR.Util.F_BAS_MESSAGE("Done", ex.Message); ;
                msg.ShowDialog();
            }

        }

        /// <summary>
        /// Registration path: validates every required control, needs two agreement dialogs
        /// accepted in turn, then builds a POPsData payload with hardware identifiers and posts it.
        /// On a pass it shows the server note or a default message, stores a Result and closes; on
        /// a failure it shows the failure message and stores a Result but leaves the window open
        /// for another try. Any exception is logged and reported as code 999.
        /// </summary>
        private void btn_register_Click(object sender, RoutedEventArgs e)
        {
            // The wait dialog is shown only after both agreements are accepted; the using block
            // disposes it on every exit, including the early return on invalid input.
            using (ZENMETOR.Util.F_BAS_WAIT wait = new ZENMETOR.Util.F_BAS_WAIT())
            {
                try
                {
                    string productKey = GetTextBoxProductKey()?.ToUpper();
                    bool live = true;
                    POPsPostBack pb = new POPsPostBack();
                    List<bool> listof = new List<bool>();
                    // All validators run rather than stopping at the first failure, so each
                    // invalid control is marked red in one pass.
                    listof.Add(VaildateRequiredTextbox(txt_dv));
                    listof.Add(VaildateRequiredTextbox(txt_bp));
                    listof.Add(VaildateRequiredTextbox(txt_bn));
                    listof.Add(VaildateEmailTextbox(txt_email));
                    listof.Add(VaildateRequiredTextbox(txt_contactPhone));
                    listof.Add(VaildateRequiredTextbox(txt_agentCode));
                    listof.Add(VaildateRequiredTextbox(txt_agentName));
                    listof.Add(VaildateRequiredTextbox(txt_agentPhone));
                    listof.Add(VaildateComboTextbox(cmb_countries));
                    // Demo registrations skip the key boxes because the demo service issues the
                    // key itself.
                    if (!IsDemo)
                    {
                        listof.Add(VaildateRequiredTextbox(txt_product1));
                        listof.Add(VaildateRequiredTextbox(txt_product2));
                        listof.Add(VaildateRequiredTextbox(txt_product3));
                        listof.Add(VaildateRequiredTextbox(txt_product4));
                        listof.Add(VaildateRequiredTextbox(txt_product5));
                        listof.Add(VaildateRequiredTextbox(txt_product6));
                        listof.Add(VaildateEmailTextbox(txt_agentEmail));
                    }

                    // Code 998 produces the "fill all required data" message.
                    if (listof.Contains(false) || string.IsNullOrWhiteSpace(productKey))
                    {
                        MessageHandling(998);
                        return;
                    }

                    CustomerInfoAgrementWindow customerWindow = new CustomerInfoAgrementWindow();
                    if (customerWindow.ShowDialog() == true)
                    {
                        AgrementWindow agrementWindow = new AgrementWindow();
                        if (agrementWindow.ShowDialog() == true)
                        {
                            wait.FN_Show();
                            // Hardware identifiers are copied under different names, for example
                            // BaseID into MotherBoardID and MacID into MacAddress.
                            var device = GeneralCertify.Helpers.HardwareSerial.GetDeviceInfo();
                            DeviceInfo deviceInfo = new DeviceInfo()
                            {
                                DeviceNumber = device.DeviceNumber,
                                CpuID = device.CpuID,
                                MotherBoardID = device.BaseID,
                                BiosID = device.BiosID,
                                MacAddress = device.MacID,
                                HardiskID = device.HardiskID,
                                Active = true
                            };

                            // Business phone and name are sent lower-cased; the typed casing is
                            // put back into the payload after the call.
                            POPsData s7 = new POPsData()
                            {
                                productKey = productKey,
                                deviceNumber = device.DeviceNumber,
                                bPhone = txt_bp.Text.Trim().ToLower(),
                                bName = txt_bn.Text.Trim().ToLower(),
                                street = txt_street.Text.Trim(),
                                city = txt_city.Text.Trim(),
                                state = txt_state.Text.Trim(),
                                zip = txt_zip.Text.Trim(),
                                country = cmb_countries.Text,
                                contactPhone = txt_contactPhone.Text.Trim(),
                                email = txt_email.Text.Trim(),
                                agentCode = txt_agentCode.Password.Trim(),
                                agentName = txt_agentName.Text.Trim(),
                                agentPhone = txt_agentPhone.Text.Trim(),
                                agentEmail = txt_agentEmail.Text.Trim(),
                                certify_code = txt_certifycode.Text.Trim(),
                                CurrentVersion = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductVersion,
                                popsKeyType = ActiviationHelper.ConvertPOSTypeToLicenseFor(ActiviationHelper.GetPOSType(), _useExpress),
                                deviceInfo = deviceInfo,
                                MachineType = ZENMETOR.Util.clsUtil.IsDeviceServer() ? POPsGenerateKeyData.ForMachineTypeEnum.SERVER : POPsGenerateKeyData.ForMachineTypeEnum.CLIENT
                            };
                            if (live)
                            {
                                if (IsDemo)
                                {
                                    // The demo endpoint returns the key it issued, and that key
                                    // replaces the typed one in the payload.
                                    pb = REST_Helper.RegisterDemo(s7);
                                    s7.productKey = pb.Product_Key;
                                }
                                else
                                    pb = REST_Helper.Register(s7);

                                // The certify key returned by the server overwrites whatever was
                                // typed in the offline certify box.
                                s7.certify_code = pb.Cerify_Key;
                            }

                            // Restores the user's casing so the payload kept in Result shows what
                            // was typed, not what was sent.
                            s7.bPhone = txt_bp.Text.Trim();
                            s7.bName = txt_bn.Text.Trim();

                            if (pb.Pass == true)
                            {
                                // Restore point creation runs on a background task that is not
                                // awaited, so the success dialog and close are not held up by it.
                                Task.Run(() => ZENMETOR.Util.clsUtil.TryCreateRestorePoint()).ConfigureAwait(false);
                                ZENMETOR.Util.F_BAS_MESSAGE msg = new ZENMETOR.Util.F_BAS_MESSAGE("Done", string.IsNullOrEmpty(pb.Notes) ? "The registration has been successfully done" : pb.Notes);
                                msg.ShowDialog();

                                result = new Result(pb, IsDemo ? KeyStatus.Demo : KeyStatus.Active, s7, pb.LicenseType, pb.LicenseFor);
                                this.Close();
                            }
                            else
                            {
                                // Server notes take precedence over the code text in
                                // MessageHandling; if FailedCode were null, .Value would throw and
                                // the catch would show the 999 message.
                                MessageHandling(pb.FailedCode.Value, pb.Notes);
                                // The Result is kept on failure too, so a caller can inspect the
                                // failed response after the user closes the window.
                                result = new Result(pb, IsDemo ? KeyStatus.Demo : KeyStatus.Active, s7, pb.LicenseType, pb.LicenseFor);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                    MessageHandling(999);
                }
            }

        }

        /// <summary>
        /// Passes when the country combo text is non-empty after trimming; it reads the
        /// cmb_countries field and, unlike the other validators, sets no border.
        /// </summary>
        private bool VaildateComboTextbox(object mb_countries)
        {
            return !string.IsNullOrEmpty(cmb_countries.Text.Trim());
        }

        private bool VaildateEmailTextbox(TextBox txtEmail)
        {
            Regex emailValidation = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
            if (!emailValidation.Match(txtEmail.Text).Success)
            {
                // A rejected address gets a red border and is cleared, so the user must retype it.
                txtEmail.BorderBrush = new SolidColorBrush(Colors.Red);
                txtEmail.Text = "";
                return false;
            }


            // A valid entry gets the normal border from the window resources back, removing a red
            // border left by an earlier attempt.
            txtEmail.BorderBrush = this.Resources["ButtonNormalBorder"] as SolidColorBrush;
            return true;
        }

        private void btn_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reveals the certify-code panel; whatever is typed there is sent as certify_code unless
        /// the server reply replaces it.
        /// </summary>
        private void btn_offline_Click(object sender, RoutedEventArgs e)
        {
            brdr_certify.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// A value counts as missing when it is blank after trimming or contains '['; in both cases
        /// the box is cleared and bordered red.
        /// </summary>
        private bool VaildateRequiredTextbox(TextBox txtbox)
        {
            if (txtbox.Text.Trim() == "" || txtbox.Text.Contains("["))
            {
                txtbox.BorderBrush = new SolidColorBrush(Colors.Red);
                txtbox.Text = string.Empty;
                return false;
            }
            else
            {
                txtbox.BorderBrush = this.Resources["ButtonNormalBorder"] as SolidColorBrush;
                return true;
            }
        }

        /// <summary>
        /// Same rule for a PasswordBox, used for the agent code.
        /// </summary>
        private bool VaildateRequiredTextbox(PasswordBox txtbox)
        {
            if (txtbox.Password.Trim() == "" || txtbox.Password.Contains("["))
            {
                txtbox.BorderBrush = new SolidColorBrush(Colors.Red);
                txtbox.Password = string.Empty;
                return false;
            }
            else
            {
                txtbox.BorderBrush = this.Resources["ButtonNormalBorder"] as SolidColorBrush;
                return true;
            }
        }
        private void txt_TextInput(object sender, TextCompositionEventArgs e)
        {
        }

        private static bool IsValid(string str)
        {
            return true;
        }

        private void TextBox_Changed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the message text and shows it in a modal dialog; non-null Notes always win over
        /// the code, and a code with no matching case and no notes gives an empty message.
        /// </summary>
        public static void MessageHandling(int? code, string Notes = null)
        {
            string x = "";
            if (Notes != null)
                x = Notes;
            else if (code.HasValue)
            {
                switch (code)
                {
                    case 997:
                        x = "Error: Can't Register Values that contains '[' ";
                        break;
                    case 996:
                        x = "Error: Registration Failed, Check your information's ";
                        break;
                    case 998:
                        x = "Please fill all required data ";
                        break;
                    case 999:
                        x = "Error: Registration Failed, Check your internet connection ";
                        break;
                    case 1002:
                        x = "Error: Product key does not exist!";
                        break;
                    case 1001:
                        x = "Error: Product key is already in use!";
                        break;
                    case 1003:
                        // Code 1003 also opens the license update page in the default browser
                        // before the dialog appears.
                        x = "Error: Device number is already in use! " + "\n\n" + "Please Update your key from online portal";
                        System.Diagnostics.Process.Start("https://license-portal.example/UpdateLicense.aspx");
                        break;
                    case 1004:
                        x = "Error: Incorrect business name or business phone";
                        break;
                    case 1005:
                        x = "Error: Product Key type is mismatch with POS type";
                        break;
                    case 1006:
                        x = "Error: The Current version is newer than the last used version, Install the compatible version with your backup then update";
                        break;
                    case 1008:
                        x = "Error: Can't release any more, max release count reached";
                        break;
                    case 1009:
                        x = "Error: Client Code is incorrect.\nPlease Contact to Sample Vendor";
                        break;
                }
            }


            ZENMETOR.Util.F_BAS_MESSAGE msg = new ZENMETOR.Util.F_BAS_MESSAGE("Done", x);
            msg.ShowDialog();
        }

        /// <summary>
        /// Expects a key with at least six hyphen-separated parts, such as five groups of five
        /// characters. With fewer parts the index error is swallowed, so the boxes before the
        /// missing part get the new text and the rest keep their old text.
        /// </summary>
        public void SetTextBoxProductKey(string productKey)
        {
            try
            {
                var split = productKey.Split('-');
                txt_product1.Text = split[0];
                txt_product2.Text = split[1];
                txt_product3.Text = split[2];
                txt_product4.Text = split[3];
                txt_product5.Text = split[4];
                txt_product6.Text = split[5];
            }
            catch (Exception ex)
            {
                return;
            }
        }
        /// <summary>
        /// Joins the six boxes with hyphens, so the result is never empty; six empty boxes give
        /// "-----".
        /// </summary>
        public string GetTextBoxProductKey()
        {
            try
            {
                return txt_product1.Text + "-" + txt_product2.Text + "-" + txt_product3.Text + "-" +
                    txt_product4.Text + "-" + txt_product5.Text + "-" + txt_product6.Text;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Disables all six key boxes, so a key supplied by the caller cannot be edited.
        /// </summary>
        public void LockPrimaryKeyTextboxes()
        {
            txt_product6.IsEnabled = txt_product5.IsEnabled = txt_product4.IsEnabled = txt_product3.IsEnabled = txt_product2.IsEnabled = txt_product1.IsEnabled = false;

        }

        #endregion



        /// <summary>
        /// Clears all six boxes, strips hyphens from the pasted text, then appends characters one
        /// at a time and moves on when the current box reaches MaxLength. With MaxLength 5 on each
        /// box, "ABCDE-FGHIJ" puts ABCDE in box 1 and FGHIJ in box 2.
        /// </summary>
        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            txt_product1.Text = txt_product2.Text = txt_product3.Text = txt_product4.Text = txt_product5.Text = txt_product6.Text = "";

            // Clipboard content without Unicode text leaves all six boxes empty.
            if (!e.SourceDataObject.GetDataPresent(DataFormats.UnicodeText, true))
                return;

            var str = e.SourceDataObject.GetData(DataFormats.UnicodeText) as string;

            // With hyphens removed, "ABCDE-FGHIJ" and "ABCDEFGHIJ" fill the boxes the same way.
            str = str.Replace("-", "");

            TextBox currentProduct = txt_product1;
            for (int i = 0; i < str.Length; i++)
            {
                currentProduct.Text += str[i];

                if (txt_product1.Text.Length == currentProduct.MaxLength)
                    currentProduct = txt_product2;
                if (txt_product2.Text.Length == currentProduct.MaxLength)
                    currentProduct = txt_product3;
                if (txt_product3.Text.Length == currentProduct.MaxLength)
                    currentProduct = txt_product4;
                if (txt_product4.Text.Length == currentProduct.MaxLength)
                    currentProduct = txt_product5;
                if (txt_product5.Text.Length == currentProduct.MaxLength)
                    currentProduct = txt_product6;
                // Once the sixth box is full the loop stops, and any remaining characters are
                // dropped.
                if (txt_product6.Text.Length == currentProduct.MaxLength)
                    break;
            }
        }

        /// <summary>
        /// Returns null until btn_register_Click has handled a service response.
        /// </summary>
        public Result GetResult()
        {
            return this.result;
        }

        /// <summary>
        /// Read-only record of a registration attempt: the server reply, the payload as kept
        /// locally, demo or active status, and the license type and target reported by the server.
        /// </summary>
        public class Result
        {
            public POPsPostBack POPsPostBack { get; private set; }
            public POPsData POPsData { get; private set; }
            public KeyStatus KeyStatus { get; private set; }
            public POPsGenerateKeyData.LicenseTypeEnum KeyType { get; private set; }
            public POPsGenerateKeyData.LicenseForEnum KeyFor { get; private set; }

            public Result(POPsPostBack postBack, KeyStatus keyStatus, POPsData pData, POPsGenerateKeyData.LicenseTypeEnum keyType, POPsGenerateKeyData.LicenseForEnum keyFor)
            {
                this.POPsPostBack = postBack;
                this.POPsData = pData;
                this.KeyType = keyType;
                this.KeyStatus = keyStatus;
                this.KeyFor = keyFor;
            }
        }


        /// <summary>
        /// Asks the service whether the typed key can be registered. On success it prefills from
        /// any data stored for the key and applies the returned OpenFields. Codes 1002 and 1001
        /// show their messages, and any other failure clears the agent fields and disables the
        /// agent controls. Exceptions are only logged, with no message shown.
        /// </summary>
        private void btn_check_click(object sender, RoutedEventArgs e)
        {
            using (ZENMETOR.Util.F_BAS_WAIT wait = new ZENMETOR.Util.F_BAS_WAIT())
            {
                wait.FN_Show();
                try
                {
                    var res = REST_Helper.CheckBeforeRegister(GetTextBoxProductKey());

                    if (res.Result == 0)
                    {

                        POPsData data = REST_Helper.GetInfoByKey(GetTextBoxProductKey());

                        // An empty productKey in the returned data means nothing is stored for the
                        // key; field states are still applied and the check button is disabled.
                        if (!string.IsNullOrEmpty(data.productKey))
                        {
                            txt_bn.Text = data.bName;
                            txt_bp.Text = data.bPhone;
                            txt_street.Text = data.street;
                            txt_city.Text = data.city;
                            txt_state.Text = data.state;
                            txt_zip.Text = data.zip;
                            SetCountryText(data.country);
                            txt_contactPhone.Text = data.contactPhone;
                            txt_email.Text = data.email;
                            txt_agentCode.Password = data.agentCode;
                            txt_agentName.Text = data.agentName;
                            txt_agentPhone.Text = data.agentPhone;
                            txt_agentEmail.Text = data.agentEmail;

                            TextBoxesStatus(res.openFields);
                        }
                        else
                        {
                            TextBoxesStatus(res.openFields);
                            btn_check.IsEnabled = false;
                        }
                    }

                    else
                    {
                        if (res.FailedCode == 1002)
                        {
                            MessageHandling(1002);
                        }

                        else if (res.FailedCode == 1001)
                        {
                            MessageHandling(1001);
                        }
                        else
                        {
                            txt_agentCode.Password = "";
                            txt_agentEmail.Text = "";
                            txt_agentName.Text = "";
                            txt_agentPhone.Text = "";

                            // The four agent flags are forced false, so those controls are
                            // disabled, while every other field follows OpenFields(true).
                            TextBoxesStatus(new OpenFields(true) { AGENT_EMAIL = false, AGENT_NAME = false, AGENT_PHONE = false, AGENT_RESELLER = false });
                        }

                    }
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                }
            }
        }



        /// <summary>
        /// Each control in grid1 that has a Tag is matched by reflection to a public OpenFields
        /// field with exactly that name, and the field's bool value sets IsEnabled. Controls whose
        /// Tag matches no field keep their current state, and a matching field that is not bool
        /// would throw at the cast.
        /// </summary>
        public void TextBoxesStatus(OpenFields openFields)
        {


            foreach (var item in grid1.FindVisualChildren<FrameworkElement>().Where(m => m.Tag != null))
            {
                if (openFields.GetType().GetField(item.Tag.ToString()) != null)
                {
                    item.IsEnabled = (bool)openFields.GetType().GetField(item.Tag.ToString()).GetValue(openFields);
                }
            }

            // On a non-server device, a business name and phone that are both filled stay locked
            // whatever the flags say; window_Loaded applies the same rule.
            if (!ZENMETOR.Util.clsUtil.IsDeviceServer() && !string.IsNullOrEmpty(txt_bp.Text) && !string.IsNullOrEmpty(txt_bn.Text))
            {
                txt_bn.IsEnabled = txt_bp.IsEnabled = false;
            }

        }

        /// <summary>
        /// Selects the given country, appending it to the list first if it is absent; for example,
        /// a country not in the resource string is added at the end and that last index is
        /// selected.
        /// </summary>
        public void SetCountryText(string txt)
        {
            var item = cmb_countries.ItemsSource as List<string>;
            if (!item.Contains(txt) && cmb_countries.ItemsSource is List<string>)
            {
                item.Add(txt);
            }

            cmb_countries.SelectedIndex = item.IndexOf(txt);
        }

        /// <summary>
        /// Locking on load covers a business name and phone filled by LoadStartUpData before the
        /// window is shown.
        /// </summary>
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!ZENMETOR.Util.clsUtil.IsDeviceServer() && !string.IsNullOrEmpty(txt_bp.Text) && !string.IsNullOrEmpty(txt_bn.Text))
            {
                txt_bp.IsEnabled = txt_bn.IsEnabled = false;
            }

        }

        /// <summary>
        /// Moves focus to the next key box when one of the first five reaches five characters; the
        /// sixth box has no next box to move to.
        /// </summary>
        private void txt_product1_TextChanged(object sender, TextChangedEventArgs e)
        {
            var item = sender as TextBox;

            if (item == txt_product1 && item.Text.Length == 5)
                txt_product2.Focus();
            if (item == txt_product2 && item.Text.Length == 5)
                txt_product3.Focus();
            if (item == txt_product3 && item.Text.Length == 5)
                txt_product4.Focus();
            if (item == txt_product4 && item.Text.Length == 5)
                txt_product5.Focus();
            if (item == txt_product5 && item.Text.Length == 5)
                txt_product6.Focus();
        }

        /// <summary>
        /// Checks the agent code against the product key. Status 0 locks the agent-code area and
        /// fills the agent details from the response; any other status clears them and shows the
        /// server's message. The wait dialog is disposed by hand in every branch before a message
        /// appears, so it does not cover the dialog.
        /// </summary>
        private void btn_validateCode_Click(object sender, RoutedEventArgs e)
        {
            ZENMETOR.Util.F_BAS_WAIT wait = new ZENMETOR.Util.F_BAS_WAIT();
            wait.FN_Show();
            try
            {
                var response = REST_Helper.VaildateAgentCode(new VaildateAgentCodeRequest { ProductKey = GetTextBoxProductKey(), AGENT_CODE = txt_agentCode.Password });
                if (response.StatusCode == 0)
                {
                    grdAgentCode.IsEnabled = false;
                    txt_agentName.Text = response.AgentName;
                    txt_agentPhone.Text = response.AgentPhone;
                    txt_agentEmail.Text = response.AgentEmail;
                    wait.Dispose();
                }
                else
                {
                    txt_agentName.Text = "";
                    txt_agentPhone.Text = "";
                    txt_agentEmail.Text = "";
                    wait.Dispose();
                    MessageHandling(null, response.StatusMessage);
                }

            }
            catch (Exception ex)
            {
                wait.Dispose();
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                MessageHandling(999);
            }

        }

        /// <summary>
        /// Opens the reseller registration page in the default browser.
        /// </summary>
        private void btn_registerClient_clicked(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://license-portal.example/RegisterReseller.aspx");
        }
    }
}
