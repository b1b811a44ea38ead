/*
 * Handles the click events of this form's settings and operations buttons, most of which open one
 * modal dialog and wait for it to close before returning. Most handlers wrap the dialog in a try
 * block and show any exception's message in an F_BAS_MESSAGE box titled "Error", so a failure
 * while building or running a dialog ends in a message rather than leaving the handler. Some
 * handlers first gate the dialog behind a cashier check and security code, a config flag, whether
 * this machine is the database server, or whether a local file exists. The handlers shown keep no
 * fields of their own. The email and card processor handlers chain extra dialogs before or after
 * their main one.
 */
using ZENMETOR.Util;
using Models;
using Models.Interface;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Operations;
using POPs.OPERATING.Reports;
using POPs.OPERATING.Settings;
using POPs.Settle;
using POPs.UTIL;
using System;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Command;
using Models.CSharp;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm, ISettingsRefreshable
    {
        /// <summary>
        /// Two gates run in order: the cashier check must pass before the security check with code
        /// 612 is even asked. A failed cashier check shows a message built from config entries 1309
        /// and 5245. A failed security check returns without opening anything.
        /// </summary>
        private void btnHouseAccount_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!DorteRel.Common.CLS_COMMON.Cashier_check())
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                    f.ShowDialog();
            }
            else
            {
                // ShowHouseAccountProcess is reached only from here, so both gates always apply
                // before the house account dialog opens.
                if (DorteRel.Common.CLS_COMMON.FN_Security(612))
                    this.ShowHouseAccountProcess();
            }
        }

        /// <summary>
        /// Opens the employee schedule dialog. Any exception from its constructor or from
        /// ShowDialog is caught and its message is shown; the using block disposes the dialog
        /// either way.
        /// </summary>
        private void btnEmpSchedule_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_OPER_EMPSCHEDULE f = new F_OPER_EMPSCHEDULE())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Same open-and-report pattern as the schedule handler, applied to the customer point
        /// history dialog.
        /// </summary>
        private void btnCustomerPointHistory_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_OPER_POINTHISTORY_N f = new F_OPER_POINTHISTORY_N())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the customer point edit dialog, which is separate from the point history dialog
        /// opened above.
        /// </summary>
        private void btnCustomerPoint_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_OPER_POINTEDIT_N f = new F_OPER_POINTEDIT_N())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Passes this form as the owner, so the house account dialog is modal to this window and
        /// stays in front of it.
        /// </summary>
        private void ShowHouseAccountProcess()
        {
            try
            {
                using (F_CALC_HOUSEACCOUNT f = new F_CALC_HOUSEACCOUNT())
                    f.ShowDialog((IWin32Window)this);
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the email dialog. When opening fails, the user can configure the email server and
        /// then retry.
        /// </summary>
        private void btnEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_OPER_EMAIL f = new F_OPER_EMAIL())
                    f.ShowDialog();
            }
            catch
            {
                string message = clsConfig.getmsg("6485");
                string button1Text = clsConfig.getmsg("6486");
                string button2Text = clsConfig.getmsg("1100");
                // The prompt uses an empty title and two button captions from config entries 6486
                // and 1100. Its DialogResult decides whether setup continues.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, message, button1Text, button2Text))
                {
                    f.ShowDialog();
                    // Any result other than OK, including closing the box, ends the handler
                    // without configuring or retrying.
                    if (f.DialogResult != DialogResult.OK)
                        return;
                    using (F_CODE_EMAILSERVER f_CODE_EMAILSERVER = new F_CODE_EMAILSERVER())
                    {
                        // CenterScreen is set before ShowDialog, because a form's start position
                        // only takes effect when it is first shown.
                        f_CODE_EMAILSERVER.StartPosition = FormStartPosition.CenterScreen;
                        f_CODE_EMAILSERVER.ShowDialog();
                    }
                    // Retries by calling this handler again with null sender and event arguments,
                    // which it never reads. If the email dialog fails again, the prompt reappears,
                    // so the cycle repeats until the dialog opens or the user declines.
                    this.btnEmail_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// The "VENDOR" argument makes the shared category dialog work on vendor groups rather than
        /// another category set.
        /// </summary>
        private void btnVendorGroup_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_SET_CATEGORY f = new F_SET_CATEGORY("VENDOR"))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the vendor manager dialog, which is separate from the vendor group dialog opened
        /// by the handler above.
        /// </summary>
        private void btnVendorManager_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_OPER_VENDOR_N f = new F_OPER_VENDOR_N())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the house account history dialog. Unlike opening the house account itself, it
        /// passes no cashier or security check.
        /// </summary>
        private void btnHouseAccountHistory_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            try {
                using (F_OPER_HOUSE_ACCOUNT_HISTORY_N f = new F_OPER_HOUSE_ACCOUNT_HISTORY_N())
                    f.ShowDialog();
            } catch (Exception ex) {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error",ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// A failed security check with code 609 returns silently. This handler has no try block,
        /// so an exception from the end-of-day report goes to the event's caller.
        /// </summary>
        private void btnDailyCashout_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!DorteRel.Common.CLS_COMMON.FN_Security(609))
                return;
            // Passes this form as the owner so the report dialog is modal to it.
            using (F_REP_ENDOFDAY f_REP_ENDOFDAY = new F_REP_ENDOFDAY())
                f_REP_ENDOFDAY.ShowDialog((IWin32Window)this);
        }

        /// <summary>
        /// Opens the menu registration dialog; any exception is shown in the error box.
        /// </summary>
        private void btnRegMenu_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_MENU_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the menu detail dialog, which is separate from the menu registration dialog.
        /// </summary>
        private void btnMenuDetail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_MENU_DETAIL_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the table location dialog.
        /// </summary>
        private void btnTableLocation_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_TABLE_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the button layout dialog.
        /// </summary>
        private void btnButtonLayout_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_BUTTON().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Despite the button's name, this opens F_SET_MENU_DESIGN.
        /// </summary>
        private void btnFontColor_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_MENU_DESIGN().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the table design dialog, which is separate from table location.
        /// </summary>
        private void btnTableDesign_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_TABLE_DESIGN().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the store settings dialog.
        /// </summary>
        private void btnStoreSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_STORE_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the dialog for adding a POS.
        /// </summary>
        private void btnPOSAdd_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_POSADD_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the tax definition dialog inside a using block, so it is disposed after it closes
        /// or fails.
        /// </summary>
        private void btnTaxSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_SET_TAX_DEFINITION_N f = new F_SET_TAX_DEFINITION_N())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens F_SET_LANGUAGE_N, which is a different form from the F_SET_DEFAULT_LANGUAGE opened
        /// by btnUserDefined.
        /// </summary>
        private void btnDefaultLang_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_LANGUAGE_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        private void btnSalesTime_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens the cash drawer settings dialog.
        /// </summary>
        private void btnCashDrawer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_CASHDRAWER_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// This button opens the store option dialog.
        /// </summary>
        private void btnStoreOperation_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_STOREOPTION_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the print option dialog, which is separate from the printer dialog opened by
        /// btnPrinterSetting.
        /// </summary>
        private void btnPrintSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_PRINTOPTION_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the tip settings dialog.
        /// </summary>
        private void btnTip_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_TIP().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the business hours dialog.
        /// </summary>
        private void btnBusinessHours_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_BUSINESS_HOURS().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// This button opens F_SET_ZIP.
        /// </summary>
        private void btnSetBlocks_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_ZIP().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        private void btnPointSet_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reads position 4 of config code CF169 as a bool. When it is true, message 7699 is
            // shown and the point accumulation dialog never opens.
            bool retVal = clsConfig.codevals("CF169", 4).ToBool();

            if (retVal)
            {
                PME_Common.ShowMessageDialog(7699);
                return;
            }

            try
            {
                new F_SET_POINTACCUMULATION_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// This button opens F_SET_DEFAULT_LANGUAGE.
        /// </summary>
        private void btnUserDefined_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_DEFAULT_LANGUAGE().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the surcharge settings dialog.
        /// </summary>
        private void btnSurcharge_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_SURCHARGE().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the user-defined format dialog inside a using block, which disposes it when it
        /// closes.
        /// </summary>
        private void btnUserDefine_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                using (F_USERDEFINE_FORMAT_N f = new F_USERDEFINE_FORMAT_N())
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Backup, restore and data initialization share one gate. Their dialogs open only when
        /// clsUtil.IsDeviceServer is true. On any other machine a fixed English message is shown
        /// instead.
        /// </summary>
        private void btnBackupSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The server check sits inside the try block, so an exception thrown by it is also
                // shown in the error box.
                if (clsUtil.IsDeviceServer())
                {
                    using (F_SET_BACKUP_N f_SET_BACKUP_N = new F_SET_BACKUP_N())
                        f_SET_BACKUP_N.ShowDialog();
                }
                else
                    new F_BAS_MESSAGE(string.Empty, "This button is available only on database server.").ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Restore uses the same database-server gate and the same fixed message as the backup
        /// handler above.
        /// </summary>
        private void btnBackupRestore_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (clsUtil.IsDeviceServer())
                {
                    using (F_SET_RESTORE_N f_SET_RESTORE_N = new F_SET_RESTORE_N())
                        f_SET_RESTORE_N.ShowDialog();
                }
                else
                {
                    new F_BAS_MESSAGE(string.Empty, "This button is available only on database server.").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Data initialization uses the same gate. On a machine that is not the database server,
        /// the initialization dialog is never created.
        /// </summary>
        private void btnDataInitailize_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (clsUtil.IsDeviceServer())
                {
                    using (F_SET_DATA_INIT_N f_SET_DATA_INIT_N = new F_SET_DATA_INIT_N())
                        f_SET_DATA_INIT_N.ShowDialog();
                }
                else
                {
                    new F_BAS_MESSAGE(string.Empty, "This button is available only on database server.").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the basic POS information dialog.
        /// </summary>
        private void btnBasicSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_POSINFO_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the POS printer dialog.
        /// </summary>
        private void btnPrinterSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_POSPRINTER().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the display settings dialog.
        /// </summary>
        private void btnCDPSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_DISPLAY_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the MSR settings dialog.
        /// </summary>
        private void btnMSRSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_MSR_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the pager settings dialog.
        /// </summary>
        private void btnPagerSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_PAGER().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CID settings dialog.
        /// </summary>
        private void btnCIDSetting_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_CID().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the weight scale settings dialog.
        /// </summary>
        private void btnScale_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                new F_SET_WEIGHT_SCALE_N().ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Error", ex.Message))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// The code-table handlers from here on have no try block, so an exception while opening
        /// their dialog goes to the event's caller. Each sets CenterParent before showing.
        /// ShowDialog without an owner uses the active window as the owner, and that is the parent
        /// the dialog centres on.
        /// </summary>
        private void btnCardCompany_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_CARDCOMPANY_N f = new F_CODE_CARDCOMPANY_N())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the card company handler, for the cash unit code table.
        /// </summary>
        private void btnCashUnit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_CASHUNIT_N f = new F_CODE_CASHUNIT_N())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern, for discount codes.
        /// </summary>
        private void btnDiscount_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_DISCOUNT_N f_CODE_DISCOUNT_N = new F_CODE_DISCOUNT_N())
            {
                f_CODE_DISCOUNT_N.StartPosition = FormStartPosition.CenterParent;
                f_CODE_DISCOUNT_N.ShowDialog();
            }
        }

        /// <summary>
        /// Kitchen memo groups and kitchen memos have separate dialogs with the same open pattern.
        /// </summary>
        private void btnKitchenMemoGrp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_KITCHENMEMOGRP_N f_CODE_KITCHENMEMOGRP_N = new F_CODE_KITCHENMEMOGRP_N())
            {
                f_CODE_KITCHENMEMOGRP_N.StartPosition = FormStartPosition.CenterParent;
                f_CODE_KITCHENMEMOGRP_N.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the kitchen memo dialog.
        /// </summary>
        private void btnKitchenMemo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_KITCHENMEMO_N f_CODE_KITCHENMEMO_N = new F_CODE_KITCHENMEMO_N())
            {
                f_CODE_KITCHENMEMO_N.StartPosition = FormStartPosition.CenterParent;
                f_CODE_KITCHENMEMO_N.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the kitchen printer code dialog, centred on its parent.
        /// </summary>
        private void btnKitchenPrinter_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_KITCHENPRINTER_N f_CODE_KITCHENPRINTER_N = new F_CODE_KITCHENPRINTER_N())
            {
                f_CODE_KITCHENPRINTER_N.StartPosition = FormStartPosition.CenterParent;
                f_CODE_KITCHENPRINTER_N.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the tare code dialog, centred on its parent.
        /// </summary>
        private void btnTare_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_TARE f_CODE_TARE = new F_CODE_TARE())
            {
                f_CODE_TARE.StartPosition = FormStartPosition.CenterParent;
                f_CODE_TARE.ShowDialog();
            }
        }

        /// <summary>
        /// The drawer and occupation handlers both call LoadBaseCode. They differ only in the code
        /// key and the two config message ids passed.
        /// </summary>
        private void btnDrawer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.LoadBaseCode("CB", clsConfig.getmsg("5130"), clsConfig.getmsg("5723"));
        }

        /// <summary>
        /// Passes key "JB" with config messages 5753 and 5725.
        /// </summary>
        private void btnOccupation_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.LoadBaseCode("JB", clsConfig.getmsg("5753"), clsConfig.getmsg("5725"));
        }

        private void btnProcessor_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only an OK result from the card login sets this flag. It gates whether the processor
            // dialog opens.
            bool loggedIn = false;
            // The relative file name resolves against the process's current working directory, so
            // where the program starts decides whether the login or the account creation path
            // runs.
            if (File.Exists("ActInfo.dat"))
            {
                using (F_CARDLOGIN f_cardlogin = new F_CARDLOGIN())
                {
                    // Any result other than OK, such as Cancel or closing the window, leaves
                    // loggedIn false and skips the processor dialog.
                    DialogResult loginResult = f_cardlogin.ShowDialog();
                    if (loginResult == DialogResult.OK)
                        loggedIn = true;
                }
            }
            else
            {
                // Without the file, the account creation dialog is shown. Its result is ignored,
                // and loggedIn stays false, so the processor dialog does not open on this click
                // even after an account is created.
                using (F_CREATEACCOUNT f_createaccount = new F_CREATEACCOUNT())
                {
                    f_createaccount.ShowDialog();
                    loggedIn = false;
                }
            }
            // The card processor dialog opens only after a successful card login on this same
            // click.
            if (loggedIn)
            {
                using (F_CODE_CARDPROCESSOR f_CODE_CARDPROCESSOR = new F_CODE_CARDPROCESSOR())
                {
                    f_CODE_CARDPROCESSOR.StartPosition = FormStartPosition.CenterScreen;
                    f_CODE_CARDPROCESSOR.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Unlike the card processor, the gift processor dialog opens with no login or file check.
        /// </summary>
        private void btnGiftProcessor_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_GIFTPROCESSOR f_CODE_GIFTPROCESSOR = new F_CODE_GIFTPROCESSOR())
            {
                f_CODE_GIFTPROCESSOR.StartPosition = FormStartPosition.CenterScreen;
                f_CODE_GIFTPROCESSOR.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same email server dialog that the email handler offers when its dialog fails
        /// to open. Here it is reached directly, with no prompt first.
        /// </summary>
        private void btnEmailServer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_CODE_EMAILSERVER f_CODE_EMAILSERVER = new F_CODE_EMAILSERVER())
            {
                f_CODE_EMAILSERVER.StartPosition = FormStartPosition.CenterScreen;
                f_CODE_EMAILSERVER.ShowDialog();
            }
        }
    }
}
