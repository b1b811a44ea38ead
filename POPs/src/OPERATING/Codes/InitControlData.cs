/*
 * Holds a set of mail-server settings as strings, which callers set and read back through
 * properties that do no checking or conversion.
 */
namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// This class to initialization the Email Controller
    /// </summary>
    public class InitControlData
    {
        #region Fields for EmailControl
        /// <summary>
        /// Each backing field stays null until its setter runs, so a reader must handle null for
        /// any setting that was never assigned.
        /// </summary>
        private string m_SMTPServer;
        public string SMTPServer
        {
            get
            {
                return m_SMTPServer;
            }
            set
            {
                m_SMTPServer = value;
            }
        }

        /// <summary>
        /// The port is kept as text and nothing here parses it, so a value such as "abc" is stored
        /// exactly as given.
        /// </summary>
        private string m_PortNo;
        public string PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                m_PortNo = value;
            }
        }
        private string m_UserName;
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        private string m_Password;
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        private string m_Sender;
        public string Sender
        {
            get
            {
                return m_Sender;
            }
            set
            {
                m_Sender = value;
            }
        }

        private string m_Email;
        public string Email
        {
            get
            {
                return m_Email;
            }
            set
            {
                m_Email = value;
            }
        }
        /// <summary>
        /// SSL is a string rather than a bool, so text such as "true" or "1" is kept verbatim and
        /// its meaning is left to the reader.
        /// </summary>
        private string m_SSL;
        public string SSL
        {
            get
            {
                return m_SSL;
            }
            set
            {
                m_SSL = value;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Assigns nothing, so every setting starts as null.
        /// </summary>
        public InitControlData()
        {
        }
        #endregion
    }
}
