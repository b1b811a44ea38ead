using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Models.CSharp;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        #region Models and SQL

        /// <summary>
        /// The [PrimaryKey] columns of model with their values as text.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> GetPrimaryKeyValues(object model)
        {
            return MappedProperties(model.GetType())
                .Where(p => p.IsDefined(typeof(PrimaryKeyAttribute), true))
                .Select(p => new KeyValuePair<string, string>(ColumnName(p), Convert.ToString(p.GetValue(model), CultureInfo.InvariantCulture)))
                .ToList();
        }

        /// <summary>
        /// "INSERT INTO table (columns) VALUES (values)" for model, into tableName when given, else
        /// the model's [TableName] or class name. A column named in replacements takes that SQL
        /// text as it is, e.g. a variable or GetDate(); the others take their value as a literal,
        /// NULL when null.
        /// </summary>
        public static string GenerateSQLInsertOfModel(object model, string tableName = null, params KeyValuePair<string, object>[] replacements)
        {
            var overrides = (replacements ?? new KeyValuePair<string, object>[0])
                .ToDictionary(o => o.Key, o => Convert.ToString(o.Value, CultureInfo.InvariantCulture), StringComparer.OrdinalIgnoreCase);
            var properties = MappedProperties(model.GetType()).ToList();

            var columns = properties.Select(p => "[" + ColumnName(p) + "]");
            var values = properties.Select(p => overrides.TryGetValue(ColumnName(p), out var sql) ? sql : SqlLiteral(p, p.GetValue(model)));
            return $"INSERT INTO [{tableName ?? TableName(model.GetType())}] ({string.Join(", ", columns)}) VALUES ({string.Join(", ", values)})";
        }

        /// <summary>
        /// "UPDATE table SET column = value, ... WHERE primary keys" for model, leaving out the
        /// properties named in ignores.
        /// </summary>
        public static string GenerateSQLUpdateOfModel(object model, IEnumerable<string> ignores = null)
        {
            var properties = MappedProperties(model.GetType()).Where(p => ignores == null || !ignores.Contains(p.Name)).ToList();
            var sets = properties.Where(p => !p.IsDefined(typeof(PrimaryKeyAttribute), true))
                .Select(p => $"[{ColumnName(p)}] = {SqlLiteral(p, p.GetValue(model))}");
            var where = MappedProperties(model.GetType()).Where(p => p.IsDefined(typeof(PrimaryKeyAttribute), true))
                .Select(p => $"[{ColumnName(p)}] = {SqlLiteral(p, p.GetValue(model))}");
            return $"UPDATE [{TableName(model.GetType())}] SET {string.Join(", ", sets)} WHERE {string.Join(" AND ", where)}";
        }

        /// <summary>
        /// One T for each row: each property takes the column of its name (or [SqlField] name)
        /// when the table has it.
        /// </summary>
        public static List<T> DataTableToModel<T>(DataTable table) where T : new()
        {
            var properties = MappedProperties(typeof(T)).Where(p => p.CanWrite && table.Columns.Contains(ColumnName(p))).ToList();
            var result = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                var model = new T();
                foreach (var property in properties)
                {
                    object value = row[ColumnName(property)];
                    if (value is DBNull)
                    {
                        continue;
                    }
                    var converter = property.GetCustomAttribute<SqlFieldAttribute>(true)?.Converter;
                    property.SetValue(model, converter != null ? converter.FromSQLField(value.ToString()) : ChangeType(value, property.PropertyType));
                }
                result.Add(model);
            }
            return result;
        }

        private static IEnumerable<PropertyInfo> MappedProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(IgnoreAttribute), true));
        }

        private static string TableName(Type type)
        {
            return type.GetCustomAttribute<TableNameAttribute>(true)?.TableName ?? type.Name;
        }

        private static string ColumnName(PropertyInfo property)
        {
            return property.GetCustomAttribute<SqlFieldAttribute>(true)?.Field ?? property.Name;
        }

        private static string SqlLiteral(PropertyInfo property, object value)
        {
            var converter = property.GetCustomAttribute<SqlFieldAttribute>(true)?.Converter;
            if (converter != null)
            {
                value = converter.ToSQLField(value);
            }
            switch (value)
            {
                case null:
                    return "NULL";
                case bool b:
                    return b ? "1" : "0";
                case DateTime d:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case Enum e:
                    return Convert.ToInt32(e).ToString(CultureInfo.InvariantCulture);
                case string s:
                    return "N'" + s.Replace("'", "''") + "'";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static object ChangeType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.ToObject(target, clsUtil.str2int32(value));
            }
            if (target == typeof(bool))
            {
                return clsUtil.str2Bool(value);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        #endregion

        #region XML columns

        /// <summary>
        /// The XML of model, as XmlSerializer writes it.
        /// </summary>
        public static string ParseToXML<T>(T model)
        {
            if (model == null)
            {
                return null;
            }
            var serializer = new XmlSerializer(model.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, model);
                return writer.ToString();
            }
        }

        public static T ParseXmlToModel<T>(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return default(T);
            }
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The XML column xmlColumn of the row of table whose keyColumn is key, read as T; the
        /// default when there is no row or no XML.
        /// </summary>
        public static T GetXMLColumn<T>(string table, int key, string keyColumn, string xmlColumn)
        {
            using (var cmd = new SqlCommand($"SELECT [{xmlColumn}] FROM [{table}] WHERE [{keyColumn}] = @key"))
            {
                cmd.Parameters.AddWithValue("@key", key);
                return ParseXmlToModel<T>(clsDBProcess.DBSelect(cmd));
            }
        }

        public static void SetXMLColumn<T>(string table, int key, string keyColumn, string xmlColumn, T model)
        {
            using (var cmd = new SqlCommand($"UPDATE [{table}] SET [{xmlColumn}] = @xml WHERE [{keyColumn}] = @key"))
            {
                cmd.Parameters.AddWithValue("@xml", (object)ParseToXML(model) ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@key", key);
                clsDBProcess.DBExec(cmd);
            }
        }

        #endregion
    }
}
