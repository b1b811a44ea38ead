/*
 * Builds receipt print output for house account payments and their voids. It produces two kinds of
 * print data. GetPrintHeader and GetPrintFooter return ArrayLists of text lines mixed with
 * "PRTF(...)" directive strings. The Direct* methods return List<string[]> entries made by
 * DocumentPrinter.GetContent. DirectAccountAmountPrint and DirectCancelAccountAmountPrint each run
 * a two-query batch for settlement and customer data, then stop silently if printing is off, the
 * query fails or either result table is empty. Otherwise they append header, title, default info,
 * item, subtotal, amount, settle type, a payment-specific section and footer in that order, and
 * send the list to the printer configured for "R00".
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Helper;
using NorsaBex.Helper;
using PrintXP.POSPrinter;
using PRINTHILL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_CALC_HOUSEACCOUNT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Entries are added in the order they should print, with directive strings placed ahead of
        /// the lines they format. Store name, business number, the postal line and the address come
        /// from CF100 config fields.
        /// </summary>
        private ArrayList GetPrintHeader(PAYINFO _pay)
        {
            ArrayList arrList = new ArrayList();

            arrList.Add("CHECK");
            arrList.Add("PRTF(@)");
            arrList.Add("PRTF(ALIGN,C)");

            // When CF120 field 1 is "1", an extra centered image directive goes ahead of the
            // unconditional one, so two image directives are emitted.
            if (clsConfig.codevals("CF120", 1) == "1")
            {
                arrList.Add("PRTF(ALIGN,C)");
                arrList.Add("PRTF(IMAGE, 0)");
            }

            arrList.Add("PRTF(IMAGE, 0)");

            arrList.Add("PRTF(ALIGN,C)");
            arrList.Add("PRTF(FONT,5)");
            arrList.Add(clsConfig.codevals("CF100", 1));   //대표자                         

            arrList.Add("PRTF(FONT,3)");
            arrList.Add(clsConfig.codevals("CF100", 4));   //사업자번호

            // Fields 11, 12 and 5 are joined with single spaces, so an empty field still leaves
            // its separator space in the line.
            arrList.Add(clsConfig.codevals("CF100", 11)
                              + " "
                              + clsConfig.codevals("CF100", 12)
                              + " "
                              + clsConfig.codevals("CF100", 5));   //우편번호

            arrList.Add(clsConfig.codevals("CF100", 6));   //주소

            arrList.Add("");

            // Approval date, MID and TID lines appear only for vncode "VN106" when an approval
            // date is present.
            if (_pay.vncode == "VN106" && _pay.strappdate != string.Empty)
            {
                // strappdate must hold at least 14 characters in yyyyMMddHHmmss layout. A shorter
                // non-empty value makes Substring throw ArgumentOutOfRangeException. The parts are
                // reordered into MM/dd/yyyy HH:mm:ss.
                string strApprDate = _pay.strappdate;
                string strApprYear = strApprDate.Substring(0, 4);
                string strApprMonth = strApprDate.Substring(4, 2);
                string strApprDay = strApprDate.Substring(6, 2);
                string strApprTimeHour = strApprDate.Substring(8, 2);
                string strApprTimeMinute = strApprDate.Substring(10, 2);
                string strApprTimeSecond = strApprDate.Substring(12, 2);

                arrList.Add(strApprMonth + "/" + strApprDay + "/" + strApprYear + " " + strApprTimeHour + ":" + strApprTimeMinute + ":" + strApprTimeSecond);
                arrList.Add("");

                // MID comes from CF143 field 5 and TID from field 3, paired on one line sized to
                // PRTMAXWITH.
                arrList.Add(Program.clsOrdCommon.aligndouble("MID : " + clsConfig.codevals("CF143", 5), "TID : " + clsConfig.codevals("CF143", 3), PRTMAXWITH));
            }

            // On a demo activation, a banner is printed between REVR directives set to 1 and then
            // back to 0, so only the banner lines are affected.
            if (ActiviationHelper.GetInfo(true).Type == KeyStatus.Demo)
            {
                string strFormatPQ40 = "REVR";

                arrList.Add("PRTF(" + strFormatPQ40 + ",1" + ")");
                arrList.Add("PRTF(FONT,5)");
                arrList.Add("PRTF(BOLD1,1)");
                arrList.Add("This is demo version.");
                arrList.Add("");
                arrList.Add("PRTF(" + strFormatPQ40 + ",0" + ")");
            }

            return arrList;
        }

        /// <summary>
        /// Footer order is separator, optional timestamp, the CF120 field 20 text, an optional
        /// customer note, an optional barcode, an optional copy label, then feed and cut.
        /// </summary>
        private ArrayList GetPrintFooter(PAYINFO _pay, string _strCopyTarget, int _intMaxLength)
        {
            string strMember = string.Empty;

            // The refund/retention note is filled only for VN106 payments with an approval date.
            // Otherwise strMember stays empty and still prints as a blank line on non-merchant
            // copies.
            if (_pay.vncode == "VN106" && _pay.strappdate != string.Empty)
            {
                strMember = "If your order is incorrect, we will\nreplace or refund your purchase the\nsame day.\n\nRetain this copy for statement validation.";
            }

            ArrayList arrList = new ArrayList(); ;

            arrList.Add("PRTF(FONT,0)");
            arrList.Add("PRTF(BOLD1,0)");
            arrList.Add("PRTF(ALIGN,L)");
            arrList.Add(GetLine(PRTMAXWITH));

            arrList.Add("PRTF(FONT,0)");
            arrList.Add("PRTF(BOLD1,0)");

            // The current time prints only when CF120 field 18 is empty or "0". Any other value
            // suppresses it. DateTime.Now.ToString uses the current culture's format.
            switch (clsConfig.codevals("CF120", 18))
            {
                case "":
                case "0":
                    arrList.Add(DateTime.Now.ToString());
                    break;
                default:
                    break;
            }

            arrList.Add("");

            // CF120 field 20 is added as a line even when it is empty.
            arrList.Add(clsConfig.codevals("CF120", 20));

            // 고객바코드 
            arrList.Add("PRTF(ALIGN,C)");
            // Any target other than "Merchant", including an empty one, gets the blank line plus
            // the note.
            if (_strCopyTarget != "Merchant")
            {
                arrList.Add("");
                arrList.Add(strMember);
            }

            // The barcode flag is read straight from the bas_d row for CF/120 (column filed13),
            // not through clsConfig. The barcode is printed only when that value is "1".
            string strBarCode = clsDBProcess.DBSelect("select filed13 from bas_d where bash_code = 'CF' and basd_code = '120'", true);
            if (strBarCode == "1")
            {
                // Raw printer command bytes are turned into a string with Encoding.Default and
                // placed ahead of the barcode command. The barcode itself encodes the form's
                // receiptNo as CODE128.
                arrList.Add(Encoding.Default.GetString(new byte[] { 0x1D, 0x68, 0x50 })); //높이 설정
                arrList.Add(Encoding.Default.GetString(new byte[] { 0x1D, 0x77, 0x02 })); //설정
                arrList.Add(EpsonESCCommand.PrintBarcode1(EpsonESCCommand.BarcodeType1.CODE128, receiptNo));
            }

            // A non-empty target becomes a label such as "Customer Copy". An empty target prints
            // no label.
            if (!string.IsNullOrEmpty(_strCopyTarget))
            {
                arrList.Add(_strCopyTarget + " Copy");
            }

            // The footer always ends by feeding six lines and cutting, so nothing should be
            // appended after it.
            arrList.Add("PRTF(LINEFEED,6)");
            arrList.Add("PRTF(CUT,F)");

            return arrList;
        }

    /// <summary>
    /// 외상 취소 출력
    /// </summary>
    /// <param name="_strTarget">Customer/Merchant</param>
    /// <param name="_cMisu">외상정보Class</param>
    /// <param name="_enmPayTypeName">CARD,CASH, CHECK</param>
    /// <param name="drCancelData">외상정산 취소 내역 DataRow</param>
    private void DirectCancelAccountAmountPrint(string _strTarget, Misu _cMisu, PayType.PayTypeName _enmPayTypeName, DataRow drCancelData, PAYINFO _cupayinfo)
    {
        // The check runs before any database work, so a NoUsePrinter setting skips the queries
        // too.
        if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Receipt) == PrintModeEnum.NoUsePrinter)
        {
            return;
        }

        // Both queries run in one batch, and the results are read by position. Table 0 is the
        // settlement row carrying EMPNAME, and table 1 is the customer row. Changing the order of
        // the Add calls would swap those indexes.
        ArrayList arrQuery = new ArrayList();
        arrQuery.Add(GetReceivableSettleData(drCancelData["HDATE"].ToString(), drCancelData["HNO"].ToString(), drCancelData["SNO"].ToString()));
        arrQuery.Add(GetCustomerInfo(drCancelData["CUSTOMER_CODE"].ToString()));

        //고객정보 + 종업원명 조회
        DataSet dsResultData = new DataSet();
        // A failed query or an empty table ends the method without printing and without reporting
        // an error.
        if (!cGlobal.GetDBManager("TENDER").SelectQuery(arrQuery, dsResultData))
        {
            return;
        }

        if (dsResultData.Tables[0].Rows.Count == 0 || dsResultData.Tables[1].Rows.Count == 0)
        {
            return;
        }

        string strItemName = "House Account Payment";
        // The balance comes from the Misu object passed in, not from the cancelled row.
        string strAccountBalance = _cMisu.AccountReceivableAmount.ToString(m_strPriceFormat);
        // The stored AMT is negated for the void receipt. For example, AMT "25.00" prints as
        // -25.00 in m_strPriceFormat.
        string strAccountAmount = (clsUtil.str2float(drCancelData["AMT"].ToString(), false) * -1).ToString(m_strPriceFormat);
        // CUSTOMER_CODE is used when CUSTOMER_CARD is empty.
        string strCustomerCard = dsResultData.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString() == string.Empty ? dsResultData.Tables[1].Rows[0]["CUSTOMER_CODE"].ToString() : dsResultData.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString();
        // The name parts are joined with single spaces, so an empty middle initial leaves two
        // spaces between first and last name.
        string strCustomerName = dsResultData.Tables[1].Rows[0]["FIRSTNAME"].ToString() + " " + dsResultData.Tables[1].Rows[0]["MIDDLEINITIAL"].ToString() + " " + dsResultData.Tables[1].Rows[0]["LASTNAME"].ToString();
        string strEmployeeName = dsResultData.Tables[0].Rows[0]["EMPNAME"].ToString();
        string strSettleType = string.Empty;
        // Pay types other than the three listed leave strSettleType empty. The settle section then
        // prints only the unindented balance, and no payment-specific block is added.
        switch (_enmPayTypeName)
        {
            case PayType.PayTypeName.CARD:
                strSettleType = "CARD";
                break;
            case PayType.PayTypeName.CASH:
                strSettleType = "CASH";
                break;
            case PayType.PayTypeName.CHECK:
                strSettleType = "CHECK";
                break;
        }

        string strChange = string.Empty;

        List<string[]> lsPrintCommand = new List<string[]>();
        //Header
        lsPrintCommand.AddRange(DirectPrintHeader(_cupayinfo));

        //Printing
        lsPrintCommand.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
        // The title "Voided" is printed in BOLD5, where a sale receipt prints "Receipt".
        lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "", "Voided"));


        //Default Info
        lsPrintCommand.AddRange(DirectDefaultPrintInfo(drCancelData["HDATE"].ToString(), drCancelData["HNO"].ToString(), drCancelData["SNO"].ToString(), strEmployeeName, PRTMAXWITH));

        //Item Info
        lsPrintCommand.AddRange(DirectItemPrintInfo("1", strItemName, strAccountAmount, PRTMAXWITH));

        //SubTotal Info
        lsPrintCommand.AddRange(DirectSubTotalPrintInfo(strAccountAmount, PRTMAXWITH));

        //Amount Info
        lsPrintCommand.AddRange(DirectAmountPrintInfo(strAccountAmount, strCustomerCard, strCustomerName, PRTMAXWITH));

        //Settle Type Info
        lsPrintCommand.AddRange(DirectSettleTypePrintInfo(strSettleType, strAccountAmount, strAccountBalance, PRTMAXWITH));

        if (strSettleType == "CASH")
        {
            if (!string.IsNullOrEmpty(strChange))
            {
                lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("CHANGE : ", strChange + "           ")));
            }
        }
        else if (strSettleType == "CARD")
        {
            // A new PAYINFO is built from the cancelled row for the card section. COMPANYNO maps
            // to strappno and APPNO to strTroutID. dpayed keeps the positive AMT, so VOID AMOUNT
            // shows the stored value.
            PAYINFO sPAYINFO = new PAYINFO();
            sPAYINFO.CustomerName = drCancelData["IN_NAME"].ToString();
            sPAYINFO.strcardno = drCancelData["IDSTR"].ToString();
            sPAYINFO.strcardexpdate = drCancelData["EXPDATE"].ToString();
            sPAYINFO.strappno = drCancelData["COMPANYNO"].ToString();
            sPAYINFO.strTroutID = drCancelData["APPNO"].ToString();
            sPAYINFO.dpayed = clsUtil.str2float(drCancelData["AMT"].ToString(), false);

            // A non-empty CARDCOMPANY_CODE marks the card as swiped, which selects "Swiped" rather
            // than "Manual" as the entry method.
            if (string.IsNullOrEmpty(drCancelData["CARDCOMPANY_CODE"].ToString()))
                sPAYINFO.Swiped = false;
            else
                sPAYINFO.Swiped = true;

            lsPrintCommand.AddRange(DirectCreditCardInfo(strCustomerName, sPAYINFO, PRTMAXWITH, PrintTypeEnum.VOIDED));

            // The signature block is added only on the merchant copy.
            if (_strTarget == "Merchant")
            {
                // The amount passed here is negated. DirectSignLine compares it against the CF120
                // field 7 threshold, so whenever that threshold is above zero a negative void
                // amount falls below it and the exemption text prints instead of a signature line.
                lsPrintCommand.AddRange(DirectSignLine(PRTMAXWITH, sPAYINFO.CustomerName, sPAYINFO.dpayed * -1));
            }
        }

        //Footer
        lsPrintCommand.AddRange(DirectPrintFooter(_cupayinfo, _strTarget, PRTMAXWITH));

        //Print Output
        DocumentPrinter dp = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT, "R00");

        // A DocumentPrinter is created on the "R00" port for each receipt and disposed right after
        // PrintData.
        dp.PrintData(lsPrintCommand, 1);
        dp.Dispose();
    }
    /// <summary>
    /// 외상 출력
    /// </summary>
    /// <param name="_strTarget">Customer/Merchant</param>
    /// <param name="_strCustomerCode">고객코드</param>
    /// <param name="_sPayInfo">결제상세 class</param>
    /// <param name="_enmPayTypeName">CARD/CASH/CHECK</param>
    /// <param name="_enmCardType"></param>
    /// <param name="_strInsertedHDate"></param>
    /// <param name="_strInsertedHNO"></param>
    /// <param name="_strInsertedSNO"></param>
    /// <param name="_reprint">재출력/출력</param>
    private void DirectAccountAmountPrint(string _strTarget, string _strCustomerCode, PAYINFO _sPayInfo,
        PayType.PayTypeName _enmPayTypeName, PayType.CardType _enmCardType,
        string _strInsertedHDate, string _strInsertedHNO, string _strInsertedSNO, bool _reprint)
    {
        // This has the same early exit as the void path: no queries run when the receipt printer
        // is set to NoUsePrinter.
        if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Receipt) == PrintModeEnum.NoUsePrinter)
        {
            return;
        }

        ArrayList arrQuery = new ArrayList();
        // Table 0 holds the settlement row (EMPNAME) and table 1 the customer row, both read by
        // index below.
        arrQuery.Add(GetReceivableSettleData(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO));
        arrQuery.Add(GetCustomerInfo(_strCustomerCode));

        //고객정보 + 종업원명 조회
        DataSet dsResultData = new DataSet();
        // A query failure or an empty table returns quietly, and no receipt is printed.
        if (!cGlobal.GetDBManager("TENDER").SelectQuery(arrQuery, dsResultData))
        {
            return;
        }

        if (dsResultData.Tables[0].Rows.Count == 0 || dsResultData.Tables[1].Rows.Count == 0)
        {
            return;
        }

        string strItemName = "House Account Payment";
        // The balance is the post-payment balance (dafterbal) and the amount is dpayed, unsigned,
        // unlike the negated values on a void.
        string strAccountBalance = _sPayInfo.dafterbal.ToString(m_strPriceFormat);
        string strAccountAmount = _sPayInfo.dpayed.ToString(m_strPriceFormat);
        string strCustomerCard = dsResultData.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString() == string.Empty ? dsResultData.Tables[1].Rows[0]["CUSTOMER_CODE"].ToString() : dsResultData.Tables[1].Rows[0]["CUSTOMER_CARD"].ToString();
        string strCustomerName = dsResultData.Tables[1].Rows[0]["FIRSTNAME"].ToString() + " " + dsResultData.Tables[1].Rows[0]["MIDDLEINITIAL"].ToString() + " " + dsResultData.Tables[1].Rows[0]["LASTNAME"].ToString();
        string strEmployeeName = dsResultData.Tables[0].Rows[0]["EMPNAME"].ToString();
        string strSettleType = string.Empty;
        switch (_enmPayTypeName)
        {
            case PayType.PayTypeName.CARD:
                strSettleType = "CARD";
                break;
            case PayType.PayTypeName.CASH:
                strSettleType = "CASH";
                break;
            case PayType.PayTypeName.CHECK:
                strSettleType = "CHECK";
                break;
        }

        string strChange = string.Empty;
        // Change is formatted only when nonzero, so the CHANGE line appears only for cash payments
        // that actually gave change.
        if (_sPayInfo.dchange != 0)
        {
            strChange = _sPayInfo.dchange.ToString(m_strPriceFormat);
        }

        List<string[]> lsPrintCommand = new List<string[]>();
        //Header
        lsPrintCommand.AddRange(DirectPrintHeader(_sPayInfo));

        //Printing
        lsPrintCommand.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
        // The title "Receipt" is printed in BOLD3. When _reprint is true, a blank line and
        // "Reprint" follow in FONT2.
        lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "", "Receipt"));

        if (_reprint)
        {
            lsPrintCommand.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
            lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "", "Reprint"));
        }

        //Default Info
        lsPrintCommand.AddRange(DirectDefaultPrintInfo(_strInsertedHDate, _strInsertedHNO, _strInsertedSNO, strEmployeeName, PRTMAXWITH));

        //Item Info
        lsPrintCommand.AddRange(DirectItemPrintInfo("1", strItemName, strAccountAmount, PRTMAXWITH));

        //SubTotal Info
        lsPrintCommand.AddRange(DirectSubTotalPrintInfo(strAccountAmount, PRTMAXWITH));

        //Amount Info
        lsPrintCommand.AddRange(DirectAmountPrintInfo(strAccountAmount, strCustomerCard, strCustomerName, PRTMAXWITH));

        //Settle Type Info
        lsPrintCommand.AddRange(DirectSettleTypePrintInfo(strSettleType, strAccountAmount, strAccountBalance, PRTMAXWITH));

        // For CASH, the change line goes after the settle section. CHECK adds nothing beyond the
        // settle section.
        if (strSettleType == "CASH")
        {
            if (!string.IsNullOrEmpty(strChange))
            {
                lsPrintCommand.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                lsPrintCommand.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("CHANGE : ", strChange + "           ")));
            }
        }
        else if (strSettleType == "CARD")
        {
            // A CARD card type gets full card details marked SALE, plus a signature line on the
            // merchant copy. SUGICARD gets the shorter terminal block. Any other card type adds no
            // card section.
            if (_enmCardType == PayType.CardType.CARD)
            {
                lsPrintCommand.AddRange(DirectCreditCardInfo(strCustomerName, _sPayInfo, PRTMAXWITH, PrintTypeEnum.SALE));

                if (_strTarget == "Merchant")
                {
                    // The positive paid amount is compared with the CF120 field 7 threshold to
                    // decide whether the signature can be waived.
                    lsPrintCommand.AddRange(DirectSignLine(PRTMAXWITH, _sPayInfo.CustomerName, _sPayInfo.dpayed));
                }
            }
            else if (_enmCardType == PayType.CardType.SUGICARD)
            {
                lsPrintCommand.AddRange(DirectSugiCardInfo(_sPayInfo, PRTMAXWITH));
            }
        }

        //Footer
        lsPrintCommand.AddRange(DirectPrintFooter(_sPayInfo, _strTarget, PRTMAXWITH));

        //Print Output
        DocumentPrinter dp = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.RECEIPT, "R00");

        // The printer object is created for this receipt on the "R00" port and disposed right
        // after sending.
        dp.PrintData(lsPrintCommand, 1);
        dp.Dispose();
    }
    private List<string[]> DirectSignLine(int _intMaxLength, string customerName, double payed)
    {
        // The six trailing newlines leave blank space below the disclaimer text.
        string strDisclaimerMemo = "The Issuer of the Card identified on this item is authorized to pay the amount shown as 'total' upon proper presentation.I promise to pay such total (together with any other charges due thereon) subject to and in accordance with the agreement governing the use of such Card.\n\n\n\n\n\n";

        List<string[]> lsResultData = new List<string[]>();
        bool bSignExempt = false;

        lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
        // CF120 field 7 is the signature threshold, and an empty value counts as 0, which turns
        // the waiver off. With a threshold of 25, a payment of 24.99 prints strSignExempt, while
        // 25.00 prints the full signature block.
        if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0d : clsUtil.str2float(clsConfig.codevals("CF120", 7))) > 0d)
        {
            if (payed < (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0d : clsUtil.str2float(clsConfig.codevals("CF120", 7))))
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "", strSignExempt));
                bSignExempt = true;
            }
        }

        // Without a waiver, this adds the disclaimer, four blank lines, an underlined SIGN line
        // and then the centered customer name when it is present.
        if (!bSignExempt)
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "MEMO", strDisclaimerMemo));
            lsResultData.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsResultData.Add(DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("SIGN : ", "_________________________")));

            lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
            lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            lsResultData.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            if (!string.IsNullOrEmpty(customerName))
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "", customerName));
            }
        }

        // Alignment is reset to NEAR on both paths, so content appended afterwards is not left
        // centered.
        lsResultData.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
        return lsResultData;
    }
    /// <summary>
    /// The label is padded with _intMaxLength / 2 - 12 spaces. For a width of 42 that is 9 spaces.
    /// A width below 24 gives a negative count, and new string then throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private List<string[]> DirectTotalAmountLine(int _intMaxLength)
    {
        List<string[]> lsResultData = new List<string[]>();

        lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", "TOTAL AMT : " + new string(' ', _intMaxLength / 2 - 12)));

        return lsResultData;
    }
    /// <summary>
    /// The padding is _intMaxLength / 2 - 6 spaces, so a width of 42 gives 15. A width below 12
    /// makes new string throw ArgumentOutOfRangeException.
    /// </summary>
    private List<string[]> DirectTipLine(int _intMaxLength)
    {
        List<string[]> lsResultData = new List<string[]>();
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", "TIP : " + new string(' ', _intMaxLength / 2 - 6)));
        return lsResultData;
    }
    /// <summary>
    /// Terminal-entered cards print no card number or holder, only the brand name (strcpname) and
    /// dpayed, always labelled as AUTHORIZED AMOUNT.
    /// </summary>
    private List<string[]> DirectSugiCardInfo(PAYINFO _sPayInfo, int _intMaxLength)
    {
        List<string[]> lsResultData = new List<string[]>();

        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", "CARD"));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Entry Method : ", "Terminal")));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Card Brand : ", _sPayInfo.strcpname)));

        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  AUTHORIZED AMOUNT : ", _sPayInfo.dpayed.ToString(m_strPriceFormat))));

        return lsResultData;
    }
    private List<string[]> DirectCreditCardInfo(string _strCustomerName, PAYINFO _sPayInfo, int _intMaxLength, PrintTypeEnum _enmPrintType)
    {
        List<string[]> lsResultData = new List<string[]>();

        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
        // The heading combines TenderType with "CARD", for example a tender type of "CREDIT"
        // prints "CREDIT CARD".
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", _sPayInfo.TenderType + " CARD"));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

        if (_sPayInfo.Swiped == false)
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Entry Method : ", "Manual")));
        }
        else
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Entry Method : ", "Swiped")));
        }

        // Only the last four digits from CreditInfo.creditlast4digit are printed. VN106 labels the
        // line with TranType and brand and uses eight asterisks. Other vendors use "Account NO"
        // with twelve.
        if (!string.IsNullOrEmpty(_sPayInfo.strcardno))
        {
            if (_sPayInfo.vncode == "VN106")
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  " + _sPayInfo.TranType + " " + _sPayInfo.strcpname + " : ", "********" + CreditInfo.creditlast4digit(_sPayInfo.strcardno))));
            }
            else
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Account NO : ", "************" + CreditInfo.creditlast4digit(_sPayInfo.strcardno))));
            }
        }

        // The expiration date is always printed as "XX/XX", and strcardexpdate is never shown.
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Expiration Date : ", "XX/XX")));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Card Holder : ", _sPayInfo.CustomerName)));

        // The separate brand line is skipped for VN106 because its card-number line already
        // carries the brand name.
        if (_sPayInfo.strcpname != null && _sPayInfo.vncode != "VN106")
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  Card Brand : ", _sPayInfo.strcpname)));
        }

        if (!string.IsNullOrEmpty(_sPayInfo.strTroutID))
        {
            // Only the last 12 characters of the transaction ID are kept. A 16-character ID drops
            // its first 4.
            string strTroutID = _sPayInfo.strTroutID;
            if (strTroutID.Length > 12)
            {
                strTroutID = strTroutID.Substring(strTroutID.Length - 12, 12);
            }

            if (_sPayInfo.vncode == "VN106")
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  APPROVAL : ", strTroutID)));
            }
            else
            {
                lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  TroutD No : ", strTroutID)));
            }
        }

        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
        // The amount label follows the print type: SALE gives AUTHORIZED, VOIDED gives VOID and
        // Credit gives CREDIT. Any other value prints no amount line.
        if (_enmPrintType == Models.Enum.PrintTypeEnum.SALE)
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  AUTHORIZED AMOUNT : ", _sPayInfo.dpayed.ToString(m_strPriceFormat))));
        }
        else if (_enmPrintType == PrintTypeEnum.VOIDED)
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  VOID AMOUNT : ", _sPayInfo.dpayed.ToString(m_strPriceFormat))));
        }
        else if (_enmPrintType == PrintTypeEnum.Credit)
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  CREDIT AMOUNT : ", _sPayInfo.dpayed.ToString(m_strPriceFormat))));
        }


        return lsResultData;
    }
    /// <summary>
    /// CASH and CHECK print "&lt;type&gt; : amount" followed by an indented BALANCE line. CARD or
    /// an empty type prints only an unindented BALANCE line, with no amount.
    /// </summary>
    private List<string[]> DirectSettleTypePrintInfo(string _strSettleType, string _strAccountAmount, string _strAccountBalance, int _intMaxLength)
    {
        List<string[]> lsResultData = new List<string[]>();
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

        if (_strSettleType == "CASH" || _strSettleType == "CHECK")
        {
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_strSettleType + " : ", _strAccountAmount)));
        }
        if (_strSettleType == "CASH" || _strSettleType == "CHECK")
        {
            lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  BALANCE : ", _strAccountBalance)));
        }
        else
        {
            lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("BALANCE : ", _strAccountBalance)));
        }
        return lsResultData;
    }
    /// <summary>
    /// AMOUNT DUE prints in FONT3. A bold heading taken from getprintmsg("1056") follows, then the
    /// customer number and name as label/value lines in FONT1.
    /// </summary>
    private List<string[]> DirectAmountPrintInfo(string _strAccountAmount, string _strCustomerCard, string _strCustomerName, int _intMaxLength)
    {
        List<string[]> lsResultData = new List<string[]>();

        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("AMOUNT DUE : ", _strAccountAmount)));

        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

        lsResultData.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("1056")));
        lsResultData.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  CUSTOMER NUMBER : ", _strCustomerCard)));
        lsResultData.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("  CUSTOMER NAME : ", _strCustomerName)));

        return lsResultData;
    }

    }
}
