using System;
using System.IO;

namespace ZENMETOR.Util
{
    public static partial class clsUtil
    {
        private static readonly object logLock = new object();

        /// <summary>The suite's log4net logger.</summary>
        public static Log4NetLogger L4NLogger = new Log4NetLogger();

        /// <summary>Appends a time-stamped entry to today's log file of the given kind in m_logpath.</summary>
        private static void writelog(string kind, string msg)
        {
            try
            {
                lock (logLock)
                {
                    Directory.CreateDirectory(m_logpath);
                    File.AppendAllText(Path.Combine(m_logpath, kind + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + msg + Environment.NewLine);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>Writes an error to the error log; with bSend it is also handed to CallBacks.OnErrorLog.</summary>
        public static void writeerrlog(string msg, bool bSend = false)
        {
            writelog("ErrLog", msg);
            if (bSend)
                CallBacks.OnErrorLog?.Invoke(msg);
        }

        public static void writeinfolog(string msg)
        {
            writelog("InfoLog", msg);
        }

        public static void writecreditlog(string msg)
        {
            writelog("CreditLog", msg);
        }

        public static void writegiftlog(string msg)
        {
            writelog("GiftLog", msg);
        }

        public static void writesecuritylog(string msg)
        {
            writelog("SecurityLog", msg);
        }

        public static void writeInvoicelog(string msg)
        {
            writelog("InvoiceLog", msg);
        }
    }
}
