/*
 * Reads the figures for one cashier session's report, and for cashier-bank listings over a date
 * range, from SQL Server. The session is keyed by a business date string, a number, usually a POS
 * id and a cash box code. Most methods bind these values to a stored procedure or scalar function
 * and hand back a DataTable, decimal, string or int. VendorPaymentCash, SPC_CASHIER_BANK_INFO_ALL,
 * REP_SALESPERDAY and the name and time lookups build their SQL text inline instead, and the
 * lookups escape their literals with SqlQuote. CashierOutForeignCurrencies and
 * CashierStaffBankDetails map rows into model objects. The methods share no state, so they can be
 * called in any order.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// 매출/수납 내역
        /// </summary>
        public static DataTable REP_SALES_AMOUNT_TYPE_DETAIL_LOCAL(string hdate_from, string hno, int pos_id, string cashbox)
        {
            // AddWithValue infers each SQL type from the .NET value, so the date and number go as
            // nvarchar text and pos_id as int.
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_SALES_AMOUNT_TYPE_DETAIL_LOCAL @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        public static DataTable REP_SUMMARY_OTHER_ACTIVITY(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_SUMMARY_OTHER_ACTIVITY @hdate, @Hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// 시재내역
        /// </summary>
        public static decimal F_BEGINNING_BALANCE(string hdate_from, string hno, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT dbo.F_BEGINNING_BALANCE(@hdate, @hno, @cashbox) ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            // DBSelect returns the first value as a string. Convert.ToDecimal turns a null string
            // into 0 and throws FormatException on non-numeric text, so the scalar function must
            // return a number or NULL.
            return Convert.ToDecimal(clsDBProcess.DBSelect(cmd));
        }

        /// <summary>
        /// Cash Out 리스트
        /// </summary>
        public static DataTable REP_CASHOUTITEMLIST(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_CASHOUTITEMLIST @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// 잔금내역
        /// </summary>
        public static DataTable REP_ESTIMATED_BALANCE_DETAIL(string hdate_from, string HNo, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_ESTIMATED_BALANCE_DETAIL @HDATE,@Hno, @POSID, @cashbox ";

            cmd.Parameters.AddWithValue("@HDATE", hdate_from);
            cmd.Parameters.AddWithValue("@Hno", HNo);
            cmd.Parameters.AddWithValue("@POSID", pos_id);
            cmd.Parameters.AddWithValue("@CASHBOX", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }


        /// <summary>
        /// Same inputs and conversion as F_CASH_TOTAL_LOCAL; the two differ only in the database
        /// function they call.
        /// </summary>
        public static decimal F_CASH_TOTAL(string hdate_from, string hno, int pos_id, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT dbo.F_CASH_TOTAL(@hdate, @hno, @posid, @cashbox) ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return Convert.ToDecimal(clsDBProcess.DBSelect(cmd));
        }


        public static decimal F_CASH_TOTAL_LOCAL(string hdate_from, string hno, int pos_id, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT dbo.F_CASH_TOTAL_LOCAL(@hdate, @hno, @posid, @cashbox) ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return Convert.ToDecimal(clsDBProcess.DBSelect(cmd));
        }

        public static DataTable SPC_CASH_PAYMENT(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_CASH_PAYMENT @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        public static DataTable SPC_CASHIER_INOUT_AMOUNT(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_CASHIER_INOUT_AMOUNT @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// Reads columns CashierOut, Currency, NAME, ConvRate and CashInRegister from the
        /// procedure's first result set. Each row becomes one ForeignCashOut with a nested
        /// Currencies. An empty result gives an empty list, and no POS id filters the result.
        /// </summary>
        public static IEnumerable<ForeignCashOut> CashierOutForeignCurrencies(string hdate_from, string hno, string cashbox)
        {
            var data = new List<ForeignCashOut>();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.ForeignCashierOutDetails @hdate, @hno, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            DataTable dt_tbl = new DataTable();

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            foreach (DataRow dr in dt_tbl.Rows)
            {
                var coCurrency = new ForeignCashOut();
                // A database NULL arrives as DBNull, whose ToString is an empty string, so
                // str2float decides what a missing amount becomes. The ?. operator only matters if
                // the indexer returns null, and an absent column throws ArgumentException before
                // that.
                coCurrency.CashOut = clsUtil.str2float(dr["CashierOut"]?.ToString());
                coCurrency.currency = new Currencies()
                {
                    Code = dr["Currency"]?.ToString(),
                    Name = dr["NAME"]?.ToString(),
                    ConvRate = clsUtil.str2float(dr["ConvRate"]?.ToString())
                };
                coCurrency.TotalCashInRegister = clsUtil.str2float(dr["CashInRegister"]?.ToString());
                data.Add(coCurrency);
            }
            return data;
        }

        /// <summary>
        /// Sums cash amounts of vendor payments recorded inside the session window and returns them
        /// as a double. The query runs as one batch that first resolves the window and then
        /// aggregates.
        /// </summary>
        public static double VendorPaymentCash(string hdate_from, string hno, int posid, string cashbox)
        {
            var queryBuilder = new StringBuilder();
            queryBuilder.AppendLine("DECLARE @indate DATETIME");
            queryBuilder.AppendLine("DECLARE @outdate DATETIME");
            queryBuilder.AppendLine();
            // Both window ends come from the same scalar functions that F_CASHIERBANK_CASHIERIN
            // and F_CASHIERBANK_CASHIEROUT expose, so the bounds match what those methods report.
            queryBuilder.AppendLine("SELECT @indate = dbo.F_CASHIERBANK_CASHIERIN(@HDATE, @HNO, @CASHBOX)");
            queryBuilder.AppendLine(", @outdate = dbo.F_CASHIERBANK_CASHIEROUT(@HDATE, @HNO, @CASHBOX)");
            queryBuilder.AppendLine();
            // A session with no cashier-out time yet is treated as still open, and its window ends
            // at the server's current time.
            queryBuilder.AppendLine("if (@outdate IS NULL)");
            queryBuilder.AppendLine("BEGIN");
            queryBuilder.AppendLine("SET @outdate = GETDATE()");
            queryBuilder.AppendLine("END");
            queryBuilder.AppendLine();
            queryBuilder.AppendLine("SELECT SUM(C.AMT) AMT FROM VendorPayment V");
            // Links a CASH row to a vendor payment when SALE_ID equals HDATE followed by HNO as
            // text, and both registration times are equal. For example, HNO 12 appended to the
            // date text gives the SALE_ID to match.
            queryBuilder.AppendLine("INNER JOIN CASH C ON C.SALE_ID=CONVERT(varchar,V.HDATE)+CONVERT(varchar,V.HNO) AND C.REG_DATE=V.REG_DATE");
            // BETWEEN includes both ends, so a payment stamped exactly at the cashier-in or
            // cashier-out time is counted.
            queryBuilder.AppendLine("WHERE C.REG_DATE BETWEEN @indate AND @outdate");
            // A POS id of 0 or an empty cash box turns off that filter, so callers can total
            // across all registers or all boxes.
            queryBuilder.AppendLine("AND(C.POS_ID = @POSID OR @POSID = 0)");
            queryBuilder.AppendLine("AND(C.CASHBOX = @CASHBOX OR @CASHBOX = '')");
            queryBuilder.AppendLine("AND C.CASH_TYPE='6' AND V.CashPaymentType=0");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = queryBuilder.ToString();
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@POSID", posid);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            return clsUtil.str2float(clsDBProcess.DBSelect(cmd));
        }
        /// <summary>
        /// Expects the procedure to return at least two result sets, with in-amounts first and
        /// out-amounts second. Tables[1] throws IndexOutOfRangeException if only one comes back.
        /// </summary>
        public static StaffBank CashierStaffBankDetails(string hdate_from, string hno, int posid, string cashbox)
        {
            DataSet dsStaffBank = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.CashierStaffBankDetails @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", posid);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dsStaffBank, true);
            var r = new StaffBank();
            // The totals sum every row of each table. The details below pair an in-row only with
            // the first out-row whose EMPLOYEE_CODE matches, so duplicate out-rows count in the
            // total but not in a detail line.
            r.TotalStaffBankIn = dsStaffBank.Tables[0].Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["StaffBankIn"]));
            r.TotalStaffBankOut = dsStaffBank.Tables[1].Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["StaffBankOut"]));
            // The first pass creates one detail per in-row and attaches the matching out-amount if
            // there is one. Example: in-rows A 100 and B 50 with out-rows B 30 and C 20 give
            // A(100, 0) and B(50, 30) here.
            foreach (DataRow row in dsStaffBank.Tables[0].Rows)
            {
                var cashOut = dsStaffBank.Tables[1].Rows.OfType<DataRow>().Where(m => m["EMPLOYEE_CODE"].ToString() == row["EMPLOYEE_CODE"].ToString()).FirstOrDefault();

                var det = new StaffBankDetails();
                det.EmployeeCode = row["EMPLOYEE_CODE"].ToString();
                det.DriverName = row["DriverName"].ToString();
                det.InAmount = clsUtil.str2float(row["StaffBankIn"]);
                if (cashOut != null)
                {
                    det.OutAmount = clsUtil.str2float(cashOut["StaffBankOut"]);
                }
                r.StaffBankDetails.Add(det);
            }

            // The second pass adds employees who only have out-rows, skipping codes already
            // listed. In the example it adds C(0, 20), which gives totals of 150 in and 50 out.
            foreach (DataRow row in dsStaffBank.Tables[1].Rows)
            {
                if (r.StaffBankDetails.Any(m => m.EmployeeCode == row["EMPLOYEE_CODE"].ToString()))
                {
                    continue;
                }
                var cashOut = dsStaffBank.Tables[0].Rows.OfType<DataRow>().Where(m => m["EMPLOYEE_CODE"].ToString() == row["EMPLOYEE_CODE"].ToString()).FirstOrDefault();
                var det = new StaffBankDetails();
                det.EmployeeCode = row["EMPLOYEE_CODE"].ToString();
                det.DriverName = row["DriverName"].ToString();
                det.OutAmount = clsUtil.str2float(row["StaffBankOut"]);
                if (cashOut != null)
                {
                    det.InAmount = clsUtil.str2float(cashOut["StaffBankIn"]);
                }
                r.StaffBankDetails.Add(det);
            }

            return r;
        }


        public static decimal F_HOUSE_CASHIN(string hdate_from, string hno, int pos_id, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select dbo.F_HOUSE_CASHIN(@hdate, @hno, @posid, @cashbox)";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return Convert.ToDecimal(clsDBProcess.DBSelect(cmd));
        }

        public static decimal F_HOUSEPAY(string hdate_from, string hno, int pos_id, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select dbo.F_HOUSEPAY(@hdate, @hno, @posid, @cashbox)";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return Convert.ToDecimal(clsDBProcess.DBSelect(cmd));
        }

        public static DataTable SPC_GIFTCARD(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_GIFTCARD @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// Returns the raw text from DBSelect without conversion, so callers parse the cashier-in
        /// time themselves.
        /// </summary>
        public static string F_CASHIERBANK_CASHIERIN(string hdate_from, string hno, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select dbo.F_CASHIERBANK_CASHIERIN(@hdate, @hno, @cashbox)";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return clsDBProcess.DBSelect(cmd);
        }

        /// <summary>
        /// Like the cashier-in lookup, this returns unparsed text. VendorPaymentCash reads a NULL
        /// from the same function as a session still open.
        /// </summary>
        public static string F_CASHIERBANK_CASHIEROUT(string hdate_from, string hno, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select dbo.F_CASHIERBANK_CASHIEROUT(@hdate, @hno, @cashbox)";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return clsDBProcess.DBSelect(cmd);

        }

        /// <summary>
        /// The count comes back as text and is converted with str2int32.
        /// </summary>
        public static int ComplimentaryCount(string hdate_from, string hno, int posid, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select dbo.F_GetComplimentaryCount(@hdate, @hno, @POSID, @cashbox)";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@POSID", posid);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            return clsUtil.str2int32(clsDBProcess.DBSelect(cmd));
        }

        public static DataTable ComplimentaryCashierOut(string hdate_from, string hno, int posid, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "EXEC dbo.SPC_COMPLIMENTARY @hdate, @hno, @POSID, @cashbox";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@POSID", posid);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            DataTable dt_tbl = new DataTable();

            clsDBProcess.DBSelect(cmd, dt_tbl, true);

            return dt_tbl;
        }


        public static DataTable CateringCollectedAmount(string hdate_from, string hno, int posid, string cashbox)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "EXEC dbo.SPC_CATERING_AMOUNT @hdate, @hno, @POSID, @cashbox";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@POSID", posid);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            DataTable dt_tbl = new DataTable();

            clsDBProcess.DBSelect(cmd, dt_tbl, true);

            return dt_tbl;
        }

        /// <summary>
        /// POS 시재 분석보고서
        /// </summary>
        public static DataTable SPC_CASHIER_BANK_INFO(string begdate, string enddate, bool timeSelected = false)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_CASHIER_BANK_INFO @begdate, @enddate ";

            cmd.Parameters.AddWithValue("@begdate", begdate);
            cmd.Parameters.AddWithValue("@enddate", enddate);

            clsDBProcess.DBSelect(cmd, dt_tbl, false);
            return dt_tbl;
        }

        /// <summary>
        /// POS 시재 분석보고서
        /// </summary>
        public static DataTable SPC_CASHIER_BANK_INFO_ALL(string begdate, string enddate)
        {
            // Lists cashier-bank rows of type 'C' whose cashier-in time falls in the range, with
            // employee and cash box names resolved in SQL.
            DataTable dt_tbl = new DataTable();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT C.CASHIERIN, C.CASHIEROUT,B.NAME AS CASHBOXNAME");
            sbQuery.AppendLine("	, dbo.F_GETEMPNAME(C.EMPLOYEE_CODE) AS EMPNAME");
            // HDATEHNO is the same concatenation that F_CASHIER_INOUT_DATETIME filters on, so a
            // row's value can be passed straight to it. IsClosed is 1 only when CLOSE_TYPE is '1'.
            sbQuery.AppendLine("	, C.HDATE + C.HNO AS HDATEHNO, C.CASHBOX, C.CASHERINAMT, C.CASHEROUTAMT, C.POS_ID, IsStartOfDay, IsEndOfDay, CASE WHEN C.CLOSE_TYPE = '1' THEN 1 ELSE 0 END as IsClosed");
            sbQuery.AppendLine(" FROM CASHIER_BANK C ");
            // The cash box code equals BASH_CODE followed by BASD_CODE as text, with BASH_CODE
            // fixed to 'CB', so box 3 matches 'CB3'. The left join keeps boxes that have no BAS_D
            // row, giving them a NULL name.
            sbQuery.AppendLine(" LEFT JOIN BAS_D AS B ON C.CASHBOX = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) AND B.BASH_CODE = 'CB' ");
            // The range ends are inlined as quoted literals after SqlQuote doubles their quotes,
            // and both ends are inclusive.
            sbQuery.AppendLine(" WHERE C.CASHIER_TYPE='C' AND CASHIERIN BETWEEN '" + SqlQuote(begdate) + "' AND '" + SqlQuote(enddate) + "'");
            // SQL Server sorts NULLs first in ascending order, so sessions with no cashier-out
            // time are listed before closed ones.
            sbQuery.AppendLine(" ORDER BY C.CASHIEROUT, C.CASHIERIN  ");

            clsDBProcess.DBSelect(sbQuery.ToString(), dt_tbl, true, true);
            return dt_tbl;
        }

        /// <summary>
        /// 에약금
        /// </summary>
        public static DataTable SPC_PARTIALPAY(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_PARTIALPAY @hdate, @hno, @posid, @cashbox ";

            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);


            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }


        /// <summary>
        /// 시재 시간 가져오기
        /// </summary>
        public static DataTable F_CASHIER_INOUT_DATETIME(string hdatehno, string cashbox)
        {
            // Matches on HDATE and HNO joined into one string, so the caller passes them already
            // concatenated, as in the HDATEHNO column above.
            DataTable dt_tbl = new DataTable();

            clsDBProcess.DBSelect(" SELECT CASHIERIN, CASHIEROUT FROM CASHIER_BANK WHERE HDATE+HNO = '" + SqlQuote(hdatehno) + "' AND CASHBOX = '" + SqlQuote(cashbox) + "'", dt_tbl, true, true);

            return dt_tbl;
        }


        /// <summary>
        /// 캐셔 이름 가져오기
        /// </summary>
        public static string F_EMPLOYEENAME(string hdate, string hno, string cashbox)
        {
            // Unlike F_CASHIER_INOUT_DATETIME, this compares HDATE and HNO separately, so the two
            // values are passed apart.
            string query = " SELECT dbo.F_GETEMPNAME(EMPLOYEE_CODE) FROM CASHIER_BANK ";
            query += "WHERE HDATE = '" + SqlQuote(hdate) + "' AND HNO = '" + SqlQuote(hno) + "' AND CASHBOX = '" + SqlQuote(cashbox) + "'";

            return clsDBProcess.DBSelect(query, true);
        }

        public static string GetDeliveryPersonByStaffBank(string hdate, string hno, string cashbox)
        {
            StringBuilder sbQuery = new StringBuilder();
            // Resolves a name from the FILED2 column of the cash box's BAS_D row, for cashier-bank
            // rows of type 'S'. The inner join yields nothing when the box has no BAS_D row.
            sbQuery.AppendLine("SELECT dbo.F_GETEMPNAME(B.FILED2) FROM CASHIER_BANK C");
            sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=C.CASHBOX");
            sbQuery.AppendLine("WHERE HDATE = '" + SqlQuote(hdate) + "' AND HNO = '" + SqlQuote(hno) + "' AND CASHBOX = '" + SqlQuote(cashbox) + "' AND CASHIER_TYPE='S'");
            return clsDBProcess.DBSelect(sbQuery.ToString(), true);
        }


        /// <summary>
        /// CashTray 이름 가져오기
        /// </summary>
        public static string F_CASHTRAYNAME(string cashbox)
        {
            // The cash box code is matched against BASH_CODE followed by the text of BASD_CODE,
            // the same form used in the joins above.
            return clsDBProcess.DBSelect(" select Name from BAS_D where bash_code+CAST(BASD_CODE AS VARCHAR) = '" + SqlQuote(cashbox) + "'", true);
        }


        /// <summary>
        /// pos_id is a string here, so AddWithValue sends it as nvarchar rather than int as the
        /// other methods do.
        /// </summary>
        public static DataTable SPC_CURRENT_CASHIEROUT(string pos_id)
        {
            DataTable dt_tbl = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SPC_CURRENT_CASHIEROUT @pos_id";
            cmd.Parameters.AddWithValue("@pos_id", pos_id);
            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// 매출합계
        /// </summary>
        public static DataTable REP_TotalSales(string from, string to)
        {
            // The currency format string for code 101 is filled in through the ref argument and
            // applied to every amount except the count.
            string curr_format = "";
            clsConfig.getformat("101", ref curr_format);

            DataTable dt_tbl = new DataTable();

            // Only the first row of the paid-sales result is read, so that result must contain at
            // least one row, or Rows[0] throws.
            DataTable dt_sales_total = Rep_Total_Paid_sales(from, to);

            // Builds a two-column label and text table whose rows appear in the fixed order added
            // below.
            dt_tbl.Columns.AddRange(new DataColumn[] { new DataColumn("Category Name"), new DataColumn("Amount") });

            double amt = clsUtil.str2float(dt_sales_total.Rows[0]["TOTAMT"].ToString());
            double item_disc_amt = clsUtil.str2float(dt_sales_total.Rows[0]["saledc_amt"].ToString());
            double subtotal_amt = clsUtil.str2float(dt_sales_total.Rows[0]["SUBTOT"].ToString());
            double dc_amt = clsUtil.str2float(dt_sales_total.Rows[0]["DC_AMT"].ToString());
            double cnt = clsUtil.str2float(dt_sales_total.Rows[0]["CNT"].ToString());

            double surchg = clsUtil.str2float(dt_sales_total.Rows[0]["SURCHARGE"].ToString());
            double del_charge = clsUtil.str2float(dt_sales_total.Rows[0]["DEL_CHARGE"].ToString());
            double tax = clsUtil.str2float(dt_sales_total.Rows[0]["TAX"].ToString());

            // The count goes through text and int.Parse, which accepts only whole numbers, e.g.
            // 12.0 prints as "12".
            dt_tbl.Rows.Add("Number of Sales", int.Parse(cnt.ToString()).ToString());
            dt_tbl.Rows.Add("Sub Total", amt.ToString(curr_format));
            dt_tbl.Rows.Add("Item Discount", item_disc_amt.ToString(curr_format));
            dt_tbl.Rows.Add("Tax", tax.ToString(curr_format));
            dt_tbl.Rows.Add("Surcharge", surchg.ToString(curr_format));
            dt_tbl.Rows.Add("Delivery Charge", del_charge.ToString(curr_format));
            // A nonzero discount is shown negated by prefixing '-'; with a two-decimal format, 5
            // becomes "-5.00". A zero discount uses the fixed text shown rather than the format.
            dt_tbl.Rows.Add("Discount", dc_amt == 0 ? "0.00" : "-" + dc_amt.ToString(curr_format));


            dt_tbl.Rows.Add("Total Amount", subtotal_amt.ToString(curr_format));


            return dt_tbl;
        }
        /// <summary>
        /// Totals sales per business date by joining SALE_H headers to VIEW_SALE_ACSUM on date and
        /// number. Headers without a matching view row are dropped by the join.
        /// </summary>
        public static DataTable REP_SALESPERDAY(string from, string to)
        {
            DataTable dt_tbl = new DataTable();
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine(" SELECT CONVERT(DATETIME, A.HDATE) HDATE, SUM(PERSON) PERSON");
            sbQuery.AppendLine("        , SUM(AMT) AMT, SUM(DC_AMT) DC_AMT	");
            sbQuery.AppendLine("        , SUM(SUB) SUB, SUM(TAX) TAX, SUM(TIP_AMT) TIP_AMT, SUM(SURCHARGE) SURCHARGE");
            sbQuery.AppendLine(" 	    , SUM(DEL_CHARGE) DEL_CHARGE, SUM(TAMT) TAMT, SUM(CASHAMT) CASHAMT");
            sbQuery.AppendLine(" 	    , SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            sbQuery.AppendLine(" 	    , SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, '' ETC");
            // Rounding is applied per sale before summing, so daily totals are sums of rounded
            // values. With @round 2, two surcharges of 0.125 each round to 0.13 and total 0.26,
            // not 0.25.
            sbQuery.AppendLine(" FROM  (SELECT HDATE, HNO, PERSON, AMT, ROUND(DC_AMT, @round) AS DC_AMT, ROUND(AMT-DC_AMT, @round) AS SUB,  ");
            sbQuery.AppendLine(" 	          TAX,				");
            sbQuery.AppendLine("               TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE, DEL_CHARGE, ROUND(TAMT, @round) AS TAMT      ");
            sbQuery.AppendLine("          FROM SALE_H								");
            // The range is compared with BETWEEN on HDATE, so both the from and to dates are
            // included.
            sbQuery.AppendLine("         WHERE HDATE BETWEEN @datefrom AND @dateto) A,				");
            sbQuery.AppendLine("       (SELECT * FROM VIEW_SALE_ACSUM) B					");
            sbQuery.AppendLine(" WHERE A.HDATE = B.HDATE					");
            sbQuery.AppendLine(" AND A.HNO = B.HNO														");
            sbQuery.AppendLine(" GROUP BY A.HDATE														");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = from;
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = to;
            // The number of decimal places comes from position 3 of the FM101 config value and
            // must convert to an int, or Convert.ToInt32 throws.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sbQuery.ToString();

            clsDBProcess.DBSelect(cmd, dt_tbl, true);
            return dt_tbl;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL quoted literal, e.g. a'b
        /// becomes a''b. Null is returned unchanged, and concatenating null into the query adds
        /// nothing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
