/*
 * Fetches cancelled transactions between two dates from
 * ReportsRepository.REP_CancelledOrderHistory, optionally narrowed to one exact receipt number,
 * and maps each returned row to a CancelledTransactionDTO. Date and numeric columns go through
 * clsUtil conversion helpers, and text columns are copied as strings. Any failure is rethrown as a
 * plain Exception prefixed "Cannot get data, ".
 */
using ZENMETOR.Util;
using Models;
using Models.IntegratorsDTOs;
using DorteRel.Repositories;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DorteRel.PublicApi
{
    public class CancelledHistoryController
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot create instances; callers use the static
        /// method.
        /// </summary>
        internal CancelledHistoryController()
        {
        }

        /// <summary>
        /// When filter is given, ReceiptNumber must match exactly; a null filter returns every
        /// cancellation in the range.
        /// </summary>
        public static List<CancelledTransactionDTO> GetCancelledTransactions(DateTime from, DateTime to, TransactionFilterDTO filter = null)
        {
            try
            {
                // Stays empty when filter is null, so the repository applies only the date range.
                var filters = new QueryFilterCollection();

                if (filter != null)
                {
                    // A filter object whose ReceiptNumber is null or empty is still added as a
                    // filter.
                    filters.AddFilter(new InvoiceNumberQueryFilter(filter.ReceiptNumber) { MustEqual = true });
                }


                // Both bounds go through ToSQLDateTime before reaching the repository.
                DataTable data = ReportsRepository.REP_CancelledOrderHistory(
                    from: from.ToSQLDateTime(), to: to.ToSQLDateTime(),
                    queryFilters: filters);

                var models = new List<CancelledTransactionDTO>();
                foreach (DataRow row in data.Rows)
                {
                    // Each DataRow yields one DTO, and rows are not merged. A column missing from
                    // the result makes the row indexer throw, which ends in the catch below.
                    var model = new CancelledTransactionDTO
                    {
                        CancelTime = clsUtil.str2datetime(row["CANCEL_DATE"]?.ToString()),
                        ReceiptNumber = row["RECEIPT_NUMBER"]?.ToString(),
                        TicketNumber = row["TicketNumber"]?.ToString(),
                        POS_NAME = row["POS_NAME"]?.ToString(),
                        TABLENAME = row["TABLENAME"]?.ToString(),
                        NAME1 = row["NAME1"]?.ToString(),
                        QTY = clsUtil.str2decimal(row["QTY"]?.ToString()),
                        PRICE = clsUtil.str2decimal(row["PRICE"]?.ToString()),
                        TAX = clsUtil.str2decimal(row["TAX"]?.ToString()),
                        SPRICE = clsUtil.str2decimal(row["SPRICE"]?.ToString()),
                        GUBUN = row["GUBUN"]?.ToString(),
                        EMPNAME = row["EMPNAME"]?.ToString(),
                        NOTE = row["NOTE"]?.ToString()
                    };
                    models.Add(model);
                }

                return models;
            }
            catch (Exception ex)
            {
                // Only the message survives, so the original exception type and stack trace are
                // lost.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
