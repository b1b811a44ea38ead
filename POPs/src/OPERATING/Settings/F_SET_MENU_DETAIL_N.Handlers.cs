/*
 * Handles events for a menu-detail settings form and builds one batch of SQL text that keeps
 * size-specific recipe rows in step with item sizes. The handlers switch between the category and
 * inventory grids, reload data after modal dialogs close, toggle check cells, scroll grids and
 * copy one price into several price fields. The shared field grd records which grid was last
 * clicked, so the up and down buttons know which grid to scroll.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.OPERATING.Codes;
using DorteRel.Common;

#endregion

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        /// <summary>
        /// Returns the SQL text without running it, so the caller must execute it. It holds three
        /// steps in order: delete rows whose size is inactive, insert zero-valued rows for active
        /// sizes that lack one, then update IVCONVERT and COST from each recipe grid row.
        /// </summary>
        private String InsertSizeRecipes(String itemCode)
        {
            var selectedSize = cboRecipeSizes.SelectedValue?.ToString();

            var query = new StringBuilder();
            query.AppendLine("DELETE A");
            query.AppendLine("FROM ITEM_RECIPE A");
            query.AppendLine("JOIN ITEM_SIZE S ON S.ItemCode = A.RECIPE_CODE AND S.SizeCode = A.ItemSize");
            // Rows whose ItemSize is empty or only spaces are kept; only sized rows whose size is
            // inactive are removed. The added line break keeps each statement on its own lines.
            query.AppendLine("WHERE NULLIF(RTRIM(LTRIM(A.ItemSize)),'') IS NOT NULL AND S.Active = '0'\r\n");
            query.AppendLine("INSERT INTO ITEM_RECIPE (RECIPE_CODE,ITEM_CODE,ItemSize,QTY,IVCONVERT,COST,REG_EMPCODE,REG_DATE)");
            query.AppendLine(
                "SELECT DISTINCT RECIPE_CODE AS RECIPE_CODE, R.ITEM_CODE,S.SizeCode,0 AS QTY,0 AS IVCONVERT,0 AS COST,'100000' AS REG_EMPCODE,GETDATE() AS REG_DATE FROM ITEM_RECIPE R");
            query.AppendLine("JOIN ITEM_SIZE S ON S.ItemCode = R.RECIPE_CODE");
            // The existence test compares joined strings: recipe "R1", item "I2" and size "L" give
            // the key "R1I2L", and a combination that already has that key is not inserted again.
            query.AppendLine("WHERE S.Active = '1' AND R.RECIPE_CODE+R.ITEM_CODE+S.SizeCode NOT IN(SELECT RECIPE_CODE+ITEM_CODE+ItemSize FROM ITEM_RECIPE)\r\n");

            // Row 0 is the grid header and the last row is also excluded; with 5 rows, only
            // indexes 1 to 3 produce UPDATE statements.
            foreach (var row in
                grdRecipe.Rows.Cast<Row>().Where(m => m.Index != 0 && m.Index != grdRecipe.Rows.Count - 1).ToList())
            {
                var convRate = clsUtil.str2float(row["ConvRate"]?.ToString());
                var itemCost = clsUtil.str2float(row["Cost"]?.ToString());
                var ivItem = row["InvItem"]?.ToString();
                query.AppendLine("UPDATE ITEM_RECIPE");
                query.AppendLine($"SET IVCONVERT = {convRate}, COST = {itemCost}");
                // Each update touches only the size now selected in cboRecipeSizes and finds the
                // item by its display name, taking the first ITEM row whose NAME1 matches.
                query.AppendLine("WHERE RECIPE_CODE = '" + itemCode.ToSqlString() +
                                 "' AND ItemSize = '" + selectedSize.ToSqlString() +
                                 "' AND ITEM_CODE = (SELECT TOP 1 ITEM_CODE FROM ITEM WHERE NAME1 = N'" +
                                 ivItem.ToSqlString() +
                                 "')");
            }

            return query.ToString();
        }

        #region CheckBox & Button - ToMinimize

        /// <summary>
        /// Picks the grid that belongs to the visible tab. With no data row selected it clears the
        /// box and returns; clearing it raises this event again, which then changes nothing and
        /// returns.
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tPage = menuTabs.SelectedTab;

            POSGrid aGrid = null;

            if (tPage.Name == "tabMenu")
            {
                aGrid = grdCategory;
            }
            else
            {
                aGrid = grdInventory;
            }

            if (aGrid.Row < 1)
            {
                chkShowAllList.Checked = false;
                return;
            }

            // The row's DataRow supplies the category code, and the selection handler is then
            // called directly to refresh the dependent item view.
            DataRow row = aGrid.Rows[aGrid.Row].UserData as DataRow;

            LoadItemData(row["CATEGORY_CODE"].ToString());

            grdCategory_SelChange(null, null);
        }

        /// <summary>
        /// Opens the touch keyboard, then caches the most recently opened F_KEYBOARD form. If no
        /// such form is open, Last throws InvalidOperationException.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.ToTouch);

            if (KeyboardForm == null)
            {
                KeyboardForm =
                    Application.OpenForms
                        .Cast<Form>()
                        .Where(p => p.Name == nameof(F_KEYBOARD))
                        .Last() as F_KEYBOARD;
            }

            KeyboardForm.pbVirtualKeyboard1.FocusedTextBox = LastFocusedTextBox;
        }

        /// <summary>
        /// The security check gates only the settings dialog; the reset and the full reload run on
        /// every F12 press.
        /// </summary>
        private void F_SET_MENU_DETAIL_N_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                if (CLS_COMMON.FN_Security())
                {
                    var frm = new F_SET_MENU_N();
                    frm.ShowDialog();
                }

                //초기화
                InitItemInfo();

                LoadItemCategoryData();
                LoadMenuCategoryData();

                LoadItemInventoryData();
                LoadMenuInventoryData();

                // Row -1 clears the selection, and a count of 1 leaves only the item grid's header
                // row.
                grdCategory.Row = -1;
                grdInventory.Row = -1;
                grdItem.Rows.Count = 1;
            }
        }

        /// <summary>
        /// Does nothing when no item row is selected. Otherwise it empties the item grid and the
        /// barcode but keeps the other fields, then moves focus to the name.
        /// </summary>
        private void btnMenuCopy_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0) return;

            grdItem.Rows.Count = 1;
            grdItem.Row = -1;

            txtBarcode.Text = String.Empty;

            txtMenuName.Focus();
        }

        private void chkMenuCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMenuCopy.Checked)
            {
                grdItem.Rows.Count = 1;
                grdItem.Row = -1;

                txtBarcode.Text = String.Empty;

                txtMenuName.Focus();
            }
            else
            {
                //초기화
                InitItemInfo();
            }

            // The control list is rebuilt after either branch, because both branches change the
            // form's fields.
            currentList = OperationsUtil.GetControl(this);
        }

        private void grdTare_Click(object sender, EventArgs e)
        {
            // grd is set before the row check, so a header click still makes this grid the one the
            // up and down buttons scroll.
            grd = 3;

            if (grdTare.Row < 1) return;

            if (grdTare.ColSel == 0)
            {
                // Any value other than the text "True" becomes true, so the click acts as a
                // toggle.
                if (grdTare.Rows[grdTare.Row][0].ToString() == "True")
                    grdTare.Rows[grdTare.Row][0] = false;
                else
                    grdTare.Rows[grdTare.Row][0] = true;
            }
        }

        private void grdKitchenPrinterList_Click(object sender, EventArgs e)
        {
            grd = 4;

            if (grdKitchenPrinterList.Row < 1) return;

            if (grdKitchenPrinterList.ColSel == 0)
            {
                if (grdKitchenPrinterList.Rows[grdKitchenPrinterList.Row][0].ToString() == "True")
                    grdKitchenPrinterList.Rows[grdKitchenPrinterList.Row][0] = false;
                else
                    grdKitchenPrinterList.Rows[grdKitchenPrinterList.Row][0] = true;
            }
        }

        /// <summary>
        /// Category and inventory scroll together by 5 rows, the item grid by 5, and the tare and
        /// printer grids by 3. A grd value outside 1 to 4 does nothing.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            switch (grd)
            {
                case 1:
                    grdCategory.TopRow = grdCategory.TopRow - 5;
                    grdInventory.TopRow = grdInventory.TopRow - 5;
                    break;

                case 2:
                    grdItem.TopRow = grdItem.TopRow - 5;
                    break;

                case 3:
                    grdTare.TopRow = grdTare.TopRow - 3;
                    break;

                case 4:
                    grdKitchenPrinterList.TopRow = grdKitchenPrinterList.TopRow - 3;
                    break;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            switch (grd)
            {
                case 1:
                    grdCategory.TopRow = grdCategory.TopRow + 5;
                    grdInventory.TopRow = grdInventory.TopRow + 5;
                    break;

                case 2:
                    grdItem.TopRow = grdItem.TopRow + 5;
                    break;

                case 3:
                    grdTare.TopRow = grdTare.TopRow + 3;
                    break;

                case 4:
                    grdKitchenPrinterList.TopRow = grdKitchenPrinterList.TopRow + 3;
                    break;
            }
        }

        private void txtPrice_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chained assignments copy txtPrice into seven other price boxes. Setting their Text
        /// can raise their own TextChanged handlers.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            var fieldQserve = txtQserve;
            var fieldDineInQU = txtDineIn;
            var fieldDelivery = txtDelivery;
            var fieldDriveTHru = txtDriveThru;
            var fieldClientAppPrice = txtClientAppDefaultPrice;

            var price = txtClientAppTakeOutPrice.Text
                = txtClientAppDeliveryPrice.Text
                    = txtPrice.Text;

            fieldDineInQU.Text = fieldQserve.Text = fieldDelivery.Text = fieldDriveTHru.Text = fieldClientAppPrice.Text = price;
        }

        /// <summary>
        /// Reloads once the modal sync dialog closes, then resets the form through the New handler
        /// and selects category row 0.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            using (var f_Code_GetMENU = new F_CODE_GetMENU())
            {
                f_Code_GetMENU.ShowDialog();
            }

            LoadData();
            btnNew_MouseClick(null, null);

            grdCategory.Row = 0;
        }

        /// <summary>
        /// Overwrites any existing copy on the desktop. If the template file is missing, nothing
        /// happens and no message is shown.
        /// </summary>
        private void btnTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            var templatePath = Application.StartupPath + @"\Template\Menu.xlsx";

            if (File.Exists(templatePath))
            {
                var saveTo = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Menu Template.xlsx";

                File.Copy(templatePath, saveTo, true);

                // Placeholder {0} receives the desktop folder and {1} the file name.
                using (var message =
                    new F_BAS_MESSAGE(clsConfig.getmsg("6207"),
                        clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Menu Template.xlsx")))
                {
                    message.ShowDialog();
                }
            }
        }

        #endregion
    }
}
