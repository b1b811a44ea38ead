/*
 * TaxCode identifies a tax item or group by Id and record type, with Id -1 meaning none. TaxValues
 * is a snapshot of one applied tax: the name, code, rate, inclusion and flag copied at that time,
 * plus the taxable and tax amounts. Its static helpers build TaxValues lists from data rows,
 * reading optional columns only when present, and reduce a list to a numeric tax state from its
 * first entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Models.Enum;
using Newtonsoft.Json;

namespace Models
{
    [Serializable, JsonObject]
    public class TaxCode
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public TaxFlag? TaxFlag { get; set; }
        public TaxRecordEnum TaxRecordType { get; set; }
        public double? Rate { get; set; }
        public bool IsInclusive { get; set; }
        public string ETaxType { get; set; }
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string Code { get; set; } = "";

        public TaxCode() { }

        public TaxCode(int id)
        {
            Id = id;
        }

        public TaxCode(int id, TaxRecordEnum type)
        {
            Id = id;
            TaxRecordType = type;
        }

        /// <summary>
        /// Rate is compared only when both codes have one. For example, Id 4 TaxItem codes with
        /// rates 5 and null are equal, but codes with rates 5 and 10 are not.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is TaxCode code) &&
                    Id == code.Id &&
                    TaxRecordType == code.TaxRecordType &&
                    (!Rate.HasValue || !code.Rate.HasValue || Rate == code.Rate);
        }

        /// <summary>
        /// Leaves Rate out, so codes that Equals treats as equal under its lenient rate rule still
        /// share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -833687018;
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + TaxRecordType.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Id -1 marks the none code, and IsNotNone is its exact negation.
        /// </summary>
        public bool IsNone()
        {
            return Id == -1;
        }

        public bool IsNotNone()
        {
            return Id != -1;
        }
    }

    public class TaxValues
    {
        public TaxValues()
        {
        }

        /// <summary>
        /// ValueFor may be null when built this way; the row readers below always replace it.
        /// </summary>
        public TaxValues(int snapshotTaxId, string snapshotTaxname, string snapshotTaxname2, string snapshotCode,
            bool snapshotTaxIsIncluded, double snapshotTaxRate, double taxableAmount, double taxAmount,
            TaxValuesFor? taxValuesFor, TaxFlag snapshotFlag)
        {
            SnapshotTaxId = snapshotTaxId;
            SnapshotTaxName = snapshotTaxname;
            SnapshotTaxName2 = snapshotTaxname2;
            SnapshotCode = snapshotCode;
            SnapshotIsIncluded = snapshotTaxIsIncluded;
            SnapshotRate = snapshotTaxRate;
            TaxableAmount = taxableAmount;
            TaxAmount = taxAmount;
            ValueFor = taxValuesFor;
            SnapshotFlag = snapshotFlag;
        }


        public int SnapshotTaxId { get; set; }
        public string SnapshotTaxName { get; set; }
        public string SnapshotTaxName2 { get; set; }
        public string SnapshotCode { get; set; }
        public bool SnapshotIsIncluded { get; set; }
        public double SnapshotRate { get; set; }
        public double TaxableAmount { get; set; }
        public double TaxAmount { get; set; }
        public TaxValuesFor? ValueFor { get; set; }
        public TaxFlag SnapshotFlag { get; set; }
        public string EgyptTypeCode { get; set; }
        public string MRATaxType { get; set; }


        /// <summary>
        /// Converts every row of the table, in order.
        /// </summary>
        public static List<TaxValues> FromDataTableToTaxValues(DataTable data)
        {
            return FromDataRowsToTaxValues(data.Rows.OfType<DataRow>());
        }

        /// <summary>
        /// Each row must have the nine snapshot and amount columns, or the indexer throws
        /// ArgumentException. A DBNull value turns into an empty string and makes Parse throw
        /// FormatException. Parsing uses the current culture.
        /// </summary>
        public static List<TaxValues> FromDataRowsToTaxValues(IEnumerable<DataRow> rows)
        {
            var taxValues = new List<TaxValues>();
            foreach (var row in rows)
            {
                // Only the exact text "1" counts as included; any other value, including "True",
                // reads as false. ValueFor is passed as null and set below.
                var tv = new TaxValues(int.Parse(row["SnapshotTaxId"]?.ToString()), row["SnapshotTaxName"]?.ToString(),
                    row["SnapshotTaxName2"]?.ToString(), row["SnapshotCode"]?.ToString(),
                    row["SnapshotIsIncluded"]?.ToString() == "1",
                    double.Parse(row["SnapshotRate"]?.ToString()), double.Parse(row["TaxableAmount"]?.ToString()),
                    double.Parse(row["TaxAmount"]?.ToString()), null,
                    (TaxFlag)int.Parse(row["SnapshotFlag"]?.ToString()));

                // The optional code columns are read only when the table has them and are trimmed;
                // a DBNull becomes an empty string.
                if (row.Table.Columns.Contains("EGYPT_ETAX"))
                {
                    tv.EgyptTypeCode = row["EGYPT_ETAX"]?.ToString().Trim();
                }

                if (row.Table.Columns.Contains("MRATaxType"))
                {
                    tv.MRATaxType = row["MRATaxType"]?.ToString().Trim();
                }

                // Without a TaxFor column the value defaults to Item. With one, the parsed integer
                // is cast to TaxValuesFor with no range check.
                if (row.Table.Columns.Contains("TaxFor"))
                {
                    tv.ValueFor = (TaxValuesFor)int.Parse(row["TaxFor"]?.ToString());
                }
                else
                {
                    tv.ValueFor = TaxValuesFor.Item;
                }

                taxValues.Add(tv);
            }

            return taxValues;
        }

        /// <summary>
        /// Looks only at the first entry: Exempted gives 3, OutOfScope gives 0, an included tax
        /// gives 2, and anything else gives 1. A null or empty list gives 0. The flag is tested
        /// before inclusion, so an exempted tax that was included still gives 3.
        /// </summary>
        public static int DetermineTasStateFromTaxValues(List<TaxValues> taxValues)
        {
            var itemTaxState = 0;
            if (taxValues != null && taxValues.Count > 0)
            {
                var taxValue = taxValues.FirstOrDefault();
                if (taxValue.SnapshotFlag == TaxFlag.Exempted)
                    itemTaxState = 3;
                else if (taxValue.SnapshotFlag == TaxFlag.OutOfScope)
                    itemTaxState = 0;
                else if (taxValue.SnapshotIsIncluded)
                    itemTaxState = 2;
                else
                    itemTaxState = 1;
            }

            return itemTaxState;
        }
    }
}
