/*
 * Turns DataTable rows into JSON objects, nesting detail rows or a detail object under named
 * properties of each header row, and can convert the result to a typed list. The two-table and
 * typed variants all route through MergeMutliDataTablesJson. A contract resolver is also provided
 * that writes CLR member names as JSON property names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace DorteRel.Helper
{
    public class JsonHelper
    {
        #region DataTable Manupulation...

        /// <summary>
        /// Indented output whose property names come from PropertyNameContractResolver.
        /// </summary>
        internal static JsonSerializerSettings PublicApiSerializerSettings = new()
        {
            ContractResolver = new PropertyNameContractResolver(),
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// Wraps the one detail table in a single-element array so the multi-table merge nests it
        /// under joinFeild; ToObject then maps the JSON onto T.
        /// </summary>
        public static List<T> MergeTwoDataTables<T>(DataTable dtHeader, Func<DataRow, DataTable> dtDetailsFunc, string joinFeild)
        {
            return MergeMutliDataTablesJson(dtHeader,
                                     (DataRow w) =>
                                     {
                                         return new DataTable[] { dtDetailsFunc(w) };
                                     }, new string[] { joinFeild }).ToObject<List<T>>();
        }
        public static JArray MergeTwoDataTablesJson(DataTable dtHeader, Func<DataRow, DataTable> dtDetailsFunc, string joinFeild)
        {
            return MergeMutliDataTablesJson(dtHeader,
                                     (DataRow w) =>
                                     {
                                         return new DataTable[] { dtDetailsFunc(w) };
                                     }, new string[] { joinFeild });
        }

        public static List<T> MergeMutliDataTables<T>(DataTable dtHeader, Func<DataRow, DataTable[]> dtDetailsFunc, params string[] joinFeilds)
        {
            return MergeMutliDataTablesJson(dtHeader, dtDetailsFunc, joinFeilds).ToObject<List<T>>();
        }
        /// <summary>
        /// Example: header row {Id:1} with one detail table of two rows and joinFeilds ["Lines"]
        /// yields {Id:1, Lines:[{…},{…}]}.
        /// </summary>
        public static JArray MergeMutliDataTablesJson(DataTable dtHeader, Func<DataRow, DataTable[]> dtDetailsFunc, params string[] joinFeilds)
        {
            JArray jsonData = new JArray();

            foreach (DataRow row in dtHeader.Rows)
            {
                JObject jsRow = new JObject();
                foreach (DataColumn col in dtHeader.Columns)
                {
                    jsRow.Add(col.ColumnName, JToken.FromObject(row[col]));
                }

                // Called once per header row; a null result adds no nested properties.
                DataTable[] details = dtDetailsFunc(row);
                int filedIndex = 0;
                if (details != null)
                {
                    foreach (var det in details)
                    {
                        // A null entry stops the loop, so any tables after it are skipped.
                        if (det == null)
                            break;
                        JArray jsDetailsRows = new JArray();
                        foreach (DataRow detRow in det.Rows)
                        {
                            var jsdetRows = new JObject();
                            foreach (DataColumn col in det.Columns)
                            {
                                jsdetRows.Add(col.ColumnName, JToken.FromObject(detRow[col]));
                            }
                            jsDetailsRows.Add(jsdetRows);
                        }
                        // The nth table takes the nth name, so there must be at least as many
                        // names as tables; a name that matches a header column makes JObject.Add
                        // throw.
                        jsRow.Add(joinFeilds[filedIndex++], jsDetailsRows);
                    }



                }

                jsonData.Add(jsRow);
            }
            return jsonData;
        }

        /// <summary>
        /// Nests one object instead of an array; the function's result must serialize to a JSON
        /// object, or JObject.FromObject throws.
        /// </summary>
        public static List<T> MergeDataTableAndObject<T>(DataTable dtHeader, Func<DataRow, object> dtDetailsFunc, string joinFeild)
        {
            JArray jsonData = new JArray();

            foreach (DataRow row in dtHeader.Rows)
            {
                JObject jsRow = new JObject();
                foreach (DataColumn col in dtHeader.Columns)
                {
                    JToken jtoken = JToken.FromObject(row[col]);
                    jsRow.Add(col.ColumnName, jtoken);
                }

                JObject jsDetailsRow = JObject.FromObject(dtDetailsFunc(row));
                jsRow.Add(joinFeild, jsDetailsRow);

                jsonData.Add(jsRow);
            }
            return jsonData.ToObject<List<T>>();
        }

        #endregion
    }

    internal class PropertyNameContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty prop = base.CreateProperty(member, memberSerialization);
            // Replaces any attribute-given or resolver-given name with the member's own name.
            prop.PropertyName = prop.UnderlyingName;
            return prop;
        }
    }
}
