/*
 * Maps the rows of the expense report, for a date range, to a list of ExpenseDTO objects. Date
 * filtering and the query itself are handled by ReportsRepository.REP_Expense.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using DorteRel.Repositories;

namespace DorteRel.PublicApi
{
    public class ExpenseController
    {
        internal ExpenseController() { }

        /// <summary>
        /// Both bounds are converted with ToSQLDateTime before being passed on, so the repository
        /// receives them in its own date format.
        /// </summary>
        public static List<ExpenseDTO> GetExpenses(DateTime from, DateTime to)
        {
            try
            {
                DataTable dt = ReportsRepository.REP_Expense(from.ToSQLDateTime(), to.ToSQLDateTime());

                List<ExpenseDTO> expenses = new List<ExpenseDTO>();
                foreach (DataRow dr in dt.Rows)
                {
                    // AMT, TAX, TOTAL and REG_DATE use ToString() without ?., which behaves the
                    // same because NULL columns arrive as DBNull and turn into empty strings.
                    // HDATE is kept as text while REG_DATE is parsed.
                    ExpenseDTO Expenses = new ExpenseDTO
                    {
                        ACCOUNT_CODE = dr["ACCOUNT_CODE"]?.ToString(),
                        AMT = ZENMETOR.Util.clsUtil.str2decimal(dr["AMT"].ToString()),
                        AccountName = dr["AccountName"]?.ToString(),
                        EMPLOYEE_NAME = dr["EMPLOYEE_NAME"]?.ToString(),
                        HDATE = dr["HDATE"]?.ToString(),
                        HNO = dr["HNO"]?.ToString(),
                        InvNo = dr["InvNo"]?.ToString(),
                        IsTaxInclusive = dr["IsTaxInclusive"]?.ToString(),
                        NOTE = dr["NOTE"]?.ToString(),
                        PaymentMethod = dr["PaymentMethod"]?.ToString(),
                        POS_ID= dr["POS_ID"]?.ToString(),
                        REG_DATE = ZENMETOR.Util.clsUtil.str2datetime(dr["REG_DATE"].ToString()),
                        REG_EMPCODE = dr["REG_EMPCODE"]?.ToString(),
                        TAX = ZENMETOR.Util.clsUtil.str2decimal(dr["TAX"].ToString()),
                        TOTAL = ZENMETOR.Util.clsUtil.str2decimal(dr["TOTAL"].ToString())
                        
                    };
                    expenses.Add(Expenses);
                }

                return expenses;
            }
            catch (Exception ex)
            {
                // As in the employee reads, only the inner message is kept.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
