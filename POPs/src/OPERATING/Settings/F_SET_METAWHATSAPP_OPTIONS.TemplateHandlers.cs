namespace POPs.OPERATING.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZENMETOR.Util;
    using Models;
    using Models.MetaWhatsApp;
    using static DorteRel.Initializer;
    using RENRAVEL.CustomControl.CheckedButtons;
    using UTIL;

    public partial class F_SET_METAWHATSAPP_OPTIONS : POSForm
    {
        #region EVENTS

        #region EXAMPLE | STRING

        /// <summary>
        /// Gets the or set examples btn qserve receipt template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnQServeReceiptTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            // The last argument is false for the message-template previews and true for the
            // notification-template previews below. Each call must pair that flag with the
            // matching template collection.
            SetExample(this.cboQServeReceiptTemplates, this.rtbQServeReceiptTemplateView.Text, this.tbQServeReceiptParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn qserve customer order template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnQServeCustomerOrderTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboQServeCustomerOrderTemplates, this.rtbQServeCustomerOrderTemplateView.Text, this.tbQServeCustomerOrderParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn drive thru receipt template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnDriveThruReceiptTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboDriveThruReceiptTemplates, this.rtbDriveThruReceiptTemplateView.Text, this.tbDriveThruReceiptParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn drive thru customer order template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnDriveThruCustomerOrderTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboDriveThruCustomerOrderTemplates, this.rtbDriveThruCustomerOrderTemplateView.Text, this.tbDriveThruCustomerOrderParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn delivery receipt template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnDeliveryReceiptTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboDeliveryReceiptTemplates, this.rtbDeliveryReceiptTemplateView.Text, this.tbDeliveryReceiptParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn delivery customer order template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnDeliveryCustomerOrderTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboDeliveryCustomerOrderTemplates, this.rtbDeliveryCustomerOrderTemplateView.Text, this.tbDeliveryCustomerOrderParams.Text, this._MessageTemplates, false);
        }

        /// <summary>
        /// Gets the or set examples btn departure template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnDepartureTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            // Departure, arrival and waiting-list previews draw on _NotificationTemplates and pass
            // true. All the other previews use _MessageTemplates and pass false.
            SetExample(this.cboDepartureTemplates, this.rtbDepartureTemplateView.Text, this.tbDepartureParams.Text, this._NotificationTemplates, true);
        }

        /// <summary>
        /// Gets the or set examples btn arrival template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnArrivalTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboArrivalTemplates, this.rtbArrivalTemplateView.Text, this.tbArrivalParams.Text, this._NotificationTemplates, true);
        }

        /// <summary>
        /// Gets the or set examples Waiting List template example_ mouse click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void btnWaitingListTemplateExample_MouseClick(object sender, MouseEventArgs e)
        {
            SetExample(this.cboWaitingListTemplates, this.rtbWaitingListTemplateView.Text, this.tbWaitingListParams.Text, this._NotificationTemplates, true);
        }

        #endregion EXAMPLE | STRING

        #region CATALOG

        /// <summary>
        /// Handles the MouseClick event of the btnCreateCatalog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private async void btnCreateCatalog_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A blank or whitespace-only name stops here with a message, before any remote
                // call is made.
                if (string.IsNullOrWhiteSpace(this.tbNewCatalogName.Text))
                {
                    using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1002")))
                    {
                        m.ShowDialog();
                        return;
                    }
                }
                
                // The new name is compared case-insensitively with the catalogs already listed, so
                // "Menu" and "menu" count as duplicates. The Count check skips the scan when the
                // list is empty.
                if (this.cboActiveCatalog.Items.Count > 0
                    && this.cboActiveCatalog.Items.Cast<Models.MetaWhatsApp.Catalog>().Any(m => m.Name.Equals(this.tbNewCatalogName.Text, StringComparison.InvariantCultureIgnoreCase)))
                {
                    using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, clsConfig.codeval("9081")))
                    {
                        m.ShowDialog();
                        return;
                    }
                }

                // The catalog is added to the list only after the remote create succeeds. If the
                // call throws, the list is left unchanged and the exception message is shown
                // instead.
                Models.MetaWhatsApp.Catalog t = await DorteRel.Initializer.MetaWhatsAppController.CreateCatalog(this.tbNewCatalogName.Text);
                this.cboActiveCatalog.Items.Add(t);
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, ex.Message))
                {
                    m.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the <see cref="btnGetCatalogs" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private async void btnGetCatalogs_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The please-wait indicator covers only the catalog load. It is hidden before the
                // confirmation dialog opens, so the two are never shown together.
                PME_Common.ShowPleaseWait(null);
                await LoadCatalogs();
                PME_Common.HidePleaseWait();

                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("9108")))
                {
                    m.ShowDialog();
                    return;
                }
            }
            catch (Exception ex)
            {
                // A failed load is written to the error log, and staff see a generic
                // data-processing dialog instead of the raw exception text.
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the btnUploadMetaMenu control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void btnUploadMetaMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // The product upload runs in its own modal dialog, which is disposed when it closes.
            using (F_UPLOAD_META_PRODUCTS f = new F_UPLOAD_META_PRODUCTS())
            {
                f.ShowDialog();
                return;
            }
        }

        #endregion CATALOG

        #region TEMPLATE

        /// <summary>
        /// Gets the or set examples CBO dine in receipt templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDineInReceiptTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each template combo is wired to its own parameter box and preview box. The
            // collection passed here must match the one used for the same service in SetExample.
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDineInReceiptTemplates, this.tbDineInReceiptParams, this.rtbDineInReceiptTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO dine in customer order templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDineInCustomerOrderTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDineInCustomerOrderTemplates, this.tbDineInCustomerOrderParams, this.rtbDineInCustomerOrderTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO QServe receipt templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboQServeReceiptTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboQServeReceiptTemplates, this.tbQServeReceiptParams, this.rtbQServeReceiptTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO QServe customer order templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboQServeCustomerOrderTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboQServeCustomerOrderTemplates, this.tbQServeCustomerOrderParams, this.rtbQServeCustomerOrderTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO drive thru receipt templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDriveThruReceiptTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDriveThruReceiptTemplates, this.tbDriveThruReceiptParams, this.rtbDriveThruReceiptTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO drive thru customer order templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDriveThruCustomerOrderTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDriveThruCustomerOrderTemplates, this.tbDriveThruCustomerOrderParams, this.rtbDriveThruCustomerOrderTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO delivery receipt templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDeliveryReceiptTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDeliveryReceiptTemplates, this.tbDeliveryReceiptParams, this.rtbDeliveryReceiptTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO delivery customer order templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDeliveryCustomerOrderTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._MessageTemplates, this.cboDeliveryCustomerOrderTemplates, this.tbDeliveryCustomerOrderParams, this.rtbDeliveryCustomerOrderTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO departure templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboDepartureTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            // From here on the combos read from _NotificationTemplates and not from
            // _MessageTemplates.
            this.SelectedTemplateValueChange(this._NotificationTemplates, this.cboDepartureTemplates, this.tbDepartureParams, this.rtbDepartureTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO arrival templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboArrivalTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._NotificationTemplates, this.cboArrivalTemplates, this.tbArrivalParams, this.rtbArrivalTemplateView);
        }

        /// <summary>
        /// Gets the or set examples CBO Waiting List templates_ selected value change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cboWaitingListTemplates_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SelectedTemplateValueChange(this._NotificationTemplates, this.cboWaitingListTemplates, this.tbWaitingListParams, this.rtbWaitingListTemplateView);
        }

        #endregion TEMPLATE

        #region GLOBAL

        /// <summary>
        /// Handles the SelectedIndexChanged event of the <see cref="tbControl" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shared refresh and generate-default-templates buttons apply only to the template
            // tabs, so they are hidden on the catalog tab. The tab is identified by its Name, and
            // renaming it in the designer would break this check.
            if (this.tbControl.SelectedTab.Name == "tabCatalog")
            {
                this.btnRefresh.Visible = this.btnGenerateDefaultTemplates.Visible = false;
                return;
            }

            // Any tab other than the catalog tab shows both buttons again.
            this.btnRefresh.Visible = this.btnGenerateDefaultTemplates.Visible = true;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the <see cref="cboActiveCatalog" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cboActiveCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The products panel is shown only while a catalog is selected, so product actions
            // always have a catalog to work on.
            if (this.cboActiveCatalog.SelectedItem == null)
            {
                this.pnlMetaProducts.Visible = false;
                return;
            }

            this.pnlMetaProducts.Visible = true;
        }

        #endregion GLOBAL

        #region PARAMETER

        #region TEXT CHANGED

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDineInReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDineInReceiptParams_TextChanged(object sender, EventArgs e)
        {
            // Every parameter box is checked on each keystroke by the same CheckInput routine.
            this.CheckInput(this.tbDineInReceiptParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDineInCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDineInCustomerOrderParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDineInCustomerOrderParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbQServeReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbQServeReceiptParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbQServeReceiptParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbQServeCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbQServeCustomerOrderParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbQServeCustomerOrderParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDriveThruReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDriveThruReceiptParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDriveThruReceiptParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDriveThruCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDriveThruCustomerOrderParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDriveThruCustomerOrderParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDeliveryReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDeliveryReceiptParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDeliveryReceiptParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDeliveryCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDeliveryCustomerOrderParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDeliveryCustomerOrderParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbDepartureParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDepartureParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbDepartureParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbArrivalParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbArrivalParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbArrivalParams);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbWaitingListParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbWaitingListParams_TextChanged(object sender, EventArgs e)
        {
            this.CheckInput(this.tbWaitingListParams);
        }

        #endregion TEXT CHANGED
        
        #region MOUSE HOVER

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDineInReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDineInReceiptParams_MouseHover(object sender, EventArgs e)
        {
            // All parameter boxes share the same tooltip text, message 9054.
            this.tip.SetToolTip(this.tbDineInReceiptParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDineInCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDineInCustomerOrderParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbDineInCustomerOrderParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbQServeReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbQServeReceiptParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbQServeReceiptParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbQServeCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbQServeCustomerOrderParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbQServeCustomerOrderParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDriveThruReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDriveThruReceiptParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbDriveThruReceiptParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDriveThruCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDriveThruCustomerOrderParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbDriveThruCustomerOrderParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDeliveryReceiptParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDeliveryReceiptParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbDeliveryReceiptParams, clsConfig.getmsg(9054));
        }

        /// <summary>
        /// Handles the MouseHover event of the <see cref="tbDeliveryCustomerOrderParams" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbDeliveryCustomerOrderParams_MouseHover(object sender, EventArgs e)
        {
            this.tip.SetToolTip(this.tbDeliveryCustomerOrderParams, clsConfig.getmsg(9054));
        }

        #endregion MOUSE HOVER

        #endregion PARAMETER

        #region CHECK

        /// <summary>
        /// Handles the CheckedChanged event of the <see cref="chkNewCatalog" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkNewCatalog_CheckedChanged(object sender, EventArgs e)
        {
            // The new-catalog inputs are visible only while this box is checked.
            this.pnlNewCatalog.Visible = this.chkNewCatalog.Checked;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the <see cref="chkCatalog" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkCatalog_CheckedChanged(object sender, EventArgs e)
        {
            // A single check box turns all catalog-related panels on or off together. Clearing it
            // disables them without clearing their values.
            this.pnlBusinessManager.Enabled = this.pnlCatalogSettings.Enabled = this.pnlMetaProducts.Enabled = this.pnlOrderOptions.Enabled = this.chkCatalog.Checked;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the <see cref="chkAlwaysReceiveOrdersAsType" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkAlwaysReceiveOrdersAsType_CheckedChanged(object sender, EventArgs e)
        {
            // While the option is on, the order-type buttons are enabled and drawn in navy. When
            // it is off, they are disabled and dimmed to light steel blue, keeping their checked
            // state.
            if (this.chkAlwaysReceiveOrdersAsType.Checked)
            {
                this.pnlOrderType.Enabled = this.chkAlwaysTakeOut.Enabled = this.chkAlwaysDriveThru.Enabled = this.chkAlwaysDelivery.Enabled = true;
                this.chkAlwaysTakeOut.ForeColor = this.chkAlwaysDriveThru.ForeColor = this.chkAlwaysDelivery.ForeColor = Color.Navy;
                return;
            }

            this.pnlOrderType.Enabled = this.chkAlwaysTakeOut.Enabled = this.chkAlwaysDriveThru.Enabled = this.chkAlwaysDelivery.Enabled = false;
            this.chkAlwaysTakeOut.ForeColor = this.chkAlwaysDriveThru.ForeColor = this.chkAlwaysDelivery.ForeColor = Color.LightSteelBlue;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkOrderType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkOrderType_CheckedChanged(object sender, EventArgs e)
        {
            // The order-type buttons behave as a radio group where exactly one stays checked. This
            // handler is shared by all buttons in pnlOrderType and tells them apart by the
            // sender's Name.
            var currentCheckBox = sender as PBIconCheckedButton;
            // Unchecking is only allowed while another button in the panel is still checked.
            // Otherwise the button that was just cleared is checked again.
            if (!currentCheckBox.Checked)
            {
                // Any() over an empty panel returns false. In that case the current button is
                // re-checked.
                var isOtherCheckboxChecked =
                    this.pnlOrderType.Controls.OfType<PBIconCheckedButton>().Any(m => (m as PBIconCheckedButton).Checked);
                if (!isOtherCheckboxChecked)
                {
                    // The handler is detached while the button is re-checked. Without this,
                    // setting Checked = true would run this handler again and take the
                    // exclusive-select branch below.
                    currentCheckBox.CheckedChanged -= chkOrderType_CheckedChanged;
                    currentCheckBox.Checked = true;
                    currentCheckBox.CheckedChanged += chkOrderType_CheckedChanged;
                }

                // When another button is still checked, the uncheck stands. This is the path
                // reached when a branch below clears the other buttons.
                return;
            }

            // Checking one button clears the other two. Each cleared button raises this handler
            // with Checked false, and that call returns early because this button is already
            // checked.
            if (currentCheckBox.Name == "chkAlwaysTakeOut")
            {
                this.chkAlwaysTakeOut.Checked = true;
                this.chkAlwaysDelivery.Checked = this.chkAlwaysDriveThru.Checked = false;
                return;
            }

            if (currentCheckBox.Name == "chkAlwaysDriveThru")
            {
                this.chkAlwaysDriveThru.Checked = true;
                this.chkAlwaysDelivery.Checked = this.chkAlwaysTakeOut.Checked = false;
                return;
            }

            // Any button other than take-out and drive-thru falls through to here, so the delivery
            // button must be the only remaining member of the group.
            this.chkAlwaysDelivery.Checked = true;
            this.chkAlwaysTakeOut.Checked = this.chkAlwaysDriveThru.Checked = false;
        }

        #endregion CHECK

        #region FORM

        /// <summary>
        /// Handles the Shown event of the <see cref="F_SET_METAWHATSAPP_OPTIONS" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private async void F_SET_METAWHATSAPP_OPTIONS_Shown(object sender, EventArgs e)
        {
            // Loading runs after the form is shown, so the window appears first and is filled in
            // once LoadForm completes.
            await this.LoadForm(false);
        }

        /// <summary>
        /// Handles the TextChanged event of the <see cref="tbBusinessManagerId" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tbBusinessManagerId_TextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only text always disables fetching, even before the comparison
            // with the stored id.
            if (string.IsNullOrWhiteSpace(this.tbBusinessManagerId.Text))
            {
                this.btnGetCatalogs.Enabled = false;
                return;
            }

            // Catalogs can only be fetched when the typed id exactly matches the stored business
            // manager id. The comparison is ordinal and case-sensitive, so a partly typed or
            // differently cased id keeps the button disabled.
            if (!this.tbBusinessManagerId.Text.Equals(DorteRel.Pipe.WebApps.MetaWhatsAppController.GetBusinessManagerId()))
            {
                this.btnGetCatalogs.Enabled = false;
                return;
            }

            this.btnGetCatalogs.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the <see cref="btnStatus" /> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnStatus_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows message 9131 on an orange-red background. Unchecked shows message 6096
            // on lime green. Both the text and the color are reset on every change.
            if (this.btnStatus.Checked)
            {
                this.btnStatus.Text = clsConfig.getmsg("9131");
                this.btnStatus.BackColor = Color.OrangeRed;
                return;
            }

            this.btnStatus.Text = clsConfig.getmsg("6096");
            this.btnStatus.BackColor = Color.LimeGreen;
        }

        #endregion FORM

        #endregion EVENTS

        #region DISPOSE

        /// <summary>
        /// Releases the resources held by the form's components.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release managed resources as well.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose and only if they
            // were created. The base class is always given the call as well.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion DISPOSE
    }
}
