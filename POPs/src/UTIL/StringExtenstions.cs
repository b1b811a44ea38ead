/*
 * Truncate cuts a string to at most maxChars characters. SubstringEx takes up to length characters
 * from index; when the full length fits, it shortens the slice back to its last space. For
 * example, "hello world foo" with index 0 and length 8 gives "hello wo", then "hello".
 */
namespace POPs.UTIL
{
    public static class StringExtenstions
    {
        public static string Truncate(string value, int maxChars)
        {
            if (value.Length > maxChars)
            {
                return value.Substring(0, (maxChars > value.Length) ? value.Length : maxChars);
            }
            return value;
        }

        public static string SubstringEx(string value, int index, int length)
        {
            string slice = value.Substring(index, (length > value.Length - index) ? (value.Length - index) : length);
            // When fewer than length characters remain, the tail is returned unchanged: "ab cd"
            // with index 0 and length 10 gives "ab cd".
            if (length <= value.Length - index)
            {
                // A space at position 0 is ignored, since only a position above 0 passes this
                // test.
                if (slice.LastIndexOf(' ') > 0)
                {
                    slice = slice.Substring(0, slice.LastIndexOf(' '));
                }
                if (slice.Length > length)
                {
                    slice = Truncate(slice, length);
                }
            }
            return slice;
        }
    }
}
