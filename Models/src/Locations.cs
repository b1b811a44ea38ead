/*
 * Holds a location's coordinates, country and city as strings that start empty, behind plain
 * get/set properties with no parsing or checks.
 */
namespace Models
{
    /// <summary>
    /// 食事場所
    /// </summary>
    public class Locations
    {
        /// <summary>
        /// Latitude and Longitude are text here, while CustomerAddress stores them as double, so
        /// moving values between the two needs parsing or formatting by the caller.
        /// </summary>
        private string m_Latitude = string.Empty;
        private string m_Longitude = string.Empty;
        private string m_Country = string.Empty;
        private string m_City = string.Empty;

        public string Latitude
        {
            get
            {
                return m_Latitude;
            }
            set
            {
                m_Latitude = value;
            }
        }
        public string Longitude
        {
            get
            {
                return m_Longitude;
            }
            set
            {
                m_Longitude = value;
            }
        }
        public string Country
        {
            get
            {
                return m_Country;
            }
            set
            {
                m_Country = value;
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

    }
}
