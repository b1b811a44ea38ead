/*
 * Edits, adds and places menu items on the grid of radio buttons in the menu settings form, and
 * also checks group and subgroup names for duplicates and picks menu pictures. EditMenu and
 * AddMenu validate the form and build one multi-statement SQL script, binding the free-text fields
 * as parameters. They run it through the "COMMON" DBManager, then reload and redraw the menu and
 * re-check the button at the cell that was checked before. grdMenuList_Click places an existing
 * item in the checked cell of the current group and subgroup, then moves selection to the next
 * empty button. All of them share the checked button in tlpMenu, currentSubGroupCode,
 * CurrentMenuPage and the loaded tables, so the menu must be loaded and a button checked before
 * they run.
 */
namespace POPs.OPERATING.Settings
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using C1.Win.C1FlexGrid;

    using ZENMETOR.Util;
    using Models;
    using Models.Enum;
    using POPs.UTIL;
    using RENRAVEL.CustomControl.CheckedButtons;
    #endregion

    public partial class F_SET_MENU_N : POSForm
    {
        /// <summary>
        /// Edit Menu Information..
        /// </summary>
        private void EditMenu()
        {
            // The item code of the checked button is the key for every statement below, and it
            // keeps the item's own row out of the duplicate-name check.
            string itemCode = GetCheckedMenuCode();

            // An empty name or price ends the edit without a message; any non-empty price text
            // passes here, and its commas are stripped only when it is bound.
            if (string.IsNullOrEmpty(txtNewMenuName.Text.Trim()))
            {
                return;
            }

            if (string.IsNullOrEmpty(txtNewMenuPrice.Text.Trim()))
            {
                return;
            }

            // CheckBarcode shows its own message before returning false, so nothing more is shown
            // here.
            if (!CheckBarcode())
            {
                return;
            }

            // Passing itemCode lets an item keep its current name: only other items with the same
            // name count as duplicates.
            if (this.ExistsMenuName(txtNewMenuName.Text.Trim(), itemCode))
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047"))) //POPs Message [ Menu Name Already Exists ]

                {
                    frm.ShowDialog();
                    txtNewMenuName.Select();
                }

                return;
            }

            string groupCode = GetCheckedMenuGroupCode();
            // The menu time of the selected group decides which one of the four MENU_ITEM time
            // flags is set below.
            MenuTimeEnum breakfast = this.GetMenuTimeThatBelongsToCurrentMenuGroup(groupCode);
            string discountYn = string.Empty;
            if (rodNewDiscountYes.Checked == true)
            {
                discountYn = "1";
            }
            else
            {
                discountYn = "0";
            }

            // Filter fragment shared by the UPDATE of MENU_ITEM; ISNULL turns a NULL SUBGROUP_CODE
            // into '', so an empty currentSubGroupCode matches rows whose subgroup is NULL or
            // empty.
            string subGroupCode = "AND ISNULL(SUBGROUP_CODE, '') = '" + currentSubGroupCode + "'";

            // The script holds up to four statements sent in one command: UPDATE ITEM, DELETE
            // ITEM_PRINT, UPDATE MENU_ITEM and an optional INSERT ITEM_PRINT.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("UPDATE ITEM ");
            sbSql.AppendLine(string.Format(" SET CATEGORY_CODE = '{0}'", this.cboNewCategoryList.SelectedValue));
            sbSql.AppendLine("    , NAME1 = @name1");
            sbSql.AppendLine(string.Format("    , SUBLEVEL_CODE = {0} -- CATEGORY_CODE", DorteRel.Helper.Util.GetValueOrNULL(this.cboNewSubCategoryList.SelectedValue.ToString())));
            // One @price value feeds all four price columns, so after an edit they always hold the
            // same amount.
            sbSql.AppendLine("    , PRICE =  @price ");
            sbSql.AppendLine("    , DINEINPRICE =  @price ");
            sbSql.AppendLine("    , QSERVEPRICE =  @price ");
            sbSql.AppendLine("    , DELIVERYPRICE =  @price ");
            // TaxId and TaxType become SQL NULL when no tax is selected or the selected TaxCode
            // has Id -1; otherwise TaxType is the integer value of TaxRecordType.
            sbSql.AppendLine(string.Format("    , TaxId = {0}", this.cboTax.SelectedItem == null || ((TaxCode)this.cboTax.SelectedItem).Id == -1 ? "NULL" : ((TaxCode)this.cboTax.SelectedItem).Id.ToString()));
            sbSql.AppendLine(string.Format("    , TaxType = {0}", this.cboTax.SelectedItem == null || ((TaxCode)this.cboTax.SelectedItem).Id == -1 ? "NULL" : ((int)((TaxCode)this.cboTax.SelectedItem).TaxRecordType).ToString()));
            sbSql.AppendLine(string.Format("    , DISCOUNTCHK = '{0}'", discountYn));
            sbSql.AppendLine("    , PICTURE = @picture");
            sbSql.AppendLine("   , BARCODE = @barcode");
            sbSql.AppendLine("   , PLU_DEPARTMENT = @department");
            sbSql.AppendLine("   , PLU_ITEMCODE = @pluItemCode");
            // Convert.ToInt32 on a bool gives 1 or 0, so WEIGHTCHK and OPENCHK are stored as '1'
            // or '0'.
            sbSql.AppendLine(string.Format("   , WEIGHTCHK = '{0}'", Convert.ToInt32(this.chkWeight.Checked)));
            sbSql.AppendLine(string.Format("   , OPENCHK = '{0}'", Convert.ToInt32(this.chkOpenPrice.Checked)));
            // UNIT takes the inventory unit combo value only for weighed items; every other item
            // gets the fixed code "UN101".
            sbSql.AppendLine("   , UNIT = '" + (this.chkWeight.Checked ? this.cboInventoryUnit.SelectedValue.ToString() : "UN101") + "'");

            sbSql.AppendLine(string.Format("WHERE ITEM_CODE = '{0}'", itemCode));
            sbSql.AppendLine();

            // 기존의 프린터 삭제..
            sbSql.AppendLine(string.Format("DELETE ITEM_PRINT WHERE ITEM_CODE = '{0}'", itemCode));
            sbSql.AppendLine();

            // Only the placement in the current group and subgroup gets new time flags; placements
            // of the same item in other groups keep theirs.
            sbSql.AppendLine("UPDATE MENU_ITEM ");
            // Exactly one flag becomes 1 when the menu time matches one of the four values, for
            // example Lunch gives BREAKFAST 0, LUNCH 1, DINNER 0, DEFUALT 0.
            sbSql.AppendLine(string.Format("    SET BREAKFAST = '{0}'", breakfast == MenuTimeEnum.Breakfast ? 1 : 0));
            sbSql.AppendLine(string.Format("    , LUNCH = '{0}'", breakfast == MenuTimeEnum.Lunch ? 1 : 0));
            sbSql.AppendLine(string.Format("    , DINNER = '{0}'", breakfast == MenuTimeEnum.Dinner ? 1 : 0));
            sbSql.AppendLine(string.Format("    , DEFUALT = '{0}'", breakfast == MenuTimeEnum.Default ? 1 : 0));
            sbSql.AppendLine("WHERE ITEM_CODE = '" + itemCode + "' AND GROUP_CODE = '" + groupCode + "' " + subGroupCode);

            sbSql.AppendLine();

            // Because the printer rows were deleted earlier in the script, an empty printer
            // selection leaves the item with no ITEM_PRINT row at all.
            if (!string.IsNullOrEmpty(this.cboNewPrinterList.SelectedValue.ToString()))
            {
                sbSql.AppendLine(string.Format("INSERT INTO ITEM_PRINT (ITEM_CODE, BAS_PT) VALUES ('{0}', '{1}')", itemCode, this.cboNewPrinterList.SelectedValue.ToString()));
            }

            SqlCommand cmd = new SqlCommand();
            // Price is bound as text with commas removed, for example "1,250.50" becomes
            // "1250.50", and the server converts it for the price columns.
            cmd.Parameters.AddWithValue("@price", this.txtNewMenuPrice.Text.Replace(",", ""));
            // The enum passed to AddWithValue is only an initial value; assigning Value replaces
            // it with the trimmed name.
            cmd.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = this.txtNewMenuName.Text.Trim();
            cmd.Parameters.AddWithValue("@picture", SqlDbType.NVarChar).Value = this.txtNewMenuPicture.Text.Trim();
            // Empty barcode, department and PLU item code are stored as NULL through
            // GetValueOrDBNull instead of as empty strings.
            cmd.Parameters.AddWithValue("@barcode", GetValueOrDBNull(this.txtBarcode.Text.Trim()));
            cmd.Parameters.AddWithValue("@department", GetValueOrDBNull(this.txtDepartment.Text.Trim()));
            cmd.Parameters.AddWithValue("@pluItemCode", GetValueOrDBNull(this.txtItemCode.Text.Trim()));
            cmd.CommandText = sbSql.ToString();
            
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // ExecuteQuery returns false when the script fails, which leads to the failure message
            // in the else branch with nothing reloaded.
            if (dbManager.ExecuteQuery(cmd))
            {
                // Backup Menu Position ..
                TableLayoutPanelCellPosition checkedMenuButtonPosition = this.GetCheckedMenuPosition();

                // LoadMenu ..
                try
                {
                    // The reload runs in this order: business period, menu data, item-printer
                    // data, then redraw. The button found at the cell saved before the reload is
                    // checked again, and the picture box is refreshed from its MenuImagePath.
                    this.SetBusinessPeriodBasedOnCombobox();
                    this.LoadMenu();
                    this.LoadItemPrint();
                    this.DrawMenu();
                    PMenuRadioButton checkedMenu = this.GetMenuControlByPosition(checkedMenuButtonPosition);
                    checkedMenu.Checked = true;
                    this.txtNewMenuPicture.Text = checkedMenu.MenuImagePath.ToString();
                }
                catch (Exception ex)
                {
                    // This message also appears when the database write succeeded and only the
                    // reload failed; the script's changes are not undone here.
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                    {
                        frm.ShowDialog();
                        clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);
                        return;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Maps null or "" to DBNull.Value so nullable columns receive NULL; any other string,
        /// including one of spaces, is returned unchanged.
        /// </summary>
        private static object GetValueOrDBNull(string value)
        {
            return string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
        }

        /// <summary>
        /// Scans tlpMenu for the first PMenuRadioButton whose Tag text equals itemCode and returns
        /// it without checking it; returns null when no button matches.
        /// </summary>
        private PMenuRadioButton SetCheckedMenuCode(string itemCode)
        {
            foreach (Control control in this.tlpMenu.Controls)
            {
                PMenuRadioButton radioButton = control as PMenuRadioButton;
                if (radioButton != null)
                {
                    if (radioButton.Tag?.ToString() == itemCode)
                    {
                        return radioButton;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Add Menu Information..
        /// </summary>
        private void AddMenu()
        {
            // A new item needs a checked group, a chosen category and a name; each missing value
            // ends the add without a message.
            string groupCode = this.GetCheckedMenuGroupCode();
            if (string.IsNullOrEmpty(groupCode))
            {
                return;
            }

            if (this.cboNewCategoryList.SelectedValue == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtNewMenuName.Text.Trim()))
            {
                return;
            }

            if (!CheckBarcode())
            {
                return;
            }

            // An empty code means every item with this name counts as a duplicate, because the new
            // item has no row yet.
            if (this.ExistsMenuName(txtNewMenuName.Text.Trim(), string.Empty))
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047"))) //POPs Message [ Menu Name Already Exists ]
                {
                    frm.ShowDialog();
                    txtNewMenuName.Select();
                }

                return;
            }

            MenuTimeEnum breakfast = this.GetMenuTimeThatBelongsToCurrentMenuGroup(groupCode);
            string discountYn = string.Empty;
            if (rodNewDiscountYes.Checked == true)
            {
                discountYn = "1";
            }
            else
            {
                discountYn = "0";
            }

            StringBuilder sbSql = new StringBuilder();
            // Generates the new code as the highest existing code plus one, skipping '999999'; an
            // empty table gives 100000 + 1 = 100001, and a highest code of 100245 gives 100246.
            sbSql.AppendLine("DECLARE @ITEM_CODE VARCHAR(6)");
            sbSql.AppendLine("SELECT @ITEM_CODE = ISNULL(MAX(ITEM_CODE), 100000) + 1 FROM ITEM WHERE ITEM_CODE != '999999'");
            sbSql.AppendLine();

            // The VALUES lines below fill these columns strictly by position, so a column added
            // here needs a value at the same place below.
            sbSql.AppendLine("INSERT INTO ITEM (ITEM_CODE, CATEGORY_CODE, SUBLEVEL_CODE, NAME1, NAME2, ITEMTYPE, PRICE, TaxId, TaxType, USECHK, DISCOUNTCHK, POINTCHK, POINTS, OPENCHK, WEIGHTCHK, TIMEPRICECHK");
            sbSql.AppendLine(", DISPOSABLE, Commision, CommisionRate, SUBPROCESS, REG_DATE, REG_EMPCODE, PICTURE,DINEINPRICE,QSERVEPRICE,DELIVERYPRICE,DRIVETHRUPRICE, VoucherType, Voucher, COMPLIMENTARY, BARCODE, PLU_DEPARTMENT, PLU_ITEMCODE, UNIT)");
            sbSql.AppendLine("VALUES (");
            sbSql.AppendLine("  @ITEM_CODE -- ITEM_CODE");
            sbSql.AppendLine(string.Format(", '{0}' -- CATEGORY_CODE", cboNewCategoryList.SelectedValue.ToString()));
            // By position this value fills SUBLEVEL_CODE, the third column in the list.
            sbSql.AppendLine(string.Format(", {0} -- CATEGORY_CODE", DorteRel.Helper.Util.GetValueOrNULL(this.cboNewSubCategoryList.SelectedValue.ToString())));
            sbSql.AppendLine(", @name1 -- NAME1");
            sbSql.AppendLine(", '' -- NAME2");
            sbSql.AppendLine(", '0' -- ITEMTYPE");
            sbSql.AppendLine(",  @price  -- PRICE");
            sbSql.AppendLine(string.Format(", {0} -- TaxId", this.cboTax.SelectedItem == null || ((TaxCode)this.cboTax.SelectedItem).Id == -1 ? "NULL" : ((TaxCode)this.cboTax.SelectedItem).Id.ToString()));
            // The insert wraps TaxType in quotes, while the update writes it unquoted; a missing
            // tax or Id -1 still gives NULL.
            sbSql.AppendLine(string.Format(", {0} -- TaxType", this.cboTax.SelectedItem == null || ((TaxCode)this.cboTax.SelectedItem).Id == -1 ? "NULL" : "'" + ((int)((TaxCode)this.cboTax.SelectedItem).TaxRecordType).ToString() + "'"));
            sbSql.AppendLine(", '0' -- USECHK");
            sbSql.AppendLine(string.Format(", '{0}' -- DISCOUTNCHK", discountYn));
            // POINTCHK, POINTS, OPENCHK, WEIGHTCHK, TIMEPRICECHK, DISPOSABLE, Commision and
            // CommisionRate follow here in column order, taken from the form's own fields and
            // check boxes.
            sbSql.AppendLine(string.Format(", '{0}' -- POINTCHK", PointsApplied));
            sbSql.AppendLine(string.Format(", '{0}'", Points));
            sbSql.AppendLine(", '" + (this.chkOpenPrice.Checked ? "1" : "0") + "' -- OpenCHK");
            sbSql.AppendLine(", '" + (this.chkWeight.Checked ? "1" : "0") + "'");
            sbSql.AppendLine(string.Format(", '{0}' -- TIMEPRICECHK", MarketPrice));
            sbSql.AppendLine(string.Format(", '{0}'", Disposable));
            sbSql.AppendLine(string.Format(", '{0}'", SalesCommission));
            sbSql.AppendLine(string.Format(", '{0}'", CommissionRate));
            sbSql.AppendLine(", 'X' -- SUBPROCESS");
            sbSql.AppendLine(", GETDATE() -- REG_DATE");
            sbSql.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", clsUtil.getempno()));
            sbSql.AppendLine(", @picture -- PICTURE");
            sbSql.AppendLine(",  @price  -- DINEINPRICE");
            sbSql.AppendLine(",  @price  -- QSERVEPRICE");
            sbSql.AppendLine(",  @price  -- DELIVERYPRICE");
            sbSql.AppendLine(",  @price  -- DRIVETHRUPRICE");
            // VoucherType is written as the integer value of voucherType, followed by the voucher
            // amount and the complimentary value.
            sbSql.AppendLine(string.Format(", '{0}', '{1}', '{2}'",
                (int)this.voucherType,
                this.voucherAmt,
                this.Complimentary));
            sbSql.AppendLine(", @barcode , @department, @pluItemCode");
            // As in the edit, only weighed items take the inventory unit; the rest get "UN101".
            sbSql.AppendLine(", '" + (this.chkWeight.Checked ? this.cboInventoryUnit.SelectedValue.ToString() : "UN101") + "'");
            sbSql.AppendLine(")");
            sbSql.AppendLine();

            // Places the new item at the checked cell (LOCX column, LOCY row, LOCZ page) of the
            // current group and subgroup; @ITEM_CODE is still in scope because the whole script
            // runs as one batch.
            sbSql.AppendLine("INSERT INTO MENU_ITEM (GROUP_CODE, ITEM_CODE, SUBGROUP_CODE, LOCX, LOCY, LOCZ, BUTTONCOLOR, NAMEFONTCOLOR, NAMEHIDE, HIDEPRICE, REG_EMPCODE, REG_DATE, BREAKFAST, LUNCH, DINNER, DEFUALT)");
            sbSql.AppendLine("VALUES (");
            sbSql.AppendLine(string.Format("  '{0}'", groupCode));
            sbSql.AppendLine(", @ITEM_CODE");
            sbSql.AppendLine(string.Format(", {0}", DorteRel.Helper.Util.GetValueOrNULL(this.currentSubGroupCode)));
            // Both position calls read the same checked button, so column and row come from the
            // same cell.
            sbSql.AppendLine(string.Format(", '{0}', '{1}', '{2}'", this.GetCheckedMenuButtonPosition().Column, this.GetCheckedMenuButtonPosition().Row, this.CurrentMenuPage));
            // Fixed default colors for a new button, with NAMEHIDE and HIDEPRICE both off.
            sbSql.AppendLine(", 'F4F4F4', '00000000'");
            sbSql.AppendLine(", '0', '0'");
            sbSql.AppendLine(string.Format(", '{0}'", clsUtil.getempno()));
            sbSql.AppendLine(", GETDATE()");
            sbSql.AppendLine(string.Format(", '{0}'", breakfast == MenuTimeEnum.Breakfast ? 1 : 0));
            sbSql.AppendLine(string.Format(", '{0}'", breakfast == MenuTimeEnum.Lunch ? 1 : 0));
            sbSql.AppendLine(string.Format(", '{0}'", breakfast == MenuTimeEnum.Dinner ? 1 : 0));
            sbSql.AppendLine(string.Format(", '{0}'", breakfast == MenuTimeEnum.Default ? 1 : 0));
            sbSql.AppendLine(")");

            if (!string.IsNullOrEmpty(this.cboNewPrinterList.SelectedValue.ToString()))
            {
                // The printer link uses the generated @ITEM_CODE, so it is added only when a
                // printer is selected.
                sbSql.AppendLine(string.Format("INSERT INTO ITEM_PRINT (ITEM_CODE, BAS_PT) VALUES (@ITEM_CODE, '{0}')", this.cboNewPrinterList.SelectedValue.ToString()));
            }


            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@price", this.txtNewMenuPrice.Text.Replace(",", ""));
            cmd.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = this.txtNewMenuName.Text.Trim();
            cmd.Parameters.AddWithValue("@picture", SqlDbType.NVarChar).Value = this.txtNewMenuPicture.Text.Trim();
            cmd.Parameters.AddWithValue("@barcode", GetValueOrDBNull(this.txtBarcode.Text.Trim()));
            cmd.Parameters.AddWithValue("@department", GetValueOrDBNull(this.txtDepartment.Text.Trim()));
            cmd.Parameters.AddWithValue("@pluItemCode", GetValueOrDBNull(this.txtItemCode.Text.Trim()));
            cmd.CommandText = sbSql.ToString();
            
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.ExecuteQuery(cmd))
            {
                // The cell is saved before the reload so the button drawn at the same place can be
                // checked afterwards.
                TableLayoutPanelCellPosition checkedMenuButtonPosition = this.GetCheckedMenuPosition();

                // LoadMenu ..
                try
                {
                    this.SetBusinessPeriodBasedOnCombobox();
                    this.LoadMenu();
                    this.LoadItemPrint();
                    this.DrawMenu();
                    // Unlike the edit, the add also refreshes the item list data after redrawing,
                    // so the new item appears there.
                    this.FillMenuData();
                    PMenuRadioButton checkedMenu = this.GetMenuControlByPosition(checkedMenuButtonPosition);
                    checkedMenu.Checked = true;
                }
                catch (Exception ex)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                    {
                        frm.ShowDialog();
                        clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);
                        return;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Requires input only when config value CF171 at index 6 is "1" and the barcode is blank;
        /// then both department and PLU item code must be filled. For example, flag "1", no
        /// barcode, department "12" and no item code gives false; a flag other than "1" always
        /// gives true.
        /// </summary>
        private bool CheckBarcode()
        {
            if (clsConfig.codevals("CF171", 6) == "1"
                && string.IsNullOrWhiteSpace(this.txtBarcode.Text.Trim()))
            {
                if (string.IsNullOrWhiteSpace(this.txtDepartment.Text.Trim())
                    || string.IsNullOrWhiteSpace(this.txtItemCode.Text.Trim()))
                {
                    PME_Common.ShowMessageDialog(7772); //바코드를 입력하셔야 합니다.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns null when the cell is empty or holds a control that is not a PMenuRadioButton.
        /// </summary>
        private PMenuRadioButton GetMenuControlByPosition(TableLayoutPanelCellPosition checkedMenuButtonTmp)
        {
            Control control = this.tlpMenu.GetControlFromPosition(checkedMenuButtonTmp.Column, checkedMenuButtonTmp.Row);

            return control as PMenuRadioButton;
        }

        /// <summary>
        /// Reads the grid cell of the currently checked menu control as reported by tlpMenu.
        /// </summary>
        private TableLayoutPanelCellPosition GetCheckedMenuPosition()
        {
            Control control = this.GetCheckedMenu();
            TableLayoutPanelCellPosition positions = (TableLayoutPanelCellPosition)this.tlpMenu.GetPositionFromControl(control);

            return positions;
        }

        /// <summary>
        /// Check Existing Menu Name.
        /// </summary>
        /// <param name="menuname"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool ExistsMenuName(string menuname, string code)
        {
            // With no menu table loaded, no name counts as taken.
            if (this.dtMenu == null)
            {
                return false;
            }

            DataRow[] dr = null;
            if (string.IsNullOrEmpty(code))
            {
                dr = this.ItemData.Select(string.Format("NAME1 LIKE '{0}'  ", menuname.Replace("'", "''")));
            }
            else
            {
                dr = this.ItemData.Select(string.Format("NAME1 LIKE '{0}' AND ITEM_CODE <> '{1}' ", menuname.Replace("'", "''"), code));
            }
            if (dr.Length == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  Check Existing Menu Group Name
        /// </summary>
        /// <param name="groupCode"></param>
        /// <returns></returns>
        private bool existsMenuGroupName(string groupCode)
        {
            string menuGroupName = this.txtGroupName.Text.Replace("'", "''");

            int existsCount = 0;
            if (!string.IsNullOrWhiteSpace(groupCode))
            {
                existsCount
                     = this.dtMenuGroup.Rows.OfType<DataRow>()
                            .Where(m => !m["GROUP_CODE"].Equals(groupCode)
                                   && m["NAME1"].ToString().Equals(menuGroupName)).Count();
            }
            else
            {
                existsCount
                     = this.dtMenuGroup.Rows.OfType<DataRow>()
                         .Where(m
                             => m["NAME1"].ToString().Equals(menuGroupName)).Count();
            }

            if (existsCount <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check Existing Sub Group Name
        /// </summary>
        /// <param name="groupCode"></param>
        /// <returns></returns>
        private bool ExistsSubGroupName(string groupCode)
        {
            string menuGroupName = this.txtSubGroupName.Text.Trim();

            int existsCount = 0;
            if (!string.IsNullOrWhiteSpace(groupCode))
            {
                existsCount
                     = this.dtSubGroup.Rows.OfType<DataRow>()
                            .Where(m => !m["SUBGROUP_CODE"].Equals(groupCode)
                                   && m["NAME1"].ToString().Equals(menuGroupName)).Count();
            }
            else
            {
                existsCount
                     = this.dtSubGroup.Rows.OfType<DataRow>()
                         .Where(m
                             => m["NAME1"].ToString().Equals(menuGroupName)).Count();
            }

            if (existsCount <= 0)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// menu list click
        /// </summary>
        private void grdMenuList_Click(object sender, MouseEventArgs e)
        {
            HitTestInfo hitTestInfo = this.grdMenuList.HitTest(e.X, e.Y);

            if (hitTestInfo.Row <= 0) return;

            if (this.GetCheckedMenu() == null) return;

            // The row's UserData holds the item code of the clicked item.
            string itemCode = this.grdMenuList.Rows[hitTestInfo.Row].UserData.ToString();
            if (string.IsNullOrEmpty(itemCode)) return;

            string groupCode = this.GetCheckedMenuGroupCode();
            if (string.IsNullOrEmpty(groupCode)) return;

            StringBuilder sb = new StringBuilder();

            TableLayoutPanelCellPosition checkedMenuButtonPosition = this.GetCheckedMenuButtonPosition();
            MenuTimeEnum menuTime = this.GetMenuTimeThatBelongsToCurrentMenuGroup(groupCode);

            string subGroupCode = "AND ISNULL(SUBGROUP_CODE, '') = '" + currentSubGroupCode + "'";


            // When the item has no placement in this group and subgroup, one is inserted at the
            // checked cell. Otherwise the existing placement moves to that cell and page and gets
            // new time flags, so this path never makes a second placement of the same item there.
            sb.AppendLine("IF (SELECT COUNT(*) FROM MENU_ITEM WHERE GROUP_CODE = '" + groupCode + "' AND ITEM_CODE = '" + itemCode + "' " + subGroupCode + ") = 0");
            sb.AppendLine("BEGIN");

            sb.AppendLine("INSERT INTO MENU_ITEM (GROUP_CODE, ITEM_CODE, SUBGROUP_CODE, LOCX, LOCY, LOCZ, BUTTONCOLOR, NAMEFONTCOLOR, NAMEHIDE, HIDEPRICE, REG_EMPCODE, REG_DATE, BREAKFAST, LUNCH, DINNER, DEFUALT)");
            sb.AppendLine("VALUES (");
            sb.AppendLine(string.Format("  '{0}'", groupCode));
            sb.AppendLine(string.Format(", '{0}'", itemCode));
            sb.AppendLine(string.Format(", {0}", DorteRel.Helper.Util.GetValueOrNULL(currentSubGroupCode)));
            sb.AppendLine(string.Format(", '{0}', '{1}', '{2}'", checkedMenuButtonPosition.Column, checkedMenuButtonPosition.Row, CurrentMenuPage));
            sb.AppendLine(", 'F4F4F4', '00000000'");
            sb.AppendLine(", '0', '0'");
            sb.AppendLine(string.Format(", '{0}'", clsUtil.getempno()));
            sb.AppendLine(", GETDATE()");
            sb.AppendLine(string.Format("    , '{0}'", menuTime == MenuTimeEnum.Breakfast ? 1 : 0));
            sb.AppendLine(string.Format("    , '{0}'", menuTime == MenuTimeEnum.Lunch ? 1 : 0));
            sb.AppendLine(string.Format("    , '{0}'", menuTime == MenuTimeEnum.Dinner ? 1 : 0));
            sb.AppendLine(string.Format("    , '{0}'", menuTime == MenuTimeEnum.Default ? 1 : 0));
            sb.AppendLine(")");
            sb.AppendLine("END");
            sb.AppendLine("ELSE");
            sb.AppendLine("BEGIN");
            sb.AppendLine("    UPDATE MENU_ITEM SET");
            sb.AppendLine(string.Format("    BREAKFAST = '{0}'", (menuTime == MenuTimeEnum.Breakfast ? 1 : 0)));
            sb.AppendLine(string.Format("    ,LUNCH = '{0}'", (menuTime == MenuTimeEnum.Lunch ? 1 : 0)));
            sb.AppendLine(string.Format("    ,DINNER = '{0}'", (menuTime == MenuTimeEnum.Dinner ? 1 : 0)));
            sb.AppendLine(string.Format("    ,DEFUALT = '{0}'", (menuTime == MenuTimeEnum.Default ? 1 : 0)));
            sb.AppendLine(string.Format("    ,LOCX = '{0}'", checkedMenuButtonPosition.Column));
            sb.AppendLine(string.Format("    ,LOCY = '{0}'", checkedMenuButtonPosition.Row));
            sb.AppendLine(string.Format("    ,LOCZ = '{0}'", CurrentMenuPage));
            sb.AppendLine("WHERE GROUP_CODE = '" + groupCode + "' AND ITEM_CODE = '" + itemCode + "' " + subGroupCode);
            sb.AppendLine("END");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            // Runs the script as plain text with no parameters; on failure nothing is reloaded.
            if (dbManager.ExecuteQuery(sb.ToString()))
            {
                // The reference is taken before the reload so it can be checked again if no empty
                // button follows.
                PMenuRadioButton checkedMenu = this.GetCheckedMenu() as PMenuRadioButton;
                // LoadMenu ..
                try
                {
                    this.LoadMenu();
                    this.LoadItemPrint();
                    this.DrawMenu();
                    this.FillMenuData();
                    // Moves selection to the next empty cell so items can be placed one after
                    // another; when the rest of the page is full, the earlier button is checked
                    // again.
                    PMenuRadioButton checkedNextButton = this.CheckNextEmptyMenuButton(checkedMenuButtonPosition);
                    if (checkedNextButton == null && checkedMenu != null)
                    {
                        checkedMenu.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                    {
                        frm.ShowDialog();
                        clsUtil.L4NLogger.AppendLog("F_SET_MENU_N", Log4NetLogger.LogType.ERROR, ex);
                        return;
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //Menu registration failed. please try again.
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Walks cells in row-major order from the cell after position to the end of the page and
        /// checks the first button whose Tag is null. For example, with 5 columns and 4 rows,
        /// position column 2 row 1 gives start index 2 + 5 * 1 + 1 = 8, and index 8 is column 3,
        /// row 1. Every cell is cast to PMenuRadioButton, so each cell must hold one.
        /// </summary>
        private PMenuRadioButton CheckNextEmptyMenuButton(TableLayoutPanelCellPosition position)
        {

            int totalControlCount = this.tlpMenu.ColumnCount * this.tlpMenu.RowCount;
            int tmpElementIndex = position.Column + (this.tlpMenu.ColumnCount * position.Row) + 1;
            for (int i = tmpElementIndex; i < totalControlCount; i++)
            {
                int column = i % this.tlpMenu.ColumnCount;
                int row = i / this.tlpMenu.ColumnCount;

                if (((PMenuRadioButton)this.tlpMenu.GetControlFromPosition(column, row)).Tag == null)
                {
                    PMenuRadioButton nextMenuRadioButton = (PMenuRadioButton)this.tlpMenu.GetControlFromPosition(column, row);
                    nextMenuRadioButton.Checked = true;

                    return nextMenuRadioButton;
                }
            }

            return null;
        }

        /// <summary>
        ///  Cancel
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without saving the fields being edited.
            this.Close();
        }

        private void btnNewMenuPicture_MouseClick(object sender, MouseEventArgs e)
        {
            string filePath = string.Empty;

            // For a new item, a cancelled dialog or a rejected image clears the picture path.
            if (this.ShowOpenFileDialot(this.txtNewMenuPicture.Text, ref filePath) == true)
            {
                this.txtNewMenuPicture.Text = filePath;
            }
            else
            {
                this.txtNewMenuPicture.Text = string.Empty;
            }
        }

        private void btnEditMenuPicture_MouseClick(object sender, MouseEventArgs e)
        {
            string filePath = string.Empty;
            // For an edit, a cancelled dialog or a rejected image keeps the current path.
            if (this.ShowOpenFileDialot(this.txtNewMenuPicture.Text, ref filePath) == true)
            {
                this.txtNewMenuPicture.Text = filePath;
            }
        }

        /// <summary>
        /// Starts in the directory of initPath when that file exists, otherwise in the current
        /// directory. Returns true and sets filePath only for an accepted image; otherwise returns
        /// false and sets filePath to the dialog's start directory.
        /// </summary>
        private bool ShowOpenFileDialot(string initPath, ref string filePath)
        {
            string responseFilePath = string.Empty;
            OpenFileDialog dlg = new OpenFileDialog();

            if (string.IsNullOrEmpty(initPath))
            {
                dlg.InitialDirectory = Environment.CurrentDirectory;
            }
            else
            {
                if (System.IO.File.Exists(initPath))
                {
                    dlg.InitialDirectory = initPath;
                }
                else
                {
                    dlg.InitialDirectory = Environment.CurrentDirectory;
                }
            }
            dlg.FileName = "";
            dlg.DefaultExt = ".Jpg";
            dlg.AddExtension = true;
            dlg.Filter = "JPEG (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|Fireworks (*.png)|*.png|GIF (*.gif)|*.gif";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Image img = Image.FromFile(dlg.FileName);

                int sizeKb = (((img.Width) * (img.Height) * (System.Drawing.Image.GetPixelFormatSize(img.PixelFormat))) / 1000);
                // file맥스체크로직..

                if (img.Width > 1024 || img.Height > 768)
                {
                    /// 출력할수 있는 이미지 사이즈는 1024x768 입니다.
                    PME_Common.ShowMessageDialog(6439);
                    // Images wider than 1024 or taller than 768 are rejected, so 1280x720 fails on
                    // width alone; disposing the image releases the file that Image.FromFile keeps
                    // open.
                    img.Dispose();
                    return false;
                }
                img.Dispose();
                filePath = dlg.FileName;
                return true;
            }

            filePath = dlg.InitialDirectory;
            return false;
        }

        /// <summary>
        /// A new business time changes which menu times apply, so the period is set first and the
        /// whole form is then cleared and reloaded.
        /// </summary>
        private void cboBusinessTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetBusinessPeriodBasedOnCombobox();

            // Execute Event
            this.ClearAll();
            this.LoadAll();
        }
    }
}
