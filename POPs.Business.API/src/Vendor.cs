/*
 * Maps vendors and vendor groups to raw database rows. A Vendor is stored as a CUSTOMER row, while
 * a VendorGroup is a BAS_D row whose public code is the two-character BASH_CODE followed by the
 * numeric BASD_CODE. Each type converts in both directions, writing Inactive as "1" or "0" and
 * reading only "1" as true.
 */
using Models.CSharp;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public class Vendor : BObject
    {
        internal Vendor()
        { }

        [ColName("CUSTOMER_CODE")]
        public string VendorCode { get; set; }
        [ColName("CUSTOMER_GROUP")]
        public string VendorGroupCode { get; set; }
        [ColName("LASTNAME")]
        public string Name { get; set; }
        [ColName("PHONE")]
        public string Phone { get; set; }
        [ColName("ADDRESS1")]
        public string Address { get; set; }
        [ColName("TaxNo")]
        public string TaxNumber { get; set; }
        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }
        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }
        [ColName("Hide")]
        public bool Inactive { get; set; }

        /// <summary>
        /// A vendor whose IsNew is true is sent with an empty CUSTOMER_CODE instead of its current
        /// code.
        /// </summary>
        public static Models.RawModels.CUSTOMER ToRawObject(Vendor obj)
        {
            return new Models.RawModels.CUSTOMER
            {
                CUSTOMER_CODE = obj.IsNew ? "" : obj.VendorCode,
                CUSTOMER_GROUP = obj.VendorGroupCode,
                LASTNAME = obj.Name,
                PHONE = obj.Phone,
                ADDRESS1 = obj.Address,
                TaxNo = obj.TaxNumber,
                REG_DATE = obj.AddedDate,
                REG_EMPCODE = obj.AddedBy,
                HIDE = obj.Inactive ? "1" : "0"
            };
        }

        public static Vendor FromRawObject(Models.RawModels.CUSTOMER obj)
        {
            return new Vendor
            {
                VendorCode = obj.CUSTOMER_CODE,
                VendorGroupCode = obj.CUSTOMER_GROUP,
                Name = obj.LASTNAME,
                Phone = obj.PHONE,
                Address = obj.ADDRESS1,
                TaxNumber = obj.TaxNo,
                AddedDate = obj.REG_DATE,
                AddedBy = obj.REG_EMPCODE,
                Inactive = obj.HIDE == "1"
            };
        }
    }

    [Serializable]
    public class VendorGroup : BObject
    {
        internal VendorGroup()
        { }

        [ColName("BASH_CODE+CAST(BASD_CODE AS VARCHAR)")]
        public string VendorGroupCode { get; set; }
        [ColName("NAME")]
        public string Name { get; set; }
        [ColName("HIDE")]
        public bool Inactive { get; set; }

        /// <summary>
        /// New groups are written with BASH_CODE "CT" and BASD_CODE -1. An existing group's code is
        /// split after two characters, so "CT12" gives CT and 12; int.Parse throws if the rest is
        /// not a whole number.
        /// </summary>
        public static Models.RawModels.BAS_D ToRawObject(VendorGroup obj)
        {
            Models.RawModels.BAS_D obj_ = new Models.RawModels.BAS_D
            {
                BASH_CODE = "CT",
                BASD_CODE = -1,
                NAME = obj.Name,
                HIDE = obj.Inactive ? "1" : "0"
            };

            if (!obj.IsNew)
            {
                obj_.BASH_CODE = obj.VendorGroupCode.Substring(0, 2);
                obj_.BASD_CODE = int.Parse(obj.VendorGroupCode.Substring(2));
            }

            return obj_;
        }

        /// <summary>
        /// Rebuilds the code by concatenation, so CT and 12 give "CT12", the same form the ColName
        /// expression reads.
        /// </summary>
        public static VendorGroup FromRawObject(Models.RawModels.BAS_D obj)
        {
            return new VendorGroup
            {
                VendorGroupCode = obj.BASH_CODE + obj.BASD_CODE.ToString(),
                Name = obj.NAME,
                Inactive = obj.HIDE == "1"
            };
        }
    }
}
