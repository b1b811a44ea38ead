/*
 * Opens a session against a local POPs Restaurant installation. Open must run three steps in
 * order: find the install folder, which the later steps read; initialize the internal data API
 * from that folder's configuration files; and confirm activation. Any failure leaves IsOpen false
 * and rethrows the original exception, and other code calls Check to refuse work on a closed
 * session. The license result is static, so once one session passes the check, later sessions skip
 * it.
 */
using POPs.Business.API.Exceptions;
using POPs.Business.API.Utils;
using System;
using System.IO;

namespace POPs.Business.API
{
    public class POPsSession
    {
        private Environment.SpecialFolder? programFolder = null;

        public bool IsOpen { get; set; } = false;

        public FactoriesClasses Factories { get; set; }

        internal readonly object locker = new object();

        public POPsSession()
        {
            Factories = new FactoriesClasses(this);
        }

        public void Open()
        {
            try
            {
                DetermineProgramFolder();
                InitInternalAPI();
                InitLicense();

                this.IsOpen = true;
            }
            catch
            {
                this.IsOpen = false;
                throw;
            }        
        }

        public void Close()
        {
            this.IsOpen = false;
        }

        private void InitInternalAPI()
        {
            // The initializer's state is process-wide, so only the first session to open reads the
            // configuration files, and later sessions reuse that database setup.
            if (!DorteRel.Initializer.Initialized)
            {
                string posGlobalPath = Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)programFolder), @"POPs Restaurant\POSGLOBAL.ini");
                if (!File.Exists(posGlobalPath))
                    throw new SessionException("POPs Restaurant POSGLOBAL.ini is not found");

                string dbCfgPath = Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)programFolder), @"POPs Restaurant\POPs_DB.dat");
                // The database login name and password are stored encrypted in POPs_DB.dat and are
                // decrypted before use; the server address comes from POSGLOBAL.ini.
                string dbUid = ZENMETOR.Util.EncryptDecrypt.DecryptString(ZENMETOR.Util.clsUtil.readini(dbCfgPath, "POPs", "loginid"), "<encryption-key>");
                string dbPassword = ZENMETOR.Util.EncryptDecrypt.DecryptString(ZENMETOR.Util.clsUtil.readini(dbCfgPath, "POPs", "loginpassword"), "<encryption-key>");

                DorteRel.Initializer.Init(
                    new DorteRel.Initializer.ApiConfig(ZENMETOR.Util.clsUtil.readini(posGlobalPath, "DB", "DBIP"), dbUid, dbPassword),
                    false,
                    new DorteRel.Common.OrdCommon(),
                    new DorteRel.Common.CommonucationCenter(),
                    new DorteRel.Common.clsSETTLECommon());
            }
        }

        private static bool _isLicensed = false;

        private void InitLicense()
        {
            if (!_isLicensed)
            {
                if (CheckLicense())
                    _isLicensed = true;
                else
                    throw new Exception("Please activate the API");
            }

            // Points the activation helper at the database through select and execute delegates.
            // The check passes only when activation info exists and reports the generic API as
            // activated.
            bool CheckLicense()
            {
                NorsaBex.Helper.ActiviationHelper.SetPOSType(Models.Enum.PosTypeEnum.HUB);
                NorsaBex.Helper.ActiviationHelper.Init((string s) => { return ZENMETOR.Util.clsDBProcess.DBSelect(s, true); }, (string s) => { ZENMETOR.Util.clsDBProcess.DBExec(s, true); });

                var info = NorsaBex.Helper.ActiviationHelper.GetInfo();

                if ((info != null) && info.IsGenericAPIActivated)
                    return true;
                else
                    return false;
            }
        }

        internal void Check()
        {
            if (!this.IsOpen)
                throw new Exception("Session is not opened");
        }

        /// <summary>
        /// Program Files is checked before Program Files (x86), so an installation present in both
        /// is taken from the first.
        /// </summary>
        private void DetermineProgramFolder()
        {
            if (!programFolder.HasValue)
            {
                // 기본값 체크
                string v1 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                string v2 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

                if (File.Exists(Path.Combine(v1, @"POPs Restaurant\POPsRestaurant.exe")))
                    programFolder = Environment.SpecialFolder.ProgramFiles;
                else if (File.Exists(Path.Combine(v2, @"POPs Restaurant\POPsRestaurant.exe")))
                    programFolder = Environment.SpecialFolder.ProgramFilesX86;
                else
                    throw new SessionException("POPs Restaurant is not found");

                // The handler is registered once per session, because the folder is resolved only
                // while programFolder has no value. It loads any assembly the runtime cannot find
                // from the install folder by its simple name, the text before the first comma, so
                // a display name beginning "Foo," loads Foo.dll from that folder.
                AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                {
                    return System.Reflection.Assembly.LoadFile(Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)programFolder), @"POPs Restaurant\" + args.Name.Split(',')[0] + ".dll"));
                };
            }
        }
    }
}
