/*
 * Reuses the whole BenefitPay flow and replaces only the websocket path. The constructor goes
 * through the protected base constructor and assigns _settings before calling BuildUrls, because
 * BuildUrls reads _settings.
 */
using Models;
using Models.Ewallet;
using System;

namespace DorteRel.PayMethodProcessors
{
    public class MaxWallet:BenefitPay
    {
        public MaxWallet(EWalletMaxWalletPaySettings settings):base()
        {
            this._settings = settings;
            BuildUrls();
        }

        protected override void BuildUrls()
        {
            BASE_URL = !string.IsNullOrWhiteSpace(this._settings.BaseURL) ? this._settings.BaseURL : throw new Exception("You set up the BASE URL");

            WEBSOCKET_URL = "wss://" + this._settings.BaseURL + "/maxwallet-checkout/ws/webcheckout";

            STATUSAPI_URL = "https://" + this._settings.BaseURL + "/web/v1/merchant/transaction/check-status";
        }
    }
}
