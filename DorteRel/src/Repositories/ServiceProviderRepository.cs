/*
 * Persists and reports on service providers in SQL Server by building SQL text and running it
 * through clsDBProcess. Each provider is a SERVICE_PROVIDER row linked to two BAS_D rows. One is a
 * 'PY' pay account whose code is stored in AccountCode. The other is a 'BL' main-screen button
 * whose FILED4 holds the provider code. Insert, update and toggle methods keep all three rows in
 * step, so their statement order matters. The reporting methods combine sales, payment and
 * SALE_SERVICE_PROVIDER charge rows for a date range into a settlement balance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Exceptions;
using DorteRel.Helper;
using Models;
using Models.CSharp;
using Models.OPERTATING.Settings;

namespace DorteRel.Repositories
{
    public class ServiceProviderRepository : BaseRepository
    {
        /// <summary>
        /// Creates the provider in two round trips and returns the new SPROVIDER_CODE. The first
        /// creates the 'PY' pay account, and its output becomes AccountCode. The second inserts the
        /// provider with that AccountCode and then sets its order-type flags. The account must
        /// exist first, because the second statement writes its code. Any failure in either step is
        /// rethrown as DataProcessException.
        /// </summary>
        public static string InsertServiceProvider(ServiceProvider serviceProvider)
        {
            try
            {
                //INSERT REQUIRED DATA
                StringBuilder s = new StringBuilder();
                s.AppendLine("INSERT INTO BAS_D(BASH_CODE,BASD_CODE,[NAME],HIDE,NAME2)");
                //Output Account Code
                s.AppendLine("OUTPUT INSERTED.BASH_CODE + CONVERT(varchar,INSERTED.BASD_CODE)");
                // Takes the next pay-account number in the 500–599 band, starting at 500 when the
                // band is empty. For example, if the highest is PY512, the new row is PY513. The
                // OUTPUT clause returns the concatenated code, such as "PY513", which becomes
                // AccountCode.
                s.AppendLine("SELECT 'PY', ISNULL(MAX(BASD_CODE)+1, 500), N'" + serviceProvider.Name.ToSqlString() + "',0,N'" + serviceProvider.Name.ToSqlString() + "' FROM BAS_D WHERE BASH_CODE='PY' AND BASD_CODE BETWEEN 500 AND 599");
                serviceProvider.AccountCode = clsDBProcess.DBSelect(s.ToString(), true);
                
                //INSERT SERVICE_PROVIDER
                StringBuilder commandString = new StringBuilder();
                commandString.AppendLine("  DECLARE @code varchar(max)");
                // Takes the next provider code below 9000, starting at 1000 when none exist. For
                // example, if the highest is 1004, @code becomes 1005. Codes of 9000 and above are
                // left out of the MAX, so they do not push the sequence.
                commandString.AppendLine("  set @code = \t(SELECT ISNULL(MAX(SPROVIDER_CODE) + 1, 1000) FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE < 9000)");
                commandString.AppendLine(" INSERT INTO SERVICE_PROVIDER");
                commandString.AppendLine("(");
                commandString.AppendLine("SPROVIDER_CODE, NAME, Percentage, CreditPercent, DebitPercent, CashPercent, ChargeCollector");
                commandString.AppendLine(", DelCharge, RefundProcessor, AccountCode, HIDE, Deliverect_LinkID, TAXType, AmountType");
                commandString.AppendLine(")");
                commandString.AppendLine(" OUTPUT Inserted.SPROVIDER_CODE");
                commandString.AppendLine(" VALUES");
                commandString.AppendLine(" (");
                commandString.AppendLine("   @code");
                commandString.AppendLine(" , N'" + serviceProvider.Name.ToSqlString() + "'");
                // The enum members are cast to int, so the stored values are their numeric codes.
                // The percent and charge values are written as quoted literals and left to SQL
                // Server to convert.
                commandString.AppendLine($",'{serviceProvider.Percent}','{serviceProvider.CreditPercent}','{serviceProvider.DebitPercent}','{serviceProvider.CashPercent}','{(int)serviceProvider.chargeCollector}','{serviceProvider.DelCharge}','{(int)serviceProvider.Refunder}','{serviceProvider.AccountCode}'");
                commandString.AppendLine(" , 0");
                commandString.AppendLine(" , '" + serviceProvider.DeliverectLinkID.ToSqlString() + "'");
                commandString.AppendLine($" , '{serviceProvider.TaxType}', '{(int)serviceProvider.AmountType}'");
                commandString.AppendLine(" )");
                commandString.AppendLine("");
                // Runs in the same batch after the INSERT and reuses @code, so the order-type
                // flags land on the row just created.
                commandString.AppendLine("UPDATE SERVICE_PROVIDER");
                commandString.AppendLine($"SET DINEIN='{serviceProvider.DineIn}', TAKEOUT='{serviceProvider.TakeOut}', EATIN='{serviceProvider.EatIn}', DELIVERY='{serviceProvider.Delivery}', DRIVETHRU='{serviceProvider.DriveThru}', CATERING='{serviceProvider.Catering}'");
                commandString.AppendLine("WHERE SPROVIDER_CODE = @code");
                return clsDBProcess.DBSelect(commandString.ToString(), true);
            }
            catch
            {
                throw new DataProcessException("Error while inserting service provider");
            }
        }

        /// <summary>
        /// Rewrites an existing provider, identified by SPCode, together with its pay account and
        /// main-screen button, in a single batch. If the provider has no AccountCode, a new 'PY'
        /// account is created first and linked, so the later BAS_D join can find it.
        /// </summary>
        public static void UpdateServiceProvider(ServiceProvider serviceProvider)
        {
            StringBuilder commandString = new StringBuilder();
            
            //In case the provider doesn't exist in BAS_D table then add it
            if (string.IsNullOrWhiteSpace(GetServiceProviderPayAccount(serviceProvider.SPCode)))
            {
                StringBuilder sp = new StringBuilder();
                // Uses the same next-number rule as InsertServiceProvider: the highest PY code in
                // 500–599 plus one, or 500 when the band is empty.
                sp.AppendLine("INSERT INTO BAS_D(BASH_CODE,BASD_CODE,[NAME],HIDE,NAME2)");
                //Output Account Code
                sp.AppendLine("OUTPUT INSERTED.BASH_CODE + CONVERT(varchar,INSERTED.BASD_CODE)");
                sp.AppendLine("SELECT 'PY', ISNULL(MAX(BASD_CODE)+1, 500), N'" + serviceProvider.Name.ToSqlString() + "',0,N'" + serviceProvider.Name.ToSqlString() + "' FROM BAS_D WHERE BASH_CODE='PY' AND BASD_CODE BETWEEN 500 AND 599");
                serviceProvider.AccountCode = clsDBProcess.DBSelect(sp.ToString(), true);
                // Appended ahead of the main UPDATE and the BAS_D join. The join matches on
                // AccountCode, so the new account must be linked before it runs, or its name and
                // hide flag would not be set.
                commandString.AppendLine("UPDATE SERVICE_PROVIDER SET AccountCode = @accountCode WHERE SPROVIDER_CODE = @code");
            }

            commandString.AppendLine("UPDATE SERVICE_PROVIDER");
            commandString.AppendLine("SET NAME = @name,Percentage = @Percent,CreditPercent=@CreditPercent,CashPercent=@CashPercent,ChargeCollector=@ChargeCollector");
            commandString.AppendLine(",DelCharge=@DelCharge,RefundProcessor=@RefundProcessor, DebitPercent=@DebitPercent, HIDE = @hide, Deliverect_LinkID = @Deliverect_LinkID");
            commandString.AppendLine(",DINEIN=@Dinein, TAKEOUT=@Takeout, EATIN=@Eatin, DELIVERY=@Delivery, DRIVETHRU=@Drivethru, CATERING=@Catering ");
            commandString.AppendLine(",TAXType = @taxType, AmountType=@AmountType");
            commandString.AppendLine("WHERE SPROVIDER_CODE = @code ");
            commandString.AppendLine();
            // Renames the linked 'PY' account and sets its hide flag from @hideBTN. The join is on
            // the concatenated code, for example AccountCode 'PY513' matching BASH_CODE 'PY' with
            // BASD_CODE 513.
            commandString.AppendLine("UPDATE B");
            commandString.AppendLine("SET [NAME]=@name, NAME2=@name, hide= @hideBTN");
            commandString.AppendLine("FROM BAS_D B");
            commandString.AppendLine("INNER JOIN SERVICE_PROVIDER S ON S.AccountCode=B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)");
            commandString.AppendLine("WHERE S.SPROVIDER_CODE=@code AND B.BASH_CODE='PY'");
            // Keeps the main-screen 'BL' button label in step with the provider name. FILED4 holds
            // the provider code that AddMainScreenButton stored there.
            commandString.AppendLine("UPDATE BAS_D SET NAME = N'" + serviceProvider.Name.ToSqlString() + "' WHERE BASH_CODE = 'BL' and FILED4 = @code ");

            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@code", SqlDbType.NVarChar).Value = serviceProvider.SPCode.ToSqlString();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = serviceProvider.Name.ToSqlString() ?? (object) DBNull.Value;
            cmd.Parameters.AddWithValue("@Percent", SqlDbType.Float).Value = serviceProvider.Percent;
            cmd.Parameters.AddWithValue("@CreditPercent", SqlDbType.Float).Value = serviceProvider.CreditPercent;
            cmd.Parameters.AddWithValue("@DebitPercent", SqlDbType.Float).Value = serviceProvider.DebitPercent;
            cmd.Parameters.AddWithValue("@CashPercent", SqlDbType.Float).Value = serviceProvider.CashPercent;
            cmd.Parameters.AddWithValue("@ChargeCollector", SqlDbType.Int).Value = (int)serviceProvider.chargeCollector;
            cmd.Parameters.AddWithValue("@DelCharge", SqlDbType.Decimal).Value = serviceProvider.DelCharge;
            cmd.Parameters.AddWithValue("@RefundProcessor", SqlDbType.Int).Value = (int)serviceProvider.Refunder;
            cmd.Parameters.AddWithValue("@hide", SqlDbType.NVarChar).Value = serviceProvider.Hide?1:0;
            cmd.Parameters.AddWithValue("@Deliverect_LinkID", SqlDbType.VarChar).Value = serviceProvider.DeliverectLinkID.ToSqlString() ?? "";
            cmd.Parameters.AddWithValue("@Dinein", SqlDbType.Int).Value = serviceProvider.DineIn;
            cmd.Parameters.AddWithValue("@Takeout", SqlDbType.Int).Value = serviceProvider.TakeOut;
            cmd.Parameters.AddWithValue("@Eatin", SqlDbType.Int).Value = serviceProvider.EatIn;
            cmd.Parameters.AddWithValue("@Delivery", SqlDbType.Int).Value = serviceProvider.Delivery;
            cmd.Parameters.AddWithValue("@Drivethru", SqlDbType.Int).Value = serviceProvider.DriveThru;
            cmd.Parameters.AddWithValue("@Catering", SqlDbType.Int).Value = serviceProvider.Catering;
            cmd.Parameters.AddWithValue("@taxType", SqlDbType.Int).Value = serviceProvider.TaxType;
            cmd.Parameters.AddWithValue("@AmountType", SqlDbType.Int).Value = (int) serviceProvider.AmountType;
            cmd.Parameters.AddWithValue("@accountCode", SqlDbType.VarChar).Value = serviceProvider.AccountCode ?? (object)DBNull.Value;
           
            // A provider with no enabled order type has nothing to offer. Its pay account is
            // therefore always hidden, whatever the Hide setting. Otherwise the account follows
            // Hide.
            if (serviceProvider.DineIn == 0 &&
                serviceProvider.TakeOut == 0 &&
                serviceProvider.EatIn == 0 &&
                serviceProvider.Delivery == 0 &&
                serviceProvider.DriveThru == 0 &&
                serviceProvider.Catering == 0)
            {
                cmd.Parameters.AddWithValue("@hideBTN", SqlDbType.NVarChar).Value = 1;
            }
            else
            {
                cmd.Parameters.AddWithValue("@hideBTN", SqlDbType.NVarChar).Value = Convert.ToInt16(serviceProvider.Hide);
            }
            cmd.CommandText = commandString.ToString();
            clsDBProcess.DBExec(cmd);
        }

        /// <summary>
        /// Adds a main-screen 'BL' button for a provider looked up by name, only when none exists
        /// yet for that code. Calling it again for the same provider changes nothing.
        /// </summary>
        public static void AddMainScreenButton(string ProviderName)
        {
            var providerCode = GetServiceProviderCodeByName(ProviderName);
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine("IF (SELECT COUNT(*) FROM BAS_D WHERE FILED4 = '"+ providerCode +"' AND BASH_CODE = 'BL') < 1");
            commandString.AppendLine("BEGIN");
            commandString.AppendLine("    DECLARE @NewBasdCode Int");
            // Button numbers start above 900. With no buttons the first gets 901. With 905 as the
            // highest, the next gets 906.
            commandString.AppendLine("    SET @NewBasdCode =\tisnull ((select max(BASD_CODE) From BAS_D where (BASD_CODE between 900 and 999) and bash_code = 'BL') , 900)");
            commandString.AppendLine("    INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, FILED4)");
            commandString.AppendLine("    VALUES ('BL', @NewBasdCode+1, N'"+ ProviderName.ToSqlString() +"', 0, '"+providerCode+"')");
            commandString.AppendLine("END");
            clsDBProcess.DBExec(new SqlCommand(commandString.ToString()));
        }

        /// <summary>
        /// Hides the provider, its pay account and its button when Delete is true, and shows all
        /// three when it is false. AccountCode must be the concatenated BASH_CODE+BASD_CODE form,
        /// such as "PY513", to match the second statement.
        /// </summary>
        public static void ToggleServiceProvider(string providerCode, string AccountCode, bool Delete)
        {
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine(string.Format("UPDATE SERVICE_PROVIDER SET HIDE = '{0}' WHERE SPROVIDER_CODE='{1}'", Convert.ToInt16(Delete), providerCode.ToSqlString()));
            commandString.AppendLine(string.Format("UPDATE BAS_D SET HIDE='{0}' WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='{1}'", Convert.ToInt16(Delete), AccountCode.ToSqlString()));
            commandString.AppendLine(string.Format("UPDATE BAS_D SET HIDE='{0}' WHERE FILED4 = '{1}' AND BASH_CODE='BL'", Convert.ToInt16(Delete), providerCode.ToSqlString()));
            clsDBProcess.DBExec(commandString.ToString(), true, false);
        }

        /// <summary>
        /// Shows or hides only the main-screen button of the provider whose code is spCode.
        /// HideValue true stores 1.
        /// </summary>
        public static void SetBtnHideValue(string spCode, bool HideValue)
        {
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine(string.Format("UPDATE BAS_D SET HIDE='{0}' WHERE FILED4 = '{1}' AND BASH_CODE='BL'", Convert.ToInt16(HideValue), spCode.ToSqlString()));
            clsDBProcess.DBExec(commandString.ToString(), true, false);
        }

        /// <summary>
        /// Returns the provider code whose NAME matches exactly. An empty or whitespace result is
        /// returned as null.
        /// </summary>
        public static string GetServiceProviderCodeByName(string name)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT SPROVIDER_CODE FROM SERVICE_PROVIDER ");
            query.AppendLine($"WHERE NAME = N'{name.ToSqlString()}'");

            string providerCode = clsDBProcess.DBSelect(query.ToString(), true);

            if (!string.IsNullOrWhiteSpace(providerCode))
            {
                return providerCode;
            }
            return null;
        }

        /// <summary>
        /// Builds one reporting batch for a provider over a date range. From and To are parsed and
        /// turned into yyyyMMdd strings to compare with HDATE. The result is a single row with
        /// totals per payment route, the order count, delivery charges and any settlement recorded
        /// for an overlapping range. An empty table means the provider had no matching orders.
        /// </summary>
        public static DataTable ServiceProviderPayBal(string From,string To,string ProviderCode) {

            StringBuilder query = new StringBuilder();
            string from = clsUtil.str2datetime(From).ToString("yyyyMMdd");
            string to = clsUtil.str2datetime(To).ToString("yyyyMMdd");
            ProviderCode = ProviderCode.ToSqlString();

            query.AppendLine("DECLARE @LocalPayment DECIMAL(18, 5);");
            query.AppendLine("DECLARE @CreditPayment DECIMAL(18, 5);");
            query.AppendLine("DECLARE @DebitPayment DECIMAL(18, 5);");
            query.AppendLine("DECLARE @SPCashPayment DECIMAL(18, 5);");
            query.AppendLine();
            // The later NOT IN filters read #ExList. This block must therefore come before the
            // payment queries that use it.
            query.AppendLine(ReportsRepository.ExcludeCancelledPayment($"'{from}'", $"'{to}'", "HDATE"));
            query.AppendLine();
            // Local payments are those made to a pay type other than the provider's own account.
            // Amounts are converted by CurrencyConvRate, defaulting to 1; for example, APPAMT 50
            // at rate 2 counts as 25.
            query.AppendLine($"SELECT @LocalPayment = SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) FROM SALE_H SH ");
            query.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            query.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            query.AppendLine($"WHERE SH.HDATE BETWEEN '{from}' AND '{to}' AND PAY_TYPE!=SP.AccountCode");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine();
            query.AppendLine($"SELECT @CreditPayment = SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) FROM SALE_H SH ");
            query.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            query.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            // $"'{1}'" inserts the integer 1, so the SQL reads PAID='1' AND PAYCARD='1'. The
            // credit, debit and cash queries differ only in the PAYCARD value, 1, 2 or 3, and all
            // require payment to the provider's own account.
            query.AppendLine($"WHERE SH.HDATE BETWEEN '{from}' AND '{to}' AND SH.PAID='{1}' AND SH.PAYCARD='{1}' AND PAY_TYPE=SP.AccountCode");
            query.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            query.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine();
            query.AppendLine($"SELECT @DebitPayment = SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) FROM SALE_H SH ");
            query.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            query.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            query.AppendLine($"WHERE SH.HDATE BETWEEN '{from}' AND '{to}' AND SH.PAID='{1}' AND SH.PAYCARD='{2}' AND PAY_TYPE=SP.AccountCode");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            query.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");

            query.AppendLine($"SELECT @SPCashPayment = SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) FROM SALE_H SH ");
            query.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            query.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            query.AppendLine($"WHERE SH.HDATE BETWEEN '{from}' AND '{to}' AND SH.PAID='{1}' AND SH.PAYCARD='{3}' AND PAY_TYPE=SP.AccountCode");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            query.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");

            query.AppendLine();
            // When ChargeCollector is 1, delivery charges come from the orders' SALE_DEL rows.
            // Otherwise the provider's flat DelCharge is summed once per joined row. For example,
            // a flat 5 over 10 rows gives 50.
            query.AppendLine($"SELECT ROUND(ISNULL(SUM(SA.PayAmount),0),{Util.Round}) TotalAmount,CASE WHEN SP.ChargeCollector=1 THEN ISNULL(SUM(DL.DEL_CHARGE),0) ELSE ISNULL(SUM(SP.DelCharge),0) END DelCharge,");
            query.AppendLine($"ROUND(@LocalPayment,{Util.Round}) LocalPayment,ROUND(@CreditPayment,{Util.Round}) CreditPayment,ROUND(@DebitPayment,{Util.Round}) DebitPayment,ROUND(@SPCashPayment,{Util.Round}) SPCashPayment,COUNT(SH.HDATE) OrdersCount,SP.SPROVIDER_CODE");
            query.AppendLine("INTO #Result FROM SALE_H SH");
            query.Append(ReportsRepository.PaidOrdersJoin());
            query.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            query.AppendLine("LEFT JOIN SALE_DEL DL ON DL.HDATE=SH.HDATE AND DL.HNO=SH.HNO");
            query.AppendLine("WHERE SH.HDATE BETWEEN '" + from + "' AND '" + to + "'");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine("GROUP BY SP.SPROVIDER_CODE,SP.ChargeCollector");
            query.AppendLine();
            query.AppendLine($"SELECT R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment,R.OrdersCount,R.SPROVIDER_CODE,ROUND(ISNULL(SUM(PA.APPAMT),0),{Util.Round}) Settlement");
            query.AppendLine("FROM #Result R");
            // A settlement row counts when its range overlaps the report range, that is, when it
            // starts on or before To and ends on or after From. A settlement covering days 5–10 is
            // included in a report for days 1–7. With no such rows, Settlement is 0.
            query.AppendLine("LEFT JOIN SPROVIDER_AC PA ON (PA.RangeFrom <= '" + to + "' AND PA.RangeTo >= '" + from + "') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            query.AppendLine("AND R.SPROVIDER_CODE='" + ProviderCode + "'");
            query.AppendLine("GROUP BY R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment,R.OrdersCount,R.SPROVIDER_CODE");
            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dataTable, true, true);
            return dataTable;


        }
        /// <summary>
        /// Finds the visible provider whose link ID equals channelLink. Hidden providers are
        /// skipped, and an empty result is returned as null.
        /// </summary>
        internal static string GetServiceProviderCodeByDeliverectLinkId(string channelLink)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT SPROVIDER_CODE FROM SERVICE_PROVIDER ");
            query.AppendLine($"WHERE Deliverect_LinkID = '{channelLink.ToSqlString()}' AND HIDE = 0");

            string providerCode = clsDBProcess.DBSelect(query.ToString(), true);

            if (!string.IsNullOrWhiteSpace(providerCode))
            {
                return providerCode;
            }
            return null;
        }
        /// <summary>
        /// Loads every SPROVIDER_AC row whose HDATE falls in the range into ServiceProviderTenderID
        /// objects. The first five values come from the key and pay-type columns, and the amount,
        /// cash box, POS and range columns are copied as well.
        /// </summary>
        public static IReadOnlyList<ServiceProviderTenderID> GetServiceProviderAC(DateTime from, DateTime to)
        {
            var spACs = new List<ServiceProviderTenderID>();
            var dt = new DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM SPROVIDER_AC WHERE HDATE BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            foreach (DataRow dr in dt.Rows)
            {
                spACs.Add(new ServiceProviderTenderID(dr["HDATE"].ToString(), dr["HNO"].ToString(), dr["SNO"].ToString(), dr["SPROVIDER_CODE"].ToString(), dr["PAY_TYPE"].ToString())
                {
                    PaidAmount = dr["APPAMT"].ToString().str2float(),
                    RegDate = clsUtil.str2datetime(dr["REG_DATE"]?.ToString()),
                    CashBox = dr["CASHBOX"].ToString(),
                    PosID = dr["POS_ID"].ToString(),
                    RangeFrom = dr["RangeFrom"].ToString(),
                    RangeTo = dr["RangeTo"].ToString()
                });
            }
            return spACs.ToList();
        }

        /// <summary>
        /// Renames the pay account and copies the provider's hide flag to it. The account is found
        /// by its concatenated code, so AccountCode must already be set.
        /// </summary>
        public static void UpdateServiceProviderAccount(ServiceProvider serviceProvider)
        {
            StringBuilder commandString = new StringBuilder();
            commandString.AppendLine(string.Format("UPDATE BAS_D SET NAME=N'{0}',HIDE='{1}',NAME2=N'{2}' WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='{3}'", serviceProvider.Name.ToSqlString(), Convert.ToInt16(serviceProvider.Hide), serviceProvider.Name.ToSqlString(), serviceProvider.AccountCode.ToSqlString()));
            clsDBProcess.DBExec(commandString.ToString(), true, false);
        }

        /// <summary>
        /// Maps each visible 'PY' account that belongs to a provider from its code, such as
        /// "PY513", to its name. If two providers share one AccountCode, the join returns duplicate
        /// keys and ToDictionary throws.
        /// </summary>
        public static Dictionary<string, string> GetAllServicePaymentsMethods()
        {
            DataTable serviceProvider = new DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) AS CODE, D.NAME FROM BAS_D D");
            query.AppendLine("INNER JOIN SERVICE_PROVIDER P ON P.AccountCode = D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR)");
            query.AppendLine("WHERE D.BASH_CODE = 'PY' AND D.HIDE = 0");
            clsDBProcess.DBSelect(query.ToString(), serviceProvider, true, true);
            return serviceProvider.Rows.OfType<DataRow>().ToDictionary(o => o["CODE"].ToString(), o => o["NAME"].ToString());
        }

        public static string GetServiceProviderPayAccount(string sProviderCode)
        {
            return clsDBProcess.DBSelect("SELECT AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '" + sProviderCode.ToSqlString() + "'", true);
        }

        public static string GetNameByServiceProvider(string sProviderCode)
        {
            return clsDBProcess.DBSelect("SELECT Name FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '" + sProviderCode.ToSqlString() + "'", true);
        }

        /// <summary>
        /// Returns the first SERVICE_PROVIDER row for the code, or null when none exists.
        /// GetServiceProviderTenderData uses the null case to reject unknown providers.
        /// </summary>
        public static DataRow GetServiceProviderRecord(string sProviderCode)
        {
            DataTable serviceProvider = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '" + sProviderCode.ToSqlString() + "'", serviceProvider, true, true);
            return serviceProvider.Rows.OfType<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Returns one charge row per PAYCARD value for paid orders settled to the provider's own
        /// account. Each rate is the base Percentage plus the card-specific percent, or the base
        /// alone for other PAYCARD values. For example, sales of 100 on PAYCARD 1 with Percentage
        /// 0.1 and CreditPercent 0.02 give a Charge of 12.
        /// </summary>
        public static DataTable GetPaidOrdersCharge(string rangeFrom, string rangeTo, string sProviderCode)
        {
            rangeFrom = rangeFrom.ToSqlString();
            rangeTo = rangeTo.ToSqlString();
            sProviderCode = sProviderCode.ToSqlString();
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @round int");
            query.AppendLine($"SET @round = {Util.Round}");
            // Builds #ExList for the exclusion filter further down; it must stay ahead of that
            // filter.
            query.AppendLine(ReportsRepository.ExcludeCancelledPayment($"'{rangeFrom}'", $"'{rangeTo}'", "HDATE"));
            query.AppendLine();
            query.AppendLine($"SELECT SH.PAYCARD, ROUND(SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) * CASE WHEN SH.PAYCARD = '{1}' THEN SP.Percentage + SP.CreditPercent");
            query.AppendLine($"\t\t\t\t\t\t\tWHEN SH.PAYCARD = '{2}' THEN SP.Percentage + SP.DebitPercent");
            query.AppendLine($"\t\t\t\t\t\t\tWHEN SH.PAYCARD = '{3}' THEN SP.Percentage + SP.CashPercent");
            query.AppendLine("\t\t\t\t\t\t\tELSE SP.Percentage END, @round) As Charge");
            query.AppendLine($"FROM SALE_H SH ");
            query.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            query.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            query.AppendLine($"WHERE SH.HDATE BETWEEN '{rangeFrom}' AND '{rangeTo}' AND SH.PAID='{1}' AND PAY_TYPE=SP.AccountCode");
            query.AppendLine("AND SP.SPROVIDER_CODE='" + sProviderCode + "'");
            query.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            query.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            query.AppendLine($"GROUP BY SH.PAYCARD, SP.Percentage, SP.CreditPercent, SP.DebitPercent, SP.CashPercent");
            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dataTable, true, true);
            return dataTable;
        }

        /// <summary>
        /// Combines the ServiceProviderPayBal totals with the SALE_SERVICE_PROVIDER charges for the
        /// same range into one ServiceProviderData. An unknown provider throws. No payment row, or
        /// no charge row, returns an empty ServiceProviderData. The payment totals are rounded to
        /// Util.Round places with midpoint away from zero, and the charge sums are left unrounded.
        /// </summary>
        public static ServiceProviderData GetServiceProviderTenderData(string rangeFrom, string rangeTo, string sProviderCode)
        {
            if (GetServiceProviderRecord(sProviderCode) == null)
            {
                throw new Exception("No service provider found");
            }
            DataRow row = ServiceProviderPayBal(rangeFrom, rangeTo, sProviderCode).Rows.OfType<DataRow>().FirstOrDefault();
            if (row == null)
            {
                return new ServiceProviderData();
            }

            string from = clsUtil.str2datetime(rangeFrom).ToString("yyyyMMdd");
            string to = clsUtil.str2datetime(rangeTo).ToString("yyyyMMdd");

            StringBuilder query = new StringBuilder();
            // Sums the stored per-order charges, grouped by paid state, payment card and charge
            // collector, so the code below can split them by those values.
            query.AppendLine("SELECT SUM(SPS.OrderCharge) OrdersCharge, SUM(SPS.DeliveryCharge) DeliveryCharge, SUM(SPS.CashCharge) CashCharge");
            query.AppendLine(", SUM(SPS.CreditCharge) CreditCharge, SUM(SPS.DebitCharge) DebitCharge, SUM(SPS.TotalCharge) TotalCharge");
            query.AppendLine(", H.PAID, H.PAYCARD, SPS.ChargeCollector");
            query.AppendLine("FROM SALE_SERVICE_PROVIDER SPS");
            query.AppendLine("INNER JOIN SALE_H H ON H.HDATE=SPS.HDATE AND H.HNO=SPS.HNO");
            query.AppendLine("WHERE SPS.HDATE BETWEEN '" + from + "' AND '" + to + "' AND SPS.SPROVIDER_CODE='" + sProviderCode.ToSqlString() + "'");
            query.AppendLine("GROUP BY H.PAID, H.PAYCARD, SPS.ChargeCollector");
            DataTable salesDT = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), salesDT, true, true);

            if (salesDT == null || salesDT.Rows.Count == 0)
            {
                return new ServiceProviderData();
            }

            int ordersCount = clsUtil.str2int32(row["OrdersCount"]?.ToString());
            double totalAmount = Math.Round(clsUtil.str2float(row["TotalAmount"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double localPay = Math.Round(clsUtil.str2float(row["LocalPayment"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double creditPay = Math.Round(clsUtil.str2float(row["CreditPayment"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double debitPay = Math.Round(clsUtil.str2float(row["DebitPayment"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double spCashPay = Math.Round(clsUtil.str2float(row["SPCashPayment"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double delCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["DeliveryCharge"].str2float()).DefaultIfEmpty().Sum();
            double settlement = Math.Round(clsUtil.str2float(row["Settlement"]?.ToString(), false), Util.Round, MidpointRounding.AwayFromZero);
            double providerCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["OrdersCharge"].str2float()).DefaultIfEmpty().Sum();
            // Only cash charges on paid orders count as local-pay charges. The spCashPayCharge two
            // lines below sums cash charges across all rows.
            double localPayCharge = salesDT.Rows.OfType<DataRow>().Where(m => m["PAID"].str2int32() == 1).Select(m => m["CashCharge"].str2float()).DefaultIfEmpty().Sum();
            double creditPayCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["CreditCharge"].str2float()).DefaultIfEmpty().Sum();
            double debitPayCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["DebitCharge"].str2float()).DefaultIfEmpty().Sum();
            double spCashPayCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["CashCharge"].str2float()).DefaultIfEmpty().Sum();
            double totalCharge = salesDT.Rows.OfType<DataRow>().Select(m => m["TotalCharge"].str2float()).DefaultIfEmpty().Sum();

            double unpaidOrdersCharge = salesDT.Rows.OfType<DataRow>().Where(m => m["PAID"].str2int32() == 0).Select(m => m["TotalCharge"].str2float()).DefaultIfEmpty().Sum();
            double paidOrdersCharge = salesDT.Rows.OfType<DataRow>().Where(m => m["PAID"].str2int32() == 1).Select(m => m["TotalCharge"].str2float()).DefaultIfEmpty().Sum();

            // Orders paid through the provider are the credit, debit and provider-cash totals.
            // Local payments count as paid by the restaurant.
            double totalOrdersPaidByServiceProvider = creditPay + debitPay + spCashPay;
            double totalOrdersPaidByRestaurant = localPay;
            // Owed to the provider: charges on unpaid orders plus delivery charges on rows with
            // ChargeCollector 0. Receivable: provider-collected payments minus the charges on paid
            // orders.
            double amountToPaidToProvider = unpaidOrdersCharge + salesDT.Rows.OfType<DataRow>().Where(m => m["ChargeCollector"].str2int32() == 0).Select(m => m["DeliveryCharge"].str2float()).DefaultIfEmpty().Sum();
            double amountToBeReceivedFromProvider = totalOrdersPaidByServiceProvider - paidOrdersCharge;
            // For example, with 30 in unpaid charges and 10 in delivery, 40 is owed to the
            // provider. With 200 collected by the provider and 20 in paid-order charges, 180 is
            // receivable. A settlement of 50 then gives a balance of 40 − 180 − 50 = −190.
            double balance = Math.Round(amountToPaidToProvider - amountToBeReceivedFromProvider - settlement, Util.Round, MidpointRounding.AwayFromZero);
            return new ServiceProviderData
            {
                OrdersCount = ordersCount,
                TotalAmount = totalAmount,
                LocalPay = localPay,
                CreditPay = creditPay,
                DebitPay = debitPay,
                SPCashPay = spCashPay,
                DelCharge = delCharge,
                Sattlement = settlement,
                ProviderCharge = providerCharge,
                LocalPayCharge = localPayCharge,
                CreditPayCharge = creditPayCharge,
                DebitPayCharge = debitPayCharge,
                SPCashPayCharge = spCashPayCharge,
                TotalCharge = totalCharge,
                Balance = balance,
                TotalOrdersPaidByServiceProvider = totalOrdersPaidByServiceProvider,
                TotalOrdersPaidByRestaurant = totalOrdersPaidByRestaurant,
                UnpaidOrdersCharge = unpaidOrdersCharge,
                PaidOrdersCharge = paidOrdersCharge,
                AmountToPaidToProvider = amountToPaidToProvider,
                AmountToBeReceivedFromProvider = amountToBeReceivedFromProvider
            };
        }

        /// <summary>
        /// Lists provider prices per item and size. A size-specific price wins over an item-level
        /// provider price, which wins over the item's own PRICE. For example, with base 10,
        /// provider price 12 and size price 13, ProviderPrice is 13. Without allItems, only items
        /// that have some provider price row are returned.
        /// </summary>
        public static DataTable GetServiceProviderPrices(bool allItems = false)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT I.ITEM_CODE, SI.SizeCode, COALESCE(PS.SPROVIDER_CODE, P.SPROVIDER_CODE) ProviderCode, COALESCE(PS.PRICE, P.PRICE, I.PRICE) AS ProviderPrice, spc.PRICE AS ProviderPriceCombo");
            query.AppendLine("FROM ITEM I");
            query.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=I.ITEM_CODE AND SI.Active=1");
            query.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMPRICE P ON P.ITEM_CODE=I.ITEM_CODE");
            query.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMSIZEPRICE PS ON PS.ITEM_CODE=I.ITEM_CODE AND PS.BAS_MS=SI.SizeCode");
            query.AppendLine($"LEFT JOIN SERVICE_PROVIDER_COMBOPRICE spc ON spc.ITEM_CODE=I.ITEM_CODE");
            if (!allItems)
            {
                query.AppendLine("WHERE PS.SPROVIDER_CODE IS NOT NULL OR P.SPROVIDER_CODE IS NOT NULL");
            }
            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dataTable, true, true);
            return dataTable;
        }

        /// <summary>
        /// Returns the order-type flags of every visible provider.
        /// </summary>
        public static DataTable GetAllAvailabeOrderType()
        {
            DataTable dt = new DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("select SPROVIDER_CODE, NAME, DINEIN, TAKEOUT, EATIN, DELIVERY, DRIVETHRU, CATERING");
            query.AppendLine("From SERVICE_PROVIDER");
            query.AppendLine("where HIDE = 0");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// DBSelect returns the COUNT as text, so any value other than "0" means a provider with
        /// exactly that name exists.
        /// </summary>
        public static bool IsServiceProviderExists(string serviceProviderName)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM SERVICE_PROVIDER WHERE NAME = N'" + serviceProviderName.ToSqlString() + "'", true) != "0";
        }

        public static bool IsServiceProviderItemRecordExists(string serviceProviderCode, string itemCode)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM SERVICE_PROVIDER_ITEMPRICE WHERE SPROVIDER_CODE = N'" + serviceProviderCode.ToSqlString() + "' AND ITEM_CODE = N'" + itemCode.ToSqlString() + "'", true) != "0";
        }

        public static bool IsServiceProviderComboItemRecordExists(string serviceProviderCode, string itemCode)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM SERVICE_PROVIDER_COMBOPRICE WHERE SPROVIDER_CODE = N'" + serviceProviderCode.ToSqlString() + "' AND ITEM_CODE = N'" + itemCode.ToSqlString() + "'", true) != "0";
        }

        public static bool IsServiceProviderSizeRecordExists(string serviceProviderCode, string itemCode, string sizeCode)
        {
            return clsDBProcess.DBSelect("SELECT COUNT(*) FROM SERVICE_PROVIDER_ITEMSIZEPRICE WHERE SPROVIDER_CODE = N'" + serviceProviderCode.ToSqlString() + "' AND ITEM_CODE = N'" + itemCode.ToSqlString() + "' AND BAS_MS = N'" + sizeCode.ToSqlString() + "'", true) != "0";
        }

        public static string UpdateServiceProviderChargeOnRefund(string newHdate, string newHno, string oldHdate, string oldHno)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("DECLARE @TotalAmount DECIMAL(18,5);");
            builder.AppendLine("DECLARE @OrgAmount DECIMAL(18,5);");
            builder.AppendLine("DECLARE @round INT;");
            builder.AppendLine("SELECT @round = ISNULL(FILED3, 0) FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            builder.AppendLine("SELECT @TotalAmount = TAMT FROM SALE_H WHERE HDATE = " + newHdate + " AND HNO = " + newHno);
            builder.AppendLine("SELECT @OrgAmount = TAMT FROM SALE_H WHERE HDATE = " + oldHdate + " AND HNO = " + oldHno);
            builder.AppendLine("");
            // A refund whose rounded total equals the original in absolute value is treated as
            // full. Its charges are then copied from the original sale with their signs flipped,
            // so a charge of 4 becomes −4.
            builder.AppendLine("IF (ABS(ROUND(@TotalAmount, @round)) = ABS(ROUND(@OrgAmount, @round)))");
            builder.AppendLine("BEGIN");
            builder.AppendLine("INSERT INTO SALE_SERVICE_PROVIDER(HDATE, HNO, SPROVIDER_CODE, Amount, AmountType, CreditAmount, DebitAmount, CashAmount");
            builder.AppendLine(", OrderCharge, DeliveryCharge, CashCharge, CreditCharge, DebitCharge, TotalCharge, ChargeCollector)");

            builder.AppendLine("SELECT " + newHdate + ", " + newHno + ", H.SPROVIDER_CODE, H.Amount, H.AmountType, H.CreditAmount, H.DebitAmount, H.CashAmount");
            builder.AppendLine(", H.OrderCharge*-1, H.DeliveryCharge*-1, H.CashCharge*-1, H.CreditCharge*-1, H.DebitCharge*-1, H.TotalCharge*-1, H.ChargeCollector");
            builder.AppendLine("FROM SALE_SERVICE_PROVIDER H WITH (NOLOCK)");
            builder.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=H.SPROVIDER_CODE");
            builder.AppendLine("WHERE  H.HDATE = " + oldHdate + " AND H.HNO = " + oldHno);
            builder.AppendLine("END");
            builder.AppendLine("ELSE");

            // Recalculate the charges for refund if the total amounts do not match, if refund total is different from the invoice total
            builder.AppendLine("INSERT INTO SALE_SERVICE_PROVIDER(HDATE, HNO, SPROVIDER_CODE, Amount, AmountType, CreditAmount, DebitAmount, CashAmount");
            builder.AppendLine(", OrderCharge, DeliveryCharge, CashCharge, CreditCharge, DebitCharge, TotalCharge, ChargeCollector)");

            // For a partial refund, the charges are recomputed from the refund sale's own TAMT,
            // and only for providers whose AmountType is 1 or NULL. For example, TAMT −40 with
            // Percentage 0.1, CreditPercent 0.02, PAYCARD 1 and @round 2 gives OrderCharge −4,
            // CreditCharge −0.8 and TotalCharge −4.8. Delivery is added only when ChargeCollector
            // is 1.
            builder.AppendLine("SELECT " + newHdate + ", " + newHno + ", H.SPROVIDER_CODE, SP.[Percentage], SP.AmountType, SP.CreditPercent, SP.DebitPercent, SP.CashPercent");
            builder.AppendLine(", CASE WHEN ISNULL(SP.AmountType, 1) = 1 THEN ROUND(H.TAMT * SP.[Percentage], @round) ELSE SP.[Percentage] END");
            // Delivery tax is added to the delivery charge only when DEL_CHARGE_TAX_INCLUSIVE is
            // 1. A NULL DEL_CHARGE yields 0.
            builder.AppendLine(", CASE WHEN SP.ChargeCollector = 1 THEN ISNULL(H.DEL_CHARGE + CASE WHEN H.DEL_CHARGE_TAX_INCLUSIVE = 1 THEN H.DEL_CHARGE_TAX ELSE 0 END, 0) ELSE 0 END");

            builder.AppendLine($", CASE WHEN ISNULL(SP.AmountType, 1) = 1 AND H.PAYCARD = '{3}' THEN ROUND(H.TAMT * SP.CashPercent, @round) ELSE 0 END");
            builder.AppendLine($", CASE WHEN ISNULL(SP.AmountType, 1) = 1 AND H.PAYCARD = '{1}' THEN ROUND(H.TAMT * SP.CreditPercent, @round) ELSE 0 END");
            builder.AppendLine($", CASE WHEN ISNULL(SP.AmountType, 1) = 1 AND H.PAYCARD = '{2}' THEN ROUND(H.TAMT * SP.DebitPercent, @round) ELSE 0 END");

            builder.AppendLine($", CASE WHEN ISNULL(SP.AmountType, 1) = 1 THEN ROUND(H.TAMT * (SP.[Percentage] +");
            builder.AppendLine($"\t\t\t\t\t\t\t\t  (CASE WHEN H.PAYCARD = '{1}' THEN CreditPercent");
            builder.AppendLine($"\t\t\t\t\t\t\t\t\t\tWHEN H.PAYCARD = '{2}' THEN DebitPercent");
            builder.AppendLine($"\t\t\t\t\t\t\t\t\t\tWHEN H.PAYCARD = '{3}' THEN CashPercent ELSE 0 END)), @round) ELSE SP.[Percentage] END + CASE WHEN SP.ChargeCollector = 1 THEN ISNULL(H.DEL_CHARGE + CASE WHEN H.DEL_CHARGE_TAX_INCLUSIVE = 1 THEN H.DEL_CHARGE_TAX ELSE 0 END, 0) ELSE 0 END");

            builder.AppendLine(", SP.ChargeCollector");
            builder.AppendLine("FROM SALE_H H WITH (NOLOCK)");
            builder.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=H.SPROVIDER_CODE");
            builder.AppendLine("WHERE H.HDATE = " + newHdate + " AND H.HNO = " + newHno + " AND ISNULL(SP.AmountType, 1) = 1");
            return builder.ToString();
        }
        /// <summary>
        /// Sets HIDE to 1 when isDelete is true and to 0 when it is false. A nonzero DBExec result
        /// is treated as failure, and it surfaces, like any other exception, as
        /// DataProcessException. Otherwise the method returns true.
        /// </summary>
        public static bool DeleteOrEnable(string code, bool isDelete)
        {
            try
            {
                int res = clsDBProcess.DBExec("UPDATE SERVICE_PROVIDER SET HIDE='" + (isDelete ? "1" : "0") + "' WHERE SPROVIDER_CODE = '" + code.ToSqlString() + "'", true, false);
                if (res != 0)
                {
                    throw new Exception();
                }
                return true;
            }
            catch
            {
                throw new DataProcessException("Error deleting service provider");
            }
        }

        /// <summary>
        /// Same pattern as DeleteOrEnable with HIDE forced to 0: a nonzero DBExec result, or any
        /// exception, becomes DataProcessException.
        /// </summary>
        public static bool Enable(string code)
        {
            bool result = false;
            try
            {
                int res = clsDBProcess.DBExec("UPDATE SERVICE_PROVIDER SET HIDE='0' WHERE SPROVIDER_CODE = '" + code.ToSqlString() + "'", true, false);
                if (res != 0)
                {
                    throw new Exception();
                }
                result = true;
                return result;
            }
            catch
            {
                throw new DataProcessException("Error enabling service provider");
            }
        }
        /// <summary>
        /// Stamps the code onto the model before updating, because UpdateServiceProvider finds the
        /// row and the pay account by SPCode.
        /// </summary>
        public static void Update(string code, ServiceProvider serviceProvider)
        {
            serviceProvider.SPCode = code;
            UpdateServiceProvider(serviceProvider);
        }
        public static string Insert(ServiceProvider serviceProvider)
        {
            return InsertServiceProvider(serviceProvider);
        }
        /// <summary>
        /// Returns two tables in one DataSet, in order. The first holds provider prices, resolved
        /// as in GetServiceProviderPrices with the filter always applied. The second holds every
        /// SERVICE_PROVIDER_ITEMSUBMENU row.
        /// </summary>
        public static DataSet GetServiceProviderData()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT I.ITEM_CODE, SI.SizeCode, COALESCE(PS.SPROVIDER_CODE, P.SPROVIDER_CODE) ProviderCode, COALESCE(PS.PRICE, P.PRICE, I.PRICE) AS ProviderPrice, spc.PRICE AS ProviderPriceCombo");
            query.AppendLine("FROM ITEM I");
            query.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=I.ITEM_CODE AND SI.Active=1");
            query.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMPRICE P ON P.ITEM_CODE=I.ITEM_CODE");
            query.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMSIZEPRICE PS ON PS.ITEM_CODE=I.ITEM_CODE AND PS.BAS_MS=SI.SizeCode");
            query.AppendLine($"LEFT JOIN SERVICE_PROVIDER_COMBOPRICE spc ON spc.ITEM_CODE=I.ITEM_CODE");
            query.AppendLine("WHERE PS.SPROVIDER_CODE IS NOT NULL OR P.SPROVIDER_CODE IS NOT NULL");

            query.AppendLine("SELECT * FROM SERVICE_PROVIDER_ITEMSUBMENU");

            DataSet tbls = new DataSet();
            clsDBProcess.DBSelect(query.ToString(), tbls, true, true, false);
            return tbls;
        }

        public static DataRow GetWelnetecServiceProvider()
        {
            StringBuilder query = new StringBuilder();

            // Returns a single provider whose name starts with either of the two given prefixes.
            // With several matches, which one comes back is left to the database.
            query.AppendLine($"SELECT top(1) * FROM SERVICE_PROVIDER sp");
            query.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");
            return clsDBProcess.DBSelectOneRow2(query.ToString(), true);
        }
    }
}
