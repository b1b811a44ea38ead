/*
 * Loads the lists, grids and defaults of the menu detail settings form. Most loaders follow the
 * same pattern: they build SQL text, run it through the "COMMON" DBManager, and pass the resulting
 * DataTable to a Draw or Bind method that fills a C1FlexGrid or a combo box. If a query fails, the
 * loader throws, and the grid or combo keeps what it had before. Some results are kept in
 * form-level fields instead of being shown: LoadSizes fills dtSizes, and LoadDefaultPrefrences
 * fills dtSettings, _defaultDataRow and the default item properties. The close handler compares
 * the form with currentList and offers to save before closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using System.ComponentModel;
using DorteRel.Helper;
using Models;
using Models.Enum;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : ZENMETOR.Util.POSForm
    {
        #region Item

        /// <summary>
        /// Fills grdCategory with visible categories of type 'S'. CNT holds the number of visible
        /// menu items in each category and comes from a correlated subquery. The LEFT JOIN to ITEM
        /// only adds rows, and GROUP BY folds them back to one row per category. For example, a
        /// category with three items, one of them hidden, joins to three rows, groups to one row
        /// and gets CNT 2.
        /// </summary>
        private void LoadItemCategoryData()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            // The ItemType value is cast to int and quoted, so ITEMTYPE is compared with its
            // numeric text.
            sbQuery.AppendLine($"      ,(SELECT COUNT(*) FROM ITEM C WHERE C.CATEGORY_CODE = A.CATEGORY_CODE AND C.HIDE = 0 AND C.ITEMTYPE='{(int)ItemType.MenuItem}') AS CNT");
            sbQuery.AppendLine(" FROM ITEM_CATEGORY A");
            sbQuery.AppendLine(" LEFT OUTER JOIN ITEM B ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine("WHERE A.HIDE = 0 AND A.CATEGORY_CODE <> '9999' ");
            sbQuery.AppendLine("  AND A.CATEGORY_TYPE = 'S'");
            sbQuery.AppendLine("GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            sbQuery.AppendLine("      ,A.HIDE");
            sbQuery.AppendLine("      ,A.CATEGORY_TYPE");
            sbQuery.AppendLine("      ,A.REG_EMPCODE");
            sbQuery.AppendLine("      ,A.REG_DATE");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            DataTable dt = new DataTable();

            // SelectQuery reports failure by returning false. That becomes an exception with no
            // message, and the grid keeps its earlier rows.
            if (dbManager.SelectQuery(sbQuery.ToString(), dt))
            {

                DrawCategory(dt);

            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Works like LoadItemCategoryData but for categories of type 'I', and CNT counts only
        /// visible non-salable inventory items. A category with no such items still appears, with
        /// CNT 0.
        /// </summary>
        private void LoadItemInventoryData()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            sbQuery.AppendLine($"      ,(SELECT COUNT(*) FROM ITEM C WHERE C.CATEGORY_CODE = A.CATEGORY_CODE AND C.HIDE = 0  AND C.ITEMTYPE='{(int)ItemType.InvItemNonSalable}') AS CNT");
            sbQuery.AppendLine(" FROM ITEM_CATEGORY A");
            sbQuery.AppendLine(" LEFT OUTER JOIN ITEM B ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            // This condition only narrows the joined rows. Because of GROUP BY, it doesn't remove
            // any category from the result.
            sbQuery.AppendLine($"  AND B.ITEMTYPE='{(int)ItemType.InvItemNonSalable}'");
            sbQuery.AppendLine("WHERE A.HIDE = 0 AND A.CATEGORY_CODE <> '9999' ");
            sbQuery.AppendLine("  AND A.CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine("GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            sbQuery.AppendLine("      ,A.HIDE");
            sbQuery.AppendLine("      ,A.CATEGORY_TYPE");
            sbQuery.AppendLine("      ,A.REG_EMPCODE");
            sbQuery.AppendLine("      ,A.REG_DATE");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            DataTable dt = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dt))
            {

                DrawInventory(dt);

            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Loads the items of one category into grdItem, and the current UI state shapes the
        /// filter. When chkShowAllList is unchecked, hidden items are left out. The inventory tab
        /// shows only non-salable inventory items, and the other tabs show every type except '2'.
        /// Item '100000' is excluded in every case.
        /// </summary>
        private void LoadItemData(string categoryCode)
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.ITEM_CODE, CATEGORY_CODE, SUBLEVEL_CODE, NAME1, NAME2, ITEM_ALIAS, ITEMTYPE, BARCODE, PRICE, DINEINPRICE, QSERVEPRICE, DELIVERYPRICE, DRIVETHRUPRICE, COST");
            sbQuery.AppendLine("      ,TaxId, TaxType, ISNULL(USECHK,'0') AS 'USECHK'");
            sbQuery.AppendLine("      ,ISNULL(DISCOUNTCHK,'0')  AS 'DISCOUNTCHK', ISNULL(POINTCHK,'0')  AS 'POINTCHK', ISNULL(WEIGHTCHK,'0')  AS 'WEIGHTCHK', ISNULL(TIMEPRICECHK,'0')  AS 'TIMEPRICECHK'");
            sbQuery.AppendLine("      ,ISNULL(OPENCHK,'0')  AS 'OPENCHK', SUBPROCESS, ISNULL(POINTS, 0) AS POINTS, ISNULL(UNIT, '') AS 'UNIT', ACCOUNT_CODE, PICTURE, PICTUREBIG, SIZETEXT");
            sbQuery.AppendLine("      ,UNITIN, IVCONVERT, VENDOR, SAFEIV, NOTE1, NOTE2, REG_EMPCODE, REG_DATE, HIDE, TM_CODE, ISNULL(Commision,0) Commision, ISNULL(CommisionRate,0) CommisionRate");
            sbQuery.AppendLine("      ,ISNULL(QTY,0) QTY, ISNULL(DISPOSABLE,0) DISPOSABLE, Breakfast, Dinner, Lunch, BreakfastPrice, LunchPrice, DinnerPrice, MinimumPrice, voucherType, voucher, PLU_DEPARTMENT ,PLU_ITEMCODE");
            sbQuery.AppendLine("      ,ClientAppPrice, ClientAppTakeOutPrice, ClientAppDeliveryPrice, ISNULL(COMPLIMENTARY,0) Complimentary, IsSyncable, ComboPrice, A.Calories, Deliverect_PLU");
            sbQuery.AppendLine("      ,E.DeliverectTags, E.DeliverectAllergens, A.MobImageConfiguration, A.DontPrintInOtherItems, A.POINTPRICE, A.ClientAppPointPrice, A.ClientAppPoints, A.MenuTreeIntegrationCode, A.ETaxSubType, ShowInWelnetecIntegration");
            sbQuery.AppendLine("      ,WelnetecEnName, WelnetecArName, WelnetecImgUrl");
            sbQuery.AppendLine("FROM ITEM A ");
            // A LEFT JOIN keeps items that have no ITEM_INTEGRATION row; their E columns come back
            // as null.
            sbQuery.AppendLine("LEFT JOIN ITEM_INTEGRATION E ON E.ITEM_CODE = A.ITEM_CODE");
            if (chkShowAllList.Checked == false)
            {
                sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            }
            else
            {
                // WHERE 1 = 1 always holds, so the AND clauses that follow stay valid SQL
                // whichever branch ran.
                sbQuery.AppendLine(" WHERE 1 = 1");
            }
            if (menuTabs.SelectedTab == tabInventory)
            {
                sbQuery.AppendLine($"AND A.ITEM_CODE <> '100000'  AND A.ITEMTYPE='{(int)ItemType.InvItemNonSalable}'");
            }
            else
            {
                sbQuery.AppendLine("   AND A.ITEM_CODE <> '100000'  AND A.ITEMTYPE <> '2'");
            }
            // Single quotes are doubled so the code stays one SQL literal. For example, A'B is
            // sent as 'A''B'.
            sbQuery.AppendLine("AND A.CATEGORY_CODE = '" + categoryCode?.Replace("'", "''") + "'");
            sbQuery.AppendLine(" ORDER BY NAME1");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            DataTable dt = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dt))
            {

                DrawMenu(dt);

            }
            else
            {
                throw new Exception();
            }

        }
        #endregion

        #region Sizes

        /// <summary>
        /// Builds one row for every item paired with every visible 'MS' row in BAS_D, so rows for
        /// all items, not just one, land in dtSizes. ITEM_SIZE is left-joined for sizes that were
        /// already saved. Each price column falls back from the saved ITEM_SIZE value, to the BAS_D
        /// FILEDn value, to the item's own column, and then to 0. For example, with no saved row, a
        /// null FILED2 and a DINEINPRICE of 12, DineIn is 12.
        /// </summary>
        private void LoadSizes()
        {
            StringBuilder sbQuery = new StringBuilder();
            // SizeCode joins the header code to the numeric detail code as text; 'MS' and 3 give
            // 'MS3'.
            sbQuery.AppendLine("SELECT MS.MenuTreeIntegrationCode ,BASH_CODE + CONVERT(varchar,BASD_CODE) SizeCode, B.NAME, I.ITEM_CODE");
            // Selected is 1 only when an ITEM_SIZE row exists for this item and size.
            sbQuery.AppendLine(" , CASE WHEN MS.SizeCode IS NULL THEN 0 ELSE 1 END AS Selected");
            // A size with no saved row starts inactive (0).
            sbQuery.AppendLine(" , CASE WHEN MS.Active IS NULL THEN 0 ELSE MS.Active END AS Active");
            // Unlike the other price columns, Price has no final 0, so it can be null when all
            // three sources are null.
            sbQuery.AppendLine(" , coalesce(MS.Price, FILED1, I.PRICE) AS Price");
            sbQuery.AppendLine(" , coalesce(MS.DineIn, FILED2, I.DINEINPRICE, 0) AS DineIn");
            sbQuery.AppendLine(" , coalesce(MS.QServe, FILED3, I.QSERVEPRICE, 0) AS QServe");
            sbQuery.AppendLine(" , coalesce(MS.Delivery, FILED4, I.DELIVERYPRICE, 0) AS Delivery");
            sbQuery.AppendLine(" , coalesce(MS.DriveThru, FILED5, I.DRIVETHRUPRICE, 0) AS DriveThru");
            sbQuery.AppendLine(" , coalesce(MS.Breakfast, FILED6, I.BreakfastPrice, 0) AS Breakfast");
            sbQuery.AppendLine(" , coalesce(MS.Lunch, FILED7, I.LunchPrice, 0) AS Lunch");
            sbQuery.AppendLine(" , coalesce(MS.Dinner, FILED8, I.DinnerPrice, 0) AS Dinner");
            sbQuery.AppendLine(" , coalesce(MS.Cost, FILED9, I.Cost, 0) AS Cost");
            sbQuery.AppendLine(" , coalesce(MS.Price, FILED9, I.Cost, 0) AS ServiceProviderPrice");
            sbQuery.AppendLine(" , coalesce(MS.ClientApp, FILED10, I.ClientAppPrice, 0) AS ClientAppPrice");
            sbQuery.AppendLine(" , coalesce(MS.ClientAppTakeOut, FILED11, I.ClientAppPrice, 0) AS ClientAppTakeOutPrice");
            sbQuery.AppendLine(" , coalesce(MS.ClientAppDelivery, FILED12, I.ClientAppPrice, 0) AS ClientAppDeliveryPrice");
            // ConsumeQty has no BAS_D or item fallback; unsaved sizes get 0.
            sbQuery.AppendLine(" , ISNULL(MS.ConsumeQty,0) AS ConsumeQty");
            sbQuery.AppendLine(" , MS.Barcode");
            sbQuery.AppendLine(" , MS.PLU_DEPARTMENT");
            sbQuery.AppendLine(" , MS.PLU_ITEMCODE, MS.SortCode");
            sbQuery.AppendLine(" , coalesce(MS.PointPrice, FILED13, I.POINTPRICE, 0) AS PointPrice");
            sbQuery.AppendLine(" , coalesce(MS.ClientAppPointPrice, FILED14, I.ClientAppPointPrice, 0) AS ClientAppPointPrice");
            sbQuery.AppendLine(" , coalesce(MS.PointApplied, FILED15, I.POINTCHK, 0) AS PointApplied");
            sbQuery.AppendLine(" , coalesce(MS.Points, FILED16, I.POINTS, 0) AS Points");
            sbQuery.AppendLine(" , coalesce(MS.ClientAppPoints, FILED17, I.ClientAppPoints, 0) AS ClientAppPoints");
            sbQuery.AppendLine(" , coalesce(MS.COMPLIMENTARY,0) AS COMPLIMENTARY");
            // A size with no saved row shows in Welnetec by default.
            sbQuery.AppendLine(" , coalesce(MS.ShowInWelnetec,1) AS ShowInWelnetec");
            sbQuery.AppendLine("FROM ITEM I");
            sbQuery.AppendLine("CROSS JOIN BAS_D B ");
            // The join rebuilds the same concatenated key as the SizeCode column, so it matches
            // ITEM_SIZE.SizeCode in the same 'MS3' form.
            sbQuery.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.SizeCode = B.BASH_CODE + CONVERT(varchar,BASD_CODE) and MS.ItemCode = I.ITEM_CODE ");
            sbQuery.AppendLine("WHERE B.BASH_CODE='MS' AND B.HIDE='0'");


            // The result goes into the dtSizes field rather than a grid, so it can be read after
            // this method returns.
            clsDBProcess.DBSelect(sbQuery.ToString(), dtSizes, true, true);
        }

        #endregion

        #region Inventory

        /// <summary>
        /// Fills cboInventoryCategory with visible categories of type 'I'. No counts are taken
        /// here; the join and GROUP BY only leave one row per category.
        /// </summary>
        private void LoadMenuInventoryData()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.CATEGORY_CODE AS CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME AS CATEGORY_NAME");
            sbQuery.AppendLine(" FROM ITEM_CATEGORY A");
            sbQuery.AppendLine(" LEFT OUTER JOIN ITEM B ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine("WHERE A.HIDE = 0 AND A.CATEGORY_CODE <> '9999' ");
            sbQuery.AppendLine("  AND A.CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine("GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            sbQuery.AppendLine("      ,A.HIDE");
            sbQuery.AppendLine("      ,A.CATEGORY_TYPE");
            sbQuery.AppendLine("      ,A.REG_EMPCODE");
            sbQuery.AppendLine("      ,A.REG_DATE");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dt))
            {
                // A failed query throws below, so the combo is bound only when the select
                // succeeds.
                BindInventoryCategoryList(dt);
            }
            else
            {
                throw new Exception();
            }
        }

        #endregion

        #region --[MenuCategory]--

        /// <summary>
        /// Works like LoadMenuInventoryData but for categories of type 'S', which are bound to
        /// cboMenuCategory.
        /// </summary>
        private void LoadMenuCategoryData()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT A.CATEGORY_CODE AS CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME AS CATEGORY_NAME");
            sbQuery.AppendLine(" FROM ITEM_CATEGORY A");
            sbQuery.AppendLine(" LEFT OUTER JOIN ITEM B ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine("WHERE A.HIDE = 0 AND A.CATEGORY_CODE <> '9999' ");
            sbQuery.AppendLine("  AND A.CATEGORY_TYPE = 'S'");
            sbQuery.AppendLine("GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("      ,A.CATEGORY_NAME");
            sbQuery.AppendLine("      ,A.HIDE");
            sbQuery.AppendLine("      ,A.CATEGORY_TYPE");
            sbQuery.AppendLine("      ,A.REG_EMPCODE");
            sbQuery.AppendLine("      ,A.REG_DATE");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dt))
            {
                BindMenuCategoryList(dt);
            }
            else
            {
                throw new Exception();
            }
        }
        #endregion

        #region --[Binding]--
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource. As a result, the combo binds
        /// with the right columns at once: it shows CATEGORY_NAME, and SelectedValue returns
        /// CATEGORY_CODE.
        /// </summary>
        private void BindMenuCategoryList(DataTable dtResult)
        {
            cboMenuCategory.DisplayMember = "CATEGORY_NAME";
            cboMenuCategory.ValueMember = "CATEGORY_CODE";
            cboMenuCategory.DataSource = dtResult;
        }

        /// <summary>
        /// Uses the same member order as BindMenuCategoryList, so SelectedValue gives the inventory
        /// CATEGORY_CODE.
        /// </summary>
        private void BindInventoryCategoryList(DataTable dtResult)
        {
            cboInventoryCategory.DisplayMember = "CATEGORY_NAME";
            cboInventoryCategory.ValueMember = "CATEGORY_CODE";
            cboInventoryCategory.DataSource = dtResult;
        }
        #endregion

        /// <summary>
        /// Rebuilds grdCategory with the category name in column 0 and the count in column 1. The
        /// whole source DataRow is kept in UserData, which is the only place CATEGORY_CODE is held
        /// for a grid row.
        /// </summary>
        private void DrawCategory(DataTable dataTable)
        {
            // Setting the count to 1 keeps the header row and drops every data row from the last
            // load, so reloading doesn't duplicate rows.
            grdCategory.Rows.Count = 1;

            foreach (DataRow dataRow in dataTable.Rows)
            {
                Row addRow = grdCategory.Rows.Add();
                addRow[0] = dataRow["CATEGORY_NAME"].ToString();
                addRow[1] = dataRow["CNT"].ToString();
                addRow.UserData = dataRow;
            }
        }

        /// <summary>
        /// Mirrors DrawCategory for grdInventory, with the same header reset and the same DataRow
        /// kept in UserData.
        /// </summary>
        private void DrawInventory(DataTable dataTable)
        {
            grdInventory.Rows.Count = 1;

            foreach (DataRow dataRow in dataTable.Rows)
            {
                Row addRow = grdInventory.Rows.Add();
                addRow[0] = dataRow["CATEGORY_NAME"].ToString();
                addRow[1] = dataRow["CNT"].ToString();
                addRow.UserData = dataRow;
            }
        }

        /// <summary>
        /// When GetCompareResult reports that the form still matches currentList, the form closes
        /// with Cancel and no prompt. Otherwise a message form asks whether to save. OK saves and
        /// closes with OK, and any other answer closes with Cancel and discards the changes. The
        /// handler is async void because event handlers must return void.
        /// </summary>
        private async void btnClose_Click(object sender, EventArgs e)
        {
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE frm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1803"),
                                                                   ZENMETOR.Util.clsConfig.getmsg("5773"),
                                                                   ZENMETOR.Util.clsConfig.getmsg("5774"),
                                                                   ZENMETOR.Util.clsConfig.getmsg("1154")))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // If SaveData returns false, neither DialogResult nor Close runs, so the
                        // form stays open with the user's edits.
                        var response = await SaveData();
                        if (response)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        #region ButtonEvevt

        /// <summary>
        /// Returns false when the menu name or the price is empty or only whitespace. Both fields
        /// are trimmed before the check.
        /// </summary>
        private bool InputCheck()
        {
            if (string.IsNullOrEmpty(txtMenuName.Text.Trim()) || string.IsNullOrEmpty(txtPrice.Text.Trim()))
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Fills grdItem from an item query. A null table only resets the item details and leaves
        /// the grid as it was. Redraw is turned off while the rows are added and turned back on
        /// before InitItemInfo runs.
        /// </summary>
        private void DrawMenu(DataTable dtData)
        {
            if (dtData == null)
            {
                InitItemInfo();
                return;
            }

            grdItem.Rows.Count = 1;
            grdItem.Redraw = false;
            string strCostFormat = string.Empty;

            // Reads display format "110" from the configuration; each price is converted to a
            // float and then formatted with it.
            clsConfig.getformat("110", ref strCostFormat);

            foreach (DataRow dataRow in dtData.Rows)
            {
                Row addRow = grdItem.Rows.Add();

                // The query turns a null USECHK into '0', so only rows stored as '1' are shown in
                // bold red.
                if (dataRow["USECHK"].ToString() == "1")
                {
                    CellStyle cs = grdItem.Styles.Add("NoStockStyle");
                    cs.Font = new Font(grdItem.Font, FontStyle.Bold);
                    cs.ForeColor = Color.Red;
                    cs.BackColor = grdItem.Styles.Normal.BackColor;
                    addRow.Style = grdItem.Styles["NoStockStyle"];
                }
                addRow[0] = dataRow["NAME1"].ToString();
                addRow[1] = clsUtil.str2float(dataRow["PRICE"].ToString()).ToString(strCostFormat);
                // Column 2 holds HIDE for MenuUtil.ApplyGridHideStyle. It is then hidden so that
                // it isn't displayed.
                addRow[2] = dataRow["HIDE"].ToString();
                addRow.UserData = dataRow;
            }

            MenuUtil.ApplyGridHideStyle(grdItem, true);

            grdItem.Cols[2].Visible = false;

            grdItem.Redraw = true;

            // InitItemInfo runs after each fill, so the item details never show an item from the
            // previous list.
            InitItemInfo();
        }

        #region Egypt Tax
        /// <summary>
        /// Runs only when Egypt e-invoicing is enabled. It lists the E_TAXSubTypeCODE sub-types in
        /// cboItemTaxSubType. When a tax is selected in cboTax, only sub-types whose
        /// MainTypeAttribute matches that tax's ETaxType, ignoring case, are kept. With no
        /// selection, every sub-type is listed.
        /// </summary>
        private void LoadEgyptTaxCodes()
        {

            if (Util.IsEGYPTInvoiceEnabled())
            {
                var taxCode = string.Empty;
                if (cboTax.SelectedIndex >= 0)
                {
                    taxCode = ((TaxCode)cboTax.Items[cboTax.SelectedIndex]).ETaxType;
                }


                Dictionary<EygptEInvoice.EgyptModels.enums.E_TAXSubTypeCODE, string> taxSubTypeCodes = new Dictionary<EygptEInvoice.EgyptModels.enums.E_TAXSubTypeCODE, string>();
                egyptTaxeCodes = Enum.GetNames(typeof(EygptEInvoice.EgyptModels.enums.E_TAXSubTypeCODE)).ToList();
                var lang = ZENMETOR.Util.clsConfig.GeteEmployeeLang();


                foreach (var item in egyptTaxeCodes)
                {
                    bool notCaompatible = false;
                    // The enum value comes from the name's position in the GetNames list. This
                    // matches the member only when the enum's values run 0, 1, 2 and so on in
                    // order.
                    var val = ((EygptEInvoice.EgyptModels.enums.E_TAXSubTypeCODE)egyptTaxeCodes.IndexOf(item));
                    if (!string.IsNullOrWhiteSpace(taxCode))
                    {
                        // The attributes are read through the field with this name, not through
                        // the cast value.
                        notCaompatible = val.GetType().GetField(item).GetCustomAttributes(true).OfType<EygptEInvoice.Common.Attributes.MainTypeAttribute>().FirstOrDefault().MainType.ToLower() != taxCode.ToLower();
                    }

                    if (!notCaompatible)
                    {
                        var disc = val.GetType().GetField(item).GetCustomAttributes(true).OfType<EygptEInvoice.Common.Attributes.MultiLangAttribute>().FirstOrDefault();
                        // The text language follows the employee language: "ARA" gives ar-EG and
                        // anything else gives en-US. It is set before Description is read.
                        disc.CultureCode = lang == "ARA" ? "ar-EG" : "en-US";
                        // Each name has a distinct index, so Add never meets a duplicate key. The
                        // shown text is the enum name, " |  ", and then the description.
                        taxSubTypeCodes.Add(val, item + " |  " + disc.Description);
                    }

                }

                cboItemTaxSubType.DisplayMember = "Value";
                cboItemTaxSubType.ValueMember = "Key";
                // The dictionary becomes a list of KeyValuePair entries. The combo shows Value,
                // and SelectedValue returns the enum Key.
                cboItemTaxSubType.DataSource = taxSubTypeCodes.ToList();
            }

        }
        #endregion

        /// <summary>
        /// Reads the single CF/300 settings row into dtSettings and copies its FILED columns into
        /// the form's default item properties. If no row comes back, none of those properties
        /// change. Numeric fields go through str2int32 or str2float, and FILED13 is cast to
        /// CalculateBy.
        /// </summary>
        private void LoadDefaultPrefrences()
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE IN (300)");
            clsDBProcess.DBSelect(sbQuery.ToString(), dtSettings, true, true);

            if (dtSettings.Rows.Count > 0)
            {
                var dr = dtSettings.Rows[0];
                // The whole row is also kept in _defaultDataRow, so defaults beyond the copied
                // fields stay reachable.
                _defaultDataRow = dr;
                TaxId = dr["FILED1"]?.ToString();
                TaxType = dr["FILED2"]?.ToString();
                KitchenPrinter = dr["FILED4"].ToString();
                DiscountApplied = clsUtil.str2int32(dr["FILED5"].ToString());
                PointsApplied = clsUtil.str2int32(dr["FILED6"].ToString());
                Points = clsUtil.str2float(dr["FILED7"].ToString());
                MarketPrice = clsUtil.str2int32(dr["FILED8"].ToString());
                Disposable = clsUtil.str2int32(dr["FILED9"].ToString());
                OpenPrice = clsUtil.str2int32(dr["FILED10"].ToString());
                SalesCommission = clsUtil.str2int32(dr["FILED11"].ToString());
                CommissionRate = clsUtil.str2float(dr["FILED12"].ToString());
                voucherType = (CalculateBy)clsUtil.str2int32(dr["FILED13"].ToString());
                voucherAmt = clsUtil.str2float(dr["FILED14"]);
                Complimentary = clsUtil.str2int32(dr["FILED15"]);

            }
        }
    }
}
