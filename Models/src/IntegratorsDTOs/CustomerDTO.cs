/*
 * Shapes a customer record for Json.NET: contact strings, point totals, visit data, house-account
 * settings and a read-only list of addresses. Bool flags go through BoolConverter, and the address
 * list is written last.
 */
using Models;
using Models.JsonConverters;
using Newtonsoft.Json;
using System;

namespace Models.IntegratorsDTOs
{
    public class CustomerDTO
    {
        public string CUSTOMER_CODE { get; set; }


        public string CUSTOMERTYPE { get; set; }


        public string CUSTOMER_GROUP { get; set; }


        public string CUSTOMER_CARD { get; set; }


        public string LASTNAME { get; set; }


        public string MIDDLEINITIAL { get; set; }


        public string FIRSTNAME { get; set; }


        public string SEX { get; set; }


        public string PHONE { get; set; }


        public string MOBILE { get; set; }

        /// <summary>
        /// BoolConverter handles this flag in both directions, and the same converter is applied to
        /// every bool property in this class, including the nullable HouseAccount.
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        public bool SMSRECEIVED { get; set; }


        public string MAIL { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool MAILRECEIVED { get; set; }


        public int? VISIT { get; set; }


        public double ADDPOINT { get; set; }


        public double USEPOINT { get; set; }


        public DateTime? LASTVISITDATE { get; set; }


        public string REG_EMPCODE { get; set; }


        public DateTime REG_DATE { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool HIDE { get; set; }


        public string PICTURE { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool? HouseAccount { get; set; }


        public decimal? HouseAccountLimit { get; set; }

        /// <summary>
        /// Order = 1 places Addresses after every property left at Json.NET's default order, so it
        /// is written last. IReadOnlyList offers no Add through this reference.
        /// </summary>
        [JsonProperty(Order = 1)]
        public System.Collections.Generic.IReadOnlyList<CustomerAddressDTO> Addresses { get; set; }

        public string TRN { get; set; }

        public string DialNumber { get; set; }
    }
}
