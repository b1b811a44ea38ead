/*
 * Looks up a voucher number, checks it against the cloud record and fills the received amount,
 * never above the outstanding balance passed in. Numbers reach txtVoucherNo from the on-screen
 * keypad, from typing into the box (Return there validates), or as form keystrokes collected in
 * VoucherNo until Return. mfocidx picks which field the keypad edits. Every change to txtRECV runs
 * calc, which copies the amount into m_payinfo and m_cardbal for GetResult, getVoucherResult and
 * getVoucherNum. Only CommandOK marks the voucher used and closes with OK; btnConfirm and Return
 * only validate.
 */
using System;
using System.Windows.Forms;

using POPs.UTIL;
using ZENMETOR.Util;
using DorteRel.Repositories;

using Model = Models;

namespace POPs.Settle
{
    public partial class F_CALC_VOUCHER_N : POSForm
    {
        /// <summary>
        /// Outstanding balance given to the constructor; the cap for every received amount.
        /// </summary>
        private double m_orgbalance;
        /// <summary>
        /// Balance left after this voucher, set by calc as shown balance minus received.
        /// </summary>
        private double m_dafterval;
        /// <summary>
        /// Received amount as last parsed by calc; also written to m_payinfo.dchange.
        /// </summary>
        private double m_cardbal;
        private string m_format;
        /// <summary>
        /// Result handed back by GetResult; dorgbal is set once in the constructor, the payment
        /// fields on each calc.
        /// </summary>
        private Model.PAYINFO m_payinfo;
        /// <summary>
        /// 0 means txtRECV, 1 means txtVoucherNo; the int default 0 holds until a field's Enter
        /// event fires.
        /// </summary>
        private int mfocidx;//keep track of which textbox has the focus
        /// <summary>
        /// Holds the number only after SettleVoucher accepts it; the rejected-state branches reset
        /// it to empty.
        /// </summary>
        private string voucherNo = "";
        private string m_invoiceno = "";
        private string saleDate = "";

        /// <summary>
        /// Characters buffered by the form KeyPress handler until Return hands them to
        /// SearchVoucher.
        /// </summary>
        private string VoucherNo = string.Empty;
        /// <summary>
        /// strInvoiceNo and saleDate are kept to build the reference CommandOK stores with the
        /// voucher status.
        /// </summary>
        public F_CALC_VOUCHER_N(double _orgbal, bool isRet, string saleDate, string strInvoiceNo)
        {
            VoucherNo = string.Empty;
            InitializeComponent();
            m_invoiceno = strInvoiceNo;
            this.saleDate = saleDate;
            checkBoxKeyedIn.Visible = false;

            this.m_orgbalance = _orgbal;
            // lblOrgBal is parsed back into a number by calc and txtRECV_TextChanged, so this
            // format must stay readable as a plain number.
            clsConfig.getformat("110", ref m_format);
            lblOrgBal.Text = _orgbal.ToString(m_format);

            m_payinfo.dorgbal = _orgbal;
            // Starts the received amount at the whole balance until a voucher is validated.
            txtRECV.setvalue(_orgbal);
        }

        private void F_CALC_VOUCHER_N_Load(object sender, EventArgs e)
        {            
            // Putting focus in the voucher box runs its Enter handler, so mfocidx becomes 1 and
            // keypad digits go to the voucher number.
            txtVoucherNo.Select(); 
        }

        /// <summary>
        /// Routes by button Name; digits are appended to the focused field. For the amount, if the
        /// new text exceeds the shown balance it is reset to m_orgbalance: with balance 50, typing
        /// 5, 0, 0 gives 500, which snaps back to 50.
        /// </summary>
        private void btnNum_ClickEvent(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            switch (btn.Name)
            {
                case "btnOK":
                    CommandOK();
                    break;
                case "btnClose":
                    DialogResult = DialogResult.Cancel;
                    break;
                case "btnClear":
                    if (mfocidx == 0)
                    {
                        txtRECV.Text = "0";
                    }
                    else
                    {
                        txtVoucherNo.Text = "";
                    }
                    break;
                default:
                    if (mfocidx == 0)
                    {
                        txtRECV.Text += btn.Text;
                        double dtotal, dRecv;
                        dtotal = clsUtil.str2float(txtRECV.Text);
                        dRecv = clsUtil.str2float(lblOrgBal.Text);
                        if (dtotal > dRecv)
                        {
                            txtRECV.setvalue(m_orgbalance);
                        }
                    }
                    else
                    {
                        txtVoucherNo.Text += btn.Text;
                    }
                    break;
            }
        }
        /// <summary>
        /// If the status update throws, the message is shown and the dialog stays open, so no OK
        /// result is reported for a voucher the cloud did not record as used.
        /// </summary>
        private void CommandOK()
        {
            try
            {
                if (this.SettleVoucher())
                {
                    try
                    {
                        // Writes state "1", which SettleVoucher rejects, so the same voucher
                        // cannot be accepted twice; the reference is the sale date, a dash, then
                        // the invoice number.
                        CloudRepository.UpdateVoucherStatus(txtVoucherNo.Text.Trim(), "1", this.saleDate + '-' + this.m_invoiceno);
                    }
                    catch (Exception ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                        return;
                    }
                    m_payinfo.voucherNo = voucherNo;


                    DialogResult = DialogResult.OK;

                }
            }
            catch (Exception e1)
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(
                         clsConfig.getmsg("1309"), e1.Message))
                {
                    f_msg.ShowDialog();
                }
            }
        }
        private void txtVoucherNO_Enter(object sender, EventArgs e)
        {
            mfocidx = 1;
        }

        private void txtRECV_Enter(object sender, EventArgs e)
        {
            mfocidx = 0;
        }

        /// <summary>
        /// Returns true only when the voucher exists, is not in state "1" or "2", is not past
        /// expiry and has a positive amount, checked in that order. The received amount becomes the
        /// smaller of voucher amount and balance: balance 80 and voucher 100 gives 80; voucher 30
        /// gives 30 and leaves 50.
        /// </summary>
        private bool SettleVoucher()
        {
            try
            {
                Model.SaleVoucher voucher = null;

                try
                {
                    voucher = CloudRepository.GetVoucher(this.txtVoucherNo.Text.Trim());
                }
                catch (Exception ex)
                {
                    PME_Common.ShowMessageDialog(ex.Message);
                    return false;
                }
                // Clears any earlier rejection text before the new checks run.
                lblErrorMessage.Text = string.Empty;
                if (voucher == null)
                {
                    this.lblMessage.Text = clsConfig.getmsg("7217");
                    this.lblExpDate.Text = "";
                    this.txtVoucherNo.Text = "";
                    this.txtVoucherNo.Focus();

                    this.calc();

                    return false;
                }

                if (voucher != null)
                {
                    if (voucher.State.Equals("1"))
                    {
                        // Starts the 600 ms blink of lblErrorMessage so the rejection stands out.
                        FN_MsgBox(true);
                        lblErrorMessage.Text = clsConfig.getmsg("7197");
                        this.lblMessage.Text = clsConfig.getmsg("7219");
                        lblExpDate.Text = voucher.ExpiryDate.ToString();
                        voucherNo = "";
                        this.calc();
                        return false;
                    }
                    else if (voucher.State.Equals("2"))
                    {
                        FN_MsgBox(true);
                        lblErrorMessage.Text = clsConfig.getmsg("7049");
                        this.lblMessage.Text = clsConfig.getmsg("7235");
                        voucherNo = "";
                        this.calc();
                        return false;
                    }
                    else if (DateTime.Now > voucher.ExpiryDate)
                    {
                        FN_MsgBox(true);
                        lblErrorMessage.Text = clsConfig.getmsg("5928");
                        this.lblMessage.Text = clsConfig.getmsg("1666");
                        lblExpDate.Text = voucher.ExpiryDate.ToString();
                        voucherNo = "";
                        this.calc();
                        return false;
                    }
                    else if (voucher.Amount <= 0) // If Voucher is Empty it will consider already utilized.
                    {
                        lblErrorMessage.Text = clsConfig.getmsg(7218);
                        lblExpDate.Text = voucher.ExpiryDate.ToString();
                        return false;
                    }
                    else
                    {
                        if (voucher.Amount > m_orgbalance)
                        {
                            txtRECV.setvalue(m_orgbalance);
                        }
                        else
                        {
                            txtRECV.setvalue(voucher.Amount);
                        }

                    }
                    lblExpDate.Text = voucher.ExpiryDate.ToString();
                    voucherNo = txtVoucherNo.Text.Trim();
                    this.calc();
                    this.lblMessage.Text = "";
                }
            }
            catch (Exception e)
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(
                         clsConfig.getmsg("1309"), e.Message))
                {
                    f_msg.ShowDialog();
                }
                // Hides the shared wait form in case it is showing when the lookup fails.
                Program.fwait.Hide();
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty amount counts as zero here. With balance 80 and received 30: dafterbal 50,
        /// dpayed 30, and m_cardbal and dchange 30.
        /// </summary>
        private void calc()
        {
            m_dafterval = clsUtil.str2float(lblOrgBal.Text) - clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text);
            m_cardbal = clsUtil.str2float(txtRECV.Text);
            m_payinfo.dpayed = clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text);
            m_payinfo.dafterbal = m_dafterval;
            m_payinfo.dchange = m_cardbal;
            // Keeps the result's voucher number in step with voucherNo, including the cleared
            // value after a rejection.
            m_payinfo.voucherNo = voucherNo;

        }

        public Model.PAYINFO GetResult()
        {
            return m_payinfo;
        }
        public double getVoucherResult()
        {
            return m_cardbal;
        }
        public string getVoucherNum()
        {
            return voucherNo;
        }
        private void txtCardNO_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return validates the voucher but does not close the dialog; closing with OK goes through
        /// CommandOK.
        /// </summary>
        private void txtCardNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirm_Click(null, null);
            }
        }

        private void txtRECV_TextChanged(object sender, EventArgs e)
        {
            double dtotal, dRecv;
            dtotal = string.IsNullOrEmpty(lblOrgBal.Text) ? 0 : Convert.ToDouble(lblOrgBal.Text.Trim());
            dRecv = string.IsNullOrEmpty(txtRECV.Text) ? 0 : Convert.ToDouble(txtRECV.Text.Trim());
            if (dRecv > dtotal)
            {
                txtRECV.setvalue(m_orgbalance);
            }
            calc();
        }

        private void F_CALC_GIFT_Paint_N(object sender, PaintEventArgs e)
        {

        }

        private void ClearText()
        {
            txtRECV.setvalue(0);
        }

        /// <summary>
        /// CLEAR on the voucher field also clears the expiry and error labels. In both cases the
        /// blinking stops.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case ZENMETOR.Util.BASE.KeyPadValue.CLEAR:
                    if (mfocidx == 0)
                    {
                        txtRECV.Text = "0";
                    }
                    else
                    {
                        txtVoucherNo.Text = string.Empty;
                        lblExpDate.Text = string.Empty;
                        lblErrorMessage.Text = string.Empty;
                    }
                    FN_MsgBox(false);
                    break;
                // Keypad ENTER is the route that settles the voucher and closes with OK.
                case ZENMETOR.Util.BASE.KeyPadValue.ENTER:
                    CommandOK();
                    break;
                default:
                    if (mfocidx == 0)
                    {
                        txtRECV.Text += e.KeyPadStringValue;
                        double dtotal;
                        double dRecv;
                        dtotal = clsUtil.str2float(txtRECV.Text);
                        dRecv = clsUtil.str2float(lblOrgBal.Text);
                        if (dtotal > dRecv)
                        {
                            txtRECV.setvalue(m_orgbalance);
                        }
                    }
                    else
                    {
                        txtVoucherNo.Text += e.KeyPadStringValue;
                    }
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            SettleVoucher();
        }
        /// <summary>
        /// Removing the handler before adding it keeps exactly one FN_blinkMessage attached however
        /// often this runs.
        /// </summary>
        private void FN_MsgBox(bool on)
        {
            timer1.Tick -= new EventHandler(FN_blinkMessage);
            timer1.Tick += new EventHandler(FN_blinkMessage);
            timer1.Interval = 600;
            if (on)
            {
                timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Each 600 ms tick flips the error label's visibility, so it blinks while the timer is
        /// enabled.
        /// </summary>
        private void FN_blinkMessage(object sender, System.EventArgs e)
        {
            if (lblErrorMessage.Visible == true)
            {
                lblErrorMessage.Visible = false;
            }
            else
            {
                lblErrorMessage.Visible = true;
            }
        }

        /// <summary>
        /// Marking Return as handled stops the key from being passed on to the focused control as
        /// well.
        /// </summary>
        private void F_CALC_GIFT_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                SearchVoucher();
            }
            else
                VoucherNo += e.KeyChar.ToString();
        }
        /// <summary>
        /// An empty buffer does nothing. Otherwise the amount is reset to the full balance, the
        /// buffer is moved into the voucher box and cleared for the next scan, and the voucher is
        /// validated.
        /// </summary>
        private void SearchVoucher()
        {
            if (!string.IsNullOrEmpty(VoucherNo))
            {
                txtRECV.setvalue(m_orgbalance);
                txtVoucherNo.Text = VoucherNo;
                VoucherNo = string.Empty;
                btnConfirm_Click(null, null);
            }
        }

        private delegate void SettleCallback();

    }
}
