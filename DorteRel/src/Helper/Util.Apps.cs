using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using DorteRel.Repositories;
using Models;
using Models.Enum;
using Models.SDC.Fiji;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    /// <summary>
    /// What the companion programs ask of POPs: the Fiji SDC set-up (POPsSDC), the updater's database
    /// restore and the Data Transfer Tool's settings.
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Applies the tax labels picked in the Fiji SDC set-up: each label becomes the code of the active
        /// POPs tax of its rate (the code is what an invoice line sends as its label), or of a new tax when
        /// no tax of that rate is left; a new tax is named after the authority's category of the rate.
        /// </summary>
        public static void ApplyFijiSettings(TaxAuthority authority, TaxRate[] picked)
        {
            List<TaxItem> taxItems = GetTaxInfo(true).TaxItems;
            var applied = new List<TaxItem>();

            foreach (TaxRate rate in picked)
            {
                var free = taxItems.Where(x => x.Active && !applied.Contains(x)).ToList();
                TaxItem tax = free.FirstOrDefault(x => string.Equals(x.Code, rate.Label, StringComparison.OrdinalIgnoreCase))
                    ?? free.FirstOrDefault(x => x.Rate == rate.Rate);

                if (tax != null)
                {
                    tax.Code = rate.Label;
                    tax.RegEmployee = clsUtil.getempno();
                    TaxesRepository.UpdateTax(tax);
                    applied.Add(tax);
                }
                else
                {
                    TaxCategory category = authority?.CurrentTaxRateGroup?.TaxCategories?.FirstOrDefault(x => x.TaxRates?.Contains(rate) == true);
                    TaxesRepository.InsertTax(new TaxItem
                    {
                        Name = $"{category?.Name} {rate.Label}".Trim(),
                        Code = rate.Label,
                        Rate = rate.Rate,
                        Active = true,
                        Flag = TaxFlag.Standard,
                        RegEmployee = clsUtil.getempno(),
                    });
                }
            }

            ClearTaxCache();
        }

        /// <summary>
        /// Restores a .bak file as the database dbName with its files in folder. replaceDbName is the
        /// database name the backup's files carry when it is not dbName (e.g. a POPSR backup restored as
        /// NEWPOPSR).
        /// </summary>
        public static void RestoreBackup(string bakFile, string dbName, string folder, string replaceDbName)
        {
            string fileName = replaceDbName ?? dbName;

            using (SqlConnection connection = clsDBProcess.GetSqlConnection())
            {
                connection.Open();
                connection.ChangeDatabase("master");

                var sql = new StringBuilder();
                sql.AppendLine("RESTORE DATABASE @db FROM DISK = @bak");
                sql.AppendLine("WITH MOVE @data TO @mdf, MOVE @log TO @ldf, REPLACE");

                using (SqlCommand cmd = new SqlCommand(sql.ToString(), connection) { CommandTimeout = 0 })
                {
                    cmd.Parameters.AddWithValue("@db", dbName);
                    cmd.Parameters.AddWithValue("@bak", bakFile);
                    cmd.Parameters.AddWithValue("@data", fileName);
                    cmd.Parameters.AddWithValue("@mdf", Path.Combine(folder, dbName + ".mdf"));
                    cmd.Parameters.AddWithValue("@log", fileName + "_log");
                    cmd.Parameters.AddWithValue("@ldf", Path.Combine(folder, dbName + "_log.ldf"));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Decimal places of prices, as the accounting systems' DecimalFraction counts them.
        /// </summary>
        public static int GetRound()
        {
            return Round;
        }

        /// <summary>
        /// The payment methods shown in POPs (PY codes), code (e.g. PY100) to name.
        /// </summary>
        public static Dictionary<string, string> GetAllPaymentsMethods()
        {
            return GetBasdNames("PY");
        }

        /// <summary>
        /// The card companies shown in POPs (CP codes), code to name.
        /// </summary>
        public static Dictionary<string, string> GetAllCardPaymentsMethods()
        {
            return GetBasdNames("CP");
        }

        private static Dictionary<string, string> GetBasdNames(string bashCode)
        {
            var cmd = new SqlCommand("SELECT D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) AS CODE, D.NAME FROM BAS_D D WHERE D.BASH_CODE = @code AND D.HIDE = 0 ORDER BY D.BASD_CODE");
            cmd.Parameters.AddWithValue("@code", bashCode);
            DataTable table = new DataTable();
            clsDBProcess.DBSelect(cmd, table, true);
            return table.Rows.OfType<DataRow>().ToDictionary(o => o["CODE"].ToString(), o => o["NAME"].ToString());
        }

        /// <summary>
        /// The day of the first sale that may go to an accounting system (SALE_H.CAN_INSERT_INTEGRATION),
        /// null when there is none.
        /// </summary>
        public static DateTime? GetMinimumCanInsertIntegration()
        {
            string hdate = clsDBProcess.DBSelect("SELECT MIN(HDATE) FROM SALE_H WHERE CAN_INSERT_INTEGRATION = 1", true);
            return string.IsNullOrWhiteSpace(hdate) ? (DateTime?)null : clsUtil.str2datetime(hdate);
        }
    }
}
