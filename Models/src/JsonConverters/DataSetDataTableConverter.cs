/*
 * Newtonsoft converter for DataSet and DataTable. By default it writes a JSON object with two
 * string properties: "Schema" holds the XML schema and "Data" holds the XML data, so column
 * definitions travel with the rows. With IncludeSchema false, writing uses a plain JsonSerializer
 * and reading uses JsonConvert's built-in conversion. ReadJson accepts either shape. It loads the
 * token once and tries the Schema/Data form. If the shape does not match or an exception is
 * thrown, it reparses that same token with JsonConvert.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Models.JsonConverters
{
    public class DataSetDataTableConverter : JsonConverter
    {
        /// <summary>
        /// Get-only with a default of true; only the constructor can change it, so an instance
        /// keeps one mode for its lifetime.
        /// </summary>
        public bool IncludeSchema { get; } = true;

        public DataSetDataTableConverter() { }

        /// <summary>
        /// Passing false turns off the Schema/Data wrapper for both reading and writing.
        /// </summary>
        public DataSetDataTableConverter(bool includeSchema)
        {
            IncludeSchema = includeSchema;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DataSet) || objectType == typeof(DataTable);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reads the whole token first so the wrapper path and the fallback path both work from
            // the same JSON, since the reader can be consumed only once.
            JToken token = JToken.ReadFrom(reader);
            try
            {
                // The wrapper form needs its first property named Schema and its last named Data,
                // e.g. {"Schema":"...","Data":"..."}. For a JSON array, First is not a JProperty
                // and the cast gives null, so the code falls to the plain path below. Any
                // exception raised here lands in the catch.
                var schema = token.First as JProperty;
                var data = token.Last as JProperty;
                if (IncludeSchema)
                {
                    if (schema?.Name == "Schema")
                    {
                        if (data?.Name == "Data")
                        {
                            if (objectType == typeof(DataTable))
                            {
                                DataTable table = new DataTable();
                                // The schema is loaded before the data so that ReadXml finds the
                                // columns and their types already defined.
                                using (StringReader sr = new StringReader(schema.Value.ToString()))
                                {
                                    table.ReadXmlSchema(sr);
                                }
                                using (StringReader sr = new StringReader(data.Value.ToString()))
                                {
                                    table.ReadXml(sr);
                                }
                                return table;
                            }
                            else if (objectType == typeof(DataSet))
                            {
                                DataSet ds = new DataSet();
                                using (StringReader sr = new StringReader(schema.Value.ToString()))
                                {
                                    ds.ReadXmlSchema(sr);
                                }
                                using (StringReader sr = new StringReader(data.Value.ToString()))
                                {
                                    ds.ReadXml(sr);
                                }
                                return ds;
                            }
                        }
                    }
                }
                // Reached when IncludeSchema is false or the property names differ. The token is
                // turned back into text and parsed by JsonConvert's default DataTable or DataSet
                // handling.
                if (objectType == typeof(DataTable))
                {
                    DataTable table = JsonConvert.DeserializeObject<DataTable>(token.ToString());
                    return table;
                }
                else if (objectType == typeof(DataSet))
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(token.ToString());
                    return ds;
                }
            }
            catch (Exception)
            {
                // Any failure in the wrapper path, such as malformed XML, retries the same token
                // through JsonConvert. If that also fails, its exception propagates to the caller.
                if (objectType == typeof(DataTable))
                {
                    return JsonConvert.DeserializeObject<DataTable>(token.ToString());
                }
                else if (objectType == typeof(DataSet))
                {
                    return JsonConvert.DeserializeObject<DataSet>(token.ToString());
                }
            }
            // Reached only for an objectType other than DataSet or DataTable, which CanConvert
            // excludes.
            return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (IncludeSchema)
            {
                if (value is DataTable)
                {
                    DataTable table = (DataTable)value;

                    // DataTable.WriteXmlSchema throws when TableName is empty, so a default name
                    // is set first. This changes the caller's table.
                    if (table.TableName == String.Empty)
                    {
                        table.TableName = "Table";
                    }

                    // ToList copies the column list first, so removing a column inside the loop
                    // does not alter the collection being enumerated. DateTime columns are set to
                    // Unspecified mode so their values are written without a timezone offset.
                    // Columns typed DataRow are removed from the caller's table itself.
                    foreach (DataColumn column in table.Columns.OfType<DataColumn>().ToList())
                    {
                        if (column.DataType == typeof(DateTime))
                        {
                            column.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                        else if (column.DataType == typeof(DataRow))
                        {
                            table.Columns.Remove(column);
                        }
                    }
                    // Schema and data go to separate StringWriters and are then emitted as two
                    // JSON string values, so the XML appears escaped inside JSON strings.
                    using (StringWriter sw = new StringWriter())
                    {
                        table.WriteXmlSchema(sw);
                        using (StringWriter swTable = new StringWriter())
                        {
                            table.WriteXml(swTable);

                            writer.WriteStartObject();
                            writer.WritePropertyName("Schema");
                            writer.WriteValue(sw.ToString());
                            writer.WritePropertyName("Data");
                            writer.WriteValue(swTable.ToString());
                            writer.WriteEndObject();
                        }
                    }
                }
                else if (value is DataSet)
                {
                    DataSet dataSet = (DataSet)value;

                    // Unlike the table path, only the DateTime column modes change here.
                    // GetXmlSchema and GetXml produce the two strings directly.
                    foreach (DataTable dataTable in dataSet.Tables.OfType<DataTable>())
                    {
                        foreach (DataColumn column in dataTable.Columns)
                        {
                            if (column.DataType == typeof(DateTime))
                            {
                                column.DateTimeMode = DataSetDateTime.Unspecified;
                            }
                        }
                    }

                    writer.WriteStartObject();
                    writer.WritePropertyName("Schema");
                    writer.WriteValue(dataSet.GetXmlSchema());
                    writer.WritePropertyName("Data");
                    writer.WriteValue(dataSet.GetXml());
                    writer.WriteEndObject();
                }
            }
            else
            {
                // A new JsonSerializer with default settings is used instead of the one passed in,
                // so settings and converters on the caller's serializer do not apply to this
                // output.
                JsonSerializer ser = new JsonSerializer();
                ser.Serialize(writer, value);
            }
        }
    }
}
