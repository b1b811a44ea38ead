/*
 * Notice row with a type, title, content type and body, an emergency value, and an optional start
 * and end time.
 */
using System;
using Models.CSharp;

namespace Models.RawModels
{
    public class NOTICE
    {
        /// <summary>
        /// HDATE and SNO both carry the PrimaryKey attribute, so together they form a composite
        /// key.
        /// </summary>
        [PrimaryKey]
        public string HDATE { get; set; }
        [PrimaryKey]
        public int SNO { get; set; }
        public string NOTICE_TYPE { get; set; }
        public string TITLE { get; set; }
        public string CONTENT_TYPE { get; set; }
        public string EMERGENCY { get; set; }
        public Nullable<System.DateTime> START_DATE { get; set; }
        public Nullable<System.DateTime> END_DATE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string CONTENT { get; set; }
    }

}
