/*
 * Collects an email and phone number and submits a wallet purchase request for the single product
 * id and quantity given to the constructor. Clicking Get validates the input, then builds a
 * purchase model with the activation product key and store info. It shows a wait indicator while
 * the service call runs, closes the form on success and shows an error dialog otherwise. Close
 * sets DialogResult to Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using DorteRel;
using DorteRel.Repositories;
using DorteRel.Services;
using POPs.UTIL;
using Models;
using System.Text.RegularExpressions;
using NorsaBex.Helper;

namespace PrinoVio
{
    public partial class F_GET_N : ZENMETOR.Util.POSForm
    {
        public int ProductId;
        public int Qty;
        public F_GET_N(int productId, int qty)
        {
            ProductId = productId;
            Qty = qty;
            this.InitializeComponent();
            // The Close handler is attached here; the Get handler is attached in
            // InitializeComponent.
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
        }
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private async void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // IsValid has already shown the relevant message, so the click just stops.
                if(!IsValid())
                {
                    return;
                }
                var products = new List<WalletProduct> { new WalletProduct { ProductId = ProductId, Qty = Qty } };
                var model = new WalletProductPurchaseModel
                {
                    Products = products,
                    ProductKey = ActiviationHelper.GetInfo(true).Product_Key,
                    Email = txtEmail.Text,
                    Phone = txtPhone.Text,
                    StoreInfo = OtherRepository.GetStoreInfo()
                };
                model.ProductKey = ActiviationHelper.GetInfo(true).Product_Key;
                model.Email = txtEmail.Text;
                model.Phone = txtPhone.Text;
                model.StoreInfo = OtherRepository.GetStoreInfo();
                PME_Common.ShowPleaseWait(null);
                var response = await WalletService.PurchaseProduct2(model);

                // The wait indicator is hidden before branching, so it is gone on both the success
                // and the failure path.
                PME_Common.HidePleaseWait();
                if (response.Result)
                {
                    PME_Common.ShowMessageDialog("we will contact with\u00A0you\u00A0within 24 hours");
                    this.Close();
                    return;
                }
                PME_Common.ShowErrorOccurredDialog();
            }
            catch(Exception ex)
            {
                // An exception skips the hide call above, so it is repeated here; the error is
                // only logged and no dialog is shown.
                PME_Common.HidePleaseWait();
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with one message; the phone only has
        /// to be non-empty.
        /// </summary>
        private bool IsValid()
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                PME_Common.ShowMessageDialog("Please enter your email");
                return false;
            }
            Regex regx = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.[\\w\\-]+)*(\\.(\\w){2,}))$");
            System.Text.RegularExpressions.Match match = regx.Match(txtEmail.Text);
            if (!match.Success)
            {
                PME_Common.ShowMessageDialog("Please enter a valid email");
                return false;
            }
            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                PME_Common.ShowMessageDialog("Please enter your phone");
                return false;
            }
            return true;
        }

    }
}
