/*
 * Reads every row of the TAB table into TableDTO objects holding TAB_CODE, Name and REG_DATE, and
 * rethrows any failure as a new Exception whose message starts with "Cannot get data".
 */
using ZENMETOR.Util;
using Models.Enum;
using Models.CSharp;
using Models.IntegratorsDTOs;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    public class TableController
    {
        public static List<TableDTO> GetTables()
        {
            try
            {
                DataTable tables = new DataTable();
                clsDBProcess.DBSelect("SELECT * FROM TAB", tables, true, true);
                var list = new List<TableDTO>();
                foreach (DataRow row in tables.Rows)
                {
                    // REG_DATE text is converted with clsUtil.str2datetime; other TAB columns are
                    // not copied.
                    var table = new TableDTO()
                    {
                        TAB_CODE = row["TAB_CODE"]?.ToString(),
                        Name = row["Name"]?.ToString(),
                        REG_DATE = clsUtil.str2datetime(row["REG_DATE"]?.ToString())
                    };

                    list.Add(table);
                }

                return list;
            }
            catch (Exception exc)
            {
                throw new Exception($"Cannot get data, {exc.Message}");
            }
        }
    }
}
