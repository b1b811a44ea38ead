/*
 * Builds and outputs the final or provisional bill for one sale, identified by its sale date and
 * check number. When dot-matrix printing is configured and the bill is not for WhatsApp, it hands
 * the print job to a dot-matrix printer and returns early. Otherwise it loads the check's data set
 * and fills a list of print instructions in order: header, title, check number, tax IDs, card
 * details, table and server, items, discounts, charges, payments and footer. The `receiptType`
 * argument decides whether that list is returned as a bitmap, returned as the list itself,
 * emailed, or sent to the receipt printer.
 */
using ZENMETOR.Util;
using Models.Enum;
using Newtonsoft.Json.Linq;
using PayPlus;
using DorteRel.Helper;
using PrintXP.POSPrinter;
using NorsaBex.Helper;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using MoreLinq;
using Models;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns a bitmap or the instruction list only for the Bitmap and Object receipt types.
        /// The Printing type and the dot-matrix path return null, as do a missing dot-matrix
        /// capability and a run where the print loop never executes. An unparsable dot-matrix port
        /// returns whatever MakeOrderBill2 produces.
        /// </summary>
        public Object Direct_MakeFinalCheck(string _hdate, string _hno, string _type, PAYINFO _pay, bool Reprint, PrintTypeEnum _enmPrintType, bool chgPay, bool Customer, double remBalance, string vncode, int cnt, string posID = null, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Printing, int? customWidth = null, bool whatsApp = false)
        {
            try
            {
                var FormatDecimal = "";
                // Fills FormatDecimal by reference. Every amount on the receipt is later rendered
                // with this format string.
                clsConfig.getformat("110", ref FormatDecimal); // get decimalStyle
                var serverCol = "";
                // Flag 7 of CF124 picks which employee column of SALE_H names the server. The same
                // flag is checked again further down to choose where the printed server name comes
                // from.
                if (clsConfig.codevals("CF124", 7) == "1")
                {
                    serverCol = "SERVER_EMPCODE";
                }
                else
                {
                    serverCol = "REG_EMPCODE";
                }

                // Customer code 10000000 is excluded in the WHERE clause, so a sale booked to that
                // code returns no row here.
                var customerCode = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM SALE_H " + Environment.NewLine +
                                                                 "WHERE HDATE = '" + EscapeSqlValue(_hdate) + "' AND HNO = '" + EscapeSqlValue(_hno) + "'  " + Environment.NewLine +
                                                                 "AND NOT (CUSTOMER_CODE = '10000000')", true);

                // The dot-matrix path is skipped for WhatsApp output, so such bills always go
                // through the receipt-building loop below.
                if (Helper.Util.GetPrintMode() == PrintModeEnum.DotMatrixPrinting && !whatsApp)
                {
                    var act = ActiviationHelper.GetInfo();
                    if (!act.KeyCapabilities.CanPrintInDotMatrix) return null;
                    // CF172 position 5 holds the dot-matrix port. If it is not an integer, the
                    // method does not print and instead returns the MakeOrderBill2 result built
                    // from the same data set as the normal path.
                    if (!int.TryParse(clsConfig.codevals("CF172", 5), out var port))
                    {
                        var ds = GetFinalCheckDataSet(_hdate, _hno, customerCode, serverCol, _enmPrintType);
                        return MakeOrderBill2(ds, _hdate, _hno, true);
                    }


                    Helper.Util.GetTaxInfo(true);
                    // The entries added below are SQL column expressions, joins and column names
                    // keyed by name, passed to DotMatrixPrint together with the common matrix
                    // parameters.
                    var parametersDictionary = Initializer.clsOrdCommon.GetMatrixCommonParams(PrintTypeEnum.SimporaryInvoice, PrintTo.POS, _hdate, _hno);

                    parametersDictionary.Add("CustomerCode", customerCode);
                    parametersDictionary.Add("Hdate", _hdate);
                    parametersDictionary.Add("Hno", _hno);
                    parametersDictionary.Add("SNO", "OD.SNO");
                    parametersDictionary.Add("tableName", "SALE");
                    parametersDictionary.Add("saleDateCol", "HDATE");
                    parametersDictionary.Add("checkNoCol", "HNO");
                    parametersDictionary.Add("checkNoSelect", "RIGHT(CHECK_LINK, 5)");

                    parametersDictionary.Add("discountRateSelect", "DC.BAS_DC");
                    parametersDictionary.Add("discountSelect", "OH.DC_AMT");
                    parametersDictionary.Add("leftJoinDC", "LEFT JOIN SALE_DC DC ON DC.HDATE=OH.HDATE AND DC.HNO=OH.HNO AND DC.SALE_DID=0");
                    parametersDictionary.Add("leftJoinTax", "LEFT JOIN SALE_H_TAXES T ON T.HDATE=OH.HDATE AND T.HNO=OH.HNO");
                    var subTotalSelect = new StringBuilder();
                    // When GrossSalesTaxIncluded is null, a snapshot flag of '0' yields
                    // AMT-DC_AMT, and any other value yields AMT+TAX-DC_AMT. For example AMT 100,
                    // TAX 15, DC_AMT 10 gives 90 or 105.
                    subTotalSelect.AppendLine("CASE WHEN OH.GrossSalesTaxIncluded IS NULL");
                    subTotalSelect.AppendLine("THEN CASE WHEN T.SnapshotIsIncluded = '0' THEN (OH.AMT-OH.DC_AMT) ELSE (OH.AMT+OH.TAX-OH.DC_AMT) END");
                    subTotalSelect.AppendLine("ELSE OH.GrossSalesTaxIncluded END");
                    parametersDictionary.Add("subTotalSelect", subTotalSelect.ToString());
                    parametersDictionary.Add("taxSelect", "OH.TAX");
                    parametersDictionary.Add("totalSelect", "OH.TAMT");
                    parametersDictionary.Add("SaleDate", _hdate);
                    parametersDictionary.Add("CheckNo", _hno);
                    // Both branches subtract the summed modifier prices from SPRICE plus the line
                    // discount. For example SPRICE 20, DC_AMT 0 and modifiers totalling 5 give 15.
                    parametersDictionary.Add("PriceSelect", "CASE WHEN (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE = 0 OR (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE < 0 THEN (OD.SPRICE+ISNULL(OD.DC_AMT,0) - ISNULL(SUM(OM.MPRICE),0)) ELSE (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END");
                    parametersDictionary.Add("RegDateCol", "REG_DATE");
                    parametersDictionary.Add("netAmountSelect", "OH.TAMT-OH.TAX");
                    parametersDictionary.Add("MPriceCol", "ISNULL(SUM(OM.MPRICE) * OD.QTY,0)");
                    parametersDictionary.Add("GroupingCols", "GROUP BY IT.WEIGHTCHK, OD.QTY, MS.[NAME], IT.NAME1, IT.NAME2, OD.SPRICE, OD.DC_AMT, OD.PRICE, OD.LNO, BD.[NAME], BD.FILED1, BD.FILED2, OD.SNO, OD.SEAT_NO, OD.REG_DATE, OD.IsEntertainer, UN.[NAME], MD.NAME, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE, OM.MODIFIER_ENTITY_UNAME, MODE.[NAME], OM.MPRICE");

                    var dotMatrixPrint = new PrintXP.DotMatrix.DotMatrixPrint(clsDBProcess.username, clsDBProcess.password, clsDBProcess.dpIP, clsDBProcess.dbName);
                    // The port is read from CF172 again here; the TryParse above has already
                    // confirmed it is numeric.
                    dotMatrixPrint.PrintDocument((int)DotMatrixPrinterType.Epson, clsUtil.str2int32(clsConfig.codevals("CF172", 5)), parametersDictionary);
                    return null;


                }


                // Looks up the employee code in the column chosen by serverCol and turns it into a
                // name with F_GETEMPNAME. The result is used only when flag 7 of CF124 is "1".
                var serverEmp = clsDBProcess.DBSelect(
                    "DECLARE @SERVER CHAR(6) " + Environment.NewLine +
                    "SELECT @SERVER = (select " + serverCol + " FROM SALE_H " + Environment.NewLine +
                    "WHERE HDATE = '" + EscapeSqlValue(_hdate) + "' AND HNO = '" + EscapeSqlValue(_hno) + "')  " + Environment.NewLine +
                    "SELECT dbo.F_GETEMPNAME(@SERVER) "
                    , true);

                // CF120 position 3 sets the loop count and defaults to 1 when empty. A non-numeric
                // value makes Convert.ToInt32 throw, which the catch below logs and rethrows.
                var n = string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? 1 : Convert.ToInt32(clsConfig.codevals("CF120", 3));

                // The count is forced up to 1 only when _type is empty. With a non-empty _type and
                // a count of 0, the loop is skipped and the method falls through to the final
                // return null.
                if (_type == "" && n == 0)
                {
                    n = 1;
                }

                for (var i = 0; i < n; i++)
                {
                    // The data set is reloaded inside the loop and disposed at its end, so each
                    // pass works on fresh data.
                    var ds = GetFinalCheckDataSet(_hdate, _hno, customerCode, serverCol, _enmPrintType);

                    var dcAmt = 0.0;
                    var remDcAmt = 0.0;
                    var dcB = string.Empty;
                    // The row whose BAS_DC is DC000 supplies dcAmt. Every other row overwrites
                    // remDcAmt and dcB, so the last non-DC000 row is the one passed to
                    // PrintCharges.
                    foreach (DataRow iRow in ds.Tables[0].Rows)
                    {
                        if (iRow["BAS_DC"].ToString() == "DC000") dcAmt = clsUtil.str2float(iRow["DC_AMT"].ToString());
                        else
                        {
                            remDcAmt = clsUtil.str2float(iRow["DC_AMT"].ToString());
                            dcB = iRow["BAS_DC"].ToString();
                        }
                    }

                    var sProviderCode = ds.Tables[0].Rows[0]["SPROVIDER_CODE"] == null ? null : ds.Tables[0].Rows[0]["SPROVIDER_CODE"].ToString();
                    // These values are parsed to numbers and re-rendered with FormatDecimal, so
                    // they reach the print helpers as formatted strings rather than numbers.
                    var totalDue = clsUtil.str2float(ds.Tables[0].Rows[0]["TOTALDUE"].ToString()).ToString(FormatDecimal);
                    var subTotal = clsUtil.str2float(ds.Tables[0].Rows[0]["SUBTOTAL"].ToString()).ToString(FormatDecimal);
                    var surCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["SURCHARGE"].ToString()).ToString(FormatDecimal);
                    var delCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["DEL_CHARGE"].ToString()).ToString(FormatDecimal);
                    var tip_Amt = clsUtil.str2float(ds.Tables[0].Rows[0]["TIP_AMT"].ToString()).ToString(FormatDecimal);
                    var serverName = ds.Tables[0].Rows[0]["EMPNAME"].ToString();
                    var carNo = ds.Tables[0].Rows[0]["CAR_NUMBER"].ToString();
                    var ticketNum = ds.Tables[0].Rows[0]["TicketNumber"].ToString();
                    var da = Helper.Util.GetTaxInfo(true);
                    var _subTotle = clsUtil.str2float(ds.Tables[0].Rows[0]["SUB_TOTAL"].ToString()).ToString(FormatDecimal);
                    var checkNoFull = ds.Tables[0].Rows[0]["CHECK_NO"].ToString();
                    // CHECK_NO is split into its first 8 characters and the rest, e.g. 12345678AB
                    // gives 12345678 and AB. A value shorter than 8 characters makes Substring
                    // throw.
                    var checkNo = checkNoFull.Substring(0, 8);
                    var strSNO = checkNoFull.Substring(8);
                    var taxValues = TaxValues.FromDataTableToTaxValues(ds.Tables["TaxSummaryTbl"]);
                    var IsDelivery = clsUtil.str2int32(ds.Tables[0].Rows[0]["IsDelivery"]) > 0;
                    var busiType = ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
                    var tableCharge = ds.Tables[0].Rows[0]["TABLE_CHARGE"] == null ? null : ds.Tables[0].Rows[0]["TABLE_CHARGE"].ToString();
                    var oldTableCharge = ds.Tables[0].Rows[0]["OLD_TABLE_CHARGE"] == null ? null : ds.Tables[0].Rows[0]["OLD_TABLE_CHARGE"].ToString();
                    var tableChargeDc = ds.Tables[0].Rows[0]["TABLE_CHARGE_DC"] == null ? null : ds.Tables[0].Rows[0]["TABLE_CHARGE_DC"].ToString();
                    var roundedOff = clsUtil.str2float(ds.Tables[0].Rows[0]["ROUND_OFF"] == null ? null : ds.Tables[0].Rows[0]["ROUND_OFF"].ToString()).ToString(FormatDecimal);
                    var isPaid = ds.Tables[0].Rows[0]["PAID"] == null ? false : ds.Tables[0].Rows[0]["PAID"].ToString() == "1";
                    // The flag is true only when at least one SALE_DC row exists for this sale,
                    // i.e. when the query returns "1".
                    var hasDiscount = clsDBProcess.DBSelect("SELECT TOP 1 1 FROM SALE_DC WHERE HDATE = '" + EscapeSqlValue(_hdate) + "' AND HNO = '" + EscapeSqlValue(_hno) + "'", true) == "1";
                    var vatRefNo = ds.Tables[0].Rows[0]["TAX"].ToString();

                    var res = new List<string[]>();
                    res.Clear();
                    // The builder is created over res. Its Add calls are interleaved with direct
                    // res.Add calls, and the order of these calls fixes the printed line order.
                    var rePrint = new ReceiptBuilder<DocumentPrinter>(res);


                    rePrint.AddHeader();
                    rePrint.AddEmptyLine();
                    // strappdate is read by position as year(4), month, day, hour, minute and
                    // second (2 each), so it must hold at least 14 characters. The date is printed
                    // month first.
                    if (_pay.vncode == "VN106" && !string.IsNullOrEmpty(_pay.strappdate)) //print from and to
                    {
                        var strDate = _pay.strappdate;
                        var yy = strDate.Substring(0, 4);
                        var mm = strDate.Substring(4, 2);
                        var dd = strDate.Substring(6, 2);
                        var HH = strDate.Substring(8, 2);
                        var MM = strDate.Substring(10, 2);
                        var ss = strDate.Substring(12, 2);
                        res.Add(DocumentPrinter.GetContent("STR", "", ""));
                        if (_enmPrintType == PrintTypeEnum.FinalInvoice)
                        {
                            res.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6259") + " : " + mm + " /" + dd + "/" + yy + " " + HH + ":" + MM + ":" + ss));
                        }
                        else
                        {
                            res.Add(DocumentPrinter.GetContent("STR", "", mm + "/" + dd + "/" + yy + " " + HH + ":" + MM + ":" + ss));
                        }
                        res.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6255") + " : " + _pay.MerchantID, clsConfig.getprintmsg("6260") + " : " + _pay.TerminalID)));
                    }

                    TryWriteDemoString(res, posID);
                    // The title depends on the print type; any type not listed here prints no
                    // title line. An enabled MRA invoice uses message 8370 in a larger size in
                    // place of the customer-copy label.
                    switch (_enmPrintType)
                    {
                        case PrintTypeEnum.SimporaryInvoice: PrintLineInTwoLanguages(res, ProvideInvoiceTitle(), null, 3, Alignment.Middle); break; // فـاتـورة مبدئيـة // INVOICE (No Valid)
                        case PrintTypeEnum.EstimateBill: PrintLineInTwoLanguages(res, clsConfig.getprintmsg("6047"), null, 3, Alignment.Middle); break; // فاتورة شكلية
                        case PrintTypeEnum.RevocationInvoice: // Revocation
                            if (_pay.vncode == "VN103")
                            {
                                PrintLineInTwoLanguages(res, ProvideCreditNoteTitle(), null, 3, Alignment.Middle); // اشعار دائن //CREDIT NOTE
                            }
                            else
                            {
                                PrintLineInTwoLanguages(res, ProvideCreditNoteTitle(), null, 3, Alignment.Middle); // اشعار دائن //CREDIT NOTE
                            }
                            break;

                        case PrintTypeEnum.FinalInvoice: // FinalInvoice
                            if (Helper.Util.IsMRAInvoiceEnabled())
                                PrintLineInTwoLanguages(res, clsConfig.getprintmsg("8370"), null, 5, Alignment.Middle);
                            else
                                PrintLineInTwoLanguages(res, clsConfig.getprintmsg("1443"), alignment: Alignment.Left);//نسخة الزبون
                            break;
                    }

                    if (Reprint) // Reprint
                    {
                        res.Add(DocumentPrinter.GetContent("STR", "", ""));
                        PrintLineInTwoLanguages(res, clsConfig.getprintmsg("5309"), null, 3, Alignment.Middle); // إعادة طباعة //DUPLICATE
                    }

                    // The masked check number is printed bold and centred, except for VN105 and
                    // VN103 payments or when CF120 position 19 is "1".
                    if (_pay.vncode != "VN105" && _pay.vncode != "VN103" && clsConfig.codevals("CF120", 19) != "1")
                    {
                        res.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                        res.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                        res.Add(DocumentPrinter.GetContent("STR", "", MaskCheckNo(_hdate, _hno, checkNo, strSNO, false)));
                    }

                    res.Add(DocumentPrinter.GetContent("STR", "", ""));

                    //print Tax Id
                    if (WriteTaxIDs(res, da))
                        rePrint.AddEmptyLine();


                    // Because && binds tighter than ||, this reads as (VN105 with a date) or
                    // (VN103 with a date). Unlike the VN106 block above, it prints the current
                    // time rather than the parsed date parts.
                    if (_pay.vncode == "VN105" && !string.IsNullOrEmpty(_pay.strappdate) || _pay.vncode == "VN103" && !string.IsNullOrEmpty(_pay.strappdate)) //print from and to
                    {
                        var strDate = _pay.strappdate;
                        var yy = strDate.Substring(0, 4);
                        var mm = strDate.Substring(4, 2);
                        var dd = strDate.Substring(6, 2);
                        var HH = strDate.Substring(8, 2);
                        var MM = strDate.Substring(10, 2);
                        var ss = strDate.Substring(12, 2);
                        res.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        res.Add(DocumentPrinter.GetContent("STR", "", ""));
                        res.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6255") + " : " + _pay.MerchantID));       //Merchant ID
                        res.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                        // The POS ID text is added only when CF159 position 7 is "1"; otherwise
                        // the right side of the line is empty.
                        var posIdText = clsConfig.codevals("CF159", 7) == "1" ? clsConfig.getprintmsg("6928") + " : " + posID : string.Empty;
                        res.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(DateTime.Now.ToString(), posIdText)));

                        if (_pay.vncode == "VN105")
                        {
                            res.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("6261") + " : " + _pay.BatchNum,//No
                                        clsConfig.getprintmsg("6257") + " #: " + _pay.InvoiceNum)));
                        }
                        if (_pay.vncode == "VN103")
                        {
                            res.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("6225") + " : " + _pay.strTroutID,
                                    clsConfig.getprintmsg("6257") + " #: " + _pay.InvoiceNum)));
                        }
                    }


                    if (!string.IsNullOrWhiteSpace(carNo))
                    {
                        res.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                        res.Add(DocumentPrinter.GetContent("STR", "STR", clsConfig.getprintmsg("6585") + " : " + carNo));    //Car Number
                    }

                    res.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    var tableName = GetTableName(busiType, ds.Tables[0].Rows[0]["TABLENAME"].ToString(), PrintTo.POS, IsDelivery, ds.Tables[0].Rows[0]["TAB_CODE"].ToString());

                    // The same CF124 flag that chose serverCol decides here whether the name comes
                    // from the separate lookup or from the data set's EMPNAME.
                    var servName = "";
                    if (clsConfig.codevals("CF124", 7) == "1")
                    {
                        servName = serverEmp;
                    }
                    else
                    {
                        servName = ds.Tables[0].Rows[0]["EMPNAME"].ToString();
                    }
                    PrintTableAndServerAndPOSID(res, tableName, servName, busiType, posID, PrintTo.POS);

                    // For MRA invoices, the raw value of the server column is printed, followed by
                    // the counter. The counter line is left blank when Counter is empty.
                    if (Helper.Util.IsMRAInvoiceEnabled())
                    {
                        var rightText = !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["Counter"]?.ToString()) ? clsConfig.getmsg("1350") + " : " + ds.Tables[0].Rows[0]["Counter"]?.ToString(): "";
                        rePrint.AddDoubleAlignmentRichString(clsConfig.getprintmsg("9117") + " : " + ds.Tables[0].Rows[0][serverCol]?.ToString(),  //ServerName
                                                             "", null, 3, null, null, "");
                        rePrint.AddDoubleAlignmentRichString(rightText, "", null, 3, null, null, "");
                    }

                    res.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    if (TryPrintGuests(res, busiType, new Tuple<string, string>(_hdate, _hno), PrintTo.Receipt))
                        rePrint.AddLine();

                    // The null-conditional passes null when CollectDate is null, and a separator
                    // line is added only when the helper reports that it printed something.
                    if (TryPrintCateringCollectDate(res, busiType, ds.Tables[0].Rows[0]["CollectDate"]?.ToString(), IsDelivery))
                        rePrint.AddLine();
                    res.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    // When CF124 position 6 is "1", the item lines are printed. Otherwise only the
                    // detailed-invoice heading is written, and no items appear.
                    if (clsConfig.codevals("CF124", 6) == "1")
                    {
                        Item_Print(ds, res, _enmPrintType, "R", PrintTo.Receipt, _hdate + _hno, da);
                        rePrint.AddEmptyLine();
                        res.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    }
                    else
                    {
                        res.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                        res.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                        PrintLineInTwoLanguages(res, clsConfig.getprintmsg("5386"), alignment: Alignment.Left); // بيان تفصيلي للفاتورة
                        res.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                        res.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    }

                    PrintDiscountInfo(ds, res, FormatDecimal, rePrint, PrintTo.Receipt);

                    // Receives the discount split computed in the loop above plus the formatted
                    // amounts. The charge lines therefore depend on which SALE_DC row came last.
                    PrintCharges(res, FormatDecimal, dcAmt, remDcAmt, dcB, ds, subTotal, surCharge, busiType, IsDelivery, delCharge, tip_Amt, da, taxValues, _enmPrintType, _pay, totalDue, _subTotle, tableCharge, oldTableCharge, tableChargeDc, roundedOff, PrintTo.POS, hasDiscount);
                    res.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                    // PrintPayments reports through partialPayment whether the check was partly
                    // paid, and the footer below consumes that value.
                    PrintPayments(_hdate, _hno, ds, res, _pay, FormatDecimal, _enmPrintType, tip_Amt, totalDue, Customer, vncode, remBalance, customerCode, tableName, chgPay, _type, out var partialPayment, sProviderCode, subTotal, da, taxValues, isPaid);


                    // The balance is the house account minus settlements, e.g. 250 and 100 give
                    // 150, rendered with FormatDecimal. The table must have at least one row, or
                    // Rows[0] throws.
                    var houseAccountBalance = clsUtil.str2float(ds.Tables["HouseAccounBalanceTbl"].Rows[0]["HOUSEACCOUNT"], false);
                    var settlment = clsUtil.str2float(ds.Tables["HouseAccounBalanceTbl"].Rows[0]["SETTLEMENT"], false);
                    var balance = clsUtil.str2float(houseAccountBalance - settlment, false).ToString(FormatDecimal);

                    var cancelReason = ds.Tables[0].Rows[0]["CancelReason"]?.ToString();
                    // The footer reads table 7 by position and several further tables by name, so
                    // the data set's table order and names must stay as GetFinalCheckDataSet
                    // returns them.
                    PrintReceiptFooter(res, ds.Tables[7], customerCode, ds.Tables[0].Rows[0]["NOTE"]?.ToString(),
                        ticketNum, ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(0, 8),
                        ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(8), _hdate, _hno, _pay,
                        _enmPrintType, ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString(),
                        ds.Tables[0].Rows[0]["TAB_CODE"].ToString(), ds.Tables[0].Rows[0]["FIRST_DATE"].ToString(),
                        ds.Tables[0].Rows[0]["CheckOutTime"].ToString(), partialPayment,
                        ds.Tables[0].Rows[0]["CHECK_NO"].ToString(), ds.Tables[0].Rows[0]["REG_DATE"].ToString(), Reprint, posID, Customer, clsUtil.str2int32(ds.Tables[0].Rows[0]["CombinedItems"]) > 0, totalDue
                        , vatRefNo, da, taxValues, ds.Tables["CustomerTbl"], IsDelivery, balance, ds.Tables[0].Rows[0]["DRIVER_NAME"].ToString(), cancelReason);

                    var qrCode = (object)null;
                    #region Print
                    // The printer port comes from the R00 setting for posID, or for the current
                    // POS when posID is null.
                    var DocPrint = new DocumentPrinter(POSPrinterPort: string.Format("{0}", clsConfig.GetPORT("R00", posID ?? clsUtil.getposid())),
                                            customPrintingEnum: PRINTHILL.clsPOSPrint.PRINTTYPE.HtmlConversion, new_Name: "R00");
                    // Bitmap and Object return the content without printing. The email branch and
                    // the driver branch run only for the Printing type.
                    if (receiptType == ReceiptTypeEnum.Bitmap)
                        qrCode = DocPrint.GetBitmap(res, customWidth);
                    else if (receiptType == ReceiptTypeEnum.Object)
                        qrCode = res;
                    else if (clsConfig.GetValue("R00", 3).ToLower() == "email")
                    {
                        // Email mode looks up the customer's address and passes a callback that
                        // prints the same content with the copy count cnt.
                        var email = clsDBProcess.DBSelect("SELECT Mail FROM CUSTOMER WHERE CUSTOMER_CODE='" + EscapeSqlValue(customerCode) + "'", true);
                        BillToEmail(res, _hdate, _hno, email, "Final Bill", () => {
                            DocPrint.PrintData(res, cnt);
                        });
                    }

                    else if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00", posID)))
                        DocPrint.PrintData(res, cnt);
                    // Both the printer and the data set are disposed before returning, including
                    // when the content list itself is handed back.
                    DocPrint.Dispose();
                    ds.Dispose();
                    #endregion Print
                    return qrCode;
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged and then rethrown with throw; which keeps the
                // original stack trace, so callers still see the failure.
                clsUtil.writeerrlog("[Receipt print error]" + ex.ToString());
                throw;
            }
            // Reached only when the loop runs zero times, for example when CF120 position 3 is 0
            // and _type is not empty.
            return null;
        }
    }
}
