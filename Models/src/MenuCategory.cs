/*
 * Holds a menu category record with primary and secondary names, a mobile description and image,
 * two integer KDS delay values and an Active flag; it contains no logic.
 */
using System;

namespace Models
{
    public class MenuCategory
    {
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string CategoryNameSec { get; set; }
        public string CategoryType { get; set; }
        public string MobileDesc { get; set; }
        public string MobileDesc2 { get; set; }
        public Byte[] MobileImage { get; set; }
        public int KdsMinDelay { get; set; }
        public int KdsMaxDelay { get; set; }
        public bool Active { get; set; }
    }
}
