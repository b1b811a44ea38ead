/*
 * Settles the open sale's remaining balance one tender at a time: cash, credit card or debit card.
 * Each path reads the ticked charges from the form and shows a tender dialog for the positive
 * balance. On OK it checks the result with CheckAmount, adds it to m_payed and calls calc. It then
 * appends SQL text to m_retsql: a sale_ac payment row, a cash ledger row for cash, and
 * SALE_H/SALE_D updates, all of which use @newhdate and @newhno that must be declared in the batch
 * that later runs m_retsql. It also replaces PrintDelegate, then closes the form with OK when
 * dafterbal is zero, or stays open for another tender.
 */
namespace POPs.Settle
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models;
    using DorteRel.Common;
    using PayPlus;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using PrintXP;
    using System;
    using System.Collections;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using static DorteRel.Common.OrdCommon;

    public partial class F_CALC_MAIN2 : POSForm
    {
        /// <summary>
        /// Handles one cash tender. Everything below the dialog runs only when it returns OK;
        /// Cancel leaves m_payed, m_retsql and PrintDelegate unchanged.
        /// </summary>
        private void ProcessSettle_Cash()
        {
            PAYINFO res;

            // Each charge is used only when its checkbox is ticked, otherwise it is 0. The same
            // block appears in the credit and debit paths. The values are later negated into
            // SALE_H and handed to the bill printer.
            OrderCharges charges = new OrderCharges();
            charges.Surcharge = chkSurcharge.Checked ? clsUtil.str2float(txtSurcharge.Text) : 0;
            charges.Tax = chkTax.Checked ? clsUtil.str2float(txtTAXALL1.Text) : 0;
            charges.Tip = chkTip.Checked ? clsUtil.str2float(txtGRAT1.Text) : 0;
            charges.DelCharge = chkDelCharge.Checked ? clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            charges.TableCharge = chkTableCharge.Checked ? clsUtil.str2float(txtTableCharge.Text) : 0;

            DialogResult ret;
            // The dialog amount is m_balance formatted with m_strformat, parsed back and made
            // positive, so the dialog never sees a negative figure. If the format gives two
            // decimals, -20.5 becomes "-20.50" and is offered as 20.5. The using block disposes
            // the dialog even on the early return after CheckAmount.
            using (F_CALC_CASH_N dlg = new F_CALC_CASH_N(Math.Abs(clsUtil.str2float((object)clsUtil.str2float(m_balance.ToString(m_strformat)))), true, false))
            {
                ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    // The drawer opens as soon as the dialog is accepted, before the result is
                    // read or checked. It therefore also opens when CheckAmount refuses the
                    // amount.
                    OpenCashDrawer();

                    // The CF110 setting must hold at least four characters, or Substring throws.
                    // Its first two and next two characters are joined with a colon, so "ABCD"
                    // becomes "AB:CD", which is passed to F_HDATEHNO below.
                    string turnCode = clsConfig.codevals("CF110");
                    turnCode = turnCode.Substring(0, 2) + ":" + turnCode.Substring(2, 2);

                    res = dlg.GetResult();
                    // A refused amount returns here, before m_payed, m_retsql or PrintDelegate
                    // change.
                    if (!CheckAmount(res))
                        return;

                    // Only the local-currency amount is added, rounded by clsRound; the card paths
                    // add dpayed without rounding.
                    m_payed += clsUtil.clsRound(res.dPayedLocalCurrency);
                    
                    calc();

                    // Picks the next sno for this sale as max+1, so the first payment row gets 1,
                    // then inserts a PY100 row. When dchange is 0 the row stores dpayed, otherwise
                    // dorgbal, both negated; appamt takes Math.Abs first, so it is never positive.
                    // With no Currency the code is written as '', the rate as 1 and the round-off
                    // as 0. A round-off of 0.02 is stored as -0.02.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                 + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                 + Environment.NewLine + "insert into sale_ac (hdate,hno,sno,"
                                 + Environment.NewLine + "pos_id,cashbox,pay_type,"
                                 + Environment.NewLine + "appamt,amt,vat,"
                                 + Environment.NewLine + "reg_empcode,reg_date,apptype, CurrencyCode, CurrencyConvRate, CurrencyRoundOff) values "
                                 + Environment.NewLine + "(@newhdate,@newhno,@newsno,"
                                 + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY100',"
                                 + Environment.NewLine + (res.dchange == 0 ? Math.Abs(res.dpayed) * -1 : Math.Abs(res.dorgbal) * -1) + ","
                                 + (res.dchange == 0 ? res.dpayed * -1 : res.dorgbal * -1) + ",0,"
                                 + Environment.NewLine + "'" + m_regempcode + $"',getdate(),'3', '{SqlStr(res.Currency?.Code)}', {res.Currency?.ConvRate ?? 1}, {(res.Currency?.RoundOff ?? 0)*-1})");

                    // The generated number is split by the next two statements, so these three
                    // must stay in this order and run in the same batch.
                    m_retsql.Add("select @cashgenno = DBO.F_HDATEHNO('CASH','" + turnCode + "')");
                    // The first 8 characters become @cashhdate; the next statement takes the last
                    // 4 as @cashhno.
                    m_retsql.Add("select @cashhdate = left(@cashgenno,8)");
                    m_retsql.Add("select @cashhno = right(@cashgenno,4)");

                    // Adds a cash row with cash_type '4' and account_code '1101'. Its amount
                    // matches sale_ac.amt, and it is linked to the sale by putting @newhdate and
                    // @newhno together into sale_id.
                    m_retsql.Add("insert into cash(hdate,hno,pos_id,cashbox,"
                                 + Environment.NewLine + "cash_type,account_code,amt,"
                                 + Environment.NewLine + "sale_id,sd,reg_empcode,reg_date) values "
                                 + Environment.NewLine + "(@cashhdate,@cashhno,'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "'," + Environment.NewLine
                                 + "'4','1101'," + (res.dchange == 0 ? res.dpayed * -1 : res.dorgbal * -1) + "," + Environment.NewLine
                                 + "@newhdate+@newhno,0,'" + m_regempcode + "',getdate())");

                    // Writes the discount from txtDC_ALL1 and each charge into SALE_H with the
                    // sign flipped, so a tip of 3.5 is written as -3.5. Tax is not written to the
                    // header on this path.
                    m_retsql.Add($"UPDATE SALE_H SET DC_AMT='{clsUtil.str2float(txtDC_ALL1.Text) * -1}',TABLE_CHARGE='{charges.TableCharge * -1}',DEL_CHARGE='{charges.DelCharge * -1}',SURCHARGE='{charges.Surcharge * -1}',TIP_AMT='{charges.Tip * -1}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    // charges.Tax is 0 when the tax box is unticked or txtTAXALL1 parses to 0.
                    // Only then are the header's three tax columns and every detail line's TAX1
                    // cleared; otherwise the stored tax is left as it is.
                    if (charges.Tax == 0)
                    {
                        m_retsql.Add($"UPDATE SALE_H SET TAX1=0, TAX2=0, TAX3=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                        m_retsql.Add($"UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    }


                    Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });
                    ArrayList mySqlList = new ArrayList();
                    // The bill-line list is emptied before this tender's delegate is set up, so
                    // lines from an earlier tender are not carried over.
                    m_cubillinfo.Clear();
                    // PrintDelegate is replaced, not combined, so only the latest tender's
                    // delegate remains. It runs later with the saved sale's hdate+hno key and
                    // captures res and charges from this call. It reads txtDC_ALL1 when invoked,
                    // not now.
                    PrintDelegate = (string newHdateHno) =>
                    {
                        // Prints only if the driver check on the port configured as R00 passes;
                        // otherwise the delegate does nothing.
                        if (clsConfig.GetPORT("R00").CheckPrintDriver())
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CASH", m_dt, res, clsUtil.str2float(txtDC_ALL1.Text) * -1, m_nettotal, m_taxtotal, PrintTarget.OpSales, new TABLEINFO(), charges);
                    };

                    // A zero after-balance closes the form with DialogResult OK. Any other value
                    // keeps the form open for a further tender.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // Printout receives m_cubillinfo as it stands, and the list is emptied
                        // afterwards so the next tender starts from an empty list.
                        Program.clsOrdCommon.Printout(this.m_cubillinfo);
                        this.m_cubillinfo.Clear();
                    }

                }
            }
        }

        /// <summary>
        /// Rounds the balance and the tender's dpayed, adds them, and refuses the tender when the
        /// sum is negative. It shows messages 1107 and 1622 modally, then returns false. A balance
        /// of 10 with dpayed -15 gives -5 and is refused; dpayed -10 gives 0 and passes. The using
        /// block disposes the message dialog before the return.
        /// </summary>
        private bool CheckAmount(PAYINFO res)
        {

            if (clsUtil.clsRound(m_balance) + clsUtil.clsRound(res.dpayed) < 0)
            {
                using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1107"), clsConfig.getmsg("1622")))
                {
                    dlg.ShowDialog();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Turns a value into text for a quoted SQL literal by doubling each apostrophe, so it's
        /// becomes it''s. A null value yields null, and concatenation or interpolation turns that
        /// into nothing, leaving ''.
        /// </summary>
        private static string SqlStr(object value)
        {
            return value?.ToString()?.Replace("'", "''");
        }

        /// <summary>
        /// Handles one credit-card tender through F_CALC_CARD_N in RETURN mode. Unlike cash and
        /// debit it does not open the drawer. The extra sale_ac columns depend on res.vncode, and
        /// the bill is printed twice when the delegate runs.
        /// </summary>
        private void ProcessSettle_Credit()
        {
            PAYINFO res;
            OrderCharges charges = new OrderCharges();
            charges.Surcharge = chkSurcharge.Checked ? clsUtil.str2float(txtSurcharge.Text) : 0;
            charges.Tax = chkTax.Checked ? clsUtil.str2float(txtTAXALL1.Text) : 0;
            charges.Tip = chkTip.Checked ? clsUtil.str2float(txtGRAT1.Text) : 0;
            charges.DelCharge = chkDelCharge.Checked ? clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            charges.TableCharge = chkTableCharge.Checked ? clsUtil.str2float(txtTableCharge.Text) : 0;
            DialogResult ret;
            // m_orgrecno + m_sno is passed as the dialog's reference, together with m_CheckNo,
            // m_Token and m_Tax. The amount is the positive balance, worked out as in the cash
            // path.
            using (F_CALC_CARD_N dlg = new F_CALC_CARD_N(Tender_Type.CREDIT, F_CALC_CARD_N.TTYPE.RETURN, Math.Abs(clsUtil.str2float((object)clsUtil.str2float(m_balance.ToString(m_strformat)))), m_orgrecno + m_sno, true, m_CheckNo, m_Token, m_Tax))
            {
                ret = dlg.ShowDialog();

                if (ret == DialogResult.OK)
                {
                    res = dlg.GetResult();
                    if (!CheckAmount(res))
                        return;

                    // dpayed is added as returned, without clsRound.
                    m_payed += res.dpayed;

                    calc();

                    // vncode picks which fields go into sale_ac. VN103, VN105, VN106 and VN102
                    // each add their own columns to the shared base set; any other code, including
                    // null, writes only the base columns and keeps no vncode. Every branch uses
                    // pay_type PY101, apptype '1', and -dpayed for both appamt and amt, so 25 paid
                    // is stored as -25. Swiped writes 'S' to cardswip, otherwise 'M'.
                    if (res.vncode == "VN103")
                    {
                        // Columns and values match by position. The twelve after cardswip take
                        // vncode, AcqRefData, ProcessData, MerchantID, InvoiceNum, AID,
                        // ApplicationLabel, ARC, CVM, IAD, TSI and TVR in that order, so adding or
                        // removing one means editing both lists together.
                        m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                     + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                     + Environment.NewLine + "insert into sale_ac (hdate, hno, sno,"
                                     + Environment.NewLine + "pos_id, cashbox, pay_type,"
                                     + Environment.NewLine + "appamt, amt, vat,"
                                     + Environment.NewLine + "reg_empcode, reg_date, apptype, idstr, appno, in_name, expdate,"
                                     + Environment.NewLine + "appdate,"
                                     + Environment.NewLine + "inmm,"
                                     + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, field13, field14, field15, cardswip,"
                                     + Environment.NewLine + "field8, field2, field3, field9, field10, field11, field12, field16, field17, field18, field19, field20) values "
                                     + Environment.NewLine + "(@newhdate, @newhno, @newsno,"
                                     + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                     + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                     + Environment.NewLine + "'" + m_regempcode + "', getdate(), '1','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strinst) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.STAN) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.SequenceNo) + "', '" + SqlStr(res.TranType) + "', '" + (res.Swiped ? "S" : "M") + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.vncode) + "', '" + SqlStr(res.AcqRefData) + "','" + SqlStr(res.ProcessData) + "', '" + SqlStr(res.MerchantID) + "', '" + SqlStr(res.InvoiceNum) + "', '" + SqlStr(res.AID) + "', '" + SqlStr(res.ApplicationLabel) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.ARC) + "', '" + SqlStr(res.CVM) + "', '" + SqlStr(res.IAD) + "', '" + SqlStr(res.TSI) + "', '" + SqlStr(res.TVR) + "')");

                    }
                    else if (res.vncode == "VN105")
                    {
                        // This set has no field14, so SequenceNo is not stored. EntryMethod is
                        // written to both field13 and field9, BatchNum goes to field8, and vncode
                        // goes to field16.
                        m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                     + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                     + Environment.NewLine + "insert into sale_ac (hdate, hno, sno,"
                                     + Environment.NewLine + "pos_id, cashbox, pay_type,"
                                     + Environment.NewLine + "appamt, amt, vat,"
                                     + Environment.NewLine + "reg_empcode, reg_date, apptype, idstr, appno, in_name, expdate,"
                                     + Environment.NewLine + "appdate,"
                                     + Environment.NewLine + "inmm,"
                                     + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, field13, field15, cardswip,"
                                     + Environment.NewLine + "field8, field2, field7, field9, field10, field11, field12, field16) values "
                                     + Environment.NewLine + "(@newhdate, @newhno, @newsno,"
                                     + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                     + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                     + Environment.NewLine + "'" + m_regempcode + "', getdate(), '1','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strinst) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "',"
                                     + Environment.NewLine + "'" + SqlStr(res.STAN) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.TranType) + "', '" + (res.Swiped ? "S" : "M") + "',"
                                     + Environment.NewLine + "'" + SqlStr(res.BatchNum) + "', '" + SqlStr(res.AcqRefData) + "', '" + SqlStr(res.MerchantID) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.AVS) + "', '" + SqlStr(res.CVV2) + "', '" + SqlStr(res.InvoiceNum) + "',"
                                     + Environment.NewLine + "'" + SqlStr(res.vncode) + "')");
                    }
                    else if (res.vncode == "VN106")
                    {
                        // VN106 and VN102 share one column list but fill two columns from
                        // different sources. Here field12 takes TerminalID and field16 takes
                        // FIELD16.
                        m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                     + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                     + Environment.NewLine + "insert into sale_ac (hdate, hno, sno,"
                                     + Environment.NewLine + "pos_id, cashbox, pay_type,"
                                     + Environment.NewLine + "appamt, amt, vat,"
                                     + Environment.NewLine + "reg_empcode, reg_date, apptype, idstr, appno, in_name, expdate,"
                                     + Environment.NewLine + "appdate,"
                                     + Environment.NewLine + "inmm,"
                                     + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, field13, field14, field15, cardswip,"
                                     + Environment.NewLine + "field11, field12, field16, field17, field18, field19, field20) values "
                                     + Environment.NewLine + "(@newhdate, @newhno, @newsno,"
                                     + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                     + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                     + Environment.NewLine + "'" + m_regempcode + "', getdate(), '1','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strinst) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.STAN) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.SequenceNo) + "', '" + SqlStr(res.TranType) + "', '" + (res.Swiped ? "S" : "M") + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.FIELD11) + "', '" + SqlStr(res.TerminalID) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.FIELD16) + "', '" + SqlStr(res.FIELD17) + "', '" + SqlStr(res.vncode) + "', '" + SqlStr(res.InvoiceNum) + "', '" + SqlStr(res.MerchantID) + "')");
                    }
                    else if (res.vncode == "VN102")
                    {
                        // Same columns as VN106, but field12 takes FIELD12 and TerminalID moves to
                        // field16. In both branches vncode, InvoiceNum and MerchantID fill field18
                        // to field20.
                        m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                     + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                     + Environment.NewLine + "insert into sale_ac (hdate, hno, sno,"
                                     + Environment.NewLine + "pos_id, cashbox, pay_type,"
                                     + Environment.NewLine + "appamt, amt, vat,"
                                     + Environment.NewLine + "reg_empcode, reg_date, apptype, idstr, appno, in_name, expdate,"
                                     + Environment.NewLine + "appdate,"
                                     + Environment.NewLine + "inmm,"
                                     + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, field13, field14, field15, cardswip,"
                                     + Environment.NewLine + "field11, field12, field16, field17, field18, field19, field20) values "
                                     + Environment.NewLine + "(@newhdate, @newhno, @newsno,"
                                     + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                     + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                     + Environment.NewLine + "'" + m_regempcode + "', getdate(), '1','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strinst) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.STAN) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.SequenceNo) + "', '" + SqlStr(res.TranType) + "', '" + (res.Swiped ? "S" : "M") + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.FIELD11) + "', '" + SqlStr(res.FIELD12) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.TerminalID) + "', '" + SqlStr(res.FIELD17) + "', '" + SqlStr(res.vncode) + "', '" + SqlStr(res.InvoiceNum) + "', '" + SqlStr(res.MerchantID) + "')");
                    }
                    else
                    {
                        // Fallback row with only the shared base columns up to cardswip, so the
                        // vncode is not kept.
                        m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                     + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                     + Environment.NewLine + "insert into sale_ac (hdate, hno, sno,"
                                     + Environment.NewLine + "pos_id, cashbox, pay_type,"
                                     + Environment.NewLine + "appamt, amt, vat,"
                                     + Environment.NewLine + "reg_empcode, reg_date, apptype, idstr, appno, in_name, expdate,"
                                     + Environment.NewLine + "appdate,"
                                     + Environment.NewLine + "inmm,"
                                     + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, field13, field14, field15, cardswip) values "
                                     + Environment.NewLine + "(@newhdate, @newhno, @newsno,"
                                     + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                     + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                     + Environment.NewLine + "'" + m_regempcode + "', getdate(), '1','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                     + Environment.NewLine + "'" + SqlStr(res.strinst) + "', '" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "', '" + SqlStr(res.STAN) + "', '" + SqlStr(res.EntryMethod) + "', '" + SqlStr(res.SequenceNo) + "', '" + SqlStr(res.TranType) + "', '" + (res.Swiped ? "S" : "M") + "')");
                    }

                    // Unlike the cash path, this writes TAX1 as the negated tax and leaves
                    // DEL_CHARGE unchanged. The header's TAX2 and TAX3 are not touched.
                    m_retsql.Add($"UPDATE SALE_H SET DC_AMT='{clsUtil.str2float(txtDC_ALL1.Text) * -1}',TABLE_CHARGE='{charges.TableCharge * -1}',TAX1='{charges.Tax * -1}',SURCHARGE='{charges.Surcharge * -1}',TIP_AMT='{charges.Tip * -1}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    // With tax at 0 the previous statement has already written the header's TAX1
                    // from that 0; here every detail line's TAX1 is zeroed as well.
                    if (charges.Tax == 0)
                        m_retsql.Add($"UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");

                    ArrayList mySqlList = new ArrayList();
                    m_cubillinfo.Clear();

                    // The refund reason is set on res, which the delegate below captures, so the
                    // bill printer receives it with the result.
                    res.RefundReason = m_refundreason;

                    // As in the cash path this replaces any earlier PrintDelegate. The discount
                    // passed to the printer is m_dcall read at print time, not the textbox.
                    PrintDelegate = (string newHdateHno) =>
                    {
                        if (clsConfig.GetPORT("R00").CheckPrintDriver())
                        {
                            // The same bill is produced for OpKitchen first and then for OpSales,
                            // both only when the R00 driver check passes.
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CARD", m_dt, res, m_dcall, m_nettotal, m_taxtotal, PrintTarget.OpKitchen, new TABLEINFO(), charges);
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CARD", m_dt, res, m_dcall, m_nettotal, m_taxtotal, PrintTarget.OpSales, new TABLEINFO(), charges);
                        }
                    };

                    // Same rule as cash: a zero after-balance closes the form with OK; otherwise
                    // m_cubillinfo is printed and then cleared.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(this.m_cubillinfo);
                        // Once an approval number is present the Cancel button is hidden. strappno
                        // must not be null here, because Trim is called on it directly.
                        if (res.strappno.Trim() != "")
                        {
                            btnCancel.Visible = false;
                        }
                        this.m_cubillinfo.Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Handles one debit-card tender. It differs from credit in using Tender_Type.DEBIT, an
        /// empty reference, one fixed column set, apptype '6', and opening the drawer on OK.
        /// </summary>
        private void ProcessSettle_Debit()
        {
            PAYINFO res;
            OrderCharges charges = new OrderCharges();
            charges.Surcharge = chkSurcharge.Checked ? clsUtil.str2float(txtSurcharge.Text) : 0;
            charges.Tax = chkTax.Checked ? clsUtil.str2float(txtTAXALL1.Text) : 0;
            charges.Tip = chkTip.Checked ? clsUtil.str2float(txtGRAT1.Text) : 0;
            charges.DelCharge = chkDelCharge.Checked ? clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            charges.TableCharge = chkTableCharge.Checked ? clsUtil.str2float(txtTableCharge.Text) : 0;
            DialogResult ret;
            using (F_CALC_CARD_N dlg = new F_CALC_CARD_N(Tender_Type.DEBIT, F_CALC_CARD_N.TTYPE.RETURN, Math.Abs(clsUtil.str2float((object)clsUtil.str2float(m_balance.ToString(m_strformat)))), "", true, m_CheckNo, m_Token, m_Tax))
            {
                ret = dlg.ShowDialog();

                if (ret == DialogResult.OK)
                {
                    // As with cash, the drawer opens before the result is read or checked, so it
                    // also opens when CheckAmount refuses the amount.
                    OpenCashDrawer();

                    res = dlg.GetResult();
                    if (!CheckAmount(res))
                        return;

                    // dpayed is added without rounding, as in the credit path.
                    m_payed += res.dpayed;

                    calc();
                    // One sale_ac row for each debit tender: pay_type PY101 as for credit, but
                    // apptype '6', with -dpayed in both amount columns. Only base card columns up
                    // to field5 plus cardswip are written, so EntryMethod, SequenceNo, TranType
                    // and vncode are not stored.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                                 + Environment.NewLine + "where hdate = @newhdate and hno = @newhno "
                                 + Environment.NewLine + "insert into sale_ac (hdate,hno,sno,"
                                 + Environment.NewLine + "pos_id,cashbox,pay_type,"
                                 + Environment.NewLine + "appamt,amt,vat,"
                                 + Environment.NewLine + "reg_empcode,reg_date,apptype,idstr,appno, in_name, expdate,"
                                 + Environment.NewLine + "appdate,"
                                 + Environment.NewLine + "inmm,"
                                 + Environment.NewLine + "cardcompany_code, cardcompany_name, companyno, field1, field4, field5, cardswip) values "
                                 + Environment.NewLine + "(@newhdate,@newhno,@newsno,"
                                 + Environment.NewLine + "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101',"
                                 + Environment.NewLine + ((res.dpayed) * -1).ToString() + "," + ((res.dpayed) * -1).ToString() + ",0,"
                                 + Environment.NewLine + "'" + m_regempcode + "',getdate(),'6','" + SqlStr(res.strcardno) + "','" + SqlStr(res.strappno) + "', '" + res.CustomerName?.Replace("'", "''") + "', '" + SqlStr(res.strcardexpdate) + "', "
                                 + Environment.NewLine + "'" + SqlStr(res.strappdate) + "', "
                                 + Environment.NewLine + "'" + SqlStr(res.strinst) + "', '" + SqlStr(res.strcodeCP) + "', '" + SqlStr(res.strcpname) + "', '" + SqlStr(res.AuthCode) + "', '" + SqlStr(res.RecordNo) + "', '" + SqlStr(res.TenderType) + "', '" + SqlStr(res.STAN) + "', '" + (res.Swiped ? "S" : "M") + "')");

                    // Same header update as credit: negated discount, table charge, tax, surcharge
                    // and tip, with DEL_CHARGE left alone. The next line zeroes every detail
                    // line's TAX1 when tax is 0.
                    m_retsql.Add($"UPDATE SALE_H SET DC_AMT='{clsUtil.str2float(txtDC_ALL1.Text) * -1}',TABLE_CHARGE='{charges.TableCharge * -1}',TAX1='{charges.Tax * -1}',SURCHARGE='{charges.Surcharge * -1}',TIP_AMT='{charges.Tip * -1}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    if (charges.Tax == 0)
                        m_retsql.Add($"UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    ArrayList mySqlList = new ArrayList();
                    m_cubillinfo.Clear();

                    // Prints only the OpSales bill, unlike credit's kitchen and sales pair, and
                    // reads m_dcall when invoked.
                    PrintDelegate = (string newHdateHno) =>
                    {
                        if (clsConfig.GetPORT("R00").CheckPrintDriver())
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CARD", m_dt, res, m_dcall, m_nettotal, m_taxtotal, PrintTarget.OpSales, new TABLEINFO(), charges);
                    };

                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(this.m_cubillinfo);

                        // Same rule as credit: a non-blank approval number hides Cancel, and a
                        // null strappno would throw at Trim.
                        if (res.strappno.Trim() != "")
                        {
                            btnCancel.Visible = false;
                        }

                        this.m_cubillinfo.Clear();
                    }
                }
            }
        }
    }
}
