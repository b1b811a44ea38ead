/*
 * Settles an order with non-cash tenders. Each handler reads the optional charges from their
 * checkbox and textbox pairs and, for most tenders, opens a tender dialog seeded with the absolute
 * outstanding balance. On OK it adds the paid amount to m_payed, calls calc(), and appends SQL
 * text to m_retsql. That SQL uses @newhdate, @newhno and @newsno, none of which it declares, so it
 * can only run inside a batch that declares them. Receipt printing is stored in PrintDelegate
 * rather than done immediately, and the form closes with DialogResult.OK once the dialog reports a
 * remaining balance of exactly zero.
 */
using System;
using System.Windows.Forms;
using DorteRel.Common;
using DorteRel.Properties;
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;
using Models.Enum;
using Models;
using DorteRel.Helper;
using PrintXP.POSPrinter;
using DorteRel;
using Newtonsoft.Json;
using POPs.Settle;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.WinForms;
using GeneralCertify;
using Newtonsoft.Json.Serialization;


namespace POPs.Settle
{
    public partial class F_CALC_MAIN2 : ZENMETOR.Util.POSForm
    {
        #region Command Handler
        /// <summary>
        /// Check tender flow: take the charges snapshot, show F_CALC_CHECK_N, validate with
        /// CheckAmount, record the payment, queue the sale_ac insert and the header update, store
        /// the print lambda, then close the form or stay open for another tender.
        /// </summary>
        private void ProcessSettle_Check()
        {
            // Stays default unless the dialog returns OK; only the value from f.GetResult() is
            // ever written or printed.
            Models.PAYINFO res = default(Models.PAYINFO);


            // A charge counts only while its checkbox is ticked; an unticked charge becomes 0 even
            // if its textbox holds a value. This one object feeds both the SALE_H update and the
            // receipt lambda, so both see the same figures.
            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;



            // m_balance is formatted with m_strformat and parsed back before Math.Abs, so the
            // dialog receives a positive value rounded to the display precision. For example,
            // -12.5 with a two-decimal format becomes "-12.50" and then 12.5.
            using (F_CALC_CHECK_N f = new F_CALC_CHECK_N(Math.Abs(ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(m_balance.ToString(m_strformat)))), true))
            {
                DialogResult res_result = f.ShowDialog();

                if (res_result == DialogResult.OK)
                {
                    res = f.GetResult();

                    // Returning here happens before m_payed, m_retsql or PrintDelegate are
                    // touched, so a rejected amount leaves no trace.
                    if (!CheckAmount(res))
                        return;

                    // m_payed is raised before calc() so the recalculation already includes this
                    // tender.
                    m_payed += res.dpayed;

                    calc();


                    // The statement first numbers the new row as the highest existing sno for this
                    // sale plus one. If rows 1 and 2 exist the new row gets 3; a sale with no rows
                    // gets isnull(0)+1 = 1. The amount goes into both appamt and amt negated, so a
                    // 25 payment is stored as -25. Card and approval numbers pass through
                    // EscapeSql before being placed between quotes.
                    m_retsql.Add
                    (
                        "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate = @newhdate and hno = @newhno " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,idstr,appno) values " + Environment.NewLine +
                        "(@newhdate,@newhno,@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY102'," + Environment.NewLine +
                        (res.dpayed * -1).ToString() + "," + (res.dpayed * -1).ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcardno) + "','" + EscapeSql(res.strappno) + "')"
                    );
                    // The header update stores the discount and each charge negated, matching the
                    // sign used for sale_ac amounts. Each string.Format argument is a number
                    // written with its default text form.
                    m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO",
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1,
                        orderCharges.TableCharge * -1,
                        orderCharges.Tax * -1,
                        orderCharges.Surcharge * -1,
                        orderCharges.Tip * -1));
                    // With tax unticked (or entered as 0), the detail lines' TAX1 is cleared too,
                    // so SALE_D agrees with the header's TAX1 of 0.
                    if (orderCharges.Tax == 0)
                        m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");


                    // m_cubillinfo is emptied before the lambda is stored.
                    m_cubillinfo.Clear();
                    // The lambda only runs later, when called with the new sale key. It captures
                    // res and orderCharges from this call, so the receipt shows this tender's
                    // values. It prints a Cashier copy and then a Kitchen1 copy, but only when
                    // CheckPrintDriver accepts the port configured under "R00".
                    PrintDelegate = (newHdateHno) =>
                    {
                        if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CHECK",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Cashier, new TABLEINFO(), orderCharges, "");

                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CHECK",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Kitchen1,new TABLEINFO(),orderCharges,"");
                        }
                    };

                    // This is an exact double comparison: only a remaining balance of exactly 0
                    // closes the form. Any other value keeps the form open for a further tender
                    // after m_cubillinfo is printed and cleared.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubillinfo);

                        m_cubillinfo.Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Gift settlement has no logic of its own and delegates entirely to CommandSettleGiftCard.
        /// </summary>
        private void ProcessSettle_Gift()
        {
            CommandSettleGiftCard();
        }

        /// <summary>
        /// Gift card flow. Unlike the check, manual credit and house account handlers, it sends the
        /// dialog result to no CheckAmount call. It also queues a balance reduction on the card's
        /// credit row in addition to the sale_ac insert.
        /// </summary>
        private void CommandSettleGiftCard()
        {
            Models.PAYINFO res = default(Models.PAYINFO);

            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;

            // dBalose is the positive balance, formatted and parsed the same way as in the check
            // flow. It is passed with m_CheckNo to the gift dialog.
            double dBalose = Math.Abs(ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(m_balance.ToString(m_strformat))));

            DialogResult res_result;
            using (F_CALC_GIFT_N f = new F_CALC_GIFT_N(dBalose, true, m_CheckNo))
            {
                res_result = f.ShowDialog();

                if (res_result == DialogResult.OK)
                {
                    res = f.GetResult();

                    // The card number returned by the dialog becomes both the sale_ac idstr value
                    // and the key of the credit update.
                    string gift_no = res.strcardno;

                    m_payed += res.dpayed;
                    calc();

                    // The row is written with pay_type 'PY103' and the gift number in idstr;
                    // unlike the check row, there is no appno column. This SQL is a single line
                    // without Environment.NewLine breaks.
                    m_retsql.Add
                    (
                        "select @newsno = isnull(max(sno),0)+1 from sale_ac where hdate = @newhdate and hno = @newhno insert into sale_ac (hdate,hno,sno, pos_id,cashbox,pay_type, appamt,amt,vat, reg_empcode,reg_date,apptype,idstr) values (@newhdate,@newhno,@newsno, '" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY103'," + (res.dpayed * -1).ToString() + "," + (res.dpayed * -1).ToString() + ",0,'" + m_regempcode + "',getdate(), '3','" + EscapeSql(gift_no) + "')"
                    );

                    // The card's us_amt is reduced by the paid amount, so a card holding 50 that
                    // pays 20 is left with 30. The amount is concatenated with its default
                    // ToString.
                    m_retsql.Add
                    (
                        " update credit set us_amt=us_amt-" + res.dpayed + " where credit_no = '" + EscapeSql(gift_no) + "'"
                    );

                    m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO",
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1,
                        orderCharges.TableCharge * -1,
                        orderCharges.Tax * -1,
                        orderCharges.Surcharge * -1,
                        orderCharges.Tip * -1));

                    if (orderCharges.Tax == 0)
                        m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");


                        // Gift receipts print only the Kitchen1 copy, not a Cashier copy.
                        m_cubillinfo.Clear();
                        PrintDelegate = (newHdateHno) =>
                        {
                            if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                            {
                                Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "GIFT",
                                    m_dt, res,
                                    m_dcall,
                                    m_nettotal,
                                    m_taxtotal,
                                    OrdCommon.PrintTarget.Kitchen1,new TABLEINFO(),orderCharges,"");
                            }
                        };
                        

                    // As in the check flow, only an exact zero remaining balance closes the form;
                    // otherwise the bill info is printed and cleared.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubillinfo);

                        m_cubillinfo.Clear();
                    }

                }

            }

        }

        /// <summary>
        /// Strings longer than 14 characters keep the first six characters, replace positions 6 to
        /// 11 with six X characters, and keep everything from index 12 on. For example,
        /// "1234567890123456" becomes "123456XXXXXX3456". Strings of 14 characters or fewer return
        /// an empty string, and a null argument throws on the Length access.
        /// </summary>
        private string maskcardno(string _instr)
        {
            if (_instr.Length > 14)
                return _instr.Substring(0, 6) + "XXXXXX" + _instr.Substring(12, _instr.Length - 12);
            else
                return "";
        }

        /// <summary>
        /// Each single quote is doubled so the value can sit inside a quoted SQL literal, for
        /// example "O'Neil" becomes "O''Neil". Null returns null, which string concatenation turns
        /// into empty text, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Manual credit flow: the same steps as the check flow, using F_CALC_CARD2_N opened with
        /// PaymentLocalSource.ManualCredit.
        /// </summary>
        private void ProcessSettle_ManualCredit()
        {
            Models.PAYINFO res = default(Models.PAYINFO);

            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;

            DialogResult res_result;

            using (F_CALC_CARD2_N f = new F_CALC_CARD2_N(Math.Abs(ZENMETOR.Util.clsUtil.str2float(ZENMETOR.Util.clsUtil.str2float(m_balance.ToString(m_strformat)))), true, false,"",Models.Enum.PaymentLocalSource.ManualCredit))
            {
                res_result = f.ShowDialog();

                if (res_result == DialogResult.OK)
                {
                    res = f.GetResult();

                    if (!CheckAmount(res))
                    { return; }

                    m_payed += res.dpayed;

                    calc();


                    // Math.Abs is applied before negating, so the stored amount is negative even
                    // if the dialog returns a negative dpayed. The row carries pay_type 'PY101'
                    // and the card company code and name. FIELD3 gets clsConfig.codevals(code, 9)
                    // when a code exists; otherwise it gets an empty string.
                    m_retsql.Add
                    (
                        "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate = @newhdate and hno = @newhno " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype,cardcompany_code,cardcompany_name,FIELD3) values " + Environment.NewLine +
                        "(@newhdate,@newhno,@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY101'," + Environment.NewLine +
                        (Math.Abs(res.dpayed) * -1).ToString() + "," + (Math.Abs( res.dpayed) * -1).ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcodeCP) + "','" + EscapeSql(res.strcpname) + "','" + EscapeSql((res.strcodeCP != null) ? clsConfig.codevals(res.strcodeCP, 9) : string.Empty) + "')"
                    );

                    m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO",
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1,
                        orderCharges.TableCharge * -1,
                        orderCharges.Tax * -1,
                        orderCharges.Surcharge * -1,
                        orderCharges.Tip * -1));
                    if (orderCharges.Tax == 0)
                        m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");

                    m_cubillinfo.Clear();
                    PrintDelegate = (newHdateHno) =>
                    {
                        if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            // Both receipt copies, Cashier then Kitchen1, use the "CARD1" label.
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CARD1",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Cashier,new TABLEINFO(),orderCharges,"");

                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CARD1",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Kitchen1,new TABLEINFO(),orderCharges,"");
                        }
                    };

                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Program.clsOrdCommon.Printout(m_cubillinfo);

                        m_cubillinfo.Clear();
                    }

                }

            }


        }



        /// <summary>
        /// House account flow with F_CALC_INHOUSE. Here the balance is parsed only once before
        /// Math.Abs.
        /// </summary>
        private void ProcessSettle_HouseAccount()
        {
            Models.PAYINFO res = default(Models.PAYINFO);


            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;
            DialogResult res_result;

            using (F_CALC_INHOUSE f = new F_CALC_INHOUSE(Math.Abs(ZENMETOR.Util.clsUtil.str2float(m_balance.ToString(m_strformat))), ""))
            {
                res_result = f.ShowDialog();

                if (res_result == DialogResult.OK)
                {
                    res = f.GetResult();

                    if (!CheckAmount(res))
                    { return; }

                    m_payed += res.dpayed;

                    calc();


                    // The row is written with pay_type 'PY104' and has no card or approval
                    // columns.
                    m_retsql.Add
                    (
                        "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                        "where hdate = @newhdate and hno = @newhno " + Environment.NewLine +
                        "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                        "pos_id,cashbox,pay_type," + Environment.NewLine +
                        "appamt,amt,vat," + Environment.NewLine +
                        "reg_empcode,reg_date,apptype) values " + Environment.NewLine +
                        "(@newhdate,@newhno,@newsno," + Environment.NewLine +
                        "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY104'," + Environment.NewLine +
                        (res.dpayed * -1).ToString() + "," + (res.dpayed * -1).ToString() + ",0," + Environment.NewLine +
                        "'" + m_regempcode + "',getdate(),'3')"
                    );

                    m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO", 
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1, 
                        orderCharges.TableCharge * -1, 
                        orderCharges.Tax * -1, 
                        orderCharges.Surcharge * -1, 
                        orderCharges.Tip * -1));
                    if (orderCharges.Tax == 0)
                        m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");

                    m_cubillinfo.Clear();

                    PrintDelegate = (newHdateHno) =>
                    {
                        if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "INHOUSE",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Cashier, new TABLEINFO(), orderCharges, "");

                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "INHOUSE",
                                m_dt,
                                res,
                                m_dcall,
                                m_nettotal,
                                m_taxtotal,
                                OrdCommon.PrintTarget.Kitchen1,new TABLEINFO(),orderCharges,"");
                        }
                    };
                    // There is no else branch. A partial house account payment leaves the form
                    // open without printing or clearing m_cubillinfo, unlike the other
                    // dialog-based handlers.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }

                }

            }


        }

        /// <summary>
        /// Only builds an OrderCharges from the checkboxes. Nothing is shown, queued or stored, and
        /// the object is discarded when the method returns.
        /// </summary>
        private void ProcessSettle_BenefitPay()
        {
            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;
        }
        /// <summary>
        /// Point flow. It finds the customer's card through the original receipt, lets
        /// F_CALC_POINT_N choose an amount, and passes the result to CommandSettleGiftPoint.
        /// </summary>
        private void ProcessSettle_Point()
        {
            double dBalose = Math.Abs(ZENMETOR.Util.clsUtil.str2float(m_balance.ToString(m_strformat)));
            // m_orgrecno is compared with hdate and hno joined as text. If the lookup returns
            // nothing, the second query searches with whatever DBSelect returned.
            string source_customer_code = ZENMETOR.Util.clsDBProcess.DBSelect("select customer_code from sale_h where hdate+hno = '" + m_orgrecno + "'", true);

            string customer_card = ZENMETOR.Util.clsDBProcess.DBSelect("select customer_card from customer where customer_code = '" + source_customer_code + "'", true);

            DialogResult res_result;
            Models.PAYINFO res = default(Models.PAYINFO);

            // The dialog receives the field customercode, not the source_customer_code just looked
            // up, and dBalose appears twice among its arguments.
            using (F_CALC_POINT_N f = new F_CALC_POINT_N(dBalose, customercode, true, customer_card,dBalose))
            {
                res_result = f.ShowDialog();

                if (res_result == DialogResult.OK)
                {
                    res = f.GetResult();

                    // A rejected amount returns before CommandSettleGiftPoint, so nothing is
                    // recorded.
                    if (!CheckAmount(res))
                        return;

                    string point_no = res.strcardno;
                    CommandSettleGiftPoint(res, point_no);
                }
            }
        }

        /// <summary>
        /// Records a point payment. It refuses the payment when the balance rounded to two decimals
        /// plus the paid amount is below zero. For example, a balance of 10.004 rounds to 10.00,
        /// and with dpayed of -15 the sum is -5, so the message is shown and nothing is queued.
        /// </summary>
        private void CommandSettleGiftPoint(Models.PAYINFO res, string cardNo)
        {
            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;

            if (Math.Round(m_balance, 2) + res.dpayed < 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE Msgfrm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1107"), ZENMETOR.Util.clsConfig.getmsg("1622")))
                {
                    Msgfrm.ShowDialog();
                }
            }
            else
            {
                m_payed += res.dpayed;
                calc();
                // The row is written with pay_type 'PY105' and stores the card and approval
                // numbers like the check row does.
                m_retsql.Add
                (
                    "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                    "where hdate = @newhdate and hno = @newhno " + Environment.NewLine +
                    "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                    "pos_id,cashbox,pay_type," + Environment.NewLine +
                    "appamt,amt,vat," + Environment.NewLine +
                    "reg_empcode,reg_date,apptype,idstr,appno) values " + Environment.NewLine +
                    "(@newhdate,@newhno,@newsno," + Environment.NewLine +
                    "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY105'," + Environment.NewLine +
                    (res.dpayed * -1).ToString() + "," + (res.dpayed * -1).ToString() + ",0," + Environment.NewLine +
                    "'" + m_regempcode + "',getdate(),'3','" + EscapeSql(res.strcardno) + "','" + EscapeSql(res.strappno) + "')"
                );

                m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO",
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1,
                        orderCharges.TableCharge * -1,
                        orderCharges.Tax * -1,
                        orderCharges.Surcharge * -1,
                        orderCharges.Tip * -1));
                if (orderCharges.Tax == 0)
                    m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");

                m_cubillinfo.Clear();

                // As with gift cards, point receipts print only the Kitchen1 copy.
                PrintDelegate = (newHdateHno) =>
                {
                    if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                    {
                        Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "POINT",
                            m_dt,
                            res,
                            m_dcall,
                            m_nettotal,
                            m_taxtotal,
                            OrdCommon.PrintTarget.Kitchen1, new TABLEINFO(), orderCharges, "");
                    }
                };

                if (res.dafterbal == 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    Program.clsOrdCommon.Printout(m_cubillinfo);

                    m_cubillinfo.Clear();
                }
            }
        }

        /// <summary>
        /// Coupon settlement records no payment. It shows a message, and because ShowDialog blocks,
        /// the cash drawer opens only after the message is dismissed.
        /// </summary>
        private void ProcessSettle_Coupon()
        {
            using (ZENMETOR.Util.F_BAS_MESSAGE fmsg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("5057")))
            {
                fmsg.ShowDialog();
                OpenCashDrawer();
            }
        }

        /// <summary>
        /// Service provider flow. There is no dialog: the whole displayed balance is recorded as
        /// one payment whose pay_type is the provider's account code.
        /// </summary>
        private void ProcessSettle_ServiceProvider()
        {

            Models.OrderCharges orderCharges = new Models.OrderCharges();
            orderCharges.Surcharge = chkSurcharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtSurcharge.Text) : 0;
            orderCharges.Tax = chkTax.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTAXALL1.Text) : 0;
            orderCharges.Tip = chkTip.Checked ? ZENMETOR.Util.clsUtil.str2float(txtGRAT1.Text) : 0;
            orderCharges.DelCharge = chkDelCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            orderCharges.TableCharge = chkTableCharge.Checked ? ZENMETOR.Util.clsUtil.str2float(txtTableCharge.Text) : 0;

            // SPCode is placed into the query without EscapeSql. When the lookup returns null,
            // empty or whitespace, the method does nothing at all.
            string accountCode = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + SPCode + "'", true);
            if (!string.IsNullOrWhiteSpace(accountCode))
            {
                Models.PAYINFO res = new Models.PAYINFO();
                // The amount comes straight from txtBAL1. m_payed and calc() are not updated here,
                // and CheckAmount is not called.
                res.dpayed = ZENMETOR.Util.clsUtil.str2float(txtBAL1.Text);
                m_retsql.Add
                    (
                    "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                    "where hdate = @newhdate and hno = @newhno " + Environment.NewLine +
                    "insert into sale_ac (hdate,hno,sno," + Environment.NewLine +
                    "pos_id,cashbox,pay_type," + Environment.NewLine +
                    "appamt,amt,vat," + Environment.NewLine +
                    "reg_empcode,reg_date,apptype) values " + Environment.NewLine +
                    "(@newhdate,@newhno,@newsno," + Environment.NewLine +
                    "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','" + accountCode + "'," + Environment.NewLine +
                    (res.dpayed * -1).ToString() + "," + (res.dpayed * -1).ToString() + ",0," + Environment.NewLine +
                    "'" + m_regempcode + "',getdate(),'3')"
                    );
                m_retsql.Add(string.Format(@"UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO",
                        ZENMETOR.Util.clsUtil.str2float(txtDC_ALL1.Text) * -1,
                        orderCharges.TableCharge * -1,
                        orderCharges.Tax * -1,
                        orderCharges.Surcharge * -1,
                        orderCharges.Tip * -1));
                if (orderCharges.Tax == 0)
                    m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");

                // m_cubillinfo is not cleared before this lambda is stored, unlike the other
                // handlers; only the Kitchen1 copy prints.
                PrintDelegate = (newHdateHno) =>
                {
                    if (DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                    {
                        Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "SPROVIDER",
                            m_dt,
                            res,
                            m_dcall,
                            m_nettotal,
                            m_taxtotal,
                            OrdCommon.PrintTarget.Kitchen1, new TABLEINFO(), orderCharges, "");

                    }
                };
                // The form closes unconditionally once the statements are queued, because the full
                // balance was recorded in one step.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }



        #endregion
    }
}
