/*
 * Click and check-change handlers for the operations screen, most of which open one modal dialog
 * for staff, security, menu, payment, printer, or utility settings. Others switch the visible
 * button panel, start the updater, or change the service mode. Several handlers first call
 * CLS_COMMON.FN_Security with a fixed number; when it returns false the handler shows nothing
 * itself and ends. Many wrap the dialog in a try/catch that shows the exception text in an
 * F_BAS_MESSAGE box titled "Error", while others let exceptions leave the handler. The handlers
 * share no state with one another; they only read form members such as IsOpenedViaSignalR and
 * update the title controls, and the express toggle stores the current mode and may restart the
 * program.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.Interface;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Operations;
using POPs.OPERATING.Reports;
using POPs.OPERATING.Settings;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using CyneRix.OPERATING.Settings;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : POSForm, ISettingsRefreshable
    {
        /// <summary>
        /// Runs only when FN_Security(737) returns true. F_SET_CATEGORY is reused by several
        /// handlers here, and only its string argument differs: "SECURITY" here, and "CUSTOMER",
        /// "MENU" and "INVENTORY" below.
        /// </summary>
        private void btnSecurityLevelList_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(737))
            {
                try
                {
                    // The using declaration is scoped to the try block, so the dialog is disposed
                    // when ShowDialog returns or throws, before the catch shows the error box.
                    using var oF_SET_LEVELOPERATIONTASK_N = new F_SET_CATEGORY("SECURITY");
                    oF_SET_LEVELOPERATIONTASK_N.ShowDialog();
                }
                catch (Exception ex)
                {
                    using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                    // The error box shows only ex.Message; the exception type, stack trace and any
                    // inner exception are not shown by this code.
                    oF_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same dialog class as the security list, built with "CUSTOMER", and opened without any
        /// FN_Security check.
        /// </summary>
        private void btnMemGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_SET_MEMBERGROUP_N = new F_SET_CATEGORY("CUSTOMER");
                oF_SET_MEMBERGROUP_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// Opens F_CODE_BASE with the three arguments passed straight through, centred on the
        /// screen rather than at the form's default position. There is no try/catch, so a failure
        /// in the constructor or in ShowDialog reaches the caller.
        /// </summary>
        private void LoadBaseCode(string code, string title, string msg)
        {
            using var f_CODE_BASE = new F_CODE_BASE(code, title, msg);
            f_CODE_BASE.StartPosition = FormStartPosition.CenterScreen;
            f_CODE_BASE.ShowDialog();
        }

        /// <summary>
        /// Opens F_OPER_EMPGROUP with no FN_Security check; the try/catch turns any exception from
        /// building or showing it into an error box instead of letting it leave the handler.
        /// </summary>
        private void btnEmployeeGroupManagement_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var oF_OPER_EMPGROUP_N = new F_OPER_EMPGROUP();
                oF_OPER_EMPGROUP_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnEmployeeManagement_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var oF_OPER_EMPMANAGEMENT_N = new F_OPER_EMPMANAGEMENT();
                oF_OPER_EMPMANAGEMENT_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// F_OPER_EMPPAY here, and F_OPER_EMPPAYROLL2 and F_OPER_EMPPAYOPTION_N below, follow the
        /// same unguarded open-and-catch pattern, each disposed when its try block ends.
        /// </summary>
        private void btnPayEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_OPER_EMPPAY_N = new F_OPER_EMPPAY();
                oF_OPER_EMPPAY_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnPayrol_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_OPER_EMPPAYROLL2 = new F_OPER_EMPPAYROLL2();
                oF_OPER_EMPPAYROLL2.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnPayrollCalculation_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_OPER_PAY_SETUP_N = new F_OPER_EMPPAYOPTION_N(); // the "Payroll Calculation" screen (title 2131, as this button)
                oF_OPER_PAY_SETUP_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// F_OPER_EMPHOLIDAY_N here and F_OPER_EMP_ASSIGNTABLES below also open without a security
        /// check, with exceptions shown in the error box.
        /// </summary>
        private void btnHoliday_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_OPER_EMPHOLIDAY_N = new F_OPER_EMPHOLIDAY_N();
                oF_OPER_EMPHOLIDAY_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnAssignTables_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_OPER_EMP_ASSIGNTABLES = new F_OPER_EMP_ASSIGNTABLES();
                oF_OPER_EMP_ASSIGNTABLES.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// This handler and the next three each check their own FN_Security number, from 738 to
        /// 741, before building their dialog; a false result skips both the dialog and the try
        /// block.
        /// </summary>
        private void btnSecurityTasks_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(738))
            {
                try
                {
                    var oF_SET_SECURITY_TASKS_N = new F_SET_SECURITY_TASKS();
                    oF_SET_SECURITY_TASKS_N.ShowDialog();
                }
                catch (Exception ex)
                {
                    using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                    oF_BAS_MESSAGE.ShowDialog();
                }
            }
        }


        private void btnSecurityLevel_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(739))
            {
                try
                {
                    // F_SET_SECURITY serves both this handler ("LEVEL") and the employee security
                    // handler below ("EMP"); only the string passed differs.
                    var oF_SET_USERLEVEL_N = new F_SET_SECURITY("LEVEL");
                    oF_SET_USERLEVEL_N.ShowDialog();
                }
                catch (Exception ex)
                {
                    using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                    oF_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        private void btnEmployeeSecurity_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(740))
            {
                try
                {
                    var oF_SET_EMPLOYEESECURITY_N = new F_SET_SECURITY("EMP");
                    oF_SET_EMPLOYEESECURITY_N.ShowDialog();
                }
                catch (Exception ex)
                {
                    using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                    oF_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        private void btnAdminPassword_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(741))
            {
                try
                {
                    var oF_SET_ADMINPASSWORD_N = new F_SET_ADMINPASSWORD();
                    // IgnoreEnterCurrentPassword is copied from this form's IsOpenedViaSignalR
                    // before ShowDialog, so the value is already set when the modal dialog starts
                    // running.
                    oF_SET_ADMINPASSWORD_N.IgnoreEnterCurrentPassword = IsOpenedViaSignalR;
                    oF_SET_ADMINPASSWORD_N.ShowDialog();
                }
                catch (Exception ex)
                {
                    using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                    oF_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The "MENU" variant of F_SET_CATEGORY here and the "INVENTORY" variant in the next
        /// handler open with no security check.
        /// </summary>
        private void btnMenuCategory_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var oF_SET_MENUCATEGORY_N = new F_SET_CATEGORY("MENU");
                oF_SET_MENUCATEGORY_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }
        private void btnRecipeCategory_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var openForm = new F_SET_CATEGORY("INVENTORY");
                openForm.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// F_SET_RECIPE_MANAGER, and below F_SET_COMBO_MENU, F_SET_HAPPY_HOURS,
        /// F_SET_RECIPEBUILDER_N, F_SET_MODIFIER_MENU and F_SET_MENU_ACCOUNTTYPE, all open
        /// unguarded with the same error box on failure.
        /// </summary>
        private void btnRecipe_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_RECIPE_MANAGER openForm = new F_SET_RECIPE_MANAGER();
                openForm.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// The submenu button opens F_SET_COMBO_MENU and the pricing controls button below opens
        /// F_SET_HAPPY_HOURS, so trace these screens by form class rather than by button name.
        /// </summary>
        private void btnSubMenu_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_SET_SUBMENU_N = new F_SET_COMBO_MENU();
                oF_SET_SUBMENU_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnPricingControls_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_SET_PRICINGCONTROLS_N = new F_SET_HAPPY_HOURS();
                oF_SET_PRICINGCONTROLS_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnRecipeBuilder_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using var oF_SET_RECIPEBUILDER_N = new F_SET_RECIPEBUILDER_N();
                oF_SET_RECIPEBUILDER_N.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnModifierConfig_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_MODIFIER_MENU openForm = new F_SET_MODIFIER_MENU();
                openForm.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// Gated by FN_Security(601) and, unlike most handlers here, passes this as the owner to
        /// ShowDialog. It has no try/catch, so an exception leaves the handler.
        /// </summary>
        private void btnMarket_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(601))
            {
                using var openForm = new F_OPER_TIMEPRICE_N();
                openForm.ShowDialog(this);
            }
        }

        private void btnMenuAccountType_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_MENU_ACCOUNTTYPE openForm = new F_SET_MENU_ACCOUNTTYPE();
                openForm.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        /// <summary>
        /// Opens F_CODE_KITCHENPRINTER_ASSIGN centred on its parent. From here on most handlers
        /// have no try/catch, so exceptions thrown while building or showing these dialogs are not
        /// turned into an error box by this code.
        /// </summary>
        private void pbImgButton1_MouseClick(object sender, MouseEventArgs e)
        {
            using var openForm = new F_CODE_KITCHENPRINTER_ASSIGN();
            openForm.StartPosition = FormStartPosition.CenterParent;
            openForm.ShowDialog();
        }

        private void pbImgRadioButton1_Click(object sender, EventArgs e)
        {
            using F_ABOUT_US oF_ABOUT_US = new F_ABOUT_US();
            oF_ABOUT_US.ShowDialog();
        }

        private void btnSendReports_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_SEND_REPORTS oF_CODE_SEND_REPORTS = new F_CODE_SEND_REPORTS();
            oF_CODE_SEND_REPORTS.ShowDialog();
        }

        private void btnDeliveryCharge_Click(object sender, EventArgs e)
        {
            using F_SET_DCHARGE_N oF_SET_DCHARGE_N = new F_SET_DCHARGE_N();
            oF_SET_DCHARGE_N.ShowDialog();
        }

        private void btnServiceProvider_Click(object sender, MouseEventArgs e)
        {
            using F_CODE_SERVICEPROVIDER oF_CODE_SERVICEPROVIDER = new F_CODE_SERVICEPROVIDER();
            oF_CODE_SERVICEPROVIDER.ShowDialog();
        }

        private void rdoReleaseKey_Click(object sender, EventArgs e)
        {
            using F_SET_RELEASE oF_SET_RELEASE = new F_SET_RELEASE();
            oF_SET_RELEASE.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation with message 6116 and OK/Cancel buttons. Only OK starts the
        /// updater and then exits the application, in that order, so the updater is launched before
        /// this process closes; Cancel does nothing further.
        /// </summary>
        private void btnUpdateSoftware_Click(object sender, EventArgs e)
        {
            using (var f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("6116"), MsgBtn.OK_CANCEL))
            {
                if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
                {
                    clsUtil.runUpdater();
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Acts only while rdoComponents is checked, so a change that leaves it unchecked does
        /// nothing. When checked, VisibleCheck receives the button's LanguageID as a string, the
        /// title icon switches to the components image and the description text is cleared.
        /// </summary>
        private void rdoPM_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoComponents.Checked)
            {
                VisibleCheck(rdoComponents.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_components;
                lblDescription.Text = string.Empty;
                rdoComponents.Checked = true;
            }
        }

        /// <summary>
        /// The QR dialog opens only where clsUtil.IsDeviceServer returns true and
        /// ActiviationHelper.GetInfo(true) then returns a non-null result; a null result ends the
        /// handler with no message. Where IsDeviceServer returns false, an error box with message
        /// 6862 is shown instead.
        /// </summary>
        private void pbQrCode_MouseClick(object sender, MouseEventArgs e)
        {
            if (clsUtil.IsDeviceServer())
            {
                var activiationInfo = NorsaBex.Helper.ActiviationHelper.GetInfo(true);
                if (activiationInfo != null)
                {
                    using var dialog = new F_CODE_QR();
                    dialog.ShowDialog();
                }
            }
            else
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", clsConfig.getmsg("6862"));
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnPBX_MouseClick(object sender, MouseEventArgs e)
        {
            using var oF_SET_PBX = new F_SET_PBX();
            oF_SET_PBX.ShowDialog();
        }

        private void btnPayInDesign_MouseClick(object sender, MouseEventArgs e)
        {
            using var oF_SET_PAY_IN_DESIGN = new F_SET_PAYIN();
            oF_SET_PAY_IN_DESIGN.ShowDialog();
        }

        private void btnPayOutDesign_MouseClick(object sender, MouseEventArgs e)
        {
            using var oF_SET_PAY_OUT_DESIGN = new F_SET_PAYOUT();
            oF_SET_PAY_OUT_DESIGN.ShowDialog();
        }

        /// <summary>
        /// Also called from the SMS sender handler's fallback with null sender and event arguments,
        /// which this handler never reads.
        /// </summary>
        private void btnSmsSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_SMSServer oF_CODE_SMSServer = new F_CODE_SMSServer();
            oF_CODE_SMSServer.ShowDialog();
        }
        /// <summary>
        /// If constructing or showing F_OPER_SMS throws, the exception itself is discarded and a
        /// prompt built from messages 6205, 6487 and 1100 is shown instead.
        /// </summary>
        private void btnSMSSender_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using F_OPER_SMS oF_OPER_SMS = new F_OPER_SMS();
                oF_OPER_SMS.ShowDialog();
            }
            catch (Exception)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("6205"), clsConfig.getmsg("6487"),clsConfig.getmsg("1100"));
                oF_BAS_MESSAGE.ShowDialog();
                // The result is read from DialogResult after the box closes. On OK, the SMS server
                // dialog opens centred on the screen, and once it closes btnSmsSettings_MouseClick
                // opens another F_CODE_SMSServer at its default position, so that dialog is shown
                // twice in sequence.
                if (oF_BAS_MESSAGE.DialogResult == DialogResult.OK)
                {
                    using (F_CODE_SMSServer oF_CODE_SMSServer = new F_CODE_SMSServer())
                    {
                        oF_CODE_SMSServer.StartPosition = FormStartPosition.CenterScreen;
                        oF_CODE_SMSServer.ShowDialog();
                    }
                    btnSmsSettings_MouseClick(null, null);
                }
            }
        }
        private void btnRENRAVELMSG_MouseClick(object sender, MouseEventArgs e)
        {
            using F_COM_MSG oF_COM_MSG = new F_COM_MSG();
            oF_COM_MSG.ShowDialog();
        }

        private void btnCustomPrint_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_DEFINED_RECEIPT oF_SET_DEFINED_RECEIPT = new F_SET_DEFINED_RECEIPT();
            oF_SET_DEFINED_RECEIPT.ShowDialog();
        }

        private void btnMenuSizes_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_MENU_SIZE oF_SET_MENU_SIZE = new F_SET_MENU_SIZE();
            oF_SET_MENU_SIZE.ShowDialog();
        }

        private void btnFuncButtonsText_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_DEFINED_BUTTONS oF_SET_DEFINED_BUTTONS = new F_SET_DEFINED_BUTTONS();
            oF_SET_DEFINED_BUTTONS.ShowDialog();
        }

        private void btnEmpDiscountLimit_MouseClick(object sender, MouseEventArgs e)
        {
            using F_OPER_DISCOUNTSETTING oF_OPER_DISCOUNTSETTING = new F_OPER_DISCOUNTSETTING();
            oF_OPER_DISCOUNTSETTING.ShowDialog();
        }

        private void btnStaffMeal_MouseClick(object sender, MouseEventArgs e)
        {
            using F_OPER_STAFF_MEAL oF_OPER_STAFF_MEAL = new F_OPER_STAFF_MEAL();
            oF_OPER_STAFF_MEAL.ShowDialog();
        }

        private void btnMenuEntertainer_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_MENU_PROM oF_SET_MENU_PROM = new F_SET_MENU_PROM();
            oF_SET_MENU_PROM.ShowDialog();
        }

        /// <summary>
        /// If GetInfo(true) returns null, the ?. operator makes productKey null, and
        /// IsNullOrWhiteSpace rejects null, empty and blank keys alike. The handler then shows the
        /// activation message and returns before F_SET_POSACTIVATION is created.
        /// </summary>
        private void btnPOSClientLicense_MouseClick(object sender, MouseEventArgs e)
        {
            var ActInfo = NorsaBex.Helper.ActiviationHelper.GetInfo(true);
            var productKey = ActInfo?.Product_Key;

            if (string.IsNullOrWhiteSpace(productKey))
            {
                PME_Common.ShowMessageDialog("You have to activate POPs Restaurant First");
                return;
            }
            using F_SET_POSACTIVATION oF_SET_POSACTIVATION = new F_SET_POSACTIVATION();
            oF_SET_POSACTIVATION.ShowDialog();
        }

        /// <summary>
        /// Unlike its unguarded neighbours, this handler keeps the try/catch, so a failure in
        /// F_SET_BRANCHES appears as an error box.
        /// </summary>
        private void btnBranches_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using F_SET_BRANCHES oF_SET_BRANCHES = new F_SET_BRANCHES();
                oF_SET_BRANCHES.ShowDialog();
            }
            catch (Exception ex)
            {
                using F_BAS_MESSAGE oF_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message);
                oF_BAS_MESSAGE.ShowDialog();
            }
        }

        private void btnEvaluationSetup_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_EVALUATION_SETUP oF_SET_EVALUATION_SETUP_N = new F_SET_EVALUATION_SETUP();
            oF_SET_EVALUATION_SETUP_N.ShowDialog();
        }

        private void btnMeasurUnits_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_PACKS_UNITS f_CODE_PACKS_UNITS = new F_CODE_PACKS_UNITS();
            f_CODE_PACKS_UNITS.ShowDialog();
        }

        private void btnASI_MouseClick(object sender, MouseEventArgs e)
        {
            Util.RunAccountingTool(null);
        }

        private void btnOrderTypePrinters_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_ORDTYPEPRINTER oF_SET_ORDTYPEPRINTER = new F_SET_ORDTYPEPRINTER();
            oF_SET_ORDTYPEPRINTER.ShowDialog();
        }

        private void btnServiceProviderTender_MouseClick(object sender, MouseEventArgs e)
        {
            using F_PAY_SERVICE_PROVIDER oF_PAY_SERVICE_PROVIDER = new F_PAY_SERVICE_PROVIDER();
            oF_PAY_SERVICE_PROVIDER.ShowDialog();
        }

        private void btnForeignCurrencies_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_FOREIGNCURRENCIES_N oF_CODE_FOREIGNCURRENCIES = new F_CODE_FOREIGNCURRENCIES_N();
            oF_CODE_FOREIGNCURRENCIES.ShowDialog();
        }

        /// <summary>
        /// Opens F_REP_TABLE_CHARGES_BY_SECTIONS only when FN_Security(651) returns true, with no
        /// try/catch around it.
        /// </summary>
        private void pbImgButton15_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(651))
            {
                using F_REP_TABLE_CHARGES_BY_SECTIONS oF_REP_TABLE_CHARGES_BY_SECTIONS = new F_REP_TABLE_CHARGES_BY_SECTIONS();
                oF_REP_TABLE_CHARGES_BY_SECTIONS.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the components handler: it acts only while rdoVendor is checked, passes
        /// its LanguageID string to VisibleCheck, sets the vendor icon and clears the description.
        /// </summary>
        private void rdoVendor_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoVendor.Checked)
            {
                VisibleCheck(rdoVendor.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_vendor;
                lblDescription.Text = string.Empty;
                rdoVendor.Checked = true;
            }
        }

        private void btnHelpRequest_MouseClick(object sender, MouseEventArgs e)
        {
            using F_BAS_HELPDESK_FORM oF_BAS_HELPDESK_FORM = new F_BAS_HELPDESK_FORM();
            oF_BAS_HELPDESK_FORM.ShowDialog();
        }

        private void btnEwallet_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_EWALLET F_CODE_EWALLET = new F_CODE_EWALLET();
            F_CODE_EWALLET.ShowDialog();
        }

        private void btnFloorKp_MouseClick(object sender, MouseEventArgs e)
        {
            using F_CODE_FLOOR_KITCHENPRINTER_ASSIGN F_CODE_FLOOR_KITCHENPRINTER_ASSIGN = new F_CODE_FLOOR_KITCHENPRINTER_ASSIGN();
            F_CODE_FLOOR_KITCHENPRINTER_ASSIGN.ShowDialog();
        }

        private void btnEmpGroupMeals_MouseClick(object sender, MouseEventArgs e)
        {
            using F_OPER_GROUP_STAFF_MEAL oF_OPER_GROUP_STAFF_MEAL = new F_OPER_GROUP_STAFF_MEAL();
            oF_OPER_GROUP_STAFF_MEAL.ShowDialog();
        }

        private void btnDefaultMenuPref_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_MENU_PREFRENCES_N oF_SET_MENU_PREFRENCES = new F_SET_MENU_PREFRENCES_N();
            oF_SET_MENU_PREFRENCES.ShowDialog();
        }

        /// <summary>
        /// F_OPER_EDIT_PAYINOUT opens only when FN_Security(681) returns true; otherwise nothing
        /// happens here.
        /// </summary>
        private void btnEditPayInOut_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(681))
            {
                using F_OPER_EDIT_PAYINOUT f_OPER_EDIT_PAYINOUT = new F_OPER_EDIT_PAYINOUT();
                f_OPER_EDIT_PAYINOUT.ShowDialog();
            }
        }

        private void btnLicenses_MouseClick(object sender, MouseEventArgs e)
        {
            using F_SET_LICENSES oF_SET_LICENSES = new F_SET_LICENSES();
            oF_SET_LICENSES.ShowDialog();
        }

        /// <summary>
        /// Switches the till between Normal and Express service. The new mode is stored before the
        /// restart is offered, and the restart happens only on OK.
        /// </summary>
        private void btnToggleExpress_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(509))
            {
                // Starts from PME_Common.CurrentMode. For example, with Normal current, the switch
                // yields Express and keeps prompt 7113; with Express current, it yields Normal and
                // prompt 7112.
                ModeTypeEnum newMode = PME_Common.CurrentMode;
                // 7113 is the prompt for moving to Express. Only the Express branch changes it, to
                // 7112, for moving back to Normal.
                int msgId = 7113;

                // Only Normal and Express swap. Any other current mode takes the default branch,
                // which leaves newMode and msgId unchanged, so confirming re-applies the same mode
                // with message 7113.
                switch (newMode)
                {
                    case ModeTypeEnum.Normal:
                        newMode = ModeTypeEnum.Express;
                        break;
                    case ModeTypeEnum.Express:
                        newMode = ModeTypeEnum.Normal;
                        msgId = 7112;
                        break;
                    default:
                        break;
                }

                using F_BAS_MESSAGE dlg = new F_BAS_MESSAGE("7111", clsConfig.getmsg(msgId), MsgBtn.OK_CANCEL);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Util.SetCurrentMode(newMode, true);

                    using F_BAS_MESSAGE dlgSave = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("7114") + "\n\n" + clsConfig.getmsg("1940"), clsConfig.getmsg("5951"), clsConfig.getmsg("6605"));
                    dlgSave.ShowDialog();
                    // Only OK here calls PME_Common.RestartProgram; any other result returns with
                    // the new mode already stored and the program still running.
                    if (dlgSave.DialogResult == DialogResult.OK)
                    {
                        PME_Common.RestartProgram();
                    }
                }
            }
        }
    }
}
