/*
 * Holds store profile data. The address and contact strings sit in backing fields that start
 * empty, while CountryCode, SecondLanguage, PrintableBusinessPhone, the currency strings and the
 * coordinates are auto-properties that start as null or 0.
 */
using Newtonsoft.Json;

namespace Models
{
    public class Store
    {
        /// <summary>
        /// Starting each field at string.Empty means a fresh Store returns "" rather than null from
        /// these getters, although assigning null still stores null.
        /// </summary>
        private string m_StoreName = string.Empty;
        private string m_AccountNo = string.Empty;
        private string m_OwnerName = string.Empty;
        private string m_Address1 = string.Empty;
        private string m_Postal = string.Empty;
        private string m_Phone = string.Empty;
        private string m_City = string.Empty;
        private string m_State = string.Empty;
        private string m_Country = string.Empty;
        private string m_Email = string.Empty;
        private string m_TRN = string.Empty;

        public string StoreName { get { return this.m_StoreName; } set { this.m_StoreName = value; } }
        public string CountryCode { get; set; }
        /// <summary>
        /// BusinessPhone reads and writes m_AccountNo; no other property exposes that field.
        /// </summary>
        public string BusinessPhone { get { return this.m_AccountNo; } set { this.m_AccountNo = value; } }
        public string OwnerName { get { return this.m_OwnerName; } set { this.m_OwnerName = value; } }
        public string Address1 { get { return this.m_Address1; } set { this.m_Address1 = value; } }
        public string Postal { get { return this.m_Postal; } set { this.m_Postal = value; } }
        public string Phone { get { return this.m_Phone; } set { this.m_Phone = value; } }
        public string City { get { return this.m_City; } set { this.m_City = value; } }
        public string State { get { return this.m_State; } set { this.m_State = value; } }
        public string Country { get { return this.m_Country; } set { this.m_Country = value; } }
        public string Email { get { return this.m_Email; } set { this.m_Email = value; } }
        public string TRN { get { return this.m_TRN; } set { this.m_TRN = value; } }
        public string SecondLanguage { get; set; }
        public string PrintableBusinessPhone { get; set; }
        public int BranchID { get; set; }
        public string Currency { get; set; }
        public string CurrencySecondary { get; set; }
        /// <summary>
        /// Latitude and Longitude default to 0, so an unset location reads as 0, 0 rather than as
        /// absent.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

}
