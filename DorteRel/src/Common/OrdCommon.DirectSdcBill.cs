/*
 * Builds and sends two printed documents for one sale keyed by `hdate` and `hno`: a fiscal invoice
 * bill and a payment slip. Each method checks its configured printer port first and returns
 * quietly if the driver check fails. It then reads the sale header and related rows from the
 * database into a `DataSet`. Receipt lines are collected into a shared `List<string[]>`, both
 * through a `ReceiptBuilder` wrapping that list and through helper methods that append to it
 * directly. The list goes to a `DocumentPrinter` only once it is complete. `SelectFirstValue` is
 * the small helper both methods use for single-value lookups.
 */
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Models;
using System.Linq;
using Models.Enum;
using ZENMETOR.Util;
using PRINTHILL;
using ZENMETOR;
using PrintXP.POSPrinter;
using System.Collections;
using Models.Deliverect;
using Models.SDC.Fiji;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Prints, or emails, the fiscal invoice bill; the sale key comes from the invoice's
        /// `InternalReference` tuple, with `Item1` as `hdate` and `Item2` as `hno`.
        /// </summary>
        public void DirectPrint_SDCBill(FiscalInvoice fisicalInvoice, PAYINFO _pay, PrintTypeEnum _enmPrintType, string posID, bool isReprint)
        {
            var printPort = clsConfig.GetPORT("R00");
            // When the driver check for the "R00" port fails, the method ends without printing and
            // without logging.
            if (!DocumentPrinter.CheckPrintDriver(printPort))
            {
                return;
            }
            var hdate = fisicalInvoice.InternalReference.Item1;
            var hno = fisicalInvoice.InternalReference.Item2;
            // Customer code '10000000' is excluded, and `SelectFirstValue` returns an empty string
            // when no row matches, so such sales carry an empty `customerCode` into the footer and
            // the email lookup.
            var customerCode = SelectFirstValue("SELECT CUSTOMER_CODE FROM SALE_H " + Environment.NewLine +
                                        "WHERE HDATE = @hdate AND HNO = @hno  " + Environment.NewLine +
                                        "AND NOT (CUSTOMER_CODE = '10000000')",
                                        new Dictionary<string, string> { { "@hdate", hdate }, { "@hno", hno } });
            string coloumName = string.Empty;
            // A config value of "1" names the employee from `SERVER_EMPCODE`; any other value uses
            // `REG_EMPCODE`.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                coloumName = "SERVER_EMPCODE";
            }
            else
            {
                coloumName = "REG_EMPCODE";
            }
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            // `coloumName` is placed directly into the SQL text, which is acceptable only because
            // it is always one of the two literals chosen above.
            sb.AppendLine($"SELECT dbo.F_GETEMPNAME({coloumName}) AS EMPNAME ");
            sb.AppendLine(", dbo.F_GETEMPNAME(D.DEL_EMPCODE) AS DRIVER_NAME ");
            sb.AppendLine(", CHECK_LINK as CHECK_NO, OH.HDATE, OH.HNO ");
            sb.AppendLine(", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME,TAB_CODE ");
            // `SUBTOTAL` is computed in SQL as `AMT` minus `DC_AMT`; for example, 100 minus 15
            // gives 85.
            sb.AppendLine(", (OH.AMT-OH.DC_AMT) as SUBTOTAL, TAX, TAX1, TAX2, TAX3, DEL_CHARGE_TAX, SURCHARGE_TAX,TABLE_CHARGE_TAX , (TAMT) as TOTALDUE,SDC.BAS_DC,SDC.DC_AMT, OH.BUSI_TYPE ");
            sb.AppendLine(", OH.SURCHARGE, OH.DEL_CHARGE, OH.TIP_AMT, OH.REG_DATE,OH.Coupon, OH.CAR_NUMBER, OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE, OH.TABLE_CHARGE_DC");
            sb.AppendLine(", OH.SPROVIDER_CODE, OH.PAID, OH.PAYCARD, OH.TicketNumber, OH.SP_RefNo, C.CollectDate, OH.CheckOutTime, OH.NOTE, CONVERT(int,OH.PERSON) PERSON, OH.FIRST_DATE");
            // `IsDelivery` is '1' whenever a matching `SALE_DEL` row exists.
            sb.AppendLine(", CASE WHEN D.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
            sb.AppendLine("FROM SALE_H OH ");
            sb.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON SDC.HDATE = OH.HDATE AND SDC.HNO = OH.HNO AND SDC.SALE_DID = '0' ");
            sb.AppendLine("LEFT JOIN SALE_DEL D ON D.HDATE=OH.HDATE AND D.HNO=OH.HNO");
            sb.AppendLine("LEFT JOIN SALE_CATERING C ON C.HDATE=OH.HDATE AND C.HNO=OH.HNO");
            // Only the first header row is read below, so any extra joined rows are ignored.
            sb.AppendLine($"WHERE OH.HDATE = @hdate AND OH.HNO = @hno");
            sb.AppendLine("");
            // The batch returns three result sets in order: header, vouchers and tax summary. The
            // table renaming below depends on that order.
            sb.AppendLine($@"SELECT VoucherAmt,RefNo FROM SALE_VOUCHER WHERE HDATE=@hdate AND HNO=@hno");
            sb.AppendLine($@"SELECT * FROM SALE_H_TAXES WHERE HDATE=@hdate AND HNO=@hno");
            SqlCommand printcmd = new SqlCommand();
            printcmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = hdate;
            printcmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = hno;
            printcmd.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = customerCode;
            printcmd.CommandText = sb.ToString();
            // A nonzero result from `DBSelect` is treated as failure, and the method logs and
            // returns before anything is printed.
            if (clsDBProcess.DBSelect(printcmd, ds) != 0)
            {
               clsUtil.writeerrlog("Error");
                return;
            }
            // Later code indexes `Rows[0]` with no `try`/`catch`, so an empty header table throws
            // to the caller.
            ds.Tables[0].TableName = "HeaderTbl";
            ds.Tables[1].TableName = "VoucherTbl";
            ds.Tables[2].TableName = "TaxSummaryTbl";

            // PRINTING STUFF
            List<string[]> content = new List<string[]>();
            var DocPrint = new DocumentPrinter(string.Format("{0}", printPort), clsPOSPrint.PRINTTYPE.SERIAL, new_Name: "R00");
            ReceiptBuilder<DocumentPrinter> builder = new ReceiptBuilder<DocumentPrinter>(content);

            var busiType = ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
            // The fourth argument is true only for business type "R"; the payment slip passes its
            // delivery flag in this position instead.
            var tableName = GetTableName(busiType, ds.Tables[0].Rows[0]["TABLENAME"].ToString(),
                PrintTo.PRINTER, busiType == "R", ds.Tables[0].Rows[0]["TAB_CODE"].ToString());

            // Tax rows are converted once here and passed to the footer together with the general
            // tax settings.
            var taxValues = TaxValues.FromDataTableToTaxValues(ds.Tables["TaxSummaryTbl"]);
            var taxInfo = Helper.Util.GetTaxInfo(true);


            builder.AddHeader();
            builder.AddEmptyLine(1);
            PrintTableAndServerAndPOSID(content, tableName, null,
                ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), null, PrintTo.PRINTER);
            // The font command must come before the serialized invoice so that the invoice block
            // prints in that font.
            content.Add(DocumentPrinter.GetContent("FONT", "FJIJ", ""));
            content.Add(DocumentPrinter.GetContentSeriallized("FIJI_INVOICE", fisicalInvoice));
            builder.AddEmptyLine(1);

            // `CHECK_NO` is split into its first 8 characters and the remainder. For example,
            // "1234567801" becomes "12345678" and "01". A value shorter than 8 characters makes
            // `Substring` throw.
            PrintReceiptFooter(content, ds.Tables[1], customerCode,
                ds.Tables[0].Rows[0]["NOTE"]?.ToString(),ds.Tables[0].Rows[0]["TicketNumber"].ToString(), ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(0, 8),
                ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(8), hdate, hno, _pay,
                _enmPrintType, busiType, ds.Tables[0].Rows[0]["TAB_CODE"].ToString(), ds.Tables[0].Rows[0]["FIRST_DATE"].ToString(),
                ds.Tables[0].Rows[0]["CheckOutTime"].ToString(), false, ds.Tables[0].Rows[0]["CHECK_NO"].ToString(),
                ds.Tables[0].Rows[0]["REG_DATE"].ToString(), isReprint, posID, true,
                ds.Tables[0].Columns.Contains("CombinedItems") && clsUtil.str2int32(ds.Tables[0].Rows[0]["CombinedItems"]) > 0, ds.Tables[0].Rows[0]["TOTALDUE"].ToString(),
                ds.Tables[0].Rows[0]["TAX"].ToString(), taxInfo, taxValues, null, false, null, ds.Tables[0].Rows[0]["DRIVER_NAME"].ToString());

            // The comparison is case-insensitive: "Email" and "EMAIL" both select the email path.
            if (clsConfig.GetValue("R00", 3).ToLower() == "email")
            {
                // The customer's mail address is looked up with `customerCode`, which may be
                // empty, in which case `SelectFirstValue` yields an empty address when no row
                // matches.
                var Email = SelectFirstValue("SELECT Mail FROM CUSTOMER WHERE CUSTOMER_CODE=@customer_code",
                    new Dictionary<string, string> { { "@customer_code", customerCode } });

                // `BillToEmail` receives the content together with a callback that prints the same
                // content, so the decision to print after emailing rests with `BillToEmail`.
                BillToEmail(content, hdate, hno, Email, "Final Bill",
                    () =>
                    {
                        DocPrint.PrintData(content, Convert.ToInt32(clsConfig.codevals("CF120", 3)));
                    });
            }
            else
            {
                // The second `PrintData` argument comes from CF120 position 3; `Convert.ToInt32`
                // throws if that value is not numeric.
                DocPrint.PrintData(content, Convert.ToInt32(clsConfig.codevals("CF120", 3)));
            }
        }
        /// <summary>
        /// Prints the final check as a payment slip on the "E00" port. Any exception is caught and
        /// written to the error log, so callers never see a failure.
        /// </summary>
        public void DirectPrint_BarcodeSlip(string hdate, string hno, string posID, PAYINFO _pay, bool chgPay, bool Customer, double remBalance, string vncode, string _type)
        {
            try
            {
                var printdrawer = clsUtil.str2int32(clsConfig.codevals("CF176", 1));
                // A CF176 value that converts to 0 disables the slip. A nonzero value is passed as
                // the second `PrintData` argument at the end.
                if (printdrawer == 0)
                {
                    return;
                }
                var printPort = clsConfig.GetPORT("E00", posID);
                // An empty port string and a failed driver check both end the method silently.
                if (string.IsNullOrWhiteSpace(printPort) || !DocumentPrinter.CheckPrintDriver(printPort))
                {
                    return;
                }
                List<string[]> content = new List<string[]>();
                ReceiptBuilder<DocumentPrinter> builder = new ReceiptBuilder<DocumentPrinter>(content);
                var taxInfo = Helper.Util.GetTaxInfo(true);
                string frmt = string.Empty;
                // `frmt` from format "110" is the numeric format used for every amount string
                // below.
                clsConfig.getformat("110", ref frmt);
                string coloumName = string.Empty;
                if (clsConfig.codevals("CF124", 7) == "1")
                {
                    coloumName = "SERVER_EMPCODE";
                }
                else
                {
                    coloumName = "REG_EMPCODE";
                }
                var orderKey = new Dictionary<string, string> { { "@hdate", hdate }, { "@hno", hno } };
                // The batch stores the chosen employee code in a variable and returns the name for
                // it; this name is used only when CF124 position 7 is "1".
                var server = SelectFirstValue("DECLARE @SERVER CHAR(6) " + Environment.NewLine +
                                     $"SELECT @SERVER = (select {coloumName} FROM SALE_H " + Environment.NewLine +
                                     "WHERE HDATE = @hdate AND HNO = @hno)  " + Environment.NewLine + "SELECT dbo.F_GETEMPNAME(@SERVER) ", orderKey);
                var custNo = SelectFirstValue("SELECT CUSTOMER_CODE FROM SALE_H " + Environment.NewLine +
                                              "WHERE HDATE = @hdate AND HNO = @hno  " + Environment.NewLine +
                                              "AND NOT (CUSTOMER_CODE = '10000000')", orderKey);
                // Unlike the bill, this method takes its header, item and tax tables from
                // `GetFinalCheckDataSet`, using the same employee column choice.
                var checkSet = GetFinalCheckDataSet(hdate, hno, custNo, coloumName, PrintTypeEnum.FINAL);
                var dr = checkSet.Tables[0].Rows[0];
                var checkNo = dr["CHECK_NO"].ToString().Substring(0, 8);
                var linkNo = dr["CHECK_NO"].ToString().Substring(8);
                var busiType = dr["BUSI_TYPE"].ToString();
                var tableName = dr["TABLENAME"].ToString();
                // Delivery is true when `IsDelivery` converts to a positive number, as with the
                // '1' the bill query produces.
                var isDelivery = clsUtil.str2int32(dr["IsDelivery"]) > 0;
                // `PrintTo.KDS` is passed here, and in the later helpers, instead of
                // `PrintTo.PRINTER`.
                var enTableName = GetTableName(busiType, tableName, PrintTo.KDS, isDelivery, dr["TAB_CODE"].ToString());

                var tips = clsUtil.str2float(dr["TIP_AMT"].ToString(), false).ToString(frmt);
                var totalDue = clsUtil.str2float(dr["TOTALDUE"].ToString(), false).ToString(frmt);
                var subTotal = clsUtil.str2float(dr["SUBTOTAL"].ToString(), false).ToString(frmt);
                var suCharge = clsUtil.str2float(dr["SURCHARGE"].ToString(), false).ToString(frmt);
                var delCharge = clsUtil.str2float(dr["DEL_CHARGE"].ToString(), false).ToString(frmt);

                var busiNo = dr["BUSI_TYPE"].ToString();
                double dcval = 0;
                double allval = 0;
                string _dcname = string.Empty;
                string sporidercode = dr["SPROVIDER_CODE"].ToString();
                // `SUB_TOTAL` is a separate column from `SUBTOTAL`, and both are handed to
                // `PrintCharges`.
                var sub_total = clsUtil.str2float(dr["SUB_TOTAL"].ToString(), false).ToString(frmt);

                // Each row sorts its discount: `BAS_DC` "DC000" fills `dcval`, and any other code
                // fills `allval` and `_dcname`. With several rows, the last one wins. For example,
                // rows (DC000, 5) and (DC010, 3) give `dcval` 5, `allval` 3 and `_dcname` "DC010".
                foreach (DataRow item in checkSet.Tables[0].Rows)
                {
                    if (item["BAS_DC"].ToString() == "DC000")
                    {
                        dcval = clsUtil.str2float(item["DC_AMT"].ToString(), false);
                    }
                    else
                    {
                        allval = clsUtil.str2float(item["DC_AMT"].ToString(), false);
                        _dcname = item["BAS_DC"].ToString();
                    }
                }

                List<TaxValues> taxValues = TaxValues.FromDataTableToTaxValues(checkSet.Tables["TaxSummaryTbl"]);
                // A `DBNull` cell gives an empty string through `ToString`, so these values are
                // empty rather than null when the column holds no data.
                var tableChargeVal = checkSet.Tables[0].Rows[0]["TABLE_CHARGE"]?.ToString();
                var oldTableChargeVal = checkSet.Tables[0].Rows[0]["OLD_TABLE_CHARGE"]?.ToString();
                var tableChargeDcVal = checkSet.Tables[0].Rows[0]["TABLE_CHARGE_DC"]?.ToString();
                var roundOffVal = checkSet.Tables[0].Rows[0]["ROUND_OFF"]?.ToString();
                // Paid is true only for the exact string "1".
                var isPaid = checkSet.Tables[0].Rows[0]["PAID"]?.ToString() == "1";
                // `hasDc` is true when any `SALE_DC` row exists for the sale, whatever the rows in
                // `checkSet` contain.
                var hasDc = SelectFirstValue("SELECT TOP 1 1 FROM SALE_DC WHERE HDATE = @hdate AND HNO = @hno", orderKey) == "1";
                TryWriteDemoString(content, posID);
                PrintLineInTwoLanguages(content, clsConfig.getprintmsg("7754"), null, 3, Alignment.Middle);
                builder.AddRichString($"{clsConfig.getprintmsg("7768")} {MaskCheckNo(hdate, hno, checkNo, linkNo)}", null, 3, Alignment.Middle);
                builder.AddEmptyLine(1);
                var coloumnDataValue = "";
                // The same CF124 flag decides the name source: the separately queried server name,
                // or the `EMPNAME` column from the check data.
                if (clsConfig.codevals("CF124", 7) == "1")
                {
                    coloumnDataValue = server;
                }
                else
                {
                    coloumnDataValue = dr["EMPNAME"].ToString();
                }
                PrintTableAndServerAndPOSID(content, enTableName, coloumnDataValue, busiType, posID, PrintTo.KDS);
                content.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                var isTableHasGuest = TryPrintGuests(content, busiType, new Tuple<string, string>(hdate, hno), PrintTo.KDS);
                // A separator line is added only when guests were actually printed; the catering
                // collect date below follows the same rule.
                if (isTableHasGuest)
                {
                    builder.AddLine();
                }
                var isCateringPickUp = TryPrintCateringCollectDate(content, busiType, dr["CollectDate"]?.ToString(), isDelivery);
                if (isCateringPickUp)
                {
                    builder.AddLine();
                }
                content.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                // Items are printed between two LINE1 separators so that the item block is set
                // apart from the charge lines.
                Item_Print(checkSet, content, PrintTypeEnum.FINAL, "E", PrintTo.KDS, hdate + hno, taxInfo);
                content.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                PrintCharges(content, frmt, dcval, allval, _dcname, checkSet, subTotal, suCharge, busiNo, isDelivery,
                    delCharge, tips, taxInfo, taxValues, PrintTypeEnum.FINAL, _pay, totalDue, sub_total, tableChargeVal,
                    oldTableChargeVal, tableChargeDcVal, roundOffVal, PrintTo.KDS,hasDc);
                content.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Payments are printed after the charges, so the slip reads in the order items,
                // charges, then payments.
                PrintPayments(hdate, hno, checkSet, content, _pay, frmt, PrintTypeEnum.FINAL, tips, totalDue, Customer,
                    vncode, remBalance, custNo, enTableName, chgPay, _type, out bool _notValid, sporidercode,
                    subTotal, taxInfo, taxValues, isPaid);
                // The footer shows the current time and the POS id from `clsUtil.getposid()`, not
                // the `posID` argument.
                content.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                    Str2Content(DateTime.Now.ToString(),
                        clsConfig.getprintmsg("6928") + " : " + clsUtil.getposid())));
                // The printer object is created only after all content is built, so an exception
                // during building leaves nothing printed.
                var DocPrint = new DocumentPrinter(string.Format("{0}",printPort), clsPOSPrint.PRINTTYPE.SERIAL,new_Name:"E00");
                DocPrint.PrintData(content, printdrawer);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
            }
        }

        /// <summary>
        /// Runs a parameterized query and returns the first column of the first row as a string. A
        /// null parameter value is sent as `DBNull`. A failed select, a missing table or no rows
        /// all give an empty string, and a `DBNull` cell also converts to an empty string.
        /// </summary>
        private static string SelectFirstValue(string query, IDictionary<string, string> parameters)
        {
            SqlCommand cmd = new SqlCommand();
            foreach (var parameter in parameters)
            {
                cmd.Parameters.AddWithValue(parameter.Key, (object)parameter.Value ?? DBNull.Value);
            }
            cmd.CommandText = query;
            DataSet result = new DataSet();
            if (clsDBProcess.DBSelect(cmd, result) != 0 || result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return string.Empty;
            }
            return result.Tables[0].Rows[0][0]?.ToString() ?? string.Empty;
        }
    }
}
