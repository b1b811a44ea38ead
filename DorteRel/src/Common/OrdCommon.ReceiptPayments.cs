/*
 * Builds the payment part of an order receipt by appending printer commands to a caller-owned
 * list, one block per payment row of the order's DataSet. PrintPayments walks table 5 row by row
 * and switches on the upper-cased NAME column. Card rows get the amount, entry method, masked
 * number, approval data, tip lines and a signature area. Gift, check, point, cash, wallet and
 * voucher rows get their own short blocks, and any other tender prints a name and amount. After
 * the loop it adds a paid and balance summary, suggested tips, gift-card data read from the CREDIT
 * tables and a service-provider footer. Labels come from clsConfig.getprintmsg message ids and
 * layout switches from clsConfig.codevals, and nothing is sent to a printer here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections.Concurrent;
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using System.Net.Http;
using System.Web;
using System.Net.Http.Headers;
using DorteRel.Helper;
using Models.Enum;
using Models;
using GoogleDriveAPI;
using RegistrationHelpers;
using Util = DorteRel.Helper.Util;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// 주문 결제 타입에 따른 처리
        /// </summary>
        /// <param name="_hdate">_hdate</param>
        /// <param name="_hno">_hno</param>
        /// <param name="da">da</param>
        /// <param name="arr">arr</param>
        /// <param name="_pay">_pay</param>
        /// <param name="strformat">strformat</param>
        /// <param name="_enmPrintType">_enmPrintType</param>
        /// <param name="tip_amt">tip_ant</param>
        /// <param name="amountdue">amountdue</param>
        /// <param name="Customer">Customer</param>
        /// <param name="vncode">vncode</param>
        /// <param name="remBalance">remBalance</param>
        /// <param name="customercode">customercode</param>
        /// <param name="tableName">주문 영수증 w, d</param>
        /// <param name="chgPay">chgPay</param>
        /// <param name="_type">_type</param>
        /// <param name="isCard">isCard</param>
        /// <param name="serviceProvider">serviceProvider</param>
        /// <param name="subtotal">subtotal for Suggested Gratuity calculate(prtrsn-461)</param>
        private void PrintPayments(string _hdate, string _hno, DataSet da, List<string[]> arr, PAYINFO _pay, string strformat, PrintTypeEnum _enmPrintType, string tip_amt, string amountdue, bool Customer, string vncode, double remBalance, string customercode, string tableName, bool chgPay, string _type, out bool isCard, string serviceProvider, string subtotal, TaxInfoEx taxesInfo, List<TaxValues> taxesValues, bool isPaid)
        {
            // isCard is an out value, so it must be set before any path returns. It starts false
            // and becomes true only after a CARD row's block has been written. An empty table 5
            // skips the loop, so only the sections after it are printed.
            isCard = false;
            foreach (DataRow row in da.Tables[5].Rows)
            {
                // name is the display label. When FILED20 holds a message id, the configured
                // message replaces NAME for display.
                string name = row["NAME"]?.ToString();
                if (!string.IsNullOrWhiteSpace(row["FILED20"]?.ToString()))
                {
                    name = clsConfig.getprintmsg(row["FILED20"]?.ToString());
                }

                // The switch tests the raw NAME upper-cased, so a row relabeled through FILED20
                // keeps its case, and differences in letter case in the data do not change the
                // block chosen. A DBNull NAME becomes an empty string and falls to default.
                switch (row["NAME"].ToString().ToUpper())       // Y1 수정
                {
                    case "CARD":
                        // For VN103 rows with APPTYPE 1, FIELD13 can carry the entry mode as text.
                        // Other rows and vendors fall back to CARDSWIP, where "S" sets Swiped.
                        // Only the CHIP and SWIPED branches touch Chip. On the other paths Chip
                        // keeps whatever value _pay already had, and that value still decides the
                        // entry-method line below.
                        if (_pay.vncode == "VN103" && row["APPTYPE"].ToString() == "1")
                        {
                            if (row["FIELD13"].ToString() == "CHIP")          // WAYPOS 는 CHIP / SWIPED를 String으로 줌
                            {
                                _pay.Chip = true;
                                _pay.Swiped = false;
                            }
                            else if (row["FIELD13"].ToString() == "SWIPED")          // WAYPOS 는 CHIP / SWIPED를 String으로 줌
                            {
                                _pay.Chip = false;
                                _pay.Swiped = true;
                            }
                            else
                            {
                                _pay.Swiped = row["CARDSWIP"].ToString() == "S" ? true : false;
                            }
                        }
                        else
                        {
                            _pay.Swiped = row["CARDSWIP"].ToString() == "S" ? true : false;
                        }

                        _pay.strcodeCP = row["CARDCOMPANY_CODE"].ToString();

                        bool isExempt = false;
                        _pay.strcodeCP = row["CARDCOMPANY_CODE"].ToString();
                        // CF120 field 7 is read as an amount limit, with empty meaning 0. A row is
                        // exempt only when the limit is positive and larger than APPAMT. For
                        // example, a limit of 25 with APPAMT 18.50 is exempt, while APPAMT 25 or
                        // 30 is not. An empty or zero limit makes no row exempt. isExempt later
                        // chooses the exemption memo instead of the signature block.
                        if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0.0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))) > 0 &&
                            (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0.0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))) > clsUtil.str2float(row["APPAMT"].ToString()))
                        {
                            isExempt = true;
                        }
                        else
                        {
                            isExempt = false;
                        }

                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        // APPTYPE 2 rows print a negative amount: an APPAMT of 12.5 is multiplied
                        // by -1 and shown as -12.5 in strformat. That branch labels with the raw
                        // NAME. Other rows use the display name, prefixed with TenderType when
                        // TenderType is not blank.
                        if (row["apptype"].ToString() == "2")       // VOID = 2
                        {
                            PrintDoubleLineInTwoLanguages(arr, _pay.TenderType + " " + row["NAME"].ToString(), " : " + WrapAmountValue(PrintTo.AtFirstLine, (clsUtil.str2float(row["APPAMT"].ToString()) * -1).ToString(strformat)), 2);
                        }
                        else
                        {
                            PrintDoubleLineInTwoLanguages(arr, string.IsNullOrWhiteSpace(_pay.TenderType) ? name : _pay.TenderType + " " + name, " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        }
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));

                        // VN102 prints _pay.EntryMethod as given, and VN103 prints no entry line
                        // on voided receipts. Every other case derives the line from Swiped, then
                        // Chip, then boolTerminal, in that order, so a row with both Swiped and
                        // Chip set shows the swiped text.
                        if (_pay.vncode == "VN102")    // Paymentech Salem
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6235") + " : ", _pay.EntryMethod)));
                        }
                        else if (_pay.vncode == "VN103" && _enmPrintType == PrintTypeEnum.VOIDED)       // Orchard AnZhi or WayPOS
                        {
                            //OrcPrinter, Waypos만 필요
                        }
                        else
                        {
                            if (_pay.Swiped)
                            {
                                // Under VN103, a chip fallback keeps the terminal's own
                                // EntryMethod text. Any other swipe prints the fixed message 6236.
                                if (_pay.vncode == "VN103" && _pay.EntryMethod == "CHIP FALLBACK/SWIPED")
                                {
                                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6235") + " : ", _pay.EntryMethod)));
                                }
                                else
                                {
                                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6236"))));
                                }
                            }
                            else if (_pay.Chip)
                            {
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6237"))));
                            }
                            else if (!_pay.Swiped && boolTerminal)
                            {
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6235") + " : ", clsConfig.getprintmsg("6238"))));
                            }
                            else
                            {
                                // Reached when neither Swiped nor Chip is set and boolTerminal is
                                // false. This path uses the two-language helper instead of a
                                // single aligned line.
                                PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6235"), " : " + clsConfig.getprintmsg("5249"));
                            }
                        }

                        // CREDIMAX AFFINITY
                        if (_pay.vncode == "VN105")
                        {
                            // CVV2 and AVS results from _pay are printed side by side for VN105
                            // only.
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content("CVV2 : " + _pay.CVV2, "AVS : " + _pay.AVS)));
                        }

                        // The card number is never printed in full: twelve asterisks precede the
                        // last four digits that CreditInfo.creditlast4digit takes from IDSTR. For
                        // VN106 the label is built from TranType and the card company name. That
                        // is why the separate company-name line below is skipped for that vendor.
                        if (!string.IsNullOrEmpty(row["IDSTR"].ToString()))
                        {
                            if (_pay.vncode == "VN106")
                            { // Webpos App2PosApp 카드 정보 라벨
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(_pay.TranType + " " + row["CARDCOMPANY_NAME"].ToString() + " : ", "************" + CreditInfo.creditlast4digit(row["IDSTR"].ToString()))));
                            }
                            else
                            {
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6239") + " : ", " ************" + CreditInfo.creditlast4digit(row["IDSTR"].ToString()))));
                            }
                        }
                        // Only the presence of an expiry date is shown, with the value replaced by
                        // XX/XX.
                        if (!string.IsNullOrEmpty(row["EXPDATE"].ToString()))
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("5537") + " : ", "XX/XX")));
                        }
                        // When CF120 field 17 is 1, the cardholder name is printed both here from
                        // IN_NAME and under the signature line from _pay.CustomerName.
                        if (!string.IsNullOrEmpty(row["IN_NAME"].ToString()) && clsConfig.codevals("CF120", 17) == "1")
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6240") + " : ", row["IN_NAME"].ToString())));
                        }
                        if (!string.IsNullOrEmpty(row["CARDCOMPANY_NAME"].ToString()) && _pay.vncode != "VN106")
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6241") + " : ", row["CARDCOMPANY_NAME"].ToString())));
                        }

                        // APPNO is cut to its last 12 characters. For example, a 15-character
                        // value ABC123456789012 becomes 123456789012, and shorter values pass
                        // unchanged. The label depends on the vendor code. For VN103 the COMPANYNO
                        // column is printed instead, but a non-empty APPNO is still needed to
                        // reach that branch.
                        if (!string.IsNullOrEmpty(row["APPNO"].ToString()))
                        {
                            string strAPPNO = row["APPNO"].ToString();
                            if (strAPPNO.Length > 12)
                            {
                                strAPPNO = strAPPNO.Substring(strAPPNO.Length - 12, 12);
                            }

                            if (_pay.vncode == "VN106")
                            { // 식별번호 라벨
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("5896") + " : ", strAPPNO)));
                            }
                            else if (_pay.vncode == "VN105")
                            {
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6242") + " : ", strAPPNO)));    // CREDIMAX AFFINITY
                            }
                            else if (_pay.vncode == "VN103")
                            {
                                if (row["CARDCOMPANY_NAME"].ToString() != "DEBIT") // Debit 카드일때는 인쇄에서 제외
                                { // PineLab Webpos 카드정보 Merchant 레이블
                                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6243") + " : ", row["COMPANYNO"].ToString())));
                                }
                            }
                            else
                            { // NCR DCC Converter
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6244") + " : ", strAPPNO)));
                            }
                        }

                        // The amount is printed again between two LINE1 rules, negated for APPTYPE
                        // 2 exactly as at the top of the block.
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        if (row["apptype"].ToString() == "2")       // VOID = 2
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6245") + " : ", WrapAmountValue(PrintTo.AtFirstLine, (clsUtil.str2float(row["APPAMT"].ToString()) * -1).ToString(strformat)))));
                        }
                        else
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6245") + " : ", WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)))));
                        }
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));

                        //option3 = 1, 인경우 슬립 라인 인쇄 안함
                        if (clsConfig.codevals("CF120", 8) != "1")
                        {
                            // Tip and total write-in lines appear only for swiped cards, and never
                            // on REFUND or VOIDED receipts.
                            if (_pay.Swiped)
                            {
                                if (_enmPrintType != PrintTypeEnum.REFUND && _enmPrintType != PrintTypeEnum.VOIDED)
                                {
                                    if (Convert.ToDouble(tip_amt) > 0)
                                    {
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.UNDERLINE3));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1836") + "   ", (new string('_', 16)) + WrapAmountValue(PrintTo.AtFirstLine, tip_amt))));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1585") + " ", (new string('_', 13)) + WrapAmountValue(PrintTo.AtFirstLine, amountdue))));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                    }
                                    else
                                    {
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.UNDERLINE3));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1836") + "   ", new string('_', 20))));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1585") + " ", new string('_', 17))));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                                    }
                                }
                            }
                        }
                        // The signature area is added only when Customer is false. Non-exempt rows
                        // get the agreement memo, a signature rule and, with CF120 field 17 on,
                        // the customer name. Exempt rows get only the exemption memo. When
                        // Customer is true, a REFUND whose vendor is neither VN103 nor VN105
                        // prints the refund memo instead, and every other case adds nothing.
                        if (!Customer)
                        {
                            if (!isExempt)
                            {
                                // Each memo is printed centered, and alignment goes back to NEAR
                                // right after so the following lines are not centered.
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.CENTER));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, strAgreementMsg));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.NEAR));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.UNDERLINE3));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6246") + " :", "_________________________")));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));           //2019.07.01 FONT UP
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.CENTER)); // name 중앙 정렬(prtrsn_210)
                                if (!string.IsNullOrEmpty(_pay.CustomerName) && clsConfig.codevals("CF120", 17) == "1")
                                {
                                    // The customer name is printed only when it is non-empty and
                                    // the CF120 field 17 switch is on. CENTER from the line before
                                    // stays in effect until the NEAR that follows.
                                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty, _pay.CustomerName));
                                }
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.NEAR));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                            }
                            else
                            {
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.CENTER));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, strSignExempt));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.NEAR));
                                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));           //2019.07.01 FONT UP
                            }
                        }
                        else if (_enmPrintType == PrintTypeEnum.REFUND && _pay.vncode != "VN103" && _pay.vncode != "VN105") //prtrsn_449
                        {
                            // A blank line separates the refund memo from the card details above
                            // it.
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.CENTER));
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, strRefundMsg));
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.NEAR));
                        }
                        // Set only after the whole card block. FONT1 is restored so the next row
                        // starts from a known font.
                        isCard = true;
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        break;
                    // Gift rows print the amount, the card id from IDSTR and a remaining balance.
                    // The balance comes from the row's RE_AMT when the vncode parameter (not
                    // _pay.vncode) is VN200 in any letter case. Otherwise it comes from the
                    // remBalance argument.
                    case "GIFT":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT2));
                        // Message 1886 is used both as the line label and inside Str2Content with
                        // the amount.
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("1886"), " : " + Str2Content(clsConfig.getprintmsg("1886"), WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat))), 2);
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1534") + " : ", row["IDSTR"].ToString())));

		                if(vncode.ToUpper() == "VN200")
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("5070"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["RE_AMT"].ToString()).ToString(strformat)));
                        else
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("5070"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(remBalance).ToString(strformat)));

                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        break;
                    // Check rows print the amount, then the identifier columns APPNO and IDSTR,
                    // the routing number and the check date when each is present. FIELD7 and
                    // FIELD8 are tested as columns first because indexing a DataRow with a column
                    // its table lacks throws.
                    case "CHECK":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("1586"), ":", WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));

                        if (!string.IsNullOrEmpty(row["APPNO"]?.ToString()))
                        {
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6681"), ":", row["IDSTR"].ToString());
                        }

                        if (!string.IsNullOrEmpty(row["IDSTR"]?.ToString()))
                        {
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6682"), ":", row["APPNO"].ToString());
                        }

                        if (row.Table.Columns["FIELD7"] != null) // Routing Transit Number 추가
                        {
                            if (!string.IsNullOrEmpty(row["FIELD7"]?.ToString()))
                            {
                                PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("1550"), ":", row["FIELD7"].ToString());
                            }
                        }

                        if (row.Table.Columns["FIELD8"] != null) // Check Date 추가
                        {
                            if (!string.IsNullOrEmpty(row["FIELD8"]?.ToString()))
                            {
                                // FIELD8 is parsed with clsUtil.str2datetime and printed in the
                                // current culture's short date form.
                                DateTime checkDate = clsUtil.str2datetime(row["FIELD8"]?.ToString());
                                string date = checkDate.ToShortDateString();
                                PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6683"), ":", date);
                            }
                        }

                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        break;
                    case "POINT":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        // The customer's point balance (addpoint minus usepoint) only decides
                        // whether the line is printed. The line itself shows the row's APPAMT,
                        // without WrapAmountValue. An empty result leaves just the font resets and
                        // a rule. Quotes in customercode are doubled before it is placed in the
                        // SQL text.
                        string pointBalance = clsDBProcess.DBSelect("select (addpoint - usepoint) from customer where customer_code = '" + customercode?.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(pointBalance))
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT2));
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("5308"), " : " + clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat), 2);
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        }
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    case "CASH":
                        // For the last payment row only, a DELIVERY order with DEL_SHORT_D records
                        // for this sale skips its cash block: break leaves the switch, so nothing
                        // is printed for that row. A count of 0 or an empty result prints as
                        // usual.
                        if (da.Tables[5].Rows.Cast<DataRow>().Last() == row)
                        {
                            string IsDeposit = clsDBProcess.DBSelect(string.Format("select count(*) from DEL_SHORT_D where SALE_HDATE='{0}' and SALE_HNO='{1}'", _hdate?.Replace("'", "''"), _hno?.Replace("'", "''")));
                            if (tableName == "DELIVERY" && !string.IsNullOrEmpty(IsDeposit) && IsDeposit != "0")
                                break;
                        }

                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        // currency is null when the row has no Currency text or its CurrencyCode
                        // is FC100, and then amounts use strformat. Otherwise the format comes
                        // from Util.GetCurrencyFormat for that code, and the currency text is
                        // passed to WrapAmountValue. The paid line makes the same choice, but
                        // change always uses strformat.
                        string currency = string.IsNullOrWhiteSpace(row["Currency"]?.ToString()) || row["CurrencyCode"]?.ToString() == "FC100" ? null : row["Currency"]?.ToString();
                        PrintDoubleLineInTwoLanguages(arr, name, " : " + (currency == null ? WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)) : WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(Util.GetCurrencyFormat(row["CurrencyCode"]?.ToString())), currency)), 2);

                        // Tendered and change lines print only when positive, so a payment with no
                        // CASH_PAID or CASH_CHANGE value shows just the amount.
                        if (clsUtil.str2float(row["CASH_PAID"].ToString()) > 0)
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6049"), " : " + (currency == null ? WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["CASH_PAID"].ToString()).ToString(strformat)) : WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["CASH_PAID"].ToString()).ToString(Util.GetCurrencyFormat(row["CurrencyCode"]?.ToString())), currency)));
                        }

                        if (clsUtil.str2float(row["CASH_CHANGE"].ToString()) > 0)
                        {
                            // This overload takes message id 2194 as a number rather than a
                            // looked-up string.
                            PrintDoubleLineInTwoLanguages(arr, 2194, " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["CASH_CHANGE"].ToString()).ToString(strformat)));
                        }

                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    // BENEFIT PAY, MAXWALLET and STCPAY rows share one layout. Each prints its
                    // amount under its own message id, then FIELD1 under message 6937.
                    case "BENEFIT PAY":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6872"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6937"), " : " + row["FIELD1"].ToString());
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    case "MAXWALLET":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7121"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6937"), " : " + row["FIELD1"].ToString());
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    case "STCPAY":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7141"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6937"), " : " + row["FIELD1"].ToString());
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    // Voucher rows follow the same layout but label FIELD1 with message 7226.
                    case "VOUCHER":
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("6234"), " : " + WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat)), 2);
                        PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("7226"), " : " + row["FIELD1"].ToString());
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                    default:
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT2));
                        // Any other tender: a FILED20 message id replaces the label, otherwise
                        // NAME is used as stored.
                        if (row["FILED20"] != null && !string.IsNullOrEmpty(row["FILED20"].ToString()))
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg(row["FILED20"].ToString()), WrapAmountValue(PrintTo.AtFirstLine, (clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat))))));
                        }
                        else
                        {
                            string name_Field = row["NAME"].ToString();

                            // On paid receipts, FIELD2's message is appended in parentheses when
                            // FIELD1 and FIELD2 both parse as Int32 and that message is not blank.
                            // For example, NAME COUPON with a FIELD2 message X prints COUPON (X).
                            // Any parse failure keeps the plain name.
                            if (isPaid)
                            {
                                if (Int32.TryParse(row["FIELD1"]?.ToString(), out _))
                                {
                                    if (Int32.TryParse(row["FIELD2"]?.ToString(), out _))
                                    {
                                        if (!string.IsNullOrWhiteSpace(clsConfig.getprintmsg(row["FIELD2"]?.ToString())))
                                        {
                                            name_Field += " (" + clsConfig.getprintmsg(row["FIELD2"]?.ToString()) + ")";
                                        }
                                    }
                                }
                            }

                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(name_Field, WrapAmountValue(PrintTo.AtFirstLine, (clsUtil.str2float(row["APPAMT"].ToString()).ToString(strformat))))));
                        }

                        // House-account rows add the receivable from the first row of table 6,
                        // which must then contain at least one row. This comparison is exact, so
                        // only the upper-case name triggers it, although the switch itself ignores
                        // case.
                        if (row["NAME"].ToString() == "HOUSE ACCOUNT")
                        {
                            arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                            PrintDoubleLineInTwoLanguages(arr, clsConfig.getprintmsg("5275"), " : " + WrapAmountValue(PrintTo.AtFirstLine, (clsUtil.str2float(da.Tables[6].Rows[0]["RECEIVABLE"]).ToString(strformat))));
                        }
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                        arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                        break;
                }
            }

            // After all rows, when chgPay is true and _type is not CARD, _pay.dpayed and
            // _pay.dorgbal are printed between rules under messages 5536 and 5275.
            if (chgPay && _type != "CARD")
            {
                //prtrsn_436
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("5536") + " : ", WrapAmountValue(PrintTo.AtFirstLine, _pay.dpayed.ToString(strformat)))));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("5275") + " : ", WrapAmountValue(PrintTo.AtFirstLine, _pay.dorgbal.ToString(strformat)))));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
            }

            // The tip is passed as a number and the amount due and subtotal as strings. Whether
            // any lines are added is decided inside TryPrintSuggestedTips.
            TryPrintSuggestedTips(clsUtil.str2float(tip_amt), amountdue, subtotal, PrintTo.AtFirstLine, arr);

            // CREDIT_LOG entries are matched to the sale header by joining HDATE and HNO into
            // SALE_ID. RAMT is the card's issued minus used amount, and IS_AMT is the logged
            // amount. Only the first returned row is printed, even if several cards match this
            // sale.
            string sql = " SELECT C.CREDIT_NO, L.AMT AS IS_AMT, C.IS_AMT - C.US_AMT AS RAMT, L.SALE_TYPE " + Environment.NewLine +
                        " FROM CREDIT C " + Environment.NewLine +
                        " LEFT JOIN CREDIT_LOG L ON L.CREDIT_NO = C.CREDIT_NO " + Environment.NewLine +
                        " LEFT JOIN SALE_H H ON H.HDATE + H.HNO = L.SALE_ID " + Environment.NewLine +
                        " WHERE H.HDATE = '" + _hdate?.Replace("'", "''") + "' AND H.HNO = '" + _hno?.Replace("'", "''") + "'";

            DataTable dt = new DataTable();
            // The block runs only when DBSelect returns 0 and at least one row came back. Any
            // other result prints nothing here. SALE_TYPE 1 adds the logged amount under message
            // 6247.
            if (clsDBProcess.DBSelect(sql, dt, true) == 0 && dt.Rows.Count > 0)
            {
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.LINE1));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT2));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty, "GIFT CARD Info"));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT1));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("1534") + " : ", dt.Rows[0]["CREDIT_NO"].ToString())));
                if (dt.Rows[0]["SALE_TYPE"].ToString() == "1")        // 550	CREATE	   '1'	경우에 따라서 convert되는 값. 
                {
                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("6247") + " : ", WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(dt.Rows[0]["IS_AMT"]).ToString(strformat)))));
                }
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.ALIGNDOUBLE, Str2Content(clsConfig.getprintmsg("5070") + " : ", WrapAmountValue(PrintTo.AtFirstLine, clsUtil.str2float(dt.Rows[0]["RAMT"]).ToString(strformat)))));
            }

            // Printed only when a provider code is given. PAID, PAYCARD and SP_RefNo come from the
            // first row of table 0. With PAID 1, a PAYCARD of 1, 2 or 3 picks a message, and any
            // other value leaves strInfo empty, so only a newline is printed. When PAID is not 1,
            // message 1973 is used instead.
            if (!string.IsNullOrWhiteSpace(serviceProvider))
            {
                string strInfo = string.Empty;
                string strpaid = da.Tables[0].Rows[0]["PAID"]?.ToString();
                string strpaycard = da.Tables[0].Rows[0]["PAYCARD"]?.ToString();
                string strSFRef = da.Tables[0].Rows[0]["SP_RefNo"]?.ToString();

                if (strpaid == "1")
                {
                    if (clsUtil.str2int32(strpaycard) == 1) { strInfo = clsConfig.getprintmsg("6854"); }
                    else if (clsUtil.str2int32(strpaycard) == 2) { strInfo = clsConfig.getprintmsg("6855"); }
                    else if (clsUtil.str2int32(strpaycard) == 3) { strInfo = clsConfig.getprintmsg("7447"); }
                }
                else
                {
                    strInfo = clsConfig.getprintmsg("1973");
                }

                // The provider name is looked up by code, with quotes doubled. An empty result
                // still prints the label line.
                string spName = clsDBProcess.DBSelect("SELECT [NAME] FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + serviceProvider.Replace("'", "''") + "'");

                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FORMAT, PrintFormat.CENTER));
                // FONT3 and CENTER are left in effect when the method returns, because no reset
                // follows this footer.
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.FONT, PrintFont.FONT3));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, clsConfig.getprintmsg("6099") + " : " + spName + "\n"));
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, strInfo + "\n"));
                // The provider reference from SP_RefNo is added only when CF155 field 11 is 1 and
                // the value is not empty.
                if (clsConfig.codevals("CF155", 11) == "1" && !string.IsNullOrEmpty(strSFRef))
                {
                    arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, PrintStrFunc.MEMO, clsConfig.getprintmsg("6982") + " : " + strSFRef + "\n"));
                }
                arr.Add(DocumentPrinter.GetContent(PrinterFunc.STR, string.Empty));
            }

            // The DataTable filled by the gift-card query is released once the footer is written.
            dt.Dispose();
        }

	}

}
