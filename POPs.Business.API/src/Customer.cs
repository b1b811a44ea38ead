/*
 * Maps customer rows between the raw CUSTOMER model and the Customer business object, field by
 * field. ToRawObject sends an empty CUSTOMER_CODE for new customers and turns the three flags into
 * "1" or "0" text. FromRawObject reads the flags back, treating only "1" as true. The ColName
 * attributes pair each property with the column it is stored in.
 */
using System;
using Models;
using Models.CSharp;
using Models.RawModels;

namespace POPs.Business.API
{
    [Serializable]
    public class Customer : BObject
    {
        /// <summary>
        /// The internal constructor means instances come from FromRawObject or other code in this
        /// assembly.
        /// </summary>
        internal Customer() { }

        /// <summary>
        /// Settable only inside this assembly, so callers cannot change the key that ToRawObject
        /// writes back for an existing customer.
        /// </summary>
        [ColName("CUSTOMER_CODE")]
        public string CustomerCode { get; internal set; }
        
        [ColName("CUSTOMERTYPE")]
        public string CustomerType { get; set; }
        
        [ColName("CUSTOMER_GROUP")]
        public string CustomerGroup { get; set; }

        [ColName("CUSTOMER_CARD")]
        public string CustomerCard { get; set; }
        
        [ColName("LASTNAME")]
        public string LastName { get; set; }
        
        [ColName("MIDDLEINITIAL")]
        public string MiddleName { get; set; }

        [ColName("FIRSTNAME")]
        public string FirstName { get; set; }        

        [ColName("SEX")]
        public string Gender { get; set; }

        [ColName("PHONE")]
        public string Phone { get; set; }

        [ColName("MOBILE")]
        public string Mobile { get; set; }

        [ColName("SMSRECEIVED")]
        
        public bool CanReceiveSMS { get; set; }

        [ColName("MAIL")]
        public string Email { get; set; }

        [ColName("MAILRECEIVED")]
        public bool CanReceiveEmails { get; set; }

        [ColName("LASTVISITDATE")]
        public DateTime? LastVisitDate { get; set; }

        [ColName("NOTE1")]
        public string Note1 { get; set; }

        [ColName("NOTE2")]
        public string Note2 { get; set; }
        
        [ColName("HouseAccount")]
        public bool HouseAccount { get; set; }

        [ColName("HouseAccountLimit")]
        public decimal? HouseAccountLimit { get; set; }

        [ColName("TaxNo")]
        public string TaxNo { get; set; }

        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }

        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }

        [ColName("Hide")]
        public bool Inactive { get; set; }

        #region Converters

        /// <summary>
        /// Passes every text and nullable field through unchanged. Only CUSTOMER_CODE depends on
        /// IsNew: it becomes empty for a new customer, so whatever code the object holds is not
        /// sent.
        /// </summary>
        public static CUSTOMER ToRawObject(Customer obj)
        {
            return new CUSTOMER
            {
                CUSTOMER_CODE = obj.IsNew ? "" : obj.CustomerCode,
                CUSTOMERTYPE = obj.CustomerType,
                CUSTOMER_GROUP = obj.CustomerGroup,
                CUSTOMER_CARD = obj.CustomerCard,
                LASTNAME = obj.LastName,
                MIDDLEINITIAL = obj.MiddleName,
                FIRSTNAME = obj.FirstName,
                SEX = obj.Gender,
                PHONE = obj.Phone,
                MOBILE = obj.Mobile,
                SMSRECEIVED = obj.CanReceiveSMS ? "1" : "0",
                MAIL = obj.Email,
                MAILRECEIVED = obj.CanReceiveEmails ? "1" : "0",
                LASTVISITDATE = obj.LastVisitDate,
                NOTE1 = obj.Note1,
                NOTE2 = obj.Note2,
                HouseAccount = obj.HouseAccount,
                HouseAccountLimit = obj.HouseAccountLimit,
                TaxNo = obj.TaxNo,
                REG_DATE = obj.AddedDate,
                REG_EMPCODE = obj.AddedBy,
                HIDE = obj.Inactive ? "1" : "0"
            };
        }

        /// <summary>
        /// IsNew is not set, so the result reports false and will keep its CUSTOMER_CODE when it is
        /// written back through ToRawObject.
        /// </summary>
        public static Customer FromRawObject(CUSTOMER obj)
        {
            Customer c = new Customer
            {
                CustomerCode = obj.CUSTOMER_CODE,
                CustomerType = obj.CUSTOMERTYPE,
                CustomerGroup = obj.CUSTOMER_GROUP,
                CustomerCard = obj.CUSTOMER_CARD,
                LastName = obj.LASTNAME,
                MiddleName = obj.MIDDLEINITIAL,
                FirstName = obj.FIRSTNAME,
                Gender = obj.SEX,
                Phone = obj.PHONE,
                Mobile = obj.MOBILE,
            };
            // Flag text other than "1", null included, reads as false. A stored "Y" therefore
            // comes back as false and is rewritten as "0" on the next ToRawObject.
            c.CanReceiveSMS = obj.SMSRECEIVED == "1" ? true : false;
            c.Email = obj.MAIL;
            c.CanReceiveEmails = obj.MAILRECEIVED == "1" ? true : false;
            c.LastVisitDate = obj.LASTVISITDATE;
            c.Note1 = obj.NOTE1;
            c.Note2 = obj.NOTE2;
            // Only a raw value equal to true yields true; any other value gives false.
            c.HouseAccount = obj.HouseAccount == true ? true : false;
            c.HouseAccountLimit = obj.HouseAccountLimit;
            c.TaxNo = obj.TaxNo;
            c.AddedDate = obj.REG_DATE;
            c.AddedBy = obj.REG_EMPCODE;
            // HIDE maps to Inactive with the same "1"-only rule as the contact flags.
            c.Inactive = obj.HIDE == "1" ? true : false;

            return c;
        }

        #endregion
    }
}
