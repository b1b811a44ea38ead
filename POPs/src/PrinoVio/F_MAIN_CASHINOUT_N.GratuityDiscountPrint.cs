/*
 * Builds two tip and discount summary reports for one POS cash box over a date range.
 * DirectGratuityPrint unions three tip queries into one table grouped by pay type and folds the
 * rows into per-type totals. It then moves any gap between the check-header tip sum and those rows
 * into the cash tip line, builds a list of formatted print entries and sends them to the receipt
 * printer configured under "R00". DiscountPrint runs a discount query grouped by name and fills
 * the caller's ArrayList with PRTF(...) command strings and aligned text lines; it prints nothing
 * itself. In both methods the date parsing and the query run outside the try, so their exceptions
 * reach the caller, while errors in building the output are logged and swallowed.
 */
using ZENMETOR.Util;
using Models;
using Newtonsoft.Json;
using DorteRel.Helper;
using PRINTHILL;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using DorteRel.Common;
using static POPs.Program;

namespace PrinoVio
{
  public partial class F_MAIN_CASHINOUT_N : POSForm
  {
    /// <summary>
    /// StartDate and EndDate go through Convert.ToDateTime for every query, so an unparseable date
    /// throws to the caller before any output is built. The same POS id and escaped cash box filter
    /// every branch, and the raw StartDate and EndDate strings are what appear in the printed
    /// header.
    /// </summary>
    public static void DirectGratuityPrint(string StartDate, string EndDate, string CashBox, string CashBoxName, string CashierName)
    {
      // In Web print mode the method returns at once, without querying the database or printing
      // anything.
      if (Util.GetPrintMode(Models.Enum.PrintTo.LocalPrint) == Models.Enum.PrintModeEnum.Web)
      {
        return;
      }

      DataTable ldt_Gratuity = new DataTable();
      CLS_COMMON CLsCommon = new CLS_COMMON();
      // A null cash box becomes an empty string, and each single quote is doubled so the value
      // stays inside the quoted SQL literal it is placed in.
      string ls_CashBox = (CashBox ?? "").Replace("'", "''");

      StringBuilder strSQL = new StringBuilder();
      // The first branch sums the tips on payment rows with a nonzero tip. APPTYPE '1' or '3'
      // keeps the sign and every other APPTYPE negates the tip, so those rows reduce the total.
      // COUNT of the joined key counts each such row, negated ones included.
      strSQL.Append(" -- 결재된 TIP                                                                                                         " + Environment.NewLine);
      strSQL.Append(" select pay_type, COUNT(hdate + hno + LTRIM(STR(sno))) cnt, sum(tip_amt) tipamt                                       " + Environment.NewLine);
      strSQL.Append(" from (select pay_type, hdate, hno, sno,                                                                              " + Environment.NewLine);
      strSQL.Append("  		     (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt                                                  " + Environment.NewLine);
      strSQL.Append(" 				   ELSE tip_amt * -1 END) AS tip_amt                                                                 " + Environment.NewLine);
      strSQL.Append(" 	  from sale_ac                                                                                                   " + Environment.NewLine);
      strSQL.Append(" 	  where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'              " + Environment.NewLine);
      strSQL.Append(" 	  and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                                   " + Environment.NewLine);
      strSQL.Append(" 	  and pos_id = '" + ZENMETOR.Util.clsUtil.getposid() + "'                                                                      " + Environment.NewLine);
      strSQL.Append(" 	  and cashbox = '" + ls_CashBox + "'                                                                             " + Environment.NewLine);
      strSQL.Append("       and tip_amt <> 0 ) a                                                                                           " + Environment.NewLine);
      strSQL.Append(" group by pay_type                                                                                                    " + Environment.NewLine);
      strSQL.Append(" union all                                                                                                            " + Environment.NewLine);

      // The second branch handles checks whose header tip differs from the sum of their payment
      // tips. It splits the gap across pay types in proportion to each pay type's share of the
      // check's signed paid amount. Example: header tip 10, payment tips 4, gap 6; the check paid
      // 60 by one type and 40 by another, giving 3.60 and 2.40.
      strSQL.Append(" -- Pre-Gratuity                                                                                                      " + Environment.NewLine);
      // These unnamed columns take the names of the first branch (pay_type, cnt, tipamt), which
      // the loop below reads as "CNT" and "TIPAMT"; DataTable column lookup ignores case.
      strSQL.Append(" select pay_type, count(*), sum(adjtip)                                                                               " + Environment.NewLine);
      strSQL.Append(" from (select c.hdate, c.hno, c.pay_type, c.amt, b.tamt, c.tip, b.tip_sum, a.tip_amt,                                 " + Environment.NewLine);
      // Each share is rounded to two decimals per check and pay type, so the shares of one check
      // can add up to a cent more or less than the gap.
      strSQL.Append(" 		     cast((a.tip_amt - b.tip_sum)*(c.amt/b.tamt) as decimal(18,2)) adjtip                                    " + Environment.NewLine);
      // The sale_h rows here are filtered only by date and a nonzero tip. The joins to b and c
      // limit them to checks that have payments on this POS and cash box.
      strSQL.Append(" 	  from (select hdate, hno, tamt, tip_amt                                                                         " + Environment.NewLine);
      strSQL.Append(" 	        from sale_h                                                                                              " + Environment.NewLine);
      strSQL.Append(" 	        where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'        " + Environment.NewLine);
      strSQL.Append(" 	        and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                             " + Environment.NewLine);
      strSQL.Append("             and tip_amt <> 0) a,                                                                                     " + Environment.NewLine);
      strSQL.Append(" 		   (select hdate, hno, sum(appamt) tamt, sum(tip_amt) tip_sum                                                " + Environment.NewLine);
      strSQL.Append(" 			from (select hdate, hno,                                                                                 " + Environment.NewLine);
      strSQL.Append(" 					   (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN appamt                                         " + Environment.NewLine);
      strSQL.Append(" 						 ELSE appamt * -1 END) AS appamt,                                                        " + Environment.NewLine);
      strSQL.Append(" 					   (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt                                        " + Environment.NewLine);
      strSQL.Append(" 						 ELSE tip_amt * -1 END) AS tip_amt                                                       " + Environment.NewLine);
      strSQL.Append("     		  	  from sale_ac                                                                                       " + Environment.NewLine);
      strSQL.Append(" 				  where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine);
      strSQL.Append(" 				  and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                       " + Environment.NewLine);
      strSQL.Append(" 				  and pos_id = '" + ZENMETOR.Util.clsUtil.getposid() + "'                                                          " + Environment.NewLine);
      strSQL.Append(" 				  and cashbox = '" + ls_CashBox + "') a                                                              " + Environment.NewLine);
      strSQL.Append(" 			 group by hdate, hno) b,                                                                                 " + Environment.NewLine);
      strSQL.Append(" 			(select hdate, hno, pay_type, sum(appamt) amt, sum(tip_amt) tip                                          " + Environment.NewLine);
      strSQL.Append(" 			 from (select hdate, hno,pay_type,                                                                       " + Environment.NewLine);
      strSQL.Append(" 					  (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN appamt                                      " + Environment.NewLine);
      strSQL.Append(" 						ELSE appamt * -1 END) AS appamt,                                                     " + Environment.NewLine);
      strSQL.Append(" 					  (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt                                     " + Environment.NewLine);
      strSQL.Append(" 						ELSE tip_amt * -1 END) AS tip_amt                                                    " + Environment.NewLine);
      strSQL.Append(" 				   from sale_ac                                                                                      " + Environment.NewLine);
      strSQL.Append(" 				  where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine);
      strSQL.Append(" 				  and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                       " + Environment.NewLine);
      strSQL.Append(" 				  and pos_id = '" + ZENMETOR.Util.clsUtil.getposid() + "'                                                          " + Environment.NewLine);
      strSQL.Append(" 				  and cashbox = '" + ls_CashBox + "') a                                                              " + Environment.NewLine);
      strSQL.Append(" 			 group by hdate, hno, pay_type) c                                                                        " + Environment.NewLine);
      strSQL.Append(" 	 where a.hdate = b.hdate                                                                                         " + Environment.NewLine);
      strSQL.Append(" 	   and a.hno = b.hno                                                                                               " + Environment.NewLine);
      strSQL.Append(" 	   and a.hdate = c.hdate                                                                                           " + Environment.NewLine);
      strSQL.Append(" 	   and a.hno = c.hno                                                                                               " + Environment.NewLine);
      // Checks whose header tip already equals the summed payment tips drop out, so this branch
      // adds nothing for them.
      strSQL.Append(" 	   and a.tip_amt <> b.tip_sum) a                                                                                   " + Environment.NewLine);
      strSQL.Append(" group by pay_type                                                                                                    " + Environment.NewLine);
      strSQL.Append(" union all                                                                                                            " + Environment.NewLine);

      // The third branch reads ORDER_AC with only positive tips and counts one per order payment
      // row. ISNULL returns 0 when no row matches a group.
      strSQL.Append(" -- 아직 Final결재 안된 Tip                                                                                           " + Environment.NewLine);
      strSQL.Append(" SELECT OAC.PAY_TYPE AS PAY_TYPE,                                                                                     " + Environment.NewLine);
      strSQL.Append(" 	   COUNT(OAC.SALEDATE + OAC.CHECK_NO + LTRIM(STR(OAC.SNO))) CNT,                                                 " + Environment.NewLine);
      strSQL.Append(" 	   ISNULL(SUM(OAC.TIP_AMT),'0') TIPAMT                                                                           " + Environment.NewLine);
      strSQL.Append(" FROM ORDER_AC OAC                                                                                                    " + Environment.NewLine);
      strSQL.Append(" WHERE OAC.REG_DATE BETWEEN '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                " + Environment.NewLine);
      strSQL.Append(" AND '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                                         " + Environment.NewLine);
      strSQL.Append(" AND OAC.POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "'                                                                        " + Environment.NewLine);
      strSQL.Append(" AND OAC.CASHBOX = '" + ls_CashBox + "'                                                                               " + Environment.NewLine);
      strSQL.Append(" AND OAC.TIP_AMT > 0                                                                                                  " + Environment.NewLine);
      strSQL.Append(" GROUP BY PAY_TYPE                                                                                                    " + Environment.NewLine);

      // All three branches land in one table, so a pay type can appear in up to three rows; the
      // loop below adds them together.
      ZENMETOR.Util.clsDBProcess.DBSelect(strSQL.ToString(), ldt_Gratuity, true, true);

      #region Get Rows

      //-- 변수
      var ldbl_cashTip = (double)0;  //-- Cash Tip 금액;
      var ldbl_cardTip = (double)0;  //-- Credit Card Tip 금액;
      var ldbl_suTip = (double)0;  //-- Sales User 금액;
      var ldbl_cashCnt = (double)0;  //-- Cash Tip 개수;
      var ldbl_cardCnt = (double)0;  //-- Credit Card Tip 개수;
      var ldbl_suCnt = (double)0;  //-- Sales User Tip 개수;
      var ldbl_Local =  (double)0;  //-- Local Tip 금액;
      var ldbl_Local_Cnt =  (double)0;  //-- Local Tip 개수;
      var ldbl_Sales =  (double)0;  //-- Sales Tip 금액;
      var ldbl_Sales_Cnt =  (double)0;  //-- Sales Tip 개수;
      var ldbl_tipTotal = (double)0; // 총 전체 Tip
      var ldbl_tipCnt = (double)0; // 총 전체 Tip 개수

      // Each row adds its amount and count to its own pay type bucket and to the overall total.
      // PY101 and PY104 also feed the combined suTip/suCnt line, so that line equals Local plus
      // Sales. Example: PY100 rows of 12 (count 3) and 2.40 (count 1) give a cash tip of 14.40
      // with a count of 4. Rows with any other pay type are skipped and reach none of these
      // totals.
      foreach (DataRow ldt_Row in ldt_Gratuity.Rows)
      {
        switch (ldt_Row["PAY_TYPE"].ToString())
        {
          case "PY100":
            ldbl_cashTip += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_cashCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_tipTotal += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_tipCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            break;
          case "PY101":
            ldbl_Local += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_Local_Cnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_tipTotal += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_tipCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_suTip += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_suCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            break;
          case "PY102":
            ldbl_cardTip += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_cardCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_tipTotal += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_tipCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            break;
          case "PY104":
            ldbl_Sales += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_Sales_Cnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_tipTotal += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_tipCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            ldbl_suTip += clsUtil.str2float(ldt_Row["TIPAMT"].ToString(), false);
            ldbl_suCnt += clsUtil.str2float(ldt_Row["CNT"].ToString(), false);
            break;
        }
      }
      #endregion Get Rows

      // Sums the header tip of every check that has a payment in the range on this POS and cash
      // box. This is compared below with the tips summed from the query rows.
      var tipSql = "select sum(tip_amt) from sale_h where (hdate+hno) in " + Environment.NewLine
              + " (select hdate+hno from sale_ac where reg_date  " + Environment.NewLine
              + " between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine
              + " and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'   " + Environment.NewLine
              + " and pos_id = '" + ZENMETOR.Util.clsUtil.getposid() + "' and cashbox = '" + ls_CashBox + "') ";
      // An empty filter makes Compute sum tipamt over every row, including pay types the loop
      // skipped.
      var sumTip = ldt_Gratuity.Compute("sum(tipamt)", "").ToString();
      var tip = clsDBProcess.DBSelect(tipSql, true);

      // The whole difference is added to the cash tip amount only; neither the cash count nor
      // ldbl_tipTotal changes. Example: headers sum to 50 and rows to 48.50, so cash tip rises by
      // 1.50 while the printed total stays 48.50.
      var diff = clsUtil.str2float(tip, false) - clsUtil.str2float(sumTip, false); // Tip의 합계 금액과 순수 Tip금액의 차이.
      if (diff != 0)
      {
        ldbl_cashTip += diff;
      }

      // Each entry is the string array returned by DocumentPrinter.GetContent for a command kind
      // (FORMAT, FONT or STR), an option and the text, and it is printed in list order.
      List<string[]> List_Str = new List<string[]>();

      try
      {
        #region Get Header
        // The title is printed centered in the BOLD4 font before the alignment switches for the
        // body.
        List_Str.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
        List_Str.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("2336")));

        // Arabic layout switches the body alignment to FAR; every other language uses NEAR.
        if (clsConfig.CFLang == "ARA")
        {
          List_Str.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
        }
        else
        {
          List_Str.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
        }

        List_Str.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
        List_Str.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
        List_Str.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
        if (clsConfig.CFLang == "ARA")
        {
          // For Arabic the two Str2Content arguments are swapped, putting the value before its
          // label, which mirrors the header lines of the other layout.
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(CashBoxName + "/" + CashierName, clsConfig.getmsg("5391") + "/" + clsConfig.getmsg("5375"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(StartDate, clsConfig.getmsg("5400"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(EndDate, clsConfig.getmsg("5401"))));
        }
        else
        {
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), CashierName + "/" + CashBoxName)));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5400"), StartDate)));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(clsConfig.getmsg("5401"), EndDate)));
        }
        List_Str.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
        #endregion Get Header

        // The Arabic table runs its columns in reverse (amount, count, label) and places the
        // padding after the count instead of before it.
        if (clsConfig.CFLang == "ARA")
        {
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            clsConfig.getmsg("1523"),
            clsConfig.getmsg("1911") + "          ",
            clsConfig.getmsg("5019"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            CLsCommon.FN_Qty_Display(ldbl_cashTip, BASQTY.BASQTY2, false),
            CLsCommon.FN_Qty_Display(ldbl_cashCnt, BASQTY.BASQTY0, false) + "               ",
            clsConfig.getmsg("1584"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            CLsCommon.FN_Qty_Display(ldbl_cardTip, BASQTY.BASQTY2, false),
            CLsCommon.FN_Qty_Display(ldbl_cardCnt, BASQTY.BASQTY0, false) + "               ",
            clsConfig.getmsg("1586"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            CLsCommon.FN_Qty_Display(ldbl_suTip, BASQTY.BASQTY2, false),
            CLsCommon.FN_Qty_Display(ldbl_suCnt, BASQTY.BASQTY0, false) + "               ",
            clsConfig.getmsg("5403"))));
          // The Local and Sales lines carry a dash suffix in Arabic and a dash prefix otherwise.
          // This marks them as parts of the combined line printed above them.
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            CLsCommon.FN_Qty_Display(ldbl_Local, BASQTY.BASQTY2, false),
            CLsCommon.FN_Qty_Display(ldbl_Local_Cnt, BASQTY.BASQTY0, false) + "               ",
            clsConfig.getmsg("5198") + " -")));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            CLsCommon.FN_Qty_Display(ldbl_Sales, BASQTY.BASQTY2, false),
            CLsCommon.FN_Qty_Display(ldbl_Sales_Cnt, BASQTY.BASQTY0, false) + "               ",
            clsConfig.getmsg("1644") + " -")));
          List_Str.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(
            CLsCommon.FN_Qty_Display(ldbl_tipTotal, BASQTY.BASQTY2, false),
            clsConfig.getmsg("1585"))));
        }
        else
        {
          // The default layout prints the label, then the space-padded count with no decimals
          // (BASQTY0), then the amount with two (BASQTY2).
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            clsConfig.getmsg("5019"),
            "          " + clsConfig.getmsg("1911"),
            clsConfig.getmsg("1523"))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            clsConfig.getmsg("1584"),
            "               " + CLsCommon.FN_Qty_Display(ldbl_cashCnt, BASQTY.BASQTY0, false),
            CLsCommon.FN_Qty_Display(ldbl_cashTip, BASQTY.BASQTY2, false))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            clsConfig.getmsg("1586"),
            "               " + CLsCommon.FN_Qty_Display(ldbl_cardCnt, BASQTY.BASQTY0, false),
            CLsCommon.FN_Qty_Display(ldbl_cardTip, BASQTY.BASQTY2, false))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            clsConfig.getmsg("5403"),
            "               " + CLsCommon.FN_Qty_Display(ldbl_suCnt, BASQTY.BASQTY0, false),
            CLsCommon.FN_Qty_Display(ldbl_suTip, BASQTY.BASQTY2, false))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            "- " + clsConfig.getmsg("5198"),
            "               " + CLsCommon.FN_Qty_Display(ldbl_Local_Cnt, BASQTY.BASQTY0, false),
            CLsCommon.FN_Qty_Display(ldbl_Local, BASQTY.BASQTY2, false))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Util.Str3Content(
            "- " + clsConfig.getmsg("1644"),
            "               " + CLsCommon.FN_Qty_Display(ldbl_Sales_Cnt, BASQTY.BASQTY0, false),
            CLsCommon.FN_Qty_Display(ldbl_Sales, BASQTY.BASQTY2, false))));
          List_Str.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
          // The total printed here is ldbl_tipTotal, which excludes the difference added to the
          // cash line earlier.
          List_Str.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Util.Str2Content(
            clsConfig.getmsg("1585"),
            CLsCommon.FN_Qty_Display(ldbl_tipTotal, BASQTY.BASQTY2, false))));
        }

        #region Get Footer
        // The trailing empty STR entries feed blank lines after the closing rule.
        List_Str.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));
        List_Str.Add(DocumentPrinter.GetContent("STR", "", ""));

        // The printer port comes from the "R00" configuration entry, and the same key is passed as
        // the printer id.
        DocumentPrinter lobj_DocPrt = new DocumentPrinter(string.Format("{0}", ZENMETOR.Util.clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.POSPRINTER, "R00");

        lobj_DocPrt.PrintData(List_Str, 1);
        // Dispose is reached only when PrintData returns normally; otherwise control jumps to the
        // catch.
        lobj_DocPrt.Dispose();
        #endregion Get Footer
      }
      catch (Exception e)
      {
        // Errors in building or printing the report are logged and swallowed, so the caller gets
        // no signal that nothing was printed.
        clsUtil.L4NLogger.AppendLog("Gratuity Report Print Error", Log4NetLogger.LogType.Error, e);
      }
    }

    /// <summary>
    /// Fills the caller's ArrayList with the discount report instead of printing it. The dates
    /// follow the same parsing rules as the gratuity report, and the query runs before the try, so
    /// a query or date error leaves al untouched.
    /// </summary>
    public static void DiscountPrint(ArrayList al, string StartDate, string EndDate, string CashBox, string CashBoxName, string CashierName)
    {
      // Both rule strings are 42 characters, while col_width 41 is passed to every alignment
      // helper below.
      string blank_line = "------------------------------------------";
      string blank_line2 = "==========================================";
      int col_width = 41;


      DataTable ldt_Gratuity = new DataTable();
      CLS_COMMON CLsCommon = new CLS_COMMON();
      // A null cash box becomes an empty string, and single quotes are doubled to keep the value
      // inside its SQL literal.
      string ls_CashBox = (CashBox ?? "").Replace("'", "''");

      StringBuilder strSQL = new StringBuilder();
      // Discounts on any check with a payment in range on this POS and cash box are grouped by
      // display name. The name comes from the bas_d lookup and falls back to 'Cash' when none
      // matches. Item-level discounts (sale_did not '0') get an 'ITEM ' prefix, so they group
      // apart from check-level ones with the same name.
      strSQL.Append(" select name, count(*) cnt, sum(dc_amt) dc_amt                                                                                      " + Environment.NewLine);
      strSQL.Append(" from (select (CASE WHEN sale_did <> '0' THEN 'ITEM ' +ISNULL(b.name,'Cash')                                                        " + Environment.NewLine);
      strSQL.Append(" 				 ELSE ISNULL(b.name,'Cash') END) AS name,                                                                          " + Environment.NewLine);
      // Unless weightchk is '1', the discount is multiplied by the sale line quantity, defaulting
      // to 1 when no line matches. Example: dc_amt 2 on a line of quantity 3 counts as 6, while a
      // weightchk row of 2 stays 2.
      strSQL.Append(" 			(CASE WHEN weightchk = '1' THEN a.dc_amt                                                                                 " + Environment.NewLine);
      strSQL.Append(" 				  ELSE a.dc_amt * ISNULL(c.qty,1) END) AS dc_amt                                                                     " + Environment.NewLine);
      strSQL.Append(" 		from sale_dc a                                                                                                             " + Environment.NewLine);
      strSQL.Append(" 			 left outer join bas_d b on a.bas_dc = b.bash_code+Ltrim(Str(b.basd_code))                                             " + Environment.NewLine);
      strSQL.Append(" 			 left outer join sale_d c on a.hdate = c.hdate and a.hno = c.hno and a.sale_did = c.sno                                " + Environment.NewLine);
      strSQL.Append(" 			 left outer join item d on c.item_code = d.item_code                                                                   " + Environment.NewLine);
      strSQL.Append(" 		where a.hdate+a.hno in (select hdate+hno                                                                                   " + Environment.NewLine);
      strSQL.Append(" 									from sale_ac                                                                                       " + Environment.NewLine);
      strSQL.Append(" 									where reg_date between '" + Convert.ToDateTime(StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "'  " + Environment.NewLine);
      strSQL.Append(" 									and '" + Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'                       " + Environment.NewLine);
      strSQL.Append(" 									and pos_id = '" + ZENMETOR.Util.clsUtil.getposid() + "'                                                              " + Environment.NewLine);
      strSQL.Append(" 									and cashbox = '" + ls_CashBox + "')) a                                                                  " + Environment.NewLine);
      strSQL.Append(" group by name                                                                                                                      " + Environment.NewLine);
      strSQL.Append(" order by name                                                                                                                      " + Environment.NewLine);
      ZENMETOR.Util.clsDBProcess.DBSelect(strSQL.ToString(), ldt_Gratuity, true, true);

      // Total discount over all grouped rows, formatted later with two decimals for the closing
      // line.
      string tot_dcqty = ldt_Gratuity.Compute("sum(dc_amt)", "").ToString();

      #region Get Header
      try
      {
        // The list is cleared first, so whatever the caller passed in is replaced. The first entry
        // is "CHECK", and PRTF(...) entries sit between the plain text lines.
        al.Clear();
        al.Add("CHECK");
        al.Add("PRTF(@)");
        al.Add("PRTF(ALIGN,C)");
        al.Add("PRTF(BOLD1,1)");
        al.Add("PRTF(FONT,2)");
        al.Add(clsConfig.getmsg("2431"));
        al.Add("PRTF(ALIGN,L)");
        al.Add("PRTF(BOLD1,0)");
        al.Add("PRTF(FONT,0)");
        al.Add(blank_line2);
        al.Add("PRTF(BOLD1,1)");
        // The header uses only the label-first order; this report has no Arabic branch.
        al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), CashierName + "/" + CashBoxName, col_width));
        al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5400"), StartDate, col_width));
        al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5401"), EndDate, col_width));
        al.Add("PRTF(BOLD1,0)");
        al.Add(blank_line2);
        al.Add(POPs.Program.clsOrdCommon.EtcForm(clsConfig.getmsg("5357"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), col_width));
        al.Add(blank_line);
        // One line per discount name, in the name order set by the SQL ORDER BY, with the count
        // shown without decimals and the amount with two.
        foreach (DataRow ldr in ldt_Gratuity.Rows)
        {
          al.Add(POPs.Program.clsOrdCommon.EtcForm(ldr["name"].ToString(),
              CLsCommon.FN_Qty_Display(ldr["cnt"].ToString(), BASQTY.BASQTY0, false),
              CLsCommon.FN_Qty_Display(ldr["dc_amt"].ToString(), BASQTY.BASQTY2, false), col_width));
        }
        al.Add(blank_line);
        // The total line reuses the sum taken from the same table, so it matches the rows printed
        // above.
        al.Add(POPs.Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1585"), CLsCommon.FN_Qty_Display(tot_dcqty, BASQTY.BASQTY2, false), col_width));
        al.Add(blank_line2);
        al.Add(" ");
        al.Add(" ");
        al.Add(" ");
        al.Add(" ");
        al.Add(" ");
        // The blank lines before the cut command push the last printed lines past the cutter, and
        // "PRTF(END)" is the final entry.
        al.Add("PRTF(CUT,H)");
        al.Add("PRTF(END)");
      }
      catch (Exception e)
      {
        // Errors are logged and swallowed, so al may hold a partly built report when this returns.
        clsUtil.L4NLogger.AppendLog("Discount Report Print Error", Log4NetLogger.LogType.Error, e);
      }
      #endregion Get Header
    }
  }
}
