/*
 * Loads every row of the EWALLET table into a DataTable, maps each row's wallet code to one of
 * three settings panels, and binds the table to the wallet combo box. Selecting a wallet hides all
 * panels, shows the mapped one, and fills its fields by parsing the row's Settings XML into a
 * model. Saving builds the matching settings model from the fields and hands it to
 * EWalletRepository. currentList holds a snapshot of control values taken after each selection and
 * save, and the close handler compares against it to decide whether to ask about unsaved changes.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Models;
using Models.Enum;
using Models.Interface;
using POPs.OPERATING.Settings;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// E-Wallet Definition
    /// </summary>
    public partial class F_CODE_EWALLET : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Stays null until the first wallet selection, so closing before that skips the
        /// unsaved-changes check.
        /// </summary>
        List<string> currentList = null;
        /// <summary>
        /// Read by SetMapping and LoadSelectedWalletPanelData; LoadData replaces it with a fresh
        /// table after each save.
        /// </summary>
        DataTable _dt;
        /// <summary>
        /// Holds one entry per EWALLET row. BenefitPay and MaxWallet both point at pnlBenefitPay,
        /// so Values can hold the same panel twice.
        /// </summary>
        Dictionary<EWalletEnum, Panel> EWalletPanelMapping = new Dictionary<EWalletEnum, Panel>();

        #region Constructor
        public F_CODE_EWALLET()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applied in SetCombo by casting to int and assigning SelectedValue, which is matched
        /// against the WalletCode column.
        /// </summary>
        EWalletEnum? defaultComboSelect = null;
        /// <summary>
        /// overload
        /// </summary>
        /// <param name="defaultComboSelect"> Note: must be the key in cboEwallet</param>
        public F_CODE_EWALLET(EWalletEnum defaultComboSelect) : this()
        {
            this.defaultComboSelect = defaultComboSelect;
        }
        #endregion

        private void F_CODE_EWALLET_Load(object sender, System.EventArgs e)
        {
            // Order matters: SetMapping and SetCombo both read _dt, and binding the combo raises
            // SelectedIndexChanged, which looks up EWalletPanelMapping, so the map must be built
            // first.
            LoadData();
            SetMapping();
            SetCombo();
        }

        private void LoadData()
        {
            _dt = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM EWALLET", _dt, true, true);
        }

        private void SetCombo()
        {
            // Display and value members are set before DataSource, so the selection event raised
            // by binding already sees WalletCode as SelectedValue.
            cboEwallet.DisplayMember = "Name";
            cboEwallet.ValueMember = "WalletCode";
            cboEwallet.DataSource = _dt;

            if (defaultComboSelect.HasValue)
                cboEwallet.SelectedValue = (int)defaultComboSelect.Value;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // With no snapshot there is nothing to compare, so the form closes without setting
            // DialogResult.
            if (currentList == null)
            {
                this.Close();
            }
            else
            {
                // On a match the form closes as Cancel. Otherwise the user is asked; if saving in
                // saveYes fails, UpdateSelected returns false and the form stays open.
                if (OperationsUtil.GetCompareResult(currentList, this))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else
                    PME_Common.ShowAskToSaveBeforeExit(saveYes: () =>
                    {
                        if (UpdateSelected())
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }, saveNo: () =>
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    });
            }
        }

        private void cboEwallet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // hide all ewallet panels
                EWalletPanelMapping.Values.ToList().ForEach(o => o.Visible = false);

                // -1 means nothing is selected, so every panel stays hidden and no snapshot is
                // taken.
                if (cboEwallet.SelectedIndex == -1)
                    return;

                // SetMapping adds one entry per row, so Count equals the row count; every bound
                // index passes. For example, 4 rows give indices 0 to 3, all below 4.
                if (cboEwallet.SelectedIndex < EWalletPanelMapping.Count)
                {
                    // The panel is found by the selected WalletCode, not by the index, so the row
                    // order in _dt does not matter.
                    var panel = EWalletPanelMapping[(EWalletEnum)Convert.ToInt32(cboEwallet.SelectedValue)];
                    panel.Visible = true;
                    chkDisable.Visible = true;
                    LoadSelectedWalletPanelData();
                }

                // The snapshot is taken after the fields are filled, so a later close compares
                // against the values just loaded.
                currentList = OperationsUtil.GetControl(this);
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }
        }

        /// <summary>
        /// Wired to the Save button's Click event.
        /// </summary>
        private void btnSave(object sender, EventArgs e)
        {
            if (UpdateSelected())
            {
                // Refreshing the snapshot after a successful save keeps the close handler from
                // prompting for changes that are already stored.
                currentList = OperationsUtil.GetControl(this);
                LoadData();
            }
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            var selectedWallet = (EWalletEnum)Convert.ToInt32(cboEwallet.SelectedValue);
            // Only MaxWallet opens the request form; any other wallet shows message 7134 instead.
            if (selectedWallet == EWalletEnum.MaxWallet)
            {
                ShowRequestForm(selectedWallet);
            }
            else
            {
                PME_Common.ShowMessageDialog(7134);
            }

        }

        private void ShowRequestForm(EWalletEnum wallet)
        {
            // The using block disposes the dialog once its modal loop returns.
            using (var f = new F_CODE_SEND_DATA_TO_EMAIL_N(wallet))
            {
                f.ShowDialog();
            }
        }

        private void SetMapping()
        {
            // Clearing first lets the method run again without Add throwing on keys already
            // present.
            EWalletPanelMapping.Clear();

            foreach (DataRow row in _dt.Rows)
            {
                // switch does not jump without break
                switch ((EWalletEnum)int.Parse(row["WalletCode"].ToString()))
                {
                    case EWalletEnum.BenefitPay:
                        this.EWalletPanelMapping.Add(EWalletEnum.BenefitPay, this.pnlBenefitPay);
                        break;
                    case EWalletEnum.MaxWallet:
                        // MaxWallet reuses the BenefitPay panel because both edit the same four
                        // fields.
                        this.EWalletPanelMapping.Add(EWalletEnum.MaxWallet, this.pnlBenefitPay);
                        break;
                    case EWalletEnum.STCPay:
                        this.EWalletPanelMapping.Add(EWalletEnum.STCPay, this.pnlStcpay);
                        break;
                    case EWalletEnum.ThawaniPay:
                        this.EWalletPanelMapping.Add(EWalletEnum.ThawaniPay, this.pnlThawani);
                        break;
                    default:
                        throw new NotImplementedException("non implemented");
                }
            }
        }

        private void LoadSelectedWalletPanelData()
        {
            try
            {
                if (cboEwallet.SelectedValue == null) return;

                var wallet = (EWalletEnum)Convert.ToInt32(cboEwallet.SelectedValue);
                // Single throws when zero or several rows carry the code; the catch below turns
                // that into the error dialog.
                var row = _dt.Rows.OfType<DataRow>().Where(o => int.Parse(o["WalletCode"].ToString()) == (int)wallet).Single();
                // Reset first, so a settings model that parses to null leaves the checkbox off.
                chkDisable.Checked = false;
                switch (wallet)
                {
                    case EWalletEnum.BenefitPay:
                    case EWalletEnum.MaxWallet:
                        EWalletBenefitPaySettings benefit = null;
                        // The panel is shared by two wallets, so clearing here stops one wallet's
                        // values from staying visible after switching to the other.
                        tbMarchantId.Text = tbAppId.Text = tbSecetKey.Text = tbBaseURL.Text = string.Empty;

                        if (wallet == EWalletEnum.BenefitPay)
                        {
                            benefit = Util.ParseXmlToModel<EWalletBenefitPaySettings>(row["Settings"].ToString());
                        }
                        else
                        {
                            // Assigning this result to an EWalletBenefitPaySettings variable
                            // requires EWalletMaxWalletPaySettings to derive from it, which is why
                            // one variable serves both branches.
                            benefit = Util.ParseXmlToModel<EWalletMaxWalletPaySettings>(row["Settings"].ToString());
                        }

                        if (benefit != null)
                        {
                            tbMarchantId.Text = benefit.MerchantID;
                            tbAppId.Text = benefit.AppID;
                            tbSecetKey.Text = benefit.SecretKey;
                            tbBaseURL.Text = benefit.BaseURL;
                            chkDisable.Checked = benefit.Enable;
                        }

                        // A default host is filled in only when the parsed URL is empty or
                        // whitespace. For example, a MaxWallet row with no BaseURL shows
                        // api.credimax.com.bh.
                        if (string.IsNullOrWhiteSpace(tbBaseURL.Text) && wallet == EWalletEnum.MaxWallet)
                        {
                            tbBaseURL.Text = "api.credimax.com.bh";
                        }
                        else if (string.IsNullOrWhiteSpace(tbBaseURL.Text) && wallet == EWalletEnum.BenefitPay)
                        {
                            tbBaseURL.Text = "www.benefitpay.bh";
                        }
                        break;
                    case EWalletEnum.STCPay:
                        EWalletSTCPAYSettings stcpay = null;
                        stcpay = Util.ParseXmlToModel<EWalletSTCPAYSettings>(row["Settings"].ToString());

                        if (stcpay != null)
                        {
                            tbSTC_MerchantCategoryCode.Text = stcpay.MerchantCategoryCode;
                            tbSTC_MerchantCity.Text = stcpay.MerchantCity;
                            tbSTC_MerchantID.Text = stcpay.MerchantID;
                            tbSTC_MerchantName.Text = stcpay.MerchantName;
                            tbSTC_BranchID.Text = stcpay.BranchID;
                            tbSTC_TellerID.Text = stcpay.TellerID;
                            chkDisable.Checked = stcpay.Enable;
                        }
                        break;
                    case EWalletEnum.ThawaniPay:
                        EWalletThawaniPaySettings thawani = null;
                        thawani = Util.ParseXmlToModel<EWalletThawaniPaySettings>(row["Settings"].ToString());
                        
                        if (thawani != null)
                        {
                            txtThawaniApiKey.Text = thawani.ApiKey;
                            chkDisable.Checked = thawani.Enable;
                        }
                        break;
                    default:
                        throw new NotImplementedException("non implemented");
                }
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
                return;
            }
        }

        private bool UpdateSelected()
        {
            try
            {
                // Each wallet's model is held through IXmlDataModel, so one repository call serves
                // all four cases.
                IXmlDataModel settings = null;
                // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty selection still
                // reaches the switch.
                EWalletEnum wallet = (EWalletEnum)Convert.ToInt32(cboEwallet.SelectedValue);

                switch (wallet)
                {
                    case EWalletEnum.BenefitPay:
                        settings = new EWalletBenefitPaySettings(tbMarchantId.Text.Trim(),
                            tbAppId.Text.Trim(), tbSecetKey.Text.Trim(), chkDisable.Checked, tbBaseURL.Text.Trim());
                        break;
                    case EWalletEnum.MaxWallet:
                        settings = new EWalletMaxWalletPaySettings(tbMarchantId.Text.Trim(),
                            tbAppId.Text.Trim(), tbSecetKey.Text.Trim(), chkDisable.Checked, tbBaseURL.Text.Trim());
                        break;
                    case EWalletEnum.STCPay:
                        settings = new EWalletSTCPAYSettings(tbSTC_MerchantID.Text.Trim(), tbSTC_MerchantCategoryCode.Text.Trim(),
                        tbSTC_MerchantName.Text.Trim(), tbSTC_MerchantCity.Text.Trim(), tbSTC_BranchID.Text.Trim(), tbSTC_TellerID.Text.Trim(), chkDisable.Checked);
                        break;
                    case EWalletEnum.ThawaniPay:
                        settings = new EWalletThawaniPaySettings(txtThawaniApiKey.Text, chkDisable.Checked);
                        break;
                    default:
                        throw new NotImplementedException("non impl");
                }

                // The checkbox state goes into the settings model and is also passed as a separate
                // argument.
                EWalletRepository.UpdateEWallet(wallet, settings, chkDisable.Checked);
                PME_Common.ShowSaveSucessfulDialog();
                return true;
            }
            catch
            {
                // Any exception from building or saving shows the failure dialog and returns
                // false, so callers keep the form open.
                PME_Common.ShowSaveFailedDialog();
                return false;
            }
        }
    }
}
