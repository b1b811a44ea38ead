/*
 * Manages the point-of-sale licence record. The record lives in encrypted registry entries under a
 * folder chosen by POS type, and is checked against the hardware serial, the business name and
 * phone in the database, and the running version. Callers run Init or InitEx first, which sets
 * PosTypeFolder and the two database delegates that the store lookups and writes go through. At
 * startup TryCert_MiddleEast calls VerfiyLicense, which validates the record, caches it and starts
 * a one-time background call to the licensing service whose reply is applied to the registry and
 * database. It then picks which registration dialog to show. Most write helpers clear the cache so
 * that the next GetInfo parses the registry again.
 */
using GeneralCertify.Helpers;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPsAuthService.Models;
using RegistrationHelpers;
using RegistrationHelpers.Attributes;
using RegistrationHelpers.Models;
using System;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using static POPsAuthService.Models.POPsGenerateKeyData;
using EncryptDecrypt = RegistrationHelpers.EncryptDecrypt;
using ExecuteDelegate = System.Action<string>;
using SelectDelegate = System.Func<string, string>;

namespace NorsaBex.Helper
{
    /// <summary>
    /// Holds only static members, so the folder, POS type, delegates and cache are shared by the
    /// whole process.
    /// </summary>
    public class ActiviationHelper
    {
        /// <summary>
        /// Registry folder that every DATA entry is read from and written to. SetPOSTypeInt changes
        /// it, and any read made before that targets the default folder.
        /// </summary>
        public static string PosTypeFolder { get; set; } = REGFOLDER_Default;

        private static readonly string certify_path = Path.Combine(Application.StartupPath, "Pos_Certify.ini");

        public const string IP = "renravel.me";

        /// <summary>
        /// Day count handed to the registration dialog when no licence exists yet.
        /// </summary>
        public const int DEMO_PERIOD = 30;
        /// <summary>
        /// For FREE full licences the extend notice appears once remaining days fall to this value
        /// or below. For example, 12 remaining days shows it and 45 does not.
        /// </summary>
        public const int NONTIFY_PERIOD = 30;

        /// <summary>
        /// One folder per POS family, so the call-center, KDS and QDS variants on one machine keep
        /// separate licence records. Every other type, including Flip and TouchMonitor, shares the
        /// default folder.
        /// </summary>
        public const string REGFOLDER_Default = "CEPOPRest12";
        public const string REGFOLDER_KDS = "CEPOPRest12_KDS";
        public const string REGFOLDER_QDS = "CEPOPRest12_QDS";
        public const string REGFOLDER_CallCenter = "CEPOPRest12_CALLCENTER";
        /// <summary>
        /// Null until SetPOSTypeInt runs. Init without a type throws while it is null, and
        /// ConvertPOSTypeToLicenseFor maps null to POS.
        /// </summary>
        public static PosTypeEnum? CurrentPosType { get; set; } = null;
        /// <summary>
        /// Runs the batch built by UpdateStoreInfo. It must be set through Init before any store
        /// write.
        /// </summary>
        private static ExecuteDelegate ExecuteDatabaseQueryDelegate;
        /// <summary>
        /// Returns a single value for the BAS_D lookups behind the business name, phone and
        /// GetDatabaseStore. GetBusiData and CheckingCertifyCode depend on it, so it must be set
        /// before licence checks.
        /// </summary>
        private static SelectDelegate SelectDatabaseQueryDelegate;
        /// <summary>
        /// Set only by VerfiyLicense after all checks pass, returned by GetInfo when useCache is
        /// true, and cleared by RefreshCache after writes.
        /// </summary>
        private static RegInfo _cacheRegInfo = null;


        /// <summary>
        /// Created cold and never started here. VerfiyLicense starts it only while its status is
        /// still Created, so the service check runs at most once per process.
        /// </summary>
        private static Task checkLicenseDisableTask = new Task(() =>
        {
            CheckLicenseIfDisable();
        });

        /// <summary>
        /// To Call when POPs is starting
        /// </summary>
        /// <param name="posType"></param>
        /// <param name="selectDatabaseQueryDelegate"></param>
        /// <param name="executeDatabaseQueryDelegate"></param>
        public static void InitEx(int posType, SelectDelegate selectDatabaseQueryDelegate, ExecuteDelegate executeDatabaseQueryDelegate)
        {
            SetPOSTypeInt(posType);
            SelectDatabaseQueryDelegate = selectDatabaseQueryDelegate;
            ExecuteDatabaseQueryDelegate = executeDatabaseQueryDelegate;
        }

        /// <summary>
        /// To Call when POPs is starting or stopped
        /// </summary>
        /// <param name="posType"></param>
        /// <param name="selectDatabaseQueryDelegate"></param>
        /// <param name="executeDatabaseQueryDelegate"></param>
        public static void Init(PosTypeEnum posType, SelectDelegate selectDatabaseQueryDelegate, ExecuteDelegate executeDatabaseQueryDelegate)
        {
            // Casts the enum so both overloads share one path.
            InitEx((int)posType, selectDatabaseQueryDelegate, executeDatabaseQueryDelegate);
        }

        /// <summary>
        /// Reuses a type set earlier through SetPOSType. It fails fast rather than defaulting,
        /// because the folder and licence type checks depend on it.
        /// </summary>
        public static void Init(SelectDelegate selectDatabaseQueryDelegate, ExecuteDelegate executeDatabaseQueryDelegate)
        {
            if (!GetPOSType().HasValue)
            {
                throw new Exception("PosType not set");
            }
            InitEx((int)GetPOSType().Value, selectDatabaseQueryDelegate, executeDatabaseQueryDelegate);
        }


        /// <summary>
        /// Maps the verified status to one registration dialog, or to none. Null (no readable
        /// record or a failed check) and New both open the New dialog with DEMO_PERIOD days. Demo
        /// shows remaining days or the expired-demo dialog. Released, Expired and
        /// ExpiredAllowExtend each have a fixed dialog. For Full the backend licence type decides,
        /// where PURCHASE and BETA show nothing. BetaLoginSuccess and any other status fall through
        /// with no dialog.
        /// </summary>
        public static void TryCert_MiddleEast(bool IsPOPsRunning = false)
        {
            var status = VerfiyLicense();
            // Read after VerfiyLicense has filled the cache, so it comes from the same record that
            // was just verified. If it is null, no dialog is shown for a Full licence.
            var BackendKeyType = GetInfo()?.LicenseType;
            if (status == null || status == KeyStatus.New)
            {
                #region New
                ShowRegDialog(WPF_STARTREGFORM.OpenType.New, ActiviationHelper.DEMO_PERIOD, IsPOPsRunning);
                #endregion
            }
            else if (status == KeyStatus.Demo)
            {
                #region Demo
                // This call may also rewrite the stored status to expired. For example, with
                // period 30, a first start ten days before the last use gives remainDays 20.
                if (IsHaveProductDaysAndDoExpire(out int remainDays))
                {
                    ShowRegDialog(WPF_STARTREGFORM.OpenType.Demo, remainDays, IsPOPsRunning);
                }
                else
                {
                    ShowRegDialog(WPF_STARTREGFORM.OpenType.ExpiredDemo, 0, IsPOPsRunning);
                }
                #endregion
            }
            else if (status.Value == KeyStatus.Released)
            {
                #region Released
                ShowRegDialog(WPF_STARTREGFORM.OpenType.Released, 0, IsPOPsRunning);
                #endregion
            }
            else if (status.Value == KeyStatus.Expired)
            {
                #region Expired
                ShowRegDialog(WPF_STARTREGFORM.OpenType.ExpiredDemo, 0, IsPOPsRunning);
                #endregion
            }
            else if (status.Value == KeyStatus.ExpiredAllowExtend)
            {
                #region Expired
                ShowRegDialog(WPF_STARTREGFORM.OpenType.ExpiredFull, 0, IsPOPsRunning);
                #endregion
            }
            else if (status.Value == KeyStatus.Full)
            {
                if (BackendKeyType != null)
                {
                    switch (BackendKeyType.Value)
                    {
                        case LicenseTypeEnum.FREE:
                            #region Full
                            // Shows the notice only near the end of the period. An expired FREE
                            // key gets the extend-capable dialog.
                            if (IsHaveProductDaysAndDoExpire(out int remainDays))
                            {
                                if (remainDays <= ActiviationHelper.NONTIFY_PERIOD)
                                {
                                    ShowRegDialog(WPF_STARTREGFORM.OpenType.NotifyForExtend, remainDays, IsPOPsRunning);
                                }
                            }
                            else
                            {
                                ShowRegDialog(WPF_STARTREGFORM.OpenType.ExpiredFull, 0, IsPOPsRunning);
                            }
                            #endregion
                            break;
                        case LicenseTypeEnum.PURCHASE:
                            break;
                        case LicenseTypeEnum.BETA:
                            break;
                        case LicenseTypeEnum.DEMO:
                            // Reuses the remainDays variable declared by the out declaration in
                            // the FREE section, because all sections of a switch share one local
                            // scope.
                            if (IsHaveProductDaysAndDoExpire(out remainDays))
                            {
                                ShowRegDialog(WPF_STARTREGFORM.OpenType.Demo, remainDays, IsPOPsRunning);
                            }
                            else
                            {
                                ShowRegDialog(WPF_STARTREGFORM.OpenType.ExpiredFull, 0, IsPOPsRunning);
                            }
                            break;
                        default:
                            break;
                    }
                }


            }
        }

        /// <summary>
        /// The dialog is modal, so registration runs only after it closes. A null result means
        /// nothing was submitted and nothing is written.
        /// </summary>
        private static void ShowRegDialog(WPF_STARTREGFORM.OpenType openType, int days, bool IsPOPsRunning)
        {
            WPF_STARTREGFORM r = new WPF_STARTREGFORM(openType, days, IsPOPsRunning);
            r.ShowDialog();
            var result = r.GetResult();
            if (result != null)
            {
                Register(result.POPsPostBack, result.KeyStatus, result.POPsData, result.KeyType, result.KeyFor, result.POPsPostBack.MachineType);
            }
        }

        /// <summary>
        /// Acts only when the service reply passed. It writes the store details to the database,
        /// then the registry record, then restarts the service on a background thread. When the
        /// reply has a start date, the period is its day distance to the expiry date, so dates 90
        /// days apart give 90. Without an expiry date, the period comes from the product key. Any
        /// failure is shown in a message box rather than thrown.
        /// </summary>
        private static void Register(POPsPostBack result, KeyStatus status, POPsData pdata, LicenseTypeEnum licenseType, LicenseForEnum licenseFor, ForMachineTypeEnum machineType)
        {
            try
            {
                if (result.Pass)
                {
                    UpdateStoreInfo(pdata);
                    if (!String.IsNullOrEmpty(result.StartDate))
                    {
                        var f = Util.StringToDateTime(result.StartDate);
                        var t = Util.StringToDateTime(result.ExpDate);
                        var period = 0;
                        if (!string.IsNullOrEmpty(result.ExpDate))
                        {
                            period = (t - f).Days;
                        }
                        else
                        {
                            period = KeysGenerator.GetExpPeriod(pdata.productKey);
                        }
                        WriteRegisteryInfo(pdata, status, f, period, licenseType, licenseFor, machineType, result);
                    }
                    else
                    {
                        // With no start date from the service, the shorter overload uses the
                        // current time and the key-derived period.
                        WriteRegisteryInfo(pdata, status, licenseType, licenseFor, machineType, result);
                    }
                    Task.Run(() =>
                    {
                        clsUtil.RestartPOPsService();
                    });
                }
            }
            catch (Exception ex)
            {
                new F_BAS_MESSAGE("Done", ex.Message).ShowDialog();
            }
        }
        /// <summary>
        /// Rewrites the core record with the stored key, phone, name and certify key but the new
        /// period. It then resets the first-start and last-use dates to now, so the days used
        /// restart at zero. The status follows the licence type: DEMO stays Demo and anything else
        /// becomes Full. When called from the updater, the message and service restart are skipped.
        /// </summary>
        public static void Extend(int period, LicenseTypeEnum ltype, bool fromUpdater = false)
        {
            try
            {
                // The argument order (key, phone, name, certify key, period) matches the segment
                // order GetInfo parses.
                WriteCirticalData(GetInfo().Product_Key, GetInfo().BusinessPhone, GetInfo().BusinessName, GetInfo().Certify_Key, period.ToString());
                RegistryHelper.Write(PosTypeFolder, "DATA1", EncryptDecrypt.Encrypt(Util.DateTimeToString(DateTime.Now)));
                RegistryHelper.Write(PosTypeFolder, "DATA2", EncryptDecrypt.Encrypt(Util.DateTimeToString(DateTime.Now)));
                // Clears the cache after the date writes so the status write and later reads see
                // fresh values.
                RefreshCache();
                if (ltype == LicenseTypeEnum.DEMO)
                {
                    WriteType(KeyStatus.Demo);
                }
                else
                {
                    WriteType(KeyStatus.Full);
                }


                if (!fromUpdater)
                {
                    new F_BAS_MESSAGE("Done", "Your license has been extended successfully").ShowDialog();
                    Task.Run(() =>
                    {
                        clsUtil.RestartPOPsService();
                    });
                }
            }
            catch (Exception ex)
            {
                new F_BAS_MESSAGE("Done", ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// A DEMO licence goes back to New, so the next start offers fresh registration. Other
        /// licence types are marked Released, which VerfiyLicense returns before any other check.
        /// Any API activation is removed and the service is restarted.
        /// </summary>
        public static void Release()
        {
            if (GetInfo().LicenseType == LicenseTypeEnum.DEMO)
            {
                WriteType(KeyStatus.New);
            }
            else
            {
                WriteType(KeyStatus.Released);
            }
            DeActiveAPI();
            Task.Run(() =>
            {
                clsUtil.RestartPOPsService();
            });
        }

        /// <summary>
        /// Case-insensitive comparison with the serial computed for this machine now.
        /// </summary>
        public static bool CheckDeviceNumberEquality(string deviceNumber)
        {
            return HardwareSerial.GenerateHardwareSerial().Equals(deviceNumber, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The certify code is built with empty business name and phone and the API licence kind.
        /// These are the same inputs ValidateGenericAPI checks later, so the activation holds only
        /// on this machine.
        /// </summary>
        public static void ActiveAPI(string productKey, string expDate)
        {
            var deviceNumber = HardwareSerial.GenerateHardwareSerial();
            var certifyCode = CertifyKeyHelper.ToCertifyKey("", "", deviceNumber, productKey, LicenseForEnum.API);
            WriteGenericAPICertify(productKey, certifyCode, expDate);
        }

        /// <summary>
        /// Removes the API activation slot only when one exists.
        /// </summary>
        public static void DeActiveAPI()
        {
            if (RegistryHelper.Read(PosTypeFolder, "data8") != null)
            {
                RegistryHelper.Delete(PosTypeFolder, "DATA8");
            }
        }

        /// <summary>
        /// The REST call runs on the thread pool so the caller's thread is not blocked while
        /// awaiting it. Status 0 means success: the beta record and store details are saved and
        /// true is returned. Known failure codes show a fixed or configured message, and 9999 also
        /// logs the server text. Any exception is logged and reported, and false is returned.
        /// </summary>
        public static async Task<bool> BetaLogin(int currentVersion, string username, string passowrd, string testerName, string phone, string email)
        {
            try
            {
                BetaLoginResponse response = await Task.Run(() =>
                {
                    return REST_Helper.BetaLogin(new BetaLoginRequest
                    {
                        CurrentVersion = currentVersion,
                        AppType = ConvertPOSTypeToLicenseFor(CurrentPosType),
                        Username = username,
                        Password = passowrd,
                        TesterName = testerName,
                        PhoneNumber = phone,
                        Email = email
                    });
                });
                if (response.StatusCode == 000)
                {
                    // This record is what GetInfo reads when the application runs as beta.
                    WriteBetaInfo(username, passowrd, testerName, phone, email, response.RemainningDays, response.IsUseTheLastVersion, response.LogRecordID);
                    // Only name, phone and email are supplied. The other store columns are written
                    // as empty text, because String.Format renders null as an empty string.
                    UpdateStoreInfo(new POPsData
                    {
                        bName = username,
                        bPhone = phone,
                        email = email
                    });
                    return true;
                }
                else
                {
                    switch (response.StatusCode)
                    {
                        case 1000:
                            MessageBox.Show(clsConfig.getmsg(7466), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 1001:
                            MessageBox.Show(clsConfig.getmsg(7467), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 1002:
                            MessageBox.Show(clsConfig.getmsg(7468), "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case 1003:
                            MessageBox.Show(clsConfig.getmsg(7469), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 1004:
                            MessageBox.Show("Your phone number has been blocked, Please write a real phone", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 1005:
                            MessageBox.Show("The same tester name already logged in right now", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 1006:
                            MessageBox.Show("Your email address has been blocked, Please write a real email", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 9999:
                            clsUtil.writeerrlog(response.StatusMessage, true);
                            MessageBox.Show("Error Status code: " + response.StatusCode.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(response.StatusMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                MessageBox.Show(clsConfig.getmsg(7472), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Used when the service gives no start date: the period starts now and its length comes
        /// from the product key.
        /// </summary>
        private static void WriteRegisteryInfo(POPsData pdata, KeyStatus status, LicenseTypeEnum KeyType, LicenseForEnum keyFor, ForMachineTypeEnum machineType, POPsPostBack result)
        {
            WriteRegisteryInfo(pdata, status, DateTime.Now, KeysGenerator.GetExpPeriod(pdata.productKey), KeyType, keyFor, machineType, result);
        }
        /// <summary>
        /// Writes the full registration. DATA holds the core record, DATA1 the first start, DATA2
        /// the last use, DATA3 the status, DATA4 the address and agent fields, DATA5 what the key
        /// is for, DATA6 the licence type, DATA7 this machine's serial and DATA9 server or client.
        /// Name and phone are lower-cased first. Every value is encrypted individually.
        /// </summary>
        private static void WriteRegisteryInfo(POPsData pdata, KeyStatus status, DateTime startDate, int period, LicenseTypeEnum KeyType, LicenseForEnum keyFor, ForMachineTypeEnum machineType, POPsPostBack result)
        {
            var productKey = pdata.productKey;
            var phone = pdata.bPhone.ToLower();
            var name = pdata.bName.ToLower();
            var certifyKey = pdata.certify_code;
            WriteCirticalData(productKey, phone, name, certifyKey, period.ToString());

            RegistryHelper.Write(PosTypeFolder, "DATA1", EncryptDecrypt.Encrypt(Util.DateTimeToString(startDate)));// 1 =first start date
            RegistryHelper.Write(PosTypeFolder, "DATA2", EncryptDecrypt.Encrypt(Util.DateTimeToString(DateTime.Now)));// 2 =last use date
            RegistryHelper.Write(PosTypeFolder, "DATA3", EncryptDecrypt.Encrypt(((int)status).ToString()));// 3 =key status
            // GetInfo splits this on '[' and trims each piece, so the spaces around the separators
            // disappear. A '[' inside any value would shift every later field.
            RegistryHelper.Write(PosTypeFolder, "DATA4", EncryptDecrypt.Encrypt(pdata.street + " [ " + pdata.city + " [ " + pdata.state + " [ " + pdata.zip + " [ " + pdata.country + " [ " + pdata.contactPhone + " [ " + pdata.email + " [ " + pdata.agentReseller + " [ " + pdata.agentName + " [ " + pdata.agentPhone + " [ " + pdata.agentEmail));// 4 =additional data
            RegistryHelper.Write(PosTypeFolder, "DATA5", EncryptDecrypt.Encrypt(((int)keyFor).ToString()));// 5 for what type pos this key for
            RegistryHelper.Write(PosTypeFolder, "DATA6", EncryptDecrypt.Encrypt(((int)KeyType).ToString()));// 6 license type
            RegistryHelper.Write(PosTypeFolder, "DATA7", EncryptDecrypt.Encrypt(HardwareSerial.GenerateHardwareSerial()));// 7 device number
            RegistryHelper.Write(PosTypeFolder, "DATA9", EncryptDecrypt.Encrypt(((int)machineType).ToString()));// 9 key for sever or client




            // UserData is a JSON array whose first two elements are the portal version and the
            // upgrade expiry date.
            if (!string.IsNullOrWhiteSpace(result.UserData?.ToString()))
            {
                var data = JsonConvert.DeserializeObject<object[]>(result.UserData.ToString());
                WritePortalVersion(data[0]?.ToString(), data[1]?.ToString());// DATA11
            }

            if (result.Cababilites != null)
            {
                WriteCapabilities(result.Cababilites); // DATA10
            }

            // Clears the cache once more because the calls above may have written after the
            // earlier clears.
            RefreshCache();
        }

        /// <summary>
        /// Stores the core record as key[phone[name[certifyKey[period. GetInfo reads it back by
        /// position, so a period of 365 ends up in the fifth segment.
        /// </summary>
        private static void WriteCirticalData(string pKey, string phone, string name, string cKey, string period)
        {
            var x = pKey + "[" + phone + "[" + name + "[" + cKey + "[" + period.ToString();
            RegistryHelper.Write(PosTypeFolder, "DATA", EncryptDecrypt.Encrypt(x));
            RefreshCache();
        }
        /// <summary>
        /// Changes only the status entry. The period and dates are left alone.
        /// </summary>
        private static void WriteType(KeyStatus type)
        {
            RegistryHelper.Write(PosTypeFolder, "DATA3", EncryptDecrypt.Encrypt(((int)type).ToString()));
            RefreshCache();
        }

        /// <summary>
        /// Stored as key|code|expiry, the order ValidateGenericAPI splits back.
        /// </summary>
        private static void WriteGenericAPICertify(string apiProductKey, string certifyCode, string expDate)
        {
            RegistryHelper.Write(PosTypeFolder, "DATA8", EncryptDecrypt.Encrypt($"{apiProductKey}|{certifyCode}|{expDate}"));
            RefreshCache();
        }

        public static void WriteLicenseType(LicenseTypeEnum type)
        {
            RegistryHelper.Write(PosTypeFolder, "DATA6", EncryptDecrypt.Encrypt(((int)type).ToString()));
            RefreshCache();
        }
        /// <summary>
        /// Stored as JSON. GetInfo reads these exact property names in its beta branch, so renaming
        /// any property breaks beta loading.
        /// </summary>
        public static void WriteBetaInfo(string username, string password, string testerName, string testerPhone, string testerEmail, int remainningDays, bool isUseTheLastVersion, int logonID)
        {
            RegistryHelper.Write(PosTypeFolder, "DATABETA", EncryptDecrypt.Encrypt(JsonConvert.SerializeObject(new
            {
                Username = username,
                Password = password,
                TesterName = testerName,
                TesterPhone = testerPhone,
                TesterEmail = testerEmail,
                RemainningDays = remainningDays,
                IsUseTheLastVersion = isUseTheLastVersion,
                LogonID = logonID
            })));
            RefreshCache();
        }

        /// <summary>
        /// GetInfo keeps these capabilities only while their ProductKey matches the stored product
        /// key.
        /// </summary>
        public static void WriteCapabilities(KeyCapabilities keyCapabilities)
        {
            RegistryHelper.Write(PosTypeFolder, "DATA10", EncryptDecrypt.Encrypt(JsonConvert.SerializeObject(keyCapabilities)));
            RefreshCache();
        }

        private static void WritePortalVersion(string portalVersion, string upgradeExpDate)
        {
            if (string.IsNullOrWhiteSpace(portalVersion))
            {
                portalVersion = "0";
            }

            if (string.IsNullOrWhiteSpace(upgradeExpDate))
            {
                upgradeExpDate = Util.DateTimeToString(new DateTime(2000, 1, 1));
            }

            var version = clsUtil.str2int32(portalVersion.Trim().Replace(".", ""));
            RegistryHelper.Write(PosTypeFolder, "DATA11", EncryptDecrypt.Encrypt(version.ToString() + "|" + upgradeExpDate));
            RefreshCache();
        }

        /// <summary>
        /// Checks run in a fixed order. It reads the record bypassing the cache, returns Released
        /// at once, then matches the key's target against the running POS type. Next it validates
        /// the certify code and the version rights, where the version check also stamps today as
        /// the last use. Any failure returns null or Expired. On success it starts the background
        /// check, caches the record and returns its status. Exceptions are logged and give null.
        /// </summary>
        public static KeyStatus? VerfiyLicense()
        {
            try
            {
                RegInfo info = GetInfo(false);
                if (info == null)
                {
                    clsUtil.writeerrlog("Info is null");
                    return null;
                }
                if (info.Type == KeyStatus.Released)
                {
                    return KeyStatus.Released;
                }

                // Reading the database type here is why SetPOSTypeInt must have run first, since
                // null falls back to POS.
                var dbPOSType = ConvertPOSTypeToLicenseFor(GetPOSType());
                var keyPOSType = info.LicenseFor;
                if (dbPOSType != keyPOSType)
                {
                    // A different key target is still accepted when its CustomAttributes marks it
                    // as a subset of the running type. For example, a key whose SubsetOf equals
                    // the running type's number passes.
                    var isSub = keyPOSType.GetAttribute<CustomAttributes>()?.SubsetOf == (int)dbPOSType;
                    if (!isSub)
                    {
                        clsUtil.writeerrlog($"POS type mismatch: {dbPOSType}, {keyPOSType}", true);
                        return null;
                    }
                }
                if (!CheckingCertifyCode())
                {
                    MessageBox.Show(@"The Registration information changed\n
                            1-Maybe the service returned an incorrect information\n
                            2-Maybe the device number or business name\phone changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                if (!IsUserHaveRightsToRunThisVersion())
                {
                    return KeyStatus.Expired;
                }
                if (checkLicenseDisableTask.Status == TaskStatus.Created)
                {
                    checkLicenseDisableTask.Start();
                }
                // Cached before GetBusiData so the GetInfo call inside it returns this same
                // instance.
                _cacheRegInfo = info;
                return GetBusiData().Type;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("VerfiyLicense|" + ex.ToString(), true);
                return null;
            }
        }

        /// <summary>
        /// Runs on the background task. It sends the key, store details, version, serial, branch
        /// count and machine role to the licensing service and applies the reply. A Pass reply here
        /// means the key is disabled, so the licence is released. The reply can also push a forced
        /// update, settings, server time, device number, licence type and capabilities. Errors are
        /// only logged, with a "VF:" prefix.
        /// </summary>
        public static void CheckLicenseIfDisable()
        {
            try
            {
                RegInfo info = GetInfo();
                if (info != null)
                {

                    // Only visible branches (HIDE = 0) are counted.
                    int branches = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BRANCHES WHERE HIDE = 0"));

                    POPsPostBack value = REST_Helper.IsKeyDisabled(new POPsData
                    {
                        productKey = info.Product_Key,
                        CurrentVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion,
                        deviceNumber = HardwareSerial.GenerateHardwareSerial(),
                        UserData = new object[] { branches, clsUtil.IsDeviceServer() ? null : clsUtil.GetServerKey() },
                        MachineType = clsUtil.IsDeviceServer() ? ForMachineTypeEnum.SERVER : ForMachineTypeEnum.CLIENT,
                        agentEmail = info.AgentEmail,
                        agentName = info.AgentName,
                        agentPhone = info.AgentPhone,
                        agentReseller = info.Agent,
                        bName = info.BusinessName,
                        bPhone = info.BusinessPhone,
                        certify_code = info.Certify_Key,
                        city = info.City,
                        country = info.Country,
                        contactPhone = info.ContactPhone,
                        email = info.Email,
                        state = info.State,
                        street = info.Street,
                        zip = info.Zipcode
                    });

                    // Code 999 aborts the whole update by jumping to the logging catch, so none of
                    // the later writes run.
                    if (value.FailedCode == 999)
                    {
                        throw new Exception();
                    }

                    if (value.Pass)
                    {
                        Release();
                    }

                    if (!string.IsNullOrWhiteSpace(value.UserData?.ToString()))
                    {
                        // Expected elements: 0 version, 1 upgrade expiry, 2 forced update flag, 3
                        // a message to show, 4 server time, 5 desktop server setting, 6 and 7
                        // values for the CF/189 row.
                        var data = JsonConvert.DeserializeObject<object[]>(value.UserData.ToString());

                        WritePortalVersion(data[0]?.ToString(), data[1]?.ToString());// DATA11

                        var forceUpdate = clsUtil.str2Bool(data[2]?.ToString());
                        var getVersion = data[3]?.ToString();
                        var date = Util.StringToDateTimeOffset(data[4]?.ToString());
                        var desktopServerSetting = clsUtil.str2Bool(data[5]?.ToString());

                        // Stores the desktop server setting as '1' or '0' in SR/110.
                        clsDBProcess.DBExec(
                            $"UPDATE BAS_D SET FILED3 = '{(desktopServerSetting ? 1 : 0)}' WHERE BASH_CODE = 'SR' AND BASD_CODE = 110", true, false);

                        if (!string.IsNullOrWhiteSpace(getVersion))
                        {
                            new F_BAS_MESSAGE("Done", getVersion).ShowDialog();
                        }

                        // A forced update tells the user, launches the updater and exits the
                        // process with code 0, so nothing below runs.
                        if (forceUpdate)
                        {
                            new F_BAS_MESSAGE("Done", clsConfig.getmsg("7473")).ShowDialog();
                            clsUtil.runUpdater();
                            Environment.Exit(0);
                        }

                        // When element 6 has text, elements 7 and 6 (upper-cased) are stored, and
                        // the configuration is reloaded so the new values apply at once.
                        if (!string.IsNullOrWhiteSpace(data[6].ToString()))
                        {
                            clsDBProcess.DBExec("UPDATE BAS_D SET FILED1 ='" + data[7]?.ToString()?.Replace("'", "''") + "',FILED14 ='" + data[6].ToString().ToUpper().Replace("'", "''") + "' WHERE BASD_CODE = 189 AND BASH_CODE = 'CF'");
                            clsConfig.init();
                        }
                        // Converted to UTC before it is handed on.
                        clsUtil.SetServerTime(date.UtcDateTime);
                    }

                    // The licence type always follows the service's answer, even when it differs
                    // from what registration wrote.
                    WriteLicenseType(value.LicenseType);
                    if (value.Cababilites != null)
                    {
                        WriteCapabilities(value.Cababilites);
                    }

                    // The service may supply a different device number. CheckingCertifyCode
                    // compares this entry with the live serial, so a mismatch fails the next
                    // check.
                    if (!string.IsNullOrEmpty(value.DeviceNumber))
                    {
                        RegistryHelper.Write(PosTypeFolder, "DATA7", EncryptDecrypt.Encrypt(value.DeviceNumber));
                        RefreshCache();
                    }
                    // Saved only when it looks like a URL and differs, ignoring case, from the
                    // value already stored.
                    if (!string.IsNullOrWhiteSpace(value.Data) && value.Data.ToLower().Contains("http") && !(clsConfig.codevals("CF169", 19).Equals(value.Data, StringComparison.OrdinalIgnoreCase)))
                    {
                        clsDBProcess.DBExec($"UPDATE BAS_D SET FILED19=N'{value.Data.Replace("'", "''")}' WHERE BASH_CODE='CF' AND BASD_CODE='169'");
                    }
                    // Only server machines record cloud status: the product key, the cloud expiry
                    // and 1 or 0 for whether the cloud check passed.
                    if (clsUtil.IsDeviceServer())
                    {
                        var pbpc = REST_Helper.HasCloud(new POPsData { productKey = info.Product_Key });
                        var sb = new System.Text.StringBuilder();
                        sb.AppendLine(@"UPDATE BAS_D");
                        sb.AppendLine($"SET FILED16=N'{info.Product_Key?.Replace("'", "''")}',FILED17=N'{pbpc.ExpDate?.Replace("'", "''")}',FILED18='{Convert.ToInt32(pbpc.Pass)}' WHERE BASH_CODE='CF' AND BASD_CODE='169'");
                        clsDBProcess.DBExec(sb.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("VF:"+ex.Message);
            }
        }



        /// <summary>
        /// Returns the registry record. When the database has neither business name nor phone, for
        /// example on a fresh database, the registry's store details are copied into it. If only
        /// one of the two is empty, nothing is copied.
        /// </summary>
        private static RegInfo GetBusiData()
        {
            RegInfo info = GetInfo();
            if (info == null)
            {
                return null;
            }

            string businessPhone = GetDatabaseBusinessPhone();
            string businessName = GetDatabaseBusinessName();

            if (string.IsNullOrEmpty(businessPhone) && string.IsNullOrEmpty(businessName))
            {
                businessName = info.BusinessName;
                businessPhone = info.BusinessPhone;
                UpdateStoreInfo(new POPsData
                {
                    bName = info.BusinessName,
                    bPhone = info.BusinessPhone,
                    street = info.Street,
                    city = info.City,
                    agentEmail = info.AgentEmail,
                    agentPhone = info.AgentPhone,
                    agentName = info.AgentName,
                    agentReseller = info.Agent,
                    contactPhone = info.ContactPhone,
                    country = info.Country,
                    email = info.Email,
                    state = info.State,
                    zip = info.Zipcode,
                    LicenseType = info.LicenseType
                });
            }
            return info;
        }

        /// <summary>
        /// Days used is the whole-day gap between the first start (DATA1) and the last use (DATA2).
        /// With period 30, 30 used days gives remainDays 0 and true. At 31 days it returns false
        /// and writes Expired for a Demo status, or ExpiredAllowExtend otherwise. A failed certify
        /// check gives 0 and false without writing anything. Other errors, including a missing
        /// record, show a message and give -1. InvalidOperationException is passed to the caller.
        /// </summary>
        public static bool IsHaveProductDaysAndDoExpire(out int remainDays)
        {

            try
            {
                if (!CheckingCertifyCode())
                {
                    remainDays = 0;
                    return false;
                }
                RegInfo businfo = GetBusiData();
                var period = businfo.Period;
                DateTime fs = Util.StringToDateTime(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "DATA1")));
                DateTime lu = Util.StringToDateTime(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "DATA2")));



                // DATA2 is stamped with today by IsUserHaveRightsToRunThisVersion during
                // verification, so this gap reflects the current day.
                if ((lu - fs).Days <= period)
                {
                    remainDays = period - (lu - fs).Days;
                    return true;
                }
                else
                {
                    remainDays = 0;// expired !
                    if (businfo.Type == KeyStatus.Demo)
                    {
                        WriteType(KeyStatus.Expired);
                    }
                    else
                    {
                        WriteType(KeyStatus.ExpiredAllowExtend);
                    }
                    return false;
                }
            }
            catch (InvalidOperationException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                remainDays = -1;
                return false;
            }
        }

        /// <summary>
        /// Refuses to run when the stored last use is later than today, which catches clocks set
        /// back. Otherwise it stamps now as the last use. It then refuses when a non-zero portal
        /// version is lower than the running version and the upgrade window has already passed.
        /// Errors in the version part are logged and allowed, but a failure reading DATA2 reaches
        /// the caller.
        /// </summary>
        public static bool IsUserHaveRightsToRunThisVersion()
        {

            DateTime lu = Util.StringToDateTime(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "DATA2")));
            if (lu.Date > DateTime.Now.Date)
            {
                new F_BAS_MESSAGE("Done", "The system can not be started due to date difference\nPlease correct your date\n\nLast use was in : " + lu.ToShortDateString()).ShowDialog();
                return false;
            }
            else
            {
                lu = DateTime.Now;
                RegistryHelper.Write(PosTypeFolder, "DATA2", EncryptDecrypt.Encrypt(Util.DateTimeToString(lu)));// 2 =last use date
                RefreshCache();
            }
            try
            {
                var readRegServer = RegistryHelper.Read(PosTypeFolder, "DATA11");
                if (!string.IsNullOrWhiteSpace(readRegServer))
                {
                    var serverVersionData = EncryptDecrypt.Decrypt(readRegServer).Split(new[] { '|' });
                    var serverVersion = clsUtil.str2int32(serverVersionData[0]);
                    DateTime upgradedExpDate = Util.StringToDateTime(serverVersionData[1]);

                    if (serverVersion != 0 && serverVersion < clsUtil.getCurrentVersion())
                    {
                        if (upgradedExpDate.Date < DateTime.Now.Date)//تم انتهاء سريان مفعول التراخيص 
                        {
                            string newVersion = serverVersion.ToString().Insert(1, ".").Insert(3, ".").Insert(5, ".");
                            new F_BAS_MESSAGE("Done", "You are not allowed to run this version\nTo use this software, please install version " + newVersion).ShowDialog();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            return true;
        }

        /// <summary>
        /// Passes only when a serial can be read (one retry after a WMI repair) and a record
        /// exists. On a server, the database name and phone must also equal the registry ones,
        /// ignoring case. The certify key must be valid for the name, phone, serial, product key
        /// and target, and DATA7 must exist and match the serial exactly, case included. Any
        /// exception gives false.
        /// </summary>
        public static bool CheckingCertifyCode()
        {
            try
            {
                var machine = HardwareSerial.GenerateHardwareSerial();
                if (string.IsNullOrWhiteSpace(machine))
                {
                    clsUtil.TryRepairWMI();
                    machine = HardwareSerial.GenerateHardwareSerial();
                    if (string.IsNullOrWhiteSpace(machine))
                    {
                        MessageBox.Show("Problem while reading the Device Number, Please contact With RENRAVEL\\nBefore that, try to restart the machine and try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                RegInfo info = ActiviationHelper.GetBusiData();
                if (info == null)
                {
                    return false;
                }

                if (clsUtil.IsDeviceServer())
                {
                    var businessName = ActiviationHelper.GetDatabaseBusinessName();
                    var businessPhone = ActiviationHelper.GetDatabaseBusinessPhone();
                    if (!info.BusinessName.Equals(businessName, StringComparison.OrdinalIgnoreCase) || !info.BusinessPhone.Equals(businessPhone, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }


                bool r = CertifyKeyHelper.IsCertifyKeyValid(info.Certify_Key, info.BusinessName, info.BusinessPhone, machine, info.Product_Key, info.LicenseFor);
                var deviceNumber = RegistryHelper.Read(PosTypeFolder, "DATA7");
                if (!string.IsNullOrEmpty(deviceNumber))
                {
                    // A missing DATA7 fails the check, so records without a stored device number
                    // are rejected.
                    if (string.Compare(EncryptDecrypt.Decrypt(deviceNumber), HardwareSerial.GenerateHardwareSerial(), false) != 0)
                        r = false;
                }
                else
                    r = false;
                return r;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each of these predicates reads the cached record when one exists, and the
        /// null-conditional reads make them false when no record can be read.
        /// </summary>
        public static bool IsFullOrDemoOrBeta()
        {
            return IsDemo() || IsActiveNotDemoNotBeta() || IsBeta();
        }
        public static bool IsFullOrDemo()
        {
            return IsDemo() || IsActiveNotDemoNotBeta();
        }
        /// <summary>
        /// True for either a Demo status or a DEMO licence type, so a Full status with a DEMO
        /// licence type still counts as demo.
        /// </summary>
        public static bool IsDemo()
        {
            RegInfo info = GetInfo();
            if (info?.Type == KeyStatus.Demo || info?.LicenseType == LicenseTypeEnum.DEMO)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Full status whose licence type is anything other than DEMO, which makes it exclusive
        /// with the DEMO-type case of IsDemo.
        /// </summary>
        public static bool IsActiveNotDemoNotBeta()
        {
            RegInfo info = GetInfo();
            if (info?.Type == KeyStatus.Full && info?.LicenseType != LicenseTypeEnum.DEMO)
                return true;
            else
                return false;
        }
        public static bool IsFree()
        {
            RegInfo info = GetInfo();
            if (info?.Type == KeyStatus.Full && info?.LicenseType != LicenseTypeEnum.FREE)
                return true;
            else
                return false;
        }
        public static bool IsPurchase()
        {
            RegInfo info = GetInfo();
            if (info?.Type == KeyStatus.Full && info?.LicenseType != LicenseTypeEnum.PURCHASE)
                return true;
            else
                return false;
        }
        public static bool IsConverted()
        {
            RegInfo info = GetInfo();
            if (info?.Type == KeyStatus.Full && info?.LicenseType != LicenseTypeEnum.BETA)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Only the beta branch of GetInfo sets IsBeta, so registered installs report false.
        /// </summary>
        public static bool IsBeta()
        {
            return GetInfo()?.IsBeta ?? false;
        }




        /// <summary>
        /// Returns the cached record when allowed. Otherwise it builds a new one without caching
        /// it. In beta mode it comes from the DATABETA JSON. Otherwise DATA, DATA3 and DATA2 are
        /// required, and DATA4, 5, 6, 8, 9 and 10 are optional, with defaults of empty address,
        /// POS, PURCHASE, no API, NONE and empty capabilities. Any failure returns null, which
        /// callers treat as no registration.
        /// </summary>
        public static RegInfo GetInfo(bool useCache = true)
        {
            try
            {
                if (useCache && _cacheRegInfo != null)
                {
                    return _cacheRegInfo;
                }
                if (clsUtil.IsBeta)
                {
                    // The beta period is the remaining day count from the service, the certify key
                    // is a placeholder, and the BetaLoginSuccess status makes TryCert_MiddleEast
                    // show no dialog.
                    var betaRecord = JsonConvert.DeserializeObject<JToken>(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "DATABETA")));
                    return new RegInfo
                    {
                        IsBeta = true,
                        Product_Key = "Beta: " + betaRecord["Username"].Value<string>() + " - " + betaRecord["TesterName"].Value<string>(),
                        BetaUsername = betaRecord["Username"].Value<string>(),
                        BetaPassword = betaRecord["Password"].Value<string>(),
                        BusinessPhone = betaRecord["TesterPhone"].Value<string>(),
                        BusinessName = betaRecord["Username"].Value<string>() + " - " + betaRecord["TesterName"].Value<string>(),
                        BetaTesterName = betaRecord["TesterName"].Value<string>(),
                        BetaLogonID = betaRecord["LogonID"].Value<string>(),
                        Email = betaRecord["TesterEmail"].Value<string>(),
                        Period = betaRecord["RemainningDays"].Value<int>(),
                        IsLastBeta = betaRecord["IsUseTheLastVersion"].Value<bool>(),
                        Certify_Key = "-",
                        Type = KeyStatus.BetaLoginSuccess,
                        LicenseFor = ConvertPOSTypeToLicenseFor(CurrentPosType),
                        LicenseType = LicenseTypeEnum.DEMO,
                        MachineType = ForMachineTypeEnum.NONE
                    };
                }
                var buisnessRecord = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, ("data")));
                var status = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data3"));
                var install = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data2"));
                // For a record "KEY[PHONE[NAME[CERT[365", the product key is "KEY" and the period
                // is 365. A record with fewer than five segments throws and yields null.
                var segs = buisnessRecord.Split(new[] { '[' });
                String addInfoRecord = "";

                if (RegistryHelper.Read(PosTypeFolder, "data4") != null)
                {
                    addInfoRecord = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data4"));
                }
                var licenseFor = LicenseForEnum.POS;
                if (RegistryHelper.Read(PosTypeFolder, "data5") != null)
                {
                    licenseFor = (LicenseForEnum)int.Parse(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data5")));
                }
                var licenseType = LicenseTypeEnum.PURCHASE;
                if (RegistryHelper.Read(PosTypeFolder, "data6") != null)
                {
                    licenseType = (LicenseTypeEnum)int.Parse(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data6")));
                }
                var isGenericAPIActivated = false;
                // API activation is checked live each time, including its expiry against today.
                if (RegistryHelper.Read(PosTypeFolder, "data8") != null)
                {
                    isGenericAPIActivated = ValidateGenericAPI();
                }
                var machineType = ForMachineTypeEnum.NONE;
                if (RegistryHelper.Read(PosTypeFolder, "data9") != null)
                {
                    machineType = (ForMachineTypeEnum)clsUtil.str2int32(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data9")));
                }
                var keyCapabilities = new KeyCapabilities();
                if (RegistryHelper.Read(PosTypeFolder, "data10") != null)
                {
                    try
                    {
                        keyCapabilities = JsonConvert.DeserializeObject<KeyCapabilities>(EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data10")));
                        // Capabilities saved for a different product key are dropped. If
                        // deserialization fails, the empty default stays. If it yields null, the
                        // resulting exception is swallowed and the null is replaced when the
                        // record is built.
                        if (keyCapabilities.ProductKey == null || segs[0] == null || !keyCapabilities.ProductKey.Equals(segs[0], StringComparison.OrdinalIgnoreCase))
                        {
                            keyCapabilities = new KeyCapabilities();
                        }
                    }
                    catch
                    {
                    }
                }
                // An empty additional record splits into one empty piece, giving an empty street
                // and null for the later fields.
                var addSegs = addInfoRecord.Split(new[] { '[' });
                return new RegInfo
                {
                    Product_Key = segs[0],
                    BusinessPhone = segs[1],
                    BusinessName = segs[2],
                    Certify_Key = segs[3],
                    Period = int.Parse(segs[4]),
                    Type = (KeyStatus)int.Parse(status),
                    LicenseFor = licenseFor,
                    InstallionDate = install,
                    Street = GetValue(addSegs, 0),
                    City = GetValue(addSegs, 1),
                    State = GetValue(addSegs, 2),
                    Zipcode = GetValue(addSegs, 3),
                    Country = GetValue(addSegs, 4),
                    ContactPhone = GetValue(addSegs, 5),
                    Email = GetValue(addSegs, 6),
                    Agent = GetValue(addSegs, 7),
                    AgentName = GetValue(addSegs, 8),
                    AgentPhone = GetValue(addSegs, 9),
                    AgentEmail = GetValue(addSegs, 10),
                    LicenseType = licenseType,
                    IsGenericAPIActivated = isGenericAPIActivated,
                    MachineType = machineType,
                    KeyCapabilities = keyCapabilities ?? new KeyCapabilities()
                };
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Valid when the stored certify code matches this machine's serial and the API product
        /// key, and the expiry date is today or later, so a key expiring today still works. A
        /// missing or malformed entry gives false.
        /// </summary>
        private static bool ValidateGenericAPI()
        {
            try
            {
                var savedGenericAPIData = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, "data8")).Split(new[] { '|' });
                var apiProductKey = savedGenericAPIData[0];
                var apiCertifyCode = savedGenericAPIData[1];
                var apiExpDate = Util.StringToDateTime(savedGenericAPIData[2]);
                var isCertifyValid = CertifyKeyHelper.IsCertifyKeyValid(apiCertifyCode, "", "", HardwareSerial.GenerateHardwareSerial(), apiProductKey, LicenseForEnum.API);
                if (isCertifyValid && apiExpDate.Date >= DateTime.Now.Date)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null for a missing index instead of throwing, so records with fewer additional
        /// fields still parse.
        /// </summary>
        private static String GetValue(String[] addionalSegments, int v)
        {
            if (addionalSegments.Length > v)
            {
                return addionalSegments[v]?.Trim();
            }
            return null;
        }

        /// <summary>
        /// Returns 13 values in a fixed order, which callers read by position: phone, name, then
        /// CF/100 columns FILED4, 11, 12, 5, 13, 6, 14, 16, 17, 18 and 19. The middle ten are the
        /// street to agent-phone columns that UpdateStoreInfo writes.
        /// </summary>
        public static String[] GetDatabaseStore()
        {
            var businessPhone = GetDatabaseBusinessPhone();
            var businessName = GetDatabaseBusinessName();
            var l1 = SelectDatabaseQueryDelegate("SELECT FILED4 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var z = SelectDatabaseQueryDelegate("SELECT FILED11 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var l2 = SelectDatabaseQueryDelegate("SELECT FILED12 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var l3 = SelectDatabaseQueryDelegate("SELECT FILED5 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var l4 = SelectDatabaseQueryDelegate("SELECT FILED13 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var l5 = SelectDatabaseQueryDelegate("SELECT FILED6 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var e = SelectDatabaseQueryDelegate("SELECT FILED14 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var a1 = SelectDatabaseQueryDelegate("SELECT FILED16 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var a2 = SelectDatabaseQueryDelegate("SELECT FILED17 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var a3 = SelectDatabaseQueryDelegate("SELECT FILED18 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            var php = SelectDatabaseQueryDelegate("SELECT FILED19 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
            return new string[] { businessPhone, businessName, l1, z, l2, l3, l4, l5, e, a1, a2, a3, php };
        }

        /// <summary>
        /// Re-encrypts only the product key, the first segment of the core record. A missing or
        /// unreadable record gives null.
        /// </summary>
        public static String GetEncKey()
        {
            try
            {
                var buisnessRecord = EncryptDecrypt.Decrypt(RegistryHelper.Read(PosTypeFolder, ("data")));
                return EncryptDecrypt.Encrypt(buisnessRecord.Split(new[] { '[' })[0]);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Only clears the cache. Only VerfiyLicense refills it, so until then each GetInfo call
        /// parses the registry again.
        /// </summary>
        private static void RefreshCache()
        {
            _cacheRegInfo = null;
        }
        /// <summary>
        /// These are the same cells UpdateStoreInfo writes on a server, so they match the registry
        /// after registration.
        /// </summary>
        private static String GetDatabaseBusinessName()
        {
            return SelectDatabaseQueryDelegate("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
        }
        private static String GetDatabaseBusinessPhone()
        {
            return SelectDatabaseQueryDelegate("SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'");
        }



        public static void SetPOSType(PosTypeEnum posType)
        {
            SetPOSTypeInt((int)posType);
        }
        /// <summary>
        /// The int is cast without range checking. Unknown values use the default folder while
        /// CurrentPosType keeps the cast value.
        /// </summary>
        public static void SetPOSTypeInt(int posType)
        {
            switch ((PosTypeEnum)posType)
            {
                case PosTypeEnum.CallCenter:
                    PosTypeFolder = REGFOLDER_CallCenter;
                    break;
                case PosTypeEnum.KDS:
                    PosTypeFolder = REGFOLDER_KDS;
                    break;
                case PosTypeEnum.QDS:
                    PosTypeFolder = REGFOLDER_QDS;
                    break;
                default:
                    PosTypeFolder = REGFOLDER_Default;
                    break;
            }
            CurrentPosType = (PosTypeEnum)posType;
        }
        public static PosTypeEnum? GetPOSType()
        {
            return CurrentPosType;
        }

        /// <summary>
        /// Builds one batch of updates for the CF/100 row and sends it through the execute
        /// delegate. Business name and phone, and the SR/102 phone copy, are written only on a
        /// server machine, where bPhone and bName must not be null. Single quotes are doubled. Null
        /// optional fields become empty text.
        /// </summary>
        private static void UpdateStoreInfo(POPsData pdata)
        {
            var sb = new System.Text.StringBuilder();
            if (clsUtil.IsDeviceServer())
            {
                sb.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'SR' AND BASD_CODE = '102'", pdata.bPhone.Replace("'", "''")));
                sb.AppendLine(String.Format("UPDATE BAS_D SET FILED2 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.bPhone.Replace("'", "''")));
                sb.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.bName.Replace("'", "''")));
            }
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED4 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.street?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED11 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.city?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED12 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.state?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED5 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.zip?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED13 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.country?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED6 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.contactPhone?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED14 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.email?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED16 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.agentReseller?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED17 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.agentName?.Replace("'", "''")));
            sb.AppendLine(String.Format("UPDATE BAS_D SET FILED18 = N'{0}' WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", pdata.agentPhone?.Replace("'", "''")));
            ExecuteDatabaseQueryDelegate(sb.ToString());
        }


        /// <summary>
        /// Sends an ICMP ping to the given host or the service URL's host, with a timeout in
        /// milliseconds (15 seconds by default). Any failure, including a name that cannot be
        /// resolved, gives false, and a host that blocks ping also reads as offline.
        /// </summary>
        public static bool IsInternetConnected(string server = null, int pingTimeout = 15000)
        {
            try
            {
                var ping = new Ping();
                var reply = ping.Send(server ?? new Uri(Util.SERVICE_URL).Host, pingTimeout);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same check as IsInternetConnected, awaited so the caller's thread is not blocked.
        /// </summary>
        public static async Task<bool> IsInternetConnectedAsync(string server = null, int pingTimeout = 15000)
        {
            try
            {
                var ping = new Ping();
                var reply = await ping.SendPingAsync(server ?? new Uri(Util.SERVICE_URL).Host, pingTimeout);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Flip and FlipLite share the FLIP licence. Null or any unlisted type gives EXPRESS when
        /// useExpress is set and POS otherwise.
        /// </summary>
        public static LicenseForEnum ConvertPOSTypeToLicenseFor(PosTypeEnum? posType, bool useExpress = false)
        {
            if (posType != null)
            {
                switch (posType)
                {
                    case PosTypeEnum.CallCenter:
                        return LicenseForEnum.CallCenter;
                    case PosTypeEnum.KDS:
                        return LicenseForEnum.KDS;
                    case PosTypeEnum.QDS:
                        return LicenseForEnum.QDS;
                    case PosTypeEnum.Flip:
                        return LicenseForEnum.FLIP;
                    case PosTypeEnum.FlipLite:
                        return LicenseForEnum.FLIP;
                    case PosTypeEnum.TouchMonitor:
                        return LicenseForEnum.TOUCHMONITOR;
                }
            }

            if (useExpress)
                return LicenseForEnum.EXPRESS;

            return LicenseForEnum.POS;
        }
        /// <summary>
        /// Stored encrypted in DATA12 without clearing the cache.
        /// GetEncryptedServerKeyFromRegistery returns it still encrypted, and CheckLicenseIfDisable
        /// sends the server key on client machines.
        /// </summary>
        public static void WriteServerKey(string key)
        {
            RegistryHelper.Write(PosTypeFolder, "DATA12", EncryptDecrypt.Encrypt(key));
        }

        public static string GetEncryptedServerKeyFromRegistery()
        {
            return RegistryHelper.Read(PosTypeFolder, "DATA12");
        }
    }
}
