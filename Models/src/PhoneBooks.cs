/*
 * Stores one phone book entry with its phone type, numbers, extension and email. Most values sit
 * in explicit backing fields.
 */
namespace Models
{
    public class PhoneBooks
    {
        public PhoneBooks()
        {
        }

        PhoneTypes m_PhoneType;

        public PhoneTypes PhoneType
        {
            get { return m_PhoneType; }
            set { m_PhoneType = value; }
        }

        public string DialNumber { get; set; }

        /// <summary>
        /// The backed strings start as empty strings, so reading them before assignment yields ""
        /// rather than null. DialNumber, an auto-property, starts as null.
        /// </summary>
        string m_CellPhoneNumber = string.Empty;

        public string CellPhoneNumber
        {
            get { return m_CellPhoneNumber; }
            set { m_CellPhoneNumber = value; }
        }

        string m_PhoneNumber = string.Empty;

        public string PhoneNumber
        {
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }

        string m_Extension = string.Empty;

        public string Extension
        {
            get { return m_Extension; }
            set { m_Extension = value; }
        }

        string m_Email = string.Empty;

        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        string m_Format = string.Empty;

        public string Format
        {
            set { m_Format = value; }
        }
    }
}
