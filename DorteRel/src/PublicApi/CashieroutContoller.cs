/*
 * Returns cashier-out records for a date range by running the bank-info report procedure and
 * turning its rows into CashieroutDTO objects. With withDetails, each row also gets report details
 * under Details; failures are logged and rethrown with a generic prefix.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Newtonsoft.Json;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    public class CashieroutContoller
    {
        internal CashieroutContoller()
        {
        }

        public static List<CashieroutDTO> GetCashieroutRecords(DateTime from, DateTime to, bool withDetails = false)
        {
            try
            {
                List<CashieroutDTO> cashieroutDTOs = null;
                var table = ReportsRepository.SPC_CASHIER_BANK_INFO_ALL(from.ToSQLDateTime(), to.ToSQLDateTime());
                    // The rename must come before either branch, because the detail lambda reads
                    // row["ShiftLink"] and the flat mapping matches DTO properties by column name.
                    // If HDATEHNO is missing, the indexer returns null, and the rename throws into
                    // the catch.
                    table.Columns["HDATEHNO"].ColumnName = "ShiftLink";
                if (withDetails)
                {
                    cashieroutDTOs = JsonHelper.MergeDataTableAndObject<CashieroutDTO>(table, row =>
                    {
                        DataSet ds;
                        var list = CashierRepository.MakeReportsData(row["ShiftLink"].ToString().Left(8),
                                                row["ShiftLink"].ToString().Right(4),
                                                int.Parse(row["POS_ID"].ToString()),
                                                row["CASHBOX"].ToString(),
                                                out ds,
                                                false);
                        return list;
                    }, "Details");
                }
                else
                {
                    cashieroutDTOs = JsonConvert.DeserializeObject<List<CashieroutDTO>>(JsonConvert.SerializeObject(table));
                }
                return cashieroutDTOs;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
                // The new exception carries only the message, so the stack trace survives only in
                // the error log written just above.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
