/*
 * Holds process-wide static state for the API. Init connects to the database, either from an
 * ApiConfig or from settings the process already has, and confirms the connection opens. It then
 * stores the caller's shared objects and builds the e-invoice clients, messaging controllers and
 * storage service that other code reads through the static properties. Init must run before
 * anything else, and Config and Initialized are assigned only at its very end, so a first call
 * that throws leaves Initialized false. The Egypt and MRA clients are created only when their
 * config tables exist, and otherwise stay null. The Update methods re-read the live or staging
 * endpoints afterwards.
 */
using System;
using System.IO;
using EgyptEInvoice;
using EInvoice;
using GoogleDriveAPI;
using ZENMETOR.Util;
using Models.CSharp;
using MR_EInvoice;
using MenuTreeClientWs;
using DorteRel.Common;
using DorteRel.Exceptions;
using DorteRel.Pipe.WebApps;

namespace DorteRel
{
    public static class Initializer
    {
        /// <summary>
        /// The default points at an executable in the application base directory; the internal
        /// setter lets code in this assembly replace it.
        /// </summary>
        internal static string ExePath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POPsRestaurant.exe");
        public static Action<string> MessageHandler;
        #region Config
        /// <summary>
        /// Connection settings passed to Init. The parameterless constructor leaves DpIP null,
        /// which makes Init reuse the process's existing database setup instead of calling
        /// SetConnectionString.
        /// </summary>
        public class ApiConfig
        {
            public string DpIP { get; private set; }
            public string DbName { get; private set; }
            public string DpUsername { get; private set; }
            public string DpPassword { get; private set; }

            /// <summary>
            /// Used as the database name when the three-argument constructor is called.
            /// </summary>
            private const string DEFUALT_DB_NAME = "POPSR";

            /// <summary>
            /// Specify database timeout
            /// </summary>
            public int DpTimeout { get; set; }


            /// <summary>
            /// this constructor can't access database, but this is enough to work some APIs as ItemsAPI
            /// </summary>
            public ApiConfig()
            {

            }

            /// <summary>
            /// need to set ip, username and password to access the database
            /// </summary>
            public ApiConfig(string dpIP, string dpUsername, string dpPassword) : this(dpIP, dpUsername, dpPassword, DEFUALT_DB_NAME)
            {
            }

            /// <summary>
            /// need to set ip, username and password to access the database
            /// </summary>
            public ApiConfig(string dpIP, string dpUsername, string dpPassword, string databaseName)
            {
                DpIP = dpIP;
                DpUsername = dpUsername;
                DpPassword = dpPassword;
                DbName = databaseName;
            }


        }
        /// <summary>
        /// Stays null until Init has finished every step.
        /// </summary>
        public static ApiConfig Config { get; private set; }
        #endregion
        /// <summary>
        /// this is being checked before any method run, so if "Init" didn't called, API methods will throw exception! 
        /// so first of all you should call Init before any API method call, else it will throw exceptions
        /// </summary>
        public static bool Initialized { get; private set; } = false; // to make sure that Init method is called before any API method

        /// <summary>
        /// Becomes true only when OpenDB returns 0 during Init; any other result makes Init throw
        /// instead.
        /// </summary>
        public static bool CanAccessDatabase { get; private set; } = false; // this will be true if DB access successdul 
        public static CommonucationCenter CommonucationCenter { get; set; }
        public static OrdCommon clsOrdCommon { get; private set; } = null;
        public static clsSETTLECommon clsSattleCommon { get; private set; } = null;
        public static IMenuTreeConnection MenuTreeConnection { get; set; }
        public static KSA KSAEInvoice { get; private set; }
        public static KSADataProvider KSAEInvoiceDataProvider { get; private set; }
        public static EgyptEInvoiceAPI EGYPTInvoice { get; private set; }
        public static EgyptDataProvider EgyptDataProvider { get; private set; }
        public static MRA MRAInvoice { get; private set; }
        public static MRADataProvider MRADataProvider { get; private set; }
        public static DriveManager GDriveManager { get; set; }
        public static UltraMsgController UltraMsgController { get; set; }
        public static MetaWhatsAppController MetaWhatsAppController { get; set; }
        public static WelnetecController WelnetecController { get; set; }
        public static AwsStorageService awsStorageService { get; set; }

        /// <summary>
        /// call this method before any other API methods, with valid DB connection info
        /// this method tries to access database connection if not initialized yet
        /// </summary>
        public static void Init(ApiConfig apiConfig, bool configInilallized = false,
            OrdCommon ordCommon = null, CommonucationCenter commonucationCenter = null,
            clsSETTLECommon sattleCommon = null)
        {
            #region access db 
            // if not initilazed, then init db with the passed config
            // this will be helpful in case this method is called separatly, and not after POPsController is initilized
            try
            {
                // An empty DpIP means the connection details are not supplied here.
                // clsDBProcess.init runs only if nothing has set up the database yet, so calling
                // Init after another component has done so does not reset it.
                if (String.IsNullOrEmpty(apiConfig.DpIP))
                {
                    if (!clsDBProcess.IsInitallized)
                        clsDBProcess.init(apiConfig.DpTimeout);
                    // Passing configInilallized as true lets a caller that has already loaded
                    // clsConfig skip loading it again; this check is repeated in both branches.
                    if (!configInilallized)
                        clsConfig.init();
                }
                else
                {
                    // With an explicit IP, the connection string is overwritten with every value
                    // from the config, including DbName and DpTimeout.
                    clsDBProcess.SetConnectionString(
                        apiConfig.DpIP,
                        apiConfig.DbName,
                        apiConfig.DpUsername,
                        apiConfig.DpPassword,
                        apiConfig.DpTimeout
                        );
                    if(!configInilallized)
                        clsConfig.init();
                }

                // A nonzero OpenDB result is turned into an exception so that the catch below
                // wraps every database failure the same way, as a DbInitializer error that keeps
                // the original as its inner exception.
                if (clsDBProcess.OpenDB() == 0)
                    CanAccessDatabase = true;
                else
                    throw new Exception();
            }
            catch (Exception e)
            {
                throw new InitializerException(InitializerException.Type.DbInitializer,
                    "Cannot access database", e);
            }
            #endregion

            // These may be null. They are stored exactly as passed and overwrite any earlier
            // values if Init runs again.
            clsOrdCommon = ordCommon;
            clsSattleCommon = sattleCommon;
            CommonucationCenter = commonucationCenter;

            // The KSA client is always built, unlike the Egypt and MRA clients below, which depend
            // on their tables existing.
            InitKSAEInvoice();
            // The result is null when the drive credentials cannot be read or the manager cannot
            // be created, so users of GDriveManager must allow for null.
            GDriveManager = CreateGDriveManager();
            UltraMsgController = new UltraMsgController();
            MetaWhatsAppController = new MetaWhatsAppController();

            // Add Table Check Before Calling Table
            if (clsUtil.str2int32(clsDBProcess.DBSelect(
                "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='POS_EGYPT_EINVOICE_CONFIG'")) > 0)
            {
                // This runs only when INFORMATION_SCHEMA reports the Egypt config table. The data
                // provider must be assigned first, because CreateEgyptEInvoiceClient passes
                // EgyptDataProvider into the client.
                EgyptDataProvider = new EgyptDataProvider(clsUtil.getposid());
                EGYPTInvoice = CreateEgyptEInvoiceClient();
            }
            
            // The MRA client is built only when its config table exists. Order matters here:
            // UpdateMRAEInvoiceAPI calls a method on MRAInvoice, so it must come after the client
            // is constructed.
            if (clsUtil.str2int32(clsDBProcess.DBSelect(
                "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='POS_MRA_EINVOICE_CONFIG'")) > 0)
            {
                MRADataProvider = new MRADataProvider(clsUtil.getposid());
                MRAInvoice = new MRA(MRADataProvider);
                UpdateMRAEInvoiceAPI();
            }
            
            WelnetecController = new WelnetecController();
            awsStorageService = new AwsStorageService();

            // These two are assigned last, so a throw at any earlier step leaves Config unchanged
            // and Initialized not yet set.
            Config = apiConfig;
            // the init is finished
            Initialized = true;                                           

        }
        /// <summary>
        /// Rebuilds the KSA data provider and client. The client's boolean argument is true only
        /// when the query returns exactly the string "1"; any other returned value gives false.
        /// </summary>
        public static void InitKSAEInvoice()
        {
            KSAEInvoiceDataProvider = new KSADataProvider(clsUtil.getposid());
            KSAEInvoice = new KSA(KSAEInvoiceDataProvider,
                clsDBProcess.DBSelect(@"SELECT FILED13 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 113") == "1");
        }
        
        /// <summary>
        /// Reads the client id and secret from the dat file and asks GDriveService for a manager.
        /// Any exception, including a missing setting, is swallowed and null is returned.
        /// </summary>
        private static DriveManager CreateGDriveManager()
        {
            try
            {
                var clientId = clsUtil.ReadDatFileValue("GDRIVE", "ClientId");
                var clientSecret = clsUtil.ReadDatFileValue("GDRIVE", "ClientSecret");
                return GDriveService.GetDriveManager("POPS", clientId, clientSecret);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Uses LIVE_FLAG to choose which key names to read. For example, true reads
        /// LIVE_TOKEN_BASE_URL and LIVE_INVOICE_BASE_URL, while false reads the STAGING_ keys. The
        /// existing MRAInvoice is updated in place, so it must already exist.
        /// </summary>
        public static void UpdateMRAEInvoiceAPI()
        {

            var IS_LIVE = clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", "LIVE_FLAG").ToBool();

            var TOKEN_BASE_URL_config = IS_LIVE ? "LIVE_TOKEN_BASE_URL" : "STAGING_TOKEN_BASE_URL";
            var INVOICE_BASE_URL_config = IS_LIVE ? "LIVE_INVOICE_BASE_URL" : "STAGING_INVOICE_BASE_URL";

            var livetokenBaseUrl = clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", TOKEN_BASE_URL_config);

            var liveinvoiceBaseUrl = clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", INVOICE_BASE_URL_config);

            MRAInvoice.UpdateBaseUrl(livetokenBaseUrl, liveinvoiceBaseUrl);

        }

        /// <summary>
        /// Unlike the MRA update, this replaces EGYPTInvoice with a new instance built on the
        /// current EgyptDataProvider. That provider is null when the Egypt config table was absent
        /// at Init.
        /// </summary>
        public static void UpdateEgyptEInvoiceAPI()
        {
            var IS_LIVE = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG").ToBool();
            var BASE_URL_config = IS_LIVE ? "LIVE_BASE_URL" : "STAGING_BASE_URL";
            var SRVBASE_URL_config = IS_LIVE ? "LIVE_SRVBASE_URL" : "STAGING_SRVBASE_URL";

            var livetokenBaseUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", BASE_URL_config);
            var livefileBaseUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", SRVBASE_URL_config);

            EGYPTInvoice = new EgyptEInvoiceAPI(EgyptDataProvider, livetokenBaseUrl, livefileBaseUrl);
        }

        /// <summary>
        /// Uses the same LIVE_FLAG key selection as UpdateEgyptEInvoiceAPI but returns the client
        /// instead of assigning it, so Init can set the property itself.
        /// </summary>
        private static EgyptEInvoiceAPI CreateEgyptEInvoiceClient()
        {
            var IS_LIVE = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG").ToBool();
            var BASE_URL_config = IS_LIVE ? "LIVE_BASE_URL" : "STAGING_BASE_URL";
            var SRVBASE_URL_config = IS_LIVE ? "LIVE_SRVBASE_URL" : "STAGING_SRVBASE_URL";

            var livetokenBaseUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", BASE_URL_config);
            var livefileBaseUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", SRVBASE_URL_config);
            return new EgyptEInvoiceAPI(EgyptDataProvider, livetokenBaseUrl, livefileBaseUrl);
        }
    }
}
