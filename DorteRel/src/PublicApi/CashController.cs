/*
 * Turns cash-register report data for a date range into DTO lists. Cash in/out rows come from
 * ReportsRepository.REP_CashInOut, and pay-in or pay-out logs come from
 * ReportsRepository.REP_PayInOutLogs. The pay-in and pay-out methods differ only in which of the
 * third and fourth boolean arguments is true. Both hand the first table of the returned DataSet to
 * GetPayList for mapping. Dates are converted with ToSQLDateTime before they are sent, and every
 * public method wraps failures in an Exception whose message starts with "Cannot get data, ".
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

namespace DorteRel.PublicApi
{
    public class CashController
    {
        internal CashController()
        {
        }

        public static List<CashDTO> GetCashList(DateTime from, DateTime to)
        {
            try
            {
                // Both bounds go through ToSQLDateTime before they reach the report, and numeric
                // and date columns are parsed from their text form by clsUtil helpers.
                DataTable data = ReportsRepository.REP_CashInOut(from.ToSQLDateTime(), to.ToSQLDateTime());

                var models = new List<CashDTO>();
                foreach (DataRow row in data.Rows)
                {
                    var model = new CashDTO
                    {
                        HDATE = clsUtil.str2datetime(row["HDATE"]?.ToString()),
                        REGDATE = clsUtil.str2datetime(row["REGDATE"]?.ToString()),
                        COUNTER = row["COUNTER"]?.ToString(),
                        CTYPE = row["CTYPE"]?.ToString(),
                        ACCOUNT_NAME = row["ACCOUNT_NAME"]?.ToString(),
                        AMT = clsUtil.str2decimal(row["AMT"]?.ToString()),
                        EMP = row["EMP"]?.ToString()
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

        /// <summary>
        /// In other words, put money in the register.
        /// </summary>
        public static List<PayInOutDTO> GetPayInList(DateTime from, DateTime to)
        {
            try
            {
                // Passing true, false selects pay-ins, while GetPayOutList passes false, true;
                // only Tables[0] of the DataSet is read.
                DataSet ds = ReportsRepository.REP_PayInOutLogs(from.ToSQLDateTime(), to.ToSQLDateTime(), true, false, null, true, false);

                return GetPayList(ds.Tables[0]); ;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// In other words, take money from the register.
        /// </summary>
        public static List<PayInOutDTO> GetPayOutList(DateTime from, DateTime to)
        {
            try
            {
                DataSet ds = ReportsRepository.REP_PayInOutLogs(from.ToSQLDateTime(), to.ToSQLDateTime(), false, true, null, true, false);

                return GetPayList(ds.Tables[0]); ;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Maps rows for both pay lists and expects the columns named below, storing CTYPE as
        /// PayType and REMA as NOTE.
        /// </summary>
        private static List<PayInOutDTO> GetPayList(DataTable data)
        {
            var models = new List<PayInOutDTO>();
            foreach (DataRow row in data.Rows)
            {
                // TAX passes the raw cell object to str2float and casts the float result to
                // decimal, while the other numeric columns are converted from their ToString text.
                var model = new PayInOutDTO
                {
                    HDATE = clsUtil.str2datetime(row["HDATE"]?.ToString()),
                    HNO = clsUtil.str2int32(row["HNO"]?.ToString()),
                    REGDATE = clsUtil.str2datetime(row["REGDATE"]?.ToString()),
                    COUNTER = row["COUNTER"]?.ToString(),
                    PayType = row["CTYPE"]?.ToString(),
                    ACCOUNT_NAME = row["ACCOUNT_NAME"]?.ToString(),
                    AMT = clsUtil.str2decimal(row["AMT"]?.ToString()),
                    NOTE = row["REMA"]?.ToString(),
                    CASH_TYPE = row["CASH_TYPE"]?.ToString(),
                    TAX = (decimal)clsUtil.str2float(row["TAX"]),
                    IsTaxInclusive = row["IsTaxInclusive"].ToString().ToBool(),
                    ShiftLink = row["ShiftLink"]?.ToString()
                };
                models.Add(model);
            }

            return models;
        }
    }
}
