/*
 * Shows and collects modifier choices for one menu item. Choices come either from every visible
 * modifier header or from the header, entity and additional-type rows of a template. LoadDBInfo
 * runs one batch query into m_ds and splits its result sets into the table fields. It also seeds
 * two SortedLists keyed by modifier header code: m_slall, which is the caller's own list and holds
 * picked additional types, and m_slchk, which holds each group's min and max. The Shown handler
 * calls LoadDBInfo, may then preselect defaults through SetDefaultChk, and then starts the display
 * helpers. SetServiceProvider and the constructor's template arguments must be set before the form
 * is shown, because both are only read while the query is built.
 */
namespace POPs.ORDER
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using ZENMETOR.Util;
	using DorteRel.Helper;
	using RENRAVEL.CustomControl;

	public partial class F_ORD_MODI2_N : ZENMETOR.Util.POSForm
	{
		#region ==  Private fields (멤버변수) ============================================

		/// <summary>
		/// Set from the SELECT_MIN and SELECT_MAX columns of the first result set in LoadDBInfo and
		/// shown together in lblSelRange.
		/// </summary>
		int		modTMIN = 0;				// Templet의 Modifier 그룹 필수 선택갯수
		int		modTMAX = 0;				// Templet의 Modifier 그룹 필수 선택갯수
		int		m_cugrpMIN = 0;				// Templet의 Modifier 그룹 필수 선택갯수
		int		m_cugrpMAX = 0;				// Templet의 Modifier 그룹 필수 선택갯수

		/// <summary>
		/// Order process name handed to GetAddTypeInfo; the constructor stores an incoming EATIN as
		/// TAKEOUT.
		/// </summary>
		string	m_strprocess				= string.Empty;
		string	m_itemcode					= string.Empty;
		string	m_cuhcode					= string.Empty;
		/// <summary>
		/// Filled by LoadDBInfo; the four DataTable fields below are then replaced by tables taken
		/// from it, so their initial empty tables are only placeholders.
		/// </summary>
		DataSet m_ds						= new DataSet();
		DataTable m_dtmodgrp				= new DataTable();
		DataTable m_dtmoditem				= new DataTable();
		DataTable m_addtype					= new DataTable();
		DataTable m_dtmodipages				= new DataTable();

		/// <summary>
		/// Holds the caller's list object, keyed by MODIFIER_HCODE, with an ArrayList of chosen
		/// additional-type entries per key; items added here are visible to the caller after the
		/// form closes.
		/// </summary>
		SortedList m_slall					= null;
		/// <summary>
		/// Maps each visible group's MODIFIER_HCODE to an int[2] of {SELECT_MIN, SELECT_MAX}; only
		/// the first entry for a code is kept.
		/// </summary>
		SortedList m_slchk					= new SortedList();

		int _menuLangauge; // 0 : 1차, 1 : 2차
		bool m_useloc						= false;
		bool m_usedefault					= false;
		int m_defaultsel					= -1;

		int		m_cumodgrppage				= 0;			// 현재 Modifier 상품 페이지 번호
        int		m_moditemmaxpage			= 0;			// Modifier 상품 최대페이지 번호
		int		m_cumoditempg				= 0;			// 현재 Modifier 상품페이지 번호
		RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton CallerBTN;
		ZENMETOR.Util.PMenuButton callmodibtn;

		int		m_addTypePage				= 0;
		int		maxmodgrppage				= 0;
		/// <summary>
		/// Read from DEFAULTCHKCNT, which both query branches return as the constant 0.
		/// </summary>
		int		m_intDefaultChkCnk = 0;

		private int		MOD_PAGE_BASE			= 39;
		private string	m_itemtype				= string.Empty;
		private string	m_templetcode			= string.Empty;
		private string	SizeCode=null;

		#endregion
		/// <summary>
		/// Cleared by SetDefaultChk so default selections are added only once per form instance.
		/// </summary>
		bool m_bIsFirstLoad = true;
		/// <summary>
		/// Stays null unless SetServiceProvider is called; it is passed through Util.GetValueOrNULL
		/// into the provider price joins.
		/// </summary>
		private string _serviceProviderCode;

		#region ==  Controls (컨트롤) ============================================

		private System.ComponentModel.IContainer components;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSLabel lblMenuName;
		private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModGrpPrev;
		private ZENMETOR.Util.POSPanel tableLayoutPanel1;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup0;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup8;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup7;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup6;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup5;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup4;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup3;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup2;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup1;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoGroup9;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModGrpNext;
		private ZENMETOR.Util.POSTableLayoutPanel tbPanel_modItem;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnmoditemNext;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnmoditemPrev;
		private ZENMETOR.Util.PMenuButton poschkButton0;
		private ZENMETOR.Util.PMenuButton poschkButton21;
		private ZENMETOR.Util.PMenuButton poschkButton20;
		private ZENMETOR.Util.PMenuButton poschkButton23;
		private ZENMETOR.Util.PMenuButton poschkButton22;
		private ZENMETOR.Util.PMenuButton poschkButton1;
		private ZENMETOR.Util.PMenuButton poschkButton2;
		private ZENMETOR.Util.PMenuButton poschkButton3;
		private ZENMETOR.Util.PMenuButton poschkButton4;
		private ZENMETOR.Util.PMenuButton poschkButton5;
		private ZENMETOR.Util.PMenuButton poschkButton6;
		private ZENMETOR.Util.PMenuButton poschkButton7;
		private ZENMETOR.Util.PMenuButton poschkButton8;
		private ZENMETOR.Util.PMenuButton poschkButton9;
		private ZENMETOR.Util.PMenuButton poschkButton10;
		private ZENMETOR.Util.PMenuButton poschkButton11;
		private ZENMETOR.Util.PMenuButton poschkButton12;
		private ZENMETOR.Util.PMenuButton poschkButton13;
		private ZENMETOR.Util.PMenuButton poschkButton14;
		private ZENMETOR.Util.PMenuButton poschkButton15;
		private ZENMETOR.Util.PMenuButton poschkButton16;
		private ZENMETOR.Util.PMenuButton poschkButton17;
		private ZENMETOR.Util.PMenuButton poschkButton18;
		private ZENMETOR.Util.PMenuButton poschkButton19;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private ZENMETOR.Util.POSGrid grdRecp;
		private ZENMETOR.Util.POSPanel tbPanel_AddTYPE;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE0;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE7;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE6;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE5;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE4;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE3;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnADDTYPE2;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNextAddType;
		private ZENMETOR.Util.POSPanel posPanel3;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnDefault;
		private ZENMETOR.Util.POSLabel lblSelRange;
		private ZENMETOR.Util.POSLabel lblTotalSel;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrevAddType;
		private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
		private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel2;
		private ZENMETOR.Util.POSPanel posPanel1;
		private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnAddSame;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPriceExchange;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
		private ZENMETOR.Util.POSLabel label1;
		private ZENMETOR.Util.POSPanel posPanel10;
		private ZENMETOR.Util.POSPanel posPanel15;
		private ZENMETOR.Util.POSPanel posPanel14;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSLabel posLabel1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteModifier;
		private System.Windows.Forms.Panel pnlAddType;

		#endregion

		/// <summary>
		/// Base constructor: stores the process, item code, caller's selection list and menu
		/// language, and fills the item name label with an immediate query.
		/// </summary>
		public F_ORD_MODI2_N(string _strprocess, string _itemcode, ref SortedList _slsel, string menuLangauge)
			: base(true)
		{
			this.InitializeComponent();

			this.m_strprocess = _strprocess;
			// Only EATIN is remapped; every other process string is kept as given.
			if (_strprocess == "EATIN")
			{
				this.m_strprocess = "TAKEOUT";
			}
			this.m_itemcode   = _itemcode;
			// The field holds the caller's SortedList object itself, so groups and selections
			// added later change the caller's list.
			this.m_slall     = _slsel;
			// Null, blank or "0" gives 1; any other text is parsed, so "2" gives 2 and non-numeric
			// text makes int.Parse throw FormatException.
			this._menuLangauge = string.IsNullOrWhiteSpace(menuLangauge) || menuLangauge == "0" ? 1 : int.Parse(menuLangauge);

			// The item code goes into the literal through SqlText, so embedded quotes are doubled.
			this.lblMenuName.Text = clsDBProcess.DBSelect("select name1 from item where item_code = '"+SqlText(_itemcode)+"'", true);
		}


		// 상품별 템플릿 모디파이어가 있는경우 추가
		public F_ORD_MODI2_N(string _strprocess, string _itemcode, string _itemtype, string _templetcode, ref SortedList _slsel, string menuLangauge, string _sizeCode = null) : this(_strprocess, _itemcode, ref _slsel, menuLangauge)
		{
			// Itemtype and template code choose which query branch LoadDBInfo builds.
			this.m_itemtype = _itemtype;
			// Trimmed so a code made only of spaces counts as "" in LoadDBInfo's comparisons; a
			// null code throws here.
			this.m_templetcode = _templetcode.Trim();
			// May stay null; the template queries then compare size codes against an empty string.
			this.SizeCode = _sizeCode;
		}

		private static string SqlText(string value)
		{
			// Null becomes empty, and each single quote is doubled for use inside a SQL string
			// literal, so O'Neil becomes O''Neil.
			return (value ?? string.Empty).Replace("'", "''");
		}

		#region ==  Controls events (컨트롤 이벤트) ===========================================

		// Modifier Group Form load
		private void F_ORD_MODI_Load(object sender, System.EventArgs e)
		{
			// Reset on each load; SetDefaultChk clears it after its first run.
			m_bIsFirstLoad = true;
			// True only when the configuration lookup returns exactly "1".
			m_useloc = clsConfig.codevals("LO","101", 1) == "1";
		}

		public void SetServiceProvider(string serviceProviderCode)
        {
			// Read only while LoadDBInfo builds the price joins, so a call after the form is shown
			// has no effect on prices already loaded.
			_serviceProviderCode = serviceProviderCode;
        }

		/// <summary>
		/// Builds one multi-statement query for the given itemtype, runs it into m_ds, and copies
		/// its result sets into fields. It returns 0 on success and -1 after showing an error
		/// message when the query or the parsing fails. Both branches emit six SELECTs in the same
		/// order (limits, groups, max LOCZ, entities, additional types, per-group max LOCZ), which
		/// is the order the Tables indices below rely on.
		/// </summary>
		private int LoadDBInfo(string _itemtype)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Non-template path, taken for itemtype "" or "M" with an empty template code; it
			// reads every modifier header instead of one template.
			if (_itemtype == "" || _itemtype == "M")
			{
				if (this.m_templetcode == "")
				{
					// Returns one row per MODIFIER_H row with constant 0 limits, so the label ends
					// up "0"; if MODIFIER_H is empty, no row comes back and the label is left
					// unchanged.
					sb.AppendLine("SELECT '"+SqlText(m_itemcode)+"', 0 AS SELECT_MIN, 0 AS SELECT_MAX, 0 AS DEFAULTCHKCNT");
					sb.AppendLine("FROM MODIFIER_H ");
					sb.AppendLine("");
					sb.AppendLine("SELECT H.NAME, H.MODIFIER_HCODE");
					sb.AppendLine(", H.LOCY AS LOCX, H.LOCZ,0 AS SELECT_MIN,0 AS SELECT_MAX, H.HIDE,'"+SqlText(m_itemcode)+"' ITEM_CODE, H.NAME2");
					sb.AppendLine("FROM MODIFIER_H H");
					sb.AppendLine("WHERE H.HIDE='0'");
					sb.AppendLine();
					// ISNULL keeps one row even when the table is empty, so Tables[2].Rows[0]
					// exists.
					sb.AppendLine("SELECT ISNULL(MAX(DISTINCT LOCZ),0)");
					sb.AppendLine("FROM MODIFIER_H");
					sb.AppendLine();
					sb.AppendLine("");
					sb.AppendLine("SELECT A.MODIFIER_ECODE ");
					sb.AppendLine("    , D.MODIFIER_HCODE");
					sb.AppendLine("    , A.MOD_PICTURE");
					sb.AppendLine("    , A.ITEM_CODE");
					sb.AppendLine("    , A.ITEM_CODE as EITEMCODE");
					sb.AppendLine("    , A.NAME");
					sb.AppendLine("    , B.NAME1 AS INVNAME");
					sb.AppendLine("    , A.DEFAULT_MODIFIER");
					sb.AppendLine("    , A.NAME2");
					sb.AppendLine("    , A.SecondaryName");
					sb.AppendLine("    , '0' as HIDE");
					sb.AppendLine("    , D.LOCX");
					sb.AppendLine("    , D.LOCY");
					sb.AppendLine("    , D.LOCZ");
					sb.AppendLine("    , D.IsStandaloneModifier");
					sb.AppendLine("    , D.StandalonePrice");
					sb.AppendLine(" FROM MODIFIER_ENTITY A");
					sb.AppendLine(" INNER JOIN MODIFIER_D D ON D.MODIFIER_ECODE=A.MODIFIER_ECODE");
					sb.AppendLine(" LEFT OUTER JOIN ITEM B");
					sb.AppendLine("   ON A.ITEM_CODE = B.ITEM_CODE");
					sb.AppendLine("WHERE A.MODIFIER_ECODE != '999999'");
					sb.AppendLine();
					sb.AppendLine("SELECT A.MODIFIER_HCODE, A.MODIFIER_ECODE, A.ADDITIONAL_CODE, A.DSPCHK");
					// Price precedence for each channel column: item-specific provider price, then
					// provider price, then the item's own override, then the base additional
					// price. The two provider tables supply a single PRICE for every channel.
					sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.PRICE, A.PRICE) PRICE");
					sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DINEIN, A.DINEIN) DINEIN");
					sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.TAKEOUT, A.TAKEOUT) TAKEOUT");
					sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DRIVETHRU, A.DRIVETHRU) DRIVETHRU");
					sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DELIVERY, A.DELIVERY) DELIVERY");
					sb.AppendLine(", 0 AS DEFAULTCHK, A.LOCY,A.LOCZ,0 DEFAULTCHK2, 0 DEFAULTCHK2_SORTED");
					sb.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL A");
					sb.AppendLine("LEFT OUTER JOIN MODIFIER_D B");
					sb.AppendLine("ON A.MODIFIER_HCODE = B.MODIFIER_HCODE");
					sb.AppendLine("AND A.MODIFIER_ECODE = B.MODIFIER_ECODE");
					sb.AppendLine("LEFT JOIN ITEM_MODIFIER_ADDITIONAL TI ON TI.MODIFIER_HCODE=A.MODIFIER_HCODE AND TI.MODIFIER_ECODE=A.MODIFIER_ECODE AND TI.ADDITIONAL_CODE=A.ADDITIONAL_CODE AND TI.ITEM_CODE='"+SqlText(m_itemcode)+"'");
					// The right join keeps every visible BAS_D row; the WHERE on A.DSPCHK then
					// drops BAS rows with no matching additional, because their A columns are
					// null.
					sb.AppendLine("RIGHT OUTER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MA' AND HIDE = '0') BAS");
					sb.AppendLine("ON A.ADDITIONAL_CODE = BAS.BASH_CODE + CONVERT(VARCHAR, BAS.BASD_CODE)");
					sb.AppendLine("LEFT JOIN SERVICE_PROVIDER_MODIFIERPRICE SP ON SP.SPROVIDER_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false) + " AND A.MODIFIER_HCODE = SP.MODIFIER_HCODE AND A.MODIFIER_ECODE = SP.MODIFIER_ECODE AND A.ADDITIONAL_CODE = SP.ADDITIONAL_CODE");
					sb.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMMODIFIERPRICE SP1 ON SP1.SPROVIDER_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false) + " AND A.MODIFIER_HCODE = SP1.MODIFIER_HCODE AND A.MODIFIER_ECODE = SP1.MODIFIER_ECODE AND A.ADDITIONAL_CODE = SP1.ADDITIONAL_CODE AND SP1.ITEM_CODE = '" + SqlText(m_itemcode) + "'");
					sb.AppendLine("WHERE A.DSPCHK = '1'");
					sb.AppendLine("AND ISNULL(B.HIDE, '0') = '0'");
					sb.AppendLine();
					sb.AppendLine("SELECT MODIFIER_HCODE, MAX(LOCZ) AS LOCZ ");
					sb.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL ");
					sb.AppendLine("GROUP BY MODIFIER_HCODE");
				}
			}
			// Template path, taken for itemtype "X", or "M" with a template code; any other
			// itemtype with an empty template adds no SQL at all.
			if (_itemtype == "X" || (_itemtype == "M" && this.m_templetcode != ""))
			{
				// ISNULL turns missing template limits into 0, so int.Parse in the loop below sees
				// numbers.
				sb.AppendLine("SELECT '"+SqlText(m_itemcode)+"' AS ITEM_CODE, ISNULL(SELECT_MIN, 0) AS SELECT_MIN, ISNULL(SELECT_MAX, 0) AS SELECT_MAX, 0 AS DEFAULTCHKCNT");
				sb.AppendLine("FROM TEMPLET_MODIFIER");
				sb.AppendLine("WHERE TM_CODE = '"+SqlText(m_templetcode)+"'");
				sb.AppendLine("");
				sb.AppendLine("SELECT MH.NAME, MH.MODIFIER_HCODE");
				sb.AppendLine("     , TH.LOCY AS LOCX, TH.LOCZ, ISNULL(TH.SELECT_MIN, 0) AS SELECT_MIN, ISNULL(TH.SELECT_MAX, 0) AS SELECT_MAX");
				sb.AppendLine("     , MH.HIDE, '"+SqlText(m_itemcode)+"' AS ITEM_CODE, MH.NAME2");
				sb.AppendLine("FROM TEMPLET_H TH");
				sb.AppendLine("INNER JOIN MODIFIER_H MH");
				sb.AppendLine("ON TH.MODIFIER_HCODE = MH.MODIFIER_HCODE");
				sb.AppendLine("WHERE TH.TM_CODE = '"+SqlText(m_templetcode)+"'");
				sb.AppendLine("AND MH.HIDE = '0'");
				sb.AppendLine("");
				sb.AppendLine("SELECT ISNULL(MAX(DISTINCT MH.LOCZ), 0) FROM TEMPLET_LOCATION TL");
				sb.AppendLine("INNER JOIN MODIFIER_H MH ON TL.MODIFIER_HCODE=MH.MODIFIER_HCODE  ");
				sb.AppendLine("WHERE TL.TM_CODE = '"+SqlText(m_templetcode)+"'");
				sb.AppendLine("");
				sb.AppendLine("SELECT '"+SqlText(m_itemcode)+"' AS ITEM_CODE");
				sb.AppendLine("     , MH.MODIFIER_HCODE");
				sb.AppendLine("     , ME.MODIFIER_ECODE, ME.NAME");
				// A TEMPLET_ITEMS row for this item overrides the template location; otherwise
				// TEMPLET_LOCATION's position is used.
				sb.AppendLine("     , ISNULL(H.LOCX,TL.LOCX) LOCX, ISNULL(H.LOCY,TL.LOCY) LOCY, ISNULL(H.LOCZ,TL.LOCZ) LOCZ");
				sb.AppendLine("     , ME.ITEM_CODE AS EITEMCODE, ME.MOD_PICTURE, DEFAULT_MODIFIER, ME.SecondaryName, MD.IsStandaloneModifier, MD.StandalonePrice");
				sb.AppendLine("FROM TEMPLET_H TH");
				sb.AppendLine("JOIN MODIFIER_H MH");
				sb.AppendLine("ON TH.MODIFIER_HCODE = MH.MODIFIER_HCODE");
				sb.AppendLine("JOIN TEMPLET_LOCATION TD");
				sb.AppendLine("ON TD.MODIFIER_HCODE = MH.MODIFIER_HCODE");
				sb.AppendLine("AND TH.TM_CODE = TD.TM_CODE");
				sb.AppendLine("JOIN MODIFIER_ENTITY ME");
				sb.AppendLine("ON TD.MODIFIER_ECODE = ME.MODIFIER_ECODE");
				sb.AppendLine("JOIN MODIFIER_D MD ON MD.MODIFIER_HCODE = TH.MODIFIER_HCODE AND MD.MODIFIER_ECODE = ME.MODIFIER_ECODE");
				sb.AppendLine("LEFT OUTER JOIN TEMPLET_LOCATION TL");
				sb.AppendLine("ON TL.MODIFIER_HCODE = TD.MODIFIER_HCODE");
				sb.AppendLine("AND TL.MODIFIER_ECODE = TD.MODIFIER_ECODE");
				sb.AppendLine("AND TL.TM_CODE = TH.TM_CODE");
				sb.AppendLine("LEFT JOIN TEMPLET_ITEMS H ON H.TM_CODE=TL.TM_CODE AND H.MODIFIER_HCODE=TL.MODIFIER_HCODE AND H.MODIFIER_ECODE=TL.MODIFIER_ECODE AND H.ITEM_CODE='"+SqlText(m_itemcode)+"'");
				// A null SizeCode is compared as '', so only per-item rows with an empty size code
				// match in that case.
				sb.AppendLine("AND H.SizeCode=ISNULL("+Util.GetValueOrNULL(this.SizeCode,false)+",'')");
				// Excludes entities hidden for this item; entities with no per-item row pass
				// because ISNULL turns the missing HIDE into 0.
				sb.AppendLine("WHERE TH.TM_CODE = '"+SqlText(m_templetcode)+"' AND ISNULL(H.HIDE,0)=0");
				// Grouping collapses the duplicate rows that the two joins on TEMPLET_LOCATION can
				// produce for one entity.
				sb.AppendLine("GROUP BY MH.MODIFIER_HCODE, ME.MODIFIER_ECODE, ME.NAME, TL.LOCX, H.LOCX, TL.LOCY, H.LOCY, TL.LOCZ, H.LOCZ, ME.ITEM_CODE, ME.MOD_PICTURE, DEFAULT_MODIFIER, ME.SecondaryName, MD.IsStandaloneModifier, MD.StandalonePrice");
				sb.AppendLine("");
				sb.AppendLine("SELECT '"+SqlText(m_itemcode)+"' AS ITEM_CODE");
				sb.AppendLine(", TD.TM_CODE, TD.MODIFIER_HCODE, TD.MODIFIER_ECODE");
				sb.AppendLine(", TD.ADDITIONAL_CODE, TD.DSPCHK");
				sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.PRICE, TD.PRICE) PRICE");
				sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DINEIN, TD.DINEIN) DINEIN");
				sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.TAKEOUT, TD.TAKEOUT) TAKEOUT");
				sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DRIVETHRU, TD.DRIVETHRU) DRIVETHRU");
				sb.AppendLine(", coalesce(SP1.PRICE, SP.PRICE, TI.DELIVERY, TD.DELIVERY) DELIVERY");
				sb.AppendLine(", TD.DEFAULTCHK2, 0 AS DEFAULTCHK, TD.DEFAULTCHK2_SORTED, ISNULL(LOCY,0) AS LOCY, ISNULL(LOCZ,0) AS LOCZ");
				sb.AppendLine("FROM TEMPLET_D TD");
				sb.AppendLine("LEFT JOIN ITEM_MODIFIER_ADDITIONAL TI ON TI.MODIFIER_HCODE=TD.MODIFIER_HCODE");
				sb.AppendLine("AND TI.MODIFIER_ECODE=TD.MODIFIER_ECODE AND TI.ADDITIONAL_CODE=TD.ADDITIONAL_CODE AND TI.ITEM_CODE='"+SqlText(m_itemcode)+"'");
				// SqlText turns a null SizeCode into '', so the item override then matches only
				// rows stored with an empty size code.
				sb.AppendLine("AND TI.SizeCode='"+SqlText(this.SizeCode)+"'");
				sb.AppendLine("LEFT JOIN SERVICE_PROVIDER_MODIFIERPRICE SP ON SP.SPROVIDER_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false) + " AND TD.MODIFIER_HCODE = SP.MODIFIER_HCODE AND TD.MODIFIER_ECODE = SP.MODIFIER_ECODE AND TD.ADDITIONAL_CODE = SP.ADDITIONAL_CODE");
				sb.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMMODIFIERPRICE SP1 ON SP1.SPROVIDER_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(_serviceProviderCode, false) + " AND TD.MODIFIER_HCODE = SP1.MODIFIER_HCODE AND TD.MODIFIER_ECODE = SP1.MODIFIER_ECODE AND TD.ADDITIONAL_CODE = SP1.ADDITIONAL_CODE AND SP1.ITEM_CODE = '" + SqlText(m_itemcode) + "' AND SP1.SizeCode='" + SqlText(this.SizeCode) + "'");
				sb.AppendLine("WHERE TM_CODE = '"+SqlText(m_templetcode)+"'");
				sb.AppendLine("AND TD.DSPCHK = '1'");
				sb.AppendLine("");
				sb.AppendLine("SELECT MODIFIER_HCODE, MAX(LOCZ) AS LOCZ");
				sb.AppendLine("FROM TEMPLET_LOCATION ");
				sb.AppendLine("WHERE TM_CODE = '"+SqlText(m_templetcode)+"' ");
				sb.AppendLine("GROUP BY MODIFIER_HCODE");
			}

			// A return of 0 is treated as success; any other value goes to the error branch at the
			// end.
			if(clsDBProcess.DBSelect(sb.ToString(), this.m_ds, true, true, false) == 0)
			{
				try
				{
					foreach (DataRow dr in this.m_ds.Tables[0].Rows)
					{
						// Modifier Group 필수선택 갯수
						this.modTMIN = int.Parse(dr["SELECT_MIN"].ToString());
						// If several limit rows come back, the values from the last row stay.
						this.modTMAX = int.Parse(dr["SELECT_MAX"].ToString());
						this.m_intDefaultChkCnk = clsUtil.str2int32(dr["DEFAULTCHKCNT"].ToString());

						if (this.modTMIN == this.modTMAX)
						{
							// Equal limits show as one number; for example min 2, max 2 shows "2",
							// while min 1, max 3 shows "1~3".
							this.lblSelRange.Text = this.modTMIN.ToString();
						}
						else
						{
							this.lblSelRange.Text = this.modTMIN.ToString() +"~"+ this.modTMAX.ToString();
						}
					}

					// 모디파이어 그룹 조회
					this.m_dtmodgrp = this.m_ds.Tables[1];
					// Highest LOCZ (page index) among the groups, later used to decide whether the
					// next-group button is enabled.
					this.maxmodgrppage = Convert.ToInt32(this.m_ds.Tables[2].Rows[0][0].ToString());
					this.m_dtmoditem = this.m_ds.Tables[3];
					this.m_addtype = this.m_ds.Tables[4];
					this.m_dtmodipages = this.m_ds.Tables[5];
					// Visible groups only; the non-template query already filters HIDE, and the
					// template query filters on MH.HIDE.
					DataRow[] drarr = this.m_dtmodgrp.Select("HIDE=0");

					foreach (DataRow dr in drarr)
					{
						int chkmin = Convert.ToInt32(clsUtil.str2int32(dr["SELECT_MIN"].ToString()));
						int chkmax = Convert.ToInt32(clsUtil.str2int32(dr["SELECT_MAX"].ToString()));

						int[] rtn = new int[2];

						// An empty list is added only for groups the caller has not supplied, so
						// selections passed in when the form is reopened are kept.
						if (!this.m_slall.ContainsKey(dr["modifier_hcode"].ToString()))
						{
							this.m_slall.Add(dr["modifier_hcode"].ToString(), new ArrayList() );
						}
						if (!this.m_slchk.ContainsKey(dr["modifier_hcode"].ToString()))
						{
							rtn[0] = Convert.ToInt32(clsUtil.str2int32(dr["SELECT_MIN"].ToString()));
							rtn[1] = Convert.ToInt32(clsUtil.str2int32(dr["SELECT_MAX"].ToString()));
							this.m_slchk.Add(dr["modifier_hcode"].ToString(), rtn);
						}
					}
					// 템플릿인경우 추가타입의 위치조정
					if (!string.IsNullOrWhiteSpace(this.m_templetcode))
                    {
						foreach (DataRow row in this.m_dtmoditem.Rows)
						{
							// All additional-type rows for the current entity, matched on item,
							// group and entity codes.
							var additionalRows = this.m_addtype.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"].ToString() == row["ITEM_CODE"].ToString()
																					   && m["MODIFIER_HCODE"].ToString() == row["MODIFIER_HCODE"].ToString()
																					   && m["MODIFIER_ECODE"].ToString() == row["MODIFIER_ECODE"].ToString()).ToArray();

							// True when a row with a different additional code of the same entity
							// already sits in the given cell.
							bool ExistsAdditionl(string additionalCode, string locy, string locz)
                            {
								return additionalRows.Any(m => m["ADDITIONAL_CODE"].ToString() != additionalCode
													   && m["LOCY"].ToString() == locy
													   && m["LOCZ"].ToString() == locz);
							}

							foreach (var additionalRow in additionalRows)
                            {
								var additionalCode = additionalRow["ADDITIONAL_CODE"].ToString();

								if (ExistsAdditionl(additionalCode, additionalRow["LOCY"].ToString(), additionalRow["LOCZ"].ToString()))
                                {
									// The search starts at the highest LOCY used by this entity's
									// rows, in the clashing row's own LOCZ page.
									var locy = additionalRows.Max(m => clsUtil.str2int32(m["LOCY"]));
									var locz = clsUtil.str2int32(additionalRow["LOCZ"]);

									var exists = true;
									// Trace: rows A and B both at (2,0). For A, the clash starts
									// the search at locy 2. Cell 2 is taken by B, so locy becomes
									// 3, and A moves to (3,0). B then finds no clash and stays.
									// When locy reaches 8, the search continues at column 0 of the
									// next LOCZ.
									for (int i = locy; i <= 8; i++)
                                    {
										if (locy == 8)
                                        {
											locy = i = 0;
											locz++;
                                        }

										if (ExistsAdditionl(additionalCode, locy.ToString(), locz.ToString()))
                                        {
											exists = true;
											locy++;
                                        }
                                        else
                                        {
											additionalRow["LOCY"] = locy;
											additionalRow["LOCZ"] = locz;
											// Commits the moved position before the next row's
											// clash check, which reads these same DataRows.
											this.m_addtype.AcceptChanges();
											break;
                                        }
                                    }										
                                }
                            }
                        }
					}
				}
				catch(Exception ex){
					// Parsing or repositioning errors show the exception text and report failure
					// with -1.
					using (var f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240") +"\r\n"+ ex.Message)){
						f.ShowDialog();
					}
					return -1;
				}
			}
			else
			{
				// Shown when DBSelect returns a non-zero result; the caller then aborts the form.
				using (var f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
				{
					f.ShowDialog();
				}
				return -1;
			}

			return 0;
		}

		// Shown event
		private void F_ORD_MODI_Shown(object sender, System.EventArgs e)
		{
			// 데이터 조회 및 생성
			if (this.LoadDBInfo(this.m_itemtype) == 0)
			{
				// modifier group pager button
				if (this.maxmodgrppage > 0)
				{
					// Enabled only when some group sits on a page above 0.
					this.btnModGrpNext.Enabled = true;
				}

				fn_dismenugrp(0);
				// Totals the selections already present in every group of the caller's list.
				int chkCnt = 0;
				foreach (var item in this.m_slall.Values)
					chkCnt += ((ArrayList)item).Count;

				// Defaults are applied only on the first load and only when the caller passed no
				// selections, so an edited order keeps its choices.
				if (m_bIsFirstLoad && chkCnt == 0)
				{
					// default check 셋팅
					m_usedefault = clsConfig.codevals("CF", "118", 17) == "1" ? true : false;
					// The handler is detached while Checked is set from configuration, so this
					// programmatic change does not run btnDefault_CheckedChanged, and is
					// reattached right after.
					btnDefault.CheckedChanged -= this.btnDefault_CheckedChanged;
					btnDefault.Checked = m_usedefault;
					btnDefault.CheckedChanged += this.btnDefault_CheckedChanged;
					if (m_usedefault)
					{
						this.SetDefaultChk();
					}
				}
				// These helpers run after any default selections are added to m_slall.
				this.DetermineAddTypeButtonStatus();
				this.UseEnableGrp();
				this.dispdatas();
				this.countsels();
			}
			else
			{
				// A failed load closes the form with Abort, so the caller can tell it apart from a
				// normal close.
				this.DialogResult = DialogResult.Abort;
				this.Close();
			}
		}

		/// <summary>
		/// For every entity row with a DEFAULT_MODIFIER code, it finds the matching additional-type
		/// rows in m_addtype. It adds the GetAddTypeInfo result for each one to that group's list
		/// in m_slall. Groups not already in m_slall are skipped, any exception stops the remaining
		/// defaults without a message, and the finally block always clears the first-load flag.
		/// </summary>
		private void SetDefaultChk()
		{
			var diKeys = this.m_dtmoditem.Rows.OfType<DataRow>().Where(x => !string.IsNullOrWhiteSpace(x["DEFAULT_MODIFIER"]?.ToString())).ToArray();
			try
			{
				foreach (var dRow in diKeys)
				{
					var modHCode = dRow["MODIFIER_HCODE"] as string;
					var modECode = dRow["MODIFIER_ECODE"] as string;

					// Matches rows of the same group and entity whose ADDITIONAL_CODE equals the
					// entity's default code; in template data there can be more than one such row.
					var rows = this.m_addtype.Select($"MODIFIER_HCODE = '{modHCode}' AND MODIFIER_ECODE = '{modECode}' AND ADDITIONAL_CODE = '{dRow["DEFAULT_MODIFIER"].ToString()}'");
					foreach (var drow in rows)
					{
						var modName = dRow["NAME"] as string;
						// The entry uses the entity's name and m_strprocess, so an EATIN order is
						// passed as TAKEOUT.
						var addTypeInfo = GetAddTypeInfo(this.m_strprocess, drow, modHCode, modECode, modName);

						if (this.m_slall.ContainsKey(modHCode))
						{
							((ArrayList)this.m_slall[modHCode]).Add(addTypeInfo);
						}
					}
				}
			}
			catch { }
			finally
			{
				this.m_bIsFirstLoad = false;
			}
        }
		#endregion
	}
}
