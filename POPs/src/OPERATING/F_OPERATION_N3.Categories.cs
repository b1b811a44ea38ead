/*
 * Builds the operations control panel form, which switches between category pages and opens the
 * store's management dialogs. Load sets which buttons are visible, and where they sit, from
 * permissions, product and app type, POS mode, the license, the device role and the store country.
 * The title-bar radios show one tagged panel in pnBody through VisibleCheck, and the settings
 * radios do the same in pnlSettingCenter through VisibleSettingCheck. A text search copies
 * matching image buttons into posFlowLayoutPanel1, and refreshControl re-applies translated text
 * across a whole form's control tree. Whether fmain is null changes both the permission layout and
 * the security checks on the category radios.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Operations;
using PrinoVio;
using POPs.OPERATING.Reports;
using C1.Win.C1Command;
using DorteRel.Common;
using RENRAVEL.CustomControl;
using DorteRel.Helper;
using POPs.OPERATING.Settings;
using DorteRel.Repositories;
using NorsaBex.Helper;
using Models.Interface;
using DorteRel;



#endregion

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : POSForm, ISettingsRefreshable
    {
        public bool IsOpenedViaSignalR { get; set; }

        #region Constructors

        /// <summary>
        /// Keeps the given main form in fmain, and null is accepted. AdminPermission and the
        /// MouseDown handlers below take a different path when fmain is null.
        /// </summary>
        public F_OPERATION_N3(PrinoVio.F_MAIN_N frm) : base(true)
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread access check, so touching this form's controls
            // from another thread does not throw InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;

            fmain = frm;
        }

        #endregion

        /// <summary>
        /// POPsActivation and AdminPermission must run first, because the margin logic just below
        /// reads the visibility that AdminPermission sets on btnUpdateSoftware and
        /// btnDataInitailize.
        /// </summary>
        private void F_OPERATION_N3_Load(object sender, EventArgs e)
        {
            
            POPsActivation(clsConfig.ProductType);
            AdminPermission();
            // The 40-pixel bottom margin goes on btnUpdateSoftware when AdminPermission left it
            // visible, and on btnEwallet otherwise. In the first case btnDataInitailize, if
            // visible, gets an even 5-pixel margin.
            if (btnUpdateSoftware.Visible)
            {
                btnUpdateSoftware.Margin = new Padding(5, 5, 5, 40);
                if (btnDataInitailize.Visible)
                {
                    btnDataInitailize.Margin = new Padding(5, 5, 5, 5);
                }
            }
            else
            {
                btnEwallet.Margin = new Padding(5, 5, 5, 40);
            }                  
            // Does the same work as rdoManagement_CheckedChanged, so the body already shows the
            // management panel and title when that radio starts out checked.
            if (rdoManagement.Checked)
            {
                VisibleCheck(this.rdoManagement.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_management;
                this.lblDescription.Text = string.Empty;
            }
            // For the ETC app type, the table, kitchen and modifier buttons are hidden and four of
            // the remaining buttons are moved to fixed coordinates.
            if (clsConfig.appType == clsConfig.AppType.ETC)
            {
                this.btnTableLocation.Visible   = false;
                this.btnAssignTables.Visible    = false;
                this.btnTableDesign.Visible     = false;
                this.btnModifierConfig.Visible  = false;
                this.btnKitchenMemo.Visible     = false;
                this.btnKitchenMemoGrp.Visible  = false;
                this.btnKitchenPrinter.Visible  = false;
                this.pbImgButton1.Visible       = false;
                this.btnInventoryCategory.Location  = new Point(33, 100);
                this.btnInventory.Location          = new Point(235, 100);
                this.btnRecipeBuilder.Location      = new Point(437, 100);
                this.btnProcessor.Location          = new Point(230, 174);


            }
            // btnBranches is shown only when both tests pass: the POS type is EXPRESS_QSR_ME and
            // IsFullOrDemo returns true.
            if (clsConfig.GetPostype() == Models.Enum.PosTypeEnum.EXPRESS_QSR_ME
            && ActiviationHelper.IsFullOrDemo())
            {
                this.btnBranches.Visible = true;
            }
            else
            {
                this.btnBranches.Visible = false;
            }

            // Only hides the button on non-server devices. On a server it keeps the visibility it
            // already had.
            if (clsUtil.IsDeviceServer() == false)
            {
                btnPOSClientLicense.Visible = false;
            }


            // Only the two beauty modes change the toggle button's text and icon. Any other mode
            // leaves the button as designed.
            switch (UTIL.PME_Common.CurrentMode)
            {
                case Models.Enum.ModeTypeEnum.F_BEAUTY_FULL:
                    {
                        this.btnToggleExpress.Text = clsConfig.getmsg(7111);
                        this.btnToggleExpress.Image = IconResource.cashbox;
                        break;
                    }
                case Models.Enum.ModeTypeEnum.F_BEAUTY_EXPRESS:
                    {
                        this.btnToggleExpress.Text = clsConfig.getmsg(7122);
                        this.btnToggleExpress.Image = IconResource.building;
                        break;
                    }
            }

			//Actovation showing 
			NorsaBex.Helper.RegInfo regInfo = ActiviationHelper.GetInfo(true);
			// With no registration info the toggle button keeps its earlier visibility. Otherwise
			// it is shown only for a reseller demo license.
			if (regInfo != null)
			{
				//check is from reseller
				if (regInfo.IsDemoLicenseForReseller())
				{
					this.btnToggleExpress.Visible = true;
				}
				else
				{
					this.btnToggleExpress.Visible = false;
				}
			}

            // Load runs once per form, so each PBIconRadioButton in the title bar except rdoSearch
            // gets Radio_Click attached a single time.
            foreach (Control item in flpTitleBar.Controls)
            {
                if ((item.Name != "rdoSearch") && (item is RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton))
                {
                    item.Click += Radio_Click;
                }
            }

          // Country is used without a null check, so GetStoreInfo must return a store whose
          // Country is not null.
          string Country = DorteRel.Repositories.OtherRepository.GetStoreInfo().Country;
            // The name comparisons ignore case, so "egypt" or "Egypt" also match. Neither
            // e-invoice button is hidden here, so each keeps its designed visibility when its test
            // fails.
            if (DorteRel.Helper.Util.IsEGYPTInvoiceEnabled() || Country.Equals("EGYPT", StringComparison.InvariantCultureIgnoreCase))
            {
                this.btnEInvoiceSetupEgpyt.Visible = true;
            }

            if (Country.Equals("Mauritius", StringComparison.InvariantCultureIgnoreCase))
            {
                this.btnEInvoiceSetupMRA.Visible = true;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Any category radio click brings back labelGlobal and hides rdoSearch.
        /// </summary>
        private void Radio_Click(object sender, EventArgs e)
        {
            labelGlobal.Visible = true;
            rdoSearch.Visible = false;
        }

        /// <summary>
        /// Administrators, and the two employee numbers tested here, get the maintenance buttons.
        /// Everyone else has them hidden, except that btnBackupRestore stays visible when the form
        /// was opened without a main form.
        /// </summary>
        private void AdminPermission()
        {
            if (clsUtil.IsAdministrator() || clsUtil.getempno() == "999999" || clsUtil.getempno() == "999998")
            {
                // Training mode disabled----------------------------------------------------------------
                btnTraining.Enabled = false;
                btnRefresh.Visible = true;
                btnDataInitailize.Visible = true;
                btnBackupRestore.Visible = true;
                btnAdminPassword.Visible = true;
                btnDataInitVerfiyMethod.Visible = true;
                btnProcessor.Visible = true;
                btnUpdateSoftware.Visible = true;

                rdoComponents.Visible = true;
                btnDataInitializationLogs.Visible = true;

                // GetInfo(true) may be called twice here. The null-conditional stops the second
                // call from throwing if it returns null, so rdoReleaseKey shows only when a
                // non-blank Product_Key exists.
                if (NorsaBex.Helper.ActiviationHelper.GetInfo(true) == null
                    || string.IsNullOrWhiteSpace(NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.Product_Key))
                {
                    rdoReleaseKey.Visible = false;
                }
                else
                {
                    rdoReleaseKey.Visible = true;
                }
            }
            else
            {
                // The two non-admin branches differ only in btnBackupRestore: it stays visible
                // when fmain is null and is hidden otherwise.
                if (fmain == null)
                {
                    rdoReleaseKey.Visible = false;
                    btnDataInitailize.Visible = false;
                    btnBackupRestore.Visible = true;
                    btnAdminPassword.Visible = false;
                    btnDataInitVerfiyMethod.Visible = false;
                    btnProcessor.Visible = false;
                    rdoComponents.Visible = false;
                    btnUpdateSoftware.Visible = false;
                    btnDataInitializationLogs.Visible = false;
                }
                else
                {
                    rdoReleaseKey.Visible = false;
                    btnDataInitailize.Visible = false;
                    btnBackupRestore.Visible = false;
                    btnAdminPassword.Visible = false;
                    btnDataInitVerfiyMethod.Visible = false;
                    btnProcessor.Visible = false;
                    rdoComponents.Visible = false;
                    btnUpdateSoftware.Visible = false;
                    btnDataInitializationLogs.Visible = false;
                }
                
            }
        }

        /// <summary>
        /// Either branch makes the seven inventory and purchasing buttons visible.
        /// btnRefresh_MouseClick calls this again after reloading settings.
        /// </summary>
        private void POPsActivation(int ActivationType)
        {
            //ActiviationType 0 : 부분  1: 전체
            if (ActivationType != 0)
            {
                btnIVAdjust.Visible = true;
                btnBeginInventory.Visible = true;
                btnPurchaseOrderPolicy.Visible = true;
                btnSendPurchaseOrder.Visible = true;
                btnRecipeBuilder.Visible = true;
                btnInventory.Visible = true;
                btnInventoryCategory.Visible = true;
            }
            else
            {
                btnIVAdjust.Visible = true;
                btnBeginInventory.Visible = true;
                btnPurchaseOrderPolicy.Visible = true;
                btnSendPurchaseOrder.Visible = true;
                btnRecipeBuilder.Visible = true;
                btnInventory.Visible = true;
                btnInventoryCategory.Visible = true;
            }
        }

        /// <summary>
        /// CheckedChanged also fires when a radio is unchecked, so each category handler acts only
        /// on the radio that became checked. The radio's LanguageID is used both as the title's
        /// message id and as the panel Tag to show.
        /// </summary>
        private void rdoManagement_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoManagement.Checked)
            {
                VisibleCheck(this.rdoManagement.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_management;
                this.lblDescription.Text = string.Empty;
            }
        }

        /// <summary>
        /// The report description text is loaded here, but the label is kept hidden.
        /// </summary>
        private void rdoSalesReports_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSalesReports.Checked)
            {
                VisibleCheck(this.rdoSalesReports.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_sales_report;
                this.lblDescription.Text = string.Empty;
                this.lblReportDescription.Text = clsConfig.getmsg("5712");
                this.lblReportDescription.Visible = false;
            }
        }

        private void rdoCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoCustomer.Checked)
            {
                VisibleCheck(this.rdoCustomer.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_customer;
                this.lblDescription.Text = string.Empty;
            }
        }

        private void rdoMenu_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoMenu.Checked)
            {
                VisibleCheck(this.rdoMenu.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_menu;
                this.lblDescription.Text = clsConfig.getmsg("5714");
            }
        }
        /// <summary>
        /// Only this handler makes lblEmployeeDescription visible. No handler in this part hides it
        /// again.
        /// </summary>
        private void rdoEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoEmployee.Checked)
            {
                VisibleCheck(this.rdoEmployee.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_employee;
                this.lblDescription.Text = string.Empty;
                this.lblEmployeeDescription.Visible = true;
            }
        }

        /// <summary>
        /// Checking rdoStore raises rdoStore_CheckedChanged, which opens the Store settings page.
        /// If rdoStore is already checked, no event fires and the settings area keeps the sub-page
        /// it last showed.
        /// </summary>
        private void rdoSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSettings.Checked)
            {
                VisibleCheck(this.rdoSettings.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_settings;
                this.lblDescription.Text = string.Empty;

                rdoStore.Checked = true;
            }
        }

        /// <summary>
        /// Each settings sub-radio shows its own panel in pnlSettingCenter and sets the matching
        /// subject description.
        /// </summary>
        private void rdoStore_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoStore.Checked)
            {
                VisibleSettingCheck(this.rdoStore.LanguageID.ToString());
                this.lblSubjectDescription.Text = clsConfig.getmsg("5716");
            }
        }

        private void rdoPos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPos.Checked)
            {
                VisibleSettingCheck(this.rdoPos.LanguageID.ToString());
                this.lblSubjectDescription.Text = clsConfig.getmsg("5717");
            }
        }

        private void rdoScreenDesign_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoScreenDesign.Checked)
            {
                VisibleSettingCheck(this.rdoScreenDesign.LanguageID.ToString());
                this.lblSubjectDescription.Text = clsConfig.getmsg("5718");
            }
        }

        private void rdoCodes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoCodes.Checked)
            {
                VisibleSettingCheck(this.rdoCodes.LanguageID.ToString());
                this.lblSubjectDescription.Text = clsConfig.getmsg("5719");
            }
        }

        /// <summary>
        /// If FN_Security(736) fails, the radio is unchecked again. That raises CheckedChanged with
        /// Checked false, which does nothing, so the settings page shown before stays.
        /// </summary>
        private void rdoSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSecurity.Checked)
            {
                if (CLS_COMMON.FN_Security(736))
                {
                    VisibleSettingCheck(this.rdoSecurity.LanguageID.ToString());
                    this.lblSubjectDescription.Text = clsConfig.getmsg("5720");
                }
                else
                {
                    this.rdoSecurity.Checked = false;
                }
            }
        }

        /// <summary>
        /// Clears earlier search results and, unless _codes is "1518", the search text. Only direct
        /// children of pnBody whose exact type is Panel, TabControl or TabReports are considered,
        /// so subclasses are ignored. Among those, pnLine is skipped and untagged panels are left
        /// alone. For example, with _codes "100", a panel tagged "100" is shown and one tagged
        /// "101" is hidden.
        /// </summary>
        private void VisibleCheck(string _codes)
        {
            posFlowLayoutPanel1.Controls.Clear();
            if (_codes != "1518")
            {

                this.txtSearch.Text = "";
            }
            for (int idx = 0; idx < this.pnBody.Controls.Count; idx++)
            {
                // The title is set inside the loop, so it only updates when pnBody has at least
                // one child.
                lblTitle.Text = clsConfig.getmsg(_codes);
                if (this.pnBody.Controls[idx].GetType() == typeof(Panel) || this.pnBody.Controls[idx].GetType() == typeof(TabControl) || this.pnBody.Controls[idx].GetType() == typeof(POPs.OPERATING.Reports.TabReports))
                {
                    Control pnControl = this.pnBody.Controls[idx];
                    if (pnControl.Name == this.pnLine.Name)
                    {
                        continue;
                    }
                    if (pnControl.Tag != null)
                    {
                        if (_codes == pnControl.Tag.ToString())
                        {
                            pnControl.Visible = true;
                        }
                        else
                        {
                            pnControl.Visible = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fills posFlowLayoutPanel1 with copies of pnBody's PBImgButtons whose text matches
        /// txtSearch. When the search box is blank, GetAll returns null and the panel is left
        /// empty.
        /// </summary>
        private void SetAllButtonsToSearch()
        {
            try
            {
                posFlowLayoutPanel1.Controls.Clear();

                var control = GetAll(pnBody, typeof(RENRAVEL.CustomControl.Buttons.PBImgButton));

                if (control != null)
                {

                    this.posFlowLayoutPanel1.SuspendLayout();
                    foreach (RENRAVEL.CustomControl.Buttons.PBImgButton item in control.ToList())
                    {
                        RENRAVEL.CustomControl.Buttons.PBImgButton tmpButton = new RENRAVEL.CustomControl.Buttons.PBImgButton();
                        tmpButton.BackColor = item.BackColor;
                        tmpButton.BaseColor = item.BaseColor;
                        tmpButton.Font = item.Font;
                        tmpButton.ForeColor = item.ForeColor;
                        tmpButton.Image = item.Image;
                        tmpButton.ImageAlign = item.ImageAlign;
                        tmpButton.LanguageID = item.LanguageID;
                        tmpButton.Margin = item.Margin;
                        // Each copy gets a new GUID as its name, so no two copies in the results
                        // panel share a name.
                        tmpButton.Name = Guid.NewGuid().ToString(); ;
                        tmpButton.Radius = item.Radius;
                        tmpButton.Size = item.Size;
                        tmpButton.Tag = item.Tag;
                        tmpButton.Text = item.Text;
                        tmpButton.TextAlignment = item.TextAlignment;
                        tmpButton.TextImageRelation = item.TextImageRelation;
                        // The copy is linked to its source button through BindMouseClickEvent.
                        tmpButton.BindMouseClickEvent(item, tmpButton);
                        tmpButton.Visible = true;
                        this.posFlowLayoutPanel1.Controls.Add(tmpButton);

                    }
                }
            }
            finally
            {
                // Resumes layout in finally, so the results panel still resumes if copying a
                // button throws.
                this.posFlowLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns null when the search text is blank or whitespace. Otherwise it returns the
        /// controls of the given type whose Text contains the search text, ignoring case. For
        /// example, "inv" matches "Inventory" and "Begin Inventory". The Where is deferred, so
        /// txtSearch is read again when the caller enumerates the result.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {

            if (string.IsNullOrWhiteSpace(this.txtSearch.Text) == false)
            {
                var controls = DorteRel.Helper.Util.GetAllControls(control, type).Where(c => c.Text.ToLower().Contains(this.txtSearch.Text.ToLower()));
                return controls;

            }
            else
            {
                return null;
            }


        }

        /// <summary>
        /// Works like VisibleCheck, but over pnlSettingCenter and for the exact types Panel and
        /// POSFlowLayoutPanel. It also sets lblSettings_Subject only when that panel has children.
        /// </summary>
        private void VisibleSettingCheck(string _codes)
        {
            for (int idx = 0; idx < this.pnlSettingCenter.Controls.Count; idx++)
            {
                lblSettings_Subject.Text = clsConfig.getmsg(_codes);
                if (this.pnlSettingCenter.Controls[idx].GetType() == typeof(Panel) || this.pnlSettingCenter.Controls[idx].GetType() == typeof(POSFlowLayoutPanel))
                {
                    Control pnControl = this.pnlSettingCenter.Controls[idx];
                    if (pnControl.Name == this.pnLine.Name)
                    {
                        continue;
                    }
                    if (pnControl.Tag != null)
                    {
                        if (_codes == pnControl.Tag.ToString())
                        {
                            pnControl.Visible = true;
                        }
                        else
                        {
                            pnControl.Visible = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// With a main form present, the radio is checked only if FN_Security allows it. Without
        /// one, it is checked directly. Checking it raises the radio's CheckedChanged handler,
        /// which switches the page.
        /// </summary>
        private void rdoMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (fmain != null)
            {
                if (CLS_COMMON.FN_Security(623))
                {
                    this.rdoMenu.Checked = true;
                }
            }
            else
            {
                this.rdoMenu.Checked = true;
            }
        }

        private void rdoEmployee_MouseDown(object sender, MouseEventArgs e)
        {
            if (fmain != null)
            {
                if (CLS_COMMON.FN_Security(624))
                {
                    this.rdoEmployee.Checked = true;
                }
            }
            else
            {
                this.rdoEmployee.Checked = true;
            }
        }

        private void rdoSettings_MouseDown(object sender, MouseEventArgs e)
        {
            if (fmain != null)
            {
                if (CLS_COMMON.FN_Security(625))
                {
                    this.rdoSettings.Checked = true;
                }
            }
            else
            {
                this.rdoSettings.Checked = true;
            }
        }
        /// <summary>
        /// Synchronized on a static method locks on the type, so concurrent calls for any forms run
        /// one at a time. The method walks the form's control tree breadth-first, using a queue of
        /// child collections instead of recursion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void refreshControl(Form frm)
        {
            if (frm == null) return;

            Queue<Control.ControlCollection> queue = new Queue<Control.ControlCollection>();
            queue.Enqueue(frm.Controls);

            while (queue.Count > 0)
            {
                Control.ControlCollection controls = queue.Dequeue();

                // Controls with no children contribute empty collections, which are dropped here.
                if (controls == null || controls.Count == 0)
                {
                    continue;
                }

                foreach (Control control in controls)
                {

                    if (control.GetType() != typeof(NumericUpDown) || control.GetType() != typeof(POSGrid))
                    {
                        queue.Enqueue(control.Controls);
                    }

                    // For controls that implement ILanguageChangable, the text comes from their
                    // LanguageID and is applied only when the lookup is non-empty. Any exception
                    // is swallowed, so one control cannot stop the rest of the tree from
                    // refreshing.
                    if (control is ILanguageChangable)
                    {

                        var languagechangable = (control as ILanguageChangable);
                        if (!string.IsNullOrEmpty(languagechangable.LanguageID))
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(clsConfig.getmsg(languagechangable.LanguageID)))
                                    control.Text = clsConfig.getmsg(languagechangable.LanguageID);
                            }
                            catch { }
                        }

                    }
                    else
                    {

                        int languageID;

                        // Other controls are translated only when their Tag parses as an int,
                        // which is then used as the message id. For example, a Tag of " 007"
                        // parses to 7 and looks up getmsg("7"). A non-numeric Tag, or an empty
                        // translation, leaves the text unchanged.
                        if (control.Tag != null && int.TryParse(control.Tag.ToString(), out languageID))
                        {

                            string translatedText = clsConfig.getmsg(languageID.ToString());
                            if (!string.IsNullOrEmpty(translatedText))
                            {
                                control.Text = translatedText;
                            }

                        }



                    }


                }

            }
        }

        /// <summary>
        /// Returns true only for the exact types listed, so a subclass of Label or Panel, for
        /// example, returns false.
        /// </summary>
        private static bool ContinueControl(Control control)
        {
            if (
            control.GetType() == typeof(Label) || control.GetType() == typeof(Button) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.Buttons.PBButton) || control.GetType() == typeof(ZENMETOR.Util.POSButton) ||
            control.GetType() == typeof(GroupBox) || control.GetType() == typeof(ZENMETOR.Util.POSc1Button) ||
            control.GetType() == typeof(ZENMETOR.Util.POSLabel) ||
            control.GetType() == typeof(C1.Win.C1Input.C1Button) ||
            control.GetType() == typeof(ToolStripDropDownButton) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.Buttons.PBBImgButton) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.Buttons.PBIconButton) ||
            control.GetType() == typeof(ZENMETOR.Util.POSPanel) ||
            control.GetType() == typeof(System.Windows.Forms.PictureBox) ||
            control.GetType() == typeof(System.Windows.Forms.TabControl) ||
            control.GetType() == typeof(System.Windows.Forms.TabPage) ||
            control.GetType() == typeof(System.Windows.Forms.Panel) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox) ||
            control.GetType() == typeof(ZENMETOR.Util.PTable) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.Panels.PBLinePanel) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel) ||
            control.GetType() == typeof(ZENMETOR.Util.POSGrid) ||
            control.GetType() == typeof(DataRowView) ||
            control.GetType() == typeof(RENRAVEL.CustomControl.ETC.SimpleLine)
            )
            {
                return true;
            }
            return false;
        }

        private void btnTraining_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// The button is disabled and refreshClicked is set while the refresh runs, and both are
        /// restored at the end. A null sender marks a call from code: it skips the confirmation and
        /// writes only LANG. A real click asks for confirmation, checks security again, and also
        /// writes PRT_LANG, notifies the main form and refreshes the service settings.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            btnRefresh.Enabled = false;
            refreshClicked = true;
            if (CLS_COMMON.FN_Security(103))
            {
                if (sender == null)
                {
                    // The ini file is written first, then settings are reloaded, then translated
                    // text is re-applied to this form and, when present, to the main form.
                    clsUtil.writeini("LOCALE", "LANG", clsConfig.GeteEmployeeLang());

                    DorteRel.Helper.Util.RefreshSettings();


                    refreshControl(this);
                    if (fmain != null)
                    {
                        //BUG-16354: Restaurant-Control panel Language setting bug
                        refreshControl(fmain);
                        // Processes pending window messages so the re-labelled main form can
                        // repaint before the work goes on.
                        Application.DoEvents();

                    }
                    POPsActivation(clsConfig.ProductType);

                }
                else
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5967"), clsConfig.getmsg("1282"), clsConfig.getmsg("5109")))
                    {
                        msg.ShowDialog();

                        if (msg.DialogResult == DialogResult.OK)
                        {
                            // Security is checked a second time after the confirmation dialog.
                            if (CLS_COMMON.FN_Security(103))
                            {
                                clsUtil.writeini("LOCALE", "LANG", clsConfig.GeteEmployeeLang());
                                clsUtil.writeini("LOCALE", "PRT_LANG", clsConfig.GetPOSLang());

                                DorteRel.Helper.Util.RefreshSettings();

                                refreshControl(this);
                                if (fmain != null)
                                {
                                    //BUG-16354: Restaurant-Control panel Language setting bug
                                    refreshControl(fmain);
                                    Application.DoEvents();

                                    Program.mainForm.OnRefreshSettings();

                                }

                                POPsActivation(clsConfig.ProductType);

                                DorteRel.Helper.Util.RefreshPOPsServiceSettings();
                            }
                        }
                    }
                }


            }
            refreshClicked = false;
            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Each dialog opener runs only if its FN_Security code allows it. The dialog is shown
        /// modally with this form as owner and is disposed by using.
        /// </summary>
        private void btnGiftcard_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(602))
            {
                using (OPERATING.Operations.F_OPER_GIFTCARD_N frm = new OPERATING.Operations.F_OPER_GIFTCARD_N())
                {
                    frm.ShowDialog(this);
                }
            }
        }

        private void btnitemsearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(603))
            {
                using (POPs.ETC.F_SEL_ITEM frm = new ETC.F_SEL_ITEM(true))
                {
                    frm.ShowDialog(this);
                }
            }
        }

        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(604))
            {
                using (OPERATING.Operations.F_OPER_EMPCLOCK_N frm = new OPERATING.Operations.F_OPER_EMPCLOCK_N())
                {
                    frm.ShowDialog(this);
                }
            }
        }

        private void btnHoldList_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(605))
            {
                using (POPs.ORDER.F_HOLDLIST_N frm = new ORDER.F_HOLDLIST_N())
                {
                    frm.ShowDialog(this);
                }
            }
        }

        private void btnIVAdjust_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(508))
            {
                using (OPERATING.Operations.F_OPER_IVCHANGE_LIST_N frm = new OPERATING.Operations.F_OPER_IVCHANGE_LIST_N())
                {
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The inventory, purchase order and announcement buttons do no FN_Security check here. Any
        /// exception while creating or showing their forms is caught and its message shown in
        /// F_BAS_MESSAGE.
        /// </summary>
        private void btnBeginInventory_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // This form is not wrapped in using, unlike the other dialogs here.
                F_SET_BEGINNING_INVENTORY_N frm = new F_SET_BEGINNING_INVENTORY_N();
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void btnSendPurchaseOrder_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_OPER_BUYLIST_N frm = new F_OPER_BUYLIST_N(F_OPER_BUYLIST_N.OpenType.PurchaseOrder))
                {
                    frm.ShowDialog();
                };
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }

        private void btnPurchaseOrderPolicy_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_OPER_PURCHASE_I_N frm = new F_OPER_PURCHASE_I_N())
                {
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }


        private void btnAnnouncement_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_ANNOUNCEMENT_N frm = new F_SET_ANNOUNCEMENT_N())
                {
                    frm.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }



        /// <summary>
        /// Opens the member list modally, only if FN_Security(611) allows it.
        /// </summary>
        private void btnMem_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(611))
            {
                using (OPERATING.Operations.F_OPER_MEMLIST_N frm = new OPERATING.Operations.F_OPER_MEMLIST_N())
                {
                    frm.ShowDialog(this);
                }

            }
        }
    }
}
