/*
 * Builds and queues a gratuity (tip) report for one POS and cash box over the report's date range.
 * A single SQL query gets tip count and amount per pay type from three sources: settled account
 * rows, the share of each header's tip not covered by its account rows, and tips on open order
 * rows. The rows are summed into cash, gift, card, credit and coupon buckets, with credit and
 * coupon also counted under card. A second query's header tip total is compared with the first
 * total, and any gap goes to the cash line. The caller's list is then refilled with printer
 * commands and lines for the receipt.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using ZENMETOR.Util;
using POPs;
using C1.Win.C1FlexGrid;
using static POPs.Program;
using DorteRel.Common;

namespace PrinoVio
{
    /// <summary>
    /// Cashier Report
    /// </summary>
    public partial class F_MAIN_CASHINOUT_N : POSForm
    {

        // technically this is the USA grat calculation style so it needs to group the groupins by sale header ID
        public static void GratuityPrint(ArrayList al, Cashout_report cr)
        {
            // Separators are 42 characters wide, and c1a (41) is the width passed to the alignment
            // helpers for every two- and three-column line below.
            string n1 = "------------------------------------------";
            string n2 = "==========================================";
            const int c1a = 41;

            DataTable dt = new DataTable();
            CLS_COMMON clsCommon = new CLS_COMMON();

            string strSql = null;

            // Both values are placed inside quoted SQL literals, so single quotes are doubled
            // first. A null stays null and concatenates as an empty literal.
            string posId = EscapeSqlLiteral(clsUtil.getposid());
            string cashBox = EscapeSqlLiteral(cr.CashBox);

            // First union block: settled tips per pay type from sale_ac. Rows whose APPTYPE is
            // neither '1' nor '3' count negatively, so a row with tip_amt 5 and another APPTYPE
            // adds -5 to the sum.
            strSql = " -- 결재된 TIP " + Environment.NewLine;
            strSql = strSql + " select pay_type, COUNT(hdate + hno + LTRIM(STR(sno))) cnt, sum(tip_amt) tipamt " + Environment.NewLine;
            strSql = strSql + " from (select pay_type, hdate, hno, sno, " + Environment.NewLine;
            strSql = strSql + "  		     (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt " + Environment.NewLine;
            strSql = strSql + " 			  	  ELSE tip_amt * - 1 END) AS tip_amt " + Environment.NewLine;
            strSql = strSql + " 	  from sale_ac " + Environment.NewLine;
            // Dates are formatted into literals and BETWEEN includes both ends, so rows stamped
            // exactly at StartDate or EndDate are counted. The same range is repeated in every
            // subquery.
            strSql = strSql + " 	  where reg_date between '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 	  and '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 	  and pos_id = '" + posId + "' " + Environment.NewLine;
            strSql = strSql + " 	  and cashbox = '" + cashBox + "'  " + Environment.NewLine;
            strSql = strSql + "       and tip_amt <> 0 ) a   " + Environment.NewLine;
            strSql = strSql + " group by pay_type " + Environment.NewLine;
            strSql = strSql + " union all " + Environment.NewLine;
            // Second block: for each header whose tip_amt differs from the signed sum of its
            // account tips, the gap is split across pay types by each type's share of the approved
            // amount. For example, header tip 10, account tips 4, tamt 100, cash 60 and card 40
            // give adjtip 3.60 cash and 2.40 card.
            strSql = strSql + " -- Pre-Gratuity " + Environment.NewLine;
            strSql = strSql + " select pay_type, count(*), sum(adjtip) " + Environment.NewLine;
            strSql = strSql + " from (select c.hdate, c.hno, c.pay_type, c.amt, b.tamt, c.tip, b.tip_sum, a.tip_amt, " + Environment.NewLine;
            strSql = strSql + " 		     cast((a.tip_amt - b.tip_sum)*(c.amt/b.tamt) as decimal(18,2)) adjtip " + Environment.NewLine;
            strSql = strSql + " 	  from (select hdate, hno, tamt, tip_amt " + Environment.NewLine;
            strSql = strSql + " 	        from sale_h " + Environment.NewLine;
            strSql = strSql + " 	        where reg_date between '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 	        and '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            // sale_h is filtered only by date here. The joins to b and c keep only headers that
            // have sale_ac rows for this POS and cash box.
            strSql = strSql + "             and tip_amt <> 0) a, " + Environment.NewLine;
            strSql = strSql + " 		   (select hdate, hno, sum(appamt) tamt, sum(tip_amt) tip_sum " + Environment.NewLine;
            strSql = strSql + " 			from (select hdate, hno, " + Environment.NewLine;
            strSql = strSql + " 					   (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN appamt " + Environment.NewLine;
            strSql = strSql + " 							 ELSE appamt * - 1 END) AS appamt, " + Environment.NewLine;
            strSql = strSql + " 					   (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt " + Environment.NewLine;
            strSql = strSql + " 							 ELSE tip_amt * - 1 END) AS tip_amt " + Environment.NewLine;
            strSql = strSql + "     		  	  from sale_ac " + Environment.NewLine;
            strSql = strSql + " 				  where reg_date between '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 				  and '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 				  and pos_id = '" + posId + "' " + Environment.NewLine;
            strSql = strSql + " 				  and cashbox = '" + cashBox + "') a " + Environment.NewLine;
            strSql = strSql + " 			 group by hdate, hno) b, " + Environment.NewLine;
            // Subquery c holds the signed approved amount and tip per header and pay type.
            // count(*) in the outer select therefore counts header/pay-type pairs, not payments.
            strSql = strSql + " 			(select hdate, hno, pay_type, sum(appamt) amt, sum(tip_amt) tip " + Environment.NewLine;
            strSql = strSql + " 			 from (select hdate, hno,pay_type, " + Environment.NewLine;
            strSql = strSql + " 	 						  (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN appamt " + Environment.NewLine;
            strSql = strSql + " 									ELSE appamt * - 1 END) AS appamt, " + Environment.NewLine;
            strSql = strSql + " 						  (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' THEN tip_amt " + Environment.NewLine;
            strSql = strSql + " 									ELSE tip_amt * - 1 END) AS tip_amt " + Environment.NewLine;
            strSql = strSql + " 				   from sale_ac " + Environment.NewLine;
            strSql = strSql + " 				  where reg_date between '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 				  and '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " 				  and pos_id = '" + posId + "' " + Environment.NewLine;
            strSql = strSql + " 				  and cashbox = '" + cashBox + "') a " + Environment.NewLine;
            strSql = strSql + " 			 group by hdate, hno, pay_type) c " + Environment.NewLine;
            strSql = strSql + " 	where a.hdate = b.hdate " + Environment.NewLine;
            strSql = strSql + " 	and a.hno = b.hno " + Environment.NewLine;
            strSql = strSql + " 	and a.hdate = c.hdate " + Environment.NewLine;
            strSql = strSql + " 	and a.hno = c.hno " + Environment.NewLine;
            // Headers whose account tips already match the header tip are dropped, so this block
            // adds nothing for them.
            strSql = strSql + " 	and a.tip_amt <> b.tip_sum) a " + Environment.NewLine;
            strSql = strSql + " group by pay_type " + Environment.NewLine;
            strSql = strSql + " union all " + Environment.NewLine;
            // Third block: tips on ORDER_AC rows. Only positive tips are taken, unlike the first
            // block, which keeps any nonzero signed tip.
            strSql = strSql + " -- 아직 Final결재 안된 Tip " + Environment.NewLine;
            strSql = strSql + " SELECT OAC.PAY_TYPE AS PAY_TYPE,  " + Environment.NewLine;
            strSql = strSql + " 	   COUNT(OAC.SALEDATE + OAC.CHECK_NO + LTRIM(STR(OAC.SNO))) CNT, " + Environment.NewLine;
            strSql = strSql + " 	   ISNULL(SUM(OAC.TIP_AMT),'0') TIPAMT " + Environment.NewLine;
            strSql = strSql + " FROM ORDER_AC OAC " + Environment.NewLine;
            strSql = strSql + " WHERE OAC.REG_DATE BETWEEN '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " AND '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine;
            strSql = strSql + " AND OAC.POS_ID = '" + posId + "' " + Environment.NewLine;
            strSql = strSql + " AND OAC.CASHBOX = '" + cashBox + "' " + Environment.NewLine;
            strSql = strSql + " AND OAC.TIP_AMT > 0 " + Environment.NewLine;
            strSql = strSql + " GROUP BY PAY_TYPE " + Environment.NewLine;

            // The union's column names come from its first select (pay_type, cnt, tipamt), and
            // those are the names read from the rows below.
            clsDBProcess.DBSelect(strSql, dt, true, true);

            double cntCASH = 0, cntCARD = 0, cntGIFT = 0, cntCOUPON = 0, cntCREDIT = 0;
            double tipCASH = 0, tipCARD = 0, tipGIFT = 0, tipCOUPON = 0, tipCREDIT = 0;
            double sumTip = 0;
            double sumCnt = 0;

            foreach (DataRow drTemp in dt.Rows)
            {
                // Each union block can give a row for the same pay type, so values are added, not
                // assigned. Pay types other than these four add nothing to any printed line or to
                // sumTip.
                switch (drTemp["PAY_TYPE"].ToString())
                {
                    case "PY100":       // Cash
                        tipCASH += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntCASH += clsUtil.str2float(drTemp["CNT"].ToString());
                        sumTip += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        sumCnt += clsUtil.str2float(drTemp["CNT"].ToString());
                        break;
                    // Credit card amounts go to their own bucket and also into the card bucket.
                    // The card line is printed as a subtotal, with credit and coupon under it.
                    case "PY101":       // Credit Card
                        tipCREDIT += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntCREDIT += clsUtil.str2float(drTemp["CNT"].ToString());
                        sumTip += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        sumCnt += clsUtil.str2float(drTemp["CNT"].ToString());
                        tipCARD += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntCARD += clsUtil.str2float(drTemp["CNT"].ToString());
                        break;
                    case "PY102":       // Gift Card
                        tipGIFT += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntGIFT += clsUtil.str2float(drTemp["CNT"].ToString());
                        sumTip += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        sumCnt += clsUtil.str2float(drTemp["CNT"].ToString());
                        break;
                    case "PY104":      // Coupon
                        tipCOUPON += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntCOUPON += clsUtil.str2float(drTemp["CNT"].ToString());
                        sumTip += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        sumCnt += clsUtil.str2float(drTemp["CNT"].ToString());
                        tipCARD += clsUtil.str2float(drTemp["TIPAMT"].ToString());
                        cntCARD += clsUtil.str2float(drTemp["CNT"].ToString());
                        break;
                }
            }

            //출력시 장부팁이랑 영수증팁 금액이 틀리는경우 있어 장부팁으로 일치 시켜 줌
            string sqlsaletip = "select sum(tip_amt) from sale_h where (hdate+hno) in " + Environment.NewLine +
                " (select hdate+hno from sale_ac where reg_date " + Environment.NewLine +
                " between '" + Convert.ToDateTime(cr.StartDate).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine +
                " and '" + Convert.ToDateTime(cr.EndDate).ToString("yyyy-MM-dd HH:mm:ss") + "'   " + Environment.NewLine +
                " and pos_id = '" + posId + "' and cashbox = '" + cashBox + "') ";

            //출력시 장부팁이랑 영수증팁 금액이 틀리는경우 있어 장부팁으로 일치 시켜 줌
            string sqlac = clsDBProcess.DBSelect(sqlsaletip, true);
            // Sums tipamt over all rows of the union, including pay types the switch ignored. It
            // is compared with the header total to find how far the per-type figures are off.
            string sqlh = dt.Compute("sum(tipamt)", "").ToString();
            // For example, a header total of 50 and a union total of 48 give dif 2, so the cash
            // line and the grand total each rise by 2.
            double dif = clsUtil.str2float(sqlac) - clsUtil.str2float(sqlh);
            if (dif != 0)
            {
                // The cash line takes the difference, and sumTip takes it too so the printed
                // total matches the lines above it.
                tipCASH += dif;
                sumTip += dif;
            }


            try
            {
                // The caller's list is reused, so old content is cleared and the whole command
                // sequence is rebuilt each call.
                al.Clear();
                // The list starts with "CHECK" and a start command and ends with cut and end
                // commands; the printing code reads it in this order.
                al.Add("CHECK");
                al.Add("PRTF(@)");
                al.Add("PRTF(ALIGN,C)");
                // 헤더 글씨 굵게 출력
                al.Add("PRTF(BOLD1,1)");
                al.Add("PRTF(FONT,2)");
                al.Add(clsConfig.getmsg("2336"));
                al.Add("PRTF(ALIGN,L)");
                al.Add("PRTF(BOLD1,0)");
                al.Add("PRTF(FONT,0)");
                al.Add(n2);
                al.Add("PRTF(BOLD1,1)");

                // Header block of cashier/cash box and the start and end of the range, each in two
                // columns aligned to width c1a.
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("5375") + "/" + clsConfig.getmsg("5391"), cr.CashierName + "/" + cr.CashBoxName, c1a));
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("5400"), cr.StartDate, c1a));                                          // from            
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("5401"), cr.EndDate, c1a));                                            // to
                al.Add("PRTF(BOLD1,0)");
                
                al.Add(n2);
                // Column heading row for the three-column lines that follow: label, count, amount.
                al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("5019"), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"), c1a));

                al.Add(n1);
                // Counts are formatted as quantities and tips as prices. Cash shows the gap
                // adjustment from the header comparison.
                al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("1584"), clsCommon.FN_Qty_Display(cntCASH, BASQTY.ToLikeQuantity, false), clsCommon.FN_Qty_Display(tipCASH, BASQTY.ToPrice, false), c1a));
                al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("1586"), clsCommon.FN_Qty_Display(cntGIFT, BASQTY.ToLikeQuantity, false), clsCommon.FN_Qty_Display(tipGIFT, BASQTY.ToPrice, false), c1a));
                // The card line already includes credit and coupon. The two "- " lines below break
                // it down and are not added again to the total.
                al.Add(clsOrdCommon.EtcForm(clsConfig.getmsg("5403"), clsCommon.FN_Qty_Display(cntCARD, BASQTY.ToLikeQuantity, false), clsCommon.FN_Qty_Display(tipCARD, BASQTY.ToPrice, false), c1a));
                al.Add(clsOrdCommon.EtcForm("- " + clsConfig.getmsg("5198"), clsCommon.FN_Qty_Display(cntCREDIT, BASQTY.ToLikeQuantity, false), clsCommon.FN_Qty_Display(tipCREDIT, BASQTY.ToPrice, false), c1a));
                al.Add(clsOrdCommon.EtcForm("- " + clsConfig.getmsg("1644"), clsCommon.FN_Qty_Display(cntCOUPON, BASQTY.ToLikeQuantity, false), clsCommon.FN_Qty_Display(tipCOUPON, BASQTY.ToPrice, false), c1a));
                al.Add(n1);

                // Grand total is sumTip: cash, credit, gift and coupon plus any gap. Card is left
                // out, so credit and coupon are not counted twice.
                al.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("1585"), clsCommon.FN_Qty_Display(sumTip, BASQTY.ToPrice, false), c1a));// 합계
                al.Add(n2);

                // Blank lines feed paper so the last printed line clears the cutter before the cut
                // command.
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add(" ");
                al.Add("PRTF(CUT,H)");
                al.Add("PRTF(END)");
            }
            catch (Exception e)
            {
                // Formatting errors are logged and not rethrown, so the list can be left partly
                // filled. The two queries run before the try, so their errors are not caught here.
                clsUtil.L4NLogger.AppendLog("Gratuity Report Print Error", Log4NetLogger.LogType.Error, e);
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal. For
            // example, O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
