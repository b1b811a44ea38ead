/*
 * Holds one delivery address as a set of independent fields behind plain get/set properties, with
 * no validation and no derived values. Every string field starts as an empty string, the type
 * starts as AddressTypes.NotUse and the charge starts as 0. A new instance therefore returns no
 * null values until a caller assigns null through a setter.
 */
namespace Models
{
    /// <summary>
    /// 配達先顧客アドレス
    /// </summary>
    public class Addresses
    {
        /// <summary>
        /// Starts as NotUse, and nothing here changes it, so callers must assign the real type
        /// themselves.
        /// </summary>
        private AddressTypes m_AddressType = AddressTypes.NotUse;
        private string m_LocalArea = string.Empty;
        private string m_Address1 = string.Empty;
        private string m_Address2 = string.Empty;
        private string m_City = string.Empty;
        private string m_State = string.Empty;
        private string m_Zip = string.Empty;
        /// <summary>
        /// Alias and Memo are free text with no length or content check applied here.
        /// </summary>
        private string m_Alias = string.Empty;
        private string m_Memo = string.Empty;
        /// <summary>
        /// Stored per address as a double and never recalculated here. It is separate from the
        /// charge fields on CDPInfo and CustomerAddress, so copying between them is up to the
        /// caller.
        /// </summary>
        private double m_DeliveryCharge = 0;

        public AddressTypes AddressType
        {
            get
            {
                return m_AddressType;
            }
            set
            {
                m_AddressType = value;
            }
        }
        public string LocalArea
        {
            get
            {
                return m_LocalArea;
            }
            set
            {
                m_LocalArea = value;
            }
        }
        public string Address1
        {
            get
            {
                return m_Address1;
            }
            set
            {
                m_Address1 = value;
            }
        }
        public string Address2
        {
            get
            {
                return m_Address2;
            }
            set
            {
                m_Address2 = value;
            }
        }
        public string City
        {
            get
            {
                return m_City;
            }
            set
            {
                m_City = value;
            }
        }
        public string State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }
        public string Zip
        {
            get
            {
                return m_Zip;
            }
            set
            {
                m_Zip = value;
            }
        }
        public string Alias
        {
            get
            {
                return m_Alias;
            }
            set
            {
                m_Alias = value;
            }
        }
        public string Memo
        {
            get
            {
                return m_Memo;
            }
            set
            {
                m_Memo = value;
            }
        }
        public double DeliveryCharge
        {
            get
            {
                return m_DeliveryCharge;
            }
            set
            {
                m_DeliveryCharge = value;
            }
        }
    }
}
