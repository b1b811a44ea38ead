/*
 * Event handlers and helpers for a settlement form that totals an order, lets the cashier toggle
 * or edit discount, surcharge, tax, tip, delivery and table charges, and records a credit-note
 * payment. Most handlers change one input and then call RecalculateBalance, which recomputes
 * m_balance and m_balance_view from the m_ totals, m_payed and the text boxes, and rewrites every
 * amount label and box. A credit note queues SQL text in m_retsql, which the owner collects
 * through GetQuery after the form closes. The form sets PrintDelegate so the owner can print once
 * the new sale number is known.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Deliverect.Models;
using ZENMETOR.Util;
using Models;
using POPs.CustomCtrl;
using POPs.UTIL;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN2 : POSForm
    {
        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the value can sit
        /// inside a quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Each charge counts only while its checkbox is ticked, so the charges saved and printed
        /// match what the screen shows.
        /// </summary>
        private void ProcessSettle_CreditNote()
        {
            PAYINFO res;
            OrderCharges charges = new OrderCharges();
            charges.Surcharge = chkSurcharge.Checked ? clsUtil.str2float(txtSurcharge.Text) : 0;
            charges.Tax = chkTax.Checked ? clsUtil.str2float(txtTAXALL1.Text) : 0;
            charges.Tip = chkTip.Checked ? clsUtil.str2float(txtGRAT1.Text) : 0;
            charges.DelCharge = chkDelCharge.Checked ? clsUtil.str2float(txtDeliveryCharge.Text) : 0;
            charges.TableCharge = chkTableCharge.Checked ? clsUtil.str2float(txtTableCharge.Text) : 0;
            // The balance is formatted with m_strformat and parsed back before taking its absolute
            // value, so the dialog gets the rounded figure on screen; with two decimals, -12.345
            // becomes 12.35.
            using (F_CALC_CREDIT_NOTE frm = new F_CALC_CREDIT_NOTE(m_orgrecno, Math.Abs(clsUtil.str2float(clsUtil.str2float(m_balance.ToString(m_strformat))) ), true, false))
            {
                DialogResult res2 = frm.ShowDialog();
                if (res2 == DialogResult.OK)
                {
                    res = frm.GetResult();
                    if (!CheckAmount(res))
                        return;
                    // The payment is added before calc so that the labels and res.dafterbal
                    // reflect it.
                    m_payed += res.dpayed;
                    calc();

                    // Picks the next sno for the sale and inserts a payment line of type PY109
                    // with apptype '3', storing the amount as negative; a credit of 20 is written
                    // as -20 for both appamt and amt. The statements use @newhdate, @newhno and
                    // @newsno, which must be declared in the batch that runs them.
                    m_retsql.Add("select @newsno = isnull(max(sno),0)+1 from sale_ac "
                        + System.Environment.NewLine +
                           "where hdate = @newhdate and hno = @newhno "
                        + System.Environment.NewLine +
                           "insert into sale_ac (hdate,hno,sno,"
                        + System.Environment.NewLine +
                           "pos_id,cashbox,pay_type,"
                        + System.Environment.NewLine +
                           "appamt,amt,vat,"
                        + System.Environment.NewLine +
                           "reg_empcode,reg_date,apptype,cardcompany_code,cardcompany_name) values "
                        + System.Environment.NewLine +
                           "(@newhdate,@newhno,@newsno,"
                        + System.Environment.NewLine +
                           "'" + clsUtil.getposid() + "','" + clsConfig.getcashboxcode() + "','PY109',"
                        + System.Environment.NewLine +
                           (Math.Abs(res.dpayed) * -1).ToString() + "," + (Math.Abs(res.dpayed) * -1).ToString() + ",0,"
                        + System.Environment.NewLine +
                           "'" + SqlText(m_regempcode) + "',getdate(),'3','" + SqlText(res.strcodeCP) + "','" + SqlText(res.strcpname) + "')");
                    // Stores the discount and each charge negated on the header, e.g. a tip of 3
                    // is saved as -3.
                    m_retsql.Add(string.Format("UPDATE SALE_H SET DC_AMT='{0}',TABLE_CHARGE='{1}',TAX1='{2}',SURCHARGE='{3}',TIP_AMT='{4}' WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO", clsUtil.str2float(txtDC_ALL1.Text) * (-1), charges.TableCharge * (-1), charges.Tax * (-1), charges.Surcharge * (-1), charges.Tip * (-1)));
                    // When tax is excluded, the line-level tax is zeroed too, so the detail rows
                    // agree with the header.
                    if (charges.Tax == 0)
                    {
                        m_retsql.Add("UPDATE SALE_D SET TAX1=0 WHERE HDATE=@NEWHDATE AND HNO=@NEWHNO");
                    }

                    m_cubillinfo.Clear();
                    // Printing is deferred: the delegate captures res, charges and the dialog, and
                    // only prints when the receipt port has a print driver.
                    PrintDelegate = newHdateHno =>
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CreditNote", m_dt, res, m_dcall, m_nettotal, m_taxtotal, DorteRel.Common.OrdCommon.PrintTarget.GST, new TABLEINFO(), charges, frm.GetValidationNo());
                        }
                    };
                    // A fully settled balance closes the form with OK, so the owner can run the
                    // queued SQL and call PrintDelegate; otherwise the form stays open for further
                    // payments.
                    if (res.dafterbal == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                    Program.clsOrdCommon.Printout(m_cubillinfo);
                    m_cubillinfo.Clear();                    
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Sets the balance fields from the m_ totals and refreshes the labels, then hands off to
        /// RecalculateBalance. That method overwrites m_balance, m_balance_view and most of the
        /// same controls using the current checkbox states.
        /// </summary>
        private void calc()
        {
            double total_tax = 0;            
            double _tmpnet = 0;
            double _tmptotal = 0;

            _tmpnet = m_nettotal - m_dcall;
            _tmptotal = m_nettotal_view - m_dcall_view;

            total_tax = _tmptotal + m_taxtotal_view;

            // m_balance and m_balance_view have opposite sign conventions: payments are added to
            // the internal balance but subtracted from the displayed one.
            m_balance = _tmpnet + m_taxtotal + m_payed + m_tiptotal;
            m_balance_view = _tmptotal + (m_taxtotal_view) - m_payed + (m_tiptotal_view);

            lblBalnace.Text = (m_balance_view).ToString(m_strformat);
            lblGrautity.Text = m_tiptotal.ToString(m_strformat);
            lblAMTValue.Text = total_tax.ToString(m_strformat);
            lblTotalDue.Text = total_tax.ToString(m_strformat);
            lblTotalRecv.Text = (m_payed).ToString(m_strformat);

            txtTAMT1.Text = _tmptotal.ToString(m_strformat);
            txtTAXALL1.Text = m_taxtotal_view.ToString(m_strformat);
            txtBAL1.Text = (m_balance_view).ToString(m_strformat);
            txtGRAT1.Text = m_tiptotal_view.ToString(m_strformat);
            txtAMTDUE1.Text = total_tax.ToString(m_strformat);
            txtTOTALDUE1.Text = total_tax.ToString(m_strformat);
            txtTOTALRECV1.Text = (m_payed).ToString(m_strformat);
            txtDeliveryCharge.Text = DelCharge.ToString(m_strformat);
            txtTableCharge.Text = TableCharge.ToString(m_strformat);
            txtTotalAmt1.Text = (m_nettotal_view - clsUtil.str2float(txtRoundOff.Text)).ToString(m_strformat);
            txtRoundOff.Text = ROUND_OFF;

            RecalculateBalance(chkSurcharge.Checked, chkTax.Checked, chkTip.Checked, chkDelCharge.Checked, chkTableCharge.Checked);
        }
        /// <summary>
        /// Returns the list itself, so later additions by the form show up in what the caller
        /// holds.
        /// </summary>
        public ArrayList GetQuery()
        {
            return m_retsql;
        }

        public ArrayList GetBillinfo()
        {
            return m_cubillinfo;
        }
        /// <summary>
        /// Clears the member labels first, so they stay blank if the query fails or finds nothing.
        /// </summary>
        private void DISPCustomer(string _customercode)
        {            
            lbl_memname.Text = string.Empty;
            lblmempoint.Text = string.Empty;
            lblvisitednum.Text = string.Empty;
            lbllastvisitday.Text = string.Empty;

            DataTable dt = new DataTable();
            // The labels are filled only when DBSelect returns 0. Only customers of type '0' are
            // read, and one fixed customer code is excluded.
            if (clsDBProcess.DBSelect("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS CUSTOMERNAME, Convert(varchar(80), lastvisitdate) as lastvisit,"
                + System.Environment.NewLine +
                "(ADDPOINT-USEPOINT) as POINT,isnull(VISIT,0) as VISIT"
                + System.Environment.NewLine +
                "from customer where customertype='0' and (not customer_code='10000000') and customer_code = '" + SqlText(_customercode) + "'", dt) == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    // If several rows match, the last row's values remain on the labels.
                    foreach (DataRow rw in dt.Rows)
                    {
                        lbl_memname.Text = rw["CUSTOMERNAME"].ToString().Trim();
                        lblmempoint.Text = clsUtil.str2float(rw["POINT"].ToString()).ToString();
                        lblvisitednum.Text = rw["VISIT"].ToString();
                        lbllastvisitday.Text = string.IsNullOrEmpty(rw["LASTVISIT"].ToString()) ? "" : DateTime.Parse(rw["LASTVISIT"].ToString()).ToShortDateString();                        
                    }
                }
            }
        }

        /// <summary>
        /// Returns true with rCardNo set either to cardNo, when a visible type-'0' customer has
        /// that card, or else to the card stored for customerCode. It returns false when neither
        /// lookup yields a card.
        /// </summary>
        private bool IsExistsCustomerInfo(string cardNo, string customerCode, ref string rCardNo)
        {                        
            string qryCustCnt = "SELECT COUNT(CUSTOMER_CODE) FROM VIEW_CUSTOMER WHERE CUSTOMER_CARD = '" + SqlText(cardNo) + "' AND HIDE = '0' AND CUSTOMERTYPE = '0' ";
            
            string dCustCnt = clsDBProcess.DBSelect(qryCustCnt);

            // An empty result or a count of zero leaves rCardNo empty, which sends control to the
            // customer-code lookup.
            rCardNo = (string.IsNullOrEmpty(dCustCnt) || Convert.ToInt32(dCustCnt) <= 0 ? string.Empty : cardNo);

            if (!string.IsNullOrEmpty(rCardNo))
            {
                return true;
            }

            qryCustCnt = "SELECT CUSTOMER_CARD FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlText(customerCode) + "' AND HIDE = 0 AND CUSTOMERTYPE = '0' ";

            dCustCnt = clsDBProcess.DBSelect(qryCustCnt);

            // A customer found by code may still have no card, in which case rCardNo stays empty
            // and the method returns false.
            rCardNo = dCustCnt;

            if (!string.IsNullOrEmpty(rCardNo))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The two view buttons toggle which of the detail and statistics panels is shown, keeping
        /// exactly one visible.
        /// </summary>
        private void rdoViewTotal_MouseUp(object sender, MouseEventArgs e)
        {
            pnlDetail.Visible = false;
            pnlStat.Visible = true;
        }

        private void rdoViewOrderSum_MouseUp(object sender, MouseEventArgs e)
        {
            pnlDetail.Visible = true;
            pnlStat.Visible = false;
        }

        private void btnComplete_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens unless a service provider code is set.
            if(!string.IsNullOrWhiteSpace(SPCode))
            {
                ProcessSettle_ServiceProvider();
            }
        }

        /// <summary>
        /// Tax, tip and delivery come from the stored totals gated by the flags. Discount,
        /// surcharge and table charge are read from their text boxes, which
        /// chkCharge_CheckedChanged sets to 0 when unticked.
        /// </summary>
        private void RecalculateBalance(bool _surcharge, bool _tax, bool _tip, bool _delCharge, bool _tableCharge)
        {
            double balanceView = 0;
            double taxview = 0;
            double nettotal = 0;            
            double tipview = 0;
            double deliveryCharge = 0;
            double _balance = 0;
            double _balance_view = 0;
            
            taxview = (_tax == true ? m_taxtotal_view : 0);
            tipview = (_tip == true ? m_tiptotal_view : 0);
            deliveryCharge = ((_delCharge == true) ? DelCharge : 0);
            
            // The internal total runs with the opposite sign: discount is added and every charge
            // is subtracted.
            nettotal = m_nettotal + clsUtil.str2float(txtDC_ALL1.Text) - clsUtil.str2float(txtSurcharge.Text) 
                - taxview - tipview - deliveryCharge - clsUtil.str2float(txtTableCharge.Text);

            // Example: view net 100, discount 10, surcharge 5, tax 8, table charge 2, tip and
            // delivery unticked gives 105; with 40 already paid, the balance shown is 65.
            balanceView = m_nettotal_view - clsUtil.str2float(txtDC_ALL1.Text) + clsUtil.str2float(txtSurcharge.Text)
                + taxview + tipview + deliveryCharge + clsUtil.str2float(txtTableCharge.Text);
            
            _balance = nettotal;
            _balance_view = balanceView;           
            m_balance = _balance + m_payed;
            m_balance_view = _balance_view - m_payed;

            lblBalnace.Text = (m_balance_view).ToString(m_strformat);
            lblGrautity.Text = tipview.ToString(m_strformat);
            lblAMTValue.Text = balanceView.ToString(m_strformat);
            lblTotalDue.Text = balanceView.ToString(m_strformat);
            lblTotalRecv.Text = (m_payed).ToString(m_strformat);

            txtTAMT1.Text = _balance_view.ToString(m_strformat);
            txtTAXALL1.Text = taxview.ToString(m_strformat);
            txtBAL1.Text = (m_balance_view).ToString(m_strformat);
            txtGRAT1.Text = tipview.ToString(m_strformat);
            txtAMTDUE1.Text = balanceView.ToString(m_strformat);
            txtTOTALDUE1.Text = balanceView.ToString(m_strformat);
            txtTOTALRECV1.Text = (m_payed).ToString(m_strformat);            
            txtTotalAmt1.Text = (m_nettotal_view - clsUtil.str2float(txtRoundOff.Text)).ToString(m_strformat);            
        }

        /// <summary>
        /// Resets each charge box to its full amount or to zero according to its checkbox,
        /// replacing any amount typed earlier, then recalculates.
        /// </summary>
        private void chkCharge_CheckedChanged(object sender, EventArgs e)
        {
            double surcharge = Surcharge;
            double taxview = m_taxtotal_view;
            double tipview = m_tiptotal_view;
            double dDelCharge = DelCharge;
            double dTableCharge = TableCharge;

            if (chkSurcharge.Checked == false)
                surcharge = 0;
            txtSurcharge.Text = surcharge.ToString(PME_Common.PriceFormat);
            if (chkTax.Checked == false)
                taxview = 0;
            txtTAXALL1.Text = taxview.ToString(PME_Common.PriceFormat);
            if (chkTip.Checked == false)
                tipview = 0;
            txtGRAT1.Text = tipview.ToString(PME_Common.PriceFormat);

            if (chkDelCharge.Checked == false)
                dDelCharge = 0;
            txtDeliveryCharge.Text = dDelCharge.ToString(PME_Common.PriceFormat);
            if (chkTableCharge.Checked == false)
                dTableCharge = 0;
            txtTableCharge.Text = dTableCharge.ToString(PME_Common.PriceFormat);

            RecalculateBalance(chkSurcharge.Checked, chkTax.Checked, chkTip.Checked, chkDelCharge.Checked, chkTableCharge.Checked);            
        }

        /// <summary>
        /// The entry dialog opens only while MaxDiscount is above m_dcall_view. Its range is 0 to
        /// the maximum plus 0.001, and cancelling leaves the discount unchanged.
        /// </summary>
        private void txtDC_ALL1_MouseClick(object sender, MouseEventArgs e)
        {
            if (MaxDiscount > m_dcall_view)
            {
                double _max = MaxDiscount + 0.001;

                using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1612"), clsConfig.getmsg("1526"), BASQTY.INT, 0, _max))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtDC_ALL1.Text = clsUtil.str2float(frm.Result).ToString(PME_Common.PriceFormat);
                        RecalculateBalance(chkSurcharge.Checked, chkTax.Checked, chkTip.Checked, chkDelCharge.Checked, chkTableCharge.Checked);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the discount entry, but is bounded by MaxSurcharge and opens only while it is
        /// above Surcharge.
        /// </summary>
        private void txtSurcharge_MouseClick(object sender, MouseEventArgs e)
        {
            if (MaxSurcharge > Surcharge)
            {
                double _max = MaxSurcharge + 0.001;

                using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("1376"), clsConfig.getmsg("1376"), BASQTY.INT, 0, _max))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtSurcharge.Text = clsUtil.str2float(frm.Result).ToString(PME_Common.PriceFormat);
                        RecalculateBalance(chkSurcharge.Checked, chkTax.Checked, chkTip.Checked, chkDelCharge.Checked, chkTableCharge.Checked);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the discount entry, but is bounded by MaxTableCharge and opens only while it
        /// is above TableCharge.
        /// </summary>
        private void txtTableCharge_MouseClick(object sender, MouseEventArgs e)
        {
            if (MaxTableCharge > TableCharge)
            {
                double _max = MaxTableCharge + 0.001;

                using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg("6631"), clsConfig.getmsg("6631"), BASQTY.INT, 0, _max))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtTableCharge.Text = clsUtil.str2float(frm.Result).ToString(PME_Common.PriceFormat);
                        RecalculateBalance(chkSurcharge.Checked, chkTax.Checked, chkTip.Checked, chkDelCharge.Checked, chkTableCharge.Checked);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moves forward one page of settlement buttons, never past TlpSettleMaxPage.
        /// </summary>
        private void tlpSattleNext_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle < TlpSettleMaxPage)
            {
                CurrentPageTlpSettle++;
                SetButtonLayout();
            }
        }

        /// <summary>
        /// Moves back one page, never below page 0.
        /// </summary>
        private void tlpSattlePrev_Click(object sender, EventArgs e)
        {
            if (CurrentPageTlpSettle > 0)
            {
                CurrentPageTlpSettle--;
                SetButtonLayout();
            }
        }

        private void F_CALC_MAIN2_Shown(object sender, EventArgs e)
        {
            // The paging buttons appear only if the function table has at least one row with HIDE
            // "0" and a LOCZ above 0; a null table hides them.
            if (dtFunction?.Rows.Cast<DataRow>().Any(o => o["HIDE"].ToString() == "0" && clsUtil.str2int32(o["LOCZ"]?.ToString()) > 0) == true)
            {
                this.tlpPagging.Visible = true;

                // When the complete button is visible, paging is docked to the right in a fixed
                // narrow strip; otherwise it fills the space.
                if (btnComplete.Visible)
                {
                    tlpPagging.Dock = DockStyle.Right;
                    tlpPagging.Size = new Size(48, 120);

                    tlpPagging.Padding = new Padding(0, 0, 10, 0);
                }
                else
                {
                    tlpPagging.Dock = DockStyle.Fill;
                    tlpPagging.Margin = new Padding(0, 0, 0, 0);
                }
            }
            else
            {
                this.tlpPagging.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
