/*
 * Declares the private fields of the partial form class F_OPERATION_N3, which derives from POSForm
 * and implements ISettingsRefreshable; this declaration adds no methods, only names and types. The
 * fields fall into a few pieces of form state (a message form, a main-form reference, a refresh
 * flag and a mouse-down point) and a large set of Windows Forms controls: a title bar, a row of
 * icon radio buttons, one Panel per section, and for each section a run of spacer panels, labels,
 * a POSFlowLayoutPanel and PBImgButton fields. Only refreshClicked and mouseDownPoint have
 * initializers, so every other field is null until something assigns it.
 */
using ZENMETOR.Util;

using Models.Interface;

using POPs.OPERATING.Reports;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

using System.Windows.Forms;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : POSForm, ISettingsRefreshable
    {
        //DECLARE

        private F_BAS_MESSAGE fMsg;

        /// <summary>
        /// Main form reference typed as PrinoVio.F_MAIN_N. No initializer sets it, so it is null
        /// until something assigns it, and any use before then must allow for null.
        /// </summary>
        private PrinoVio.F_MAIN_N fmain;

        /// <summary>
        /// Flag that starts false, the same value a bool field would get by default, so the
        /// initializer only makes the starting state explicit. Code that reads it must treat false
        /// as "no refresh requested yet".
        /// </summary>
        private bool refreshClicked = false;

        /// <summary>
        /// Starts as Point.Empty, which is X = 0 and Y = 0 and reports IsEmpty as true. A real
        /// press at the form's top-left corner also gives (0, 0), so an IsEmpty test cannot tell
        /// that press apart from "no press recorded".
        /// </summary>
        private System.Drawing.Point mouseDownPoint = System.Drawing.Point.Empty;

        /// <summary>
        /// Typed as the IContainer interface and left without an initializer, so it is null until
        /// assigned. Any disposal that walks it must check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed as POSPanel rather than a plain Panel. It is distinct from the many plain Panel
        /// fields declared below.
        /// </summary>
        private POSPanel pnlCenter;
        /// <summary>
        /// Plain FlowLayoutPanel, the first of several declared in this class.
        /// </summary>
        private FlowLayoutPanel flpTitleBar;
        private Panel pnBody;
        private PictureBox pbTitleImage;
        /// <summary>
        /// Declared as PBIconButton. It is the only field of that type; the other buttons use
        /// PBImgButton, PBImgRadioButton, PBIconRadioButton or PBBImgButton.
        /// </summary>
        private PBIconButton btnCancel;
        /// <summary>
        /// First of a run of six PBIconRadioButton fields. Four more of the same type appear later:
        /// rdoVendor, rdoComponents, rdoSearch and rdoMarketplace, for ten in all.
        /// </summary>
        private PBIconRadioButton rdoManagement;
        private PBIconRadioButton rdoSalesReports;
        private PBIconRadioButton rdoCustomer;
        private PBIconRadioButton rdoMenu;
        private PBIconRadioButton rdoEmployee;
        private PBIconRadioButton rdoSettings;
        private Panel pnLine;
        private PictureBox pbSmallTitleIcon;
        private POSLabel lblTitle;
        private POSLabel lblDescription;
        /// <summary>
        /// Starts the settings group of fields: panels whose names mark centre, bottom, left, right
        /// and header areas, followed by labels and image radio buttons.
        /// </summary>
        private Panel pnlSettings;
        private Panel pnlSettingCenter;
        private Panel panel8;
        private Panel pnlSettingCenterBottom;
        private Panel pnlSettingCenterBottomRight;
        private Panel pnlSettingCenterBottomLeft;
        private Panel panel2;
        private Panel pnlSettingHeader;
        private POSLabel lblSettings_Subject;
        private Panel panel4;
        private Panel panel3;
        private Panel panel1;
        private POSLabel label7;
        private POSLabel label8;
        private POSLabel label6;
        /// <summary>
        /// PBImgRadioButton is a different type from the PBIconRadioButton fields above. Five of
        /// them are declared between here and rdoStore, each next to a POSLabel. Two more follow
        /// later: pbImgRadioButton1 and rdoReleaseKey.
        /// </summary>
        private PBImgRadioButton rdoSecurity;
        private POSLabel label5;
        private PBImgRadioButton rdoScreenDesign;
        private POSLabel label4;
        private PBImgRadioButton rdoCodes;
        private POSLabel label3;
        private PBImgRadioButton rdoPos;
        /// <summary>
        /// The one label in this run whose name differs from the numbered labelN pattern. That
        /// pattern is not sequential; label2, for one, is never declared.
        /// </summary>
        private POSLabel setting_arrow0;
        private POSLabel label1;
        private PBImgRadioButton rdoStore;
        private Panel pnlSetting_Center;
        /// <summary>
        /// POSFlowLayoutPanel, a separate type from the plain FlowLayoutPanel fields. The settings
        /// group declares several: pnlStore, pnlSystemCodes, pnlScreenDesign, pnlSecurity and
        /// pnlPOS.
        /// </summary>
        private POSFlowLayoutPanel pnlStore;
        /// <summary>
        /// Starts the management group. It follows the same order as the later section groups: an
        /// outer Panel, spacer panels, a subject or description label, more panels, then a
        /// POSFlowLayoutPanel and its PBImgButton fields.
        /// </summary>
        private Panel pnlManagement;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private POSLabel lblManagement_Subject;
        private Panel panel18;
        private Panel panel19;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private POSFlowLayoutPanel panel25;
        private PBImgButton btnTraining;
        private PBImgButton btnAnnouncement;
        private PBImgButton btnGiftcard;
        private PBImgButton btnEmployee;
        private PBImgButton btnHoldList;
        private PBImgButton btnIVAdjust;
        private PBImgButton btnBeginInventory;
        private PBImgButton btnPurchaseOrderPolicy;
        private PBImgButton btnSendPurchaseOrder;
        /// <summary>
        /// The report group declares only plain Panel fields here. Unlike the other sections, no
        /// POSFlowLayoutPanel or button fields follow it directly.
        /// </summary>
        private Panel pnlReport;
        private Panel panel29;
        private Panel panel30;
        private Panel panel32;
        private Panel panel33;
        private Panel panel34;
        private Panel panel35;
        private Panel panel37;
        private Panel panel38;
        /// <summary>
        /// The menu group has two POSFlowLayoutPanel fields, pnlMenuMain and pnlMenuSecond. Each
        /// has its own description label: lblMenuMainDescription and lblMenuSecondDescription.
        /// </summary>
        private Panel pnlMenu;
        private Panel panel67;
        private Panel panel68;
        private Panel panel69;
        private Panel panel70;
        private Panel panel71;
        private Panel panel72;
        private Panel panel73;
        private Panel panel74;
        private Panel panel75;
        private Panel panel76;
        private POSFlowLayoutPanel pnlMenuMain;
        private PBImgButton btnMenuCategory;
        private PBImgButton btnMenuDetail;
        private PBImgButton btnInventoryCategory;
        private PBImgButton btnInventory;
        private PBImgButton btnRecipeBuilder;
        private PBImgButton btnSubMenu;
        private PBImgButton btnModifierConfig;
        private PBImgButton btnMarket;
        private PBImgButton btnPricingControls;
        private Panel panel66;
        private Panel panel80;
        private Panel panel81;
        private POSLabel label17;
        private Panel panel82;
        private Panel panel83;
        private Panel panel84;
        private Panel panel85;
        private Panel panel86;
        private Panel panel87;
        private Panel panel88;
        private POSFlowLayoutPanel pnlMenuSecond;
        /// <summary>
        /// The employee group follows the management group's order; its POSFlowLayoutPanel field is
        /// named panel103.
        /// </summary>
        private Panel pnlEmployee;
        private Panel panel93;
        private Panel panel94;
        private Panel panel95;
        private POSLabel label18;
        private Panel panel96;
        private Panel panel97;
        private Panel panel98;
        private Panel panel99;
        private Panel panel100;
        private Panel panel101;
        private Panel panel102;
        private POSFlowLayoutPanel panel103;
        private PBImgButton btnEmployeeGroupManagement;
        private PBImgButton btnEmployeeManagement;
        private PBImgButton btnPayEmployee;
        private PBImgButton btnEmpSchedule;
        private PBImgButton btnPayrol;
        private PBImgButton btnHoliday;
        /// <summary>
        /// The fields from here to the end of this block are named for settings categories. They
        /// are declared apart from the pnlSettings panels above, so their names, not their order,
        /// tie them to the settings radio buttons.
        /// </summary>
        private POSFlowLayoutPanel pnlSystemCodes;
        private PBImgButton btnCardCompany;
        private PBImgButton btnProcessor;
        private PBImgButton btnGiftProcessor;
        private PBImgButton btnCashUnit;
        private PBImgButton btnDiscount;
        private PBImgButton btnKitchenMemoGrp;
        private PBImgButton btnKitchenMemo;
        private PBImgButton btnKitchenPrinter;
        private PBImgButton btnTare;
        private PBImgButton btnDrawer;
        private PBImgButton btnOccupation;
        private POSFlowLayoutPanel pnlScreenDesign;
        private PBImgButton btnRegMenu;
        private PBImgButton btnTableLocation;
        private PBImgButton btnButtonLayout;
        private PBImgButton btnFontColor;
        private PBImgButton btnTableDesign;
        private Panel pnlSettingCenterLeft;
        private Panel pnlSettingCenterRight;
        private POSFlowLayoutPanel pnlSecurity;
        private PBImgButton btnSecurityLevelList;
        private PBImgButton btnSecurityTasks;
        private PBImgButton btnSecurityLevel;
        private PBImgButton btnEmployeeSecurity;
        /// <summary>
        /// Block of PBImgButton fields that run straight on with no container field between them.
        /// It stops at the declaration of pnlPOS.
        /// </summary>
        private PBImgButton btnStoreSetting;
        private PBImgButton btnStoreOperation;
        private PBImgButton btnTaxSetting;
        private PBImgButton btnPrintSetting;
        private PBImgButton btnDefaultLang;
        private PBImgButton btnUserDefined;
        private PBImgButton btnSurcharge;
        private PBImgButton btnTip;
        private PBImgButton btnBusinessHours;
        private PBImgButton btnCashDrawer;
        private PBImgButton btnPointSet;
        private PBImgButton btnPayrollCalculation;
        private PBImgButton btnUserDefine;
        private PBImgButton btnAutoUpdate;
        private PBImgButton btnBackupSetting;
        private PBImgButton btnBackupRestore;
        /// <summary>
        /// The field name is spelled btnDataInitailize. Any code that refers to it has to use that
        /// exact spelling.
        /// </summary>
        private PBImgButton btnDataInitailize;
        private POSFlowLayoutPanel pnlPOS;
        private PBImgButton btnBasicSetting;
        private PBImgButton btnPrinterSetting;
        private PBImgButton btnCDPSetting;
        private PBImgButton btnMSRSetting;
        private PBImgButton btnPagerSetting;
        private PBImgButton btnCIDSetting;
        private PBImgButton btnScale;
        /// <summary>
        /// Two POS message labels exist in this class: lbPOSMessage2 here and lbPOSMessage1 near
        /// txtSearch. They are declared far apart.
        /// </summary>
        private POSLabel lbPOSMessage2;
        private PBImgButton btnPOSAdd;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private POSLabel lblSubjectDescription;
        private FlowLayoutPanel flowLayoutPanel5;
        private POSLabel label16;
        private POSLabel lblMenuMainDescription;
        private FlowLayoutPanel flowLayoutPanel6;
        private POSLabel lblMenuSecondDescription;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel8;
        private POSLabel lblManagementDescription;
        private POSLabel lblEmployeeDescription;
        private PBImgButton btnEmailServer;
        /// <summary>
        /// A PBImgButton, not a radio button. It stands apart from the refreshClicked flag, and no
        /// link between the two is declared here.
        /// </summary>
        private PBImgButton btnRefresh;
        private Panel panel5;
        private PBImgButton btnAssignTables;
        private PBImgButton btnMenuAccountType;
        private PBImgButton btnAdminPassword;
        private Panel panel36;
        /// <summary>
        /// POSLabel declared next to panel36. Neither belongs to one of the named section runs.
        /// </summary>
        private POSLabel lblBackOffice;
        private PBImgRadioButton pbImgRadioButton1;
        private PBImgButton btnSendReports;
        private PBImgButton pbImgButton1;
        private PBImgButton btnDeliveryCharge;
        private PBImgButton btnServiceProvider;
        private POSLabel label10;
        private PBImgRadioButton rdoReleaseKey;
        /// <summary>
        /// The vendor and components radio buttons are declared here, well after the first six icon
        /// radio buttons, and their groups follow below.
        /// </summary>
        private PBIconRadioButton rdoVendor;
        private PBIconRadioButton rdoComponents;
        /// <summary>
        /// The components group follows the usual section order; its POSFlowLayoutPanel field is
        /// named panel121.
        /// </summary>
        private Panel pnlComponents;
        private Panel panel111;
        private Panel panel112;
        private Panel panel113;
        private FlowLayoutPanel flowLayoutPanel11;
        private POSLabel label14;
        private POSLabel label15;
        private Panel panel114;
        private Panel panel115;
        private Panel panel116;
        private Panel panel117;
        private Panel panel118;
        private Panel panel119;
        private Panel panel120;
        private POSFlowLayoutPanel panel121;
        private PBImgButton pbQrCode;
        private PBImgButton btnPBX;
        private Panel panel6;
        private Panel panel9;
        private Panel panel10;
        private FlowLayoutPanel flowLayoutPanel10;
        private POSLabel label9;
        private POSLabel lblAnalysisReportDescription;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel77;
        private Panel panel89;
        private Panel panel92;
        private Panel panel106;
        private Panel panel107;
        private Panel panel109;
        private Panel panel31;
        private FlowLayoutPanel flowLayoutPanel9;
        private POSLabel label11;
        private POSLabel lblReportDescription;
        private Panel panel127;
        private FlowLayoutPanel flowLayoutPanel13;
        private POSLabel label22;
        private POSLabel label23;
        private PBImgButton btnPayInDesign;
        private PBImgButton btnPayOutDesign;
        private PBImgButton btnSmsSettings;
        private PBImgButton btnRENRAVELMSG;
        private PBImgButton btnCustomPrint;
        private PBImgButton btnFuncButtonsText;
        private PBImgButton btnEmpDiscountLimit;
        private PBImgButton btnStaffMeal;
        private PBImgButton btnMenuEntertainer;
        private PBImgButton btnPOSClientLicense;
        private PBImgButton btnBranches;
        private PBImgButton btnEvaluationSetup;
        private Panel panel140;
        private FlowLayoutPanel flowLayoutPanel14;
        private POSLabel label24;
        private POSLabel label25;
        private PBImgButton btnOrderTypePrinters;
        private PBImgButton btnForeignCurrencies;
        private PBImgButton btnASI;
        private PBImgButton btnUpdateSoftware;
        /// <summary>
        /// The vendor group uses posLabel1 and posLabel2 for its labels and panel152 as its
        /// POSFlowLayoutPanel.
        /// </summary>
        private Panel pnlVendor;
        private Panel panel142;
        private Panel panel143;
        private Panel panel144;
        private FlowLayoutPanel flowLayoutPanel15;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private Panel panel145;
        private Panel panel146;
        private Panel panel147;
        private Panel panel148;
        private Panel panel149;
        private Panel panel150;
        private Panel panel151;
        private POSFlowLayoutPanel panel152;
        private PBImgButton btnVendorGroup;
        private PBImgButton btnVendorManager;
        /// <summary>
        /// The customer group uses lblCustomerDescription for its description label and panel51 as
        /// its POSFlowLayoutPanel.
        /// </summary>
        private Panel pnlCustomer;
        private Panel panel28;
        private Panel panel42;
        private Panel panel43;
        private FlowLayoutPanel flowLayoutPanel2;
        private POSLabel label12;
        private POSLabel lblCustomerDescription;
        private Panel panel44;
        private Panel panel45;
        private Panel panel46;
        private Panel panel47;
        private Panel panel48;
        private Panel panel49;
        private Panel panel50;
        private POSFlowLayoutPanel panel51;
        private PBImgButton btnPacksUnits;
        private PBImgButton btnSMSSender;
        private PBImgButton btnCustomerPoint;
        private PBImgButton btnEmail;
        private PBImgButton btnMemGroup;
        private PBImgButton btnMem;
        private PBImgButton btnCustomerPointHistory;
        private PBImgButton btnHouseAccount;
        private PBImgButton btnHouseAccountHistory;
        private PBImgButton btnHelpRequest;
        private PBImgButton btnServiceProviderTender;
        private PBImgButton btnEwallet;
        private PBImgButton btnFloorKp;
        private PBImgButton btnDefaultMenuPref;
        private PBImgButton btnEditPayInOut;
        private PBImgButton btnDataInitializationLogs;
        private PBImgButton btnPayInOutLogsRpt;
        private PBImgButton btnLicenses;
        private PBImgButton btnToggleExpress;
        private PBImgButton btnCoupons;
        /// <summary>
        /// The only field of type TabReports. That type comes from the POPs.OPERATING.Reports
        /// namespace imported above.
        /// </summary>
        private TabReports tabReports1;
        private PBImgButton btnVoucherSettings;
        private PBImgButton btnVouchersList;
        private PBImgButton btnStockRequestSender;
        private PBImgButton btnVendorPayment;
        private PBImgButton btnStockRequests;
        private PBImgButton btnPOPsCloudOptions;
        /// <summary>
        /// The only TextBox in the class. It is declared beside rdoSearch and pnlSearch only by
        /// name; the order of fields does not place it with them.
        /// </summary>
        private TextBox txtSearch;
        private POSPanel posPanel2;
        private POSLabel lbPOSMessage1;
        private POSLabel posLabel3;
        private POSPanel posPanel1;
        private POSLabel label19;
        private PBImgButton btnCreditNotes;
        private PBImgButton btnCouponsGroups;
        private PBImgButton btnComplimentaryItems;
        /// <summary>
        /// The only field of type PBBImgButton, which differs by one letter from the PBImgButton
        /// type used by the other buttons.
        /// </summary>
        private PBBImgButton btnKeyboard;
        private PBImgButton btnDataInitVerfiyMethod;
        private PBImgButton btnSDC;
        private PBImgButton btnCityDefinitions;
        private PBImgButton btnMenuTreeSettings;
        private PBImgButton btnMenuTreeMenu;
        private PBImgButton btnPurchaseReturn;
        /// <summary>
        /// Search radio button. The matching pnlSearch group after it ends in the
        /// POSFlowLayoutPanel posFlowLayoutPanel1.
        /// </summary>
        private PBIconRadioButton rdoSearch;
        private Panel pnlSearch;
        private Panel panel26;
        private Panel panel27;
        private Panel panel39;
        private FlowLayoutPanel flowLayoutPanel3;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private Panel panel40;
        private Panel panel41;
        private Panel panel52;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        private POSFlowLayoutPanel posFlowLayoutPanel1;
        /// <summary>
        /// Written as the fully qualified System.Windows.Forms.Label even though that namespace is
        /// already imported. It is a plain Label, not a POSLabel.
        /// </summary>
        private System.Windows.Forms.Label labelGlobal;
        private PBImgButton btnPaymentTerminal;
        private PBImgButton btnPendingItems;
        private PBImgButton btnMenuTaxes;
        private PBImgButton btnEmaarSettings;
        private PBImgButton btnDeliverectSettings;
        private PBImgButton btnMainScreenButtonsIcons;
        private PBImgButton btnMenuType;
        private PBImgButton btnSubCategories;
        private PBImgButton btnOtherBillItemAssignment;
        private PBImgButton btnBHETourismSettings;
        private PBImgButton btnDeliveryProviders;
        private PBImgButton btnEInvoiceSetupEgpyt;
        private PBImgButton btnBundleBuilder;
        private PBImgButton btnCourses;
        /// <summary>
        /// Starts the marketplace group. After pnlMarketplace come five sub-sections, each declared
        /// as an outer Panel, a FlowLayoutPanel header with a POSLabel, seven spacer panels and one
        /// POSFlowLayoutPanel.
        /// </summary>
        private PBIconRadioButton rdoMarketplace;
        private Panel pnlMarketplace;
        /// <summary>
        /// The sub-section panel names are spelled section_governemnt, section_finance,
        /// section_accounting, section_delivery and secttionAddons. References to them must use
        /// those exact forms.
        /// </summary>
        private Panel section_governemnt;
        private Panel panel58;
        private Panel panel59;
        private FlowLayoutPanel flowLayoutPanel12;
        private POSLabel posLabel6;
        private Panel panel60;
        private Panel panel61;
        private Panel panel62;
        private Panel panel63;
        private Panel panel64;
        private Panel panel65;
        private Panel panel78;
        private POSFlowLayoutPanel posFlowLayoutPanel2;
        private PBImgButton mkZatchButton;
        private PBImgButton mkBtnBhElectorincStatSystem;
        private PBImgButton pbImgButton8;
        /// <summary>
        /// Plain FlowLayoutPanel declared between the government sub-section's buttons and
        /// section_finance. It is not part of either sub-section's usual run.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel16;
        private Panel section_finance;
        private Panel panel57;
        private Panel panel79;
        private FlowLayoutPanel flowLayoutPanel17;
        private POSLabel posLabel7;
        private Panel panel90;
        private Panel panel91;
        private Panel panel104;
        private Panel panel105;
        private Panel panel108;
        private Panel panel110;
        private Panel panel122;
        private POSFlowLayoutPanel posFlowLayoutPanel3;
        private PBImgButton pbImgButton2;
        private PBImgButton mkStcPayButton;
        private PBImgButton mkBenefitButton;
        /// <summary>
        /// The accounting sub-section's POSFlowLayoutPanel is posFlowLayoutPanel4. It is followed
        /// by three PBImgButton fields that keep their generic pbImgButtonN names.
        /// </summary>
        private Panel section_accounting;
        private Panel panel123;
        private Panel panel124;
        private FlowLayoutPanel flowLayoutPanel18;
        private POSLabel posLabel8;
        private Panel panel125;
        private Panel panel126;
        private Panel panel128;
        private Panel panel129;
        private Panel panel130;
        private Panel panel131;
        private Panel panel132;
        private POSFlowLayoutPanel posFlowLayoutPanel4;
        private PBImgButton pbImgButton5;
        private PBImgButton pbImgButton9;
        private PBImgButton pbImgButton10;
        /// <summary>
        /// The delivery sub-section ends in posFlowLayoutPanel5 and three PBImgButton fields that
        /// carry the mk prefix.
        /// </summary>
        private Panel section_delivery;
        private Panel panel133;
        private Panel panel134;
        private FlowLayoutPanel flowLayoutPanel19;
        private POSLabel posLabel9;
        private Panel panel135;
        private Panel panel136;
        private Panel panel137;
        private Panel panel138;
        private Panel panel139;
        private Panel panel141;
        private Panel panel153;
        private POSFlowLayoutPanel posFlowLayoutPanel5;
        private PBImgButton mkParcelButton;
        private PBImgButton mkDeliverect;
        private PBImgButton mkGrubtech;
        /// <summary>
        /// The add-ons sub-section is the last of the marketplace runs. Its POSFlowLayoutPanel is
        /// posFlowLayoutPanel6.
        /// </summary>
        private Panel secttionAddons;
        private Panel panel155;
        private Panel panel156;
        private FlowLayoutPanel flowLayoutPanel20;
        private POSLabel posLabel10;
        private Panel panel157;
        private Panel panel158;
        private Panel panel159;
        private Panel panel160;
        private Panel panel161;
        private Panel panel162;
        private Panel panel163;
        private POSFlowLayoutPanel posFlowLayoutPanel6;
        /// <summary>
        /// The mk-prefixed PBImgButton fields from here through mkThawaniBankButton follow the last
        /// marketplace container directly. Their order does not say which sub-section each belongs
        /// to.
        /// </summary>
        private PBImgButton mkGoogleDriveButton;
        private PBImgButton mkPOPsManagement;
        private PBImgButton mkPOPsCloud;
        private PBImgButton mkAFsButton;
        private PBImgButton mkMadaButton;
        private PBImgButton mkIngenco;
        private PBImgButton mkPaymenntButton;
        private PBImgButton mkMuscatBankButton;
        private PBImgButton mkTabsButton;
        private PBImgButton mkPayTabsButton;
        private PBImgButton pbImgButton24;
        private PBImgButton pbImgButton25;
        private PBImgButton mkRestaurantPlus;
        private PBImgButton mkA4Printing;
        private PBImgButton mkThawaniBankButton;
        /// <summary>
        /// The remaining PBImgButton fields after the marketplace runs are not declared next to any
        /// container field. Their section can only be read from their names.
        /// </summary>
        private PBImgButton btnWhatsapp;
        private PBImgButton btnInvAdjustReasons;
        private PBImgButton btnWelnetec;
        private PBImgButton btnEInvoiceSetupMRA;
        private PBImgButton btnWelnetecMenu;
        private PBImgButton btnDUBAIETourismSettings;
        private PBImgButton btnPrintItemsLabel;
        private PBImgButton btnKangarooRewardsSettings;
    }
}
