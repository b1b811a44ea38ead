using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;

namespace POPs.Settle
{
    /// <summary>
    /// Cash tender dialog. The amount received is keyed in on the keypad; GetResult hands back
    /// the payment: the cash handed over, the change and the balance left after it.
    /// A refund pays back the whole amount, so the amount cannot be edited. A grouped delivery
    /// (isMultiDelivery) takes the same input; the caller turns its overpayment into cash over.
    /// </summary>
    public class F_CALC_CASH_N : POSForm
    {
        private double m_orgbalance;

        private bool m_isRefund;

        private bool m_typed;

        private string m_format = "";

        private Models.PAYINFO m_payinfo;

        private POSLabel lblOrgBal;

        private POSLabel lblChange;

        private POSMaskEdit txtRECV;

        private U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;

        private POSButton btnClose;

        public F_CALC_CASH_N(double _orgbal, bool isRefund, bool isMultiDelivery)
        {
            InitializeComponent();
            m_orgbalance = _orgbal;
            m_isRefund = isRefund;
            clsConfig.getformat("110", ref m_format);
            lblOrgBal.Text = _orgbal.ToString(m_format);
            txtRECV.setvalue(_orgbal);
            txtRECV.Enabled = !isRefund;
            calcbal();
        }

        /// <summary>
        /// dpayed is the cash handed over; the balance left never goes below zero and what is
        /// handed over beyond the balance is change. Example: balance 30, received 50 gives 20
        /// change and 0 left; received 20 gives no change and 10 left.
        /// </summary>
        private void calcbal()
        {
            double received = clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text, false);
            double change = Math.Max(0d, received - m_orgbalance);
            m_payinfo.dorgbal = m_orgbalance;
            m_payinfo.dchange = change;
            m_payinfo.dpayed = received;
            m_payinfo.dafterbal = Math.Max(0d, m_orgbalance - received);
            m_payinfo.strinst = "0";
            lblChange.Text = change.ToString(m_format);
        }

        public Models.PAYINFO GetResult()
        {
            calcbal();
            m_payinfo.Currency = new Models.Currencies { Code = "FC100", Name = clsDBProcess.DBSelect("SELECT NAME FROM BAS_D WHERE BASH_CODE+CONVERT(varchar,BASD_CODE)='FC100'"), ConvRate = 1 };
            return m_payinfo;
        }

        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case KeyPadValue.F2_Clear:
                    if (!m_isRefund)
                        txtRECV.Text = "0";
                    break;
                case KeyPadValue.Enter:
                    // A payment with nothing received is not accepted.
                    if (clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text, false) == 0d && m_orgbalance != 0d)
                        return;
                    calcbal();
                    base.DialogResult = DialogResult.OK;
                    return;
                case KeyPadValue.Backspace:
                    if (!m_isRefund && txtRECV.Text.Length > 0)
                        txtRECV.Text = txtRECV.Text.Remove(txtRECV.Text.Length - 1);
                    m_typed = true;
                    break;
                default:
                    // The first digit typed replaces the prefilled balance.
                    if (!m_isRefund && e.KeyPadStringValue != "")
                    {
                        txtRECV.Text = (!m_typed || txtRECV.Text == "0" ? "" : txtRECV.Text) + e.KeyPadStringValue;
                        m_typed = true;
                    }
                    break;
            }
            calcbal();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblOrgBal = new POSLabel();
            this.lblChange = new POSLabel();
            this.txtRECV = new POSMaskEdit();
            this.u_BAS_NUMLOCK_N1 = new U_BAS_NUMLOCK_N();
            this.btnClose = new POSButton();
            this.SuspendLayout();
            this.lblOrgBal.Location = new System.Drawing.Point(20, 20);
            this.lblOrgBal.Size = new System.Drawing.Size(300, 30);
            this.lblOrgBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtRECV.Location = new System.Drawing.Point(20, 60);
            this.txtRECV.Size = new System.Drawing.Size(300, 30);
            this.lblChange.Location = new System.Drawing.Point(20, 100);
            this.lblChange.Size = new System.Drawing.Size(300, 30);
            this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(20, 140);
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            this.btnClose.Location = new System.Drawing.Point(340, 20);
            this.btnClose.Size = new System.Drawing.Size(80, 40);
            this.btnClose.Text = "X";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(440, 480);
            this.Controls.Add(this.lblOrgBal);
            this.Controls.Add(this.txtRECV);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
