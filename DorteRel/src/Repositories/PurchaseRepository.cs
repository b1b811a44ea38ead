/*
 * Builds T-SQL batches as strings for reading and writing purchase documents and passes them to
 * clsDBProcess to run. A document is an SAH header row keyed by HTYPE, HDATE and HNO, plus SAD
 * line rows and per-document (SAH_TAXES) and per-line (SAD_TAXES) tax rows. Readers pass each
 * string argument through EscapeSql, splice it into quoted literals, and return either one
 * DataTable or a DataSet with one table per row-returning SELECT. InsertPurchaseOrder is the only
 * method that writes: it builds the header, tax and line statements, then runs them as one command
 * and recalculates the cost of each item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using DorteRel.Helper;
using System.Text;
using System.Data.SqlClient;
using ZENMETOR.Util;
using Models.RawModels;
using Models;
using Models.Enum;
using RenneRix;
using System.Data.SqlTypes;
using Models.OPERTATING.Operations;

namespace DorteRel.Repositories
{
    /// <summary>
    /// All members are static and no fields are shared. Each call builds its own StringBuilder, so
    /// the methods can be called in any order.
    /// </summary>
    public class PurchaseRepository : BaseRepository
    {
        /// <summary>
        /// The two variable-assigning SELECTs return no result set, so the DataSet holds the header
        /// in table 0 and the lines in table 1. The PurchaseReturn intent selects HTYPE 24; every
        /// other intent selects 23. Only TaxInvoice changes the line query.
        /// </summary>
        public static DataSet LoadPurchaseData(string hdate, string hno, Models.Enum.LoadPurchaseDataIntent intent)
        {
            hdate = EscapeSql(hdate);
            hno = EscapeSql(hno);

            StringBuilder sb = new StringBuilder();

            // @CustomerCode and @InvNo are read only by the TaxInvoice branch below. They come
            // from the same header that the next SELECT returns. If no header matches, both stay
            // NULL, and the union's equality tests against NULL then match no return lines.
            sb.AppendLine("DECLARE @CustomerCode CHAR(8);");
            sb.AppendLine("DECLARE @InvNo VARCHAR(50);");
            sb.AppendLine();
            sb.AppendLine("SELECT @CustomerCode = A.CUSTOMER_CODE");
            sb.AppendLine("FROM SAH A");
            sb.AppendLine("INNER JOIN CUSTOMER B ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            // The same HTYPE ternary is repeated in all four WHERE clauses, so changing how the
            // type is chosen means changing every copy.
            sb.AppendLine("WHERE A.HTYPE = '" + (intent == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "' AND A.HDATE = '" + hdate + "' AND A.HNO = '" + hno + "'");

            sb.AppendLine();

            sb.AppendLine("SELECT @InvNo = A.InvNo");
            sb.AppendLine("FROM SAH A");
            sb.AppendLine("INNER JOIN CUSTOMER B ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine("WHERE A.HTYPE = '" + (intent == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "' AND A.HDATE = '" + hdate + "' AND A.HNO = '" + hno + "'");
            sb.AppendLine();

            // The header query uses an INNER JOIN on CUSTOMER, so a header whose CUSTOMER_CODE has
            // no customer row yields an empty table 0.
            sb.AppendLine("SELECT A.CUSTOMER_CODE, B.LASTNAME, A.SH_LINK, A.REMA");
            sb.AppendLine("     , A.AMT, A.DiscType, A.DISCOUNT, A.VAT, A.TOTALAMT");
            sb.AppendLine("     , A.CASH, A.BANK, A.CARD, A.POINT, A.SAHETC, A.MISU,A.InvNo, B.ADDRESS1, A.DiscountView,A.Image");
            sb.AppendLine("  FROM SAH A");
            sb.AppendLine(" INNER JOIN CUSTOMER B ");
            sb.AppendLine("    ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine(" WHERE A.HTYPE = '" + (intent == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "'");
            sb.AppendLine($"   AND A.HDATE = '{hdate}'");
            sb.AppendLine($"   AND A.HNO = '{hno}'");

            sb.AppendLine();

            // SUMAMT and TOTAL are AMT plus VAT minus DISCOUNT, with a NULL discount counted as 0.
            // For example, AMT 100 and VAT 10 give 110 when DISCOUNT is NULL, and 105 when
            // DISCOUNT is 5.
            sb.AppendLine("SELECT B.BARCODE, B.NAME1, A.ITEM_CODE, A.QTY, C.NAME AS UNITIN, A.PACKSIZE, A.PRICE, A.TAXRATE");
            sb.AppendLine("     , A.AMT, A.VAT, (A.AMT + A.VAT - ISNULL(A.DISCOUNT,0)) AS SUMAMT, A.NOTE, A.ITEM_CODE, B.TAX1CHK");
            sb.AppendLine("     , A.AMT AS TOTALAMT");
            sb.AppendLine("     , A.DISCOUNT");
            sb.AppendLine("     , A.VAT AS TOTALTAX");
            // UnitName is blank when the item's UNIT equals the literal 'UN101'. Otherwise it is
            // the BAS_D name whose BASH_CODE and BASD_CODE, joined together, equal UNIT.
            sb.AppendLine("     , (A.AMT + A.VAT - ISNULL(A.DISCOUNT,0)) AS TOTAL, CASE WHEN B.UNIT='UN101' THEN '' ELSE P.[NAME] END AS UnitName");
            sb.AppendLine("     , A.TaxId");
            sb.AppendLine("     , A.TaxType");
            sb.AppendLine("     , B.CATEGORY_CODE");

            sb.AppendLine("  FROM SAD A");
            sb.AppendLine(" INNER JOIN ITEM B ");
            sb.AppendLine("    ON B.ITEM_CODE = A.ITEM_CODE");
            // UNITIN is split for this lookup: characters 1–2 must match BASH_CODE and characters
            // 3–5 must match BASD_CODE. For example, 'AB123' looks up 'AB' and '123'. Because this
            // is a LEFT JOIN, the line is kept with a NULL UNITIN name when nothing matches.
            sb.AppendLine("  LEFT JOIN BAS_D C ");
            sb.AppendLine("    ON C.BASH_CODE = SUBSTRING(B.UNITIN, 1, 2)");
            sb.AppendLine("   AND C.BASD_CODE = SUBSTRING(B.UNITIN, 3, 3)");
            sb.AppendLine("LEFT JOIN BAS_D P ON P.BASH_CODE+CONVERT(varchar,P.BASD_CODE)=B.UNIT");
            sb.AppendLine(" WHERE A.HTYPE = '" + (intent == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "'");
            sb.AppendLine($"   AND A.HDATE = '{hdate}'");
            sb.AppendLine($"   AND A.HNO = '{hno}'");
            // The ORDER BY is left out for TaxInvoice because T-SQL allows ORDER BY only after the
            // last SELECT of a UNION ALL. As a result, line order is not fixed for that intent.
            if (intent != Models.Enum.LoadPurchaseDataIntent.TaxInvoice)
            {
                sb.AppendLine(" ORDER BY A.SNO");
            }

            if (intent == Models.Enum.LoadPurchaseDataIntent.TaxInvoice)
            {
                // For TaxInvoice, this appends the lines of every HTYPE 24 document with the same
                // customer and invoice number. Their SUMAMT and TOTAL are negated and ignore
                // DISCOUNT; for example, AMT 20 and VAT 2 appear as -22. The column count and
                // order must stay identical to the first SELECT, or the UNION fails.
                sb.AppendLine("UNION ALL");

                sb.AppendLine("SELECT B.BARCODE, B.NAME1, A.ITEM_CODE, A.QTY, C.NAME AS UNITIN, A.PACKSIZE, A.PRICE, A.TAXRATE");
                sb.AppendLine("     , A.AMT, A.VAT, (A.AMT + A.VAT) * -1 AS SUMAMT, A.NOTE, A.ITEM_CODE, B.TAX1CHK");
                sb.AppendLine("     , A.AMT AS TOTALAMT");
                sb.AppendLine("     , A.DISCOUNT");
                sb.AppendLine("     , A.VAT AS TOTALTAX");
                sb.AppendLine("     , (A.AMT + A.VAT) * -1 AS TOTAL, CASE WHEN B.UNIT='UN101' THEN '' ELSE P.[NAME] END AS UnitName");
                sb.AppendLine("     , A.TaxId");
                sb.AppendLine("     , A.TaxType");
                sb.AppendLine("     , B.CATEGORY_CODE");

                sb.AppendLine("FROM SAD A");
                // SAH is joined here only to reach the header's CUSTOMER_CODE and InvNo, which the
                // return lines are matched on.
                sb.AppendLine("INNER JOIN SAH H ON H.HTYPE=A.HTYPE AND H.HDATE=A.HDATE AND H.HNO=A.HNO");
                sb.AppendLine("INNER JOIN ITEM B ON B.ITEM_CODE = A.ITEM_CODE");
                sb.AppendLine("LEFT JOIN BAS_D C ON C.BASH_CODE = SUBSTRING(B.UNITIN, 1, 2) AND C.BASD_CODE = SUBSTRING(B.UNITIN, 3, 3)");
                sb.AppendLine("LEFT JOIN BAS_D P ON P.BASH_CODE+CONVERT(varchar,P.BASD_CODE)=B.UNIT");
                sb.AppendLine("WHERE A.HTYPE = '24' AND H.CUSTOMER_CODE=@CustomerCode AND H.InvNo=@InvNo");
            }

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }
        /// <summary>
        /// Returns one row per matching item. Price, tax rate and note come from the vendor's
        /// PURCHASE_I row when one exists; otherwise PRICE falls back to the item's COST, TAXRATE
        /// to 0 and NOTE to NULL. For example, COST 5 with no vendor row gives PRICE 5 and TAXRATE
        /// 0. TaxId and TaxType likewise prefer the vendor row over the item.
        /// </summary>
        public static DataTable LoadPurchaseItemInfo(string Vendor, string ItemCode)
        {
            Vendor = EscapeSql(Vendor);
            ItemCode = EscapeSql(ItemCode);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.NAME1");
            sb.AppendLine("     , A.ITEM_CODE");
            sb.AppendLine("     , A.CATEGORY_CODE");
            sb.AppendLine("     , A.COST");
            sb.AppendLine("     , ISNULL(B.PRICE, A.COST) AS PRICE");
            sb.AppendLine("     , ISNULL(B.TAXRATE, 0) AS TAXRATE");
            sb.AppendLine("     , A.TAX1CHK");
            sb.AppendLine("     , A.UNITIN");
            sb.AppendLine("     , C.NAME AS UNITNAME,A.SAFEIV PackSize");
            sb.AppendLine("     , A.BARCODE");
            sb.AppendLine("     , B.NOTE");
            // These four columns are empty-string placeholders. They give this table the same
            // column names as the line table from LoadPurchaseData.
            sb.AppendLine("     , '' AS TOTALAMT");
            sb.AppendLine("     , '' AS DISCOUNT");
            sb.AppendLine("     , '' AS TOTALTAX");
            sb.AppendLine("     , '' AS TOTAL");
            sb.AppendLine("     , ISNULL(B.TaxId, A.TaxId) as TaxId");
            sb.AppendLine("     , ISNULL(B.TaxType, A.TaxType) as TaxType");
            sb.AppendLine("  FROM ITEM A");
            sb.AppendLine("  LEFT OUTER JOIN PURCHASE_I B ");
            sb.AppendLine("    ON B.ITEM_CODE = A.ITEM_CODE");
            sb.AppendLine($"   AND B.CUSTOMER_CODE = '{Vendor}'");
            sb.AppendLine("  LEFT OUTER JOIN BAS_D C");
            // Unlike the other unit lookups, this one fixes BASH_CODE to 'UN' and matches only
            // characters 3–5 of UNITIN against BASD_CODE.
            sb.AppendLine("    ON C.BASH_CODE = 'UN'");
            sb.AppendLine("   AND C.BASD_CODE = SUBSTRING(A.UNITIN, 3, 3)");
            // The column is upper-cased but ItemCode is compared exactly as passed. Whether a
            // lower-case argument matches therefore depends on the caller's casing and the
            // column's collation.
            sb.AppendLine($" WHERE UPPER(A.ITEM_CODE) = '{ItemCode}'");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
        /// <summary>
        /// Lists headers of HTYPE 80, 88 or 90 whose HDATE falls between From and To, both ends
        /// included. An empty Type makes the first test true, so all three types are returned. Type
        /// '88' returns only 88. A type outside the three, such as '23', returns nothing, because
        /// of the fixed HTYPE condition below.
        /// </summary>
        public static DataTable LoadInventoryChangeList(string From, string To, string Type)
        {
            From = EscapeSql(From);
            To = EscapeSql(To);
            Type = EscapeSql(Type);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT SAH.HDATE, SAH.HNO");
            // Each type's label is read from clsConfig.getmsg and has its quotes doubled, because
            // it is embedded inside an N'...' literal.
            sb.AppendLine($"     , (CASE SAH.HTYPE WHEN '80' THEN N'{clsConfig.getmsg("5075").Replace("'", "''")}' WHEN '88' THEN N'{clsConfig.getmsg("5076").Replace("'", "''")}' WHEN '90' THEN N'{clsConfig.getmsg("6324").Replace("'", "''")}' END) AS TYPE");
            // TOTAL here is AMT + VAT only; any header discount is not subtracted.
            sb.AppendLine(", SAH.AMT + SAH.VAT AS TOTAL");
            sb.AppendLine(", EP.LASTNAME, SAH.REG_DATE, SAH.REMA, SAH.ReasonId, SAH.HTYPE");
            sb.AppendLine("FROM SAH");
            // A LEFT JOIN is used so that a header whose REG_EMPCODE has no EMPLOYEE row is still
            // listed, with a NULL LASTNAME.
            sb.AppendLine("LEFT JOIN EMPLOYEE EP");
            sb.AppendLine("ON SAH.REG_EMPCODE = EP.EMPLOYEE_CODE");
            sb.AppendLine($" WHERE ('{Type}' = '' OR SAH.HTYPE  = '{Type}')");
            sb.AppendLine($"   AND SAH.HDATE BETWEEN '{From}' AND '{To}'");
            sb.AppendLine("   AND (SAH.HTYPE = '80' OR SAH.HTYPE = '88' OR SAH.HTYPE='90')");
            sb.AppendLine(" ORDER BY SAH.HDATE,SAH.HNO");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
        /// <summary>
        /// Returns two tables: the header's remark, reason and amounts, then the lines ordered by
        /// SNO. Htype is taken from the caller rather than fixed, so any document type can be read
        /// this way.
        /// </summary>
        public static DataSet LoadInvChangeData(string Htype, string Hdate, string Hno)
        {
            Htype = EscapeSql(Htype);
            Hdate = EscapeSql(Hdate);
            Hno = EscapeSql(Hno);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.REMA, A.ReasonId");
            sb.AppendLine(", A.AMT, A.VAT");
            sb.AppendLine("FROM SAH A");
            sb.AppendLine($" WHERE A.HTYPE = '{Htype}'");
            sb.AppendLine($"   AND A.HDATE = '{Hdate}'");
            sb.AppendLine($"   AND A.HNO = '{Hno}'");
            sb.AppendLine("");
            sb.AppendLine("SELECT B.BARCODE, B.NAME1, A.ITEM_CODE, A.QTY, C.NAME AS UNITIN, A.PRICE");
            // Onhand is the current IV quantity for the item, which is NULL when the item has no
            // IV row. Onhandl is the on-hand figure saved on the line when it was written, so the
            // two can differ.
            sb.AppendLine("     , A.AMT, A.NOTE, A.ITEM_CODE ,Q.QTY AS Onhand , A.CountedQty ,A.Onhand AS Onhandl ,  A.Htype");
            sb.AppendLine("  FROM SAD A");
            sb.AppendLine(" INNER JOIN ITEM B ");
            sb.AppendLine("    ON B.ITEM_CODE = A.ITEM_CODE");
            sb.AppendLine("  LEFT JOIN IV AS Q ");
            sb.AppendLine("    ON Q.ITEM_CODE = A.ITEM_CODE ");
            sb.AppendLine("  LEFT JOIN BAS_D C ");
            sb.AppendLine("    ON C.BASH_CODE = SUBSTRING(B.UNITIN, 1, 2)");
            sb.AppendLine("   AND C.BASD_CODE = SUBSTRING(B.UNITIN, 3, 3)");
            sb.AppendLine($" WHERE A.HTYPE = '{Htype}'");
            sb.AppendLine($"   AND A.HDATE = '{Hdate}'");
            sb.AppendLine($"   AND A.HNO = '{Hno}'");
            sb.AppendLine(" ORDER BY A.SNO");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);


            return ds;
        }
        /// <summary>
        /// When Update is false, a new header is inserted with a number computed inside the batch.
        /// When it is true, the header identified by purchase.HNO is overwritten and its SAD and
        /// SAH_TAXES rows are deleted and rebuilt. In both cases the tax rows, the VAT
        /// recalculation and the line inserts are appended, and everything is sent as one command.
        /// </summary>
        public static void InsertPurchaseOrder(Models.OPERTATING.Operations.PurchaseOrders purchase, bool Update = false, bool isImagechange = false)
        {
            StringBuilder sb = new StringBuilder();
            // HNO holds either the variable name "@HNO" (insert) or the escaped existing number
            // (update). The SAH_TAXES and VAT statements below add quotes only when updating,
            // because a variable name must stay unquoted.
            string HNO = string.Empty;
            string purchaseDate = EscapeSql(purchase.PurchaseDate);
            // Flattens every line's TaxValues into one list, skipping lines whose TaxValues is
            // null. For example, two lines with two and one entries give three entries. The list
            // may be empty.
            List<TaxValues> TaxList = purchase.items.Where(m => m.TaxValues != null).SelectMany(x => x.TaxValues).ToList();

            if (!Update)
            {
                HNO = "@HNO";

                // @HNO is filled by DBO.F_GETHNO_SAH from the type and date when the batch runs.
                // Every later statement in the same batch reuses it, so all of them must stay in
                // this one command.
                sb.AppendLine("DECLARE @HNO CHAR(4)");
                sb.AppendLine($"SELECT @HNO = DBO.F_GETHNO_SAH('{(int)purchase.type}', '{purchaseDate}')");
                sb.AppendLine("INSERT INTO SAH");
                sb.AppendLine("(");
                sb.AppendLine("  HTYPE");
                sb.AppendLine(", HDATE");
                sb.AppendLine(", HNO");
                sb.AppendLine(", CUSTOMER_CODE");
                sb.AppendLine(", InvNo");
                sb.AppendLine(", AMT");
                sb.AppendLine(", VAT");
                sb.AppendLine(", DiscType");
                sb.AppendLine(", DISCOUNT");
                sb.AppendLine(", TOTALAMT");
                sb.AppendLine(", CASH");
                sb.AppendLine(", BANK");
                sb.AppendLine(", CARD");
                sb.AppendLine(", POINT");
                sb.AppendLine(", COUPON");
                sb.AppendLine(", SAHETC");
                sb.AppendLine(", MISU");
                sb.AppendLine(", REMA");
                sb.AppendLine(", REMB");
                sb.AppendLine(", SH_LINK");
                sb.AppendLine(", REG_EMPCODE");
                sb.AppendLine(", REG_DATE");
                sb.AppendLine(", DiscountView");
                sb.AppendLine($", POS_ID");
                // The Image column and its @ImageData value are added under the same condition, so
                // the column list and the VALUES list stay the same length. Both operands are
                // bool, so the non-short-circuit & gives the same result as &&.
                if (purchase.ImageBytes != null & isImagechange) { sb.AppendLine(", Image"); }
                sb.AppendLine(", ReasonId");
                sb.AppendLine(") VALUES (");
                sb.AppendLine($"  '{(int)purchase.type}' -- HTYPE");
                sb.AppendLine($", '{purchaseDate}' -- HDATE");
                sb.AppendLine($",  {"@HNO"}  -- HNO");
                sb.AppendLine($", {purchase.Vendor.GetValueOrNULL()} -- CUSTOMER_CODE");
                sb.AppendLine($", {purchase.InvNo.GetValueOrNULL()} -- Invoice No");
                sb.AppendLine($",  {purchase.TotalAmount}  -- AMT");
                // This VAT is provisional: it is the rounded sum of every TaxAmount, or 0 when the
                // list is empty. The UPDATE after the tax inserts replaces it with the sum of the
                // stored SAH_TAXES rows.
                sb.AppendLine($",  {(TaxList == null || TaxList.Count == 0 ? 0 : clsUtil.clsRound(TaxList.Sum(x => x.TaxAmount)))}  -- VAT");
                sb.AppendLine($",  {purchase.DiscType}  -- DiscType");
                sb.AppendLine($",  {purchase.TotalDiscount}  -- DISCOUNT");
                sb.AppendLine($",  {purchase.NetTotal}  -- TOTALAMT");
                sb.AppendLine($",  {purchase.CashAmt}  -- CASH");
                sb.AppendLine($",  {purchase.BankAmt}  -- BANK");
                sb.AppendLine($",  {purchase.CardAmt}  -- CARD");
                sb.AppendLine($",  {purchase.PointAmt}  -- POINT");
                sb.AppendLine($",  {purchase.Copoun}  -- COUPON");
                sb.AppendLine($",  {purchase.Etc}  -- SAHETC");
                sb.AppendLine($",  {purchase.CreditAmt}  -- MISU");
                sb.AppendLine($", {purchase.Notes.GetValueOrNULL(unicode: true)} -- REMA");
                sb.AppendLine($", N'{string.Empty}' -- REMB");
                sb.AppendLine($", '{string.Empty}' -- SH_LINK");
                sb.AppendLine($", '{clsUtil.getempno()}' -- REG_EMPCODE");
                sb.AppendLine($",  {"GETDATE()"}  -- REG_DATE");
                sb.AppendLine($", {purchase.DiscountView}");
                sb.AppendLine($", '" + clsUtil.getposid() + "'");
                if (purchase.ImageBytes != null & isImagechange) { sb.AppendLine($", @ImageData"); }
                sb.AppendLine($", {Util.GetValueOrNULL(purchase.ReasonId)}");
                sb.AppendLine(")");
            }
            else
            {
                // The existing document is located by the type, the date and this number, so an
                // update cannot change any of the three.
                HNO = EscapeSql(purchase.HNO);

                sb.AppendLine("UPDATE SAH");
                sb.AppendLine($"   SET AMT = {purchase.TotalAmount}");
                sb.AppendLine(",InvNo=" + purchase.InvNo.GetValueOrNULL());
                sb.AppendLine($"     , VAT = {(TaxList == null || TaxList.Count == 0 ? 0 : clsUtil.clsRound(TaxList.Sum(x => x.TaxAmount)))}");
                sb.AppendLine($"     , DiscType = {purchase.DiscType}");
                sb.AppendLine($"     , DISCOUNT = {purchase.TotalDiscount}");
                sb.AppendLine($"     , TOTALAMT = {purchase.NetTotal}");
                sb.AppendLine($"     , CASH = {purchase.CashAmt}");
                sb.AppendLine($"     , BANK = {purchase.BankAmt}");
                sb.AppendLine($"     , CARD = {purchase.CardAmt}");
                sb.AppendLine($"     , POINT = {purchase.PointAmt}");
                sb.AppendLine($"     , SAHETC = {purchase.Etc}");
                sb.AppendLine($"     , MISU = {purchase.CreditAmt}");
                sb.AppendLine($"     , REMA = {purchase.Notes.GetValueOrNULL(unicode: true)}");
                sb.AppendLine($"     , REG_EMPCODE = '{clsUtil.getempno()}'");
                sb.AppendLine($"     , DiscountView = '{purchase.DiscountView}'");
                sb.AppendLine($"     , POS_ID = '{clsUtil.getposid()}'");
                // When isImagechange is true, the image is always overwritten. If ImageBytes is
                // null, the parameter below carries DBNull, which clears the stored image.
                if (isImagechange)
                {
                    sb.AppendLine($"     , Image = @ImageData");
                }
                sb.AppendLine($"     , ReasonId = {Util.GetValueOrNULL(purchase.ReasonId)}");
                sb.AppendLine($" WHERE HTYPE = '{(int)purchase.type}'");
                sb.AppendLine($"   AND HDATE = '{purchaseDate}'");
                sb.AppendLine($"   AND HNO = '{HNO}'");
                sb.AppendLine();
                // Deleting the lines and document taxes first makes the update a full replacement,
                // so the re-inserted rows are not added on top of the old ones.
                sb.AppendLine($"DELETE SAD WHERE HTYPE = '{(int)purchase.type}' AND HDATE = '{purchaseDate}' AND HNO = '{HNO}'");
                sb.AppendLine($"DELETE FROM SAH_TAXES WHERE HTYPE = '{(int)purchase.type}' AND HDATE = '{purchaseDate}' AND HNO = '{HNO}'");
            }

            sb.AppendLine();

            if (TaxList != null)
            {
                // Writes one SAH_TAXES row per ValueFor and SnapshotTaxId pair. The snapshot
                // fields come from the first entry in the group, and the taxable and tax amounts
                // are the rounded group sums. For example, three line entries for the same tax and
                // ValueFor with TaxAmount 1, 2 and 3 produce one row with the rounded total of 6.
                foreach (var mm in TaxList.GroupBy(x => x.ValueFor))
                {
                    foreach (var tax in mm.GroupBy(x => x.SnapshotTaxId))
                    {
                        TaxValues taxObj = tax.First();

                        sb.AppendLine("  INSERT INTO SAH_TAXES");
                        sb.AppendLine("  (");
                        sb.AppendLine("\t    HTYPE");
                        sb.AppendLine("\t   , HDATE");
                        sb.AppendLine("\t   , HNO");
                        sb.AppendLine("\t   , SnapshotTaxId");
                        sb.AppendLine("\t   , SnapshotTaxName");
                        sb.AppendLine("\t   , SnapshotTaxName2");
                        sb.AppendLine("\t   , SnapshotCode");
                        sb.AppendLine("\t   , SnapshotIsIncluded");
                        sb.AppendLine("\t   , SnapshotRate");
                        sb.AppendLine("\t   , TaxableAmount");
                        sb.AppendLine("\t   , TaxAmount");
                        sb.AppendLine("\t   , TaxFor");
                        sb.AppendLine("\t   , SnapshotFlag");
                        sb.AppendLine("  )");
                        sb.AppendLine("  VALUES");
                        sb.AppendLine("  (");
                        sb.AppendLine($"\t {(int)purchase.type}");
                        sb.AppendLine("\t, '" + purchaseDate + "'");
                        sb.AppendLine("\t, " + (Update ? "'" + HNO + "'" : HNO));
                        sb.AppendLine($"\t, '{taxObj.SnapshotTaxId}'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotTaxName) + "'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotTaxName2) + "'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotCode) + "'");
                        sb.AppendLine($"\t, '{(taxObj.SnapshotIsIncluded ? 1 : 0)}'");
                        sb.AppendLine($"\t, '{taxObj.SnapshotRate}'");
                        sb.AppendLine($"\t, '{clsUtil.clsRound(tax.Sum(x => x.TaxableAmount))}'");
                        sb.AppendLine($"\t, '{clsUtil.clsRound(tax.Sum(x => x.TaxAmount))}'");
                        // TaxFor stores the ValueFor group key as its integer value.
                        sb.AppendLine($"\t, '{(int)mm.Key}'");
                        sb.AppendLine($"\t, '{(int)taxObj.SnapshotFlag}'");
                        sb.AppendLine("  )");
                    }
                }
            }

            sb.AppendLine();
            sb.AppendLine($"UPDATE SAH SET");
            // Header VAT is reset to the sum of this document's SAH_TAXES rows, or 0 when there
            // are none, so it always matches the stored tax rows. In the update case the earlier
            // delete ensures only the new rows are counted.
            sb.AppendLine($"VAT = ISNULL((SELECT SUM(TaxAmount) FROM SAH_TAXES WHERE HTYPE = '{(int)purchase.type}' AND HDATE = '{purchaseDate}' AND HNO = {(Update ? "'" + HNO + "'" : HNO)}), 0)");
            sb.AppendLine($"WHERE HTYPE = '{(int)purchase.type}' AND HDATE = '{purchaseDate}' AND HNO = {(Update ? "'" + HNO + "'" : HNO)}");

            // The line statements come last, after @HNO has been set. The HNO value is passed
            // through unchanged.
            sb.Append(InsertPurchaseItems(purchaseDate, HNO, (int)purchase.type, purchase.items.ToArray()));

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sb.ToString();
            if (isImagechange)
            {
                // The parameter is added only when isImagechange is true, matching the only cases
                // in which the SQL text references @ImageData.
                cmd.Parameters.Add("@ImageData", SqlDbType.Image).Value = (object)purchase.ImageBytes ?? DBNull.Value;
            }

            clsDBProcess.DBExec(cmd);
            // Costs are recalculated only after the command has run, once per line. An item that
            // appears on several lines is therefore recalculated several times.
            foreach (var item in purchase.items)
            {
                ItemRepository.UpdateItemCostBasedOnRecipe(item.ItemCode);
            }
        }
        public static string CreatePurchaseOrderPolicyQuery(PURCHASE_I record)
        {
            string itemCode = record.ITEM_CODE.StartsWith("@") ? record.ITEM_CODE : $"'{EscapeSql(record.ITEM_CODE)}'";
            string customerCode = EscapeSql(record.CUSTOMER_CODE);

            StringBuilder sb = new StringBuilder();

            // If a row for this item and customer already exists, it is updated; otherwise one is
            // inserted. CYCLEDAY is written only on insert, as 0 when null, so an update keeps the
            // stored value.
            sb.AppendLine($"IF (SELECT COUNT(*) FROM PURCHASE_I WHERE ITEM_CODE = {itemCode} AND CUSTOMER_CODE = '{customerCode}')  > 0");
            sb.AppendLine("    UPDATE PURCHASE_I");
            sb.AppendLine($"       SET HIDE = '{EscapeSql(Convert.ToString(record.HIDE))}'");
            sb.AppendLine($"         , ORDERNO = '{EscapeSql(Convert.ToString(record.ORDERNO))}'");
            sb.AppendLine($"         , PRICE = {record.PRICE}");
            sb.AppendLine($"         , MINQTY = {record.MINQTY}");
            sb.AppendLine($"         , MINUNIT = '{EscapeSql(Convert.ToString(record.MINUNIT))}'");
            sb.AppendLine($"         , NOTE = '{EscapeSql(record.NOTE)}'");
            sb.AppendLine($"         , REG_EMPCODE = '{clsUtil.getempno()}'");
            sb.AppendLine($"         , REG_DATE = {"GETDATE()"}");
            // TaxId and TaxType are written as NULL when unset, and TaxType is stored as its enum
            // integer.
            sb.AppendLine($"         , TaxId = {(record.TaxId == null ? "NULL" : record.TaxId.ToString())}");
            sb.AppendLine($"         , TaxType = {(record.TaxType == null ? "NULL" : ((int)record.TaxType.Value).ToString())}");
            sb.AppendLine($"     WHERE ITEM_CODE = {itemCode}");
            sb.AppendLine($"       AND CUSTOMER_CODE = '{customerCode}'");

            sb.AppendLine("ELSE");
            sb.AppendLine("    INSERT INTO PURCHASE_I (ITEM_CODE, CUSTOMER_CODE, HIDE, ORDERNO, PRICE, MINQTY, MINUNIT, CYCLEDAY, NOTE, REG_EMPCODE, REG_DATE, TaxId, TaxType)");
            sb.AppendLine("    VALUES (");
            sb.AppendLine($"          {itemCode}");
            sb.AppendLine($"        , '{customerCode}'");
            sb.AppendLine($"        , '{EscapeSql(Convert.ToString(record.HIDE))}'");
            sb.AppendLine($"        , '{EscapeSql(Convert.ToString(record.ORDERNO))}'");
            sb.AppendLine($"        ,  {record.PRICE}");
            sb.AppendLine($"        ,  {record.MINQTY}");
            sb.AppendLine($"        , '{EscapeSql(Convert.ToString(record.MINUNIT))}'");
            sb.AppendLine($"        , '{record.CYCLEDAY ?? 0}'");
            sb.AppendLine($"        , '{EscapeSql(record.NOTE)}'");
            sb.AppendLine($"        , '{clsUtil.getempno()}'");
            sb.AppendLine($"        ,  {"GETDATE()"}");
            sb.AppendLine($"        ,  {(record.TaxId == null ? "NULL" : record.TaxId.ToString())}");
            sb.AppendLine($"        ,  {(record.TaxType == null ? "NULL" : ((int)record.TaxType.Value).ToString())}");
            sb.AppendLine("    )");
            sb.AppendLine();

            return sb.ToString();
        }
        private static string InsertPurchaseItems(string Hdate, string HNO, int Type, PurchaseOrderItems[] items)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @taxRate DECIMAL(18, 5)");

            foreach (var item in items)
            {

                // Sets @taxRate from Taxes or TaxGroups according to the line's TaxType, or to
                // NULL when the line has no TaxId. The value is written into the line's TAXRATE
                // column.
                if (item.TaxId != null)
                {
                    if (item.TaxType == TaxRecordEnum.TaxItem)
                    {
                        sb.AppendLine($"   SELECT @taxRate = Rate FROM Taxes WHERE Id = {item.TaxId.Value}");
                    }
                    if (item.TaxType == TaxRecordEnum.Group)
                    {
                        sb.AppendLine($"   SELECT @taxRate = Rate FROM TaxGroups WHERE Id = {item.TaxId.Value}");
                    }
                }
                else
                {
                    sb.AppendLine($"   SELECT @taxRate = NULL");
                }

                int IsTaxIncluded = TaxValues.DetermineTasStateFromTaxValues(item.TaxValues);
                // SNO is the item's 1-based position, for example 1, 2 and 3 for three items.
                // Array.IndexOf returns the first equal element, so the same object listed twice
                // gets the same SNO both times.
                int SNO = Array.IndexOf(items, item) + 1;
                sb.AppendLine("INSERT INTO SAD (");
                sb.AppendLine("  HTYPE");
                sb.AppendLine(", HDATE");
                sb.AppendLine(", HNO");
                sb.AppendLine(", SNO");
                sb.AppendLine(", ITEM_CODE");
                sb.AppendLine(", PACKSIZE");
                sb.AppendLine(", QTY");
                sb.AppendLine(", CountedQty");
                sb.AppendLine(", Onhand");
                sb.AppendLine(", PRICE");
                sb.AppendLine(", TAXRATE");
                sb.AppendLine(", AMT");
                sb.AppendLine(", DISCOUNT");
                sb.AppendLine(", VAT");
                sb.AppendLine(", NOTE");
                sb.AppendLine(", REG_EMPCODE");
                sb.AppendLine(", REG_DATE");
                sb.AppendLine(", TaxId");
                sb.AppendLine(", TaxType");
                sb.AppendLine(", TaxState");
                sb.AppendLine(") VALUES (");
                sb.AppendLine($"  '{Type}' -- HTYPE");
                sb.AppendLine($", '{Hdate}' -- HDATE");
                sb.AppendLine($",  {HNO}  -- HNO");
                sb.AppendLine($", '{SNO}' -- SNO");
                sb.AppendLine($", '{EscapeSql(item.ItemCode)}' -- ITEM_CODE");
                // PackSize, price, amount, discount and tax are sent as quoted text, which SQL
                // Server converts to the column types.
                sb.AppendLine($",'{item.PackSize}'");
                sb.AppendLine($",  {item.Qty}  -- QTY");
                sb.AppendLine($",  {item.CountedQty}  -- CountedQty");
                sb.AppendLine($",  {item.Onhand}  -- Onhand");
                sb.AppendLine($", '{item.Price}' -- PRICE");
                sb.AppendLine($", @taxRate");
                sb.AppendLine($", '{item.Amount}' -- AMT");
                sb.AppendLine($", '{item.Discount}' -- DISCOUNT");
                sb.AppendLine($", '{item.Tax}' -- VAT");
                sb.AppendLine($", N'{EscapeSql(item.Note)}' -- NOTE");
                sb.AppendLine($",'" + clsUtil.getempno() + "',GETDATE()");
                sb.AppendLine($"," + (item.TaxId?.ToString()).GetValueOrNULL());
                sb.AppendLine($"," + (item.TaxType == null ? "NULL" : ((int)item.TaxType.Value).ToString()));
                sb.AppendLine($"," + IsTaxIncluded);
                sb.AppendLine(")");
                sb.AppendLine();

                // Unlike SAH_TAXES, these rows are neither grouped nor rounded: each TaxValues
                // entry of the line becomes its own row, keyed by the line's SNO.
                if (item.TaxValues != null)
                {
                    foreach (TaxValues taxObj in item.TaxValues)
                    {
                        sb.AppendLine("  INSERT INTO SAD_TAXES");
                        sb.AppendLine("  (");
                        sb.AppendLine("\t    HTYPE");
                        sb.AppendLine("\t   , HDATE");
                        sb.AppendLine("\t   , HNO");
                        sb.AppendLine("\t   , SNO");
                        sb.AppendLine("\t   , SnapshotTaxId");
                        sb.AppendLine("\t   , SnapshotTaxName");
                        sb.AppendLine("\t   , SnapshotTaxName2");
                        sb.AppendLine("\t   , SnapshotCode");
                        sb.AppendLine("\t   , SnapshotIsIncluded");
                        sb.AppendLine("\t   , SnapshotRate");
                        sb.AppendLine("\t   , TaxableAmount");
                        sb.AppendLine("\t   , TaxAmount");
                        sb.AppendLine("\t   , SnapshotFlag");
                        sb.AppendLine("  )");
                        sb.AppendLine("  VALUES");
                        sb.AppendLine("  (");
                        sb.AppendLine($"\t '{Type}'");
                        sb.AppendLine("\t, '" + Hdate + "'");
                        sb.AppendLine("\t, " + HNO);
                        sb.AppendLine($"\t, {SNO}");
                        sb.AppendLine($"\t, '{taxObj.SnapshotTaxId}'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotTaxName) + "'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotTaxName2) + "'");
                        sb.AppendLine("\t, N'" + EscapeSql(taxObj.SnapshotCode) + "'");
                        sb.AppendLine($"\t, '{(taxObj.SnapshotIsIncluded ? 1 : 0)}'");
                        sb.AppendLine($"\t, '{taxObj.SnapshotRate}'");
                        sb.AppendLine($"\t, '{taxObj.TaxableAmount}'");
                        sb.AppendLine($"\t, '{taxObj.TaxAmount}'");
                        sb.AppendLine($"\t, '{(int)taxObj.SnapshotFlag}'");
                        sb.AppendLine("  )");
                    }
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Lists the vendor's HTYPE 23 documents that still have an unpaid balance. #Returns sums
        /// TOTALAMT of HTYPE 24 documents per customer and invoice number. The balance is TOTALAMT
        /// minus the summed VendorPayment cash, bank transfer, terminal card and cheque amounts,
        /// minus the returns. For example, 1000 minus payments of 300 and 200 minus returns of 100
        /// gives 400. The HAVING clause drops zero balances and keeps negative ones.
        /// </summary>
        public static DataTable LoadPurchaseOrderByVendor(string dateFrom, string dateTo, bool timeSelected, string customerCode, bool isShowAll)
        {
            dateFrom = EscapeSql(dateFrom);
            dateTo = EscapeSql(dateTo);
            customerCode = EscapeSql(customerCode);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT CUSTOMER_CODE, InvNo, ISNULL(SUM(TOTALAMT), 0) ReturnAmt");
            sb.AppendLine("INTO #Returns FROM SAH");
            sb.AppendLine("WHERE HTYPE=24");
            sb.AppendLine("GROUP BY CUSTOMER_CODE, InvNo");
            sb.AppendLine();

            sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE, A.InvNo");
            sb.AppendLine(", ISNULL((A.TOTALAMT - ISNULL(SUM(VP.Cash + VP.BankTransfer + VP.TerminalCard + VP.Cheque), 0)), A.TOTALAMT) - ISNULL(R.ReturnAmt, 0) AS UnpaidAmount");
            sb.AppendLine(", C.LastName AS VendorName");
            sb.AppendLine("FROM SAH A");
            sb.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE = A.CUSTOMER_CODE");
            // Payments and returns are matched on InvNo as well, so a header with a NULL InvNo
            // gets no payments or returns subtracted.
            sb.AppendLine("LEFT JOIN VendorPayment VP ON A.HDATE = VP.HDATE");
            sb.AppendLine("AND A.HTYPE = VP.HTYPE");
            sb.AppendLine("AND A.HNO = VP.HNO");
            sb.AppendLine("AND A.InvNo = VP.InvoiceNo");
            sb.AppendLine("LEFT JOIN #Returns R ON R.CUSTOMER_CODE = A.CUSTOMER_CODE AND R.InvNo = A.InvNo");
            sb.AppendLine("WHERE A.HTYPE = '23'");
            // When isShowAll is true, the date and time filter is skipped and every document for
            // the vendor is considered.
            if (!isShowAll)
            {
                sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", dateFrom, dateTo, timeSelected, false));
            }
            sb.AppendLine("AND A.CUSTOMER_CODE = '" + customerCode + "'");
            sb.AppendLine("GROUP BY A.HDATE, A.HNO, A.InvNo, A.REG_DATE, A.TOTALAMT, C.LastName, R.ReturnAmt");
            sb.AppendLine("HAVING ISNULL((A.TOTALAMT - ISNULL(SUM(VP.Cash + VP.BankTransfer + VP.TerminalCard + VP.Cheque), 0)), A.TOTALAMT) - ISNULL(R.ReturnAmt, 0) <> 0");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
        /// <summary>
        /// Returns a stock request shaped like a purchase. Table 0 repeats the purchase header
        /// column names with zeros and blanks. Table 1 holds the request lines, with PRICE and
        /// TAXRATE taken from the vendor's PURCHASE_I row, or 0 when there is none. PackSize is 1
        /// when SAFEIV is NULL or 0.
        /// </summary>
        public static DataSet LoadStockRequestData(string hdate, string requestNo, string vendorCode)
        {
            hdate = EscapeSql(hdate);
            requestNo = EscapeSql(requestNo);
            vendorCode = EscapeSql(vendorCode);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.HDATE, A.RequestNo, dbo.F_GETEMPNAME(A.RegEmp) PlacedBy, A.RequestDate, A.[Status], A.Notes AS REMA, 0 CASH, 0 BANK, 0 CARD, 0 POINT, 0 SAHETC");
            sb.AppendLine(", 0 MISU, 0 AMT, 0 VAT, 0 DISCOUNT, '' InvNo, '' DiscType, 0 AS DiscountView,A.Image");
            sb.AppendLine("FROM StockRequestH A");
            sb.AppendLine("WHERE A.HDATE='" + hdate + "' AND A.RequestNo='" + requestNo + "'");
            sb.AppendLine("ORDER BY A.HDATE, A.RequestNo");

            sb.AppendLine();

            sb.AppendLine("SELECT D.ItemCode ITEM_CODE,D.Qty, B.[NAME] AS UNITNAME, I.NAME1, I.BARCODE, CASE WHEN ISNULL(I.SAFEIV, 0) = 0 THEN 1 ELSE I.SAFEIV END PackSize, ISNULL(V.PRICE, 0) AS PRICE");
            sb.AppendLine(", CAST(0 AS DECIMAL(18, 5)) DISCOUNT, ISNULL(V.TAXRATE, 0) AS TAXRATE, CAST(0 AS DECIMAL(18, 5)) AMT, CAST(0 AS DECIMAL(18, 5)) VAT");
            sb.AppendLine(", CAST(0 AS DECIMAL(18, 5)) SUMAMT, '' NOTE, I.TAX1CHK, CAST(0 AS DECIMAL(18, 5)) TOTALAMT, CAST(0 AS DECIMAL(18, 5)) TOTALTAX, CAST(0 AS DECIMAL(18, 5)) TOTAL");
            sb.AppendLine(", I.TaxId, I.TaxType");
            sb.AppendLine("FROM StockRequestD D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ItemCode");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=I.UNIT");
            sb.AppendLine($"LEFT OUTER JOIN PURCHASE_I V ON V.ITEM_CODE = I.ITEM_CODE AND V.CUSTOMER_CODE = '{vendorCode}'");
            sb.AppendLine("WHERE D.HDATE='" + hdate + "' AND D.RequestNo='" + requestNo + "'");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }
        /// <summary>
        /// The first row has a NULL ID and the message text from clsConfig, in brackets, as InvNo.
        /// The rest are one row per distinct invoice number on the vendor's HTYPE 23 documents; a
        /// NULL InvNo forms its own group. The result columns take their names, ID and InvNo, from
        /// the first SELECT.
        /// </summary>
        public static DataTable GetVendorInvoices(string vendorCode)
        {
            vendorCode = EscapeSql(vendorCode);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT NULL ID, N'[" + clsConfig.getmsg(6513).Replace("'", "''") + "]' AS InvNo");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT InvNo, InvNo FROM SAH WHERE HTYPE='23' AND CUSTOMER_CODE='"+vendorCode+"' GROUP BY InvNo");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }

        /// <summary>
        /// Reads a return document (HTYPE 24) as two tables: the header, then the lines ordered by
        /// SNO. SUMAMT and TOTAL here do not subtract DISCOUNT. For example, AMT 50, VAT 5 and
        /// DISCOUNT 3 give 55 here, but 52 from LoadPurchaseData.
        /// </summary>
        public static DataSet LoadPurchaseReturnData(string hdate, string hno)
        {
            hdate = EscapeSql(hdate);
            hno = EscapeSql(hno);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.CUSTOMER_CODE, B.LASTNAME, A.SH_LINK, A.REMA");
            sb.AppendLine("     , A.AMT, A.DiscType, A.DISCOUNT, A.VAT, A.TOTALAMT");
            sb.AppendLine("     , A.CASH, A.BANK, A.CARD, A.POINT, A.SAHETC, A.MISU,A.InvNo");
            sb.AppendLine("  FROM SAH A");
            sb.AppendLine(" INNER JOIN CUSTOMER B ");
            sb.AppendLine("    ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine(" WHERE A.HTYPE = '24'");
            sb.AppendLine($"   AND A.HDATE = '{hdate}'");
            sb.AppendLine($"   AND A.HNO = '{hno}'");

            sb.AppendLine();

            sb.AppendLine("SELECT B.BARCODE, B.NAME1, A.ITEM_CODE, A.QTY, C.NAME AS UNITIN, A.PACKSIZE, A.PRICE, A.TAXRATE");
            sb.AppendLine("     , A.AMT, A.VAT, (A.AMT + A.VAT) AS SUMAMT, A.NOTE, A.ITEM_CODE, B.TAX1CHK");
            sb.AppendLine("     , A.AMT AS TOTALAMT");
            sb.AppendLine("     , A.DISCOUNT");
            sb.AppendLine("     , A.VAT AS TOTALTAX");
            sb.AppendLine("     , (A.AMT + A.VAT) AS TOTAL");
            sb.AppendLine("  FROM SAD A");
            sb.AppendLine(" INNER JOIN ITEM B ");
            sb.AppendLine("    ON B.ITEM_CODE = A.ITEM_CODE");
            sb.AppendLine("  LEFT JOIN BAS_D C ");
            sb.AppendLine("    ON C.BASH_CODE = SUBSTRING(B.UNITIN, 1, 2)");
            sb.AppendLine("   AND C.BASD_CODE = SUBSTRING(B.UNITIN, 3, 3)");
            sb.AppendLine(" WHERE A.HTYPE = '24'");
            sb.AppendLine($"   AND A.HDATE = '{hdate}'");
            sb.AppendLine($"   AND A.HNO = '{hno}'");
            sb.AppendLine(" ORDER BY A.SNO");

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal; for example, it's
        /// becomes it''s. Null stays null, and string interpolation renders it as empty text, so
        /// the literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }


}
