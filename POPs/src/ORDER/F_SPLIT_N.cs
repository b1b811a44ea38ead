/*
 * Loads a saved check from the ORDER database and lets the user split it, either in this WinForms
 * dialog or without showing it through evenSplit. Both paths first set the sale date and check
 * number. LoadOrgOrderDatabase then fills m_orderData with four tables: order lines, modifiers,
 * kitchen memos and header. MakeOrgSplitSet rebuilds m_order from those tables, so these calls
 * must run in that order. DrawOrder shows the original check as pages of checkable buttons, and
 * DrawSplitOrder fills the split-check panels. Checking a button marks the item selected in
 * m_order and may ask for a split quantity, while SetFocused tracks which of the three panels is
 * active and enlarges its title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using DorteRel.Helper;
using RENRAVEL.Utils.SQLBackup;
using Newtonsoft.Json;
using Models;
using static Models.Order;
using System.Linq;
using Deliverect;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using GoogleDriveAPI;
using GoogleDriveAPI.Models;
using Microsoft.Win32;
using static DorteRel.Helper.Util;
using QRCoder;
using Models.Ewallet;

namespace POPs.ORDER
{
  public partial class F_SPLIT_N : POSForm
  {
    /// <summary>
    /// Number format strings read from config codes 110 and 100 in both constructors; prices and
    /// quantities on the buttons are rendered with them.
    /// </summary>
    private string m_priceformat = string.Empty;
    private string m_qtyformat = string.Empty;
    private string m_processType = string.Empty;
    private string m_saleDate = string.Empty;
    private string m_checkNumber = string.Empty;
    private string m_tabCode = string.Empty;
    private string strGuestNum;
    private int receipts;
    private List<Order> m_splitOrder = new List<Order>();
    private bool boolEvenSplit;
    private bool boolSubMenu;
    private bool boolManualSplit;
    private double[] TargetBillsAmount;
    private bool disableInventoryDeduction;

    #region [페이지 관련]

    private Order m_order;
    private DataSet m_orderData;
    /// <summary>
    /// Items per page for the original check and the two split-check panels; 18 equals the number
    /// of PMenuCheckedButton fields declared below and 15 the number of btnCheck0_ and btnCheck1_
    /// buttons each. The draw methods fill as many items as the panel has controls, so each value
    /// must match its panel's control count or pages will overlap or skip items.
    /// </summary>
    private int m_pagePerItem_Org = 18;
    private int m_pagePerItem_Check0 = 15;
    private int m_pagePerItem_Check1 = 15;

    #endregion [페이지 관련]

    #region [포커스 관련]

    /// <summary>
    /// Index of the panel the user last touched: 0 original check, 1 first split check, 2 second
    /// split check.
    /// </summary>
    private int focusedPanel = 0;

    #endregion [포커스 관련]

    #region [페이지 인덱스 관련]

    /// <summary>
    /// Zero-based page numbers of each panel; the first item shown is page times page size, e.g.
    /// page 2 of a 15-item panel starts at item 30.
    /// </summary>
    private int m_curPage_Org = 0;
    private int m_curPage_Check0 = 0;
    private int m_curPage_Check1 = 0;
    private int m_curSelectedCheckIndex = 0;
    private int m_checkStartIndex = 0;
    /// <summary>
    /// Extra offset added to the original panel's start index in DrawOrder.
    /// </summary>
    private int m_lineIndex;

    #endregion [페이지 인덱스 관련]

    #region [테이블 요금]

    /// <summary>
    /// Filled only by LoadOrgOrderDatas from the header row; tableCharge includes the table charge
    /// tax when TABLE_CHARGE_TAX1_CHK is 2.
    /// </summary>
    private double tableCharge;
    private double oldTableCharge;
    private double tableChargeDiscount;
    private readonly TABLEINFO m_tinfo;

    #endregion [테이블 요금]

    private System.ComponentModel.IContainer components;
    private POSPanel pnlCenter;
    private System.Windows.Forms.GroupBox groupBox1;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage6;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage5;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage4;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage3;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage2;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage1;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage0;
    private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox3;
    private RENRAVEL.CustomControl.Buttons.PBIconButton btnCloseCheck2;
    private POSLabel lblChk2;
    private POSFlowLayoutPanel posFlowLayoutPanel3;
    private PMenuButton btnCheck1_0;
    private PMenuButton btnCheck1_1;
    private PMenuButton btnCheck1_2;
    private PMenuButton btnCheck1_3;
    private PMenuButton btnCheck1_4;
    private PMenuButton btnCheck1_5;
    private PMenuButton btnCheck1_6;
    private PMenuButton btnCheck1_7;
    private PMenuButton btnCheck1_8;
    private PMenuButton btnCheck1_9;
    private PMenuButton btnCheck1_10;
    private PMenuButton btnCheck1_11;
    private PMenuButton btnCheck1_12;
    private PMenuButton btnCheck1_13;
    private PMenuButton btnCheck1_14;
    private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox2;
    private RENRAVEL.CustomControl.Buttons.PBIconButton btnCloseCheck1;
    private POSLabel lblChk1;
    private POSFlowLayoutPanel posFlowLayoutPanel2;
    private PMenuButton btnCheck0_1;
    private PMenuButton btnCheck0_2;
    private PMenuButton btnCheck0_3;
    private PMenuButton btnCheck0_4;
    private PMenuButton btnCheck0_5;
    private PMenuButton btnCheck0_6;
    private PMenuButton btnCheck0_7;
    private PMenuButton btnCheck0_8;
    private PMenuButton btnCheck0_9;
    private PMenuButton btnCheck0_10;
    private PMenuButton btnCheck0_11;
    private PMenuButton btnCheck0_12;
    private PMenuButton btnCheck0_13;
    private PMenuButton btnCheck0_14;
    private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
    private POSLabel lblORGCHECKNO;
    private POSFlowLayoutPanel posFlowLayoutPanel1;
    private PMenuCheckedButton chkOrgMenu6;
    private PMenuCheckedButton pMenuCheckedButton1;
    private PMenuCheckedButton pMenuCheckedButton2;
    private PMenuCheckedButton pMenuCheckedButton3;
    private PMenuCheckedButton pMenuCheckedButton4;
    private PMenuCheckedButton pMenuCheckedButton5;
    private PMenuCheckedButton pMenuCheckedButton6;
    private PMenuCheckedButton pMenuCheckedButton7;
    private PMenuCheckedButton pMenuCheckedButton8;
    private PMenuCheckedButton pMenuCheckedButton9;
    private PMenuCheckedButton pMenuCheckedButton10;
    private PMenuCheckedButton pMenuCheckedButton11;
    private PMenuCheckedButton pMenuCheckedButton12;
    private PMenuCheckedButton pMenuCheckedButton13;
    private PMenuCheckedButton pMenuCheckedButton14;
    private PMenuCheckedButton pMenuCheckedButton15;
    private PMenuCheckedButton pMenuCheckedButton16;
    private PMenuCheckedButton pMenuCheckedButton17;
    private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
    private POSLabel label1;
    private POSLabel lblTableName;
    private POSPanel posPanel10;
    private POSPanel posPanel15;
    private POSPanel posPanel14;
    private PMenuButton btnCheck0_0;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage8;
    private RENRAVEL.CustomControl.Buttons.PBButton btnPage7;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSplit;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSeatSplit;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEvenSplit;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
    private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
    private POSPanel pnlCenterTop;
    private POSPanel posPanel3;
    private POSPanel posPanel2;
    private POSPanel posPanel1;
    private POSPanel posPanel4;
    private POSPanel posPanel5;
    private POSPanel posPanel6;
    private POSPanel posPanel7;
    private POSPanel posPanel8;
    private POSPanel posPanel9;
    private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrint;

    /// <summary>
    /// Constructor for the interactive dialog: besides the formats and process type, it looks up
    /// the table name for the title label.
    /// </summary>
    public F_SPLIT_N(string _strProcessType, TABLEINFO m_tinfo)
        : base(true)
    {
      InitializeComponent();
      this.m_tinfo = m_tinfo;
      clsConfig.getformat("110", ref m_priceformat);
      clsConfig.getformat("100", ref m_qtyformat);

      m_processType = _strProcessType;
      // The table code is escaped with SqlText before it goes into the query; the name found is
      // shown after message 1167.
      lblTableName.Text = $@"{clsConfig.getmsg("1167")} : {clsDBProcess.DBSelect(@"select name from tab where tab_code = '" + SqlText(m_tinfo.tablecode) + "'", true)}";
    }

    /// <summary>
    /// Constructor for the even-split path; it sets boolEvenSplit and does not set the table label.
    /// </summary>
    public F_SPLIT_N(string _strProcessType, int num, TABLEINFO m_tinfo)
        : base(true)
    {
      InitializeComponent();
      this.m_tinfo = m_tinfo;
      clsConfig.getformat("110", ref m_priceformat);
      clsConfig.getformat("100", ref m_qtyformat);

      m_processType = _strProcessType;

      boolEvenSplit = true;
      boolManualSplit = false;
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a SQL string literal; null stays null,
    /// which string concatenation turns into an empty literal ''.
    /// </summary>
    private static string SqlText(string value)
    {
      return value?.Replace("'", "''");
    }

    /// <summary>
    /// On any load failure this shows message 1240 and sets DialogResult to Cancel, which closes
    /// the form when it was opened with ShowDialog. It then returns before m_order is built.
    /// </summary>
    private void F_SPLIT_N_Load(object sender, EventArgs e)
    {
      if (!LoadOrgOrderDatas())
      {
        ShowErrorMsg(clsConfig.getmsg("1240"));

        this.DialogResult = DialogResult.Cancel;
        return;
      }

      MakeOrgSplitSet();

      lblORGCHECKNO.Text = m_checkNumber + " - " + clsConfig.getmsg("1229") + " 1";
      DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
      // Seat split is offered only if at least one order line has a non-blank seat; the query
      // turns NULL seats into '' and trims them, so blanks match the empty string in HasSeatInfo.
      if (HasSeatInfo())
      {
        btnSeatSplit.Enabled = true;
      }
      else
      {
        btnSeatSplit.Enabled = false;
      }
    }

    /// <summary>
    /// Splits a check evenly among guestNum guests without showing the dialog. It loads the check
    /// named in t_info and requires exactly four result tables and a header row, otherwise doing
    /// nothing. Unlike LoadOrgOrderDatas, it does not read the table charge fields.
    /// </summary>
    public void evenSplit(SCHKINFO t_info, int guestNum)
    {
      m_saleDate = t_info.saledate;
      m_checkNumber = t_info.check_num;
      m_tabCode = t_info.tab_code;
      strGuestNum = guestNum.ToString();

      if (LoadOrgOrderDatabase() && m_orderData.Tables.Count == 4 && m_orderData.Tables[3].Rows.Count > 0)
      {
        MakeOrgSplitSet();

        // The original counts as one share, so guestNum - 1 calls to SplitOrder create the rest;
        // with guestNum 4 the loop runs three times, and with 1 or less it does not run.
        for (var xI = 0; xI < guestNum - 1; xI++)
        {
          SplitOrder(guestNum, Models.Enum.AmtSplitTypeEnum.EvenSplit);
        }
        // After splitting, each item left on the original is updated with the guest count by its
        // SNO, then the result is saved with an empty DataTable.
        var lAllItems = m_order.GetAllItem();
        foreach (var lItem in lAllItems)
        {
          m_order.UpdateOriginalOrder(lItem.m_strSNO, guestNum);
        }
        var dtDummy = new DataTable();
        SaveOrder(dtDummy);
      }
    }

    /// <summary>
    /// True when any order line in table 0 has a non-empty SEAT_NO.
    /// </summary>
    private bool HasSeatInfo()
    {
      DataRow[] drSeatInfo = m_orderData.Tables[0].Select("SEAT_NO <> ''");
      if (drSeatInfo.Length > 0)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Fills a split-check panel with one page of items, starting at pageIndex * pagePerItem, and
    /// stores the order in panel.Tag; buttons past the last item are hidden. Unlike DrawOrder, it
    /// does not sort the items first.
    /// </summary>
    private void DrawSplitOrder(Order order, POSFlowLayoutPanel panel, int pageIndex, int pagePerItem)
    {
      try
      {
        panel.SuspendLayout();

        panel.Tag = order;
        int Index = pageIndex * pagePerItem;
        PMenuButton pBtn = null;

        // Walks every control in the panel rather than pagePerItem items, and treats each control
        // as a PMenuButton.
        for (int xI = 0; xI < panel.Controls.Count; xI++)
        {
          pBtn = panel.Controls[xI] as PMenuButton;
          if (order.Items.Count > Index)
          {
            Item item = order.Items[Index];

            // When the default language is 2, the second name is shown unless it is blank, in
            // which case the first name is used.
            if (F_ORD_MAIN_N.DefaultLanguage.GetValueOrDefault().ToString() == "2")
            {
              pBtn.MenuName = (string.IsNullOrWhiteSpace(item.m_strName2)) ? item.m_strName1 : item.m_strName2;
            }
            else
            {
              pBtn.MenuName = item.m_strName1;
            }

            // Price and quantity share the price label, separated by a line break.
            pBtn.MenuPrice = item.m_dPrice.ToString(m_priceformat) + Environment.NewLine + item.m_dQty.ToString(m_qtyformat);
            pBtn.Visible = true;
          }
          else
          {
            pBtn.Visible = false;
          }

          Index++;
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        panel.ResumeLayout();
      }
    }

    /// <summary>
    /// Renders one page of the original check as checkable buttons, starting at pageIndex *
    /// pagePerItem + lineIndex; e.g. page 1 with 18 per page and lineIndex 0 shows items 18 to 35.
    /// </summary>
    private void DrawOrder(Order order, POSFlowLayoutPanel panel, int pageIndex, int pagePerItem, int lineIndex)
    {
      try
      {
        panel.SuspendLayout();

        int Index = pageIndex * pagePerItem + lineIndex;
        PMenuCheckedButton pBtn = null;
        // Items are sorted before indexing, so page positions follow the sorted order.
        order.Items.Sort();

        for (int xI = 0; xI < panel.Controls.Count; xI++)
        {
          pBtn = panel.Controls[xI] as PMenuCheckedButton;
          if (order.Items.Count > Index)
          {
            Item item = order.Items[Index];

            if (F_ORD_MAIN_N.DefaultLanguage.GetValueOrDefault().ToString() == "2")
            {
              pBtn.MenuName = (string.IsNullOrWhiteSpace(item.m_strName2)) ? item.m_strName1 : item.m_strName2;
            }
            else
            {
              pBtn.MenuName = item.m_strName1;
            }

            pBtn.MenuPrice = item.m_dPrice.ToString(m_priceformat);

            // Items with a unit code or sold by weight use the unit's own quantity format; others
            // use the general quantity format.
            if (!string.IsNullOrWhiteSpace(item.UnitCode) || item.m_bIsWeight )
            {
              pBtn.MenuQty = item.m_dQty.ToString(Util.GetUnitFormat(item.UnitCode));
            }
            else
            {
              pBtn.MenuQty = item.m_dQty.ToString(m_qtyformat);
            }

            pBtn.Tag = item;
            // The handler is detached while Checked is set from item.m_bSelected. Otherwise
            // redrawing would fire chkOrgMenu_CheckedChanged, which would reopen the quantity
            // dialog and redraw again.
            pBtn.CheckedChanged -= chkOrgMenu_CheckedChanged;
            pBtn.Checked = item.m_bSelected;
            pBtn.CheckedChanged += chkOrgMenu_CheckedChanged;
            pBtn.Visible = true;
          }
          else
          {
            // Unused buttons lose their item and checked state, so a later click cannot act on an
            // item from another page.
            pBtn.Tag = null;
            pBtn.CheckedChanged -= chkOrgMenu_CheckedChanged;
            pBtn.Checked = false;
            pBtn.CheckedChanged += chkOrgMenu_CheckedChanged;
            pBtn.Visible = false;
          }

          Index++;
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        panel.ResumeLayout();
      }
    }

    #region 서브메뉴 생성

    /// <summary>
    /// Rebuilds m_order from m_orderData, which LoadOrgOrderDatabase must have filled; header row 0
    /// must exist or the indexing throws.
    /// </summary>
    private void MakeOrgSplitSet()
    {
      m_order = new Order();

      DataTable menus = m_orderData.Tables[0];
      DataTable modifiers = m_orderData.Tables[1];
      DataTable kitchenMemos = m_orderData.Tables[2];
      DataTable header = m_orderData.Tables[3];

      // A base discount is applied only when DC_RATE_BAS is non-blank, using DC_RATE as its rate.
      if (!string.IsNullOrEmpty(header.Rows[0]["DC_RATE_BAS"].ToString().Trim()))
      {
        m_order.SetBaseDC(header.Rows[0]["DC_RATE_BAS"].ToString(), header.Rows[0]["DC_RATE"].ToString().str2float());
      }
      string strServicePercentage = clsConfig.codevals("CF118", 9);//서비스요금(%)
      string strGratuityPercentage = clsConfig.codevals("CF118", 10);//가스트조성(%)
      string strForceServices = clsConfig.codevals("CF118", 15);//서비스요금강제사용여부
      string strForceServicesValue = clsConfig.codevals("CF118", 15);
      // Only force options 2 and 3 copy the service and gratuity percentages onto the order; any
      // other value leaves the order's defaults.
      switch (strForceServicesValue)
      {
        case "2":
          m_order.ForceTipOption = "2";
          m_order.ForceTipData0 = strServicePercentage;
          m_order.ForceTipData1 = strGratuityPercentage;
          break;
        case "3":
          m_order.ForceTipOption = "3";
          m_order.ForceTipData0 = strServicePercentage;
          m_order.ForceTipData1 = strGratuityPercentage;
          break;
      }
      double serviceSurcharge = string.IsNullOrEmpty(clsConfig.codevals("CF111", 13)) ? 0 : clsConfig.codevals("CF111", 13).str2float();
      var strSurchargeTax = clsConfig.codevals("CF111", 15);//서비스금액과세구분
      var surchargeTaxRate = string.IsNullOrEmpty(clsConfig.codevals(strSurchargeTax, 1)) ? 0 : clsConfig.codevals(strSurchargeTax, 1).str2float();
      m_order.SetSurcharge();
      m_order.NoTax = header.Rows[0]["NOTAX"].ToString();
      // Top-level items are rows with LNO 0, and each gets the modifiers and kitchen memos with
      // the same SNO and LNO. Rows with the same SNO and an LNO above 0 become its submenu items.
      foreach (DataRow row in menus.Select("LNO = 0"))
      {
        Item item = Item.MakeItemFromData(row);
        DataRow[] modifierDatas = null;
        if ((modifierDatas = modifiers.Select($@"SNO = {item.m_strSNO} AND LNO = {item.m_strLNO}")).Length > 0)
        {
          AddItemModifierEntites(item, modifierDatas);
        }
        DataRow[] kitchenDatas = null;
        if ((kitchenDatas = kitchenMemos.Select($@"SNO = {item.m_strSNO} AND LNO = {item.m_strLNO}")).Length > 0)
        {
          AddKitchenMemo(item, kitchenDatas);
        }
        DataRow[] subMenuDatas = null;
        if ((subMenuDatas = menus.Select($@"SNO = {item.m_strSNO} AND LNO > 0")).Length > 0)
        {
          AddItemSubMenu(item, subMenuDatas, modifiers, kitchenMemos);
        }

        m_order.AddItem(item);
      }
    }

    /// <summary>
    /// Loads the check named in m_tinfo and reads the table charges from the header. Returns false
    /// if the query fails, fewer than four tables come back, or the header has no rows.
    /// </summary>
    private bool LoadOrgOrderDatas()
    {
      m_saleDate = m_tinfo.saledate;
      m_checkNumber = m_tinfo.check_num;
      m_tabCode = m_tinfo.tablecode;

      if (LoadOrgOrderDatabase())
      {
        if (m_orderData.Tables.Count < 4 || m_orderData.Tables[3].Rows.Count <= 0)
        {
          return false;
        }

        tableCharge = m_orderData.Tables[3].Rows[0]["TABLE_CHARGE"].str2float();
        oldTableCharge = m_orderData.Tables[3].Rows[0]["OLD_TABLE_CHARGE"].str2float();
        tableChargeDiscount = m_orderData.Tables[3].Rows[0]["TABLE_CHARGE_DC"].str2float();
        // When the tax flag is 2 the tax is folded into tableCharge; e.g. a charge of 10 with tax
        // 0.8 gives 10.8.
        if (clsUtil.str2int32(m_orderData.Tables[3].Rows[0]["TABLE_CHARGE_TAX1_CHK"]) == 2)
        {
          tableCharge = tableCharge + m_orderData.Tables[3].Rows[0]["TABLE_CHARGE_TAX"].str2float();
        }

        return true;
      }
      return false;
    }

    private void AddItemModifierEntites(Item _cItem, DataRow[] _drModifierDatas)
    {
      foreach (DataRow modifierData in _drModifierDatas)
      {
        _cItem.AddModifierEntity(ModifierEntity.MakeModifierEntityFromData(modifierData));
      }
    }

    private void AddKitchenMemo(Item _cItem, DataRow[] _drKitchenDatas)
    {
      foreach (DataRow kitchenData in _drKitchenDatas)
      {
        var memo = KitchenMemo.MakeKitchenMemoFromData(kitchenData);
        _cItem.AddKitchenMemo(memo);
      }
    }

    /// <summary>
    /// Each submenu row becomes its own Item with modifiers and kitchen memos matched on its own
    /// SNO and LNO, then is added to the parent.
    /// </summary>
    private void AddItemSubMenu(Item _cItem, DataRow[] _drSubMenu, DataTable _dtModifier, DataTable _dtKitchenMemo)
    {
      foreach (DataRow subMenuRow in _drSubMenu)
      {
        Item pTmpItem = Item.MakeItemFromData(subMenuRow);
        DataRow[] modifierDatas = null;
        if ((modifierDatas = _dtModifier.Select($@"SNO = {pTmpItem.m_strSNO} AND LNO = {pTmpItem.m_strLNO}")).Length > 0)
        {
          AddItemModifierEntites(pTmpItem, modifierDatas);
        }
        DataRow[] kitchenDatas = null;
        if ((kitchenDatas = _dtKitchenMemo.Select($@"SNO = {pTmpItem.m_strSNO} AND LNO = {pTmpItem.m_strLNO}")).Length > 0)
        {
          AddKitchenMemo(pTmpItem, kitchenDatas);
        }

        _cItem.AddSubMenu(pTmpItem);
      }
    }

    /// <summary>
    /// Runs four SELECTs in one batch into a fresh DataSet, and MakeOrgSplitSet relies on their
    /// order: 0 order lines with item data, 1 modifiers, 2 kitchen memos, 3 header. Returns the
    /// result of SelectQuery.
    /// </summary>
    private bool LoadOrgOrderDatabase()
    {
      StringBuilder sb = new StringBuilder();

      sb.AppendLine("SELECT OD.SNO, OD.LNO, OD.STATE");
      sb.AppendLine("     , OD.POS_ID, OD.ORDER_TYPE, OD.ITEM_CODE");
      sb.AppendLine("     , OD.ITEM_SUBMENU, OD.QTY, OD.PRICE");
      sb.AppendLine("     , OD.SPRICE, OD.MPRICE, OD.DC_AMT");
      sb.AppendLine("     , OD.DC_BAS, OD.OLD_LINK, OD.BUSI_TYPE");
      sb.AppendLine("     , OD.CANCEL_SNO, OD.HOLDTIME, OD.TM_CODE");
      sb.AppendLine("     , (CASE WHEN OD.SEAT_NO IS NULL THEN '' ELSE RTRIM(OD.SEAT_NO) END) AS SEAT_NO");
      sb.AppendLine("     , IT.NAME1, IT.NAME2");
      sb.AppendLine("     , IT.TAX1CHK, IT.TAX2CHK, IT.TAX3CHK");
      sb.AppendLine("     , IT.DISCOUNTCHK");
      // SUBSTRING(IT.UNIT,3,3) takes three characters starting at the third, e.g. ABCDE gives CDE.
      sb.AppendLine("     , IT.WEIGHTCHK, OD.ItemSize SizeCode, OD.SizePrice,SUBSTRING(IT.UNIT,3,3) UnitCode");
      sb.AppendLine("     , OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount, OD.CouponID, OD.EventLinkID");
      // The inner join drops order lines whose ITEM_SUBMENU has no ITEM row; lines come ordered by
      // SNO then LNO.
      sb.AppendLine("FROM ORDER_D OD");
      sb.AppendLine("INNER JOIN ITEM IT");
      sb.AppendLine("ON OD.ITEM_SUBMENU = IT.ITEM_CODE");
      sb.AppendLine("WHERE SALEDATE = '" + SqlText(m_saleDate) + "'");
      sb.AppendLine("AND CHECK_NO = '" + SqlText(m_checkNumber) + "'");
      sb.AppendLine("ORDER BY OD.SNO, OD.LNO");
      sb.AppendLine();
      sb.AppendLine("SELECT OM.SNO, OM.LNO, OM.TNO");
      sb.AppendLine("\t , OM.ITEM_CODE, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE");
      sb.AppendLine("\t , OM.ADDITIONAL_CODE, OM.MPRICE, OM.MODIFIER_ENTITY_UNAME");
      sb.AppendLine("     , ME.NAME");
      sb.AppendLine("FROM ORDER_M OM");
      // The left join keeps modifiers that have no matching entity, with NAME null.
      sb.AppendLine("LEFT OUTER JOIN MODIFIER_ENTITY ME");
      sb.AppendLine("ON OM.MODIFIER_ECODE = ME.MODIFIER_ECODE");
      sb.AppendLine("WHERE OM.SALEDATE = '" + SqlText(m_saleDate) + "'");
      sb.AppendLine("AND OM.CHECK_NO = '" + SqlText(m_checkNumber) + "'");
      sb.AppendLine();
      sb.AppendLine("SELECT *");
      sb.AppendLine("FROM ORDER_K");
      sb.AppendLine("WHERE SALEDATE = '" + SqlText(m_saleDate) + "'");
      sb.AppendLine("AND CHECK_NO = '" + SqlText(m_checkNumber) + "'");
      sb.AppendLine();
      sb.AppendLine("SELECT *");
      sb.AppendLine("FROM ORDER_H");
      sb.AppendLine("WHERE SALEDATE = '" + SqlText(m_saleDate) + "'");
      sb.AppendLine("AND CHECK_NO = '" + SqlText(m_checkNumber) + "'");

      m_orderData = new DataSet();
      return cGlobal.GetDBManager("ORDER").SelectQuery(sb.ToString(), m_orderData);
    }

    #endregion 서브메뉴 생성

    // 포커스 설정에 따라 폰트 크기 조정
    private void SetFocused(int focusedPanel)
    {
      // The focused panel's title gets the larger font; any value other than 0, 1 or 2 changes no
      // font but is still stored.
      if (focusedPanel == 0)
      {
        lblORGCHECKNO.Font = new Font("Tahoma", 20F, FontStyle.Bold);
        lblChk1.Font = new Font("Tahoma", 14F, FontStyle.Bold);
        lblChk2.Font = new Font("Tahoma", 14F, FontStyle.Bold);
      }
      else if (focusedPanel == 1)
      {
        lblORGCHECKNO.Font = new Font("Tahoma", 16F, FontStyle.Bold);
        lblChk1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
        lblChk2.Font = new Font("Tahoma", 14F, FontStyle.Bold);
      }
      else if (focusedPanel == 2)
      {
        lblORGCHECKNO.Font = new Font("Tahoma", 16F, FontStyle.Bold);
        lblChk1.Font = new Font("Tahoma", 14F, FontStyle.Bold);
        lblChk2.Font = new Font("Tahoma", 18F, FontStyle.Bold);
      }

      this.focusedPanel = focusedPanel;
    }

    private void ShowErrorMsg(string _strMessage)
    {
      // Modal error box titled with message 1309; the using block disposes it after it closes.
      using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), _strMessage))
        msg.ShowDialog();
    }

    /// <summary>
    /// curPage is passed by ref so the caller's page field moves with the redraw; nothing happens
    /// on page 0.
    /// </summary>
    private void MovePrev_Check(Order order, POSFlowLayoutPanel panel, ref int curPage, int maxItem)
    {
      if (curPage > 0)
      {
        curPage--;
        this.DrawSplitOrder(order, panel, curPage, maxItem);
      }
    }

    private void MoveNext_Check(Order order, POSFlowLayoutPanel panel, ref int curPage, int maxItem)
    {
      // Advances only if items exist past the current page. With 15 per page and 31 items, page 1
      // moves to page 2 (31 > 30), which shows only the last item; with 30 items it stays on page
      // 1.
      if (order.Items.Count > (curPage + 1) * maxItem)
      {
        curPage++;
        this.DrawSplitOrder(order, panel, curPage, maxItem);
      }
    }

    // 원 주문 내역 화살표 키 다음
    private void MoveNext_Org()
    {
      // Same rule as MoveNext_Check, using the original panel's page size and redrawing through
      // DrawOrder.
      if (m_order.Items.Count > (m_curPage_Org + 1) * m_pagePerItem_Org)
      {
        m_curPage_Org++;
        DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
      }
    }

    // 원 주문 내역 화살표 키 이전
    private void MovePrev_Org()
    {
      if (m_curPage_Org > 0)
      {
        m_curPage_Org--;
        DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
      }
    }

    #region [포커스 설정 시 폰트 크기 지정]

    /// <summary>
    /// Clicking a title, panel or button gives focus to its panel: original 0, first split 1,
    /// second split 2.
    /// </summary>
    private void lblORGCHECKNO_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(0);
    }

    private void lblChk1_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(1);
    }

    private void lblChk2_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(2);
    }

    private void posFlowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(0);
    }

    private void posFlowLayoutPanel2_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(1);
    }

    private void posFlowLayoutPanel3_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(2);
    }

    private void chkOrgMenu_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(0);
    }

    private void btnCheck0_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(1);
    }

    private void btnCheck1_MouseUp(object sender, MouseEventArgs e)
    {
      SetFocused(2);
    }

    #endregion [포커스 설정 시 폰트 크기 지정]

    // 체크박스 클릭
    private void chkOrgMenu_CheckedChanged(object sender, EventArgs e)
    {
      // Both the sender and its Tag must be set; DrawOrder clears Tag only on hidden buttons.
      PMenuCheckedButton chkBox = sender as PMenuCheckedButton;
      Item item = chkBox.Tag as Item;
      double checkQty = 0;

      // The selection is recorded in m_order by the item's SNO before any quantity prompt.
      m_order.ChangeItemSelected(chkBox.Checked, item.m_strSNO);

      // 수량단위 저장
      if (chkBox.Checked)
      {
        // 수량이 1인 경우 띄우지 않음
        if (item.m_dQty > 1 && !item.m_bIsWeight)
        {
          // For a non-weighed item with quantity above 1, a dialog asks how many to split, passing
          // the full quantity twice. Cancel sets the split quantity to 0 and OK stores the parsed
          // result. Quantities of 1 or less and weighed items get no dialog and keep their current
          // m_dSplitQty.
          checkQty = item.m_dQty;
          using (F_BAS_QTY qty = new F_BAS_QTY(clsConfig.getmsg("1344"), clsConfig.getmsg("5273"), BASQTY.QTY, checkQty, checkQty))
          {
            if (qty.ShowDialog() != DialogResult.OK)
            {
              item.m_dSplitQty = 0;
            }
            else
            {
              item.m_dSplitQty = qty.Result.str2float();
            }
          }
        }
      }
      else
      {
        // Unchecking clears the split quantity.
        item.m_dSplitQty = 0;
      }

      // The redraw shows the new selection; DrawOrder detaches this handler while it sets Checked,
      // so this handler does not run again during the redraw.
      DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
    }
  }
}
