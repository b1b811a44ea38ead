/*
 * Builds two reporting queries as dynamic SQL and runs each through clsDBProcess.DBSelect,
 * returning the result as a DataTable. Rep_Sales_Total_Sections adds up order headers and sale
 * headers into one row of money totals. It covers one business type, or every type outside an
 * exclusion list, and binds the business type, the rounding precision and the machine ids as
 * command parameters. REP_INV_TRANS joins ten SELECT branches with UNION ALL into one inventory
 * movement list, with each branch tagged by a TransactionType number and a localized label. It
 * reads its rounding precision inside the SQL itself. Both methods hand their date range to
 * Util.FromToClause, which writes the date condition for the date and time columns each branch
 * passes.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ZENMETOR.Util;

using DorteRel.Helper;
using Models.CSharp;
using System.Collections.Generic;
using System.Linq;
using Models;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        public static void Do()
        {

        }

        /// <summary>
        /// Returns a one-row table. The outer SELECT sums a derived table made of the order-side
        /// rows plus one sale-side row. The sale-side SELECT aggregates without GROUP BY, so it
        /// yields a row even when no sale matches, and that keeps the outer result at exactly one
        /// row. Busi_Type "AD" adds the delivery joins, a blank Busi_Type switches every part to a
        /// NOT IN exclusion, and includeOrders false replaces the order part with a constant row of
        /// zeros.
        /// </summary>
        public static DataTable Rep_Sales_Total_Sections(string From, string To, string Busi_Type, bool includeOrders = true, bool timeSelected = false, QueryFilterCollection queryFilters = null)
        {
            DataTable datatable = new DataTable();
            System.Text.StringBuilder SBValue = new System.Text.StringBuilder();
            SqlCommand cmd = new SqlCommand();

            // The parameter is created only when a type is given, and every reference to @busiType
            // below sits behind the same check, so the SQL never names an unbound parameter. Only
            // Busi_Type.Left(1) is bound, while the "AD" tests below compare the full string.
            if (!string.IsNullOrWhiteSpace(Busi_Type))
            {
                cmd.Parameters.AddWithValue("@busiType", Busi_Type.Left(1));
            }

            // Each outer column applies ISNULL before summing, so NULL sums from an empty part
            // count as 0. TOTAL_TAX is summed without rounding, and TOTAL_TAX2 and TOTAL_TAX3 are
            // always 0.
            SBValue.AppendLine("SELECT SUM(ROUND(ISNULL(TOTAL_AMT,0), @round)) AS TOTAL_AMT");
            SBValue.AppendLine(", SUM(ISNULL(TOTAL_TAX,0))  AS TOTAL_TAX");
            SBValue.AppendLine(", 0  AS TOTAL_TAX2");
            SBValue.AppendLine(", 0  AS TOTAL_TAX3");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TOTAL_DCAMT,0), @round)) AS TOTAL_DCAMT");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TOTAL_TIPAMT,0), @round)) AS TOTAL_TIPAMT");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TOTAL_SURCHARGE,0), @round)) AS TOTAL_SURCHARGE");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TOTAL_TABLECHARGE,0), @round)) AS TOTAL_TABLECHARGE");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TOTAL_DEL_CHARGE,0), @round))  AS TOTAL_DEL_CHARGE");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TAMT_NO_TAX,0), @round)) AS TAMT_NO_TAX");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(TAMT_TAX,0), @round))  AS TAMT_TAX, SUM(ROUND(ISNULL(ITEM_DC,0), @round)) AS ITEM_DC");
            SBValue.AppendLine(" FROM (  ");

            if (includeOrders)
            {
                // Amounts are rounded per row before summing, so a total is a sum of rounded
                // values, not a rounded sum.
                SBValue.AppendLine("SELECT SUM(ROUND(ISNULL(OH.AMT, 0), @round)) AS TOTAL_AMT");
                SBValue.AppendLine(", SUM(OH.TAX) AS TOTAL_TAX");
                SBValue.AppendLine(", 0 AS TOTAL_TAX2");
                SBValue.AppendLine(", 0 AS TOTAL_TAX3");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.DC_ALL, 0), @round))  AS TOTAL_DCAMT");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.TIP_AMT, 0), @round)) AS TOTAL_TIPAMT");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.SURCHARGE, 0), @round)) AS TOTAL_SURCHARGE");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.TABLE_CHARGE,0), @round)) AS TOTAL_TABLECHARGE");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.DEL_CHARGE, 0), @round)) AS TOTAL_DEL_CHARGE");
                // Net order amount: AMT 100, DC_ALL 10, TIP_AMT 5, SURCHARGE 2, DEL_CHARGE 3 and
                // TABLE_CHARGE 0 give 100. The next line adds TAX 8 for 108.
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.AMT, 0) - ISNULL(OH.DC_ALL, 0) + ISNULL(OH.TIP_AMT, 0) + ISNULL(OH.SURCHARGE, 0) + ISNULL(OH.DEL_CHARGE, 0) + ISNULL(OH.TABLE_CHARGE,0), @round)) AS TAMT_NO_TAX");
                SBValue.AppendLine(", SUM(ROUND(ISNULL(OH.AMT, 0) - ISNULL(OH.DC_ALL, 0) + ISNULL(OH.TIP_AMT, 0) + ISNULL(OH.SURCHARGE, 0) + ISNULL(OH.DEL_CHARGE, 0) + ISNULL(OH.TABLE_CHARGE,0) + ISNULL(OH.TAX, 0), @round)) AS TAMT_TAX");

                // Item discounts come only from the sale side, so this part puts 0 in ITEM_DC.
                SBValue.AppendLine(", 0 ITEM_DC");

                SBValue.AppendLine("FROM ORDER_H OH");

                if (Busi_Type == "AD")
                {
                    // The inner join keeps only orders that have an ORDER_DEL row with the same
                    // SALEDATE and CHECK_NO.
                    SBValue.AppendLine("INNER JOIN ORDER_DEL DEL ON DEL.SALEDATE = OH.SALEDATE AND DEL.CHECK_NO = OH.CHECK_NO");
                }


                if (!string.IsNullOrWhiteSpace(Busi_Type))
                {
                    SBValue.AppendLine("WHERE OH.BUSI_TYPE=@busiType");
                }
                else // If no Business Type is specified, we return totals for all business types not supported by DorteRel
                {
                    // The order part and the ITEM_DC subquery use this fixed list. The outer sale
                    // query builds its list from OrderHelper.GetAllBusiTypes() instead.
                    SBValue.AppendLine($"WHERE OH.BUSI_TYPE NOT IN ('D', 'E', 'T', 'R', 'C', 'A')");
                }

                // The connector is "AND" because a WHERE has already been written just above.
                SBValue.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "OH.SALEDATE", "OH.FIRST_DATE", From, To, timeSelected));
                // Grouping by TAX gives one row per distinct tax value, and the outer SUM
                // collapses them. When no order matches, this part returns no rows at all.
                SBValue.AppendLine("GROUP BY TAX");

            }
            else
            {
                // This constant row keeps the UNION's column count and order equal to the sale
                // part, so the outer sums reflect sales only.
                SBValue.AppendLine("SELECT 0 TOTAL_AMT, 0 TOTAL_TAX, 0 TOTAL_TAX2, 0 TOTAL_TAX3");
                SBValue.AppendLine(", 0 TOTAL_DCAMT, 0 TOTAL_TIPAMT, 0 TOTAL_SURCHARGE, 0 TOTAL_TABLECHARGE");
                SBValue.AppendLine(", 0 TOTAL_DEL_CHARGE, 0 TAMT_NO_TAX, 0 TAMT_TAX, 0 ITEM_DC");
            }

            // UNION matches columns by position, so both parts must keep the same twelve columns
            // in the same order.
            SBValue.AppendLine("UNION");

            SBValue.AppendLine("SELECT SUM(ROUND(ISNULL(SH.AMT, 0), @round))  AS TOTAL_AMT");
            SBValue.AppendLine(", SUM(SH.TAX) AS TOTAL_TAX");
            SBValue.AppendLine(", 0  AS TOTAL_TAX2");
            SBValue.AppendLine(", 0  AS TOTAL_TAX3");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.DC_AMT, 0), @round))  AS TOTAL_DCAMT");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.TIP_AMT, 0), @round))  AS TOTAL_TIPAMT");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.SURCHARGE, 0), @round))  AS TOTAL_SURCHARGE");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.TABLE_CHARGE,0), @round))  AS TOTAL_TABLECHARGE");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.DEL_CHARGE, 0), @round))  AS TOTAL_DEL_CHARGE");
            // Sale headers already carry TAMT. The net figure is TAMT minus tax and tip, and the
            // gross figure is TAMT minus tip only. For example, TAMT 113, TAX 8 and TIP_AMT 5 give
            // 100 and 108.
            SBValue.AppendLine(", SUM(ROUND(ISNULL(SH.TAMT, 0) - ISNULL(SH.TAX, 0) - ISNULL(SH.TIP_AMT, 0), @round))  AS TAMT_NO_TAX");
            SBValue.AppendLine(", SUM(ROUND(ISNULL(ISNULL(SH.TAMT,0) - ISNULL(SH.TIP_AMT, 0), 0), @round))  AS TAMT_TAX");

            // This scalar subquery is uncorrelated, so it is evaluated once for the whole range
            // and placed beside the sale aggregates. It repeats the business-type, "AD" and date
            // filters, but queryFilters do not reach it.
            SBValue.AppendLine(", (");
            SBValue.AppendLine("\tSELECT SUM(DC_AMT) as SALEDC_AMT");
            SBValue.AppendLine("\t\t\tFROM (");
            // Weighed items (WEIGHTCHK '1') keep DC_AMT as stored. Other lines multiply it by the
            // absolute quantity, with a NULL quantity counted as 1. For example, DC_AMT 0.5 with
            // QTY -4 gives 2.00000.
            SBValue.AppendLine("\t\t\t\tSELECT B.HDATE, B.HNO, CASE WHEN C.WEIGHTCHK = '1' THEN A.DC_AMT ELSE CAST(A.DC_AMT * ABS(ISNULL(B.QTY, 1)) AS DECIMAL(18,5)) END AS DC_AMT");
            SBValue.AppendLine("\t\t\t\tFROM SALE_DC A");
            // A discount row is tied to its detail line by matching SALE_DID to SALE_D.SNO within
            // the same HDATE and HNO.
            SBValue.AppendLine("\t\t\t\tINNER JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            SBValue.AppendLine("\t\t\t\tINNER JOIN SALE_H H ON B.HDATE = H.HDATE AND B.HNO = H.HNO");
            SBValue.AppendLine("\t\t\t\tLEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");

            if (Busi_Type == "AD")
            {
                SBValue.AppendLine("\t\t\t\tINNER JOIN SALE_DEL DEL ON DEL.HDATE = H.HDATE AND DEL.HNO = H.HNO");
            }
            // Discount rows whose SALE_DID is '0' are left out of ITEM_DC.
            SBValue.AppendLine("\t\t\t\tWHERE A.SALE_DID <> '0'");

            if (!string.IsNullOrWhiteSpace(Busi_Type))
            {
                SBValue.AppendLine("\t\t\t\tAND H.BUSI_TYPE = @busiType");
            }
            else
            {
                SBValue.AppendLine($"\t\t\t\tAND H.BUSI_TYPE NOT IN ('D', 'E', 'T', 'R', 'C', 'A')");
            }

            SBValue.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", From, To, timeSelected));

            SBValue.AppendLine("\t\t\t) TEMP");
            SBValue.AppendLine(") AS ITEM_DC");
            SBValue.AppendLine("from sale_h SH");
            if (Busi_Type == "AD")
            {
                SBValue.AppendLine("INNER JOIN SALE_DEL DEL ON DEL.HDATE = SH.HDATE AND DEL.HNO = SH.HNO");
            }
            if (!string.IsNullOrWhiteSpace(Busi_Type))
            {
                SBValue.AppendLine("WHERE SH.BUSI_TYPE = @busiType");
            }
            else // If no Business Type is specified, we return totals for all business types not supported by DorteRel
            {
                // For a blank type, each code returned by OrderHelper.GetAllBusiTypes() is quoted
                // and placed in the NOT IN list for the outer sale query.
                List<string> allBusiTypesDorteRel = OrderHelper.GetAllBusiTypes().ToList();
                SBValue.AppendLine($"WHERE SH.BUSI_TYPE NOT IN ({string.Join(", ", allBusiTypesDorteRel.Select(x => $"'{x}'"))})");
            }

            // Only the outer sale query is narrowed by machine. The order part and ITEM_DC ignore
            // these filters.
            if (queryFilters != null)
            {
                int posIdIndex = 0;
                foreach (var filter in queryFilters.QueryFilters)
                {

                    if (filter.CanFilter())
                    {
                        if (filter is MachineQueryFilter)
                        {
                            // Each usable MachineQueryFilter gets its own numbered parameter
                            // (@posId0, @posId1 and so on), so several filters never collide, and
                            // their conditions are combined with AND.
                            string posIdParam = "@posId" + posIdIndex++;
                            cmd.Parameters.AddWithValue(posIdParam, Convert.ToString(((MachineQueryFilter)filter).POSID) ?? string.Empty);
                            // A bound value of '0' makes the condition true for every row, so that
                            // filter then matches all machines.
                            SBValue.AppendLine("AND (SH.POS_ID=" + posIdParam + " OR " + posIdParam + "='0')");
                        }
                    }
                }
            }

            // The date condition follows the business-type and machine conditions. All of them
            // begin with AND, so their order among themselves does not matter.
            SBValue.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            SBValue.AppendLine(" ) A ");

            // The configured precision from clsConfig.codevals("FM101", 3) replaces the
            // parameter's value. Every ROUND in the query reads @round, so it must be set before
            // DBSelect runs.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));

            cmd.CommandText = SBValue.ToString();
            clsDBProcess.DBSelect(cmd, datatable);

            return datatable;
        }

        /// <summary>
        /// Returns nine columns per row: TransactionType, CATEGORY_NAME, NAME1, PRICE, REG_DATE,
        /// QTY, NOTE, UnitCode and Type. Result column names come from the first branch, so later
        /// aliases such as TranType, COST or QTY_BUNDLED do not rename anything, and every branch
        /// must keep this column order. An empty category_code means all categories.
        /// </summary>
        public static DataTable REP_INV_TRANS(string From, string To, string category_code = "", string usechk = "", bool timeSelected = false)
        {
            DataTable dtSale = new DataTable();
            // Single quotes are doubled because the code is pasted into SQL string literals below.
            // A null value stays null, but the category filters are only appended when the value
            // is non-empty.
            string safeCategoryCode = category_code == null ? null : category_code.Replace("'", "''");
            System.Text.StringBuilder SBSql = new System.Text.StringBuilder();
            // @round is declared and filled inside the batch from BAS_D, so no command parameters
            // are needed for this query.
            SBSql.AppendLine("DECLARE @round INT");
            SBSql.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            SBSql.AppendLine();
            // A zero BIV gives price 0 instead of dividing by zero. For example, BIV_AMT 25 and
            // BIV 4 with @round 2 give 6.25. The SUBSTRING drops the first two characters of UNIT,
            // so "XYZW" becomes "ZW".
            SBSql.AppendLine("SELECT 0 As TransactionType, C.CATEGORY_NAME, A.NAME1,CASE WHEN D.BIV = 0 THEN 0 ELSE ROUND(D.BIV_AMT / D.BIV, @round) END PRICE, D.REG_DATE, D.BIV AS QTY, D.NOTE ,SUBSTRING(A.UNIT,3,LEN(A.UNIT)) UnitCode,");
            // Labels from getmsg have their quotes doubled and are embedded as N'' literals so
            // non-ASCII text survives.
            SBSql.AppendLine("CASE WHEN A.ITEMTYPE IN ('1', '2') THEN N'" + clsConfig.getmsg("8532").Replace("'", "''") + "'  END AS Type");
            SBSql.AppendLine("    FROM IV D");
            // The joins are outer, but the WHERE tests ITEM and ITEM_CATEGORY columns, so rows
            // without a matching item or category drop out.
            SBSql.AppendLine("    LEFT OUTER JOIN ITEM A");
            SBSql.AppendLine("    ON A.ITEM_CODE = D.ITEM_CODE");
            SBSql.AppendLine("    LEFT OUTER JOIN ITEM_CATEGORY C");
            SBSql.AppendLine("    ON A.CATEGORY_CODE = C.CATEGORY_CODE");
            SBSql.AppendLine("    WHERE A.ITEMTYPE IN ('1', '2')");
            SBSql.AppendLine("    AND A.ITEM_CODE != '999999'");

            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND C.CATEGORY_CODE='" + safeCategoryCode + "'");

            }

            SBSql.AppendLine("    AND A.HIDE <> '1'");
            SBSql.AppendLine("    AND C.HIDE <> '1'");
            // Style 112 turns BEGIN_REG_DATE into yyyymmdd text for the date part of the range
            // test.
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "CONVERT(varchar, D.BEGIN_REG_DATE, 112)", "D.REG_DATE", From, To, timeSelected));
            SBSql.AppendLine("UNION ALL");

            // Set 1 takes adjustment documents of HTYPE '80'. The CASE also names '88' and '90',
            // but the WHERE lets only '80' through.
            SBSql.AppendLine("SELECT 1 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE,D.REG_DATE,D.QTY ,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            SBSql.AppendLine("CASE WHEN SAH.HTYPE='80' THEN N'" + clsConfig.getmsg("5075").Replace("'", "''") + "' WHEN SAH.HTYPE='88' THEN N'" + clsConfig.getmsg("5076").Replace("'", "''") + "' WHEN SAH.HTYPE = '90' THEN N'" + clsConfig.getmsg("6324").Replace("'", "''") + "'  END AS Type");
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            // Joining IV keeps only items that have an IV row.
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("WHERE SAH.HTYPE IN ('80') AND I.ITEMTYPE IN ('1','2') AND I.ITEM_CODE != '999999'");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }

            SBSql.AppendLine("UNION ALL");

            // Pack lines are converted to single units, with a NULL or 0 PACKSIZE treated as 1.
            // For example, PRICE 24, PACKSIZE 12 and QTY 2 give price 2 and quantity 24, so the
            // line total is unchanged.
            SBSql.AppendLine("SELECT 2 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE/(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) PRICE,D.REG_DATE,D.QTY*(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) AS QTY,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            SBSql.AppendLine("CASE WHEN SAH.HTYPE='24' THEN  N'" + clsConfig.getmsg("8527").Replace("'", "''") + "' END AS [Type]");
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("WHERE SAH.HTYPE IN ('24') AND I.ITEMTYPE IN ('1','2') AND I.ITEM_CODE != '999999'");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }


            SBSql.AppendLine("UNION ALL");


            // Set 3 repeats the pack conversion of set 2 for HTYPE '23'.
            SBSql.AppendLine("SELECT 3 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE/(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) PRICE,D.REG_DATE,D.QTY*(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) QTY,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            SBSql.AppendLine("CASE WHEN SAH.HTYPE='23' THEN  N'" + clsConfig.getmsg("8536").Replace("'", "''") + "' END AS [Type]");
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("WHERE SAH.HTYPE IN ('23')AND I.ITEMTYPE IN ('1','2') AND I.ITEM_CODE != '999999'");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }

            SBSql.AppendLine("UNION ALL");

            SBSql.AppendLine("SELECT 4 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE,D.REG_DATE,D.QTY,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            // The HTYPE value 91 is formatted straight into both the CASE and the WHERE of set 4.
            SBSql.AppendLine(String.Format("CASE WHEN SAH.HTYPE={0} THEN  N'{1}' END AS [Type]", 91, clsConfig.getmsg("8531").Replace("'", "''")));
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine(String.Format("WHERE SAH.HTYPE={0} AND I.ITEMTYPE IN ('1','2')", 91));
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");
            }


            SBSql.AppendLine("UNION ALL");

            SBSql.AppendLine("SELECT 5 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE,D.REG_DATE,D.QTY,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            // Set 5 applies the same shape to HTYPE '92', quoted as text.
            SBSql.AppendLine(String.Format("CASE WHEN SAH.HTYPE='{0}' THEN  N'{1}' END AS [Type]", 92, clsConfig.getmsg("8530").Replace("'", "''")));
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine(String.Format("WHERE SAH.HTYPE='{0}' AND I.ITEMTYPE IN ('1','2') ", 92));
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");
            }

            SBSql.AppendLine("UNION ALL");

            // Set 6 totals IV_SALE usage per group and reports absolute values of cost and
            // quantity. NOTE is always NULL here.
            SBSql.AppendLine("SELECT 6 As TransactionType, IC.CATEGORY_NAME,INV.NAME1,ABS(SUM(ISNULL(IV.Cost, 0))) AS PRICE,SD.REG_DATE,ISNULL(ABS(SUM(IV.QTY)),0) AS QTY,NULL AS NOTE,SUBSTRING(INV.UNIT,3,LEN(INV.UNIT)) UnitCode,");
            // The label depends on IVTYPE 'M', 'I' or 'R'. Its alias TranType is ignored for
            // naming, so the column is still Type.
            SBSql.AppendLine("CASE WHEN IV.IVTYPE='M' THEN N'" + clsConfig.getmsg(8569).Replace("'", "''") + "' WHEN IV.IVTYPE='I' THEN N'" + clsConfig.getmsg(8570).Replace("'", "''") + "' WHEN IV.IVTYPE='R' THEN N'" + clsConfig.getmsg(8571).Replace("'", "''") + "' END AS TranType");

            SBSql.AppendLine("FROM IV_SALE IV");
            // SH_LINK holds HDATE followed by HNO. The sale header matches the concatenation, and
            // the detail join splits the link back into its first 8 characters and the next 4.
            SBSql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            SBSql.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            SBSql.AppendLine("LEFT JOIN ITEM_RECIPE IR ON IR.RECIPE_CODE=SD.ITEM_SUBMENU AND IR.ItemSize=ISNULL(SD.ItemSize,'') AND IR.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            SBSql.AppendLine("WHERE INV.ITEM_CODE != '999999' ");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));

            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }

            // SEAT_NO, Cost and REG_DATE are grouping keys, so usage that differs in any of them
            // stays on separate rows.
            SBSql.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1, INV.UNIT,IV.Cost,SD.REG_DATE,SD.SEAT_NO,IV.IVTYPE ");
            SBSql.AppendLine();
            SBSql.AppendLine("UNION ALL");

            // Set 7 is the HTYPE '88' counterpart of set 1 and shares its label CASE.
            SBSql.AppendLine("SELECT 7 As TransactionType, IC.CATEGORY_NAME,I.NAME1,D.PRICE,D.REG_DATE,D.QTY ,SAH.REMa AS NOTE,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode,");
            SBSql.AppendLine("CASE WHEN SAH.HTYPE='80' THEN N'" + clsConfig.getmsg("5075").Replace("'", "''") + "' WHEN SAH.HTYPE='88' THEN N'" + clsConfig.getmsg("5076").Replace("'", "''") + "' WHEN SAH.HTYPE = '90' THEN N'" + clsConfig.getmsg("6324").Replace("'", "''") + "'  END AS Type");          
            SBSql.AppendLine("FROM SAD D");
            SBSql.AppendLine("INNER JOIN SAH SAH ON D.HDATE=SAH.HDATE AND SAH.HNO=D.HNO AND SAH.HTYPE=D.HTYPE");
            SBSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN IV IV ON D.ITEM_CODE=IV.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("WHERE SAH.HTYPE IN ('88') AND I.ITEMTYPE IN ('1','2') AND I.ITEM_CODE != '999999'");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }
            SBSql.AppendLine("");
            SBSql.AppendLine("UNION ALL");

            // Set 10 lists each component used by a bundle action, with REQ_QTY negated so it
            // reads as stock going out. NOTE names the recipe item.
            SBSql.AppendLine("SELECT 10 As TransactionType, IC.CATEGORY_NAME,I.NAME1, BD.COST,  BH.ACTION_DATE, -BD.REQ_QTY AS QTY, MI.NAME1 + ' - Recipe Item' AS NOTE, SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode, 'Boundle Recipe Item' AS 'Type'");
            SBSql.AppendLine("FROM BUNDLE_HISTORY_D BD");
            SBSql.AppendLine("INNER JOIN ITEM I ON BD.ITEM_CODE =I.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("INNER JOIN BUNDLE_HISTORY_H BH ON BH.ACTION_CODE = BD.ACTION_CODE");
            SBSql.AppendLine("INNER JOIN ITEM MI ON MI.ITEM_CODE = BH.RECIPE_CODE");
            // "WHERE" is passed here because this branch has no earlier WHERE. FORMAT gives
            // ACTION_DATE as yyyyMMdd text for the date part.
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "FORMAT(BH.ACTION_DATE, 'yyyyMMdd')", "BH.ACTION_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }
            SBSql.AppendLine("");
            SBSql.AppendLine("UNION ALL");

            // Set 11 gives one row per bundle action with the summed component cost and
            // QTY_BUNDLED. NOTE adds the bundle's own note only when it is non-empty.
            SBSql.AppendLine("SELECT 11 As TransactionType, IC.CATEGORY_NAME,I.NAME1, SUM(BD.COST) AS 'COST',  BH.ACTION_DATE, BH.QTY_BUNDLED, (CASE WHEN B.NOTE is NULL OR B.NOTE = '' THEN 'Created Bundle' ELSE 'Created Bundle - ' + B.NOTE END) AS NOTE, SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode, 'Boundle Builder Item' AS 'Type'");
            SBSql.AppendLine("FROM BUNDLE_HISTORY_H BH");
            SBSql.AppendLine("INNER JOIN ITEM I ON BH.RECIPE_CODE =I.ITEM_CODE");
            SBSql.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            SBSql.AppendLine("INNER JOIN BUNDLE_HISTORY_D BD ON BD.ACTION_CODE = BH.ACTION_CODE");
            SBSql.AppendLine("INNER JOIN BUNDLE B ON B.BUNDLE_CODE = BH.BUNDLE_CODE");
            SBSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "FORMAT(BH.ACTION_DATE, 'yyyyMMdd')", "BH.ACTION_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(category_code))
            {
                SBSql.AppendLine("AND IC.CATEGORY_CODE='" + safeCategoryCode + "'");

            }
            // Every non-aggregated column of set 11 appears here, as SUM(BD.COST) requires.
            SBSql.AppendLine("group by IC.CATEGORY_NAME, I.NAME1, BH.ACTION_DATE, BH.QTY_BUNDLED, SUBSTRING(I.UNIT,3,LEN(I.UNIT)), B.NOTE");
            // The query runs through the string overload of DBSelect, with no separate parameters.
            clsDBProcess.DBSelect(SBSql.ToString(), dtSale, true, true);

            return dtSale;
        }
    }
}
