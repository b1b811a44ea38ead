/*
 * Validates and saves edits to an item from this form's controls. ExistsBarcode and ExistsPLU
 * first look for clashes in the grdSize grid and then in the database; ExistsMenuName only queries
 * the database, and none of the three is called from UpdateItem itself. UpdateItem takes the item
 * selected in grdItem and builds one SQL batch: an UPDATE of ITEM, then deletes and re-inserts of
 * its child rows (tares, printers, sizes, recipes, weights, service-provider prices, integration
 * tags and, for inventory items, vendor links). The batch is sent in a single DBExec call, and the
 * lists and item info are reloaded when it succeeds. The fragment builders take an isNew flag,
 * which makes them write the @item_code variable instead of a quoted literal code.
 */
using C1.Win.C1FlexGrid;
using DatabaseHelper;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        #region BarcodeExitsOrNot
        /// <summary>
        /// BarcodeExitsOrNot
        /// </summary>
        private bool ExistsBarcode(string barcode, bool type)
        {
            // Only ever set from the database row count. A clash found in the grid returns before
            // this value is used.
            int barcodecount = 0;

            // The grid is checked first. A barcode already typed into any row of grdSize counts as
            // a duplicate without querying the database, and shows message 7760.
            if (grdSize.Rows.OfType<Row>().Any(x => x["Barcode"].ToString() == barcode))
            {
                using (var mesAskForm = new F_BAS_MESSAGE("", clsConfig.getmsg("7760")))
                    mesAskForm.ShowDialog();
                return true;
            }

            // Unions item barcodes (not hidden, not blank) with barcodes of active item sizes.
            // Only the number of returned rows matters, so UNION ALL keeping duplicate rows does
            // no harm.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ITEM_CODE as ITEM_CODE ");
            sb.AppendLine("FROM ITEM ");
            // Single quotes are doubled so that a barcode such as AB'1 becomes the literal
            // 'AB''1'.
            sb.AppendLine($"WHERE BARCODE = '{barcode?.Replace("'", "''")}' ");
            sb.AppendLine("  AND HIDE <> '1' ");
            sb.AppendLine("  AND BARCODE <> '' ");

            // A false type means an existing item is being edited, so the selected item's own code
            // is excluded. This needs grdItem.Row to point at a row whose UserData is a DataRow.
            if (!type)
            {
                var data = grdItem.Rows[grdItem.Row].UserData as DataRow;
                sb.AppendLine($"  AND ITEM_CODE <> '{data["ITEM_CODE"].ToString().Replace("'", "''")}' ");
            }

            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT ItemCode as ITEM_CODE FROM ITEM_SIZE WHERE Barcode = '" + barcode?.Replace("'", "''") + "' AND ACTIVE = 1");

            var dt = new DataTable();

            // A failed query is handled like a duplicate: it shows message 5323 and returns true,
            // so the caller is blocked whenever the check cannot run.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                barcodecount = dt.Rows.Count;

                if (barcodecount > 0)
                {
                    using (var mesAskForm = new F_BAS_MESSAGE("", clsConfig.getmsg("5323")))
                        mesAskForm.ShowDialog();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                using (var mesAskForm = new F_BAS_MESSAGE("", clsConfig.getmsg("5323")))
                    mesAskForm.ShowDialog();
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Checks whether the pair of PLU department and PLU item code is already taken. The grid
        /// check skips the current grdSize row, so a size row being edited does not clash with
        /// itself, and a clash there shows message 7763.
        /// </summary>
        public bool ExistsPLU(string pluDepartment, string pluItemcode, string itemCode, string sizeCode = null)
        {
            if (grdSize.Rows.OfType<Row>().Any(x => x.Index != grdSize.Row && x["PLU_DEPARTMENT"].ToString() == pluDepartment && x["PLU_ITEMCODE"].ToString() == pluItemcode))
            {
                PME_Common.ShowMessageDialog(7763);
                return true;
            }

            // The result rows carry a type ('S' for an item size, 'I' for an item) and a display
            // name. Sizes are named as item name plus size name, for example "Burger - Large".
            var sb = new StringBuilder();
            sb.AppendLine("SELECT 'S' AS Type, I.NAME1 + ' - ' + D.NAME AS NAME FROM ITEM_SIZE MS");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = MS.ItemCode");
            // A size code in ITEM_SIZE is the header code followed by the detail code as text. For
            // example, BASH_CODE 'SZ' with BASD_CODE 3 matches SizeCode 'SZ3'.
            sb.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = MS.SizeCode");
            sb.AppendLine("WHERE MS.PLU_DEPARTMENT = '" + pluDepartment?.Replace("'", "''") + "' AND MS.PLU_ITEMCODE = '" + pluItemcode?.Replace("'", "''") + "' AND MS.ACTIVE = 1");

            // The size being edited is excluded only when both itemCode and sizeCode are given.
            // With itemCode alone, every active size of that item still takes part in the check.
            if (itemCode != null && sizeCode != null)
            {
                sb.AppendLine("AND NOT(MS.ItemCode = '" + itemCode.Replace("'", "''") + "' And MS.SizeCode = '" + sizeCode.Replace("'", "''") + "')");
            }

            // Stored PLU values that are blank, whitespace-only or null never count as a clash.
            // Without these conditions, an empty department and item code would match every item
            // that has no PLU.
            sb.AppendLine("AND RTRIM(LTRIM(MS.PLU_DEPARTMENT)) <> '' AND MS.PLU_DEPARTMENT IS NOT NULL");
            sb.AppendLine("AND RTRIM(LTRIM(MS.PLU_ITEMCODE)) <> '' AND MS.PLU_ITEMCODE IS NOT NULL");

            sb.AppendLine("UNION ALL");

            sb.AppendLine("SELECT 'I' AS Type, NAME1 AS NAME FROM ITEM");
            // The item branch keeps only rows with HIDE = 0, while ExistsBarcode filters with HIDE
            // <> '1'.
            sb.AppendLine("WHERE PLU_DEPARTMENT = '" + pluDepartment?.Replace("'", "''") + "' AND PLU_ITEMCODE = '" + pluItemcode?.Replace("'", "''") + "' AND HIDE = 0 ");

            if (itemCode != null)
            {
                sb.AppendLine("AND ITEM_CODE <> '" + itemCode.Replace("'", "''") + "'");
            }

            sb.AppendLine("AND RTRIM(LTRIM(PLU_DEPARTMENT)) <> '' AND PLU_DEPARTMENT IS NOT NULL");
            sb.AppendLine("AND RTRIM(LTRIM(PLU_ITEMCODE)) <> '' AND PLU_ITEMCODE IS NOT NULL");

            var dt = new DataTable();
            // No success flag is read here. If the table comes back with no rows, the method
            // returns false.
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            if (dt.Rows.Count > 0)
            {
                // Message 7761 is used as a format string, filled with every clashing name joined
                // by ", ", for example "Burger - Large, Fries".
                var message = String.Format(clsConfig.getmsg("7761"), String.Join(", ", dt.Rows.OfType<DataRow>().Select(x => x["NAME"].ToString())));
                PME_Common.ShowMessageDialog(message);
                return true;
            }

            return false;
        }

        #region MenuExitsOrNot
        /// <summary>
        /// MenuExitsOrNot
        /// </summary>
        private bool ExistsMenuName(string menuname, string type)
        {
            // Unlike the other checks, the values are passed as SqlCommand parameters instead of
            // being written into the SQL text.
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            sb.AppendLine("SELECT * FROM ITEM ");

            // With "INSERT" every item is searched. Any other value excludes the item selected in
            // grdItem, which needs a DataRow in that row's UserData.
            if (type == "INSERT")
            {
                //menu
                sb.AppendLine("WHERE NAME1 LIKE @name1 ");
            }
            else
            {
                var data = grdItem.Rows[grdItem.Row].UserData as DataRow;
                var itemCode = data["ITEM_CODE"].ToString();
                // LIKE is used without added wildcards, so the name must match as a whole. Any %
                // or _ typed in the name still act as patterns.
                sb.AppendLine("WHERE NAME1 LIKE @name1 AND ITEM_CODE <> @item_code ");
                // AddWithValue receives the enum as its value, which is then replaced by the item
                // code. The parameter type is therefore inferred from the string value, not set to
                // Char.
                cmd.Parameters.AddWithValue("@item_code", SqlDbType.Char).Value = itemCode;
            }

            cmd.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = menuname;

            cmd.CommandText = sb.ToString();

            var dt = new DataTable();

            // A failed query returns false here (no clash), whereas ExistsBarcode treats a failure
            // as a clash.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(cmd, dt))
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 데이터 수정
        /// <summary>
        /// 데이터 수정
        /// </summary>
        private bool UpdateItem()
        {
            // The selected grdItem row must hold a DataRow with ITEM_CODE, TM_CODE and SUBPROCESS.
            // Every statement built below is keyed on that ITEM_CODE.
            var dataRow = grdItem.Rows[grdItem.Row].UserData as DataRow;
            var itemCode = dataRow["ITEM_CODE"].ToString();
            var taxCode = dataRow["TM_CODE"]?.ToString();

            // USECHK is "0" when Available is chosen, "1" when Out of stock is chosen, and "2" in
            // every other case.
            var _useChk = string.Empty;
            if (rdoAvailable.Checked)
            {
                _useChk = "0";
            }
            else if (rdoOutOfStock.Checked)
            {
                _useChk = "1";
            }
            else
            {
                _useChk = "2";
            }

            var strCommission = "0";
            strCommission = chkSaleCommision.Checked ? "1" : "0";
            // Stored as the integer value of the enum in the VoucherType column further down.
            var voucherType = rdoVoucherPercent.Checked ? CalculateBy.Percentage : CalculateBy.Amount;
            // Must not be null here, because it is dereferenced when deciding whether sizes are
            // rewritten.
            var subprocess = dataRow["SUBPROCESS"]?.ToString();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ITEM");

            // The category comes from the menu combo or the inventory combo, depending on isMenu.
            // The same choice is repeated after saving to reload the item list.
            if (isMenu == true)
            {
                sb.AppendLine($"SET CATEGORY_CODE = '{cboMenuCategory.SelectedValue}'");
            }
            else
            {
                sb.AppendLine($"SET CATEGORY_CODE = '{cboInventoryCategory.SelectedValue}'");
            }

            sb.AppendLine(", SUBLEVEL_CODE = " + (cboSubCategory.SelectedValue?.ToString()).GetValueOrNULL());
            sb.AppendLine(", NAME1 = N'" + txtMenuName.Text.Replace("'", "''").Trim() + "'");
            sb.AppendLine(", NAME2 = N'" + txtMenuName2.Text.Replace("'", "''").Trim() + "'");
            // Each price is parsed with str2float and written as a quoted literal. Conversion to
            // the column's type is left to SQL Server.
            sb.AppendLine($"     , PRICE = '{clsUtil.str2float(txtPrice.Text).ToString()}'");
            sb.AppendLine($"     , DINEINPRICE = '{clsUtil.str2float(txtDineIn.Text).ToString()}'");
            sb.AppendLine($"     , QSERVEPRICE = '{clsUtil.str2float(txtQserve.Text).ToString()}'");
            sb.AppendLine($"     , DELIVERYPRICE = '{clsUtil.str2float(txtDelivery.Text).ToString()}'");
            sb.AppendLine($"     , ClientAppPrice = '{clsUtil.str2float(txtClientAppDefaultPrice.Text).ToString()}'");
            sb.AppendLine($"     , ClientAppTakeOutPrice = '{clsUtil.str2float(txtClientAppTakeOutPrice.Text).ToString()}'");
            sb.AppendLine($"     , ClientAppDeliveryPrice = '{clsUtil.str2float(txtClientAppDeliveryPrice.Text).ToString()}'");
            sb.AppendLine($"     , ComboPrice = '{clsUtil.str2float(txtComboPrice.Text).ToString()}'");
            // TaxId and TaxType use the same test, so they are either both set from the selected
            // TaxCode or both NULL.
            sb.AppendLine($"     , TaxId = {(cboTax.SelectedItem is Models.TaxCode item && item.IsNotNone() ? item.Id.ToString() : "NULL")}");
            sb.AppendLine($"     , TaxType = {(cboTax.SelectedItem is Models.TaxCode tax && tax.IsNotNone() ? ((int)tax.TaxRecordType).ToString() : "NULL")}");
            sb.AppendLine(", ITEM_ALIAS = N'" + txtKitchenAlias.Text.Replace("'", "''").Trim() + "'");
            sb.AppendLine($"     , BARCODE = '{txtBarcode.Text.Trim().Replace("'", "''")}'");
            sb.AppendLine($"     , COST = {clsUtil.str2float(txtCost.Text).ToString()}");
            sb.AppendLine($"     , WEIGHTCHK = '{(chkWeight.Checked ? "1" : "0")}'");
            sb.AppendLine($"     , USECHK = '{_useChk}'");
            sb.AppendLine($"     , DISCOUNTCHK = '{(chkDiscountApply.Checked ? "1" : "0")}'");
            sb.AppendLine($"     , POINTCHK = '{(chkPointApply.Checked ? "1" : "0")}'");
            sb.AppendLine($"     , TIMEPRICECHK = '{(chkMarketPrice.Checked ? "1" : "0")}'");
            sb.AppendLine($"     , OPENCHK = '{(chkOpenPrice.Checked ? "1" : "0")}'");
            // A null or DBNull selection is written as SQL null. Any other value is written quoted
            // without escaping.
            sb.AppendLine($"     , UNIT = {(cboInventoryUnit.SelectedValue == null || cboInventoryUnit.SelectedValue == DBNull.Value ? "null" : "'" + cboInventoryUnit.SelectedValue.ToString() + "'")}");
            sb.AppendLine($"     , ACCOUNT_CODE = {(cboAccountClass.SelectedValue == null || cboAccountClass.SelectedValue == DBNull.Value ? "null" : "'" + cboAccountClass.SelectedValue.ToString() + "'")}");
            // The registering employee and the registration date are overwritten on every save.
            sb.AppendLine($"     , REG_EMPCODE = '{clsUtil.getempno()}'");
            sb.AppendLine($"     , HIDE = '{(chkHide.Checked ? "1" : "0")}'");
            sb.AppendLine($"     , POINTS = '{clsUtil.str2float(txtPoints.Text)}'");
            sb.AppendLine($"     , PLU_DEPARTMENT = '{txtDepartment.Text.Trim().Replace("'", "''")}'");
            sb.AppendLine($"     , PLU_ITEMCODE = '{txtItemCode.Text.Trim().Replace("'", "''")}'");
            // The N prefix keeps non-ASCII text, such as the Arabic name, as Unicode.
            sb.AppendLine($"     , Deliverect_PLU = N'{tbDeliverectPLU.Text.Trim().ToSqlString()}'");
            sb.AppendLine($"     , WelnetecEnName = N'{txtWelnetecEnName.Text.Trim().ToSqlString()}'");
            sb.AppendLine($"     , WelnetecArName = N'{txtWelnetecArName.Text.Trim().ToSqlString()}'");
            sb.AppendLine($"     , WelnetecImgUrl = N'{txtWelnetecImgUrl.Text.Trim().ToSqlString()}'");
            sb.AppendLine($"     , POINTPRICE = '{clsUtil.str2float(txtPointPrice.Text)}'");
            sb.AppendLine($"     , ClientAppPointPrice = '{clsUtil.str2float(txtClientAppPointPrice.Text)}'");
            sb.AppendLine($"     , ClientAppPoints = '{clsUtil.str2float(txtClientAppPointReward.Text)}'");
            sb.AppendLine($"   , GS1ItemCode = '{tbGS1Code.Text.Trim().Replace("'", "''")}'");
            sb.AppendLine($"   , EGSItemCode = '{tbEGSCode.Text.Trim().Replace("'", "''")}'");
            sb.AppendLine($"     , MenuTreeIntegrationCode = N'{tbIntegrationCode.Text.Trim().ToSqlString()}'");
            // Convert.ToInt16 turns a checked box into '1' and an unchecked box into '0'.
            sb.AppendLine($", COMPLIMENTARY='{Convert.ToInt16(chkComplimentary.Checked)}'");
            sb.AppendLine($", DontPrintInOtherItems='{Convert.ToInt16(chkDontPrintInOtherBillItems.Checked)}'");
            sb.AppendLine($", Commision='{strCommission}',CommisionRate='{clsUtil.str2float(txtCommisionRate.Text)}',DRIVETHRUPRICE='{clsUtil.str2float(txtDriveThru.Text)}'");
            sb.AppendLine($", QTY='{clsUtil.str2float(txtQty.Text)}',DISPOSABLE='{(chkDisposable.Checked ? "1" : "0")}',MinimumPrice='{clsUtil.str2float(txtMinimumPrice.Text)}'");
            sb.AppendLine($", VoucherType='{Convert.ToInt32(voucherType)}', Voucher='{clsUtil.str2float(txtVoucher.Text)}', REG_DATE = GETDATE()");
            sb.AppendLine($"     , IsSyncable = '{(chkIsSyncable.Checked ? "1" : "0")}'");
            // Calories is the only numeric field here written without quotes, as an integer.
            sb.AppendLine($", Calories={clsUtil.str2int32(txtCalories.Text)}");
            sb.AppendLine($", ETaxSubType=" + (cboItemTaxSubType.SelectedValue?.ToString()).GetValueOrNULL());
            sb.AppendLine($", ShowInWelnetecIntegration='{(chkShowInWelnetec.Checked ? 1 : 0)}'");
            sb.AppendLine($", MRAItemCode = '{tbMRAItemCode.Text.ToString().Trim().Replace("'", "''")}'");
            sb.AppendLine($" WHERE ITEM_CODE = '{itemCode}' ");

            // Hiding an item also removes it from MENU_ITEM. Unhiding it later does not put those
            // rows back.
            if (chkHide.Checked)
                sb.AppendLine($"DELETE MENU_ITEM WHERE ITEM_CODE = '{itemCode}'");

            // 무게
            sb.AppendLine();
            // Tare rows are always cleared and re-added only while weight is checked. Unchecking
            // weight therefore removes every tare link of the item.
            sb.AppendLine($"DELETE ITEM_WCUP WHERE ITEM_CODE = '{itemCode}'");
            if (chkWeight.Checked)
            {
                sb.AppendLine(GetTareQuery(itemCode, false));
            }

            // 프린터
            sb.AppendLine();
            // Printer links are rebuilt from the rows currently checked, so unchecking every
            // printer leaves the item with none.
            sb.AppendLine($"DELETE ITEM_PRINT WHERE ITEM_CODE = '{itemCode}'");
            sb.AppendLine(GetPrinterQuery(itemCode, false));

            //// - Item Size 부 - ////
            if (subprocess.Equals("S", StringComparison.OrdinalIgnoreCase) == false)
                sb.AppendLine(InsertMenuSizes(itemCode, taxCode));

            // Size rows are written only when SUBPROCESS is not "S" (case-insensitive). Size
            // recipes, weights and provider prices are written in every case.
            sb.AppendLine(InsertSizeRecipes(itemCode));

            //// - Item Weight 부 - ////
            sb.AppendLine(InsertMenuWeights(itemCode, taxCode));

            sb.AppendLine(InsertServiceProviderPrice(itemCode));

            ////ITEM Integration TABLE
            sb.AppendLine();
            // The integration row is always deleted. It is written again only if some tag or
            // allergen is checked.
            sb.AppendLine($"DELETE FROM ITEM_INTEGRATION WHERE ITEM_CODE = '{itemCode}'");
            sb.AppendLine(GetItemIntegrationQuery(itemCode, false));


            // Vendor links exist only for inventory items. Grid row 0 is the header, so it is
            // skipped.
            if (isMenu == false)
            {
                grdVendor.Focus();
                foreach (var row in grdVendor.Rows.OfType<Row>().Where(m => m.Index != 0))
                {
                    var dr = row.UserData as DataRow;
                    sb.AppendLine();
                    // An existing PURCHASE_I row is updated with the Use flag and the tax.
                    // Example: vendor C01 with Use unchecked and an existing row is hidden with
                    // HIDE 1; C01 with Use unchecked and no row produces nothing at all.
                    sb.AppendLine("IF (SELECT COUNT(*) FROM PURCHASE_I WHERE ITEM_CODE = '" + itemCode + "' AND CUSTOMER_CODE = '" + dr["CUSTOMER_CODE"].ToString() + "')  > 0");
                    sb.AppendLine("BEGIN");
                    sb.AppendLine("UPDATE PURCHASE_I");
                    sb.AppendLine($"SET HIDE = '{( (bool)row["Use"] ? 0 : 1)}'");
                    sb.AppendLine($", TaxId = { (cboTax.SelectedItem is Models.TaxCode vendorTax && vendorTax.IsNotNone() ? vendorTax.Id.ToString() : "NULL")}");
                    sb.AppendLine($", TaxType = { (cboTax.SelectedItem is Models.TaxCode vendorTaxType && vendorTaxType.IsNotNone() ? ((int)vendorTaxType.TaxRecordType).ToString() : "NULL")}");
                    sb.AppendLine($", REG_EMPCODE = '{clsUtil.getempno()}'");
                    sb.AppendLine($", REG_DATE = GETDATE()");
                    sb.AppendLine($"WHERE ITEM_CODE = '{itemCode}'");
                    sb.AppendLine($"AND CUSTOMER_CODE = '{dr["CUSTOMER_CODE"].ToString()}'");
                    sb.AppendLine("END");

                    // The ELSE insert is emitted only for checked vendors, which is why its HIDE
                    // value always comes out as 0.
                    if ((bool)row["Use"])
                    {
                        sb.AppendLine("ELSE");
                        sb.AppendLine("BEGIN");
                        sb.AppendLine("INSERT INTO PURCHASE_I (ITEM_CODE, CUSTOMER_CODE, HIDE, TaxId, TaxType, REG_EMPCODE, REG_DATE)");
                        sb.AppendLine("VALUES (");
                        sb.AppendLine($"'{itemCode}'");
                        sb.AppendLine($", '{dr["CUSTOMER_CODE"].ToString()}'");
                        sb.AppendLine($", '{ ((bool)row["Use"] ? 0 : 1)}'");
                        sb.AppendLine($", { (cboTax.SelectedItem is Models.TaxCode insertTax && insertTax.IsNotNone() ? insertTax.Id.ToString() : "NULL")}");
                        sb.AppendLine($", { (cboTax.SelectedItem is Models.TaxCode insertTaxType && insertTaxType.IsNotNone() ? ((int)insertTaxType.TaxRecordType).ToString() : "NULL")}");
                        sb.AppendLine($", '{clsUtil.getempno()}'");
                        sb.AppendLine(", GETDATE()");
                        sb.AppendLine(")");
                        sb.AppendLine("END");
                    }
                }
            }

            sb.AppendLine();
            // The whole batch goes to the database in one call. A return of 0 is taken as success;
            // any other value shows message 5638 and returns false.
            if (clsDBProcess.DBExec(sb.ToString(), true, false) == 0)
            {
                // The category code is kept in a local before the reloads. An empty code skips
                // reloading the item list.
                var categoryCode = "";
                if (isMenu == true)
                {
                    categoryCode = cboMenuCategory.SelectedValue.ToString();
                }
                else
                {
                    categoryCode = cboInventoryCategory.SelectedValue.ToString();
                }

                LoadMenuCategoryData();
                LoadMenuInventoryData();
                LoadVendor("");

                if (!string.IsNullOrEmpty(categoryCode))
                {
                    LoadItemData(categoryCode);
                }

                // The item grid is cut back to its header row, which drops the selection before
                // InitItemInfo resets the detail controls.
                grdItem.Rows.Count = 1;
                InitItemInfo();

                return true;
            }
            else
            {
                using (var mesAskForm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    mesAskForm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// An itemCode starting with "@" is used as an SQL variable name. Any other code is quoted,
        /// so "A001" becomes 'A001'.
        /// </summary>
        private string InsertServiceProviderPrice(string itemCode)
        {
            var itemCodeString = "";

            if (itemCode.StartsWith("@"))
                itemCodeString = itemCode;
            else
                itemCodeString = "'" + itemCode + "'";

            var sb = new StringBuilder();

            sb.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMPRICE where ITEM_CODE = " + itemCodeString);
            // Both provider lists come from the SelectServiceProvider drop-down controls. Each
            // selected provider adds one INSERT carrying the price it holds.
            foreach (var selectedSp in (cmbServiceProvider.DropDownControl as SelectServiceProvider).GetSelectedProviders())
            {
                sb.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMPRICE (SPROVIDER_CODE, ITEM_CODE, PRICE)");
                sb.AppendLine("VALUES");
                sb.AppendLine($"('{selectedSp.ServiceProviderCode}', {itemCodeString}, '{selectedSp.Price}')");
            }

            sb.AppendLine();
            // Combo prices follow the same delete-then-insert pattern in their own table, filled
            // from the second drop-down.
            sb.AppendLine("DELETE FROM SERVICE_PROVIDER_COMBOPRICE where ITEM_CODE = " + itemCodeString);
            foreach (var selectedSp in (cmbServiceProviderComboPrice.DropDownControl as SelectServiceProvider).GetSelectedProviders())
            {
                sb.AppendLine("INSERT INTO SERVICE_PROVIDER_COMBOPRICE (SPROVIDER_CODE, ITEM_CODE, PRICE)");
                sb.AppendLine("VALUES");
                sb.AppendLine($"('{selectedSp.ServiceProviderCode}', {itemCodeString}, '{selectedSp.Price}')");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 프린터 INSERT
        /// </summary>
        private string GetPrinterQuery(string itemCode, bool isNew)
        {
            var sb = new StringBuilder();
            // Starts at row 1 to skip the header. Column 0 holds the checkbox, and rows without a
            // DataRow are ignored.
            for (var i = 1; i < grdKitchenPrinterList.Rows.Count; i++)
            {
                var data = grdKitchenPrinterList.Rows[i].UserData as DataRow;

                if (data != null && (Boolean)grdKitchenPrinterList.Rows[i][0] == true)
                {
                    if (isNew == true)
                    {
                        // The isNew form refers to @item_code, so the fragment only works inside a
                        // batch where that variable exists.
                        sb.AppendLine($"INSERT INTO ITEM_PRINT (ITEM_CODE, BAS_PT) VALUES (@item_code, '{data["BAS_PT"].ToString()}')");
                    }
                    else
                    {
                        sb.AppendLine($"INSERT INTO ITEM_PRINT (ITEM_CODE, BAS_PT) VALUES ('{itemCode}', '{data["BAS_PT"].ToString()}')");
                    }
                }
            }

            return sb.ToString();

        }
        #endregion

        #region 무게 INSERT
        /// <summary>
        /// 무게 INSERT
        /// </summary>
        private string GetTareQuery(string itemCode, bool isNew)
        {
            var sb = new StringBuilder();
            // Same pattern as the printer list, except that the tare's BAS_CODE value is stored in
            // the ITEM_WCUP column BAS_CW.
            for (var i = 1; i < grdTare.Rows.Count; i++)
            {
                var data = grdTare.Rows[i].UserData as DataRow;

                if (data != null && (Boolean)grdTare.Rows[i][0] == true)
                {
                    if (isNew == true)
                    {
                        sb.AppendLine($"INSERT INTO ITEM_WCUP (ITEM_CODE, BAS_CW) VALUES (@item_code, '{data["BAS_CODE"].ToString()}')");
                    }
                    else
                    {
                        sb.AppendLine($"INSERT INTO ITEM_WCUP (ITEM_CODE, BAS_CW) VALUES ('{itemCode}', '{data["BAS_CODE"].ToString()}')");
                    }
                }
            }

            return sb.ToString();
        }
        #endregion

        private string GetItemIntegrationQuery(string itemCode, bool isNew)
        {
            var sb = new StringBuilder();

            // With no tag and no allergen checked, an empty string is returned. Combined with the
            // earlier delete, this leaves the item without an integration row.
            var isNeedToSave = cboDeliverectTags.CheckedItems.Count > 0
                || cboDeliverectAllergens.CheckedItems.Count > 0;

            if (isNeedToSave)
            {
                sb.AppendLine("INSERT INTO ITEM_INTEGRATION (ITEM_CODE, DeliverectTags, DeliverectAllergens)");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                sb.AppendLine("    " + (isNew ? "@item_code" : $"'{itemCode}'"));
                // The Tag values of the checked entries are joined with commas, for example "3,7",
                // and stored in one column.
                sb.AppendLine("  , " + string.Join(",", cboDeliverectTags.CheckedItems.Select(x => x.Tag.ToString())).GetValueOrNULL());
                sb.AppendLine("  , " + string.Join(",", cboDeliverectAllergens.CheckedItems.Select(x => x.Tag.ToString())).GetValueOrNULL());
                sb.AppendLine(")");
            }

            return sb.ToString();
        }
    }
}
