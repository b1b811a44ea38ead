using System;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using POPs.ETC;
using DorteRel.Helper;
using DorteRel.Repositories;
using NorsaBex.Helper;

namespace PrinoVio
{
    public partial class F_MAIN_N
    {
        /// <summary>
        /// Puts on each main button of the page the number of open orders it leads to, hidden at
        /// 0: dine-in (100), quick serve (101) and drive-thru (199) count the business types of
        /// their order type, a service-provider button the orders of its provider. The badge keeps
        /// that filter in its Tag; holding it lists those orders (lbBadge_MouseDown).
        /// </summary>
        private void BadgeLoad()
        {
            // The order-change detector calls this from its own thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(BadgeLoad));
                return;
            }

            Label[] badges = { lbBadge1, lbBadge2, lbBadge3, lbBadge4 };
            foreach (Label badge in badges)
                badge.Visible = false;

            DataTable orders = OrderRepository.GetOrderList(false, null, null, null, false, clsConfig.GetPostype());
            DataRow[] pageButtons = clsConfig.GetBtnLayoutInfo("FM", "G", "0").Where(m => clsUtil.str2int32(m["LOCX"]?.ToString()) < 4 && string.IsNullOrWhiteSpace(m["LOCY"]?.ToString()) && clsUtil.str2int32(m["LOCZ"]?.ToString()) == this.CurrentPage).ToArray();
            foreach (DataRow dr in pageButtons)
            {
                BadgeInfo info = new BadgeInfo();
                string code = dr["CODE"].ToString();
                string provider = dr["ServiceProviderCode"]?.ToString();
                if (!string.IsNullOrWhiteSpace(provider))
                    info.ServiceProviderCode = provider;
                else if (code == "100")
                    info.LogicalOrderType = LogicalOrderTypeEnum.DineIn;
                else if (code == "101")
                    info.LogicalOrderType = LogicalOrderTypeEnum.QServe;
                else if (code == "199")
                    info.LogicalOrderType = LogicalOrderTypeEnum.DriveThru;
                else
                    continue;

                // The same filter F_SEL_CHECK_N applies for the badge.
                string filter = info.LogicalOrderType != null
                    ? string.Join(" OR ", OrderHelper.GetAllBusiTypesAttribute().Where(x => x.LogicalOrderType == info.LogicalOrderType).Select(x => $"BUSI_TYPE LIKE '%{x.BusinessType}%'"))
                    : $"SPROVIDER_CODE LIKE '%{provider.Replace("'", "''")}%'";
                int count = filter.Length == 0 || orders.Rows.Count == 0 ? 0 : orders.Select(filter).Length;

                Label badge = badges[clsUtil.str2int32(dr["LOCX"].ToString())];
                badge.Tag = info;
                badge.Text = count.ToString();
                badge.Visible = count > 0;
                badge.BringToFront();
            }
        }

        /// <summary>
        /// Shows under the Cloud Backup button the days left of its licence; empty when the key
        /// does not cover cloud backup or the licence has run out.
        /// </summary>
        private void UpdateGDriveExpireDate()
        {
            var capabilities = ActiviationHelper.GetInfo(true)?.KeyCapabilities;
            int remaindays = capabilities == null ? -1 : (int)(capabilities.CanUseAutoBackupExpiry.Date - DateTime.Now.Date).TotalDays;
            this.btnGDrive.Text2 = capabilities?.CanUseAutoBackup == true && remaindays >= 0 ? $"{remaindays} {clsConfig.getmsg(8277)}" : "";
        }

        /// <summary>
        /// Shows the wallet balance under the Wallet button, as the wallet screen shows it.
        /// </summary>
        private async void UpdateGiftBoxBalance()
        {
            try
            {
                var balance = await WalletService.GetWalletBalance();
                this.btnGiftBox.Text2 = string.Format("${0}", Math.Round(balance.Balance, 2));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Sets the MenuTree status icon and runs the MenuTree item check of
        /// CheckCapabilitesExpired: its off-hours item sync runs when SR107 FILED12 is due, and it
        /// starts the daily timer again. Raised by that timer; called after the MenuTree token or
        /// the pending items change.
        /// </summary>
        public void CheckMenuTreeItems(object sender, ElapsedEventArgs e)
        {
            _ = CheckMenuTreeConnection();
            CheckCapabilitesExpired();
        }

        /// <summary>
        /// Raised by the "customer_arrival_notify" command: the customer of an online order has
        /// arrived.
        /// </summary>
        public void ShowCustomerArrivalNotify(SourceTypeEnum sourceType, string orderNumber)
        {
            ShowOrderNotify(ShowNotificationFor.CustomerArrival, sourceType, orderNumber);
        }

        /// <summary>
        /// Raised by the "notify_order_paid" command once an online order is marked paid.
        /// </summary>
        public void ShowOrderPaidNotify(SourceTypeEnum sourceType, string orderNumber)
        {
            ShowOrderNotify(ShowNotificationFor.OrderPaid, sourceType, orderNumber);
        }

        /// <summary>
        /// The commands arrive off the UI thread, so the notice opens through BeginInvoke and the
        /// command does not wait for the staff to close it.
        /// </summary>
        private void ShowOrderNotify(ShowNotificationFor notifyFor, SourceTypeEnum sourceType, string orderNumber)
        {
            string message = (notifyFor == ShowNotificationFor.CustomerArrival ? "Customer arrived" : "Order paid")
                + $": {orderNumber} ({sourceType})";
            BeginInvoke(new Action(() =>
            {
                using (F_NOTIFY f = new F_NOTIFY(message))
                    f.ShowDialog(this);
            }));
        }
    }
}
