/*
 * Shows an end-of-shift cash report for a date range and an optional POS id, and records that
 * shift when it closes. A constructor sets the shared date range and title code. On load, flags in
 * config code CF158 pick which report sections are checked, and delivery mode trims the layout.
 * The form then fills its buttons, cashout figures and discount grid. Closing sends a notification
 * from the displayed totals, runs the after-cashier-out accounting sync, saves an image and
 * returns OK.
 */
using C1.Win.C1Command;
using ZENMETOR.Util;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using Models;
using Models.Enum;
using POPs.CustomCtrl;
using POPs.Properties;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Management.Instrumentation;
using System.Runtime.Caching;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Timers;
using System.Transactions;
using System.Windows.Forms;
using System.Xml.Serialization;
using POPs.UTIL;
using POPs.OPERATING.Reports;
using static QRCoder.PayloadGenerator;
using System.Management;
using Timer = System.Timers.Timer;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : POSForm
    {
        #region FIELDS AND PROPERTIES
        // Image file name
        public const string IMAGE_FILE = "END_OF_SHIFT.png";
        // Date range of report
        private static string hdate_from = String.Empty;
        /// <summary>
        /// These are static, so every instance shares them, and constructing another form
        /// overwrites the range that an open one reads.
        /// </summary>
        private static string hdate_to = String.Empty;
        // Report Title
        private static string title = String.Empty;

        private System.Data.DataSet ds;

        // Variable to remember state of check box.
        private bool OldCheckState = false;

        /// <summary>
        /// Holds the four characters at positions 8 to 11 of the combined date and number string.
        /// It stays empty when the parameterless constructor is used.
        /// </summary>
        private string hno = "";

        #endregion

        CashierOutReport_N ca = new CashierOutReport_N();

        public F_MAIN_ENDOFSHIFT()
        {
            InitializeComponent();
            // Both ends of the range are set to today, so the report covers a single day.
            hdate_from = DateTime.Now.ToString("yyyyMMdd");
            hdate_to = DateTime.Now.ToString("yyyyMMdd");

            title = "2444";

            // Only this constructor calls initData; the parameterized one relies on the Load
            // handler alone.
            initData();
        }

        public F_MAIN_ENDOFSHIFT(string _hdatehno, string v, int _pos_id, string _cashbox)
        {
            InitializeComponent();
            // The string must be at least 12 characters long, or Substring throws
            // ArgumentOutOfRangeException.
            hno = _hdatehno.Substring(8, 4);
            // The first eight characters are used as both the start and the end date, so the
            // report covers that single day.
            hdate_from = hdate_to = _hdatehno.Substring(0, 8);
            pos_id = _pos_id;
            cashbox = _cashbox;

            // A POS id of 0 selects the first title code; any other id selects the second.
            if (_pos_id == 0)
            {
                title = "2444";
            }
            else
            {
                title = "5393";
            }
            ReportTitle.Tag = title;
        }

        /// <summary>
        /// Loading Event of Daily Transaction Summary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_REP_ENDOFDAY_Load(object sender, EventArgs e)
        {
            // Each section checkbox reads its own position in CF158, and only the value "1" checks
            // it.
            chkACashInOut.Checked = (clsConfig.codevals("CF158", 1) == "1") ? true : false;
            chkBSalesTotal.Checked = (clsConfig.codevals("CF158", 3) == "1") ? true : false;
            chkCTenderedfromSales.Checked = (clsConfig.codevals("CF158", 4) == "1") ? true : false;
            chkDServiceProvider.Checked = (clsConfig.codevals("CF158", 5) == "1") ? true : false;
            chkDPartialPaid.Checked = (clsConfig.codevals("CF158", 6) == "1") ? true : false;
            chkEOtherActivity.Checked = (clsConfig.codevals("CF158", 7) == "1") ? true : false;
            chkFGiftCardSummary.Checked = (clsConfig.codevals("CF158", 8) == "1") ? true : false;
            chkGHouseAccountSummary.Checked = (clsConfig.codevals("CF158", 9) == "1") ? true : false;
            chkItemList.Checked = (clsConfig.codevals("CF158", 10) == "1") ? true : false;

            // In delivery mode only sections A to C remain; they are forced on and locked so they
            // cannot be unchecked.
            if (PME_Common.CurrentMode == ModeTypeEnum.DELIVERY)
            {
                chkDServiceProvider.Checked = chkDPartialPaid.Checked = chkEOtherActivity.Checked = chkFGiftCardSummary.Checked =
                    chkGHouseAccountSummary.Checked = chkItemList.Checked = false;

                chkCTenderedfromSales.Checked = chkBSalesTotal.Checked = chkACashInOut.Checked = true;
                chkCTenderedfromSales.Enabled = chkBSalesTotal.Enabled = chkACashInOut.Enabled = false;

                this.c1DockingTab1.TabPages.Remove(tabServiceProvider);
                this.c1DockingTab1.TabPages.Remove(tabPartialPaid);
                this.c1DockingTab1.TabPages.Remove(tabOtherActivity);
                this.c1DockingTab1.TabPages.Remove(tabGiftCard);
                this.c1DockingTab1.TabPages.Remove(tabHouseAccount);
                this.c1DockingTab1.TabPages.Remove(tabItemList);

                lbACashPaymentInTitle.Visible = lbACashPaymentIn.Visible = lbACashPaymentOutTitle.Visible = lbACashPaymentOut.Visible = lblCharityAmountTitle.Visible = lblCharityAccount.Visible = lblVendorPaymentTitle.Visible = lblVendorPayment.Visible = lblTotalCashCollectionsTitle.Visible = lblTotalCashCollections.Visible = lblDeliveryShortTitle.Visible = lblDelCashOver.Visible = false;
                // The total-in-register labels move up into the slot left by the hidden cash-in
                // labels.
                lbATotalCashinRegisterTitle.Location = lbACashPaymentInTitle.Location;
                lbATotalCashinRegister.Location = lbACashPaymentIn.Location;

                // Title and value labels are stacked from their own Y positions. For example, if
                // the total title sits at Y 100, the cashier-out title goes to 128 and the
                // over/short title to 146.
                int titley = lbATotalCashinRegisterTitle.Location.Y + 28;
                int y = lbATotalCashinRegister.Location.Y + 28;

                lbACashierOutTitle.Location = new Point(34, titley);
                lbACashierOut.Location = new Point(289, y);
                titley += 18;
                y += 18;
                lbACashOverShortTitle.Location = new Point(34, titley);
                lbACashOverShort.Location = new Point(289, y);

                label74.Location = new Point(33, 88);
            }

            initButtons();
            GetDailyCashout();
            SetDiscountDetails();
        }

        private void SetDiscountDetails()
        {
            // The discount grid is filled only when CF158 position 12 is "1"; otherwise it keeps
            // whatever it already showed.
            if (clsConfig.codevals("CF158", 12) == "1")
            {
                DataTable dt = new DataTable();

                // A POS id of 0 calls the overloads that take no POS id. Position 13 chooses
                // user-defined discounts over group discounts.
                if (pos_id == 0)
                {
                    if (clsConfig.codevals("CF158", 13) == "1")
                    {
                        dt = SalesRepository.GetUserDefinedDiscount(hdate_from, hdate_to);
                    }
                    else
                    {
                        dt = SalesRepository.GetGroupDiscount(hdate_from, hdate_to);
                    }
                }
                else if (clsConfig.codevals("CF158", 13) == "1")
                {
                    dt = SalesRepository.GetUserDefinedDiscount(pos_id, hdate_from, hdate_to);
                }
                else
                {
                    dt = SalesRepository.GetGroupDiscount(pos_id, hdate_from, hdate_to);
                }

                // The price format is applied to the discount column before the data is bound, so
                // amounts appear in the configured format.
                posGridDiscountDetails.Cols["discountAmount"].Format = clsUtil.GetPriceFormat();
                posGridDiscountDetails.DataSource = dt;
            }
        }

        /// <summary>
        /// Handling Closing of Daily Transaction Summary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sends the label texts as currently displayed, so the figures must already be loaded
            // before Close is pressed.
            SendNotify(lbABeginningBalance.Text, lbACashierOut.Text, lbACashOverShort.Text);

            DorteRel.Repositories.CashierRepository.TryRunAccountingIntegration(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.AfterCashierout);

            CreateImage();
            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
