/*
 * Lenient string parsers that never throw: null, empty or unparsable text gives a fallback, which
 * is false, 0 or the type's default value.
 */
using System;
using System.Linq;

namespace Welnetec.Class
{
    public static class Util
    {
        public static bool str2bool(string str)
        {
            if (!string.IsNullOrEmpty(str) && bool.TryParse(str, out var value))
            {
                return value;
            }
            return false;
        }

        /// <summary>
        /// Parsing of double, int and DateTime follows the current culture, so whether "1,5" or
        /// "1.5" parses as one and a half depends on it.
        /// </summary>
        public static double str2double(string str)
        {
            if (!string.IsNullOrEmpty(str) && double.TryParse(str, out var value))
            {
                return value;
            }
            return 0;
        }

        public static int str2int(string str)
        {
            if (!string.IsNullOrEmpty(str) && int.TryParse(str, out var value))
            {
                return value;
            }
            return 0;
        }

        public static DateTime str2date(string str)
        {
            if (!string.IsNullOrEmpty(str) && DateTime.TryParse(str, out var value))
            {
                return value;
            }
            return default(DateTime);
        }

        public static T str2enum<T>(string str) where T : struct, Enum
        {
            // Enum.TryParse ignores case here, and it also accepts numeric text, even for values
            // the enum does not define.
            if (!string.IsNullOrEmpty(str) && Enum.TryParse(str, true, out T value))
            {
                return value;
            }

            if (str == null)
                return default(T);

            if (str.Contains("-"))
                str = str.Replace("-", "_");

            // Falls back to the first declared name that contains the text, ignoring case. With
            // PaymentMethod, "mada" gives POS_MADA, and an empty string matches every name, so it
            // gives the first member.
            string name = Enum.GetNames(typeof(T)).FirstOrDefault(x => x.ToLower().Contains("" + str?.ToLower()));

            if (!string.IsNullOrEmpty(name))
            {
                return (T)Enum.Parse(typeof(T), name);
            }



            return default(T);
        }
    }
}
