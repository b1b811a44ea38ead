/*
 * Shared constants: a fixed Base64 hash string, date and time format patterns, and a marker
 * string.
 */
namespace EInvoice.Models.KSAModels
{
    public class KSAConstanst
    {
        public const string firstInvoiceHashBase64 = "NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==";
        public const string dateFormat = "yyyy-MM-dd";
        /// <summary>
        /// In .NET custom formats, 'Z' is copied literally and does not convert the value, so
        /// callers must pass a UTC time.
        /// </summary>
        public const string timeFormat = "HH:mm:ssZ";
        /// <summary>
        /// The literal 'T' and 'Z' are kept as written, so 14:05:09 renders as "…T14:05:09Z"
        /// whatever the value's Kind is.
        /// </summary>
        public const string dateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";

        public const string SignedElements = "^$%#signedelements^$%#";
    }
}
