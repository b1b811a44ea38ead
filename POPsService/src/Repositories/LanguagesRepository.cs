/*
 * Reads the LANGUAGE table and maintains EnterpriseLanguage, a set of keyed English and Arabic
 * texts. Those entries can be read in full or only after a modification time, inserted, updated or
 * deleted by key. They can also be exported as an INSERT script or as a request object tagged with
 * the machine name. ParseLangaugeToFlutter turns an entry array into one flat JSON object. The
 * methods share no state: each opens its own connection or uses clsDBProcess. InsertAppLanguage
 * does not look for an existing key, and IsKeyExists answers that question separately.
 */
using Dapper;
using ZENMETOR.Util;
using Models.CSharp;
using Newtonsoft.Json.Linq;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using RegistrationHelpers.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Language = POPsService.WebAPI.EnterpriseApi.DtoModels.Language;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class LanguagesRepository : BaseRepository
    {
        /// <summary>
        /// The table name is fully qualified with [POPSR].[dbo], so the database is fixed whatever
        /// the connection's default is. Aliased columns match Language property names for Dapper,
        /// and unaliased ones map by their own names. The connection is disposed when the using
        /// block ends.
        /// </summary>
        public List<Language> GetLanguages()
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var query = new StringBuilder();
                query.AppendLine("SELECT [ID] As Code");
                query.AppendLine(" ,[ENG]");
                query.AppendLine(" ,[KOR]");
                query.AppendLine(" ,[JAP]");
                query.AppendLine(" ,[CHI]");
                query.AppendLine(" ,[USR] As UserDefined");
                query.AppendLine(" ,[GER]");
                query.AppendLine(" ,[SPA]");
                query.AppendLine(" ,[POR]");
                query.AppendLine(" ,[VIE]");
                query.AppendLine(" ,[FRE]");
                query.AppendLine(" ,[RUS]");
                query.AppendLine(" ,[TUR]");
                query.AppendLine(" ,[USRCHK] As IsUserDefinedEnabled");
                query.AppendLine(" ,[ARA]");
                query.AppendLine(" ,[MENUCHK]");
                query.AppendLine(" ,[MENUTYPE]");
                query.AppendLine(" ,[CHT]");
                query.AppendLine(" ,[PrintRcp] As IsPrint");
                query.AppendLine(" FROM[POPSR].[dbo].[LANGUAGE]");
                return Dapper.SqlMapper.Query<Language>(connection, query.ToString()).ToList();
            }
        }


        /// <summary>
        /// Produces one INSERT per EnterpriseLanguage row, each followed by a GO line, so the
        /// script runs as one batch per row in tools that treat GO as a batch separator. An empty
        /// table gives an empty string.
        /// </summary>
        internal Task<string> GenerateSQL()
        {
            System.Data.DataTable langData = new System.Data.DataTable();
            clsDBProcess.DBSelect("SELECT * FROM EnterpriseLanguage", langData);
            StringBuilder query = new StringBuilder();
            foreach (System.Data.DataRow langRow in langData.Rows)
            {
                // Each value, including the date columns, is turned to text with ToString before
                // Util.GetValueOrNULL formats it. DateTime values therefore follow this process's
                // culture.
                query.AppendLine("INSERT INTO [EnterpriseLanguage] ([Key], [ENG], [ARA], [CreatedDate], [ModifiedDate]) VALUES (" + Util.GetValueOrNULL(langRow["Key"]?.ToString()) + ", " + Util.GetValueOrNULL(langRow["ENG"]?.ToString()) + " , " + Util.GetValueOrNULL(langRow["ARA"]?.ToString()) + ", " + Util.GetValueOrNULL(langRow["CreatedDate"]?.ToString()) + ", " + Util.GetValueOrNULL(langRow["ModifiedDate"]?.ToString()) + ")");
                query.AppendLine("GO");
            }
            return Task.FromResult(query.ToString());
        }

        /// <summary>
        /// Carries the same rows as GenerateSQL, but as Data objects with every field as a string.
        /// It relies on the request already creating its Datas list.
        /// </summary>
        internal EnterpriseAppLangaugeRequest GenerateRequestToPortal()
        {
            System.Data.DataTable langData = new System.Data.DataTable();
            EnterpriseAppLangaugeRequest request = new EnterpriseAppLangaugeRequest
            {
                MachineName = Environment.MachineName
            };

            clsDBProcess.DBSelect("SELECT * FROM EnterpriseLanguage", langData);
            foreach (System.Data.DataRow langRow in langData.Rows)
            {
                request.Datas.Add(new EnterpriseAppLangaugeRequest.Data
                {
                    Key = langRow["Key"].ToString(),
                    ENG = langRow["ENG"].ToString(),
                    ARA = langRow["ARA"].ToString(),
                    CreatedDate = langRow["CreatedDate"].ToString(),
                    ModifiedDate = langRow["ModifiedDate"].ToString(),
                });
            }

            return request;
        }

        /// <summary>
        /// Returns true only when a row with this key exists. The key is escaped through
        /// ToSqlString before it is placed in the literal.
        /// </summary>
        public bool IsKeyExists(string key)
        {
            return clsDBProcess.DBSelect("SELECT TOP 1 1 FROM EnterpriseLanguage WHERE [KEY] = '" + key.ToSqlString() + "'") == "1";
        }

        /// <summary>
        /// With no argument this returns every entry. With a value it returns only entries whose
        /// ModifiedDate is strictly later. Both arrays come from the same rows in the same order,
        /// so en[i] and ar[i] always share a key.
        /// </summary>
        public AppLanguage GetAppLanguages(DateTimeOffset? getDataJustAfterDateTime = null)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT [Key], [ENG], [ARA] FROM [EnterpriseLanguage]");
            if (getDataJustAfterDateTime != null)
            {
                // ModifiedDate is written with GETDATE() by the insert and update below. The
                // filter value is therefore converted to this machine's local time and formatted
                // as SQL text before the comparison.
                query.AppendLine($"WHERE ModifiedDate > '{getDataJustAfterDateTime.Value.LocalDateTime.ToSQLDateTime()}'");
            }

            clsDBProcess.DBSelect(query.ToString(), dt);
            return new AppLanguage()
            {
                en = dt.Rows.OfType<System.Data.DataRow>().Select(x => new AppLangaugeEntry(x["Key"].ToString(), x["ENG"].ToString())).ToArray(),
                ar = dt.Rows.OfType<System.Data.DataRow>().Select(x => new AppLangaugeEntry(x["Key"].ToString(), x["ARA"].ToString())).ToArray()
            };
        }

        /// <summary>
        /// The values are bound as Dapper parameters. Both dates get GETDATE(), so a new entry also
        /// passes a later GetAppLanguages date filter.
        /// </summary>
        public async Task InsertAppLanguage(string key, string en, string ar)
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine($"INSERT INTO EnterpriseLanguage ([Key], [ENG], [ARA], [CreatedDate], [ModifiedDate])");
                query.AppendLine($"VALUES");
                query.AppendLine($"(");
                query.AppendLine($" @key");
                query.AppendLine($" ,@en");
                query.AppendLine($" ,@ar");
                query.AppendLine($", GETDATE()");
                query.AppendLine($", GETDATE()");
                query.AppendLine($")");
                await connection.ExecuteAsync(query.ToString(), new { key, en, ar });
            }
        }

        /// <summary>
        /// Stamps ModifiedDate so that callers filtering by date receive the change, and leaves
        /// CreatedDate untouched. A key that matches nothing updates no row.
        /// </summary>
        public async Task UpdateAppLanguage(string key, string en, string ar)
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine($"UPDATE EnterpriseLanguage");
                query.AppendLine($"SET");
                query.AppendLine($" [ENG] = @en");
                query.AppendLine($", [ARA] = @ar");
                query.AppendLine($", [ModifiedDate] = GETDATE()");
                query.AppendLine($"WHERE [Key] = @key");
                await connection.ExecuteAsync(query.ToString(), new { key, en, ar });
            }
        }

        /// <summary>
        /// A deleted entry simply disappears, so GetAppLanguages with a date filter has no row that
        /// reports the removal.
        /// </summary>
        public async Task DeleteAppLanguage(string key)
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine($"DELETE FROM EnterpriseLanguage");
                query.AppendLine($"WHERE [Key] = @key");
                await connection.ExecuteAsync(query.ToString(), new { key });
            }
        }

        /// <summary>
        /// Writes each entry as one property of a single JSON object and returns its text. For
        /// example, one entry with key "hello" and value "Hello" gives an object holding "hello":
        /// "Hello", and an empty array gives {}.
        /// </summary>
        public static string ParseLangaugeToFlutter(AppLangaugeEntry[] entries)
        {
            var jtokenObject = new JTokenWriter();
            jtokenObject.WriteStartObject();
            foreach (var entry in entries)
            {
                jtokenObject.WritePropertyName(entry.Key);
                jtokenObject.WriteValue(entry.Value);
            }
            jtokenObject.WriteEndObject();
            return jtokenObject.Token.ToString();
        }
    }
}
