/*
 * Loads and saves delivery providers, together with their block, city and parameter rows, from the
 * DSProvider tables. GetDeliveryProviders is the one loader. The lookups by Id, by type, by send
 * strategy and by id list all find an Id and then go through it, and most of them ask for enabled
 * providers only. UpdateDeliveryProvider rewrites a provider's block and city sets from the
 * object, while Enable and Disable change only the IS_ENABLED flag.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Models.DeliveryProviders;
using Models.Enum;

namespace DorteRel.Repositories
{
    public class DeliveryProviderRepository : BaseRepository
    {
        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, and returns null for null
        /// input.
        /// </summary>
        private static string SqlEscape(string value) => value?.Replace("'", "''");

        /// <summary>
        /// A providerId of 0 or less loads every provider. enabledOnly limits only the header
        /// query, so a disabled provider yields no result even though its child rows are still
        /// fetched.
        /// </summary>
        public static List<DeliveryProvider> GetDeliveryProviders(int providerId = 0, bool enabledOnly = false)
        {
            StringBuilder sb = new StringBuilder();
            // Four SELECTs go in one batch, and the result sets come back in this order. The
            // positional renaming below depends on that order, so the queries must not be
            // reordered.
            sb.AppendLine("SELECT * FROM DSProvider");
            sb.AppendLine("WHERE 1=1");
            if (providerId > 0)
                sb.AppendLine($"AND ID={providerId}");
            if (enabledOnly)
                sb.AppendLine($"AND IS_ENABLED=1");

            sb.AppendLine("SELECT PB.*, B.[NAME] AS BlockName FROM DSProvider_Blocks PB");
            sb.AppendLine("INNER JOIN BLOCKS B ON B.BLOCK_CODE=PB.BLOCK_CODE");
            sb.AppendLine("WHERE 1=1");
            if (providerId > 0)
                sb.AppendLine($"AND PB.DSPROVIDER_ID={providerId}");

            sb.AppendLine("SELECT PC.*, C.City CityName FROM DSProvider_Cities PC");
            sb.AppendLine("INNER JOIN CITY C ON C.Id=PC.City_Id");
            sb.AppendLine("WHERE 1=1");
            if (providerId > 0)
                sb.AppendLine($"AND PC.DSPROVIDER_ID={providerId}");

            sb.AppendLine("SELECT * FROM DSProvider_Params");
            sb.AppendLine("WHERE 1=1");
            if (providerId > 0)
                sb.AppendLine($"AND DSPROVIDER_ID={providerId}");

            DataSet ds = new DataSet();
            // The returned status is not checked. If fewer than four tables come back, the
            // indexing below throws.
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "Blocks";
            ds.Tables[2].TableName = "Cities";
            ds.Tables[3].TableName = "Params";

            var result = new List<DeliveryProvider>();
            // Child rows are matched to each header in memory through DataTable.Select on
            // DSPROVIDER_ID. For example, header ID 4 collects only the block, city and parameter
            // rows whose DSPROVIDER_ID is 4.
            foreach (DataRow row in ds.Tables["Header"].Rows)
            {
                var id = clsUtil.str2int32(row["ID"]);
                var blocks = ds.Tables["Blocks"].Select($"DSPROVIDER_ID = {id}");
                var cities = ds.Tables["Cities"].Select($"DSPROVIDER_ID = {id}");
                var parameters = ds.Tables["Params"].Select($"DSPROVIDER_ID = {id}");

                var provider = new DeliveryProvider
                {
                    Id = id,
                    Name = row["NAME"].ToString(),
                    Enabled = clsUtil.str2Bool(row["IS_ENABLED"].ToString()),
                    SendOrderStrategy = (SendOrderStrategyEnum)clsUtil.str2int32(
                        row["SEND_STRATEGY"]),
                    DeliveryProviderType = (DeliveryProviderTypeEnum)clsUtil.str2int32(row["ProviderType"]),

                    Blocks = blocks?.Select(m =>
                    new Block
                    {
                        Code = m["BLOCK_CODE"].ToString(),
                        Name = m["BlockName"].ToString()
                    }).ToList(),

                    Citites = cities?.Select(m =>
                    new City
                    {
                        CityId = clsUtil.str2int32(m["City_Id"]),
                        Name = m["CityName"].ToString(),
                    }).ToList(),

                    Parameters = parameters.Select(m =>
                    new DeliveryProviderParameter
                    {
                        Id = clsUtil.str2int32(m["ID"]),
                        Name = m["NAME"].ToString(),
                        Value = m["VALUE"].ToString()
                    }).ToList(),
                };
               
                result.Add(provider);
            }

            return result;
        }

        public static DeliveryProvider GeDeliveryProviderByType(DeliveryProviderTypeEnum providerType)
        {            
            // The single ID from DSProvider with the given ProviderType is converted with
            // str2int32. A result of 0 or less gives null, and otherwise the full provider is
            // loaded.
            var providerId = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT ID FROM DSProvider WHERE ProviderType={(int)providerType}", true));
            return providerId > 0 ? GetDeliveryProviderById(providerId) : null;
        }

        /// <summary>
        /// Everything is sent as one DBExec batch. The name, enabled flag and send strategy are
        /// updated, but ProviderType is not.
        /// </summary>
        public static void UpdateDeliveryProvider(DeliveryProvider provider)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE DSProvider");
            sb.AppendLine($"SET [NAME]=N'{SqlEscape(provider.Name)}'");
            // Inserts the bool's text form, True or False, quoted as a string.
            sb.AppendLine($", IS_ENABLED='{provider.Enabled}'");
            sb.AppendLine($", SEND_STRATEGY={(int)provider.SendOrderStrategy}");
            sb.AppendLine($"WHERE ID={provider.Id}");
            sb.AppendLine();
            // Block rows are replaced wholesale: all are deleted and then the object's blocks are
            // reinserted. An empty Blocks list leaves the provider with no blocks.
            sb.AppendLine($"DELETE FROM DSProvider_Blocks WHERE DSPROVIDER_ID={provider.Id}");
            sb.AppendLine();
            foreach (var block in provider.Blocks)
            {
                sb.AppendLine("INSERT INTO DSProvider_Blocks");
                sb.AppendLine("(");
                sb.AppendLine("BLOCK_CODE, DSPROVIDER_ID");
                sb.AppendLine(")");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                sb.AppendLine($"'{SqlEscape(block.Code)}', {provider.Id}");
                sb.AppendLine(")");
                sb.AppendLine();
            }

            // City rows are replaced the same way, by delete then insert.
            sb.AppendLine($"DELETE FROM DSProvider_Cities WHERE DSPROVIDER_ID={provider.Id}");
            sb.AppendLine();
            foreach (var city in provider.Citites)
            {
                sb.AppendLine("INSERT INTO DSProvider_Cities");
                sb.AppendLine("(");
                sb.AppendLine("City_Id, DSPROVIDER_ID");
                sb.AppendLine(")");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                sb.AppendLine($"'{city.CityId}', {provider.Id}");
                sb.AppendLine(")");
                sb.AppendLine();
            }

            // Parameters are only updated by ID and DSPROVIDER_ID, never inserted or deleted. A
            // parameter whose ID has no matching row changes nothing.
            foreach (var parameter in provider.Parameters)
            {
                sb.AppendLine("UPDATE DSProvider_Params");
                sb.AppendLine($"SET VALUE=N'{SqlEscape(parameter.Value)}'");
                sb.AppendLine($"WHERE ID={parameter.Id} AND DSPROVIDER_ID={provider.Id}");
                sb.AppendLine();
            }

            clsDBProcess.DBExec(sb.ToString(), true);
        }

        public static DeliveryProvider GetDeliveryProviderById(int providerId, bool enabledOnly = false)
        {
            // Returns null when no provider matches the Id, or when enabledOnly is set and the
            // provider is disabled.
            return GetDeliveryProviders(providerId, enabledOnly).FirstOrDefault();
        }

        /// <summary>
        /// Changes only IS_ENABLED and leaves the blocks, cities and parameters untouched.
        /// </summary>
        public static void EnableDeliveryProvider(int id)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE DSProvider");
            sb.AppendLine("SET IS_ENABLED=1");
            sb.AppendLine($"WHERE ID={id}");
            sb.AppendLine();

            clsDBProcess.DBExec(sb.ToString(), true);
        }

        public static void DisableDeliveryProvider(int id)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE DSProvider");
            sb.AppendLine("SET IS_ENABLED=0");
            sb.AppendLine($"WHERE ID={id}");
            sb.AppendLine();

            clsDBProcess.DBExec(sb.ToString(), true);
        }

        /// <summary>
        /// Finds the provider whose strategy is Automatically. It is loaded with enabledOnly, so a
        /// disabled one gives null.
        /// </summary>
        public static DeliveryProvider GetDeliveryProviderAutomaticSender()
        {
            var providerIdStr = clsDBProcess.DBSelect($"SELECT ID FROM DSProvider WHERE SEND_STRATEGY={(int)SendOrderStrategyEnum.Automatically}", true);
            if (!string.IsNullOrWhiteSpace(providerIdStr))
            {
                return GetDeliveryProviderById(clsUtil.str2int32(providerIdStr), true);
            }

            return null;
        }

        public static DeliveryProvider GetDeliveryProviderByCityOrBlock(string cityName, string zipCode)
        {
            // With both inputs blank there is nothing to match, so the method returns null without
            // querying.
            if (string.IsNullOrWhiteSpace(cityName) && string.IsNullOrWhiteSpace(zipCode))
                return null;

            // Only the provider with the Cities_Blocks strategy is considered.
            var providerIdStr = clsDBProcess.DBSelect($"SELECT ID FROM DSProvider WHERE SEND_STRATEGY={(int)SendOrderStrategyEnum.Cities_Blocks}", true);
            if (!string.IsNullOrWhiteSpace(providerIdStr))
            {
                // zipCode is passed to GetBlockIdByName, and the resulting code is checked against
                // this provider's blocks. A block match wins before any city check.
                var blockId = CustomerRepository.GetBlockIdByName(zipCode);
                //Using the BlockId, test whether the block belongs to this provider
                if (!string.IsNullOrWhiteSpace(clsDBProcess.DBSelect("SELECT BLOCK_CODE FROM DSProvider_Blocks WHERE DSPROVIDER_ID=" + providerIdStr + " AND BLOCK_CODE='" + SqlEscape(blockId) + "'", true)))
                {
                    return GetDeliveryProviderById(clsUtil.str2int32(providerIdStr), true);
                }

                // This is reached only when the block did not match. The city name is resolved to
                // an Id and checked against the provider's cities.
                var cityId = CustomerRepository.GetCityIdByName(cityName);
                //Using the CityId, test whether the City belongs to this provider
                if (!string.IsNullOrWhiteSpace(clsDBProcess.DBSelect($"SELECT City_Id FROM DSProvider_Cities WHERE DSPROVIDER_ID={providerIdStr} AND City_Id='{cityId}'", true)))
                {
                    // Even on a match, the provider is loaded with enabledOnly, so a disabled
                    // provider returns null.
                    return GetDeliveryProviderById(clsUtil.str2int32(providerIdStr), true);
                }
            }

            return null;
        }

        public static IEnumerable<DeliveryProvider> GetDeliveryProvidersByIds(IEnumerable<int> ids)
        {
            // Loads all enabled providers and filters them in memory. For example, ids {2, 5} with
            // provider 5 disabled yields only provider 2. The Where is deferred, so ids is read
            // when the result is enumerated.
            return GetDeliveryProviders(enabledOnly: true).Where(m => ids.Contains(m.Id));
        }
    }
}
