/*
 * Edits the details of sale items on a settings form: item info, sizes, weights, recipe, taxes,
 * delivery-channel tags and service-provider prices. The constructor builds the controls and then
 * prepares them: it removes the vendor tab, fills the Deliverect tag and allergen combos, wires
 * two service-provider price drop-downs and can lock the cost field. On Load, the form adjusts its
 * layout for the QSALE app type and loads lookup and grid data. It then selects the first category
 * row, shows or hides the invoice code panels and attaches a click handler to every text box. The
 * two rich combo boxes share LastActiveRcb, so only one drop-down stays open and keyboard focus
 * goes to the one just opened.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using DorteRel.Repositories;
using POPs.UTIL;
using System.Web;
using DorteRel.Helper;
using ZENMETOR.Util;
using CheckComboBox;
using Models.CSharp;
namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Filled in the Load handler from OperationsUtil.GetControl(this), after all data has been
        /// loaded and panel visibility set.
        /// </summary>
        private List<string> currentList;
        private int grd;
        private bool selectAllWeights = false;
        private System.Data.DataRow _defaultDataRow = null;
        int DiscountApplied = 0 ;
        int PointsApplied = 0;
        double Points = 0;
        int MarketPrice = 0;
        int Disposable = 0;
        int OpenPrice = 0;
        int SalesCommission = 0;
        int Complimentary = 0;
        double CommissionRate = 0;
        /// <summary>
        /// Voucher calculation mode, starting as Amount; voucherAmt holds the matching value.
        /// </summary>
        private Models.Enum.CalculateBy voucherType = Models.Enum.CalculateBy.Amount;
        private double voucherAmt = 0;
        private bool diffPosMachine = false;
        /// <summary>
        /// Created in the constructor around grdSize, before editing on that grid is switched off.
        /// </summary>
        private POPs.CustomCtrl.HostedControlArrayList _menuSizeGridControlsBuffer;
        /// <summary>
        /// Win32 key-down message identifier, for use with the SendMessage import below.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;

        /// <summary>
        /// Container for designer-created components, filled by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private ZENMETOR.Util.POSPictureBox pctImage;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkMenuCopy;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label18;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSync;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTemplate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMobileDetails;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabItemInfo;
        private System.Windows.Forms.Panel panel11;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.TextBox txtBarcode;
        private ZENMETOR.Util.POSLabel label26;
        private ZENMETOR.Util.POSLabel label25;
        private ZENMETOR.Util.POSMaskEdit txtMinimumPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkWeight;
        private ZENMETOR.Util.POSMaskEdit txtCost;
        private ZENMETOR.Util.POSLabel lblCost;
        private ZENMETOR.Util.POSLabel CostDot;
        private ZENMETOR.Util.POSLabel label33;
        private ZENMETOR.Util.POSLabel label32;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSMaskEdit txtDriveThru;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSMaskEdit txtDelivery;
        private ZENMETOR.Util.POSMaskEdit txtQserve;
        private ZENMETOR.Util.POSMaskEdit txtDineIn;
        private System.Windows.Forms.ComboBox cboMenuCategory;
        private System.Windows.Forms.TextBox txtMenuName;
        private ZENMETOR.Util.POSLabel label23;
        private ZENMETOR.Util.POSLabel label27;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHide;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.TextBox txtMenuName2;
        private ZENMETOR.Util.POSMaskEdit txtPrice;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label16;
        private C1.Win.C1Command.C1DockingTabPage tabAddInfo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtKitchenAlias;
        private ZENMETOR.Util.POSLabel lblKitchenAlias;
        private ZENMETOR.Util.POSLabel KitAliasDot;
        private ZENMETOR.Util.POSLabel label36;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDisposable;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSMaskEdit txtCommisionRate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSaleCommision;
        private System.Windows.Forms.ComboBox cboAccountClass;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOpenPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMarketPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscountApply;
        private System.Windows.Forms.ComboBox cboInventoryUnit;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOutOfStock;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDiscontinued;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAvailable;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private C1.Win.C1Command.C1DockingTabPage tabSizes;
        private System.Windows.Forms.Panel panel4;
        private ZENMETOR.Util.POSGrid grdSize;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNewSize;
        private ZENMETOR.Util.POSGrid grdTare;
        private C1.Win.C1Command.C1DockingTabPage tabRecipe;
        private System.Windows.Forms.Panel panel5;
        private ZENMETOR.Util.POSGrid grdRecipe;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSMaskEdit txtQty;
        private ZENMETOR.Util.POSMaskEdit txtVoucher;
        private ZENMETOR.Util.POSPanel posPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoVoucherAmt;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoVoucherPercent;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSMaskEdit txtItemCode;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label37;
        private ZENMETOR.Util.POSMaskEdit txtDepartment;
        private System.Windows.Forms.TabControl menuTabs;
        private System.Windows.Forms.TabPage tabMenu;
        private ZENMETOR.Util.POSGrid grdCategory;
        private System.Windows.Forms.TabPage tabInventory;
        private ZENMETOR.Util.POSGrid grdInventory;
        private C1.Win.C1Command.C1DockingTabPage vendor;
        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSGrid grdVendor;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private System.Windows.Forms.ComboBox cboInventoryCategory;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkComplimentary;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel14;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProvider;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnconverttoinv;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtClientAppDefaultPrice;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSMaskEdit txtClientAppDeliveryPrice;
        private ZENMETOR.Util.POSLabel posLabel19;
        private ZENMETOR.Util.POSLabel posLabel20;
        private ZENMETOR.Util.POSMaskEdit txtClientAppTakeOutPrice;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSLabel posLabel18;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private C1.Win.C1Command.C1DockingTabPage tabHappyTime;
        private System.Windows.Forms.Panel panel6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNewHappyTime;
        private ZENMETOR.Util.POSGrid grdHappyTime;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMoveDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMoveUp;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProviderComboPrice;
        private ZENMETOR.Util.POSLabel posLabel21;
        private ZENMETOR.Util.POSLabel posLabel22;
        private ZENMETOR.Util.POSLabel posLabel23;
        private ZENMETOR.Util.POSLabel posLabel24;
        private ZENMETOR.Util.POSMaskEdit txtComboPrice;
        private ZENMETOR.Util.POSGrid grdKitchenPrinterList;
        private ZENMETOR.Util.POSLabel KitchenDot;
        private ZENMETOR.Util.POSLabel lblKitchen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkIsSyncable;
        private ZENMETOR.Util.POSLabel posLabel25;
        private ZENMETOR.Util.POSLabel posLabel26;
        private System.Windows.Forms.ComboBox cboTax;
        private ZENMETOR.Util.POSMaskEdit txtCalories;
        private ZENMETOR.Util.POSLabel posLabel27;
        private ZENMETOR.Util.POSLabel posLabel28;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private ZENMETOR.Util.POSLabel posLabel29;
        private System.Windows.Forms.TextBox tbDeliverectPLU;
        private ZENMETOR.Util.POSLabel posLabel30;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteAllItems;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteAllCategories;
        private ZENMETOR.Util.POSLabel posLabel33;
        private ZENMETOR.Util.POSLabel posLabel34;
        private ZENMETOR.Util.POSLabel posLabel31;
        private ZENMETOR.Util.POSLabel posLabel32;
        private CheckComboBox.CheckComboBox cboDeliverectTags;
        private CheckComboBox.CheckComboBox cboDeliverectAllergens;
        private System.Windows.Forms.ComboBox cboSubCategory;
        private System.Windows.Forms.ComboBox comboBox2;
        private ZENMETOR.Util.POSLabel posLabel35;
        private ZENMETOR.Util.POSLabel posLabel36;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDontPrintInOtherBillItems;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSMaskEdit tbGS1Code;
        private ZENMETOR.Util.POSLabel posLabel39;
        private ZENMETOR.Util.POSLabel posLabel40;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private ZENMETOR.Util.POSMaskEdit tbEGSCode;
        private ZENMETOR.Util.POSLabel posLabel43;
        private ZENMETOR.Util.POSLabel posLabel44;
        private ZENMETOR.Util.POSLabel posLabel42;
        private ZENMETOR.Util.POSLabel posLabel41;
        private ZENMETOR.Util.POSMaskEdit txtClientAppPointReward;
        private ZENMETOR.Util.POSLabel posLabel45;
        private ZENMETOR.Util.POSLabel posLabel46;
        private ZENMETOR.Util.POSMaskEdit txtClientAppPointPrice;
        private ZENMETOR.Util.POSLabel posLabel47;
        private ZENMETOR.Util.POSLabel posLabel48;
        private ZENMETOR.Util.POSMaskEdit txtPointPrice;
        private ZENMETOR.Util.POSMaskEdit txtPoints;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPointApply;
        private System.Windows.Forms.TextBox tbIntegrationCode;
        private ZENMETOR.Util.POSLabel posLabel37;
        private ZENMETOR.Util.POSLabel posLabel38;
        private ZENMETOR.Util.POSLabel posLabel49;
        private ZENMETOR.Util.POSLabel posLabel50;
        private ZENMETOR.Util.POSLabel posLabel51;
        private ZENMETOR.Util.POSLabel posLabel52;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private System.Windows.Forms.ComboBox cboItemTaxSubType;
        private ZENMETOR.Util.POSLabel posLabel55;
        private ZENMETOR.Util.POSLabel posLabel56;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label9;
        private ZENMETOR.Util.POSComboBox cboRecipeSizes;
        private ZENMETOR.Util.POSLabel posLabel53;
        private ZENMETOR.Util.POSLabel posLabel54;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowInWelnetec;
        private ZENMETOR.Util.POSLabel posLabel57;
        private ZENMETOR.Util.POSLabel posLabel58;
        private System.Windows.Forms.TextBox txtWelnetecArName;
        private ZENMETOR.Util.POSLabel posLabel59;
        private ZENMETOR.Util.POSLabel posLabel60;
        private System.Windows.Forms.TextBox txtWelnetecEnName;
        private System.Windows.Forms.TextBox txtWelnetecImgUrl;
        private ZENMETOR.Util.POSLabel posLabel61;
        private ZENMETOR.Util.POSLabel posLabel62;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel2;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSMaskEdit tbMRAItemCode;
        private System.Windows.Forms.Label lblDisableCost;
        private C1.Win.C1Command.C1DockingTabPage tabWeights;
        private System.Windows.Forms.Panel panelMenuWeights;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWeightMoveDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWeightMoveUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNewWeight;
        private ZENMETOR.Util.POSGrid grdWeight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWeightUnSelectAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWeightSelectAll;
        private System.Windows.Forms.Label lbRecipeCost;


        /// <summary>
        /// Platform invoke of the user32 SendMessage function, which sends a window message to the
        /// window handle given and returns its result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);




        private TextBox LastFocusedTextBox { get; set; }
        private F_KEYBOARD KeyboardForm { get; set; }
        /// <summary>
        /// The rich combo box whose drop-down was opened most recently. ValidateRichComboBox sets
        /// it, and FocusFirstTextField reads it to find the text box to focus.
        /// </summary>
        private RENRAVEL.CustomControl.ETC.RichComboBox LastActiveRcb { get; set; }
        /// <summary>
        /// Public, so the code that opens this form can set it.
        /// </summary>
        public string CategoryCode { get; set; }
        /// <summary>
        /// Created in the constructor before InitializeComponent, so the list already exists while
        /// the designer code runs.
        /// </summary>
        private List<string> egyptTaxeCodes { get; set; }
        private IList<EgyptEInvoice.EgyptEInvoiceAPI.Ecode> userEGScodes { get; set; }

        private string imgPath = string.Empty;
		private System.Data.DataTable dtSizes = new System.Data.DataTable();
		private System.Data.DataTable dtWeights = new System.Data.DataTable();
		private string ItemCode = string.Empty;
		private System.Data.DataTable dtSettings = new System.Data.DataTable();
		private string TaxId = string.Empty;
		private string TaxType = string.Empty;
		private string KitchenPrinter = string.Empty;
		private bool isMenu = true; //by default always menu

        private DateTime LastRequestTime { get; set; }

        /// <summary>
        /// Runs InitializeComponent and then applies the changes below, so the designer layout is
        /// the starting point for every later change.
        /// </summary>
        public F_SET_MENU_DETAIL_N()
        {
            egyptTaxeCodes = new List<string>();

            InitializeComponent();
            // The vendor page is taken out of the docking tab, and the form starts in menu mode to
            // match isMenu.
            c1DockingTab1.TabPages.Remove(vendor);
            // Only the menu category combo is shown; the inventory category combo stays hidden.
            cboInventoryCategory.Visible = false;
            cboMenuCategory.Visible = true;
            InitProviderCombo();
            InitDeliverectCombos();
            btnconverttoinv.Visible = false;
            // The buffer is bound to grdSize before editing on that grid is turned off on the next
            // line.
            _menuSizeGridControlsBuffer = new CustomCtrl.HostedControlArrayList(grdSize);
            grdSize.AllowEditing = false;
            // When the configuration value for CF155 (position 8) converts to true, cost cannot be
            // typed: the box becomes read-only and grey, and lblDisableCost is shown. The Load
            // handler checks the same value, against "1", to lock the recipe COST column.
            if (ZENMETOR.Util.clsConfig.codevals("CF155", 8).ToBool())
            {
                txtCost.ReadOnly = true;
                txtCost.ForeColor = Color.Gray;
                txtCost.BackColor = Color.Gainsboro;
                lblDisableCost.Visible = true;
            }
        }

        /// <summary>
        /// Each Deliverect tag and each allergen becomes an unchecked CheckComboBox item, with the
        /// entry's key as its text and its value kept in Tag. When the repository returns null,
        /// both combos stay empty.
        /// </summary>
        private void InitDeliverectCombos()
        {
            var deliverectTags = DorteRel.Repositories.ItemRepository.GetDeliverectTags();
            if (deliverectTags != null)
            {
                foreach (var item in deliverectTags.Tags)
                {
                    cboDeliverectTags.Items.Add(new CheckComboBoxItem(item.Key, false) { Tag = item.Value });
                }
                foreach (var item in deliverectTags.Allergens)
                {
                    cboDeliverectAllergens.Items.Add(new CheckComboBoxItem(item.Key, false) { Tag = item.Value });
                }
            }
        }

        /// <summary>
        /// Sets up both service-provider drop-downs the same way. Each one hosts its own
        /// SelectServiceProvider control. The first takes its default value from txtPrice and the
        /// second from txtComboPrice.
        /// </summary>
        private void InitProviderCombo()
        {
            var selectServiceProvider = new UserControls.SelectServiceProvider(cmbServiceProvider);
            selectServiceProvider.SetTexTFieldFocusEvent(TextFocus_Click);
            // With auto-close off, an open drop-down is closed by ValidateRichComboBox when a
            // different combo opens, not by a click elsewhere.
            cmbServiceProvider.SetAutoClose(false);
            cmbServiceProvider.DropDownControl = selectServiceProvider;
            cmbServiceProvider.MaximumSize = new Size(cmbServiceProvider.Width, 100);//default item height != 25
            // The drop-down cannot be resized, and its size is fixed below to the hosted control's
            // size.
            cmbServiceProvider.AllowResizeDropDown = false;
            cmbServiceProvider.DisplayMember = "Name";
            cmbServiceProvider.DropSize = (Size)selectServiceProvider.Size;
            // On every open, in this order: the focus handler is registered again, the current
            // price is written in as the default, any other open combo is closed, and the first
            // text field gets focus. ValidateRichComboBox must run before FocusFirstTextField,
            // because the latter reads LastActiveRcb, which ValidateRichComboBox has just set.
            cmbServiceProvider.DropDown += (object a, EventArgs b) =>
            {
                selectServiceProvider.SetTexTFieldFocusEvent(TextFocus_Click);

                // This is the same SelectServiceProvider assigned above, read back from the combo
                // as its drop-down control.
                var LastSelect = cmbServiceProvider.DropDownControl as UserControls.SelectServiceProvider;
                // The price box text is parsed with str2float at the moment of opening, so a price
                // typed just before opening becomes the default.
                LastSelect.WriteDefaultValue(ZENMETOR.Util.clsUtil.str2float(this.txtPrice.Text));
                ValidateRichComboBox(cmbServiceProvider);
                FocusFirstTextField(cmbServiceProvider);
            };

            var selectServiceProvider2 = new UserControls.SelectServiceProvider(cmbServiceProviderComboPrice);
            selectServiceProvider2.SetTexTFieldFocusEvent(TextFocus_Click);
            cmbServiceProviderComboPrice.SetAutoClose(false);
            cmbServiceProviderComboPrice.DropDownControl = selectServiceProvider2;
            cmbServiceProviderComboPrice.MaximumSize = new Size(cmbServiceProviderComboPrice.Width, 100);//default item height != 25
            cmbServiceProviderComboPrice.AllowResizeDropDown = false;
            cmbServiceProviderComboPrice.DisplayMember = "Name";
            cmbServiceProviderComboPrice.DropSize = (Size)selectServiceProvider2.Size;
            cmbServiceProviderComboPrice.DropDown += (object a, EventArgs b) =>
            {
                selectServiceProvider2.SetTexTFieldFocusEvent(TextFocus_Click);

                var LastSelect = cmbServiceProviderComboPrice.DropDownControl as UserControls.SelectServiceProvider;
                // Same steps as for cmbServiceProvider, but the default comes from the combo price
                // box.
                LastSelect.WriteDefaultValue(ZENMETOR.Util.clsUtil.str2float(this.txtComboPrice.Text));
                ValidateRichComboBox(cmbServiceProviderComboPrice);
                FocusFirstTextField(cmbServiceProviderComboPrice);
            };
        }

        /// <summary>
        /// Finds the first text box inside the drop-down of LastActiveRcb, not of the argument.
        /// Because ValidateRichComboBox runs first, both are the combo that was just opened. If the
        /// drop-down has no text box, nothing changes.
        /// </summary>
        private void FocusFirstTextField(RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProvider)
        {
            var txtBox = GetRichComboBoxFirstTextBox(LastActiveRcb.DropDownControl);
            if (txtBox == null)
            {
                return;
            }
            // Focus passes through pctImage before the text box gets it.
            pctImage.Focus();
            txtBox.Focus();
            // Runs the same handler that a click on a text box triggers (see
            // AssignTextBoxClickListener), with null event arguments.
            TextFocus_Click(txtBox, null);
        }

        /// <summary>
        /// Clears three grids and then loads taxes, default preferences, categories, inventory
        /// data, units and account types in a fixed order. Any exception goes to the caller; the
        /// Load handler catches it and shows its message.
        /// </summary>
        private void LoadData()
        {
            try
            {

                // Setting Rows.Count to 1 keeps only row 0. Later checks such as
                // grdCategory.Rows.Count > 1 therefore mean that at least one data row was loaded.
                this.grdCategory.Rows.Count = 1;
                this.grdInventory.Rows.Count = 1;
                this.grdItem.Rows.Count = 1;

                LoadTaxes();
                LoadDefaultPrefrences();
                LoadItemCategoryData();
                LoadMenuCategoryData();
                LoadItemInventoryData();
                LoadMenuInventoryData();
                LoadUnitType();
                LoadAccountType();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the CF171 configuration flag into diffPosMachine, then changes the layout for
        /// QSALE, loads data and sets which panels are visible.
        /// </summary>
        private void F_SET_MENU_DETAIL_N_Load(object sender, EventArgs e)
        {
            diffPosMachine = ZENMETOR.Util.clsConfig.codevals("CF171", 11).ToBool();
            // QSALE has no kitchen alias: the cost label, dot and box move into the alias slots.
            // The weight check moves to a fixed spot, with grdTare placed 40 pixels below it. The
            // kitchen printer list and the mobile details button are hidden.
            if (ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.QSALE)
            {
                lblKitchenAlias.Visible = false;
                KitAliasDot.Visible = false;
                txtKitchenAlias.Visible = false;
                lblCost.Location = lblKitchenAlias.Location;
                CostDot.Location = KitAliasDot.Location;
                txtCost.Location = txtKitchenAlias.Location;
                this.chkWeight.Location = new Point(308, 468);
                this.grdTare.Location = new Point(305, this.chkWeight.Location.Y + 40);
                this.lblKitchen.Visible = false;
                this.KitchenDot.Visible = false;
                this.grdKitchenPrinterList.Visible = false;
                this.btnMobileDetails.Visible = false;
            }
            try
            {
                // If loading fails, a message dialog shows the exception text and the form goes on
                // to InitItemInfo, sizes and weights with whatever was loaded.
                LoadData();
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }

            InitItemInfo();
            LoadSizes();
            LoadWeights();
            LoadEgyptEGSCodes();
            // With at least one category, the first data row is selected and the selection handler
            // is called directly, so the item list matches that category when the form first
            // appears.
            if (grdCategory.Rows.Count > 1)
            {
                grdCategory.Row = 1;
                grdCategory_SelChange(null, null);
            }

            // Invoice code panels by setting: neither Egypt nor MRA enabled hides posPanel3 and
            // posPanel4. Only MRA shows posPanel3 and posPanel7 and hides posPanel4 to posPanel6.
            // Only Egypt shows posPanel3 to posPanel6 and hides posPanel7. With both enabled, no
            // branch runs and the designer visibility stays.
            if (!Util.IsEGYPTInvoiceEnabled() && !Util.IsMRAInvoiceEnabled())
            {
                posPanel3.Visible = false;
                posPanel4.Visible = false;
            }
            else
            {
                if (!Util.IsEGYPTInvoiceEnabled())
                {
                    posPanel4.Visible = posPanel5.Visible = posPanel6.Visible = false;
                    posPanel3.Visible = posPanel7.Visible = true;
                }
                else if (!Util.IsMRAInvoiceEnabled())
                {
                    posPanel3.Visible = posPanel4.Visible = posPanel5.Visible = posPanel6.Visible = true;
                    posPanel7.Visible = false;
                }
            }

            //get the current Controls
            currentList = OperationsUtil.GetControl(this);
            // Runs after all loading, so text boxes created or shown before this point get the
            // click handler.
            AssignTextBoxClickListener(this);
            // Called with null arguments to apply the weight-related layout for the current
            // checkbox state at startup.
            chkWeight_CheckedChanged(null,null);

            // The recipe COST column can be edited only when CF155 (position 8) is not "1", and
            // lbRecipeCost is shown exactly when it cannot.
            if (ZENMETOR.Util.clsConfig.codevals("CF155", 8) == "1")
            {
                grdRecipe.Cols["COST"].AllowEditing = false;
                lbRecipeCost.Visible = true;
            }
            else
            {
                grdRecipe.Cols["COST"].AllowEditing = true;
                lbRecipeCost.Visible = false;
            }
        }

        /// <summary>
        /// Check All Controls and add the Assign Click event if it is Text Box
        /// </summary>
        /// <param name="cnt"></param>
        private void AssignTextBoxClickListener(Control cnt)
        {
            // Walks the control tree depth-first. Each TextBox (including subclasses) gets
            // TextFocus_Click on its Click event. Any other control with children is searched
            // recursively; the children of a TextBox are not. Each call adds handlers, so a second
            // call on the same tree makes TextFocus_Click run twice per click.
            foreach (Control controls in cnt.Controls)
            {
                if (controls is TextBox)
                {
                    controls.Click += TextFocus_Click;
                }
                else
                {
                    if (controls.Controls.Count > 0)
                    {
                        AssignTextBoxClickListener(controls);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps at most one drop-down open. Example: opening A when LastActiveRcb is null just
        /// records A. Opening B next hides A's drop-down and records B. Opening B again leaves
        /// LastActiveRcb as B.
        /// </summary>
        private void ValidateRichComboBox(RENRAVEL.CustomControl.ETC.RichComboBox control)
        {
            if (LastActiveRcb == null)
            {
                LastActiveRcb = control;
                return;
            }

            if (LastActiveRcb != control)
            {
                LastActiveRcb.HideDropDown();
                LastActiveRcb = control;
            }
            else if (control.IsDroppedDown)
                LastActiveRcb = control;
        }

        /// <summary>
        /// Depth-first search in child order that checks each control before its descendants and
        /// returns the first TextBox found. A text box in the first child's subtree wins over one
        /// that is a later direct child. Returns null when the tree has none.
        /// </summary>
        private TextBox GetRichComboBoxFirstTextBox(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl as TextBox != null)
                    return ctrl as TextBox;

                // Searches this child's subtree before moving to the next sibling, so the first
                // match in the earliest branch is returned.
                var result = GetRichComboBoxFirstTextBox(ctrl);
                if (result != null)
                    return result;
            }

            return null;
        }

        private async void LoadEgyptEGSCodes()
        {
        }
    }
}
