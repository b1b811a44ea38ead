/*
 * Declares the state of a partial WinForms form that derives from POSForm and implements
 * IWizardForm. It holds two DataTables, a string list, three floats and one string constant, then
 * references to a large set of tab pages, check and radio buttons, masked edits, combo boxes,
 * labels and panels. No method is declared here, so nothing in this code reads or writes these
 * fields. Because every partial declaration of a class compiles into one type, these private
 * fields are reachable from all of its members. All reference fields start as null and the floats
 * as 0f until code assigns them, so anything that touches them before then must allow for that.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using RENRAVEL.Utils;
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using DatabaseHelper;
using PrintXP;



namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        #region variables

        /// <summary>
        /// A reference field with no initializer, so it is null until assigned. Reading Rows or
        /// Columns before that throws a NullReferenceException.
        /// </summary>
        DataTable dtPrintOption;
        /// <summary>
        /// A second, independent table with the same null-until-assigned rule. Filling or clearing
        /// dtPrintOption has no effect on it.
        /// </summary>
        DataTable dtCustomEntries;
        /// <summary>
        /// Null until a list is assigned. List&lt;string&gt; accepts duplicates and null entries,
        /// and an index at or beyond Count throws ArgumentOutOfRangeException, so callers must
        /// check Count before indexing.
        /// </summary>
        List<string> currentList;

        /// <summary>
        /// The three floats default to 0f. A float keeps only about seven significant digits, so
        /// repeated small additions drift. For example, adding 0.1f ten times gives 1.0000001
        /// rather than 1, so exact equality tests on an accumulated value can fail.
        /// </summary>
        float addReceiptFont;
        /// <summary>
        /// Independent of addReceiptFont and addKitchenFont. Each of the three values is a separate
        /// per-instance field, so changing one never changes the others.
        /// </summary>
        float addOrderFont;
        float addKitchenFont;

        /// <summary>
        /// A compile-time constant of six '#' characters, so its Length is 6. Being const, its
        /// value is embedded at every use in the class and cannot be reassigned at run time.
        /// </summary>
        private const string ex = "######";

        #endregion

        /// <summary>
        /// Typed as the System.ComponentModel IContainer interface. The standard Container
        /// implementation disposes every component added to it when the container itself is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        /// <summary>
        /// Unlike most controls here, this label is protected rather than private, so a class
        /// deriving from this form can reach it. Narrowing its access would break any such subclass
        /// that uses it.
        /// </summary>
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        /// <summary>
        /// A WinForms TabControl. Its SelectedIndex is -1 when it has no pages, so code that reads
        /// the current page must handle that value.
        /// </summary>
        private System.Windows.Forms.TabControl tbPrintingOption;
        private System.Windows.Forms.TabPage tpCheck;
        /// <summary>
        /// A separate TabControl from tbPrintingOption. Selecting a page in one does not change the
        /// selection in the other.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpGeneralOptions;
        /// <summary>
        /// The Customer-prefixed check buttons here are distinct controls from the Receipt-prefixed
        /// ones declared later, such as chkReceiptGuest. Each holds its own checked state.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerGuest;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerLineSperate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCutomerOrderCounter;
        /// <summary>
        /// The five count fields from here through txtDineCount are separate POSMaskEdit inputs.
        /// Each keeps its own text, and none is tied to another by these declarations.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtDriveThruCount;
        private ZENMETOR.Util.POSMaskEdit txtDeliveryCount;
        private ZENMETOR.Util.POSMaskEdit txtEatCount;
        private ZENMETOR.Util.POSMaskEdit txtTakeCount;
        private ZENMETOR.Util.POSMaskEdit txtDineCount;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel1;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine5;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// rdoWhenOrder and rdoWhenCheckOut are two independent fields. Whatever keeps only one of
        /// them selected comes from the controls or their container, not from these declarations.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWhenOrder;
        private ZENMETOR.Util.POSLabel label24;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWhenCheckOut;
        private ZENMETOR.Util.POSLabel lblOrderBillPrint;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine2;
        private System.Windows.Forms.Panel panel6;
        private ZENMETOR.Util.POSLabel lbOrderMax;
        /// <summary>
        /// The _cop suffix marks a second message box and quantity field, separate from
        /// txtMessagePrint and txtPrintQuantity, which are declared later without a suffix. Reading
        /// one of them never reflects edits made in the other.
        /// </summary>
        private ZENMETOR.Util.POSTextBox txtMessagePrint_cop;
        private ZENMETOR.Util.POSMaskEdit txtPrintQuantity_cop;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDueAmount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderMenuName;
        /// <summary>
        /// chkPrintLogo, chkPrintLogo_cop and chkPrintLogo_kop are three distinct check buttons.
        /// Each has its own checked state, so code must read the specific one it needs.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintLogo_cop;
        /// <summary>
        /// Unlike the chk-prefixed buttons, this one uses the full type name as its prefix. The
        /// same pattern appears in pbIconCheckedButtonRecBarcode, which is a separate control.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pbIconCheckedButtonCustBarcode;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintCombineMove_cop;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tpKitchen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenLineSperate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenOrderCounter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOtherItems_kop;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAddress;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrice;
        /// <summary>
        /// A plain System.Windows.Forms.ComboBox. With nothing selected, its SelectedIndex is -1
        /// and SelectedItem is null, so both need checking before use.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLabelItem;
        /// <summary>
        /// Declared next to cboLabelItem. As separate fields, the check button's state and the
        /// combo box's selection are not linked by these declarations.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLabelItem;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// rdoCustInfoPrintNo and rdoCustInfoPrintYes are separate radio-button fields, as are
        /// rdoFooter and rdoHeader below. Any mutual exclusion depends on the controls and their
        /// parent panels.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCustInfoPrintNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCustInfoPrintYes;
        private ZENMETOR.Util.POSLabel label36;
        private ZENMETOR.Util.POSLabel label37;
        private System.Windows.Forms.Panel panel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoFooter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoHeader;
        private ZENMETOR.Util.POSLabel label32;
        private ZENMETOR.Util.POSLabel label35;
        /// <summary>
        /// The _kop counterpart of txtPrintQuantity_cop and txtPrintQuantity. All three are
        /// distinct masked-edit inputs with independent text.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtPrintQuantity_kop;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// rdoByOrder and rdoByItem form another pair of independent radio-button fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByOrder;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByItem;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSLabel label22;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        /// <summary>
        /// The _kop variant of the logo check button. It is independent of chkPrintLogo and
        /// chkPrintLogo_cop.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintLogo_kop;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenMenuName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkGuests;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintInRed;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintCombineMove_kop;
        private System.Windows.Forms.TabPage tpLogo;
        private ZENMETOR.Util.POSLabel lblNotice1;
        private ZENMETOR.Util.POSLabel label57;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel posLabel20;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTestLogo;
        /// <summary>
        /// rdoBackWhite and rdoColored are separate radio-button fields declared alongside btnClear
        /// and btnTestLogo. Nothing in these declarations ties them to pbLogo.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoBackWhite;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoColored;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        /// <summary>
        /// A WinForms PictureBox whose Image is null until set. Assigning a new Image does not
        /// dispose the previous one, so whoever loads a Bitmap into it is responsible for disposing
        /// the old Bitmap.
        /// </summary>
        private System.Windows.Forms.PictureBox pbLogo;
        private ZENMETOR.Util.POSLabel label55;
        private ZENMETOR.Util.POSLabel label59;
        private ZENMETOR.Util.POSLabel label60;
        private ZENMETOR.Util.POSLabel label54;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLogoAdd;
        private ZENMETOR.Util.POSLabel lblLogoFile;
        /// <summary>
        /// A plain System.Windows.Forms.TextBox, unlike the POSTextBox fields elsewhere. It has
        /// only the standard TextBox members, and its Text is an empty string rather than null when
        /// cleared.
        /// </summary>
        private System.Windows.Forms.TextBox txtLogoPath;
        private ZENMETOR.Util.POSLabel label56;
        private System.Windows.Forms.TabPage tpFont;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrintTest;
        private ZENMETOR.Util.POSLabel lblNotice2;
        /// <summary>
        /// A third TabControl, with its own SelectedIndex that is independent of tbPrintingOption
        /// and tabControl2.
        /// </summary>
        private System.Windows.Forms.TabControl tbFontSize;
        private System.Windows.Forms.TabPage pgReceipt;
        /// <summary>
        /// The POSPanel fields pnlReceiptSample, pnlOrderSample and pnlKitchenSample are separate
        /// panels. Each holds its own set of labels.
        /// </summary>
        private ZENMETOR.Util.POSPanel pnlReceiptSample;
        private ZENMETOR.Util.POSLabel lblFontTotalPrice;
        private ZENMETOR.Util.POSLabel lblFontAmountDue;
        private ZENMETOR.Util.POSLabel lblFontAmountTitle;
        private ZENMETOR.Util.POSLabel lblFontMenuTitle;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel lblFontEmpName;
        private ZENMETOR.Util.POSLabel lblFontTableName;
        private ZENMETOR.Util.POSLabel lblFontUnitPrice;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel lblFontReceiptNumber;
        private ZENMETOR.Util.POSLabel lblFontMenuName;
        private ZENMETOR.Util.POSLabel lblFontReceipt;
        private ZENMETOR.Util.POSLabel lblFontStoreName;
        private ZENMETOR.Util.POSLabel lblFontAddress;
        private System.Windows.Forms.TabPage pgOrder;
        private ZENMETOR.Util.POSPanel pnlOrderSample;
        /// <summary>
        /// The lblO01 to lblO11 labels are declared out of numeric order. Code that walks them by
        /// number has to name each field rather than rely on declaration order.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblO11;
        private ZENMETOR.Util.POSLabel lblO10;
        private ZENMETOR.Util.POSLabel lblO07;
        private ZENMETOR.Util.POSLabel lblO06;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel lblO05;
        private ZENMETOR.Util.POSLabel lblO04;
        private ZENMETOR.Util.POSLabel lblO09;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel lblO03;
        private ZENMETOR.Util.POSLabel lblO08;
        private ZENMETOR.Util.POSLabel lblO01;
        private ZENMETOR.Util.POSLabel lblO02;
        private System.Windows.Forms.TabPage pgKitchen;
        private ZENMETOR.Util.POSPanel pnlKitchenSample;
        private ZENMETOR.Util.POSLabel posLabel22;
        private ZENMETOR.Util.POSLabel posLabel23;
        /// <summary>
        /// lblK01 to lblK05 are five separate labels numbered like the lblO series but with their
        /// own prefix. They are distinct from the lblO fields.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblK03;
        private ZENMETOR.Util.POSLabel lblK02;
        private ZENMETOR.Util.POSLabel lblK05;
        private ZENMETOR.Util.POSLabel posLabel27;
        private ZENMETOR.Util.POSLabel lblK01;
        private ZENMETOR.Util.POSLabel lblK04;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDefault;
        /// <summary>
        /// btnUP and btnDOWN are separate button fields. Any link between them and the three float
        /// fields is not made by these declarations.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN;
        private System.Windows.Forms.TabPage tpMiscellaneous;
        /// <summary>
        /// A plain ComboBox with the same -1 / null empty-selection rule as cboLabelItem.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSecondLang;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label33;
        /// <summary>
        /// A separate ComboBox from cboSecondLang, so its selection is independent.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLanguageList;
        private ZENMETOR.Util.POSLabel lblPreferredLanguage;
        private ZENMETOR.Util.POSLabel label34;
        private ZENMETOR.Util.POSLabel label27;
        private ZENMETOR.Util.POSLabel label28;
        /// <summary>
        /// Despite its cbo prefix, this field is a PBIconCheckedButton, not a ComboBox. It must be
        /// handled like the chk fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton cboPrintNormalRecipt;
        /// <summary>
        /// A plain ComboBox paired in declaration order with the check button chkLabelAddress. As
        /// separate fields, their states are not linked.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLabelAddress;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLabelAddress;
        private ZENMETOR.Util.POSLabel label25;
        private ZENMETOR.Util.POSLabel label26;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine4;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label23;
        private ZENMETOR.Util.POSLabel lbWaitingMax;
        /// <summary>
        /// tabControl1 is a further TabControl, distinct from tabControl2, tabControl3,
        /// tbPrintingOption and tbFontSize. Each tracks its own selected page.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// The cashier-related check buttons from here to chkCashInOut are each separate fields
        /// with independent checked states.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintSalesItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkForeignCurrencyDetails;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintDiscountReportAfterCashierOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHouseAccountSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintGratuityReportAfterCashierOut;
        private ZENMETOR.Util.POSLabel label39;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOtherActivity;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPartialPaid;
        private ZENMETOR.Util.POSLabel label40;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSalesByServiceProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTenderedFromSales;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintCashUnitAfterCashierOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSalesTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintCompCashierOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCashInOut;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// chkTrimInsignificant and chkTrimDate are separate check buttons, so either can be set
        /// without the other.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTrimInsignificant;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTrimDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTablePrintSecondLang;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintPayInOut;
        private ZENMETOR.Util.POSLabel posLabel18;
        private ZENMETOR.Util.POSLabel posLabel19;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkResetCounter;
        private ZENMETOR.Util.POSLabel label31;
        private ZENMETOR.Util.POSLabel label30;
        /// <summary>
        /// A POSTextBox, distinct from the plain TextBox txtLogoPath.
        /// </summary>
        private ZENMETOR.Util.POSTextBox txtWaitNote;
        private ZENMETOR.Util.POSLabel label52;
        private ZENMETOR.Util.POSLabel label41;
        private ZENMETOR.Util.POSLabel label42;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkWaitLogo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintClockInOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintFreeTime;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintTableChargeType;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintCheckOutTime;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintCheckInTime;
        private System.Windows.Forms.TabPage tpReceipt;
        /// <summary>
        /// tabControl3 is independent of the other TabControls declared in this form.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// The Receipt-prefixed check buttons parallel the Customer-prefixed ones. Each has its own
        /// state.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptGuest;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptLineSperate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptOrderCounter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptTakeOutEatIn;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSugestedTip;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTipLine;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptMenuItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintLogo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A masked edit on its own panel, panel1, separate from the other masked-edit inputs.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtSignExempt;
        private ZENMETOR.Util.POSLabel label14;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// rdoCashier and rdoServer are a further pair of independent radio-button fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCashier;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoServer;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        /// <summary>
        /// A plain ComboBox, subject to the same empty-selection rule as the other ComboBox fields.
        /// </summary>
        private System.Windows.Forms.ComboBox cboNumberCreditReceipt;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel lbReceiptMax;
        /// <summary>
        /// txtMessagePrint and txtPrintQuantity are the unsuffixed members of the _cop and _kop
        /// sets.
        /// </summary>
        private ZENMETOR.Util.POSTextBox txtMessagePrint;
        private ZENMETOR.Util.POSMaskEdit txtPrintQuantity;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label10;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptCardHolderName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintReceiptNumber;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptMenuName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pbIconCheckedButtonRecBarcode;
        private System.Windows.Forms.TabPage tabPage5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintFreeTime;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintTableChargeType;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintCheckOutTime;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintCheckInTime;
        /// <summary>
        /// The block of check buttons from here to chkKitchenPrintSN covers separate Kitchen,
        /// Receipt and Customer variants. Each variant is its own control.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrintMenuRecipe;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkClassificationKitchen;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintKitchenOldContent;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintTableKeyword;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptInstantNote;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptKitchenMemo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerInstantNote;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerKitchenMemo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptModifierPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCutomerOrderModifierPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenModifierPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptStationNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderStationNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintSN;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderPrintSN;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrintSN;
        private ZENMETOR.Util.POSPanel posPanel2;
        /// <summary>
        /// rdoLegacy, rdoAutomatic and rdoAdvanced are separate fields. rdoAdvanced is declared
        /// apart from the other two, so declaration order does not group them.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLegacy;
        private ZENMETOR.Util.POSLabel posLabel21;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAutomatic;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel lblLogoDimension;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// rdoPrintKitchenBoth, rdoPrintKitchenSecondary and rdoPrintKitchenPrimary are three
        /// independent radio-button fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrintKitchenBoth;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrintKitchenSecondary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrintKitchenPrimary;
        private ZENMETOR.Util.POSLabel posLabel25;
        private ZENMETOR.Util.POSLabel posLabel24;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAdvanced;
        /// <summary>
        /// An ImageResizer from the ETC namespace, declared as a field like the visual controls.
        /// </summary>
        private RENRAVEL.CustomControl.ETC.ImageResizer imageResizer1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdvanceMode;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderPrintUnitPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderPrintCurrencySymbol;
        private System.Windows.Forms.TabPage tabPage6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderHideSubTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintReferenceNo;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        /// <summary>
        /// The Rcp-suffixed masked edits and the Ord-suffixed ones declared later are separate
        /// inputs. Editing one set leaves the other unchanged.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtMatrixBottomMarginRcp;
        private ZENMETOR.Util.POSLabel posLabel31;
        private ZENMETOR.Util.POSMaskEdit txtMatrixTopMarginRcp;
        private ZENMETOR.Util.POSLabel posLabel32;
        private ZENMETOR.Util.POSLabel posLabel26;
        private ZENMETOR.Util.POSLabel posLabel28;
        private ZENMETOR.Util.POSLabel posLabel35;
        private ZENMETOR.Util.POSTextBox txtMatrixFooterMsgRcp;
        private ZENMETOR.Util.POSMaskEdit txtMatrixCopyCntRcp;
        private ZENMETOR.Util.POSLabel posLabel36;
        private ZENMETOR.Util.POSLabel posLabel37;
        private ZENMETOR.Util.POSLabel posLabel38;
        private ZENMETOR.Util.POSLabel posLabel39;
        private ZENMETOR.Util.POSLabel posLabel33;
        private ZENMETOR.Util.POSLabel posLabel34;
        /// <summary>
        /// A POSComboBox rather than a plain ComboBox. It is a different declared type from
        /// cboLabelItem and similar fields.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboMatrixPageSizeRcp;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel panel13;
        /// <summary>
        /// The Ord counterpart of cboMatrixPageSizeRcp, with an independent selection.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboMatrixPageSizeOrd;
        private ZENMETOR.Util.POSLabel posLabel29;
        private ZENMETOR.Util.POSLabel posLabel30;
        /// <summary>
        /// The only Ord margin panel given a descriptive name. The matching Rcp margin fields sit
        /// inside generically named panels.
        /// </summary>
        private System.Windows.Forms.Panel pnlMatrixOrdMargin;
        private ZENMETOR.Util.POSMaskEdit txtMatrixBottomMarginOrd;
        private ZENMETOR.Util.POSLabel posLabel40;
        private ZENMETOR.Util.POSMaskEdit txtMatrixTopMarginOrd;
        private ZENMETOR.Util.POSLabel posLabel41;
        private ZENMETOR.Util.POSLabel posLabel42;
        private ZENMETOR.Util.POSLabel posLabel43;
        private ZENMETOR.Util.POSLabel posLabel44;
        private ZENMETOR.Util.POSTextBox txtMatrixFooterMsgOrd;
        private ZENMETOR.Util.POSMaskEdit txtMatrixCopyCntOrd;
        private ZENMETOR.Util.POSLabel posLabel45;
        private ZENMETOR.Util.POSLabel posLabel46;
        private ZENMETOR.Util.POSLabel posLabel47;
        private ZENMETOR.Util.POSLabel posLabel48;
        private System.Windows.Forms.TabPage tbBarcodeSlip;
        /// <summary>
        /// A masked edit separate from every other quantity field in the form.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtPrintBarcodeQuantity;
        private ZENMETOR.Util.POSLabel posLabel60;
        private ZENMETOR.Util.POSLabel posLabel61;
        private ZENMETOR.Util.POSLabel lblFormatPriceExample;
        /// <summary>
        /// A plain ComboBox, declared after the lblFormatPriceExample label. As separate fields,
        /// the label's text is not bound to the selection by these declarations.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFormatPrice;
        private ZENMETOR.Util.POSLabel lblFormatTitle;
        private ZENMETOR.Util.POSLabel posLabel51;
        /// <summary>
        /// cbWeightBarcodeFormat and cboNotWeightBarcodeFormat are separate ComboBox fields, each
        /// with its own selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cbWeightBarcodeFormat;
        private ZENMETOR.Util.POSLabel posLabel52;
        private ZENMETOR.Util.POSLabel posLabel53;
        private System.Windows.Forms.Panel panel15;
        /// <summary>
        /// rdoOrder and rdoPayment are another pair of independent radio-button fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOrder;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPayment;
        private ZENMETOR.Util.POSLabel posLabel57;
        private ZENMETOR.Util.POSLabel posLabel49;
        private ZENMETOR.Util.POSLabel posLabel50;
        private System.Windows.Forms.ComboBox cboNotWeightBarcodeFormat;
        private ZENMETOR.Util.POSLabel posLabel54;
        private ZENMETOR.Util.POSLabel posLabel55;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrintSymbolCurrency;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHideCashierOutDetails;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkGiftCard;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptComplimentaryOrgPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptUnitPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderComplimentaryOrgPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderPrintVatSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrdPrintAmtAndBarcodeOnly;
        private System.Windows.Forms.TabPage tabPage9;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderCombinedKeyword;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chNotifyPrintFailed;
        /// <summary>
        /// A RichComboBox from the ETC namespace, a different declared type from both the plain
        /// ComboBox and the POSComboBox fields.
        /// </summary>
        private RENRAVEL.CustomControl.ETC.RichComboBox cboNotifyOn;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// A masked edit in its own panel, separate from the matrix copy-count fields.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtLabelCopyCntRcp;
        private ZENMETOR.Util.POSLabel posLabel68;
        private ZENMETOR.Util.POSLabel posLabel69;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        /// <summary>
        /// chkCustomerTaxesBreakdownDisplayAmtBeforeTax and chkCustomerTaxesBreakdown are
        /// independent check buttons.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerTaxesBreakdownDisplayAmtBeforeTax;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerTaxesBreakdown;
        private ZENMETOR.Util.POSPanel posPanel3;
        /// <summary>
        /// pnlDotMatrixHeaderReceipt and pnlDotMatrixHeaderOrder are separate panels holding
        /// parallel primary and secondary header text boxes. Each box keeps its own text.
        /// </summary>
        private ZENMETOR.Util.POSPanel pnlDotMatrixHeaderReceipt;
        private ZENMETOR.Util.POSLabel posLabel62;
        private ZENMETOR.Util.POSTextBox txtDotMatrixSecondaryHeaderReceipt;
        private ZENMETOR.Util.POSLabel posLabel63;
        private ZENMETOR.Util.POSLabel posLabel64;
        private ZENMETOR.Util.POSLabel posLabel56;
        private ZENMETOR.Util.POSTextBox txtDotMatrixPrimaryHeaderReceipt;
        private ZENMETOR.Util.POSLabel posLabel58;
        private ZENMETOR.Util.POSLabel posLabel59;
        /// <summary>
        /// A check button separate from chkDotMatrixPrintOnHeadLetterOrder, so the two are set
        /// independently.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDotMatrixPrintOnHeadLetterReceipt;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel pnlDotMatrixHeaderOrder;
        private ZENMETOR.Util.POSLabel posLabel67;
        private ZENMETOR.Util.POSTextBox txtDotMatrixSecondaryHeaderOrder;
        private ZENMETOR.Util.POSLabel posLabel70;
        private ZENMETOR.Util.POSLabel posLabel71;
        private ZENMETOR.Util.POSLabel posLabel72;
        private ZENMETOR.Util.POSTextBox txtDotMatrixPrimaryHeaderOrder;
        private ZENMETOR.Util.POSLabel posLabel73;
        private ZENMETOR.Util.POSLabel posLabel74;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDotMatrixPrintOnHeadLetterOrder;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderCalories;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrintPlacedBy;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintTableGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintTableGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenPrintTableGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderUponCancellation;
        /// <summary>
        /// Protected like lblLine, so a class deriving from this form can reach it.
        /// </summary>
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// rdoEachTender and rdoFinalTender are separate radio-button fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEachTender;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoFinalTender;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderRaffleQR;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderPrintMenuItemsSize;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptPrintItemDiscountPerLine;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptPrintDiscountDetailsInFooter;
        /// <summary>
        /// The three Recipt-prefixed radio buttons and the three Order-prefixed ones below are
        /// separate sets of controls.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoReciptCategoryName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoReciptUserDefinedType;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoReciptDiscountName;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderPrintDiscountDetailsInFooter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOrderCategoryName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOrderUserDefinedType;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOrderDiscountName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderPrintItemDiscountPerLine;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintUserDefinedDiscountGroups;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDotNetMatrixPrintSeqNumber;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ChkPrintCashierOutDiscount;
        /// <summary>
        /// rdoGroupDiscount and rdoUserDefinedDiscount are independent of the Recipt and Order
        /// radio sets.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroupDiscount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoUserDefinedDiscount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerComboItemsAdditionalPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintUnitPriceBellowItemName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerPrintHouseAccountBalance;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptItemTaxesBreakdown;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptUnitPriceWithoutTaxes;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine7;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderItemTaxesBreakdown;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOrderUnitPriceWithoutTaxes;
        /// <summary>
        /// The three address check buttons from here to chkReciptreprintaddress are independent
        /// fields.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptaddressindinin;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptaddressinquickserve;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptreprintaddress;
        private ZENMETOR.Util.POSPanel posPanel5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintHouseAccountBalance;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintUnitPriceBellowItemName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptComboItemsAdditionalPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptPrintMenuItemsSize;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintCurrencySymbol;
        /// <summary>
        /// A plain System.Windows.Forms.Label rather than a POSLabel, so only the standard Label
        /// members apply.
        /// </summary>
        private System.Windows.Forms.Label lblTestQREinvoiceSize;
        /// <summary>
        /// A POSComboBox with its own selection, independent of the other combo boxes.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboReceiptEinvoiceQrSize;
        private ZENMETOR.Util.POSLabel posLabel75;
        private ZENMETOR.Util.POSLabel posLabel76;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptCalories;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptTaxesBreakdownDisplayAmtBeforeTax;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReciptTaxesBreakdown;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptCombinedKeyword;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRcpPrintStaffBankReceipts;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptPrintVatSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintSattlementDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintOrderDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptHideSubTotal;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel4;
        /// <summary>
        /// A POSTextBox declared next to chkAdjustEInvoiceQRMSG and the rdoPrintCustMsg and
        /// rdoDontPrintMsg pair. None of them is bound to the others by these declarations.
        /// </summary>
        private ZENMETOR.Util.POSTextBox tbCustomQRMessage;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAdjustEInvoiceQRMSG;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrintCustMsg;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDontPrintMsg;
        private ZENMETOR.Util.POSLabel posLabel65;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintReceiptDriverName;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKitchenTotalItemsPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintOrderDriverName;
        /// <summary>
        /// A POSComboBox, distinct in type from the plain ComboBox fields such as cboLabelItem.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboLabelDesign;
        private ZENMETOR.Util.POSLabel posLabel66;
        private ZENMETOR.Util.POSLabel posLabel77;
    }
}
