/*
 * Handles the sale-list buttons that replace the payment method on a finished sale, reprint its
 * receipt, and scroll three grids. A payment change runs guard checks and picks one live SALE_AC
 * payment row. It reverses that row, through a card void or return for PY1011 or a negated copy
 * otherwise, and then opens the settlement form so the same amount can be paid again. After that
 * the sale header is updated and receipts are printed. Both button handlers read the sale key from
 * the selected grdRefund row's [HDATE] column, an 8-character date part followed by a 4-character
 * number. m_cufocus, set by grid clicks, decides which grid the up and down buttons page.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.Interface;
using POP.ETC;
using POPs.ORDER;
using static POPs.Program;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs;
using PayPlus;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        /// <summary>
        /// Replaces one payment of the selected sale. The original SALE_AC row is reversed first,
        /// and only afterwards does the settlement form collect the new payment, so the reversal is
        /// already written even if settlement is cancelled later.
        /// </summary>
        private void btnAPPChange_Click(object sender, EventArgs e)
        {
            if (grdRefund.Row < 0)
            {
                return;
            }
            // Permission code 305 must pass before any database work starts.
            if (!CLS_COMMON.FN_Security(305))
            {
                return;
            }
            PAYINFO payInfo = default(PAYINFO);
            // Counts live payments of this sale (not recalled, non-negative amount, apptype not 2
            // or 4) whose pay type is PY101 with apptype 6. Any nonzero count blocks the change
            // with message 5921.
            string debitPayCount = ZENMETOR.Util.clsDBProcess.DBSelect("select count (SAC.pay_type) \r\n" +
                "from sale_ac SAC \r\n" +
                "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type\r\n" +
                "where hdate+hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"] + "'\r\n" +
                "and recall_end is null and appamt >=0 and apptype not in ('2','4') \r\n" +
                "and (pay_type = 'PY101' and apptype = '6') ");
            if (debitPayCount != "0")
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5921")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
                return;
            }
            // A failing cashier check stops the change with message 5245.
            if (!CLS_COMMON.Cashier_check())
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    f_BAS_MESSAGE2.ShowDialog();
                }
                return;
            }
            // RowSel must be above 0, so row 0 is refused here even though the first guard only
            // rejected negative rows. With RowSel 0 the handler ends without any message.
            if (grdRefund.RowSel > 0)
            {
                // A sale whose ENDCLOSE column is 1 cannot be changed and shows message 5361.
                if (EndClosed(grdRefund.RowSel))
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1063"), clsConfig.getmsg("5361"));
                    fmsg.ShowDialog();
                    return;
                }
                // The user must confirm with OK; Cancel leaves the sale untouched.
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5362"), ZENMETOR.Util.MsgBtn.OKCancel);
                if (fmsg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Whether the registering employee is picked from a list depends on the business
                // type. DINEIN reads CF111 and TAKEOUT reads CF112, both at position 9, and any
                // other type never asks.
                bool selectEmp = false;
                switch (clsOrdCommon.convprocess(grdRefund.Rows[grdRefund.Row]["BUSI_TYPE"].ToString()))
                {
                    case "DINEIN":
                        if (clsConfig.codevals("CF111", 9) == "1")
                        {
                            selectEmp = true;
                        }
                        break;
                    case "TAKEOUT":
                        if (clsConfig.codevals("CF112", 9) == "1")
                        {
                            selectEmp = true;
                        }
                        break;
                }
                if (selectEmp)
                {
                    using (F_SELECT_EMP f_SELECT_EMP = new F_SELECT_EMP())
                    {
                        f_SELECT_EMP.ShowDialog();
                        // Closing the picker without OK resets m_regempcode to the logged-in
                        // employee from clsUtil.getempno() before aborting.
                        if (f_SELECT_EMP.DialogResult != DialogResult.OK)
                        {
                            m_regempcode = clsUtil.getempno();
                            return;
                        }
                        m_regempcode = f_SELECT_EMP.GetSelEmpcode();
                    }
                }
                else
                {
                    m_regempcode = clsUtil.getempno();
                }
                // saleKey holds HDATE followed by HNO, 8 + 4 characters, as the later Substring(8,
                // 4) and Substring(12) calls assume. hdate and hno split it at position 8.
                string saleKey = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString();
                string paySno = "";
                string query = "";
                string payTypeAppType = "";
                double payAmount = 0.0;
                string newPayKey = "";

                string hdate = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8);
                string hno = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8);

                int appCnt =
                    dtRefund.Rows
                    .OfType<System.Data.DataRow>()
                    .Where(m =>
                        m["HHDATE"]?.ToString() == hdate &&
                        m["HNO"]?.ToString() == hno)
                    .Select(m => clsUtil.str2int32(m["APPCNT"]))
                    .FirstOrDefault();

                // With a single payment the row is taken without asking. The query skips rows that
                // are themselves cancellations (CANCEL_SNO set) and rows already named in another
                // row's CANCEL_SNO.
                if (Convert.ToInt32(grdRefund.Rows[grdRefund.Row]["APPCNT"].ToString()) == 1)
                {
                    ArrayList payRows = new ArrayList();
                    string payQuery = "";

                    // The amount is converted back to the payment currency: appamt divided by
                    // CurrencyConvRate (1 when null), plus CurrencyRoundOff (0 when null), rounded
                    // to Util.Round digits. For example, appamt 30 at rate 2 with round-off 0.5
                    // gives 15.5.
                    payQuery += $" SELECT sno,pay_type+apptype, CAST(ROUND(appamt / ISNULL(CurrencyConvRate, 1) + ISNULL(CurrencyRoundOff, 0),  {DorteRel.Helper.Util.Round})  AS DECIMAL(18, 5)) as appamt from sale_ac" + Environment.NewLine;
                    payQuery = payQuery + " WHERE  HDATE + HNO = '" + saleKey + "'" + Environment.NewLine;
                    payQuery = payQuery + " AND    ISNULL(CANCEL_SNO,'0') = '0' " + Environment.NewLine;
                    payQuery = payQuery + " AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC " + Environment.NewLine;
                    payQuery = payQuery + "					WHERE  HDATE+HNO = '" + saleKey + "') ";
                    ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(payQuery, payRows);
                    // The loop leaves the values of the last returned row in paySno,
                    // payTypeAppType and payAmount.
                    foreach (string[] item in payRows)
                    {
                        paySno = item[0];
                        payTypeAppType = item[1];
                        payAmount = clsUtil.clsRound(item[2]);
                    }
                }
                else
                {
                    // With several payments the user chooses one in F_SELMOD_N. The title column
                    // joins registration date, pay-type name, an optional foreign-currency name
                    // and the amount with '|'. Columns 1 to 3 of the chosen row give sno,
                    // pay_type+apptype and the converted amount, which here is rounded to 3
                    // places.
                    StringBuilder selectQuery = new StringBuilder();
                    selectQuery.AppendLine("SELECT Convert(varchar(20),SAC.reg_date)+'|' + BD.name + ISNULL(' - ' + FC.NAME, '') + '|'+Convert(varchar(20),SAC.appamt) as title,");
                    selectQuery.AppendLine("     SAC.sno,SAC.pay_type+SAC.apptype as apptype,");
                    selectQuery.AppendLine("     CAST(ROUND( SAC.appamt / ISNULL(SAC.CurrencyConvRate, 1) + ISNULL(SAC.CurrencyRoundOff, 0), 3) AS DECIMAL(18, 5)) as appamt ");
                    selectQuery.AppendLine("FROM SALE_AC SAC ");
                    selectQuery.AppendLine("LEFT JOIN BAS_D BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type");
                    selectQuery.AppendLine("LEFT JOIN BAS_D FC on FC.bash_code + CAST(FC.BASD_CODE AS VARCHAR) = SAC.CurrencyCode AND SAC.CurrencyCode != 'FC100'");
                    selectQuery.AppendLine("WHERE hdate+hno = '" + saleKey + "'");
                    selectQuery.AppendLine("AND ISNULL(CANCEL_SNO,'0') = '0' ");
                    selectQuery.AppendLine("AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC ");
                    selectQuery.AppendLine("WHERE HDATE+HNO = '" + saleKey + "') ");
                    // The count uses the same live-row filter as the list, so an empty list ends
                    // the handler before the picker opens.
                    StringBuilder countQuery = new StringBuilder();
                    countQuery.AppendLine("SELECT COUNT(*)  FROM   SALE_AC SAC");
                    countQuery.AppendLine("LEFT JOIN BAS_D BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type");
                    countQuery.AppendLine("WHERE hdate+hno = '" + saleKey + "' AND   ISNULL(CANCEL_SNO,'0') = '0'");
                    countQuery.AppendLine("AND   SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC WHERE  HDATE+HNO = '" + saleKey + "')");
                    string payCount = clsDBProcess.DBSelect(countQuery.ToString());
                    if (clsUtil.str2int32(payCount) > 0)
                    {
                        using (F_SELMOD_N f_SELMOD_N = new F_SELMOD_N(selectQuery.ToString(), null, new TABLEINFO()))
                        {
                            f_SELMOD_N.StartPosition = FormStartPosition.CenterParent;
                            f_SELMOD_N.ShowDialog(this);
                            string[] selected = (string[])f_SELMOD_N.GetResult();
                            // A null result means the picker was dismissed without a choice, and
                            // nothing is changed.
                            if (selected == null)
                            {
                                return;
                            }
                            paySno = selected[1];
                            payTypeAppType = selected[2];
                            payAmount = clsUtil.str2float(selected[3]);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // PY1011 is pay type PY101 with apptype 1, the card path. It must be voided or
                // returned at the terminal before the database is touched, and any result other
                // than OK aborts.
                if (payTypeAppType == "PY1011")
                {
                    DialogResult voidResult = DialogResult.None;
                    // When CanVoid returns "0", the payment goes through ProcessVoid. Any other
                    // value opens a card return form for the same amount, using saleKey + paySno
                    // as the reference.
                    string canVoid = CanVoid();
                    if (canVoid == "0")
                    {
                        bool isCreditIncl = false;
                        voidResult = clsSattleCommon.ProcessVoid(payAmount, saleKey + paySno, false, ref payInfo, ref isCreditIncl, F_VOID.showCardFormHandler);
                    }
                    else
                    {
                        using (F_CALC_CARD_N f_CALC_CARD_N = new F_CALC_CARD_N(Tender_Type.CC, F_CALC_CARD_N.TTYPE.RETURN, payAmount, saleKey + paySno, false, "", "", decimal.Zero))
                        {
                            voidResult = f_CALC_CARD_N.ShowDialog();
                            payInfo = f_CALC_CARD_N.GetResult();
                        }
                    }
                    if (voidResult != DialogResult.OK)
                    {
                        return;
                    }
                    // Copies the original row under the next free SNO for this sale (max + 1, or 1
                    // if none) with apptype 2. The copy takes the approval and card numbers from
                    // payInfo, quoted through SqlText, and sets CANCEL_SNO to the original SNO;
                    // amounts are copied unchanged. The original is then flagged recall_end = 1,
                    // and the batch returns saleKey followed by the new SNO.
                    query = "declare @newsno int" + Environment.NewLine +
                            "declare @recno varchar(32) " + Environment.NewLine +
                            "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                            "where hdate+hno = '" + saleKey + "'" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(HDATE,HNO,SNO," + Environment.NewLine +
                            "CASHBOX,PAY_GUBUN,PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,APPTYPE,APPNO," + Environment.NewLine +
                            "APPDATE,APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE" + Environment.NewLine +
                            ",INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,REG_EMPCODE,REG_DATE," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,POS_ID, CANCEL_SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                            "select HDATE,HNO,@newsno," + Environment.NewLine +
                            "'" + clsConfig.getcashboxcode() + "','1',PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,'2','" + SqlText(payInfo.strappno) + "'," + Environment.NewLine +
                            "appdate, APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE," + Environment.NewLine +
                            "INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,'" + m_regempcode + "',getdate()," + Environment.NewLine +
                            "TIP_EMP,'" + SqlText(payInfo.strcardno) + "',SETTLE_END,'" + clsUtil.getposid() + "', SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT from sale_ac " + Environment.NewLine +
                            "where HDATE+HNO = '" + saleKey + "' and SNO = '" + paySno + "'" + Environment.NewLine +
                            "update sale_ac set recall_end ='1' where hdate+hno='" + saleKey + "' and sno = '" + paySno + "'" + Environment.NewLine +
                            "select '" + saleKey + "'+convert(varchar(20),@newsno)";

                    newPayKey = ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(query);
                }
                else
                {
                    // Other payment types are reversed by a copy with apptype 3 and the current
                    // date as APPDATE. APPAMT, AMT, VAT, TIP_AMT, CurrencyRoundOff and PREAUTHAMT
                    // are multiplied by -1, so the pair nets to zero, and CANCEL_SNO again links
                    // to the original SNO.
                    query = "declare @newsno int" + Environment.NewLine +
                            "declare @recno varchar(32) " + Environment.NewLine +
                            "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                            "where hdate+hno = '" + saleKey + "'" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(HDATE,HNO,SNO," + Environment.NewLine +
                            "CASHBOX,PAY_GUBUN,PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,APPTYPE,APPNO," + Environment.NewLine +
                            "APPDATE,APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE" + Environment.NewLine +
                            ",INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,REG_EMPCODE,REG_DATE," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,POS_ID, CANCEL_SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                            "select HDATE,HNO,@newsno," + Environment.NewLine +
                            "'" + clsConfig.getcashboxcode() + "','1',PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,'3',APPNO," + Environment.NewLine +
                            "getdate(),APPAMT*(-1),AMT*(-1)," + Environment.NewLine +
                            "VAT*(-1),TIP_AMT*(-1),EXPDATE," + Environment.NewLine +
                            "INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,'" + m_regempcode + "',getdate()," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,'" + clsUtil.getposid() + "', SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff * -1, PREAUTHAMT * -1 from sale_ac " + Environment.NewLine +
                            "where HDATE+HNO = '" + saleKey + "' and SNO = '" + paySno + "'";

                    StringBuilder pointsQuery = new StringBuilder();
                    pointsQuery.AppendLine("INSERT INTO [SALE_AC_POINTS] (HDATE, HNO, SNO, ITEM_SNO, POINTS)");
                    pointsQuery.AppendLine("SELECT HDATE, HNO, @newsno, ITEM_SNO, POINTS * -1 FROM SALE_AC_POINTS");
                    pointsQuery.AppendLine("WHERE HDATE+HNO = '" + saleKey + "'");

                    // For PY1003 a cash-out row is added to the same batch under a new cash number
                    // from F_HDATEHNO, split into an 8-character hdate and a 4-character hno.
                    if (payTypeAppType == "PY1003")
                    {
                        // CF110 position 2 holds a four-digit time that is reformatted as HH:MM,
                        // so "0530" becomes "05:30". A value shorter than four characters makes
                        // Substring throw before any SQL runs.
                        string cashTime = clsConfig.codevals("CF110", 2);
                        cashTime = cashTime.Substring(0, 2) + ":" + cashTime.Substring(2, 2);
                        // The cash row stores the original AMT negated, with cash_type 4 and
                        // account 1101, and links back through sale_id = saleKey.
                        query = query + "declare @cashgenno char(12)" + Environment.NewLine +
                                "declare @cashhdate char(8)" + Environment.NewLine +
                                "declare @cashhno char(4)" + Environment.NewLine +
                                "declare @cashamt numeric(11,3)" + Environment.NewLine +
                                "select @cashgenno = DBO.F_HDATEHNO('CASH','" + cashTime + "')" + Environment.NewLine +
                                "select @cashhdate = left(@cashgenno,8)" + Environment.NewLine +
                                "select @cashhno = right(@cashgenno,4)" + Environment.NewLine +
                                "select @cashamt =  AMT*(-1) from sale_ac where " + Environment.NewLine +
                                "hdate + hno = '" + saleKey + "' and sno ='" + paySno + "'" + Environment.NewLine +
                                "insert into cash(hdate,hno,pos_id," + Environment.NewLine +
                                "cashbox,cash_type,account_code," + Environment.NewLine +
                                "amt,sale_id,sd,reg_empcode,reg_date) values" + Environment.NewLine +
                                "(@cashhdate,@cashhno,'" + clsUtil.getposid() + "'" + Environment.NewLine +
                                ",'" + clsConfig.getcashboxcode() + "','4','1101'," + Environment.NewLine +
                                "@cashamt,'" + saleKey + "',0," + Environment.NewLine +
                                "'" + m_regempcode + "',getdate())" + Environment.NewLine;
                    }
                    DataRow[] creditRows;
                    // The original row is flagged recall_end = 1 in the same batch that creates
                    // its reversal.
                    query = query + "update sale_ac set recall_end ='1' where hdate+hno='" + saleKey + "' and sno = '" + paySno + "'" + Environment.NewLine;
                    // Credit-type payments (PY103) are read from the second table of dsDetail,
                    // using its AMOUNT, IDSTR and APPNO columns.
                    creditRows = dsDetail.Tables[1].Select("PAY_TYPE = 'PY103'");

                    // vncode decides how those credits are undone. VN200 lowers us_amt on each
                    // credit by its AMOUNT through separate immediate statements, while VN201
                    // voids only the first row's gift card by APPNO. Both run before the main
                    // batch below, so they take effect even if that batch returns nothing.
                    switch (vncode.ToString())
                    {
                        case "VN200":
                            foreach (DataRow creditRow in creditRows)
                            {
                                ZENMETOR.Util.clsDBProcess.DBExec(" update credit set us_amt=us_amt-" + creditRow["AMOUNT"].ToString() + " where credit_no = '" + SqlText(creditRow["IDSTR"]) + "' ");
                            }
                            break;
                        case "VN201":
                            if (creditRows.Length != 0)
                            {
                                VoidGiftCard(vncode, creditRows[0]["APPNO"].ToString());
                            }
                            break;

                    }
                    // The batch ends by selecting saleKey plus the new SNO, which becomes
                    // newPayKey.
                    query = query + "select '" + saleKey + "'+convert(varchar(20),@newsno)" + Environment.NewLine;
                    newPayKey = ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(query);
                }
                // An empty newPayKey means the batch returned nothing. The handler logs "QUERY
                // ERROR" and stops before settlement opens.
                if (newPayKey != "")
                {
                    // Receipts print only when a driver is found for port R00. A card reversal
                    // prints two slips with payInfo: one for the new payment key, and one for the
                    // sale with the new SNO taken from newPayKey after its first 12 characters.
                    // For example, a 13-character key ending in 3 yields "3".
                    if (payTypeAppType == "PY1011")
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeSaleBill(newPayKey, false, PrintTypeEnum.REPRINT, payInfo);
                            clsOrdCommon.Direct_MakeSaleBill(saleKey.Substring(0, 8), saleKey.Substring(8, 4), newPayKey.Substring(12), PrintTypeEnum.REPRINT, 0.0, "", new TABLEINFO(), payInfo, ReceiptTypeEnum.Normal, clsUtil.getposid());
                        }
                    }
                    else if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                    {
                        // Other reversals print one slip that also carries RemainBalance and
                        // vncode.
                        clsOrdCommon.Direct_MakeSaleBill(saleKey.Substring(0, 8), saleKey.Substring(8, 4), newPayKey.Substring(12), PrintTypeEnum.REPRINT, RemainBalance, vncode, new TABLEINFO(), payInfo, ReceiptTypeEnum.Normal, clsUtil.getposid());
                    }
                }
                else
                {
                    clsUtil.writeerrlog("QUERY ERROR");
                    return;
                }

                // These declarations are prepended so the settlement lines from F_CALC_MAIN3 run
                // in one batch after them.
                query = "declare @newsno int" + Environment.NewLine +
                        "declare @cashgenno char(12)" + Environment.NewLine +
                        "declare @cashhdate char(8)" + Environment.NewLine +
                        "declare @cashhno char(4)" + Environment.NewLine;
                DialogResult settleResult = DialogResult.None;
                // F_CALC_MAIN3 collects the replacement payment for payAmount, the reversed amount
                // in payment currency, registered to m_regempcode.
                using (F_CALC_MAIN3 c_CALC_MAIN = new F_CALC_MAIN3(payAmount, saleKey, m_regempcode))
                {
                    settleResult = c_CALC_MAIN.ShowDialog();
                    if (settleResult == DialogResult.OK)
                    {
                        foreach (string queryLine in c_CALC_MAIN.GetQuery())
                        {
                            query += queryLine + Environment.NewLine;
                        }
                        // After the settlement lines run, refund points are recalculated with
                        // F_CALCPOINT_REFUND (CF130 position 8). The sale header is then marked
                        // SALETYPE C with CAN_INSERT_INTEGRATION 1 and the new ADDPOINT.
                        ZENMETOR.Util.cGlobal.GetDBManager("RECALL").ExecuteQuery(query);
                        StringBuilder refundQuery = new StringBuilder();
                        refundQuery.AppendLine("DECLARE @ADDPOINT NUMERIC(9, 2)");
                        refundQuery.AppendLine("SELECT @ADDPOINT = DBO.F_CALCPOINT_REFUND('" + saleKey.Substring(0, 8) + "', '" + saleKey.Substring(8, 4) + "', '" + clsConfig.codevals("CF130", 8) + "')");
                        refundQuery.AppendLine("UPDATE SALE_H SET SALETYPE = 'C', CAN_INSERT_INTEGRATION = 1, ADDPOINT = @ADDPOINT WHERE HDATE = '" + saleKey.Substring(0, 8) + "' AND HNO = '" + saleKey.Substring(8, 4) + "'");
                        ZENMETOR.Util.cGlobal.GetDBManager("RECALL").ExecuteQuery(refundQuery.ToString());
                        // After the database work the customer display is cleared and the
                        // settlement bill info is printed. A final check is printed in
                        // CF120-position-3 copies when the R00 driver exists, and the invoice is
                        // sent to accounting as a create event.
                        clsOrdCommon.ClearCDPWait();
                        ArrayList billInfo = c_CALC_MAIN.GetBillInfo();
                        clsOrdCommon.Printout(billInfo);

                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeFinalCheck(saleKey.Substring(0, 8), saleKey.Substring(8, 4), "", default(PAYINFO), false, PrintTypeEnum.SALE, true, true, 0.0, "",
                                Convert.ToInt32(clsConfig.codevals("CF120", 3))
                                );
                        }

                        DorteRel.Repositories.SalesRepository.SendInvoiceToAccountingSoftware(saleKey.Substring(0, 8), saleKey.Substring(8, 4), Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Create);
                    }
                    else
                    {
                        // Cancelling settlement only restores the customer display's welcome
                        // screen; the reversal written above stays in SALE_AC.
                        clsOrdCommon.WriteCDPWelcome();
                    }
                    // The sale list is reloaded whether settlement was confirmed or cancelled, so
                    // the grids show the reversal rows.
                    FN_Sale_Load();
                }
            }
        }

        /// <summary>
        /// Treats only an ENDCLOSE value of "1", after trimming, as closed; any other text,
        /// including empty, counts as open.
        /// </summary>
        private bool EndClosed(int rowno)
        {
            if (grdRefund.Rows[rowno]["ENDCLOSE"].ToString().Trim() != "1")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so ab'c
        /// becomes ab''c. A null object becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Reprints the selected sale's receipt, through the fiscal invoice queue when SDC is
        /// enabled and through RePrintChecks otherwise. Permission code 730 is required.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (!CLS_COMMON.FN_Security(730))
                return;

            // Row must be above 0, so row 0 never reprints.
            if (grdRefund.Row > 0)
            {
                string cuno = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString();

                // The customer code is fetched for the points line on the receipt; the filter
                // excludes customer 10000000.
                string cu_num = clsDBProcess.DBSelect("select customer_code from sale_h where hdate = '" + cuno.Substring(0, 8) + "' and hno = '" + cuno.Substring(8, 4) + "' and customer_code !='10000000'", true);

                if (DorteRel.Helper.Util.IsSDCEnabled())
                {
                    // The sale is queued with a reprint intent and then looked up in
                    // FisicalInvoiceQueue by joining the two parts of InternalReference back into
                    // the 12-character key. SingleOrDefault throws if more than one entry matches,
                    // and no match prints nothing.
                    if (PME_Common.AddFijiInvoiceToQueueBySale(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintIntentEnum.RePrintSale, null))
                    {
                        var fIC = DorteRel.Initializer.clsSattleCommon.FisicalInvoiceQueue.SingleOrDefault(x => x.InternalReference.Item1 + x.InternalReference.Item2 == cuno);

                        if (fIC != null)
                        {
                            DorteRel.Initializer.clsSattleCommon.TakeFiscalInvoice(fIC);
                            // SALETYPE R prints as a refund and any other type as a reprint.
                            clsOrdCommon.MakeSDCBill(fIC, grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "R" ? PrintTypeEnum.REFUND : PrintTypeEnum.REPRINT, clsUtil.getposid(), true);
                        }
                    }
                }
                else
                {


                    // The copy count comes from CF120 position 3, with 0 raised to 1 so at least
                    // one copy prints.
                    int nPrintCount = clsUtil.str2int32(clsConfig.codevals("CF120", 3));

                    if (nPrintCount == 0)
                        nPrintCount = 1;

                    // A negative Tip value chooses the receipt type by SALETYPE: R prints REFUND,
                    // V prints REPRINT, and any other type prints nothing. A zero or positive tip
                    // prints a SALE receipt.
                    if (Convert.ToDouble(grdRefund.Rows[grdRefund.Row]["Tip"].ToString()) < 0)
                    {
                        if (grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "R")
                        {
                            string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                            clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.REFUND, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                        }
                        else if (grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "V")
                        {
                            string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                            clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.REPRINT, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                        }
                    }
                    else
                    {
                        string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                        clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.SALE, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                    }
                }
            }
        }

        /// <summary>
        /// m_cufocus picks the grid to page. 0 moves grdRefund by 7 rows, 1 moves grdReDetail by 6
        /// and 2 moves grdPayment by 6; other values do nothing.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (m_cufocus == 0)
            {
                grdRefund.TopRow -= 7;
            }
            else if (m_cufocus == 1)
            {
                grdReDetail.TopRow -= 6;
            }
            else if (m_cufocus == 2)
            {
                grdPayment.TopRow -= 6;
            }
        }

        /// <summary>
        /// Mirrors btnUp_Click with the same step sizes in the other direction.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (m_cufocus == 0)
            {
                grdRefund.TopRow += 7;
            }
            else if (m_cufocus == 1)
            {
                grdReDetail.TopRow += 6;
            }
            else if (m_cufocus == 2)
            {
                grdPayment.TopRow += 6;
            }
        }

        /// <summary>
        /// Makes the payment grid the target of the up and down buttons.
        /// </summary>
        private void grdPayment_Click(object sender, EventArgs e)
        {
            m_cufocus = 2;
        }
    }
}
