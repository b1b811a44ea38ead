/*
 * Reads CUSTOMER_AC rows in one of three ways: by posting-date range, by customer code, or by a
 * single HDATE/HNO/SNO key. It returns either raw DataTables or HAPaymentID objects that also
 * carry the registration date and the customer's last name.
 */
using Models;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DorteRel.Repositories
{
    public class HouseAccountRepository
    {
        /// <summary>
        /// The HDATE range always applies. When _useRegDate is true, a REG_DATE range is added, so
        /// a row must fall inside both. Each row needs one more CustomerRepository lookup for the
        /// last name. If REG_DATE does not parse as a DateTime, DateTime.Parse throws.
        /// </summary>
        public static HAPaymentID[] GetPaymentRange(DateTime from, DateTime to , bool _useRegDate)
        {
            List<HAPaymentID> hAPaymentIDs = new List<HAPaymentID>();
            DataTable dtbl = new DataTable();

            var sbQuery = new StringBuilder();
            sbQuery.AppendLine($"SELECT * FROM CUSTOMER_AC WHERE HDATE BETWEEN '{from.ToHdateFormat()}' AND '{to.ToHdateFormat()}'");

            if (_useRegDate)
            {
                sbQuery.AppendLine($"AND REG_DATE BETWEEN '{from.ToSQLDateTime()}' AND '{to.ToSQLDateTime()}'");
            }

            clsDBProcess.DBSelect(sbQuery.ToString(), dtbl);

            foreach (DataRow row in dtbl.Rows)
            {
                hAPaymentIDs.Add(new HAPaymentID(row["HDATE"].ToString(), row["HNO"].ToString(), row["SNO"].ToString(), row["CUSTOMER_CODE"]?.ToString(), clsUtil.str2float(row["APPAMT"].ToString())) { RegDate = DateTime.Parse(row["REG_DATE"].ToString()), CustomerName = CustomerRepository.GetCustomerLastName(row["CUSTOMER_CODE"]?.ToString()) });
            }

            return hAPaymentIDs.ToArray();
        }

        public static DataTable GetCustomerAc(string customerCode)
        {
            DataTable dtbl = new DataTable();

            // Quotes in the customer code are doubled so the value stays inside its SQL literal.
            clsDBProcess.DBSelect($"SELECT * FROM CUSTOMER_AC WHERE CUSTOMER_CODE =  '{customerCode?.Replace("'", "''")}'", dtbl);

            return dtbl;
        }

        internal static DataTable GetCustomerAc(HAPaymentID paymentID)
        {
            DataTable dtbl = new DataTable();

            clsDBProcess.DBSelect($"SELECT * FROM CUSTOMER_AC WHERE HDATE =  '{paymentID.HDATE}' AND  HNO =  '{paymentID.HNO}' AND  SNO = '{paymentID.Sno}'", dtbl);

            return dtbl;
        }
    }
}
