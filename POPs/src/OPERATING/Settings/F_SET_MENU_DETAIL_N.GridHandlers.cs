/*
 * Handles the grid, button and text-box events of the menu item detail form. These cover editing
 * and ordering size rows, toggling their check cells, switching between menu and inventory modes,
 * and reloading items, vendors and subcategories. Size cell edits go through a modal entry dialog,
 * and barcode and PLU values are checked against the item's own fields, the other grid rows and
 * the database before being written. Selecting a category loads the item grid, selects its first
 * row and calls the item selection handler directly so the details follow. Several handlers
 * refresh currentList after the grid contents change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using DorteRel.Repositories;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        /// <summary>
        /// Opens an entry dialog for the double-clicked size cell and writes its result back.
        /// Columns 0 and 1 and the Complimentary column are left out because grdSize_Click toggles
        /// them, and Rows.Count &gt; 1 requires at least one data row below the header.
        /// </summary>
        private void grdSize_DoubleClick(object sender, EventArgs e)
        {
            if (grdSize.Rows.Count > 1 && grdSize.Col > 1 && grdSize.Col != grdSize.Cols["Complimentary"].Index)
            {
                // Cost edits are refused with message 9057 whenever config value CF155 reads as
                // true.
                if (grdSize.Cols[grdSize.Col].Name == "Cost" && clsConfig.codevals("CF155").ToBool())
                {
                    F_BAS_MESSAGE Err = new F_BAS_MESSAGE("", clsConfig.getmsg("9057"));
                    Err.ShowDialog();
                    return;
                }
                // opt stays NONE for numeric columns. PLUCODE is passed to the dialog and, further
                // down, selects the branch that stores the result as text instead of parsing it as
                // a number.
                BASQTY opt = BASQTY.NONE;
                // Choosing the barcode cell clears the row's PLU pair, and choosing a PLU cell
                // clears its barcode. This happens before the dialog opens, so the clearing stays
                // even when the dialog is cancelled or the new value is rejected.
                if (grdSize.Cols[grdSize.Col].Name == "BARCODE")
                {
                    opt = BASQTY.PLUCODE;
                    grdSize.Rows[grdSize.Row]["PLU_ITEMCODE"] = "";
                    grdSize.Rows[grdSize.Row]["PLU_DEPARTMENT"] = "";
                }
                if (grdSize.Cols[grdSize.Col].Name == "PLU_ITEMCODE" || grdSize.Cols[grdSize.Col].Name == "PLU_DEPARTMENT")
                {
                    opt = BASQTY.PLUCODE;
                    grdSize.Rows[grdSize.Row]["BARCODE"] = "";
                }
                using (F_BAS_QTY qtyform = new F_BAS_QTY(grdSize.Cols[grdSize.Col].Caption, opt))
                {
                    if (qtyform.ShowDialog() == DialogResult.OK)
                    {
                        Row row = grdSize.Rows[grdSize.Row];
                        if (opt != BASQTY.NONE)
                        {
                            // A blank barcode skips the duplicate check and is written as entered.
                            if (grdSize.Cols[grdSize.Col].Name == "BARCODE")
                            {
                                if (!string.IsNullOrWhiteSpace(qtyform.Result))
                                {
                                    // The row's UserData DataRow supplies the item and size keys,
                                    // so the database check can exclude this size's own saved
                                    // barcode.
                                    DataRow sizeRow =
                                        grdSize.Rows[grdSize.Row].UserData as DataRow;
                                    var itemCode = sizeRow["ITEM_CODE"].ToString();
                                    var sizeCode = sizeRow["SizeCode"].ToString();
                                    if (ExistsSizeBarcode(itemCode, sizeCode, qtyform.Result))
                                    {
                                        return;
                                    }
                                }
                            }
                            else if (grdSize.Cols[grdSize.Col].Name == "PLU_ITEMCODE"
                                     || grdSize.Cols[grdSize.Col].Name == "PLU_DEPARTMENT")
                            {
                                if (!string.IsNullOrWhiteSpace(qtyform.Result))
                                {
                                    // The PLU pair is checked as a whole: the edited part comes
                                    // from the dialog and the other part from the row. The checks
                                    // only run when both parts are non-blank.
                                    var itemCode = grdSize.Cols[grdSize.Col].Name == "PLU_ITEMCODE"
                                        ? qtyform.Result : grdSize.Rows[grdSize.Row]["PLU_ITEMCODE"]?.ToString();
                                    var department = grdSize.Cols[grdSize.Col].Name == "PLU_DEPARTMENT"
                                        ? qtyform.Result : grdSize.Rows[grdSize.Row]["PLU_DEPARTMENT"]?.ToString();

                                    if (!string.IsNullOrWhiteSpace(department) && !string.IsNullOrWhiteSpace(itemCode))
                                    {
                                        // Compares against the item's own department and item
                                        // code, trimmed and joined. For example, department 01 and
                                        // item code 234 on both sides give 01234 == 01234, and the
                                        // edit is refused with message 7763.
                                        if (txtDepartment.Text.Trim() + txtItemCode.Text.Trim() ==
                                            department.Trim() + itemCode.Trim())
                                        {
                                            PME_Common.ShowMessageDialog(7763);
                                            return;
                                        }
                                        DataRow sizeRow =
                                            grdSize.Rows[grdSize.Row].UserData as DataRow;
                                        // A true result from ExistsPLU drops the edit and leaves
                                        // the cell unchanged.
                                        if (ExistsPLU(department, itemCode, sizeRow["ITEM_CODE"].ToString(), sizeRow["SizeCode"].ToString()))
                                        {
                                            return;
                                        }
                                    }

                                }
                            }

                            row[grdSize.Col] = qtyform.Result;
                        }
                        else
                        {
                            // Other columns are numeric: the text is parsed by clsUtil.str2float
                            // and stored back as text formatted with PriceFormat.
                            var val = clsUtil.str2float(qtyform.Result, false);
                            row[grdSize.Col] = val.ToString(PME_Common.PriceFormat);
                            // Setting Price copies the same formatted value into ten other price
                            // columns of the row. A Price of 12.5 therefore overwrites DineIn,
                            // QServe, Delivery, the client app prices and the meal-period prices
                            // with 12.5 in PriceFormat; each can then be edited on its own.
                            if (grdSize.Cols[grdSize.Col].Name == "Price")
                            {
                                row["DineIn"] = val.ToString(PME_Common.PriceFormat);
                                row["QServe"] = val.ToString(PME_Common.PriceFormat);
                                row["Delivery"] = val.ToString(PME_Common.PriceFormat);
                                row["DriveThru"] = val.ToString(PME_Common.PriceFormat);
                                row["ClientAppPrice"] = val.ToString(PME_Common.PriceFormat);
                                row["ClientAppTakeOutPrice"] = val.ToString(PME_Common.PriceFormat);
                                row["ClientAppDeliveryPrice"] = val.ToString(PME_Common.PriceFormat);
                                row["Breakfast"] = val.ToString(PME_Common.PriceFormat);
                                row["Lunch"] = val.ToString(PME_Common.PriceFormat);
                                row["Dinner"] = val.ToString(PME_Common.PriceFormat);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true, after showing a message, when barcode is already in use, so the caller
        /// drops the edit. Checks stop at the first hit, in this order: the item's own barcode box
        /// (7759), another row of grdSize (7762), then the database (7758).
        /// </summary>
        private bool ExistsSizeBarcode(string itemCode, string sizeCode, string barcode) {
            if (txtBarcode.Text.Trim() == barcode)
            {
                PME_Common.ShowMessageDialog(7759);
                return true;
            }
            // The current row is skipped by index because its cell still holds the value being
            // replaced.
            if (grdSize.Rows.OfType<Row>().Any(x => x.Index != grdSize.Row && x["Barcode"]?.ToString() == barcode))
            {
                PME_Common.ShowMessageDialog(7762);
                return true;
            }

            // Single quotes are doubled so the values fit inside the quoted SQL literals below. A
            // null input stays null and becomes an empty literal when concatenated.
            var safeBarcode = barcode?.Replace("'", "''");
            var safeItemCode = itemCode?.Replace("'", "''");
            var safeSizeCode = sizeCode?.Replace("'", "''");

            var sqlFindBarcode = new StringBuilder();
            // The first half finds active size rows of other item/size pairs with this barcode,
            // naming each as item name plus size name; the join matches the size code to BASH_CODE
            // followed by BASD_CODE as text. The second half finds non-hidden items with the same
            // barcode. UNION ALL keeps every hit, so a name can appear more than once.
            sqlFindBarcode.AppendLine("SELECT 'S' AS Type, I.NAME1 + ' - ' + D.NAME AS NAME FROM ITEM_SIZE MS");
            sqlFindBarcode.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = MS.ItemCode");
            sqlFindBarcode.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = MS.SizeCode");
            sqlFindBarcode.AppendLine("WHERE MS.Barcode = '" + safeBarcode + "' AND NOT(MS.ItemCode = '" + safeItemCode + "' And MS.SizeCode = '" + safeSizeCode + "') AND MS.ACTIVE = 1");
            sqlFindBarcode.AppendLine("UNION ALL");
            sqlFindBarcode.AppendLine("SELECT 'I' AS Type, NAME1 AS NAME FROM ITEM WHERE Barcode = '" + safeBarcode + "' AND HIDE = 0");
            sqlFindBarcode.AppendLine("");

            DataTable dtFindBarcode = new DataTable();
            clsDBProcess.DBSelect(sqlFindBarcode.ToString(), dtFindBarcode);

            // All conflicting names are joined with commas into message 7758; two hits named A and
            // B give "A, B" in its placeholder.
            if (dtFindBarcode.Rows.Count > 0)
            {
                string message = string.Format(clsConfig.getmsg("7758"),
                    string.Join(", ", dtFindBarcode.Rows.OfType<DataRow>().Select(x => x["NAME"].ToString())));
                PME_Common.ShowMessageDialog(message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Toggles boolean cells on a single click. Row 0 is the header and is ignored, and a click
        /// in column 0 or 1 flips the value in column 0. Null cells are left alone, and non-null
        /// values are cast to bool.
        /// </summary>
        private void grdSize_Click(object sender, EventArgs e)
        {
            if (grdSize.Row <= 0) { return; }
            if (grdSize.Col == 0 || grdSize.Col == 1)
            {
                if (grdSize.Rows[grdSize.Row][0] != null)
                    grdSize.Rows[grdSize.Row][0] = !(bool)grdSize.Rows[grdSize.Row][0];
            }
            else if (grdSize.Col == grdSize.Cols["Complimentary"].Index)
            {
                if (grdSize.Rows[grdSize.Row]["Complimentary"] != null)
                    grdSize.Rows[grdSize.Row]["Complimentary"] = !(bool)grdSize.Rows[grdSize.Row]["Complimentary"];
            }
            else if (grdSize.Col == grdSize.Cols["PointApplied"].Index)
            {
                if (grdSize.Rows[grdSize.Row]["PointApplied"] != null)
                    grdSize.Rows[grdSize.Row]["PointApplied"] = !(bool)grdSize.Rows[grdSize.Row]["PointApplied"];
            }
            else if (grdSize.Col == grdSize.Cols["ShowInWelnetec"].Index)
            {
                if (grdSize.Rows[grdSize.Row]["ShowInWelnetec"] != null)
                    grdSize.Rows[grdSize.Row]["ShowInWelnetec"] = !(bool)grdSize.Rows[grdSize.Row]["ShowInWelnetec"];
            }
        }

        /// <summary>
        /// Converts the selected item to an inventory item in a chosen inventory category. The
        /// chosen code is kept in the CategoryCode field, and UpdateItem runs first. Only when it
        /// returns true is ITEMTYPE set to '2' with the new category, after which the four category
        /// and inventory lists and the item info are reloaded.
        /// </summary>
        private void btnconverttoinv_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdItem.Row < 0)
                {
                    return;
                }

                DataRow itemRow = grdItem.Rows[grdItem.Row].UserData as DataRow;
                string itemCode = itemRow["ITEM_CODE"].ToString();
                bool ok;
                using (var form = new F_SELECT_INV_CATEGORY())
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    CategoryCode = form.CategoryCode;
                }

                // A blank code from the dialog is refused with message 7791 before anything is
                // saved.
                if (string.IsNullOrWhiteSpace(CategoryCode))
                {
                    PME_Common.ShowMessageDialog(7791);
                    return;
                }

                ok = UpdateItem();
                if (ok && CategoryCode != null)
                {

                    clsDBProcess.DBExec("UPDATE ITEM SET ITEMTYPE='2', CATEGORY_CODE=" + CategoryCode + " WHERE ITEM_CODE=" + itemCode);

                    LoadItemCategoryData();
                    LoadMenuCategoryData();
                    LoadItemInventoryData();
                    LoadMenuInventoryData();
                    InitItemInfo();

                    PME_Common.ShowMessageDialog(7716);
                    currentList = OperationsUtil.GetControl(this);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialogs, the update or the reloads is logged with its
                // full text and reported with the generic data-process error dialog.
                clsUtil.writeerrlog(ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// An item holds either a barcode or a department/item-code pair: a non-blank barcode
        /// clears and disables both PLU boxes, and a blank one enables them again.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtBarcode.Text))
            {
                txtDepartment.Text = "";
                txtItemCode.Text = "";
                txtDepartment.Enabled = false;
                txtItemCode.Enabled = false;
            }
            else
            {
                txtDepartment.Enabled = true;
                txtItemCode.Enabled = true;
            }
        }

        private void txtDepartment_TextChanged(object sender, EventArgs e)
        {
            // Reads both PLU boxes, so the barcode stays disabled while either of them has text.
            if (!string.IsNullOrWhiteSpace(txtDepartment.Text) || !string.IsNullOrWhiteSpace(txtItemCode.Text))
            {
                txtBarcode.Text = "";
                txtBarcode.Enabled = false;
            }
            else
            {
                txtBarcode.Enabled = true;
            }
        }
        /// <summary>
        /// Shared by the two e-invoice code boxes. A change in the EGS box clears the GS1 box, and
        /// a change from any other sender clears the EGS box. The sender is cast to POSMaskEdit.
        /// </summary>
        private void txtEinvoiceItemCode_TextChanged(object sender, EventArgs e)
        {
            var tb = sender as POSMaskEdit;
            if (tb.Name == tbEGSCode.Name)
            {
                tbGS1Code.Text = "";
            }
            else
            {
                tbEGSCode.Text = "";
            }
        }

        /// <summary>
        /// Asks for a number and takes its decimal digits from the lowest upward. For each digit,
        /// the first item row whose _format starts with the character having that digit as its code
        /// gets _order set to the number in _format characters 2 and 3 minus one, and _format set
        /// to 009. For input 12 the digit 2 is tried first, then 1. A null input changes nothing,
        /// and int.Parse throws on text that is not an integer.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var found = false;
            PME_Common.InputText(7918, 7919, null,
                k =>
                {
                    if (k == null)
                    {
                        return;
                    }

                    int key = int.Parse(k);
                    found = true;
                    while (key > 0)
                    {
                        var c = ((char)(key % 10));
                        key = key / 10;
                        foreach (Row row in grdItem.Rows.OfType<Row>().Skip(grdItem.Rows.Fixed))
                        {
                            var format = ((DataRow)row.UserData)["_format"]?.ToString() ?? "";
                            // format[0] needs a non-empty _format and Substring(1, 2) needs at
                            // least three characters; break stops at the first matching row for
                            // each digit.
                            if (c == format[0])
                            {
                                ((DataRow)row.UserData)["_order"] = clsUtil.str2int(format.Substring(1, 2)) - 1;
                                ((DataRow)row.UserData)["_format"] = "009";
                                break;
                            }
                        }
                    }
                });
            // found is true here only if the callback ran with a non-null value before InputText
            // returned; otherwise message 6388 is shown.
            if (!found)
            {
                PME_Common.ShowMessageDialog(6388);
            }
        }

        /// <summary>
        /// Loads the items of the selected menu category. Row 0 is the header, and a row without a
        /// DataRow in UserData is ignored.
        /// </summary>
        private void grdCategory_SelChange(object sender, EventArgs e)
        {
            if (grdCategory.Row < 1)
            {
                return;
            }

            DataRow row = grdCategory.Rows[grdCategory.Row]?.UserData as DataRow;
            if (row == null)
            {
                return;
            }

            LoadItemData(row["CATEGORY_CODE"].ToString());
            cboMenuCategory.SelectedValue = row["CATEGORY_CODE"].ToString();
            this.chkHide.Visible = false;
            // After the first item is selected, grdItem_SelChange is called directly with null
            // arguments so the item details are loaded for it.
            if (grdItem.Rows.Count > 1)
            {
                grdItem.Row = 1;
                this.grdItem_SelChange(null, null);
            }

            // The convert-to-inventory button shows only when the category has at least one item
            // row below the header.
            if (grdItem.Rows.Count > 1)
            {
                btnconverttoinv.Visible = true;
            }
            else
            {
                btnconverttoinv.Visible = false;
            }
            grd = 1;
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Same flow as grdCategory_SelChange, but for the inventory category list and its combo,
        /// and without touching the convert button.
        /// </summary>
        private void grdInventory_SelChange(object sender, EventArgs e)
        {
            if (grdInventory.Row < 1)
            {
                return;
            }

            DataRow row = grdInventory.Rows[grdInventory.Row]?.UserData as DataRow;
            if (row == null)
            {
                return;
            }

            LoadItemData(row["CATEGORY_CODE"].ToString());
            cboInventoryCategory.SelectedValue = row["CATEGORY_CODE"].ToString();
            chkHide.Visible = false;
            if (grdItem.Rows.Count > 1)
            {
                grdItem.Row = 1;
                this.grdItem_SelChange(null, null);
            }
            grd = 1;
            currentList = OperationsUtil.GetControl(this);
        }
        private void btnNewHappyTime_Click(object sender, EventArgs e)
        {
            // Opens the happy-hours dialog for the selected item's code; nothing happens when the
            // selected row carries no DataRow.
            DataRow row = grdItem.Rows[grdItem.Row]?.UserData as DataRow;
            if (row == null)
            {
                return;
            }
            using (var happy = new F_SET_HAPPY_HOURS_NEW(row["ITEM_CODE"]?.ToString()))
            {
                happy.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the selected size row up one place. The target is clamped to 1, the first row
        /// below the header, so row 1 stays where it is.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            if (grdSize.Row < 0)
            {
                return;
            }

            Row row = grdSize.Rows[grdSize.Row];
            var newIndex = row.Index > 1 ? row.Index - 1 : 1;
            grdSize.Rows.MoveRange(row.Index, 1, newIndex);
        }

        /// <summary>
        /// Moves the selected size row down one place, clamped to the last row. With 5 rows (header
        /// plus 4), row 2 moves to 3 and row 4 stays at 4.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (grdSize.Row < 0)
            {
                return;
            }

            Row row = grdSize.Rows[grdSize.Row];
            var newIndex = row.Index < grdSize.Rows.Count - 1 ? row.Index + 1 : grdSize.Rows.Count - 1;
            grdSize.Rows.MoveRange(row.Index, 1, newIndex);
        }

        /// <summary>
        /// Switches the form between menu mode (index 0) and inventory mode (index 1). It sets
        /// isMenu, swaps the sizes and vendor tabs in c1DockingTab1, and shows the matching
        /// category combo.
        /// </summary>
        private void MenuTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tabControl = sender as TabControl;
            var selIndex = tabControl.SelectedIndex;
            if (selIndex == 0)
            {
                isMenu = true;
                c1DockingTab1.TabPages.Remove(vendor);
                c1DockingTab1.TabPages.Add(tabSizes);
                cboInventoryCategory.Visible = false;
                cboMenuCategory.Visible = true;
                btnconverttoinv.Visible = false;
                txtQty.Visible = true;
                posLabel3.Visible = posLabel4.Visible = false;
            }
            else if (selIndex == 1)
            {
                isMenu = false;
                c1DockingTab1.TabPages.Remove(tabSizes);
                c1DockingTab1.TabPages.Add(vendor);
                cboInventoryCategory.Visible = true;
                cboMenuCategory.Visible = false;
                btnconverttoinv.Visible = false;
                txtQty.Visible = false;
                posLabel3.Visible = posLabel4.Visible = false;
                // Vendors are loaded for the item still selected in grdItem, before the grid is
                // emptied below; with no selected item an empty code is used.
                if (grdItem.Row > 0)
                {
                    var itemRow = grdItem.Rows[grdItem.Row].UserData as DataRow;
                    if (itemRow != null)
                    {
                        LoadVendor(itemRow["ITEM_CODE"]?.ToString());
                    }
                }
                else
                {
                    LoadVendor("");
                }
            }
            // The item grid is cut to its header row and the item info reset. The selection
            // handler of the visible category list then reloads the items of its current category.
            grdItem.Rows.Count = 1;
            InitItemInfo();
            if (menuTabs.SelectedTab == tabMenu)
            {
                if (grdCategory.Rows.Count > 1)
                {
                    grdCategory_SelChange(null, null);
                }
            }
            else if (menuTabs.SelectedTab == tabInventory)
            {
                if (grdInventory.Rows.Count > 1)
                {
                    grdInventory_SelChange(null, null);
                }
            }
        }

        /// <summary>
        /// Fills grdVendor with one row per vendor, and Use marks vendors with a non-hidden
        /// purchase policy for itemCode. TaxRate is the first matching policy's TAXRATE times 100,
        /// so 0.5 becomes 50, and it is 0 when no policy matches. UserData keeps the vendor's
        /// DataRow.
        /// </summary>
        private void LoadVendor(string itemCode)
        {
            DataTable dt = InventoryRepository.GetVendors(null);
            var dtPurchase = InventoryRepository.GetPurchasePolicy();
            grdVendor.Rows.Count = 1;
            grdVendor.SubtotalPosition = SubtotalPositionEnum.BelowData;
            foreach (DataRow vendorRow in dt.Rows)
            {
                var row = grdVendor.Rows.Add();
                row["Use"] = dtPurchase.Rows.OfType<DataRow>().Any(m=> m["ITEM_CODE"]?.ToString() == itemCode && m["CUSTOMER_CODE"]?.ToString() == vendorRow["CUSTOMER_CODE"]?.ToString() && m["HIDE"]?.ToString() =="0");
                row["VendorName"] = vendorRow["LastName"]?.ToString();
                row["TaxRate"] = dtPurchase.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == itemCode && m["CUSTOMER_CODE"]?.ToString() == vendorRow["CUSTOMER_CODE"]?.ToString() && m["HIDE"]?.ToString() == "0").Select(m => clsUtil.str2float(m["TAXRATE"].ToString())*100).FirstOrDefault();
                row.UserData = vendorRow;
            }
        }

        private void cboMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSubCategoryData();
        }

        /// <summary>
        /// Fills the subcategory combo for the selected menu category. The first query row is a
        /// placeholder with an empty code and the text of message 6513, quotes doubled, joined by
        /// UNION to the category's non-hidden subcategories.
        /// </summary>
        private void LoadSubCategoryData()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT '' SUBLEVEL_CODE," +
                             "N'" + clsConfig.getmsg("6513")?.Replace("'", "''") + "' SUBLEVEL_NAME");
            query.AppendLine("UNION");
            query.AppendLine("SELECT SUBLEVEL_CODE AS SUBLEVEL_CODE, CATEGORY_NAME AS SUBLEVEL_NAME");
            query.AppendLine(" FROM ITEM_SUB_CATEGORY");
            query.AppendLine("WHERE HIDE = 0 AND CATEGORY_CODE = " + cboMenuCategory.SelectedValue?.ToString());

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();
            bool ok = dbManager.SelectQuery(query.ToString(), dt);

            if (ok)
            {
                // One row means only the placeholder came back, so the combo is cleared and
                // disabled. Otherwise the whole table, placeholder included, becomes its data
                // source.
                if (dt.Rows.Count == 1)
                {
                    cboSubCategory.SelectedIndex = -1;
                    cboSubCategory.Enabled = false;
                }
                else
                {
                    cboSubCategory.Enabled = true;
                    BindSubCategoryList(dt);
                }
            }
            else
            {
                // A failed query throws a bare Exception for the caller to handle.
                throw new Exception();
            }
        }

        private void BindSubCategoryList(DataTable dtResult)
        {
            cboSubCategory.DisplayMember = "SUBLEVEL_NAME";
            cboSubCategory.ValueMember = "SUBLEVEL_CODE";
            cboSubCategory.DataSource = dtResult;
        }

        private void cboTax_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadEgyptTaxCodes();
        }

        /// <summary>
        /// Reloads the recipe for the selected item when the recipe size changes; a row without a
        /// DataRow loads nothing.
        /// </summary>
        private void cboRecipeSizes_SelectedValueChanged(object sender, EventArgs e)
        {
            var itemRow = grdItem.Rows[grdItem.Row]?.UserData as DataRow;
            if (itemRow == null)
            {
                return;
            }
            LoadRecipe(itemRow["ITEM_CODE"]?.ToString());
        }

        /// <summary>
        /// Closes both service-provider dropdowns whenever a tab other than the item info tab is
        /// selected.
        /// </summary>
        private void c1DockingTab1_SelectedTabChanged(object sender, EventArgs e)
        {
            if (c1DockingTab1.SelectedTab != tabItemInfo)
            {
                cmbServiceProvider.HideDropDown();
                cmbServiceProviderComboPrice.HideDropDown();
            }
        }
    }
}
