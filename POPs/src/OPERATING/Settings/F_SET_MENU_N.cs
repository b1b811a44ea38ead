/*
 * Runs a Windows Forms settings screen for placing menu groups and menu items on paged grids of
 * buttons, and for registering or loading items into those slots. The constructor reads
 * configuration flags, sizes the menu grid, fills the combo boxes and calls LoadAll, which fills
 * the shared DataTables and draws the first group page. Group buttons are matched to dtMenuGroup
 * rows by page (LOCZ) and slot (LOCY). Menu buttons are matched to dtMenu rows by checked group,
 * column (LOCX), row (LOCY), page and subgroup. Setting the page properties redraws at once, and
 * DrawMenu records the item codes it places so that FillMenuData leaves them out of the load list.
 */
using POPs.UTIL;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using Models.CSharp;
using Models.Enum;
using static DorteRel.Repositories.MenuRepository;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_MENU_N : ZENMETOR.Util.POSForm
	{
		#region data members

		/// <summary>
		/// Set from FILED4 of the settings row in LoadDefaultPrefrences; stays empty when that
		/// query returns no row.
		/// </summary>
		private string KitchenPrinter = string.Empty;
		/// <summary>
		/// Filled by LoadDefaultPrefrences; only its first row is read.
		/// </summary>
		private System.Data.DataTable dtSettings = new DataTable();
		private DataTable dtMenuGroup;
		private DataTable dtSubGroup;
		private DataTable dtMenu;
		private DataTable dtCategory;
		private DataTable dtItem;
		private DataTable dtItemPrint;
		/// <summary>
		/// Sales categories from GetItemCategory("S"), bound to cboNewCategoryList in LoadAll.
		/// </summary>
		private DataTable dtMenuCategories = new DataTable();
		/// <summary>
		/// Inventory categories from GetItemCategory("I").
		/// </summary>
		private DataTable dtInvCategories = new DataTable();
		/// <summary>
		/// SetKitchenPrinter inserts a blank row at index 0 of this table before binding a copy of
		/// it to cboNewPrinterList.
		/// </summary>
		private DataTable dtKitchenPrinter;
		/// <summary>
		/// Zero-based page of menu groups, compared against LOCZ; shown to the user as page + 1.
		/// </summary>
		private int currentMenuGroupPage;
		private int currentMenuPage;
		/// <summary>
		/// While true, DrawMenuGroup fills the slots but checks none of them.
		/// </summary>
		private bool isMenuGroupMouseDown;
		private bool isMenuMouseDown;
		/// <summary>
		/// This field and the ones down to voucherAmt are defaults read from FILED5 to FILED15 of
		/// the settings row; with no row they keep their type defaults (0, 0.0, enum zero).
		/// </summary>
		private int DiscountApplied;
		private int PointsApplied;
		private double Points;
		private int MarketPrice;
		private int Disposable;
		private int OpenPrice;
		private int SalesCommission;
		private int Complimentary;
		private double CommissionRate;
		/// <summary>
		/// Cast directly from the integer in FILED13, so any integer is accepted, even one without
		/// a named enum member.
		/// </summary>
		private Models.Enum.CalculateBy voucherType;
		private double voucherAmt;
		private int currentSubGroupPage;
		private string currentGroup;
		/// <summary>
		/// Read from config CF155, position 13; Load checks the same value against "1" to show
		/// cboBusinessTime.
		/// </summary>
		private bool isMultiMenu;
		/// <summary>
		/// Controls whether the POS list and POS panel are visible on Load.
		/// </summary>
		private bool diffPosMachine;
		private bool subCategoriesEnabled;
		private bool menuTypesEnabled;
		private bool isOneByOne;
		private bool _showDefault;
		private bool _showBreakFast;
		private bool _showLunch;
		private bool _showDinner;
		private string tempGroupCode = "";
		/// <summary>
		/// Item codes placed on the current menu page by DrawMenu; rebuilt on each draw and used by
		/// FillMenuData to skip those items.
		/// </summary>
		private List<string> drawnItems = new List<string>();
		private Models.MenuTimeEnum menuTime = Models.MenuTimeEnum.Default;
		#endregion data members
		#region controls
		private System.ComponentModel.IContainer components;
		private Panel panel8;
		private POSLabel label10;
		private PBIconButton btnCancel;
		private POSLabel lblTitle;
		private POSPanel posPanel1;
		private POSTableLayoutPanel tlpMenu;
		private PBBImgButton btnMenuNext;
		private PBBImgButton btnMenuPrev;
		private PBBImgButton btnMenuGroupPrev;
		private PBBImgButton btnMenuGroupNext;
		private TableLayoutPanel tlpMenuGroup;
		private PBImgRadioButton chkMenuGroup0;
		private PBImgRadioButton chkMenuGroup1;
		private PBImgRadioButton chkMenuGroup2;
		private PBImgRadioButton chkMenuGroup3;
		private PBImgRadioButton chkMenuGroup4;
		private PBImgRadioButton chkMenuGroup5;
		private PBImgRadioButton chkMenuGroup6;
		private PBImgRadioButton chkMenuGroup7;
		private PBImgRadioButton chkMenuGroup8;
		private PBImgRadioButton chkMenuGroup9;
		private PBTitleGroupBox tgrpMenuGroup;
		private POSLabel label2;
		private POSLabel lblSelectedMenuGroup;
		private POSPanel posPanel11;
		private Panel panel2;
		private Panel panel1;
		private Panel panel4;
		private Panel panel3;
		private Panel panel6;
		private Panel panel5;
		private Panel panel9;
		private Panel panel7;
		private Panel panel10;
		private PictureBox pictureBox2;
		private POSLabel lblMessage;
		private POSLabel label3;
		private POSLabel label4;
		private TextBox txtGroupName;
		private POSLabel label7;
		private POSLabel label8;
		private PBBImgButton btnMenuGroupApply;
		private PBBImgButton btnMenuGroupDelete;
		private PBIconRadioButton rdoCreateGroupYes;
		private PBIconRadioButton rdoCreateGroupNo;
		private PBTitleGroupBox tgrpMenu;
		private POSLabel label1;
		private POSLabel lblSelectedMenu;
		private Panel pnlReg;
		private PBIconRadioButton rdoNewItem;
		private PBIconRadioButton rdoLoadItem;
		private Panel pnlLoad;
		private POSLabel label9;
		private POSGrid grdMenuList;
		private ComboBox cboGroupList;
		private PBIconRadioButton rdoInventoryGroup;
		private PBIconRadioButton rdoMenuGroup;
		private POSLabel label11;
		private Panel pnlNew;
		private POSLabel label15;
		private POSLabel label14;
		private TextBox txtNewMenuName;
		private POSLabel label17;
		private POSLabel label16;
		private PBBImgButton btnAddMenu_New;
		private PBIconCheckedButton chkUseQuickServe;
		private PBIconCheckedButton chkUseDinein;
		private POSLabel label5;
		private POSLabel label6;
		private Panel pnlRegCategory;
		private POSLabel label22;
		private ComboBox cboNewCategoryList;
		private POSLabel label23;
		private ComboBox cboNewPrinterList;
		private POSLabel label30;
		private POSLabel label31;
		private Panel panel15;
		private PBIconRadioButton rodNewDiscountNo;
		private PBIconRadioButton rodNewDiscountYes;
		private POSLabel label32;
		private POSLabel label33;
		private Panel panel16;
		private POSMaskEdit txtNewMenuPrice;
		private POSLabel label36;
		private POSLabel label37;
		private TextBox txtNewMenuPicture;
		private PBButton btnNewMenuPicture;
		private PBBImgButton btnKeyboard;
		private POSLabel pageLabel;
		private TextBox txtSecMenuGroup;
		private POSLabel label40;
		private POSLabel label41;
		private PBBImgButton btnMobileDetails;
		private PBBImgButton btnSortMenu;
		private POSComboBox cboBusinessTime;
		private PictureBox pBBusinessHour;
		private PictureBox pGBusinessHour;
		private Panel panel20;
		private Panel panel21;
		private TextBox txtItemCode;
		private POSLabel posLabel5;
		private POSLabel posLabel6;
		private TextBox txtDepartment;
		private POSLabel posLabel3;
		private POSLabel posLabel4;
		private TextBox txtBarcode;
		private POSLabel posLabel1;
		private POSLabel posLabel2;
		private POSLabel posLabel8;
		private POSComboBox cboTax;
		private POSLabel posLabel11;
		private POSLabel posLabel12;
		private PBBImgButton btnDeleteMenu;
		private PBIconCheckedButton chkWeight;
		private ComboBox cboInventoryUnit;
		private PBIconCheckedButton chkOpenPrice;
		private PBIconCheckedButton chkIsSyncable;
		private Panel pnlPOSMachine;
		private ComboBox cboPosList;
		private POSLabel label28;
		private PBBImgButton btnMenuCopy;
		private POSLabel posLabel13;
		private POSLabel label27;
		private POSComboBox cboCopyPOSMenu;
		private TableLayoutPanel tlpSubCategory;
		private PBImgRadioButton pbImgRadioButton1;
		private PBImgRadioButton pbImgRadioButton2;
		private PBImgRadioButton pbImgRadioButton3;
		private PBImgRadioButton pbImgRadioButton4;
		private PBImgRadioButton pbImgRadioButton5;
		private PBImgRadioButton pbImgRadioButton6;
		private PBImgRadioButton pbImgRadioButton7;
		private PBImgRadioButton pbImgRadioButton8;
		private PBImgRadioButton pbImgRadioButton9;
		private PBImgRadioButton pbImgRadioButton10;
		private PBBImgButton btnSubCategoryPrev;
		private PBBImgButton btnSubCategoryNext;
		private ComboBox cboMenuTypes;
		private PBTitleGroupBox tgrpSubMenu;
		private TextBox txtSubGroupSecName;
		private POSLabel posLabel14;
		private POSLabel posLabel15;
		private Panel pnlRegSubCategory;
		private POSLabel posLabel16;
		private PBIconRadioButton rdoCreateSubCategoryNo;
		private POSLabel posLabel17;
		private PBIconRadioButton rdoCreateSubCategoryYes;
		private PBBImgButton btnSubGroupApply;
		private PBBImgButton btnSubGroupDelete;
		private PBIconCheckedButton pbIconCheckedButton2;
		private PBIconCheckedButton pbIconCheckedButton3;
		private POSLabel posLabel18;
		private POSLabel posLabel19;
		private TextBox txtSubGroupName;
		private POSLabel posLabel20;
		private POSLabel posLabel21;
		private POSLabel posLabel22;
		private POSLabel lblSubGroup;
		private POSLabel posLabel7;
		private POSLabel posLabel9;
		private ComboBox cboNewSubCategoryList;
		private ComboBox cboSubCategoryList;
		private POSLabel posLabel10;
		private POSLabel posLabel23;
		private PBIconCheckedButton chkShowInWelnetec;
		private PBBImgButton btnWelnetecMenuName;
		#endregion controls
		#region constructor
		public F_SET_MENU_N()
		{
			// Runs first because every later step reads or binds designer controls.
			this.InitializeComponent();
			try
			{
                isMultiMenu = clsConfig.codevals("CF155", 13).ToBool();
                diffPosMachine = clsConfig.codevals("CF171", 11).ToBool();
                subCategoriesEnabled = clsConfig.codevals("CF171", 16).ToBool();
                menuTypesEnabled = clsConfig.codevals("CF171", 15).ToBool();
                // A blank BT304 value gives the FiveXSix grid; otherwise the parsed number is cast
                // to MenuGridSize, and a negative result becomes 19 (for example "-2" gives
                // (MenuGridSize)19).
                if (string.IsNullOrWhiteSpace(clsConfig.codevals("BT304", 1)))
				{
					F_SET_MENU_DESIGN.AdjustButtonsBySize(tlpMenu, Models.Enum.MenuGridSize.FiveXSix);
				}
				else
				{
					int gridSize = clsUtil.str2int32(clsConfig.codevals("BT304", 1));
					F_SET_MENU_DESIGN.AdjustButtonsBySize(tlpMenu, (Models.Enum.MenuGridSize)(gridSize < 0 ? 19 : gridSize));
				}
				this.GenerateButtons();
                loadPOSComboBox();
				// Reads cboPosList.SelectedValue, so it runs after loadPOSComboBox; with no
				// selection the query filters on POS_ID = ''.
				BindMenuTypesCombo();
                // Also calls LoadMenu, which LoadAll calls again right after.
                InitBusinessTypeCombobox();
                InitInventoryUnitCombobox();
                this.LoadAll();
            }
            catch
			{
				throw;
			}
		}
		/// <summary>
		/// Counts MENU_GROUP rows per (LOCX, LOCY, LOCZ) position and takes the largest count; a
		/// result above 1 means two or more groups share a position. For example, groups A and B
		/// both at (0, 3, 1) give a count of 2, so the method returns true.
		/// </summary>
		private bool IsThereAnyDuplicatedLocation()
		{
			StringBuilder sqlCountDuplicatedLocation = new StringBuilder();
			sqlCountDuplicatedLocation.AppendLine("SELECT MAX(group_count) AS DuplicatedCount");
			sqlCountDuplicatedLocation.AppendLine("FROM (");
			sqlCountDuplicatedLocation.AppendLine("SELECT COUNT(*) AS group_count");
			sqlCountDuplicatedLocation.AppendLine("FROM MENU_GROUP mg");
			sqlCountDuplicatedLocation.AppendLine("GROUP BY mg.LOCX, mg.LOCY, mg.LOCZ");
			sqlCountDuplicatedLocation.AppendLine(") AS counts;");
			return clsUtil.str2int32(clsDBProcess.DBSelect(sqlCountDuplicatedLocation.ToString(), true)) > 1;

		}
		/// <summary>
		/// Order matters: LoadMenuGroup must fill dtMenuGroup before DrawMenuGroup filters it, and
		/// LoadKitchenPrinter must run before SetKitchenPrinter. The CategoryData setter rebinds
		/// cboGroupList to sales categories ("S") when rdoMenuGroup is checked, and to inventory
		/// categories ("I") otherwise.
		/// </summary>
		private void LoadAll()
		{
			this.LoadMenuGroup();
			this.LoadMenu();
			this.LoadItemPrint();
			this.LoadKitchenPrinter();
			LoadTaxes();
			this.dtMenuCategories = GetItemCategory("S");
			this.dtInvCategories = GetItemCategory("I");
			BindingCombo_ItemCategory(this.cboNewCategoryList, this.dtMenuCategories);
            System.Data.DataTable subCategories = GetItemSubCategory();
            BindingCombo_ItemCategory(this.cboNewSubCategoryList, subCategories);
			this.SetKitchenPrinter();
			this.DrawMenuGroup();
			if (rdoMenuGroup.Checked)
			{
				this.CategoryData = GetItemCategory("S");
				return;
			}
			this.CategoryData = GetItemCategory("I");
        }
        private void LoadTaxes()
		{
            DorteRel.Repositories.TaxesRepository.BindTaxCombo(cboTax);
        }
		/// <summary>
		/// Chains to the parameterless constructor, so the full load and the first-page draw finish
		/// before the form jumps to the page holding selectedGroupCode.
		/// </summary>
		public F_SET_MENU_N(string selectedGroupCode) : this()
		{
			try
			{
				this.DrawMenuGroup(selectedGroupCode);
			}
			catch
			{
				throw;
			}
		}
		#endregion constructor
        #region event

        private void F_SET_MENU_N_Load(object sender, EventArgs e)
		{
			// Defaults the right-hand panel to loading existing items rather than registering a
			// new one.
			rdoLoadItem.Checked = true;
			if (PME_Common.CurrentMode == ModeTypeEnum.Express)
			{
				// In Express mode the inventory-group option is hidden, so users cannot switch to
				// it.
				rdoInventoryGroup.Visible = false; //if simplified, hide inventory group
            }
			cboBusinessTime.Visible = clsConfig.codevals("CF155", 13) == "1";
            cboPosList.Visible = diffPosMachine;
            pnlPOSMachine.Visible= diffPosMachine;
            cboMenuTypes.Visible = menuTypesEnabled;
            // Runs after the visibility changes and overwrites the tax selection that LoadTaxes
            // set up.
            LoadDefaultPrefrences();
		}
		private void InitBusinessTypeCombobox()
		{
            // The four entries come from message ids, and index 0 is selected; Express mode hides
            // the business-hour pictures, mobile-details button and this combo.
            cboBusinessTime.Items.Add(clsConfig.getmsg("2047"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6754"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6755"));
            cboBusinessTime.Items.Add(clsConfig.getmsg("6756"));
            cboBusinessTime.SelectedIndex=0;
            if (PME_Common.CurrentMode == ModeTypeEnum.Express)
			{
				pBBusinessHour.Visible = pGBusinessHour.Visible = btnMobileDetails.Visible= cboBusinessTime.Visible=false;
			}
			this.LoadMenu();
		}

		/// <summary>
		/// Does nothing unless menu types are enabled. Otherwise it lists non-hidden menu types
		/// linked to the selected POS, with single quotes doubled for the SQL literal (O'Neil
		/// becomes O''Neil).
		/// </summary>
		private void BindMenuTypesCombo()
		{
			if (menuTypesEnabled)
			{
				var posId = cboPosList.SelectedValue?.ToString();
				StringBuilder stb = new StringBuilder();
				stb.AppendLine("SELECT M.MENU_CODE, M.MENU_NAME");
				stb.AppendLine("FROM MENU_TYPE M");
				stb.AppendLine("INNER JOIN MENU_TYPE_POS P ON P.MENU_CODE=M.MENU_CODE");
                stb.AppendLine("WHERE M.HIDE=0 AND P.POS_ID='" + (posId ?? string.Empty).Replace("'", "''") + "'");
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect(stb.ToString(), dt, true, true);
                cboMenuTypes.DataSource = dt;
                cboMenuTypes.DisplayMember = "MENU_NAME";
                cboMenuTypes.ValueMember = "MENU_CODE";
            }
		}

		/// <summary>
		/// Reads the CF/300 configuration row and maps its FILED columns onto the default fields in
		/// order. FILED16 and FILED17 are passed to SelectTaxCombo to choose the tax entry. If the
		/// row is missing, nothing is assigned.
		/// </summary>
		private void LoadDefaultPrefrences()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE IN (300)");
			clsDBProcess.DBSelect(sb.ToString(), dtSettings, true, true);
			if (dtSettings.Rows.Count > 0)
			{
				DataRow drSettings = dtSettings.Rows[0];
				KitchenPrinter = drSettings["FILED4"].ToString();
				DiscountApplied = clsUtil.str2int32(drSettings["FILED5"].ToString());
				PointsApplied = clsUtil.str2int32(drSettings["FILED6"].ToString());
				Points = clsUtil.str2float(drSettings["FILED7"].ToString(), false);
				MarketPrice = clsUtil.str2int32(drSettings["FILED8"].ToString());
				Disposable = clsUtil.str2int32(drSettings["FILED9"].ToString());
				OpenPrice = clsUtil.str2int32(drSettings["FILED10"].ToString());
				SalesCommission = clsUtil.str2int32(drSettings["FILED11"].ToString());
				CommissionRate = clsUtil.str2float(drSettings["FILED12"].ToString(), false);
				voucherType = (Models.Enum.CalculateBy)clsUtil.str2int32(drSettings["FILED13"].ToString());
				voucherAmt = clsUtil.str2float(drSettings["FILED14"], false);
				Complimentary = clsUtil.str2int32(drSettings["FILED15"]);
                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax, drSettings, "FILED16", "FILED17");

            }
		}
		/// <summary>
		/// A null printer table leaves the combo unbound. Otherwise a blank row (empty name and
		/// code, 0 in the second column) is placed first so the combo offers a no-printer choice,
		/// and it binds a DataTable.Copy, so later edits to dtKitchenPrinter do not reach the
		/// combo.
		/// </summary>
		private void SetKitchenPrinter()
		{
			if (this.dtKitchenPrinter == null)
			{
				this.cboNewPrinterList.DataSource = null;
				return;
			}
			DataRow dataRow = this.dtKitchenPrinter.NewRow();
			dataRow[0] = string.Empty;
			dataRow[1] = 0;
			dataRow[2] = string.Empty;
			dataRow[3] = string.Empty;
			this.dtKitchenPrinter.Rows.InsertAt(dataRow, 0);

			this.cboNewPrinterList.DisplayMember = "NAME";
			this.cboNewPrinterList.ValueMember = "CODE";
			this.cboNewPrinterList.DataSource = this.dtKitchenPrinter.Copy();
		}

		/// <summary>
		/// Fills the ten slots in column 0 of tlpMenuGroup for currentMenuGroupPage. A slot shows a
		/// group only when exactly one row matches its page and slot; zero or duplicate matches
		/// leave it blank.
		/// </summary>
		private void DrawMenuGroup()
		{
			PBImgRadioButton pBImgRadioButton = null;
			int slot;
            for (slot = 0; slot < 10; slot++)
			{
				PBImgRadioButton pBImgRadioButton2 = this.tlpMenuGroup.GetControlFromPosition(0, slot) as PBImgRadioButton;
				DataRow[] groupRows = this.dtMenuGroup.Select(string.Format("LOCZ = '{0}' AND LOCY = '{1}'", this.currentMenuGroupPage, slot));
				if (groupRows.Length == 1)
				{
					pBImgRadioButton2.Text = groupRows[0]["NAME1"].ToString();
					pBImgRadioButton2.Tag = groupRows[0]["GROUP_CODE"].ToString();
					pBImgRadioButton2.Checked = false;
					if (pBImgRadioButton == null)
					{
						pBImgRadioButton = pBImgRadioButton2;
					}
				}
				else
				{
					pBImgRadioButton2.Text = string.Empty;
					pBImgRadioButton2.Tag = null;
					pBImgRadioButton2.Checked = false;
				}
			}
			// The first filled slot is checked, which starts the follow-up selection handling. If
			// the page has no groups, slot 0 is checked even though it is blank.
			if (!this.isMenuGroupMouseDown)
			{
				if (pBImgRadioButton == null)
				{
					((RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton)this.tlpMenuGroup.GetControlFromPosition(0, 0)).Checked = true;
				}
				else
				{
					pBImgRadioButton.Checked = true;
				}
			}
			// Reads the property getter, so no redraw happens; page 0 shows "Page 1".
			pageLabel.Text = "Page " + (CurrentMenuGroupPage + 1).ToString();
		}
		/// <summary>
		/// Assigns the field rather than CurrentMenuGroupPage because the setter would call
		/// DrawMenuGroup() and check the first filled slot instead of the requested group. An
		/// unknown group code, or one found more than once, falls back to the plain redraw.
		/// </summary>
		private void DrawMenuGroup(string selectedGroupCode)
		{
			int groupPage = FindGroupCodePage(selectedGroupCode);
			if (groupPage == -1)
			{
				this.DrawMenuGroup();
				return;
			}
			this.currentMenuGroupPage = groupPage;
			for (int i = 0; i < 10; i++)
			{
				PBImgRadioButton pBImgRadioButton = this.tlpMenuGroup.GetControlFromPosition(0, i) as PBImgRadioButton;
				DataRow[] groupRows = this.dtMenuGroup.Select(string.Format("LOCZ = '{0}' AND LOCY = '{1}'", this.currentMenuGroupPage, i));
				if (groupRows.Length == 1)
				{
					pBImgRadioButton.Text = groupRows[0]["NAME1"].ToString();
					pBImgRadioButton.Tag = groupRows[0]["GROUP_CODE"].ToString();
					pBImgRadioButton.Checked = false;
					if (groupRows[0]["GROUP_CODE"].ToString() == selectedGroupCode)
					{
						pBImgRadioButton.Checked = true;
					}
				}
				else
				{
					pBImgRadioButton.Text = string.Empty;
					pBImgRadioButton.Tag = null;
					pBImgRadioButton.Checked = false;
				}
			}
			pageLabel.Text = "Page " + (CurrentMenuGroupPage + 1).ToString();
		}
		/// <summary>
		/// Returns the group's LOCZ page, or -1 when the table is not loaded or the code matches
		/// zero rows or more than one. int.Parse throws if LOCZ is not numeric.
		/// </summary>
		private int FindGroupCodePage(string groupCode)
		{
			if (this.dtMenuGroup == null)
			{
				return -1;
			}
			DataRow[] groupRows = this.dtMenuGroup.Select(string.Format("GROUP_CODE = '{0}'", groupCode));
			if (groupRows.Length == 1)
			{
				return int.Parse(groupRows[0]["LOCZ"].ToString());
			}
			return -1;
		}
		/// <summary>
		/// Walks every cell of tlpMenu, matching a dtMenu row by checked group, column j as LOCX,
		/// row i as LOCY, the current page and the checked subgroup. A null SUBGROUP_CODE counts as
		/// '', and when several rows match, the first wins. Prices use the number format registered
		/// as "110".
		/// </summary>
		private void DrawMenu()
		{
			this.drawnItems.Clear();
            string fmt = String.Empty;
            clsConfig.getformat("110", ref fmt);
			string checkedMenuGroupCode = this.GetCheckedMenuGroupCode();
            var subGroup=GetCheckedSubGroup();
            for (int i = 0; i < this.tlpMenu.RowCount; i++)
			{
				for (int j = 0; j < this.tlpMenu.ColumnCount; j++)
				{
					DataRow[] menuRows = this.dtMenu.Select(string.Format("GROUP_CODE = '{0}' AND LOCX = '{1}' AND LOCY = '{2}' AND LOCZ = '{3}' AND ISNULL(SUBGROUP_CODE, '') = '{4}'", new object[] { checkedMenuGroupCode, j, i, CurrentMenuPage,currentSubGroupCode }));
					PMenuRadioButton menuRadioButton = this.tlpMenu.GetControlFromPosition(j, i) as PMenuRadioButton;
					menuRadioButton.Checked = false;
					if (menuRows.Length >= 1)
					{
						menuRadioButton.MenuName = menuRows[0]["NAME1"].ToString();
						menuRadioButton.MenuPrice = clsUtil.str2float(menuRows[0]["PRICE"].ToString(), false).ToString(fmt);
						menuRadioButton.Tag = menuRows[0]["ITEM_CODE"].ToString();
						menuRadioButton.BottomHeight = 38;
                        try
                        {

							// Tries the stored path as given first. A rooted path that contains
							// "image" (any case) is cut from that word onward and placed under the
							// application folder, so "D:\Old\Images\a.png" becomes
							// StartupPath\Images\a.png. A relative path is combined with
							// StartupPath. A rooted path without "image" is kept as is and shows
							// no image unless that file exists.
							if (menuRows[0]["PICTURE"] != null && !string.IsNullOrEmpty(menuRows[0]["PICTURE"].ToString()))
							{
								string picture = menuRows[0]["PICTURE"].ToString();

								//try the direct path first
								if (System.IO.File.Exists(picture))
								{
									menuRadioButton.MenuImagePath = picture;
								}
								else
								{
									if (System.IO.Path.IsPathRooted(menuRows[0]["PICTURE"].ToString()))
									{
										if (menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image") != -1)
										{
											//extract image path from full path and combine it with the application path
											string imgPath = menuRows[0]["PICTURE"].ToString().Trim().Substring(menuRows[0]["PICTURE"].ToString().Trim().ToLower().IndexOf("image"));
											picture = Path.Combine(Application.StartupPath, imgPath);
										}
                                    }
                                    else
                                    {
                                        picture = Path.Combine(Application.StartupPath, menuRows[0]["PICTURE"].ToString());
									}
									if (File.Exists(picture))
									{
										menuRadioButton.MenuImagePath = picture;
									}
									else
									{
										menuRadioButton.MenuImagePath = string.Empty;
									}

								}
							}
							else
							{
								menuRadioButton.MenuImagePath = string.Empty;
							}
						}
                        catch { }
						drawnItems.Add(menuRows[0]["ITEM_CODE"].ToString());
					}
					else
					{
						// An empty cell is reset fully, and BottomHeight 0 drops the price strip
						// that filled cells get at 38.
						menuRadioButton.MenuImagePath = string.Empty;
						menuRadioButton.MenuName = string.Empty;
						menuRadioButton.MenuPrice = string.Empty;
						menuRadioButton.Tag = null;
						menuRadioButton.BottomHeight = 0;
					}
				}
			}
		}
		#region Menu Group
		/// <summary>
		/// The setter rebinds cboGroupList at once, so assigning null leaves the combo empty.
		/// </summary>
		private DataTable CategoryData
		{
			get
			{
				return this.dtCategory;
			}
			set
			{
				this.dtCategory = value;
                this.FillCategoryData();
			}
		}
		private void FillCategoryData()
		{
			// Unbinding first lets DisplayMember and ValueMember be changed before the new table
			// is attached.
			this.cboGroupList.DataSource = null;
			if (this.dtCategory != null)
			{
				this.cboGroupList.DisplayMember = "CATEGORY_NAME";
				this.cboGroupList.ValueMember = "CATEGORY_CODE";
				this.cboGroupList.DataSource = this.dtCategory;
			}
		}

		#endregion
		private DataTable ItemData
		{
			get
			{
				return this.dtItem;
			}
			set
			{
				this.dtItem = value;
				this.FillMenuData();
			}
		}

		/// <summary>
		/// Keeps only the grid's first row and then adds one row per item not already drawn on the
		/// menu page. Rows whose IN_MENU is anything but "0" are shaded pink; the item code goes in
		/// UserData for later lookup.
		/// </summary>
		private void FillMenuData()
		{
			this.grdMenuList.Rows.Count = 1;
			if (this.ItemData != null)
			{
				for (int i = 0; i < ItemData.Rows.Count; i++)
				{
					if (drawnItems.Contains(ItemData.Rows[i]["ITEM_CODE"]))
						continue;
					C1.Win.C1FlexGrid.Row row = this.grdMenuList.Rows.Add();
					row[0] = ItemData.Rows[i]["NAME1"].ToString();

					if (ItemData.Rows[i]["IN_MENU"].ToString() != "0")
					{
						row.StyleNew.BackColor = Color.Pink;
					}
					else
					{
						row.StyleNew.BackColor = Color.White;
					}
					row.UserData = ItemData.Rows[i]["ITEM_CODE"].ToString();
				}
			}
		}
		/// <summary>
		/// Setting the page redraws the group slots at once; DrawMenuGroup(string) writes the field
		/// directly to avoid this.
		/// </summary>
		private int CurrentMenuGroupPage
		{
			get
			{
				return this.currentMenuGroupPage;
			}
			set
			{
				this.currentMenuGroupPage = value;
				this.DrawMenuGroup();
			}
		}
		/// <summary>
		/// Setting the page rebuilds the menu grid and drawnItems.
		/// </summary>
		private int CurrentMenuPage
		{
			get
			{
				return this.currentMenuPage;
			}
			set
			{
				this.currentMenuPage = value;
				this.DrawMenu();
			}
		}
		/// <summary>
		/// While a group button is held, dragging on the menu grid is turned off, and it is turned
		/// back on when the flag clears; IsMenuMouseDown does the same for the group panel.
		/// </summary>
		private bool IsMenuGroupMouseDown
		{
			get
			{
				return this.isMenuGroupMouseDown;
			}
			set
			{
				this.isMenuGroupMouseDown = value;
				this.ChangeAllowDrag(this.tlpMenu, !value);
			}
		}
		private bool IsMenuMouseDown
		{
			get
			{
				return this.isMenuMouseDown;
			}
			set
			{
				this.isMenuMouseDown = value;
				this.ChangeAllowDrag(this.tlpMenuGroup, !value);
			}
		}
        /// <summary>
        /// Setting the subgroup page redraws the subgroup buttons through DrawSubGroup.
        /// </summary>
        private int CurrentSubGroupPage
        {
            get
            {
                return this.currentSubGroupPage;
            }
            set
            {
                this.currentSubGroupPage = value;
                this.DrawSubGroup();
            }
        }
        /// <summary>
        /// Worked out from the checked subgroup button on every read; DrawMenu reads it once per
        /// cell.
        /// </summary>
        private string currentSubGroupCode => GetCheckedSubGroupCode();
		/// <summary>
		/// Runs the stored procedure PROC_FIX_MENU_GROUP on the "COMMON" connection through
		/// SelectQuery; the result is ignored.
		/// </summary>
		private void fixMenuGroup()
		{
			var query = new StringBuilder();
			query.AppendLine("exec dbo.PROC_FIX_MENU_GROUP ");
			DBManager dbman = cGlobal.GetDBManager("COMMON");
			dbman.SelectQuery(query.ToString());
        }
		#endregion event
	}
}
