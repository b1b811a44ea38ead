/*
 * Builds T-SQL batches for inventory usage, profit and loss by inventory, and modifier usage
 * reports as text, runs each batch through clsDBProcess.DBSelect, and returns the filled DataSet
 * or DataTable. Date limits come from Util.FromToClause or from inline DateDiff and BETWEEN
 * conditions, and the optional category code is embedded as a literal with its quotes doubled.
 * Several batches first stage rows in a temp table (#Result or #Checks) and then select from it in
 * the same batch, so the order of statements inside each batch matters. The methods share no state
 * and can be called in any order.
 */
using ZENMETOR.Util;
using Models.CSharp;
using DorteRel.Helper;
using System;
using System.Data;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// The batch yields two result sets: the category list grouped from the first SELECT, then
        /// the detail rows read back from #Result, because SELECT INTO returns no rows of its own.
        /// </summary>
        public static DataSet REP_InvUsage(string From, string To, string InvCategory = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sbs = new StringBuilder();
            sbs.AppendLine("SELECT IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName");
            sbs.AppendLine("FROM IV_SALE IV");
            // IV.SH_LINK holds the header date and number run together, so concatenating SH.HDATE
            // and SH.HNO matches it directly; later joins split the same key by position instead.
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            // Every query in this method leaves out inventory rows whose item code is '999999'.
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' ");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(InvCategory))
            {
                // Doubling each single quote keeps the category inside the string literal, e.g.
                // A'B becomes 'A''B'. An empty or null category adds no condition, so all
                // categories are reported.
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME");

            sbs.AppendLine();

            // CHECK_LINK is shown as its first 8 characters, a dash, then the next 5, e.g.
            // ABCDEFGH12345 becomes ABCDEFGH-12345.
            sbs.AppendLine("SELECT CONVERT(DATETIME,SD.HDATE) HDATE,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER,TicketNumber,");
            sbs.AppendLine("I.ITEM_CODE ItemCode,SD.ItemSize,I.NAME1 ItemName,IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,SUM(SD.QTY) ItemQty,ISNULL(ABS(SUM(IV.QTY)),0) InvQty,SD.SPRICE,");
            sbs.AppendLine("ISNULL(IV.Cost,0) Cost,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) ItemUnit,SUBSTRING(INV.UNIT,3,LEN(INV.UNIT)) InvUnit");
            // INTO sits on the first branch of the UNION ALL, so #Result takes its column names
            // and types from this branch; the second branch must list its columns in the same
            // order, and its unnamed NULL fills ItemUnit.
            sbs.AppendLine("INTO #Result FROM IV_SALE IV");
            // LEFT 8 is taken as HDATE and RIGHT 4 as HNO, which for a 12-character SH_LINK is the
            // same split as SUBSTRING(...,1,8) and SUBSTRING(...,9,4) used for SALE_D.
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = LEFT(IV.SH_LINK, 8) AND SH.HNO = RIGHT(IV.SH_LINK, 4)");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            // ISNULL(SD.ItemSize,'') lets sale lines without a size match recipe rows stored with
            // an empty size. Only IR.IVCONVERT from this join is used, in the GROUP BY, where
            // lines with different conversion values stay in separate groups.
            sbs.AppendLine("LEFT JOIN ITEM_RECIPE IR ON IR.RECIPE_CODE=SD.ITEM_SUBMENU AND IR.ItemSize=ISNULL(SD.ItemSize,'') AND IR.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            // This branch takes IVTYPE 'R' rows through the sold menu item (ITEM I); the UNION ALL
            // branch below takes IVTYPE 'I' rows, where the inventory item itself is the sold
            // item.
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='R'");
            sbs.AppendLine(Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected) ?? "");
            if (!string.IsNullOrEmpty(InvCategory))
            {
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY SD.HDATE,SH.CHECK_LINK,SH.TicketNumber,I.ITEM_CODE,SD.ItemSize,I.NAME1,IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1,SD.SPRICE,");
            sbs.AppendLine("IV.Cost, IR.IVCONVERT,I.UNIT,INV.UNIT");

            // UNION ALL keeps every row from both branches, duplicates included; the summary
            // method uses UNION, which collapses identical rows.
            sbs.AppendLine("UNION ALL");

            sbs.AppendLine("SELECT CONVERT(DATETIME,SD.HDATE) HDATE,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER,TicketNumber,");
            // Here quantities are made absolute before summing, while the 'R' branch takes the
            // absolute value of the sum: for QTY values -2 and 1 this gives 3 versus 1.
            sbs.AppendLine("INV.ITEM_CODE ItemCode,SD.ItemSize,INV.NAME1 ItemName,IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,SUM(SD.QTY) ItemQty,ISNULL(SUM(ABS(IV.QTY)),0) InvQty,SUM(SD.SPRICE) SPRICE,");
            sbs.AppendLine("ISNULL(IV.Cost, 0) Cost,NULL,SUBSTRING(INV.UNIT,3,LEN(INV.UNIT)) InvUnit");
            sbs.AppendLine("FROM IV_SALE IV");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = LEFT(IV.SH_LINK, 8) AND SH.HNO = RIGHT(IV.SH_LINK, 4)");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='I'");
            sbs.AppendLine(Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected) ?? "");
            if (!string.IsNullOrEmpty(InvCategory))
            {
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY SD.HDATE,SH.CHECK_LINK,TicketNumber,INV.ITEM_CODE,SD.ItemSize,INV.NAME1,IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1,SD.SPRICE,");
            sbs.AppendLine("IV.Cost,INV.UNIT");

            sbs.AppendLine();

            // ItemSize is matched to BAS_D by BASH_CODE followed by BASD_CODE as text, e.g. 'SZ'
            // and 3 give 'SZ3'. When a size matches, the name becomes size name, ' - ', item name;
            // when none matches, S.[NAME] is NULL, the concatenation is NULL and ISNULL falls back
            // to the plain item name.
            sbs.AppendLine("SELECT R.HDATE,R.RECEIPT_NUMBER,R.TicketNumber,R.ItemCode,R.ItemSize,ISNULL(S.[NAME] + ' - ' + R.ItemName, R.ItemName) ItemName,R.InvCategoryCode,R.InvCategoryName,R.InvCode");
            // Cost is stored signed in #Result and made positive only in this final select.
            sbs.AppendLine(",R.InvItem,R.ItemQty,R.InvQty,R.SPRICE,ABS(R.Cost) Cost,R.ItemUnit,R.InvUnit");
            sbs.AppendLine("FROM #Result R");
            sbs.AppendLine("LEFT JOIN BAS_D S ON S.BASH_CODE+CONVERT(varchar,S.BASD_CODE)=ItemSize");

            // The whole text goes as one batch, so #Result created above is still visible to the
            // final SELECT.
            clsDBProcess.DBSelect(sbs.ToString(), ds);
            return ds;
        }

        /// <summary>
        /// Totals per inventory item from three branches, for IVTYPE 'R', 'I' and 'M', and returns
        /// one table. The first branch creates #Result, and UNION drops rows that are identical
        /// across branches before the final SELECT sums the rest per item and unit.
        /// </summary>
        public static DataTable REP_InvUsageSummary(string From, string To, string InvCategory = null, bool timeSelected = false)
        {
            DataTable dt = new DataTable();
            StringBuilder sbs = new StringBuilder();

            sbs.AppendLine("SELECT IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,ISNULL(ABS(SUM(IV.QTY)),0) InvQty,SUM(SD.SPRICE) SPRICE,");
            sbs.AppendLine("ABS(SUM(ISNULL(IV.Cost, 0))) Cost");
            sbs.AppendLine(", INV.UNIT");
            sbs.AppendLine("INTO #Result FROM IV_SALE IV");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            sbs.AppendLine("LEFT JOIN ITEM_RECIPE IR ON IR.RECIPE_CODE=SD.ITEM_SUBMENU AND IR.ItemSize=ISNULL(SD.ItemSize,'') AND IR.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='R'");
            // Both bounds are exclusive. DateDiff(second, REG_DATE, From) < 0 keeps lines
            // registered after From, and DateDiff(second, REG_DATE, To) > 0 keeps lines registered
            // before To; a line at exactly From gives 0 and is dropped. Without a time, the
            // formatted HDATE range is inclusive at both ends.
            if (timeSelected)
            {
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(From) + "' as datetime)) < 0");
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(To) + "' as datetime)) > 0");
            }
            else
            {
                sbs.AppendLine("AND SD.HDATE BETWEEN '" + From.ToHdateFormat() + "' AND '" + To.ToHdateFormat() + "'");
            }
            if (!string.IsNullOrEmpty(InvCategory))
            {
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1, INV.UNIT");
            sbs.AppendLine("UNION");
            sbs.AppendLine("SELECT IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,ISNULL(ABS(SUM(IV.QTY)),0) InvQty, SUM(SD.SPRICE) SPRICE,");
            sbs.AppendLine("ABS(SUM(ISNULL(IV.Cost,0))) Cost");
            sbs.AppendLine(", INV.UNIT");
            sbs.AppendLine("FROM IV_SALE IV");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='I'");
            if (timeSelected)
            {
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(From) + "' as datetime)) < 0");
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(To) + "' as datetime)) > 0");
            }
            else
            {
                sbs.AppendLine("AND SD.HDATE BETWEEN '" + From.ToHdateFormat() + "' AND '" + To.ToHdateFormat() + "'");
            }
            if (!string.IsNullOrEmpty(InvCategory))
            {
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1, INV.UNIT");

            sbs.AppendLine();

            sbs.AppendLine("UNION");
            // The modifier branch takes its price from SALE_M.MPRICE rather than the sale line
            // price and also matches IV.TNO, so each inventory row is tied to a single modifier
            // row.
            sbs.AppendLine("SELECT IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,ISNULL(ABS(SUM(IV.QTY)),0) InvQty, SUM(SM.MPRICE) SPRICE,");
            sbs.AppendLine("ABS(SUM(ISNULL(IV.Cost, 0))) Cost");
            sbs.AppendLine(", INV.UNIT");
            sbs.AppendLine("FROM IV_SALE IV");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            // Here SALE_D is joined through the header's HDATE and HNO instead of slicing SH_LINK;
            // the result is the same when the header join above matched.
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SH.HDATE AND SD.HNO=SH.HNO AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            sbs.AppendLine("INNER JOIN SALE_M SM ON SM.HDATE=SD.HDATE AND SM.HNO=SD.HNO AND SM.SNO=IV.SNO AND SM.LNO=IV.LNO AND SM.TNO=IV.TNO");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='M'");
            if (timeSelected)
            {
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(From) + "' as datetime)) < 0");
                sbs.AppendLine("AND DateDiff(second,SD.REG_DATE,cast('" + clsUtil.ToSQLDatetime(To) + "' as datetime)) > 0");
            }
            else
            {
                sbs.AppendLine("AND SD.HDATE BETWEEN '" + From.ToHdateFormat() + "' AND '" + To.ToHdateFormat() + "'");
            }
            if (!string.IsNullOrEmpty(InvCategory))
            {
                sbs.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            sbs.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1, INV.UNIT");

            // The final SELECT adds up InvQty, SPRICE and Cost per item and unit across the three
            // branches that survived the UNION.
            sbs.AppendLine("SELECT InvCategoryCode, InvCategoryName, InvCode, InvItem, SUM(InvQty) InvQty, SUM(SPRICE) SPRICE, SUM(Cost) Cost, UNIT");
            sbs.AppendLine("FROM #Result");
            sbs.AppendLine("GROUP BY InvCategoryCode, InvCategoryName, InvCode, InvItem, UNIT");

            clsDBProcess.DBSelect(sbs.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Returns three result sets: the distinct check links in range, the inventory lines per
        /// check sorted by check link, and bill prices per menu item for those same checks. #Checks
        /// has to be filled first because the last query filters on it.
        /// </summary>
        public static DataSet REP_ProfitLossInventory(string From, string To, bool timeSelected = false)
        {
            StringBuilder sbs = new StringBuilder();

            sbs.AppendLine("SELECT SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK");
            // #Checks is built from the union of three sources: recipe sales with IVCONVERT above
            // zero, positive-quantity sales of items with ITEMTYPE 2, and modifier rows of IVTYPE
            // 'M'. UNION removes repeated check links.
            sbs.AppendLine("INTO #Checks FROM SALE_D SD");
            sbs.AppendLine("INNER JOIN ITEM_RECIPE IR ON IR.RECIPE_CODE=SD.ITEM_SUBMENU AND IR.ItemSize=CASE WHEN SD.ItemSize IS NOT NULL THEN SD.ItemSize ELSE '' END");
            sbs.AppendLine("LEFT JOIN SAD PD ON PD.ITEM_CODE=IR.ITEM_CODE AND PD.HTYPE='23' AND PD.HDATE+PD.HNO=(SELECT MAX(HDATE+HNO) FROM SAD WHERE ITEM_CODE=IR.ITEM_CODE AND HTYPE='23')");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=IR.ITEM_CODE");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO");
            sbs.AppendLine("INNER JOIN IV_SALE IVSALE ON IVSALE.SH_LINK = SH.HDATE + SH.HNO");
            sbs.AppendLine("WHERE IR.IVCONVERT>0");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY SH.CHECK_LINK");
            sbs.AppendLine("UNION");
            // This branch has no GROUP BY; the surrounding UNION removes its duplicate check
            // links.
            sbs.AppendLine("SELECT SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK");
            sbs.AppendLine("FROM SALE_D SD");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO");
            sbs.AppendLine("WHERE SD.QTY>0 AND I.ITEMTYPE=2");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("UNION");
            sbs.AppendLine("SELECT SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK");
            sbs.AppendLine("FROM SALE_M SM");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SM.HDATE AND SH.HNO=SM.HNO");
            sbs.AppendLine("INNER JOIN IV_SALE IV ON SUBSTRING(IV.SH_LINK, 1, 8)=SM.HDATE AND SUBSTRING(IV.SH_LINK,9,4)=SM.HNO AND IV.SNO=SM.SNO AND IV.LNO=SM.LNO AND IV.TNO=SM.TNO");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='M'");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY SH.CHECK_LINK");

            sbs.AppendLine();
            sbs.AppendLine("SELECT * FROM #Checks");
            sbs.AppendLine();

            sbs.AppendLine("SELECT SD.HDATE,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK,TicketNumber,I.ITEM_CODE InvCode,I.NAME1 InvName");
            // ItemCost is the cost per unit, |Cost / QTY|, e.g. Cost -12 and QTY -4 give 3. NULLIF
            // turns a zero QTY into NULL and ISNULL then divides by 1, so the full |Cost| is
            // reported instead of a divide-by-zero error. InvUsedQty negates QTY, so -4 is
            // reported as 4.
            sbs.AppendLine(",M.NAME1 MenuName,I.PRICE AS IVPrice,ABS(ISNULL(IV.Cost, 0)/ISNULL(NULLIF(IV.QTY,0),1)) ItemCost,SUM(IV.QTY*-1) InvUsedQty,");
            sbs.AppendLine("SUM(ISNULL(IV.Cost, 0)) AS TotalCost, SUM(I.PRICE * IV.QTY) AS TotalPrice,");
            sbs.AppendLine("SUM(SD.SPRICE * SD.QTY) ItemPrice,SUBSTRING(M.UNIT,3,LEN(M.UNIT)) ItemUnit,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) InvUnit");
            sbs.AppendLine("FROM SALE_D SD");
            sbs.AppendLine("INNER JOIN IV_SALE IV ON LEFT(IV.SH_LINK, 8)=SD.HDATE AND RIGHT(IV.SH_LINK, 4)=SD.HNO AND IV.SNO=SD.SNO AND IV.LNO=SD.LNO");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM M ON M.ITEM_CODE=SD.ITEM_SUBMENU");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO");
            // WHERE is passed as the prefix because no condition comes before the date range; the
            // AND lines that follow extend that clause.
            sbs.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            // Modifier rows are left out here and reported by the second branch; items with
            // ITEMTYPE 0 are excluded as well.
            sbs.AppendLine("AND IV.IVTYPE!='M'");
            sbs.AppendLine("AND I.ITEMTYPE != 0");
            sbs.AppendLine("GROUP BY SD.HDATE,I.ITEM_CODE,I.NAME1,IV.Cost,IV.QTY,SH.CHECK_LINK,SH.TicketNumber,M.NAME1,I.UNIT,M.UNIT,I.PRICE");

            sbs.AppendLine();

            sbs.AppendLine("UNION");

            sbs.AppendLine();

            sbs.AppendLine("SELECT CONVERT(DATETIME,SM.HDATE) HDATE,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK,TicketNumber,");
            // MenuName joins the sold item, the additional option name and the modifier name, e.g.
            // item, ' - ', option, ' ', modifier. A NULL in any part makes the whole name NULL.
            sbs.AppendLine("IV.ITEM_CODE InvCode,INV.NAME1 InvName,I.NAME1 + ' - ' + AD.NAME + ' ' + M.NAME MenuName,INV.PRICE AS IVPrice,");
            sbs.AppendLine("ABS(ISNULL(IV.Cost, 0)/ISNULL(NULLIF(IV.QTY,0),1)) ItemCost,");
            sbs.AppendLine("SUM(ISNULL(IV.QTY,0)*-1) InvUsedQty,");
            sbs.AppendLine("SUM(ISNULL(IV.Cost, 0)) TotalCost, SUM(INV.PRICE * IV.QTY) AS TotalPrice,");
            // ItemPrice multiplies the modifier price by the parent sale line quantity, e.g.
            // MPRICE 1.5 on a line of QTY 2 gives 3.
            sbs.AppendLine("SUM(SM.MPRICE * SD.QTY) ItemPrice,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) ItemUnit,SUBSTRING(INV.UNIT,3,LEN(INV.UNIT)) InvUnit");
            sbs.AppendLine("FROM SALE_M SM");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SM.HDATE AND SH.HNO=SM.HNO");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SM.HDATE AND SD.HNO=SM.HNO AND SD.SNO=SM.SNO AND SD.LNO=SM.LNO");
            sbs.AppendLine("INNER JOIN IV_SALE IV ON SUBSTRING(IV.SH_LINK, 1, 8)=SM.HDATE AND SUBSTRING(IV.SH_LINK,9,4)=SM.HNO AND IV.SNO=SM.SNO AND IV.LNO=SM.LNO AND IV.TNO=SM.TNO");
            sbs.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            sbs.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            sbs.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            sbs.AppendLine("INNER JOIN MODIFIER_ENTITY M ON M.MODIFIER_ECODE=SM.MODIFIER_ECODE");
            sbs.AppendLine("INNER JOIN BAS_D AD ON AD.BASH_CODE+CONVERT(varchar,AD.BASD_CODE)=SM.ADDITIONAL_CODE");
            sbs.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='M'");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY SM.HDATE,SH.CHECK_LINK,TicketNumber,IV.ITEM_CODE,INV.NAME1,I.NAME1,AD.NAME,M.NAME,IV.Cost,IV.QTY,I.UNIT,INV.UNIT,INV.PRICE");

            sbs.AppendLine();

            // ORDER BY applies to the whole UNION result and sorts by the formatted check link,
            // not by date.
            sbs.AppendLine("ORDER BY CHECK_LINK");


            sbs.AppendLine();

            // BillPrice is the line price times the summed quantity per menu item and check, e.g.
            // SPRICE 5 with quantities 2 and 1 gives 15.
            sbs.AppendLine("SELECT SD.ITEM_SUBMENU,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS CHECK_LINK,SD.HDATE,SD.HNO,SD.SPRICE*SUM(SD.QTY) BillPrice");
            sbs.AppendLine("FROM SALE_D SD");
            sbs.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO");
            // The IN test compares the formatted link, so the format here must match the one used
            // to build #Checks.
            sbs.AppendLine("WHERE SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) IN (SELECT CHECK_LINK FROM #Checks)");
            sbs.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY SD.ITEM_SUBMENU,SH.CHECK_LINK,SD.HDATE,SD.HNO,SD.SPRICE");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sbs.ToString(), ds);
            return ds;
        }

        /// <summary>
        /// Sums modifier usage per modifier name. QTY counts only sale lines whose
        /// DisableInventoryDeduction is '0', while MPRICE sums every matched row. The LEFT JOIN
        /// keeps modifiers with no MODIFIER_ENTITY row, and they are grouped under a NULL name.
        /// </summary>
        public static DataTable REP_MODIFIERUSAGESUM(string From,string To,bool timeSelected = false)
        {
            StringBuilder sbs = new StringBuilder();

            sbs.AppendLine("SELECT SUM(CASE WHEN SD.DisableInventoryDeduction='0' THEN SD.QTY ELSE 0 END) QTY,ME.NAME,SUM(MPRICE) MPRICE FROM SALE_M SM ");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SM.HDATE AND SD.HNO=SM.HNO AND SD.SNO=SM.SNO AND SD.LNO=SM.LNO");
            sbs.AppendLine("LEFT JOIN MODIFIER_ENTITY ME ON ME.MODIFIER_ECODE=SM.MODIFIER_ECODE");
            sbs.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY ME.NAME");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sbs.ToString(), dt);

            return dt;
        }

        /// <summary>
        /// Returns two result sets: usage per modifier, then usage per additional option within
        /// each modifier, both keyed by MODIFIER_ECODE so they can be related. The INNER JOIN to
        /// BAS_D in the second query drops modifier rows whose ADDITIONAL_CODE matches no option.
        /// </summary>
        public static DataSet REP_MODIFIERUSAGE(string From, string To, bool timeSelected = false)
        {
            StringBuilder sbs = new StringBuilder();

            sbs.AppendLine("SELECT SUM(CASE WHEN SD.DisableInventoryDeduction='0' THEN SD.QTY ELSE 0 END) QTY,ME.NAME,SM.MODIFIER_ECODE,SUM(MPRICE) MPRICE FROM SALE_M SM ");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SM.HDATE AND SD.HNO=SM.HNO AND SD.SNO=SM.SNO AND SD.LNO=SM.LNO");
            sbs.AppendLine("LEFT JOIN MODIFIER_ENTITY ME ON ME.MODIFIER_ECODE=SM.MODIFIER_ECODE");
            sbs.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY ME.NAME,SM.MODIFIER_ECODE");

            sbs.AppendLine();

            sbs.AppendLine("SELECT SUM(CASE WHEN SD.DisableInventoryDeduction='0' THEN SD.QTY ELSE 0 END) QTY,B.NAME,SUM(MPRICE) MPRICE,SM.MODIFIER_ECODE");
            sbs.AppendLine("FROM SALE_M SM ");
            sbs.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SM.HDATE AND SD.HNO=SM.HNO AND SD.SNO=SM.SNO AND SD.LNO=SM.LNO");
            sbs.AppendLine("LEFT JOIN MODIFIER_ENTITY ME ON ME.MODIFIER_ECODE=SM.MODIFIER_ECODE");
            // The option key is BASH_CODE followed by BASD_CODE converted to text, the same key
            // format used for item sizes in REP_InvUsage.
            sbs.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=SM.ADDITIONAL_CODE");
            sbs.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            sbs.AppendLine("GROUP BY B.NAME,SM.MODIFIER_ECODE");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sbs.ToString(), ds);

            return ds;
        }
    }
}
