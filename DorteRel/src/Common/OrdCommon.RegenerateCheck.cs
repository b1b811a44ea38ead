/*
 * Rebuilds the printable data for one settled sale and hands it to the printing routines.
 * ReGenCheck loads the sale, keyed by HDATE and HNO, through one batch of nine SELECT statements
 * into named tables. It copies header totals into a TABLEINFO record, then calls
 * Direct_MakeEachCheck to produce the receipt. The MaskCheckNo overloads format the check number
 * shown on a receipt, and MakeSDCBill gathers payment rows into a PAYINFO before calling
 * DirectPrint_SDCBill. MakeAllVOID builds kitchen output for a whole order from order_h and
 * posunit data. Single-value lookups go through NewParamCommand and SelectSingleValue, which turn
 * a failed or empty lookup into an empty string.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.SDC.Fiji;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Returns a tuple of two things: the value from Direct_MakeEachCheck, and a list whose
        /// only element is the string CHECK. The first item is null when that call is not reached.
        /// The method returns null outright when the batch query fails. _payinfo is only read in
        /// the POINT case, for its customer code.
        /// </summary>
        private Tuple<object, ArrayList> ReGenCheck(string _hdate, string _hno, string _type, PAYINFO _payinfo, bool tip_adj, PrintTypeEnum _enmPrintType, OrdCommon.PrintTarget _enmPrintTarget, ReceiptTypeEnum receiptType)
        {
            ArrayList arrResult = new ArrayList();
            DataSet ds = new DataSet();
            string empname_order;
            // CF124 position 7 picks which employee code column feeds F_GETEMPNAME. The column
            // name is spliced into the header SELECT as text, not bound as a parameter.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                empname_order = "OH.SERVER_EMPCODE";
            }
            else
            {
                empname_order = "OH.REG_EMPCODE";
            }
            // Becomes an empty string when the sale has no customer or the lookup fails. That
            // value is still bound as @customer_code for the account totals query below.
            string cust_code = SelectSingleValue(NewParamCommand("SELECT CUSTOMER_CODE FROM SALE_H WHERE HDATE=@hdate AND HNO=@hno", "@hdate", _hdate, "@hno", _hno));
            StringBuilder sbSQL = new StringBuilder();

            arrResult.Add("CHECK");

            if (!string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) && (Convert.ToInt32(clsConfig.codevals("CF120", 3)) != 0))
            {
                int copies = Convert.ToInt32(clsConfig.codevals("CF120", 3));
            }
            if (((_type.ToUpper() == "CARD") && !string.IsNullOrEmpty(_payinfo.strcardno)) && !string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
            {
                int cardCopies = Convert.ToInt32(clsConfig.codevals("CF120", 5));
            }
            string subqtyult1 = "";
            if (_enmPrintType == PrintTypeEnum.VOIDED || _enmPrintType == PrintTypeEnum.VOID1_1)
                subqtyult1 = " * -1";

            SqlCommand sqlCmd = new SqlCommand();
            // Header result set, with one row per sale. SALE_DC is joined only where SALE_DID is
            // '0', so BAS_DC and DC_AMT here describe the check-level discount. IsDelivery is '1'
            // only when a SALE_DEL row exists for the sale.
            sbSQL.AppendLine("SELECT dbo.F_GETEMPNAME(" + empname_order + ") AS EMPNAME, OH.HDATE, OH.HNO ");
            sbSQL.AppendLine(", OH.CHECK_LINK as CHECK_NO ");
            sbSQL.AppendLine(", dbo.F_GETTABLENAME(OH.TAB_CODE) AS TABLENAME, OH.TAB_CODE ");
            sbSQL.AppendLine(", (OH.AMT-OH.DC_AMT) as SUBTOTAL, OH.TAX, OH.DEL_CHARGE_TAX, OH.SURCHARGE_TAX, OH.TABLE_CHARGE_TAX , (OH.TAMT) as TOTALDUE,SDC.BAS_DC,SDC.DC_AMT, OH.BUSI_TYPE ");
            sbSQL.AppendLine(", OH.SURCHARGE, OH.DEL_CHARGE, OH.TIP_AMT, OH.REG_DATE,OH.Coupon, OH.CAR_NUMBER,OH.TicketNumber, OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE,OH.TABLE_CHARGE_DC, OH.SPROVIDER_CODE, OH.PAID, OH.PAYCARD");
            sbSQL.AppendLine(", C.CollectDate, OH.CheckOutTime, OH.FIRST_DATE ");
            sbSQL.AppendLine(", CASE WHEN D.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
            sbSQL.AppendLine("FROM SALE_H OH ");
            sbSQL.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON SDC.HDATE = OH.HDATE AND SDC.HNO = OH.HNO AND SDC.SALE_DID = '0' ");
            sbSQL.AppendLine("LEFT JOIN SALE_DEL D ON D.HDATE=OH.HDATE AND D.HNO=OH.HNO");
            sbSQL.AppendLine("LEFT JOIN SALE_CATERING C ON C.HDATE=OH.HDATE AND C.HNO=OH.HNO");
            sbSQL.AppendLine("WHERE OH.HDATE = @hdate AND OH.HNO = @hno");
            sbSQL.AppendLine("");

            // When CF159 position 6 is "1", the line price drops the modifier total, but only if
            // SPRICE plus the line discount exceeds PRICE. Example: SPRICE 10, no discount, PRICE
            // 8 gives a difference of 2, so the result is 10 minus SUM(OM.MPRICE). If the
            // difference were 0 or negative, 10 is kept. Otherwise the price is just SPRICE plus
            // the discount.
            string DIPrice = clsConfig.codevals("CF159", 6) == "1" ? "CASE WHEN (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) - OD.PRICE = 0 OR (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) - OD.PRICE < 0 THEN (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) ELSE (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END" : "(OD.SPRICE+ISNULL(SDC.DC_AMT,0))";

            // DetailsTbl holds main lines only (LNO 0). A non-weighted item with QTY 0.5 is shown
            // as quantity 1, with " (Half)" on its names and half the price. Example: SPRICE 12
            // and QTY 0.5 give QTY 1 and a price of 6 before the sub-item sum is taken off.
            sbSQL.AppendLine("SELECT CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE OD.QTY END AS QTY ");
            sbSQL.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN NAME1 + ' (Half)' ELSE NAME1 END AS NAME1 ");
            sbSQL.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 AND ITEM.NAME2 <> '' AND ITEM.NAME2 IS NOT NULL THEN ITEM.NAME2 + ' (Half)' ELSE ITEM.NAME2 END AS NAME2 ");
            sbSQL.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN " + DIPrice + " * 0.5 ELSE " + DIPrice + " END ");
            // Sub-item lines (LNO not 0) are taken off the parent price. For VOIDED and VOID1_1 the
            // sub-item sum is negated first, so that subtraction adds it back.
            sbSQL.AppendLine("- ISNULL(SUM(SI.SPRICE * SI.QTY " + subqtyult1 + "),0)");

            // With CF109 position 17 set, lines with TaxState 2 also drop their per-unit tax. The
            // QTY <> 0 test avoids a division by zero. Example: TAX 3 and QTY 2 subtract 1.5.
            if (clsConfig.codevals("CF109", 17) == "1")
            {
                sbSQL.AppendLine("- CASE WHEN OD.TaxState=2 AND OD.QTY <> 0 THEN OD.TAX / OD.QTY ELSE 0 END");
            }

            sbSQL.AppendLine("AS PRICE ");
            // MPRICE here is the gap between SPRICE and PRICE on the line itself, separate from
            // the SALE_M modifier sum used in PRICE.
            sbSQL.AppendLine(", OD.LNO, SDC.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, OD.SNO, ITEM.WEIGHTCHK, OD.SPRICE - OD.PRICE AS MPRICE ");
            sbSQL.AppendLine(", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE 0 END AS HALF, OD.IsEntertainer,SUBSTRING(ITEM.UNIT,3,3) UnitCode, OD.TAX1, OD.TAX2, OD.TAX3 , OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount");
            sbSQL.AppendLine("FROM SALE_D OD ");
            sbSQL.AppendLine("JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE");
            sbSQL.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON OD.HDATE = SDC.HDATE AND OD.HNO = SDC.HNO AND SDC.SALE_DID = OD.SNO");
            sbSQL.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC, 3)");
            // OM totals the modifiers of this exact line. SI totals the extended price of every
            // sub-item line under the same SNO, with QTY fixed at 1 so the later SUM(SI.SPRICE *
            // SI.QTY) keeps that total unchanged.
            sbSQL.AppendLine("OUTER APPLY (SELECT SUM(M.MPRICE) AS MPRICE FROM SALE_M M WHERE M.HDATE = OD.HDATE AND M.HNO = OD.HNO AND M.SNO = OD.SNO AND M.LNO = OD.LNO) OM");
            sbSQL.AppendLine("OUTER APPLY (SELECT SUM(C.SPRICE * C.QTY) AS SPRICE, 1 AS QTY FROM SALE_D C WHERE C.HDATE = OD.HDATE AND C.HNO = OD.HNO AND C.SNO = OD.SNO AND C.LNO!=0) SI");
            sbSQL.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND OD.LNO = 0");
            // The GROUP BY is required by the SUM aggregates. Because it includes SNO and LNO,
            // each main line still yields its own row.
            sbSQL.AppendLine("GROUP BY ITEM.WEIGHTCHK, OD.QTY, ITEM.NAME1, ITEM.NAME2, SDC.DC_AMT, OD.PRICE, OD.SPRICE, BD.NAME, BD.FILED1, BD.FILED2, OD.SNO, OD.LNO, OD.IsEntertainer, ITEM.UNIT");
            sbSQL.AppendLine(", OD.TAX, OD.TAX1, OD.TAX2, OD.TAX3, OD.TaxState, OD.TAXTYPE2, OD.TAXTYPE3, OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount");

            sbSQL.AppendLine("");
            // SizeTbl holds size names for both main and sub-item lines. The inner joins drop any
            // line without a matching ITEM_SIZE and BAS_D row.
            sbSQL.AppendLine("SELECT OD.HDATE, OD.HNO, OD.SNO, OD.LNO, BD.NAME AS NAME ");
            sbSQL.AppendLine("FROM SALE_D OD");
            sbSQL.AppendLine("JOIN ITEM_SIZE MS ON OD.ITEM_CODE = MS.ItemCode AND MS.SizeCode=OD.ItemSize");
            // BAS_D rows are matched by BASH_CODE concatenated with BASD_CODE as text. The same
            // key form is used below for ADDITIONAL_CODE, PAY_TYPE and CurrencyCode.
            sbSQL.AppendLine("JOIN BAS_D BD ON OD.ItemSize = BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE)");
            sbSQL.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno");
            sbSQL.AppendLine("ORDER BY OD.LNO");
            sbSQL.AppendLine("");
            // Sub-item prices follow the same CF159 position 6 switch as DIPrice. Here the
            // modifier total is subtracted unconditionally when the switch is on.
            string qty_ult1a = clsConfig.codevals("CF159", 6) == "1" ? "OD.SPRICE - SUM(OM.MPRICE)" : "OD.SPRICE";
            // SubItemsTbl holds non-main lines. A missing size leaves B.NAME null, which makes the
            // concatenation null, so ISNULL falls back to the plain item name.
            sbSQL.AppendLine("SELECT OD.QTY,ISNULL(B.[NAME] + ' - ' + IT.NAME1,IT.NAME1) NAME1, dbo.GetItemSecNameWithSize(IT.NAME2,B.[NAME]) NAME2," + qty_ult1a + " PRICE,OD.LNO,OD.SNO ");
            sbSQL.AppendLine("FROM SALE_D OD ");
            sbSQL.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
            sbSQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(varchar,B.BASD_CODE) = OD.ItemSize");
            sbSQL.AppendLine("LEFT JOIN SALE_M OM ON OM.HDATE = OD.HDATE AND OM.HNO = OD.HNO AND OM.SNO = OD.SNO AND OM.LNO = OD.LNO");
            sbSQL.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND NOT(OD.LNO = 0)");
            sbSQL.AppendLine("GROUP BY OD.QTY,B.[NAME],IT.NAME1,IT.NAME2,OD.SPRICE,OD.LNO,OD.SNO");
            sbSQL.AppendLine("");
            // ModifiersTbl is ordered by TNO. The code pair 9999/999999 takes its name from
            // MODIFIER_ENTITY_UNAME instead of the MODIFIER_ENTITY name.
            sbSQL.AppendLine("SELECT OM.HDATE, OM.HNO, OM.SNO, OM.LNO");
            sbSQL.AppendLine("     , BD.NAME + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.NAME END  AS NAME ");
            sbSQL.AppendLine(", OM.MPRICE PRICE");
            sbSQL.AppendLine("FROM SALE_M OM");
            sbSQL.AppendLine("JOIN MODIFIER_ENTITY MODE ON OM.MODIFIER_ECODE = MODE.MODIFIER_ECODE");
            sbSQL.AppendLine("JOIN ITEM ON MODE.ITEM_CODE = ITEM.ITEM_CODE");
            sbSQL.AppendLine("JOIN BAS_D BD ON OM.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR(4), BD.BASD_CODE)");
            sbSQL.AppendLine("WHERE OM.HDATE = @hdate AND OM.HNO = @hno");
            sbSQL.AppendLine("ORDER BY OM.TNO");
            sbSQL.AppendLine("");
            // Payments are wrapped in derived table A so the switch below can append a WHERE after
            // the closing parenthesis. RE_AMT is filled only when the payment type name is GIFT,
            // because that condition is part of the CREDIT join.
            sbSQL.AppendLine("SELECT * FROM (");
            sbSQL.AppendLine("SELECT BD.NAME, BD.FILED20, APPAMT, APPTYPE, IDSTR, APPNO");
            sbSQL.AppendLine(", CARDCOMPANY_NAME, (CR.IS_AMT - CR.US_AMT) AS RE_AMT");
            sbSQL.AppendLine(", COMPANYNO, IN_NAME, EXPDATE, CARDCOMPANY_CODE, CARDSWIP, FIELD13");
            sbSQL.AppendLine(", RECALL_END, SNO, CANCEL_SNO, CASH_PAID, CASH_CHANGE, OA.CurrencyCode, OA.CurrencyConvRate, B.[NAME] Currency ");
            sbSQL.AppendLine("FROM SALE_AC OA");
            sbSQL.AppendLine("JOIN BAS_D BD ON OA.PAY_TYPE = BASH_CODE+CONVERT(VARCHAR(4),BASD_CODE)");
            sbSQL.AppendLine("LEFT OUTER JOIN CREDIT CR ON CR.CREDIT_NO = OA.IDSTR AND BD.NAME = 'GIFT' ");
            sbSQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=OA.CurrencyCode");
            sbSQL.AppendLine("WHERE OA.HDATE = @hdate AND OA.HNO = @hno ) AS A ");

            switch (_enmPrintType)
            {
                case PrintTypeEnum.PREVIEW:
                    sbSQL.AppendLine("WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) = 0");    // 정상 결제건
                    break;

                case PrintTypeEnum.VOIDED:
                    // VOIDED shows only cancelled payments that were not recalled. Every other
                    // print type gets all payment rows.
                    sbSQL.AppendLine("WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) <> 0");    // 취소건
                    break;
            }
            sbSQL.AppendLine("ORDER BY A.SNO");
            sbSQL.AppendLine();
            // CustAccTbl returns at most one row for the customer. RECEIVABLE is ACCOUNT minus
            // ACCOUNTSETTLEMENT; for example, sums of 500 and 350 give 150.
            sbSQL.AppendLine("SELECT SUM(CMM13) AS ACCOUNT, SUM(CMM15) AS ACCOUNTSETTLEMENT, (SUM(CMM13) - SUM(CMM15)) AS RECEIVABLE");
            sbSQL.AppendLine("FROM CMM");
            sbSQL.AppendLine("WHERE CUSTOMER_CODE = @customer_code");
            sbSQL.AppendLine("GROUP BY CUSTOMER_CODE");
            sbSQL.AppendLine("SELECT VoucherAmt,RefNo FROM SALE_VOUCHER WHERE HDATE=@hdate AND HNO=@hno");
            // The kitchen memo query is built with the same parameter names, so it shares this
            // batch's @hdate and @hno.
            sbSQL.AppendLine(GetKitchenMemoQuery("SALE", "HDATE", "HNO", "@hdate", "@hno"));

            sqlCmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
            sqlCmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;
            sqlCmd.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = cust_code;
            sqlCmd.CommandText = sbSQL.ToString();

            // A nonzero result from DBSelect is treated as failure. The error is logged and null
            // is returned, so callers must handle a null tuple.
            if (clsDBProcess.DBSelect(sqlCmd, ds, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return null;
            }
            // Names are assigned by position, so this list must follow the order in which the nine
            // SELECTs were appended above. Adding or reordering a query shifts every later name.
            ds.Tables[0].TableName = "HeaderTbl";
            ds.Tables[1].TableName = "DetailsTbl";
            ds.Tables[2].TableName = "SizeTbl";
            ds.Tables[3].TableName = "SubItemsTbl";
            ds.Tables[4].TableName = "ModifiersTbl";
            ds.Tables[5].TableName = "AccountTbl";
            ds.Tables[6].TableName = "CustAccTbl";
            ds.Tables[7].TableName = "VoucherTbl";
            ds.Tables[8].TableName = "KitchenMemoTbl";

            POPs.TABLEINFO tableInfo = TableInfo_Init();

            // Any exception in this block is swallowed, such as a missing header row or a CHECK_NO
            // shorter than eight characters. tableInfo then keeps whatever was set before the
            // failure, and printing still goes ahead.
            try
            {
                double taxcalcst1 = clsUtil.str2float(ds.Tables[0].Rows[0]["TAX1"].ToString());
                double taxcalcst2 = clsUtil.str2float(ds.Tables[0].Rows[0]["TAX2"].ToString());
                double taxcalcst3 = clsUtil.str2float(ds.Tables[0].Rows[0]["TAX3"].ToString());
                tableInfo.dcall = clsUtil.str2float(ds.Tables[0].Rows[0]["DC_AMT"].ToString());
                tableInfo.dcprice = 0;
                tableInfo.dc_ratebas = ds.Tables[0].Rows[0]["BAS_DC"].ToString();
                tableInfo.TotalAmount = clsUtil.str2float(ds.Tables[0].Rows[0]["TOTALDUE"].ToString());
                tableInfo.SubTotal = clsUtil.str2float(ds.Tables[0].Rows[0]["SUBTOTAL"].ToString());
                tableInfo.TipAmt = clsUtil.str2float(ds.Tables[0].Rows[0]["TIP_AMT"].ToString());
                tableInfo.EmpName = ds.Tables[0].Rows[0]["EMPNAME"].ToString();
                // CHECK_NO is split after its eighth character. A 13-character value gives an
                // 8-character saledate and a 5-character check_num.
                tableInfo.saledate = ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(0, 8);
                tableInfo.check_num = ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(8, ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Length - 8);
                tableInfo.tablename = ds.Tables[0].Rows[0]["TABLENAME"].ToString();
                tableInfo.strprocess = ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
                tableInfo.dSurcharge = clsUtil.str2float(ds.Tables[0].Rows[0]["SURCHARGE"].ToString());
                tableInfo.dDelCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["DEL_CHARGE"].ToString());
                tableInfo.TicketNo = ds.Tables[0].Rows[0]["TicketNumber"].ToString();

                // Credit log rows are tied to this sale by SALE_ID matching HDATE concatenated
                // with HNO. Only the first returned row is read.
                string giftcardSQL = @" SELECT C.CREDIT_NO, L.AMT AS IS_AMT, C.IS_AMT - C.US_AMT AS RAMT, L.SALE_TYPE " + Environment.NewLine +
                                     @" FROM CREDIT C " + Environment.NewLine +
                                     @" LEFT JOIN CREDIT_LOG L ON L.CREDIT_NO = C.CREDIT_NO " + Environment.NewLine +
                                     @" LEFT JOIN SALE_H H ON H.HDATE + H.HNO = L.SALE_ID " + Environment.NewLine +
                                     @" WHERE H.HDATE = @hdate AND H.HNO = @hno";

                DataSet giftcardDs = new DataSet();
                if (clsDBProcess.DBSelect(NewParamCommand(giftcardSQL, "@hdate", _hdate, "@hno", _hno), giftcardDs, true) == 0
                    && giftcardDs.Tables.Count > 0 && giftcardDs.Tables[0].Rows.Count > 0)
                {
                    DataTable giftcardSqlDt = giftcardDs.Tables[0];
                    tableInfo.GiftCardNo = giftcardSqlDt.Rows[0]["CREDIT_NO"].ToString();

                    // SALE_TYPE "1" marks GiftSaletype true and fills GiftReAMT. Any other type
                    // zeroes GiftReAMT, and both branches set the remaining balance.
                    if (giftcardSqlDt.Rows[0]["SALE_TYPE"].ToString() == "1")
                    {
                        tableInfo.GiftReAMT = clsUtil.str2float(giftcardSqlDt.Rows[0]["AMT"].ToString());
                        tableInfo.GiftBalance = clsUtil.str2float(giftcardSqlDt.Rows[0]["RAMT"].ToString());
                        tableInfo.GiftSaletype = true;
                    }
                    else
                    {
                        tableInfo.GiftReAMT = 0;
                        tableInfo.GiftBalance = clsUtil.str2float(giftcardSqlDt.Rows[0]["RAMT"].ToString());
                        tableInfo.GiftSaletype = false;
                    }
                }

                // Only POINT does any work here. The other listed types, and any unlisted value,
                // leave tableInfo as it is.
                switch (_type)
                {
                    case "CARD":
                        break;
                    case "CARD1":
                        break;
                    case "INHOUSE":
                        break;
                    case "CHECK":
                        break;
                    case "GIFT":
                        break;
                    case "CASH":
                        break;
                    case "POINT":
                        // Remaining points are addpoint minus usepoint for the paying customer.
                        // PointCustCode actually receives the name from F_GETCUSTOMERNAME, and
                        // both fields are set only when a point value was found.
                        string RemainPoint = SelectSingleValue(NewParamCommand("select (addpoint - usepoint) from customer where customer_code = @customer_code", "@customer_code", _payinfo.strcustomercode));
                        string PointCustCode = SelectSingleValue(NewParamCommand("SELECT dbo.F_GETCUSTOMERNAME(@customer_code)", "@customer_code", _payinfo.strcustomercode));
                        if (!string.IsNullOrEmpty(RemainPoint))
                        {
                            tableInfo.RemainPoint = clsUtil.str2float(RemainPoint);
                            tableInfo.PointCustCode = PointCustCode;
                        }
                        break;
                }
                // Disposal sits inside the try, so an earlier exception leaves giftcardDs
                // undisposed here.
                giftcardDs.Dispose();
            }
            catch { }

            object erid = null;

            if (tip_adj == false)
            {
                // Direct_MakeEachCheck runs when a non-default receipt type is asked for, or when
                // CheckPrintDriver accepts the R00 port. Otherwise erid stays null.
                if (receiptType != default(ReceiptTypeEnum) || PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                    erid = Direct_MakeEachCheck(_hdate, _hno, clsUtil.getposid(), receiptType);
            }
            else
            {
                if (receiptType != default(ReceiptTypeEnum) || PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                    erid = Direct_MakeEachCheck(_hdate, _hno, clsUtil.getposid(), receiptType);
            }

            ds.Dispose();

            return new Tuple<object, ArrayList>(erid, arrResult);
        }

        /// <summary>
        /// Formats a check number with a dash. Null or empty input gives "". A trimmed length of 13
        /// splits after eight characters, for example 1234567800042 becomes 12345678-00042. Any
        /// other input splits after two characters, for example 12345 becomes 12-345. The
        /// substrings index the untrimmed string, and the short form needs at least five
        /// characters.
        /// </summary>
        public string MaskCheckNo(string _check_no)
        {
            if (string.IsNullOrEmpty(_check_no))
                return "";

            if (_check_no.Trim().Length == 13)
            {
                return _check_no.Substring(0, 8) + "-" + _check_no.Substring(8, 5);
            }
            else
            {
                return _check_no.Substring(0, 2) + "-" + _check_no.Substring(2, 3);
            }
        }

        /// <summary>
        /// When CF162 position 6 is "1", the sale's RefNumber is shown instead of a check number. A
        /// recalled sale also shows the RefNumber of the row whose REFUND_LINK equals hdate plus
        /// hno, on a second line. All other cases go through AnotherWay.
        /// </summary>
        public string MaskCheckNo(string hdate, string hno, string saledate, string checkNo, bool fromRecall = false)
        {
            string result;
            if (clsConfig.codevals("CF162", 6) == "1")
            {
                string orderId = SelectSingleValue(NewParamCommand("SELECT RefNumber FROM SALE_H WHERE HDATE = @hdate AND HNO = @hno", "@hdate", hdate, "@hno", hno));
                string refundId = "";

                if (fromRecall)
                {
                    refundId = SelectSingleValue(NewParamCommand("SELECT RefNumber FROM SALE_H WHERE REFUND_LINK = @refund_link", "@refund_link", hdate + hno));
                }

                if (fromRecall)
                {
                    result = "(" + orderId + ")\r\nOf (" + refundId + ")";
                }
                else
                {
                    result = "(" + orderId + ")";
                }

                return result;
            }

            // The local function assigns the captured result. It has to run before the final
            // return, which is the only point where result is read on this path.
            void AnotherWay()
            {
                if (clsConfig.codevals("CF162", 3) == "1")
                {
                    result = checkNo;
                }
                else
                {
                    result = MaskCheckNo(saledate + checkNo);
                }

                if (clsConfig.codevals("CF162", 4) == "1")
                {
                    // With CF162 position 4 set, the five characters from Right(5) are parsed as a
                    // number, reduced by 10000, and put back in place of the last five characters.
                    // For example, if Right(5) yields 10042, the tail becomes 42. int.Parse
                    // requires that part to be numeric.
                    string subPrefix = (int.Parse(result.Right(5)) - 10000).ToString();

                    result = result.Remove(result.Length - 5);
                    result = result.Insert(result.Length, subPrefix);

                    if (clsConfig.codevals("CF162", 3) == "1")
                    {
                        result = result.Insert(0, clsConfig.getprintmsg("1586") + "#: ");
                    }
                }

                // Recalled checks get the C- prefix before the whole value is wrapped in
                // parentheses.
                if (fromRecall)
                {
                    result = "C-" + result;
                }
                result = "(" + result + ")";
            };

            AnotherWay();
            return result;
        }

        /// <summary>
        /// The invoice's InternalReference supplies the sale's HDATE and HNO. The config POS id
        /// from CF144 position 1 goes to CreatePayInfo, while the posID argument goes to the
        /// printer call. A sale whose customer_code equals the excluded value yields an empty
        /// cust_code.
        /// </summary>
        public void MakeSDCBill(FiscalInvoice fisicalInvoice, PrintTypeEnum _enmPrintType, string posID, bool isReprint)
        {
            string _hdate = fisicalInvoice.InternalReference.Item1;
            string _hno = fisicalInvoice.InternalReference.Item2;
            string posid = clsConfig.codevals("CF144", 1);
            string cust_code = SelectSingleValue(NewParamCommand("select customer_code from sale_h where hdate = @hdate and hno = @hno and customer_code !='10000000'", "@hdate", _hdate, "@hno", _hno));
            string tamt = SelectSingleValue(NewParamCommand("select tamt from sale_h where hdate = @hdate and hno = @hno ", "@hdate", _hdate, "@hno", _hno));

            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = " select * from sale_ac where hdate = @hdate and hno = @hno ";

            // Only VOIDED keeps cancelled and recalled payment rows. All other types see live
            // payments only.
            if (_enmPrintType != PrintTypeEnum.VOIDED)
            {
                sql += " and recall_end is null and cancel_sno = 0 ";
            }

            DataSet saleAcDs = new DataSet();
            // If the query fails or returns no table, dt stays an empty DataTable, and
            // CreatePayInfo receives no payment rows.
            if (clsDBProcess.DBSelect(NewParamCommand(sql, "@hdate", _hdate, "@hno", _hno), saleAcDs, true) == 0 && saleAcDs.Tables.Count > 0)
            {
                dt = saleAcDs.Tables[0];
            }

            PAYINFO _payinfo = CreatePayInfo(_hdate, _hno, dt, _enmPrintType, posid, tamt, cust_code);

            DirectPrint_SDCBill(fisicalInvoice, _payinfo, _enmPrintType, posID, isReprint);
        }

        /// <summary>
        /// Skips the database lookup for a caller that already holds a PAYINFO.
        /// </summary>
        public void MakeSDCBill(FiscalInvoice fisicalInvoice, PAYINFO _payinfo, PrintTypeEnum _enmPrintType, string posID, bool isReprint)
        {
            DirectPrint_SDCBill(fisicalInvoice, _payinfo, _enmPrintType, posID, isReprint);
        }

        /// <summary>
        /// Returns the result of MakeKitchenContent, or an empty SortedList when the kitchen query
        /// fails. pagelen is read from CF122 position 6.
        /// </summary>
        public SortedList MakeAllVOID(string _saledate, string check_no, string posID, string empNo)
        {
            SortedList srtPOSInfo = new SortedList();
            SortedList srtResult = new SortedList();

            SortedList srtPOSPort = new SortedList();
            SortedList srtPOSName = new SortedList();
            SortedList srtPOSModel = new SortedList();

            ArrayList arrPOSPortInfo = new ArrayList();
            int pagelen = Convert.ToInt32(clsConfig.codevals("CF122", 6));
            string tableName = SelectSingleValue(NewParamCommand("select dbo.F_GETTABLENAME(tab_code) from order_h " + Environment.NewLine +
                                                                 "where saledate = @saledate and check_no = @check_no", "@saledate", _saledate, "@check_no", check_no));
            string orderType = SelectSingleValue(NewParamCommand("select BUSI_TYPE from order_h " + Environment.NewLine +
                                                                 "where saledate = @saledate and check_no = @check_no", "@saledate", _saledate, "@check_no", check_no));
            bool isDeleveryOrder = !string.IsNullOrEmpty(SelectSingleValue(NewParamCommand("select SALEDATE+CHECK_NO from order_del " + Environment.NewLine +
                                                                                           "where saledate = @saledate and check_no = @check_no", "@saledate", _saledate, "@check_no", check_no)));

            // For order types R, C, T, E and A, the table name is replaced by a print message. A
            // chooses its message by whether an order_del row exists. Other types keep the
            // F_GETTABLENAME result.
            switch (orderType)//테이블 or 배달이냐
            {
                case "R":
                    tableName = clsConfig.getprintmsg("1137");
                    break;

                case "C":
                    tableName = clsConfig.getprintmsg("1136");
                    break;
                case "T":
                    tableName = clsConfig.getprintmsg("5452");
                    break;
                case "E":
                    tableName = clsConfig.getprintmsg("5451");
                    break;
                case "A":
                    if (isDeleveryOrder)
                    {
                        tableName = clsConfig.getprintmsg("6661");
                    }
                    else
                    {
                        tableName = clsConfig.getprintmsg("6660");
                    }

                    break;
            }

            // Loads this POS's units whose unittype is K followed by exactly two characters. Each
            // row arrives as a string array of bas_pt, port, name and posmodel.
            clsDBProcess.DBSelect(NewParamCommand("select bas_pt,port,name,posmodel from posunit " + Environment.NewLine +
                                                  "where pos_id = @pos_id" + Environment.NewLine +
                                                  "and (unittype like 'K__') ", "@pos_id", posID), arrPOSPortInfo, true);

            foreach (string[] strValueTemp in arrPOSPortInfo)
            {
                // All three lists are keyed by bas_pt, so a duplicate bas_pt would make
                // SortedList.Add throw.
                srtPOSModel.Add(strValueTemp[0], strValueTemp[3]);

                srtPOSPort.Add(strValueTemp[0], strValueTemp[1]);
                srtPOSName.Add(strValueTemp[0], strValueTemp[2]);
            }

            // The list is emptied so that it can receive the kitchen query rows.
            arrPOSPortInfo.Clear();

            SqlCommand sqlCmd = new SqlCommand();
            GetKitchenQuery(sqlCmd, _saledate, check_no, false, posID, true, false);

            if (clsDBProcess.DBSelect(sqlCmd, arrPOSPortInfo, true) == 0)
            {
                return MakeKitchenContent(arrPOSPortInfo, srtPOSPort, srtPOSName, srtPOSModel, srtPOSInfo, pagelen, tableName,
                                    _saledate, check_no, true, "", false, posID, empNo);
            }

            return srtResult;
        }

        private static SqlCommand NewParamCommand(string sql, params string[] namesAndValues)
        {
            SqlCommand sqlCmd = new SqlCommand(sql);
            for (int idx = 0; idx + 1 < namesAndValues.Length; idx += 2)
            {
                sqlCmd.Parameters.AddWithValue(namesAndValues[idx], namesAndValues[idx + 1] ?? string.Empty);
            }
            return sqlCmd;
        }

        /// <summary>
        /// Returns the first column of the first row as text. It gives "" when the query fails or
        /// returns no table or no rows, and a DBNull cell also converts to "".
        /// </summary>
        private static string SelectSingleValue(SqlCommand sqlCmd)
        {
            using (DataSet dsValue = new DataSet())
            {
                if (clsDBProcess.DBSelect(sqlCmd, dsValue, true) != 0 || dsValue.Tables.Count == 0 || dsValue.Tables[0].Rows.Count == 0)
                    return "";
                return dsValue.Tables[0].Rows[0][0].ToString();
            }
        }
    }
}
