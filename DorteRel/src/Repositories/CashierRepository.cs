/*
 * Reads and writes cashier closing data for a POS cash box, building SQL text by concatenation and
 * running it through clsDBProcess. LoadCashierInfos returns BAS_D rows with BASH_CODE 'CU' and,
 * for some types, sale payment rows in a date window. CashierOut reads payment, cash,
 * opening-amount and sales figures between the shift's CASHIERIN time and the database's current
 * time. It fills G_OutData with display strings, then sends every write as one batch in a single
 * command. GetCashieroutRange lists closed shifts in a period, and EscapeSqlLiteral and
 * ToSqlNumber prepare values before they go into SQL text.
 */
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using Models;

namespace DorteRel.Repositories
{
	public partial class CashierRepository : BaseRepository
	{
		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; a null input stays null through the ?. operator.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Converts through decimal with the invariant culture, so the text always uses '.' as the
		/// separator whatever the thread culture is; a null value becomes "0", and non-numeric text
		/// throws.
		/// </summary>
		private static string ToSqlNumber(object value)
		{
			return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Builds one or two SELECT statements in a single batch, so the DataSet holds one table,
		/// or two when G_Type is 1 or 5; a -1 result from DBSelect becomes a DataProcessException.
		/// </summary>
		public static DataSet LoadCashierInfos(int G_Type, string cashBox, string startDate, string endDate)
		{
			StringBuilder sbQry = new StringBuilder();

			sbQry.AppendLine("SELECT BASD_CODE, NAME, HIDE, FILED1 AS UNIT ");
			sbQry.AppendLine("FROM BAS_D ");
			sbQry.AppendLine("WHERE (BASH_CODE = 'CU') AND HIDE = '0'");
			// Casting FILED1 to decimal sorts it numerically, so 10000 comes before 5000, which a
			// text sort would not do.
			sbQry.AppendLine("ORDER BY CAST(FILED1 AS DECIMAL(18,5)) DESC");
			sbQry.AppendLine("");

			// Any other G_Type value skips this second statement, and the DataSet then holds only
			// the BAS_D table.
			if (G_Type == 1 || G_Type == 5)
			{
				sbQry.AppendLine("SELECT PAY_TYPE, APPTYPE, TAPPAMT AS AMTS");
				sbQry.AppendLine("FROM VIEW_SALE_AC");
				// The POS id comes from clsUtil.getposid(), not from a parameter of this method.
				sbQry.AppendLine("WHERE (POS_ID = '" + clsUtil.getposid() + "')");
				sbQry.AppendLine(" AND (CASHBOX = '" + EscapeSqlLiteral(cashBox) + "')");
				sbQry.AppendLine(" AND (PAY_TYPE IN ('PY101', 'PY102', 'PY104'))");
				// startDate and endDate are parsed with the current culture; text that does not
				// parse throws before any query runs, and both bounds are inclusive.
				sbQry.AppendLine(" AND (REG_DATE >= '" + Convert.ToDateTime(startDate).ToString("yyyy-MM-dd HH:mm:ss") + "') ");
				sbQry.AppendLine(" AND (REG_DATE <= '" + Convert.ToDateTime(endDate).ToString("yyyy-MM-dd HH:mm:ss") + "') ");
				sbQry.AppendLine("ORDER BY PAY_TYPE, REG_DATE");
			}

			DataSet dsTmp = new DataSet();

			// The exception message says "In" only for G_Type 0 and "Out" for every other value.
			if (clsDBProcess.DBSelect(sbQry.ToString(), dsTmp, true, true, false) == -1)
				throw new DataProcessException("Cashier " + (G_Type == 0 ? "In" : "Out") + " Failed");
			
			return dsTmp;
		}
		
		/// <summary>
		/// Returns 0 when the batch ran and settlement did not abort, and -1 when a checked query
		/// or the batch fails. It returns -2 when settlement returned -1, but only after the batch
		/// has already run. cuList needs at least 16 entries, because entries 0 to 15 fill CU100 to
		/// CU115.
		/// </summary>
		public static int CashierOut(ref Cash_Out_Data G_OutData, ref DataTable dt_Print, CLS_COMMON cmm, string hdate, string hno, string posid, string cashBox,
									 ArrayList cuList, double customAmt, double totalAmt, bool editBlind, bool endOfDay, bool settle,
									 string employeeCode, Action<string> cashierFormCallBack, IEnumerable<ForeignCashUnit> foreignCash = null)
		{
			#region PREPARATION

			StringBuilder sbQry = new StringBuilder();
			// The command carries both the final batch text and the parameters used by the foreign
			// cash DELETE.
			SqlCommand command = new SqlCommand();

			// Stays 1 throughout and is written as CLOSE_TYPE on the cash unit rows.
			int iClose_Flag = 1;

			// Escaping happens once here, so every later concatenation uses these values directly;
			// escaping them again would double the quotes twice.
			hdate = EscapeSqlLiteral(hdate);
			hno = EscapeSqlLiteral(hno);
			posid = EscapeSqlLiteral(posid);
			cashBox = EscapeSqlLiteral(cashBox);
			employeeCode = EscapeSqlLiteral(employeeCode);

			// Each entry becomes invariant-culture text, so 12.5 is written as 12.5 even where the
			// culture uses a comma.
			ArrayList cuValues = new ArrayList();
			foreach (object cu in cuList)
				cuValues.Add(ToSqlNumber(cu));
			
			// 시재정산 조회에 사용되는 시간 (마감 단계별 기준 시간으로 SQL 조회 시 사용됨)
			string strParamFrom = clsDBProcess.DBSelect("SELECT CASHIERIN FROM CASHIER_BANK WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'", true);
			// The window end comes from the database clock through GETDATE, and the same value
			// later becomes CASHIEROUT. The result is turned back into text with the current
			// culture and parsed again with Convert.ToDateTime.
			string strParamTo = clsDBProcess.DBSelect("SELECT GETDATE()", true).str2datetime().ToString();

			#endregion

			// Any exception thrown inside is logged together with the SQL built so far, then
			// rethrown.
			try
			{
				#region 결제수단별 통계

				DataTable dtTmp = new DataTable();

				// An exception while reading payment statistics is swallowed, and the matching
				// G_OutData fields keep their incoming values.
				try
				{
					// A nonzero result returns -1 before anything has been written.
					if (clsDBProcess.DBSelect(" SELECT PAY_TYPE, "           + Environment.NewLine +
											  " COUNT(PAY_TYPE) AS CNT "    + Environment.NewLine +
											  " , CONVERT(DECIMAL(18,5),SUM(TAPPAMT)) AS AMTS  " + Environment.NewLine +
											  " FROM VIEW_SALE_AC " + Environment.NewLine +
											  " WHERE POS_ID = '" + posid + "' AND CASHBOX = '" + cashBox + "' "           + Environment.NewLine +
											  " AND REG_DATE >= '" + Convert.ToDateTime(strParamFrom).ToString("yyyy-MM-dd HH:mm:ss") + "' AND REG_DATE <= '" + Convert.ToDateTime(strParamTo).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine +
											  " GROUP BY PAY_TYPE " + Environment.NewLine +
											  " ORDER BY PAY_TYPE ", dtTmp, true, true) != 0)
						return -1;
				
					if (dtTmp.Rows.Count > 0)
					{
						// Each PAY_TYPE fills one amount and count pair; unlisted types are
						// ignored, and the inner catch skips only the row that fails.
						foreach (DataRow dr in dtTmp.Rows)
						{
							try
							{
								switch (dr["PAY_TYPE"].ToString())
								{
									case "PY100":
										G_OutData.Cash = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR); 
										G_OutData.Cash_count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;

									case "PY101":
										G_OutData.Card = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR);
										G_OutData.Card_Count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;
									
									case "PY102":
										G_OutData.Check = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR);
										G_OutData.Check_Count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;
										
									case "PY103":
										G_OutData.Coupon = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR);
										G_OutData.Coupon_Count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;
									
									case "PY104":
										G_OutData.Misu = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR);
										G_OutData.Misu_Count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;
									
									case "PY105":
										G_OutData.Point = cmm.FN_Qty_Display(dr["AMTS"].ToString(), BASQTY.CUR);
										G_OutData.Point_Count = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.DEFAULT);
										break;
								}
							}
							catch { }
						}
					}
				}
				catch { }

				#endregion

				#region 시재

				// Amounts with CASH_TYPE '2' subtract and all others add, so 300 in type '1' and
				// 50 in type '2' give 250.
				string strQry = " SELECT SUM(CASE WHEN CASH_TYPE = '2' THEN AMT *-1  ELSE AMT   END)  FROM   CASH  "     +
								" WHERE REG_DATE >= '" + Convert.ToDateTime(strParamFrom).ToString("yyyy-MM-dd HH:mm:ss") + "' AND REG_DATE <= '" + Convert.ToDateTime(strParamTo).ToString("yyyy-MM-dd HH:mm:ss") +
								"'  AND POS_ID = '" + posid + "'  AND CASHBOX = '" + cashBox + "' ";
				
				string strPosCash = clsDBProcess.DBSelect(strQry, true);
				double unsettledAmount = 0;

				// ISNULL makes a box with no DEL_SHORT_H rows return 0; double.Parse reads the
				// text with the current culture.
				var result = clsDBProcess.DBSelect(string.Format("select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE='{0}' AND HNO='{1}' and CASHBOX='{2}' ", hdate, hno, cashBox), true);
				unsettledAmount = double.Parse(result);
				// The sign is flipped so the outstanding amount lowers the POS cash, e.g. 520 with
				// 20 outstanding gives 500.
				unsettledAmount *= -1;

				try
				{
					// SUM over no CASH rows returns an empty string, which is treated as 0.
					G_OutData.PosCash = (strPosCash == "" ? "0" : strPosCash);
					// The sum is stored as plain ToString text, not through FN_Qty_Display like
					// the other amounts.
					G_OutData.PosCash = (clsUtil.str2float(G_OutData.PosCash) + unsettledAmount).ToString();
					G_OutData.TotalAmt = cmm.FN_Qty_Display(totalAmt, BASQTY.CUR);
					// Substring(2) drops the first two characters of cashBox; a shorter value
					// throws, and the empty catch leaves CashBoxName unset.
					G_OutData.CashBoxName = CashDrawerRepository.GetCashDrawerName(cashBox.Substring(2));
				}
				catch { }

				// A normal close reads the open row (CLOSE_TYPE '0') for this POS and box. A blind
				// edit reads the closed row for this HDATE and HNO that has BLIND_FLAG '1'.
				if (!editBlind)
				{
					strQry = " SELECT CASHERINAMT  FROM CASHIER_BANK  WHERE POS_ID = '" + posid + "'  AND CASHBOX = '" + cashBox + "'  AND CLOSE_TYPE = '0' ";
				}
				else
				{
					strQry = " SELECT CASHERINAMT  FROM CASHIER_BANK  WHERE HDATE = '" + hdate +"'  AND HNO = '" + hno +
							 "'  AND CASHBOX = '" + cashBox + "'  AND POS_ID = '" + posid + "'  AND CLOSE_TYPE = '1' AND BLIND_FLAG = '1' ";
				}

				G_OutData.CashInAmt = cmm.FN_Qty_Display(clsDBProcess.DBSelect(strQry, true), BASQTY.CUR);
				#endregion

				#region 매출

				// The results go into dt_Print, which the caller receives, and the later cash
				// query fills the same table again.
				strQry = " SELECT SUM(PERSON) AS PSN "       + Environment.NewLine +
						 " , COUNT(HDATE) AS CNT "           + Environment.NewLine +
						 " , COUNT(DISTINCT(TAB_CODE)) TABCNT" + Environment.NewLine +
						 " , SUM(DC_AMT) AS DC_AMT " + Environment.NewLine +
						 " , SUM(TIP_AMT) AS TIP_AMT " + Environment.NewLine +
						 " , SUM(TAMT)  TOT_AMT " + Environment.NewLine +
						 " FROM SALE_H " + Environment.NewLine +
						 " WHERE REG_DATE >= '"  + Convert.ToDateTime(strParamFrom).ToString("yyyy-MM-dd HH:mm:ss") + "'  "  + Environment.NewLine +
						 " AND REG_DATE <= '"    + Convert.ToDateTime(strParamTo).ToString("yyyy-MM-dd HH:mm:ss") + "'  "    + Environment.NewLine +
						 " AND POS_ID = '"       + posid + "'  " + Environment.NewLine +
						 " AND CASHBOX = '"      + cashBox + "' ";

				// When this query does not return 0, the sales fields keep their incoming values
				// and the method still goes on.
				if (clsDBProcess.DBSelect(strQry, dt_Print, true, true) == 0)
				{
					G_OutData.Samt      = cmm.FN_Qty_Display(dt_Print.Rows[0]["TOT_AMT"].ToString(), BASQTY.CUR);
					G_OutData.Person    = cmm.FN_Qty_Display(dt_Print.Rows[0]["PSN"].ToString(), BASQTY.DEFAULT);
					G_OutData.TableCnt  = cmm.FN_Qty_Display(dt_Print.Rows[0]["TABCNT"].ToString(), BASQTY.DEFAULT);
					G_OutData.DC_Amt    = cmm.FN_Qty_Display(dt_Print.Rows[0]["DC_AMT"].ToString(), BASQTY.CUR);
					G_OutData.Tip_Amt   = cmm.FN_Qty_Display(dt_Print.Rows[0]["TIP_AMT"].ToString(), BASQTY.CUR);
					G_OutData.Scount    = cmm.FN_Qty_Display(dt_Print.Rows[0]["CNT"].ToString(), BASQTY.DEFAULT);

					// Commas are removed from the display strings before dividing. For example, 12
					// sales over 4 tables gives a Trate of 3, while zero tables or a NaN result
					// gives "0".
					if (!double.IsNaN(clsUtil.str2float(G_OutData.Scount.Replace(",", "")) / clsUtil.str2float(G_OutData.TableCnt.Replace(",", "")))
						&& clsUtil.str2float(G_OutData.TableCnt.Replace(",", "")) != 0)
						G_OutData.Trate = cmm.FN_Qty_Display(clsUtil.str2float(G_OutData.Scount.Replace(",", "")) / clsUtil.str2float(G_OutData.TableCnt.Replace(",", "")), BASQTY.DEFAULT);
					else
						G_OutData.Trate = "0";
				}

				#endregion

				#region 입출금

				strQry = "  SELECT SUM(CASE CASH_TYPE " + Environment.NewLine +
						 " WHEN '1' THEN AMT END) PAYIN  " + Environment.NewLine +
						 " ,SUM(CASE CASH_TYPE  " + Environment.NewLine +
						 " WHEN '2' THEN AMT END) PAYOUT  " + Environment.NewLine +
						 " FROM   CASH  " + Environment.NewLine +
						 " WHERE REG_DATE >= '" + Convert.ToDateTime(strParamFrom).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine +
						 " AND REG_DATE <= '" + Convert.ToDateTime(strParamTo).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine +
						 " AND POS_ID = '" + posid + "'  " + Environment.NewLine +
						 " AND CASHBOX = '"+ cashBox +"' ";

				// When this query fails, nothing is written and the method falls through to return
				// -1.
				if (clsDBProcess.DBSelect(strQry, dt_Print, true, true) == 0)
				{
					// 입출금
					G_OutData.PayIn  = cmm.FN_Qty_Display(dt_Print.Rows[0]["PAYIN"].ToString(), BASQTY.CUR);
					G_OutData.PayOut = cmm.FN_Qty_Display(dt_Print.Rows[0]["PAYOUT"].ToString(), BASQTY.CUR);
					
					// This is the counted total minus the POS cash after the outstanding
					// adjustment. Counting 480 against 500 gives -20.
					G_OutData.Diffamt = cmm.FN_Qty_Display(totalAmt - clsUtil.str2float(G_OutData.PosCash), BASQTY.CUR);

					sbQry = new StringBuilder();

					// A blind edit only updates the existing bank and unit rows, while a normal
					// close rewrites the whole closing record.
					if (editBlind) // 블라인드 시재 마감 시
					{
						sbQry.AppendLine("UPDATE CASHIER_BANK ");
						sbQry.AppendLine("SET BLIND_FLAG = '2'");
						sbQry.AppendLine(", BLIND_EDITEMP = '" + employeeCode + "'");
						sbQry.AppendLine(", BLIND_EDITDATE = GETDATE()");
						sbQry.AppendLine(", CASHEROUTAMT = '" + clsUtil.str2float(totalAmt.ToString()).ToString() + "'");
						sbQry.AppendLine(", DIFFAMT = '" + clsUtil.str2float(G_OutData.Diffamt).ToString() + "'");
						sbQry.AppendLine(", DIFFMEMO = '' ");
						// The flag becomes '1' on end of day and NULL otherwise, never '0'.
						sbQry.AppendLine(", IsEndOfDay = " + (endOfDay ? "'1'" : "null") + " ");
						sbQry.AppendLine("WHERE HDATE = '" + hdate + "' ");
						sbQry.AppendLine("AND HNO = '" + hno + "' ");
						sbQry.AppendLine("AND CASHBOX = '" + cashBox + "' ");
						sbQry.AppendLine("AND POS_ID = '" + posid + "' ");
						sbQry.AppendLine("");
						sbQry.AppendLine("UPDATE CASHIER_CASHUNIT ");
						// cuValues entries 0 to 15 map in order to CU100 to CU115; fewer entries
						// throw, and the outer catch logs and rethrows.
						sbQry.AppendLine("SET CU100 = " + cuValues[0].ToString());
						sbQry.AppendLine(", CU101 = " + cuValues[1].ToString());
						sbQry.AppendLine(", CU102 = " + cuValues[2].ToString());
						sbQry.AppendLine(", CU103 = " + cuValues[3].ToString());
						sbQry.AppendLine(", CU104 = " + cuValues[4].ToString());
						sbQry.AppendLine(", CU105 = " + cuValues[5].ToString());
						sbQry.AppendLine(", CU106 = " + cuValues[6].ToString());
						sbQry.AppendLine(", CU107 = " + cuValues[7].ToString());
						sbQry.AppendLine(", CU108 = " + cuValues[8].ToString());
						sbQry.AppendLine(", CU109 = " + cuValues[9].ToString());
						sbQry.AppendLine(", CU110 = " + cuValues[10].ToString());
						sbQry.AppendLine(", CU111 = " + cuValues[11].ToString());
						sbQry.AppendLine(", CU112 = " + cuValues[12].ToString());
						sbQry.AppendLine(", CU113 = " + cuValues[13].ToString());
						sbQry.AppendLine(", CU114 = " + cuValues[14].ToString());
						sbQry.AppendLine(", CU115 = " + cuValues[15].ToString());
						sbQry.AppendLine(", AMT = " + customAmt.ToString());
						sbQry.AppendLine("WHERE HDATE = '" + hdate + "' ");
						sbQry.AppendLine("AND HNO = '" + hno + "' ");
						sbQry.AppendLine("AND CASHBOX = '" + cashBox + "' ");
						sbQry.AppendLine("AND CASHIER_TYPE = 'C' ");
						sbQry.AppendLine("AND CLOSE_TYPE = '" + iClose_Flag + "' ");
						sbQry.AppendLine("");
					}
					else // 일반 시재 마감 시
					{
						sbQry.AppendLine("UPDATE CASHIER_BANK ");
						// Moves the row from CLOSE_TYPE '0', which the normal opening-amount read
						// selects, to '1'.
						sbQry.AppendLine("SET CLOSE_TYPE = '1'");
						sbQry.AppendLine(", CLOSE_EMPCODE = '" + employeeCode + "'");
						// Uses the same strParamTo as the query window, so the stored closing time
						// equals the window end.
						sbQry.AppendLine(", CASHIEROUT = '" + Convert.ToDateTime(strParamTo).ToString("yyyy-MM-dd HH:mm:ss") + "'");
						sbQry.AppendLine(", CASHEROUTAMT = '" + clsUtil.str2float(totalAmt.ToString()).ToString() + "'"); // 실제 전강매입 후 시재 금액
						sbQry.AppendLine(", SAMT = '" + clsUtil.str2float(G_OutData.Samt).ToString() + "' ");
						sbQry.AppendLine(", SCOUNT= '" + clsUtil.str2float(G_OutData.Scount).ToString() + "' ");
						sbQry.AppendLine(", SERVICE_AMT = '0'");
						sbQry.AppendLine(", DC_AMT = '" + clsUtil.str2float(G_OutData.DC_Amt).ToString() + "' ");
						sbQry.AppendLine(", TIP_AMT = '" + clsUtil.str2float(G_OutData.Tip_Amt).ToString() + "' ");
						sbQry.AppendLine(", CASH = '" + clsUtil.str2float(G_OutData.Cash).ToString() + "'");
						sbQry.AppendLine(", CASH_COUNT = '" + clsUtil.str2float(G_OutData.Cash_count).ToString() + "'");
						sbQry.AppendLine(", CARD = '" + clsUtil.str2float(G_OutData.Card).ToString() + "'");
						sbQry.AppendLine(", CARD_COUNT = '" + clsUtil.str2float(G_OutData.Card_Count).ToString() + "'");
						sbQry.AppendLine(", MISU = '" + clsUtil.str2float(G_OutData.Misu).ToString() + "'");
						sbQry.AppendLine(", MISU_COUNT = '" + clsUtil.str2float(G_OutData.Misu_Count).ToString() + "'");
						sbQry.AppendLine(", POINT = '" + clsUtil.str2float(G_OutData.Point).ToString() + "'");
						sbQry.AppendLine(", POINT_COUNT = '" + clsUtil.str2float(G_OutData.Point_Count).ToString() + "'");
						sbQry.AppendLine(", COUPON = '" + clsUtil.str2float(G_OutData.Coupon).ToString() + "'");
						sbQry.AppendLine(", COUPON_COUNT = '" + clsUtil.str2float(G_OutData.Coupon_Count).ToString() + "'");
						sbQry.AppendLine(", BANK = '" + clsUtil.str2float(G_OutData.Check).ToString() + "'");
						sbQry.AppendLine(", BANK_COUNT = '" + clsUtil.str2float(G_OutData.Check_Count).ToString() + "'");
						sbQry.AppendLine(", PERSON = '" + clsUtil.str2float(G_OutData.Person).ToString() + "' ");
						sbQry.AppendLine(", TRATE = '" + clsUtil.str2float(G_OutData.Trate).ToString() + "' ");
						sbQry.AppendLine(", POSCASH = '" + clsUtil.str2float(G_OutData.PosCash).ToString() + "'");
						sbQry.AppendLine(", DIFFAMT = '" + clsUtil.str2float(G_OutData.Diffamt).ToString() + "'");
						sbQry.AppendLine(", DIFFMEMO = ''");
						sbQry.AppendLine(", CASH_IN = '" + clsUtil.str2float(G_OutData.PayIn).ToString() + "'");
						sbQry.AppendLine(", CASH_OUT = '" + clsUtil.str2float(G_OutData.PayOut).ToString() + "'");
						sbQry.AppendLine(", SD = '0' ");
						sbQry.AppendLine(", IsEndOfDay = " + (endOfDay ? "'1'" : "null") + " ");
						sbQry.AppendLine("WHERE HDATE = '" + hdate + "' ");
						sbQry.AppendLine("AND HNO = '" + hno + "' ");
						sbQry.AppendLine("AND CASHBOX = '" + cashBox + "' ");
						sbQry.AppendLine("AND POS_ID = '" + posid + "' ");
						sbQry.AppendLine();
						// Deleting before inserting means that closing again for the same HDATE,
						// HNO and box replaces the unit row instead of adding a second one.
						sbQry.AppendLine($"DELETE FROM CASHIER_CASHUNIT WHERE HDATE='{hdate}' AND HNO='{hno}' AND CASHBOX='{cashBox}' AND CASHIER_TYPE='C' AND CLOSE_TYPE='{iClose_Flag}'");
						sbQry.AppendLine();
						sbQry.AppendLine("INSERT INTO CASHIER_CASHUNIT (HDATE, HNO, CASHBOX, CASHIER_TYPE, CLOSE_TYPE, CU100, CU101, CU102, CU103, CU104, CU105, ");
						sbQry.AppendLine("CU106, CU107, CU108, CU109, CU110, CU111, CU112, CU113, CU114, CU115, AMT) ");
						sbQry.AppendLine("VALUES ('" + hdate + "', ");
						sbQry.AppendLine("'" + hno + "', ");
						sbQry.AppendLine("'" + cashBox + "', ");
						sbQry.AppendLine("'C', ");
						sbQry.AppendLine("'" + iClose_Flag + "', ");
						// The count of 16 matches the sixteen CU columns listed in the INSERT.
						sbQry.AppendLine(cmm.FN_ArraytoString(cuValues, " , ", 16));
						sbQry.AppendLine(", " + customAmt.ToString() + ")");
						sbQry.AppendLine("");

						// Foreign cash is written only on a normal close. A null sequence skips
						// this part, but an empty one still deletes the old rows.
						if (foreignCash != null)
						{
							// @SNO is declared once and reused by every insert that follows in the
							// batch.
							sbQry.AppendLine("DECLARE @SNO INT;");
							sbQry.AppendLine("DELETE FROM CASHIER_FOREIGNCASHUNIT WHERE HDATE=@hdate AND HNO=@hno AND CASHBOX=@cashBox AND CASHIER_TYPE='C' AND CLOSE_TYPE=@closeType");
							// These four parameters serve only the DELETE; the inserts below use
							// literal values.
							command.Parameters.AddWithValue("@hdate", hdate);
							command.Parameters.AddWithValue("@hno", hno);
							command.Parameters.AddWithValue("@cashBox", cashBox);
							command.Parameters.AddWithValue("@closeType", iClose_Flag.ToString());

							foreach (var curr in foreignCash)
							{
								// SNO is recomputed before each insert because every insert raises
								// the maximum. With rows 0 to 2 present the next SNO is 3, and the
								// first row gets 0.
								sbQry.AppendLine("SELECT @SNO = ISNULL(MAX(SNO)+1,0) FROM CASHIER_FOREIGNCASHUNIT WHERE HDATE='" + hdate + "' AND HNO='" + hno + "'");
								sbQry.AppendLine();
								sbQry.AppendLine("INSERT INTO CASHIER_FOREIGNCASHUNIT(HDATE,HNO,SNO,CASHBOX,CASHIER_TYPE,CLOSE_TYPE,Currency,Cash)");
								sbQry.AppendLine($"VALUES('{hdate}','{hno}',@SNO,'{cashBox}','C','{iClose_Flag}','{EscapeSqlLiteral(curr.currency.Code)}','{EscapeSqlLiteral(Convert.ToString(curr.Cash))}')");
								sbQry.AppendLine();

								foreach (var unit in curr.cashUnits)
								{
									sbQry.AppendLine("SELECT @SNO = ISNULL(MAX(SNO)+1,0) FROM CASHIER_FOREIGNCASHUNIT WHERE HDATE='" + hdate + "' AND HNO='" + hno + "'");
									sbQry.AppendLine();
									sbQry.AppendLine("INSERT INTO CASHIER_FOREIGNCASHUNIT(HDATE,HNO,SNO,CASHBOX,CASHIER_TYPE,CLOSE_TYPE,Currency,Unit,Qty)");
									sbQry.AppendLine($"VALUES('{hdate}','{hno}',@SNO,'{cashBox}','C','{iClose_Flag}','{EscapeSqlLiteral(curr.currency.Code)}','{EscapeSqlLiteral(unit.UnitCode)}','{EscapeSqlLiteral(Convert.ToString(unit.Qty))}')");
									sbQry.AppendLine();
								}
							}
						}
					}

					
					// update all Pos to flag end of day closing
					if(endOfDay)
					{
						// This update has no POS or date filter, so it marks every SALE_H row
						// still at ENDCLOSE '0'.
						sbQry.AppendLine("UPDATE SALE_H SET ENDCLOSE = '1' ");
						sbQry.AppendLine("WHERE ENDCLOSE = '0' ");
						sbQry.AppendLine("");

						clsUtil.writeinfolog("End-of-Day by POSID = " + posid);
					}

					#region 지불수단 Settlement View

					bool bAbort = false;

					if (settle)
					{
						// Settlement runs before the batch executes. Only a result of 0 adds the
						// SALE_AC update, -1 sets the abort flag, and any other result adds
						// nothing.
						int iSRet = SettleTransactions(cashierFormCallBack);
						if (iSRet != -1)
						{
							if (iSRet == 0)
							{
								// The VN103 setting also clears FIELD1; every other setting only
								// sets SETTLE_END.
								if (clsConfig.codevals("CF143", 1) == "VN103") // CF143 은 Settlement type
								{
									sbQry.AppendLine("UPDATE SALE_AC SET FIELD1 = '', SETTLE_END = '1' ");
									sbQry.AppendLine("WHERE SETTLE_END = '0' or SETTLE_END is null");
									sbQry.AppendLine("");
								}
								else
								{
									sbQry.AppendLine("UPDATE SALE_AC SET SETTLE_END = '1' ");
									sbQry.AppendLine("WHERE SETTLE_END = '0' or SETTLE_END is null");
									sbQry.AppendLine("");
								}

								clsUtil.writeinfolog("SETTLEMENT by POSID = " + posid);
							}
						}
						else
						{
							bAbort = true;
						}
					}

					#endregion

					// This runs after the earlier '2' update in the same batch, so the row ends
					// with BLIND_FLAG '1'.
					if (editBlind)
					{
						sbQry.AppendLine("UPDATE CASHIER_BANK SET BLIND_FLAG = '1' ");
						sbQry.AppendLine("WHERE HDATE = '" + hdate + "' ");
						sbQry.AppendLine("AND HNO = '" + hno + "' ");
						sbQry.AppendLine("AND CASHBOX = '" + cashBox + "' ");
						sbQry.AppendLine("AND POS_ID = '" + posid + "' ");
						sbQry.AppendLine("");
					}

					command.CommandText = sbQry.ToString();
					// All writes go out in this one call; a nonzero result returns -1 and no SMS
					// is sent.
					if (clsDBProcess.DBExec(command, true, false) != 0)
						return -1;
					
					// An aborted settlement still returns after the batch has run, but it skips
					// the SMS.
					if (bAbort)
					{
						return -2;
					}
					else
					{
						SendSms(hdate, hno, clsUtil.str2int32(posid), cashBox);
						
						return 0;
					}
				}

				#endregion

				return -1;
			}
			catch (Exception ex)
			{
				// During the read sections sbQry is still empty, so the log shows SQL text only
				// for failures in the write section.
				clsUtil.writeerrlog("[Cashier-out Error]\nQuery: " + sbQry.ToString(), true);
				throw ex;
			}
		}

		/// <summary>
		/// Returns shifts whose CASHIEROUT falls between the two bounds, both inclusive; rows with
		/// SAMT of zero or less are left out, and the DBSelect result code is not checked.
		/// </summary>
		public static IEnumerable<CashieroutID> GetCashieroutRange(DateTime from, DateTime to)
		{
			List<CashieroutID> list = new List<CashieroutID>();
			DataTable dt = new DataTable();
			StringBuilder sbQry = new StringBuilder();

			sbQry.AppendLine("SELECT B.HDATE, B.HNO, B.CASHBOX, B.POS_ID, B.EMPLOYEE_CODE, B.CLOSE_EMPCODE, B.CASHIERIN, B.CASHIEROUT FROM CASHIER_BANK B");
			sbQry.AppendLine("WHERE B.CASHIEROUT IS NOT NULL AND CASHIEROUT BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
			sbQry.AppendLine("AND B.SAMT > 0");

			clsDBProcess.DBSelect(sbQry.ToString(), dt, true, true);

			// A NULL column arrives as DBNull, which is not null, so ?. does not yield null and
			// ToString returns an empty string.
			foreach (DataRow row in dt.Rows)
				list.Add(new CashieroutID(row["HDATE"].ToString(), row["HNO"].ToString(), row["CASHBOX"].ToString(), row["POS_ID"].ToString())
				{
					CashierInEmployeeCode = row["EMPLOYEE_CODE"]?.ToString(),
					CashierOutEmployeeCode = row["CLOSE_EMPCODE"]?.ToString(),
					CashierInTimestamp = row["CASHIERIN"]?.ToString().str2datetime(),
					CashierOutTimestamp = row["CASHIEROUT"]?.ToString().str2datetime()
				});

			// Returns the results as a fixed-size array copied from the list.
			return list.ToArray();
		}
	}
}
