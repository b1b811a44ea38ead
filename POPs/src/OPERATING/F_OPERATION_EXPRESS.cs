/*
 * Serves as a settings hub form whose buttons, spread over a general-settings tab and a reports
 * tab, each open a modal settings, code or report dialog. Report buttons first ask
 * CLS_COMMON.FN_Security with a per-report number. On load, administrator status decides whether
 * the update, upgrade and license-release buttons show. The current mode picks the text and icon
 * of the mode toggle, which shows only for administrators whose license info reports a reseller
 * demo license. The toggle flips between Normal and Express, saves the choice and offers a
 * restart. RefreshSettings writes language settings and reloads settings off the UI thread,
 * re-translates this form and the order form through refreshControl, and then sends an init_config
 * request to the server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using ZENMETOR.Util;
using DorteRel;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using System.Threading.Tasks;
using RenneRix;
using RenneRix.Models;
using Models.Interface;
using Models.Enum;
using NorsaBex.Helper;


namespace POPs.OPERATING
{
    public partial class F_OPERATION_EXPRESS : ZENMETOR.Util.POSForm, ISettingsRefreshable
    {
        /// <summary>
        /// Order form handed in by the caller. RefreshSettings re-translates it as well, and only
        /// when it is non-null does it also notify Program.mainForm; with null only this form is
        /// refreshed.
        /// </summary>
        private ORDER.F_ORD_MAIN_N frmOrder;

        /// <summary>
        /// InitializeComponent must run before anything touches the buttons, because Load and
        /// RefreshSettings assume the designer controls already exist.
        /// </summary>
        public F_OPERATION_EXPRESS(ORDER.F_ORD_MAIN_N frm) : base(true) {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            frmOrder = frm;
        }

      
        /// <summary>
        /// Both steps only adjust text, image and visibility of buttons that the designer created
        /// hidden, so their order does not change the result.
        /// </summary>
        private void F_OPERATION_EXPRESS_Load(object sender, EventArgs e) {
            AdminPermission();
            InitExpressSwitch();
        }
        /// <summary>
        /// Modes other than Normal and Express leave the designer text and icon in place.
        /// </summary>
        private void InitExpressSwitch() {
            switch (PME_Common.CurrentMode) {
                case ModeTypeEnum.Normal:
                    btnExpressToggle.Text = clsConfig.getmsg(7111);
                    btnExpressToggle.Image = IconResource.express_icon;
                    break;
                case ModeTypeEnum.Express:
                    btnExpressToggle.Text = clsConfig.getmsg(7122);
                    btnExpressToggle.Image =IconResource.building;
                    break;
                default:
                    break;
            }
           
            // When no license info comes back or the user is not an administrator, visibility is
            // not touched and the button stays hidden as set in the designer.
            var info = ActiviationHelper.GetInfo(true);
            if (info != null && clsUtil.IsAdministrator())
            {
                if (info.IsDemoLicenseForReseller())
                {
                    btnExpressToggle.Visible = true;
                }
                else {
                    btnExpressToggle.Visible = false;
                }
            
            }
        }
        /// <summary>
        /// The three buttons start hidden in the designer. This shows them for administrators and
        /// hides them again otherwise, so a repeat call after a role change still gives the right
        /// state.
        /// </summary>
        private void AdminPermission() {
          
          
            if (clsUtil.IsAdministrator())
            {
                btnUpdateSoftware.Visible = true;
                btnUpdateToPro.Visible = true;
                btnRelease.Visible = true;
            }
            else{
                btnRelease.Visible = false;
                btnUpdateSoftware.Visible = false;
                btnUpdateToPro.Visible = false;
            }
        }

        /// <summary>
        /// Setting Cancel before closing gives a caller that used ShowDialog that result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e){
            DialogResult = DialogResult.Cancel;
            Close();
        }
     

        /// <summary>
        /// Each settings handler opens its dialog modally inside using, so this form waits until
        /// the dialog closes and the dialog is disposed right after.
        /// </summary>
        private void btnMenuRegistration_MouseClick(object sender, MouseEventArgs e) {
            using (Settings.F_SET_MENU_N frm = new Settings.F_SET_MENU_N())
                frm.ShowDialog();
        }

        /// <summary>
        /// Any exception from building or showing the modifier dialog is discarded without a
        /// message, unlike the handlers further down, which show ex.Message.
        /// </summary>
        private void btnModifiers_MouseClick(object sender, MouseEventArgs e){
            try{
                using (Settings.F_SET_MODIFIER_GROUPS form = new Settings.F_SET_MODIFIER_GROUPS())
                    form.ShowDialog();
            }
            catch { }
        }
        /// <summary>
        /// Synchronized on a static method locks on the type, so two walks, such as one for this
        /// form and one for the order form, never run at once. The walk is breadth-first over
        /// control collections. A control implementing ILanguageChangable is translated by its
        /// LanguageID; any other control is translated by a Tag that parses as an int. An empty
        /// lookup result keeps the existing text. For example, a Tag of "abc" fails TryParse and
        /// the text stays, while "1089" is looked up as message "1089".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void refreshControl(Form frm)
        {
            if (frm == null) return;
            var queue = new Queue<Control.ControlCollection>();
            queue.Enqueue(frm.Controls);
            while (queue.Count > 0)
            {
                Control.ControlCollection controls = queue.Dequeue();
                // Controls with no children end their branch here without adding more work to the
                // queue.
                if (controls == null || controls.Count == 0) continue;

                foreach (Control c in controls)
                {
                    // The child collection is queued before this control's own text is set, so
                    // each pass of the while loop goes one level deeper into panels, tab pages and
                    // flow panels.
                    if (c.GetType() != typeof(NumericUpDown) || c.GetType() != typeof(POSGrid)) queue.Enqueue(c.Controls);
                    if (c is RENRAVEL.CustomControl.ILanguageChangable)
                    {
                        RENRAVEL.CustomControl.ILanguageChangable ilang = c as RENRAVEL.CustomControl.ILanguageChangable;
                        if (!string.IsNullOrEmpty(ilang.LanguageID))
                        {
                            try
                            {
                                // The lookup runs twice for each control. A throwing lookup is
                                // swallowed, so one bad entry does not stop the rest of the walk.
                                if (!string.IsNullOrEmpty(clsConfig.getmsg(ilang.LanguageID))) c.Text = clsConfig.getmsg(ilang.LanguageID);
                            }
                            catch { }    
                        }
                    }
                    else
                    {
                        int langID;
                        // The Tag is round-tripped through int before lookup. For example, a Tag
                        // of "0042" parses to 42 and is looked up as "42". A Tag set to a
                        // non-string object uses its ToString value.
                        if (c.Tag != null && int.TryParse(c.Tag.ToString(), out langID))
                        {
                            string newstr = clsConfig.getmsg(langID.ToString());
                            if (!string.IsNullOrEmpty(newstr))c.Text = newstr;
                        }
                    }
                }
            }
        }

        private void btnExpressToggle_MouseClick(object sender, MouseEventArgs e) {
            // Permission 509 gates the whole toggle. When it is refused, nothing is asked or
            // saved.
            if (CLS_COMMON.FN_Security(509))
            {
                // The mode flips between Normal and Express. Any other mode keeps its value, so
                // confirming just saves the current mode again.
                ModeTypeEnum newType = PME_Common.CurrentMode;
                // Message 7113 is the prompt for switching from Normal; 7112 is used when leaving
                // Express.
                int promptMsg = 7113;
                switch (newType)
                {
                    case ModeTypeEnum.Normal:
                         newType = ModeTypeEnum.Express;
                        break;
                    case ModeTypeEnum.Express:
                        newType = ModeTypeEnum.Normal;
                        promptMsg = 7112;
                        break;
                    default:
                        break;
                }
            
                // For this YESNO message only DialogResult.OK counts as yes. Any other result
                // leaves the mode unchanged.
                using (F_BAS_MESSAGE d = new F_BAS_MESSAGE("7111", clsConfig.getmsg(promptMsg), MsgBtn.YESNO))
                    if(d.ShowDialog()==DialogResult.OK ){
                        // The new mode is saved before the restart prompt, so it stays saved even
                        // if the user declines the restart.
                        DorteRel.Helper.Util.SetCurrentMode(newType, true);
                     
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("7114") + "\n\n" + clsConfig.getmsg("1940"), clsConfig.getmsg("5951"), clsConfig.getmsg("6605")))
                        {
                            f.ShowDialog();
                            // The result is read from f.DialogResult after the dialog closes. Only
                            // OK restarts the program.
                            if (f.DialogResult == DialogResult.OK)
                                PME_Common.RestartProgram();

                        }
                    
                    }
                   

                   
            }
        }

        private void btnUpdateSoftware_MouseClick(object sender, MouseEventArgs e)
        {
            // Only after confirmation does it start the updater and then end the whole
            // application, not just this form.
            using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("", clsConfig.getmsg("6116"), ZENMETOR.Util.MsgBtn.YESNO))
            {
                if (ms.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    clsUtil.runUpdater();
                    Application.Exit();
                }
            }
        }

        private void btnRelease_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_RELEASE form = new Settings.F_SET_RELEASE())
                form.ShowDialog();    
        }

        private void btnPrinters_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_POSPRINTER f = new Settings.F_SET_POSPRINTER())
                f.ShowDialog();
        }

        private void btnKitchenAssignment_MouseClick(object sender, MouseEventArgs e)
        {
            using (Codes.F_CODE_KITCHENPRINTER_ASSIGN f = new Codes.F_CODE_KITCHENPRINTER_ASSIGN())
                f.ShowDialog();
        }

        private void btnEmpRegistration_MouseClick(object sender, MouseEventArgs e)
        {
            using (Operations.F_OPER_EMPMANAGEMENT f = new Operations.F_OPER_EMPMANAGEMENT())
                f.ShowDialog();
        }

        private void btnTaxDefinition_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_TAX_DEFINITION_N f = new Settings.F_SET_TAX_DEFINITION_N())
                f.ShowDialog();
        }

        private void btnFunctionButton_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_BUTTON form = new Settings.F_SET_BUTTON())
                form.ShowDialog();
        }

        private void btnSecurityRoles_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_SECURITY_TASKS f = new Settings.F_SET_SECURITY_TASKS())
                f.ShowDialog();
        }

        private void btnStore_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_STORE_N f = new Settings.F_SET_STORE_N()) f.ShowDialog();
        }

        private void btnLanguage_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_LANGUAGE_N f = new Settings.F_SET_LANGUAGE_N()) f.ShowDialog();
        }

        private void btnAssignRolesEmployees_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_SECURITY f = new Settings.F_SET_SECURITY("EMP"))
                f.ShowDialog();
        }

        /// <summary>
        /// Each report handler checks its own permission number first. When FN_Security returns
        /// false, no dialog is opened.
        /// </summary>
        private void btnTotalSalesRpt_MouseClick(object sender, MouseEventArgs e) {
            if (CLS_COMMON.FN_Security(607))
                using (Operations.F_REP_TOTAL_SALES_N f = new Operations.F_REP_TOTAL_SALES_N())
                    f.ShowDialog();
        }

        private void btnDetailSalesRpt_MouseClick(object sender, MouseEventArgs e){
            if (CLS_COMMON.FN_Security(613))
                using (Reports.F_REP_DETAIL_N f = new Reports.F_REP_DETAIL_N())
                    f.ShowDialog();
        }

        private void btnDailySalesRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(614))
            {
                using (Reports.F_REP_DAILY_N f = new Reports.F_REP_DAILY_N()) 
                    f.ShowDialog();
            }
        }

        private void btnSalesCardTypesRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(619))
                using (Reports.F_REP_CARDTYPES_N f = new Reports.F_REP_CARDTYPES_N())
                    f.ShowDialog();
        }

        private void btnCashierSalesRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(680))
                using (Reports.F_REP_SALES_CASHIERS f = new Reports.F_REP_SALES_CASHIERS()) f.ShowDialog();
        }

        private void btnSalesTaxRpt_MouseClick(object sender, MouseEventArgs e){
            if (CLS_COMMON.FN_Security(638))
                using (Operations.F_REP_SALE_TAX_DETAIL f = new Operations.F_REP_SALE_TAX_DETAIL())
                    f.ShowDialog();
        }

        private void btnSalesTaxSumRpt_MouseClick(object sender, MouseEventArgs e)
        {
            // The tax summary dialog is opened for the Sales report type.
            if (CLS_COMMON.FN_Security(639))
                using (Reports.F_REP_TAX_SUMMERY f = new Reports.F_REP_TAX_SUMMERY(Reports.OpenReportTypeEnum.Sales))
                    f.ShowDialog();
        }

        private void btnCashierOutRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(609))
                using (Reports.F_REP_CASHIER_N f = new Reports.F_REP_CASHIER_N())
                    f.ShowDialog();
        }

        private void btnCancelledOrdersRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(610))
                using (Reports.F_REP_CANCEL_N f = new Reports.F_REP_CANCEL_N())
                    f.ShowDialog();
        }

        /// <summary>
        /// Work runs on a pool thread, so this method returns at once and callers cannot wait for
        /// it to finish. The ini values are written before DorteRel.Helper.Util.RefreshSettings
        /// runs.
        /// </summary>
        public void RefreshSettings()
        {
            Task.Run(async () =>
            {
                clsUtil.writeini("LOCALE", "LANG", clsConfig.GeteEmployeeLang());
                clsUtil.writeini("LOCALE", "PRT_LANG", clsConfig.GetPOSLang());
                DorteRel.Helper.Util.RefreshSettings();
                // Invoke moves the control updates onto the UI thread and blocks the background
                // task until they finish. As a result, the server request below is only sent after
                // both forms are re-translated.
                this.Invoke(new MethodInvoker(() =>
                {
                    OPERATING.F_OPERATION_EXPRESS.refreshControl(this);
                    if (frmOrder != null)
                    {
                        OPERATING.F_OPERATION_EXPRESS.refreshControl(frmOrder);
                        // DoEvents processes queued window messages, such as repaints from the
                        // changed texts, before the main form's own refresh runs.
                        Application.DoEvents();
                        Program.mainForm.OnRefreshSettings();
                    }
                }));

                try
                {
                    // A device server reaches its own service over loopback; any other machine
                    // uses the server address from POSGLOBAL. Any failure here, including an
                    // unparsable address or a missing CommonucationCenter, ends in the empty
                    // catch, so the refresh finishes without a message.
                    System.Net.IPAddress ipSvrService = clsUtil.IsDeviceServer() ? System.Net.IPAddress.Loopback : System.Net.IPAddress.Parse(clsUtil.getServerIPFromPOSGLOBAL());
                    await Initializer.CommonucationCenter?.GetSocketManagerForPOPsService().SendAndWaitForResponse(ipSvrService, new Request("init_config", null, "POPs"));
                }
                catch
                {
                }

            });
        }

        private void btnPosSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_POSADD_N f = new Settings.F_SET_POSADD_N()) f.ShowDialog();
        }

        private void btnBackup_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_BACKUP_N f = new Settings.F_SET_BACKUP_N()) f.ShowDialog();
        }

        private void btnRestore_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_RESTORE_N f = new Settings.F_SET_RESTORE_N()) f.ShowDialog();
        }
        private void btnDataInit_MouseClick(object sender, MouseEventArgs e)
        {
            using (Settings.F_SET_DATA_INIT_N f = new Settings.F_SET_DATA_INIT_N()) f.ShowDialog();
        }

        private void btnUpdateToPro_MouseClick(object sender, MouseEventArgs e)
        {
            // Hands the upgrade web address to Process.Start. Nothing in this form tracks the
            // launched process.
            System.Diagnostics.Process.Start("https://vendor.example/upgrade-to-professional/");
        }

        private void btnMSR_MouseClick(object sender, MouseEventArgs e)
        {
            // Exceptions from creating or showing the dialog are reported in an Error message box
            // with ex.Message instead of reaching the caller. The handlers below follow the same
            // pattern.
            try
            {
                Settings.F_SET_MSR_N f = new Settings.F_SET_MSR_N();
                f.ShowDialog();
            }
            catch (Exception ex) { using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); }
        }

        private void btnSecondScreen_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Settings.F_SET_DISPLAY_N f = new Settings.F_SET_DISPLAY_N();
                f.ShowDialog();
            }
            catch (Exception ex) { using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); } 
        }

        private void btnCashUnit_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (Codes.F_CODE_CASHUNIT_N f = new Codes.F_CODE_CASHUNIT_N())
                {
                    // CenterParent places the dialog over this form, overriding whatever start
                    // position the dialog sets for itself.
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.ShowDialog();
                }
            }
            catch (Exception ex) { using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); } 
        }

        private void btnBusinessHours_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Settings.F_SET_BUSINESS_HOURS f = new Settings.F_SET_BUSINESS_HOURS();
                f.ShowDialog();
            }
            catch (Exception ex){ using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); }
        }

        private void btnUserDefined_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (Settings.F_USERDEFINE_FORMAT_N f = new Settings.F_USERDEFINE_FORMAT_N())
                    f.ShowDialog();
            }
            catch (Exception ex) { using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); }
        }

        private void btnLicense_MouseClick(object sender, MouseEventArgs e)
        {
            // Licenses can only be managed on the device server. Other machines see the
            // must-run-in-server dialog and return without opening the license form.
            if(!clsUtil.IsDeviceServer())
            {
                PME_Common.ShowMustRunInServerDialog();
                return;
            }
            using (CyneRix.OPERATING.Settings.F_SET_LICENSES f = new CyneRix.OPERATING.Settings.F_SET_LICENSES())
                f.ShowDialog();
        }

        private void btnPrintingOptions_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var f = new Settings.F_SET_PRINTOPTION_N();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog();
            } 
        }
      

        private void btnStoreOperations_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var f = new Settings.F_SET_STOREOPTION_N();
                f.ShowDialog();
            }
            catch (Exception ex) { using (F_BAS_MESSAGE ms = new F_BAS_MESSAGE("Error", ex.Message)) ms.ShowDialog(); }
        }
    }

}
