/*
 * Reads vendor groups and vendors from BAS_D rows whose BASH_CODE is 'CT' and from CUSTOMER.
 * GetVendorGroups runs one left-join query, buckets the rows by group code, and lets GetVendor
 * build one group DTO per bucket, adding vendors only when details are requested. GetVendors
 * returns a flat vendor list, optionally filtered by exact phone and capped with TOP. Any failure
 * is rethrown with a "Cannot get data" prefix.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.PublicApi
{
    public class VendorController
    {
        internal VendorController() { }

        // Get Vendor Groups
        public static List<VendorGroupDTO> GetVendorGroups(bool includeDetails)
        {
            var vendorGroups = new List<VendorGroupDTO>();
            try
            {
               
                DataTable dtGroups = new DataTable();
                StringBuilder sqlstr = new StringBuilder();

                // The group code joins BASH_CODE and BASD_CODE. For example, 'CT' and 5 give
                // 'CT5', the value matched against CUSTOMER.CUSTOMER_GROUP.
                sqlstr.AppendLine("SELECT D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) AS GroupCode");
                sqlstr.AppendLine(", D.NAME");
                sqlstr.AppendLine(", D.HIDE as GroupHide");
                sqlstr.AppendLine(", C.CUSTOMER_CODE");
                sqlstr.AppendLine(", C.LASTNAME");
                sqlstr.AppendLine(", C.HIDE as VendorHide");
                sqlstr.AppendLine(", C.PHONE");
                sqlstr.AppendLine(", C.MAIL");
                sqlstr.AppendLine(", C.ADDRESS1");
                sqlstr.AppendLine(", C.TaxNo");
                sqlstr.AppendLine("FROM BAS_D D");
                // The LEFT JOIN keeps groups that have no customers. Such a group comes back as
                // one row whose customer columns are null.
                sqlstr.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_GROUP = D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) AND BASH_CODE = 'CT'");
                sqlstr.AppendLine("WHERE BASH_CODE = 'CT'");

                int res = clsDBProcess.DBSelect(sqlstr.ToString(), dtGroups, doNotLock: true);

                // Groups are built only when DBSelect returns 0 and rows came back. In any other
                // case the empty list is returned without an error.
                if (res == 0 && dtGroups.Rows.Count > 0)
                {
                    // LINQ GroupBy keeps groups in the order their first row appears, so the
                    // output follows the query's row order.
                    var lists = dtGroups.AsEnumerable()
                                       .GroupBy(row => row.Field<string>("GroupCode"))
                                       .Select(g => g.ToList()).ToList();
                    foreach (var list in lists)
                    {
                        vendorGroups.Add(GetVendor(list, includeDetails));
                    }
                }

                return vendorGroups;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// GroupBy never yields an empty bucket, so groupList[0] always exists. The group's code,
        /// name and hidden flag are read from that first row.
        /// </summary>
        private static VendorGroupDTO GetVendor(List<DataRow> groupList, bool details)
        {
            var vendors = new List<VendorDTO>();
            if (details)
            {
                foreach (var row in groupList)
                {
                    // Rows from a group with no customers have DBNull in CUSTOMER_CODE, which
                    // becomes an empty string and is skipped. That group ends up with an empty
                    // Vendors list.
                    if(!string.IsNullOrWhiteSpace(row["CUSTOMER_CODE"]?.ToString()))
                        vendors.Add(new VendorDTO()
                        {
                            GroupCode = row["GroupCode"]?.ToString(),
                            VendorCode = row["CUSTOMER_CODE"]?.ToString(),
                            Name = row["LASTNAME"]?.ToString(),
                            IsHidden = row["VendorHide"]?.ToString().ToBool() ?? false,
                            Phone = row["PHONE"]?.ToString(),
                            Email = row["MAIL"]?.ToString(),
                            Address = row["ADDRESS1"]?.ToString(),
                            TaxNumber = row["TaxNo"]?.ToString(),
                        });
                }
            }
            // Without details, Vendors is still an empty list rather than null.
            return new VendorGroupDTO()
            {
                GroupCode = groupList[0]["GroupCode"]?.ToString(),
                IsHidden = groupList[0]["GroupHide"]?.ToString().ToBool() ?? false,
                Name = groupList[0]["NAME"]?.ToString(),
                Vendors = vendors,
            };
        }

        public static List<VendorDTO> GetVendors(string phone, int getLimit)
        {
            try
            {
                var vendors = new List<VendorDTO>();
                DataTable dtVendors = new DataTable();
                StringBuilder sqlstr = new StringBuilder();
                sqlstr.AppendLine("SELECT");
                // A getLimit of 10 produces "SELECT TOP 10". A value of 0 or less adds no cap and
                // returns every match.
                if(getLimit > 0)
                    sqlstr.AppendLine($"TOP {getLimit}");
                sqlstr.AppendLine("D.BASH_CODE+ CAST(D.BASD_CODE AS VARCHAR) AS VendorGroupCode");
                sqlstr.AppendLine(", C.CUSTOMER_CODE");
                sqlstr.AppendLine(", C.LASTNAME");
                sqlstr.AppendLine(", C.HIDE");
                sqlstr.AppendLine(", C.PHONE");
                sqlstr.AppendLine(", C.MAIL");
                sqlstr.AppendLine(", C.ADDRESS1");
                sqlstr.AppendLine(", C.TaxNo");
                sqlstr.AppendLine("FROM CUSTOMER C");
                // This inner JOIN drops customers whose CUSTOMER_GROUP matches no 'CT' group row.
                sqlstr.AppendLine("JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS CHAR) = C.CUSTOMER_GROUP AND BASH_CODE = 'CT'");
                // A blank phone adds no WHERE clause, so all vendors in a group are returned.
                if (!string.IsNullOrWhiteSpace(phone))
                    sqlstr.AppendLine("WHERE C.PHONE = '" + phone.ToSqlString() + "'");

                // The return code is ignored here, and whatever rows were filled are mapped.
                _ = clsDBProcess.DBSelect(sqlstr.ToString(), dtVendors, doNotLock: true);

                foreach (DataRow row in dtVendors.Rows)
                {
                    var customer = new VendorDTO()
                    {
                        GroupCode = row["VendorGroupCode"]?.ToString(),
                        VendorCode = row["CUSTOMER_CODE"]?.ToString(),
                        Name = row["LASTNAME"]?.ToString(),
                        IsHidden = row["HIDE"]?.ToString().ToBool() ?? false,
                        Phone = row["PHONE"]?.ToString(),
                        Email = row["MAIL"]?.ToString(),
                        Address = row["ADDRESS1"]?.ToString(),
                        TaxNumber = row["TaxNo"]?.ToString(),
                    };
                    vendors.Add(customer);
                }
                return vendors;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

    }

}
