/*
 * Account record returned in AccountResponse._items by GetLinkedAccounts. Newtonsoft maps JSON
 * keys onto these property names, so renaming a property stops its key from binding.
 */
using System;

namespace Deliverect.Models
{
    public class Account
    {
        public string _id { get; set; }
        public string name { get; set; }
        public int accountType { get; set; }
        public int posSystem { get; set; }
        public string region { get; set; }
        public int currency { get; set; }
        public string storeTimezone { get; set; }
        public string whitelabel { get; set; }
        public string deliverectVersion { get; set; }
        /// <summary>
        /// These dates are not nullable, so a missing key leaves DateTime.MinValue.
        /// </summary>
        public DateTime _updated { get; set; }
        public DateTime _created { get; set; }
        public bool _deleted { get; set; }
        public string _etag { get; set; }
        public string[] users { get; set; }
        public string[] accounts { get; set; }
        public string[] languages { get; set; }
        public string[] locations { get; set; }
    }
}
