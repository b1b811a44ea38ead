/*
 * Dialog where the user picks tax by rate or tax by fixed amount and types the value on an
 * on-screen keypad. The two radio handlers show the entry panel for the checked mode, and keypad
 * keys edit whichever field belongs to that mode. Submit packs the mode, parsed value and included
 * flag into ResultTax and closes with OK. The close button returns Abort and never sets ResultTax,
 * so callers should read it only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using POPs.UTIL;

namespace POPs.ETC
{
    public partial class F_ASK_FOR_TAX : POSForm
    {
        #region Constructor
        private readonly IContainer components;
        public F_ASK_FOR_TAX()
        {
            InitializeComponent();
            // Seeds both entry fields with zero before the dialog is shown.
            this.txtFixedTax.setvalue(0);
            this.txtTax1Rate.setvalue(0);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Assigned only in OnOK, so it stays null when the dialog ends through the close button.
        /// </summary>
        public Result ResultTax { get; private set; }
        #endregion
        #region Events
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.SIP);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }
        #endregion

        /// <summary>
        /// Both panels share the same location and size, so each handler controls only its own
        /// panel. Switching radios fires both handlers, and together they leave just the chosen
        /// panel visible.
        /// </summary>
        private void rdoRateTax_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoRateTax.Checked)
            {
                this.pnlTaxRate.Visible = true;
            }
            else
            {
                this.pnlTaxRate.Visible = false;
            }
        }

        private void rdoFixedTax_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoFixedTax.Checked)
            {
                this.pnlFixed.Visible = true;
            }
            else
            {
                this.pnlFixed.Visible = false;
            }
        }

        private void lblUseTax1_Click(object sender, EventArgs e)
        {
            this.txtTax1Rate.setvalue(0);
        }

        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            try
            {
                switch (e.KeyPadValue)
                {
                    // Clear resets only the field for the checked mode.
                    case KeyPadValue.kpvClear:
                        if (this.rdoRateTax.Checked)
                        {
                            this.txtTax1Rate.setvalue(0);
                        }
                        if (this.rdoFixedTax.Checked)
                        {
                            this.txtFixedTax.setvalue(0);
                        }                        
                        break;
                    case KeyPadValue.kpvSubmit:
                        this.OnOK();
                        break;
                    // Any other key appends its string to the active field, which is the rate
                    // field in rate mode and the fixed field otherwise.
                    default:
                        if (this.rdoRateTax.Checked)
                        {
                            this.txtTax1Rate.Text += e.KeyPadStringValue;
                        }
                        else
                        {
                            this.txtFixedTax.Text += e.KeyPadStringValue;
                        }
                        break;
                }
            }
            
            catch (Exception ex)
            {
                // On failure the error is logged and a generic error dialog is shown, but the form
                // stays open.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void OnOK()
        {
            this.ResultTax = new Result();           

            if (this.rdoRateTax.Checked)
            {
                this.ResultTax.TaxMethod = Result.TaxMethodEnum.TaxByRate;
                // In rate mode TaxValue is the percentage typed next to the % label.
                this.ResultTax.TaxValue = clsUtil.str2float(this.txtTax1Rate.Text, false);
            }
            else
            {
                this.ResultTax.TaxMethod = Result.TaxMethodEnum.TaxByFixedAmount;
                this.ResultTax.TaxValue = clsUtil.str2float(this.txtFixedTax.Text, false);
            }
            // The Tax Included checkbox sits inside pnlTaxRate, so it is read only in rate mode. In
            // fixed-amount mode that panel is hidden, so the flag is reported as not included.
            this.ResultTax.IsTaxIncluded = this.rdoRateTax.Checked && this.chkTaxInclude.Checked;
            // Setting DialogResult to OK closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Result carries the user's choice back to the caller. TaxValue is a percentage when
        /// TaxMethod is TaxByRate and an amount when it is TaxByFixedAmount.
        /// </summary>
        [Serializable]
        public class Result
        {
            public enum TaxMethodEnum
            {
                TaxByFixedAmount = 0,
                TaxByRate = 1
            }

            public TaxMethodEnum TaxMethod { get; set; }
            public bool IsTaxIncluded { get; set; }
            public double TaxValue { get; set; }
        }
    }

}
