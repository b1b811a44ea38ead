/*
 * Loads the order screen's menu setup from the ORDER database in one batched SQL script, draws the
 * menu-group and sub-group button columns and the menu button grid, recalculates order totals, and
 * looks up customer data. fn_initConfs must run first: it fills M_confds and the M_mnugrp,
 * M_mnuItem and sub-group tables that the drawing methods filter by page (LOCZ), row (LOCY), meal
 * period, price process and menu type. Customer handling is a chain. PROCESSCustomer turns a card
 * number into a customer code, DISPCustomer shows that customer and swaps CustomerDiscount, and
 * ReCalcOrderValue calls ApplyCustomerDiscount to copy that discount into m_tinfo before totals
 * are computed. Text values placed inside quoted SQL literals mostly pass through SqlText.
 */
using DatabaseHelper;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        #region Database
        /// <summary>
        /// Maps the process to a one-letter price code, then builds a single SQL batch whose SELECT
        /// result sets must stay in the order the Tables indexes below expect. It runs the batch
        /// into M_confds, resizes tlpMenu and creates its buttons. When the query fails, only an
        /// error dialog is shown and the table fields keep their earlier values.
        /// </summary>
        private void fn_initConfs()
        {
            #region Create & Order Condition
            // For CATERING, the code follows the delivery price when m_bFromDelivery is set and
            // the takeout price otherwise. A process value not listed leaves proc as it was before
            // this call.
            switch (m_strProcess)
            {
                case "DINEIN":
                    proc = "D";
                    break;
                case "TAKEOUT":
                    proc = "T";
                    break;
                case "DRIVETHRU":
                    proc = "C";
                    break;
                case "DELIVERY":
                    proc = "R";
                    break;
                case "CATERING":
                    if (m_bFromDelivery) proc = "R";
                    else proc = "T";
                    break;
            }
            #endregion
            #region SQL Create
            // The batch first reads the server clock into @WEEK, @CTIME and @CDATE, so all three
            // table functions see the same moment.
            StringBuilder sbSql = new StringBuilder();
            //SQL Create
            sbSql.AppendLine("DECLARE @WEEK CHAR(1) ");
            sbSql.AppendLine("DECLARE @CTIME CHAR(4)");
            sbSql.AppendLine("DECLARE @CDATE CHAR(8)");
            sbSql.AppendLine("select @WEEK = DATEPART(WEEKDAY, getdate()) ");
            // Builds an HHMM value from hour and zero-padded minutes; for example 14:07 gives
            // STR(14,2) = "14" plus RIGHT('007',2) = "07", so the value is 1407.
            sbSql.AppendLine("select @CTIME=  CONVERT(INT,STR(DATEPART(HH, getdate()), 2) + RIGHT('00' + CAST((DATEPART(MI, getdate())) as varchar), 2))");
            // Style 112 formats the date as yyyymmdd.
            sbSql.AppendLine("select @CDATE = CONVERT(CHAR(8),getdate(),112)");
            // The sub-group temp table exists only when subCategoriesEnabled is set; its SELECTs
            // are appended last, so result sets 0 to 4 keep the same indexes either way.
            if (subCategoriesEnabled)
                sbSql.AppendLine("select * INTO #F_MENU_SUB_GROUP FROM dbo.F_MENU_SUB_GROUP('" + ZENMETOR.Util.clsUtil.getposid() + "') order by locz, locy, locx");
            // Temp tables let the later SELECTs reuse each function result without calling the
            // function again.
            sbSql.AppendLine("select * INTO #F_MENU_GROUP FROM dbo.F_MENU_GROUP(@WEEK,@CTIME, '0', '" + ZENMETOR.Util.clsUtil.getposid() + "') order by locz, locy, locx");
            // The service provider and menu type go through Util.GetValueOrNULL instead of being
            // quoted here, while the POS id is placed in quotes directly.
            sbSql.AppendLine("select * INTO #F_MENU_LIST FROM dbo.F_MENU_LIST('" + proc + "',@WEEK,@CDATE,@CTIME, '0', " + Util.GetValueOrNULL(ServiceProviderCode, false) + ", '" + ZENMETOR.Util.clsUtil.getposid() + "', " + Util.GetValueOrNULL(menuTypeCode, false) + ", NULL)");

            // M_mnugrp
            sbSql.AppendLine("select * from #F_MENU_GROUP");

            // M_mnuItem
            sbSql.AppendLine("select * from #F_MENU_LIST");

            // M_mnugrpcnts
            sbSql.AppendLine("select locz from #F_MENU_GROUP group by locz");

            // M_mnuitemcnts
            sbSql.AppendLine("select group_code,SUBGROUP_CODE,max(locz) as PMAX from #F_MENU_LIST group by group_code,SUBGROUP_CODE");

            // Menu language
            sbSql.AppendLine("SELECT ISNULL(MENU_LANG, '1') AS MENU_LANG FROM POS WHERE POS_ID = '" + ZENMETOR.Util.clsUtil.getposid() + "'");

            // These must stay after the menu-language query so that they land at Tables[5] and
            // Tables[6].
            if (subCategoriesEnabled)
            {
                sbSql.AppendLine("select * from #F_MENU_SUB_GROUP");
                sbSql.AppendLine("select locz from #F_MENU_SUB_GROUP group by locz");
            }
            #endregion

            //Select Execute
            if (cGlobal.GetDBManager("ORDER").SelectQuery(sbSql.ToString(), M_confds))
            {
                // The indexes follow the SELECT order in the batch: groups, items, distinct group
                // pages, and the highest item page (PMAX) per group and sub-group.
                M_mnugrp = M_confds.Tables[0];
                M_mnuItem = M_confds.Tables[1];
                M_mnugrpcnts = M_confds.Tables[2];
                M_mnuitemcnts = M_confds.Tables[3];

                if (subCategoriesEnabled)
                {
                    SubGroupTable = M_confds.Tables[5];
                    SubGroupCountTable = M_confds.Tables[6];
                }

                // The language from the POS row is used only when no language number is already
                // set; when the row is missing, the number falls back to "1". The number picks the
                // NAMEn column in the draw methods.
                if (string.IsNullOrWhiteSpace(m_strPosMenuLangNumber))
                {
                    if (M_confds.Tables[4] == null || M_confds.Tables[4].Rows.Count == 0)
                        this.m_strPosMenuLangNumber = "1";
                    else this.m_strPosMenuLangNumber = M_confds.Tables[4].Rows[0]["MENU_LANG"].ToString().Trim();
                }

                // An empty grid-size setting uses FiveXSix; otherwise the parsed number is cast to
                // MenuGridSize, and a negative parse result is replaced by 19.
                if (string.IsNullOrWhiteSpace(ZENMETOR.Util.clsConfig.codevals("BT304", 1)))
                {
                    POPs.OPERATING.Settings.F_SET_MENU_DESIGN.AdjustButtonsBySize(this.tlpMenu, Models.Enum.MenuGridSize.FiveXSix);
                }
                else
                {
                    int _menugridsize = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("BT304", 1));
                    POPs.OPERATING.Settings.F_SET_MENU_DESIGN.AdjustButtonsBySize(this.tlpMenu, (Models.Enum.MenuGridSize)(_menugridsize < 0 ? 19 : _menugridsize));
                }

                // Runs after AdjustButtonsBySize because GenerateButtons walks tlpMenu's current
                // RowCount and ColumnCount.
                this.GenerateButtons();
            }
            else POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on that thread and returns. It then
        /// adds one blank PMenuButton to every cell of tlpMenu, each wired to the shared click and
        /// double-click handlers. Nothing here clears tlpMenu.Controls first.
        /// </summary>
        private void GenerateButtons()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(GenerateButtons));
                return;
            }
            for (int i = 0; i < this.tlpMenu.RowCount; i++)
            {
                for (int j = 0; j < this.tlpMenu.ColumnCount; j++)
                {

                    // Every button gets the same Name, Text, Location and Size; Dock Fill lets the
                    // table cell set the real size, and the menu content stays empty until set
                    // elsewhere.
                    ZENMETOR.Util.PMenuButton control = new ZENMETOR.Util.PMenuButton
                    {
                        Dock = DockStyle.Fill,
                        BackColor = Color.Transparent,
                        BaseColor = Color.FromArgb(244, 244, 244),
                        BottomHeight = 38,
                        Location = new Point(437, 95),
                        
                        Margin = new Padding(1),
                        MenuImage = null,
                        MenuImagePath = "",
                        MenuName = "",
                        MenuPrice = "",
                        Name = "pMenuButton10",
                        Size = new Size(107, 92),
                        TabIndex = 41,
                        Text = "pMenuButton10",

                    };
                    control.MouseClick += new MouseEventHandler(this.pMenuButton_MouseClick);
                    control.MouseDoubleClick += new MouseEventHandler(this.pMenuButton_MouseDoubleClick);

                    // The Add arguments are column first, then row: j is the column and i is the
                    // row.
                    this.tlpMenu.Controls.Add(control, j, i);
                }
            }

        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null, which string concatenation turns into
        /// an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads TPAY_AMT for one sale date and check number; an empty result returns 0, otherwise
        /// the text is converted with str2float.
        /// </summary>
        private double GetTPayAmt(string _strSaleDate, string _strCheckNumber)
        {
            string _strQuery = "SELECT TPAY_AMT FROM ORDER_H WHERE SALEDATE = '" + SqlText(_strSaleDate) + "' AND CHECK_NO = '" + SqlText(_strCheckNumber) + "'";
            string _strResult = string.Empty;
            // The assignment inside the condition both stores the query result and tests it.
            if (!string.IsNullOrEmpty(_strResult = ZENMETOR.Util.clsDBProcess.DBSelect(_strQuery, true)))
            {
                return ZENMETOR.Util.clsUtil.str2float(_strResult);
            }

            return 0;
        }


        /// <summary>
        /// The code-discount label shows dcall minus dcprice, floored at zero. For example, dcall
        /// 5.00 and dcprice 2.00 show 3.00, while dcall 1 and dcprice 2 show 0. The cash label
        /// shows dcprice.
        /// </summary>
        private void UpdateDiscInfo()
        {
            this.lblCODEDC.Text = (m_tinfo.dcall - m_tinfo.dcprice) < 0 ? 0.ToString(m_strformat) : ((m_tinfo.dcall - m_tinfo.dcprice).ToString(m_strformat));
            this.lblCashDC.Text = m_tinfo.dcprice.ToString(m_strformat);
        }

        /// <summary>
        /// 기선불(미수금) 금액 List
        /// </summary>
        private void GetPrepayed(string _strSaledate, string _strCheckNo)
        {
            // Sums AMT over the check's ORDER_AC rows, and ISNULL makes a check with no rows give
            // 0. The total is passed through clacformatapply_price with code "110" and stored in
            // m_dPrepayed.
            StringBuilder querySb = new StringBuilder();
            querySb.AppendLine("SELECT ISNULL(SUM(AMT), 0) AS PREPAYED");
            querySb.AppendLine("FROM ORDER_AC");
            querySb.AppendLine("WHERE SALEDATE = '" + SqlText(_strSaledate) + "'");
            querySb.AppendLine("AND CHECK_NO = '" + SqlText(_strCheckNo) + "'");
            string _strPrepayed = cGlobal.GetDBManager("ORDER").SelectQuery(querySb.ToString());
            m_dPrepayed = ZENMETOR.Util.clsConfig.clacformatapply_price("110", ZENMETOR.Util.clsUtil.str2float(_strPrepayed));
        }


        /// <summary>
        /// Returns true only when a tab row exists whose tab_link equals its own tab_code; an empty
        /// string from SelectQuery is read as no row.
        /// </summary>
        private bool ismaintable(string tab_code)
        {
            string query = "select tab_link from tab where tab_code = '" + SqlText(tab_code) + "' and tab_link = '" + SqlText(tab_code) + "' ";
            if (cGlobal.GetDBManager("ORDER").SelectQuery(query) == "") return false;
            else return true;
        }

        /// <summary>
        /// Returns true whenever SelectQuery gives non-empty text for the tab's tab_link, whatever
        /// the link points to.
        /// </summary>
        private bool hasjoin(string tab_code)
        {
            string query = "select tab_link from tab where tab_code = '" + SqlText(tab_code) + "' ";
            if (cGlobal.GetDBManager("ORDER").SelectQuery(query) == "") return false;
            else return true;
        }

        /// <summary>
        /// check_num label
        /// </summary>
        private void dispchekno()
        {
            // The shown number goes through MaskCheckNo; an empty check number clears the label.
            if (!string.IsNullOrEmpty(m_tinfo.check_num))
                this.lblCHKNO.Text = "Check No. " + Program.clsOrdCommon.MaskCheckNo(m_tinfo.check_num);
            else lblCHKNO.Text = "";
        }
        #endregion

        #region Funcions
        /// <summary>
        /// Works out the price-process column name: CATERING becomes DELIVERY or TAKEOUT depending
        /// on m_bFromDelivery, EATIN becomes TAKEOUT, and any other process is used as is. After
        /// drawing page mnu_page, if no enabled group button is checked, the first enabled one is
        /// checked.
        /// </summary>
        private void fn_draw(int mnu_page)
        {
            string _strProcess = m_strProcess;
            if (_strProcess == "CATERING")
            {
                if (m_bFromDelivery) _strProcess = "DELIVERY";
                else _strProcess = "TAKEOUT";
            }
            else if (_strProcess == "EATIN")
            {
                _strProcess = "TAKEOUT";
            }

            // The current meal period from business hours decides which BREAKFAST, LUNCH or DINNER
            // flag column is tested.
            Models.MenuTime _menutime = DorteRel.Repositories.MenuRepository.GetCurrentMenuBasedOnBusinessHours();
            this.DisplayMenuGroups(mnu_page, _menutime, _strProcess);
            if (!this.GetCheckedMenuGroup())
                this.clickFirstEnabled();
        }
        /// <summary>
        /// Fills the ten rows of column 0 in tlpMenuGroup. For each row i it selects groups on page
        /// mnu_page that are default or flagged for the meal, enabled in the processPrice column,
        /// and match menuTypeCode. Exactly one match fills the button; no match or several matches
        /// leave it blank, unchecked and disabled.
        /// </summary>
        void DisplayMenuGroups(int mnu_page, Models.MenuTime menuTime, string processPrice)
        {
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton pBImgRadioButton = (tlpMenuGroup.GetControlFromPosition(0, i) as PBImgRadioButton);
                DataRow[] rows = { };
                switch (menuTime.MenuType)
                {
                    case Models.MenuTimeEnum.Breakfast:
                        // processPrice is inserted as a column name, so it must exist in M_mnugrp;
                        // for example, "TAKEOUT" builds TAKEOUT = '1'. ISNULL makes a missing
                        // MENU_TYPE compare as an empty string.
                        rows = M_mnugrp.Select(string.Format("(DEFAULT = '1' OR BREAKFAST = '1') AND LOCZ = '{0}' AND LOCY = '{1}' AND {2} = '1' AND ISNULL(MENU_TYPE, '') = '{3}'", mnu_page, i, processPrice, menuTypeCode));
                        break;
                    case Models.MenuTimeEnum.Lunch:
                        rows = M_mnugrp.Select(string.Format("(DEFAULT = '1' OR LUNCH = '1') AND LOCZ = '{0}' AND LOCY = '{1}' AND {2} = '1' AND ISNULL(MENU_TYPE, '') = '{3}'", mnu_page, i, processPrice, menuTypeCode));
                        break;
                    case Models.MenuTimeEnum.Dinner:
                        rows = M_mnugrp.Select(string.Format("(DEFAULT = '1' OR DINNER = '1') AND LOCZ = '{0}' AND LOCY = '{1}' AND {2} = '1' AND ISNULL(MENU_TYPE, '') = '{3}'", mnu_page, i, processPrice, menuTypeCode));
                        break;
                    default:
                        rows = M_mnugrp.Select(string.Format("(DEFAULT = '1') AND LOCZ = '{0}' AND LOCY = '{1}' AND {2} = '1' AND ISNULL(MENU_TYPE, '') = '{3}'", mnu_page, i, processPrice, menuTypeCode));
                        break;
                }
                if (rows.Length == 1)
                {
                    // Language "1" reads NAME1 directly. Other languages fall back to NAME1 when
                    // their column is empty; for example, language 2 with an empty NAME2 shows
                    // NAME1.
                    if (m_strPosMenuLangNumber == "1")
                    {
                        pBImgRadioButton.Text = rows[0]["NAME" + m_strPosMenuLangNumber].ToString();
                    }
                    else
                    {
                        pBImgRadioButton.Text = rows[0]["NAME" + m_strPosMenuLangNumber].ToString() == "" ?
                            rows[0]["NAME1"].ToString() :
                            rows[0]["NAME" + m_strPosMenuLangNumber].ToString();
                    }

                    // The Tag carries GROUP_CODE for code that reads the checked group.
                    pBImgRadioButton.Tag = rows[0]["GROUP_CODE"].ToString();

                    // A DEFAULTCHK of "1" checks the button; a DBNull value turns into empty text,
                    // so the button ends up unchecked.
                    if (rows[0]["DEFAULTCHK"] != null && rows[0]["DEFAULTCHK"].ToString() == "1")
                        pBImgRadioButton.Checked = true;
                    else
                        pBImgRadioButton.Checked = false;

                    pBImgRadioButton.Enabled = true;
                    // The font size comes from float.Parse on a config value, so non-numeric text
                    // there throws.
                    pBImgRadioButton.Font = new Font("Tahoma", float.Parse(ZENMETOR.Util.clsConfig.codevals("BT", "303", 1)), FontStyle.Bold);
                    pBImgRadioButton.ForeColor = ConvertHexStringToColor(rows[0]["NAMEFONTCOLOR"].ToString());
                }
                else
                {
                    pBImgRadioButton.Text = string.Empty;
                    pBImgRadioButton.Checked = false;
                    pBImgRadioButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Draws sub-groups only for currentGroupCode and relies on SubGroupTable, which
        /// fn_initConfs sets only when subCategoriesEnabled. With no sub-groups, it hides the
        /// column and its paging buttons and narrows sideFlowLayout. Otherwise it widens the layout
        /// to include sub_categories and fills ten rows for page subGroupPage. Only the hiding
        /// branch touches Visible.
        /// </summary>
        void fn_drawSubGroup(int subGroupPage)
        {
            var count = SubGroupTable.Select($"GROUP_CODE='{currentGroupCode}'").Count();
            if (count == 0)
            {
                tlpSubGroup.Visible = btnSubGroupNext.Visible = btnSubGroupPrev.Visible = false;
                // Width is categories plus order_sides when that panel is visible; for example,
                // 120 + 200 = 320, or 120 when order_sides is hidden.
                sideFlowLayout.Width = categories.Width + (order_sides.Visible ? order_sides.Width : 0);
                return;
            }
            sideFlowLayout.Width = categories.Width + sub_categories.Width + (order_sides.Visible ? order_sides.Width : 0);
            for (int i = 0; i < 10; i++)
            {
                PBImgRadioButton pBImgRadioButton = (tlpSubGroup.GetControlFromPosition(0, i) as PBImgRadioButton);
                DataRow[] rows = SubGroupTable.Select($"GROUP_CODE='{currentGroupCode}' AND LOCZ = '{subGroupPage}' AND LOCY = '{i}'");

                if (rows.Length == 1)
                {
                    if (m_strPosMenuLangNumber == "1")
                    {
                        pBImgRadioButton.Text = rows[0]["NAME" + m_strPosMenuLangNumber].ToString();
                    }
                    else
                    {
                        pBImgRadioButton.Text = rows[0]["NAME" + m_strPosMenuLangNumber].ToString() == ""
                            ? rows[0]["NAME1"].ToString()
                            : rows[0]["NAME" + m_strPosMenuLangNumber].ToString();
                    }

                    // The Tag carries SUBGROUP_CODE. Unlike the group buttons, filled sub-group
                    // buttons keep whatever Checked state they already had.
                    pBImgRadioButton.Tag = rows[0]["SUBGROUP_CODE"].ToString();
                    pBImgRadioButton.Enabled = true;
                    pBImgRadioButton.Font = new Font("Tahoma", float.Parse(ZENMETOR.Util.clsConfig.codevals("BT", "303", 1)), FontStyle.Bold);
                    pBImgRadioButton.ForeColor = ConvertHexStringToColor(rows[0]["NAMEFONTCOLOR"].ToString());
                }
                else
                {
                    pBImgRadioButton.Text = string.Empty;
                    pBImgRadioButton.Checked = false;
                    pBImgRadioButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Checks the first enabled group button from top to bottom and calls TryToggleSubGroup
        /// once; if all ten are disabled, nothing happens.
        /// </summary>
        void clickFirstEnabled()
        {
            for (int i = 0; i < 10; i++)
            {
                if (tlpMenuGroup.GetControlFromPosition(0, i).Enabled)
                {
                    var control = (tlpMenuGroup.GetControlFromPosition(0, i) as PBImgRadioButton);
                    control.Checked = true;
                    TryToggleSubGroup();
                    break;
                }
            }
        }
        /// <summary>
        /// Returns true when any enabled group button is checked; disabled rows are skipped.
        /// </summary>
        bool GetCheckedMenuGroup()
        {
            for (int i = 0; i < 10; i++)
            {
                if (tlpMenuGroup.GetControlFromPosition(0, i).Enabled)
                {
                    PBImgRadioButton pBImgRadioButton = (tlpMenuGroup.GetControlFromPosition(0, i) as PBImgRadioButton);
                    if (pBImgRadioButton.Checked)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same scan as GetCheckedMenuGroup but returns the button text, or "" when none
        /// is checked.
        /// </summary>
        string GetCheckedMenuGroupText()
        {
            for (int i = 0; i < 10; i++)
            {
                if (tlpMenuGroup.GetControlFromPosition(0, i).Enabled)
                {
                    PBImgRadioButton pBImgRadioButton = (tlpMenuGroup.GetControlFromPosition(0, i) as PBImgRadioButton);
                    if (pBImgRadioButton.Checked)
                        return pBImgRadioButton.Text;
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the first M_mnugrp row in table order with DEFAULTCHK "1", ignoring the page,
        /// meal and process filters; returns null when there is none.
        /// </summary>
        DataRow GetDefaultChkGrp()
        {
            DataRow _mnugrp = null;
            foreach (DataRow row in M_mnugrp.Rows)
            {
                if (row["DEFAULTCHK"] != null && row["DEFAULTCHK"].ToString() == "1")
                {
                    _mnugrp = row;
                    break;
                }
            }
            return _mnugrp;
        }
        /// <summary>
        /// Shows totals from an order header row. Amount is AMT - DC_ALL + SURCHARGE + DelCharge,
        /// the code discount is DC_ALL - DC_AMT, and due is amount + TAX. For example, AMT 50,
        /// DC_ALL 5, DC_AMT 2, surcharge 1, delivery 3 and tax 4 give amount 49, code discount 3,
        /// cash discount 2 and due 53.
        /// </summary>
        private void SetOrderHData(DataRow dataRow)
        {
            //Surcharge
            double _dSurcharge = ZENMETOR.Util.clsUtil.str2float(dataRow["SURCHARGE"].ToString());
            //DelCharge
            double _dDelCharge = ZENMETOR.Util.clsUtil.str2float(dataRow["DelCharge"].ToString());
            //Code Discamt
            double _dDCAmt = ZENMETOR.Util.clsUtil.str2float(dataRow["DC_ALL"].ToString()) - ZENMETOR.Util.clsUtil.str2float(dataRow["DC_AMT"].ToString());
            //Cash Discamt
            double _dClashDCAmt = ZENMETOR.Util.clsUtil.str2float(dataRow["DC_AMT"].ToString());
            //Amount
            double _dAmount = 0.0;
            _dAmount = (ZENMETOR.Util.clsUtil.str2float(dataRow["AMT"].ToString()) - ZENMETOR.Util.clsUtil.str2float(dataRow["DC_ALL"].ToString()) + _dSurcharge + _dDelCharge);
            //TaxAmount
            double _dTax = ZENMETOR.Util.clsUtil.str2float(dataRow["TAX"].ToString());
            //Total Amount
            double _dAmtDue = _dAmount + _dTax;

            //셋팅데이터
            txtSurcharge.setvalue(_dSurcharge);
            txtDeliveryCharge.setvalue(_dDelCharge);
            // Unlike UpdateDiscInfo, this label is neither floored at zero nor formatted with
            // m_strformat.
            this.lblCODEDC.Text = _dDCAmt.ToString();
            this.lblCashDC.Text = _dClashDCAmt.ToString();
            txtAMOUNT.setvalue(_dAmount);
            txtTax.setvalue(_dTax);
            txtAMTDue.setvalue(_dAmtDue);
        }
        /// <summary>
        /// Copies the customer discount into m_tinfo first so that CalcTotal sees it, then
        /// recomputes over grdDatas and shows the results. On success calcTotalHasError is cleared;
        /// on failure it holds the exception after the error is logged and shown in a dialog.
        /// </summary>
        public void ReCalcOrderValue()
        {
            try
            {
                ApplyCustomerDiscount();
                _calcRes = POPs.UTIL.OrdMainHelper.CalcTotal(ref grdDatas, m_strProcess, m_tinfo, true, this.ServiceProviderCode, this.isNoSurcharge, m_Notax);

                txtAMOUNT.setvalue(_calcRes.POPsRestaurantSubTotal);
                txtTax.setvalue(_calcRes.TotalTax);
                txtNetTotal.setvalue(_calcRes.ItemsNetSalesExcludingBillDiscount);
                txtAMTDue.setvalue(_calcRes.TotalAmountWithoutTips);
                
                this.txtSurcharge.Text = m_tinfo.dSurcharge.ToString(this.m_strformat);
                // The delivery charge includes its tax only when dDelChargeTaxInclusive is set;
                // for example, 5.00 + 0.40 shows 5.40.
                this.txtDeliveryCharge.Text = (m_tinfo.dDelCharge + (m_tinfo.dDelChargeTaxInclusive ? m_tinfo.dDelChargeTax : 0)).ToString(this.m_strformat);

                // With m_Notax the tax box is forced to 0 after CalcTotal, while txtAMTDue keeps
                // the value CalcTotal returned.
                if (m_Notax)
                    txtTax.setvalue(0);

                UpdateDiscInfo();
                calcTotalHasError = null;
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                calcTotalHasError = ex;
            }
        }
        #endregion

        #region LowProcess
        #region BarTab
        /// <summary>
        /// Looks up ORDER_CUSTOMER for the tab, sale date and check. A DBSelect return of 0 with at
        /// least one row builds a new m_bci from the first row; any other outcome sets m_bci to
        /// null.
        /// </summary>
        void LoadBartabCustomerInfo(string _strTabCode, string _strSaleDate, string _strCheckNum)
        {
            System.Text.StringBuilder querySb = new System.Text.StringBuilder();
            querySb.Append("SELECT * " + Environment.NewLine);
            querySb.Append("FROM ORDER_CUSTOMER" + Environment.NewLine);
            querySb.Append("WHERE TAB_CODE = '" + SqlText(_strTabCode) + "'");
            querySb.Append("AND SALEDATE = '" + SqlText(_strSaleDate) + "'");
            querySb.Append("AND CHECK_NO = '" + SqlText(_strCheckNum) + "'");

            DataTable _dtResult = new DataTable();

            if (ZENMETOR.Util.clsDBProcess.DBSelect(querySb.ToString(), _dtResult, true, true) == 0 && _dtResult.Rows.Count > 0)
            {
                m_bci = new BartabCustomerInfo();
                m_bci.FirstName = _dtResult.Rows[0]["FIRSTNAME"].ToString();
                m_bci.LastName = _dtResult.Rows[0]["LASTNAME"].ToString();
                m_bci.Alias = _dtResult.Rows[0]["ALIAS"].ToString();
                m_bci.OutFitCode = _dtResult.Rows[0]["CUSTOMER_INFO1"].ToString();
                m_bci.AccessoryCode = _dtResult.Rows[0]["CUSTOMER_INFO2"].ToString();
                m_bci.RaceCode = _dtResult.Rows[0]["CUSTOMER_INFO3"].ToString();
                m_bci.Note = _dtResult.Rows[0]["NOTE"].ToString();
                return;
            }
            m_bci = null;
            return;
        }

        #endregion

        #region Customer
        /// <summary>
        /// A true flag treats _code as a customer code; otherwise _code is a card number resolved
        /// by PROCESSCustomer.
        /// </summary>
        private void DisplayCustomerInfo(string _code, bool _isCustomerCode)
        {
            if (_isCustomerCode)
                DISPCustomer(_code);
            else PROCESSCustomer(_code);
        }


        /// <summary>
        /// Resolves a card number to CUSTOMER_CODE in CREDIT, skipping STATE 8 and 9. With no match
        /// it shows a message and leaves the customer fields unchanged. With a match it stores the
        /// code, phone and dial number, displays the customer, and while editing writes the code
        /// into order_h for the current check.
        /// </summary>
        private void PROCESSCustomer(string _customercard)
        {
            string _customercode = cGlobal.GetDBManager("ORDER").SelectQuery("SELECT CUSTOMER_CODE FROM CREDIT WHERE CREDIT_NO='" + SqlText(_customercard) + "' AND [STATE] NOT IN (8,9)");
            if (_customercode.Equals(string.Empty))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE frm_msg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("5324")))
                {
                    frm_msg.ShowDialog();
                }
                return;
            }
            else
            {
                m_customercode = _customercode;
                // DISPCustomer may overwrite these values from the CUSTOMER row when that row has
                // non-empty values.
                m_customerphone = ZENMETOR.Util.clsDBProcess.DBSelect($"SELECT PHONE FROM VIEW_CUSTOMER WHERE CUSTOMER_CODE='{SqlText(_customercode)}'", true);
                m_customerdialnumber = ZENMETOR.Util.clsDBProcess.DBSelect($"SELECT DialNumber FROM CUSTOMER WHERE CUSTOMER_CODE = '{SqlText(_customercode)}'", true);
                DISPCustomer(_customercode);

                if (bediting)
                {
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    query.AppendLine("update order_h ");
                    query.AppendLine("set customer_code = '" + SqlText(m_customercode) + "' ");
                    query.AppendLine("where saledate = '" + SqlText(m_tinfo.saledate) + "' ");
                    query.AppendLine("and check_no ='" + SqlText(m_tinfo.check_num) + "'");

                    cGlobal.GetDBManager("ORDER").ExecuteQuery(query.ToString());
                }
            }
        }
        #region POS .Net 관련 기능
        /// <summary>
        /// An empty code clears the labels and stored points, and recalculates only if a customer
        /// discount was actually removed. Otherwise it queries the customer. For each row it shows
        /// the name, falling back to phone and then mobile, along with points (ADDPOINT - USEPOINT
        /// in format "110"), visits and last visit date, then swaps in the row's discount code and
        /// recalculates.
        /// </summary>
        private void DISPCustomer(string _customercode)
        {
            string _format = string.Empty;
            ZENMETOR.Util.clsConfig.getformat("110", ref _format);
            if (string.IsNullOrEmpty(_customercode))
            {
                lbl_memname.Text = string.Empty;
                lblmempoint.Text = string.Empty;
                lblvisitednum.Text = string.Empty;
                lbllastvisitday.Text = string.Empty;
                Program.clsOrdCommon.customerPoint = string.Empty;
                if (ResetCustomerDiscount()) ReCalcOrderValue();
                return;
            }
            DataTable dt = new DataTable();
            System.Text.StringBuilder querySb = new System.Text.StringBuilder();
            querySb.AppendLine("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS CUSTOMERNAME");
            querySb.AppendLine("     , CONVERT(VARCHAR(80),LASTVISITDATE) AS LASTVISIT");
            querySb.AppendLine("     , (ADDPOINT-USEPOINT) AS POINT,ISNULL(VISIT,0) AS VISIT");
            querySb.AppendLine("     , PHONE, MOBILE,DialNumber, FILED20 AS Discount");
            querySb.AppendLine("FROM CUSTOMER C");
            // The group key is BASH_CODE followed by BASD_CODE as text, and it is compared to
            // CUSTOMER_GROUP.
            querySb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,BASD_CODE)=C.CUSTOMER_GROUP");
            querySb.AppendLine("WHERE CUSTOMERTYPE = '0' ");
            querySb.AppendLine("  AND CUSTOMER_CODE = '" + SqlText(_customercode) + "'");
            if (cGlobal.GetDBManager("ORDER").SelectQuery(querySb.ToString(), dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrEmpty(row["CUSTOMERNAME"].ToString().Trim()))
                    {
                        lbl_memname.Text = row["CUSTOMERNAME"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(row["PHONE"].ToString()))
                    {
                        lbl_memname.Text = row["PHONE"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(row["MOBILE"].ToString()))
                    {
                        lbl_memname.Text = row["MOBILE"].ToString();
                    }
                    else
                    {
                        lbl_memname.Text = string.Empty;
                    }

                    lblmempoint.Text = ZENMETOR.Util.clsUtil.str2float(row["POINT"].ToString()).ToString(_format);
                    lblvisitednum.Text = row["VISIT"].ToString();
                    lbllastvisitday.Text = string.IsNullOrEmpty(row["LASTVISIT"].ToString().Trim()) ? "" : DateTime.Parse(row["LASTVISIT"].ToString()).ToShortDateString();
                    // The previous customer's discount is removed from m_tinfo before the new code
                    // is stored, so the following ReCalcOrderValue applies only the new one.
                    ResetCustomerDiscount();
                    CustomerDiscount = row["Discount"].ToString();
                    if (!string.IsNullOrEmpty(row["PHONE"].ToString()))
                    {
                        m_customerphone = row["PHONE"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(row["MOBILE"].ToString()))
                    {
                        m_customerphone = row["MOBILE"].ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(row["DialNumber"].ToString()))
                    {
                        m_customerdialnumber = row["DialNumber"].ToString();
                    }
                    Program.clsOrdCommon.customerPoint = lblmempoint.Text;
                    ReCalcOrderValue();
                }
            }

            // Also covers a failed query, since dt then stays empty; the discount is reset before
            // the labels are cleared.
            if (dt.Rows.Count == 0)
            {
                if (ResetCustomerDiscount()) ReCalcOrderValue();
                lbl_memname.Text = string.Empty;
                lblmempoint.Text = string.Empty;
                lblvisitednum.Text = string.Empty;
                lbllastvisitday.Text = string.Empty;
                Program.clsOrdCommon.customerPoint = string.Empty;
            }
            
        }

        /// <summary>
        /// Acts only when CustomerDiscount is set, its config code exists, and flag CF149 at index
        /// 12 is "1"; the &amp; operator evaluates both sides. The code is split into its first two
        /// and next three characters as config keys, so it needs at least five characters or
        /// Substring throws.
        /// </summary>
        private void ApplyCustomerDiscount()
        {
            if (!string.IsNullOrEmpty(CustomerDiscount))
            {
                bool isExist = ZENMETOR.Util.clsConfig.codevals(CustomerDiscount, 1).Length > 0;
                if (ZENMETOR.Util.clsConfig.codevals("CF149", 12).ToString() == "1" & isExist)
                {
                    string custDiscAmt = ZENMETOR.Util.clsConfig.codevals(CustomerDiscount.Substring(0, 2), CustomerDiscount.Substring(2, 3), 2);
                    string custDiscRate = ZENMETOR.Util.clsConfig.codevals(CustomerDiscount.Substring(0, 2), CustomerDiscount.Substring(2, 3), 1);
                    double _dDCRate = 0;
                    double _dDCExR = 0;
                    double _dDCAmt = 0;
                    if (string.IsNullOrEmpty(custDiscAmt)) custDiscAmt = "0";
                    // A non-zero amount wins over the rate. For example, amount "0" with rate "10"
                    // sets dcrate to 10 and dccdprice to 0, while amount "3" sets dccdprice to 3
                    // and dcrate to 0. float.Parse throws on non-numeric amount text, so empty
                    // text is first replaced with "0".
                    if (float.Parse(custDiscAmt) != 0)
                    {
                        _dDCAmt = ZENMETOR.Util.clsUtil.str2float(custDiscAmt);
                    }
                    else if (custDiscRate != "")
                    {
                        _dDCExR = ZENMETOR.Util.clsUtil.str2float(custDiscRate) / 100;
                        _dDCRate = ZENMETOR.Util.clsUtil.str2float(custDiscRate);
                    }

                    // When the rate is zero, the else branch runs even if the amount is also 0, so
                    // both values end up cleared.
                    if (_dDCExR != 0)
                    {
                        m_tinfo.dcrate = _dDCRate;
                        m_tinfo.dccdprice = 0;
                    }
                    else
                    {
                        m_tinfo.dccdprice = _dDCAmt;
                        m_tinfo.dcrate = 0;
                    }

                    // Recording the code in dc_ratebas is what lets ResetCustomerDiscount
                    // recognise this discount later.
                    m_tinfo.dc_ratebas = CustomerDiscount;
                    m_tinfo.dcedit = true;
                    UpdateDiscInfo();
                }
            }
        }

        private bool ResetCustomerDiscount()
        {
            // Removes the discount that the previous customer put on the order, if it is still
            // the one in effect, and forgets that customer's discount code.
            bool applied = !string.IsNullOrEmpty(CustomerDiscount) && m_tinfo.dc_ratebas == CustomerDiscount;
            // The return value lets DISPCustomer skip ReCalcOrderValue when nothing changed;
            // dcedit, which ApplyCustomerDiscount sets, is not cleared here.
            if (applied)
            {
                m_tinfo.dcrate = 0;
                m_tinfo.dccdprice = 0;
                m_tinfo.dc_ratebas = string.Empty;
            }
            CustomerDiscount = string.Empty;
            return applied;
        }
        #endregion
        #endregion
        #endregion
    }
}
