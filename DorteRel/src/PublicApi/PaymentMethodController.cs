/*
 * Reads the visible payment methods and cash sub-types from BAS_D in one batched query and maps
 * them to DTOs. The sub-type list is attached only to the method whose code is "py101" in any
 * letter case; every other method gets null. Any failure is rethrown as a new Exception whose
 * message includes the original one.
 */
using ZENMETOR.Util;
using Models.IntegratorsDTOs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DorteRel.PublicApi
{
    public class PaymentMethodController
    {
        // Get Payment Methods
        public static List<PaymentMethodDTO> GetPaymentMethodList()
        {
            try
            {
                DataSet ds = new DataSet();
                StringBuilder sqlstr = new StringBuilder();
                // The two SELECTs run as one batch: Tables[0] holds the payment methods (PY) and
                // Tables[1] holds the cash sub-types (CP).
                sqlstr.AppendLine("SELECT BASH_CODE + convert(varchar,BASD_CODE) AS PAYTYPE, NAME FROM BAS_D WHERE BASH_CODE='PY' AND HIDE='0'");
                sqlstr.AppendLine("SELECT BASH_CODE + convert(varchar,BASD_CODE) AS TYPECODE, NAME FROM BAS_D WHERE BASH_CODE='CP' AND HIDE='0'");
                clsDBProcess.DBSelect(sqlstr.ToString(), ds, doNotLock: true);

                List<PaymentType> paymentTypes = new List<PaymentType>();
                // Sub-types are built first so they can be attached to the matching payment method
                // below.
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    PaymentType paymentType = new PaymentType()
                    {
                        Name = row["NAME"]?.ToString(),
                        TypeCode = row["TYPECODE"]?.ToString()
                    };
                    paymentTypes.Add(paymentType);
                }

                List<PaymentMethodDTO> paymentMethods = new List<PaymentMethodDTO>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // PAYTYPE is BASH_CODE joined to BASD_CODE as text, so a row with 'PY' and 101
                    // gives "PY101", which becomes "py101" after ToLower and receives the
                    // sub-types. If several rows match, they all share the same list instance.
                    PaymentMethodDTO paymentMethod = new PaymentMethodDTO()
                    {
                        Name = row["NAME"]?.ToString(),
                        PayType = row["PAYTYPE"]?.ToString(),
                        PaymentTypes = row["PAYTYPE"]?.ToString().ToLower() == "py101" ? paymentTypes : null
                    };

                    paymentMethods.Add(paymentMethod);
                }

                // An empty BAS_D result yields an empty list, not null.
                return paymentMethods;
            }
            catch (Exception ex)
            {
                // Callers get only the original message text, without the original exception
                // object.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
