/*
 * Builds receipt printouts for cancel-related events: a card void slip, a sale cancel receipt
 * built from the order tables, a list of split amounts for a check, and a table move ticket, along
 * with text-padding helpers for receipt lines. Each printing method fills a list of string arrays
 * from DocumentPrinter.GetContent with FORMAT, FONT, STR and IMAGE entries, creates a
 * DocumentPrinter for a port, calls PrintData with the list and then disposes it. Settings read
 * through codevals switch optional lines on or off, pick labels and set how many copies are
 * printed. Only the sale cancel receipt queries the database; the other methods print only what
 * their callers pass in, plus configuration and message text.
 */
using System.Data;
using System;
using System.Collections;
using System.Collections.Generic;

using static ZENMETOR.Util.clsConfig;
using static ZENMETOR.Util.clsUtil;
using static ZENMETOR.Util.clsDBProcess;
using PrintXP.POSPrinter;

namespace DorteRel.Common
{
  public partial class OrdCommon
  {
    #region Direct_MakeCardVoidBill ***  
    /// <summary>
    /// Prints one void slip for a card payment on the receipt printer R00. The receipt number is
    /// _strhdate and _hno joined with no separator, the card shows as asterisks plus the last four
    /// digits, and the amount is _payinfo.dorgbal in the money format that getformat returns for
    /// "110".
    /// </summary>
    public void Direct_MakeCardVoidBill(string _strhdate, string _hno, Models.PAYINFO _payinfo)
    {
      string cformat = string.Empty;
      ZENMETOR.Util.clsConfig.getformat("110", ref cformat);
      List<string[]> ContentList = new List<string[]>();
      ContentList.Clear();
      // The logo image is added only when item 1 of CF120 is "1"; the same check opens every copy
      // of the cancel receipt.
      if (ZENMETOR.Util.clsConfig.codevals("CF120", 1) == "1") { ContentList.Add(DocumentPrinter.GetContent("IMAGE", "", "")); }
      ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6253")));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6254")));
      ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("RECNO :", _strhdate + _hno)));
      ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6239") + " : ", " ************" + ZENMETOR.Util.clsUtil.creditlast4digit(_payinfo.strcardno))));
      ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("1523") + " :", _payinfo.dorgbal.ToString(cformat))));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));

      DocumentPrinter _docu = new DocumentPrinter(string.Format("{0}", ZENMETOR.Util.clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE._REPORT, "R00");
      _docu.PrintData(ContentList);
      _docu.Dispose();
    }

    #endregion

    #region Direct_MakeFirstSaleCancelBill ***
    /// <summary>
    /// Reads the order header, its detail lines and one payment row, then prints as many copies of
    /// the cancel receipt as the settings ask for. The card layout is used only for PY101 payments;
    /// every other payment type prints a single label and amount line.
    /// </summary>
    public void Direct_MakeFirstSaleCancelBill(string _saledate, string _checkno, string sno)
    {
      List<string[]> ContentList = new List<string[]>();
      ContentList.Clear();

      string strTotal;
      string strMethod, strSlipNo, strCardNo, strAppNo, strCardDate, strCardName, strCompanyNo, strCardCompany;
      string cformat = string.Empty;
      double exchangerate = -1;

      System.Collections.ArrayList alSql = new System.Collections.ArrayList();
      ZENMETOR.Util.clsConfig.getformat("110", ref cformat);

      DataSet _data = new DataSet();

      string tEmpCode = string.Empty;
      // Picks the header column whose employee code is passed to F_GETEMPNAME, so EMPNAME is the
      // server when item 7 of CF124 is "1" and the registering employee otherwise.
      if (codevals("CF124", 7) == "1") { tEmpCode = "SERVER_EMPCODE"; }
      else { tEmpCode = "REG_EMPCODE"; }

      string _strOrderutprice = string.Empty;
      // When this option is on, the per-unit tax amounts of items whose tax flag is 2 are
      // subtracted from the selected price. An order line with a quantity of zero subtracts
      // nothing.
      if (codevals("CF109", 17) == "1") { _strOrderutprice = "- CASE WHEN ITEM.TAX1CHK=2 AND OD.QTY <> 0 THEN OD.TAX1 / OD.QTY ELSE 0 END - CASE WHEN ITEM.TAX2CHK=2 AND OD.QTY <> 0 THEN OD.TAX2 / OD.QTY ELSE 0 END - CASE WHEN ITEM.TAX3CHK=2 AND OD.QTY <> 0 THEN OD.TAX3 / OD.QTY ELSE 0 END AS PRICE"; }

      // Each argument becomes an empty string when null and has its single quotes doubled, because
      // the values are placed inside quoted SQL literals below.
      string _saledateSql = (_saledate ?? string.Empty).Replace("'", "''");
      string _checknoSql = (_checkno ?? string.Empty).Replace("'", "''");
      string _snoSql = (sno ?? string.Empty).Replace("'", "''");

      // The three queries are added in this order, and the code below reads their results as
      // Tables[0] for the header, Tables[1] for the detail lines and Tables[2] for the payment
      // row.
      alSql.Add(" SELECT dbo.F_GETTABLENAME(H.tab_code) as TNAME, H.BUSI_TYPE, " + Environment.NewLine +
        "dbo.F_GETEMPNAME(H." + tEmpCode + ") as EMPNAME, CASE WHEN D.SALEDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery, H.TAB_CODE " + Environment.NewLine +
        "from ORDER_H H " + Environment.NewLine +
        "LEFT JOIN ORDER_DEL D ON D.SALEDATE=H.SALEDATE AND D.CHECK_NO=H.CHECK_NO " + Environment.NewLine +
        "WHERE H.SALEDATE = '" + _saledateSql + "' AND H.CHECK_NO = '" + _checknoSql + "' ");

      // When the tax option is on, _strOrderutprice follows OD.PRICE and replaces the PRICE column
      // with a net price. Example: price 10, quantity 2, TAX1 1.6 with TAX1CHK 2 gives 10 - 0.8 =
      // 9.2.
      alSql.Add(" SELECT OD.QTY, ITEM.NAME1 AS NAME, OD.PRICE "+ _strOrderutprice + ", ITEM.WEIGHTCHK, OD.REG_DATE " + Environment.NewLine +
        "FROM ORDER_D OD JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE " + Environment.NewLine +
        "WHERE SALEDATE = '" + _saledateSql + "' AND CHECK_NO = '" + _checknoSql + "' AND LNO = '0'");


      // The SNO filter narrows the rows to one payment sequence of the check, and only the first
      // returned row is read.
      alSql.Add(" SELECT PAY_TYPE, APPTYPE, APPAMT, IDSTR, APPNO, CARDCOMPANY_NAME, IN_NAME, EXPDATE, COMPANYNO FROM ORDER_AC " + Environment.NewLine +
                "WHERE SALEDATE = '" + _saledateSql + "' AND CHECK_NO = '" + _checknoSql + "' AND SNO = '" + _snoSql + "' ");

      DBSelect(alSql, _data);

      // Rows[0] is indexed directly, so a missing header row or payment row throws before anything
      // is printed.
      string tab_code = _data.Tables[0].Rows[0]["TAB_CODE"].ToString();

      string paytype = _data.Tables[2].Rows[0]["PAY_TYPE"].ToString();
      string apptype = _data.Tables[2].Rows[0]["APPTYPE"].ToString();
      strTotal = _data.Tables[2].Rows[0]["APPAMT"].ToString();
      strCardNo = _data.Tables[2].Rows[0]["IDSTR"].ToString();
      strAppNo = _data.Tables[2].Rows[0]["APPNO"].ToString();
      strCardDate = _data.Tables[2].Rows[0]["expdate"].ToString();
      strCardName = _data.Tables[2].Rows[0]["in_name"].ToString();
      strCompanyNo = _data.Tables[2].Rows[0]["companyno"].ToString();
      strCardCompany = _data.Tables[2].Rows[0]["cardcompany_name"].ToString();

      strMethod = string.Empty; strSlipNo = string.Empty;
      // A pay type that matches no case leaves strMethod and strSlipNo empty, so it takes the
      // non-card path with an empty label.
      switch(paytype.ToUpper()) {
        case "PY100": strMethod = "CASH"; strSlipNo= ZENMETOR.Util.clsConfig.getprintmsg("1584");break;
        case "PY101": strMethod = "CARD";strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("5198");break;
        case "PY102": strMethod = "CHECK"; strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("1586");break;
        case "PY103": strMethod = "GIFT"; strSlipNo= ZENMETOR.Util.clsConfig.getprintmsg("1886");break;
        case "PY104": strMethod = "INHOUSE"; strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("1644");break;
        case "PY105": strMethod = "POINT"; strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("5308");break;
        case "PY106": strMethod = "COUPON"; strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("5621");break;
        case "PY110": strMethod = "VOUCHER"; strSlipNo = ZENMETOR.Util.clsConfig.getprintmsg("6234");break;
          }
      
      // The copy count comes from item 3 of CF120 and defaults to 1. A card payment that has a
      // card number uses item 5 instead, which defaults to 2. A value that is not a number makes
      // Convert.ToInt32 throw.
      int _Cnt = (string.IsNullOrEmpty(codevals("CF120", 3)) ? 1 : Convert.ToInt32(codevals("CF120", 3)));
      if (strMethod.ToUpper() == "CARD" && !string.IsNullOrEmpty(strCardNo)) { _Cnt = (string.IsNullOrEmpty(codevals("CF120", 5)) ? 2 : Convert.ToInt32(codevals("CF120", 5))); }
      for (int i = 0; i < _Cnt; i++)
      {
        // A new list is made for each copy so that content from the previous copy is not printed
        // again.
        ContentList = new List<string[]>();

        if (ZENMETOR.Util.clsConfig.codevals("CF120", 1) == "1") { ContentList.Add(DocumentPrinter.GetContent("IMAGE", "", "")); }
        ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "STORENAME", codevals("CF100", 1)));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        if (codevals("CF100", 4).Length > 0) { ContentList.Add(DocumentPrinter.GetContent("STR", "", codevals("CF100", 4))); }
        if (codevals("CF100", 11).Length > 0 || codevals("CF100", 12).Length > 0 || codevals("CF100", 5).Length > 0) { ContentList.Add(DocumentPrinter.GetContent("STR", "", codevals("CF100", 11) + " " + codevals("CF100", 12) + " " + codevals("CF100", 5))); }
        if (codevals("SR102", 1).Length > 0) { ContentList.Add(DocumentPrinter.GetContent("STR", "", codevals("SR102", 1))); }
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6048")));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
        ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));

        // The sale date and check number line is printed unless item 19 of CF120 is "1".
        if (ZENMETOR.Util.clsConfig.codevals("CF120", 19) != "1")
        {
          ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
          ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
          ContentList.Add(DocumentPrinter.GetContent("STR", "", _saledate + "-" + _checkno));
          ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
          ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
          ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
        }
        ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", ZENMETOR.Util.clsConfig.getprintmsg("6928") + " : " + ZENMETOR.Util.clsUtil.getposid())));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));

        // The table label is built from the header's business type, table name, delivery flag and
        // table code, and is printed on one line with the employee name.
        string TableName = GetTableName(_data.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), _data.Tables[0].Rows[0]["TNAME"].ToString(), Models.Enum.PrintTo.WEB, _data.Tables[0].Rows[0]["IsDelivery"].ToString() == "1", tab_code);
        ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(TableName, _data.Tables[0].Rows[0]["EMPNAME"].ToString())));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

        ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        //Payment Tendering.
        if (strMethod != "CARD")
        {
          ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
          // The message text for the pay type is used as the label; when that text is blank, the
          // method name such as CASH is used instead.
          string _tMethod = !string.IsNullOrWhiteSpace(strSlipNo) ? strSlipNo : strMethod;
          ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_tMethod + " : ", WrapAmountValue(Models.Enum.PrintTo.WEB,ZENMETOR.Util.clsUtil.str2float(strTotal).ToString(cformat)))));
        }
        else
        {
          //강제로 암카드해주느너 금액조건 검토. 
          bool chkLessThanStand = false;
          // A threshold of zero or less, or an empty setting, leaves chkLessThanStand false, so
          // the signature area is always printed. With a threshold of 50, a total of 30 sets it to
          // true and the exemption text is printed instead.
          var _tcnt = (string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? 0 : ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF120", 7)));
          if (_tcnt > 0) { if (ZENMETOR.Util.clsUtil.str2float(strTotal) < (string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? 0 : ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsConfig.codevals("CF120", 7)))) { chkLessThanStand = true; } }
          ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
          if (!string.IsNullOrEmpty(strCardNo)) { ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6239") + " : ", "************" + CreditInfo.creditlast4digit(strCardNo)))); }
          // Only the presence of an expiry date is shown; the date itself is always printed as
          // "XX/XX".
          if (!string.IsNullOrEmpty(strCardDate)) { ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("5537") + " : ", "XX/XX"))); }
          // The cardholder name is printed only when item 17 of CF120 is "1".
          if (!string.IsNullOrEmpty(strCardName) && codevals("CF120", 17) == "1")
          {
            ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6240") + " : ", strCardName)));
          }
          string branchcode = codevals("CF143", 1);
          // The card company name is left off when the branch code in item 1 of CF143 is VN106.
          if (!string.IsNullOrEmpty(strCardCompany) && branchcode != "VN106")
          {
            ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6241") + " : ", strCardCompany)));
          }
          if (!string.IsNullOrEmpty(strAppNo))
          {
            string tAppNo = strAppNo;
            // Approval numbers longer than 12 characters keep their last 12. For example, the
            // 15-character value "ABC123456789012" prints as "123456789012".
            if (tAppNo.Length > 12) { tAppNo = strAppNo.Substring(tAppNo.Length - 12, 12); }
            ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6244") + " : ", tAppNo)));
          }

          // With a card number, the receipt prints the amount block followed by either the
          // agreement text with a signature line or the exemption text. Without one, it prints
          // only a bold card amount line.
          if (!string.IsNullOrEmpty(strCardNo))
          {
            ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6245") + " : ", WrapAmountValue( Models.Enum.PrintTo.WEB ,(ZENMETOR.Util.clsUtil.str2float(strTotal) * exchangerate).ToString(cformat)))));
            ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
            ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            if (!chkLessThanStand)
            {
              ContentList.Add(DocumentPrinter.GetContent("STR", "MEMO", strAgreementMsg));
              ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
              ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
              ContentList.Add(DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
              ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("6246") + " :", "_________________________")));
              ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
              ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
              ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

              // The cardholder name under the signature line follows the same item 17 setting as
              // the name line above.
              if (!string.IsNullOrEmpty(strCardName) && codevals("CF120", 17) == "1")
              {
                ContentList.Add(DocumentPrinter.GetContent("STR", "", strCardName));
              }
            }
            else { ContentList.Add(DocumentPrinter.GetContent("STR", "MEMO", strSignExempt)); }
            ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
          }
          else
          {
            ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
            ContentList.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(ZENMETOR.Util.clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(Models.Enum.PrintTo.WEB,ZENMETOR.Util.clsUtil.str2float(strTotal).ToString(cformat)))));
          }
        }
        ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        // Item 18 of CF120 picks the time line: empty or "0" prints the current system time, "1"
        // prints REG_DATE of the first detail row, and any other value prints no time.
        switch (codevals("CF120", 18))
        {
          case ""://시스템시간
          case "0"://시스템시간
            ContentList.Add(DocumentPrinter.GetContent("STR", "", System.DateTime.Now.ToString()));

            break;
          case "1"://선불에 기록된 거래최초시간.
            // This needs at least one detail row with LNO '0', or indexing Rows[0] throws.
            ContentList.Add(DocumentPrinter.GetContent("STR", "", _data.Tables[1].Rows[0]["REG_DATE"].ToString()));
            break;
          default:
            break;
        }
        ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6252")));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
        ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));

        // Each copy creates, prints and disposes its own DocumentPrinter on the R00 port.
        DocumentPrinter _docu = new DocumentPrinter(string.Format("{0}", ZENMETOR.Util.clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE._REPORT, "R00");
        _docu.PrintData(ContentList);
        _docu.Dispose();
      }
      // The DataSet is disposed only after every copy has been printed, because each copy reads
      // the header and detail tables again.
      _data.Dispose();
    }
    #endregion

    #region Direct_Print_SplitAmt ***
    /// <summary>
    /// Prints the masked check number followed by one centered line for each item of alSplit, using
    /// each item's ToString. A null item throws, and an empty list prints just the header and the
    /// two rules.
    /// </summary>
    public void Direct_Print_SplitAmt(string check_num, ArrayList alSplit)
    {
      List<string[]> ContentList = new List<string[]>();
      ContentList.Clear();
      ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("1586") + "# " + MaskCheckNo(check_num)));
      ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
      ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
      foreach (object _str in alSplit)
      {
        ContentList.Add(DocumentPrinter.GetContent("STR", "", _str.ToString()));
      }
      ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));

      DocumentPrinter _docu = new DocumentPrinter(string.Format("{0}", ZENMETOR.Util.clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE._REPORT, "R00");
      _docu.PrintData(ContentList);
      _docu.Dispose();
    }
    #endregion

    #region Direct_MakeMoveTabBill ***
    /// <summary>
    /// Prints a move ticket or, when bmove is false, the alternate title, showing the source and
    /// target table names, the current time and the employee number from getempno. It goes to the
    /// kitchen printer port found from _curow["BAS_PT"] under printer id K00, not the receipt
    /// printer.
    /// </summary>
    public void Direct_MakeMoveTabBill(string _srctabname, string _tgttabname, bool bmove, DataRow _curow)
    {
      List<string[]> ContentList = new List<string[]>();
      ContentList.Clear();

      ContentList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
      if (bmove) { ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6265"))); }
      else { ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6266"))); }
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));
      ContentList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", "DATE:" + System.DateTime.Now.ToString()));
      ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6267") + " : " + _srctabname));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6268") + " : " + _tgttabname));
      ContentList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ZENMETOR.Util.clsConfig.getprintmsg("6269") + " : " + ZENMETOR.Util.clsUtil.getempno()));
      ContentList.Add(DocumentPrinter.GetContent("STR", "", ""));


      DocumentPrinter _docu = new DocumentPrinter(string.Format("{0}", DocumentPrinter.GetKitchenPrintPort(_curow["BAS_PT"].ToString())), PRINTHILL.clsPOSPrint.PRINTTYPE._REPORT, "K00");
      _docu.PrintData(ContentList);
      _docu.Dispose();
    }

    #endregion
    #region RecpForm
    /// <summary>
    /// Builds the second line of an item: five spaces, the quantity, then the unit price padded out
    /// to an 11-wide column. Example: quantity 2, price "3.50", not weighed; if GetByteLen reports
    /// 4, seven spaces are added, giving "     2       @ 3.50 / pc".
    /// </summary>
    public string RecpForm_2Line(double _qty, string _sprice, bool Weight, string UnitCode)
    {
      int strPriceLength = 11;
      // tunits is looked up for every call but only appears in the text when Weight is true.
      string tunits = ZENMETOR.Util.clsConfig.codevals("UN" + UnitCode, "NAME");

      string sqty = _qty.ToString();
      // A blank UnitCode with Weight false keeps the default double-to-string conversion;
      // otherwise the quantity is reformatted with the unit's format string.
      if ((!string.IsNullOrWhiteSpace(UnitCode)) | Weight)
      {
        sqty = ZENMETOR.Util.clsUtil.str2float(sqty).ToString(DorteRel.Helper.Util.GetUnitFormat(UnitCode));
      }

      // The length check uses Length, while the padding loop counts GetByteLen. A price longer
      // than 11 characters is appended bare, with no "@" or unit.
      if (_sprice.Length <= strPriceLength)
      {
        string Spaces = "";
        for (int t = ZENMETOR.Util.clsUtil.GetByteLen(_sprice); t < strPriceLength; t++)
        {
          Spaces += " ";
        }
        if (Weight)
          _sprice = Spaces + "@ " + _sprice + " / " + tunits;
        else
          _sprice = Spaces + "@ " + _sprice + " / pc";
      }

      return "     " + sqty + _sprice;

    }
    /// <summary>
    /// Pads _qty with trailing spaces up to a computed width and then appends _menuname. The width
    /// starts at 7, or 4 when _left is true, drops by 2 for names starting with "*", and rises by 3
    /// when _qty is a single space.
    /// </summary>
    private string RecpForm(string _qty, string _menuname, bool _left = false)
    {
      int strQtyLength = 7;
      if (_left == true)
      {
        strQtyLength = 4;
      }
      if (_menuname.StartsWith("*"))
      {
        strQtyLength -= 2;
      }
      if (_qty.Equals(" "))
      {
        strQtyLength += 3;
      }
      // For a quantity of n characters, the loop subtracts 0+1+...+(n-1). "12" gives width 6 and
      // four spaces, so "12" and "Burger" become "12    Burger". "1234" gives width 1, so no
      // padding is added.
      if (_qty.Length > 1)
      {
        for (int i = 0; i < _qty.Length; i++)
        {
          strQtyLength -= i;
        }
      }

      if (_qty.ToString().Length <= strQtyLength)
      {
        string Spaces = "";
        for (int t = _qty.Length; t < strQtyLength; t++)
        {
          Spaces += " ";
        }
        _qty = _qty + Spaces;
      }
      return _qty + _menuname;
    }

    /// <summary>
    /// Right-aligns value to the given width; a negative width left-aligns it. A trailing "|" is
    /// added as a column separator unless IsSplit is false.
    /// </summary>
    private string RecpForm2(string value, int padding, bool IsSplit = true)
    {
      // Example: ("5", 3) returns "  5|" and ("ab", -4) returns "ab  |". A value longer than the
      // width is not cut.
      return (string.Format("{0, " + padding.ToString() + "}", value)) + (IsSplit ? "|" : "");
    }

    private string Str2Content(string _str1, string _str2)
    {
      // Joins the two texts with "|", which is how the ALIGNDOUBLE entries in this class receive
      // their left and right parts. A "|" inside _str1 would add another separator.
      return string.Format("{0}|{1}", _str1, _str2);
    }


    #endregion

    #region OrderDistinctByName
    /// <summary>
    /// Returns the entries whose third element equals ordername, in their original order. Every
    /// element of entries must be a string array of at least three items, or the cast or the index
    /// throws. indexInMenu is not used.
    /// </summary>
    private List<string[]> OrderDistinctByName(ArrayList entries, string ordername, string indexInMenu)
    {
      List<string[]> result = new List<string[]>();
      foreach (string[] ss in entries)
      {
        // The comparison is an ordinal, case-sensitive string equality, so a null ordername
        // matches only elements whose third item is null.
        if (ss[2] == ordername)
        {
          result.Add(ss);
        }
      }
      return result;
    }
    #endregion
  }
}
