/*
 * Holds six string settings as a plain mutable object; each property reads and writes its own
 * private field directly, with no validation or defaults, so each value stays null until a caller
 * sets it.
 */
namespace POPs.OPERATING.Codes
{
    public class ElavonInputData
    {
        /// <summary>
        /// These backing fields are read and written only through the properties below.
        /// </summary>
        private string m_ProcessorCode;
        private string m_MerchantID;
        private string m_UserID;
        private string m_PIN;
        private string m_IPAddress;
        private string m_OperationMode;

        public string ProcessorCode
        {
            get { return m_ProcessorCode; }
            set { m_ProcessorCode = value; }

        }
        /// <summary>
        /// The public name differs from its field, but reads and writes go straight to
        /// m_MerchantID.
        /// </summary>
        public string MerchantNumID
        {
            get { return m_MerchantID; }
            set { m_MerchantID = value; }
        }

        public string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }
        public string PIN
        {
            // The value is stored and returned as plain text, with no masking.
            get { return m_PIN; }
            set { m_PIN = value; }
        }
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
        public string OperationMode
        {
            get { return m_OperationMode; }
            set { m_OperationMode = value; }
        }
    }
}
