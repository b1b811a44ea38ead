/*
 * SerialString joins strings into single-quoted, comma-separated values, so a, b gives 'a','b',
 * and a null or empty list gives an empty string; In reports whether a value equals any argument,
 * throwing on a null array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorteRel.CSharp
{
    public static class OtherExtensions
    {
        public static string SerialString(this List<string> array)
        {

            string result = string.Empty;

            if (array != null)
            {
                foreach (string s in array)
                {
                    // Only the first value has no leading comma; after it result is never blank,
                    // since each value adds two quotes.
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        result = result + "'" + s + "'";
                    }
                    else
                    {
                        result = result + ",'" + s + "'";
                    }
                }
            }

            return result;
        }

        public static bool In<T>(this T item, params T[] items)
        {
            if (items == null)
                throw new ArgumentNullException("items");

            return items.Contains(item);
        }
    }
}
