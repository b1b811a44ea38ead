/*
 * Request carrying a machine name and a list of text entries, each with a key, ENG and ARA text,
 * and created and modified dates kept as strings.
 */
using System.Collections.Generic;

namespace RegistrationHelpers.Models
{

    public class EnterpriseAppLangaugeRequest
    {
        public class Data
        {
            public string Key { get; set; }
            public string ENG { get; set; }
            public string ARA { get; set; }
            public string CreatedDate { get; set; }
            public string ModifiedDate { get; set; }
        }

        public string MachineName { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it starts as an empty list, so entries can
        /// be added without a null check.
        /// </summary>
        public List<Data> Datas = new List<Data>();
    }
}
