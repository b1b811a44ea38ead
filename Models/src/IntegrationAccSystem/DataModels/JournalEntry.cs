using System;
using System.Collections.Generic;
using static Models.IntegrationAccSystem.DataModels.JournalEntryLine;

namespace Models.IntegrationAccSystem.DataModels
{
    public class JournalEntry
    {
        public DateTime Date { get; set; }
        public string JournalNumber { get; set; }
        public string RefNumber { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Journal type as a raw integer.
        /// </summary>
        public int JType { get; set; }
        public string branch_Id { get; set; }
        public List<JournalEntryLine> JournalLines { get; set; } = new List<JournalEntryLine>();
    }

    public class JournalEntryLine:ITaggableModel
    {
        /// <summary>
        /// Account reference number, probably missing, but this will be filled   and got down to tax level.
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// It defines the line text, also used as a key for mapping
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Customer guid or username
        /// </summary>
        public string CustomerOrVendorCode { get; set; }

        /// <summary>
        /// Credit / Debit
        /// </summary>
        public TypeEnum Type { get; set; }
        public decimal Amount { get; set; }
        public string EmployeeCode { get; set; }

        public enum TypeEnum
        {
            Debit,
            Credit
        }

        /// <summary>
        /// The constructor requires the debit or credit side, so there is no parameterless
        /// constructor.
        /// </summary>
        public JournalEntryLine(TypeEnum type)
        {
            Type = type;
        }
        public List<KeyValue<Entry, Entry>> Tags { get; set; } = new List<KeyValue<Entry, Entry>>();

    }
}
