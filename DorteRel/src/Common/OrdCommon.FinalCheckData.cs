/*
 * Collects the data for printing one sale's final check and writes the tax and tax-ID parts of the
 * receipt. GetFinalCheckDataSet sends one SQL batch keyed by @hdate and @hno and gets back many
 * result sets: header, item lines, sizes, combo sub-lines, modifiers, payments, customer balances,
 * voucher, kitchen memo, taxes and customer address. It then names the first thirteen tables by
 * their position in the batch. WriteTaxValues reads print settings for the target printer and
 * prints either a per-tax breakdown or one tax line, between a subtotal and a total. WriteTaxIDs
 * prints the tax registration number only when one is set.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static PrintXP.POSPrinter.DocumentPrinter;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Returns null when the batch fails, so callers must check for null before reading tables.
        /// The table names given at the end depend on the order of the SELECT statements, so a
        /// statement added, removed or moved here means the name mapping must change with it.
        /// </summary>
        private DataSet GetFinalCheckDataSet(string hdate, string hno, string customercode, string empCode, PrintTypeEnum _enmPrintType)
        {
            DataSet _dsPrintData = new DataSet();

            StringBuilder _sbrHeader = new StringBuilder();

            // Header result set: one SALE_H row for the sale. Every other table in this statement
            // is left-joined, so a missing delivery, catering, e-invoice, discount or
            // cancel-reason row leaves NULL columns and does not drop the sale.
            _sbrHeader.AppendLine("SELECT dbo.F_GETEMPNAME(@empcode) AS EMPNAME ");
            // empCode names the SALE_H employee column (SERVER_EMPCODE or REG_EMPCODE), selected
            // under its own name. Doubling "]" keeps the whole value inside the brackets.
            _sbrHeader.AppendLine(", [" + (empCode ?? "").Replace("]", "]]") + "] ");
            _sbrHeader.AppendLine(", dbo.F_GETEMPNAME(D.DEL_EMPCODE) AS DRIVER_NAME ");
            _sbrHeader.AppendLine(", CHECK_LINK as CHECK_NO, OH.HDATE, OH.HNO ,CHECK_LINK");
            _sbrHeader.AppendLine(", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME,TAB_CODE ");
            _sbrHeader.AppendLine(", (OH.AMT-OH.DC_AMT) as SUBTOTAL, TAX, TAX1, TAX2, TAX3, DEL_CHARGE_TAX, SURCHARGE_TAX , (TAMT) as TOTALDUE,SDC.BAS_DC,SDC.DC_AMT, OH.BUSI_TYPE ");
            _sbrHeader.AppendLine(", OH.SURCHARGE, OH.DEL_CHARGE, OH.TIP_AMT, OH.REG_DATE,OH.Coupon, OH.CAR_NUMBER, OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE, OH.TABLE_CHARGE_DC");
            _sbrHeader.AppendLine(", OH.SPROVIDER_CODE, OH.PAID, OH.PAYCARD, OH.TicketNumber, OH.SP_RefNo, C.CollectDate, OH.CheckOutTime, OH.NOTE, CONVERT(int,OH.PERSON) PERSON, OH.FIRST_DATE");
            // IsDelivery is the string '1' only when a SALE_DEL row joined, and '0' otherwise.
            _sbrHeader.AppendLine(", CASE WHEN D.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery, OH.TABLE_CHARGE_TAX");
            // SUB_TOTAL adds up main lines only (LNO = 0), each rounded to 3 decimals. A weighted
            // item uses PRICE * QTY plus its modifier price from dbo.SALE_D_MPRICE. Any other item
            // uses (SPRICE + DC_AMT) * QTY, so SPRICE 9.5, DC_AMT 0.5 and QTY 2 give 20.
            _sbrHeader.AppendLine(", (SELECT SUM(ROUND(CASE WHEN I.WEIGHTCHK = 1 THEN (OOD.PRICE * OOD.QTY) + dbo.SALE_D_MPRICE(OOD.HDATE, OOD.HNO, OOD.SNO, OOD.LNO)");
            _sbrHeader.AppendLine("				    ELSE (OOD.SPRICE + OOD.DC_AMT) * OOD.QTY END, 3))");
            _sbrHeader.AppendLine("				    FROM SALE_D OOD");
            _sbrHeader.AppendLine("					JOIN ITEM I ON I.ITEM_CODE = OOD.ITEM_SUBMENU");
            _sbrHeader.AppendLine("					WHERE OOD.HDATE = OH.HDATE AND OOD.HNO = OH.HNO AND OOD.LNO = 0");
            _sbrHeader.AppendLine("  )  AS SUB_TOTAL");
            // Counts the sale's detail rows whose OLD_LINK ends in 'C'.
            _sbrHeader.AppendLine(", (SELECT COUNT(HDATE) FROM SALE_D WHERE HDATE=OH.HDATE AND HNO=OH.HNO AND RIGHT(OLD_LINK, 1)='C') AS CombinedItems");
            _sbrHeader.AppendLine(", ROUND_OFF,OH.GrossSales, OH.CUSTOMER_CODE,OH.RefNumber,OH.SALETYPE, SE.Counter, RH.NOTE as CancelReason");

            _sbrHeader.AppendLine("FROM SALE_H OH ");
            // SALE_DID = '0' picks the discount row for the whole check, not one for a single item
            // line.
            _sbrHeader.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON SDC.HDATE = OH.HDATE AND SDC.HNO = OH.HNO AND SDC.SALE_DID = '0' ");
            _sbrHeader.AppendLine("LEFT JOIN SALE_DEL D ON D.HDATE=OH.HDATE AND D.HNO=OH.HNO");
            _sbrHeader.AppendLine("LEFT JOIN SALE_CATERING C ON C.HDATE=OH.HDATE AND C.HNO=OH.HNO");
            _sbrHeader.AppendLine("LEFT JOIN SALE_EINVOICE_MRA SE ON SE.HDATE=OH.HDATE AND SE.HNO=OH.HNO");
            // REASON_H is matched on HDATE and HNO joined end to end as one string, so HDATE_LINK
            // must hold both keys in that form.
            _sbrHeader.AppendLine("LEFT JOIN REASON_H RH ON RH.HDATE_LINK = OH.HDATE + OH.HNO");
            _sbrHeader.AppendLine("WHERE OH.HDATE = @hdate AND OH.HNO = @hno");
            _sbrHeader.AppendLine("");

            // Details result set: main item lines only (LNO = 0). A non-weighted line with QTY 0.5
            // is shown as QTY 1 with " (Half)" added to both names and HALF = 1. NAME2 gets the
            // suffix only when it is not empty or NULL.
            _sbrHeader.AppendLine("SELECT CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE OD.QTY END AS QTY ");
            _sbrHeader.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN NAME1 + ' (Half)' ELSE NAME1 END AS NAME1 ");
            _sbrHeader.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 AND ITEM.NAME2 <> '' AND ITEM.NAME2 IS NOT NULL THEN ITEM.NAME2 + ' (Half)' ELSE ITEM.NAME2 END AS NAME2 ");
            // The printed line price is the tax-included gross less the line discount.
            _sbrHeader.AppendLine(", OD.GrossSalesTaxIncluded - OD.DC_AMT AS PRICE");
            // MPRICE sums the line's SALE_M modifier prices. For non-weighted items the sum is
            // multiplied by the quantity, so modifiers of 0.5 and 1.0 on QTY 3 give 4.5. Weighted
            // items keep the plain sum, and ISNULL turns "no modifiers" into 0.
            _sbrHeader.AppendLine(", OD.LNO, OD.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, OD.ManualDC, OD.SNO, ITEM.WEIGHTCHK, CASE WHEN ITEM.WEIGHTCHK = 0 THEN ISNULL(SUM(OM.MPRICE) * OD.QTY,0) ELSE ISNULL(SUM(OM.MPRICE), 0) END AS MPRICE");
            _sbrHeader.AppendLine(", SUM(OM.MPRICE) AS UnitMPRICE");
            _sbrHeader.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE 0 END AS HALF, OD.IsEntertainer,SUBSTRING(ITEM.UNIT,3,3) UnitCode, OD.TAX, OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount ");
            _sbrHeader.AppendLine(", ITEM.BARCODE, ITEM.PLU_DEPARTMENT, ITEM.PLU_ITEMCODE");
            _sbrHeader.AppendLine(", OD.ItemSize, OD.ITEM_CODE, ITEM.UNIT, OD.TaxState, OD.TAXTYPE2, OD.TAXTYPE3, ITEM.Calories");
            _sbrHeader.AppendLine(", ST.HasModifier, ST.HasKitchenMemo, ST.HasCombo, OD.DC_BAS");
            _sbrHeader.AppendLine(", IC.CATEGORY_NAME");
            _sbrHeader.AppendLine(",A.NAME2 AS UserDefinedType_NAME2");

            _sbrHeader.AppendLine("FROM SALE_D OD ");
            _sbrHeader.AppendLine("JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE");
            _sbrHeader.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON OD.HDATE = SDC.HDATE AND OD.HNO = SDC.HNO AND SDC.SALE_DID = OD.SNO");
            // SALE_DC.BAS_DC is split into its first 2 characters as the BAS_D header code and its
            // last 3 as the detail code.
            _sbrHeader.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC, 3)");
            _sbrHeader.AppendLine("LEFT JOIN SALE_M OM ON OM.HDATE = OD.HDATE AND OM.HNO = OD.HNO AND OM.SNO = OD.SNO AND OM.LNO = OD.LNO");
            _sbrHeader.AppendLine("LEFT JOIN ITEM_CATEGORY IC on IC.CATEGORY_CODE = ITEM.CATEGORY_CODE");
            _sbrHeader.AppendLine("LEFT JOIN ACCOUNT A on ITEM.ACCOUNT_CODE = A.ACCOUNT_CODE");
            // Each flag is 1 when at least one matching row exists and 0 otherwise. HasCombo looks
            // for sub-lines (LNO > 0) under the same SNO.
            _sbrHeader.AppendLine("OUTER APPLY");
            _sbrHeader.AppendLine("(");
            _sbrHeader.AppendLine("    SELECT CASE WHEN (SELECT TOP 1 1 FROM SALE_M WHERE HDATE = OD.HDATE AND HNO = OD.HNO AND SNO = OD.SNO) = 1 THEN 1 ELSE 0 END AS HasModifier");
            _sbrHeader.AppendLine("        ,  CASE WHEN (SELECT TOP 1 1 FROM SALE_K WHERE HDATE = OD.HDATE AND HNO = OD.HNO AND SNO = OD.SNO) = 1 THEN 1 ELSE 0 END AS HasKitchenMemo");
            _sbrHeader.AppendLine("        ,  CASE WHEN (SELECT TOP 1 1 FROM SALE_D WHERE HDATE = OD.HDATE AND HNO = OD.HNO AND SNO = OD.SNO AND LNO > 0) = 1 THEN 1 ELSE 0 END AS HasCombo");
            _sbrHeader.AppendLine(") ST");
            _sbrHeader.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND OD.LNO = 0");
            // The SALE_M join can give one row per modifier for each item line. Grouping folds
            // them back into one row per line so SUM(OM.MPRICE) works. Any new non-aggregated
            // column in this SELECT must also be added here.
            _sbrHeader.AppendLine("GROUP BY ITEM.WEIGHTCHK, OD.QTY, ITEM.NAME1, ITEM.NAME2, OD.PRICE, OD.SPRICE, BD.NAME, BD.FILED1, BD.FILED2, OD.ManualDC, OD.SNO, OD.LNO, OD.IsEntertainer, ITEM.UNIT");
            _sbrHeader.AppendLine(", OD.TAX, OD.TaxState, OD.TAXTYPE2, OD.TAXTYPE3, OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount, ITEM.BARCODE, ITEM.PLU_DEPARTMENT, ITEM.PLU_ITEMCODE, OD.ItemSize,OD.ITEM_CODE, ITEM.Calories");
            _sbrHeader.AppendLine(", ST.HasModifier, ST.HasKitchenMemo, ST.HasCombo, OD.DC_BAS , IC.CATEGORY_NAME , A.NAME2, OD.GrossSalesTaxIncluded, OD.DC_AMT");
            _sbrHeader.AppendLine("");
            
            // Size result set: for each main line with an ItemSize, the ITEM_SIZE row and the
            // BAS_D name. The size is matched by BASH_CODE and BASD_CODE joined as text. Lines
            // with no matching size return no row.
            _sbrHeader.AppendLine("SELECT OD.HDATE, OD.HNO, OD.SNO, OD.LNO, BD.NAME AS NAME,BD.FILED20 AS NAME2, MS.PLU_DEPARTMENT, MS.PLU_ITEMCODE, MS.SizeCode, MS.ItemCode, MS.BARCODE");
            _sbrHeader.AppendLine("FROM SALE_D OD");
            _sbrHeader.AppendLine("JOIN ITEM_SIZE MS ON OD.ITEM_CODE = MS.ItemCode AND MS.SizeCode=OD.ItemSize");
            _sbrHeader.AppendLine("JOIN BAS_D BD ON OD.ItemSize = BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE)");
            _sbrHeader.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND OD.LNO=0");
            _sbrHeader.AppendLine("ORDER BY OD.LNO");
            _sbrHeader.AppendLine("");

            // SQL fragment used for the sub-line price column below.
            string strSPRICE = "OD.SPRICE";

            // Sub-line result set: combo lines (LNO <> 0). When a size name exists it is put
            // before the item name. When there is no size, the joined string is NULL and ISNULL
            // falls back to the plain NAME1.
            _sbrHeader.AppendLine("SELECT OD.QTY,ISNULL(B.[NAME] + ' - ' + IT.NAME1,IT.NAME1) NAME1, dbo.GetItemSecNameWithSize(IT.NAME2,B.[NAME]) NAME2," + strSPRICE + " PRICE,OD.LNO,OD.SNO ");
            _sbrHeader.AppendLine(", SI.QTY AS PARENT_QTY, IT.WEIGHTCHK, SUBSTRING(IT.UNIT,3,3) UnitCode");
            _sbrHeader.AppendLine("FROM SALE_D OD ");
            // SI is the parent main line (same SNO, LNO = 0), and it supplies PARENT_QTY.
            _sbrHeader.AppendLine("JOIN SALE_D SI ON SI.HDATE = OD.HDATE AND SI.HNO = OD.HNO AND SI.SNO = OD.SNO AND SI.LNO = 0");
            _sbrHeader.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
            _sbrHeader.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(varchar,B.BASD_CODE) = OD.ItemSize");
            _sbrHeader.AppendLine("LEFT JOIN SALE_M OM ON OM.HDATE = OD.HDATE AND OM.HNO = OD.HNO AND OM.SNO = OD.SNO AND OM.LNO = OD.LNO");
            _sbrHeader.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND NOT(OD.LNO = 0)");
            _sbrHeader.AppendLine("GROUP BY OD.QTY,B.[NAME],IT.NAME1,IT.NAME2,OD.SPRICE,OD.LNO,OD.SNO,SI.QTY, IT.WEIGHTCHK, IT.UNIT");
            _sbrHeader.AppendLine("");
            // Modifier result set, one row per SALE_M entry. The prefix is the modifier group name
            // for standalone modifiers, or else the BAS_D name of ADDITIONAL_CODE. For the '9999'
            // / '999999' code pair the text after " - " comes from MODIFIER_ENTITY_UNAME, not from
            // the entity's own name.
            _sbrHeader.AppendLine("SELECT OM.HDATE, OM.HNO, OM.SNO, OM.LNO, OM.MPRICE");
            _sbrHeader.AppendLine(", (CASE WHEN MODE.IsStandaloneModifier = 1 THEN GR.NAME ELSE BD.NAME END) + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.NAME END  AS NAME ");
            _sbrHeader.AppendLine(", (CASE WHEN MODE.IsStandaloneModifier = 1 THEN GR.NAME2 ELSE BD.NAME2 END) + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.SecondaryName END AS NAME2");
            // For a weighted line the price is MPRICE as it is, with PARENT_QTY 1. Otherwise the
            // price is scaled by the line quantity, and PARENT_QTY multiplies sub-line and parent
            // quantities, so a sub-line QTY 2 under a parent QTY 3 gives 6.
            _sbrHeader.AppendLine(", CASE WHEN IP.WEIGHTCHK = 1 THEN OM.MPRICE ELSE SII.QTY * OM.MPRICE END PRICE");
            _sbrHeader.AppendLine(", CASE WHEN IP.WEIGHTCHK = 1 THEN 1 ELSE SII.QTY * SI.QTY END AS PARENT_QTY");
            _sbrHeader.AppendLine(", IP.WEIGHTCHK, GR.Alias");
            _sbrHeader.AppendLine("FROM SALE_M OM");
            _sbrHeader.AppendLine("JOIN MODIFIER_ENTITY MODE ON OM.MODIFIER_ECODE = MODE.MODIFIER_ECODE");
            _sbrHeader.AppendLine("JOIN SALE_D SI ON SI.HDATE = OM.HDATE AND SI.HNO = OM.HNO AND SI.SNO = OM.SNO AND SI.LNO = 0");
            _sbrHeader.AppendLine("JOIN SALE_D SII ON SII.HDATE = OM.HDATE AND SII.HNO = OM.HNO AND SII.SNO = OM.SNO AND SII.LNO = OM.LNO");
            _sbrHeader.AppendLine("JOIN ITEM I ON MODE.ITEM_CODE = I.ITEM_CODE");
            _sbrHeader.AppendLine("JOIN ITEM IP ON SII.ITEM_SUBMENU = IP.ITEM_CODE");
            _sbrHeader.AppendLine("JOIN BAS_D BD ON OM.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR(4), BD.BASD_CODE)");
            _sbrHeader.AppendLine("JOIN MODIFIER_H GR ON OM.MODIFIER_HCODE = GR.MODIFIER_HCODE");
            _sbrHeader.AppendLine("WHERE OM.HDATE = @hdate AND OM.HNO = @hno");
            // Modifiers come back in TNO order.
            _sbrHeader.AppendLine("ORDER BY OM.TNO");
            _sbrHeader.AppendLine("");
            // Payment result set from SALE_AC. It is wrapped as derived table A so the print-type
            // filter below can use its column names.
            _sbrHeader.AppendLine("SELECT * FROM (");
            _sbrHeader.AppendLine("SELECT BD.NAME, BD.FILED20, APPAMT, APPTYPE, IDSTR, APPNO");
            _sbrHeader.AppendLine(", CARDCOMPANY_NAME, (CR.IS_AMT - CR.US_AMT) AS RE_AMT");
            _sbrHeader.AppendLine(", COMPANYNO, IN_NAME, EXPDATE, CARDCOMPANY_CODE, CARDSWIP, FIELD13");
            _sbrHeader.AppendLine(", RECALL_END, SNO, CANCEL_SNO, CASH_PAID, CASH_CHANGE, OA.CurrencyCode, OA.CurrencyConvRate, B.[NAME] Currency ");
            _sbrHeader.AppendLine(", OA.FIELD1, OA.FIELD7, OA.FIELD8, OA.PAY_TYPE, OA.FIELD2");
            _sbrHeader.AppendLine("FROM SALE_AC OA");
            _sbrHeader.AppendLine("JOIN BAS_D BD ON OA.PAY_TYPE = BASH_CODE+CONVERT(VARCHAR(4),BASD_CODE)");
            // CREDIT is joined only for payments whose type name is 'GIFT'. RE_AMT is that card's
            // issued amount less its used amount, and it is NULL for other payments.
            _sbrHeader.AppendLine("LEFT OUTER JOIN CREDIT CR ON CR.CREDIT_NO = OA.IDSTR AND BD.NAME = 'GIFT' ");
            _sbrHeader.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=OA.CurrencyCode");
            _sbrHeader.AppendLine("WHERE OA.HDATE = @hdate AND OA.HNO = @hno ) AS A ");
            // REBILL keeps payments that are not recalled and not cancelled. REFUND keeps ones
            // that are not recalled but carry a CANCEL_SNO. Any other print type keeps every
            // payment row.
            switch (_enmPrintType)
            {
                case PrintTypeEnum.REBILL:
                    _sbrHeader.AppendLine("WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) = 0");
                    break;

                case PrintTypeEnum.REFUND:
                    _sbrHeader.AppendLine("WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) <> 0");
                    break;
            }            
            _sbrHeader.AppendLine("ORDER BY A.SNO");
            _sbrHeader.AppendLine();
            // Customer account totals from CMM. Because of GROUP BY, a customer with no CMM rows
            // gives an empty table, not a row of zeros.
            _sbrHeader.AppendLine("SELECT SUM(CMM13) AS ACCOUNT, SUM(CMM15) AS ACCOUNTSETTLEMENT, (SUM(CMM13) - SUM(CMM15)) AS RECEIVABLE");
            _sbrHeader.AppendLine("FROM CMM");
            _sbrHeader.AppendLine("WHERE CUSTOMER_CODE = @customer_code");
            _sbrHeader.AppendLine("GROUP BY CUSTOMER_CODE");
            _sbrHeader.AppendLine("SELECT VoucherAmt,RefNo FROM SALE_VOUCHER WHERE HDATE=@hdate AND HNO=@hno");
            // The table indexes below assume this kitchen-memo query adds exactly one result set.
            _sbrHeader.AppendLine(GetKitchenMemoQuery("SALE", "HDATE", "HNO", "@hdate", "@hno"));
            // Tax snapshots for the whole check, then for each line, with the MRA tax type when
            // the tax still exists in TAXES.
            _sbrHeader.AppendLine("SELECT SD.*,T.MRATaxType FROM SALE_H_TAXES SD");
            _sbrHeader.AppendLine("LEFT JOIN TAXES T ON T.Id = SD.SnapshotTaxId");
            _sbrHeader.AppendLine("WHERE SD.HDATE=@hdate AND SD.HNO=@hno");
            _sbrHeader.AppendLine("SELECT SD.*,T.MRATaxType FROM SALE_D_TAXES SD");
            _sbrHeader.AppendLine("LEFT JOIN TAXES T ON T.Id = SD.SnapshotTaxId");
            _sbrHeader.AppendLine("WHERE SD.HDATE=@hdate AND SD.HNO=@hno");
             // Customer result set. The INNER JOIN gives no row when the sale's customer code has
             // no CUSTOMER record.
             _sbrHeader.AppendLine("SELECT OH.HDATE, OH.HNO");
            _sbrHeader.AppendLine("    , CA.Address, CA.City, CA.State, CA.Zip, CA.Street,CA.[Floor],CA.Department,CA.Extension,CA.ContactPerson,CA.Branch");
            _sbrHeader.AppendLine("	, ISNULL(CU.PHONE, CU.MOBILE) AS CUSTOMERPHONE");
            _sbrHeader.AppendLine("	, dbo.F_GETCUSTOMERNAME(CU.CUSTOMER_CODE) AS NAME");
            _sbrHeader.AppendLine("	, OD.ADDRESS_CODE");
            _sbrHeader.AppendLine("	, CU.TRN");
            _sbrHeader.AppendLine("	, CU.BRN");
            _sbrHeader.AppendLine("	FROM SALE_H OH WITH (NOLOCK)");
            _sbrHeader.AppendLine("INNER JOIN CUSTOMER CU WITH (NOLOCK) ON CU.CUSTOMER_CODE = OH.CUSTOMER_CODE");
            _sbrHeader.AppendLine("LEFT JOIN SALE_DEL OD WITH (NOLOCK) ON OD.HDATE = OH.HDATE AND OD.HNO = OH.HNO");
            // A delivery sale takes the address named on its SALE_DEL row. Any other sale joins
            // every address of the customer, so it can return one row per address.
            _sbrHeader.AppendLine("LEFT JOIN CUSTOMER_ADDRESS CA WITH (NOLOCK) ON (OD.ADDRESS_CODE = CA.ADDRESS_CODE and od.HDATE is not null) or (cu.CUSTOMER_CODE = CA.CUSTOMER_CODE and od.HDATE is null)");

            _sbrHeader.AppendLine("WHERE OH.HDATE   = @hdate");
            _sbrHeader.AppendLine("AND OH.HNO =  @hno ");
            _sbrHeader.AppendLine("");
            // House-account balance: PY104 payments on the customer's sales, plus settlements from
            // CUSTOMER_AC. The outer query has no GROUP BY, so it always returns one row, with
            // NULL sums when there is no data.
            _sbrHeader.AppendLine("SELECT SUM(HOUSEACCOUNT) AS HOUSEACCOUNT, SUM(SETTLEMENT) AS SETTLEMENT");
            _sbrHeader.AppendLine("FROM");
            _sbrHeader.AppendLine("(");
            _sbrHeader.AppendLine("SELECT SA.HDATE, SUM(SA.APPAMT) AS HOUSEACCOUNT, 0 AS SETTLEMENT");
            _sbrHeader.AppendLine("FROM SALE_H SH");
            _sbrHeader.AppendLine("INNER JOIN SALE_AC SA");
            _sbrHeader.AppendLine("ON SH.HDATE = SA.HDATE");
            _sbrHeader.AppendLine("AND SH.HNO = SA.HNO");
            _sbrHeader.AppendLine("WHERE SH.CUSTOMER_CODE = @customer_code");
            _sbrHeader.AppendLine("AND SA.PAY_TYPE = 'PY104'");
            _sbrHeader.AppendLine("GROUP BY SA.HDATE");
            _sbrHeader.AppendLine("UNION ALL");
            _sbrHeader.AppendLine("SELECT HDATE, 0, SUM(APPAMT) AS SETTLEMENT");
            _sbrHeader.AppendLine("FROM CUSTOMER_AC");
            _sbrHeader.AppendLine("WHERE CUSTOMER_CODE = @customer_code");
            _sbrHeader.AppendLine("GROUP BY HDATE");
            _sbrHeader.AppendLine(") A");

            SqlCommand cmd = new SqlCommand();
            // All statements share these parameters. A null customer or employee code is sent as
            // an empty string, so it matches no customer rows.
            cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = hdate;
            cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = hno;
            cmd.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = customercode == null ? "":customercode;
            cmd.Parameters.AddWithValue("@empcode", SqlDbType.Char).Value = empCode == null ? "" : empCode;
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Util.Round;

            cmd.CommandText = _sbrHeader.ToString();

            // A non-zero result from DBSelect means failure. The error is logged and null is
            // returned before any table is renamed.
            if (clsDBProcess.DBSelect(cmd, _dsPrintData, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return null;
            }

            // Positional mapping. AccountTbl holds the SALE_AC payment rows and HouseAccountTbl
            // the CMM totals, because that is the order the statements run in.
            _dsPrintData.Tables[0].TableName = "HeaderTbl";
            _dsPrintData.Tables[1].TableName = "DetailsTbl";
            _dsPrintData.Tables[2].TableName = "SizeTbl";
            _dsPrintData.Tables[3].TableName = "SubItemsTbl";
            _dsPrintData.Tables[4].TableName = "ModifiersTbl";
            _dsPrintData.Tables[5].TableName = "AccountTbl";
            _dsPrintData.Tables[6].TableName = "HouseAccountTbl";
            _dsPrintData.Tables[7].TableName = "VoucherTbl";
            _dsPrintData.Tables[8].TableName = "KitchenMemoTbl";
            _dsPrintData.Tables[9].TableName = "TaxSummaryTbl";
            _dsPrintData.Tables[10].TableName = "ItemTaxesTbl";
            _dsPrintData.Tables[11].TableName = "CustomerTbl";
            _dsPrintData.Tables[12].TableName = "HouseAccounBalanceTbl";


            return _dsPrintData;
        }


        /// <summary>
        /// Prints the subtotal, tax and total lines. With the setting on and more than one distinct
        /// SnapshotTaxId, it prints one line per tax. Otherwise it prints one tax line. The
        /// subtotal is amountdue - totalTax, so amountdue 115 with totalTax 15 prints 100 before
        /// the taxes and 115 as the total.
        /// </summary>
        private void WriteTaxValues(IList arr, TaxInfoEx taxes, List<TaxValues>taxValues, PrintTo printTo, string strformat, double amountdue, double totalTax)
        {
            DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> objPrintXP = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);

            // Tax settings supply the breakdown labels, looked up by tax Id.
            var taxesInfoFromSettings = Util.GetTaxInfo(true);
            bool configShowAppliedTaxes = false;
            bool configShowTotalAmountOnly = false;
            // The flags come from CF159 positions 18 and 19 for Both or Slave, and from CF160
            // positions 16 and 17 for Master. Any other target leaves both flags false, which
            // forces the single-line branch.
            switch (printTo)
            {

                case PrintTo.Both:
                case PrintTo.Slave:
                    configShowAppliedTaxes = clsConfig.codevals("CF159", 18) == "1"; ;
                    configShowTotalAmountOnly = clsConfig.codevals("CF159", 19) == "1";
                    break;
                case PrintTo.Master:
                    configShowAppliedTaxes = clsConfig.codevals("CF160", 16) == "1";  ;
                    configShowTotalAmountOnly = clsConfig.codevals("CF160", 17) == "1";                   
                    break;
            }
            //if configured to show taxes and taxes exist
            //and there are a multiple level of taxes
            //otherwise, print total Amount
            IEnumerable<IGrouping<int, TaxValues>> distinctRateMRATaxes = taxValues != null ? taxValues.GroupBy(x => x.SnapshotTaxId) : null;

            // Breakdown branch: needs the setting and at least two tax groups. One group, or none,
            // falls through to the else branch.
            if (configShowAppliedTaxes && distinctRateMRATaxes != null && distinctRateMRATaxes.Count() > 1)
            {
                // In total-only mode the subtotal and grand total lines are left out, and only the
                // tax lines are printed.
                if (!configShowTotalAmountOnly)
                {
                    PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7838"), " : " + WrapAmountValue(printTo, (amountdue - totalTax).ToString(strformat)));
                }
                // i counts groups already printed. Only groups after the first one get a
                // taxable-amount line in total-only mode.
                int i = 0;
                // Groups are ordered by the rate of their first entry, highest first. Each group's
                // taxable and tax amounts are summed over all its entries.
                foreach (var item in distinctRateMRATaxes.OrderByDescending(x => x.First().SnapshotRate))
                {
                    var taxData = item.First();
                    var taxTotalAmount = item.Sum(x => x.TaxableAmount);
                    var totalTaxAmount = item.Sum(x => x.TaxAmount);
                    //if i > 0 thn we print the TaxableAmount per line
                    if (configShowTotalAmountOnly && i > 0)
                    {
                        // The taxable-amount line prints only when the settings have this tax Id
                        // with a non-blank BreakdownLabel.
                        var taxItem = taxesInfoFromSettings.TaxItems.FirstOrDefault(x => x.Id == taxData.SnapshotTaxId);
                        if (taxItem != null && !string.IsNullOrWhiteSpace(taxItem.BreakdownLabel))
                        {
                            // When a second language is allowed and has a label, the
                            // secondary-language line comes first, then the primary one.
                            if (PrintTranslation.CanPrintInSecondLanguage && !string.IsNullOrWhiteSpace(taxItem.BreakdownLabelSecondary))
                            {
                                objPrintXP.AddDoubleAlignmentRichString(taxItem.BreakdownLabelSecondary + " :", WrapAmountValue(printTo, taxTotalAmount.ToString(strformat),null,true), 1);
                            }
                            objPrintXP.AddDoubleAlignmentRichString(taxItem.BreakdownLabel + " :", WrapAmountValue(printTo, taxTotalAmount.ToString(strformat)), 1);   
                        }
                    }
                    // Tax line for the group: secondary name first when it is allowed and set,
                    // then the primary name, each with the group's summed tax.
                    if (PrintTranslation.CanPrintInSecondLanguage && !string.IsNullOrWhiteSpace(taxData.SnapshotTaxName2))
                    {
                        objPrintXP.AddDoubleAlignmentRichString(taxData.SnapshotTaxName2 + " :", WrapAmountValue(printTo, totalTaxAmount.ToString(strformat),null,true), 1);
                    }
                    objPrintXP.AddDoubleAlignmentRichString(taxData.SnapshotTaxName + " :", WrapAmountValue(printTo, totalTaxAmount.ToString(strformat)), 1);
                    i++;
                }
                // Grand total, printed only when not in total-only mode.
                if (!configShowTotalAmountOnly)
                {
                    PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7837"), " : " + WrapAmountValue(printTo, amountdue.ToString(strformat)));
                }
            }
            else
            {
                // Subtotal line, always printed in this branch.
                PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7838"), " : " + WrapAmountValue(printTo, (amountdue - totalTax).ToString(strformat)));
                // With exactly one tax group its snapshot name is used. The amount is the totalTax
                // passed in, not a sum of the group's entries.
                if (distinctRateMRATaxes != null && distinctRateMRATaxes.Count() == 1)
                {
                    var taxData = distinctRateMRATaxes.SelectMany(x => x).First();

                    if (PrintTranslation.CanPrintInSecondLanguage && !string.IsNullOrWhiteSpace(taxData.SnapshotTaxName2))
                    {
                        objPrintXP.AddDoubleAlignmentRichString(taxData.SnapshotTaxName2 + " : ", WrapAmountValue(printTo, clsUtil.str2float(totalTax,false).ToString(strformat)), 1);
                    }


                    objPrintXP.AddDoubleAlignmentRichString(taxData.SnapshotTaxName + " : ", WrapAmountValue(printTo, clsUtil.str2float(totalTax, false).ToString(strformat)), 1);
                }
                else
                {
                    // With no tax data, or several groups while the breakdown is off, one line
                    // with a generic tax label shows totalTax.
                    string localTax = clsConfig.getprintmsg("8096");

                    PrintDoubleLineInTwoLanguages(arr, localTax, " : " + WrapAmountValue(printTo, clsUtil.str2float(totalTax, false).ToString(strformat)));
                }

                // Grand total, always printed in this branch.
                PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7837"), " : " + WrapAmountValue(printTo, amountdue.ToString(strformat)));
            }            
        }



        /// <summary>
        /// Prints the tax registration line and returns true only when taxesInfo is not null and
        /// its Trn is not blank. Otherwise it prints nothing and returns false.
        /// </summary>
        private bool WriteTaxIDs(IList arr, TaxInfoEx taxesInfo)
        {
            bool result = false;

            if(!string.IsNullOrWhiteSpace(taxesInfo?.Trn))
            {
                // With MRA invoicing enabled the number is printed with "VAT" before it, and
                // otherwise it is printed as stored. Both use label 8094, width 2 and middle
                // alignment.
                if (DorteRel.Helper.Util.IsMRAInvoiceEnabled())
                {
                    PrintLineInTwoLanguages(arr
                        , clsConfig.getprintmsg("8094")
                        , " : "
                        , "VAT"+taxesInfo.Trn
                        , null
                        , 2
                        , DorteRel.Helper.Alignment.Middle);
                }
                else
                {
                    PrintLineInTwoLanguages(arr
                        , clsConfig.getprintmsg("8094")
                        , " : "
                        , taxesInfo.Trn
                        , null
                        , 2
                        , DorteRel.Helper.Alignment.Middle);
                }
                // true tells the caller that an ID line was written.
                result = true;
            }

            return result;
        }

    }
}
