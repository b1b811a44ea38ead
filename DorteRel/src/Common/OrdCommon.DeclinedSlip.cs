/*
 * Prints POS documents and looks up order data for them: a payment slip built from a PAYINFO
 * record, a delivery-address ticket read from the database for one check, and a single check bill
 * produced through MakeOrderBill. The printing routines build a List<string[]> of FORMAT, FONT and
 * STR entries. FONT and FORMAT entries are added ahead of the STR lines they go with. Each routine
 * then opens a DocumentPrinter on the port configured for a printer code, prints and disposes it.
 * Settings come from clsConfig.codevals, label text from clsConfig.getprintmsg, and every quoted
 * SQL value passes through SqlText.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using NorsaBex.Helper;
using PRINTHILL;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Prints one copy of a slip to printer R00. The slip holds a store header from CF100
        /// fields, the transaction type, extra lines for vncode VN103, then amount, entry method,
        /// card and authorization rows, a centered message, and a footer chosen by prnType. Nothing
        /// is returned, and no exception is caught here.
        /// </summary>
        public void DeclinedPrint(PAYINFO _payinfo, string prnType)
        {
            List<string[]> lineslist = new List<string[]>();

            lineslist.Clear();

            lineslist.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT2"));

            // Field 1 of CF100 always prints in the STORENAME style, even when it is empty.
            lineslist.Add(DocumentPrinter.GetContent("STR", "STORENAME", clsConfig.codevals("CF100", 1)));

            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
            // Optional header lines are added only when their config field is non-empty, so a
            // blank field leaves no empty row.
            if (clsConfig.codevals("CF100", 4).Length > 0) lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 4)));

            if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0
                || clsConfig.codevals("CF100", 5).Length > 0)
            {
                // Fields 11, 12 and 5 are joined with single spaces when any one is set, so empty
                // ones leave extra spaces: "", "X", "" prints " X ".
                lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5)));
            }

            if (clsConfig.codevals("CF100", 6).Length > 0) lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 6)));

            // A demo or beta key adds a reverse-printed banner, then switches back to FONT1 and
            // adds a blank line before the transaction type.
            if (NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type == KeyStatus.Demo)
            {
                lineslist.Add(DocumentPrinter.GetContent("FONT", "BOLD5"));
                lineslist.Add(DocumentPrinter.GetContent("STR", "REVR", "This is demo version.   "));
                lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                lineslist.Add(DocumentPrinter.GetContent("STR", ""));
            }
            if (NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type == KeyStatus.Betaversion)
            {
                lineslist.Add(DocumentPrinter.GetContent("FONT", "BOLD5"));
                lineslist.Add(DocumentPrinter.GetContent("STR", "REVR", "This is beta version.   "));
                lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                lineslist.Add(DocumentPrinter.GetContent("STR", ""));
            }

            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT2"));
            lineslist.Add(DocumentPrinter.GetContent("STR", "", _payinfo.TranType));

            // The VN103 block prints only when strappdate is non-empty. The Substring calls need
            // at least 14 characters, or ArgumentOutOfRangeException leaves the method.
            if (_payinfo.vncode == "VN103")
            {
                if(!string.IsNullOrEmpty(_payinfo.strappdate))
                {
                    string strMonth = _payinfo.strappdate.Substring(0, 4);
                    string strDay = _payinfo.strappdate.Substring(4, 2);
                    string strTime = _payinfo.strappdate.Substring(6, 2);
                    string strMinute = _payinfo.strappdate.Substring(8, 2);
                    string strSecond = _payinfo.strappdate.Substring(10, 2);
                    string strYear = _payinfo.strappdate.Substring(12, 2);

                    lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    lineslist.Add(DocumentPrinter.GetContent("FORMAT", "NEAR"));
                    lineslist.Add(DocumentPrinter.GetContent("STR", ""));

                    lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6255") + " : " + _payinfo.MerchantID));
                    //### 2015-04-10 한줄로 가로 정렬
                    lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    // The left side is the local time at printing, not the approval time in
                    // strappdate. The right side is the POS id.
                    lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(DateTime.Now.ToString(), clsConfig.getprintmsg("6928") + " : " + clsUtil.getposid())));

                    lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("6225") + " #: " + _payinfo.strTroutID,
                                            clsConfig.getprintmsg("6257") + " #: " + _payinfo.strappno)));
                }


            }


            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
            // The label is TenderType followed directly by message 5198, with no space between
            // them. The amount is formatted by WrapAmountValue with PrintTo.UnKnown.
            lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                        Str2Content(_payinfo.TenderType + clsConfig.getprintmsg("5198") + " : ",
                                    WrapAmountValue(Models.Enum.PrintTo.UnKnown, _payinfo.ApprovedAmount))));


            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
            //### 2014 - 10 - 22 INGENICO ENTRY MODE 추가
            if (_payinfo.vncode == "VN102")
            {
                // For VN102 the terminal's EntryMethod text prints as given, and none of the flag
                // checks below apply.
                lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("6235") + " : ",
                                            _payinfo.EntryMethod)));
            }
            else
            {
                // Swiped is tested before Chip, so a record with both set gets a swipe row.
                // Example: vncode VN101, Swiped false, Chip true prints message 6237. With both
                // false and boolTerminal false, message 5249 prints.
                if (_payinfo.Swiped)
                {
                    // Only VN103 with EntryMethod exactly "CHIP FALLBACK/SWIPED" shows that text.
                    // Every other swiped record shows message 6236.
                    if (_payinfo.vncode == "VN103" && _payinfo.EntryMethod == "CHIP FALLBACK/SWIPED")
                    {
                        lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                Str2Content(clsConfig.getprintmsg("6235") + " : ",
                                            _payinfo.EntryMethod)));
                    }
                    else
                    {
                        //### 2015-04-10 한줄로 가로 정렬
                        lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                    Str2Content(clsConfig.getprintmsg("6235") + " : ",
                                                clsConfig.getprintmsg("6236"))));
                                                
                    }
                }
                else if (_payinfo.Chip)
                {
                    //### 2015-04-10 한줄로 가로 정렬
                    lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                    Str2Content(clsConfig.getprintmsg("6235") + " : ", 
                                                clsConfig.getprintmsg("6237"))));
                }
                else if ((!_payinfo.Swiped) && (!_payinfo.Chip) && boolTerminal)
                {
                    //### 2015-04-10 한줄로 가로 정렬
                    lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                    Str2Content(clsConfig.getprintmsg("6235") + " : ", 
                                                clsConfig.getprintmsg("6238"))));
                }
                else
                {
                    //### 2015-04-10 한줄로 가로 정렬
                    lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                                    Str2Content(clsConfig.getprintmsg("6235") + " : ", 
                                                clsConfig.getprintmsg("5249"))));
                }
            }

            // The card number row is left out when strcardno is null or empty. The card-company
            // and AuthCode rows below always print, even when blank.
            if (!string.IsNullOrEmpty(_payinfo.strcardno))
            {
                lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6239") + " : ",
                                        _payinfo.strcardno)));
                                        
            }
            //### 2015-04-10 한줄로 가로 정렬
            lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(clsConfig.getprintmsg("6241") + " : ", 
                                        _payinfo.strcpname)));

            lineslist.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                Str2Content(clsConfig.getprintmsg("6243") + " : ", _payinfo.AuthCode)));

            // Centers message 6258 in BOLD5 after a blank line, then returns to FONT1,
            // left-aligned, for the rows that follow.
            lineslist.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            lineslist.Add(DocumentPrinter.GetContent("FONT", "BOLD5"));
            lineslist.Add(DocumentPrinter.GetContent("STR", ""));
            lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6258")));

            lineslist.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
            lineslist.Add(DocumentPrinter.GetContent("FORMAT", "NEAR"));
            
            // The chip tag rows print only for VN103 chip reads. Their labels are fixed English
            // text except the first, which comes from message 6250.
            if (_payinfo.vncode == "VN103" && _payinfo.Chip)
            {
                lineslist.Add(DocumentPrinter.GetContent("STR", ""));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6250") + " :" + _payinfo.ApplicationLabel));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "AID :" + _payinfo.AID));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "TVR :" + _payinfo.TVR));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "IAD :" + _payinfo.IAD));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "TSI :" + _payinfo.TSI));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "ARC :" + _payinfo.ARC));
                lineslist.Add(DocumentPrinter.GetContent("STR", "", "CVM :" + _payinfo.CVM));
            }

            lineslist.Add(DocumentPrinter.GetContent("STR", ""));

            lineslist.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
            // The comparison is exact and case-sensitive: only "M" selects message 6252, and any
            // other value, null included, selects 6251.
            if (prnType == "M")
            {
                lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6252")));
            }
            else
            {
                lineslist.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6251")));
            }

            // string.Format turns a null port into an empty string rather than passing null to the
            // printer.
            DocumentPrinter prn = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.EPSON, "R00");
            int copies = 1;
            // The copy count is always 1 for this slip, whatever CF120 holds.
            prn.PrintData(lineslist, copies);
            prn.Dispose();

            lineslist.Clear();
        }

        /// <summary>
        /// Sends MakeOrderBill an empty staff-meal list, a receipt version parsed from CF120 field
        /// 3, and the R00 port looked up for posID, and returns its result unchanged. The same
        /// CF120 field also sets the copy count in DirectPrint_DeliveryAddress.
        /// </summary>
        public object Direct_MakeEachCheck(string saledate, string checkNo, string posID, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Pos, bool isSale = false)
        {
            ArrayList staffmeals = new ArrayList();
            int receiptVer = clsUtil.str2int32(clsConfig.codevals("CF120", 3));
            return MakeOrderBill(saledate, checkNo, staffmeals, receiptVer, posID, clsConfig.GetPORT("R00", posID), receiptType, isSale);
        }

        /// <summary>
        /// Reads ORDER_AC rows for one check where APPTYPE is 1 or 3, AMT is positive and
        /// RECALL_END is null, ordered by SNO. When the select succeeds it returns the row count
        /// minus one: three rows give 2, and no rows give -1. When the select fails it returns 0.
        /// </summary>
        private int PrePay_prt(string _strSaleDate, string _strCheck_Num, ref double _dSumPrePay)
        {
            string strLanguageCode = "";	//프린트 언어 문자셋 얻기.
            clsConfig.getformat("110", ref strLanguageCode);

            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT TAB_CODE, SALEDATE, CHECK_NO, SNO, POS_ID ");
            sb.AppendLine("      , CASHBOX, PAY_GUBUN, PAY_TYPE, APPAMT, AMT");
            sb.AppendLine("      , VAT, TIP_AMT, REG_EMPCODE, REG_DATE, APPTYPE");
            sb.AppendLine("      , SETTLE_END, CARDCOMPANY_CODE, CARDCOMPANY_NAME");
            sb.AppendLine("      , IDSTR, APPNO, APPDATE, EXPDATE");
            sb.AppendLine("FROM ORDER_AC ");
            sb.AppendLine("WHERE SALEDATE = '" + SqlText(_strSaleDate) + "' ");
            sb.AppendLine("AND CHECK_NO = '" + SqlText(_strCheck_Num) + "' ");
            sb.AppendLine(" AND RECALL_END IS NULL ");
            sb.AppendLine("AND (APPTYPE = '1' OR APPTYPE = '3') ");
            sb.AppendLine("AND AMT > 0 ");
            sb.AppendLine("ORDER BY SNO ");

            // DBSelect returning 0 means success here, the same test DirectPrint_DeliveryAddress
            // uses to log an error.
            if (clsDBProcess.DBSelect(sb.ToString(), dt, true, true) == 0)
            {
                for (int i = 0; i < dt.Rows.Count - 1; i++)
                {
                    if (i > 8) break;	//프리페이 9개 이상부터 출력 안 함

                    try
                    {

                        string strPayType = "";

                        // The name "pay_type" finds the PAY_TYPE column because DataTable column
                        // lookup falls back to a case-insensitive match. ToUpper lets lower-case
                        // codes match the cases below.
                        strPayType = dt.Rows[i]["pay_type"].ToString().ToUpper();

                        switch (strPayType)
                        {
                            case "PY100":
                            case "PY101":
                            case "PY102":
                                {
                                    break;
                                }
                            case "PY103":
                            case "PY104":
                                {
                                    break;
                                }
                            case "PY105":
                                {
                                    break;
                                }
                        }
                    }
                    catch
                    {
                    }
                }

                return dt.Rows.Count - 1;
            }
            dt.Dispose();

            return 0;
        }

        /// <summary>
        /// Prints a delivery ticket for one check to printer K04. The address and customer are read
        /// from the ORDER tables, or from the SALE tables when isSale is set. On a failed query it
        /// logs and returns; when no row comes back it returns without printing or logging.
        /// </summary>
        public void DirectPrint_DeliveryAddress(string strSaleDate, string strCheckNum, bool isSale = false)
        {
            List<string[]> lineslist = new List<string[]>();
            string strLanguageCode = "";    //프린트 언어 문자셋 얻기.
            clsConfig.getformat("110", ref strLanguageCode);

            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            // isSale picks the table prefix and key columns: SALE_DEL and SALE_H joined on HDATE
            // and HNO, or ORDER_DEL and ORDER_H joined on SALEDATE and CHECK_NO.
            var tableName = isSale ? "SALE" : "ORDER";
            var dateOrder = isSale ? "HDATE" : "SALEDATE";
            var noOrder = isSale ? "HNO" : "CHECK_NO";
            // For sales, CHECK_NO is five characters of CHECK_LINK starting at position 9, since
            // SQL SUBSTRING counts from 1.
            sb.AppendLine("SELECT " + (isSale ? "SUBSTRING(OH.CHECK_LINK,9,5)" : "OD.CHECK_NO") + " CHECK_NO");
            sb.AppendLine("    , CA.Address,CA.City, CA.State, CA.Zip, CA.Street,CA.[Floor],CA.Department,CA.Extension,CA.ContactPerson,CA.Branch");
            // ISNULL falls back to MOBILE only when PHONE is NULL, not when it is an empty string.
            sb.AppendLine("\t, ISNULL(CU.PHONE, CU.MOBILE) AS CUSTOMERPHONE");
            sb.AppendLine("\t, dbo.F_GETCUSTOMERNAME(CU.CUSTOMER_CODE) AS NAME");
            // Sales have no memo column, so the value is NULL, which reads as an empty string and
            // prints the MEMO row as " : ".
            sb.AppendLine("\t, " + (isSale ? "NULL" : "OD.DEL_MEMO") + " DEL_MEMO");
            sb.AppendLine("FROM "+ tableName + "_DEL OD");
            sb.AppendLine("INNER JOIN CUSTOMER_ADDRESS CA ON OD.ADDRESS_CODE = CA.ADDRESS_CODE");
            sb.AppendLine("INNER JOIN CUSTOMER CU ON CU.CUSTOMER_CODE = CA.CUSTOMER_CODE");
            // These are inner joins, so a check lacking an address, a customer or a header row
            // returns no rows and the method exits below without printing.
            sb.AppendLine("INNER JOIN "+ tableName + "_H OH ON OH." + dateOrder + "=OD."+ dateOrder + " AND OH."+ noOrder + "=OD."+ noOrder);
            sb.AppendLine("WHERE OD."+ dateOrder + " = '" + SqlText(strSaleDate) + "'");
            sb.AppendLine("AND OD."+ noOrder + " = '" + SqlText(strCheckNum) + "'");

            if (clsDBProcess.DBSelect(sb.ToString(), dt, true, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return;
            }


            if (dt.Rows.Count == 0)
                return;


            // If the joins return several rows, only the first is printed.
            string strAddress = dt.Rows[0]["Address"].ToString();
            string strZip = dt.Rows[0]["Zip"].ToString(); 
            string strCity = dt.Rows[0]["City"].ToString();
            string strState = dt.Rows[0]["State"].ToString();
            string strHP = dt.Rows[0]["CUSTOMERPHONE"].ToString(); ;
            string strCustomerNM = dt.Rows[0]["NAME"].ToString(); ;
            string strMemo = dt.Rows[0]["DEL_MEMO"].ToString(); ;

            ////etc Additional print
            string strStreet = dt.Rows[0]["Street"].ToString();
            string strFloor = dt.Rows[0]["Floor"].ToString();
            string strDepartment = dt.Rows[0]["Department"].ToString();
            string strExtension= dt.Rows[0]["Extension"].ToString();
            string strContact = dt.Rows[0]["ContactPerson"].ToString();
            string strBranch = dt.Rows[0]["Branch"].ToString();

            //////Print Make

            var builder = new ReceiptBuilder<DocumentPrinter>(lineslist);

            // The heading shows strCheckNum as passed in, not the CHECK_NO column the query
            // returns.
            PrintDoubleLineInPrimaryLanguage(lineslist,clsConfig.getprintmsg("1550"),strCheckNum,4,4);

            builder.AddLine();
            builder.AddEmptyLine();

            // The address row passes null for both optional arguments, while the phone, name and
            // memo rows omit them.
            PrintDoubleLineInPrimaryLanguage(lineslist,clsConfig.getprintmsg("1263"), " : " + strAddress, null, null);

            builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("5442"), strStreet, 1);

            builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("1264"), strCity, 1);
            builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("1265"), strState, 1);
            builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("5441"), strZip, 1);
            

            // Each optional row prints only when its CF164 field is exactly "1". Rows come out in
            // the order floor, department, extension, contact, branch, which is not the
            // field-number order.
            if (clsConfig.codevals("CF164", 3) == "1")
            {
                builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("6947"), strFloor, 1);
            }
            if (clsConfig.codevals("CF164", 1) == "1")
            {
                builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("6946"), strDepartment, 1);
            }
            if (clsConfig.codevals("CF164", 4) == "1")
            {
                builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("6950"), strExtension, 1);
            }
            if (clsConfig.codevals("CF164", 2) == "1")
            {
                builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("6948"), strContact, 1);
            }
            if (clsConfig.codevals("CF164", 5) == "1")
            {
                builder.AddDoubleAlignmentRichString("   - " + clsConfig.getprintmsg("6956"), strBranch, 1);
            }

            PrintDoubleLineInPrimaryLanguage(lineslist, clsConfig.getprintmsg("6053") , " : "+ strHP);
            PrintDoubleLineInPrimaryLanguage(lineslist, clsConfig.getprintmsg("5163"), " : " + strCustomerNM);
            builder.AddEmptyLine();
            PrintDoubleLineInPrimaryLanguage(lineslist, "MEMO", " : " + strMemo);
            builder.AddEmptyLine();
            builder.AddLine();

            // The time printed is when the ticket is made. It is followed by three empty lines and
            // a single "-".
            builder.AddRichString(DateTime.Now.ToString(), 1, 1);
            builder.AddEmptyLine(3);
            builder.AddRichString("-", 1, 1);


            ////print 
            try
            {
                DocumentPrinter prn = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("K04")), clsPOSPrint.PRINTTYPE.EPSON, "K04");
                // The copy count comes from CF120 field 3 here, while DeclinedPrint always passes
                // 1. Convert.ToInt32 throws if the value is not numeric, and the catch below logs
                // it.
                int copies = Convert.ToInt32(clsConfig.codevals("CF120", 3));

                // lineslist holds only the entries added through PrintDoubleLineInPrimaryLanguage
                // and the builder, in call order, with no store header.
                prn.PrintData(lineslist, copies);
                prn.Dispose();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("[DELIVERY ADDres PRINT ERROR] : " + ex.ToString(), true);


            }


        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside its quoted SQL literal, for example
        /// ab'c becomes ab''c. A null input returns null, which the string concatenation turns into
        /// an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
