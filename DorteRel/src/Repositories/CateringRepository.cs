/*
 * Updates the collect date on catering order rows matched by sale date and check number, by
 * building an UPDATE statement as text and running it through clsDBProcess.DBExec.
 */
using Models;
using Models.CSharp;
using System;
using System.Data.SqlClient;
using System.Text;

using DorteRel.Helper;

using ZENMETOR.Util;
using Models.RawModels;
using DorteRel.Exceptions;
using Models.IntegratorsDTOs;

namespace DorteRel.Repositories
{
    public class CateringRepository
    {
        public static bool ChangeCollectDate(string saledate, string checkNo, DateTime newCollectDate)
        {
            // Empty or whitespace-only values are rejected too, before any SQL is built.
            if (string.IsNullOrWhiteSpace(saledate))
            {
                throw new ArgumentException("Saledate cannot be null", nameof(saledate));
            }
            if (string.IsNullOrWhiteSpace(checkNo))
            {
                throw new ArgumentException("CheckNo cannot be null", nameof(checkNo));
            }
            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ORDER_CATERING SET");
            sb.AppendLine($"     CollectDate = '{newCollectDate.ToSQLDateTime()}'");
            // Single quotes are doubled so each value stays inside its SQL string literal, e.g.
            // A'1 becomes A''1.
            sb.AppendLine($"WHERE SALEDATE = '{saledate.Replace("'", "''")}' AND CHECK_NO = '{checkNo.Replace("'", "''")}'");
            
            // Returns true only when DBExec returns zero.
            return clsDBProcess.DBExec(sb.ToString()) == 0;
        }
    }
}
