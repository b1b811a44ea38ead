using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace ZENMETOR.Util
{
    /// <summary>Writes the suite's detailed log through log4net to POPs.log in clsUtil.m_logpath.</summary>
    public class Log4NetLogger
    {
        public enum LogType
        {
            Debug,
            Error,
            Fatal,
            warn,
            DEBUG = Debug,
            IXSARO_Debug = Debug,
            ERROR = Error,
            EXCEPTION = Error,
            SoftwareError = Error,
            h4 = Error,
            FATAL = Fatal,
        }

        private static readonly object initLock = new object();
        private static ILog log;

        /// <summary>When false nothing is written.</summary>
        public bool Enabled { get; set; } = true;

        private static ILog GetLog()
        {
            lock (initLock)
            {
                if (log == null)
                {
                    Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Log4NetLogger).Assembly);
                    PatternLayout layout = new PatternLayout("%date [%thread] %-5level - %message%newline%exception");
                    layout.ActivateOptions();
                    RollingFileAppender appender = new RollingFileAppender
                    {
                        File = Path.Combine(clsUtil.m_logpath, "POPs.log"),
                        AppendToFile = true,
                        RollingStyle = RollingFileAppender.RollingMode.Size,
                        MaxSizeRollBackups = 10,
                        MaximumFileSize = "10MB",
                        StaticLogFileName = true,
                        LockingModel = new FileAppender.MinimalLock(),
                        Layout = layout,
                    };
                    appender.ActivateOptions();
                    hierarchy.Root.AddAppender(appender);
                    hierarchy.Root.Level = log4net.Core.Level.All;
                    hierarchy.Configured = true;
                    log = LogManager.GetLogger(typeof(Log4NetLogger));
                }
                return log;
            }
        }

        public void AppendLog(string msg, LogType type = LogType.Debug, Exception ex = null)
        {
            if (!Enabled)
                return;
            ILog logger = GetLog();
            switch (type)
            {
                case LogType.Error:
                    logger.Error(msg, ex);
                    break;
                case LogType.Fatal:
                    logger.Fatal(msg, ex);
                    break;
                case LogType.warn:
                    logger.Warn(msg, ex);
                    break;
                default:
                    logger.Debug(msg, ex);
                    break;
            }
        }
    }
}
