
/*
 * Holds one row of merchant and connection settings as plain string properties, with no
 * validation, parsing or defaults other than null.
 */
namespace POPs.OPERATING
{
    #region Batch
    //Batch Operations

    namespace Codes
    {

        //MID(Merchant ID) table
        public class MWInputData
        {
            /// <summary>
            /// Every backing field starts as null and stays null until its property setter is
            /// called.
            /// </summary>
            private string m_ProcessorCode;
            private string m_MerchantName;
            private string m_MerchantSiteID;
            private string m_MerchantKey;
            private string m_MerchantDBA;

            /// <summary>
            /// Port, timeout and duplicate settings are kept as text, so they are not checked or
            /// converted here: an empty or non-numeric value passes through unchanged and readers
            /// must parse it.
            /// </summary>
            private string m_IPAddress;
            private string m_TCPPort;
            private string m_Timeout;
            private string m_ForceDuplicate;
            /// <summary>
            /// Each property only reads or writes its own field, so null or any string is stored as
            /// given.
            /// </summary>
            public string ProcessorCode { get { return m_ProcessorCode; } set { m_ProcessorCode = value; } }
            public string MerchantName { get { return m_MerchantName; } set { m_MerchantName = value; } }
            public string MerchantSiteID { get { return m_MerchantSiteID; } set { m_MerchantSiteID = value; } }
            public string MerchantKey { get { return m_MerchantKey; } set { m_MerchantKey = value; } }
            public string MerchantDBA { get { return m_MerchantDBA; } set { m_MerchantDBA = value; } }

            public string IPAddress { get { return m_IPAddress; } set { m_IPAddress = value; } }
            public string TCPPort { get { return m_TCPPort; } set { m_TCPPort = value; } }
            public string Timeout { get { return m_Timeout; } set { m_Timeout = value; } }
            public string ForceDuplicate { get { return m_ForceDuplicate; } set { m_ForceDuplicate = value; } }
        }
    }
    #endregion

}
