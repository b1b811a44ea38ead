/*
 * Prints a refund receipt for an existing sale, which is identified by a key made of the sale date
 * (first 8 characters) followed by the sale number. In dot-matrix receipt mode, the sale key is
 * passed to the dot-matrix printer and the method returns. Otherwise it reads the sale header and
 * the final-check data from the database and collects printer commands in one shared content list,
 * which is sent to the R00 port at the end. A ReceiptBuilder writes into that same list, so its
 * lines appear in the order the calls are made, mixed with the direct additions. Most tender and
 * charge amounts are negated before printing, so the receipt shows money going back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel;
using DorteRel.Helper;
using Models;
using PayPlus;
using CredimaxECR;
using RenneRix;
using PrintXP.DotMatrix;
using POPs;
using PhoneNumbers;
using PrintXP.POSPrinter;
using NorsaBex.Helper;
using System.Xml.Serialization;
using System.Linq;
using System.Windows;
using POSPrinter = PrintXP.POSPrinter.DocumentPrinter;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// orgrecno is the HDATE+HNO sale key. It is cut at character 8: Substring(0, 8) is the
        /// date part and Substring(8) is the number. The dot-matrix path also takes Substring(8,
        /// 4), so there the key must be at least 12 characters long. _nettotal is printed first and
        /// then reduced by charges and tip. That reduced value feeds the discount subtotal and the
        /// invoicing QR.
        /// </summary>
        public void Direct_MakeSaleBill(string orgrecno, string _type, DataTable _dt, PAYINFO _payinfo, double _dcall, double _nettotal, double _taxtotal, OrdCommon.PrintTarget _enmPrintTarget, POPs.TABLEINFO _tinfo, OrderCharges charges, string additionalString = "")
        {
            string msg_currency = string.Empty;
            // sqlList carries the single header query; DBSelect fills ds with its result as
            // Tables[0].
            ArrayList sqlList = new ArrayList();
            DataSet ds = new DataSet();
            TaxInfoEx taxInfo = Util.GetTaxInfo();
            // The customer code of the sale goes to the dot-matrix parameters and to
            // GetFinalCheckDataSet. Doubling single quotes keeps the key inside the SQL string
            // literal.
            string sdash = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM SALE_H WHERE HDATE+HNO = '" + orgrecno?.Replace("'", "''") + "'");
            string order_key = orgrecno;
            // Receipts configured for dot-matrix printing take this branch only, and none of the
            // POS printer content below is built.
            if (Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.DotMatrixPrinting)
            {
                // Returns without printing anything when the activation key does not allow
                // dot-matrix printing.
                if (!ActiviationHelper.GetInfo().KeyCapabilities.CanPrintInDotMatrix) { return; }
                // The date part and the 4-character number part of the key are passed separately,
                // and are also added as Hdate and Hno.
                Dictionary<string, object> commonParams = Initializer.clsOrdCommon.GetMatrixCommonParams(Models.Enum.PrintTypeEnum.SALE, Models.Enum.PrintTo.Receipt, order_key.Substring(0, 8), order_key.Substring(8, 4));
                commonParams.Add("CustomerCode", sdash);
                commonParams.Add("Hdate", order_key.Substring(0, 8));
                commonParams.Add("Hno", order_key.Substring(8, 4));
                commonParams.Add("SNO", "OD.SNO");

                DotMatrixPrint dotMatrixPrint = new DotMatrixPrint(clsDBProcess.username, clsDBProcess.password, clsDBProcess.dpIP, clsDBProcess.dbName);
                // The second argument is the template number, read from config CF172 field 5 and
                // converted to an integer.
                dotMatrixPrint.PrintDocument(0, clsUtil.str2int32(clsConfig.codevals("CF172", 5)), commonParams);
                // Stops here so the dot-matrix job is the only output for this mode.
                return;
            }
            string employeeField = string.Empty;
            // Picks the employee column by config CF124 field 7. The same column name goes into
            // the SQL twice, is read back by name for the MRA line, and is passed to
            // GetFinalCheckDataSet.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                employeeField = "SERVER_EMPCODE";
            }
            else
            {
                employeeField = "REG_EMPCODE";
            }
            StringBuilder sb = new StringBuilder();
            // Column order matters: the row loop further down reads the table name, employee name
            // and BUSI_TYPE by index 0, 1 and 2.
            sb.AppendLine("select dbo.F_GETTABLENAME(tab_code),dbo.F_GETEMPNAME("+ employeeField + "), SH.BUSI_TYPE, check_link, TAMT as TOTALDUE, SH.REG_DATE, TAX1, TAX2, TAX3, DEL_CHARGE_TAX, SURCHARGE_TAX, TABLE_CHARGE_TAX,tab_code, MRA.Counter, " + employeeField + ",R.NOTE from SALE_H SH ");
            // Both joins are LEFT joins, so the sale row is returned even with no MRA counter or
            // reason note. If several REASON_H rows link to the sale, there is one result row per
            // reason.
            sb.AppendLine("LEFT JOIN SALE_EINVOICE_MRA MRA ON MRA.HDATE = SH.HDATE AND MRA.HNO = SH.HNO");
            sb.AppendLine("LEFT JOIN REASON_H R ON R.HDATE_LINK = SH.HDATE+SH.HNO");
            sb.AppendLine("where SH.hdate+SH.hno = '" + orgrecno?.Replace("'", "''") + "'");
            sqlList.Add(sb.ToString());
            // msg_currency receives format 110. It is the format string for every amount printed
            // below.
            clsConfig.getformat("110", ref msg_currency);
            // Every later read of ds.Tables[0].Rows[0] depends on this query returning the sale
            // row.
            clsDBProcess.DBSelect(sqlList, ds);
            string strtaxamount1 = ds.Tables[0].Rows[0]["TAX1"].ToString();
            string strtaxamount2 = ds.Tables[0].Rows[0]["TAX2"].ToString();
            string strtaxamount3 = ds.Tables[0].Rows[0]["TAX3"].ToString();
            string delchargeTax = ds.Tables[0].Rows[0]["DEL_CHARGE_TAX"].ToString();
            string surchargeTax = ds.Tables[0].Rows[0]["SURCHARGE_TAX"].ToString();
            string tableChargeTax = ds.Tables[0].Rows[0]["TABLE_CHARGE_TAX"].ToString();
            // table_Code is passed to GetTableName together with each row's table name.
            string table_Code = ds.Tables[0].Rows[0]["TAB_CODE"].ToString();
            // POS ID, ticket number and business type each come from their own single-value query
            // on the same sale key.
            string server_posid = clsDBProcess.DBSelect("SELECT POS_ID FROM SALE_H WHERE HDATE+HNO = '" + orgrecno?.Replace("'", "''") + "'", true);
            string ticketNo = clsDBProcess.DBSelect("SELECT TicketNumber FROM SALE_H WHERE HDATE+HNO = '" + orgrecno?.Replace("'", "''") + "'");
            string busiType = clsDBProcess.DBSelect("SELECT BUSI_TYPE FROM SALE_H WHERE HDATE+HNO = '" + orgrecno?.Replace("'", "''") + "'");
            // The VAT line printed later uses this copy of the tax total.
            double _vattotal = _taxtotal;
            // DBSelect returns the count as text, so any value other than "0" means the sale has
            // delivery rows. This flag affects how GetTableName labels the table.
            var hasDelivery = clsDBProcess.DBSelect("SELECT COUNT(*) FROM SALE_DEL WHERE HDATE + HNO='" + orgrecno?.Replace("'", "''") + "'") == "0" ? false : true;
            var content = new List<string[]>();
            // Clear the content
            content.Clear();
            // The builder wraps the same content list. Its AddLine, AddEmptyLine and AddRichString
            // calls append commands in call order, mixed with the direct content.Add calls.
            var builder = new ReceiptBuilder<POSPrinter>(content);
            // Puts the logo image at the very top only when CF120 field 1 is "1".
            if (clsConfig.codevals("CF120", 1) == "1")
            {
                content.Add(POSPrinter.GetContent("IMAGE", "", ""));
            }
            // Header block: centred store name in a large bold font, then optional address and
            // contact lines from CF100 and SR102 in FONT1.
            content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
            content.Add(POSPrinter.GetContent("FONT", "BOLD5", ""));
            content.Add(POSPrinter.GetContent("STR", "STORENAME", clsConfig.codevals("CF100", 1)));
            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            if (clsConfig.codevals("CF100", 4).Length > 0)
            {
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));
            }
            // Joins CF100 fields 11, 12 and 5 with single spaces. The line prints if any one of
            // them is non-empty; empty fields still leave their separating spaces.
            if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
            {
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            }
            if (clsConfig.codevals("SR102", 1).Length > 0)
            {
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.codevals("SR102", 1)));
            }
            // For VN106 the approval date must be a 14-character yyyyMMddHHmmss string. Characters
            // 0-3 are the year, 4-5 the month, 6-7 the day, 8-9 the hour, 10-11 the minute and
            // 12-13 the second. They are reprinted as month/day/year hour:minute:second. A shorter
            // string makes Substring throw.
            if ((_payinfo.vncode == "VN106") && (!string.IsNullOrEmpty(_payinfo.strappdate)))
            {
                var tmp = _payinfo.strappdate;
                string year_ = tmp.Substring(Convert.ToInt32("0"), Convert.ToInt32("4"));
                string month_ = tmp.Substring(Convert.ToInt32("4"), Convert.ToInt32("2"));
                string date_ = tmp.Substring(Convert.ToInt32("6"), Convert.ToInt32("2"));
                string hour_ = tmp.Substring(Convert.ToInt32("8"), Convert.ToInt32("2"));
                string minute_ = tmp.Substring(Convert.ToInt32("10"), Convert.ToInt32("2"));
                string second_ = tmp.Substring(Convert.ToInt32("12"), Convert.ToInt32("2"));
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6259") + " : " + month_ + "/" + date_ + "/" + year_ + " " + hour_ + ":" + minute_ + ":" + second_));
                content.Add(POSPrinter.GetContent("STR", "", ""));
                // Merchant ID and terminal ID share one line, left and right aligned through
                // Str2Content.
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6255") + " : " + _payinfo.MerchantID, clsConfig.getprintmsg("6260") + " : " + _payinfo.TerminalID)));
            }
            else
            {
                // Without a VN106 approval date, only a blank spacer line is added.
                content.Add(POSPrinter.GetContent("STR", "", ""));
            }
            // Demo and beta activation keys each add a reverse-printed banner, then switch back to
            // FONT1.
            if (ActiviationHelper.GetInfo().Type == KeyStatus.DEMO_ALL_ENABLED)
            {
                content.Add(POSPrinter.GetContent("FONT", "BOLD5", ""));
                content.Add(POSPrinter.GetContent("STR", "REVR", "This is demo version.    "));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
            }
            if (ActiviationHelper.GetInfo().Type == KeyStatus.BETA)
            {
                content.Add(POSPrinter.GetContent("FONT", "BOLD5", ""));
                content.Add(POSPrinter.GetContent("STR", "REVR", "This is beta version.    "));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
            }
            content.Add(POSPrinter.GetContent("FONT", "BOLD3", ""));
            // The title comes from ProvideCreditNoteTitle, printed in BOLD3 just after the
            // optional banners.
            content.Add(POSPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
            content.Add(POSPrinter.GetContent("FONT", "FONT2", ""));
            content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
            // The masked check number prints unless the vendor is VN105 or VN103 or CF120 field 19
            // is "1". check_link is split at character 8 in the same way as the sale key, so it
            // must be at least 8 characters long.
            if ((_payinfo.vncode != "VN105") && (_payinfo.vncode != "VN103") && clsConfig.codevals("CF120", 19) != "1")
            {
                content.Add(POSPrinter.GetContent("FONT", "BOLD3", ""));
                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                string check_link = ds.Tables[0].Rows[0]["check_link"].ToString();
                content.Add(POSPrinter.GetContent("STR", "", MaskCheckNo(order_key.Substring(0, 8), order_key.Substring(8, order_key.Length - 8), check_link.Substring(0, 8), check_link.Substring(8, check_link.Length - 8))));
            }
            // WriteTaxIDs reports whether it wrote any tax ID. The separator line is added only in
            // that case.
            builder.AddEmptyLine(1);
            if (WriteTaxIDs(content, taxInfo))
                builder.AddLine(1);
            // The VN105 and VN103 header applies only when an approval date is present. It prints
            // the merchant ID, then the current time next to this terminal's POS ID, then
            // vendor-specific reference pairs.
            if (((_payinfo.vncode == "VN105") && (!string.IsNullOrEmpty(_payinfo.strappdate))) || ((_payinfo.vncode == "VN103") && (!string.IsNullOrEmpty(_payinfo.strappdate))))
            {

                var tmp = _payinfo.strappdate;
                string year_ = tmp.Substring(Convert.ToInt32("0"), Convert.ToInt32("4"));
                string month_ = tmp.Substring(Convert.ToInt32("4"), Convert.ToInt32("2"));
                string date_ = tmp.Substring(Convert.ToInt32("6"), Convert.ToInt32("2"));
                string hour_ = tmp.Substring(Convert.ToInt32("8"), Convert.ToInt32("2"));
                string minute_ = tmp.Substring(Convert.ToInt32("10"), Convert.ToInt32("2"));
                string second_ = tmp.Substring(Convert.ToInt32("12"), Convert.ToInt32("2"));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6255") + " : " + _payinfo.MerchantID));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(DateTime.Now.ToString(), clsConfig.getprintmsg("6928") + " : " + clsUtil.getposid())));
                if (_payinfo.vncode == "VN105")
                {
                    // For VN105 the batch number is paired with the masked check_link from the
                    // header row.
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6261") + " : " + _payinfo.BatchNum, clsConfig.getprintmsg("6257") + " # : " + MaskCheckNo(ds.Tables[0].Rows[0]["check_link"].ToString()))));
                }
                if (_payinfo.vncode == "VN103")
                {
                    // For VN103 the transaction ID is paired with the invoice number from the
                    // payment info.
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6225") + " #: " + _payinfo.strTroutID, clsConfig.getprintmsg("6257") + " # : " + _payinfo.InvoiceNum)));
                }
            }
            // Prints table, server and POS ID once per header row. The MRA lines inside the loop
            // always read row 0, not the current row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string server_empcode = dr[1].ToString();
                string tableName = GetTableName(dr[2].ToString(), dr[0].ToString(), Models.Enum.PrintTo.Receipt, hasDelivery, table_Code);
                PrintTableAndServerAndPOSID(content, tableName, server_empcode, dr[2].ToString(), server_posid, Models.Enum.PrintTo.Receipt);
                if (Util.IsMRAInvoiceEnabled())
                {
                    // Builds an empty string when no MRA counter is stored, so the second builder
                    // line then carries no text.
                    string mraCounter = !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["Counter"]?.ToString()) ?
                        $"{clsConfig.getmsg("1350")} : {ds.Tables[0].Rows[0]["Counter"]?.ToString()}" : "";
                    builder.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("9117")} : {ds.Tables[0].Rows[0][employeeField]?.ToString()}", "", null, 3);
                    builder.AddDoubleAlignmentRichString($"{mraCounter}", "", null, 3);
                }
            }
            content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            // TryPrintGuests reports whether it printed guest details. A separator follows only
            // when it did.
            if (TryPrintGuests(content, busiType, Tuple.Create(order_key.Substring(0, 8), order_key.Substring(8)), Models.Enum.PrintTo.Receipt))
            {
                builder.AddLine(1);
            }
            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            StringBuilder tablechargeSb = new StringBuilder();
            // The final-check data set supplies table charges, round-off and the TaxSummaryTbl in
            // its first table. It also holds the HeaderTbl and CustomerTbl read in the MRA
            // customer block.
            DataSet finalCheckDs = GetFinalCheckDataSet(order_key.Substring(0, 8), order_key.Substring(8), sdash, employeeField
                , Models.Enum.PrintTypeEnum.SALE);
            string totalTableCharges = finalCheckDs.Tables[0].Rows[0]["TABLE_CHARGE"]?.ToString();
            string oldTableCharges = finalCheckDs.Tables[0].Rows[0]["OLD_TABLE_CHARGE"]?.ToString();
            string tableChargeDc = finalCheckDs.Tables[0].Rows[0]["TABLE_CHARGE_DC"]?.ToString();
            string roundOffAmount = finalCheckDs.Tables[0].Rows[0]["ROUND_OFF"]?.ToString();
            // tList feeds the charge lines, the tax summary and the invoicing QR.
            List<TaxValues> tList = TaxValues.FromDataTableToTaxValues(finalCheckDs.Tables["TaxSummaryTbl"]);
            content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
            // When CF124 field 6 is "1", Item_Print lists the items. Otherwise a single message
            // 5386 is printed in two languages in place of the items.
            if (clsConfig.codevals("CF124", 6) == "1")
            {
                Item_Print(finalCheckDs, content, Models.Enum.PrintTypeEnum.SALE, "R", Models.Enum.PrintTo.Receipt, orgrecno, taxInfo);
            }
            else
            {
                content.Add(POSPrinter.GetContent("FONT", "BOLD2", ""));
                content.Add(POSPrinter.GetContent("FONT", "FONT2", ""));
                PrintLineInTwoLanguages(content, clsConfig.getprintmsg("5386"));
                content.Add(POSPrinter.GetContent("FONT", "BOLD1", ""));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            }
            content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            // The net total is printed before any charge or tip is taken off. CF159 field 11 set
            // to "1" hides this line.
            if (clsConfig.codevals("CF159", 11) != "1")
            {
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1595") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, clsUtil.str2float(_nettotal).ToString(msg_currency)))));
            }
            // Only positive charges reduce _nettotal. For example, a net total of 50 with
            // surcharge 3, delivery 2 and table charge 0 becomes 45. Zero or negative charges
            // leave it unchanged.
            if (charges.Surcharge > 0)
            {
                _nettotal += (charges.Surcharge * -1);
            }
            if (charges.DelCharge > 0)
            {
                _nettotal += (charges.DelCharge * -1);
            }
            if (charges.TableCharge > 0)
            {
                _nettotal += (charges.TableCharge * -1);
            }
            // Surcharge and delivery charge come from the charges argument. The table charge
            // amounts come from the final-check data instead of charges.TableCharge.
            TryPrintSurchargeDelChargeTableCharge(content, busiType, tList, charges.Surcharge.ToString(), charges.DelCharge.ToString(), totalTableCharges, oldTableCharges, tableChargeDc, Models.Enum.PrintTo.Receipt);
            // A positive tip is subtracted from _nettotal and printed as a negative amount.
            if (charges.Tip > 0)
            {
                _nettotal += (charges.Tip * -1);
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5257") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (charges.Tip * -1).ToString(msg_currency)))));
            }
            // Math.Abs makes a discount of either sign print. The discount is shown negated, then
            // a subtotal of adjusted net minus discount follows. For example, net 45 with _dcall 5
            // prints -5.00 and then 40.00.
            if (Math.Abs(_dcall) > 0)
            {
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1612") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (_dcall * -1).ToString(msg_currency)))));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1645") + " : ", (clsUtil.str2float(_nettotal) - clsUtil.str2float(_dcall)).ToString(msg_currency))));
            }
            // VAT and round-off lines appear only when their value is non-zero.
            if (clsUtil.str2float(_vattotal) != 0.0)
            {
                PrintDoubleLineInTwoLanguages(content, clsConfig.getprintmsg("8096"), " : " + WrapAmountValue(Models.Enum.PrintTo.Receipt, clsUtil.str2float(_vattotal).ToString(msg_currency)));
            }
            if (clsUtil.str2float(roundOffAmount) != 0.0)
            {
                PrintDoubleLineInTwoLanguages(content, clsConfig.getprintmsg("8151"), " : " + WrapAmountValue(Models.Enum.PrintTo.Receipt, clsUtil.str2float(roundOffAmount).ToString(msg_currency)));
            }
            content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            // The card branch covers both CARD and CARD1 tender types.
            if ((_type == "CARD") || (_type == "CARD1"))
            {
                bool newRefundFormat = false;
                // newRefundFormat is true only when CF120 field 7 parses to a positive threshold
                // and the paid amount is below it. Threshold 25 with 18 paid gives true; 30 paid
                // gives false; an empty or zero threshold gives false. The flag only chooses
                // between a signature line and the sign-exempt memo on the merchant copy.
                if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))) > 0)
                {
                    if (_payinfo.dpayed < (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))))
                    {
                        newRefundFormat = true;
                    }
                    else
                    {
                        newRefundFormat = false;
                    }
                }
                else
                {
                    newRefundFormat = false;
                }
                // The tender type and the refunded amount are printed, the amount negated.
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_payinfo.TenderType + " " + clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, ((_payinfo.dpayed * -1).ToString(msg_currency))))));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                // The entry method line is picked in this order: VN102 prints the vendor's text as
                // is, then swiped, then chip. A terminal transaction with neither swipe nor chip
                // gets message 6238, and anything else gets message 5249.
                if (_payinfo.vncode == "VN102")
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", _payinfo.EntryMethod)));
                }
                else if (_payinfo.Swiped == true)
                {
                    // A VN103 chip fallback that was swiped keeps the vendor's exact text instead
                    // of the generic swiped message.
                    if ((_payinfo.vncode == "VN103") && (_payinfo.EntryMethod == "CHIP FALLBACK/SWIPED"))
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", _payinfo.EntryMethod)));
                    }
                    else
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6236"))));
                    }
                }
                else if (_payinfo.Chip == true)
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6237"))));

                }
                else if ((_payinfo.Swiped == false) && (_payinfo.Chip == false) && (boolTerminal == true))
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6238"))));
                }
                else
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("5249"))));
                }
                // Only the last four digits of the card are shown, after twelve asterisks. VN106
                // labels the line with the transaction type and card brand instead of message
                // 6239.
                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    if (_payinfo.vncode == "VN106")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("    " + _payinfo.TranType + " " + _payinfo.strcpname + " : ", "************" + CreditInfo.creditlast4digit(_payinfo.strcardno))));
                    }
                    else
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6239") + " : ", "************" + CreditInfo.creditlast4digit(_payinfo.strcardno))));
                    }
                }
                // The expiry date itself is never printed. When one exists, XX/XX stands in its
                // place.
                if (!string.IsNullOrEmpty(_payinfo.strcardexpdate))
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5537") + " : ", "XX/XX")));
                }
                // The cardholder name prints only when CF120 field 17 is "1". The same setting
                // controls the name under the signature line.
                if (!string.IsNullOrEmpty(_payinfo.CustomerName))
                {
                    if (clsConfig.codevals("CF120", 17) == "1")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6240") + " : ", _payinfo.CustomerName)));
                    }
                }
                // VN106 already showed the card brand in the card-number label, so it is not
                // repeated here.
                if (!string.IsNullOrEmpty(_payinfo.strcpname))
                {
                    if (_payinfo.vncode != "VN106")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6241") + " : ", _payinfo.strcpname)));
                    }
                }
                // A reference longer than 12 characters keeps only its last 12. For example, a
                // 16-character ID prints characters 4 to 15. VN103 prints AuthCode instead, but
                // this branch still requires strTroutID to be non-empty.
                if (!string.IsNullOrEmpty(_payinfo.strTroutID))
                {
                    string _strTroutID = _payinfo.strTroutID;
                    if (_strTroutID.Length > 12)
                    {
                        _strTroutID = _payinfo.strTroutID.Substring(_strTroutID.Length - 12, 12);
                    }
                    if (_payinfo.vncode == "VN106")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5896") + " : ", _strTroutID)));
                    }
                    else if (_payinfo.vncode == "VN105")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6242") + " : ", _strTroutID)));

                    }
                    else if (_payinfo.vncode == "VN103")
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6243") + " : ", _payinfo.AuthCode)));

                    }
                    else
                    {
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6244") + " : ", _strTroutID)));
                    }
                }
                content.Add(POSPrinter.GetContent("FORMAT", "FAR", ""));
                content.Add(POSPrinter.GetContent("FONT", "LINE3", ""));
                content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                // With a card number, a total line and vendor memos follow. Without one, only
                // message 6272 with the amount is printed.
                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6227") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (_payinfo.dpayed*-1).ToString(msg_currency)))));
                    content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
                    // VN105 and VN103 get message 6248. Every other vendor gets the strRefundMsg
                    // memo.
                    if ((_payinfo.vncode == "VN105") || (_payinfo.vncode == "VN103"))
                    {
                        content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                        content.Add(POSPrinter.GetContent("FONT", "FONT2", ""));
                        content.Add(POSPrinter.GetContent("STR", "", ""));
                        content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6248")));
                        content.Add(POSPrinter.GetContent("STR", "", ""));
                    }
                    if ((_payinfo.vncode != "VN105") && (_payinfo.vncode != "VN103"))
                    {
                        content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                        content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                        content.Add(POSPrinter.GetContent("STR", "", ""));
                        content.Add(POSPrinter.GetContent("STR", "MEMO", strRefundMsg));
                        content.Add(POSPrinter.GetContent("STR", "", ""));
                    }
                    if (_payinfo.vncode == "VN103")
                    {
                        // The VN103 memo depends on the cardholder verification: "PIN VERIFIED"
                        // selects the PIN variant, and any other value selects the plain one.
                        if (_payinfo.CVM == "PIN VERIFIED")
                        {
                            content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                            content.Add(POSPrinter.GetContent("STR", "", ""));
                            content.Add(POSPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay_PIN));
                            content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                        }
                        else
                        {

                            content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                            content.Add(POSPrinter.GetContent("STR", "", ""));
                            content.Add(POSPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay));
                            content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                        }
                    }
                    // The merchant copy gets a signature line, plus the optional cardholder name,
                    // unless newRefundFormat is set. In that case it gets the sign-exempt memo.
                    // The customer copy gets neither.
                    if ((_enmPrintTarget == PrintTarget.MERCHANT) && (newRefundFormat == false))
                    {
                        content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                        content.Add(POSPrinter.GetContent("FONT", "UNDERLINE3", ""));
                        content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6246") + " :", "_________________________")));
                        content.Add(POSPrinter.GetContent("STR", "", ""));
                        content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                        content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                        if (!string.IsNullOrEmpty(_payinfo.CustomerName))
                        {
                            if (clsConfig.codevals("CF120", 17) == "1")
                            {
                                content.Add(POSPrinter.GetContent("STR", "", _payinfo.CustomerName));
                            }
                        }
                        content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                        content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                    }
                    else if (_enmPrintTarget == PrintTarget.MERCHANT)
                    {
                        content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                        content.Add(POSPrinter.GetContent("STR", "MEMO", strSignExempt));
                        content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                        content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                    }
                }
                else
                {
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6272") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (_payinfo.dpayed * -1).ToString(msg_currency)))));
                }
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            }
            else if (_type == "CASH")
            {
                // Cash refunds add one negated amount line.
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1584") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (_payinfo.dpayed * -1).ToString(msg_currency)))));
            }
            else if (_type == "POINT")
            {
                // Reads the customer's point balance and name. The refund line prints only when
                // the balance query returned a value, and its amount is not passed through
                // WrapAmountValue.
                string strrealpoint = clsDBProcess.DBSelect("select (addpoint - usepoint) from customer where customer_code = '" + _payinfo.strcustomercode?.Replace("'", "''") + "'");
                string Titlecustomername = clsDBProcess.DBSelect("SELECT dbo.F_GETCUSTOMERNAME('" + _payinfo.strcustomercode?.Replace("'", "''") + "')");
                if (!string.IsNullOrEmpty(strrealpoint))
                {
                    double _realpoint = clsUtil.str2float(strrealpoint);
                    content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5308") + " : ", (_payinfo.dpayed * -1).ToString(msg_currency))));
                    content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                }
            }
            else if (_type == "GIFT")
            {
                // A gift card refund prints the negated amount, the full card number, and
                // _payinfo.dchange as a third amount line.
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1886") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, (_payinfo.dpayed * -1).ToString(msg_currency)))));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1534") + " : ", _payinfo.strcardno)));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5070") + " : ", WrapAmountValue(Models.Enum.PrintTo.Receipt, _payinfo.dchange.ToString(msg_currency)))));
            }
            else if (_type == "SPROVIDER")
            {
                // Takes HDATE and HNO from the first row of _dt. An empty table gives null, which
                // concatenates as empty text, so the lookups return no provider and the name is
                // blank.
                string order_hdate = _dt.Rows.OfType<DataRow>().Select(m => m["HDATE"]?.ToString()).Distinct().FirstOrDefault();
                string order_hno = _dt.Rows.OfType<DataRow>().Select(m => m["HNO"]?.ToString()).Distinct().FirstOrDefault();
                string _sprovider_code = clsDBProcess.DBSelect("SELECT SPROVIDER_CODE FROM SALE_H WHERE HDATE='" + order_hdate?.Replace("'", "''") + "' AND HNO='" + order_hno?.Replace("'", "''") + "'");
                string _sprovider_name = clsDBProcess.DBSelect("SELECT [NAME] FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + _sprovider_code?.Replace("'", "''") + "'");
                // The provider line is added through the builder, with the provider's name as its
                // label.
                builder.AddDoubleAlignmentRichString(_sprovider_name + " : ", (_payinfo.dpayed * -1).ToString(msg_currency), 1);
            }
            else if (_type == "CreditNote")
            {
                // Unlike the other tenders, the credit note amount prints as is rather than
                // negated, centred in BOLD3. Message 7207 and additionalString follow.
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("FONT", "BOLD3", ""));
                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("7206") + " : " + WrapAmountValue(Models.Enum.PrintTo.Receipt, _payinfo.dpayed.ToString(msg_currency))));
                content.Add(POSPrinter.GetContent("FONT", "BOLD2", ""));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", clsConfig.getprintmsg("7207")));
                content.Add(POSPrinter.GetContent("FONT", "BOLD2", ""));
                content.Add(POSPrinter.GetContent("STR", "ALIGNDOUBLE", additionalString));
                string message = clsConfig.codevals("CF302", 2);
                // The CF302 field 2 message prints centred only when it has non-blank text.
                if (!string.IsNullOrWhiteSpace(message.Trim()))
                {
                    builder.AddRichString(message, 1, null, DorteRel.Helper.Alignment.Middle);
                }
            }

            // The pager number appears only when the table info carries one, as a centred FONT3
            // memo.
            if (_tinfo.TablePagerNo != null)
            {
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                content.Add(POSPrinter.GetContent("FONT", "FONT3", ""));
                content.Add(POSPrinter.GetContent("STR", "MEMO", _tinfo.TablePagerLabel + " : " + _tinfo.TablePagerNo + "\n"));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
            }

            content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            // With MRA invoicing on, a customer block prints for any non-blank customer code other
            // than the fixed code compared here. It needs a CustomerTbl row to exist.
            if (Util.IsMRAInvoiceEnabled())
            {
                if (finalCheckDs.Tables["HeaderTbl"].Rows[0]["CUSTOMER_CODE"].ToString() != "10000000" &&
                    !string.IsNullOrWhiteSpace(finalCheckDs.Tables["HeaderTbl"].Rows[0]["CUSTOMER_CODE"].ToString()))
                {
                    PrintLineInTwoLanguages(content, clsConfig.getprintmsg("5519"));
                    content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                    PrintLineInTwoLanguages(content, clsConfig.getprintmsg("6091") + " : " + finalCheckDs.Tables["HeaderTbl"].Rows[0]["CUSTOMER_CODE"].ToString());
                    PrintLineInTwoLanguages(content, clsConfig.getprintmsg("1649") + " : " + finalCheckDs.Tables["CustomerTbl"].Rows[0]["NAME"].ToString());
                    PrintLineInTwoLanguages(content, clsConfig.getprintmsg("6053") + " : ", finalCheckDs.Tables["CustomerTbl"].Rows[0]["CUSTOMERPHONE"].ToString());
                    // TRN and BRN lines are added only when the customer has them.
                    if (!string.IsNullOrWhiteSpace(finalCheckDs.Tables["CustomerTbl"].Rows[0]["TRN"].ToString()))
                        PrintLineInTwoLanguages(content, clsConfig.getprintmsg("8094") + " : ", finalCheckDs.Tables["CustomerTbl"].Rows[0]["TRN"].ToString());
                    if (!string.IsNullOrWhiteSpace(finalCheckDs.Tables["CustomerTbl"].Rows[0]["BRN"].ToString()))
                        PrintLineInTwoLanguages(content, "BRN : ", finalCheckDs.Tables["CustomerTbl"].Rows[0]["BRN"].ToString());
                }
            }


            content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            // TryPrintTaxesSummary prints from the same tList used for the charge lines and the
            // QR.
            TryPrintTaxesSummary(tList, content, taxInfo, Models.Enum.PrintTo.Receipt);
            // The ticket number is printed centred by the builder, but only when CF159 field 1 is
            // "1" and the sale has a ticket number.
            if (clsConfig.codevals("CF159", 1) == "1" && !string.IsNullOrWhiteSpace(ticketNo))
            {
                builder.AddEmptyLine(1);
                builder.AddRichString($"» {clsConfig.getprintmsg("1766")} {clsConfig.getprintmsg("6929")} #: {ticketNo} «", null, 5, DorteRel.Helper.Alignment.Middle);
                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
            }
            else
            {
                content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
            }
            content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
            // VN105 and VN103 skip this time line because their header already printed the current
            // time. For the others, CF120 field 18 empty or "0" prints now, "1" prints the sale's
            // REG_DATE, and any other value prints nothing.
            if ((_payinfo.vncode != "VN105") && (_payinfo.vncode != "VN103"))
            {
                switch (clsConfig.codevals("CF120", 18))
                {
                    case "":
                    case "0":
                        content.Add(POSPrinter.GetContent("STR", "", DateTime.Now.ToString()));
                        break;

                    case "1":
                        content.Add(POSPrinter.GetContent("STR", "", ds.Tables[0].Rows[0]["REG_DATE"].ToString()));
                        break;
                }
            }
            // VN103 chip refunds list the EMV application label and tags, each as a label followed
            // by the value from the payment info.
            if ((_payinfo.vncode == "VN103") && (_payinfo.Chip == true))
            {
                content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("FONT", "FONT1", ""));
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6250") + " :" + _payinfo.ApplicationLabel));
                content.Add(POSPrinter.GetContent("STR", "", "AID :" + _payinfo.AID));
                content.Add(POSPrinter.GetContent("STR", "", "TVR :" + _payinfo.TVR));
                content.Add(POSPrinter.GetContent("STR", "", "IAD :" + _payinfo.IAD));
                content.Add(POSPrinter.GetContent("STR", "", "TSI :" + _payinfo.TSI));
                content.Add(POSPrinter.GetContent("STR", "", "ARC :" + _payinfo.ARC));
                content.Add(POSPrinter.GetContent("STR", "", "CVM :" + _payinfo.CVM));
                content.Add(POSPrinter.GetContent("STR", "LINE1", ""));
            }
            content.Add(POSPrinter.GetContent("STR", "", ""));
            content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
            // The footer memo comes from the CustomEntries row with TypeCode PM and TypeId 1.
            string outslip = clsDBProcess.DBSelect("select Custom1 from CustomEntries where TypeCode = N'PM' and TypeId = 1");
            content.Add(POSPrinter.GetContent("STR", "MEMO", outslip));
            content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));


            // VN106 adds its refund-policy memo after the footer.
            if (_payinfo.vncode == "VN106")
            {

                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
                content.Add(POSPrinter.GetContent("STR", "", ""));
                content.Add(POSPrinter.GetContent("STR", "MEMO", strRefundPolicytMsg));
                content.Add(POSPrinter.GetContent("FORMAT", "NEAR", ""));
            }
            // A reason note from REASON_H, if any, is printed centred under message 1777.
            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["NOTE"]?.ToString()))
            {
                builder.AddEmptyLine(1);
                builder.AddRichString($"{clsConfig.getprintmsg("1777")} : {ds.Tables[0].Rows[0]["NOTE"]?.ToString()}", null, 4, DorteRel.Helper.Alignment.Middle);
                content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
            }
            content.Add(POSPrinter.GetContent("FORMAT", "CENTER", ""));
            // When CF120 field 13 is "1", the check link is printed as a CODE39 barcode.
            if (clsConfig.codevals("CF120", 13) == "1")
            {
                content.Add(POSPrinter.GetContent("BARCODE", "CODE39", ds.Tables[0].Rows[0]["check_link"].ToString()));
            }
            // The copy label depends on the print target. Targets other than MERCHANT and CUSTOMER
            // print no label.
            switch (_enmPrintTarget)
            {
                case OrdCommon.PrintTarget.MERCHANT:
                    content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6252")));
                    break;

                case OrdCommon.PrintTarget.CUSTOMER:
                    content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("6251")));
                    break;
            }
            content.Add(POSPrinter.GetContent("STR", "", ""));
            // The invoicing QR receives _nettotal after charges and tip were subtracted, together
            // with the current time.
            TryPrintEnvoicingQR(order_key.Substring(0, 8), order_key.Substring(8), builder, _nettotal.ToString(), tList, DateTime.Now);

            // When SR118 field 4 is "1", message 9193 and the rewards QR follow.
            if (clsConfig.codevals("SR118", 4) == "1")
            {
                content.Add(POSPrinter.GetContent("STR", "", clsConfig.getprintmsg("9193")));
                TryPrintKangarooRewardsQR(false, order_key.Substring(0, 8), order_key.Substring(8), builder);
            }

            // The printer is opened on the port configured for R00 as a payment print. PrintData
            // sends the whole content list, and the printer and data set are disposed afterwards.
            POSPrinter printer = new POSPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.PAYMENT, "R00");
            printer.PrintData(content, 1);
            printer.Dispose();
            ds.Dispose();
        }
        
    }
}
