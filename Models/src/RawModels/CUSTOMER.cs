/*
 * Holds one CUSTOMER record: a [PrimaryKey] CUSTOMER_CODE, name, contact and address strings, and
 * receive flags kept as strings. It also has nullable visit and point counters, house-account
 * settings, a tax number and picture fields. Other classes such as CREDIT and CMM point to
 * CUSTOMER, but it holds no collections back to them, so its constructor has nothing to set up.
 */
namespace Models.RawModels
{
    using System;


    using Models.CSharp;

    public class CUSTOMER
    {
        public CUSTOMER() { }

        [PrimaryKey]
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

        public string SMSRECEIVED { get; set; }

        public string MAIL { get; set; }

        public string MAILRECEIVED { get; set; }

        public string ZIP_CODE { get; set; }

        public string ADDRESS1 { get; set; }

        public string ADDRESS2 { get; set; }

        public string DMRECEIVED { get; set; }

        /// <summary>
        /// ENTRYDATE is text while LASTVISITDATE is DateTime?, so the two can't be compared without
        /// parsing.
        /// </summary>
        public string ENTRYDATE { get; set; }

        /// <summary>
        /// VISIT, ADDPOINT and USEPOINT are nullable decimals. Arithmetic with a null gives null,
        /// so null + 1 is null, not 1; coalesce with ?? 0 before counting.
        /// </summary>
        public decimal? VISIT { get; set; }

        public decimal? ADDPOINT { get; set; }

        public decimal? USEPOINT { get; set; }

        public DateTime? LASTVISITDATE { get; set; }

        public string NOTE1 { get; set; }

        public string NOTE2 { get; set; }

        public string REG_EMPCODE { get; set; }

        public System.DateTime REG_DATE { get; set; }

        public string HIDE { get; set; }

        public string ADDR_STREET { get; set; }

        public string ADDR_ALIAS { get; set; }

        public string AREA { get; set; }

        public string CUS_PICTURE { get; set; }

        public string PICTURE { get; set; }

        /// <summary>
        /// HouseAccount is a bool? and HouseAccountLimit a decimal?, while HIDE is a string, so
        /// these flags need different tests.
        /// </summary>
        public bool? HouseAccount { get; set; }

        public decimal? HouseAccountLimit { get; set; }

        public string TaxNo { get; set; }

        public string DialNumber { get; set; }
    }
}
