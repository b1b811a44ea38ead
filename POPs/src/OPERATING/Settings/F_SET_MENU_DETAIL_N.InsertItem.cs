/*
 * Adds a new menu or inventory item to the database, hides an existing one, and builds the
 * insert-or-update script for an item's sizes. InsertItem reads the form controls and builds one
 * T-SQL batch around a @ITEM_CODE variable that the batch itself computes. It adds the text from
 * helper methods that are given "@ITEM_CODE" as their item reference, runs the batch once, and
 * reloads the item grid when it succeeds. DeleteItem works on the item grid's current row through
 * the COMMON database manager. InsertMenuSizes runs one statement straight away and returns a
 * script for each size-grid row, which the caller embeds in its own batch.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using POPs.CustomCtrl;
using Models;
using Models.CSharp;
using Models.Enum;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        /// <summary>
        /// Returns false without touching the database when the category combo for the current mode
        /// (menu when isMenu, inventory otherwise) has no selection. Returns false after showing a
        /// message when the batch fails, and true after reloading the grid for that category and
        /// calling InitItemInfo.
        /// </summary>
        private bool InsertItem()
        {
            string categoryCode = "";
            if (isMenu)
            {
                if (cboMenuCategory.SelectedValue == null)
                {
                    return false;
                }

                categoryCode = cboMenuCategory.SelectedValue.ToString();
            }
            else
            {
                if (cboInventoryCategory.SelectedValue == null)
                {
                    return false;
                }

                categoryCode = cboInventoryCategory.SelectedValue.ToString();
            }

            // The category name is read before the batch is built because the group scripts added
            // near the end are generated from the name, not the code; single quotes are doubled so
            // the code stays inside its literal.
            string categoryName = clsDBProcess.DBSelect("SELECT CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE='" + categoryCode.Replace("'", "''") + "'");
            
            string Use = string.Empty;

            // The three stock radio buttons map to USECHK: available gives "0", out of stock gives
            // "1", and anything else, including neither of those two being checked, gives "2".
            if (rdoAvailable.Checked)
            {
                Use = "0";
            }
            else if (rdoOutOfStock.Checked)
            {
                Use = "1";
            }
            else
            {
                Use = "2";
            }

            string openFlag = "0";
            // This flag comes from the sale-commission checkbox and lands in the Commision column,
            // just after POINTS in the value list.
            openFlag = chkSaleCommision.Checked ? "1" : "0";

            // The enum's integer value is written into VoucherType; every state other than the
            // percent radio counts as an amount.
            CalculateBy calculateBy;
            if (rdoVoucherPercent.Checked)
            {
                calculateBy = CalculateBy.Percentage;
            }
            else
            {
                calculateBy = CalculateBy.Amount;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @MenuGroupCode varchar(10);");
            sb.AppendLine("DECLARE @LocX INT;");
            sb.AppendLine("DECLARE @LocY INT;");
            sb.AppendLine("DECLARE @LocZ INT;");
            sb.AppendLine("DECLARE @ITEM_CODE VARCHAR(6)");
            // The new code is the largest existing ITEM_CODE, excluding '999999', plus one, and it
            // starts at 100001 on an empty table. For example, a highest code of '100245' gives
            // 100246. MAX compares the values as text, so its order matches numeric order only
            // while codes share one width.
            sb.AppendLine("SELECT @ITEM_CODE = ISNULL(MAX(ITEM_CODE), 100000) + 1 FROM ITEM WHERE ITEM_CODE != '999999'");
            sb.AppendLine();
            // The column list and the values added below are matched purely by position, so adding
            // or moving a column means adding or moving its value at the same place.
            sb.AppendLine("INSERT INTO ITEM (MenuTreeIntegrationCode,ITEM_CODE, CATEGORY_CODE, SUBLEVEL_CODE, NAME1, NAME2, ITEM_ALIAS, BARCODE, ITEMTYPE, PRICE, COST");
            sb.AppendLine(", TaxId, TaxType, USECHK, DISCOUNTCHK, POINTCHK, WEIGHTCHK, TIMEPRICECHK, OPENCHK, UNIT, ACCOUNT_CODE");
            sb.AppendLine(", SUBPROCESS, REG_DATE, REG_EMPCODE, PICTURE,DINEINPRICE,QSERVEPRICE,DELIVERYPRICE,ClientAppPrice,ClientAppTakeOutPrice, ClientAppDeliveryPrice, POINTS,Commision,CommisionRate");
            sb.AppendLine(", DRIVETHRUPRICE, QTY, DISPOSABLE, MinimumPrice");
            sb.AppendLine(", VoucherType, Voucher, PLU_DEPARTMENT, PLU_ITEMCODE, COMPLIMENTARY, IsSyncable, ComboPrice, Calories, Deliverect_PLU, POINTPRICE, ClientAppPointPrice, ClientAppPoints,GS1ItemCode,EGSItemCode,ETaxSubType,MRAItemCode ,ShowInWelnetecIntegration, WelnetecEnName, WelnetecArName, WelnetecImgUrl");
            sb.AppendLine(")");
            sb.AppendLine("VALUES (");
            // The first value fills MenuTreeIntegrationCode; the item code comes from the batch
            // variable, so it is never a literal here.
            sb.AppendLine("'" + tbIntegrationCode.Text.Trim().ToSqlString() + "'");
            sb.AppendLine("  ,@ITEM_CODE -- ITEM_CODE");
            sb.AppendLine(string.Format(", '{0}' -- CATEGORY_CODE", categoryCode.Replace("'", "''")));
            // The helper's text is placed without surrounding quotes, so its result has to be a
            // complete SQL value by itself; the same pattern is used for the PLU fields and
            // ETaxSubType.
            sb.AppendLine(string.Format(", {0} -- SUBLEVEL_CODE", DorteRel.Helper.Util.GetValueOrNULL(cboSubCategory.SelectedValue?.ToString())));

            // The N prefix keeps both names and the kitchen alias as Unicode literals.
            sb.AppendLine(", N'" + txtMenuName.Text.Replace("'", "''").Trim() + "' -- NAME1");
            sb.AppendLine(", N'" + txtMenuName2.Text.Replace("'", "''").Trim() + "' -- NAME2");
            sb.AppendLine(", N'" + txtKitchenAlias.Text.Replace("'", "''").Trim() + "' -- ITEM_ALIAS");
            sb.AppendLine(string.Format(", '{0}' -- BARCODE", txtBarcode.Text.Trim().Replace("'", "''")));

            // ITEMTYPE is '0' for menu items and '2' for inventory items; the vendor block further
            // down applies only to the inventory case.
            if (isMenu)
            {
                sb.AppendLine(", '0' -- ITEMTYPE");
            }
            else
            {
                sb.AppendLine(", '2' -- ITEMTYPE");
            }

            // Prices and cost are parsed with str2float and written as bare numbers, with no
            // quotes.
            sb.AppendLine(string.Format(",  {0} -- PRICE", clsUtil.str2float(txtPrice.Text).ToString()));
            sb.AppendLine(string.Format(",  {0} -- COST", clsUtil.str2float(txtCost.Text).ToString()));

            // TaxId and TaxType are filled only when a tax code is selected and its IsNotNone
            // returns true; a missing selection or a "none" entry writes NULL to both. The vendor
            // statements below repeat this same test.
            sb.AppendLine(string.Format(",  {0}", ((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((TaxCode)cboTax.SelectedItem).Id.ToString(): "NULL"));
            sb.AppendLine(string.Format(",  {0}", ((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((int)((TaxCode)cboTax.SelectedItem).TaxRecordType).ToString() : "NULL"));

            sb.AppendLine(string.Format(", '{0}' -- USECHK", Use));
            sb.AppendLine(string.Format(", '{0}' -- DISCOUTNCHK", chkDiscountApply.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", '{0}' -- POINTCHK", chkPointApply.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", '{0}' -- WEIGHTCHK", chkWeight.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", '{0}' -- TIMEPRICECHK", chkMarketPrice.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", '{0}' -- OPENCHK", chkOpenPrice.Checked ? "1" : "0"));

            // A missing or empty unit selection is stored as NULL rather than as an empty string;
            // the account code just below follows the same rule.
            if (cboInventoryUnit.SelectedValue == null || cboInventoryUnit.SelectedValue.ToString() == "")
            {
                sb.AppendLine(", NULL -- UNIT");
            }
            else
            {
                sb.AppendLine(string.Format(", '{0}' -- UNIT", cboInventoryUnit.SelectedValue.ToString()));
            }

            if (cboAccountClass.SelectedValue == null || cboAccountClass.SelectedValue.ToString() == "")
            {
                sb.AppendLine(", NULL -- ACCOUNT_CODE");
            }
            else
            {
                sb.AppendLine(string.Format(", '{0}' -- ACCOUNT_CODE", cboAccountClass.SelectedValue.ToString()));
            }

            // SUBPROCESS is always 'X', and REG_DATE takes the database server's clock rather than
            // the client's.
            sb.AppendLine(", 'X' -- SUBPROCESS");
            sb.AppendLine(", GETDATE() -- REG_DATE");
            sb.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", clsUtil.getempno()));
            sb.AppendLine(string.Format(", '{0}' -- PICTURE", (imgPath ?? string.Empty).Replace("'", "''")));

            // Each channel price falls back to the base price when its own box parses to 0. With a
            // base of 12.5 and a dine-in box that parses to 0, DINEINPRICE is 12.5; a dine-in
            // entry of 14 stays 14. The next five channel prices follow the same rule.
            sb.AppendLine(string.Format(",  {0} -- DINEINPRICE",
                (clsUtil.str2float(txtDineIn.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtDineIn.Text).ToString()));
            sb.AppendLine(string.Format(",  {0} -- QSERVEPRICE",
                (clsUtil.str2float(txtQserve.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtQserve.Text).ToString()));
            sb.AppendLine(string.Format(",  {0} -- DELIVERYPRICE",
                (clsUtil.str2float(txtDelivery.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtDelivery.Text).ToString()));
            sb.AppendLine(string.Format(",  {0} -- ClientAppPrice",
                (clsUtil.str2float(txtClientAppDefaultPrice.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtClientAppDefaultPrice.Text).ToString()));
            sb.AppendLine(string.Format(",  {0} -- ClientAppTakeOutPrice",
                (clsUtil.str2float(txtClientAppTakeOutPrice.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtClientAppTakeOutPrice.Text).ToString()));

            sb.AppendLine(string.Format(",  {0} -- ClientAppDeliveryPrice",
                (clsUtil.str2float(txtClientAppDeliveryPrice.Text) == 0) ?
                    clsUtil.str2float(txtPrice.Text).ToString() :
                    clsUtil.str2float(txtClientAppDeliveryPrice.Text).ToString()));

            // POINTS is written as a quoted number, and openFlag follows it into Commision.
            sb.AppendLine(string.Format(",'{0}'", clsUtil.str2float(txtPoints.Text)));
            sb.AppendLine(",'" + openFlag + "'");

            sb.AppendLine(string.Format(",'{0}'", clsUtil.str2float(txtCommisionRate.Text)));
            // The drive-thru price, unlike the channel prices above, is written as entered, with
            // no fallback to the base price; quantity and the disposable flag follow it.
            sb.AppendLine(string.Format(",'{0}','{1}','{2}'", clsUtil.str2float(txtDriveThru.Text), clsUtil.str2float(txtQty.Text), chkDisposable.Checked ? "1" : "0"));

            // Fills MinimumPrice, then VoucherType as the enum's integer, then the Voucher value.
            sb.AppendLine(string.Format(",'{0}', '{1}', '{2}'", clsUtil.str2float(txtMinimumPrice.Text), (int)calculateBy, clsUtil.str2float(txtVoucher.Text)));
            sb.AppendLine(", " + DorteRel.Helper.Util.GetValueOrNULL(txtDepartment.Text?.Trim()));
            sb.AppendLine(", " + DorteRel.Helper.Util.GetValueOrNULL(txtItemCode.Text?.Trim()));
            // Convert.ToInt16 on a bool gives 1 or 0; ComboPrice is left unquoted.
            sb.AppendLine(string.Format(", '{0}', '{1}', {2}", Convert.ToInt16(chkComplimentary.Checked), Convert.ToInt16(chkIsSyncable.Checked), clsUtil.str2float(txtComboPrice.Text)));

            // Calories is parsed to an integer and written without quotes.
            sb.AppendLine(string.Format(", {0}", clsUtil.str2int32(txtCalories.Text)));
            sb.AppendLine(string.Format(", N'{0}', '{1}', '{2}'", tbDeliverectPLU.Text.Trim().ToSqlString(), clsUtil.str2float(txtPointPrice.Text), clsUtil.str2float(txtClientAppPointPrice.Text)));
            sb.AppendLine(string.Format(", '{0}'", clsUtil.str2float(txtClientAppPointReward.Text)));

            // The GS1 and EGS codes are quoted text with their quotes doubled; ETaxSubType on the
            // next line uses the unquoted helper.
            sb.AppendLine(string.Format(",'{0}','{1}'", tbGS1Code.Text.Trim().Replace("'", "''"), tbEGSCode.Text.Trim().Replace("'", "''")));
            sb.AppendLine(string.Format(",{0}", DorteRel.Helper.Util.GetValueOrNULL(cboItemTaxSubType.SelectedValue?.ToString())));
            sb.AppendLine(string.Format(",'{0}'", tbMRAItemCode.Text.ToString().Trim().Replace("'", "''")));

            // Welnetec visibility is stored as 1 or 0, followed by the English name, Arabic name
            // and image URL, each trimmed and passed through ToSqlString.
            sb.AppendLine(string.Format(",'{0}'", Convert.ToInt16(chkShowInWelnetec.Checked)));
            sb.AppendLine(string.Format(",'{0}'", txtWelnetecEnName.Text.Trim().ToSqlString()));
            sb.AppendLine(string.Format(",'{0}'", txtWelnetecArName.Text.Trim().ToSqlString()));
            sb.AppendLine(string.Format(",'{0}'", txtWelnetecImgUrl.Text.Trim().ToSqlString()));

            sb.AppendLine(")");

            // Tare rows are added only for items sold by weight.
            if (chkWeight.Checked)
            {
                sb.AppendLine();
                sb.AppendLine(GetTareQuery("@ITEM_CODE", true));
            }

            sb.AppendLine();
            // Each helper gets the variable name instead of a value because the new code exists
            // only inside this batch, so every generated statement has to refer to @ITEM_CODE.
            sb.AppendLine(GetPrinterQuery("@ITEM_CODE", true));

            sb.AppendLine();
            sb.AppendLine(GetItemIntegrationQuery("@ITEM_CODE", true));

            // InsertMenuSizes also runs its own statement straight away, while this method is
            // still building the batch and before the batch executes.
            sb.AppendLine(InsertMenuSizes("@ITEM_CODE"));
            sb.AppendLine(InsertMenuWeights("@ITEM_CODE"));

            sb.AppendLine(DorteRel.Repositories.SettingsRepository.InsertMenuGroup(categoryName));
            // The item-group script refers to @MAXITEMCODE; swapping that for @ITEM_CODE points it
            // at the item this batch inserts.
            sb.AppendLine(DorteRel.Repositories.SettingsRepository.InsertItemGroup(categoryName)
                .Replace("@MAXITEMCODE", "@ITEM_CODE"));
            sb.AppendLine(InsertServiceProviderPrice("@ITEM_CODE"));

            // Vendor links are written only for inventory items, one block per vendor grid row.
            if (!isMenu)
            {
                // Row index 0 is skipped, just as InsertMenuSizes starts its loop at 1, so only
                // data rows are turned into statements.
                foreach (C1.Win.C1FlexGrid.Row row in grdVendor.Rows.OfType<Row>().Where(m => m.Index != 0))
                {
                    DataRow dr = row.UserData as DataRow;

                    sb.AppendLine();
                    // An existing link for this vendor is updated whatever the Use tick says; a
                    // missing link is inserted only when Use is ticked, so an unticked vendor with
                    // no link produces no statement.
                    sb.AppendLine("IF (SELECT COUNT(*) FROM PURCHASE_I WHERE ITEM_CODE = @ITEM_CODE AND CUSTOMER_CODE = '" + dr["CUSTOMER_CODE"].ToString().Replace("'", "''") + "')  > 0");
                    sb.AppendLine("BEGIN");
                    sb.AppendLine("UPDATE PURCHASE_I");
                    // HIDE is '0' for a ticked vendor and '1' for an unticked one, so unticking
                    // hides an existing link rather than deleting it.
                    sb.AppendLine(string.Format("SET HIDE = '{0}'", ((bool)row["Use"]) ? 0 : 1));
                    sb.AppendLine(", TaxId = " + (((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((TaxCode)cboTax.SelectedItem).Id.ToString() : "NULL"));
                    sb.AppendLine(", TaxType = " + (((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((int)((TaxCode)cboTax.SelectedItem).TaxRecordType).ToString() : "NULL"));
                    sb.AppendLine(", REG_EMPCODE = '" + clsUtil.getempno() + "'");
                    sb.AppendLine(", REG_DATE = GETDATE()");
                    sb.AppendLine("WHERE ITEM_CODE = @ITEM_CODE");
                    sb.AppendLine("AND CUSTOMER_CODE = '" + dr["CUSTOMER_CODE"].ToString().Replace("'", "''") + "'");
                    sb.AppendLine("END");

                    if ((bool)row["Use"])
                    {
                        sb.AppendLine("ELSE");
                        sb.AppendLine("BEGIN");
                        sb.AppendLine("INSERT INTO PURCHASE_I (ITEM_CODE, CUSTOMER_CODE, HIDE, TaxId, TaxType, REG_EMPCODE, REG_DATE)");
                        sb.AppendLine("VALUES (");
                        sb.AppendLine("@ITEM_CODE");
                        sb.AppendLine(", '" + dr["CUSTOMER_CODE"].ToString().Replace("'", "''") + "'");
                        // This branch is reached only when Use is ticked, so HIDE here always
                        // evaluates to '0'.
                        sb.AppendLine(string.Format(", '{0}'", ((bool)row["Use"]) ? 0 : 1));
                        sb.AppendLine(", " + (((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((TaxCode)cboTax.SelectedItem).Id.ToString() : "NULL"));
                        sb.AppendLine(", " + (((TaxCode)cboTax.SelectedItem)?.IsNotNone() == true ? ((int)((TaxCode)cboTax.SelectedItem).TaxRecordType).ToString() : "NULL"));
                        sb.AppendLine(", '" + clsUtil.getempno() + "'");
                        sb.AppendLine(", GETDATE()");
                        sb.AppendLine(")");
                        sb.AppendLine("END");
                    }
                }
            }

            sb.AppendLine();
            // A DBExec result of 0 is treated as success; any other result leaves the grid as it
            // was and shows the message.
            if (clsDBProcess.DBExec(sb.ToString(), true, false) == 0)
            {
                if (isMenu)
                {
                    // The reload reads the same combo whose selection was checked at the start, so
                    // the grid shows the category of the new item.
                    LoadItemData(cboMenuCategory.SelectedValue.ToString());
                }
                else
                {
                    LoadItemData(cboInventoryCategory.SelectedValue.ToString());
                }
                InitItemInfo();

                return true;
            }
            else
            {
                // The message text is looked up by its id through clsConfig.getmsg, and the method
                // returns false once the dialog closes.
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    m.ShowDialog();
                    return false;
                }
            }
        }

        /// <summary>
        /// Acts on the item grid's current row. The item is kept in ITEM with HIDE set to '1', and
        /// its MENU_ITEM rows are deleted; both statements run as a single query.
        /// </summary>
        private void DeleteItem()
        {
            DataRow r;

            r = grdItem.Rows[grdItem.Row].UserData as DataRow;

            string itemCode = r["ITEM_CODE"].ToString();

            StringBuilder sb = new StringBuilder();

            // hide the item itself
            sb.AppendLine(string.Format("UPDATE ITEM SET HIDE = '1' WHERE ITEM_CODE = '{0}'", itemCode));

            // if deleted item is menu item, simply delete from menu item table
            sb.AppendLine(string.Format("DELETE MENU_ITEM WHERE ITEM_CODE = '{0}'", itemCode));

            // Unlike InsertItem, this goes through the COMMON database manager, whose ExecuteQuery
            // returns a bool.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sb.ToString()))
            {
                // The grid is reloaded for the category stored on the hidden item's row, not for
                // the one selected in a combo, and then the category combos are refreshed.
                LoadItemData(r["CATEGORY_CODE"].ToString());

                // load for menu/inventory combo
                LoadItemCategoryData();
                InitItemInfo();

                // currentList is rebuilt from the form's controls after the reset, so it reflects
                // the state after the delete.
                currentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    m.ShowDialog();
                }
            }
        }

        private string InsertMenuSizes(string itemCode, string tmCode = null)
        {
            string declare = string.Empty;
            // A separate statement that mentions a variable has to declare it in order to run, so
            // the declaration is added whenever the item reference begins with @.
            if (itemCode.Contains("@"))
                declare = "DECLARE " + itemCode + " varchar(10);";
            // This statement is executed immediately, on its own, and is not part of the returned
            // script.
            clsDBProcess.DBExec(declare + "UPDATE ITEM_SIZE SET SortCode=NULL WHERE ItemCode=" + itemCode);

            StringBuilder cmdSQL = new StringBuilder();
            // @SortCode is declared once and reassigned before each size row.
            cmdSQL.AppendLine("DECLARE @SortCode int;");

            // TM_CODE is written only when tmCode is given and HasSizes reports no existing sizes;
            // in that case it goes into both the insert and the update branches.
            bool isFirstSize = !string.IsNullOrEmpty(tmCode) && !DorteRel.Repositories.ItemRepository.HasSizes(itemCode);

            for (int i = 1; i < grdSize.Rows.Count; i++)
            {
                C1.Win.C1FlexGrid.Row row = grdSize.Rows[i];

                string sizeCode = ((DataRow)row.UserData)["SizeCode"].ToString();

                // The next sort code is the highest among the item's active sizes plus one. Active
                // sizes sorted 1 and 2 give 3, and none give 1.
                cmdSQL.AppendLine("SELECT @SortCode = ISNULL(MAX(SortCode),0)+1 FROM ITEM_SIZE WHERE ItemCode=" + itemCode + " AND Active='1'");
                cmdSQL.AppendLine();

                double price = clsUtil.str2float(row["Price"]?.ToString());
                double dineIn = clsUtil.str2float(row["DineIn"]?.ToString());
                double qserve = clsUtil.str2float(row["QServe"]?.ToString());
                double delivery = clsUtil.str2float(row["Delivery"]?.ToString());
                double driveThru = clsUtil.str2float(row["DriveThru"]?.ToString());
                double clientApp = clsUtil.str2float(row["ClientAppPrice"]?.ToString());
                double clientAppTakeout = clsUtil.str2float(row["ClientAppTakeOutPrice"]?.ToString());
                double clientAppDelivery = clsUtil.str2float(row["ClientAppDeliveryPrice"]?.ToString());
                double pointPrice = clsUtil.str2float(row["PointPrice"]?.ToString());
                double clientAppPointPrice = clsUtil.str2float(row["ClientAppPointPrice"]?.ToString());
                double breakfast = clsUtil.str2float(row["Breakfast"]?.ToString());
                double lunch = clsUtil.str2float(row["Lunch"]?.ToString());
                double dinner = clsUtil.str2float(row["Dinner"]?.ToString());
                double cost = clsUtil.str2float(row["Cost"]?.ToString());
                double consumeQty = clsUtil.str2float(row["QtyConsume"]);
                int complimentary = Convert.ToInt16((bool)row["Complimentary"]);
                // Grid column 0 holds the active tick, read as text: "true" in any letter case
                // gives "1" and everything else gives "0".
                string active = row[0].ToString().ToLower() == "true" ? "1" : "0";
                // For inactive rows sortCode is null, and the update branch writes the helper's
                // result for null with its single quotes removed. The insert branch writes
                // @SortCode either way.
                string sortCode = active == "1" ? "@SortCode" : null;
                string barcode = row["BARCODE"]?.ToString()?.Replace("'", "''");
                string pluDepartment = row["PLU_DEPARTMENT"]?.ToString()?.Replace("'", "''");
                string pluItemcode = row["PLU_ITEMCODE"]?.ToString()?.Replace("'", "''");
                // A null integration code stays null, and string.Format turns a null argument into
                // an empty string, so it is written as ''.
                string itemCodeIntegration = row["MenuTreeIntegrationCode"] == null ? null : row["MenuTreeIntegrationCode"].ToString().Replace("'", "''");
                int pointApplied = Convert.ToInt16(row["PointApplied"].ToString().ToBool());
                double points = clsUtil.str2float(row["PointReward"]);
                double clientPoints = clsUtil.str2float(row["ClientAppPointsReward"]);
                int showInWelnetec = Convert.ToInt16(row["ShowInWelnetec"].ToString().ToBool());

                // Each size row becomes an insert when this item has no row for the size, and
                // otherwise an update of the same fields.
                cmdSQL.AppendLine("IF NOT EXISTS (SELECT SizeCode FROM ITEM_SIZE WHERE ItemCode=" + itemCode + " AND SizeCode='" + sizeCode + "')");

                cmdSQL.AppendLine("BEGIN");
                cmdSQL.AppendLine("INSERT INTO ITEM_SIZE(");
                cmdSQL.AppendLine("SizeCode, ItemCode, Price, DineIn, QServe, Delivery, DriveThru, Breakfast, Lunch, Dinner, Cost");
                cmdSQL.AppendLine(", SortCode, Active, COMPLIMENTARY, ConsumeQty, Barcode, PLU_DEPARTMENT, PLU_ITEMCODE, ClientApp");
                cmdSQL.AppendLine(", ClientAppTakeOut, ClientAppDelivery, PointPrice, ClientAppPointPrice, PointApplied, Points, ClientAppPoints, MenuTreeIntegrationCode,ShowInWelnetec");
                if (isFirstSize)
                    cmdSQL.AppendLine(", TM_CODE");
                cmdSQL.AppendLine(")");
                cmdSQL.AppendLine("VALUES");
                cmdSQL.AppendLine("(");

                // itemCode goes in unquoted here because it may be a variable name, while sizeCode
                // is always quoted.
                cmdSQL.AppendLine(string.Format("'{0}', {1}, '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}'", sizeCode, itemCode, price, dineIn, qserve, delivery, driveThru, breakfast, lunch, dinner, cost));
                cmdSQL.AppendLine(string.Format(", @SortCode, '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}'", active, complimentary, consumeQty, barcode, pluDepartment, pluItemcode, clientApp));
                cmdSQL.AppendLine(string.Format(", '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}'", clientAppTakeout, clientAppDelivery, pointPrice, clientAppPointPrice, pointApplied, points, clientPoints, itemCodeIntegration, showInWelnetec));

                if (isFirstSize)
                    cmdSQL.AppendLine(", '" + tmCode + "'");

                cmdSQL.AppendLine(")");
                cmdSQL.AppendLine("END");

                cmdSQL.AppendLine("ELSE");
                cmdSQL.AppendLine("UPDATE ITEM_SIZE");
                cmdSQL.AppendLine(string.Format(
                    "SET Price='{0}',DineIn='{1}',QServe='{2}',Delivery='{3}',DriveThru='{4}'",
                    price, dineIn, qserve, delivery, driveThru));

                cmdSQL.AppendLine(string.Format(
                    ",Breakfast='{0}',Lunch='{1}',Dinner='{2}',Cost='{3}',Active='{4}',SortCode={5}",
                    breakfast, lunch, dinner, cost, active, DorteRel.Helper.Util.GetValueOrNULL(sortCode).Replace("'", "")));

                cmdSQL.AppendLine(string.Format(",COMPLIMENTARY='{0}', ConsumeQty='{1}', ClientApp='{2}',ClientAppTakeOut='{3}',ClientAppDelivery='{4}'", complimentary, consumeQty, clientApp, clientAppTakeout, clientAppDelivery));
                cmdSQL.AppendLine(string.Format(",BARCODE='{0}', PLU_DEPARTMENT='{1}', PLU_ITEMCODE='{2}', PointPrice='{3}', ClientAppPointPrice='{4}'", barcode, pluDepartment, pluItemcode, pointPrice, clientAppPointPrice));
                cmdSQL.AppendLine(string.Format(",PointApplied='{0}', Points='{1}', ClientAppPoints='{2}', MenuTreeIntegrationCode='{3}', ShowInWelnetec='{4}'", pointApplied, points, clientPoints, itemCodeIntegration, showInWelnetec));

                if (isFirstSize)
                    cmdSQL.AppendLine(", TM_CODE='" + tmCode + "'");

                cmdSQL.AppendLine("WHERE SizeCode='" + sizeCode + "' AND ItemCode=" + itemCode);
                // A SQL variable such as @ITEM_CODE goes in as is; a stored code is quoted.
                string itemCodeValue = itemCode.Contains("@") ? itemCode : "'" + itemCode + "'";
                // The service-provider prices for this size are replaced rather than merged:
                // existing rows are deleted, then one row is inserted for each provider selected
                // in the row's drop-down.
                cmdSQL.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMSIZEPRICE WHERE ITEM_CODE = " + itemCodeValue + " AND BAS_MS = '" + sizeCode + "'");
                // The chain goes from the grid cell's hosted control to its RichComboBox, and from
                // that box's drop-down to the SelectServiceProvider list whose selected providers
                // supply code and price.
                foreach (POPs.OPERATING.Settings.UserControls.SelectServiceProvider.ServiceProvider d in (((row["ServiceProviderPrice"] as CustomCtrl.HostedControl)._ctl as RENRAVEL.CustomControl.ETC.RichComboBox).DropDownControl as UserControls.SelectServiceProvider).GetSelectedProviders())
                {
                    cmdSQL.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSIZEPRICE");
                    cmdSQL.AppendLine("(SPROVIDER_CODE, ITEM_CODE, BAS_MS, PRICE)");
                    cmdSQL.AppendLine("VALUES");

                    cmdSQL.AppendLine("(");

                    cmdSQL.AppendLine("'" + d.ServiceProviderCode + "'");
                    cmdSQL.AppendLine(", " + itemCodeValue);
                    cmdSQL.AppendLine(", '" + sizeCode + "'");
                    cmdSQL.AppendLine(string.Format(", '{0}'", d.Price));
                    cmdSQL.AppendLine(")");
                }

                // A blank line separates each size row's statements.
                cmdSQL.AppendLine();
            }

            // The script is returned for the caller to embed. Only the sort-code reset at the top
            // has already run at this point.
            return cmdSQL.ToString();
        }
    }
}
