/*
 * Turns a URI query string into a name-to-value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Models.CSharp
{
    public static class UriExtensions
    {
        
        public static Dictionary<string, string> DecodeQueryParameters(this Uri uri)
        {
            if (uri == null)
                throw new ArgumentNullException("uri");

            if (uri.Query.Length == 0)
                return new Dictionary<string, string>();

            // Pairs may be split by '&' or ';', and only the first '=' splits name from value.
            // Values are not unescaped. A name given with no '=' gets "". Repeated names are
            // joined with commas, so "?a=1&b;a=2" gives a: "1,2" and b: "".
            return uri.Query.TrimStart('?')
                            .Split(new[] { '&', ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(parameter => parameter.Split(new[] { '=' }, 2))
                            .GroupBy(parts => parts[0],
                                     parts => parts.Length > 1 ? parts[1] : "")
                            .ToDictionary(grouping => grouping.Key,
                                          grouping => string.Join(",", grouping));
        }
        
    }
}
