/*
 * Holds three strings for gift processing, the processor code, merchant name and merchant site ID.
 * Each property reads and writes its own field directly without validation, and each value is null
 * until assigned.
 */
namespace POPs.OPERATING.Codes
{
    public class POSInputData_Gift
    {
        private string m_ProcessorCode = null;

        private string m_MerchantName = null;

        private string m_MerchantSiteID = null;

        public string ProcessorCode
        {
            get { return m_ProcessorCode; }
            set { m_ProcessorCode = value; }
        }

        public string MerchantName
        {
            get { return m_MerchantName; }
            set { m_MerchantName = value; }
        }

        public string MerchantSiteID
        {
            get { return m_MerchantSiteID; }
            set { m_MerchantSiteID = value; }
        }
    }
}
