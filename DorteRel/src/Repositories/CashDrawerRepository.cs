/*
 * Manages the rows of table BAS_D whose BASH_CODE is 'CB': cash drawers tied to a POS id in
 * FILED1, and staff banks tied to an employee code in FILED2, sharing one code sequence. Drawer
 * methods run their SQL at once through clsDBProcess. The staff-bank insert, rename, hide and
 * enable methods only return SQL text, which the caller must execute. Lookups turn an empty result
 * into null. It also reads open sessions from CASHIER_BANK and money entries from CASH, where a
 * drawer is named by its full code such as "CB101".
 */
using System;
using System.Dynamic;
using System.Text;
using DorteRel.Helper;
using ZENMETOR.Util;
using Models.CSharp;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GoogleDriveAPI;
using Models;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DorteRel.Repositories
{
    public class CashDrawerRepository : BaseRepository
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// For null input, concatenating the null from SqlEscape yields '' (an empty literal), not
        /// SQL NULL.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return "'" + SqlEscape(value) + "'";
        }

        /// <summary>
        /// Allocates the next code, inserts the drawer and returns that code; any failure to get a
        /// code back throws.
        /// </summary>
        public static string InsertCashDrawer(string name, bool hide = false, string posID = null, string EmpCode = null, string assignTo = null)
        {
            string index;

            // With no CB rows, ISNULL gives 99, so the first code is 100; after that it is max
            // plus one, e.g. 104 gives 105. Staff banks draw from the same sequence.
            index = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE ='{0}'", "CB"));

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, FILED1 , HIDE, FILED2, FILED3) ");
            // The OUTPUT clause makes the insert return the new code as a result, which is why it
            // is sent through DBSelect rather than DBExec.
            sb.AppendLine(" OUTPUT Inserted.BASD_CODE");
            sb.AppendLine("VALUES ('CB', '" + index + "', '" + SqlEscape(name) + "', " + Util.GetValueOrNULL(posID) + " , '" + (hide ? "1" : "0") + "'," + Util.GetValueOrNULL(EmpCode) + ", "+Util.GetValueOrNULL(assignTo)+")");

            string res = clsDBProcess.DBSelect(sb.ToString());
            if (string.IsNullOrWhiteSpace(res))
            {
                throw new Exception("Insert CashDrawer Failed");
            }

            return res;
        }

        /// <summary>
        /// Returns the insert statement without running it. The code is read now, so it reflects
        /// the table at build time rather than when the caller executes the SQL. A blank EmpCode is
        /// stored as NULL.
        /// </summary>
        public static string InsertStaffBank(string name, bool hide = false, string EmpCode = null)
        {
            string index;

            index = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE ='{0}'", "CB"));

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, FILED2) ");
            sb.AppendLine("VALUES ('CB', '" + index + "', N'" + SqlEscape(name) + "','" + (hide ? "1" : "0") + "'," + (string.IsNullOrWhiteSpace(EmpCode) ? "NULL" : SqlQuote(EmpCode)) + ")");

            return sb.ToString();
        }

        /// <summary>
        /// Overwrites name, POS id and hide flag. FILED3 is set to NULL whenever assignTo is blank.
        /// </summary>
        public static void UpdateCashDrawer(string basdCode, string name, bool hide = false, string posID = null, string assignTo = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D ");
            sb.AppendLine("SET NAME = '" + SqlEscape(name) + "' ");
            sb.AppendLine(", FILED1 = " + Util.GetValueOrNULL(posID) + " ");
            sb.AppendLine(", HIDE = " + (hide ? "1" : "0") + " ");
            if (!string.IsNullOrWhiteSpace(assignTo))
            {
                sb.Append(", FILED3 = " + SqlQuote(assignTo) + " ");
            }
            else
            {
                sb.Append(", FILED3 = null ");
            }
            
            sb.AppendLine("WHERE BASH_CODE = 'CB' ");

            // The row is chosen by basdCode when one is given; otherwise every CB row with the
            // given POS id is updated.
            if (!string.IsNullOrWhiteSpace(basdCode))
            {
                sb.Append(" AND BASD_CODE = " + SqlQuote(basdCode) + " ");
            }
            else
            {
                // If posID is also null, SqlQuote yields '', so only rows whose FILED1 is an empty
                // string match.
                sb.Append(" AND FILED1 = " + SqlQuote(posID) + " ");
            }

            clsDBProcess.DBExec(sb.ToString());
        }

        public static void DeleteCashDrawerByPosID(string posID)
        {
            clsDBProcess.DBExec("DELETE FROM BAS_D WHERE BASH_CODE = 'CB' AND FILED1 = '" + SqlEscape(posID) + "'");
        }

        public static void DeleteCashDrawerByCode(string basdCode)
        {
            clsDBProcess.DBExec("DELETE FROM BAS_D WHERE BASH_CODE = 'CB' AND BASD_CODE = '" + SqlEscape(basdCode) + "'");
        }
        /// <summary>
        /// Hides the employee's bank instead of deleting it; returns SQL for the caller to run.
        /// </summary>
        public static string DeleteStaffBankByEmployee(string EmpCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D SET HIDE=1 WHERE BASH_CODE='CB' AND FILED2 = " + EmpCode.ToSqlString());
            return sb.ToString();
        }

        public static string UpdateStaffBankByEmployee(string EmpCode,string Name)
        {
            StringBuilder sb = new StringBuilder();
            // Stores the name with " Bank" appended, e.g. Front becomes "Front Bank"; N'' keeps
            // Unicode characters.
            sb.AppendLine("UPDATE BAS_D SET NAME=N'" + SqlEscape(Name) + " Bank' WHERE BASH_CODE='CB' AND FILED2 = " + SqlQuote(EmpCode));
            return sb.ToString();
        }

        public static string EnableStaffBankByEmployee(string EmpCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D SET HIDE=0 WHERE BASH_CODE='CB' AND FILED2 = " + SqlQuote(EmpCode));
            return sb.ToString();
        }

        /// <summary>
        /// Returns the bare code, e.g. "101", or null when the POS has no drawer.
        /// </summary>
        public static string GetCashDrawerCodeByPosID(string posID)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT BASD_CODE FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'CB' AND FILED1 = '" + SqlEscape(posID) + "'");

            string res = clsDBProcess.DBSelect(sb.ToString());
            if (!string.IsNullOrWhiteSpace(res))
            {
                return res;
            }

            return null;
        }

        public static string GetCashDrawerFullCodeByPosID(string posID)
        {
            StringBuilder sb = new StringBuilder();
            // Builds the full code, 'CB' plus the number, e.g. "CB101", the form stored as CASHBOX
            // elsewhere.
            sb.AppendLine("SELECT BASH_CODE + cast(BASD_CODE as varchar) FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'CB' AND FILED1 = '" + SqlEscape(posID) + "'");

            string res = clsDBProcess.DBSelect(sb.ToString());
            if (!string.IsNullOrWhiteSpace(res))
            {
                return res;
            }

            return null;
        }

        /// <summary>
        /// Passes DBSelect's result through unchanged, with no null conversion.
        /// </summary>
        public static string GetCashDrawerName(string basdCode)
        {
            string res = clsDBProcess.DBSelect("SELECT NAME FROM BAS_D WHERE BASH_CODE = 'CB' AND BASD_CODE = " + SqlQuote(basdCode));

            return res;
        }

        public static string GetStaffBankCodeByEmpCode(string EmpCode, bool CheckStatus = false)
        {
            if (string.IsNullOrWhiteSpace(EmpCode))
            {
                return null;
            }

            // With CheckStatus set, returns null unless config CF155 equals "1".
            if (CheckStatus && clsConfig.codevals("CF155",10)!="1")
            {
                return null;
            }


            // Result is the full code, e.g. "CB105".
            string res = clsDBProcess.DBSelect("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE = 'CB' AND FILED2 = " + SqlQuote(EmpCode));
            if (string.IsNullOrWhiteSpace(res))
            {
                res = null;
            }
            return res;
        }
        /// <summary>
        /// Reverse lookup; CashBox must be the full form such as "CB105".
        /// </summary>
        public static string GetEmpCodeByStaffBank(string CashBox)
        {
            string res = clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CB' AND BASH_CODE+CONVERT(varchar,BASD_CODE) = '" + SqlEscape(CashBox)+"' ");
            // Uses IsNullOrEmpty, so a whitespace-only FILED2 is returned as is, unlike the other
            // lookups.
            if (!string.IsNullOrEmpty(res))
            {
                return res;
            }
            return null;
        }
        /// <summary>
        /// Lists visible drawers, always leaving out code 100.
        /// </summary>
        public static DataTable GetAvailableCashDrawer(string posID = null)
        {
            DataTable res = new DataTable();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT BASH_CODE, BASD_CODE, NAME ");
            // The join matches the full drawer code against CASHIER_BANK.CASHBOX.
            sb.AppendLine(" FROM   BAS_D D LEFT JOIN CASHIER_BANK C ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = C.CASHBOX ");
            // Placing CLOSE_TYPE in the join condition rather than WHERE keeps drawers that have
            // no open session, with NULL C columns.
            sb.AppendLine(" AND    CLOSE_TYPE = '0' ");
            sb.AppendLine(" WHERE  D.BASH_CODE = 'CB' AND BASD_CODE <> '100' ");
            sb.AppendLine(" AND D.HIDE <> '1' ");
            // With a POS id, that POS's drawers are listed even if a session is open; without one,
            // only drawers with no open session are listed.
            if (!string.IsNullOrWhiteSpace(posID))
            {
                sb.AppendLine(" AND FILED1 = '" + SqlEscape(posID) + "'");
            }
            else
            {
                sb.AppendLine(" AND C.CASHBOX IS NULL ");
            }

            clsDBProcess.DBSelect(sb.ToString(), res);

            return res;
        }

        /// <summary>
        /// Finds an open session (CLOSE_TYPE '0') for the POS and returns its HDATE and HNO from
        /// the first row; both outputs are null when none exists.
        /// </summary>
        public static bool IsCashierIn(string posID,out string hdate, out string hno)
        {
            string s = " SELECT     HDATE, HNO " + " FROM         CASHIER_BANK " + " WHERE   (CLOSE_TYPE = '0') AND (POS_ID = '" + SqlEscape(posID) + "')"; ;
            ArrayList gr = new ArrayList();
            clsDBProcess.DBSelect(s, gr, true,false);
            if (gr.Count > 0)
            {
                // Each row in gr is read as a string array in HDATE, HNO order, matching the
                // SELECT.
                string[] ss = gr[0] as string[];
                hdate = ss[0];
                hno = ss[1];
                return true;
            }
            else
            {
                hdate = null;
                hno = null;
                return false;
            }
        }

        /// <summary>
        /// Same check, discarding the session date and number.
        /// </summary>
        public static bool IsCashierIn(string posID)
        {
            string d, n;
            return IsCashierIn(posID,out d, out n);
        }

        /// <summary>
        /// Returns CASH entries with positive AMT and CASH_TYPE 0, 1 or 2 whose HDATE lies in the
        /// range, both ends included. When _useRegDate is true, REG_DATE must also fall between the
        /// same bounds.
        /// </summary>
        public static CashID[] GetCashRange(DateTime from, DateTime to, bool _useRegDate)
        {
            List<CashID> res = new List<CashID>();
            DataTable t = new DataTable();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM CASH WHERE HDATE BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'  AND AMT > 0");
            if (_useRegDate)
            {
                sb.AppendLine("AND REG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            sb.AppendLine("AND CASH_TYPE IN (0,1,2)");
            clsDBProcess.DBSelect(sb.ToString(), t);

            foreach (DataRow r in t.Rows)
            {
                // DateTime.Parse and char.Parse throw if REG_DATE or CASH_TYPE is empty or
                // malformed; CASH_TYPE must be a single character such as "1".
                res.Add(new CashID(r["HDATE"].ToString(), r["HNO"].ToString(), r["CASHBOX"].ToString())
                {
                    Amt = clsUtil.str2decimal(r["AMT"].ToString()),
                    Date = DateTime.Parse(r["REG_DATE"].ToString()),
                    AccountCode = r["ACCOUNT_CODE"].ToString(),
                    CashType = char.Parse(r["CASH_TYPE"].ToString()),
                    EmployeeCode = r["REG_EMPCODE"].ToString(),
                    PosID = r["POS_ID"].ToString()
                });
            }

            return res.ToArray();
        }
    }
}
