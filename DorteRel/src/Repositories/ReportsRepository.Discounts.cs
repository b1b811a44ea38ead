/*
 * Builds discount and cashier-shift report data by sending SQL Server queries through
 * clsDBProcess.DBSelect and returning DataTables, a DataSet, numbers or model lists.
 * REP_DiscountReport returns one row per discounted bill. Its SQL packs all of that bill's
 * discount rows into one delimited string, and C# then splits, labels and groups that string into
 * multi-line title, grouping and amount text. REP_DiscountReportNew returns bill rows tagged by
 * discount place, paired in a DataSet with the per-discount rows from GetDiscounts. The remaining
 * methods take a shift date, shift number, POS id and cashbox, and read cash collections, house
 * accounts, service-provider totals and cash units for that shift.
 */
using DorteRel.Helper;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Models.Enum;
using Models;
using Models.CSharp;

using ZENMETOR.Util;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// frm, to and timeSelected go only to Util.FromToClause, which supplies the WHERE clause
        /// over H.HDATE or H.REG_DATE. The result has one row per bill that has a positive
        /// discount.
        /// </summary>
        public static DataTable REP_DiscountReport(string frm, string to, bool timeSelected = false)
        {
            // Rows.Add further down passes values by position, so any change to this column order
            // must be made there as well. "userdata" holds the whole source row from the query.
            DataTable result = new DataTable();
            result.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Date"),
                new DataColumn("Check Number"),
                new DataColumn("Ticket Number"),
                new DataColumn("POS"),
                new DataColumn("Employee"),
                new DataColumn("Discount Type"),
                new DataColumn("GroupDiscount"),
                new DataColumn("Price"),
                new DataColumn("FirstDate"),
                new DataColumn("RegDate"),
                new DataColumn("userdata", typeof(DataRow)),
                new DataColumn("Amount"),
                new DataColumn("Discount Amount"),
            });

            DataTable dataTable = new DataTable();

            var sqlCommand = new StringBuilder();
            // The query starts from SALE_DC joined to its bill header. DC_AMT takes the header's
            // discount unless that is zero, in which case it falls back to the discount row's own
            // amount.
            sqlCommand.AppendLine("SELECT DC.HDATE, DC.HNO, H.CHECK_LINK, H.TicketNumber, DC.BAS_DC, DC.SALE_DID, H.FIRST_DATE, Groupingg.G ");
            sqlCommand.AppendLine(", H.REG_DATE, CASE WHEN H.DC_AMT = 0 THEN DC.DC_AMT ELSE H.DC_AMT END AS DC_AMT");
            sqlCommand.AppendLine(", DC.GroupDiscountType");
            // ON_TOTAL_DISCOUNT adds the header discount to the item discounts summed in ITEMDC
            // below.
            sqlCommand.AppendLine(", P.NAME AS POSNAME, dbo.F_GETEMPNAME(H.DC_Auth) AS EMPNAME, H.AMT, H.DC_AMT + ITEMDC.AMT AS 'ON_TOTAL_DISCOUNT' FROM SALE_DC DC");
            sqlCommand.AppendLine("INNER JOIN SALE_H H ON H.HDATE=DC.HDATE AND H.HNO=DC.HNO");
            sqlCommand.AppendLine("INNER JOIN POS P ON P.POS_ID = H.POS_ID");

            // To get the Item Discount Amount for each Bill
            sqlCommand.AppendLine("	OUTER APPLY ");
            sqlCommand.AppendLine("	(");
            // Only item-linked discount rows (SALE_DID not null and not 0) are summed, each
            // rounded to Util.Round digits. An aggregate with no GROUP BY always returns one row,
            // and ISNULL turns an empty sum into 0, so a bill without item discounts adds 0 rather
            // than NULL.
            sqlCommand.AppendLine($"	SELECT ISNULL(SUM(ROUND(dbo.F_CALC_UNIT_ITEM_DISCOUNT(A.DC_AMT, B.QTY, C.WEIGHTCHK, B.DC_BAS), {Util.Round})), 0) AS AMT");
            sqlCommand.AppendLine("		FROM SALE_DC A");
            sqlCommand.AppendLine("		INNER JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            sqlCommand.AppendLine("		LEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");
            sqlCommand.AppendLine("		WHERE A.HDATE = H.HDATE AND A.HNO = H.HNO AND A.SALE_DID IS NOT NULL AND A.SALE_DID != 0");
            sqlCommand.AppendLine("	) ITEMDC");
            // To get the Grouping for each Bill
            sqlCommand.AppendLine("	OUTER APPLY ");
            sqlCommand.AppendLine("	(");
            sqlCommand.AppendLine("		SELECT");
            // FOR XML PATH('') concatenates one entry per discount row of the bill, each prefixed
            // with '…'. STUFF then removes the first character, which is that leading '…'. TYPE
            // with .value returns plain text without XML escaping. Each entry carries 11
            // '‡'-separated fields, and the C# parser depends on exactly this count and order.
            sqlCommand.AppendLine("			STUFF((SELECT '…' + ");
            sqlCommand.AppendLine("										(");
            sqlCommand.AppendLine("											A.BAS_DC ");
            // Bill-level rows (SALE_DID 0) use their stored amount. Item rows are recomputed per
            // unit and rounded to 3 digits here, whereas ITEMDC above rounds to Util.Round.
            sqlCommand.AppendLine("											+ '‡' + CAST((CASE WHEN A.SALE_DID = 0 THEN A.DC_AMT ELSE ISNULL(ROUND(dbo.F_CALC_UNIT_ITEM_DISCOUNT(A.DC_AMT, B.QTY, C.WEIGHTCHK, B.DC_BAS), 3), 0) END )as nvarchar(20)) --> Discount Amount");
            // Missing values are written as the literal text 'null', which the C# switches compare
            // against.
            sqlCommand.AppendLine("											+ '‡' + ISNULL(CAST(A.GroupDiscountType as nvarchar(20)) ,'null') --> Grouping Type");
            sqlCommand.AppendLine("											+ '‡' + CAST(A.SALE_DID AS nvarchar(20))");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(IC.CATEGORY_NAME,'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(AA.NAME2 , 'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(CAST(B.ManualDC AS nvarchar(20)) , 'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(BD.NAME , 'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(BD.FILED1 , 'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(BD.FILED2 , 'null')");
            sqlCommand.AppendLine("											+ '‡' + ISNULL(A.DiscountTypeName , 'null')");
            sqlCommand.AppendLine("										)");
            sqlCommand.AppendLine("			FROM SALE_DC A");
            // LEFT joins are used here, unlike the INNER join in ITEMDC, so bill-level discount
            // rows with no matching SALE_D line still produce an entry.
            sqlCommand.AppendLine("			LEFT JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            sqlCommand.AppendLine("			LEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");
            sqlCommand.AppendLine("			LEFT OUTER JOIN ACCOUNT AA on C.ACCOUNT_CODE = AA.ACCOUNT_CODE");
            sqlCommand.AppendLine("			LEFT OUTER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=C.CATEGORY_CODE");
            // BAS_DC is split into a header code and a detail code. For "DC999", LEFT 2 gives "DC"
            // and RIGHT 3 gives "999".
            sqlCommand.AppendLine("			LEFT JOIN BAS_D BD ON BD.BASH_CODE = LEFT(A.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(A.BAS_DC, 3)");
            sqlCommand.AppendLine("			WHERE A.HDATE = H.HDATE AND A.HNO = H.HNO");
            sqlCommand.AppendLine("			FOR XML PATH(''), TYPE");
            sqlCommand.AppendLine("			).value('.', 'NVARCHAR(MAX)')");
            sqlCommand.AppendLine("			,1,1,'') AS G");
            sqlCommand.AppendLine("	) Groupingg");

            // The line after this one continues the clause that FromToClause opens. DC.SNO = '1'
            // keeps one row per bill even when the bill has several discount rows, and all of
            // those rows still reach column G through Groupingg.
            sqlCommand.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", frm, to, timeSelected));
            sqlCommand.AppendLine("AND CASE WHEN H.DC_AMT = 0 THEN DC.DC_AMT ELSE H.DC_AMT END > 0 AND DC.SNO = '1'");

            clsDBProcess.DBSelect(sqlCommand.ToString(), dataTable);
            foreach (DataRow row in dataTable.Rows)
            {
                // Every value is read as a string; a DBNull column becomes "".
                var check = row["CHECK_LINK"].ToString();
                var paidAmount = row["AMT"].ToString();
                var totalDiscount = row["ON_TOTAL_DISCOUNT"].ToString();
                var posName = row["POSNAME"].ToString();
                var Name = row["EMPNAME"].ToString();
                var TicketNumber = row["TicketNumber"].ToString();
                if (Name != null)
                {
                    // gTable holds one row per parsed discount entry of this bill and is grouped
                    // after parsing.
                    DataTable gTable = new DataTable();

                    gTable.Columns.AddRange(new DataColumn[]
                    {
                        new DataColumn("DC_Title"),
                        new DataColumn("DC_Grouping"),
                        new DataColumn("DC_AMOUNT")
                    });

                    var discountGrouping = string.Empty;
                    var discountAmount = string.Empty;
                    var disTitle = string.Empty;

                    // A NULL G arrives as DBNull.Value rather than null, so the else branch runs.
                    // Its ToString gives "", which splits into a single one-field entry that the
                    // count check skips.
                    var gulpingDetails = row["G"];
                    if(gulpingDetails == null)
                    {
                        // Continue
                    }
                    else
                    {
                        // Entries are split on '…' and their fields on '‡'. An entry without
                        // exactly 11 fields is dropped without error; for example, a value that
                        // itself contains '‡' yields 12 fields.
                        gulpingDetails.ToString().Split('…').Select(x => x.Split('‡').ToList()).ToList().ForEach(g =>
                        {
                            if (g.Count == 11)
                            {
                                // Indexes follow the SQL concatenation order: code, amount, group
                                // type, sale line, category, account name, manual discount, reason
                                // name, two reason fields, discount type name.
                                var discountKey = g[0];
                                var dcAmount = g[1];
                                var discountGroupingType = g[2];
                                var discountGroingValue = g[3];
                                var categoryName = g[4];
                                var AcName = g[5];
                                var deliverectItemDiscountPercentage = g[6];
                                var ReasonName = g[7];
                                var ReasonField1 = g[8];
                                var ReasonField2 = g[9];
                                var CustomFieldName = g[10];

                                var GroupDiscountType = string.Empty;

                                // "null" means the discount is not a group discount. "0" labels it
                                // by item category. Any other value labels it as user defined,
                                // using the account's NAME2.
                                switch (discountGroupingType)
                                {
                                    case "null":
                                        if (discountGroingValue == "0")
                                        {
                                            GroupDiscountType = "";
                                            disTitle = "Bill Discount";
                                        }
                                        else
                                        {
                                            GroupDiscountType = "";
                                        }
                                        break;

                                    case "0":
                                        GroupDiscountType = $"Group discount by category ({categoryName})";
                                        break;

                                    default:
                                        GroupDiscountType = $"Group discount by user defined ({AcName})";
                                        break;

                                }

                                // Every branch of this switch assigns disTitle. The listed codes
                                // get fixed titles, and any other code is titled from the discount
                                // type name or "Item Discount", followed by the reason name.
                                switch (discountKey)
                                {
                                    // Specific Item Discount
                                    case "DC999":
                                        disTitle = "Item Manual Discount";
                                        break;

                                    // Specific Full Bill Discount
                                    case "DC000":
                                        disTitle = "Manual Discount";
                                        break;

                                    case "DC998":
                                        disTitle = "Manual Percentage" + (deliverectItemDiscountPercentage != "null" && discountGroingValue != "0"? $"({(deliverectItemDiscountPercentage.str2float().ToString())}%)" : "");
                                        break;

                                    case "DC997":
                                        disTitle = "Coupon Discount";
                                        break;

                                    case "DC996":
                                        disTitle = "Free Item";
                                        break;

                                    default:
                                        // Fix temporary issue
                                        if (discountGroingValue != "0" && discountGroingValue != "null" && string.IsNullOrWhiteSpace(GroupDiscountType))
                                        {
                                            GroupDiscountType = "";
                                        }

                                        // Custom Discounts - Variabele Discounts
                                        if (!string.IsNullOrWhiteSpace(CustomFieldName) && CustomFieldName != "null")
                                        {
                                            // For example, a discount type name of "Staff" with
                                            // reason "Lunch" gives the title "Staff Lunch".
                                            disTitle = $"{CustomFieldName} {ReasonName}";
                                        }
                                        else
                                        {
                                            disTitle = $"Item Discount {ReasonName}";
                                        }

                                        break;
                                }

                                // The amount is kept as text here and parsed with str2float when
                                // the rows are summed.
                                gTable.Rows.Add(new object[]
                                {
                                    disTitle,
                                    GroupDiscountType,
                                    dcAmount,
                                });
                            }  
                        });
                    }

                    // disTitle held a per-entry value inside the lambda. It is cleared here so it
                    // can accumulate the multi-line text.
                    discountAmount = string.Empty;
                    discountGrouping = string.Empty;
                    disTitle = string.Empty;

                    // Each distinct title and grouping pair adds one line to each of the three
                    // strings, so line N of title, grouping and amount all describe the same
                    // group. Groups are ordered by grouping text; OrderBy is stable, so ties keep
                    // first-seen order. For example, Coupon 2, Coupon 3 and Manual 5, all
                    // ungrouped, give titles "Coupon Discount\nManual Discount\n" and amounts 5
                    // and 5.
                    gTable.Rows.OfType<DataRow>()
                        .GroupBy(g => new { T = g["DC_Title"]?.ToString(), G = g["DC_Grouping"]?.ToString() })
                        .OrderBy(t => t.Key.G)
                        .ToList().ForEach(e =>
                        {
                            disTitle = disTitle + $"{e.Key.T}\n";

                            discountGrouping = discountGrouping + $"{e.Key.G}\n";

                            var getAmount = e.Sum(r => (r["DC_AMOUNT"]?.ToString()).str2float());

                            discountAmount = discountAmount + $"{getAmount.GetNumberByCurrentPrecision()}" + "\n";
                        });

                    // A Total line is added only when more than one distinct title exists. In the
                    // example above it appends "Total" and the sum of 10 (formatted), while the
                    // grouping text gets no extra line.
                    if (gTable.Rows.OfType<DataRow>().GroupBy(g => g["DC_Title"]?.ToString()).Count() > 1)
                    {
                        disTitle += "Total";
                        discountAmount += $"{gTable.Rows.OfType<DataRow>().Sum(r => r["DC_AMOUNT"].ToString().str2float()).ToString().GetNumberByCurrentPrecision()}";
                    }
                    
                    // Values follow the column order. "Price" receives the multi-line discount
                    // amounts, "Amount" receives H.AMT, and "Discount Amount" receives
                    // ON_TOTAL_DISCOUNT.
                    result.Rows.Add(
                        row["HDATE"].ToString(),
                        check,
                        TicketNumber,
                        posName,
                        Name,
                        disTitle,
                        discountGrouping,
                        discountAmount,
                        row["FIRST_DATE"].ToString(),
                        row["REG_DATE"].ToString(),
                        row,
                        paidAmount,
                        totalDiscount
                    );

                    
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same bill filter as REP_DiscountReport but returns the raw query rows with two
        /// added columns. Table 0 holds the bills and table 1 holds GetDiscounts output for the
        /// same dates. The employee name here comes from SERVER_EMPCODE rather than H.DC_Auth.
        /// </summary>
        public static DataSet REP_DiscountReportNew(string frm, string to, bool timeSelected = false)
        {
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("SELECT DC.HDATE as DATE, ");
            sqlCommand.AppendLine("DC.HNO , ");
            sqlCommand.AppendLine("H.CHECK_LINK , ");
            sqlCommand.AppendLine("H.TicketNumber , ");
            sqlCommand.AppendLine("DC.BAS_DC , ");
            sqlCommand.AppendLine("DC.SALE_DID , ");
            sqlCommand.AppendLine("H.FIRST_DATE , ");
            sqlCommand.AppendLine("H.REG_DATE ,");
            sqlCommand.AppendLine("CASE WHEN H.DC_AMT = 0 THEN DC.DC_AMT ELSE H.DC_AMT END AS DC_AMT , ");
            sqlCommand.AppendLine("P.NAME AS POSNAME , ");
            sqlCommand.AppendLine("dbo.F_GETEMPNAME(SERVER_EMPCODE) AS EMPNAME , ");
            sqlCommand.AppendLine("H.AMT ,");
            sqlCommand.AppendLine("H.TAMT ,");
            // OrgPrice adds the item discounts back onto the bill amount.
            sqlCommand.AppendLine("H.AMT + ITEMDC.AMT AS OrgPrice ,");
            sqlCommand.AppendLine("H.DC_AMT + ITEMDC.AMT AS 'ON_TOTAL_DISCOUNT' ,");
            // DiscCount counts the bill's item-linked discount rows; any count above zero marks
            // the bill 'BOTH'.
            sqlCommand.AppendLine("CASE WHEN DiscCount.Counts > 0 THEN 'BOTH' ELSE 'Bill or Items' END AS DISCOUNT_PLACE ");
            sqlCommand.AppendLine(" FROM SALE_DC DC ");
            sqlCommand.AppendLine(" INNER JOIN SALE_H H ON H.HDATE=DC.HDATE AND H.HNO=DC.HNO ");
            sqlCommand.AppendLine(" INNER JOIN POS P ON P.POS_ID = H.POS_ID ");

            // To get the Item Discount Amount for each Bill
            sqlCommand.AppendLine("	OUTER APPLY ");
            sqlCommand.AppendLine("	(");
            sqlCommand.AppendLine($"	SELECT ISNULL(SUM(ROUND(dbo.F_CALC_UNIT_ITEM_DISCOUNT(A.DC_AMT, B.QTY, C.WEIGHTCHK, B.DC_BAS), {Util.Round})), 0) AS AMT");
            sqlCommand.AppendLine("		FROM SALE_DC A");
            sqlCommand.AppendLine("		INNER JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            sqlCommand.AppendLine("		LEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");
            sqlCommand.AppendLine("		WHERE A.HDATE = H.HDATE AND A.HNO = H.HNO AND A.SALE_DID IS NOT NULL AND A.SALE_DID != 0");
            sqlCommand.AppendLine("	) ITEMDC");

            sqlCommand.AppendLine("	OUTER APPLY ");
            sqlCommand.AppendLine("	(");
            sqlCommand.AppendLine("	 SELECT Count(*) AS Counts");
            sqlCommand.AppendLine("		FROM SALE_DC A");
            sqlCommand.AppendLine("		WHERE A.HDATE = H.HDATE AND A.HNO = H.HNO AND A.SALE_DID IS NOT NULL AND A.SALE_DID != 0");
            sqlCommand.AppendLine("	) DiscCount");

            sqlCommand.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", frm, to, timeSelected));
            sqlCommand.AppendLine("AND CASE WHEN H.DC_AMT = 0 THEN DC.DC_AMT ELSE H.DC_AMT END > 0 AND DC.SNO = '1'");

            DataTable dataTable = new DataTable();

            clsDBProcess.DBSelect(sqlCommand.ToString(), dataTable);

            // These columns are added after the fill, so they start as DBNull until the loop sets
            // them.
            dataTable.Columns.Add("Discount Place");
            dataTable.Columns.Add("Discount Type");

            foreach (DataRow row in dataTable.Rows)
            {
                row["Discount Type"] = "N/A";
                row["Discount Place"] = "N/A";

                if (row["EMPNAME"].ToString() != null)
                {
                    // SALE_DID here belongs to the bill's discount row with SNO '1'. When that row
                    // is bill-level, the place is Both or Bill Level, and only Bill Level also
                    // gets a discount type from clsConfig.codeval of BAS_DC. Item Level rows keep
                    // "N/A" as their type.
                    if (row["SALE_DID"].ToString() == "0")
                    {
                        if (row["DISCOUNT_PLACE"].ToString() == "BOTH")
                        {
                            row["Discount Place"] = clsConfig.getmsg("8447"); //Both
                        }
                        else
                        {
                            row["Discount Place"] = clsConfig.getmsg("8448"); //Bill Level
                            row["Discount Type"] = clsConfig.codeval(row["BAS_DC"]?.ToString());
                        }
                    }
                    else
                    {
                        row["Discount Place"] = clsConfig.getmsg("8449"); //Item Level
                    }
                }
            }
            // GetDiscounts receives frm and to with timeSelected false.
            var dtDisc = GetDiscounts(frm,to,false);
            return new DataSet {Tables={dataTable,dtDisc}};
        }

        /// <summary>
        /// Returns one row per SALE_DC row with a positive DC_AMT whose HDATE lies in the range;
        /// BETWEEN includes both ends. The dates are converted with ToHdateFormat and passed as
        /// parameters.
        /// </summary>
        public static DataTable GetDiscounts(string frm, string to, bool timeSelected = false)
        {
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("SELECT ");
            sqlCommand.AppendLine("DC.HDATE ,");
            sqlCommand.AppendLine("DC.HNO ,");
            sqlCommand.AppendLine("DC.SNO ,");
            sqlCommand.AppendLine("DC.BAS_DC ,");
            sqlCommand.AppendLine("DC.SALE_DID ,");
            // Bill-level rows report their stored amount. Item rows report the recomputed item
            // amount from ITEMDC.
            sqlCommand.AppendLine("CASE WHEN DC.SALE_DID= 0 THEN DC.DC_AMT ELSE ITEMDC.AMT END AS DiscountAmount");
            sqlCommand.AppendLine(", GroupDiscountType");
            sqlCommand.AppendLine("FROM SALE_DC DC");

            // To get the Item Discount Amount for each Bill
            sqlCommand.AppendLine("OUTER APPLY ");
            sqlCommand.AppendLine("	(");
            sqlCommand.AppendLine("	SELECT ISNULL(SUM(ROUND(dbo.F_CALC_UNIT_ITEM_DISCOUNT(A.DC_AMT, B.QTY, C.WEIGHTCHK, B.DC_BAS), 3)), 0) AS AMT");
            sqlCommand.AppendLine("		FROM SALE_DC A");
            sqlCommand.AppendLine("		INNER JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            sqlCommand.AppendLine("		LEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");
            // A.SNO = DC.SNO ties ITEMDC to this single discount row, so it is not summed across
            // the whole bill as in the two reports above. Rounding here is fixed at 3 digits.
            sqlCommand.AppendLine("		WHERE A.HDATE = DC.HDATE AND A.HNO = DC.HNO AND A.SNO = DC.SNO AND A.SALE_DID IS NOT NULL AND A.SALE_DID != 0");
            sqlCommand.AppendLine("	) ITEMDC");
            sqlCommand.AppendLine(" WHERE DC.HDATE BETWEEN @frm AND @to");
            sqlCommand.AppendLine("  And DC.DC_AMT IS NOT NULL AND DC.DC_AMT > 0");

            DataTable dataTable = new DataTable();

            var cmd = new SqlCommand();
            cmd.CommandText = sqlCommand.ToString();
            cmd.Parameters.AddWithValue("@frm", frm.ToHdateFormat());
            cmd.Parameters.AddWithValue("@to", to.ToHdateFormat());

            clsDBProcess.DBSelect(cmd, dataTable, true);

            return dataTable;
        }

        /// <summary>
        /// Runs the TotalCashCollections procedure with the four shift values as parameters and
        /// returns its rows unchanged.
        /// </summary>
        public static DataTable TotalCashCollectionsRep(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dataTable = new DataTable();
            var sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "exec dbo.TotalCashCollections @hdate, @hno, @posid, @cashbox ";
            sqlCommand.Parameters.AddWithValue("@hdate", hdate_from);
            sqlCommand.Parameters.AddWithValue("@hno", hno);
            sqlCommand.Parameters.AddWithValue("@posid", pos_id);
            sqlCommand.Parameters.AddWithValue("@cashbox", cashbox);
 
            clsDBProcess.DBSelect(sqlCommand, dataTable, true);

            return dataTable;
        }

        /// <summary>
        /// Same shape as TotalCashCollectionsRep, calling the HouseAccountDetails procedure.
        /// </summary>
        public static DataTable HouseAccountDetails(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dataTable = new DataTable();
            var sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "exec dbo.HouseAccountDetails @hdate, @hno, @posid, @cashbox ";
            sqlCommand.Parameters.AddWithValue("@hdate", hdate_from);
            sqlCommand.Parameters.AddWithValue("@hno", hno);
            sqlCommand.Parameters.AddWithValue("@posid", pos_id);
            sqlCommand.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(sqlCommand, dataTable, true);

            return dataTable;
        }

        public static double ServiceProviderTotal(string hdate_from, string hno, int pos_id, string cashbox)
        {
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("DECLARE @indate DATETIME");
            sqlCommand.AppendLine("DECLARE @outdate DATETIME");
            sqlCommand.AppendLine("SELECT @indate = dbo.F_CASHIERBANK_CASHIERIN(@HDATE, @HNO, @CASHBOX)");
            sqlCommand.AppendLine("SELECT @outdate = dbo.F_CASHIERBANK_CASHIEROUT(@HDATE, @HNO, @CASHBOX)");
            sqlCommand.AppendLine("if (@outdate IS NULL)");
            sqlCommand.AppendLine("BEGIN");
            sqlCommand.AppendLine("SET @outdate = GETDATE()");
            sqlCommand.AppendLine("END");
            sqlCommand.AppendLine();
            sqlCommand.AppendLine(ExcludeCancelledPayment("@indate", "@outdate"));
            sqlCommand.AppendLine();
            // Amounts are converted by CurrencyConvRate, which defaults to 1 when missing; APPAMT
            // 100 at rate 4 passes 25 to F_GET_AC_AMOUNT.
            sqlCommand.AppendLine("SELECT SUM(dbo.F_GET_AC_AMOUNT(AC.APPTYPE,AC.APPAMT/ISNULL(CurrencyConvRate,1)))");
            sqlCommand.AppendLine("FROM SALE_AC AC");
            sqlCommand.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=AC.HDATE AND SH.HNO=AC.HNO");
            sqlCommand.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sqlCommand.AppendLine("WHERE AC.REG_DATE BETWEEN @indate AND @outdate AND (AC.POS_ID = @posid OR @posid = 0)");
            sqlCommand.AppendLine("AND (AC.CASHBOX = @cashbox OR @cashbox = '')");
            sqlCommand.AppendLine("AND ISNULL(AC.CANCEL_SNO, '0') = '0' ");
            // The receipt key is HDATE, HNO and SNO concatenated as text, matching the format of
            // #ExList.Reciept.
            sqlCommand.AppendLine("AND AC.HDATE + AC.HNO + CONVERT(VARCHAR,AC.SNO)  NOT IN (SELECT Reciept FROM #ExList)");

            var cmd = new SqlCommand();
            cmd.CommandText = sqlCommand.ToString();
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            return clsUtil.str2float(clsDBProcess.DBSelect(cmd));
        }

        /// <summary>
        /// Adds three filters to the overload above. SH.PAID must equal the enum's integer value.
        /// Credit additionally requires PAY_TYPE to equal the provider's account code. A card
        /// filter applies only for DebitCard, Delivery and HouseAccount; null or any other card
        /// adds no condition.
        /// </summary>
        public static double ServiceProviderTotal(string hdate_from, string hno, int pos_id, string cashbox, 
            PayStatusEnum payStatus, PayCardType? payCard)
        {
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("DECLARE @indate DATETIME");
            sqlCommand.AppendLine("DECLARE @outdate DATETIME");
            sqlCommand.AppendLine("SELECT @indate = dbo.F_CASHIERBANK_CASHIERIN(@HDATE, @HNO, @CASHBOX)");
            // As in the overload above, an open shift has no cash-out time yet, so the range runs
            // up to the current server time.
            sqlCommand.AppendLine("SELECT @outdate = dbo.F_CASHIERBANK_CASHIEROUT(@HDATE, @HNO, @CASHBOX)");
            sqlCommand.AppendLine("if (@outdate IS NULL)");
            sqlCommand.AppendLine("BEGIN");
            sqlCommand.AppendLine("SET @outdate = GETDATE()");
            sqlCommand.AppendLine("END");
            sqlCommand.AppendLine();
            sqlCommand.AppendLine(ExcludeCancelledPayment("@indate", "@outdate"));
            sqlCommand.AppendLine("SELECT SUM(dbo.F_GET_AC_AMOUNT(AC.APPTYPE,AC.APPAMT/ISNULL(CurrencyConvRate,1)))");
            sqlCommand.AppendLine("FROM SALE_AC AC");
            sqlCommand.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE=AC.HDATE AND SH.HNO=AC.HNO");
            sqlCommand.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sqlCommand.AppendLine("WHERE AC.REG_DATE BETWEEN @indate AND @outdate AND (AC.POS_ID = @posid OR @posid = 0)");
            // The enum value is written into the SQL text as an integer literal, not sent as a
            // parameter.
            sqlCommand.AppendLine($"AND (AC.CASHBOX = @cashbox OR @cashbox = '') AND SH.PAID={(int)payStatus}");
            sqlCommand.AppendLine("AND ISNULL(AC.CANCEL_SNO, '0') = '0' ");
            sqlCommand.AppendLine("AND AC.HDATE + AC.HNO + CONVERT(VARCHAR,AC.SNO)  NOT IN (SELECT Reciept FROM #ExList)");

            if (payStatus == PayStatusEnum.Credit)
            {
                sqlCommand.AppendLine("AND AC.PAY_TYPE=SP.AccountCode");
            }

            if (payCard.HasValue && payCard.HasValue)
            {
                switch (payCard.Value)
                {
                    case PayCardType.DebitCard:
                    case PayCardType.Delivery:
                    case PayCardType.HouseAccount:
                        // PAYCARD is compared with the enum's integer value written as a quoted
                        // string.
                        sqlCommand.AppendLine($"AND SH.PAYCARD='{(int)payCard.Value}'");
                        break;
                    default:
                        break;
                }
            }

            var cmd = new SqlCommand();
            cmd.CommandText = sqlCommand.ToString();
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            return clsUtil.str2float(clsDBProcess.DBSelect(cmd));
        }

        /// <summary>
        /// Runs the ServiceProviderSalesDetails procedure and maps each row to a
        /// ServiceProviderSales by column name. The amounts are parsed with str2float and the
        /// counts with str2int32, so renaming a procedure column requires changing the matching
        /// line here. The list is built in full before it is returned.
        /// </summary>
        public static IEnumerable<ServiceProviderSales> ServiceProviderSalesDetail(string hdate_from, string hno, int pos_id, string cashbox)
        {
            List<ServiceProviderSales> SPSalesDetailRep = new List<ServiceProviderSales>();
            var sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "EXEC dbo.ServiceProviderSalesDetails @hdate, @hno, @posid, @cashbox";
            sqlCommand.Parameters.AddWithValue("@hdate", hdate_from);
            sqlCommand.Parameters.AddWithValue("@hno", hno);
            sqlCommand.Parameters.AddWithValue("@posid", pos_id);
            sqlCommand.Parameters.AddWithValue("@cashbox", cashbox);
            DataTable resultTable = new DataTable();
            clsDBProcess.DBSelect(sqlCommand, resultTable, true);
            foreach (DataRow rTable in resultTable.Rows)
            {
                ServiceProviderSales SPSalesDetailFR = new ServiceProviderSales();
                SPSalesDetailFR.ID = rTable["ID"].ToString();
                SPSalesDetailFR.ProviderCode = rTable["SPROVIDER_CODE"].ToString();
                SPSalesDetailFR.ProviderName = rTable["NAME"].ToString();
                SPSalesDetailFR.PaidDelivery = clsUtil.str2float(rTable["PaidDelivery"].ToString());
                SPSalesDetailFR.PaidCnt = clsUtil.str2int32(rTable["DeliveryCnt"].ToString());
                SPSalesDetailFR.PaidCredit = clsUtil.str2float(rTable["CreditPaid"].ToString());
                SPSalesDetailFR.CreditCnt = clsUtil.str2int32(rTable["CreditCnt"].ToString());
                SPSalesDetailFR.PaidDebit = clsUtil.str2float(rTable["DebitPaid"].ToString());
                SPSalesDetailFR.DebitCnt = clsUtil.str2int32(rTable["DebitCnt"].ToString());
                SPSalesDetailFR.PaidSPCash = clsUtil.str2float(rTable["SPCashPaid"].ToString());
                SPSalesDetailFR.SPCashCnt = clsUtil.str2int32(rTable["SPCashCnt"].ToString());
                SPSalesDetailFR.OrdersAmt = clsUtil.str2float(rTable["Amount"].ToString());
                SPSalesDetailFR.OrdersCnt = clsUtil.str2int32(rTable["OrdersCount"].ToString());
                SPSalesDetailRep.Add(SPSalesDetailFR);

            }

            return SPSalesDetailRep;
        }

        public static DataTable TotalCashUnitInRep(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dataTable = new DataTable();
            var cmd = new StringBuilder();
            // Only shift-type rows (CASHIER_TYPE 'S') with CLOSE_TYPE 0 are returned, matched on
            // shift date, shift number and cashbox; @round is added to the command yet never
            // referenced.
            cmd.AppendLine("SELECT * FROM CASHIER_CASHUNIT");
            cmd.AppendLine("WHERE CASHIER_TYPE = 'S'");
            cmd.AppendLine(" AND HDATE = @hdate");
            cmd.AppendLine(" AND HNO = @hno");
            cmd.AppendLine(" AND CASHBOX = @cashbox");
            cmd.AppendLine(" AND CLOSE_TYPE = 0");

            SqlCommand sqlCommand = new SqlCommand();
            // AddWithValue receives the SqlDbType enum as the value, and the returned parameter's
            // Value is then replaced with the configured number. Convert.ToInt32 throws if that
            // configured value is not numeric.
            sqlCommand.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            sqlCommand.Parameters.AddWithValue("@hdate", hdate_from);
            sqlCommand.Parameters.AddWithValue("@hno", hno);
            sqlCommand.Parameters.AddWithValue("@cashbox", cashbox);

            sqlCommand.CommandText = cmd.ToString();

            clsDBProcess.DBSelect(sqlCommand, dataTable, true);

            return dataTable;
        }

        /// <summary>
        /// Reads every BAS_D row under header code 'CU', returning NAME and FILED1. Ordering by
        /// BASD_CODE gives a fixed display order.
        /// </summary>
        public static DataTable GetCashUnits()
        {
            DataTable dataTable = new DataTable();
            var sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("SELECT NAME, FILED1 FROM BAS_D");
            sqlCommand.AppendLine("WHERE BASH_CODE = 'CU'");
            sqlCommand.AppendLine("ORDER BY BASD_CODE");

            clsDBProcess.DBSelect(new SqlCommand { CommandText = sqlCommand.ToString() }, dataTable, true);

            return dataTable;

        }
    }
}
