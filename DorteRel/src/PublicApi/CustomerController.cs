/*
 * Reads customers with their addresses, and house-account payment history, from the database and
 * maps them to DTOs. GetCustomers builds one SQL statement that joins CUSTOMER to
 * CUSTOMER_ADDRESS, so a customer with several addresses comes back as several rows. Those rows
 * are grouped by CUSTOMER_CODE, and GetCustomer folds each group into one CustomerDTO with an
 * address list. GetHouseAccountHistory selects SALE_AC payment rows with PAY_TYPE PY104, joined to
 * their sale header and customer, and narrows them by date range and by an optional customer code
 * or phone. Both public methods rethrow any failure as an Exception prefixed "Cannot get data, ".
 */
using ZENMETOR.Util;
using Models;
using Models.IntegratorsDTOs;
using DorteRel.Helper;
using DorteRel.Services;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.PublicApi
{
    public class CustomerController
    {
        internal CustomerController()
        {
        }

        /// <param name="phone">get users with a particular phone number / or get all till reach `getLimit`. Can be null or empty</param>
        /// <param name="getLimit">limit of customers to be queried</param>
        public static List<CustomerDTO> GetCustomers(string phone, int getLimit)
        {
            try
            {
                var models = new List<CustomerDTO>();

                var data = new DataTable();

                var query = new StringBuilder();
                query.AppendLine("SELECT");
                query.AppendLine(" c.CUSTOMER_CODE ,c.CUSTOMERTYPE ,c.CUSTOMER_GROUP");
                query.AppendLine(",c.CUSTOMER_CARD ,c.LASTNAME ,c.MIDDLEINITIAL ,c.FIRSTNAME");
                query.AppendLine(",c.SEX ,c.PHONE ,c.MOBILE ,c.SMSRECEIVED");
                query.AppendLine(",c.MAIL ,c.MAILRECEIVED ,c.VISIT");
                query.AppendLine(",c.ADDPOINT ,c.USEPOINT ,c.LASTVISITDATE");
                query.AppendLine(",c.REG_EMPCODE ,c.REG_DATE ,c.HIDE");
                query.AppendLine(",c.PICTURE ,c.HouseAccount ,c.HouseAccountLimit");
                // ca.* brings in every address column, and because of the LEFT JOIN a customer
                // without addresses still yields one row whose address columns are empty.
                query.AppendLine(",ca.*");
                // The alias gives the address's own HIDE flag a distinct column name, read as
                // ADDRESS_HIDE in GetCustomer, apart from the customer's HIDE.
                query.AppendLine(",ca.HIDE AS ADDRESS_HIDE");
                // When getLimit is 0 or negative, every customer is read; only a positive value
                // adds TOP.
                if (getLimit > 0)
                {
                    // TOP is applied to customers before the join, so each returned customer
                    // keeps all of their addresses.
                    var topFilter = string.IsNullOrWhiteSpace(phone) ? "" : " WHERE PHONE = @phone OR MOBILE = @phone";
                    // For example, getLimit 10 and phone "555" produce FROM (SELECT TOP 10 * FROM
                    // dbo.CUSTOMER WHERE PHONE = @phone OR MOBILE = @phone) c, and with an empty
                    // phone the inner WHERE is left out.
                    query.AppendLine($"FROM (SELECT TOP {getLimit} * FROM dbo.CUSTOMER{topFilter}) c");
                }
                else
                {
                    query.AppendLine("FROM dbo.CUSTOMER c");
                }
                query.AppendLine("LEFT JOIN dbo.CUSTOMER_ADDRESS ca ON c.CUSTOMER_CODE = ca.CUSTOMER_CODE");
                // The phone filter is also applied after the join, matching either PHONE or
                // MOBILE, whether or not TOP was used.
                if (!string.IsNullOrWhiteSpace(phone))
                {
                    // Each single quote is doubled so the value stays inside the quoted SQL
                    // literal; for example, 12'3 becomes 12''3.
                    var safePhone = phone.Replace("'", "''");
                    query.AppendLine("WHERE c.PHONE = '" + safePhone + "' OR c.MOBILE = '" + safePhone + "'");
                }

                var command = new System.Data.SqlClient.SqlCommand(query.ToString());
                // The @phone parameter is always added, as an empty string when phone is null,
                // even when the text has no @phone placeholder.
                command.Parameters.AddWithValue("@phone", phone ?? "");
                // Customers are built only when DBSelect returns 0 and at least one row came back;
                // otherwise an empty list is returned.
                if (ZENMETOR.Util.clsDBProcess.DBSelect(command, data, true) == 0 && data.Rows.Count > 0)
                {
                    // Rows are grouped by CUSTOMER_CODE so each customer appears once however many
                    // addresses were joined, and the groups keep the order in which their first
                    // row appears.
                    var groupedCustomers = data.AsEnumerable()
                        .GroupBy(row => row.Field<string>("CUSTOMER_CODE"))
                        .Select(g => g.ToList())
                        .ToList();

                    foreach (var customer in groupedCustomers)
                    {
                        models.Add(GetCustomer(customer));
                    }
                }

                return models;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Expects a non-empty group of joined rows for one customer: customer fields come from the
        /// first row, and every row with a non-blank ADDRESS_CODE adds one address.
        /// </summary>
        private static CustomerDTO GetCustomer(List<DataRow> groupList)
        {
            var addresses = new List<CustomerAddressDTO>();
            foreach (DataRow row in groupList)
            {
                // Rows that the LEFT JOIN produces for a customer with no address have no
                // ADDRESS_CODE and are skipped, which leaves Addresses as an empty list rather
                // than null.
                if (!string.IsNullOrWhiteSpace(row["ADDRESS_CODE"]?.ToString()))
                {
                    addresses.Add(new CustomerAddressDTO
                    {
                        CUSTOMER_CODE = row["CUSTOMER_CODE"]?.ToString(),
                        ADDRESS_CODE = row["ADDRESS_CODE"]?.ToString(),
                        Address = row["Address"]?.ToString(),
                        Branch = row["Branch"]?.ToString(),
                        City = row["City"]?.ToString(),
                        ContactPerson = row["ContactPerson"]?.ToString(),
                        Department = row["Department"]?.ToString(),
                        Extension = row["Extension"]?.ToString(),
                        Floor = row["Floor"]?.ToString(),
                        HIDE = row["ADDRESS_HIDE"]?.ToString() == "1",
                        State = row["State"]?.ToString(),
                        Street = row["Street"]?.ToString(),
                        Zip = row["Zip"]?.ToString()
                    });
                }
            }

            // Flag columns such as HIDE, HouseAccount, MAILRECEIVED and SMSRECEIVED are true only
            // when their text is exactly "1"; points, dates, the limit and the visit count are
            // parsed with clsUtil helpers.
            return new CustomerDTO
            {
                CUSTOMER_CODE = groupList[0]["CUSTOMER_CODE"]?.ToString(),
                CUSTOMERTYPE = groupList[0]["CUSTOMERTYPE"]?.ToString(),
                CUSTOMER_GROUP = groupList[0]["CUSTOMER_GROUP"]?.ToString(),
                CUSTOMER_CARD = groupList[0]["CUSTOMER_CARD"]?.ToString(),
                LASTNAME = groupList[0]["LASTNAME"]?.ToString(),
                MIDDLEINITIAL = groupList[0]["MIDDLEINITIAL"]?.ToString(),
                FIRSTNAME = groupList[0]["FIRSTNAME"]?.ToString(),
                ADDPOINT = clsUtil.str2float(groupList[0]["ADDPOINT"]?.ToString()),
                USEPOINT = clsUtil.str2float(groupList[0]["USEPOINT"]?.ToString()),
                LASTVISITDATE = clsUtil.str2datetime(groupList[0]["LASTVISITDATE"]?.ToString()),
                REG_EMPCODE = groupList[0]["REG_EMPCODE"]?.ToString(),
                REG_DATE = clsUtil.str2datetime(groupList[0]["REG_DATE"]?.ToString()),
                HIDE = groupList[0]["HIDE"]?.ToString() == "1",
                PICTURE = groupList[0]["PICTURE"]?.ToString(),
                HouseAccount = groupList[0]["HouseAccount"]?.ToString() == "1",
                Addresses = addresses,
                HouseAccountLimit = clsUtil.str2decimal(groupList[0]["HouseAccountLimit"]?.ToString()),
                MAIL = groupList[0]["MAIL"]?.ToString(),
                MAILRECEIVED = groupList[0]["MAILRECEIVED"]?.ToString() == "1",
                VISIT = clsUtil.str2int32(groupList[0]["VISIT"]?.ToString()),
                SEX = groupList[0]["SEX"]?.ToString(),
                MOBILE = groupList[0]["MOBILE"]?.ToString(),
                PHONE = groupList[0]["PHONE"]?.ToString(),
                SMSRECEIVED = groupList[0]["SMSRECEIVED"]?.ToString() == "1"
            };
        }

        /// <summary>
        /// customerCode and customerPhone are optional; blank values add no condition, so only the
        /// date range limits the result.
        /// </summary>
        public static List<HouseAccountPaymentDTO> GetHouseAccountHistory(DateTime from, DateTime to, string customerCode, string customerPhone)
        {
            try
            {
                var query = new StringBuilder();
                var data = new DataTable();

                // The outer select turns a null APPAMT into 0, and for these rows NOTE is always
                // empty and TYPE is always 'H'.
                query.AppendLine("SELECT CUSTOMER_NAME, CUSTOMER_CODE, HDATE, HNO, SNO, ISNULL(APPAMT, 0) AS APPAMT, REG_EMPCODE, REG_DATE, NOTE, TYPE, PHONE   ");
                query.AppendLine("FROM ");
                query.AppendLine("( ");
                query.AppendLine("		SELECT C.CUSTOMER_NAME, C.CUSTOMER_CODE, A.HDATE, A.HNO, A.SNO, A.APPAMT, C.PHONE ");
                query.AppendLine("		       , A.REG_EMPCODE, A.REG_DATE, '' AS 'NOTE', 'H' AS 'TYPE' ");
                query.AppendLine("		FROM SALE_AC A ");
                query.AppendLine("		JOIN SALE_H H ON  A.HDATE = H.HDATE AND A.HNO = H.HNO ");
                query.AppendLine("		JOIN VIEW_CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE ");
                query.AppendLine("		WHERE A.PAY_TYPE = 'PY104'");
                // The date condition comes from Util.FromToClause, using A.HDATE and A.REG_DATE
                // with both bounds passed through ToSQLDateTime.
                query.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", from.ToSQLDateTime(), to.ToSQLDateTime()));
                // Single quotes in the code are doubled so the value stays one SQL literal; the
                // phone below is treated the same way.
                if (!string.IsNullOrWhiteSpace(customerCode))
                    query.AppendLine("AND C.CUSTOMER_CODE = '" + customerCode.Replace("'", "''") + "'");
                // The phone matches either the PHONE or the MOBILE column of the customer view.
                if (!string.IsNullOrWhiteSpace(customerPhone))
                    query.AppendLine("AND (PHONE = '" + customerPhone.Replace("'", "''") + "' OR MOBILE = '" + customerPhone.Replace("'", "''") + "')");

                query.AppendLine(") A");

                // Whatever rows DBSelect places in data are mapped: HDATE and HNO stay as text,
                // while SNO, APPAMT and REG_DATE are parsed.
                ZENMETOR.Util.clsDBProcess.DBSelect(query.ToString(), data, true);

                var models = new List<HouseAccountPaymentDTO>();
                foreach (DataRow row in data.Rows)
                {
                    var model = new HouseAccountPaymentDTO
                    {
                        CUSTOMER_NAME = row["CUSTOMER_NAME"]?.ToString(),
                        CUSTOMER_CODE = row["CUSTOMER_CODE"]?.ToString(),
                        HDATE = row["HDATE"]?.ToString(),
                        HNO = row["HNO"]?.ToString(),
                        SNO = clsUtil.str2int32(row["SNO"]?.ToString()),
                        APPAMT = clsUtil.str2decimal(row["APPAMT"]?.ToString()),
                        REG_EMPCODE = row["REG_EMPCODE"]?.ToString(),
                        REG_DATE = clsUtil.str2datetime(row["REG_DATE"]?.ToString()),
                        NOTE = row["NOTE"]?.ToString(),
                        TYPE = row["TYPE"]?.ToString(),
                        PHONE = row["PHONE"]?.ToString()
                    };
                    models.Add(model);
                }

                return models;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
