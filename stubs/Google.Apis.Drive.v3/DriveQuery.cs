// Stand-in for Google.Apis.Drive.v3 (not served): the part of Drive's search query language that the
// callers write: name and mimeType with "=", "!=" and "contains", "'id' in parents", and trashed
// (a deleted file is gone here, so every file reads "false"), joined by and / or / not and
// parentheses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Google.Apis.Drive.v3
{
    internal class DriveQuery
    {
        private readonly List<string> tokens = new List<string>();
        private readonly Func<Data.File, bool> predicate;
        private int next;

        /// <summary>Quoted values are kept with a leading quote so they differ from words.</summary>
        public DriveQuery(string query)
        {
            for (int i = 0; i < query.Length;)
            {
                char c = query[i];
                if (char.IsWhiteSpace(c))
                    i++;
                else if (c == '(' || c == ')' || c == '=')
                    tokens.Add(query[i++].ToString());
                else if (c == '!' && i + 1 < query.Length && query[i + 1] == '=')
                {
                    tokens.Add("!=");
                    i += 2;
                }
                else if (c == '\'')
                {
                    var value = new StringBuilder("'");
                    for (i++; i < query.Length && query[i] != '\''; i++)
                        value.Append(query[i] == '\\' && i + 1 < query.Length ? query[++i] : query[i]);
                    if (i >= query.Length)
                        throw new ArgumentException("Unterminated string in query: " + query);
                    i++;
                    tokens.Add(value.ToString());
                }
                else
                {
                    int start = i;
                    while (i < query.Length && (char.IsLetterOrDigit(query[i]) || query[i] == '_' || query[i] == '.'))
                        i++;
                    if (i == start)
                        throw new ArgumentException("Unexpected '" + c + "' in query: " + query);
                    tokens.Add(query.Substring(start, i - start));
                }
            }
            predicate = ParseOr();
            if (next != tokens.Count)
                throw new ArgumentException("Unexpected '" + tokens[next] + "' in query: " + query);
        }

        public bool Matches(Data.File file) => predicate(file);

        private string Peek() => next < tokens.Count ? tokens[next] : null;

        private string Take()
        {
            if (next >= tokens.Count)
                throw new ArgumentException("The query ends too early.");
            return tokens[next++];
        }

        private Func<Data.File, bool> ParseOr()
        {
            var left = ParseAnd();
            while (Peek() == "or")
            {
                Take();
                var l = left;
                var r = ParseAnd();
                left = f => l(f) || r(f);
            }
            return left;
        }

        private Func<Data.File, bool> ParseAnd()
        {
            var left = ParseUnary();
            while (Peek() == "and")
            {
                Take();
                var l = left;
                var r = ParseUnary();
                left = f => l(f) && r(f);
            }
            return left;
        }

        private Func<Data.File, bool> ParseUnary()
        {
            var token = Take();
            if (token == "not")
            {
                var inner = ParseUnary();
                return f => !inner(f);
            }
            if (token == "(")
            {
                var inner = ParseOr();
                if (Take() != ")")
                    throw new ArgumentException("Missing ')' in query.");
                return inner;
            }
            if (token.StartsWith("'"))
            {
                var id = token.Substring(1);
                if (Take() != "in" || Take() != "parents")
                    throw new NotSupportedException("Only \"'id' in parents\" is kept by this stand-in.");
                return f => f.Parents != null && f.Parents.Contains(id);
            }

            Func<Data.File, string> field;
            switch (token)
            {
                case "name": field = f => f.Name; break;
                case "mimeType": field = f => f.MimeType; break;
                case "trashed": field = f => "false"; break;
                default: throw new NotSupportedException("Field '" + token + "' is not kept by this stand-in.");
            }
            var op = Take();
            var value = Take();
            value = value.StartsWith("'") ? value.Substring(1) : value;
            switch (op)
            {
                case "=": return f => field(f) == value;
                case "!=": return f => field(f) != value;
                case "contains": return f => field(f) != null && field(f).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                default: throw new NotSupportedException("Operator '" + op + "' is not kept by this stand-in.");
            }
        }
    }
}
