/*
 * Returns the table charge that the database function F_CALC_TABLE_CHARGE_TAX computes for a
 * total, a sale date and a check number.
 */
using Models;
using System;
using DorteRel.Services;
namespace DorteRel.Helper
{
    public class CalculationHelper
    {
        public static double CalculationTableCharge(string saledate,string checkNo,double TotalTableCharge)
        {
            // Single quotes are doubled before the strings are placed inside the SQL quotes.
            double result = ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect(string.Format("SELECT dbo.F_CALC_TABLE_CHARGE_TAX({0},'{1}', '{2}')",
                TotalTableCharge, saledate?.Replace("'", "''"), checkNo?.Replace("'", "''"))));
            return result;
        }
    }
}
