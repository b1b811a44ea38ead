using System;
using System.IO;
using Xunit;
using ZENMETOR.Util;

namespace ZENMETOR.Util.Tests
{
    /// <summary>POSGLOBAL.ini, POPs_DB.dat and the log files, in a folder each test makes.</summary>
    public class SettingsFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zenmetor_" + Guid.NewGuid().ToString("N"));
        private readonly string oldPath = clsUtil.m_path;
        private readonly string oldLogPath = clsUtil.m_logpath;

        public SettingsFileTests()
        {
            Directory.CreateDirectory(dir);
            clsUtil.m_path = dir;
            clsUtil.m_logpath = Path.Combine(dir, "Log");
        }

        public void Dispose()
        {
            clsUtil.m_path = oldPath;
            clsUtil.m_logpath = oldLogPath;
            CallBacks.OnErrorLog = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void Ini_values_are_written_then_read_back_and_updated_in_place()
        {
            File.WriteAllLines(clsUtil.IniPath(), new[] { "[DB]", "DBIP=10.0.0.5\\SQLEXPRESS", "", "[LOCALE]", "LANG=ENG" });
            clsUtil.writeini("POS", "POS_ID", "03");
            clsUtil.writeini("locale", "PRT_LANG", "ARA");
            clsUtil.writeini("LOCALE", "LANG", "ARA");
            clsUtil.setempno("100000");

            Assert.Equal("03", clsUtil.getposid());
            Assert.Equal("ARA", clsUtil.readini("LOCALE", "LANG"));
            Assert.Equal("ARA", clsUtil.readini("LOCALE", "PRT_LANG"));
            Assert.Equal("100000", clsUtil.getempno());
            Assert.Equal("10.0.0.5", clsUtil.getServerIPFromPOSGLOBAL());
            Assert.Equal("SQLEXPRESS", clsUtil.getSqlInstanceFromPOSGLOBAL());
            Assert.Equal("", clsUtil.readini("LOCALE", "MISSING"));
            Assert.Equal("", clsUtil.readini(Path.Combine(dir, "none.ini"), "DB", "DBIP"));
            Assert.Single(File.ReadAllLines(clsUtil.IniPath()), l => l.StartsWith("LANG="));
        }

        [Fact]
        public void Dat_values_are_stored_encrypted_only_when_asked_and_read_back()
        {
            clsUtil.WriteDatFileValue("CDN", "PD", "s3cret", true);
            clsUtil.WriteDatFileValue("MRA_EINVOICE", "LIVE_FLAG", "1");

            Assert.DoesNotContain("s3cret", File.ReadAllText(clsUtil.DatPath()));
            Assert.Equal("s3cret", clsUtil.ReadDatFileValue("CDN", "PD", true));
            Assert.Equal("1", clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", "LIVE_FLAG"));
            Assert.Equal("1", clsUtil.getPOPsDatValue("MRA_EINVOICE", "LIVE_FLAG"));
        }

        [Fact]
        public void The_server_is_this_machine_only_when_DBIP_names_it()
        {
            clsUtil.writeini("DB", "DBIP", "127.0.0.1\\SQLEXPRESS");
            Assert.True(clsUtil.IsDeviceServer());
            clsUtil.writeini("DB", "DBIP", "localhost");
            Assert.True(clsUtil.IsDeviceServer());
            clsUtil.writeini("DB", "DBIP", "203.0.113.9");
            Assert.False(clsUtil.IsDeviceServer());
        }

        [Fact]
        public void Logs_are_written_to_their_files_and_sent_errors_reach_the_callback()
        {
            string sent = null;
            CallBacks.OnErrorLog = log => sent = log;
            clsUtil.writeerrlog("kept only");
            Assert.Null(sent);
            clsUtil.writeerrlog("also sent", true);
            Assert.Equal("also sent", sent);
            clsUtil.writecreditlog("credit line");
            clsUtil.L4NLogger.AppendLog("log4net line", Log4NetLogger.LogType.Error, new InvalidOperationException("boom"));

            string errLog = File.ReadAllText(Path.Combine(clsUtil.m_logpath, "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            Assert.Contains("kept only", errLog);
            Assert.Contains("also sent", errLog);
            Assert.Contains("credit line", File.ReadAllText(Path.Combine(clsUtil.m_logpath, "CreditLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log")));
            string l4n = File.ReadAllText(Path.Combine(clsUtil.m_logpath, "POPs.log"));
            Assert.Contains("ERROR", l4n);
            Assert.Contains("log4net line", l4n);
            Assert.Contains("boom", l4n);
        }
    }
}
