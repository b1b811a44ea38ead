/*
 * Keeps WhatsApp ordering state per phone number and address fields per customer code in SQL
 * tables, and loads a product menu. Order-flow rows are only considered if registered on the
 * server's current day. GetFlowDetails and GetOrderObject read the newest such row, and
 * InsertOrUpdateWhatsAppOrderFlow either updates an open row or inserts a new one. Address rows
 * are built up one or several columns at a time, read back by GetAddress and deleted by
 * ClearAddress. SQL text is assembled with StringBuilder and run through clsDBProcess.
 */
using ZENMETOR.Util;
using Models.Enum;
using Models.MetaWhatsApp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using WhatsAppStatus = Models.Enum.WhatsAppStatus;

namespace DorteRel.Repositories
{
    public static class WhatsAppRepository
    {
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null stays null, which string interpolation renders as nothing, so
		/// '{Esc(null)}' yields ''.
		/// </summary>
		private static string Esc(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Doubles closing brackets so the value can be wrapped in [ ] as a column name, e.g. a]b
		/// becomes [a]]b].
		/// </summary>
		private static string EscName(string value)
		{
			return value?.Replace("]", "]]");
		}

        public static async Task InsertOrUpdateWhatsAppRecord(string wmId, WhatsAppStatus status, WhatsAppMessageType type)
        {
        }

		/// <summary>
		/// DATEDIFF(DAY, REG_DATE, GETDATE()) = 0 keeps only rows registered on today's calendar
		/// date, so a flow started yesterday is not returned.
		/// </summary>
		public static async Task<Tuple<OrderFlowState, string, LogicalOrderTypeEnum, string>> GetFlowDetails(string phone)
		{
			var sb = new StringBuilder();
			sb.AppendLine("SELECT TOP 1 State, Lang, OrderType, FlowData FROM WhatsAppOrderFlow");
			sb.AppendLine($"WHERE CustomerNumber = '{Esc(phone)}' AND DATEDIFF(DAY,REG_DATE,GETDATE()) = 0");
			sb.AppendLine("ORDER BY REG_DATE DESC");
			var res = await clsDBProcess.DBSelectOneRowAsync(sb.ToString());
			// A null result, an empty array or an empty State column all count as "no flow today".
			if (res == null || res.Length < 1 || res[0] == "")
			{
				return null;
			}
			// Columns are read in SELECT order (State, Lang, OrderType, FlowData); State and
			// OrderType are stored as integers and cast back to their enums.
			return new Tuple<OrderFlowState, string, LogicalOrderTypeEnum, string>
				((OrderFlowState)ZENMETOR.Util.clsUtil.str2int32(res[0]), res[1], (LogicalOrderTypeEnum)clsUtil.str2int32(res[2]), res[3]);
        }

        public static async Task<WhatsAppWebHookPayload> GetOrderObject(string phone)
        {
            var sb = new StringBuilder();
			sb.AppendLine("SELECT TOP 1 data FROM WhatsAppOrderFlow");
			// Ready, Cancelled and Waiting rows are excluded, so only today's in-progress flow is
			// read; its data column is deserialized with Json.NET as a webhook payload.
			sb.AppendLine($"WHERE CustomerNumber = '{Esc(phone)}' AND state NOT IN ({(int)OrderFlowState.Ready},{(int)OrderFlowState.Cancelled},{(int)OrderFlowState.Waiting})");
            sb.AppendLine("AND DATEDIFF(DAY,REG_DATE,GETDATE()) = 0");
			sb.AppendLine("ORDER BY REG_DATE DESC");
            return JsonConvert.DeserializeObject<WhatsAppWebHookPayload>(await clsDBProcess.DBSelectAsync(sb.ToString()));
        }

		/// <summary>
		/// On update, data, lang and flowData overwrite columns only when non-blank, and orderType
		/// only when given, so a caller can change just the state.
		/// </summary>
		public static async Task InsertOrUpdateWhatsAppOrderFlow(OrderFlowState state, string phone, string data = null, string lang = null, string flowData = null, LogicalOrderTypeEnum? orderType = null)
        {
			var sb = new StringBuilder();
			// The existence check uses the same filter as the UPDATE's WHERE below. If today's
			// latest flow is already Ready, for example, no open row matches and a fresh row is
			// inserted.
			sb.AppendLine($"IF (SELECT TOP 1 1 FROM WhatsAppOrderFlow WHERE CustomerNumber = '{Esc(phone)}' AND state NOT IN ({(int)OrderFlowState.Ready},{(int)OrderFlowState.Cancelled},{(int)OrderFlowState.Waiting}) AND DATEDIFF(DAY,REG_DATE,GETDATE()) = 0) = '1'");
            sb.AppendLine("BEGIN");
            sb.AppendLine("UPDATE WhatsAppOrderFlow SET");
			sb.AppendLine("LastUpdate = GETDATE()");
			sb.AppendLine($", State = {(int)state}");
			if (!string.IsNullOrWhiteSpace(data))
			{
				sb.AppendLine($", data = '{Esc(data)}'");
			}
			if (!string.IsNullOrWhiteSpace(lang))
			{
				sb.AppendLine($", Lang = '{Esc(lang)}'");
			}
			if (!string.IsNullOrWhiteSpace(flowData))
			{
				sb.AppendLine($", FlowData = '{Esc(flowData)}'");
			}
			if (orderType != null)
			{
				sb.AppendLine($", OrderType = {(int)orderType}");
			}
			sb.AppendLine($"WHERE CustomerNumber = '{Esc(phone)}' AND state NOT IN ({(int)OrderFlowState.Ready},{(int)OrderFlowState.Cancelled},{(int)OrderFlowState.Waiting}) AND DATEDIFF(DAY,REG_DATE,GETDATE()) = 0");
			sb.AppendLine("END");
			sb.AppendLine("ELSE");
			sb.AppendLine("BEGIN");
			// The insert always writes all six columns: data is inlined and becomes '' when null,
			// while lang, flowData and orderType go through parameters so missing values become
			// NULL.
			sb.AppendLine("INSERT INTO WhatsAppOrderFlow (CustomerNumber, state, Data, Lang, FlowData, OrderType)");
			sb.AppendLine("VALUES (");
			sb.AppendLine($"'{Esc(phone)}'");
			sb.AppendLine($", {(int)state}");
			sb.AppendLine($", '{Esc(data)}'");
			sb.AppendLine(", @lang, @flowData, @orderType");
			sb.AppendLine(")");
			sb.AppendLine("END");
			var cmd = new System.Data.SqlClient.SqlCommand(sb.ToString());
			cmd.Parameters.AddWithValue("@lang", (object)lang ?? DBNull.Value);
			cmd.Parameters.AddWithValue("@flowData", (object)flowData ?? DBNull.Value);
			// Casting to int? lets a null orderType fall through to DBNull.Value; a set value is
			// stored as its integer.
			cmd.Parameters.AddWithValue("@orderType", (object)(int?)orderType ?? DBNull.Value);
			// Task.Run moves the synchronous DBExec call onto the thread pool.
			await Task.Run(() => clsDBProcess.DBExec(cmd, true, false));
		}

		/// <summary>
		/// Each pair names a column and its value. The UPDATE sets every pair, and the INSERT lists
		/// columns and values in the same pair order, so they line up. pairs is enumerated three
		/// times and must yield the same items each time.
		/// </summary>
		public static async Task InsertOrUpdateWhatsAppAddressFlow(string code, IEnumerable<KeyValuePair<string, string>> pairs)
		{
			var sb = new StringBuilder();
			sb.AppendLine($"IF (SELECT TOP 1 1 FROM WhatsAppAddressFlow WHERE CUSTOMER_CODE = '{Esc(code)}') = '1'");
			sb.AppendLine("BEGIN");
			sb.AppendLine("UPDATE WhatsAppAddressFlow SET");
			sb.AppendLine(string.Join(",", pairs.Select(m => $"[{EscName(m.Key)}] = '{Esc(m.Value)}'").ToArray()));
			// CUSTOMER_CODE is bound through @code here, and a null code is bound as an empty
			// string.
			sb.AppendLine("WHERE CUSTOMER_CODE = @code");
			sb.AppendLine("END");
			sb.AppendLine("ELSE");
			sb.AppendLine("BEGIN");
			sb.AppendLine($"INSERT INTO WhatsAppAddressFlow (CUSTOMER_CODE, {string.Join(", ", pairs.Select(m => $"[{EscName(m.Key)}]").ToArray())})");
			sb.AppendLine("VALUES (");
			sb.AppendLine($"'{Esc(code)}'");
			sb.AppendLine($", {string.Join(", ", pairs.Select(m => $"'{Esc(m.Value)}'").ToArray())}");
			sb.AppendLine(")");
			sb.AppendLine("END");
			var cmd = new System.Data.SqlClient.SqlCommand(sb.ToString());
			cmd.Parameters.AddWithValue("@code", code ?? string.Empty);
			await Task.Run(() => clsDBProcess.DBExec(cmd, true, false));
		}
		/// <summary>
		/// Single-column form of the method above; the value is written as an N'' Unicode literal.
		/// </summary>
		public static async Task InsertOrUpdateWhatsAppAddressFlow(string code, KeyValuePair<string, string> pair)
		{
			var sb = new StringBuilder();
			sb.AppendLine($"IF (SELECT TOP 1 1 FROM WhatsAppAddressFlow WHERE CUSTOMER_CODE = '{Esc(code)}') = '1'");
			sb.AppendLine("BEGIN");
			sb.AppendLine("UPDATE WhatsAppAddressFlow SET");
			sb.AppendLine($"[{EscName(pair.Key)}] = N'{Esc(pair.Value)}'");
			sb.AppendLine("WHERE CUSTOMER_CODE = @code");
			sb.AppendLine("END");
			sb.AppendLine("ELSE");
			sb.AppendLine("BEGIN");
			sb.AppendLine($"INSERT INTO WhatsAppAddressFlow (CUSTOMER_CODE, [{EscName(pair.Key)}])");
			sb.AppendLine("VALUES (");
			sb.AppendLine($"'{Esc(code)}'");
			sb.AppendLine($", N'{Esc(pair.Value)}'");
			sb.AppendLine(")");
			sb.AppendLine("END");
			var cmd = new System.Data.SqlClient.SqlCommand(sb.ToString());
			cmd.Parameters.AddWithValue("@code", code ?? string.Empty);
			await Task.Run(() => clsDBProcess.DBExec(cmd, true, false));
		}

		/// <summary>
		/// Synchronous read; the returned array holds Address, City and Zip in that order.
		/// </summary>
		public static string[] GetAddress(string customer_code)
		{
			var sb = new StringBuilder();
			sb.AppendLine("SELECT TOP 1 Address, City, Zip FROM WhatsAppAddressFlow");
			sb.AppendLine($"WHERE CUSTOMER_CODE = '{Esc(customer_code)}'");
			return clsDBProcess.DBSelectOneRow(sb.ToString(), true);
		}


		public static async Task ClearAddress(string customer_code)
		{
			var sb = new StringBuilder();
			sb.AppendLine("DELETE FROM WhatsAppAddressFlow");
			sb.AppendLine($"WHERE CUSTOMER_CODE = '{Esc(customer_code)}'");
			// Deletes every row for the code, so the next InsertOrUpdateWhatsAppAddressFlow starts
			// a new row.
			await clsDBProcess.DBExecAsync(sb.ToString(), true, false);
		}

		/// <summary>
		/// The first SELECT returns items with no active size, using the item code as ProductCode
		/// and NULL size columns. The second returns one row per active size, with ProductCode
		/// item|size; item 200 with sizes S and L gives 200|S and 200|L. Only the first branch
		/// filters on ITEMTYPE = 0, and UNION removes duplicate rows.
		/// </summary>
		public static DataTable GetMetaPOPsMenu()
		{
			DataTable result = new DataTable();
			var sb = new StringBuilder();
			sb.AppendLine("SELECT I.ITEM_CODE AS ProductCode , I.ITEM_CODE,NULL AS SizeCode, NULL AS SizeName, I.NAME1 AS ItemName, G.CATEGORY_NAME AS CategoryName, I.PRICE AS PRICE, T.Id as TaxId, T.Rate, I.TaxType, I.DELIVERYPRICE, I.NAME2 AS ItemName2, D.NAME AS UnitName, I.PICTURE,I.AwsImgUrl");
			sb.AppendLine("FROM ITEM I");
			sb.AppendLine("INNER JOIN ITEM_CATEGORY G ON G.CATEGORY_CODE = I.CATEGORY_CODE");
			sb.AppendLine("LEFT JOIN TAXES T ON T.Id = I.TaxId");
			// The unit name is matched by concatenating BASH_CODE with BASD_CODE cast to text and
			// comparing that to I.UNIT.
			sb.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE+CAST(D.BASD_CODE AS CHAR) = I.UNIT");
			sb.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND I.HIDE=0 AND I.ITEMTYPE = 0 AND I.ITEM_CODE NOT IN (SELECT ItemCode FROM ITEM_SIZE WHERE Active = '1') AND I.ITEM_CODE <> '100000'");
			sb.AppendLine("");
			sb.AppendLine("UNION");
			sb.AppendLine("");
			sb.AppendLine("SELECT I.ITEM_CODE+'|'+S.SizeCode AS ProductCode,I.ITEM_CODE, S.SizeCode, D.NAME AS SizeName, I.NAME1 AS ItemName, G.CATEGORY_NAME AS CategoryName, I.PRICE AS PRICE, T.Id as TaxId, T.Rate, I.TaxType, I.DELIVERYPRICE, I.NAME2 AS ItemName2, U.NAME AS UnitName, I.PICTURE, I.AwsImgUrl");
			sb.AppendLine("FROM ITEM I");
			sb.AppendLine("INNER JOIN ITEM_CATEGORY G ON G.CATEGORY_CODE = I.CATEGORY_CODE");
			sb.AppendLine("INNER JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
			sb.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS CHAR) = S.SizeCode");
			sb.AppendLine("LEFT JOIN BAS_D U ON U.BASH_CODE + CAST(U.BASD_CODE AS CHAR) = I.UNIT");
			sb.AppendLine("LEFT JOIN TAXES T ON T.Id = I.TaxId");
			sb.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND I.HIDE=0 AND I.ITEM_CODE <> '100000'");
			sb.AppendLine("");
			// The rows are loaded into the new DataTable, which is returned to the caller.
			clsDBProcess.DBSelect(sb.ToString(), result);
			return result;
		}
	}
}
