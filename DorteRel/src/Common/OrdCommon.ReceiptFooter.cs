/*
 * Builds the closing section of a receipt as a list of printer commands and appends it to the
 * caller's list in print order. It first looks up the customer row, point balances and split-check
 * links through string-built SQL, and reads many configuration flags. It then emits optional
 * blocks, each switched by a flag or by the data it needs: customer card details and address,
 * memo, voucher, taxes, ticket number, cancel reason, QR codes, split notice, card-terminal text,
 * table charges, timestamps, a shared closing message and a thank-you line. Writes made directly
 * to arr, through the PrintLine helpers and through ReceiptBuilder all land in that one list, so
 * the printed order follows the call order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal built by string
        /// concatenation. Null passes through as null, and string.Format then renders it as an
        /// empty literal.
        /// </summary>
        /// <summary>
        /// Appends the receipt footer to arr, in print order. Lines go straight into arr or through
        /// builder, which wraps the same list, so both paths interleave in call order. Each FORMAT
        /// and FONT entry stays in force for the lines after it until the next one, so moving a
        /// block can change the alignment or font of its neighbours.
        /// </summary>
        private void PrintReceiptFooter(List<string[]> arr, DataTable vocherTbl, string customercode, string note, string ticketNo, string saledate, string checkNO, string hdate,
            string hno, PAYINFO _pay, PrintTypeEnum _enmPrintType, string busi_type, string tabCode, string checkInTime, string checkOutTime, bool isCard, string check_link, string regDate,
            bool Reprint, string posID, bool Customer, bool isCombined, string amountdue, string tax, TaxInfoEx taxesInfo, List<TaxValues> taxValues, DataTable dtCustomer, bool isDelivery, string houseAccountBalance, string driverName, string cancelReason = null)
        {
            // getformat fills clrnc_fmt by reference with the numeric format for code 110. Only
            // the two point figures below use it. If it stays empty, float.ToString(string.Empty)
            // falls back to the general format.
            string clrnc_fmt = string.Empty;
            clsConfig.getformat("110", ref clrnc_fmt);
            // Only the primary-language server-time line reads this captured value. The other time
            // lines call DateTime.Now at the moment they are built.
            DateTime now = DateTime.Now;
            // DBSelect fills this list with one string[] per row. The indexes read below follow
            // the SELECT's column order (name, card, phone, TRN, BRN), so reordering the query
            // means reindexing those reads.
            ArrayList lstCustomer = new ArrayList();
            string cstmrNm = string.Empty;
            string cstmrCard = string.Empty;
            string cstmrPhn = string.Empty;
            string cstmrTRN = string.Empty;
            string cstmrBRN = string.Empty;
            // Read here but used only by the combined-check banner near the end of the footer.
            bool isComboPrintEnabled = clsConfig.codevals("CF159", 17).ToBool();
            // A return of 0 counts as success. When the query fails or finds no customer, all five
            // fields stay empty, and an empty card skips the whole customer block. ISNULL makes
            // the phone fall back to MOBILE when PHONE is null.
            if (clsDBProcess.DBSelect(string.Format("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS CUSTOMER_NAME, CUSTOMER_CARD, ISNULL(PHONE, MOBILE) AS PHONE, TRN, BRN FROM CUSTOMER WHERE CUSTOMER_CODE = '{0}' ", EscapeSqlValue(customercode)), 
                lstCustomer, true, false) == 0 && lstCustomer.Count > 0)
            {
                // Only the first returned row is used.
                cstmrNm = ((string[])lstCustomer[0])[0];
                cstmrCard = ((string[])lstCustomer[0])[1];
                cstmrPhn = ((string[])lstCustomer[0])[2];
                cstmrTRN = ((string[])lstCustomer[0])[3];
                cstmrBRN = ((string[])lstCustomer[0])[4];
            }

            // When online point management is off, the balance is computed locally as ADDPOINT
            // minus USEPOINT. Otherwise it comes from the payment info. Either way it stays a
            // string until str2float parses it below.
            string points = string.Empty;
            if (!CloudRepository.ManageCustomerPointsOnline)
                points = clsDBProcess.DBSelect(string.Format("SELECT (ADDPOINT - USEPOINT) AS POINT FROM CUSTOMER WHERE CUSTOMER_CODE = '{0}'", EscapeSqlValue(customercode)));
            else
                points = _pay.CustomerPoints;            

            // These are the points added by this particular sale, looked up by hdate and hno. They
            // are separate from the customer's running balance in points.
            string addPoint = clsDBProcess.DBSelect(string.Format("SELECT ADDPOINT FROM SALE_H WHERE HDATE = '{0}' AND HNO = '{1}'", EscapeSqlValue(hdate), EscapeSqlValue(hno)));
            // The builder wraps arr itself, so its lines land between the direct arr.Add calls in
            // the order the calls are made.
            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> builder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);
            
            // These flags are read straight from BAS_D, not through codevals. Each is true only
            // when the column text is exactly "1". The pickup flag comes from row 120, while the
            // other two come from row 182.
            var printTINForDelivery = clsDBProcess.DBSelect("SELECT FILED10 from BAS_D where BASD_CODE=182 and BASH_CODE = 'CF'") == "1";
            var printTINForDineIn = clsDBProcess.DBSelect("SELECT FILED9 from BAS_D where BASD_CODE=182 and BASH_CODE = 'CF'") == "1";
            var printTINForPickup = clsDBProcess.DBSelect("SELECT FILED14 from BAS_D where BASD_CODE=120 and BASH_CODE = 'CF'") == "1";

            // Everything up to the matching brace, including the address block, depends on the
            // customer having a card number. A customer without a card gets no name, phone, points
            // or address lines, even if dtCustomer holds an address.
            if (!string.IsNullOrEmpty(cstmrCard))
            {
                // The header is left-aligned, and the FONT1 entry after it sets the font for all
                // the card lines that follow.
                PrintLineInTwoLanguages(arr,clsConfig.getprintmsg("6090"), null, null, Alignment.Left);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));
                // Each of these two lines is printed secondary language first, then primary, using
                // the single-language helpers.
                PrintLineInSecondaryLanguage(arr, clsConfig.getprintmsg("6091") + " : " + cstmrCard);
                PrintLineInPrimaryLanguage(arr, clsConfig.getprintmsg("6091") + " : " + cstmrCard);
                PrintLineInSecondaryLanguage(arr, clsConfig.getprintmsg("1649") + " : " + cstmrNm);
                PrintLineInPrimaryLanguage(arr, clsConfig.getprintmsg("1649") + " : " + cstmrNm);
                PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6053") + " : ", cstmrPhn);
                // In invoice mode the number gets a "VAT" prefix; for example, TRN 12345 prints as
                // VAT12345. Without invoice mode it prints as stored.
                if (!string.IsNullOrWhiteSpace(cstmrTRN))
                {
                    if (Util.IsMRAInvoiceEnabled())
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("8094") + " : ", "VAT" + cstmrTRN);
                    else
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("8094") + " : ", cstmrTRN);
                }

                // BRN prints only in invoice mode and only when it has a non-blank value.
                if (Util.IsMRAInvoiceEnabled() && !string.IsNullOrWhiteSpace(cstmrBRN))
                    PrintLineInTwoLanguages(arr, "BRN : ", cstmrBRN);

                // A point line appears only when its parsed value is above zero, so zero or
                // negative figures print nothing.
                if (clsUtil.str2float(addPoint, false) > 0)
                {
                    PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("2100"), " : " + clsUtil.str2float(addPoint, false).ToString(clrnc_fmt));
                }

                if (clsUtil.str2float(points, false) > 0)
                {
                    PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("5332"), " : " + clsUtil.str2float(points, false).ToString(clrnc_fmt));
                }

                // Unlike the points, the house account balance prints as the raw string passed in,
                // with no clrnc_fmt formatting.
                if (clsConfig.codevals("CF182", 12) == "1")
                {
                    PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("9082"), " : " + houseAccountBalance);
                }

                // This separator closes the card details before the optional address block.
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", string.Empty));

                // Address order types are busi_type R or A, or any order flagged as a delivery.
                var addressOrderType = busi_type == "R" || busi_type == "A" || isDelivery;
                // The pickup flag is ORed in without a busi_type check. For example, busi_type "D"
                // with the dine-in flag off but the pickup flag on still gives true.
                var tinFlagOn = (busi_type == "T" && printTINForDelivery) || (busi_type == "D" && printTINForDineIn) || printTINForPickup;
                // Needs at least one customer row; only the first row is read.
                if ((addressOrderType || tinFlagOn ) && dtCustomer != null  && dtCustomer.Rows.Count > 0)
                {
                    // Each named column must exist in dtCustomer, or the DataRow indexer throws
                    // ArgumentException. DBNull values turn into empty strings, so their lines are
                    // skipped.
                    var address = dtCustomer.Rows[0]["Address"].ToString();
                    var zip = dtCustomer.Rows[0]["Zip"].ToString();
                    var city = dtCustomer.Rows[0]["City"].ToString();
                    var state = dtCustomer.Rows[0]["State"].ToString();
                    var street = dtCustomer.Rows[0]["Street"].ToString();
                    var floor = dtCustomer.Rows[0]["Floor"].ToString();
                    var department = dtCustomer.Rows[0]["Department"].ToString();
                    var extension = dtCustomer.Rows[0]["Extension"].ToString();
                    var contactPerson = dtCustomer.Rows[0]["ContactPerson"].ToString();
                    var branch = dtCustomer.Rows[0]["Branch"].ToString();

                    // A centered heading opens the address block, followed by one empty line from
                    // the builder.
                    PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6275"), null, 2, Alignment.Middle);
                    builder.AddEmptyLine(1);

                    // The driver line needs both CF182 position 16 and a non-empty driverName.
                    if (clsConfig.codevals("CF182", 16) == "1" && !string.IsNullOrEmpty(driverName))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6748"), "  : " + driverName);
                    }

                    // Each part prints only when non-empty, always in the fixed order address,
                    // city, zip, street, state.
                    if (!string.IsNullOrEmpty(address))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("1263"), "  : " + address);
                    }

                    if (!string.IsNullOrEmpty(city))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("1264"), "  : " + city);
                    }

                    if (!string.IsNullOrEmpty(zip))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("5441"), "  : " + zip);
                    }

                    if (!string.IsNullOrEmpty(street))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("5442"), "  : " + street);
                    }

                    if (!string.IsNullOrEmpty(state))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("1265"), "  : " + state);
                    }

                    // Each extra field has its own CF164 position. They print in the order 3, 1,
                    // 4, 2, 5, not in position order.
                    if (clsConfig.codevals("CF164", 3) == "1" && !string.IsNullOrEmpty(floor))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6947"), "  : " + floor);
                    }

                    if (clsConfig.codevals("CF164", 1) == "1" && !string.IsNullOrEmpty(department))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6946"), "  : " + department);
                    }

                    if (clsConfig.codevals("CF164", 4) == "1" && !string.IsNullOrEmpty(extension))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6950"), "  : " + extension);
                    }

                    if (clsConfig.codevals("CF164", 2) == "1" && !string.IsNullOrEmpty(contactPerson))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6948"), "  : " + contactPerson);
                    }

                    if (clsConfig.codevals("CF164", 5) == "1" && !string.IsNullOrEmpty(branch))
                    {
                        PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("6956"), "  : " + branch);
                    }
                }
            }

            // This FONT1 reset runs whether or not the customer block printed, so later blocks
            // start from a known font.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));

            // The memo needs CF159 position 5 and a non-blank note. It leaves CENTER and BOLD2 in
            // force for whatever follows, until the next FORMAT or FONT entry.
            if (clsConfig.codevals("CF159", 5) == "1" && !string.IsNullOrWhiteSpace(note))
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("6029") + " : " + note)); // MEMO
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
            }

            // Only the first voucher row is printed. vocherTbl must not be null, or reading Rows
            // throws NullReferenceException.
            if (vocherTbl.Rows.Count > 0)
            {
                PrintVoucher(builder, vocherTbl.Rows[0]);
            }

            // The tax summary is always attempted, aimed at the customer copy, and is passed the
            // invoice-mode flag.
            TryPrintTaxesSummary(taxValues, arr, taxesInfo, PrintTo.Customer, DorteRel.Helper.Util.IsMRAInvoiceEnabled());

            // When CF159 position 1 is on and there is a ticket number, it prints with markers
            // around it, secondary language first. Both branches set an alignment for the lines
            // that follow: CENTER after a ticket, NEAR otherwise.
            if (clsConfig.codevals("CF159", 1) == "1" && !string.IsNullOrWhiteSpace(ticketNo))
            {
                builder.AddEmptyLine(1);
                if (PrintTranslation.CanPrintInSecondLanguage)
                    builder.AddRichString("» " + PrintTranslation.GetWordBySecondaryLanguage(6929) + " #: " + ticketNo + " «", null, 5, Alignment.Middle);
                builder.AddRichString("» " + clsConfig.getprintmsg("6929") + " #: " + ticketNo + " «", null, 5, Alignment.Middle);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
            }
            else
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", string.Empty));
            }

            // The label text comes from getmsg rather than getprintmsg, and the line appears only
            // when a cancel reason is given.
            if (!string.IsNullOrWhiteSpace(cancelReason))
                builder.AddRichString(clsConfig.getmsg("2351") + " : " + cancelReason, 3, null, Alignment.Middle);

            // Check Link
            if (clsConfig.codevals("CF169", 1) == "1")
            {
                // The QR payload is saledate and checkNO joined with no separator.
                PrintCloudQR(builder, saledate + checkNO);
            }

            // The raffle block prints a centered caption and then a QR built from the scannable
            // data below.
            if (clsConfig.codevals("SR107", 8) == "1")
            {
                PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("8154"),
                    null, 3, Alignment.Middle);

                // InvoiceNo joins the two parts with a hyphen; for example, S1 and 0042 give
                // S1-0042. Convert.ToDecimal and DateTimeOffset.Parse throw FormatException on
                // unparsable input, and nothing here catches that, so the rest of the footer would
                // not be built.
                var raffleScannableData = new RaffleScannableData
                {
                    InvoiceNo = saledate + "-" + checkNO,
                    ShopName = clsConfig.codevals("CF100", 1),
                    Price = Convert.ToDecimal(amountdue),
                    ShopPhone = clsConfig.codevals("CF100", 2),
                    Country = clsConfig.codevals("CN100", 19),
                    City = clsConfig.codevals("CF100", 11),
                    SenderId = clsUtil.GetServerKey(),
                    RaffleToken = clsConfig.codevals("SR107", 9),
                    Created = DateTimeOffset.Parse(regDate)
                };
                PrintMenutreeRaffleQR(builder, raffleScannableData);
            }

            // A non-empty value means this sale was split off from another check, whose number it
            // holds.
            var orgSplitCheckNo = clsDBProcess.DBSelect("SELECT OrgSplitCheckNo FROM SALE_H WHERE HDATE='" + EscapeSqlValue(hdate) + "' AND HNO='" + EscapeSqlValue(hno) + "'");
            // The batch gathers every SALE_H and ORDER_H row tied to this check, either directly
            // or through OrgSplitCheckNo, into #Split and then counts them. Direct links use
            // saledate and checkNO with no separator, while OrgSplitCheckNo uses a hyphen: S1 and
            // 0042 are matched as S10042 and as S1-0042.
            var checkSb = new StringBuilder();

            // The temp table is dropped first, so running the batch twice in one session does not
            // fail on an existing #Split.
            checkSb.AppendLine("IF OBJECT_ID('tempdb..#Split') IS NOT NULL");
            checkSb.AppendLine("DROP TABLE #Split");
            checkSb.AppendLine();
            checkSb.AppendLine("SELECT CHECK_LINK INTO #Split FROM SALE_H WHERE CHECK_LINK='" + EscapeSqlValue(saledate) + EscapeSqlValue(checkNO) + "'");
            // UNION ALL keeps duplicates, so a check found in both SALE_H and ORDER_H counts once
            // per table.
            checkSb.AppendLine("UNION ALL");
            checkSb.AppendLine("SELECT CHECK_LINK FROM SALE_H WHERE OrgSplitCheckNo='" + EscapeSqlValue(saledate) + "-" + EscapeSqlValue(checkNO) + "'");
            checkSb.AppendLine("UNION ALL");
            checkSb.AppendLine("SELECT CHECK_NO FROM ORDER_H WHERE SALEDATE='" + EscapeSqlValue(saledate) + "' AND CHECK_NO='" + EscapeSqlValue(checkNO) + "'");
            checkSb.AppendLine("UNION ALL");
            checkSb.AppendLine("SELECT CHECK_NO FROM ORDER_H WHERE OrgSplitCheckNo='" + EscapeSqlValue(saledate) + "-" + EscapeSqlValue(checkNO) + "'");
            checkSb.AppendLine();
            checkSb.AppendLine("SELECT COUNT(*) FROM #Split");

            // splitCount stays 0 if the batch throws. The empty catch swallows every exception, so
            // the footer then prints without a split notice.
            var splitCount = 0;

            try
            {
                splitCount = clsUtil.str2int32(clsDBProcess.DBSelect(checkSb.ToString()));
            }
            catch { }

            var splitMessage = string.Empty;

            // The origin check number takes priority when it is present. Otherwise a count above 1
            // fills the placeholder in message 7613; for example, a splitCount of 3 is formatted
            // into that text.
            if (!string.IsNullOrWhiteSpace(orgSplitCheckNo) || splitCount > 1)
            {
                if (!string.IsNullOrWhiteSpace(orgSplitCheckNo))
                    splitMessage = string.Concat(clsConfig.getprintmsg("7612"), " #: ", orgSplitCheckNo);
                else
                    splitMessage = string.Format(clsConfig.getprintmsg("7613"), splitCount);

                builder.AddEmptyLine(1);

                builder.AddRichString(splitMessage, null, 2,
                    Alignment.Middle);

                // CENTER is added after the split message and stays in force for the empty line
                // and the blocks that follow.
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT",
                    "CENTER", string.Empty));

                builder.AddEmptyLine(1);
            }

            // The font is reset to FONT1 before the payment-specific blocks.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));


            // Payments with vncode VN103 get a centered FONT2 heading, then an agreement or refund
            // memo. The memo is chosen by print type and by whether the cardholder was
            // PIN-verified, which gives four class-level strings.
            if (_pay.vncode == "VN103")
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, clsConfig.getprintmsg("6248")));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));

                // This is an exact, case-sensitive comparison, so any other CVM text selects the
                // non-PIN wording.
                if (_pay.CVM == "PIN VERIFIED")
                {
                    if (_enmPrintType == PrintTypeEnum.PrintReturn)
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay_PIN));
                    else
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strAgreementMsg_NETePay_PIN));
                }
                else
                {
                    if (_enmPrintType == PrintTypeEnum.PrintReturn)
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay));
                    else
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strAgreementMsg_NETePay));
                }

                // For chip cards, alignment switches back to NEAR and the EMV fields are listed
                // one per line, each with its own label.
                if (_pay.Chip)
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", string.Empty));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, clsConfig.getprintmsg("6250") + " :" + _pay.ApplicationLabel));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "AID :" + _pay.AID));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "TVR :" + _pay.TVR));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "IAD :" + _pay.IAD));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "TSI :" + _pay.TSI));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "ARC :" + _pay.ARC));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, "CVM :" + _pay.CVM));
                }
            }

            // This block is for dine-in only. Charge type and allowed period are fetched from the
            // table only when at least one of the four CF167 positions is on.
            if (busi_type == "D")
            {
                if (clsConfig.codevals("CF167", 1) == "1" || clsConfig.codevals("CF167", 2) == "1" 
                    || clsConfig.codevals("CF167", 3) == "1" || clsConfig.codevals("CF167", 4) == "1")
                {
                    var strChargeType = "";

                    var chargeType = DineInRepository.GetChargeType(tabCode);
                    var period = DineInRepository.GetAllowedPeriod(tabCode);

                    // Any charge type not listed falls back to the same text as NoCharge.
                    switch (chargeType)
                    {
                        case TableChargeType.NoCharge:
                            strChargeType = clsConfig.getprintmsg("6636"); //None
                            break;
                        case TableChargeType.PerPeriod:
                            strChargeType = clsConfig.getprintmsg("6635"); //Per Period
                            break;
                        case TableChargeType.PerHour:
                            strChargeType = clsConfig.getprintmsg("6634"); //Per Hour
                            break;
                        case TableChargeType.PerMenu:
                            strChargeType = clsConfig.getprintmsg("6637"); //Per Menu
                            break;
                        case TableChargeType.PerPerson:
                            strChargeType = clsConfig.getprintmsg("8200"); //Per Person
                            break;
                        default:
                            strChargeType = clsConfig.getprintmsg("6636");
                            break;
                    }

                    // The table heading sits between an empty line and a builder line.
                    builder.AddEmptyLine(1);
                    PrintLineInTwoLanguages(arr, clsConfig.getprintmsg("2001"), null, 2, Alignment.Middle);
                    builder.AddLine(1);

                    // Each detail line has its own CF167 position, so any subset of the four can
                    // print.
                    if (clsConfig.codevals("CF167", 1) == "1")
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7060"), " : " + checkInTime, 1, null, true);

                    if (clsConfig.codevals("CF167", 2) == "1")
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7061"), " : " + checkOutTime, 1, null, true);

                    if (clsConfig.codevals("CF167", 3) == "1")
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7062"), " : " + strChargeType, 1, null, false);

                    if (clsConfig.codevals("CF167", 4) == "1")
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6640"), " : " + period + " " + clsConfig.getprintmsg("2174"), 1, null, false);
                }
            }

            // Card payments with vncode VN106 get the refund policy memo centered, and alignment
            // is restored to NEAR afterwards.
            if (_pay.vncode == "VN106" && isCard)
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundPolicytMsg)); //REFUND POLICY MESSAGE 
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", string.Empty));
            }

            // NEAR is forced here whatever alignment earlier blocks left in force.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", string.Empty));

            // The CODE39 barcode encodes check_link exactly as passed in.
            if (clsConfig.codevals("CF120", 13) == "1")
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("BARCODE", "CODE39", check_link));

            // The order-taken time prints checkInTime, which is the same value as the check-in
            // line in the table block.
            if (clsConfig.codevals("CF159", 12) == "1") //Print OrderTakenDate
            {
                if (PrintTranslation.CanPrintInSecondLanguage)
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Str2Content(PrintTranslation.GetWordBySecondaryLanguage(7271) + " : ", checkInTime)));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", 
                    Str2Content(clsConfig.getprintmsg("7271") + " : ", checkInTime))); //STR_ALIGN_DOUBLE: Order Taken
            }

            // A reprint shows regDate, and a first print shows the current time.
            // DateTime.Now.ToString uses the current culture's format.
            if (clsConfig.codevals("CF159", 13) == "1") //print current
            {
                if (Reprint) //Print Last Print Date
                {
                    if (PrintTranslation.CanPrintInSecondLanguage) arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Str2Content(PrintTranslation.GetWordBySecondaryLanguage(5211) + " : ", regDate))); //STR_ALIGN_DOUBLE: Print Time
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", 
                        Str2Content(clsConfig.getprintmsg("5211") + " : ", regDate))); //STR_ALIGN_DOUBLE: Print Time
                }
                else
                {
                    if (PrintTranslation.CanPrintInSecondLanguage) arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(PrintTranslation.GetWordBySecondaryLanguage(5211) + " : ", DateTime.Now.ToString()))); //STR_ALIGN_DOUBLE: Print Time
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", 
                        Str2Content(clsConfig.getprintmsg("5211") + " : ", DateTime.Now.ToString()))); //STR_ALIGN_DOUBLE: Print Time
                }
            }

            // The server-time line is skipped for VN103 and VN105 payments. CF120 position 18
            // chooses what prints: empty or "0" gives the labelled current time, "1" gives regDate
            // with no label, and any other value prints nothing.
            if (_pay.vncode != "VN103" && _pay.vncode != "VN105")
            {
                switch (clsConfig.codevals("CF120", 18))
                {
                    case "":
                    case "0":
                        if (PrintTranslation.CanPrintInSecondLanguage)
                            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", 
                                Str2Content(PrintTranslation.GetWordBySecondaryLanguage(5299) + " : ", DateTime.Now.ToString()))); //STR_ALIGN_DOUBLE: Server Time
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", 
                            Str2Content(clsConfig.getprintmsg("5299") + " : ", now.ToString()))); //STR_ALIGN_DOUBLE: Server Time
                        break;
                    case "1":
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, regDate));
                        break;
                    default:
                        break;
                }
            }

            // TryWriteDemoString receives arr and posID and writes any demo text it produces into
            // arr at this point.
            TryWriteDemoString(arr, posID);

            // The combined-check banner needs both the config flag read at the start and
            // isCombined.
            if (isComboPrintEnabled && isCombined)
            {
                builder.AddRichString(clsConfig.getprintmsg("7964"), null, 2, Alignment.Middle);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
                builder.AddEmptyLine(1);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));
            }

            // The shared closing message is the Custom1 value of the CustomEntries row with type
            // PM and id 1. It is centered between FONT1 resets, and an empty result gives an empty
            // memo line.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", clsDBProcess.DBSelect("select Custom1 from CustomEntries where TypeCode = N'PM' and TypeId = 1")));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", string.Empty));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", string.Empty));

            // The Customer flag picks message 6251 or 6252 for the final line, with the secondary
            // language printed first when available.
            if (Customer)
            {
                if (PrintTranslation.CanPrintInSecondLanguage)
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, PrintTranslation.GetWordBySecondaryLanguage(6251)));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, clsConfig.getprintmsg("6251")));
            }
            else
            {
                if (PrintTranslation.CanPrintInSecondLanguage)
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, PrintTranslation.GetWordBySecondaryLanguage(6252)));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, clsConfig.getprintmsg("6252")));
            }

            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, string.Empty));

            // DateTime.Parse(regDate) runs before the call, so an unparsable regDate throws here
            // even if the helper would print nothing.
            TryPrintEnvoicingQR(hdate, hno, builder, amountdue, taxValues, DateTime.Parse(regDate), false);

            // The caption goes straight into arr before the rewards QR helper appends its own
            // output through the builder.
            if (clsConfig.codevals("SR118", 5) == "1") //KANGAROO REWARDS QR
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", string.Empty, clsConfig.getprintmsg("9193")));
                TryPrintKangarooRewardsQR(true, hdate, hno, builder, false);
            }
        }

    }
}
