/*
 * Records non-cash payments (card, check, gift card, manual credit, house account and points)
 * against the open receipt m_recno, and also handles the order-view toggle and the paging buttons.
 * Each tender method opens its own dialog, seeded with the balance parsed from txtBAL1. If the
 * dialog returns OK, the method increments m_intPrepayedCnt, draws a prepaid button and moves the
 * paid amount from m_balance to m_pay before calling calc. It then stores a SALE_AC row: the card
 * path runs its own batch at once, and the others queue SQL text in m_retsql that uses @newsno
 * without declaring it. Receipt printing depends on m_billprtopt and printMode, the customer
 * display shows the paid amount, and the form closes with OK once res.dafterbal is zero.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.Windows.Forms;
using static DorteRel.Helper.Util;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN3
    {
        /// <summary>
        /// Card and debit payment. Unlike the other tenders, this one writes its SALE_AC row at
        /// once through the RECALL connection instead of queueing it in m_retsql, so the row exists
        /// before the receipt prints. Only when that write fails is the row queued in m_retsql.
        /// </summary>
        private void ProcessSettle_Debit()
        {
            DialogResult dlgrs;
            PAYINFO res;
            // The card dialog is given the remaining balance from txtBAL1 and the total tax from
            // txtTAXALL1 as a decimal. The result is read inside the using block, while the dialog
            // still exists.
            using (F_CALC_CARD_N settle = new F_CALC_CARD_N(PayPlus.Tender_Type.CREDITCARD, F_CALC_CARD_N.TTYPE.SALE, clsUtil.str2float(clsUtil.str2float(txtBAL1.Text, false), false), string.Empty, false, string.Empty, string.Empty, Convert.ToDecimal(clsUtil.str2float(clsUtil.str2float(txtTAXALL1.Text, false), false))))
            {
                dlgrs = settle.ShowDialog();
                // On cancel nothing has changed yet: the counter, balance, paid total and queue
                // are all left as they were.
                if (dlgrs != DialogResult.OK) return;
                res = settle.GetResult();
            }
            // The count is incremented before the call, so the new prepaid button gets the next
            // number, with pay type PY101 and the amount the dialog reports.
            m_intPrepayedCnt += 1;
            DrawPrepayedButton(m_intPrepayedCnt, "PY101", res.dpayed);

            string strVoidAT = "1"; //DEFAULT '1' : 승인
            // APPTYPE becomes "3" when both the approval number and the trout ID are null or
            // empty, and "1" otherwise. The DEBIT check below overrides either value.
            if (string.IsNullOrEmpty(res.strappno) && string.IsNullOrEmpty(res.strTroutID)) strVoidAT = "3";
            else strVoidAT = "1";

            // ToUpper makes the match case-insensitive, so "debit" or "Debit" also gives APPTYPE
            // "6", whatever the approval fields hold.
            if (res.TenderType.ToUpper() == "DEBIT")
            {
                strVoidAT = "6";
            }

            // For example, a balance of 50.00 and a paid total of 20.00 become 30.00 and 50.00
            // after a 30.00 card payment; calc then runs with these values.
            m_balance -= res.dpayed;
            m_pay += res.dpayed;
            calc();

            string strRecordNo = "";
            // A null or empty record number is stored as an empty string in FIELD1.
            if (string.IsNullOrEmpty(res.RecordNo)) strRecordNo = "";
            else strRecordNo = res.RecordNo.ToString();

            // The CF143 value drives two separate choices. VN105 stores AuthCode in COMPANYNO and
            // any other value stores strappno there. VN106 stores strappdate as it is, while any
            // other value passes it through TryDateTimeString first.
            string coreVersion = clsConfig.codevals("CF143", 1);

            string auCode = string.Empty;
            if (coreVersion == "VN105")
            {
                auCode = res.AuthCode;
            }
            else
            {
                auCode = res.strappno;
            }

            // The batch first works out the next line number for this receipt: with SNO 1 and 2
            // already present, @NEWSNO is 3. With no rows, ISNULL turns the missing maximum into
            // 0, giving 1.
            var sql = new System.Text.StringBuilder();
            sql.AppendLine("DECLARE @NEWSNO INT");
            sql.AppendLine("DECLARE @CASHGENNO CHAR(12)");
            sql.AppendLine("DECLARE @CASHHDATE CHAR(8)");
            sql.AppendLine("DECLARE @CASHHNO CHAR(4)");
            sql.AppendLine("");
            sql.AppendLine("SELECT @NEWSNO = ISNULL(MAX(SNO),0) + 1 ");
            sql.AppendLine("  FROM SALE_AC ");
            // HDATE and HNO are concatenated and compared with the whole m_recno. Below they are
            // cut from m_recno as characters 0-7 and 8-11, so m_recno must be at least 12
            // characters long or Substring throws.
            sql.AppendLine(" WHERE HDATE+HNO = '" + m_recno + "' ");
            sql.AppendLine("");
            sql.AppendLine("INSERT INTO SALE_AC (");
            sql.AppendLine("  HDATE");
            sql.AppendLine(", HNO");
            sql.AppendLine(", SNO");
            sql.AppendLine(", POS_ID");
            sql.AppendLine(", PAY_GUBUN");
            sql.AppendLine(", CASHBOX");
            sql.AppendLine(", PAY_TYPE");
            sql.AppendLine(", APPAMT");
            sql.AppendLine(", AMT");
            sql.AppendLine(", VAT");
            sql.AppendLine(", TIP_AMT");
            sql.AppendLine(", REG_EMPCODE");
            sql.AppendLine(", REG_DATE");
            sql.AppendLine(", APPTYPE");
            sql.AppendLine(", APPNO");
            sql.AppendLine(", APPDATE");
            sql.AppendLine(", EXPDATE");
            sql.AppendLine(", IDSTR");
            sql.AppendLine(", CARDCOMPANY_NAME");
            sql.AppendLine(", CARDCOMPANY_CODE");
            sql.AppendLine(", SETTLE_END");
            sql.AppendLine(", COMPANYNO");
            sql.AppendLine(", CARDSWIP");
            sql.AppendLine(", INMM");
            sql.AppendLine(", IN_NAME");
            sql.AppendLine(", FIELD1");
            sql.AppendLine(", FIELD2");
            sql.AppendLine(", FIELD3");
            sql.AppendLine(", FIELD4");
            sql.AppendLine(", FIELD5");
            sql.AppendLine(", FIELD6");
            sql.AppendLine(", FIELD7");
            sql.AppendLine(", FIELD8");
            sql.AppendLine(", FIELD9");
            sql.AppendLine(", FIELD10");
            sql.AppendLine(", FIELD11");
            sql.AppendLine(", FIELD12");
            sql.AppendLine(", CASH_PAID, CASH_CHANGE");
            sql.AppendLine(") VALUES (");
            sql.AppendLine("  '" + m_recno.Substring(0, 8) + "'");
            sql.AppendLine(", '" + m_recno.Substring(8, 4) + "'");
            sql.AppendLine(",  " + "@NEWSNO" + " ");
            sql.AppendLine(", '" + clsUtil.getposid() + "'");
            // PAY_GUBUN is fixed at "1" and PAY_TYPE at PY101. The manual credit path writes the
            // same pair.
            sql.AppendLine(", '" + "1" + "'");
            sql.AppendLine(", '" + ZENMETOR.Util.clsConfig.getcashboxcode() + "'");
            sql.AppendLine(", '" + "PY101" + "'");
            // APPAMT and AMT both hold the paid amount. VAT and TIP_AMT come from dpayedvat and
            // dpayedsvr.
            sql.AppendLine(", '" + res.dpayed.ToString() + "'");
            sql.AppendLine(", '" + res.dpayed.ToString() + "'");
            sql.AppendLine(", '" + res.dpayedvat.ToString() + "'");
            sql.AppendLine(", '" + res.dpayedsvr.ToString() + "'");
            sql.AppendLine(", '" + m_regempcode + "'");
            sql.AppendLine(",  " + "GETDATE()" + " ");
            sql.AppendLine(", '" + strVoidAT + "'");
            // APPNO receives the trout ID. The approval number goes to COMPANYNO through auCode
            // instead.
            sql.AppendLine(", '" + EscapeSql(res.strTroutID) + "'");
            if (coreVersion == "VN106")
            {
                sql.AppendLine(", '" + EscapeSql(res.strappdate) + "'");
            }
            else
            {
                sql.AppendLine(", '" + EscapeSql(TryDateTimeString(res.strappdate)) + "'");
            }
            sql.AppendLine(", '" + EscapeSql(res.strcardexpdate) + "'");
            sql.AppendLine(", '" + EscapeSql(res.strcardno) + "'");
            sql.AppendLine(", '" + EscapeSql(res.strcpname) + "'");
            sql.AppendLine(", '" + EscapeSql(res.strcodeCP) + "'");
            // SETTLE_END is written as "0" for the new row.
            sql.AppendLine(", '" + "0" + "'");
            sql.AppendLine(", '" + EscapeSql(auCode) + "'");
            // CARDSWIP is "S" when the dialog reports a swipe and "M" otherwise.
            sql.AppendLine(", '" + (res.Swiped ? "S" : "M") + "'");
            sql.AppendLine(", '" + EscapeSql(res.strinst.ToString()) + "'");
            // A null customer name is stored as empty. Quotes are doubled inline, the same way
            // EscapeSql does it.
            sql.AppendLine(", '" + (res.CustomerName ?? string.Empty).Replace("'", "''") + "'");
            // FIELD1 to FIELD12 carry, in order: the record number, AcqRefData, ProcessData,
            // TenderType, STAN, TransID and the dialog's FIELD7 to FIELD12.
            sql.AppendLine(", '" + EscapeSql(strRecordNo) + "'");
            sql.AppendLine(", '" + EscapeSql(res.AcqRefData) + "'");
            sql.AppendLine(", '" + EscapeSql(res.ProcessData) + "'");
            sql.AppendLine(", '" + EscapeSql(res.TenderType) + "'");
            sql.AppendLine(", '" + EscapeSql(res.STAN) + "'");
            sql.AppendLine(", '" + EscapeSql(res.TransID) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD7) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD8) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD9) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD10) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD11) + "'");
            sql.AppendLine(", '" + EscapeSql(res.FIELD12) + "'");
            // Non-cash rows always store zero for CASH_PAID and CASH_CHANGE.
            sql.AppendLine(", " + "0" + ", " + "0" + " ");
            sql.AppendLine(") ");

            // If the insert fails, a message is shown and the row is queued in m_retsql like the
            // other tenders. The balance, paid total and button changes made above stay in place.
            if (!cGlobal.GetDBManager("RECALL").ExecuteQuery(sql.ToString()))
            {
                MessageBox.Show("카드 승인은 되었으나, 영수증 출력에 문제가 발생했습니다.");
                string queued = sql.ToString();
                // The queued copy starts at "SELECT @NEWSNO" and drops the DECLARE lines, so it
                // has the same shape as the other m_retsql entries. The literal is always in the
                // builder, so IndexOf finds it.
                m_retsql.Add(queued.Substring(queued.IndexOf("SELECT @NEWSNO")));
            }

            // The first receipt pass needs print mode, a non-SALES printMode and a driver on port
            // R00. It loads the customer's points into res before building the check, and clears
            // m_cubill even when the driver check fails.
            if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
            {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                {
                    res.CustomerPoints = SalesRepository.GetCustomerPoints(m_customercode);
                    // This call and the one below differ only in the eighth argument (false here,
                    // true there) and in res.dorgbal, which is set between them.
                    Program.clsOrdCommon.Direct_MakeFinalCheck(m_recno.Substring(0, 8), m_recno.Substring(8, 4), "CARD", res, false, PrintTypeEnum.SALE, true, false, 0.00, "", Convert.ToInt32(clsConfig.codevals("CF120", 3)));
                }
                m_cubill.Clear();
            }

            // res.dorgbal is set to the balance left after this payment, so the second pass sees
            // the updated balance.
            res.dorgbal = m_balance;



            if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
            {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                {
                    Program.clsOrdCommon.Direct_MakeFinalCheck(m_recno.Substring(0, 8), m_recno.Substring(8, 4), "CARD", res, false, PrintTypeEnum.SALE, true, true, 0.00, "", Convert.ToInt32(clsConfig.codevals("CF120", 3)));
                }

                // Printout sends whatever m_cubill holds, even when the driver check above failed,
                // and the buffer is then emptied.
                Program.clsOrdCommon.Printout(m_cubill);
                m_cubill.Clear();
            }

            // The customer display shows the paid amount formatted with m_strformat.
            Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

            // Only an after-balance exactly equal to 0.00 closes the form. Any other value leaves
            // it open for another tender.
            if (res.dafterbal == 0.00)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 수표 처리
        /// </summary>
        private void ProcessSettle_Check()
        {
            DialogResult dlgrs;
            PAYINFO res = new PAYINFO();
            using (F_CALC_CHECK_N settle = new F_CALC_CHECK_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text, false), false), false))
            {
                dlgrs = settle.ShowDialog();
                // Every later step, including the queued row, runs only when the check dialog
                // returns OK.
                if (dlgrs == DialogResult.OK)
                {
                    res = settle.GetResult();
                    m_intPrepayedCnt++;
                    DrawPrepayedButton(m_intPrepayedCnt, "PY102", res.dpayed);

                    m_balance -= res.dpayed;
                    m_pay += res.dpayed;
                    calc();

                    // The queued check row uses pay type PY102, APPTYPE '3' and VAT 0. The check
                    // number from strcardno goes into IDSTR and strappno into APPNO. The amounts
                    // are written as bare numbers, not quoted strings.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate+hno = '" + m_recno + "' " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type, PAY_GUBUN," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,idstr,appno, CASH_PAID, CASH_CHANGE) values " + Environment.NewLine +
                        "('" + m_recno.Substring(0, 8) + "','" + m_recno.Substring(8, 4) + "',@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + ZENMETOR.Util.clsConfig.getcashboxcode() + "','PY102', '1'," + Environment.NewLine +
                        res.dpayed.ToString() + "," + res.dpayed.ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcardno) + "','" + EscapeSql(res.strappno) + "', 0, 0)");

                    // With a driver on R00 the receipt is printed directly. Without one it is
                    // built into m_cubill through MakeSaleBill, to be sent by the Printout call
                    // below.
                    if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(m_recno, "CHECK", res, m_balance);
                        }
                        else
                        {
                            Program.clsOrdCommon.MakeSaleBill(m_recno, "CHECK", m_cubill, res, m_balance);
                        }
                    }

                    Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

                    // On full payment the form closes and m_cubill is not printed here. On partial
                    // payment the buffer is printed and cleared.
                    if (res.dafterbal == 0.00)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubill);
                        m_cubill.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 기프트카드
        /// </summary>
        private void ProcessSettle_Gift()
        {
            // Gift card settlement is handled entirely by CommandSettleGiftCard.
            CommandSettleGiftCard();
        }
        /// <summary>
        /// 기프트카드
        /// </summary>
        private void CommandSettleGiftCard()
        {
            DialogResult dlgrs;
            PAYINFO res;
            using (F_CALC_GIFT_N settle = new F_CALC_GIFT_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text, false), false), false, ""))
            {
                dlgrs = settle.ShowDialog();
                if (dlgrs == DialogResult.OK)
                {
                    res = settle.GetResult();
                    m_intPrepayedCnt++;
                    DrawPrepayedButton(m_intPrepayedCnt, "PY103", res.dpayed);

                    m_balance -= res.dpayed;
                    m_pay += res.dpayed;
                    calc();

                    // The gift card number is read from the dialog while it is still inside the
                    // using block. It is stored in IDSTR under pay type PY103.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate+hno = '" + m_recno + "' " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type, PAY_GUBUN, " + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,idstr, CASH_PAID, CASH_CHANGE) values " + Environment.NewLine +
                        "('" + m_recno.Substring(0, 8) + "','" + m_recno.Substring(8, 4) + "',@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + ZENMETOR.Util.clsConfig.getcashboxcode() + "','PY103', '1'," + Environment.NewLine +
                        res.dpayed.ToString() + "," + res.dpayed.ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(settle.getGiftNum()) + "', 0, 0)");

                    // us_amt is the card's running used total, raised by the amount paid here. For
                    // example, 40 used plus a 25 payment gives 65.
                    m_retsql.Add(" update credit set us_amt=us_amt+" + res.dpayed.ToString() +
                        " where credit_no = '" + EscapeSql(settle.getGiftNum()) + "'");

                    // When the dialog's gift result is 0, an update setting the card's state to
                    // '8' is queued after the usage update.
                    if (settle.getGiftResult() == 0)
                    {
                        m_retsql.Add("update credit set state = '8' where credit_no = '" + EscapeSql(settle.getGiftNum()) + "'" + Environment.NewLine);
                    }

                    // This update is queued after the us_amt change, so its check sees the new
                    // total. A card still in state '0' with used 65 of issued 100 becomes state
                    // '2'. A card just set to '8' matches no row, so it keeps state '8'.
                    m_retsql.Add("declare @res int" + Environment.NewLine +
                        "select @res =  count(credit_no) from credit where credit_no = '" + EscapeSql(settle.getGiftNum()) + "' and state= '0' and us_amt != 0 and is_amt != us_amt " + Environment.NewLine +
                        "if @res =1 " + Environment.NewLine +
                        "update credit set state='2' where credit_no = '" + EscapeSql(settle.getGiftNum()) + "'");

                    // Unlike the other tenders, there is no MakeSaleBill fallback when the R00
                    // driver check fails.
                    if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(m_recno, "GIFT", res, m_balance);
                        }
                    }

                    Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

                    if (res.dafterbal == 0.00)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A partial gift payment prints and clears m_cubill. A full payment closes
                        // the form instead.
                        Program.clsOrdCommon.Printout(m_cubill);
                        m_cubill.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string for null, empty or input of 14 characters or fewer. Longer input
        /// keeps its first six characters, puts six X's in place of characters 6-11 and keeps the
        /// rest: "1234567890123456" becomes "123456XXXXXX3456".
        /// </summary>
        private string maskcardno(string _instr)
        {
            if (string.IsNullOrEmpty(_instr))
            {
                return "";
            }
            else
            {
                if (_instr.Length > 14)
                {
                    return _instr.Substring(0, 6) + "XXXXXX" + _instr.Substring(12, _instr.Length - 12);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Convert.ToString turns a null object into an empty string, and every single quote is
        /// doubled, so O'Neil becomes O''Neil inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void ProcessSettle_ManualCredit()
        {
            DialogResult dlgrs;
            PAYINFO res;
            // The manual card dialog also receives the receipt number and the Tender source.
            using (F_CALC_CARD2_N settle = new F_CALC_CARD2_N(clsUtil.str2float(clsUtil.str2float(txtBAL1.Text, false), false), false, false, m_recno, PaymentLocalSource.Tender))
            {
                dlgrs = settle.ShowDialog();
                if (dlgrs == DialogResult.OK)
                {
                    res = settle.GetResult();
                    m_intPrepayedCnt += 1;
                    DrawPrepayedButton(m_intPrepayedCnt, "PY101", res.dpayed);
                    // Manual credit moves the amount from balance to paid exactly like the swiped
                    // card path, under the same PY101 button code.
                    m_balance -= res.dpayed; ;
                    m_pay += res.dpayed;
                    calc();

                    // The manual row records APPTYPE '3' with the card company code and name.
                    // IDSTR and APPNO are built with GetValueOrNULL rather than quoted with
                    // EscapeSql.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate+hno = '" + m_recno + "'" + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,cardcompany_code,cardcompany_name,pay_gubun, CASH_PAID, CASH_CHANGE, IDSTR, APPNO) values " + Environment.NewLine +
                        "('" + m_recno.Substring(0, 8) + "','" + m_recno.Substring(8, 4) + "',@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + ZENMETOR.Util.clsConfig.getcashboxcode() + "','PY101'," + Environment.NewLine +
                        res.dpayed.ToString() + "," + res.dpayed.ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcodeCP) + "','" + EscapeSql(res.strcpname) + "','1', 0, 0, " + Environment.NewLine +
                        DorteRel.Helper.Util.GetValueOrNULL(res.strcardno, false) + ", " + DorteRel.Helper.Util.GetValueOrNULL(res.strappno, false) +
                        ")");

                    if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            // The receipt is tagged "CARD1", which tells it apart from the "CARD"
                            // tag used by the swiped card path.
                            Program.clsOrdCommon.Direct_MakeSaleBill(m_recno, "CARD1", res, m_balance);
                        }
                        else
                        {
                            Program.clsOrdCommon.MakeSaleBill(m_recno, "CARD1", m_cubill, res, m_balance);
                        }
                    }

                    Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

                    if (res.dafterbal == 0.00)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubill);
                        m_cubill.Clear();
                    }
                }
            }
        }

        private void ProcessSettle_HouseAccount()
        {
            DialogResult dlgrs;
            PAYINFO res;
            // Unlike the other tenders, the balance text is parsed with a single str2float call
            // here.
            using (F_CALC_INHOUSE settle = new F_CALC_INHOUSE(clsUtil.str2float(txtBAL1.Text, false), ""))
            {
                dlgrs = settle.ShowDialog();
                if (dlgrs == DialogResult.OK)
                {
                    res = settle.GetResult();
                    m_intPrepayedCnt += 1;
                    DrawPrepayedButton(m_intPrepayedCnt, "PY104", res.dpayed);
                    m_balance -= res.dpayed; ;
                    m_pay += res.dpayed;
                    calc();
                    // The house account row uses pay type PY104 with APPTYPE '3' and stores no
                    // card or approval fields.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate+hno = '" + m_recno + "' " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type,PAY_GUBUN," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype, CASH_PAID, CASH_CHANGE) values " + Environment.NewLine +
                        "('" + m_recno.Substring(0, 8) + "','" + m_recno.Substring(8, 4) + "',@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY104','1'," + Environment.NewLine +
                        res.dpayed.ToString() + "," + res.dpayed.ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3', 0, 0)");
                    // A second queued statement attaches the customer chosen in the dialog to the
                    // receipt header. The header row is matched by the same 8-plus-4 split of
                    // m_recno.
                    m_retsql.Add("UPDATE SALE_H SET CUSTOMER_CODE='" + EscapeSql(res.strcustomercode) + "' WHERE HDATE='" + m_recno.Substring(0, 8) + "' AND HNO='" + m_recno.Substring(8, 4) + "'");

                    if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(m_recno, "INHOUSE", res, m_balance);
                        }
                        else
                        {
                            Program.clsOrdCommon.MakeSaleBill(m_recno, "INHOUSE", m_cubill, res, m_balance);
                        }
                    }

                    Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

                    // A partial house account payment does not call Printout here, so any bill
                    // built by MakeSaleBill stays in m_cubill.
                    if (res.dafterbal == 0.00)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 포인트 전표
        /// </summary>
        private void ProcessSettle_Point()
        {
            // Once any point amount has been recorded, later requests end here without opening the
            // dialog.
            if (m_SumPointPrepaid > 0)
            {
                return;
            }
            CommandSettlePoint();
        }
        /// <summary>
        /// 포인트 전표
        /// </summary>
        private void CommandSettlePoint()
        {
            DialogResult dlgrs;
            PAYINFO res = new PAYINFO();
            // The customer code is read from SALE_H at once rather than queued. The point dialog
            // and DISPCustomer both use it.
            string cusCode = clsDBProcess.DBSelect("select customer_code from sale_h where hdate+hno = '" + m_recno + "'", true);
            using (F_CALC_POINT_N settle = new F_CALC_POINT_N(clsUtil.str2float(txtBAL1.Text, false), cusCode, null))
            {
                dlgrs = settle.ShowDialog();
                if (dlgrs == DialogResult.OK)
                {
                    res = settle.GetResult();
                    m_intPrepayedCnt++;
                    DrawPrepayedButton(m_intPrepayedCnt, "PY105", res.dpayed);

                    m_balance -= res.dpayed;
                    m_pay += res.dpayed;
                    calc();

                    // The point row uses pay type PY105 and stores strcardno and strappno in IDSTR
                    // and APPNO, as the check row does.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate+hno = '" + m_recno + "' " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type,PAY_GUBUN," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,idstr,appno, CASH_PAID, CASH_CHANGE) values " + Environment.NewLine +
                        "('" + m_recno.Substring(0, 8) + "','" + m_recno.Substring(8, 4) + "',@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY105','1'," + Environment.NewLine +
                        res.dpayed.ToString() + "," + res.dpayed.ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcardno) + "','" + EscapeSql(res.strappno) + "', 0, 0)");
                    // This running total is what blocks a second point payment in
                    // ProcessSettle_Point.
                    m_SumPointPrepaid += res.dpayed;

                    DISPCustomer(cusCode);

                    if (m_billprtopt == BILLPRINTOPT.PRINT && printMode != PrintModeEnum.SALES)
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(m_recno, "CHECK", res, m_balance);
                        }
                        else
                        {
                            Program.clsOrdCommon.MakeSaleBill(m_recno, "CHECK", m_cubill, res, m_balance);
                        }
                    }

                    Program.clsOrdCommon.WriteCDP("PAID : ", res.dpayed.ToString(m_strformat), "", "");

                    if (res.dafterbal == 0.00)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubill);
                        m_cubill.Clear();
                    }
                }
            }
        }

        private void ProcessSettle_Coupon()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Rejects the payment when btnPrepayed8 is visible and the balance is still above the paid
        /// total plus the new amount. For example, with balance 100, paid 30 and a new 50, 100 &gt;
        /// 80, so the message is shown and false is returned.
        /// </summary>
        private bool CheckAmount(PAYINFO res)
        {
            if (btnPrepayed8.Visible && m_balance > m_pay + res.dpayed)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1771") + "\r\n\r\n" + clsConfig.getmsg("1622")))
                {
                    msg.ShowDialog();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only shows a message. The form stays open and no queued SQL or balance is touched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1346")))
            {
                msg.ShowDialog();
            }
        }

        private void rdoViewOrderSum_MouseUp(object sender, MouseEventArgs e)
        {
            // The button's own text holds the view state. Text equal to message 1646 switches to
            // the per-line view and relabels the button 1647. Any other text switches back to the
            // summed view and restores 1646.
            if (this.rdoViewOrderSum.Checked)
            {
                pnlDetail.Visible = true;
                pnlStat.Visible = false;
                if (this.rdoViewOrderSum.Text == clsConfig.getmsg("1646"))
                {
                    this.rdoViewOrderSum.Text = clsConfig.getmsg("1647");
                    ArrayList rst = new ArrayList();
                    // Only sale lines with LNO '0' for this receipt are listed, each with
                    // quantity, item name and line price rounded to 2 places.
                    string sql = "SELECT SD.QTY,ITEM.NAME1,ROUND(SD.SPRICE*SD.QTY,2) FROM SALE_D SD " + Environment.NewLine +
                        "JOIN ITEM ON ITEM.ITEM_CODE = SD.ITEM_SUBMENU" + Environment.NewLine +
                        "WHERE SD.HDATE+SD.HNO = '" + m_recno + "' AND LNO = '0'";
                    clsDBProcess.DBSelect(sql, rst, true, false);

                    // Setting the row count to 1 keeps only the first row before the new rows are
                    // added.
                    this.grdOrd.Rows.Count = 1;

                    foreach (string[] arr in rst)
                    {
                        C1.Win.C1FlexGrid.Row rs = this.grdOrd.Rows.Add();
                        rs["QTY"] = clsUtil.str2float(arr[0], false);
                        rs["NAME"] = arr[1];
                        rs["PRICE"] = clsUtil.str2float(arr[2], false).ToString(m_strformat);
                    }
                }
                else
                {
                    this.rdoViewOrderSum.Text = clsConfig.getmsg("1646");
                    ArrayList rst = new ArrayList();
                    // Grouping by item name adds up quantities and rounded line totals. For
                    // example, two lines of 1 × 3.50 for the same name show as 2 and 7.00.
                    string sql = "select sum(SD.qty),item.name1,sum(ROUND(SD.sprice*SD.qty,2)) from sale_d SD " + Environment.NewLine +
                        "join ITEM on ITEM.item_code = SD.item_submenu" + Environment.NewLine +
                        "where SD.hdate+SD.hno = '" + m_recno + "' and lno = '0' group by item.name1";
                    clsDBProcess.DBSelect(sql, rst, true, false);

                    this.grdOrd.Rows.Count = 1;

                    foreach (string[] arr in rst)
                    {
                        C1.Win.C1FlexGrid.Row rs = this.grdOrd.Rows.Add();
                        rs["QTY"] = clsUtil.str2float(arr[0], false);
                        rs["NAME"] = arr[1];
                        rs["PRICE"] = clsUtil.str2float(arr[2], false).ToString(m_strformat);
                    }
                }
            }
        }

        private void btnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            // The page counter is changed without bounds here. The redraw call with zero, empty
            // and zero arguments adds no payment.
            intPageCount--;
            DrawPrepayedButton(0, string.Empty, 0);
        }

        private void btnRight_MouseClick(object sender, MouseEventArgs e)
        {
            intPageCount++;
            DrawPrepayedButton(0, string.Empty, 0);
        }

        private void tlpSattleNext_Click(object sender, EventArgs e)
        {
            // The page index stays between 0 and TlpSettleMaxPage, and the layout is rebuilt only
            // when it actually changes.
            if (CurrentPageTlpSettle < TlpSettleMaxPage)
            {
                CurrentPageTlpSettle++;
                SetButtonLayout();
            }
        }

        private void tlpSattlePrev_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle > 0)
            {
                CurrentPageTlpSettle--;
                SetButtonLayout();
            }
        }
    }
}
