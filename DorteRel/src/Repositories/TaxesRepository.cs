/*
 * Reads and writes tax definitions, tax groups and the tax settings rows by building SQL text and
 * passing it to clsDBProcess. Query results are turned into TaxItem, TaxGroup and TaxCode objects
 * for pickers, lookups and imports. Settings sit in BAS_D rows under BASH_CODE 'CF' with a per-row
 * BASD_CODE, and most settings writes end with Util.ClearTaxCache. Tax and group updates first
 * snapshot the current row into the modification history, then overwrite it. Group inserts and
 * updates declare an @Id variable that every appended detail insert reuses, so those pieces only
 * work together in one batch.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System.Linq.Expressions;
using System;
using Models;
using Models.CSharp;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Models.Enum;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Holds only static members and keeps no state between calls; each method issues its own
    /// database call.
    /// </summary>
    public class TaxesRepository
    {

        /// <summary>
        /// Builds one SQL batch holding two UPDATEs and runs it in a single DBExec call. Row '177'
        /// stores the surcharge, delivery-charge and table-charge tax codes as id/type column
        /// pairs. Row 178 stores the option flags as '0'/'1' text plus the TRN. The tax cache is
        /// cleared only after the batch has run, so the next read sees the new values.
        /// </summary>
        public static void SaveTaxesSettings(TaxCode surchargeTaxCode, TaxCode delChargeTaxCode, TaxCode tableChargeTaxCode, bool applyTaxBeforeDiscount, bool preventTaxInDinein, bool preventTaxInQuickserve, bool preventTaxInEatin, bool preventTaxInTakeout
            , string trn, bool applyTaxBeforePriceChanged, bool printTaxPerItem, bool applyTipOnTotalAmount, bool preventTaxInDelivery, bool preventTaxInDriveThru, bool preventTaxInCatering, bool rountOnTotal)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D");
            // An Id of 0 or less is stored as NULL. This covers the "no tax" entry, whose Id is
            // -1. An Id of 5 is stored as N'5'.
            sb.AppendLine("SET FILED1 = " + (surchargeTaxCode.Id <= 0 ? "NULL" : "N'" + surchargeTaxCode.Id.ToString() + "'"));
            // A plain tax item leaves the type column NULL; a group writes its TaxRecordEnum
            // number as text. The id column alone cannot tell a tax from a group, because both
            // tables number their rows from 1.
            sb.AppendLine(", FILED2 = " + (surchargeTaxCode.TaxRecordType == TaxRecordEnum.TaxItem ? "NULL" : "'" + ((int)surchargeTaxCode.TaxRecordType).ToString() + "'"));

            sb.AppendLine(", FILED3 = " + (delChargeTaxCode.Id <= 0 ? "NULL" : "N'" + delChargeTaxCode.Id.ToString() + "'"));
            sb.AppendLine(", FILED4 = " + (delChargeTaxCode.TaxRecordType == TaxRecordEnum.TaxItem ? "NULL" : "'" + ((int)delChargeTaxCode.TaxRecordType).ToString() + "'"));

            sb.AppendLine(", FILED5 = " + (tableChargeTaxCode.Id <= 0 ? "NULL" : "N'" + tableChargeTaxCode.Id.ToString() + "'"));
            sb.AppendLine(", FILED6 = " + (tableChargeTaxCode.TaxRecordType == TaxRecordEnum.TaxItem ? "NULL" : "'" + ((int)tableChargeTaxCode.TaxRecordType).ToString() + "'"));
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '177' ");

            sb.AppendLine();
            sb.AppendLine("UPDATE BAS_D set  ");
            // Convert.ToInt16 turns true into 1 and false into 0, so each flag is stored as N'1'
            // or N'0'.
            sb.AppendLine(" FILED1 = N'" + Convert.ToInt16(applyTaxBeforeDiscount) + "' ");
            sb.AppendLine(",FILED2 = N'" + Convert.ToInt16(preventTaxInDinein) + "' ");
            sb.AppendLine(",FILED3 = N'" + Convert.ToInt16(preventTaxInQuickserve) + "' ");
            sb.AppendLine(",FILED4 = N'" + Convert.ToInt16(preventTaxInEatin) + "' ");
            sb.AppendLine(",FILED5 = N'" + Convert.ToInt16(preventTaxInTakeout) + "' ");
            // A null trn makes EscapeSql return null, and C# concatenation treats null as empty,
            // so the stored value is N''.
            sb.AppendLine(",FILED6 = N'" + EscapeSql(trn) + "' ");
            sb.AppendLine(",FILED7 = N'" + 0 + "' ");
            sb.AppendLine(",FILED8 = N'" + Convert.ToInt16(printTaxPerItem) + "' ");
            sb.AppendLine(",FILED9 = N'" + Convert.ToInt16(applyTipOnTotalAmount) + "' ");
            sb.AppendLine(",FILED10 = N'" + Convert.ToInt16(preventTaxInDelivery) + "' ");
            sb.AppendLine(",FILED11 = N'" + Convert.ToInt16(preventTaxInDriveThru) + "' ");
            sb.AppendLine(",FILED12 = N'" + Convert.ToInt16(preventTaxInCatering) + "' ");
            sb.AppendLine(",FILED13 = N'" + Convert.ToInt16(rountOnTotal) + "' ");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE =  178 ");

            // Both UPDATEs run together, so the first and second settings rows are always saved by
            // one call.
            clsDBProcess.DBExec(sb.ToString(), true);
            Util.ClearTaxCache();
        }

        /// <summary>
        /// Rewrites only the TRN column of the 178 settings row, the same column SaveTaxesSettings
        /// fills. The flags in that row are left as they are. The cache is cleared afterwards, as
        /// it is after every full settings save.
        /// </summary>
        public static void SaveTRN(string trn)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D set  ");
            sb.AppendLine("FILED6 = N'" + EscapeSql(trn) + "' ");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE =  178 ");

            clsDBProcess.DBExec(sb.ToString(), true);
            Util.ClearTaxCache();
        }

        /// <summary>
        /// Updates only FILED1 of row 178, storing '1' or '0', without touching the other flags,
        /// and then clears the tax cache.
        /// </summary>
        public static void SetApplyTaxBeforeDiscount(bool applyTaxBeforeDiscount)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D set  ");
            sb.AppendLine(" FILED1 = N'" + Convert.ToInt16(applyTaxBeforeDiscount) + "' ");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE =  178 ");

            clsDBProcess.DBExec(sb.ToString(), true);
            Util.ClearTaxCache();
        }

        /// <summary>
        /// Sends two SELECTs in one batch, so the DataSet receives two tables. Tables[0] is the
        /// single settings row '109'. Tables[1] holds rows '101', '102' and '103', which are read
        /// by position as tax 1, 2 and 3. Table 0 must have at least one row and table 1 at least
        /// three, or Rows[n] throws IndexOutOfRangeException.
        /// </summary>
        public static OldTaxInfo GetLegacyTaxesInfo()
        {
            DataSet ds = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT FILED1 AS APPLY_TAX_BEFORE_DISCOUNT, FILED5 AS NO_DINEIN, FILED6 AS NO_QSERVE");
            query.AppendLine(",   FILED7 AS NO_EATIN, FILED8 AS NO_TAKEOUT, FILED9 AS TAX1ID, FILED10 AS APPLY_TAX_BEFORE_PRICE_CHANGE");
            query.AppendLine(",   FILED11 AS TAX2ID, FILED12 AS TAX3ID, FILED16 AS VatTax, FILED17 AS ENABLE_PRINT_ITEM_TAX");
            query.AppendLine(",   FILED18 AS PRINT_TAX1, FILED19 AS PRINT_TAX2, FILED20 AS PRINT_TAX3");
            query.AppendLine("FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '109'");
            query.AppendLine("");
            query.AppendLine("SELECT FILED1 AS TAXNAME, FILED2 AS TAXRATE, FILED5 AS SURCHARGE, FILED6 AS DELCHARGE, FILED9 AS APPLY_TIP_AFTER_TAX");
            query.AppendLine(", FILED10 AS ROUND_ON_TOTAL, FILED11 AS CALC_ON_ORDER, FILED12 AS CALC_ON_TAX1, FILED13 AS CALC_ON_TAX2, FILED14 AS TAXLABEL, FILED15 AS TAXENABLE");
            query.AppendLine(", FILED16 AS SURCHARGE_LABEL, FILED17 AS DELCHARGE_LABEL, FILED18 AS TIP_LABEL, FILED19 AS TABLE_CHARGE");
            query.AppendLine("FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE IN ('101', '102', '103')");
            query.AppendLine("");
            clsDBProcess.DBSelect(query.ToString(), ds);

            // A NULL id column comes back as DBNull, whose ToString is "", so a missing id becomes
            // an empty string rather than null.
            string tax1Id = ds.Tables[0].Rows[0]["TAX1ID"].ToString();
            string tax2Id = ds.Tables[0].Rows[0]["TAX2ID"].ToString();
            string tax3Id = ds.Tables[0].Rows[0]["TAX3ID"].ToString();
            // A flag is true only when the column reads exactly "1". NULL (read as "") or any
            // other text gives false.
            bool applyTaxBeforeDiscount = ds.Tables[0].Rows[0]["APPLY_TAX_BEFORE_DISCOUNT"]?.ToString() == "1";
            bool noDinein = ds.Tables[0].Rows[0]["NO_DINEIN"]?.ToString() == "1";
            bool noQServe = ds.Tables[0].Rows[0]["NO_QSERVE"]?.ToString() == "1";
            bool noEatin = ds.Tables[0].Rows[0]["NO_EATIN"]?.ToString() == "1";
            bool noTakeout = ds.Tables[0].Rows[0]["NO_TAKEOUT"]?.ToString() == "1";
            bool applyTaxBeforePriceChange = ds.Tables[0].Rows[0]["APPLY_TAX_BEFORE_PRICE_CHANGE"]?.ToString() == "1";
            bool enablePrintItemTax = ds.Tables[0].Rows[0]["ENABLE_PRINT_ITEM_TAX"]?.ToString() == "1";
            bool printTax1 = ds.Tables[0].Rows[0]["PRINT_TAX1"]?.ToString() == "1";
            bool printTax2 = ds.Tables[0].Rows[0]["PRINT_TAX2"]?.ToString() == "1";
            bool printTax3 = ds.Tables[0].Rows[0]["PRINT_TAX3"]?.ToString() == "1";
            // VatTax is read from the settings row, not from any of the three tax rows.
            int vatTax = clsUtil.str2int32(ds.Tables[0].Rows[0]["VatTax"]);

            string tax1Name = ds.Tables[1].Rows[0]["TAXNAME"].ToString();
            string tax2Name = ds.Tables[1].Rows[1]["TAXNAME"].ToString();
            string tax3Name = ds.Tables[1].Rows[2]["TAXNAME"].ToString();
            double tax1Rate = clsUtil.str2float(ds.Tables[1].Rows[0]["TAXRATE"]?.ToString(), false);
            double tax2Rate = clsUtil.str2float(ds.Tables[1].Rows[1]["TAXRATE"]?.ToString(), false);
            double tax3Rate = clsUtil.str2float(ds.Tables[1].Rows[2]["TAXRATE"]?.ToString(), false);
            // The enable test is inverted: any value except "0", including NULL or empty, counts
            // as enabled.
            bool tax1Enable = ds.Tables[1].Rows[0]["TAXENABLE"]?.ToString() != "0";
            bool tax2Enable = ds.Tables[1].Rows[1]["TAXENABLE"]?.ToString() != "0";
            bool tax3Enable = ds.Tables[1].Rows[2]["TAXENABLE"]?.ToString() != "0";
            int tax1Surcharge = clsUtil.str2int32(ds.Tables[1].Rows[0]["SURCHARGE"]?.ToString());
            int tax2Surcharge = clsUtil.str2int32(ds.Tables[1].Rows[1]["SURCHARGE"]?.ToString());
            int tax3Surcharge = clsUtil.str2int32(ds.Tables[1].Rows[2]["SURCHARGE"]?.ToString());
            int tax1DelCharge = clsUtil.str2int32(ds.Tables[1].Rows[0]["DELCHARGE"]?.ToString());
            int tax2DelCharge = clsUtil.str2int32(ds.Tables[1].Rows[1]["DELCHARGE"]?.ToString());
            int tax3DelCharge = clsUtil.str2int32(ds.Tables[1].Rows[2]["DELCHARGE"]?.ToString());
            // Tip-after-tax, round-on-total and the first set of charge labels come only from the
            // first tax row. The same columns on rows two and three are ignored for these values.
            bool applyTipAfterTax = ds.Tables[1].Rows[0]["APPLY_TIP_AFTER_TAX"]?.ToString() == "1";
            int tax1TableCharg = clsUtil.str2int32(ds.Tables[1].Rows[0]["TABLE_CHARGE"]?.ToString());
            int tax2TableCharg = clsUtil.str2int32(ds.Tables[1].Rows[1]["TABLE_CHARGE"]?.ToString());
            int tax3TableCharg = clsUtil.str2int32(ds.Tables[1].Rows[2]["TABLE_CHARGE"]?.ToString());
            bool roundOnTotal = ds.Tables[1].Rows[0]["ROUND_ON_TOTAL"]?.ToString() == "1";
            // Only tax 2 and tax 3 read chaining options. Tax 2 may be calculated on the order and
            // on tax 1, and tax 3 may also be calculated on tax 2.
            bool tax2CalcOnOrder = ds.Tables[1].Rows[1]["CALC_ON_ORDER"]?.ToString() == "1";
            bool tax2CalcOnTax1 = ds.Tables[1].Rows[1]["CALC_ON_TAX1"]?.ToString() == "1";
            bool tax3CalcOnOrder = ds.Tables[1].Rows[2]["CALC_ON_ORDER"]?.ToString() == "1";
            bool tax3CalcOnTax1 = ds.Tables[1].Rows[2]["CALC_ON_TAX1"]?.ToString() == "1";
            bool tax3CalcOnOrder2 = ds.Tables[1].Rows[2]["CALC_ON_TAX2"]?.ToString() == "1";
            string tax1Label = ds.Tables[1].Rows[0]["TAXLABEL"].ToString();
            string tax2Label = ds.Tables[1].Rows[1]["TAXLABEL"].ToString();
            string tax3Label = ds.Tables[1].Rows[2]["TAXLABEL"].ToString();
            string surchargeLabel = ds.Tables[1].Rows[0]["SURCHARGE_LABEL"].ToString();
            string deliveryLabel = ds.Tables[1].Rows[0]["DELCHARGE_LABEL"].ToString();
            string tip = ds.Tables[1].Rows[0]["TIP_LABEL"].ToString();
            string tax2SerchargeLabel = ds.Tables[1].Rows[1]["SURCHARGE_LABEL"].ToString();
            string tax2DeliveryLabel = ds.Tables[1].Rows[1]["DELCHARGE_LABEL"].ToString();
            string tax2Tip = ds.Tables[1].Rows[1]["TIP_LABEL"].ToString();
            string tax3SerchargeLabel = ds.Tables[1].Rows[2]["SURCHARGE_LABEL"].ToString();
            string tax3DeliveryLabel = ds.Tables[1].Rows[2]["DELCHARGE_LABEL"].ToString();
            string tax3Tip = ds.Tables[1].Rows[2]["TIP_LABEL"].ToString();


            // Arguments are positional, so their order must match the OldTaxInfo constructor
            // exactly. noTakeout is passed before noQServe here, although the two are read in the
            // other order. The two charge tax names are fixed literals, not database values.
            return new OldTaxInfo(tax1Name, tax2Name, tax3Name, "Delivery Charge Tax", "Surcharge Tax", tax1Id, tax2Id, tax3Id
                , tax1Enable, tax2Enable, tax3Enable, tax1Rate, tax2Rate, tax3Rate
                , tax1Surcharge, tax2Surcharge, tax3Surcharge
                , tax1DelCharge, tax2DelCharge, tax3DelCharge
                , applyTipAfterTax, roundOnTotal
                , tax2CalcOnOrder, tax2CalcOnTax1
                , tax3CalcOnOrder, tax3CalcOnTax1, tax3CalcOnOrder2, applyTaxBeforeDiscount, applyTaxBeforePriceChange, noDinein, noTakeout, noQServe, noEatin, enablePrintItemTax, printTax1, printTax2, printTax3
                , tax1Label, tax2Label, tax3Label, surchargeLabel, tax2SerchargeLabel, tax3SerchargeLabel, deliveryLabel, tax2DeliveryLabel, tax3DeliveryLabel, tip, tax2Tip, tax3Tip
                , tax1TableCharg, tax2TableCharg, tax3TableCharg, vatTax);
        }

        /// <summary>
        /// DataSource is cleared first because a WinForms ComboBox rejects Items.Clear while it is
        /// data-bound. With two bool arguments, the compiler picks the overload that needs no
        /// default values, (showDeleted, getNoneTax). The list therefore holds the "no tax" entry,
        /// active taxes and active groups, with no rates in their names. SelectedIndex 0 is then
        /// always the "no tax" entry.
        /// </summary>
        public static void BindTaxCombo(ComboBox combo)
		{
            combo.DataSource = null;
            combo.Items.Clear();
            combo.DataSource = GetTaxesAndTaxGroups(false, true);
            combo.DisplayMember = "Name";
            combo.ValueMember = "Id";
            combo.SelectedIndex = 0;
        }

        /// <summary>
        /// The combo must already be bound to a List&lt;TaxCode&gt;, as BindTaxCombo does;
        /// otherwise the cast gives null and Where throws. An entry matches only when both the id
        /// and the record type agree. Tax 3 and group 3 can share an id, so the type column decides
        /// between them. A blank id column matches nothing.
        /// </summary>
        public static TaxCode SelectTaxCombo(ComboBox combo, DataRow dataRow, string idCol, string taxTypeCol)
        {
            TaxCode taxCode = (combo.DataSource as List<TaxCode>).Where(m => !string.IsNullOrWhiteSpace(dataRow[idCol]?.ToString()) && m.Id == clsUtil.str2int32(dataRow[idCol]) && (int)m.TaxRecordType == clsUtil.str2int32(dataRow[taxTypeCol].ToString())).FirstOrDefault();

            // Setting SelectedItem to null leaves no selection, and so does an item the list does
            // not hold. The null check below catches both cases.
            combo.SelectedItem = taxCode;

            if (combo.SelectedItem == null)
            {
                // Falls back to the first entry, the "no tax" entry. The method still returns null
                // in this case, so callers must not read the result from the combo.
                combo.SelectedIndex = 0;
            }

            return taxCode;
        }

        /// <summary>
        /// Tax items are ordered by Id and always followed by the groups, each filtered by
        /// showDeleted. getNoneTax decides whether the list starts with the -1 entry.
        /// </summary>
        public static List<TaxCode> GetTaxesAndTaxGroups(bool showDeleted=false, bool getNoneTax = true)
		{
            IEnumerable<TaxItem> taxItems = GetTaxItems(showDeleted).OrderBy(x => x.Id);
            return GetTaxesAndTaxGroups(TaxesRepository.GetTaxGroups(showDeleted), taxItems, getNoneTax);
		}

        /// <summary>
        /// The tax picker's list: the "no tax" entry and the taxes, with includeTaxGroups also the
        /// groups; with useTaxRateInName each name ends in its rate, e.g. "VAT (15%)".
        /// </summary>
        public static List<TaxCode> GetTaxesAndTaxGroups(bool includeTaxGroups, bool useTaxRateInName, bool showDeleted = false)
        {
            IEnumerable<TaxItem> taxItems = GetTaxItems(showDeleted).OrderBy(x => x.Id);
            List<TaxCode> taxCodes = GetTaxesAndTaxGroups(includeTaxGroups ? TaxesRepository.GetTaxGroups(showDeleted) : new List<TaxGroup>(), taxItems);
            if (useTaxRateInName)
            {
                // The -1 entry is skipped so its message text stays plain. The 0.## format drops
                // trailing zeros: a rate of 7.5 shows as "(7.5%)" and 15.0 shows as "(15%)". The
                // TaxCode objects are newly built in this call, so renaming them affects no other
                // list.
                taxCodes.Where(x => x.Id != -1).ToList().ForEach(x => x.Name = $"{x.Name} ({x.Rate:0.##}%)");
            }
            return taxCodes;
        }

        /// <summary>
        /// The order is fixed: the optional "no tax" entry first, then the tax items in the order
        /// given, then the groups. A null Id becomes 0 through GetValueOrDefault. Groups always get
        /// TaxFlag.Standard and carry no ETaxType.
        /// </summary>
        public static List<TaxCode> GetTaxesAndTaxGroups(IEnumerable<TaxGroup> taxGroups, IEnumerable<TaxItem> taxItems, bool getNoneTax = true)
		{
            List<TaxCode> taxCodes = new List<TaxCode>();

            if (getNoneTax)
            {
                // Id -1 marks "no tax". SaveTaxesSettings stores any Id of 0 or less as NULL, so
                // picking this entry clears the setting.
                taxCodes.Add(new TaxCode(-1) { Name = clsConfig.getmsg(6513) });
            }

            foreach (TaxItem tax in taxItems)
            {
                taxCodes.Add(new TaxCode(tax.Id.GetValueOrDefault())
                {
                    Name = tax.Name,
                    Code = tax.Code,
                    TaxRecordType = TaxRecordEnum.TaxItem,
                    TaxFlag = tax.Flag,
                    Rate = tax.Rate,
                    IsInclusive = tax.IsIncluded,
                    ETaxType = tax.EgyptTaxType
                });
            }

            foreach (TaxGroup grp in taxGroups)
            {
                taxCodes.Add(new TaxCode(grp.Id.GetValueOrDefault())
                {
                    Name = grp.Name,
                    Code = grp.Code,
                    TaxRecordType = TaxRecordEnum.Group,
                    TaxFlag = TaxFlag.Standard,
                    Rate = grp.Rate,
                    IsInclusive = grp.IsIncluded,
                });
            }

            return taxCodes;
        }

		/// <summary>
		/// Returns only the rows whose MigratedFrom is 'ALL', which is exactly the set GetTaxItems
		/// leaves out. No Active filter is applied. Unlike the picker list, ETaxType is not copied.
		/// </summary>
		public static IEnumerable<TaxCode> GetMigratedTaxes()
        {
            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM Taxes WHERE ISNULL(MigratedFrom, '') = 'ALL'", tbl);

            List<TaxItem> taxItems = new List<TaxItem>();
            foreach (DataRow dr in tbl.Rows)
            {
                taxItems.Add(TaxesRepository.CreateTaxItemFromDataRow<TaxItem>(dr));
            }

            List<TaxCode> taxCodes = new List<TaxCode>();

            foreach (TaxItem tax in taxItems)
            {
                taxCodes.Add(new TaxCode(tax.Id.GetValueOrDefault())
                {
                    Name = tax.Name,
                    Code = tax.Code,
                    TaxRecordType = TaxRecordEnum.TaxItem,
                    TaxFlag = tax.Flag,
                    Rate = tax.Rate,
                    IsInclusive = tax.IsIncluded
                });
            }

            return taxCodes;
        }

        /// <summary>
        /// Each history row is LEFT JOINed to the current tax when IsGroup is 0, or to the current
        /// group when IsGroup is 1. Its saved rate can then be compared with the live rate of the
        /// record it was copied from. GROUP BY folds identical snapshots into one row.
        /// </summary>
        public static IEnumerable<TaxCode> GetWasUsedTaxes()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT H.Id, H.[Name], H.Code, H.Rate, H.Flag, H.IsGroup");
            query.AppendLine("FROM TaxesModificationHistory H");
            query.AppendLine("LEFT JOIN Taxes T ON T.Id = H.Id AND H.IsGroup = 0");
            query.AppendLine("LEFT JOIN TaxGroups G ON G.Id = H.Id AND H.IsGroup = 1");
            query.AppendLine("WHERE (H.HasSales = 1 OR H.HasExpense = 1 OR H.HasPurchase = 1) AND (T.Id IS NOT NULL AND H.Rate != T.Rate) OR (G.Id IS NOT NULL AND H.Rate != G.Rate)");
            query.AppendLine("GROUP BY H.Id, H.[Name], H.Code, H.Rate, H.Flag, H.IsGroup");

            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), tbl);

            List<TaxCode> taxCodes = new List<TaxCode>();

            foreach (DataRow row in tbl.Rows)
            {
                // int.Parse throws on an Id that is not numeric. IsInclusive is always false here,
                // because the history query does not select that column.
                taxCodes.Add(new TaxCode(int.Parse(row["Id"].ToString()))
                {
                    Name = row["Name"].ToString(),
                    Code = row["Code"].ToString(),
                    TaxRecordType = row["IsGroup"].ToString() == "1" ? TaxRecordEnum.Group : TaxRecordEnum.TaxItem,
                    TaxFlag = (TaxFlag?)clsUtil.str2int32(row["Flag"].ToString()),
                    Rate = clsUtil.str2float(row["Rate"].ToString(), false),
                    IsInclusive = false,
                });
            }
            return taxCodes;
        }

		/// <summary>
		/// This is an iterator: the SELECT runs only when the result is enumerated, and runs again
		/// each time. Rows migrated as 'ALL' are always excluded. showDeleted only removes the
		/// Active=1 filter.
		/// </summary>
		public static IEnumerable<TaxItem> GetTaxItems(bool showDeleted = false)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM Taxes");
            query.AppendLine("WHERE ISNULL(MigratedFrom, '') != 'ALL'");
            if (!showDeleted)
            {
                query.AppendLine("AND Active=1");
            }
            query.AppendLine("ORDER BY Id");
            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), tbl);
            foreach (DataRow row in tbl.Rows)
            {
                yield return CreateTaxItemFromDataRow<TaxItem>(row);
            }
        }

        /// <summary>
        /// The ids listed are the ones left out: the result is every active, non-migrated tax
        /// except them. A null or empty array returns all of them. No ORDER BY is added here.
        /// </summary>
        public static IEnumerable<TaxItem> GetTaxItems(string[] Ids)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM Taxes");
            query.AppendLine("WHERE ISNULL(MigratedFrom, '') != 'ALL'");
            query.AppendLine("AND Active=1");
            if (Ids != null && Ids.Length > 0)
            {
                query.AppendLine("AND Id NOT IN (" + string.Join(", ", Ids.Select(x => "'" + EscapeSql(x) + "'")) + ")");
            }
            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), tbl);
            foreach (DataRow row in tbl.Rows)
            {
                yield return CreateTaxItemFromDataRow<TaxItem>(row);
            }
        }

        /// <summary>
        /// Returns the first matching row or null. There is no Active or MigratedFrom filter, so
        /// inactive and migrated taxes are found too.
        /// </summary>
        public static TaxItem GetTaxItem(string Id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM Taxes");
            query.AppendLine("WHERE Id='" + EscapeSql(Id) + "'");
            DataTable tbl = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), tbl);
            if (tbl.Rows.Count > 0)
            {
                return CreateTaxItemFromDataRow<TaxItem>(tbl.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Generic so that TaxGroupDetails, a TaxItem subtype, can be filled from the same columns.
        /// The row must contain every column named here, or the DataRow indexer throws
        /// ArgumentException. GetTaxGroups meets this by selecting T.* for its detail rows.
        /// </summary>
        private static T CreateTaxItemFromDataRow<T>(DataRow row) where T: TaxItem, new()
        {
            return new T()
            {
                Id = clsUtil.str2int32(row["Id"]),
                Name = row["Name"]?.ToString(),
                SecondName = row["Name2"]?.ToString(),
                Code = row["Code"]?.ToString(),
                IsIncluded = Convert.ToString(row["IsIncluded"]).ToBool(),
                Rate = clsUtil.str2float(row["Rate"], false),
                Active = Convert.ToString(row["Active"]).ToBool(),
                RegEmployee = row["RegEmp"]?.ToString(),
                RegDate = clsUtil.str2datetime(row["RegDate"].ToString()),
                Flag = (TaxFlag)clsUtil.str2int32(row["Flag"]),
                BreakdownLabel = row["BreakdownLbl"]?.ToString(),
                BreakdownLabelSecondary = row["BreakdownLbl2"]?.ToString(),
                EgyptTaxType = row["Egypt_ETAX"]?.ToString().Trim(),
                MinTax = clsUtil.str2float(row["MinTax"]?.ToString(), false),
                MRATaxType = row["MRATaxType"]?.ToString().Trim(),
            };
		}

        /// <summary>
        /// The only check besides IsTaxGroupExists that passes values as parameters. Rows whose
        /// RegEmp is '999999' never count as conflicts. When id is given, that record is excluded,
        /// so saving a tax under its own name is not a duplicate. A null name becomes DBNull, and
        /// under default ANSI NULL rules "= NULL" matches nothing, so the result is false.
        /// </summary>
        public static bool IsTaxExists(string id, string name)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*) FROM Taxes ");
            sb.AppendLine("WHERE [Name] = @name ");
            sb.AppendLine("AND RegEmp != '999999'");
            if (!string.IsNullOrWhiteSpace(id))
            {
                sb.AppendLine("  AND Id!=@id");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = (object)name?.Trim() ?? DBNull.Value;
            cmd.Parameters.AddWithValue("@id", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(id) ? id : (object)DBNull.Value;
            cmd.CommandText= sb.ToString();

            if (Convert.ToInt32(clsDBProcess.DBSelect(cmd)) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when at least one TaxGroupsDetails row references the tax, whichever group it
        /// belongs to and whether that group is active or not.
        /// </summary>
        public static bool IsTaxUsedInGroup(string id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT COUNT(TaxId) FROM TaxGroupsDetails WHERE TaxId='" + EscapeSql(id) + "'");

            return clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString(), true)) > 0;
        }

        /// <summary>
        /// An Exempted tax is forced to rate 0, and this changes the caller's object as well. The
        /// new Id is computed in SQL as MAX(Id)+1, or 1 for an empty table: existing ids 1, 2 and 5
        /// give 6. MinTax is written without quotes, unlike the other values.
        /// </summary>
        public static void InsertTax(TaxItem tax)
        {
            if (tax.Flag == TaxFlag.Exempted)
            {
                tax.Rate = 0;
            }
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @Id INT");
            query.AppendLine("SELECT @Id = ISNULL(MAX(Id), 0)+1 FROM Taxes");
            query.AppendLine();
            query.AppendLine("INSERT INTO Taxes");
            query.AppendLine("(");
            query.AppendLine("Id, [Name], Name2, Code, IsIncluded, Rate, Active, RegEmp, RegDate, Flag, [BreakdownLbl], [BreakdownLbl2],[EGYPT_ETAX],[MinTax],[MRATaxType]");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"@Id, N'{EscapeSql(tax.Name)}', {Util.GetValueOrNULL(tax.SecondName)}, {Util.GetValueOrNULL(tax.Code)}, '{Convert.ToInt32(tax.IsIncluded)}'");
            query.AppendLine($", '{tax.Rate}', '{Convert.ToInt32(tax.Active)}', '{EscapeSql(tax.RegEmployee)}', GETDATE(), '{(int)tax.Flag}', {Util.GetValueOrNULL(tax.BreakdownLabel)}");
            query.AppendLine($", {Util.GetValueOrNULL(tax.BreakdownLabelSecondary)}");
            query.AppendLine($", {Util.GetValueOrNULL(tax.EgyptTaxType)}");
            query.AppendLine($", {tax.MinTax}");
            query.AppendLine($", {Util.GetValueOrNULL(tax.MRATaxType)}");
            query.AppendLine(")");
            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// The history snapshot is appended before the UPDATE, so it copies the values as they were
        /// before this change. tax.Id.Value throws InvalidOperationException when Id is null.
        /// Exempted taxes get rate 0 here too.
        /// </summary>
        public static void UpdateTax(TaxItem tax)
        {
            if (tax.Flag == TaxFlag.Exempted)
            {
                tax.Rate = 0;
            }
            StringBuilder query = new StringBuilder();
            AppendInsertTaxModificationHistoryRecord(query, tax.Id.Value, false, tax.RegEmployee);
            query.AppendLine();
            query.AppendLine("UPDATE Taxes");
            query.AppendLine($"SET [Name] = N'{EscapeSql(tax.Name)}', Name2 = {Util.GetValueOrNULL(tax.SecondName)}, Code = {Util.GetValueOrNULL(tax.Code)}, IsIncluded = {Convert.ToInt32(tax.IsIncluded)}");
            query.AppendLine($", Rate = '{tax.Rate}', Active = '{Convert.ToInt32(tax.Active)}'");
            query.AppendLine($", Flag = '{(int)tax.Flag}'");
            query.AppendLine($", BreakdownLbl = {Util.GetValueOrNULL(tax.BreakdownLabel)}, BreakdownLbl2 = {Util.GetValueOrNULL(tax.BreakdownLabelSecondary)}");
            query.AppendLine($", [EGYPT_ETAX] = {Util.GetValueOrNULL(tax.EgyptTaxType)}");
            query.AppendLine($", [MinTax] = {tax.MinTax}");
            query.AppendLine($", [MRATaxType] = {Util.GetValueOrNULL(tax.MRATaxType)}");
            query.AppendLine($"WHERE Id='{tax.Id}'");
            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// A soft delete: the row stays and only Active becomes '0'. GetTaxItems(true) still
        /// returns it, EnableTax reverses it, and group detail rows that point to it are kept.
        /// </summary>
        public static void DeleteTax(string id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE Taxes");
            query.AppendLine("SET Active = '0'");
            query.AppendLine("WHERE Id='" + EscapeSql(id) + "'");
            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// Sets Active back to '1' on the row that DeleteTax deactivated.
        /// </summary>
        public static void EnableTax(string id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE Taxes");
            query.AppendLine("SET Active = '1'");
            query.AppendLine("WHERE Id='" + EscapeSql(id) + "'");
            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// Searches the cached lists from Util.GetTaxInfo, not the database. Each criterion left
        /// null is skipped, so a call with no criteria returns the first item. Tax items are
        /// searched first, and groups only when no item matched. Both outputs stay null when
        /// nothing matches. For example, rate 5 with an item at rate 5 gives that item's id and
        /// TaxItem, and groups are never checked.
        /// </summary>
        public static void GetTaxBy(out int? id, out TaxRecordEnum? type, bool searchInTaxItem, bool searchInTaxGroups, double? rate = null, string name = null, bool? isIncluded = null, bool? isActive = null, TaxFlag? taxFlag = null, string code = null)
		{
            id = null;
            type = null;
            var taxInfo = Util.GetTaxInfo();

            if (searchInTaxItem)
            {
                // PredicateBuilder.True starts from a predicate that accepts everything. Each And
                // narrows it, so all the supplied criteria must hold together. Rate is compared
                // with exact double equality.
                Expression<Func<TaxItem, bool>> predicate = PredicateBuilder.True<TaxItem>();

                if (rate != null)
                {
                    predicate = predicate.And(x => x.Rate == rate.Value);
                }
                if (isIncluded != null)
                {
                    predicate = predicate.And(x => x.IsIncluded == isIncluded.Value);
                }
                if (taxFlag != null)
                {
                    predicate = predicate.And(x => (int)x.Flag == (int)taxFlag.Value);
                }
                if (isActive != null)
                {
                    predicate = predicate.And(x => x.Active == isActive.Value);
                }
                if (code != null)
                {
                    // Code and name comparisons ignore case, so "vat" matches "VAT".
                    predicate = predicate.And(x => x.Code.Equals(code, StringComparison.OrdinalIgnoreCase));
                }
                if (name != null)
                {
                    predicate = predicate.And(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                }
                // AsQueryable over the in-memory list evaluates the expression against it.
                // FirstOrDefault returns the first match in list order.
                var taxItem = taxInfo.TaxItems.AsQueryable().FirstOrDefault(predicate);

                if (taxItem != null)
                {
                    id = taxItem.Id;
                    type = TaxRecordEnum.TaxItem;
                    return;
                }
            }
            if (searchInTaxGroups)
            {
                // The same filters are used for groups except taxFlag, which groups do not carry.
                Expression<Func<TaxGroup, bool>> predicate = PredicateBuilder.True<TaxGroup>();

                if (rate != null)
                {
                    predicate = predicate.And(x => x.Rate == rate.Value);
                }
                if (isIncluded != null)
                {
                    predicate = predicate.And(x => x.IsIncluded == isIncluded.Value);
                }
                if (isActive != null)
                {
                    predicate = predicate.And(x => x.Active == isActive.Value);
                }
                if (code != null)
                {
                    predicate = predicate.And(x => x.Code.Equals(code, StringComparison.OrdinalIgnoreCase));
                }
                if (name != null)
                {
                    predicate = predicate.And(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                }
                var taxGrp = taxInfo.TaxGroups.AsQueryable().FirstOrDefault(predicate);

                if (taxGrp != null)
                {
                    id = taxGrp.Id;
                    type = TaxRecordEnum.Group;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends two SELECTs in one batch. Tables[0] lists the groups. Its Code column joins member
        /// tax codes with FOR XML PATH, and STUFF then drops the first character: codes S and Z
        /// give ", S, Z", which becomes " S, Z". Tables[1] holds the detail rows of every group,
        /// unfiltered. Each group picks out its own rows in memory by comparing GroupId and Id as
        /// strings. Like GetTaxItems, this is a deferred iterator.
        /// </summary>
        public static IEnumerable<TaxGroup> GetTaxGroups(bool showDeleted = false)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT G.Id, G.[Name], G.Name2, G.Rate, G.IsIncluded, G.Active, G.RegEmp, G.RegDate");
            query.AppendLine(", STUFF((SELECT ', ' + Code");
            query.AppendLine("          FROM Taxes T");
            query.AppendLine("          WHERE T.Id IN (SELECT TaxId FROM TaxGroupsDetails WHERE GroupId=G.Id) AND Code IS NOT NULL AND Code!=''");
            query.AppendLine("          FOR XML PATH('')), 1, 1, '') AS Code");
            query.AppendLine("FROM TaxGroups G");
            if (!showDeleted)
            {
                query.AppendLine("WHERE G.Active=1");
            }
            query.AppendLine("SELECT GroupId, T.* , D.IsCompound, D.Sort AS GSort FROM TaxGroupsDetails D");
            query.AppendLine("INNER JOIN Taxes T ON T.Id=D.TaxId");
            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(query.ToString(), ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var group = new TaxGroup()
                {
                    Id = clsUtil.str2int32(row["Id"]),
                    Name = row["Name"]?.ToString(),
                    SecondName = row["Name2"]?.ToString(),
                    Code = row["Code"]?.ToString(),
                    IsIncluded = Convert.ToString(row["IsIncluded"]).ToBool(),
                    Rate = clsUtil.str2float(row["Rate"], false),
                    Active = Convert.ToString(row["Active"]).ToBool(),
                    RegEmployee = row["RegEmp"]?.ToString(),
                    RegDate = clsUtil.str2datetime(row["RegDate"].ToString()),
                    TaxItems = ds.Tables[1].Rows.OfType<DataRow>().Where(x => x["GroupId"].ToString() == row["Id"].ToString()).Select(x =>
                    {
                        // Each member is built from the tax's own columns. Sort and IsCompound are
                        // then taken from the detail row, read under the aliases GSort and
                        // IsCompound.
                        var item = CreateTaxItemFromDataRow<TaxGroupDetails>(x);
                        item.Sort = clsUtil.str2int32(x["GSort"]);
                        item.IsCompound = Convert.ToString(x["IsCompound"]).ToBool();
                        return item;
                    }).ToList()
                };
                yield return group;
            }
        }

        /// <summary>
        /// The same parameterised duplicate-name check as IsTaxExists, applied to TaxGroups and
        /// without the RegEmp exclusion.
        /// </summary>
        public static bool IsTaxGroupExists(string id, string name)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*) FROM TaxGroups ");
            sb.AppendLine("WHERE [Name] = @name ");
            if (!string.IsNullOrWhiteSpace(id))
            {
                sb.AppendLine("  AND Id!=@id");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = (object)name?.Trim() ?? DBNull.Value;
            cmd.Parameters.AddWithValue("@id", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(id) ? id : (object)DBNull.Value;
            cmd.CommandText = sb.ToString();

            if (Convert.ToInt32(clsDBProcess.DBSelect(cmd)) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A soft delete of the group. Its TaxGroupsDetails rows are left in place, so
        /// EnableTaxGroup restores the group with the same members.
        /// </summary>
        public static void DeleteTaxGroup(string id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE TaxGroups");
            query.AppendLine("SET Active = '0'");
            query.AppendLine("WHERE Id='" + EscapeSql(id) + "'");
            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// Sets the group's Active flag back to '1'.
        /// </summary>
        public static void EnableTaxGroup(string id)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE TaxGroups");
            query.AppendLine("SET Active = '1'");
            query.AppendLine("WHERE Id='" + EscapeSql(id) + "'");
            clsDBProcess.DBExec(query.ToString());
        }

        public static void InsertTaxGroup(TaxGroup group)
        {

            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @Id INT");
            query.AppendLine("SELECT @Id = ISNULL(MAX(Id), 0)+1 FROM TaxGroups");
            query.AppendLine("INSERT INTO TaxGroups");
            query.AppendLine("(");
            query.AppendLine("Id, Name, Name2, Rate, IsIncluded, Active, RegEmp, RegDate");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"@Id, N'{EscapeSql(group.Name)}', {Util.GetValueOrNULL(group.SecondName)}, '{group.Rate}', '{Convert.ToInt32(group.IsIncluded)}', '{Convert.ToInt32(group.Active)}'");
            query.AppendLine($", '{EscapeSql(group.RegEmployee)}', GETDATE()");
            query.AppendLine(")");

            foreach (TaxGroupDetails tax in group.TaxItems)
            {
                query.AppendLine(AppendInsertTaxGroupDetails(tax));
            }

            clsDBProcess.DBExec(query.ToString());
        }

        public static void UpdateTaxGroup(TaxGroup group)
        {
            StringBuilder query = new StringBuilder();
            AppendInsertTaxModificationHistoryRecord(query, group.Id.Value, true, group.RegEmployee);
            query.AppendLine();
            query.AppendLine("DECLARE @Id INT");
            query.AppendLine($"SELECT @Id = '{group.Id}'");
            query.AppendLine("UPDATE TaxGroups");
            query.AppendLine($"SET Name=N'{EscapeSql(group.Name)}', Name2={Util.GetValueOrNULL(group.SecondName)}, Rate='{group.Rate}', IsIncluded='{Convert.ToInt32(group.IsIncluded)}'");
            query.AppendLine($", Active='{Convert.ToInt32(group.Active)}'");
            query.AppendLine($"WHERE Id='{group.Id}'");

            query.AppendLine($"DELETE FROM TaxGroupsDetails WHERE GroupId='{group.Id}'");
            foreach (TaxGroupDetails tax in group.TaxItems)
            {
                query.AppendLine(AppendInsertTaxGroupDetails(tax));
            }
            clsDBProcess.DBExec(query.ToString());
        }

        private static string AppendInsertTaxGroupDetails(TaxGroupDetails tax)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("INSERT INTO TaxGroupsDetails");
            query.AppendLine("(");
            query.AppendLine("GroupId, TaxId, Rate, IsCompound, Sort");
            query.AppendLine(")");
            query.AppendLine("VALUES");
            query.AppendLine("(");
            query.AppendLine($"@Id, '{tax.Id}', '{tax.Rate}', '{Convert.ToInt32(tax.IsCompound)}', '{tax.Sort}'");
            query.AppendLine(")");
            return query.ToString();
        }

        /// <summary>
        /// Appends SQL that sets usage flags before copying the current row into
        /// TaxesModificationHistory. Sales count when SALE_D references the id, or when one of
        /// SALE_H's surcharge, delivery or table charge columns does. EXPENSE and SAD set the other
        /// two flags, with TaxType 1 for a group and 0 for a tax. The T-SQL variables are declared
        /// here, so this can appear only once per batch. A repeated DECLARE in one batch is an
        /// error.
        /// </summary>
        private static void AppendInsertTaxModificationHistoryRecord(StringBuilder sb, int id, bool isGroup, string employee = null)
        {
            sb.AppendLine("DECLARE @HasSales int");
            sb.AppendLine("DECLARE @HasExpense int");
            sb.AppendLine("DECLARE @HasPurchases int");
            sb.AppendLine("SET @HasSales = 0");
            sb.AppendLine("SET @HasExpense = 0");
            sb.AppendLine("SET @HasPurchases = 0");
            sb.AppendLine($"IF EXISTS(SELECT * FROM SALE_D WHERE TaxId = '{id}' AND TaxType = {(isGroup ? 1 : 0)})");
            sb.AppendLine("     SET @HasSales = 1");
            sb.AppendLine($"IF EXISTS(SELECT * FROM SALE_H WHERE (SURCHARGE_TaxId = '{id}' AND SURCHARGE_TaxType = {(isGroup ? 1 : 0)}) OR (DEL_CHARGE_TaxId = '{id}' AND DEL_CHARGE_TaxType = {(isGroup ? 1 : 0)}) OR (TABLE_CHARGE_TaxId = '{id}' AND TABLE_CHARGE_TaxType = {(isGroup ? 1 : 0)}))");
            sb.AppendLine("     SET @HasSales = 1");
            sb.AppendLine($"IF EXISTS(SELECT * FROM EXPENSE WHERE TaxId = '{id}' AND TaxType = {(isGroup ? 1 : 0)})");
            sb.AppendLine("     SET @HasExpense = 1");
            sb.AppendLine($"IF EXISTS(SELECT * FROM SAD WHERE TaxId = '{id}' AND TaxType = {(isGroup ? 1 : 0)})");
            sb.AppendLine("     SET @HasPurchases = 1");
            sb.AppendLine("INSERT INTO TaxesModificationHistory(Id, Name, Name2, Code, IsIncluded, Rate, Active, RegEmp, RegDate, Flag, IsGroup, HasSales, HasExpense, HasPurchase)");
            // TaxGroups has no Code column, so NULL is written for groups. A null employee falls
            // back to clsUtil.getempno().
            sb.AppendLine("SELECT Id, Name, Name2, " + (isGroup ? "NULL" : "Code") + ", IsIncluded, Rate, Active, '" + EscapeSql(employee ?? clsUtil.getempno()) + "', GETDATE(), NULL, 0, @HasSales, @HasExpense, @HasPurchases");
            sb.AppendLine($"FROM {(isGroup ? "TaxGroups" : "Taxes")} WHERE Id='{id}'");
        }

        /// <summary>
        /// Builds, without running, the SQL that copies tax rows from an old sale to a new sale
        /// with every amount negated. Only new-sale lines whose REFUND_SNO points to an old line
        /// are copied. When isParameter is true, each value is inserted as written, such as a
        /// parameter name. Otherwise it becomes a quoted literal with quotes doubled.
        /// </summary>
        public static string GetCopyTaxesFromSaleToAnotherQuery(string oldHdate, string oldHno, string newHdate, string newHno, bool isParameter = false)
        {
            string GetValue(string val)
            {
                if(isParameter)
                {
                    return val;
                }
                return "'" + EscapeSql(val) + "'";
            }

            StringBuilder query = new StringBuilder();

            query.AppendLine("DECLARE @copySurcharge bit");
            query.AppendLine("DECLARE @copyDelCharge bit");
            query.AppendLine("DECLARE @copyTableCharge bit");

            // #sno_dic maps each new sale line number to the old line it refunds. Only LNO = 0
            // rows are read, giving one pair per line.
            query.AppendLine("SELECT SNO, REFUND_SNO INTO #sno_dic FROM SALE_D WHERE HDATE = " + GetValue(newHdate) + " AND HNO = " + GetValue(newHno) + " AND LNO = 0");
            query.AppendLine("INSERT INTO SALE_D_TAXES (HDATE, HNO, SNO, LNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, TaxableAmount, TaxAmount, SnapshotFlag)");
            // The tax rows of the old line are copied under the new line's SNO with amounts
            // negated: taxable 100 and tax 15 become -100 and -15.
            query.AppendLine("SELECT " + GetValue(newHdate) + ", " + GetValue(newHno) + ", #sno_dic.SNO, LNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, TaxableAmount * -1, TaxAmount * -1, SnapshotFlag");
            query.AppendLine("FROM SALE_D_TAXES");
            query.AppendLine("INNER JOIN #sno_dic ON #sno_dic.REFUND_SNO = SALE_D_TAXES.SNO");
            query.AppendLine("WHERE HDATE = @oldHdate AND HNO = @oldHno AND SALE_D_TAXES.SNO = #sno_dic.REFUND_SNO");
            query.AppendLine();
            query.AppendLine("INSERT INTO SALE_H_TAXES (HDATE, HNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, TaxableAmount, TaxAmount, TaxFor, SnapshotFlag)");
            // Header rows with TaxFor 0 are rebuilt by summing all of the new sale's line taxes
            // per snapshot. Rows of -100/-15 and -50/-7.5 for the same tax give one row of
            // -150/-22.5.
            query.AppendLine("SELECT HDATE, HNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, SUM(TaxableAmount), SUM(TaxAmount), 0, SnapshotFlag");
            query.AppendLine("FROM SALE_D_TAXES ");
            query.AppendLine("WHERE HDATE = " + GetValue(newHdate) + " AND HNO = " + GetValue(newHno));
            query.AppendLine("GROUP BY HDATE, HNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, SnapshotFlag");
            query.AppendLine();
            // Each flag is 1 when the new sale's header carries a nonzero charge of that kind.
            // Only the tax rows for those charges are copied from the old sale, negated.
            query.AppendLine("SELECT @copySurcharge = CASE WHEN SURCHARGE != 0 THEN 1 ELSE 0 END ");
            query.AppendLine("     , @copyDelCharge = CASE WHEN DEL_CHARGE != 0 THEN 1 ELSE 0 END ");
            query.AppendLine("     , @copyTableCharge = CASE WHEN TABLE_CHARGE != 0 THEN 1 ELSE 0 END ");
            query.AppendLine("FROM SALE_H WHERE HDATE = " + GetValue(newHdate) + " AND HNO = " + GetValue(newHno));

            query.AppendLine("IF @copySurcharge = 1 OR @copyDelCharge = 1 OR @copyTableCharge = 1");
            query.AppendLine("BEGIN");
            query.AppendLine("     INSERT INTO SALE_H_TAXES (HDATE, HNO, SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, TaxableAmount, TaxAmount, TaxFor, SnapshotFlag)");
            query.AppendLine("    SELECT " + GetValue(newHdate) + ", " + GetValue(newHno) + ", SnapshotTaxId, SnapshotTaxName, SnapshotTaxName2, SnapshotCode, SnapshotIsIncluded, SnapshotRate, TaxableAmount * -1, TaxAmount * -1, TaxFor, SnapshotFlag");
            query.AppendLine("     FROM SALE_H_TAXES ");
            query.AppendLine($"    WHERE HDATE = {GetValue(oldHdate)} AND HNO = {GetValue(oldHno)} AND ((@copySurcharge = 1 AND TaxFor = {(int)TaxValuesFor.Surcharge}) OR (@copyDelCharge = 1 AND TaxFor = {(int)TaxValuesFor.DeleveryCharge}) OR (@copyTableCharge = 1 AND TaxFor = {(int)TaxValuesFor.TableCharge}))");
            query.AppendLine("END");
            query.AppendLine();
            // The header TAX is recomputed from every SALE_H_TAXES row of the new sale. ISNULL
            // makes it 0 when there are none.
            query.AppendLine("UPDATE H");
            query.AppendLine("  SET H.TAX = ISNULL((SELECT SUM(TaxAmount) FROM SALE_H_TAXES WHERE HDATE = H.HDATE AND HNO = H.HNO), 0)");
            query.AppendLine("FROM SALE_H H");
            query.AppendLine("WHERE H.HDATE = " + GetValue(newHdate) + " AND H.HNO = " + GetValue(newHno));
            return query.ToString();
        }

        /// <summary>
        /// Writes only the round-on-total column that SaveTaxesSettings also fills. It goes through
        /// DBExceWithoutTran instead of DBExec.
        /// </summary>
        public static void SetRoundPerTotal(bool roundOnTotal)
        {
            clsDBProcess.DBExceWithoutTran($"UPDATE BAS_D SET FILED13 = '{(roundOnTotal ? 1 : 0)}' WHERE BASH_CODE = 'CF' AND BASD_CODE =  178 ");
        }

        /// <summary>
        /// Matches on the trimmed name exactly as stored. SaveImportedTaxDetails treats a result of
        /// 0 or less as "not found".
        /// </summary>
        public static int GetTaxIdByName(string name)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT Id FROM Taxes WHERE [Name]=N'" + EscapeSql(name?.Trim()) + "'", true));
        }

        /// <summary>
        /// The group counterpart of GetTaxIdByName, with the same exact match on the trimmed name.
        /// </summary>
        public static int GetTaxGroupIdByName(string name)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT Id FROM TaxGroups WHERE [Name]=N'" + EscapeSql(name?.Trim()) + "'", true));
        }

        /// <summary>
        /// Each record is deep-cloned, so the caller's TaxInfoEx is never changed. Local ids are
        /// looked up by name, and a record is inserted or updated depending on the result. Taxes
        /// are imported before groups, so group members can resolve to taxes created earlier in the
        /// same call. The settings are saved last. The tuple holds the number of taxes processed,
        /// then the number of groups, whether inserted or updated.
        /// </summary>
        public static Tuple<int, int> SaveImportedTaxDetails(TaxInfoEx taxInfo)
        {
            int totalTaxesImported = 0;
            int totalTaxGroupsImported = 0;

            foreach (var item in taxInfo.TaxItems)
            {
                var taxItem = item.DeepClone();

                // The imported Id is replaced by the local id found by name, so ids from the
                // source are never written.
                taxItem.Id = GetTaxIdByName(item.Name);
                taxItem.RegEmployee = "999997";
                taxItem.RegDate = DateTime.Now;

                // Only a tax with no local match that is not Exempted is inserted; every other tax
                // goes through UpdateTax. Updates write a history row before changing anything.
                if (taxItem.Id <= 0 && taxItem.Flag != TaxFlag.Exempted)
                {
                    InsertTax(taxItem);
                }
                else
                {
                    UpdateTax(taxItem);
                }
                totalTaxesImported++;
            }

            foreach (var item in taxInfo.TaxGroups)
            {
                var taxGroup = item.DeepClone();

                taxGroup.Id = GetTaxGroupIdByName(item.Name);
                taxGroup.RegEmployee = "999997";
                taxGroup.RegDate = DateTime.Now;
                // The member list is rebuilt instead of reusing the clone's list, so each member's
                // id can be remapped to the local tax with the same name.
                taxGroup.TaxItems = new List<TaxGroupDetails>();

                foreach (var taxItem in item.TaxItems)
                {
                    var groupItem = taxItem.DeepClone();

                    // Sort and IsCompound keep the imported values; only Id is replaced by the
                    // local lookup.
                    groupItem.Id = GetTaxIdByName(taxItem.Name);

                    taxGroup.TaxItems.Add(groupItem);
                }

                if (taxGroup.Id <= 0)
                {
                    InsertTaxGroup(taxGroup);
                }
                else
                {
                    UpdateTaxGroup(taxGroup);
                }

                totalTaxGroupsImported++;
            }

            // All options are written in one SaveTaxesSettings call, which also clears the tax
            // cache.
            SaveTaxesSettings(taxInfo.SurchargeTaxCode, taxInfo.DelChargeTaxCode, taxInfo.TableChargeTaxCode, taxInfo.ApplyTaxBeforeDiscount, taxInfo.PreventTaxInDinein, taxInfo.PreventTaxInQuickserve, taxInfo.PreventTaxInEatin, taxInfo.PreventTaxInTakeout
                , taxInfo.Trn, taxInfo.ApplyTaxBeforePriceChanged, taxInfo.PrintTaxPerItem, taxInfo.ApplyTipOnTotalAmount, taxInfo.PreventTaxInDelivery, taxInfo.PreventTaxInDriveThru, taxInfo.PreventTaxInCatering, taxInfo.RoundOnTotal);
            return new Tuple<int, int>(totalTaxesImported, totalTaxGroupsImported);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. A null value returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
