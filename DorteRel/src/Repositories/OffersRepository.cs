/*
 * Reads and writes promotion data by building SQL text in a StringBuilder and running it through
 * clsDBProcess. Voucher and points settings are each one BAS_D row, picked by BASH_CODE 'CF' and a
 * BASD_CODE, with each setting held in a numbered FILED column. A happy hour is a header row in
 * ITEM_EVENT_H keyed by the HDATE and HNO pair, with child rows in ITEM_EVENT_D, ITEM_EVENT_T,
 * ITEM_EVENT_PROVIDER and ITEM_EVENT_DAYS. Saves send the header statement and the
 * delete-then-insert child statements together in one DBExec batch. Text values go through
 * EscapeSql before being wrapped in quotes, and small helpers convert stored codes to and from
 * enums and to localized labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using Models.CSharp;
using Utility = ZENMETOR.Util;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Offers
    /// </summary>
    public class OffersRepository : BaseRepository
    {
        #region Voucher

        /// <summary>
        /// Save Voucher settings
        /// </summary>
        public static bool SaveVoucher(Models.Voucher voucher)
        {
            // Each voucher property goes to a fixed FILED column. Booleans are written as 0 or 1
            // through Convert.ToInt16 and enums as their int values. GetVoucher reads the same
            // columns back under aliases, so a column moved here must also be moved there.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine($"SET FILED1='{(int)voucher.CalculatePer}'");
            sb.AppendLine($",FILED2='{voucher.ValidityDays}'");
            sb.AppendLine($",FILED3='{(int)voucher.CalculateBy}'");
            sb.AppendLine($",FILED4='{voucher.Percentage}'");
            sb.AppendLine($",FILED5='{voucher.MinOrdAmt}'");
            sb.AppendLine($",FILED6='{Convert.ToInt16(voucher.ApplyAfterTax1)}'");
            sb.AppendLine($",FILED7='{Convert.ToInt16(voucher.ApplyAfterTax2)}'");
            sb.AppendLine($",FILED8='{Convert.ToInt16(voucher.ApplyAfterTax3)}'");
            sb.AppendLine($",FILED9='{Convert.ToInt16(voucher.ApplyAfterSurcharge)}'");
            sb.AppendLine($",FILED10='{(int)voucher.BarcodePrint}'");
            sb.AppendLine($",FILED11='{Convert.ToInt16(voucher.PrintRef)}'");
            // No quotes are added around FILED12 here. The text returned by
            // Helper.Util.GetValueOrNULL is placed into the statement as it is, so any quoting or
            // NULL comes from that helper.
            sb.AppendLine(",FILED12=" + Helper.Util.GetValueOrNULL(voucher.PrintingMsg, true));
            // Unlike the columns above, FILED13 is written as a bare number (0 or 1) without
            // quotes.
            sb.AppendLine($",FILED13={Convert.ToInt16(voucher.CancelAfterRefund)}");
            sb.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='301'");

            // The method returns true only when DBExec returns 0. Any other code gives false, and
            // no exception is raised here.
            var result = clsDBProcess.DBExec(sb.ToString());
            return result == 0;
        }

        /// <summary>
        /// Get voucher
        /// </summary>
        public static Models.Voucher GetVoucher()
        {
            // Get Voucher settings from server
            var sb = new StringBuilder();
            // The aliases chosen here are the names the row reader below looks up, so an alias
            // changed here must also be changed there.
            sb.AppendLine("SELECT FILED1 CalcPer, FILED2 ValidityDays, FILED3 CalcBy, FILED4 Amount, FILED5 MinOrdAmt, FILED6 ApplyTax1, FILED7 ApplyTax2, FILED8 ApplyTax3, FILED9 ApplySurcharge");
            sb.AppendLine(", FILED10 BarcodePrint, FILED11 PrintRef, FILED12 PrintMessage, FILED13 CancelAfterRefund");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='301'");

            var dt = new DataTable();
            var result = clsDBProcess.DBSelect(sb.ToString(), dt, true);
            // Only the first matching row is used. If the select does not return 0 or finds no
            // row, the method falls through to a default-constructed Voucher instead of returning
            // null.
            if (result == 0 && dt.Rows.Count > 0)
            {
                var row = dt.Rows[0];
                // Enum values are cast directly from the stored integers. A number with no
                // matching enum member still produces an enum value, with no check.
                var calcPer = (Models.Enum.CalculatePer)clsUtil.str2int32(row["CalcPer"]);
                var validityDays = clsUtil.str2int32(row["ValidityDays"]);
                var calcBy = (Models.Enum.CalculateBy)clsUtil.str2int32(row["CalcBy"]);
                var amt = clsUtil.str2decimal(row["Amount"]);
                var minOrdAmt = clsUtil.str2float(row["MinOrdAmt"]);
                var applyTax1 = row["ApplyTax1"].ToString().ToBool();
                var applyTax2 = row["ApplyTax2"].ToString().ToBool();
                var applyTax3 = row["ApplyTax3"].ToString().ToBool();
                var applySurcharge = row["ApplySurcharge"].ToString().ToBool();
                var barcodePrint = (Models.Enum.BarcodePrintEnum)clsUtil.str2int32(row["BarcodePrint"]);
                var printRef = row["PrintRef"].ToString().ToBool();
                // A DBNull cell is not null, so the ?. does not stop here. DBNull.ToString() gives
                // an empty string, so a missing message comes back as "" and not as null.
                var printMsg = row["PrintMessage"]?.ToString().Trim();
                var cancelAfterRefund = row["CancelAfterRefund"].ToString().ToBool();

                return new Models.Voucher(calcPer, validityDays, calcBy, amt, minOrdAmt, applyTax1, applyTax2, applyTax3,
                                          applySurcharge, barcodePrint, printRef, printMsg, cancelAfterRefund);
            }
            // Both branches build a new Voucher, so callers always get an object. With no settings
            // row, they get whatever defaults the parameterless constructor gives.
            return new Models.Voucher();    // just return something
        }

        /// <summary>
        /// Get Voucher print message
        /// </summary>
        public static string GetVoucherPrintMessage()
        {
            // GetVoucher never returns null as written, so the ?. never short-circuits. Each call
            // runs the full settings query just to read one field.
            return GetVoucher()?.PrintingMsg;
        }

        /// <summary>
        /// Checks whether the order identified by hdate and hno has at least one SALE_VOUCHER row
        /// with State '0'.
        /// </summary>
        public static bool IsOrderHasVoucher(string hdate, string hno)
        {
            var sb = new StringBuilder();
            // The {0} inside the interpolated string is the integer literal 0, so the SQL reads
            // [State]='0'.
            sb.AppendLine($"SELECT COUNT(*) FROM SALE_VOUCHER WHERE HDATE='{EscapeSql(hdate)}' AND HNO='{EscapeSql(hno)}' AND [State]='{0}'");
            // DBSelect returns the single COUNT(*) value as text, which is converted to an int.
            // Any count of 1 or more gives true.
            var result = clsUtil.str2int32(clsDBProcess.DBSelect(sb.ToString()));
            return result > 0;
        }

        /// <summary>
        /// Three separate lookups on the order's SALE_VOUCHER row read the minimum amount and two
        /// flags. Tax and surcharge are added to the amount only when their flag is set. For
        /// example, with amount 40, tax 5, surcharge 2, a minimum of 45, the tax flag on and the
        /// surcharge flag off: 40 + 5 = 45, 45 &lt; 45 is false, so the order is not below the
        /// minimum.
        /// </summary>
        public static bool IsOrderLessThanMin(string hdate, string hno, double amount, double totalTax, double surcharge)
        {
            var getmin = clsDBProcess.DBSelect($"SELECT MinOrdAmt FROM SALE_VOUCHER WHERE HDATE='{EscapeSql(hdate)}' AND HNO='{EscapeSql(hno)}'");
            var min = clsUtil.str2float(getmin);
            // Only CalculateTax1 is read to decide whether the whole totalTax is added.
            var calculateTax = clsDBProcess.DBSelect($"SELECT CalculateTax1 FROM SALE_VOUCHER WHERE HDATE='{EscapeSql(hdate)}' AND HNO='{EscapeSql(hno)}'").ToBool();
            var calculateSurcharge = clsDBProcess.DBSelect($"SELECT CalculateSurcharge FROM SALE_VOUCHER WHERE HDATE='{EscapeSql(hdate)}' AND HNO='{EscapeSql(hno)}'").ToBool();

            if (calculateTax)
            {
                amount += totalTax;
            }
            if (calculateSurcharge)
            {
                amount += surcharge;
            }
            return amount < min;
        }

        #endregion

        #region Points

        /// <summary>
        /// Returns the raw points settings row under the aliases chosen here, without mapping it to
        /// a model. The DBSelect result code is not checked, so callers get whatever the table
        /// holds after the call.
        /// </summary>
        public static DataTable GetPointsSettings()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT FILED1 MemorialDayAlarm, FILED5 PointAlarm, FILED6 CashRate, FILED7 CardRate");
            sb.AppendLine(", FILED20 PayType, FILED8 CalcTax, FILED9 AS PurchaseItemsOnly");
            sb.AppendLine(", FILED13 AS UseConvRate, FILED14 AS ConvertRate");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '130'");

            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true);
            return dt;
        }

        /// <summary>
        /// Writes the values that GetPointsSettings reads. calcBeforeTax goes to FILED8, which the
        /// reader exposes as CalcTax. Booleans are stored as 0 or 1 inside N'' literals, and the
        /// result is true only when DBExec returns 0.
        /// </summary>
        public static bool SavePointsSettings(bool memorialAlarm, double memorialAmt, double cashRate, double cardRate, bool calcBeforeTax, AccumType payType, bool purchaseItemsOnly, bool useConvRate, double convertRate)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D ");
            sb.AppendLine($"SET FILED1 = N'{Convert.ToInt32(memorialAlarm)}' ");
            sb.AppendLine($"\t, FILED5 = N'{memorialAmt}'");
            sb.AppendLine($"\t, FILED6 = N'{cashRate}'");
            sb.AppendLine($"\t, FILED7 = N'{cardRate}'");
            sb.AppendLine($"\t, FILED8 = N'{Convert.ToInt32(calcBeforeTax)}'");
            sb.AppendLine($"\t, FILED9 = N'{Convert.ToInt32(purchaseItemsOnly)}'");
            sb.AppendLine($"\t, FILED13 = N'{Convert.ToInt32(useConvRate)}'");
            sb.AppendLine($"\t, FILED14 = N'{convertRate}'");
            // payType is stored as its enum integer in FILED20, which GetPointsSettings returns as
            // PayType.
            sb.AppendLine($"\t, FILED20 = N'{(int)payType}'");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '130'");

            var result = clsDBProcess.DBExec(sb.ToString());
            return result == 0;
        }

        #endregion

        #region Happy Hour

        /// <summary>
        /// First builds and runs the header query, with placeholder tokens ({JOIN}, {Ac}, {EC})
        /// that filters fill in and that are stripped before execution. It then runs one batch of
        /// child queries, limited to the returned keys, that yields three result sets (four when
        /// export is set). Finally it builds one HappyHour per header row and attaches the child
        /// rows whose HDATE and HNO match it.
        /// </summary>
        public static List<HappyHour> GetHappyHoursHeader(QueryFilterCollection queryFilters = null, bool export = false)
        {
            var happyHoursH = new List<HappyHour>();
            var sb = new StringBuilder();

            #region Headers

            sb.AppendLine("SELECT H.HDATE, H.HNO, H.GroupName, H.WEEKTYPE, H.[START_DATE], H.END_DATE, H.ETYPE, H.Amount, H.NOTE, H.PrintOriginalPrice, H.REG_EMPCODE, H.REG_DATE, H.CANCEL_EMPCODE, H.CANCEL_DATE, H.Active");
            sb.AppendLine("FROM ITEM_EVENT_H H");
            // The {JOIN} token is replaced by the first filter that needs joins.
            // StringBuilder.Replace only finds the token once, so a later filter's join set is
            // silently dropped. If no filter needs a join, the token is removed near the end.
            sb.AppendLine("{JOIN}");

            // Export keeps inactive headers. The normal view shows only Active=1 rows unless a
            // deleted filter later rewrites that condition.
            if (export)
            {
                sb.AppendLine("WHERE 1=1");
            }
            else
            {
                sb.AppendLine("WHERE H.Active=1");
            }

            if (queryFilters != null)
            {
                foreach (var filter in queryFilters.QueryFilters)
                {
                    // Filters whose CanFilter returns false add nothing to the query.
                    if (!filter.CanFilter())
                    {
                        continue;
                    }

                    // Item codes take precedence over category codes (else if). Only one of the
                    // two join sets and IN lists is applied for this filter.
                    if (filter is ActiveOrUpcomingPromotionItemOrGroupFilter item)
                    {
                        if (item.ItemCodes != null && item.ItemCodes.Count > 0)
                        {
                            sb.Replace("{JOIN}", "INNER JOIN ITEM_EVENT_D D ON D.HDATE=H.HDATE AND D.HNO=H.HNO" + Environment.NewLine +
                                       "LEFT JOIN ITEM_EVENT_T T ON T.HDATE=H.HDATE AND T.HNO=H.HNO" + Environment.NewLine +
                                       "LEFT JOIN ITEM_EVENT_PROVIDER P ON P.HDATE=H.HDATE AND P.HNO=H.HNO");

                            // Opens a group in which WEEKTYPE 8 rows must span the current server
                            // time, while WEEKTYPE 9 and 0 rows match with no date check. The
                            // group is closed by the two AppendLine calls after the optional day
                            // terms.
                            sb.AppendLine("AND ((H.WEEKTYPE=8 AND (H.[START_DATE]<=GETDATE() AND H.END_DATE>=GETDATE())");

                            if (item.Days != null && item.Days.Count > 0)
                            {
                                // Each requested day number becomes its own BETWEEN term over the
                                // weekday numbers of START_DATE and END_DATE. For Days [2, 3] this
                                // produces "OR 2 BETWEEN DATEPART(DW, H.[START_DATE]) AND
                                // DATEPART(DW, H.[END_DATE]) OR 3 BETWEEN …". Because AND binds
                                // tighter than OR, these terms are ORed against the whole
                                // "WEEKTYPE=8 AND date range" term.
                                sb.AppendLine("OR " + string.Join(" OR ", item.Days.Select(m => m + " BETWEEN DATEPART(DW, H.[START_DATE]) AND DATEPART(DW, H.[END_DATE])")));
                            }

                            if (item.Default)
                            {
                                // Removes the exact date-range text appended above, leaving
                                // "(H.WEEKTYPE=8" with no date condition, so WEEKTYPE 8 headers
                                // match whatever their dates. This check exists only in the
                                // item-code branch.
                                sb.Replace("AND (H.[START_DATE]<=GETDATE() AND H.END_DATE>=GETDATE())", ""); // remove req
                            }

                            sb.AppendLine(")");
                            sb.AppendLine("OR WEEKTYPE=9 OR H.WEEKTYPE=0)");

                            sb.AppendLine("AND D.ITEM_CODE IN (" + string.Join(", ", item.ItemCodes.Select(m => "'" + EscapeSql(m) + "'")) + ")");
                        }
                        else if (item.CategoryCodes != null && item.CategoryCodes.Count > 0)
                        {
                            sb.Replace("{JOIN}", "INNER JOIN ITEM_EVENT_D D ON D.HDATE=H.HDATE AND D.HNO=H.HNO" + Environment.NewLine +
                                       "LEFT JOIN ITEM_EVENT_T T ON T.HDATE=H.HDATE AND T.HNO=H.HNO" + Environment.NewLine +
                                       "LEFT JOIN ITEM_EVENT_PROVIDER P ON P.HDATE=H.HDATE AND P.HNO=H.HNO" + Environment.NewLine +
                                       "INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE" + Environment.NewLine +
                                       "INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE=I.CATEGORY_CODE" + Environment.NewLine +
                                       "INNER JOIN ITEM IC ON IC.CATEGORY_CODE=C.CATEGORY_CODE");

                            sb.AppendLine("AND ((H.WEEKTYPE=8 AND (H.[START_DATE]<=GETDATE() AND H.END_DATE>=GETDATE())");

                            if (item.Days != null && item.Days.Count > 0)
                            {
                                sb.AppendLine("OR " + string.Join(" OR ", item.Days.Select(m => m + " BETWEEN DATEPART(DW, H.[START_DATE]) AND DATEPART(DW, H.[END_DATE])")));
                            }

                            sb.AppendLine(")");
                            sb.AppendLine("OR WEEKTYPE=9 OR H.WEEKTYPE=0)");

                            sb.AppendLine("AND C.CATEGORY_CODE IN (" + string.Join(", ", item.CategoryCodes.Select(m => "'" + EscapeSql(m) + "'")) + ")");
                        }

                        if (item.OrderTypes != null && item.OrderTypes.Count > 0)
                        {
                            // The T and P aliases come from the join set added by the item or
                            // category branch above. Order types are turned back into stored
                            // BUSI_TYPE codes with FromProcType.
                            sb.AppendLine("AND T.BUSI_TYPE IN (" + string.Join(", ", item.OrderTypes.Select(m => "'" + m.FromProcType() + "'")) + ")");
                        }

                        if (item.ServiceProviders != null && item.ServiceProviders.Count > 0)
                        {
                            sb.AppendLine("AND P.SPROVIDER_CODE IN (" + string.Join(", ", item.ServiceProviders.Select(m => "'" + EscapeSql(m) + "'")) + ")");
                        }
                    }

                    if (filter is DateRangePromotionFilter dateRange)
                    {
                        // Both columns are converted with SQL style 103 and compared as
                        // day/month/year text, so only the calendar day has to match, not the
                        // time. The C# dates use the invariant culture so the "/" separators stay
                        // literal.
                        sb.AppendLine($"AND CONVERT(varchar, [START_DATE], 103)='{clsUtil.str2datetime(dateRange.DateFrom).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)}' AND CONVERT(varchar, [END_DATE], 103)='{clsUtil.str2datetime(dateRange.DateTo).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)}'");
                    }

                    if (filter is DaysPromotionFilter daysFilter)
                    {
                        // This join uses the alias D for ITEM_EVENT_DAYS, the same alias the item
                        // joins use for ITEM_EVENT_D. Whichever filter replaces {JOIN} first
                        // decides what D means.
                        sb.Replace("{JOIN}", "INNER JOIN ITEM_EVENT_DAYS D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
                        sb.AppendLine($"AND D.DayNo IN ({string.Join(", ", daysFilter.Days)})");
                    }

                    if (filter is ClassifictionPromotionFilter classification)
                    {
                        // Matches the promotion classification by its stored integer WEEKTYPE
                        // value.
                        sb.AppendLine($"AND H.WEEKTYPE='{(int)classification.HappyHourType}'");
                    }

                    if (filter is GroupNameFilter groupName)
                    {
                        // Exact match on the group name, sent as a Unicode literal.
                        sb.AppendLine($"AND H.GroupName=N'{EscapeSql(groupName.GroupName)}'");
                    }

                    if (filter is ShowActivePromotionFilter)
                    {
                        // The doubled braces produce the literal tokens {Ac} and {EC}. The opening
                        // "AND (" is left unclosed: the final ")" is inserted before the last {EC}
                        // after all filters run, so later status filters can append OR terms
                        // inside the same group. With Active and Expired, the result is "AND
                        // ((active terms) AND H.Active=1 OR (expired terms))".
                        sb.AppendLine($"AND ({{Ac}}(((H.WEEKTYPE=8) AND H.[START_DATE]<=GETDATE() AND H.END_DATE>=GETDATE()) OR WEEKTYPE=9 OR H.WEEKTYPE=0){{EC}} AND H.Active=1");
                    }

                    if (filter is ShowExpiredPromotionFilter)
                    {
                        // {Ac} stays in the text until the cleanup below. Its presence shows that
                        // an earlier status filter already opened the group, so this filter ORs
                        // into it instead of opening a new "AND (".
                        if (sb.ToString().Contains("{Ac}"))
                            sb.AppendLine($"OR (H.WEEKTYPE=8 AND H.[START_DATE]<GETDATE() AND H.END_DATE<GETDATE()){{EC}}");
                        else
                            sb.AppendLine($"AND ({{Ac}}(H.WEEKTYPE=8 AND H.[START_DATE]<GETDATE() AND H.END_DATE<GETDATE()){{EC}}");
                    }

                    if (filter is ShowUpcomingPromotionFilter)
                    {
                        // Same pattern as the expired filter: it joins an open status group with
                        // OR, or opens the group itself when it comes first.
                        if (sb.ToString().Contains("{Ac}"))
                            sb.AppendLine($"OR (H.WEEKTYPE=8 AND H.[START_DATE]>GETDATE() AND H.END_DATE>GETDATE()){{EC}}");
                        else
                            sb.AppendLine($"AND ({{Ac}}(H.WEEKTYPE=8 AND H.[START_DATE]>GETDATE() AND H.END_DATE>GETDATE()){{EC}}");
                    }

                    if (filter is ShowDeletedPromotionFilter)
                    {
                        // Rewrites every H.Active=1 appended so far, including the base WHERE and
                        // any active-filter clause, so deleted headers are included. An H.Active=1
                        // appended by a filter that comes later in the collection is not
                        // rewritten.
                        sb.Replace("H.Active=1", "1 = 1");
                    }
                }
            }

            // Token cleanup has to run before GROUP BY is appended and before execution.
            sb.Replace("{Ac}", "");
            // A single ")" goes before the last {EC}, closing the one group opened by whichever
            // status filter ran first. The remaining {EC} tokens are then removed.
            if (sb.ToString().LastIndexOf("{EC}") > -1) { sb.Insert(sb.ToString().LastIndexOf("{EC}"), ")"); }
            sb.Replace("{EC}", "");
            sb.Replace("{JOIN}", "");

            // GROUP BY lists every selected header column, which collapses the duplicate header
            // rows created by joins to the child tables.
            sb.AppendLine("GROUP BY H.HDATE, H.HNO, H.GroupName, H.WEEKTYPE, H.START_DATE, H.END_DATE, H.ETYPE, H.Amount, H.NOTE");
            sb.AppendLine(", H.PrintOriginalPrice, H.REG_EMPCODE, H.REG_DATE, H.CANCEL_EMPCODE, H.CANCEL_DATE, H.Active");

            if (queryFilters != null)
            {
                // This repeats the category-branch condition with an exact type check, so HAVING
                // is added only when the IC alias was joined.
                if (queryFilters.QueryFilters.Any(m => m.GetType() == typeof(ActiveOrUpcomingPromotionItemOrGroupFilter) && m.CanFilter() && ((ActiveOrUpcomingPromotionItemOrGroupFilter)m).CategoryCodes?.Count > 0))
                {
                    sb.AppendLine("HAVING COUNT(IC.ITEM_CODE)=COUNT(D.ITEM_CODE)");
                }
            }

            #endregion

            var dtHeader = new DataTable();
            var resultHeaders = clsDBProcess.DBSelect(sb.ToString(), dtHeader, true);

            // get happy hours prime key to filter header sql
            var hdate = dtHeader.Rows.OfType<DataRow>().Select(m => "'" + EscapeSql(m["HDATE"]?.ToString()) + "'");
            var hno = dtHeader.Rows.OfType<DataRow>().Select(m => "'" + EscapeSql(m["HNO"]?.ToString()) + "'");

            #region Sub Queries

            // The header SQL has already been run, so the builder is reused for the child batch.
            sb.Clear();

            #region Items

            sb.AppendLine("SELECT * FROM ITEM_EVENT_T");

            // When no header matched, the child queries are sent without a WHERE and return every
            // row. Those rows are simply never attached, because the header loop has nothing to
            // iterate.
            if (hdate.Any() && hno.Any())
            {
                sb.AppendLine("WHERE HDATE IN (" + string.Join(", ", hdate) + ")");
                sb.AppendLine("AND HNO IN (" + string.Join(", ", hno) + ")");
            }

            // Blank lines separate the statements in one batch. Its result sets fill the DataSet
            // tables in order, so the statement order here must match the index reads after
            // DBSelect.
            sb.AppendLine();

            #endregion

            #region Service Providers

            sb.AppendLine("SELECT IP.*, S.[NAME]");
            sb.AppendLine("FROM ITEM_EVENT_PROVIDER IP");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE=IP.SPROVIDER_CODE");

            if (hdate.Any() && hno.Any())
            {
                sb.AppendLine("WHERE IP.HDATE IN (" + string.Join(", ", hdate) + ")");
                sb.AppendLine("AND IP.HNO IN (" + string.Join(", ", hno) + ")");
            }

            sb.AppendLine();

            #endregion

            #region Days

            sb.AppendLine("SELECT * FROM ITEM_EVENT_DAYS");

            if (hdate.Any() && hno.Any())
            {
                sb.AppendLine("WHERE HDATE IN (" + string.Join(", ", hdate) + ")");
                sb.AppendLine("AND HNO IN (" + string.Join(", ", hno) + ")");
            }

            #endregion

            if (export)
            {
                sb.AppendLine();

                #region HappyHoursItems

                sb.AppendLine("SELECT D.*, I.NAME1 ItemName, B.[NAME] SizeName FROM ITEM_EVENT_D D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
                // The size name is found by matching BASH_CODE joined to BASD_CODE as text against
                // the stored SizeCode.
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=D.SizeCode");

                if (hdate.Any() && hno.Any())
                {
                    sb.AppendLine("WHERE HDATE IN (" + string.Join(", ", hdate) + ")");
                    sb.AppendLine("AND HNO IN (" + string.Join(", ", hno) + ")");
                }

                #endregion
            }
            #endregion

            var ds = new DataSet();
            var resultE = clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            // Table indexes follow statement order: order types, service providers, days, then
            // export items.
            var orderTypes = ds.Tables[0];
            var serviceProviders = ds.Tables[1];
            var days = ds.Tables[2];

            DataTable happyHourItems = null;
            if (export) happyHourItems = ds.Tables[3];

            // Each header's children are picked from the child tables by string equality on both
            // HDATE and HNO.
            foreach (DataRow row in dtHeader.Rows)
            {
                var happyHour = new HappyHour();

                var mHdate = row["HDATE"]?.ToString();
                var mHno = row["HNO"]?.ToString();
                happyHour.Hdate = mHdate;
                happyHour.Hno = mHno;
                happyHour.GroupName = row["GroupName"]?.ToString();
                // WEEKTYPE is stored as numeric text and converted back to the enum by
                // GetHappyHourType.
                happyHour.PromotionType = GetHappyHourType(row["WEEKTYPE"]?.ToString());
                happyHour.StartDate = clsUtil.str2datetime(row["START_DATE"]?.ToString());
                happyHour.EndDate = clsUtil.str2datetime(row["END_DATE"]?.ToString());
                happyHour.AmountType = GetAmountType(row["ETYPE"]?.ToString());
                happyHour.Amount = clsUtil.str2float(row["Amount"]);
                happyHour.Note = row["NOTE"]?.ToString();
                happyHour.PrintOriginalPrice = row["PrintOriginalPrice"].ToString().ToBool();
                happyHour.RegEmpCode = row["REG_EMPCODE"]?.ToString();
                happyHour.RegDate = clsUtil.str2datetime(row["REG_DATE"]?.ToString());
                happyHour.CancelEmpCode = row["CANCEL_EMPCODE"]?.ToString();
                happyHour.CancelDate = clsUtil.str2datetime(row["CANCEL_DATE"]?.ToString());
                happyHour.Active = row["Active"].ToString().ToBool();

                var filterOrderTypes = orderTypes.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == mHdate && m["HNO"]?.ToString() == mHno);

                if (filterOrderTypes != null && filterOrderTypes.Any())
                {
                    foreach (var time in filterOrderTypes)
                    {
                        happyHour.OrderTypes.Add(time["BUSI_TYPE"].ToString().ToProcType());
                    }
                }

                var filterServiceProviders = serviceProviders.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == mHdate && m["HNO"]?.ToString() == mHno);

                if (filterServiceProviders != null && filterServiceProviders.Any())
                {
                    foreach (var serviceProvider in filterServiceProviders)
                    {
                        happyHour.ServiceProviders.Add(new HappyHourServiceProvider
                                                           {
                                                               Code = serviceProvider["SPROVIDER_CODE"]?.ToString(),
                                                               Name = serviceProvider["NAME"]?.ToString()
                                                           });
                    }
                }

                var filterDays = days.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == mHdate && m["HNO"]?.ToString() == mHno);

                if (filterDays != null && filterDays.Any())
                {
                    foreach (var day in filterDays)
                    {
                        happyHour.Days.Add(clsUtil.str2int32(day["DayNo"]));
                    }
                }

                if (export)
                {
                    // happyHourItems is filled only when export is set, and it is read only under
                    // the same condition.
                    var filterHappyHourItems = happyHourItems.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == mHdate && m["HNO"]?.ToString() == mHno);

                    if (filterHappyHourItems != null && filterHappyHourItems.Any())
                    {
                        foreach (var item in filterHappyHourItems)
                        {
                            happyHour.Items.Add(new HappyHourItem
                                                {
                                                    ItemCode = item["ITEM_CODE"]?.ToString(),
                                                    SizeCode = item["SizeCode"]?.ToString(),
                                                    ItemName = item["ItemName"]?.ToString(),
                                                    SizeName = item["SizeName"]?.ToString()
                                                });
                        }
                    }
                }

                happyHoursH.Add(happyHour);
            }

            return happyHoursH;
        }

        /// <summary>
        /// Returns two result sets for one promotion. The first lists the distinct categories of
        /// its items. The second lists each event item with its category, display name and one
        /// price per sales channel, plus the header's ETYPE and Amount.
        /// </summary>
        public static DataSet GetHappyHourMenu(string hdate, string hno)
        {
            var sb = new StringBuilder();

            sb.AppendLine("SELECT C.CATEGORY_CODE, C.CATEGORY_NAME");
            sb.AppendLine("FROM ITEM_EVENT_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine("WHERE D.HDATE='" + EscapeSql(hdate) + "' AND D.HNO='" + EscapeSql(hno) + "'");
            sb.AppendLine("GROUP BY C.CATEGORY_CODE, C.CATEGORY_NAME");

            sb.AppendLine();

            // When no size name is found, S.[NAME] is NULL, so the concatenation is NULL under SQL
            // Server's default null handling and ISNULL falls back to NAME1 alone.
            sb.AppendLine("SELECT D.*, I.CATEGORY_CODE, ISNULL(I.NAME1 + ' - ' + S.[NAME], I.NAME1) ItemName, COALESCE(SI.Price, I.PRICE) Price");
            // Each channel price falls back in order. For DineIn: the size's DineIn price, then
            // the item's DINEINPRICE, then the size's base Price, then the item's PRICE.
            sb.AppendLine(", COALESCE(SI.DineIn, I.DINEINPRICE, SI.Price, I.PRICE) DineIn, COALESCE(SI.QServe, I.QSERVEPRICE, SI.Price, I.PRICE) QuickServe");
            sb.AppendLine(", COALESCE(SI.Delivery, I.DELIVERYPRICE, SI.Price, I.PRICE) Delivery, COALESCE(SI.DriveThru, I.DRIVETHRUPRICE, SI.Price, I.PRICE) DriveThru");
            // For the two client-app columns, SI.Price comes first, so a size price overrides the
            // item's client-app price. The later SI.Price entry is only reached when SI.Price is
            // NULL.
            sb.AppendLine(", COALESCE(SI.Price, I.ClientAppTakeOutPrice, SI.Price, I.PRICE) ClientAppTakeOut, COALESCE(SI.Price, I.ClientAppDeliveryPrice, SI.Price, I.PRICE) ClientAppDelivery, H.ETYPE, H.Amount");
            sb.AppendLine("FROM ITEM_EVENT_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            sb.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=I.ITEM_CODE AND SI.SizeCode=D.SizeCode");
            sb.AppendLine("LEFT JOIN BAS_D S ON S.BASH_CODE+CONVERT(varchar, S.BASD_CODE)=D.SizeCode");
            sb.AppendLine("INNER JOIN ITEM_EVENT_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            sb.AppendLine("WHERE D.HDATE='" + EscapeSql(hdate) + "' AND D.HNO='" + EscapeSql(hno) + "'");

            var ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }

        /// <summary>
        /// Soft delete: the header stays but gets Active=0 and the cancelling employee and date.
        /// Child rows are not touched.
        /// </summary>
        public static void DeleteHappyHour(string hdate, string hno, string empCode, DateTime cancelDate)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE ITEM_EVENT_H");
            sb.AppendLine("SET Active=0, CANCEL_EMPCODE='" + EscapeSql(empCode) + "', CANCEL_DATE='" + clsUtil.ToSQLDatetime(cancelDate) + "'");
            sb.AppendLine("WHERE HDATE='" + EscapeSql(hdate) + "' AND HNO='" + EscapeSql(hno) + "'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Sets only Active back to 1. CANCEL_EMPCODE and CANCEL_DATE keep their earlier values.
        /// </summary>
        public static void EnableHappyHour(string hdate, string hno)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE ITEM_EVENT_H");
            sb.AppendLine("SET Active=1");
            sb.AppendLine("WHERE HDATE='" + EscapeSql(hdate) + "' AND HNO='" + EscapeSql(hno) + "'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Overwrites every editable header field and sets REG_DATE to the server time, so edits
        /// also move the value read by GetLastHappyTimeDate. Active is written only when
        /// updateStatus is true. The child rows are rebuilt in the same batch.
        /// </summary>
        public static void UpdateHappyHour(HappyHour happyHour, bool updateStatus = false)
        {
            var sb = new StringBuilder();

            sb.AppendLine("UPDATE ITEM_EVENT_H");
            sb.AppendLine("SET GroupName=N'" + EscapeSql(happyHour.GroupName) + "', WEEKTYPE='" + GetHappyHourType(happyHour.PromotionType) + "', START_DATE='" + clsUtil.ToSQLDatetime(happyHour.StartDate) + "'");
            sb.AppendLine($", END_DATE='{clsUtil.ToSQLDatetime(happyHour.EndDate)}', ETYPE='{GetAmountType(happyHour.AmountType)}', Amount='{happyHour.Amount}'");
            sb.AppendLine($", NOTE=N'{EscapeSql(happyHour.Note)}', PrintOriginalPrice='{Convert.ToInt32(happyHour.PrintOriginalPrice)}', REG_EMPCODE=N'{EscapeSql(happyHour.RegEmpCode)}', REG_DATE=GETDATE()");

            if (updateStatus)
            {
                sb.AppendLine($", Active='{Convert.ToInt32(happyHour.Active)}'");
            }

            sb.AppendLine("WHERE HDATE='" + EscapeSql(happyHour.Hdate) + "' AND HNO='" + EscapeSql(happyHour.Hno) + "'");

            sb.AppendLine();
            // Hdate and Hno are set on an existing record, so the detail statements use them as
            // quoted literal keys.
            sb.AppendLine(InsertHappyHourDetails(happyHour));

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        public static void InsertHappyHour(HappyHour happyHour)
        {
            var sb = new StringBuilder();

            // The config value needs at least four characters and is reformatted by position, so
            // "0600" becomes "06:00". A shorter value makes Substring throw
            // ArgumentOutOfRangeException.
            var time = clsConfig.codevals("CF110");
            time = time.Substring(0, 2) + ":" + time.Substring(2, 2);

            sb.AppendLine("DECLARE @HdateHno VARCHAR(12)");
            sb.AppendLine("DECLARE @Hdate VARCHAR(8)");
            sb.AppendLine("DECLARE @Hno VARCHAR(4)");
            sb.AppendLine();

            sb.AppendLine("SELECT @HdateHno = dbo.F_HDATEHNO('ITEM_EVENT_H', '" + time + "')");
            sb.AppendLine();

            // The 12-character key splits into an 8-character HDATE and a 4-character HNO,
            // matching the declared variable sizes.
            sb.AppendLine("SELECT @Hdate = LEFT(@HdateHno, 8)");
            sb.AppendLine("SELECT @Hno = RIGHT(@HdateHno, 4)");
            sb.AppendLine();

            sb.AppendLine("INSERT INTO ITEM_EVENT_H(HDATE, HNO, GroupName, WEEKTYPE, START_DATE, END_DATE, ETYPE, Amount, NOTE, PrintOriginalPrice, REG_EMPCODE, REG_DATE)");
            sb.AppendLine("VALUES");
            sb.AppendLine("(");
            sb.AppendLine("@Hdate, @Hno, N'" + EscapeSql(happyHour.GroupName) + "', '" + GetHappyHourType(happyHour.PromotionType) + "'");
            sb.AppendLine(", '" + clsUtil.ToSQLDatetime(happyHour.StartDate) + "', '" + clsUtil.ToSQLDatetime(happyHour.EndDate) + "', '" + GetAmountType(happyHour.AmountType) + "'");
            sb.AppendLine($", '{happyHour.Amount}', N'{EscapeSql(happyHour.Note)}', '{Convert.ToInt32(happyHour.PrintOriginalPrice)}', N'{EscapeSql(happyHour.RegEmpCode)}', GETDATE()");
            sb.AppendLine(")");

            sb.AppendLine();
            // The detail SQL uses @Hdate and @Hno only when the object's Hdate and Hno are blank.
            // A new object therefore gets children under the freshly generated key.
            sb.AppendLine(InsertHappyHourDetails(happyHour));

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Builds, but does not run, SQL that replaces each child table's rows for the header: a
        /// DELETE on the key, then one INSERT per list entry. An empty list leaves that table with
        /// no rows for the header. Callers must add the result to a batch that has the key
        /// available.
        /// </summary>
        private static string InsertHappyHourDetails(HappyHour happyHour)
        {
            var sb = new StringBuilder();

            // A blank Hdate or Hno means a new header, so the batch variables are used. Otherwise
            // the existing key is quoted as a literal.
            var hdate = string.IsNullOrWhiteSpace(happyHour.Hdate) ? "@Hdate" : "'" + EscapeSql(happyHour.Hdate) + "'";
            var hno = string.IsNullOrWhiteSpace(happyHour.Hno) ? "@Hno" : "'" + EscapeSql(happyHour.Hno) + "'";

            sb.AppendLine("DELETE FROM ITEM_EVENT_D WHERE HDATE=" + hdate + " AND HNO=" + hno);
            sb.AppendLine();

            foreach (var item in happyHour.Items)
            {
                sb.AppendLine("INSERT INTO ITEM_EVENT_D(HDATE, HNO, ITEM_CODE, SizeCode)");
                sb.AppendLine("VALUES (" + hdate + ", " + hno + ", '" + EscapeSql(item.ItemCode) + "', '" + EscapeSql(item.SizeCode) + "')");
                sb.AppendLine();
            }

            #region Order Types

            sb.AppendLine("DELETE FROM ITEM_EVENT_T WHERE HDATE=" + hdate + " AND HNO=" + hno);
            sb.AppendLine();

            foreach (var orderType in happyHour.OrderTypes)
            {
                sb.AppendLine("INSERT INTO ITEM_EVENT_T(HDATE, HNO, BUSI_TYPE)");
                // FromProcType turns the enum into the stored BUSI_TYPE code that ToProcType reads
                // back.
                sb.AppendLine($"VALUES ({hdate}, {hno}, '{orderType.FromProcType()}')");
                sb.AppendLine();
            }

            #endregion

            #region Service Providers

            sb.AppendLine("DELETE FROM ITEM_EVENT_PROVIDER WHERE HDATE=" + hdate + " AND HNO=" + hno);
            sb.AppendLine();

            foreach (var serviceProvider in happyHour.ServiceProviders)
            {
                sb.AppendLine("INSERT INTO ITEM_EVENT_PROVIDER(HDATE, HNO, SPROVIDER_CODE)");
                sb.AppendLine("VALUES (" + hdate + ", " + hno + ", '" + EscapeSql(serviceProvider.Code) + "')");
                sb.AppendLine();
            }

            #endregion

            #region Day Restrictions

            sb.AppendLine("DELETE FROM ITEM_EVENT_DAYS WHERE HDATE=" + hdate + " AND HNO=" + hno);
            sb.AppendLine();

            foreach (var day in happyHour.Days)
            {
                sb.AppendLine("INSERT INTO ITEM_EVENT_DAYS(HDATE, HNO, DayNo)");
                // Day numbers are written as quoted text and read back with str2int32.
                sb.AppendLine($"VALUES ({hdate}, {hno}, '{day}')");
                sb.AppendLine();
            }

            #endregion

            return sb.ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '…' literal, so "a'b" becomes
        /// "a''b". Null stays null, and null inside string concatenation becomes empty text, so the
        /// SQL gets ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns only the stored item and size codes. Names are filled only by the export path of
        /// GetHappyHoursHeader.
        /// </summary>
        public static List<HappyHourItem> GetHappyHourItems(string hdate, string hno)
        {
            var happyHourItems = new List<HappyHourItem>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ITEM_EVENT_D");
            sb.AppendLine("WHERE HDATE='" + EscapeSql(hdate) + "'");
            sb.AppendLine("AND HNO='" + EscapeSql(hno) + "'");

            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    var item = new HappyHourItem();
                    item.ItemCode = row["ITEM_CODE"]?.ToString();
                    item.SizeCode = row["SizeCode"]?.ToString();
                    happyHourItems.Add(item);
                }
            }

            return happyHourItems;
        }

        public static List<Models.Order.OrderTypeEnum> GetHappyHourOrderTypes(string hdate, string hno)
        {
            var orderTypes = new List<Models.Order.OrderTypeEnum>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ITEM_EVENT_T");
            sb.AppendLine("WHERE HDATE='" + EscapeSql(hdate) + "' AND HNO='" + EscapeSql(hno) + "'");

            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            // Each stored BUSI_TYPE code is turned back into an order-type enum with ToProcType.
            foreach (DataRow row in dt.Rows)
            {
                orderTypes.Add(row["BUSI_TYPE"].ToString().ToProcType());
            }

            return orderTypes;
        }

        public static List<HappyHourServiceProvider> GetHappyHourServiceProviders(string hdate, string hno)
        {
            var serviceProviders = new List<HappyHourServiceProvider>();

            var sb = new StringBuilder();
            // The inner join means providers with no SERVICE_PROVIDER row are left out.
            sb.AppendLine("SELECT EP.*, P.[NAME] FROM ITEM_EVENT_PROVIDER EP");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER P ON P.SPROVIDER_CODE=EP.SPROVIDER_CODE");
            sb.AppendLine("WHERE EP.HDATE='" + EscapeSql(hdate) + "' AND EP.HNO='" + EscapeSql(hno) + "'");

            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            foreach (DataRow row in dt.Rows)
            {
                serviceProviders.Add(new HappyHourServiceProvider
                {
                    Code = row["SPROVIDER_CODE"]?.ToString(),
                    Name = row["NAME"]?.ToString()
                });
            }

            return serviceProviders;
        }

        /// <summary>
        /// Imported records carry names instead of local codes. Item and size codes are looked up
        /// by name first. The import returns (false, 1) if any item is not found, or if a size name
        /// is given but not found. Both cases return the same code, and they are checked before any
        /// write, so a failure writes nothing but leaves the codes already set on the objects.
        /// </summary>
        public static Tuple<bool, int> ImportHappyHoursFromCloud(List<HappyHour> happyHours)
        {
            happyHours.SelectMany(m => m.Items).ToList().ForEach(m =>
            {
                m.ItemCode = ItemRepository.GetItemCodeByName(m.ItemName);
                m.SizeCode = SettingsRepository.GetSizeCodeByName(m.SizeName);
            });

            if (happyHours.SelectMany(m => m.Items).Any(m => string.IsNullOrWhiteSpace(m.ItemCode)))
            {
                return new Tuple<bool, int>(false, 1);
            }

            if (happyHours.SelectMany(m => m.Items).Any(m => !string.IsNullOrWhiteSpace(m.SizeName) && string.IsNullOrWhiteSpace(m.SizeCode)))
            {
                return new Tuple<bool, int>(false, 1);
            }

            happyHours.ForEach(m =>
            {
                // Employee codes that do not exist locally are replaced with the value from
                // clsUtil.getempno() before saving.
                if (!EmployeeRepository.IsEmployeeCodeExists(m.RegEmpCode))
                {
                    m.RegEmpCode = clsUtil.getempno();
                }
                if (!EmployeeRepository.IsEmployeeCodeExists(m.CancelEmpCode))
                {
                    m.CancelEmpCode = clsUtil.getempno();
                }
            });

            foreach (var happyHour in happyHours)
            {
                // Insert happens only when both Hdate and Hno are blank. If either is set, the
                // record is updated, including its Active flag. Each happy hour is saved with its
                // own DBExec call.
                if (string.IsNullOrWhiteSpace(happyHour.Hdate) && string.IsNullOrWhiteSpace(happyHour.Hno))
                {
                    InsertHappyHour(happyHour);
                }
                else
                {
                    UpdateHappyHour(happyHour, true);
                }
            }

            return new Tuple<bool, int>(true, 0);
        }

        /// <summary>
        /// Returns the latest REG_DATE as "yyyy-MM-dd HH:mm:ss", or null when the query gives empty
        /// text, for example when the table has no rows.
        /// </summary>
        public static string GetLastHappyTimeDate()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT MAX(REG_DATE) FROM ITEM_EVENT_H");
            var result = clsDBProcess.DBSelect(sb.ToString());

            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return clsUtil.str2datetime(result).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// The three conversions are one round trip. Stored numeric text goes to an int, then to
        /// the enum, and back to text through the enum's integer. The casts do not check that the
        /// number matches an enum member.
        /// </summary>
        public static Models.Enum.HappyHourTypeEnum GetHappyHourType(string type)
        {
            var val = clsUtil.str2int32(type);
            return GetHappyHourType(val);
        }

        private static Models.Enum.HappyHourTypeEnum GetHappyHourType(int type)
        {
            return (Models.Enum.HappyHourTypeEnum)type;
        }

        public static string GetHappyHourType(Models.Enum.HappyHourTypeEnum type)
        {
            return ((int)type).ToString();
        }

        /// <summary>
        /// Unrecognised values get the same label as Always.
        /// </summary>
        public static string GetHappyHourClassification(Models.Enum.HappyHourTypeEnum type)
        {
            switch (type)
            {
                case Models.Enum.HappyHourTypeEnum.Always: return clsConfig.getmsg(7191);
                case Models.Enum.HappyHourTypeEnum.Range: return clsConfig.getmsg(1842);
                case Models.Enum.HappyHourTypeEnum.Default: return clsConfig.getmsg(1839);
                default: return clsConfig.getmsg(7191);
            }
        }

        /// <summary>
        /// Builds one localized label per line for day numbers 1 to 7, in list order, and skips any
        /// other number. Trim removes the final line break, so an empty list gives "".
        /// </summary>
        public static string GetHappyHourDays(List<int> days)
        {
            var sb = new StringBuilder();

            foreach (int day in days)
            {
                switch (day)
                {
                    case 1:
                        sb.AppendLine(clsConfig.getmsg(1213));
                        break;
                    case 2:
                        sb.AppendLine(clsConfig.getmsg(1207));
                        break;
                    case 3:
                        sb.AppendLine(clsConfig.getmsg(1208));
                        break;
                    case 4:
                        sb.AppendLine(clsConfig.getmsg(1209));
                        break;
                    case 5:
                        sb.AppendLine(clsConfig.getmsg(1210));
                        break;
                    case 6:
                        sb.AppendLine(clsConfig.getmsg(1211));
                        break;
                    case 7:
                        sb.AppendLine(clsConfig.getmsg(1212));
                        break;
                }
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Lists the order-type labels first, then each service provider name, one per line. Order
        /// types not named in the switch add no line.
        /// </summary>
        public static string GetHappyHourOrderTypes(List<Models.Order.OrderTypeEnum> orderTypes, List<HappyHourServiceProvider> serviceProviders)
        {
            var sb = new StringBuilder();

            foreach (var orderType in orderTypes)
            {
                switch (orderType)
                {
                    case Models.Order.OrderTypeEnum.DineIn:
                        sb.AppendLine(clsConfig.getmsg(1134));
                        break;
                    case Models.Order.OrderTypeEnum.QServeTakout:
                        sb.AppendLine(clsConfig.getmsg(1135));
                        break;
                    case Models.Order.OrderTypeEnum.Delivery:
                        sb.AppendLine(clsConfig.getmsg(1137));
                        break;
                    case Models.Order.OrderTypeEnum.DriveThru:
                        sb.AppendLine(clsConfig.getmsg(1136));
                        break;
                    case Models.Order.OrderTypeEnum.Catering:
                        sb.AppendLine(clsConfig.getmsg(6660));
                        break;
                    case Models.Order.OrderTypeEnum.MobileAppTakeOut:
                        sb.AppendLine(clsConfig.getmsg(7922));
                        break;
                    case Models.Order.OrderTypeEnum.MobileAppDelivery:
                        sb.AppendLine(clsConfig.getmsg(7923));
                        break;
                }
            }

            foreach (var serviceProvider in serviceProviders)
            {
                sb.AppendLine(serviceProvider.Name);
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Any amount type other than Percentage gets the Amount label.
        /// </summary>
        public static string GetHappyHourAmountType(Models.Enum.AmountTypeEnum amountType)
        {
            switch (amountType)
            {
                case Models.Enum.AmountTypeEnum.Amount: return clsConfig.getmsg(1218);
                case Models.Enum.AmountTypeEnum.Percentage: return clsConfig.getmsg(6670);
                default: return clsConfig.getmsg(1218);
            }
        }

        public static Models.Enum.AmountTypeEnum GetAmountType(string type)
        {
            var val = clsUtil.str2int32(type);
            return GetAmountType(val);
        }

        private static Models.Enum.AmountTypeEnum GetAmountType(int type)
        {
            return (Models.Enum.AmountTypeEnum)type;
        }

        public static string GetAmountType(Models.Enum.AmountTypeEnum type)
        {
            return ((int)type).ToString();
        }
        #endregion

        #region Loyalty

        /// <summary>
        /// Returns INSERT … SELECT text that copies SALE_AC_POINTS rows from the old order key to
        /// the new one. Only SNO values that already exist in the new order's SALE_AC rows with
        /// PAY_TYPE 'PY105' are copied. The text is not run here.
        /// </summary>
        public static string GetCopyPointsFromSaleToAnotherQuery(string oldHdate, string oldHno, string newHdate, string newHno, bool isParameter = false)
        {
            // When isParameter is true, values are inserted as raw SQL text, such as a variable
            // name. Otherwise they are escaped and quoted, so "x'y" becomes 'x''y'.
            string GetValue(string val)
            {
                if (isParameter)
                {
                    return val;
                }

                return "'" + EscapeSql(val) + "'";
            }

            var sb = new StringBuilder();
            sb.AppendLine("INSERT INTO SALE_AC_POINTS (HDATE, HNO, SNO, ITEM_SNO, POINTS)");
            sb.AppendLine("SELECT " + GetValue(newHdate) + ", " + GetValue(newHno) + ", SNO, ITEM_SNO, POINTS");
            sb.AppendLine("FROM SALE_AC_POINTS");
            sb.AppendLine("WHERE HDATE = " + GetValue(oldHdate) + " AND HNO = " + GetValue(oldHno));
            sb.AppendLine("AND SNO IN (SELECT SNO FROM SALE_AC WHERE HDATE = " + GetValue(newHdate) + " AND HNO = " + GetValue(newHno) + " AND PAY_TYPE = 'PY105')");
            sb.AppendLine();

            return sb.ToString();
        }
        #endregion
    }
}
