/*
 * Edits the settings of each delivery provider and saves them. On load, the providers are fetched
 * into a cached list and bound to the combo box. Every handler finds the selected provider in that
 * cache by the combo's value. Picking a provider fills the strategy radios, the area labels, one
 * editor per integration parameter, and the enable box. Cities or blocks chosen in the area
 * dialog, and the parameter text, change the cached object in memory, and only Save writes it to
 * the repository. The Enable box is different: clicking it writes to the repository at once.
 */
using ZENMETOR.Util;
using Models;
using Models.DeliveryProviders;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_DELIVERY_PROVIDERS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Cached providers that every handler searches by Id; edits made on the form change these
        /// objects until Save persists them.
        /// </summary>
        private List<DeliveryProvider> providers = new List<DeliveryProvider>();

        public F_CODE_DELIVERY_PROVIDERS()
        {
            this.InitializeComponent();
        }

        private void F_CODE_DELIVERY_PROVIDERS_Load(object sender, EventArgs e)
        {
            this.LoadData();
            this.SetCombo();
        }

        private void LoadData()
        {
            // Replaces the whole cache, so the combo must be bound again afterwards, as the Load
            // handler does through SetCombo.
            providers = DeliveryProviderRepository.GetDeliveryProviders();
        }

        private void SetCombo()
        {
            // Binds a projection of Id and Name so the combo shows Name while SelectedValue
            // carries the provider Id that the lookups compare against.
            cboProvider.DataSource = providers.Select(m => new { m.Id, m.Name }).ToList();
            cboProvider.DisplayMember = "Name";
            cboProvider.ValueMember = "Id";
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cboProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the list is empty or nothing is selected; there is then
                // no provider to show.
                if (cboProvider.SelectedIndex == -1)
                {
                    return;
                }

                // SelectedValue is converted to an int and matched against the cache; provider is
                // null when no Id matches.
                DeliveryProvider provider = providers.FirstOrDefault(m => m.Id == clsUtil.str2int32(cboProvider.SelectedValue));

                // Detaches the strategy handler so that setting the radios below does not rebuild
                // the areas once per radio; the areas are rebuilt once further down instead.
                rdoAuto.CheckedChanged -= rdoSendStrategy_CheckedChanged;
                rdoBlocks.CheckedChanged -= rdoSendStrategy_CheckedChanged;
                rdoCities.CheckedChanged -= rdoSendStrategy_CheckedChanged;
                rdoManual.CheckedChanged -= rdoSendStrategy_CheckedChanged;

                if (provider != null)
                {
                    switch (provider.SendOrderStrategy)
                    {
                        case SendOrderStrategyEnum.NoAction:
                            // NoAction maps to no radio at all, so all four are cleared.
                            rdoAuto.Checked = rdoManual.Checked = rdoCities.Checked = rdoBlocks.Checked = false;
                            break;
                        case SendOrderStrategyEnum.Automatically:
                            rdoAuto.Checked = true;
                            break;
                        case SendOrderStrategyEnum.Cities_Blocks:
                            // A null list and an empty list both fail the count test, so a
                            // provider with 3 cities and no blocks checks only rdoCities.
                            rdoCities.Checked = provider.Citites?.Count > 0;
                            rdoBlocks.Checked = provider.Blocks?.Count > 0;
                            break;
                        case SendOrderStrategyEnum.Manually:
                            rdoManual.Checked = true;
                            break;
                    }
                }

                // Runs after the radios are set because TryLoadAreas decides from their Checked
                // state whether to show the area button and list.
                this.TryLoadAreas(provider);

                this.LoadProviderParameters(provider);

                chkEnable.CheckedChanged -= chkEnable_Click;
                chkEnable.Checked = provider.Enabled;
            }
            catch
            {
                // Any exception while filling the form ends in the generic data-processing error
                // dialog.
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                // The finally block attaches the handlers again even after an error, so user
                // clicks fire the handlers as usual.
                chkEnable.CheckedChanged += chkEnable_Click;
                rdoAuto.CheckedChanged += rdoSendStrategy_CheckedChanged;
                rdoBlocks.CheckedChanged += rdoSendStrategy_CheckedChanged;
                rdoCities.CheckedChanged += rdoSendStrategy_CheckedChanged;
                rdoManual.CheckedChanged += rdoSendStrategy_CheckedChanged;
            }
        }

        /// <summary>
        /// Rebuilds the integration table with one label and one text editor per parameter. The
        /// table has two columns, so the controls added in pairs fill each row as label (25%) then
        /// editor (75%). Each editor is named txtParam plus the parameter Id, for example
        /// txtParam7, which is how btnSave finds the value again.
        /// </summary>
        private void LoadProviderParameters(DeliveryProvider provider)
        {
            // Clears both the controls and the row styles so that rows from the previous provider
            // do not remain.
            posTableLayoutPanel1.Controls.Clear();
            posTableLayoutPanel1.RowStyles.Clear();

            List<Control> _controls = new List<Control>();

            foreach (var parameter in provider.Parameters)
            {
                POSLabel label = new POSLabel();
                label.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label.Margin = new System.Windows.Forms.Padding(5);
                label.Name = $"posLabel{parameter.Id}";
                label.AutoSize = true;
                label.Dock = System.Windows.Forms.DockStyle.Fill;
                label.ForeColor = System.Drawing.Color.DarkRed;
                label.Text = parameter.Name;

                _controls.Add(label);

                POSMaskEdit txtParam = new POSMaskEdit();
                txtParam.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                txtParam.ForeColor = System.Drawing.Color.DarkBlue;
                txtParam.Masked = POSMaskEdit.PMask.ALPHANUMERIC_WITHSPACE;
                txtParam.Name = $"txtParam{parameter.Id}";
                txtParam.Dock = System.Windows.Forms.DockStyle.Fill;
                txtParam.Text = parameter.Value;
                // Each row gets a fixed height of the editor's height plus 5, so rows size to
                // their editors instead of sharing the panel height by percent.
                posTableLayoutPanel1.RowStyles.Add(new RowStyle() { Height = txtParam.Height + 5, SizeType = SizeType.Absolute });

                _controls.Add(txtParam);
            }

            posTableLayoutPanel1.Controls.AddRange(_controls.ToArray());
            posTableLayoutPanel1.Visible = true;
        }

        /// <summary>
        /// Shows the area button and the list of chosen areas only while the Cities or Blocks radio
        /// is checked, and hides both otherwise. The provider's cities and its blocks are both
        /// listed, whichever radio is on.
        /// </summary>
        private void TryLoadAreas(DeliveryProvider provider)
        {
            if (rdoCities.Checked || rdoBlocks.Checked)
            {
                // The button caption is read from one of two message ids, depending on which of
                // the two radios is checked.
                btnArea.Text = rdoCities.Checked ? clsConfig.getmsg(8650) : clsConfig.getmsg(8651);
                btnArea.Visible = true;
                // Clears the old labels first, because this runs again after every radio change
                // and every area selection.
                pnlAreas.Controls.Clear();

                List<POSLabel> _areas = new List<POSLabel>();

                // Null-conditional access lets a null provider or a null list simply add no
                // labels.
                if (provider?.Citites?.Count > 0)
                {
                    foreach (var city in provider.Citites)
                    {
                        POSLabel label = new POSLabel();
                        label.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        label.Margin = new System.Windows.Forms.Padding(5);
                        label.Name = $"posLabel{city.CityId}";
                        label.Size = new System.Drawing.Size(72, 18);
                        label.TabIndex = 0;
                        label.Text = city.Name;

                        _areas.Add(label);
                    }
                }

                if (provider?.Blocks?.Count > 0)
                {
                    foreach (var block in provider.Blocks)
                    {
                        POSLabel label = new POSLabel();
                        label.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        label.Margin = new System.Windows.Forms.Padding(5);
                        label.Name = $"posLabel{block.Code}";
                        label.Size = new System.Drawing.Size(72, 18);
                        label.TabIndex = 0;
                        label.Text = block.Name;

                        _areas.Add(label);
                    }
                }

                // Adds all the labels in one call, then makes the panel visible, which is hidden
                // in the designer.
                this.pnlAreas.Controls.AddRange(_areas.ToArray());
                this.pnlAreas.Visible = true;
            }
            else
            {
                this.btnArea.Visible = this.pnlAreas.Visible = false;
            }
        }

        /// <summary>
        /// Saves the selected provider in a fixed order. It checks areas for the chosen radio,
        /// copies and checks parameters, checks the store location for own delivery, maps the
        /// radios to a strategy, and then updates the repository. Any failed check shows a message
        /// and returns without saving.
        /// </summary>
        private void btnSave(object sender, EventArgs e)
        {
            try
            {
                if (cboProvider.SelectedIndex == -1)
                {
                    return;
                }

                DeliveryProvider provider = providers.FirstOrDefault(m => m.Id == clsUtil.str2int32(cboProvider.SelectedValue));

                if (rdoCities.Checked && provider != null)
                {
                    // A null Citites list makes this comparison false, so only a list present but
                    // empty stops the save here.
                    if (provider.Citites?.Count < 1)
                    {
                        PME_Common.ShowMessageDialog(8652);
                        return;
                    }
                }

                if (rdoBlocks.Checked && provider?.Blocks.Count < 1)
                {
                    PME_Common.ShowMessageDialog(8653);
                    return;
                }

                // Copies each editor's text back into its parameter by the name that
                // LoadProviderParameters gave it.
                foreach (var parameter in provider.Parameters)
                {
                    var txtParam = posTableLayoutPanel1
                        .Controls
                        .OfType<POSMaskEdit>()
                        .Where(m => m.Name == $"txtParam{parameter.Id}")
                        .FirstOrDefault();

                    parameter.Value = txtParam.Text;
                }

                // Any blank or whitespace parameter blocks the save; the values copied above stay
                // on the cached provider anyway.
                if (provider.Parameters.Any(m => string.IsNullOrWhiteSpace(m.Value)))
                {
                    PME_Common.ShowMessageDialog(8654);
                    return;
                }

                if (provider.DeliveryProviderType == DeliveryProviderTypeEnum.OwnDelivery)
                {
                    Store storeInfo = OtherRepository.GetStoreInfo();

                    // Longitude and latitude both 0 are taken to mean the store location is not
                    // set. The store settings dialog opens and the save ends, so the user must
                    // press Save again.
                    if (storeInfo.Longitude == 0 && storeInfo.Latitude == 0)
                    {
                        PME_Common.ShowMessageDialog(8655);

                        using (var diag = new POPs.OPERATING.Settings.F_SET_STORE_N())
                        {
                            diag.ShowDialog();
                        }

                        return;
                    }

                    // May rename the address labels for the store's country before the provider is
                    // saved.
                    this.TryToUpdateAddressLabels(storeInfo);
                }

                // The strategy follows the checked radio; if none is checked, the provider keeps
                // its previous SendOrderStrategy.
                if (rdoAuto.Checked)
                {
                    provider.SendOrderStrategy = SendOrderStrategyEnum.Automatically;
                }
                else if (rdoBlocks.Checked || rdoCities.Checked)
                {
                    provider.SendOrderStrategy = SendOrderStrategyEnum.Cities_Blocks;
                }
                else if (rdoManual.Checked)
                {
                    provider.SendOrderStrategy = SendOrderStrategyEnum.Manually;
                }

                // Enabled is saved together with the rest, in addition to the immediate write made
                // by chkEnable_Click.
                provider.Enabled = chkEnable.Checked;

                DeliveryProviderRepository.UpdateDeliveryProvider(provider);
                PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                // The full exception is written to the error log before the failure dialog is
                // shown.
                clsUtil.writeerrlog("Error while saving delivery provider info" + Environment.NewLine + ex.ToString());
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// Runs only when the provider is enabled and the user confirms the prompt. Lowercasing the
        /// country makes the match case-insensitive.
        /// </summary>
        private void TryToUpdateAddressLabels(Store storeInfo)
        {
            if (chkEnable.Checked)
            {
                bool isContinue = PME_Common.ShowYesNoDialog(8667);

                if (isContinue)
                {
                    string callBox = string.Empty;
                    string callBoxAra = string.Empty;
                    string street = string.Empty;
                    string streetAra = string.Empty;
                    string cs = string.Empty;
                    string csAra = string.Empty;
                    string blockLabel = string.Empty;
                    string blockLabelAra = string.Empty;

                    string _countryLower = storeInfo.Country.ToLower();

                    // Bahrain is the only country that fills the eight label strings; for any
                    // other country they stay empty and the check below skips the update.
                    if (_countryLower == "bahrain")
                    {
                        callBox = "House / Building";
                        callBoxAra = "المنزل / المبنى";
                        street = "Road";
                        streetAra = "الطريق";
                        cs = "Block";
                        csAra = "المجمع";
                        blockLabel = "Flat No";
                        blockLabelAra = "رقم الشقة";
                    }

                    if (!string.IsNullOrWhiteSpace(callBox) && !string.IsNullOrWhiteSpace(callBoxAra) &&
                        !string.IsNullOrWhiteSpace(street) && !string.IsNullOrWhiteSpace(streetAra) &&
                        !string.IsNullOrWhiteSpace(cs) && !string.IsNullOrWhiteSpace(csAra) &&
                        !string.IsNullOrWhiteSpace(blockLabel) && !string.IsNullOrWhiteSpace(blockLabelAra))
                    {
                        // Builds four UPDATE statements for fixed LANGUAGE rows, each setting the
                        // English and Arabic text, and runs them as a single batch without a
                        // transaction.
                        StringBuilder query = new StringBuilder();
                        query.AppendLine("UPDATE [LANGUAGE]");
                        query.AppendLine("SET ENG=N'" + callBox + "', ARA=N'" + callBoxAra + "'");
                        query.AppendLine("WHERE ID=1263");
                        query.AppendLine();
                        query.AppendLine("UPDATE [LANGUAGE]");
                        query.AppendLine("SET ENG=N'" + street + "', ARA=N'" + streetAra + "'");
                        query.AppendLine("WHERE ID=5442");
                        query.AppendLine();
                        query.AppendLine("UPDATE [LANGUAGE]");
                        query.AppendLine("SET ENG=N'" + blockLabel + "', ARA=N'" + blockLabelAra + "'");
                        query.AppendLine("WHERE ID=1265");
                        query.AppendLine();
                        query.AppendLine("UPDATE [LANGUAGE]");
                        query.AppendLine("SET ENG=N'" + cs + "', ARA=N'" + csAra + "'");
                        query.AppendLine("WHERE ID=5441");

                        clsDBProcess.DBExceWithoutTran(query.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Opens the city or block selector with the provider's current selection. On OK it
        /// replaces that list on the cached provider and redraws the labels; nothing is stored
        /// until Save.
        /// </summary>
        private void btnArea_Click(object sender, EventArgs e)
        {
            if (cboProvider.SelectedIndex == -1)
            {
                return;
            }

            DeliveryProvider provider = providers.FirstOrDefault(m => m.Id == clsUtil.str2int32(cboProvider.SelectedValue));

            using (var diag = new POP.ETC.F_SELECT_CITY_OR_BLOCK(rdoCities.Checked, rdoBlocks.Checked))
            {
                if (rdoCities.Checked)
                {
                    diag.SelectedCities = provider.Citites.ToArray();
                }
                else if (rdoBlocks.Checked)
                {
                    diag.SelectedBlocks = provider.Blocks.ToArray();
                }

                if (diag.ShowDialog() == DialogResult.OK)
                {
                    if (rdoCities.Checked)
                    {
                        provider.Citites = diag.SelectedCities.ToList();
                    }
                    else if (rdoBlocks.Checked)
                    {
                        provider.Blocks = diag.SelectedBlocks.ToList();
                    }

                    TryLoadAreas(provider);
                }
            }
        }

        /// <summary>
        /// Any strategy radio change redraws the area section for the selected provider, which
        /// shows or hides it.
        /// </summary>
        private void rdoSendStrategy_CheckedChanged(object sender, EventArgs e)
        {
            if (cboProvider.SelectedIndex == -1)
            {
                return;
            }

            DeliveryProvider provider = providers.FirstOrDefault(m => m.Id == clsUtil.str2int32(cboProvider.SelectedValue));

            this.TryLoadAreas(provider);
        }

        /// <summary>
        /// Writes the enabled state to the repository for the selected provider Id as soon as the
        /// box is clicked, separately from Save.
        /// </summary>
        private void chkEnable_Click(object sender, EventArgs e)
        {
            if (chkEnable.Checked)
            {
                DeliveryProviderRepository.EnableDeliveryProvider(clsUtil.str2int32(cboProvider.SelectedValue));
            }
            else
            {
                DeliveryProviderRepository.DisableDeliveryProvider(clsUtil.str2int32(cboProvider.SelectedValue));
            }
        }
    }
}
