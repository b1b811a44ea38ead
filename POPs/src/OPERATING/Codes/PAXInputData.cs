/*
 * Holds the string settings for PAX: processor code, connection details, timeout, signature,
 * merchant and terminal identity, and logging. It has no behavior of its own. Each property reads
 * and writes its own backing field directly, so values pass through unchanged and no property
 * depends on another.
 */
namespace POPs.OPERATING.Codes
{
    public class PAXInputData
    {

        /// <summary>
        /// Every backing field starts as null, so a property that was never assigned reads back as
        /// null, not as an empty string.
        /// </summary>
        private string m_ProcessorCode = null;

        private string m_CommType = null;

        /// <summary>
        /// IPAddress, TCPPort and SerialPort are stored side by side; setting one neither clears
        /// nor checks the others, so one instance can hold network and serial values at once.
        /// </summary>
        private string m_IPAddress = null;

        private string m_TCPPort = null;

        private string m_SerialPort = null;

        /// <summary>
        /// Timeout is kept as text like the ports; nothing here parses it or checks its range, so
        /// any string is accepted.
        /// </summary>
        private string m_Timeout = null;

        private string m_Signature = null;

        private string m_MerchantNum = null;

        private string m_TerminalID = null;

        private string m_TerminalName = null;

        /// <summary>
        /// LogSwitchMode and LogLevel are stored as given, with no allowed values enforced.
        /// </summary>
        private string m_LogSwitchMode = null;

        private string m_LogLevel = null;

        public string ProcessorCode
        {
            get { return m_ProcessorCode; }
            set { m_ProcessorCode = value; }
        }

        public string CommType
        {
            get { return m_CommType; }
            set { m_CommType = value; }
        }

        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        public string TCPPort
        {
            get { return m_TCPPort; }
            set { m_TCPPort = value; }
        }

        public string SerialPort
        {
            get { return m_SerialPort; }
            set { m_SerialPort = value; }
        }

        public string Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        public string Signature
        {
            get { return m_Signature; }
            set { m_Signature = value; }
        }

        public string MerchantNum
        {
            get { return m_MerchantNum; }
            set { m_MerchantNum = value; }
        }

        public string TerminalID
        {
            get { return m_TerminalID; }
            set { m_TerminalID = value; }
        }

        public string TerminalName
        {
            get { return m_TerminalName; }
            set { m_TerminalName = value; }
        }

        public string LogSwitchMode
        {
            get { return m_LogSwitchMode; }
            set { m_LogSwitchMode = value; }
        }

        public string LogLevel
        {
            get { return m_LogLevel; }
            set { m_LogLevel = value; }
        }
    }
}
