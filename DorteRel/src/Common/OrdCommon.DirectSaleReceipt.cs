/*
 * Turns a closed order, identified by its date and number, into a printed or rendered receipt,
 * invoice or credit note, with three output paths. The path depends on settings field "CF172" 5:
 * if it is not an integer the order data set goes to MakeOrderBill2. If it is an integer and
 * kitchen printing is dot-matrix, a parameter dictionary is sent to the dot-matrix printer.
 * Otherwise the method builds a list of print commands in the exact order they should appear on
 * paper and then prints it or renders it as a bitmap on the R00 printer. That list is shared
 * state: direct adds and the ReceiptBuilder r both work over it. The local vncode, set by a scan
 * of the payment rows, decides which card-terminal sections are written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENMETOR.Util;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using PayPlus;
using System.Windows.Forms;
using ZENMETOR;
using PrintXP.POSPrinter;
using Models.Enum;
using Google.Apis.Auth.OAuth2;
using Models;
using NorsaBex.Helper;
using DorteRel.Helper;
using DorteRel;
using System.Runtime.CompilerServices;
using RestSharp;
using Newtonsoft.Json;
using System.Xml.Serialization;
using DorteRel;
using ZENMETOR;
using ZENMETOR;
using System.Transactions;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Hosting;
using System.Data;
using System.Data.SqlClient;
using ZENMETOR.Util;
using System.Net.Http;
using EInvoice;
using System.Data.SqlClient;
using System.Management;
using CredimaxECR;
using static ZENMETOR.Util.clsConfig;
using ZENMETOR.Util;
using System.Drawing;
using RegistrationHelpers;
using Models;
using Models.Enum;
using Deliverect;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL string
        /// literal; a null input comes back as null.
        /// </summary>
        /// <summary>
        /// Builds the sales receipt, invoice or credit note for the closed order identified by
        /// _hdate and _hno. Depending on configuration it returns the output of MakeOrderBill2,
        /// sends the document to a dot-matrix printer and returns null, or builds a line list for
        /// the R00 printer. With receiptType Image the result is a bitmap; otherwise the document
        /// is printed and null is returned.
        /// </summary>
        public object Direct_MakeSaleBill (String _hdate, string _hno, string _sno, PrintTypeEnum _enmPrintType, double remBalance, string vncode, POPs.TABLEINFO m_tinfo,PAYINFO _payinfo,ReceiptTypeEnum receiptType, string posID)
        {
            // Filled by reference from getformat("110") just below; every money value on the
            // receipt is turned into text with this format string.
            string Format = string.Empty;
            ArrayList m_arr = new ArrayList();

            // Taken once at the start, so the printed date (when "CF120" field 18 is empty or "0")
            // and the e-invoicing QR both carry the same moment.
            DateTime oDate = DateTime.Now;

            // Must run before any amount is formatted, since Format is empty until this call fills
            // it.
            ZENMETOR.Util.clsConfig.getformat("110", ref Format);


            // Both keys pass through EscapeSqlLiteral so a quote inside them cannot end the SQL
            // literal. Rows whose customer_code is '10000000' are filtered out. The result is
            // passed to GetFinalCheckDataSet and later drives the POINT lookups against the
            // customer table.
            string strCustomerCode = clsDBProcess.DBSelect("select customer_code from sale_h " + Environment.NewLine +
                                            "where hdate = '" + EscapeSqlLiteral(_hdate) + "' and hno = '" + EscapeSqlLiteral(_hno) + "'  " + Environment.NewLine +
                                                             "and not (customer_code = '10000000')", true);

            // Holds a column name, not a value, and is handed on to GetFinalCheckDataSet.
            var reprintServer = string.Empty;
            // Setting "CF124" field 7 equal to "1" selects SERVER_EMPCODE; any other value,
            // including empty, selects REG_EMPCODE.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                reprintServer = "SERVER_EMPCODE";
            }
            else
            {
                reprintServer = "REG_EMPCODE";
            }
            // Any value that does not parse as an integer, including an empty one, takes the
            // MakeOrderBill2 path with the caller's print type. For example "" goes there, while
            // "3" parses and falls through to the branches below. The parsed number is not read
            // again; the dot-matrix branch re-reads the same field with str2int32.
            if (!int.TryParse(clsConfig.codevals("CF172", 5), out int logo))
            {
                // This path keeps the caller's _enmPrintType, unlike the list-building path
                // further down.
                var dsFinalCheck = GetFinalCheckDataSet(_hdate, _hno, strCustomerCode, reprintServer, _enmPrintType);

                // Whatever MakeOrderBill2 returns is handed straight back to the caller.
                return (MakeOrderBill2(dsFinalCheck, _hdate, _hno, true));
            }
            else
            {
                // The print mode for the kitchen target decides between the dot-matrix printer and
                // the command list built below.
                if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Kitchen) == PrintModeEnum.DotMatrixPrinting)
                {

                    // Without the dot-matrix capability on the activation key, nothing is printed
                    // and null is returned.
                    if (!NorsaBex.Helper.ActiviationHelper.GetInfo().KeyCapabilities.CanPrintInDotMatrix)
                    {
                        return null;
                    }

                    // The common parameters come first; the three Add calls then put in keys the
                    // common set must not already hold, because Dictionary-style Add throws on a
                    // duplicate key.
                    var parameters = GetMatrixCommonParams(_enmPrintType, PrintTo.Kitchen, _hdate, _hno);
                    // Reads customerCode, a member outside this method, not the strCustomerCode
                    // local queried above.
                    parameters.Add("CustomerCode", customerCode);
                    parameters.Add("Hdate", _hdate);
                    parameters.Add("Hno", _hno);
                    // The SNO entry holds the literal text "OD.SNO", not the _sno argument.
                    parameters.Add("SNO", "OD.SNO");

                    // The document layout number is the same "CF172" field 5 value parsed above,
                    // now converted with str2int32; the connection values come from clsDBProcess.
                    new PrintXP.DotMatrix.DotMatrixPrint(clsDBProcess.username, clsDBProcess.password, clsDBProcess.dpIP, clsDBProcess.dbName)
                                                       .PrintDocument((int)PrintXP.POSPrinter.PrintXPModule.PrintForKitchens, ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF172", 5)), parameters);

                    // The dot-matrix path prints as a side effect and always returns null.
                    return null;
                }
                else
                {
                    // The data set is always requested as CreditNoteForKitchen here, whatever
                    // _enmPrintType is; _enmPrintType still decides the titles and whether the
                    // amounts below are negated.
                    var dsFinalCheck = GetFinalCheckDataSet(_hdate, _hno, strCustomerCode, reprintServer, PrintTypeEnum.CreditNoteForKitchen);

                    // Every header value is read from row 0 of table 0, so an order with no header
                    // row throws here before anything is printed.
                    var ticketNumber = dsFinalCheck.Tables[0].Rows[0]["TicketNumber"].ToString();
                    // Amounts are kept as formatted strings and parsed back with str2float
                    // wherever they are compared or added, so they follow Format's rounding.
                    // Example: 3.456 with two decimals becomes "3.46".
                    var dc_amt = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["DC_AMT"].ToString()).ToString(Format);

                    // The tax values stay numbers, so the credit-note block flips their sign by
                    // multiplying rather than by prefixing text.
                    var tax_1 = ZENMETOR.Util.clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TAX1"].ToString());
                    var tax_2 = ZENMETOR.Util.clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TAX2"].ToString());
                    var tax_3 = ZENMETOR.Util.clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TAX3"].ToString());
                    var del_charge_tax = ZENMETOR.Util.clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["DEL_CHARGE_TAX"].ToString());
                    var surcharge_tax = ZENMETOR.Util.clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["SURCHARGE_TAX"].ToString());
                    var table_charge_tax = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TABLE_CHARGE_TAX"].ToString());
                    var totaldue = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TOTALDUE"].ToString()).ToString(Format); ;
                    var round_off = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["ROUND_OFF"].ToString()).ToString(Format); ;
                    var subtotal = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["SUBTOTAL"].ToString()).ToString(Format);
                    var tip_amt = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["TIP_AMT"].ToString()).ToString(Format);
                    var del_charge = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["DEL_CHARGE"].ToString()).ToString(Format);
                    var surCharge = clsUtil.str2float(dsFinalCheck.Tables[0].Rows[0]["SURCHARGE"].ToString()).ToString(Format); ;
                    // Any IsDelivery value above zero counts as a delivery; zero, negatives and
                    // text that str2int32 maps to zero do not.
                    var isDelivery = (clsUtil.str2int32(dsFinalCheck.Tables[0].Rows[0]["IsDelivery"]) > 0);
                    var businessType = dsFinalCheck.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
                    // A database null in a DataRow comes back as DBNull, whose ToString is an
                    // empty string; the ?. only guards against a C# null.
                    var tableCharge = dsFinalCheck.Tables[0].Rows[0]["TABLE_CHARGE"]?.ToString();
                    var oldTableCharge = dsFinalCheck.Tables[0].Rows[0]["OLD_TABLE_CHARGE"]?.ToString();
                    var tableChargeDC = dsFinalCheck.Tables[0].Rows[0]["TABLE_CHARGE_DC"]?.ToString();
                    var tax = dsFinalCheck.Tables[0].Rows[0]["TAX"]?.ToString();
                    var taxInfo = DorteRel.Helper.Util.GetTaxInfo();
                    // Tax summary rows are converted once and reused by the surcharge/charge
                    // lines, the tax summary section and the e-invoicing QR.
                    var taxesList = global::Models.TaxValues.FromDataTableToTaxValues(dsFinalCheck.Tables["TaxSummaryTbl"]);

                    // For credit notes every shown total is made negative. Strings get a "-"
                    // prefix unless they already start with one: "12.50" becomes "-12.50", "-3.00"
                    // stays, and "0.00" becomes "-0.00". Numbers are multiplied by -1 only when
                    // positive. Round-off and table charge are left as read.
                    if (_enmPrintType == PrintTypeEnum.CreditNoteForKitchen)
                    {
                        if (!dc_amt.StartsWith("-")) dc_amt = $"-{dc_amt}";
                        if (tax_1 > 0) tax_1 *= -1;
                        if (tax_2 > 0) tax_2 *= -1;
                        if (tax_3 > 0) tax_3 *= -1;
                        if (del_charge_tax > 0) del_charge_tax *= -1;
                        if (surcharge_tax > 0) surcharge_tax *= -1;
                        if (!totaldue.StartsWith("-")) totaldue = $"-{totaldue}";
                        if (!subtotal.StartsWith("-")) subtotal = $"-{subtotal}";
                        if (!tip_amt.StartsWith("-")) tip_amt = $"-{tip_amt}";
                        if (!del_charge.StartsWith("-")) del_charge = $"-{del_charge}";
                        if (!surCharge.StartsWith("-")) surCharge = $"-{surCharge}";
                    }

                    // Each entry is one print command (kind, option, text); FONT and FORMAT
                    // entries change how every later STR entry prints, so the order of adds is the
                    // layout.
                    List<string[]> arr = new List<string[]>();
                    arr.Clear();

                    // The builder is created over the same list, and its calls are placed between
                    // the direct adds where their lines belong on the receipt.
                    var r = new ReceiptBuilder<DocumentPrinter>(arr);

                    // When "CF121" field 0 is "1" the logo command goes first so it heads the
                    // receipt.
                    if (clsConfig.codevals("CF121", 0) == "1")
                        arr.Add(DocumentPrinter.GetContent("IMAGE", "", ""));
                    arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                    // The store name prints large and bold; the next FONT1 resets the size for the
                    // address lines.
                    arr.Add(DocumentPrinter.GetContent("STR", "STORENAME", clsConfig.codevals("CF100", 1)));
                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    // Optional header lines are only added when their setting holds text, so empty
                    // settings leave no blank lines.
                    if (clsConfig.codevals("CF100", 4).Length > 0)
                        arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));

                    // The three fields are joined with single spaces into one line. An empty
                    // middle field still leaves both spaces, so "A", "" and "C" print as "A  C".
                    if ((clsConfig.codevals("CF100", 11).Length > 0) ||
                        (clsConfig.codevals("CF100", 12).Length > 0) ||
                        (clsConfig.codevals("CF100", 5).Length > 0))
                        arr.Add(DocumentPrinter.GetContent("STR", "", (clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5))));

                    // Another header line, added only when "SR102" field 1 is not empty.
                    if (clsConfig.codevals("SR102", 1).Length > 0)
                        arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("SR102", 1)));

                    // This scan both prints terminal approval times and decides vncode. A PY101
                    // row replaces the vncode argument with "CF143" field 1, a PY100 row clears
                    // it, and other pay types leave it alone. The last matching row wins: PY101
                    // then PY100 leaves vncode empty.
                    foreach (DataRow dr in dsFinalCheck.Tables["AccountTbl"].Rows)
                    {
                        if (dr["PAY_TYPE"].ToString() == "PY101")
                        {
                            vncode = clsConfig.codevals("CF143", 1);


                            if (vncode == "VN106")
                            {
                                // APPDATE is read as a digit string split 4-2-2-2-2-2 into year,
                                // month, day, hour, minute and second, and printed month-first. A
                                // non-empty value shorter than 14 characters makes Substring
                                // throw.
                                if (dr["APPDATE"].ToString() != String.Empty)
                                {
                                    String strDate = dr["APPDATE"].ToString();

                                    string year = strDate.Substring(0, 4);
                                    string month = strDate.Substring(4, 2);
                                    string day = strDate.Substring(6, 2);
                                    string hour = strDate.Substring(8, 2);
                                    string min = strDate.Substring(10, 2);
                                    string sec = strDate.Substring(12, 2);

                                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                                    // Refund receipts prefix the time with message 6259; all other
                                    // types print the bare time.
                                    if (_enmPrintType == PrintTypeEnum.ReceiptForRefund)
                                        arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6259") + " : " +
                                       month + " /" + day + "/" + year + " " + hour + ":" + min + ":" + sec));
                                    else
                                        arr.Add(DocumentPrinter.GetContent("STR", "", month + "/" + day + "/" + year + " " + hour + ":" + min + ":" + sec));

                                }
                            }
                        }
                        else if (dr["PAY_TYPE"].ToString() == "PY100")
                            vncode = ""; //i.e. CASH
                    }
                    // Uses the vncode left by the scan above, so a cash row after the card row
                    // suppresses this terminal line.
                    if (vncode == "VN106")
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        // Str2Content packs the left and right texts into one ALIGNDOUBLE line;
                        // here they are "CF143" fields 5 and 3, each after its label message.
                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6255") + " : " + ZENMETOR.Util.clsConfig.codevals("CF143", 5), ZENMETOR.Util.clsConfig.getprintmsg("6260") + " : " + ZENMETOR.Util.clsConfig.codevals("CF143", 3))));
                    }

                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                    // Demo and beta activation keys add a reversed bold banner so such receipts
                    // are marked on paper.
                    if (NorsaBex.Helper.ActiviationHelper.GetInfo().Type == KeyStatus.Demo)
                    {
                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "REVR", "This is demo version.    "));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    }

                    if (NorsaBex.Helper.ActiviationHelper.GetInfo().Type == KeyStatus.Beta)
                    {
                        arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "REVR", "This is beta version.    "));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    }

                    // Title font and centring are set before the title line so the switch below
                    // prints centred and bold.
                    arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                    arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                    // Both branches choose the same title for each print type; a print type not
                    // listed in the switch adds no title line.
                    if (vncode == "VN105" || vncode == "VN103")
                    {
                        switch (_enmPrintType)
                        {
                            case PrintTypeEnum.Invoice:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideInvoiceTitle()));
                                break;
                            case PrintTypeEnum.SALE:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6047")));
                                break;
                            case PrintTypeEnum.CreditNoteForKitchen:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                                break;
                            case PrintTypeEnum.ReceiptForRefund:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                                break;
                        }
                    }
                    else
                    {

                        switch (_enmPrintType)
                        {
                            case PrintTypeEnum.Invoice:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideInvoiceTitle()));
                                break;
                            case PrintTypeEnum.SALE:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6047")));
                                break;
                            case PrintTypeEnum.CreditNoteForKitchen:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                                break;
                            case PrintTypeEnum.ReceiptForRefund:
                                arr.Add(DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                                break;
                        }

                    }
                    // The masked check number is only printed outside the VN105/VN103 layout and
                    // when "CF120" field 19 is not "1".
                    if (vncode != "VN105" && vncode != "VN103")
                    {
                        if (clsConfig.codevals("CF120", 19) != "1")
                        {
                            arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                            arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                            var cl = dsFinalCheck.Tables[0].Rows[0]["CHECK_NO"].ToString();
                            // CHECK_NO is split after its eighth character into two parts for
                            // MaskCheckNo; a value shorter than 8 characters makes Substring
                            // throw.
                            arr.Add(DocumentPrinter.GetContent("STR", "", MaskCheckNo(_hdate, _hno, cl.Substring(0, 8), cl.Substring(8), true)));
                        }
                    }
                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                    arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                    // WriteTaxIDs reports whether it wrote anything, and the spacing line is added
                    // only in that case.
                    if (WriteTaxIDs(arr, taxInfo))
                        r.AddEmptyLine();

                    // Terminal-specific header. VN105 takes the merchant id from "CF143" field 4
                    // and VN103 from _payinfo. Both print the current time with the POS id, then
                    // the invoice number, which VN103 pairs with the approval number.
                    if (vncode == "VN105" || vncode == "VN103")
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        if (vncode == "VN105")
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6255") + " : " + ZENMETOR.Util.clsConfig.codevals("CF143", 4)));
                        }
                        if (vncode == "VN103")
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6255") + " : " + _payinfo.MerchantID));
                        }
                        // Uses DateTime.Now, not oDate, so this time can differ slightly from the
                        // date printed at the bottom.
                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((System.DateTime.Now).ToString(), ZENMETOR.Util.clsConfig.getprintmsg("6928") + " : " + ZENMETOR.Util.clsUtil.getposid())));
                        if (vncode == "VN105")
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "", "Inv # : " + _payinfo.InvoiceNum));
                        }
                        if (vncode == "VN103")
                        {
                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6225") + " #: " + _payinfo.strappno, ZENMETOR.Util.clsConfig.getprintmsg("6257") + " #: " + _payinfo.InvoiceNum)));
                        }
                    }

                    // The server name and the table name, resolved from business type, table name,
                    // delivery flag and tab code, are printed together with the posID argument.
                    var empName = dsFinalCheck.Tables[0].Rows[0]["EMPNAME"].ToString();
                    var tableName = GetTableName(dsFinalCheck.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), dsFinalCheck.Tables[0].Rows[0]["TABLENAME"].ToString(), PrintTo.Kitchen, isDelivery, dsFinalCheck.Tables[0].Rows[0]["TAB_CODE"].ToString());
                    PrintTableAndServerAndPOSID(arr, tableName, empName, businessType, posID, PrintTo.Kitchen);

                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                    // TryPrintGuests returns true only when it printed a guest section, and only
                    // then is a separator line added.
                    if (TryPrintGuests(arr, dsFinalCheck.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), new Tuple<string, string>(_hdate, _hno), PrintTo.Kitchen))
                        r.AddLine();

                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    // Item lines are written into the same list; the order key is _hdate and _hno
                    // joined with nothing between them.
                    Item_Print(dsFinalCheck, arr, _enmPrintType, "R", PrintTo.Kitchen, _hdate + _hno, taxInfo);

                    arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    // Unless "CF159" field 11 is "1", this line shows subtotal plus dc_amt. For
                    // example "90.00" and "10.00" print 100.00; in credit-note mode both are
                    // negated, so they print -100.00.
                    if (!(clsConfig.codevals("CF159", 11) == "1"))
                        arr.Add(DocumentPrinter.GetContent("STR",
                            "ALIGNDOUBLE",
                            Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("1595") + " : ",
                            WrapAmountValue(PrintTo.Kitchen, (clsUtil.str2float(subtotal) + clsUtil.str2float(dc_amt)).ToString(Format)))));

                    // The discount and the net subtotal lines are added only when the discount
                    // parses to a non-zero value.
                    if (clsUtil.str2float(dc_amt) != 0)
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("1612") + " : ", WrapAmountValue(PrintTo.Kitchen, dc_amt))));

                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("1645") + " : ", WrapAmountValue(PrintTo.Kitchen, subtotal))));
                    }

                    // Surcharge, delivery charge and table charge lines are decided by this helper
                    // from the business type and the tax rows; the strings passed in are already
                    // negated for credit notes.
                    TryPrintSurchargeDelChargeTableCharge(arr,
                        businessType,
                        taxesList,
                        surCharge,
                        del_charge,
                        tableCharge,
                        oldTableCharge,
                        tableChargeDC,
                        PrintTo.Kitchen);

                    // Tip, tax and round-off lines appear only when the value parses to non-zero,
                    // so a zero amount leaves no line at all.
                    if (clsUtil.str2float(tip_amt) != 0)
                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("5257") + " : ", WrapAmountValue(PrintTo.Kitchen, tip_amt))));

                    if (clsUtil.str2float(tax) != 0)
                        PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("8096"), " : " + WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(tax).ToString(Format)));

                    if (clsUtil.str2float(round_off) != 0)
                        PrintDoubleLineInTwoLanguages(arr, ZENMETOR.Util.clsConfig.getprintmsg("8151"), " : " + WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(round_off).ToString(Format)));

                    arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    // Running sum of APPAMT over the CASH payment rows.
                    var TotalCash = 0.00;
                    foreach (DataRow dr in dsFinalCheck.Tables["AccountTbl"].Rows)
                    {

                        // Matching is on the upper-cased NAME, so "Cash" and "CASH" both reach the
                        // CASH case; names not listed fall to the default case.
                        switch (dr["NAME"].ToString().ToUpper())
                        {
                            case "CARD":
                                string cardcompanyname = string.Empty;

                                if (!string.IsNullOrEmpty(dr["CARDCOMPANY_NAME"].ToString()))
                                    cardcompanyname = "(" + dr["CARDCOMPANY_NAME"].ToString() + ")";


                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                                // The card amount is always shown negative through Math.Abs(...) *
                                // -1: both 25 and -25 print as -25.00. VN106 puts FIELD4 in front
                                // of the label.
                                if (vncode == "VN106")
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["FIELD4"].ToString() + " " + clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(PrintTo.Kitchen, (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(Format)))));
                                else
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(PrintTo.Kitchen, (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(Format)))));
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                                // Only the last four digits from creditlast4digit are shown, after
                                // twelve asterisks; an empty IDSTR adds no card-number line.
                                if (!string.IsNullOrEmpty(dr["IDSTR"].ToString()))
                                {
                                    if (vncode == "VN106")
                                    {
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("    " + dr["FIELD12"].ToString() + " " + dr["CARDCOMPANY_NAME"].ToString() + " : ", "************" + CreditInfo.creditlast4digit(dr["IDSTR"].ToString()))));
                                    }
                                    else
                                    {
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6239") + " : ", "************" + CreditInfo.creditlast4digit(dr["IDSTR"].ToString()))));
                                    }
                                }
                                // When an expiry exists it is always printed as XX/XX, never the
                                // stored value.
                                if (!string.IsNullOrEmpty(dr["EXPDATE"].ToString()))
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5537") + " : ", "XX/XX")));
                                }
                                // The holder name needs both a stored IN_NAME and "CF120" field 17
                                // set to "1".
                                if (!string.IsNullOrEmpty(dr["IN_NAME"].ToString()) && clsConfig.codevals("CF120", 17) == "1")
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6240") + " : ", dr["IN_NAME"].ToString())));
                                }
                                if (!string.IsNullOrEmpty(dr["CARDCOMPANY_NAME"].ToString()) && vncode != "VN106")
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6241") + " : ", dr["CARDCOMPANY_NAME"].ToString())));
                                }
                                // APPNO is cut to its last 12 characters, so a 15-character value
                                // keeps characters 4 to 15. The label depends on vncode, and VN103
                                // prints _payinfo.AuthCode in place of APPNO.
                                if (!string.IsNullOrEmpty(dr["APPNO"].ToString()))
                                {
                                    string secrtNo = dr["APPNO"].ToString();
                                    if (secrtNo.Length > 12) secrtNo = secrtNo.Substring(secrtNo.Length - 12, 12);

                                    if (vncode == "VN106")
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5896") + " : ", secrtNo)));
                                    else if (vncode == "VN105")
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6242") + " : ", secrtNo)));
                                    else if (vncode == "VN103")
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6243") + " : ", _payinfo.AuthCode)));
                                    else
                                        arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6244") + " : ", secrtNo)));
                                }
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                                // When APPTYPE is "2" the amount is forced negative as for the
                                // card line above; otherwise the stored sign is kept. In both
                                // cases the label follows the print type.
                                if (dr["APPTYPE"].ToString() == "2")
                                {
                                    arr.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                                    arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                    arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    switch (_enmPrintType)
                                    {
                                        case PrintTypeEnum.CreditNoteForKitchen:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6270") + " : ", WrapAmountValue(PrintTo.Kitchen, (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(Format)))));
                                            break;
                                        case PrintTypeEnum.ReceiptForRefund:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6227") + " : ", WrapAmountValue(PrintTo.Kitchen, (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(Format)))));
                                            break;

                                        default:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6245") + " : ", WrapAmountValue(PrintTo.Kitchen, (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(Format)))));
                                            break;
                                    }
                                }
                                else
                                {
                                    arr.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                                    arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                    arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    switch (_enmPrintType)
                                    {
                                        case PrintTypeEnum.CreditNoteForKitchen:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6270") + " : ", WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                            break;
                                        case PrintTypeEnum.ReceiptForRefund:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6227") + " : ", WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                            break;

                                        default:
                                            arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6245") + " : ", WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                            break;
                                    }
                                }
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                break;
                            // Gift rows print in FONT3 and then reset to FONT1 for the card id and
                            // remaining balance.
                            case "GIFT":
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1886"), WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1534") + " : ", dr["IDSTR"].ToString())));
                                // With vncode VN200 the balance comes from the row's RE_AMT;
                                // otherwise the remBalance argument is printed, the same for every
                                // gift row.
                                if (vncode.ToUpper() == "VN200")
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5070") + " : ", WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["RE_AMT"].ToString()).ToString(Format)))));
                                }
                                else
                                {
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5070") + " : ", WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(remBalance).ToString(Format)))));
                                }
                                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                break;
                            // Both lookups use the customer code queried at the top, escaped for
                            // the SQL literal.
                            case "POINT":
                                string strPoints = clsDBProcess.DBSelect("select (addpoint - usepoint) from customer where customer_code = '" + EscapeSqlLiteral(strCustomerCode) + "'", true);
                                var customername = clsDBProcess.DBSelect("SELECT dbo.F_GETCUSTOMERNAME('" + EscapeSqlLiteral(strCustomerCode) + "')", true);
                                // Whether the points line is printed depends only on the customer
                                // query returning text; the figure shown is the row's APPAMT, not
                                // the point balance.
                                if (!String.IsNullOrEmpty(strPoints))
                                {
                                    var points = clsUtil.str2float(strPoints);
                                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                                    arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5308"), WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                break;
                            case "CASH":
                                // The amount is parsed three times from the same cell; the printed
                                // value is the formatted APPAMT.
                                TotalCash += clsUtil.str2float(dr["APPAMT"].ToString());
                                var remAmt = clsUtil.str2float(dr["APPAMT"].ToString());

                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                break;
                            // Unlike the other cases this one ends without a FONT1 command, so
                            // later lines keep FONT3 until the next FONT entry.
                            default:
                                arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                                arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), WrapAmountValue(PrintTo.Kitchen, clsUtil.str2float(dr["APPAMT"].ToString()).ToString(Format)))));
                                arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                                break;
                        }
                    }

                    // The pager block is added whenever a pager number is set, even an empty one,
                    // with the label taken from m_tinfo.
                    if (m_tinfo.TablePagerNo != null)
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));

                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", (m_tinfo.TablePagerLabel + " : " + m_tinfo.TablePagerNo + "\n")));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    }

                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    // Credit notes print the note stored in REASON_H for the 'V' row whose
                    // HDATE_LINK equals _hdate and _hno joined with nothing between them.
                    if (_enmPrintType == PrintTypeEnum.CreditNoteForKitchen)
                    {
                        var creditAmt = clsDBProcess.DBSelect("SELECT NOTE FROM REASON_H WHERE HTYPE='V' AND HDATE_LINK='" + EscapeSqlLiteral(_hdate) + EscapeSqlLiteral(_hno) + "'", true);
                        r.AddRichString((ZENMETOR.Util.clsConfig.getprintmsg("6731") + ": " + creditAmt), 1, 1, Alignment.Left);
                        r.AddLine();
                    }
                    // This title is only used in the ticket-number lines below; print types not
                    // listed leave it empty.
                    var ttl = "";
                    switch (_enmPrintType)
                    {
                        case PrintTypeEnum.Invoice:
                            ttl = ZENMETOR.Util.clsConfig.getprintmsg("1443");
                            break;
                        case PrintTypeEnum.SALE:
                            ttl = ZENMETOR.Util.clsConfig.getprintmsg("6047");
                            break;
                        case PrintTypeEnum.CreditNoteForKitchen:
                            ttl = ZENMETOR.Util.clsConfig.getprintmsg("5373");
                            break;
                        case PrintTypeEnum.ReceiptForRefund:
                            ttl = ZENMETOR.Util.clsConfig.getprintmsg("1766");
                            break;
                    }

                    // The tax summary is printed from the same tax rows used for the charges
                    // above.
                    TryPrintTaxesSummary(taxesList, arr, taxInfo, PrintTo.Kitchen);

                    // When "CF159" field 1 is "1" and a ticket number exists, it is printed twice,
                    // once at size 5 and once at size 3; otherwise alignment just goes back to
                    // NEAR.
                    if (clsConfig.codevals("CF159", 1) == "1" && !string.IsNullOrWhiteSpace(ticketNumber))
                    {
                        r.AddEmptyLine();
                        r.AddRichString("» " + ttl + " " + ZENMETOR.Util.clsConfig.getprintmsg("6929") + " #: " + ticketNumber + " «", null, 5, Alignment.Middle);
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        r.AddEmptyLine();
                        r.AddRichString("» " + ttl + " " + ZENMETOR.Util.clsConfig.getprintmsg("6929") + " #: " + ticketNumber + " «", null, 3, Alignment.Middle);
                    }
                    else
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    // Outside the VN105/VN103 layout, "CF120" field 18 picks the date: empty or
                    // "0" prints oDate, "1" prints the stored REG_DATE, and any other value prints
                    // no date.
                    if (vncode != "VN105" && vncode != "VN103")
                    {
                        switch (clsConfig.codevals("CF120", 18))
                        {
                            case "":
                            case "0":
                                arr.Add(DocumentPrinter.GetContent("STR", "", oDate.ToString()));
                                break;
                            case "1":
                                arr.Add(DocumentPrinter.GetContent("STR", "", dsFinalCheck.Tables[0].Rows[0]["REG_DATE"].ToString()));
                                break;
                        }
                    }
                    // The VN105/VN103 layout closes with message 6248; every other layout prints
                    // the memo text stored in CustomEntries.
                    if (vncode == "VN105" || vncode == "VN103")
                    {
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));

                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6248")));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    }
                    else
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", clsDBProcess.DBSelect("select Custom1 from CustomEntries where TypeCode = N'PM' and TypeId = 1", true)));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    }
                    // VN106 receipts add the refund policy text held in strRefundPolicytMsg.
                    if (vncode == "VN106")
                    {
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", strRefundPolicytMsg));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    }
                    //Print Refund Reason
                    if (!string.IsNullOrEmpty(_payinfo.RefundReason) && _payinfo.RefundReason != string.Empty)
                    {

                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("1777") + " : "));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", _payinfo.RefundReason));
                    }

                    // VN103 receipts add the text held in strRefundMsg_NETePay.
                    if (vncode == "VN103")
                    {
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    }

                    // When "CF120" field 13 is "1", check_link is printed as a Code 39 barcode.
                    if (clsConfig.codevals("CF120", 13) == "1")
                        arr.Add(DocumentPrinter.GetContent("BARCODE", "CODE39", dsFinalCheck.Tables[0].Rows[0]["check_link"].ToString()));

                    // Terminal receipts add message 6271 before the common closing line.
                    if (vncode == "VN105" || vncode == "VN103")
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                        arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6271")));
                        arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                    }

                    arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    // Message 6251 closes every receipt on this path, followed by a blank line.
                    arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6251")));
                    arr.Add(DocumentPrinter.GetContent("STR", "", ""));

                    // The QR gets totaldue as text, already negated for credit notes, and the same
                    // oDate used for the printed date.
                    TryPrintEnvoicingQR(_hdate, _hno, r, totaldue, taxesList, oDate, false, false);

                    // When "SR118" field 4 is "1", a caption and a rewards QR follow the
                    // e-invoicing QR.
                    if (clsConfig.codevals("SR118", 4) == "1")
                    {
                        arr.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("9193")));
                        TryPrintKangarooRewardsQR(false, _hdate, _hno, r, false);
                    }

                    // The printer is opened over TCP on the port configured for R00, whatever
                    // receiptType asks for.
                    DocumentPrinter m_printerR00 = new DocumentPrinter(String.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.TCP, "R00");
                    Object result = null;

                    // In image mode the list is rendered to a bitmap instead of printed; the
                    // finally block frees the printer even if rendering throws.
                    if (receiptType == ReceiptTypeEnum.Image)
                    {
                        try
                        {
                            result = m_printerR00.GetBitmap(arr);
                        }
                        finally
                        {
                            m_printerR00.Dispose();
                        }
                    }
                    else if (receiptType == ReceiptTypeEnum.Image)
                    {
                        try
                        {
                            result = arr;
                        }
                        finally
                        {
                            m_printerR00.Dispose();
                        }
                    }
                    else
                    {
                        // Any other receipt type prints straight away; the printer and the data
                        // set are released, and result stays null.
                        m_printerR00.PrintData(arr);
                        m_printerR00.Dispose();
                        dsFinalCheck.Dispose();
                    }

                    // The caller gets a bitmap only in image mode and null otherwise.
                    return result;
                }



            }


        }
    }
}
