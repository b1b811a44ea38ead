/*
 * Builds and runs T-SQL report queries over the sales tables. They cover item sales with quantity,
 * discount, modifier, tax and share-of-quantity columns, e-wallet payment summaries with
 * per-payment details, and card payment totals per company with commission and per-payment
 * details. Each public method builds its statement line by line in a StringBuilder and adds
 * date-range text from Util.FromToClause. It then hands the text or a SqlCommand to
 * clsDBProcess.DBSelect, which fills the DataTable it returns. The item reports stage rows in temp
 * tables inside one batch, so every step must travel in a single command. Filters arrive either as
 * SqlCommand parameters or as literals with single quotes doubled.
 */
using ZENMETOR.Util;
using Models.CSharp;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Sends one batch in three stages. It stages valid sale lines in #ITEMS, aggregates them
        /// without merging separate sale lines in #ITEMS2, and then runs one of four final SELECTs
        /// chosen by comboSelected and consolidate. categoryCode and empcode become literals with
        /// quotes doubled; a null or blank value adds no filter.
        /// </summary>
        public static DataTable REP_SALES_ITEMS2(string from, string to, bool timeSelected = false, bool comboSelected = false, bool consolidate = false, string categoryCode = null, string empcode = null)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();
            // @round takes FILED3 of the BAS_D row keyed 'FM'/'101' and is used as the
            // decimal-places argument of every ROUND in the batch.
            sb.AppendLine("DECLARE @round INT");
            sb.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sb.AppendLine("");

            // ISCOMBO is 1 when any line of the same sale line (HDATE, HNO, SNO) has LNO > 0.
            // PARENT_ITEM is 'MAIN|' plus the item name when ITEM_CODE equals ITEM_SUBMENU;
            // otherwise it is the name of the ITEM_CODE item.
            sb.AppendLine("SELECT CASE WHEN (SELECT COUNT(ITEM_CODE) FROM SALE_D WHERE HDATE = D.HDATE AND HNO = D.HNO AND SNO = D.SNO AND LNO > 0) > 0");
            sb.AppendLine(" THEN 1 ELSE 0 END AS ISCOMBO");
            sb.AppendLine(" ,CASE WHEN (D.ITEM_CODE = D.ITEM_SUBMENU) THEN 'MAIN|' + I.NAME1");
            sb.AppendLine("	WHEN (D.ITEM_CODE <> D.ITEM_SUBMENU)");
            sb.AppendLine("	THEN (SELECT NAME1 FROM ITEM WHERE ITEM_CODE=D.ITEM_CODE) END AS PARENT_ITEM,D.*,MPRICE INTO #ITEMS FROM SALE_D D");
            sb.AppendLine("	LEFT JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            // OUTER APPLY with SUM always yields one row, so a line with no SALE_M rows gets a
            // NULL MPRICE, which the ISNULL in SALES_NOMODIFIER treats as 0.
            sb.AppendLine("	OUTER APPLY (SELECT SUM(MPRICE) AS MPRICE FROM SALE_M WHERE HDATE = D.HDATE AND HNO = D.HNO AND SNO = D.SNO) M");
            // Drops cancel lines (CANCEL_SNO set) and any line whose SNO another line on the same
            // check names as its CANCEL_SNO, so a cancelled line and its reversal both vanish.
            sb.AppendLine("	WHERE D.CANCEL_SNO IS NULL AND D.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = D.HDATE AND HNO = D.HNO AND CANCEL_SNO IS NOT NULL)");
            // The date-range text is built from the leading keyword, the date column, the
            // registration-time column and timeSelected. The same call recurs in each subquery, so
            // every total covers the same period.
            sb.AppendLine(Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(categoryCode))
            {
                sb.AppendLine("AND I.CATEGORY_CODE='" + categoryCode.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(empcode))
            {
                // Restricts to lines whose SALEMAN equals empcode, with any embedded quote
                // doubled.
                sb.AppendLine("AND D.SALEMAN='" + empcode.Replace("'", "''") + "'");
            }
            sb.AppendLine("");
            sb.AppendLine("SELECT C.CATEGORY_NAME");
            // Appends the BAS_D size name when ItemSize equals BASH_CODE followed by BASD_CODE, so
            // 'Latte' becomes 'Latte - Large'. With no match, ISNULL leaves the bare name.
            sb.AppendLine("		, I.NAME1 + ISNULL(' - ' + B.NAME, '') AS NAME1");
            sb.AppendLine("		, I.Unit");
            // Lines with DisableInventoryDeduction = '1' count as 0 quantity. The sum is cast to
            // VARCHAR here and back to decimal(18,5) in the final SELECT.
            sb.AppendLine("		, CAST(SUM(CASE WHEN SD.DisableInventoryDeduction = '1' THEN 0 ELSE ROUND(SD.QTY, @round) END) AS VARCHAR) AS SALES_QTY");
            sb.AppendLine("		, ROUND(SD.Price, @round) AS UNIT_PRICE");
            sb.AppendLine("		, SUM(ROUND(SD.TotalDiscount, @round)) AS SALES_DISCOUNT");
            sb.AppendLine("	    , SUM(ISNULL(SD.NetSales,0) - ISNULL(SD.MPRICE,0)) AS SALES_NOMODIFIER");
            sb.AppendLine("		, SUM(ROUND(dbo.SALE_D_MPRICE(SD.HDATE, SD.HNO, SD.SNO, SD.LNO), @round)) AS MODIFIER_PRICE");
            sb.AppendLine("		, SUM(SD.NetSales) AS NET_SALES");
            sb.AppendLine("		, CAST(SUM(SD.TAX) AS DECIMAL(18, 5)) AS SALES_TAX");
            sb.AppendLine("	    , SUM(SD.TotalAmount) AS SALES_AMOUNT");
            // Share of all quantity sold in the period, times 100. A zero denominator is turned
            // into NULL, so the percent becomes NULL instead of raising a divide-by-zero error.
            // For example, 5 units of 200 gives 2.5 when QTY is a decimal type.
            sb.AppendLine("	    , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(QTY) <> 0 THEN SUM(QTY) ELSE NULL END");
            sb.AppendLine("		                FROM SALE_D");
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected));
            sb.AppendLine("	                ) * 100) TotalPercent");
            // Same share, but the denominator counts only lines whose item belongs to this row's
            // category.
            sb.AppendLine("	    , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(PD.QTY) <> 0 THEN SUM(PD.QTY) ELSE NULL END");
            sb.AppendLine("		                FROM SALE_D PD");
            sb.AppendLine("						INNER JOIN ITEM IT ON IT.ITEM_CODE = PD.ITEM_SUBMENU");
            sb.AppendLine("		                WHERE IT.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine(Util.FromToClause("AND", "PD.HDATE", "PD.REG_DATE", from, to, timeSelected));
            sb.AppendLine("		                ) * 100) GroupPercent");
            sb.AppendLine("	,PARENT_ITEM,ISCOMBO");
            sb.AppendLine("	, SD.LNO, SD.PRICE");
            sb.AppendLine("	INTO #ITEMS2");
            sb.AppendLine("	FROM #ITEMS SD");
            sb.AppendLine("	INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_SUBMENU");
            sb.AppendLine("	INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE = I.CATEGORY_CODE");
            sb.AppendLine("	LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = SD.ItemSize");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            // The grouping includes HDATE, HNO, SNO and LNO, so rows from different sale lines
            // never merge here; the final SELECT does the roll-up.
            sb.AppendLine("	GROUP BY C.CATEGORY_NAME, I.NAME1 + ISNULL(' - ' + B.NAME, ''), I.Unit, I.CATEGORY_CODE, SD.TotalDiscount");
            sb.AppendLine("	, ROUND(SD.TotalDiscount, @round)");
            sb.AppendLine("	, SD.SPRICE");
            sb.AppendLine("	, SD.ITEM_SUBMENU, SD.ITEM_CODE");
            sb.AppendLine("	, SD.LNO, SD.PRICE, SD.HDATE, SD.HNO,SD.SNO,PARENT_ITEM,ISCOMBO");
            sb.AppendLine("	ORDER BY C.CATEGORY_NAME, NAME1");
            sb.AppendLine("	,PARENT_ITEM,ISCOMBO");
            sb.AppendLine("");

            // The C# flags become literal 1/0 tests, and the server runs the first branch that
            // matches. For example, comboSelected=false with consolidate=true renders IF(0 = 1),
            // ELSE IF(0 = 1), ELSE IF(1 = 1) and runs the third branch. This first branch needs
            // both flags and sums every line, sub-lines included, per name, unit and price.
            sb.AppendLine("IF(" + (comboSelected && consolidate ? 1 : 0) + " = 1)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SELECT CATEGORY_NAME,NAME1,UNIT");
            sb.AppendLine("		,SUM(CAST(SALES_QTY AS decimal(18,5))) AS SALES_QTY");
            sb.AppendLine("		,UNIT_PRICE AS UNIT_PRICE");
            sb.AppendLine("		,SUM(SALES_DISCOUNT) AS SALES_DISCOUNT");
            sb.AppendLine("		,SUM(SALES_NOMODIFIER) AS SALES_NOMODIFIER");
            sb.AppendLine("		,SUM(MODIFIER_PRICE) AS MODIFIER_PRICE");
            sb.AppendLine("		,SUM(NET_SALES) AS NET_SALES");
            sb.AppendLine("		,SUM(SALES_TAX) AS SALES_TAX");
            sb.AppendLine("		,SUM(SALES_AMOUNT) AS SALES_AMOUNT");
            sb.AppendLine("		,SUM(TotalPercent) AS TotalPercent");
            sb.AppendLine("		,SUM(GroupPercent) AS GroupPercent");
            sb.AppendLine("		FROM #ITEMS2");
            sb.AppendLine("		GROUP BY CATEGORY_NAME,NAME1,UNIT,UNIT_PRICE");
            // HAVING drops groups whose quantity totals 0 or less, such as items whose every line
            // had inventory deduction disabled.
            sb.AppendLine("     HAVING SUM(CAST(SALES_QTY AS decimal(18,5))) > 0");
            sb.AppendLine("END");
            sb.AppendLine("");

            // Combo only: PARENT_ITEM and ISCOMBO stay in the grouping, so the same item sold
            // alone and inside a combo appears on separate rows.
            sb.AppendLine("ELSE IF(" + (comboSelected ? 1 : 0) + " = 1)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SELECT CATEGORY_NAME,NAME1,UNIT");
            sb.AppendLine("		,SUM(CAST(SALES_QTY AS decimal(18,5))) AS SALES_QTY");
            sb.AppendLine("		,UNIT_PRICE AS UNIT_PRICE");
            sb.AppendLine("		,SUM(SALES_DISCOUNT) AS SALES_DISCOUNT");
            sb.AppendLine("		,SUM(SALES_NOMODIFIER) AS SALES_NOMODIFIER");
            sb.AppendLine("		,SUM(MODIFIER_PRICE) AS MODIFIER_PRICE");
            sb.AppendLine("		,SUM(NET_SALES) AS NET_SALES");
            sb.AppendLine("		,SUM(SALES_TAX) AS SALES_TAX");
            sb.AppendLine("		,SUM(SALES_AMOUNT) AS SALES_AMOUNT");
            sb.AppendLine("		,SUM(TotalPercent) AS TotalPercent");
            sb.AppendLine("		,SUM(GroupPercent) AS GroupPercent");
            sb.AppendLine("		,PARENT_ITEM");
            sb.AppendLine("		,ISCOMBO");
            sb.AppendLine("		FROM #ITEMS2");
            sb.AppendLine("		GROUP BY CATEGORY_NAME,PARENT_ITEM,NAME1,UNIT,UNIT_PRICE,ISCOMBO");
            sb.AppendLine("     HAVING SUM(CAST(SALES_QTY AS decimal(18,5))) > 0");
            sb.AppendLine("END");
            sb.AppendLine("");

            // Consolidate only: keeps just LNO = 0 lines, so sub-lines are left out of every
            // total.
            sb.AppendLine("ELSE IF(" + (consolidate ? 1 : 0) + " = 1)");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SELECT CATEGORY_NAME,NAME1,UNIT");
            sb.AppendLine("		,SUM(CAST(SALES_QTY AS decimal(18,5))) AS SALES_QTY");
            sb.AppendLine("		,UNIT_PRICE AS UNIT_PRICE");
            sb.AppendLine("		,SUM(SALES_DISCOUNT) AS SALES_DISCOUNT");
            sb.AppendLine("		,SUM(SALES_NOMODIFIER) AS SALES_NOMODIFIER");
            sb.AppendLine("		,SUM(MODIFIER_PRICE) AS MODIFIER_PRICE");
            sb.AppendLine("		,SUM(NET_SALES) AS NET_SALES");
            sb.AppendLine("		,SUM(SALES_TAX) AS SALES_TAX");
            sb.AppendLine("		,SUM(SALES_AMOUNT) AS SALES_AMOUNT");
            sb.AppendLine("		,SUM(TotalPercent) AS TotalPercent");
            sb.AppendLine("		,SUM(GroupPercent) AS GroupPercent");
            sb.AppendLine("		FROM #ITEMS2");
            sb.AppendLine("		WHERE LNO = 0");
            sb.AppendLine("		GROUP BY CATEGORY_NAME,NAME1,UNIT,UNIT_PRICE");
            sb.AppendLine("     HAVING SUM(CAST(SALES_QTY AS decimal(18,5))) > 0");
            sb.AppendLine("END");
            sb.AppendLine("");

            // Neither flag: uses the same LNO = 0 filter and grouping as the consolidate branch.
            sb.AppendLine("ELSE");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SELECT CATEGORY_NAME,NAME1,UNIT");
            sb.AppendLine("		,SUM(CAST(SALES_QTY AS decimal(18,5))) AS SALES_QTY");
            sb.AppendLine("		,UNIT_PRICE AS UNIT_PRICE");
            sb.AppendLine("		,SUM(SALES_DISCOUNT) AS SALES_DISCOUNT");
            sb.AppendLine("		,SUM(SALES_NOMODIFIER) AS SALES_NOMODIFIER");
            sb.AppendLine("		,SUM(MODIFIER_PRICE) AS MODIFIER_PRICE");
            sb.AppendLine("		,SUM(NET_SALES) AS NET_SALES");
            sb.AppendLine("		,SUM(SALES_TAX) AS SALES_TAX");
            sb.AppendLine("		,SUM(SALES_AMOUNT) AS SALES_AMOUNT");
            sb.AppendLine("		,SUM(TotalPercent) AS TotalPercent");
            sb.AppendLine("		,SUM(GroupPercent) AS GroupPercent");
            sb.AppendLine("		FROM #ITEMS2");
            sb.AppendLine("		WHERE LNO = 0");
            sb.AppendLine("		GROUP BY CATEGORY_NAME,NAME1,UNIT,UNIT_PRICE");
            sb.AppendLine("     HAVING SUM(CAST(SALES_QTY AS decimal(18,5))) > 0");
            sb.AppendLine("END");

            // The whole batch goes as one command because #ITEMS and #ITEMS2 exist only in the
            // session that created them.
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }

        /// <summary>
        /// Computes net sales and amount through scalar functions instead of the stored NetSales
        /// and TotalAmount columns. It binds categoryCode as a parameter and shapes the final
        /// grouping with C# conditions rather than a server-side IF.
        /// </summary>
        public static DataTable REP_SALES_ITEMS(string from, string to, bool timeSelected = false, bool comboSelected = false, bool consolidate = false, string categoryCode = null)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DECLARE @round INT");
            sb.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sb.AppendLine("");
            // Weighed items (WEIGHTCHK = 1) use PRICE as SPRICE. Discount comes from
            // dbo.GetDiscountRate over the check's QTY * SPRICE total when the header has a
            // positive DC_AMT; otherwise it is 1.
            sb.AppendLine("SELECT D.HDATE, D.HNO, D.SNO, D.LNO, D.REG_DATE, D.ITEM_CODE, D.ITEM_SUBMENU, D.ItemSize, D.TaxState, D.QTY, D.PRICE, CASE WHEN I.WEIGHTCHK=1 THEN D.PRICE ELSE D.SPRICE END AS SPRICE");
            sb.AppendLine(", CASE WHEN H.DC_AMT > 0 THEN dbo.GetDiscountRate((SELECT SUM(QTY * SPRICE) FROM SALE_D WHERE HDATE=D.HDATE AND HNO=D.HNO), H.DC_AMT) ELSE 1 END Discount");
            sb.AppendLine(", D.DCAMT_BY_BILL");
            sb.AppendLine(", D.DC_AMT, D.TAX, D.DC_BAS, D.SURCHARGE, D.TotalDiscount, D.NetSales");
            sb.AppendLine("INTO #Items FROM SALE_D D");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            sb.AppendLine("WHERE D.CANCEL_SNO IS NULL AND D.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = D.HDATE AND HNO = D.HNO AND CANCEL_SNO IS NOT NULL)");
            sb.AppendLine(Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(categoryCode))
            {
                sb.AppendLine("AND I.CATEGORY_CODE=@categoryCode");
            }
            sb.AppendLine();

            sb.AppendLine("SELECT HDATE, HNO, SNO, SUM(CASE WHEN LNO != 0 THEN SPRICE * QTY ELSE 0 END) AS 'SPRICE2' INTO #ITEMS2 FROM #ITEMS GROUP BY HDATE, HNO, SNO;");
            sb.AppendLine();

            sb.AppendLine("SELECT C.CATEGORY_NAME");
            sb.AppendLine("	, I.NAME1 + ISNULL(' - ' + B.NAME, '') AS NAME1");
            sb.AppendLine("	, I.Unit");
            sb.AppendLine("	, CAST(SUM(ROUND(SD.QTY, @round)) AS VARCHAR) AS SALES_QTY");
            sb.AppendLine("	, SUM(ROUND(SD.TotalDiscount, @round)) AS SALES_DISCOUNT");
            // Net sales per line come from dbo.F_CALC_ITEM_NETSALES, with a NULL bill-level
            // discount passed as 0.
            sb.AppendLine(" , SUM(dbo.F_CALC_ITEM_NETSALES(SD.TaxState, SD.SPRICE, SD.PRICE, 0, SD.TAX, SD.QTY, I.WEIGHTCHK, ISNULL(SD.DCAMT_BY_BILL,0), SD.SURCHARGE)) AS SALES_NOMODIFIER");
            sb.AppendLine("	, SUM(ROUND(dbo.SALE_D_MPRICE(SD.HDATE, SD.HNO, SD.SNO, SD.LNO), @round)) AS MODIFIER_PRICE");
            sb.AppendLine("	, SUM(SD.NetSales) AS NET_SALES");
            sb.AppendLine("	, CAST(SUM(SD.TAX) AS DECIMAL(18, 5)) AS SALES_TAX");
            // The line total from dbo.F_CALC_ITEM_TOTALPRICE_SALE, minus the bill discount, plus
            // TAX only when TaxState = 1.
            sb.AppendLine(" , SUM(dbo.F_CALC_ITEM_TOTALPRICE_SALE(SD.QTY, SD.SPRICE, SD.SURCHARGE) - ISNULL(SD.DCAMT_BY_BILL,0) + CASE WHEN TaxState = 1 THEN SD.TAX ELSE 0 END) AS SALES_AMOUNT");
            sb.AppendLine(" , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(QTY) <> 0 THEN SUM(QTY) ELSE NULL END");
            sb.AppendLine("	                FROM SALE_D");
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected));
            sb.AppendLine("	                ) * 100) TotalPercent");
            sb.AppendLine(" , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(PD.QTY) <> 0 THEN SUM(PD.QTY) ELSE NULL END");
            sb.AppendLine("	                FROM SALE_D PD");
            sb.AppendLine("					INNER JOIN ITEM IT ON IT.ITEM_CODE = PD.ITEM_SUBMENU");
            sb.AppendLine("	                WHERE IT.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine(Util.FromToClause("AND", "PD.HDATE", "PD.REG_DATE", from, to, timeSelected));
            sb.AppendLine("	                ) * 100) GroupPercent");
            sb.AppendLine("FROM #Items SD");
            sb.AppendLine("LEFT JOIN #ITEMS2 Q ON SD.HDATE = Q.HDATE AND SD.HNO = Q.HNO AND SD.SNO = Q.SNO");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_SUBMENU");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE = I.CATEGORY_CODE");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = SD.ItemSize");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            // Without comboSelected only main lines (LNO = 0) are summed. This AND follows the
            // WHERE written by FromToClause just above.
            if (!comboSelected)
            {
                sb.AppendLine("AND SD.LNO = 0");
            }
            sb.AppendLine("GROUP BY C.CATEGORY_NAME, I.NAME1 + ISNULL(' - ' + B.NAME, ''), I.Unit, I.CATEGORY_CODE");
            // When not consolidating, rows also split by rounded discount and selling price, so
            // one item sold at two prices yields two rows.
            if (!consolidate)
            {
                sb.AppendLine(", ROUND(SD.TotalDiscount, @round)");
                sb.AppendLine(", SD.SPRICE");
            }
            sb.AppendLine("ORDER BY C.CATEGORY_NAME, NAME1");

            // @categoryCode is added only when its filter text was appended, which keeps the text
            // and the parameters in step.
            SqlCommand cmd = new SqlCommand() { CommandText = sb.ToString() };
            if (!string.IsNullOrWhiteSpace(categoryCode))
            {
                cmd.Parameters.AddWithValue("@categoryCode", categoryCode);
            }
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        public static DataSet REP_OrderSubDetails(string saleDate, string checkNo)
        {
            return new DataSet();
        }

        public static DataTable REP_SalesByEWallet_Header(string from, string to, string walletCode = null, bool timeSelected = false)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("	H.HDATE AS Date");
            sb.AppendLine("	, E.WalletCode AS WalletCode");
            sb.AppendLine("	, E.NAME AS WalletName");
            sb.AppendLine("	, COUNT(DISTINCT H.HDATE + H.HNO) AS SaleCount");
            sb.AppendLine("	, SUM(ROUND(A.TAMT, @round))  AS SaleTAMT");
            sb.AppendLine("	, COUNT(*) AS PayCount");
            sb.AppendLine("	, SUM(ROUND(AC.APPAMT, @round))  AS PayTAMT");
            sb.AppendLine("FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = AC.HDATE AND H.HNO = AC.HNO");
            sb.AppendLine("INNER JOIN EWALLET E ON AC.PAY_TYPE = E.BAS_PY");
            sb.AppendLine("INNER JOIN ");
            sb.AppendLine("(");
            sb.AppendLine("	SELECT HDATE, HNO, TAMT FROM SALE_H");
            sb.AppendLine(") A ON A.HDATE = H.HDATE AND A.HNO = H.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "AC.HDATE", "AC.REG_DATE", from, to, timeSelected));
            // The wallet filter follows the date WHERE, so it is joined with AND.
            if (!string.IsNullOrWhiteSpace(walletCode))
            {
                sb.AppendLine("AND E.WalletCode = @walletCode");
            }

            sb.AppendLine("GROUP BY H.HDATE, E.WalletCode, E.NAME");

            SqlCommand cmd = new SqlCommand();
            // AddWithValue returns the parameter, and its Value is then set to the rounding digits
            // read from clsConfig.codevals("FM101", 3).
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (!string.IsNullOrWhiteSpace(walletCode))
            {
                cmd.Parameters.AddWithValue("@walletCode", walletCode);
            }
            cmd.CommandText = sb.ToString();

            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Lists individual wallet payments with receipt, ticket, employee, rounded amounts and
        /// reference. With neither filter it returns every wallet payment.
        /// </summary>
        public static DataTable REP_SalesByEWallet_Details(string walletCode = null, string date = null)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            // The receipt number splits CHECK_LINK after its eighth character, so 'ABCDEFGH12345'
            // becomes 'ABCDEFGH-12345'.
            sb.AppendLine("  SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS ReceptNumber");
            sb.AppendLine(" , TicketNumber");
            sb.AppendLine(" , (SELECT dbo.F_GETEMPNAME(H.SERVER_EMPCODE)) AS Employee");
            sb.AppendLine(" , ROUND(H.TAMT, @ROUND) as SaleTAMT");
            sb.AppendLine(" , ROUND(AC.APPAMT, @ROUND) As PayTAMT");
            sb.AppendLine(" , AC.FIELD1 AS RefNumber FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = AC.HDATE AND H.HNO = AC.HNO ");
            sb.AppendLine("INNER JOIN EWALLET E ON AC.PAY_TYPE = E.BAS_PY ");
            if (!string.IsNullOrWhiteSpace(walletCode))
            {
                // Appended before any WHERE, so it extends the EWALLET join condition; because the
                // join is inner, other wallets are still removed.
                sb.AppendLine("AND E.WalletCode = @walletCode ");
            }

            // The date is converted by ToHdateFormat before binding. Without a date no WHERE is
            // written at all.
            if (!string.IsNullOrWhiteSpace(date))
            {
                sb.AppendLine("WHERE AC.HDATE = @date");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (!string.IsNullOrWhiteSpace(walletCode))
            {
                cmd.Parameters.AddWithValue("@walletCode", walletCode);
            }
            if (!string.IsNullOrWhiteSpace(date))
            {
                cmd.Parameters.AddWithValue("@date", date.ToHdateFormat());
            }
            cmd.CommandText = sb.ToString();

            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Totals card payments (PAY_TYPE 'PY101') per card company for the period and echoes From
        /// and To as literal columns.
        /// </summary>
        public static DataTable REP_SalesByCardType_Header(
            string From,
            string To,
            string AppType = null,
            bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            // From and To are embedded as string literals with quotes doubled, and a null value
            // renders as an empty literal.
            sb.AppendLine($"SELECT '{From?.Replace("'", "''")}' HDATE_FROM, '{To?.Replace("'", "''")}' HDATE_TO, AC.CARDCOMPANY_CODE, B.[NAME] AS CARDCOMPANY_NAME");
            // Commission is TAPPAMT times FIELD3 as a percent when FIELD3 is numeric, otherwise 0.
            // For example, 200 with FIELD3 '2.5' gives 5.
            sb.AppendLine("		, SUM(AC.TAPPAMT) AS AMT, SUM(AC.TAPPAMT * (CAST(CASE WHEN ISNUMERIC(AC.FIELD3) = 1 THEN AC.FIELD3 ELSE 0 END AS DECIMAL(10,2))/100)) AS Commission");
            sb.AppendLine("FROM VIEW_SALE_AC AC");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=AC.CARDCOMPANY_CODE");
            sb.AppendLine("WHERE AC.PAY_TYPE = 'PY101' ");
            sb.AppendLine(Util.FromToClause("AND", "AC.HDATE", "AC.REG_DATE", From, To, timeSelected));
            SqlCommand cmd = new SqlCommand();
            if (!string.IsNullOrEmpty(AppType))
            {
                // AppType is a comma list, and each value is bound as @appType0, @appType1 and so
                // on. For example, "A, 'B'" yields AND AC.APPTYPE IN (@appType0, @appType1). A
                // list that reduces to nothing adds no filter.
                string[] appTypes = SplitInList(AppType);
                if (appTypes.Length > 0)
                {
                    string[] names = new string[appTypes.Length];
                    for (int i = 0; i < appTypes.Length; i++)
                    {
                        names[i] = "@appType" + i;
                        cmd.Parameters.AddWithValue(names[i], appTypes[i]);
                    }
                    sb.AppendLine($" AND AC.APPTYPE IN ({string.Join(", ", names)}) ");
                }
            }
            sb.AppendLine("GROUP BY AC.CARDCOMPANY_CODE, B.[NAME]");
            sb.AppendLine("ORDER BY AC.CARDCOMPANY_CODE, B.[NAME] ASC");

            DataTable dt = new DataTable();
            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Splits on commas and trims each value. It removes one pair of surrounding single quotes,
        /// un-doubles the quotes inside, then drops empty entries. For example, "'A', B ,'O''K',,"
        /// gives A, B and O'K.
        /// </summary>
        private static string[] SplitInList(string list)
        {
            return list.Split(',')
                .Select(v => v.Trim())
                .Select(v => v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'") ? v.Substring(1, v.Length - 2).Replace("''", "'") : v)
                .Where(v => v.Length > 0)
                .ToArray();
        }

        /// <summary>
        /// Lists each card payment with its registration time, receipt, employee, rounded amounts,
        /// commission, reference, APPNO and IDSTR.
        /// </summary>
        public static DataTable REP_SalesByCardType_Details(string From, string To, string companyCode = null, bool timeSelected = false)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            // The rounding digits are read in C# and written into the SQL as an integer literal,
            // unlike the wallet reports, which bind @round.
            int round = Convert.ToInt32(clsConfig.codevals("FM101", 3));

            sb.AppendLine("SELECT AC.REG_DATE");
            sb.AppendLine(" , SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS ReceptNumber");
            sb.AppendLine(" , TicketNumber");
            sb.AppendLine(" , (SELECT dbo.F_GETEMPNAME(H.SERVER_EMPCODE)) AS Employee");
            sb.AppendLine($" , ROUND(H.TAMT, {round}) as SaleTAMT");
            sb.AppendLine($" , ROUND(AC.APPAMT, {round}) As PayTAMT, (AC.APPAMT * (CAST(CASE WHEN ISNUMERIC(AC.FIELD3) = 1 THEN AC.FIELD3 ELSE 0 END AS DECIMAL(10,2))/100)) AS Commission");
            sb.AppendLine(" , AC.FIELD1 AS RefNumber, APPNO, IDSTR");
            sb.AppendLine("FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = AC.HDATE AND H.HNO = AC.HNO ");
            sb.AppendLine("WHERE AC.PAY_TYPE = 'PY101'");
            if (!string.IsNullOrWhiteSpace(companyCode))
            {
                // The company code becomes a literal with single quotes doubled, so an embedded
                // quote stays inside the string.
                sb.AppendLine("AND AC.CARDCOMPANY_CODE = '" + companyCode.Replace("'", "''") + "' ");
            }
            // The date range applies to the sale header's HDATE and to the payment's REG_DATE.
            sb.AppendLine(Util.FromToClause("AND", "H.HDATE", "AC.REG_DATE", From, To, timeSelected));

            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
    }
}
