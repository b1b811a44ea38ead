/*
 * Reads and writes SDC settings kept in BAS_D rows under header code SD, and sets two CF rows when
 * settings are reconfigured. GetSDCTypeAndEnvironment reads row 100 to pick the device type and
 * environment, and GetVSDCCertificateNameAndPAC then reads row 101 or 102 for that environment.
 * FILED3 of row 100 serves both as the enabled flag and as the marker of first use.
 */
using ZENMETOR.Util;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
namespace POPsSDC
{
    public static class SDCRepository
    {
        public static Tuple<SDCType?, SDCEnvorinment?> GetSDCTypeAndEnvironment()
        {
            var sdcTypeStr = clsDBProcess.DBSelectOneRow("SELECT FILED1,FILED2 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'", true);
            SDCType? sdcTypeEnmu = null;
            SDCEnvorinment? sdcEnvorinmentEnmu = null;

            // FILED1 SD101 means Live and SD102 means Test; any other value leaves the environment
            // null, and likewise a FILED2 other than 0 or 1 leaves the type null.
            if (sdcTypeStr[0] == "SD101")
            {
                sdcEnvorinmentEnmu = SDCEnvorinment.Live;
            }
            else if (sdcTypeStr[0] == "SD102")
            {
                sdcEnvorinmentEnmu = SDCEnvorinment.Test;
            }

            if (sdcTypeStr[1] == "0")
            {
                sdcTypeEnmu = SDCType.VSDC;
            }
            else if (sdcTypeStr[1] == "1")
            {
                sdcTypeEnmu = SDCType.ESDC;
            }

            return new Tuple<SDCType?, SDCEnvorinment?>(sdcTypeEnmu, sdcEnvorinmentEnmu);
        }

        public static Tuple<StoreLocation, string, string> GetVSDCCertificateNameAndPAC(SDCEnvorinment env)
        {
            // Live reads row 101; every other environment reads row 102.
            var res = clsDBProcess.DBSelectOneRow($"SELECT FILED1, FILED2, FILED3 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '{(env == SDCEnvorinment.Live ? 101 : 102)}'", true);

            // FILED1 is converted to an integer and cast to StoreLocation, so 1 selects
            // CurrentUser and 2 LocalMachine; FILED2 and FILED3 are returned as stored.
            return new Tuple<StoreLocation, string, string>((StoreLocation)clsUtil.str2int32(res[0]), res[1], res[2]);
        }

        internal static bool IsUsingSDCForTheFirstTime()
        {
            var result = clsDBProcess.DBSelect("SELECT FILED3 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'", true);

            // A blank FILED3 means SetSDCStatus has never written it, since that method always
            // stores 0 or 1.
            return string.IsNullOrWhiteSpace(result);
        }

        internal static void SetSDCStatus(bool enable)
        {
            clsDBProcess.DBExec($"UPDATE BAS_D SET FILED3 = '{(enable ? 1 : 0)}' WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'", true, false);
        }
        internal static void ReconfigureSettings()
        {
            StringBuilder sqlBuilder = new StringBuilder();

            // Both updates go to the database as one batch, one statement per line.
            sqlBuilder.AppendLine("UPDATE BAS_D SET FILED6 = '1' WHERE BASH_CODE = 'CF' AND BASD_CODE = '120'");
            sqlBuilder.AppendLine("UPDATE BAS_D SET FILED16 = '1' WHERE BASH_CODE = 'CF' AND BASD_CODE = '124'");

            clsDBProcess.DBExec(sqlBuilder.ToString(), true, false);
        }
    }
}
