/*
 * Prints one or more receipt copies for a finished sale whose record number is the header date
 * joined with the header number. It reads the sale header, with its table name, employee name,
 * business type, registration date and check link, into one DataTable, and the sale lines into
 * another. For every copy it builds a fresh list of printer commands: a store header, then table
 * and employee lines, then a payment block chosen by payment type, then the date, a notice, an
 * optional barcode and a closing message. Each list goes to a new POS printer on the port
 * configured for "R00", which is disposed after that copy prints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZENMETOR.Util;
using IXVOTEC;
using Models.Enum;
using System.Drawing.Printing;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// orgrecno must match SH.hdate+SH.hno exactly. _type selects the payment block ("CARD",
        /// "CARD1", "GIFT" or any other label), and _payinfo supplies the amounts and card details.
        /// _balance is not read in this method.
        /// </summary>
        public void Direct_MakeSaleBill(string orgrecno, string _type, Models.PAYINFO _payinfo, double _balance)
        {
            string strFormat = string.Empty;
            System.Collections.ArrayList arrA = new System.Collections.ArrayList();
            System.Data.DataTable dtA = new System.Data.DataTable();
            System.Data.DataTable dtB = new System.Data.DataTable();


            string strEmpCode = string.Empty;

            // CF124 option 7 picks which header column, SERVER_EMPCODE or REG_EMPCODE, is passed
            // to F_GETEMPNAME. The chosen column is spliced into the SQL as a raw identifier, not
            // as a value.
            if (ZENMETOR.Util.clsConfig.codevals("CF124", 7) == "1")
            {
                strEmpCode = "SERVER_EMPCODE";
            }
            else { strEmpCode = "REG_EMPCODE"; }

            string strSUM_PRICE = string.Empty;

            // When this option is off, strSUM_PRICE stays empty and the price column is selected
            // as "price". When it is on, the tax expression is appended right after SD.sprice and
            // the column has no alias.
            if (ZENMETOR.Util.clsConfig.codevals("CF109", 17) == "1")
            {
                // For TaxState 2 rows, this subtracts the per-unit tax from the selling price. For
                // example, sprice 10.00, TAX 3.00 and QTY 2 give 10.00 - 1.50 = 8.50. A zero
                // quantity subtracts nothing.
                strSUM_PRICE = "- CASE WHEN SD.TaxState=2 AND SD.QTY <> 0 THEN SD.TAX / SD.QTY ELSE 0 END";
            }

            // Single quotes are doubled because the record number is placed inside SQL string
            // literals below, so a value such as A'1 becomes A''1. A null orgrecno becomes an
            // empty string, which matches no rows.
            string strRecNo = (orgrecno ?? string.Empty).Replace("'", "''");

            // The column order matters. The row loop reads index 0 as the table name, 1 as the
            // employee name and 2 as BUSI_TYPE, and other code reads REG_DATE and CHECK_LINK by
            // name.
            string strJoinSQL = "select dbo.F_GETTABLENAME(tab_code),dbo.F_GETEMPNAME(" + strEmpCode + ")" + Environment.NewLine +
                ", SH.BUSI_TYPE, SH.REG_DATE, SH.CHECK_LINK from sale_h SH " + Environment.NewLine +
                "where SH.hdate+SH.hno = '" + strRecNo + "'";

            // Only detail rows with lno '0' are selected, joined to item through item_submenu.
            string strSQL = "select SD.qty,ITEM.name1 as name,SD.sprice " +
                (string.IsNullOrWhiteSpace(strSUM_PRICE) ? "as price " : strSUM_PRICE) +
                ", item.weightchk " + Environment.NewLine + "from sale_d SD join item on SD.item_submenu = item.item_code" + Environment.NewLine +
                "where hdate+hno = '" + strRecNo + "' and lno = '0'";


            // strFormat is the numeric format string, read from format code "110", that is later
            // used for every amount printed with ToString.
            ZENMETOR.Util.clsConfig.getformat("110", ref strFormat);

            // Later code reads dtA.Rows[0] for CHECK_LINK and REG_DATE, so the header query must
            // return at least one row whenever those options print them. Otherwise Rows[0] throws.
            clsDBProcess.DBSelect(strJoinSQL, dtA, true, true);
            clsDBProcess.DBSelect(strSQL, dtB, true, true);

            //CF120 - 영수증출력옵션
            int iFormCnt =
                string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? 1 : System.Convert.ToInt32(clsConfig.codevals("CF120", 3));

            // The copy count defaults to CF120 option 3, or 1 when that option is empty. A card
            // payment that carries a card number overrides it with CF120 option 5, or 2 when that
            // option is empty. Both options go through Convert.ToInt32, so a non-numeric value
            // throws before anything prints. A count of zero or less prints nothing.
            if (_type.ToUpper() == "CARD" || _type.ToUpper() == "CARD1")
            {
                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    if (string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
                    {
                        iFormCnt = 2;
                    }
                    else
                    {
                        iFormCnt = System.Convert.ToInt32(clsConfig.codevals("CF120", 5));
                    }
                }
            }

            // Each pass builds and prints one complete, independent copy. Nothing carries over
            // between passes except the queried tables and the settings read before the loop.
            for (int i = 0; i < iFormCnt; i++)
            {
                List<string[]> list = new List<string[]>();
                list.Clear();


                // The content list is an ordered command stream. Each FONT or FORMAT entry stays
                // in effect for the STR entries after it until the next one, which is why a font
                // change is usually followed by a reset to FONT1 or FONT2.
                if (ZENMETOR.Util.clsConfig.codevals("CF120", 1) == "1")
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("IMAGE", "", ""));

                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                //STORE NAME
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                // The store name comes from CF100 option 1. The memo, address, corp-number and
                // phone, and email lines below are added only when their settings are non-empty.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "STORENAME", ZENMETOR.Util.clsConfig.codevals("CF100", 1)));
                //공백
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                //매장 정보 
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));

                //MEMO
                if (ZENMETOR.Util.clsConfig.codevals("CF100", 4).Length > 0)
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("CF100", 4)));

                //ADDRESS -- CORP NO -- TEL
                if (ZENMETOR.Util.clsConfig.codevals("CF100", 11).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 12).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 5).Length > 0)
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("CF100", 11) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 12) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 5)));

                //이메일 주소
                if (ZENMETOR.Util.clsConfig.codevals("SR102", 1).Length > 0)
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.codevals("SR102", 1)));

                //공백
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));


                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                // Print message 1443 is printed in BOLD3 as the receipt heading, and the font then
                // drops back to FONT2 for the body.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("1443")));
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));

                //문서 배치
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                //사업자 표기, 전표번호
                if (ZENMETOR.Util.clsConfig.codevals("CF120", 19) != "1")
                {
                    // Unless CF120 option 19 is "1", the CHECK_LINK value of the first header row
                    // is printed centered through MaskCheckNo, and the layout then returns to left
                    // alignment.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", MaskCheckNo(dtA.Rows[0]["CHECK_LINK"].ToString())));

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                }
                //SE_POSID
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", clsConfig.getprintmsg("6928") + " : " + ZENMETOR.Util.clsUtil.getposid())));

                // Every header row returned adds one line, although the other fields are read only
                // from row 0. The layout depends on BUSI_TYPE in column 2, after trimming.
                foreach (DataRow dr in dtA.Rows)
                {
                    // For BUSI_TYPE "E", the line shows print message 5451 opposite the employee
                    // name. In the hidden mode (CF124 option 11 = "1"), six spaces replace the
                    // label and only the employee name shows.
                    if (dr[2].ToString().Trim() == "E")
                    {
                        if (ZENMETOR.Util.clsConfig.codevals("CF124", 11) != "1")
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5451"), dr[1].ToString())));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }
                        else //CF124-CASE 11(수량,단가 비공개 모드)
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("      ", dr[1].ToString())));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }
                    }
                    else if (dr[2].ToString().Trim() == "T")
                    {
                        // For BUSI_TYPE "T", the line shows the table name opposite the employee
                        // name. The hidden mode again blanks the left side with six spaces.
                        if (ZENMETOR.Util.clsConfig.codevals("CF124", 11) != "1")
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr[0].ToString(), dr[1].ToString())));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }
                        else //CF124-CASE 11(수량,단가 비공개 모드)
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("      ", dr[1].ToString())));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }
                    }
                    else
                    {
                        // Any other business type always prints the table name and employee name,
                        // whatever CF124 option 11 says.
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr[0].ToString(), dr[1].ToString())));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    }


                }


                // LINE1 separates the order header from the payment block. The same separator
                // closes the payment block further down.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));

                //카드승인의 경우
                if (_type == "CARD" || _type == "CARD1")
                {
                    // isGreater100 becomes true only when CF120 option 7 is a positive threshold
                    // and the paid amount is below it. For example, with a threshold of 25 and a
                    // payment of 20 it is true, and the signature section is replaced by the
                    // exempt message. An empty or zero threshold leaves it false.
                    bool isGreater100 = false;
                    if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)) > 0)
                    {
                        if (_payinfo.dpayed < (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)))
                            isGreater100 = true;
                    }

                    // The card line shows the tender type and print message 5198 on the left and
                    // the formatted paid amount on the right.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Str2Content(_payinfo.TenderType + " " + clsConfig.getprintmsg("5198") + " :", //카드종류
                        WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dpayed.ToString(strFormat), null, false))));

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    // The entry-method line uses the first match in this order. For vendor VN102
                    // the gateway's EntryMethod text is printed as given. For other vendors it
                    // prints message 6236 if swiped, 6238 for CARD1, and 5249 otherwise.
                    if (_payinfo.vncode == "VN102")
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                     Str2Content(clsConfig.getprintmsg("6235") + " : ",
                     _payinfo.EntryMethod)));
                    }

                    else if (_payinfo.Swiped)
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                      Str2Content(clsConfig.getprintmsg("6235") + " : ",  //결제방법
                      clsConfig.getprintmsg("6236")))); //읽힘
                    }
                    else if (_type == "CARD1")
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                    Str2Content(clsConfig.getprintmsg("6235") + " : ",  //결제방법
                    clsConfig.getprintmsg("6238")))); //직접입력
                    }
                    else
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                    Str2Content(clsConfig.getprintmsg("6235") + " : ",  //결제방법
                    clsConfig.getprintmsg("5249"))));
                    }

                    // The card number is never printed in full: twelve asterisks followed by the
                    // last four digits returned by CreditInfo.creditlast4digit.
                    if (!string.IsNullOrEmpty(_payinfo.strcardno))
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6239") + " : ", //카드번호
                            "************" + CreditInfo.creditlast4digit(_payinfo.strcardno))));
                    }

                    // The expiry date only decides whether the line appears. Its value is always
                    // shown as "XX/XX".
                    if (!string.IsNullOrEmpty(_payinfo.strcardexpdate))
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("5537") + " : ",//유효기간
                            "XX/XX")));
                    }

                    if (!string.IsNullOrEmpty(_payinfo.CustomerName) && (ZENMETOR.Util.clsConfig.codevals("CF120", 17)) == "1")
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6240") + " : ", //소속
                            _payinfo.CustomerName)));
                    }

                    // For vendor VN106, the cardholder name line is left out even when a name is
                    // present.
                    if (!string.IsNullOrEmpty(_payinfo.strcardname) && _payinfo.vncode != "VN106")
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6241") + " : ", //카드소유자
                            _payinfo.strcardname)));
                    }

                    // The transaction ID is cut to its last 12 characters. For example, a
                    // 16-character ID uses Substring(4, 12). IDs of 12 characters or fewer print
                    // unchanged.
                    if (!string.IsNullOrEmpty(_payinfo.strTroutID))
                    {
                        string strTmpTrans = _payinfo.strTroutID;

                        if (strTmpTrans.Length > 12) { strTmpTrans = _payinfo.strTroutID.Substring(strTmpTrans.Length - 12, 12); }

                        // VN106 labels this value with message 5896. Every other vendor labels it
                        // with message 6244.
                        if (_payinfo.vncode == "VN106")
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("5896") + " : ", //TRANS ID
                                strTmpTrans)));
                        }
                        else
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6244") + " :", //승인번호
                            strTmpTrans)));
                        }
                    }

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE3", ""));

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                    // The total is printed right-aligned under a LINE3 rule, and it repeats the
                    // same dpayed amount shown on the card line above.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                       Str2Content(clsConfig.getprintmsg("6245") + " :", //전표받은총금액
                       WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dpayed.ToString(strFormat), null, false))));

                    //CASH를 얼마만큼 돌려줬는지 확인하는 구문
                    if (_payinfo.dCashback > 0)
                    {
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                          Str2Content(clsConfig.getprintmsg("6234") + " :", //캐쉬백 - 결제 승인 금액에 맞춰 돌려줬다
                          WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dCashback.ToString(strFormat), null, false))));
                    }

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));


                    // The signature area is printed only when a card number is present. A card
                    // payment without a number ends after the amount lines.
                    if (!string.IsNullOrEmpty(_payinfo.strcardno))
                    {

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "FAR", ""));

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
                        // Messages 1836 and 1585 each get a 17-character underscore blank for
                        // handwriting, separated by blank lines.
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("1836") + "  " + new string('_', 17)));

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("1585") + "  " + new string('_', 17)));

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        // Above the threshold, or when no threshold is set, the agreement text
                        // from the class field strAgreementMsg is printed, followed by a signature
                        // line. Below the threshold, the class field strSignExempt is printed
                        // instead and no signature line appears.
                        if (!isGreater100)
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                            //the agreement
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strAgreementMsg));

                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));


                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6246") + " :", //서명
                            "_________________________")));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                            // The customer name under the signature line is printed centered, and
                            // only when it is non-empty. This does not depend on CF120 option 17,
                            // which controls the earlier name line.
                            if (!string.IsNullOrEmpty(_payinfo.CustomerName))
                            {
                                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _payinfo.CustomerName));
                            }

                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                        }
                        else
                        {
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strSignExempt));
                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                            list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }

                    }

                }

                else if (_type == "GIFT")
                {
                    // A gift payment prints the type as a FONT3 heading, then the card number, the
                    // paid amount and the change. Each label is built from _type, so the literal
                    // "GIFT" appears in the labels.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _type));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                   Str2Content("    " + _type + " " + clsConfig.getprintmsg("5438") + " :", _payinfo.strcardno)));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                  Str2Content("    " + _type + " :",
                  WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dpayed.ToString(strFormat), null, false))));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                      Str2Content("    " + _type + clsConfig.getprintmsg("5275") + " :",
                      WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dchange.ToString(strFormat), null, false))));
                }
                else
                {
                    // Any other payment type prints a single line with its type name opposite the
                    // paid amount.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                   Str2Content(_type + " :",
                   WrapAmountValue(PrintTo.HeadAndDocument, _payinfo.dpayed.ToString(strFormat), null, false))));
                }

                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));


                // CF120 option 18 decides the date line. Empty or "0" prints the local machine's
                // current time, and "1" prints the header REG_DATE. Any other value prints no date
                // line.
                switch (clsConfig.codevals("CF120", 18)) //SERVER DATE - Default, 승인일자
                {
                    case "":
                    case "0":
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", System.DateTime.Now.ToString()));
                        break;
                    case "1":
                        list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", dtA.Rows[0]["REG_DATE"].ToString()));
                        break;
                }

                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The centered notice is the Custom1 value read straight from CustomEntries, with
                // TypeCode PM and TypeId 1, on every copy.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                //Receipt공고문
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO",
                    clsDBProcess.DBSelect("select Custom1 from CustomEntries where TypeCode = N'PM' and TypeId = 1", true)));

                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                // Only vendor VN106 adds the refund policy text from the class field
                // strRefundPolicytMsg, centered after a blank line.
                if (_payinfo.vncode == "VN106")
                {
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    //Refund Policy
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundPolicytMsg));

                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }

                //영수증에 하단에 바코드값(CHECK_LINK(전표번호)) 출력
                if (clsConfig.codevals("CF120", 13) == "1")
                {
                    // When CF120 option 13 is "1", CHECK_LINK is printed as a CODE39 barcode. This
                    // also needs at least one header row.
                    list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("BARCODE", "CODE39", dtA.Rows[0]["CHECK_LINK"].ToString()));
                }

                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                // Message 6251 is the last centered line, followed by one blank line before the
                // list is sent.
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6251")));
                list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // A new printer is created for every copy, using the port that GetPORT returns for
                // "R00". It is disposed right after PrintData, so no printer object outlives its
                // copy.
                PrintXP.POSPrinter.DocumentPrinter m_Printer = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.POS_PRINTERNORMAL, "R00");
                m_Printer.PrintData(list, 1);
                m_Printer.Dispose();
            }

            // Both tables are disposed only after all copies have printed, because every pass
            // reads dtA.
            dtA.Dispose();
            dtB.Dispose();
        }
    }
}
