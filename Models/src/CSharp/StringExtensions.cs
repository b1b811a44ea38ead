/*
 * Provides string helpers and reflection-based builders for UPDATE SET fragments.
 * AllowUpdateEvenWhenEmpty stores on a model the column names, read from ColNameAttribute, that
 * UpdateCommand and UpdateDB may write. Those two builders then append one line per allowed
 * property to a shared StringBuilder, each starting with ", ". When UpdateableColumns is null, or
 * the object's direct base type is not BaseUpdatableModel, nothing is appended. The other helpers
 * convert strings to and from dates, enums and booleans, trim and pad text, and map empty values
 * to null.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Models.CSharp
{
	public static class StringExtensions
	{

        public static void AllowUpdateEvenWhenEmpty(this BaseUpdatableModel obj, string[] IncludedColumns)
        {
            // Names are matched case-sensitively, and names with no matching public property are
            // skipped without error.
            var lstProp = obj.GetType().GetProperties().Where(m => IncludedColumns.Contains(m.Name));
            // Every selected property must carry ColNameAttribute, or reading ColumnName on the
            // missing attribute throws.
            obj.UpdateableColumns = lstProp.Select(m => m.GetCustomAttribute<ColNameAttribute>().ColumnName).ToArray();

        }

        public static void UpdateCommand(this StringBuilder sb, object obj, string property, string sqlParameter)
        {
            // Only classes that derive directly from BaseUpdatableModel pass this check; a deeper
            // subclass appends nothing.
            if (obj.GetType().BaseType == typeof(BaseUpdatableModel))
            {
                if (((BaseUpdatableModel)obj).UpdateableColumns != null)
                {
                    var objValue = obj.GetType().GetProperty(property).GetValue(obj, null);

                    // This throws if the property does not exist or has no ColNameAttribute.
                    var attr = (ColNameAttribute)obj.GetType().GetProperty(property).GetCustomAttributes(typeof(ColNameAttribute), false)[0];

                    if (((BaseUpdatableModel)obj).UpdateableColumns.Any(m => m == attr.ColumnName))
                    {

                        // A value that is null or prints as empty writes NULL instead of a
                        // parameter reference.
                        if (objValue != null && !string.IsNullOrEmpty(objValue.ToString()))
                        {
                            sb.AppendLine($", {attr.ColumnName} = @{sqlParameter}");
                        }
                        else
                        {
                            sb.AppendLine($", {attr.ColumnName} = NULL");
                        }
                    }
                }
            }
        }

        public static void UpdateDB(this StringBuilder sb, object obj, string property, object value)
        {
            if (obj.GetType().BaseType == typeof(BaseUpdatableModel))
            {
                if (((BaseUpdatableModel)obj).UpdateableColumns != null)
                {
                    var attr = (ColNameAttribute)obj.GetType().GetProperty(property).GetCustomAttributes(typeof(ColNameAttribute), false)[0];

                    if (((BaseUpdatableModel)obj).UpdateableColumns.Any(m => m == attr.ColumnName))
                    {
                        if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        {
                            // A DateTime becomes a culture-neutral ISO-style text with
                            // milliseconds, so parsing on the SQL side does not depend on the
                            // server's culture.
                            var valueToBeUpdated = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                            if (value.GetType() == typeof(bool))
                            {
                                // Booleans are written as 1 or 0 instead of True or False.
                                valueToBeUpdated = (bool)value ? "1" : "0";
                            }

                            else if (value is string)
                            {
                                // Strings are also trimmed by ToSqlString; other types only have
                                // their single quotes doubled.
                                valueToBeUpdated = valueToBeUpdated.ToSqlString();
                            }
                            else
                            {
                                valueToBeUpdated = valueToBeUpdated.Replace("'", "''");
                            }


                            // Each value is embedded as an N-prefixed literal, whatever its type;
                            // doubled quotes keep it inside that literal.
                            sb.AppendLine($", {attr.ColumnName} = N'{valueToBeUpdated}'");

                        }
                        else
                        {
                            sb.AppendLine($", {attr.ColumnName} = NULL");
                        }
                    }
                }
            }
        }

		public static DateTime FromHdateOrCheckLinkToDate(this string checkLink)
		{
			return new DateTime(int.Parse(checkLink.Substring(0, 4)),
					int.Parse(checkLink.Substring(4, 2)), int.Parse(checkLink.Substring(6, 2)));
		}

		public static string Right(this string str, int count)
		{
			if (str == null)
				return null;
			// A count equal to or larger than the length returns the whole string, so
			// "abc".Right(5) is "abc" and "abcdef".Right(2) is "ef".
			if (str.Length > count)
			{
				return str.Substring(str.Length - count, count);
			}
			else
			{
				return str;
			}
		}


		public static string Left(this string str, int count)
		{
			if (str == null)
				return null;
			if (str.Length > count)
			{
				return str.Substring(0, count);
			}
			else
			{
				return str;
			}
		}

		/// <summary>
		/// Compare 2 string ignoring case
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool CompareWithIgnoreCase(this string a, string b)
		{
			return String.Compare(a, b, true) == 0;
		}

		public static DateTime ToHdateDateTime(this string str)
		{
			try
			{
                var date = DateTime.Now;
                // The culture-dependent TryParse is tried first, so an eight-digit yyyyMMdd text
                // is only reached when that parse fails.
                if (DateTime.TryParse(str, out DateTime parsedDate)) return parsedDate;
				if (str.Length == 8)
					return new DateTime(int.Parse(str.Substring(0, 4)), int.Parse(str.Substring(4, 2)), int.Parse(str.Substring(6, 2)));
				else return date; 
                
			}
			catch
			{
				// Bad digits in the eight-character form or a null input land here and also give
				// the current time.
				return DateTime.Now;
			}
		}

		public static string ToHdateFormat(this string str)
		{
			DateTime date = ToHdateDateTime(str);
			// Calls the DateTime overload of the same name, so any unparseable input is formatted
			// from the current time.
			return date.ToHdateFormat();
		}

		public static T ToEnum<T>(this string str)
		{
			Type enumType = typeof(T);
			// A blank input and any parse failure both fall back to the enum member with value 0;
			// if T is not an enum, the fallback throws too.
			if (string.IsNullOrWhiteSpace(str)) str = "0";
			try
			{
				return (T)System.Enum.Parse(enumType, str);
			}
			catch
			{
				return (T)System.Enum.Parse(enumType, "0");
			}
		}

		public static bool ToBool(this string str)
		{
			if (str == null)
				return false;

			// Only "true" in any case or exactly "1" counts as true; " 1" or "yes" gives false.
			if (str.Equals("true", StringComparison.OrdinalIgnoreCase)
				|| str.Equals("1"))
				return true;

			return false;
		}

		public static string ToSQLDateTime(this string str)
		{
			// Parses with the current culture and throws on unparseable input.
			var parsedDate = DateTime.Parse(str);
			var dateString = parsedDate.ToString("yyyy-MM-dd HH:mm:ss.fff");

			return dateString;
		}

		public static DateTime FromSQLDatetime(this string str)
		{
			try
			{
				return DateTime.ParseExact(str, "yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				// If the exact format fails, a culture-dependent parse is tried, which may still
				// throw.
				return DateTime.Parse(str);
			}
		}

		public static string Truncate(this string value, int maxLength, bool showDots = false)
		{
			if (string.IsNullOrEmpty(value)) return value;

			if (value.Length <= maxLength) return value;

			string s = value.Length <= maxLength ? value : value.Substring(0, maxLength);

			// Dots are added only when text was cut, so the result can be maxLength plus three
			// characters long.
			if (showDots) s += "...";

			return s;
		}

		public static string ToSqlString(this object Text)
		{
			if (Text == null) return null;
			return Text.ToString().Trim().Replace("'", "''");
		}


		public static string ParseQueryString(this string Text)
		{
			// "&amp;" is decoded last, so "&amp;quot;" becomes "&quot;" and not a quote.
			return Text.Replace("&quot;", "'").Replace("&#x2B;", "+").Replace("&amp;", "&");
		}

		public static string Take(this string text, int length)
		{
			if (string.IsNullOrWhiteSpace(text)) return text;
			// Clamps length to the text length so Substring cannot overrun.
			length = text.Length < length ? text.Length : length;
			return text.Substring(0, length);
		}

		public static string NullIfEmpty(this string str)
		{
			if (string.IsNullOrEmpty(str)) return null;
			return str;
		}

		public static string NullIfWhiteSpace(this string str)
		{
			if (string.IsNullOrWhiteSpace(str)) return null;
			return str;
		}

		public static string SetIfNullOrEmpty(this string str, string text)
		{
			if (string.IsNullOrEmpty(str)) return text;
			return str;
		}
	}
}
