/*
 * Exception whose message is built entirely from its Errors list, one entry per line.
 */
using System;

namespace EInvoice.Models.Exceptions
{
    public class KSAError: Exception
    {
        public string[] Errors { get; set; } = new string[] { };

        /// <summary>
        /// Joins the entries with newlines, so {"a","b"} gives "a\nb". The default empty array
        /// gives an empty message.
        /// </summary>
        public override string Message
        {
            get
            {
                return String.Join("\n", Errors);
            }
        }
    }
}
