/*
 * Connects the point-of-sale to a remote ordering service over HTTP and moves data in both
 * directions. Outbound, it turns DataTables of categories, items with sizes, and tables into JSON
 * and posts them. Each of these calls first trades the stored username, password and API key for a
 * bearer token through Authenticate. Inbound, it pulls orders and reservations using a separate
 * configured token, converts them to local models with the database lookups in the helper region,
 * inserts them through the repositories, and then reports each one as received. The constructor
 * must run first, because it loads the shared credential, key and token fields that every request
 * reads, and each request builds its own HttpClient against the static BaseUrl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using ZENMETOR.Util;
using NorsaBex.Helper;
using DorteRel.Helper;
using Newtonsoft.Json;
using POPs;
using Models.Enum;
using System.IO;
using System.Drawing;
using Models.Fenravan;
using Models.Fenravan.Enum;
using Models;
using DorteRel.Common;
using Models.KitchenMemo;
using Models.CSharp;
using Order = Models.Fenravan.Order;
using OrderItem = Models.Fenravan.OrderItem;
using OrderStatusEnum = Models.Fenravan.Enum.OrderStatusEnum;
using AmountTypeEnum = Models.Fenravan.AmountTypeEnum;

namespace DorteRel.Pipe.WebApps
{
    public class MenuTreeController
    {
        /// <summary>
        /// Public and static, so any code can reassign it. Each request joins BaseUrl at the moment
        /// it runs, so a new value affects all later calls on every instance.
        /// </summary>
        public static string BaseUrl = "see static constructor";

        /// <summary>
        /// The real base address is only set here, so every URL built from BaseUrl, including
        /// RaffleUrl, uses this value and not the field initializer.
        /// </summary>
        static MenuTreeController()
        {
            // Endpoint paths such as "api/Authenticate" and "Orders/..." are appended without a
            // leading slash, so this value needs its trailing slash.
            BaseUrl = "https://menutree.example/";
        }

        /// <summary>
        /// Computed on every read, so it follows any later change to BaseUrl.
        /// </summary>
        public static string RaffleUrl => BaseUrl + "Raffle/Receipt";

        /// <summary>
        /// Set once at construction from the FILED4 column of the SR/107 row.
        /// </summary>
        public bool IsRegistered { get; set; }
        private string Username { get; set; }
        private string Password { get; set; }
        /// <summary>
        /// Holds the configured orders token. The Orders and Reservations requests send this field,
        /// while every method that authenticates declares a local token that hides it.
        /// </summary>
        private string token;
        /// <summary>
        /// Evaluated afresh on each read, so every check calls ActiviationHelper again instead of
        /// reusing an earlier answer. Each method that checks it reads it once, at the start.
        /// </summary>
        private bool IsConnected => ActiviationHelper.IsInternetConnected("connectivity.example", 15000);
        private string APIKey { get; set; }
        public static readonly bool IsTaxCalcRoundedPerLine = true;

        /// <summary>
        /// Upload length limits in characters: 25 for category names, 50 for item names and 20 for
        /// size names. Longer values are cut with Substring. The category limit also applies, with
        /// no note, to CategoryName in UploadItems.
        /// </summary>
        private int categoryLength = 25;
        private int itemLength = 50;
        private int sizeLength = 20;

        /// <summary>
        /// Order matters. The TLS setting must be in place before any request, and the credentials
        /// and order token must be loaded before any method that authenticates or calls the Orders
        /// endpoints.
        /// </summary>
        public MenuTreeController()
        {
            GetMenuTreeUrl();
            InitUsernameAndPassword();
            GetToken();
        }

        private void GetToken()
        {
            // This token comes from local configuration, not from Authenticate. It is only sent as
            // X-ORDERS-API-TOKEN on the Orders and Reservations calls.
            token = clsConfig.codevals("SR107", 10);
        }

        /// <summary>
        /// Only changes the process-wide TLS setting; no URL is read or written here. On any
        /// platform other than Win32NT, or any Windows version other than 6.1, it does nothing.
        /// </summary>
        private void GetMenuTreeUrl()
        {
            var os = Environment.OSVersion;
            var ver = os.Version;
            if (os.Platform == PlatformID.Win32NT)
            {
                if (ver.Major == 6 && ver.Minor == 1)
                {
                    // Windows version 6.1 does not enable TLS 1.2 by default. OR-ing the flag adds
                    // it and keeps the protocols already enabled, and it changes the setting for
                    // the whole process.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                }
            }
        }

        /// <summary>
        /// Creates the shop account. Here authentication runs before the connectivity check, the
        /// reverse of the upload methods, and uses the key-only mode. The result has Succedded
        /// false with message 7859 for a missing token, 7861 when offline, or the server body when
        /// the post fails.
        /// </summary>
        public async Task<ResponseResult> Register(string username, string password, string email, string shopName, string country, string phone, string city)
        {
            ResponseResult result = new ResponseResult();
            string token = await Authenticate(false);
            if (string.IsNullOrWhiteSpace(token))
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7859);
                return result;
            }
            if (IsConnected)
            {
                using (HttpClient client = new HttpClient())
                {
                    // ConfirmPassword is filled from the same argument, so the two always agree in
                    // the request. The password goes into the JSON exactly as passed in.
                    var content = new StringContent(JsonConvert.SerializeObject(new
                    {
                        Username = username,
                        Password = password,
                        ConfirmPassword = password,
                        Email = email,
                        ShopName = shopName,
                        Country = country,
                        Phone = phone,
                        City = city
                    }), Encoding.UTF8, "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    HttpResponseMessage response = await client.PostAsync(BaseUrl + "api/Register", content);
                    // Succedded mirrors the HTTP status. On failure the raw response body becomes
                    // Errors; on success Errors is left unset.
                    result.Succedded = response.IsSuccessStatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        result.Errors = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            else
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7861);
            }

            return result;
        }

        /// <summary>
        /// Runs inside the constructor and fills Username, Password, IsRegistered and APIKey from
        /// the database and the stored data values. Nothing here contacts the service.
        /// </summary>
        private void InitUsernameAndPassword()
        {
            DataTable dt = new DataTable();
            // The SR/107 row is expected to exist. Rows[0] throws when the select returns nothing,
            // which makes the constructor fail.
            clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'", dt);
            // The API key is read and decrypted before the row is indexed, so this runs even when
            // the SR/107 row is missing. It goes through
            // RegistrationHelpers.EncryptDecrypt.Decrypt, while the password below goes through
            // EncryptDecrypt.GetDecryptText.
            string POPsAuth = RegistrationHelpers.EncryptDecrypt.Decrypt(clsUtil.getPOPsDatValue("POPs", "MTAUTH"));
            // FILED2 holds the stored encrypted password. A DBNull cell gives an empty string,
            // which the check below treats as no stored password.
            var sEncText = dt.Rows[0]["FILED2"]?.ToString();
            var isRegistered = dt.Rows[0]["FILED4"].ToString().ToBool();
            IsRegistered = isRegistered;

            // Credentials are loaded only when the shop is flagged as registered or a stored
            // encrypted password exists. Otherwise Username and Password stay null, and admin
            // authentication sends nulls.
            if (isRegistered || !string.IsNullOrWhiteSpace(sEncText))
            {
                Username = dt.Rows[0]["FILED1"]?.ToString();
                // When only the registered flag is set and FILED2 is blank, Password becomes an
                // empty string instead of staying null.
                Password = !string.IsNullOrWhiteSpace(sEncText) ? EncryptDecrypt.GetDecryptText(sEncText) : "";
            }

            // APIKey is left null when the stored value is blank, so every Authenticate call sends
            // a null ApiKey.
            if (!string.IsNullOrWhiteSpace(POPsAuth))
            {
                APIKey = POPsAuth;
            }
        }

        /// <summary>
        /// Pushes the whole category list in one request. The checks run in a fixed order:
        /// connectivity (message 7861), a null or empty table (7858), then authentication (7859).
        /// The language lookup and the row loop run only after all three pass, and no catch
        /// surrounds them.
        /// </summary>
        public async Task<ResponseResult> UploadCategories(DataTable dt)
        {
            ResponseResult result = new ResponseResult();
            if (!IsConnected)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7861);
                return result;
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7858);
                return result;
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7859);
                return result;
            }
            
            // Each ExpandoObject serializes with exactly the property names set below, and that is
            // the JSON shape posted to api/SyncCategories.
            List<ExpandoObject> categories = new List<ExpandoObject>();
            var sbNotes = new StringBuilder();

            string primaryLanguage = null;
            string secondaryLanguage = null;
            StringBuilder sbCategories = new StringBuilder();
            // The language codes come from this terminal's POS row. If the select fails or finds
            // no row, the primary language is sent as null.
            sbCategories.AppendLine($"SELECT LANGUAGE,SECOUNDLANGUAGE, OSK, KEYBOARD FROM POS  WHERE POS_ID  = '{clsUtil.getposid()}'");
            DataTable posDt = new DataTable();
            // The language codes are read only when DBSelect returns 0 and at least one row came
            // back. Otherwise both stay null and the fallback rule below picks the second
            // language.
            if (clsDBProcess.DBSelect(sbCategories.ToString(), posDt) == 0 && posDt.Rows.Count > 0)
            {
                primaryLanguage = posDt.Rows[0]["LANGUAGE"]?.ToString();
                secondaryLanguage = posDt.Rows[0]["SECOUNDLANGUAGE"]?.ToString();
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // The table must contain CategoryName and NAME2 columns. Indexing a missing column
                // throws, and the exception leaves this method. A DBNull name becomes an empty
                // string and is sent as empty.
                string name = row["CategoryName"]?.ToString();
                // An empty or DBNull NAME2 becomes null, so SecondaryName is sent as JSON null
                // instead of an empty string.
                var name2 = string.IsNullOrEmpty(row["NAME2"]?.ToString()) ? null : row["NAME2"]?.ToString();
                // Names longer than 25 characters are cut, and each cut is reported back in Notes.
                // For example, a 30-character name is sent as its first 25 characters.
                if (name.Length > categoryLength)
                {
                    name = name.Substring(0, categoryLength);
                    // Message 7866 is formatted with the original name and the cut name, giving
                    // one line per cut category.
                    sbNotes.AppendLine(string.Format(clsConfig.getmsg(7866), row["CategoryName"]?.ToString(), name));
                }
                dynamic item = new ExpandoObject();
                item.Name = name;
                item.SecondaryName = name2;
                item.PrimaryLanguage = primaryLanguage;
                // Without a configured second language, the fallback is ARA when the primary is
                // ENG, and ENG for anything else, including null. So primary "ARA" with an empty
                // second language gives "ENG".
                item.SecondaryLanguage = string.IsNullOrEmpty(secondaryLanguage) ? (primaryLanguage == "ENG" ? "ARA" : "ENG") : secondaryLanguage;
                // Sort is 1-based and follows the row order of the supplied table.
                item.Sort = i + 1;

                categories.Add(item);
            }

            string postData = JsonConvert.SerializeObject(categories);

            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                string url = "api/SyncCategories";
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, content);
                result.Succedded = response.IsSuccessStatusCode;
                // Truncation notes are attached whether or not the post succeeded, so a caller can
                // get both Notes and Errors from one call.
                if (sbNotes.ToString().Length > 0)
                {
                    result.Notes = sbNotes.ToString();
                    result.NoteType = NoteType.LengthExceeded;
                }
                if (!response.IsSuccessStatusCode)
                {
                    result.Errors = await response.Content.ReadAsStringAsync();
                }
            }

            return result;
        }

        /// <summary>
        /// Sends items with their nested sizes in one request and returns the server's echo. The
        /// checks mirror UploadCategories, except that an empty item table gives message 7860; an
        /// empty size table is accepted. Building the payload is wrapped in try, so a failure while
        /// reading rows returns message 7859 and nothing is posted.
        /// </summary>
        public async Task<ResponseResult> UploadItems(DataTable dtItems, DataTable dtSizes)
        {
            ResponseResult result = new ResponseResult();
            if (!IsConnected)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7861);
                return result;
            }
            if (dtItems == null || dtItems.Rows.Count == 0)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7860);
                return result;
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7859);
                return result;
            }

            List<MenuTreeAPIItemModel> items = new List<MenuTreeAPIItemModel>();
            // Items are grouped by GROUP_CODE in order of first appearance. Sort restarts at 1 in
            // each group, so it is only unique within a category.
            var categories = dtItems.Rows.OfType<DataRow>().Select(m => m["GROUP_CODE"]?.ToString()).Distinct();
            var sbNotes = new StringBuilder();
            string primaryLanguage = null;
            string secondaryLanguage = null;
            StringBuilder sbCategories = new StringBuilder();
            // The same POS language lookup as in UploadCategories, with the same second-language
            // fallback applied to each item.
            sbCategories.AppendLine($"SELECT LANGUAGE,SECOUNDLANGUAGE, OSK, KEYBOARD FROM POS  WHERE POS_ID  = '{clsUtil.getposid()}'");
            DataTable posDt = new DataTable();
            if (clsDBProcess.DBSelect(sbCategories.ToString(), posDt) == 0 && posDt.Rows.Count > 0)
            {
                primaryLanguage = posDt.Rows[0]["LANGUAGE"]?.ToString();
                secondaryLanguage = posDt.Rows[0]["SECOUNDLANGUAGE"]?.ToString();
            }
            try
            {
                // The distinct group query is evaluated here. Rows whose GROUP_CODE is DBNull form
                // one group under the empty string.
                foreach (string category in categories)
                {
                    // This is a deferred query: each Count() and ElementAt call below re-runs the
                    // filter over all of dtItems.
                    var row = dtItems.Rows.OfType<DataRow>().Where(m => m["GROUP_CODE"]?.ToString() == category);
                    for (int i = 0; i < row.Count(); i++)
                    {
                        var item = row.ElementAt(i);
                        // DataRow gives DBNull, not null, for empty cells, so an empty ItemName
                        // becomes an empty string and is sent as such. A missing column throws and
                        // is turned into message 7859.
                        string name = item["ItemName"]?.ToString();
                        string name2 = item["ItemName2"]?.ToString();
                        string code = item["MenuTreeIntegrationCode"]?.ToString();
                        if (name.Length > itemLength)
                        {
                            name = name.Substring(0, itemLength);
                            sbNotes.AppendLine(string.Format(clsConfig.getmsg(7867), item["ItemName"]?.ToString(), name));
                        }
                        // CategoryName is cut to 25 characters as in UploadCategories, but no note
                        // is added for it here. The PRICE text goes through clsUtil.str2float and
                        // is cast to decimal.
                        MenuTreeAPIItemModel dItem = new MenuTreeAPIItemModel()
                        {
                            CategoryName = item["CategoryName"]?.ToString().Length > categoryLength ? item["CategoryName"]?.ToString().Substring(0, categoryLength) : item["CategoryName"]?.ToString(),
                            Name = name,
                            SecondaryName = name2,
                            PrimaryLanguage = primaryLanguage,
                            SecondaryLanguage = string.IsNullOrEmpty(secondaryLanguage) ? (primaryLanguage == "ENG" ? "ARA" : "ENG") : secondaryLanguage,
                            MenutreeIntegrationCode = code,
                            Price = (decimal)clsUtil.str2float(item["PRICE"]),
                            Sort = i + 1,
                            SourceItemCode = item["ITEM_CODE"]?.ToString()
                        };
                        // A null dtSizes throws in the size query below, and the catch turns that
                        // into message 7859. An item with no matching size rows is sent with an
                        // empty Sizes list, not a null one.
                        List<MenuTreeApiItemSize> itemSizes = new List<MenuTreeApiItemSize>();
                        // Sizes are matched by ITEM_CODE and ordered by SortCode. SizeSort is then
                        // renumbered 1, 2, 3… in that order, whatever the stored codes are.
                        var sizes = dtSizes.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"].ToString() == item["ITEM_CODE"].ToString()).OrderBy(m => clsUtil.str2int32(m["SortCode"]));
                        for (int x = 0; x < sizes.Count(); x++)
                        {
                            var size = sizes.ElementAt(x);
                            string sizeName = size["SizeName"]?.ToString();
                            string sizeName2 = size["SecondaryName"]?.ToString();
                            // Size names over 20 characters are cut and noted, in the same way as
                            // item names over 50 characters.
                            if (sizeName.Length > sizeLength)
                            {
                                sizeName = sizeName.Substring(0, sizeLength);
                                sbNotes.AppendLine(string.Format(clsConfig.getmsg(7868), size["SizeName"]?.ToString(), sizeName));
                            }
                            MenuTreeApiItemSize itemSize = new MenuTreeApiItemSize();
                            itemSize.SizeName = sizeName;
                            itemSize.SecondaryName = sizeName2;
                            // Uses the two-argument form of str2float, unlike the item price
                            // above.
                            itemSize.SizePrice = (decimal)clsUtil.str2float(size["Price"], false);
                            itemSize.SizeSort = x + 1;
                            itemSize.MenuTreeIntegrationCode = size["MenuTreeIntegrationCode"]?.ToString();
                            itemSize.SourceItemCode = size["ITEM_CODE"]?.ToString();
                            itemSize.SourceSizeCode = size["SizeCode"]?.ToString();
                            itemSizes.Add(itemSize);
                        }
                        dItem.Sizes = itemSizes;
                        items.Add(dItem);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while building items returns message 7859, the same code used when
                // authentication fails.
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7859);
                return result;
            }

            // Serialized as an array of MenuTreeAPIItemModel objects, each carrying its Sizes
            // list.
            string postData = JsonConvert.SerializeObject(items);

            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                string url = "api/SyncItems";
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, content);
                result.Succedded = response.IsSuccessStatusCode;
                // The body is read before the status check because both branches use it.
                string body = await response.Content.ReadAsStringAsync();
                if (sbNotes.ToString().Length > 0)
                {
                    result.Notes = sbNotes.ToString();
                    result.NoteType = NoteType.LengthExceeded;
                }
                // This part is outside the try, so a request failure or a success body that does
                // not parse as an item array raises to the caller.
                if (!response.IsSuccessStatusCode)
                {
                    result.Errors = body;
                }
                else
                {
                    // On success the server's echoed item list, which can include its integration
                    // codes, is handed back in ItemList.
                    result.ItemList = JsonConvert.DeserializeObject<MenuTreeAPIItemModel[]>(body);
                }
            }

            return result;
        }

        /// <summary>
        /// Same check order as the other uploads, with message 8289 for an empty table. Each kept
        /// row becomes one JSON object with the table number, name, four seating flags and seat
        /// count.
        /// </summary>
        public async Task<ResponseResult> UploadTables(DataTable dt)
        {
            ResponseResult result = new ResponseResult();

            if (!IsConnected)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7861);
                return result;
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(8289);
                return result;
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                result.Succedded = false;
                result.Errors = clsConfig.getmsg(7859);
                return result;
            }
            
            List<ExpandoObject> tables = new List<ExpandoObject>();

            foreach(DataRow row in dt.Rows)
            {
                int tableNumber = clsUtil.str2int32(row["TableNo"]);
                // Rows whose table number converts to 0 are skipped, so they are never sent.
                if(tableNumber != 0)
                {
                    dynamic table = new ExpandoObject();
                    table.TableNo = tableNumber;
                    table.Name = row["TableName"]?.ToString();
                    // The four flag columns go through ToString().ToBool(), so a DBNull cell
                    // reaches ToBool as an empty string. MAXGUEST becomes Seats through str2int32.
                    table.SmokingArea = row["SMOKING"].ToString().ToBool();
                    table.WindowSide = row["WINDOW"].ToString().ToBool();
                    table.BoothSeating = row["BOOTH"].ToString().ToBool();
                    table.PrivateSeating = row["PRIVACY"].ToString().ToBool();
                    table.Seats = clsUtil.str2int32(row["MAXGUEST"]);
                    tables.Add(table);
                }
            }

            string postData = JsonConvert.SerializeObject(tables);

            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                string url = "api/SyncTables";
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, content);
                result.Succedded = response.IsSuccessStatusCode;
                if (!response.IsSuccessStatusCode)
                {
                    result.Errors = await response.Content.ReadAsStringAsync();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when authentication fails or the status is not a success. There is no
        /// connectivity check, and exceptions from the request or from the decoding below reach the
        /// caller.
        /// </summary>
        public async Task<Image> GetQrCode()
        {
            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                return null;
            }

            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                string url = "api/GetQRCode";
                // A POST with no body; only the bearer header tells the service which shop is
                // asking.
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, null);

                if (!response.IsSuccessStatusCode)
                {
                    return null;
                }

                string body = await response.Content.ReadAsStringAsync();
                // The body is a JSON string literal holding base64, so its quotes are stripped
                // before decoding.
                body = body.Replace("\"", "");
                
                // Convert.FromBase64String throws a FormatException if the stripped body is not
                // valid base64, and nothing here catches it.
                return DorteRel.Helper.Util.ByteToImage(Convert.FromBase64String(body)); 
            }
        }

        /// <summary>
        /// Authentication only decides whether a link is returned. The token is not used to build
        /// the link, and no further request is sent.
        /// </summary>
        public async Task<string> GetLink()
        {
            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                return null;
            }

            if (!string.IsNullOrWhiteSpace(Username))
            {
                // The public link is the base address followed directly by the stored username.
                // Without a username, null is returned.
                return BaseUrl + Username;
            }

            return null;
        }

        /// <summary>
        /// With admin false, only the API key is sent, with empty username and password. Register
        /// uses this because no shop account exists yet.
        /// </summary>
        internal async Task<string> Authenticate(bool admin = true)
        {
            string token = null;
            try
            {
                // A fresh ExpandoObject gives JSON with the keys Username, Password and ApiKey,
                // the same shape CheckLogin sends.
                dynamic account = new ExpandoObject();
                account.Username = admin ? Username : "";
                account.Password = admin ? Password : "";
                account.ApiKey = APIKey;
                var postData = JsonConvert.SerializeObject(account);
                using (HttpClient client = new HttpClient())
                {
                    var content = new StringContent(postData, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(BaseUrl + "api/Authenticate", content);
                    if (!response.IsSuccessStatusCode)
                    {
                        return null;
                    }
                    token = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Authenticating to MenuTree" + Environment.NewLine + ex.ToString());
            }
            // Returns null both for a non-success status and for any exception, and callers treat
            // null or whitespace as invalid credentials. On success the raw body is returned,
            // whatever its format.
            return token;
        }

        /// <summary>
        /// Tests a username and password supplied by the caller against the endpoint Authenticate
        /// uses, with the stored API key. Unlike Authenticate it has no try/catch, so network
        /// errors propagate, and the token it gets is discarded, not stored.
        /// </summary>
        public async Task<bool> CheckLogin(string username, string password)
        {
            string token = null;
            dynamic account = new ExpandoObject();
            account.Username = username;
            account.Password = password;
            account.ApiKey = APIKey;
            var postData = JsonConvert.SerializeObject(account);
            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(BaseUrl + "api/Authenticate", content);
                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }
                token = await response.Content.ReadAsStringAsync();
            }
            // Any success status counts as a valid login, because a read body is never null.
            return token != null;
        }

        /// <summary>
        /// Key and IV come from one PasswordDeriveBytes stream, so the call order matters: the key
        /// bytes are taken first, then the IV. Swapping them gives different output. With the
        /// AesManaged defaults that is 32 key bytes followed by 16 IV bytes.
        /// </summary>
        public static string Encrypt(string plainText)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");

            string password = "ENCRYPTION_PASSWORD_PLACEHOLDER";

            // passwordBytes is passed as the salt argument of PasswordDeriveBytes.
            PasswordDeriveBytes key = new PasswordDeriveBytes(password, passwordBytes);

            byte[] encryptedBytes;
            using (AesManaged aesAlg = new AesManaged())
            {
                byte[] aesKey = key.GetBytes(aesAlg.KeySize / 8);
                byte[] aesIV = key.GetBytes(aesAlg.BlockSize / 8);

                // AesManaged defaults to CBC mode with PKCS7 padding, so the output length is the
                // UTF-8 length rounded up to the next whole 16-byte block. For example, 5
                // plaintext bytes give 16 ciphertext bytes, and exactly 16 give 32, because a full
                // padding block is added.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesKey, aesIV);

                using (var msEncrypt = new MemoryStream())
                {
                    // The writer and crypto stream must be disposed before ToArray. Disposing
                    // flushes the final padded block, and without it the ciphertext would be
                    // truncated.
                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    using (var swEncrypt = new StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }
                    encryptedBytes = msEncrypt.ToArray();
                }
            }
            // Only the ciphertext is encoded; nothing is prepended, because the key and IV come
            // from the fixed password and salt. The same plaintext therefore always gives the same
            // output, and 16 bytes become 24 base64 characters.
            return Convert.ToBase64String(encryptedBytes);
        }
        
        /// <summary>
        /// Returns the shop id, or 0 after a failed authentication, a non-success status or any
        /// exception. Every call authenticates again, and each Orders or Reservations method calls
        /// it once per request.
        /// </summary>
        public async Task<int> GetShopId()
        {
            try
            {
                string token = await Authenticate();
                if (string.IsNullOrWhiteSpace(token))
                {
                    return 0;
                }

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                    string url = "api/GetShopId";
                    // Also a bodyless POST, identified only by the bearer token.
                    HttpResponseMessage response = await client.PostAsync(BaseUrl + url, null);

                    if (!response.IsSuccessStatusCode)
                    {
                        return 0;
                    }

                    string body = await response.Content.ReadAsStringAsync();

                    // A body that is not an integer makes int.Parse throw. The catch below then
                    // turns that into 0, the same result as an authentication failure.
                    return int.Parse(body);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Getting Shop from MenuTree" + Environment.NewLine + ex.ToString());
            }

            return 0;
        }

        // Used to pull orders that hasn't been pulled to POPs web hock
        public async Task GetMenutreeOrders()
        {
            // This shows a modal dialog when the credentials fail, so the method needs a UI
            // thread.
            if (!await CheckMenuTreeCredentials())
            {
                string error = "MenuTreeError, Invalid MenuTree Credentials, Unable To Get MenuTree Orders";
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", error))
                {
                    msg.ShowDialog();
                    return;
                }
            }
            // After the credential check, which authenticates once, GetShopId authenticates again.
            // The orders request itself carries only the configured token header, not a bearer
            // token.
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);

                // A failed lookup returns shop id 0, and the request is still sent to Orders/0.
                int shopId = await GetShopId();

                string url = BaseUrl + $"Orders/{shopId}";
                HttpResponseMessage response = await client.PostAsync(url, null);

                if (!response.IsSuccessStatusCode)
                {
                    string error = await response.Content.ReadAsStringAsync();
                    clsUtil.writeerrlog("Error Getting MenuTree orders " + Environment.NewLine + error);
                    return;
                }
                // The body is buffered as bytes first and then read again as a string. This works
                // only because HttpContent keeps the buffered body.
                await response.Content.ReadAsByteArrayAsync();
                // The text goes through StringExtensions.ParseQueryString before JSON parsing.
                // Nothing in this method catches exceptions, so a request or JSON failure
                // propagates to the caller.
                string result = StringExtensions.ParseQueryString(await response.Content.ReadAsStringAsync());
                List<Order> orders = JsonConvert.DeserializeObject<List<Order>>(result);
                // Orders are imported one at a time, and only those actually inserted are reported
                // back as received.
                await PlaceMenutreeOrder(orders);
            }
        }

        // Used to pull reservations that hasn't been pulled to POPs web hock
        public async Task GetMenutreeReservations()
        {
            // Unlike the order pull, no credential check or dialog runs first, and a failed shop
            // lookup still sends the request to Reservations/0.
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);
                int shopId = await GetShopId();
                string url = BaseUrl + $"Reservations/{shopId}";
                HttpResponseMessage response = await client.PostAsync(url, null);
                if (!response.IsSuccessStatusCode)
                {
                    string error = await response.Content.ReadAsStringAsync();
                    clsUtil.writeerrlog("Error Getting MenuTree reservations " + Environment.NewLine + error);
                    return;
                }
                await response.Content.ReadAsByteArrayAsync();
                string result = StringExtensions.ParseQueryString(await response.Content.ReadAsStringAsync());
                List<DineInReservation> reservations = JsonConvert.DeserializeObject<List<DineInReservation>>(result);
                // Each reservation is inserted and acknowledged on its own, and an error in one is
                // logged without stopping the rest.
                await PlaceMenutreeReservations(reservations);
            }
        }

        /// <summary>
        /// Sends the new status as form fields and returns text: the body on success, the reason
        /// phrase when the error body is blank, a rewritten message for the server's null-reference
        /// text, or the error body otherwise. The declared type is object, but every path shown
        /// returns a string.
        /// </summary>
        public async Task<object> ChangeMenutreeOrderStatus(string invoiceNo, OrderStatusEnum status)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    int shopId = await GetShopId();
                    client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);
                    string url = BaseUrl + "Orders/UpdateOrderStatus";
                    // status.ToString() sends the enum member's name, not its number. A null
                    // invoiceNo makes ToString() throw, and the catch turns that into the fixed
                    // message.
                    HttpContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("shopId", shopId.ToString()),
                        new KeyValuePair<string, string>("invoiceNo", invoiceNo.ToString()),
                        new KeyValuePair<string, string>("status", status.ToString())
                    });

                    HttpResponseMessage response = await client.PostAsync(url, content);
                    if (!response.IsSuccessStatusCode)
                    {
                        var error = await response.Content.ReadAsStringAsync();
                        clsUtil.writeerrlog("Error Updating MenuTree Order Status" + Environment.NewLine + error, true);
                        if (string.IsNullOrWhiteSpace(error))
                        {
                            return response.ReasonPhrase;
                        }
                        else
                        {
                            // The server's null-reference text is taken to mean the invoice is
                            // unknown, and it is turned into a readable message.
                            if (error.ToLower().Contains("object reference not set to an instance of an object"))
                            {
                                return "Order Cannot be found in MenuTree";
                            }
                            else
                            {
                                return error;
                            }
                        }
                    }
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error changing menutree order status" + Environment.NewLine + ex.ToString());
            }
            // Reached only after an exception. The caller gets a fixed message, and the details go
            // to the error log.
            return "Error Updating MenuTree Order Status";

        }

        /// <summary>
        /// Mirrors ChangeMenutreeOrderStatus for reservations. The id is sent as reservationId to
        /// Orders/UpdateReservationStatus, and the rewritten not-found message names a reservation.
        /// </summary>
        public async Task<object> ChangeMenutreeReservationStatus(string invoiceNo, TableReservationStatusEnum status)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    int shopId = await GetShopId();
                    client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);
                    string url = BaseUrl + "Orders/UpdateReservationStatus";
                    HttpContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("shopId", shopId.ToString()),
                        new KeyValuePair<string, string>("reservationId", invoiceNo.ToString()),
                        new KeyValuePair<string, string>("status", status.ToString())
                    });

                    HttpResponseMessage response = await client.PostAsync(url, content);
                    if (!response.IsSuccessStatusCode)
                    {
                        var error = await response.Content.ReadAsStringAsync();
                        clsUtil.writeerrlog("Error Updating MenuTree Reservation Status" + Environment.NewLine + error, true);
                        if (string.IsNullOrWhiteSpace(error))
                        {
                            return response.ReasonPhrase;
                        }
                        else
                        {
                            if (error.ToLower().Contains("object reference not set to an instance of an object"))
                            {
                                return "Reservation Cannot be found in MenuTree";
                            }
                            else
                            {
                                return error;
                            }
                        }
                    }
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error changing menutree reservation status" + Environment.NewLine + ex.ToString());
            }
            // Reached only after an exception, whose details have already been logged.
            return "Error Updating MenuTree Reservation Status";

        }

        /// <summary>
        /// Returns true for any success status and false otherwise. There is no catch, so a request
        /// failure throws to the caller; inside PlaceMenutreeOrder that throw ends in the
        /// surrounding empty catch.
        /// </summary>
        public async Task<bool> SetOrderReceivedState(string invoiceNo)
        {
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);

                int shopId = await GetShopId();
                string url = BaseUrl + "Orders/SetOrderReceived";
                HttpContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                {
                        new KeyValuePair<string, string>("shopId", shopId.ToString()),
                        new KeyValuePair<string, string>("invoiceNo", invoiceNo.ToString())
                });

                HttpResponseMessage response = await client.PostAsync(url, content);
                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Same as SetOrderReceivedState, but for reservations. Here the id goes into the form
        /// without ToString, and a throw inside PlaceMenutreeReservations is logged by its
        /// per-reservation catch.
        /// </summary>
        public async Task<bool> SetReservationReceivedState(string reservationId)
        {
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("X-ORDERS-API-TOKEN", token);
                int shopId = await GetShopId();
                string url = BaseUrl + "Orders/SetReservationReceived";
                HttpContent content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                {
                        new KeyValuePair<string, string>("shopId", shopId.ToString()),
                        new KeyValuePair<string, string>("reservationId", reservationId)
                });

                HttpResponseMessage response = await client.PostAsync(url, content);
                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Reports every failure by throwing a plain exception with a fixed message instead of
        /// returning a result object. The caller's list is posted as JSON and the server's list is
        /// returned; a body of JSON null gives null.
        /// </summary>
        public async Task<List<PendingItem>> GetMissingItemsInPOPs(List<PendingItem> items)
        {
            if (!IsConnected)
            {
                throw new Exception("Not Connected");
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new Exception("Invalid Credentials");
            }

            string postData = JsonConvert.SerializeObject(items);

            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                string url = "api/GetMissingItems";
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, content);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Error while getting the items");
                }

                string body = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<List<PendingItem>>(body);
            }
        }

        /// <summary>
        /// Reads the shop state and parses the body as a JSON boolean. A body of "true" gives true,
        /// and any text that is not a boolean makes the parser throw.
        /// </summary>
        public async Task<bool> GetMenuTreeState()
        {
            if (!IsConnected)
            {
                throw new Exception("Not Connected");
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new Exception("Invalid Credentials");
            }

            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                string url = "api/GetShopState";
                HttpResponseMessage response = await client.GetAsync(BaseUrl + url);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Error retreiving MenuTree State");
                }

                string body = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<bool>(body);
            }
        }

        /// <summary>
        /// Calls the same endpoint as GetMenuTreeState but ignores the body: true only means the
        /// service accepted the token for that request. Being offline or having a rejected token
        /// gives false, while request exceptions still propagate.
        /// </summary>
        public async Task<bool> CheckMenuTreeCredentials()
        {
            if (!IsConnected)
            {
                return false;
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                return false;
            }

            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                string url = "api/GetShopState";
                HttpResponseMessage response = await client.GetAsync(BaseUrl + url);

                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// The flag is serialized on its own, so the request body is just the JSON literal true or
        /// false.
        /// </summary>
        public async Task ToggleMenuTreeBusy(bool IsBusy)
        {
            if (!IsConnected)
            {
                throw new Exception("Not Connected");
            }

            string token = await Authenticate();
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new Exception("Invalid Credentials");
            }

            string postData = JsonConvert.SerializeObject(IsBusy);

            using (HttpClient client = new HttpClient())
            {
                var content = new StringContent(postData, Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                string url = "api/ChangeShopBusy";
                HttpResponseMessage response = await client.PostAsync(BaseUrl + url, content);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Error while changing MenuTree Busy State");
                }
            }
        }

        #region Helpers

        /// <summary>
        /// Each reservation runs in its own try, so one failure is logged and the loop carries on.
        /// A null list from the caller throws at the foreach, outside any catch.
        /// </summary>
        private async Task PlaceMenutreeReservations(List<DineInReservation> reservations)
        {
            foreach (DineInReservation reservation in reservations)
            {
                try
                {
                    // Conversion runs before the duplicate check, so the customer lookup or insert
                    // inside MenuTreeReservationToPOPs happens for every pulled reservation,
                    // duplicates included. A null Id skips Replace, and the check below then looks
                    // for an empty RESERVATION_SOURCE_ID.
                    Models.Reservation popsReservation = MenuTreeReservationToPOPs(reservation);
                    // Duplicates are detected by the reservation's source id. Quotes are doubled
                    // for the SQL literal.
                    bool existInPOPs = clsDBProcess.DBSelect(@"SELECT CASE WHEN COUNT(HDATE) > 0 THEN 1 ELSE 0 END FROM RESERVATION WHERE RESERVATION_SOURCE_ID='" + reservation.Id?.Replace("'", "''") + "'", true).ToBool();
                    // Reservations are inserted only if at least one table was mapped. They are
                    // marked received only after the insert, so one that fails or is skipped is
                    // pulled again next time.
                    if (popsReservation.ReservationTables.Count > 0 && !existInPOPs)
                    {
                        DorteRel.Repositories.DineInRepository.InsertReservation(popsReservation);
                        await SetReservationReceivedState(reservation.Id);
                    }
                } 
                catch(Exception e)
                {
                    clsUtil.writeerrlog("Error inserting MenuTree reservation to POPs" + Environment.NewLine + e.ToString());
                }
            }
        }

        /// <summary>
        /// For each pulled order, checks for an earlier import and its summed line quantities, then
        /// inserts when the order is new or a dine-in order has grown. One StringBuilder is cleared
        /// and reused for every query. A failure during the insert is dropped, so that order is not
        /// marked received and comes back on the next pull.
        /// </summary>
        private async Task PlaceMenutreeOrder(List<Order> orders)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Order menutreeOrder in orders)
            {
                // A null InvoiceNo stays null here, and the interpolations below write it as an
                // empty string.
                string invoiceNo = menutreeOrder.InvoiceNo?.Replace("'", "''");

                //get count in POPs if pulled previously
                sb.Clear();
                sb.AppendLine("SELECT COUNT(SALEDATE)");
                sb.AppendLine("FROM ORDER_RECEIVED");
                sb.AppendLine($"WHERE SOURCE_TYPE = {(int)Models.Enum.SourceTypeEnum.FromMenutree} AND SOURCE_ORDER_ID = '{invoiceNo}'");
                // The single-value select returns text, which the test below converts with
                // str2int32.
                string popsOrder = clsDBProcess.DBSelect(sb.ToString());

                //get count of order items in POPs
                sb.Clear();
                sb.AppendLine("SELECT SUM(D.QTY)");
                sb.AppendLine("FROM ORDER_D D");
                sb.AppendLine("INNER JOIN ORDER_RECEIVED R ON R.SALEDATE=D.SALEDATE AND R.CHECK_NO=D.CHECK_NO");
                sb.AppendLine($"WHERE D.BUSI_TYPE='D' AND R.SOURCE_TYPE = {(int)Models.Enum.SourceTypeEnum.FromMenutree} AND R.SOURCE_ORDER_ID = '{invoiceNo}' AND D.LNO=0");
                // The service side counts lines while this sums quantities. For example, a dine-in
                // order with 3 lines against a local sum of 2 is imported again, but one line of
                // quantity 2 against a local sum of 2 is not, because 1 is not greater than 2.
                int popsOrderItems = clsUtil.str2int32(clsDBProcess.DBSelect(sb.ToString()));

                //if order not exist in POPs or exist but order items count is different (this means that the original pulled order have been changed
                if (clsUtil.str2int32(popsOrder) <= 0 || (menutreeOrder.Type == OrderTypeEnum.DineIn && menutreeOrder.OrderItems.Count > popsOrderItems))
                {
                    // A null result, or one with no mapped lines, fails the item check below, so
                    // nothing is inserted and the order is not marked received.
                    Models.Order o = MenutreeOrderToPOPs(menutreeOrder);
                    Models.Enum.SourceTypeEnum integrationSource = Models.Enum.SourceTypeEnum.FromMenutree;
                    // A fixed POS id is passed to InsertOrder, while the bundle carries this
                    // terminal's id.
                    var posId = "12";
                    // staffNo is passed as an empty string. saledate and checkNo stay null unless
                    // an existing check is found below.
                    string saledate = null, checkNo = null, staffNo = "";
                    // The bundle asks for both the order print and the kitchen print.
                    var bundle = new Repositories.Bundle.InsertOrderBundle { PrintOrder = true, PrintKitchen = true, PosID = clsUtil.getposid() };
                    if (o?.OrderItems?.Count > 0)
                    {
                        // Any exception in the lookup, insert, acknowledgement or status update
                        // below lands in an empty catch and is dropped without logging.
                        try
                        {
                            sb.Clear();
                            sb.AppendLine("SELECT H.SALEDATE, H.CHECK_NO FROM ORDER_H H");
                            sb.AppendLine("INNER JOIN ORDER_RECEIVED R ON R.SALEDATE=H.SALEDATE AND R.CHECK_NO=H.CHECK_NO");
                            sb.AppendLine($"WHERE H.BUSI_TYPE='D' AND R.SOURCE_TYPE = {(int)Models.Enum.SourceTypeEnum.FromMenutree} AND R.SOURCE_ORDER_ID = '{invoiceNo}'");
                            DataTable popsOrderH = new DataTable();
                            // For an order already received, its SALEDATE and CHECK_NO are passed
                            // so the insert targets the existing check. For a new order both stay
                            // null.
                            clsDBProcess.DBSelect(sb.ToString(), popsOrderH, true);
                            if (popsOrderH != null && popsOrderH.Rows.Count > 0)
                            {
                                saledate = popsOrderH.Rows[0]["SALEDATE"].ToString();
                                checkNo = popsOrderH.Rows[0]["CHECK_NO"].ToString();
                            }
                            // The order is marked received only after InsertOrder returns; if
                            // InsertOrder throws, the calls after it are skipped.
                            Repositories.OrderRepository.InsertOrder(o, bundle, integrationSource, posId, saledate,checkNo, staffNo);
                            await SetOrderReceivedState(menutreeOrder.InvoiceNo);
                            // Auto-accept needs CF153 to hold at least two comma-separated values,
                            // one of them the numeric MenuTree source type. A single configured
                            // value never triggers it.
                            if (clsConfig.codevals("CF153", 2).Split(',')?.Length > 1 && clsConfig.codevals("CF153", 2).Split(',').Any(m => m == ((int)integrationSource).ToString()))
                            {
                                await Repositories.OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(integrationSource, menutreeOrder.InvoiceNo, OrderStatusEnum.Accepted);
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null after showing the error in a dialog. The caller then skips the order,
        /// because o?.OrderItems is null.
        /// </summary>
        private Models.Order MenutreeOrderToPOPs(Order menutreeOrder)
        {
            // tableCode stays empty when the order has no table number or no TAB row matches. This
            // lookup sits outside the try, so an exception from it is not shown in the dialog
            // below.
            string tableCode = string.Empty;

            if (!string.IsNullOrWhiteSpace(menutreeOrder.TableNo))
            {
                // The table number is trimmed and its quotes doubled before it is matched against
                // TAB.TableNo.
                tableCode = clsDBProcess.DBSelect("SELECT TAB_CODE FROM TAB WHERE TableNo='" + menutreeOrder.TableNo.Trim().Replace("'", "''") + "'");
            }

            try
            {
                // The service type is cast by its numeric value to MenutreeOrderTypeEnum before
                // mapping. Text is cut with Take: 50 characters for the name, 15 for the phone,
                // 250 for the note and 120 for address parts. Every type but DineIn gets table
                // code "1000". IsDelivery is true only for Delivery and Pickup. GrossSales adds
                // the discount back, so net 95 with discount 5 gives 100. SourceData keeps the
                // whole service order as JSON.
                Models.Order order = new Models.Order
                {
                    OrderType = GetMenutreeOrderType((MenutreeOrderTypeEnum)menutreeOrder.Type),
                    Customer = new Models.CustomerInfo()
                    {
                        LastName = menutreeOrder.Address?.FullName?.Take(50),
                        Phone = menutreeOrder.Address?.Phone?.Take(15),
                    },
                    Note = menutreeOrder.Note?.Take(250),
                    OverrideAmt = 0,
                    OverrideSumTax = 0,
                    OrderItems = new List<Models.OrderItem>(),
                    ServerEmpCode = clsUtil.getServerEmpno(),
                    OrderingEmployee = clsUtil.getempno(),
                    DeliveryInfo = new Models.DeliveryInfo
                    {
                        DeliveryComp = 0,
                        DeliveryMemo = "",
                        DeliveryCharge = menutreeOrder.DeliveryCharge,
                        Address = menutreeOrder.Address?.Address1?.Take(120),
                        Street = menutreeOrder.Address?.Address2?.ToString()?.Take(120),
                        City = menutreeOrder.Address?.City?.Take(120),
                        State = menutreeOrder.Address?.State?.ToString()?.Take(120),
                        Zip = menutreeOrder.Address?.ZipCode?.ToString()?.Take(120),
                    },
                    TableCode = menutreeOrder.Type == OrderTypeEnum.DineIn ? tableCode : "1000",
                    CarNumber = menutreeOrder.Address?.CarNumber,
                    TableInfo = new TABLEINFO()
                    {
                        tablecode = menutreeOrder.Type == OrderTypeEnum.DineIn ? tableCode : "1000",
                        EmpCode = clsUtil.getempno(),
                        numguest = "1",
                        dDelCharge = menutreeOrder.DeliveryCharge,
                        CarNumber = menutreeOrder.Address?.CarNumber
                    },
                    ServiceProvider = "9999",
                    ServiceProviderName = "MenuTree",
                    SpRefNo = menutreeOrder.InvoiceNo,
                    IsDelivery = menutreeOrder.Type == OrderTypeEnum.Delivery || menutreeOrder.Type == OrderTypeEnum.Pickup,
                    TotalDiscount = menutreeOrder.Discount,
                    NetSales = menutreeOrder.NetAmount,
                    GrossSales = menutreeOrder.NetAmount + menutreeOrder.Discount,
                    TotalAmount = menutreeOrder.TotalPrice,
                    SourceInfo = new Models.SourceInfo
                    {
                        SourceOrderNumber = menutreeOrder.InvoiceNo,
                        SourceData = JsonConvert.SerializeObject(menutreeOrder)
                    }
                };
                if (menutreeOrder.Type == OrderTypeEnum.Pickup || menutreeOrder.Type == OrderTypeEnum.Schedule)
                {
                    // Pickup and scheduled orders must carry CollectDate. .Value throws when it is
                    // missing.
                    order.TableInfo.CollectDate = menutreeOrder.CollectDate.Value.LocalDateTime;
                }
                // With a fixed-amount promotion, dcall takes the order's total discount and dcrate
                // the promotion amount. Without a promotion these fields keep their defaults.
                if (menutreeOrder.OrderPromo != null)
                {
                    if (menutreeOrder.OrderPromo.AmountType == AmountTypeEnum.FixedAmount)
                    {
                        order.TableInfo.dcall = clsUtil.str2float(menutreeOrder.Discount);
                        order.TableInfo.dcrate = clsUtil.str2float(menutreeOrder.OrderPromo.Amount);
                        order.TableInfo.dc_ratebas = "DC998";
                    }
                    else
                    {
                        // Percentage promotions are rejected. The exception reaches the dialog and
                        // the order is not imported.
                        throw new NotSupportedException("Only fixed amount promotions are supported");
                    }
                }
                // Payment method 0 and unknown methods wait for payment, and 1 and 2 are paid. For
                // 4, fields change only when the status is Strip; otherwise they keep the
                // Models.Order defaults.
                switch (menutreeOrder.PaymentMethodType)
                {
                    case 0: //Cash on delivery
                        order.PayCard = Models.Enum.PayCardType.Awaiting;
                        order.PayStatus = Models.Enum.PayStatusEnum.Unpaid;
                        break;
                    case 1:
                        order.PayCard = Models.Enum.PayCardType.Cash;
                        order.PayStatus = Models.Enum.PayStatusEnum.Paid;
                        break;
                    case 2:
                        order.PayCard = Models.Enum.PayCardType.Card;
                        order.PayStatus = Models.Enum.PayStatusEnum.Paid;
                        break;
                    case 4:
                        if (menutreeOrder.PaymentStatus == PaymentStatusEnum.Strip)
                        {
                            order.PayCard = Models.Enum.PayCardType.Cash;
                            order.PayStatus = Models.Enum.PayStatusEnum.Paid;
                        }
                        break;
                    default:
                        order.PayCard = Models.Enum.PayCardType.Awaiting;
                        order.PayStatus = Models.Enum.PayStatusEnum.Unpaid;
                        break;
                }

                // Each line is matched to a local item and size. A line whose item cannot be found
                // is left out of the order instead of failing it.
                foreach (OrderItem item in menutreeOrder.OrderItems)
                {
                    DataTable dt = new DataTable();
                    string itemCode = string.Empty;
                    string sizeCode = string.Empty;
                    string name = string.Empty;
                    string sizeName = string.Empty;

                    //ITEM

                    if (item.Name.Contains("-"))
                    {
                        // A hyphenated name such as "Burger - Large" is reduced to "Burger"; other
                        // names are only cut to 64 characters and trimmed.
                        name = MapMenuTreeItemNameToPOPs(item.Name);
                    }
                    else
                    {
                        name = item.Name.Take(64).Trim();
                    }
                    // Lookup order: the item integration code first, then an exact NAME1 match.
                    // The fallback query fills the same dt.
                    if (!string.IsNullOrWhiteSpace(item.POPsIntegrationCode))
                    {
                        clsDBProcess.DBSelect(@"SELECT ITEM_CODE, TAX1CHK FROM ITEM WHERE MenuTreeIntegrationCode = '" + item.POPsIntegrationCode.Replace("'", "''") + @"'", dt, true);
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            // If no item carries the integration code, it falls back to an exact
                            // match on the primary name.
                            clsDBProcess.DBSelect(@"SELECT ITEM_CODE, TAX1CHK FROM ITEM WHERE NAME1 = N'" + name.Replace("'", "''") + @"' ", dt, true);
                        }
                    }
                    else
                    {
                        clsDBProcess.DBSelect(@"SELECT ITEM_CODE, TAX1CHK FROM ITEM WHERE NAME1 = N'" + name.Replace("'", "''") + @"' ", dt, true);
                    }
                    if (dt != null && dt.Rows?.Count > 0)
                    {
                        // When several rows match, the first one is used.
                        itemCode = dt?.Rows?[0]?["ITEM_CODE"]?.ToString();
                        if (!string.IsNullOrWhiteSpace(itemCode))
                        {
                            if (!string.IsNullOrWhiteSpace(item.POPsSizeIntegrationCode))
                            {
                                // With a size integration code, the size name comes from the
                                // repository, and it is derived from the item name only when that
                                // lookup returns blank.
                                sizeName = Repositories.ItemRepository.GetSizeNameWithMenuTreeIntegrationCode(item.POPsSizeIntegrationCode);
                                if (string.IsNullOrWhiteSpace(sizeName))
                                {
                                    name = MapMenuTreeItemNameToPOPs(item.Name);
                                    // The size is what remains after removing the item name. The
                                    // leading hyphen and the next character are dropped. For
                                    // example, "Burger - Large" becomes "- Large" and then
                                    // "Large"; this relies on a space after the hyphen.
                                    sizeName = item.Name.Replace(name, "").Trim();
                                    if (sizeName?.StartsWith("-") == true) sizeName = sizeName?.Substring(2)?.Trim();
                                }
                            }
                            else
                            {
                                // Without a size code the name is always split. For a name with no
                                // hyphen, such as "Burger", the item part is the whole text, so
                                // sizeName ends up empty and the lookup below searches for an
                                // empty size name.
                                name = MapMenuTreeItemNameToPOPs(item.Name);
                                sizeName = item.Name.Replace(name, "").Trim();
                                if (sizeName?.StartsWith("-") == true) sizeName = sizeName?.Substring(2)?.Trim();
                            }
                            // The size code is found by integration code first, then by the
                            // derived size name through BAS_D. An empty sizeCode leaves the line
                            // with a null Size.
                            if (!string.IsNullOrWhiteSpace(item.POPsSizeIntegrationCode))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("SELECT SizeCode FROM ITEM_SIZE S");
                                sb.AppendLine($"WHERE S.ItemCode = '{itemCode.Replace("'", "''")}' AND S.MenuTreeIntegrationCode = '{item.POPsSizeIntegrationCode.Replace("'", "''")}'");
                                sizeCode = clsDBProcess.DBSelect(sb.ToString());
                                if (string.IsNullOrWhiteSpace(sizeCode))
                                {
                                    sb.Clear();
                                    sb.AppendLine("SELECT SizeCode FROM ITEM_SIZE S");
                                    // A size code is the BASH_CODE text joined with BASD_CODE, so
                                    // the join links the size to its name in BAS_D.
                                    sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=S.SizeCode");
                                    sb.AppendLine($"WHERE S.ItemCode = '{itemCode.Replace("'", "''")}' AND B.[NAME]=N'{sizeName?.Replace("'", "''")}'");
                                    sizeCode = clsDBProcess.DBSelect(sb.ToString());
                                }
                            }
                            else
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("SELECT SizeCode FROM ITEM_SIZE S");
                                sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=S.SizeCode");
                                sb.AppendLine($"WHERE S.ItemCode = '{itemCode.Replace("'", "''")}' AND B.[NAME]=N'{sizeName?.Replace("'", "''")}'");
                                sizeCode = clsDBProcess.DBSelect(sb.ToString());
                            }
                        }
                        else
                        {
                            itemCode = dt?.Rows?[0]?["ITEM_CODE"]?.ToString();
                        }
                    }
                    //MODIFIERS + NOTE
                    var itemNotesAndModifiers = GetMenuTreeItemNotesAndModifiers(item);

                    //ADD ITEM
                    if (!string.IsNullOrWhiteSpace(itemCode))
                    {
                        // The service's line total is used as the price of the line and of its
                        // size, so local pricing does not change imported amounts.
                        double overridePrice = item.TotalItemPrice;
                        // Modifiers and notes were built before the item-code check, so their
                        // repository lookups run even for lines that are then dropped. GrossSales
                        // is unit price times quantity, for example 12.5 × 2 = 25, while NetSales,
                        // TotalDiscountAmount and TotalAmount come straight from the service line.
                        Models.OrderItem popsItem = new Models.OrderItem
                        {
                            Name = item.Name.Take(64),
                            ItemCode = itemCode,
                            Qty = item.Quantity,
                            OverridePrice = overridePrice,
                            Size = string.IsNullOrWhiteSpace(sizeCode) ? null : new Models.ItemSize
                            {
                                Name = sizeName,
                                SizeCode = sizeCode,
                                ItemCode = itemCode,
                                Price = overridePrice,
                                OriginalPrice = overridePrice
                            },
                            IsFree = false,
                            Modifiers = itemNotesAndModifiers.Item1,
                            KitchenMemos = itemNotesAndModifiers.Item2,
                            Cancelled = false,
                            OriginalPrice = overridePrice,
                            GrossSales = (item.UnitPrice * item.Quantity),
                            GrossSalesTaxIncluded = item.UnitPrice * item.Quantity,
                            NetSales = item.NetAmount,
                            TotalDiscountAmount = item.Discount,
                            TotalAmount = item.Price,
                        };
                        // Sets TaxId, TaxType and TaxValues on the new line from the service's tax
                        // data and the local tax tables.
                        MapMenuTreeTax(item, popsItem);
                        // These are order-level values, reset the same way for every item. With
                        // TotalPrice 115, delivery 10, tax 15 and discount 5, OverrideAmt is 105.
                        order.OverrideSumTax = menutreeOrder.TotalTax;
                        order.OverrideAmt =  menutreeOrder.TotalPrice - menutreeOrder.DeliveryCharge - menutreeOrder.TotalTax + menutreeOrder.Discount;
                        order.OrderItems.Add(popsItem);
                    }
                }
                // The delivery charge tax is mapped once, after all items are mapped.
                MapMenuTreeDeliveryChargeTax(menutreeOrder,order);
                return order;
            }
            catch (Exception ex)
            {
                // The dialog shows only the exception message, and the import loop waits until it
                // is closed.
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", ex.Message))
                {
                    msg.ShowDialog();
                    return null;
                }
            }
        }

        /// <summary>
        /// Keeps the text before the first hyphen within the first 64 characters. For example,
        /// "Burger - Large" gives "Burger".
        /// </summary>
        private string MapMenuTreeItemNameToPOPs(string name)
        {
            // Take(64) runs before the split, so a hyphen after the 64th character is ignored. A
            // name with no hyphen comes back whole, after the cut and the trim.
            return name.Take(64).Split('-')[0].Trim();
        }

        /// <summary>
        /// Returns the line's modifiers and kitchen memos as one tuple. MenutreeOrderToPOPs puts
        /// Item1 into Modifiers and Item2 into KitchenMemos.
        /// </summary>
        private Tuple<List<Modifier>, List<KitchenMemos>> GetMenuTreeItemNotesAndModifiers(OrderItem item)
        {
            List<Modifier> modifiers = new List<Modifier>();
            List<KitchenMemos> notes = new List<KitchenMemos>();
            if (!string.IsNullOrWhiteSpace(item.Note))
            {
                // The line's own note, cut to 120 characters, becomes the first memo, ahead of any
                // memos made from unmatched extras.
                notes.Add(new KitchenMemos(null, null, null, item.Note.Take(120), true, true));
            }
            if (item.OrderItemExtras?.Count > 0)
            {
                foreach (OrderItemExtras extra in item.OrderItemExtras)
                {
                    Modifier modifier = null;

                    // Each extra is checked as a stand-alone modifier first, then as an additional
                    // one. Anything else becomes a kitchen memo with the addon's name.
                    if (Repositories.ModifierRepository.IsStandAloneModifier(extra.POPsIntegrationCode))
                    {
                        modifier = Repositories.ModifierRepository.GetStandAloneModifier(Repositories.ModifierRepository.GetModifierECode(extra.POPsIntegrationCode));
                    }
                    else if (Repositories.ModifierRepository.IsAddionalModifier(extra.POPsIntegrationCode))
                    {
                        modifier = Repositories.ModifierRepository.GetNonStandAloneModifier(extra.POPsIntegrationCode);
                    }
                    else
                    {
                        KitchenMemos memo = new KitchenMemos(null, null, null, extra.AddonValue.Name, true, true);
                        notes.Add(memo);
                        continue;
                    }
                    // If the repository returns null for a recognized code, the extra is dropped:
                    // it becomes neither a modifier nor a memo.
                    if (modifier != null)
                    {
                        // A matched modifier always gets quantity 1, and its price is taken from
                        // the service.
                        modifier.OverridePrice = extra.Price;
                        modifier.Qty = 1;
                        modifier.IntgerationCode = extra.POPsIntegrationCode;
                        modifiers.Add(modifier);
                    }
                }
            }
            
            // Modifiers are ordered by integration code, and a null code sorts as an empty string,
            // ahead of the rest.
            if (modifiers.Count > 0)
                modifiers = modifiers.OrderBy(x => x.IntgerationCode ?? "").ToList();

            return Tuple.Create(modifiers, notes);
        }

        /// <summary>
        /// Exempted lines get no tax data. Otherwise TaxRecordType decides whether the rate is
        /// matched against local tax items or tax groups. A null rate leaves both unset, so that
        /// line also stays without tax.
        /// </summary>
        private void MapMenuTreeTax(OrderItem menutreeItem, Models.OrderItem orderItem)
        {
            if(menutreeItem.TaxFlag != TaxFlag.Exempted)
            {
                TaxInfoEx tiEx = Util.GetTaxInfo(true);
                TaxItem ti = null;
                TaxGroup tg = null;
                if (menutreeItem.TaxRecordType == TaxRecordEnum.TaxItem)
                {
                    if (menutreeItem.TaxRate != null)
                    {
                        // The service sends the rate as a fraction and local rates are
                        // percentages. For example, 0.15 matches an active tax item with rate 15.
                        // If nothing matches, the line gets no tax data.
                        ti = tiEx.TaxItems.Find(x => x.Rate == (menutreeItem.TaxRate * 100) && x.Active);
                    }
                }
                else
                {
                    if (menutreeItem.TaxRate != null)
                    {
                        // Groups are matched by the same rule as tax items; for example, 0.05
                        // matches an active group with rate 5.
                        tg = tiEx.TaxGroups.Find(x => x.Rate == (menutreeItem.TaxRate * 100) && x.Active);
                    }
                }
                if (ti != null)
                {
                    orderItem.TaxId = ti.Id;
                    orderItem.TaxType = TaxRecordEnum.TaxItem;
                    orderItem.TaxValues = new List<TaxValues>();
                    // For a tax item, the amount and base are copied from the service without
                    // recalculation. The base is the unit price times the quantity.
                    orderItem.TaxValues.Add(new TaxValues(
                        ti.Id.Value,
                        ti.Name,
                        ti.SecondName,
                        ti.Code,
                        menutreeItem.TaxState == TaxTypeEnum.Included,
                        ti.Rate,
                        menutreeItem.UnitPrice * menutreeItem.Quantity,
                        menutreeItem.Tax,
                        Models.Enum.TaxValuesFor.DefaultValues,
                        menutreeItem.TaxFlag));
                }
                if (tg != null)
                {
                    TaxCalculation taxCalc = new TaxCalculation(tiEx, true);
                    // A tax group is recalculated locally on the line Price, always treated as
                    // tax-inclusive, whatever the service's tax state.
                    var taxResult = taxCalc.CalculateTaxValue(tg.Id.Value,
                        TaxRecordEnum.Group,
                        menutreeItem.Price,
                        forceTaxCalculation: TaxCalculation.ForceCalcMethod.Inclusive,
                        taxfor: Models.Enum.TaxValuesFor.DefaultValues);
                    orderItem.TaxId = tg.Id;
                    orderItem.TaxType = TaxRecordEnum.Group;
                    orderItem.TaxValues = taxResult.TaxesValues.Values.ToList();
                }
            }
        }

        /// <summary>
        /// Nothing is set when the delivery charge is exempted, or when the configured delivery tax
        /// differs from the order in rate or flag. In those cases the order's delivery tax fields
        /// keep their values from construction.
        /// </summary>
        private void MapMenuTreeDeliveryChargeTax(Order menutreeOrder, Models.Order popsOrder)
        {
            if (menutreeOrder.DeliveryChargeTaxFlag != TaxFlag.Exempted)
            {
                TaxInfoEx tiEx = Util.GetTaxInfo(true);
                // inclusive comes from the order's DeliveryChargeTaxState and is stored in the
                // TaxValues entry built below.
                bool inclusive = menutreeOrder.DeliveryChargeTaxState == TaxTypeEnum.Included;
                // Delivery tax is mapped only when the configured delivery tax code has the same
                // rate (as a percentage) and the same flag as the order.
                if (tiEx.DelChargeTaxCode != null && tiEx.DelChargeTaxCode.Rate == (menutreeOrder.DelChargeTaxRate * 100) && tiEx.DelChargeTaxCode.TaxFlag == menutreeOrder.DeliveryChargeTaxFlag)
                {
                    // dDelChargeTax is set from DeliveryChargeTax, the same value the tax line
                    // below uses.
                    popsOrder.TableInfo.dDelChargeTax = menutreeOrder.DeliveryChargeTax;
                    popsOrder.TableInfo.dDelChargeTaxInclusive = false;
                    popsOrder.TableInfo.DeliveryChargeTaxes = new List<TaxValues>();
                    if (tiEx.DelChargeTaxCode.TaxRecordType == TaxRecordEnum.TaxItem)
                    {
                        // First throws if the configured id is missing from TaxItems. The
                        // exception reaches the catch in MenutreeOrderToPOPs, which shows it and
                        // returns null, so the order is skipped.
                        var ti = tiEx.TaxItems.First(x => x.Id == tiEx.DelChargeTaxCode.Id);

                        popsOrder.TableInfo.dDelCharge_TaxId = ti.Id;
                        popsOrder.TableInfo.dDelCharge_TaxType = TaxRecordEnum.TaxItem;
                        popsOrder.TableInfo.DeliveryChargeTaxes.Add(new TaxValues(
                            ti.Id.Value,
                            ti.Name,
                            ti.SecondName,
                            ti.Code,
                            inclusive,
                            ti.Rate,
                            menutreeOrder.DeliveryCharge,
                            menutreeOrder.DeliveryChargeTax,
                            Models.Enum.TaxValuesFor.DefaultValues,menutreeOrder.DeliveryChargeTaxFlag));
                    }

                    else if (tiEx.DelChargeTaxCode.TaxRecordType == TaxRecordEnum.Group)
                    {
                        // The same lookup against TaxGroups. A record type that is neither TaxItem
                        // nor Group leaves DeliveryChargeTaxes as an empty list.
                        var tg = tiEx.TaxGroups.First(x => x.Id == tiEx.DelChargeTaxCode.Id);
                        popsOrder.TableInfo.dDelCharge_TaxId = tg.Id;
                        popsOrder.TableInfo.dDelCharge_TaxType = TaxRecordEnum.Group;
                        popsOrder.TableInfo.DeliveryChargeTaxes.Add(new TaxValues(
                            tg.Id.Value,
                            tg.Name,
                            tg.SecondName,
                            tg.Code,
                            inclusive,
                            tg.Rate,
                            menutreeOrder.DeliveryCharge,
                            menutreeOrder.DeliveryChargeTax,
                            Models.Enum.TaxValuesFor.DefaultValues, menutreeOrder.DeliveryChargeTaxFlag));
                    }
                }
            }
        }

        /// <summary>
        /// Converts a service reservation into a local one. Its times are built from the local
        /// reservation date plus the hour and minute of the start and end values.
        /// </summary>
        private Reservation MenuTreeReservationToPOPs(DineInReservation reservation)
        {
            // Combines the local calendar date of ReservationDate with the local hour and minute
            // of ReservationStart. Seconds are set to zero, so a start at 19:30:45 gives 19:30:00
            // on that date.
            DateTime GetReservationDate()
            {
                DateTime reservationDate = reservation.ReservationDate.LocalDateTime;
                DateTimeOffset reservationStart = reservation.ReservationStart.ToLocalTime();
                return new DateTime(reservationDate.Year, reservationDate.Month, reservationDate.Day, reservationStart.Hour, reservationStart.Minute, 0);
            }

            DateTime GetReservationEnds()
            {
                DateTime reservationDate = reservation.ReservationDate.LocalDateTime;
                DateTimeOffset reservationEnds = reservation.ReservationEnds.ToLocalTime();
                DateTime dt = new DateTime(reservationDate.Year, reservationDate.Month, reservationDate.Day, reservationEnds.Hour, reservationEnds.Minute, 0);
                // If the start hour is later than the end hour, the booking crosses midnight. For
                // example, 22:00 to 01:00 ends on the next day. The comparison uses the offsets'
                // own hours, not the local ones.
                if (reservation.ReservationStart.Hour > reservation.ReservationEnds.Hour)
                {
                    dt = dt.AddDays(1);
                }
                return dt;
            }

            // Status defaults to Booked for any value not listed below.
            ReservationStatus status = ReservationStatus.Pending;
            // Confirmed maps to CheckedIn and Fail to RunOut. Any status not listed keeps the
            // initial Pending value.
            switch (reservation.Status)
            {
                case TableReservationStatusEnum.Pending:
                    status = ReservationStatus.Pending;
                    break;
                case TableReservationStatusEnum.Confirmed:
                    status = ReservationStatus.CheckedIn;
                    break;
                case TableReservationStatusEnum.Cancelled:
                    status = ReservationStatus.Cancelled;
                    break;
                case TableReservationStatusEnum.Fail:
                    status = ReservationStatus.RunOut;
                    break;
                case TableReservationStatusEnum.NoShow:
                    status = ReservationStatus.NoShow;
                    break;
                default:
                    break;
            }
            
            // The customer is looked up or created before the reservation is built, so a customer
            // row can exist even if the reservation insert later fails.
            string customerCode = OrderHelper.GetOrInsertCustomer(new CustomerInfo
            {
                LastName = reservation.CustomerName,
                Phone = reservation.CustomerPhone,
            });

            // Most fields are fixed: a PreOrder type; zero deposit, children, high chairs and
            // wheelchairs; no seating preferences; and both dates set to now with this terminal's
            // employee. PartySize becomes Adults, and SourceId keeps the service id that the
            // duplicate check compares against.
            Reservation popsReservation = new Reservation
            {
                ReservationType = ReservationType.PreOrder,
                ReservationStatus = status,
                ReservationFor = "MenuTree Reservation",
                ReservationDate = GetReservationDate(),
                ReservationEnds = GetReservationEnds(),
                CustomerCode = customerCode,
                CustomerName = reservation.CustomerName,
                CustomerPhone = reservation.CustomerPhone,
                DepositAmt = 0,
                Adults = reservation.PartySize,
                Childrens = 0,
                HighChairs = 0,
                WheelChairs = 0,
                SmokingArea = false,
                WindowSide = false,
                BoothSeating = false,
                PrivateSeats = false,
                Notes = string.Empty,
                ServerEmployee = clsUtil.getempno(),
                ServeDate = DateTime.Now,
                RegEmployee = clsUtil.getempno(),
                RegDate = DateTime.Now,
                WaitingNumber = string.Empty,
                SourceType = SourceTypeEnum.FromMenutree,
                SourceId = reservation.Id
            };

            foreach (Models.Fenravan.ReservationTables table in reservation.ReservationTables)
            {
                // Each service table number is mapped to a local table code. The caller skips the
                // reservation only when this list is empty.
                string tableCode = Repositories.TableRepository.GetTableCodeByNo(table.TableNo);
                popsReservation.ReservationTables.Add(new Models.ReservationTables
                {
                    TabCode = tableCode
                });
            }

            return popsReservation;
        }

        /// <summary>
        /// Maps service order types to local ones. Courier becomes Delivery, Schedule and Pickup
        /// both become take-out, and unknown types are handled as Delivery.
        /// </summary>
        private Models.Order.OrderTypeEnum GetMenutreeOrderType(MenutreeOrderTypeEnum type)
        {
            switch(type)
            {
                case MenutreeOrderTypeEnum.DineIn: 
                    return Models.Order.OrderTypeEnum.DineIn;
                case MenutreeOrderTypeEnum.TakeOut: 
                    return Models.Order.OrderTypeEnum.QServeTakout;
                case MenutreeOrderTypeEnum.Delivery: 
                    return Models.Order.OrderTypeEnum.Delivery;
                case MenutreeOrderTypeEnum.Courier: 
                    return Models.Order.OrderTypeEnum.Delivery;
                case MenutreeOrderTypeEnum.Schedule:
                case MenutreeOrderTypeEnum.Pickup:
                    return Models.Order.OrderTypeEnum.QServeTakout;
                default: 
                    return Models.Order.OrderTypeEnum.Delivery;
            }
        }

        #endregion
    }
}
