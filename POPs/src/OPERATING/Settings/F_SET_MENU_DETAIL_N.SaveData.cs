/*
 * Loads the data behind an item detail form's recipe, tare, kitchen printer, unit, tax and account
 * controls, and handles its New, Delete and Save buttons. The loaders query the database, fill a
 * C1FlexGrid or bind a combo box, and show a message dialog if a query fails. Saving checks the
 * form, inserts a new item or updates the selected one, and for updates may check the Egyptian
 * e-invoice code against the remote API before writing. After a save the category and vendor lists
 * are reloaded and the saved item is selected again by name.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : ZENMETOR.Util.POSForm
    {
        // Which Egyptian e-invoice item code an imported row carries.
        private enum CodeType { GSCode, EGSCode }
        #region Recipe
        /// <summary>
        /// Fills grdRecipe with the recipe lines for ItemCode and the size chosen in
        /// cboRecipeSizes, then adds a grand-total row. When clsConfig.codevals("CF155", 8) returns
        /// "1", it also writes the recomputed costs back through ItemRepository. Totals sum the
        /// PRICE column through clsUtil.str2float: prices "1.5" and "2.25" give 3.75, formatted
        /// with PME_Common.PriceFormat.
        /// </summary>
        private void LoadRecipe(string ItemCode)
        {
            // A null SelectedValue passes null as the size, and the base-cost update further down
            // tests for that same case.
            DataTable dtRecipe = ItemRepository.GetItemRecipe(ItemCode, cboRecipeSizes.SelectedValue?.ToString());

            // Setting Rows.Count to 1 keeps only the header row, so lines from the previously
            // shown item are dropped before new ones are added.
            grdRecipe.Rows.Count = 1;
            grdRecipe.SubtotalPosition = SubtotalPositionEnum.BelowData;

            foreach (DataRow row in dtRecipe.Rows)
            {
                Row r = grdRecipe.Rows.Add();
                r["InvItem"] = row["NAME1"]?.ToString();
                // ConvRate and Cost are stored in the grid as formatted strings, not as numbers.
                r["ConvRate"] = clsUtil.str2float(row["IVCONVERT"]?.ToString()).ToString(PME_Common.PriceFormat);
                r["Cost"] = clsUtil.str2float(row["PRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
            }

            // The total row is added after every detail row so it stays last, and the next lines
            // address it both directly and as Rows.Count - 1.
            Row totalrow = grdRecipe.Rows.Add();

            totalrow.Style = grdRecipe.Styles["GrandTotal"];
            totalrow["InvItem"] = clsConfig.getmsg("1585");
            // The sum is taken from the raw PRICE values in the table, not from the formatted grid
            // text, so display rounding does not change the total.
            totalrow["Cost"] = dtRecipe.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["PRICE"]?.ToString())).ToString(PME_Common.PriceFormat);
            grdRecipe.Rows[grdRecipe.Rows.Count - 1]["InvItem"] = clsConfig.getmsg("1585");
            //----begin -  POPSRP-362 - Update Main Recipe cost with size recipe costs. 
            if (clsConfig.codevals("CF155", 8) == "1")
            {
                // The item's own cost is written only when no size is selected, so a size recipe
                // on screen never replaces the base cost. txtCost is refreshed to the same value.
                if (String.IsNullOrWhiteSpace(cboRecipeSizes.SelectedValue?.ToString()))
                {
                    double Cost = dtRecipe.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["PRICE"]?.ToString()));
                    txtCost.Text = Cost.ToString(PME_Common.PriceFormat);
                    ItemRepository.UpdateItemCost(ItemCode, Cost);
                }
                // size_code
                ArrayList alSizes = new ArrayList();
                // Quotes in ItemCode are doubled before it goes into the SQL literal. Each active
                // size of the item is then recalculated, whatever size is on screen. dtRecipe is
                // reused here, but the grid has already been filled, so it is unaffected.
                clsDBProcess.DBSelect("SELECT SizeCode FROM ITEM_SIZE WHERE Active=1 AND ItemCode='" + ItemCode?.Replace("'", "''") + "'", alSizes, true);
                // DBSelect fills alSizes with one string array per row, and item[0] is the
                // SizeCode column.
                foreach (string[] item in alSizes)
                {
                    // A size with no recipe lines sums to 0, and that zero is written as its cost.
                    double Cost = 0;
                    dtRecipe = ItemRepository.GetItemRecipe(ItemCode, item[0]);
                    Cost = dtRecipe.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["PRICE"]?.ToString()));
                    ItemRepository.UpdateItemSizeCost(ItemCode, item[0], Cost);
                }
            }
            //----end- POPSRP-362 - Update Main Recipe cost with size recipe costs. 
        }
        #endregion

        #region Item

        /// <summary>
        /// Maps the tax flag in column col of itemData: "0" gives NoTax, "1" gives Tax and "2"
        /// gives Cancel. Any other text, including an empty value, falls back to NoTax. A column
        /// name the row lacks throws from the DataRow indexer.
        /// </summary>
        public static TaxType GetTaxOptions(DataRow itemData, string col)
        {
            if (itemData[col].ToString() == "0") //NO_TAX
                return Models.Enum.TaxType.NoTax;
            else if (itemData[col].ToString() == "1") //TAX
                return Models.Enum.TaxType.Tax;
            else if (itemData[col].ToString() == "2") //CANCEL
                return Models.Enum.TaxType.Cancel;

            return Models.Enum.TaxType.NoTax;
        }

        #region Tare
        /// <summary>
        /// Lists every visible CW entry in BAS_D, ordered by name, with USED set to 1 when
        /// ITEM_WCUP links that entry to itemCode. The left join keeps unlinked entries, so they
        /// appear unchecked. If the query fails, a message dialog is shown and grdTare is left as
        /// it was.
        /// </summary>
        private void LoadTareInfo(string itemCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CASE WHEN (BAS_CW IS NULL) THEN 0 ELSE 1 END AS USED");
            sb.AppendLine("     , A.NAME ");
            // BAS_CODE joins the header code to the left-trimmed detail code, which is the same
            // key matched against ITEM_WCUP.BAS_CW.
            sb.AppendLine("     , A.BASH_CODE + LTRIM(A.BASD_CODE) AS BAS_CODE");
            sb.AppendLine("     , A.BASH_CODE");
            sb.AppendLine("     , A.BASD_CODE");
            sb.AppendLine("     , B.BAS_CW");
            sb.AppendLine("  FROM BAS_D A");
            sb.AppendLine("  LEFT JOIN ITEM_WCUP B ");
            sb.AppendLine("    ON B.BAS_CW = A.BASH_CODE + LTRIM(A.BASD_CODE) ");
            // The item filter sits in the ON clause, not in WHERE, so entries with no link for
            // this item are still returned with a null BAS_CW.
            sb.AppendLine($"   AND B.ITEM_CODE = '{itemCode?.Replace("'", "''")}'");
            sb.AppendLine(" WHERE BASH_CODE = 'CW' ");
            sb.AppendLine("   AND A.HIDE = 0 ");
            sb.AppendLine(" ORDER BY A.NAME");

            DBManager DBM = cGlobal.GetDBManager("COMMON");
            var resultData = new DataTable();
            if (DBM.SelectQuery(sb.ToString(), resultData))
            {
                DrawTareInfo(resultData);
            }
            else
            {
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fb.ShowDialog();
                }
            }
        }
        #endregion

        #region Printer
        /// <summary>
        /// Lists visible PT entries from BAS_D except detail code 104, joined to the ITEM_PRINT
        /// rows for itemCode. The join splits BAS_PT into its first two characters, compared with
        /// the header code, and its last three, compared with the detail code. ITEM_CODE comes back
        /// as '' when no link exists, and DrawPrinterInfo reads that as unassigned.
        /// </summary>
        private void LoadPrinter(string itemCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ISNULL(ITEM_CODE, '') AS ITEM_CODE");
            sb.AppendLine("     , HIDE");
            // When no link exists, BAS_PT is built from the header code plus the detail code as
            // text, so every row still carries a key.
            sb.AppendLine("     , ISNULL(B.BAS_PT , A.BASH_CODE + LTRIM(STR(A.BASD_CODE)) ) AS BAS_PT");
            sb.AppendLine("     , A.BASH_CODE");
            sb.AppendLine("     , A.BASD_CODE");
            sb.AppendLine("     , A.NAME");
            sb.AppendLine("  FROM BAS_D A   ");
            sb.AppendLine("  LEFT JOIN ITEM_PRINT B");
            sb.AppendLine("    ON A.BASH_CODE = LEFT(B.BAS_PT ,2) ");
            sb.AppendLine("   AND RIGHT(B.BAS_PT,3) = LTRIM(STR(A.BASD_CODE))");
            sb.AppendLine($"   AND B.ITEM_CODE ='{itemCode?.Replace("'", "''")}'");
            sb.AppendLine(" WHERE A.HIDE = 0");
            sb.AppendLine("   AND A.BASH_CODE = 'PT'");
            sb.AppendLine("   AND A.BASD_CODE <> '104'");
            DBManager DBM = cGlobal.GetDBManager("COMMON");
            DataTable resultData = new DataTable();
            if (DBM.SelectQuery(sb.ToString(), resultData))
            {
                DrawPrinterInfo(resultData);
            }
            else
            {
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fb.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// Binds cboInventoryUnit to UN entries whose FILED1 is null or not 'I'. CODE, the header
        /// code plus the trimmed detail code, is the value and NAME is shown.
        /// </summary>
        private void LoadUnitType()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT BASH_CODE + RTRIM(LTRIM(STR(BASD_CODE))) AS CODE ,NAME");
            sb.AppendLine("  FROM BAS_D ");
            sb.AppendLine(" WHERE BASH_CODE = 'UN' AND (FILED1 IS NULL OR FILED1<>'I')");
            // Detail code 101 sorts after all other units. This query sets no order among the
            // rest.
            sb.AppendLine(" ORDER BY CASE WHEN BASD_CODE = 101 THEN 1 ELSE 0 END");

            DBManager DBM = cGlobal.GetDBManager("COMMON");
            var resultData = new DataTable();
            if (DBM.SelectQuery(sb.ToString(), resultData))
            {
                cboInventoryUnit.DataSource = resultData;
                cboInventoryUnit.DisplayMember = "NAME";
                cboInventoryUnit.ValueMember = "CODE";
            }
            else
            {
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fb.ShowDialog();
                }
            }
        }

        private void LoadTaxes()
        {
            // Filling and binding cboTax is left entirely to TaxesRepository.
            TaxesRepository.BindTaxCombo(cboTax);
        }

        /// <summary>
        /// Binds cboAccountClass to accounts whose USECHK is 'A' and whose code starts with 11,
        /// leaving out 1100. NAME2 is shown when it is not empty, otherwise NAME.
        /// </summary>
        private void LoadAccountType()
        {
            StringBuilder sb = new StringBuilder();
            // This first SELECT adds a blank entry with a null code so the combo can show no
            // account. UNION also removes duplicate rows from the result.
            sb.AppendLine("SELECT NULL AS ACCOUNT_CODE, '' AS NAME");
            sb.AppendLine(" UNION ");
            sb.AppendLine("SELECT ACCOUNT_CODE , CASE WHEN (ISNULL(NAME2,'') = '')");
            sb.AppendLine("THEN NAME");
            sb.AppendLine("ELSE NAME2 END AS NAME");
            sb.AppendLine("FROM ACCOUNT ");
            sb.AppendLine(" WHERE USECHK = 'A' ");
            sb.AppendLine("   AND ACCOUNT_CODE LIKE '11%' ");
            sb.AppendLine("   AND ACCOUNT_CODE <> '1100'");

            DBManager DBM = cGlobal.GetDBManager("COMMON");
            var resultData = new DataTable();
            if (DBM.SelectQuery(sb.ToString(), resultData))
            {
                cboAccountClass.DataSource = resultData;
                cboAccountClass.DisplayMember = "NAME";
                cboAccountClass.ValueMember = "ACCOUNT_CODE";

            }
            else
            {
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fb.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Rebuilds grdTare from the LoadTareInfo result, with the checked state from USED in
        /// column 0 and the name in column 1. The source DataRow is kept in UserData so later code
        /// can read its codes from the grid row.
        /// </summary>
        private void DrawTareInfo(DataTable dtResult)
        {
            grdTare.Rows.Count = 1;
            foreach (DataRow dr in dtResult.Rows)
            {
                Row row = grdTare.Rows.Add();
                // Only the text "1" counts as checked; the query's CASE yields only 0 or 1.
                row[0] = (dr["USED"].ToString() == "1") ? true : false;
                row[1] = dr["NAME"].ToString();
                row.UserData = dr;
            }
        }

        private void DrawPrinterInfo(DataTable dtResult)
        {
            grdKitchenPrinterList.Rows.Count = 1;
            foreach (DataRow dr in dtResult.Rows)
            {
                Row row = grdKitchenPrinterList.Rows.Add();
                // An empty ITEM_CODE means the printer is not assigned. Column 0 is a Boolean
                // column, so the grid holds "0" or "1" as false or true.
                row[0] = (dr["ITEM_CODE"].ToString().Trim() == "") ? "0" : "1";
                row[1] = dr["NAME"].ToString();
                // UserData keeps the source row, including its BAS_PT key.
                row.UserData = dr;
            }
        }

        /// <summary>
        /// Ties the weights tab to chkWeight. Checking enables grdTare and inserts tabWeights just
        /// before tabRecipe; unchecking removes it. The Contains test keeps repeated check events
        /// from adding the tab twice.
        /// </summary>
        private void chkWeight_CheckedChanged(object sender, EventArgs e)
        {
            grdTare.Enabled = chkWeight.Checked;
            if (chkWeight.Checked)
            {
                if (!c1DockingTab1.TabPages.Contains(tabWeights))
                {
                    var index = c1DockingTab1.TabPages.IndexOf(tabRecipe);
                    c1DockingTab1.TabPages.Insert(index, tabWeights);
                }
            }
            else
            {
                c1DockingTab1.TabPages.Remove(tabWeights);
            }
        }

        /// <summary>
        /// Clears the item grid and its selection, resets the detail fields with InitItemInfo, and
        /// then restores the category index it captured beforehand. The new item therefore starts
        /// in the category the user had chosen. The index must be read before InitItemInfo and
        /// written back after it.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            grdItem.Rows.Count = 1;
            // Row -1 is the state SaveData reads as inserting a new item rather than updating one.
            grdItem.Row = -1;
            var SelectedCategory = 0;

            if (isMenu)
            {
                SelectedCategory = cboMenuCategory.SelectedIndex;
            }
            else
            {
                SelectedCategory = cboInventoryCategory.SelectedIndex;
            }

            InitItemInfo();

            if (isMenu)
            {
                cboMenuCategory.SelectedIndex = SelectedCategory;
            }
            else
            {
                cboInventoryCategory.SelectedIndex = SelectedCategory;
            }

            LoadVendor("");

            // Controls.Clear removes any controls hosted on the size grid, and the next line drops
            // its data rows.
            grdSize.Controls.Clear();
            grdSize.Rows.Count = 1;

            txtMenuName.Focus();

            // currentList is refreshed from OperationsUtil.GetControl after the reset, as SaveData
            // also does after saving.
            this.currentList = OperationsUtil.GetControl(this);

            btnconverttoinv.Visible = false;
        }

        /// <summary>
        /// Does nothing when no item is selected. After an OK from the Yes/No dialog, DeleteItem
        /// runs and the category row saved beforehand is selected again.
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdItem.Row < 0) return;

            int selected = grdCategory.Row;

            using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YesNo))
            {
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    DeleteItem();
                    grdCategory.Row = selected;
                }
            }
        }

        /// <summary>
        /// FinishEditing commits any pending recipe cell edit before SaveData reads the form. The
        /// handler is async void, so awaiting SaveData keeps the UI thread free during the
        /// e-invoice delay and lookup. The dialog shown afterward depends only on SaveData's
        /// result.
        /// </summary>
        private async void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            grdRecipe.FinishEditing();
            PME_Common.ShowPleaseWait(null);
            var isSaveSuccess = await SaveData();

            if (isSaveSuccess)
            {
                PME_Common.ShowSaveSucessfulDialog();
            }
            else
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Checks the form, then inserts when no item row is selected or the copy box is checked,
        /// and updates otherwise. Each failed check shows a message, often selects the field at
        /// fault, and returns false before anything is written. After either branch it reloads
        /// categories and vendors, restores the category row, and selects the item whose first
        /// column equals the saved name.
        /// </summary>
        private async Task<bool> SaveData()
        {
            var isSaveSucceed = true;

            // The trimmed name is captured now because the grids are reloaded before the final
            // search for the saved item's row.
            string menuname = txtMenuName.Text.Trim();

            if (isMenu)
            {
                if (cboMenuCategory.SelectedValue == null)
                {
                    using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5703")))
                    {
                        fb.ShowDialog();
                    }
                    return false;
                }
            }
            else
            {
                if (cboInventoryCategory.SelectedValue == null)
                {
                    using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5703")))
                    {
                        fb.ShowDialog();
                    }
                    return false;
                }
            }

            // The category row is remembered so it can be restored after LoadItemCategoryData
            // rebuilds the list.
            int selected = grdCategory.Row;

            // Name and price are required, and text that is only whitespace counts as empty.
            if (string.IsNullOrEmpty(txtMenuName.Text.Trim()) || string.IsNullOrEmpty(txtPrice.Text.Trim()))
            {
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    fb.ShowDialog();
                }
                return false;
            }

            if (txtMenuName.Text.Contains("|"))
            {
                PME_Common.ShowMessageDialog("'|' is not allowed");
                return false;
            }

            if (!CheckBarcode())
            {
                return false;
            }

            // Copy mode goes through the insert path, so a copied item gets the same duplicate
            // checks as a brand-new one.
            if (grdItem.Row < 0 || chkMenuCopy.Checked)
            {
                // ExistsMenuName is told which mode applies, and ExistsBarcode below gets true for
                // insert and false for update.
                if (ExistsMenuName(txtMenuName.Text.Trim(), "INSERT"))
                {
                    using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                    {
                        fb.ShowDialog();
                    }
                    txtMenuName.Select();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()) && ExistsBarcode(txtBarcode.Text.Trim(), true))
                {
                    txtBarcode.Select();
                    return false;
                }
                // The PLU check runs only when both the department and the item code are filled.
                // Here the third argument is null, whereas the update branch passes the selected
                // row's ITEM_CODE.
                if (!string.IsNullOrEmpty(txtDepartment.Text.Trim()) && !string.IsNullOrEmpty(txtItemCode.Text.Trim())
                    && ExistsPLU(txtDepartment.Text.Trim(), txtItemCode.Text.Trim(), null, null))
                {
                    txtDepartment.Select();
                    return false;
                }

                // InsertItem's result becomes the return value, but the size and weight lists are
                // reloaded even when it is false.
                isSaveSucceed = InsertItem();
                LoadSizes();
                LoadWeights();
                // Re-running the active tab's selection handler refreshes the item list, but only
                // when the grid has data rows below its header.
                if (menuTabs.SelectedTab == tabMenu)
                {
                    if (grdCategory.Rows.Count > 1) grdCategory_SelChange(null, null);
                }
                else if (menuTabs.SelectedTab == tabInventory)
                {
                    if (grdInventory.Rows.Count > 1) grdInventory_SelChange(null, null);
                }
            }
            else
            {
                if (ExistsMenuName(txtMenuName.Text.Trim(), "UPDATE"))
                {
                    using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                    {
                        fb.ShowDialog();
                    }
                    txtMenuName.Select();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()) && ExistsBarcode(txtBarcode.Text.Trim(), false))
                {
                    txtBarcode.Select();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtDepartment.Text.Trim()) && !string.IsNullOrEmpty(txtItemCode.Text.Trim())
                    && ExistsPLU(txtDepartment.Text.Trim(), txtItemCode.Text.Trim(), ((grdItem.Rows[grdItem.Row].UserData) as DataRow)["ITEM_CODE"].ToString(), null))
                {
                    txtDepartment.Select();
                    return false;
                }
                if (!CheckBarcode())
                {
                    return false;
                }

                // SUBPROCESS is read from the DataRow stored with the selected item row.
                var mSubProcess = ((grdItem.Rows[grdItem.Row].UserData) as DataRow)["SUBPROCESS"]?.ToString();

                // For items with SUBPROCESS "S" in either case, rows of grdSize are counted when
                // column 0 holds the boolean true. If any are found, the user must confirm, and
                // any answer but OK cancels the save.
                if (mSubProcess.Equals("S", StringComparison.OrdinalIgnoreCase))
                {
                    var sizeCheckCount = (from Row m in grdSize.Rows.OfType<Row>()
                                          where m.Index != 0 && m[0] != null && m[0] is bool
                                          && m[0].ToString().ToBool()
                                          select m).Count();
                    if (sizeCheckCount > 0)
                    {
                        using (F_BAS_MESSAGE discardConfirmation = new F_BAS_MESSAGE("", clsConfig.getmsg(7451), MsgBtn.YesNo))
                        {
                            if (discardConfirmation.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                    }
                }

                // With Egyptian e-invoicing on, at least one of the GS1 and EGS codes is required,
                // and a tax subtype must be chosen. When both codes are filled, the EGS code is
                // the one checked.
                if (Util.IsEGYPTInvoiceEnabled())
                {
                    string code;
                    if (string.IsNullOrWhiteSpace(tbGS1Code.Text) && string.IsNullOrWhiteSpace(tbEGSCode.Text))
                    {
                        using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg(8887)))
                        {
                            fb.ShowDialog();
                        }
                        return false;
                    }
                    else if (cboItemTaxSubType.SelectedIndex < 0)
                    {
                        using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg(8888)))
                        {
                            fb.ShowDialog();
                        }
                        return false;
                    }

                    CodeType type;

                    if (string.IsNullOrWhiteSpace(tbEGSCode.Text))
                    {
                        type = CodeType.GSCode;
                        code = tbGS1Code.Text;
                    }
                    else
                    {
                        type = CodeType.EGSCode;
                        code = tbEGSCode.Text;
                    }

                    try
                    {
                        // Waits two seconds before the remote lookup; because it is awaited, the
                        // UI thread stays free.
                        await Task.Delay(TimeSpan.FromSeconds(2));

                        if (type == CodeType.GSCode)
                        {
                            // The local CodeType is passed to the API by numeric value, so GSCode
                            // is sent as 0.
                            var result = await EGYPTInvoice.FindCodes((EgyptEInvoice.EgyptEInvoiceAPI.CodeType)type, code);

                            // The code is accepted only if the result lists an entry whose
                            // CodeLookupValue equals it exactly.
                            if (result is null || result.ECodes.Count == 0 || !result.ECodes.Any(m => m.CodeLookupValue == code))
                            {
                                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg(8887)))
                                {
                                    fb.ShowDialog();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Registered EGS codes filtered by this code are stored in the
                            // userEGScodes field.
                            userEGScodes = (await DorteRel.Initializer.EGYPTInvoice.GetRegisteredEGSCodes(true, "", 9999, 1, code)).ECodes;
                            // If no list comes back, or no entry's ItemCode equals the code, the
                            // user is asked whether to go on, and only OK continues.
                            if (type == CodeType.EGSCode && userEGScodes is null || type == CodeType.EGSCode && !userEGScodes.Any(m => m.ItemCode == code))
                            {
                                using (var f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg(9176), MsgBtn.YesNo))
                                {
                                    if (f_BAS_MESSAGE.ShowDialog() != DialogResult.OK)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookup shows its message and cancels the save.
                        using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", ex.Message))
                        {
                            fb.ShowDialog();
                            return false;
                        }
                    }
                }

                // In the update path, a blank MRA item code blocks the save when MRA invoicing is
                // enabled and LIVE_FLAG under MRA_EINVOICE in the dat file reads true.
                if (Util.IsMRAInvoiceEnabled() && string.IsNullOrWhiteSpace(tbMRAItemCode.Text) && clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", "LIVE_FLAG").ToBool())
                {
                    using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE("", clsConfig.getmsg(9021)))
                    {
                        fb.ShowDialog();
                    }
                    return false;
                }
                isSaveSucceed = UpdateItem();
                LoadSizes();
                LoadWeights();
                if (menuTabs.SelectedTab == tabMenu)
                {
                    if (grdCategory.Rows.Count > 1) grdCategory_SelChange(null, null);
                }
                else if (menuTabs.SelectedTab == tabInventory)
                {
                    if (grdInventory.Rows.Count > 1) grdInventory_SelChange(null, null);
                }
            }

            // Both branches end here, and the category row and TopRow are restored so the list
            // scrolls back to where it was.
            LoadItemCategoryData();
            LoadVendor("");
            grdCategory.Row = selected;
            grdCategory.TopRow = selected;
            // Column 0 is compared with the saved name, and the loop does not stop at the first
            // match. With duplicate names, the last matching row ends up selected.
            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                if (grdItem.Rows[i][0].ToString() == menuname)
                {
                    grdItem.Row = i;
                    grdItem.TopRow = i;
                }
            }

            // In copy mode the name is selected so the next copy can be renamed straight away.
            if (chkMenuCopy.Checked)
                txtMenuName.SelectAll();

            this.currentList = OperationsUtil.GetControl(this);

            return isSaveSucceed;
        }

        /// <summary>
        /// When clsConfig.codevals("CF171", 6) returns "1" and the barcode is blank, both the
        /// department and the item code must be filled; otherwise a message is shown and false is
        /// returned. It returns true whenever a barcode is present or that value is anything else.
        /// </summary>
        private bool CheckBarcode()
        {
            if (clsConfig.codevals("CF171", 6) == "1" && string.IsNullOrWhiteSpace(txtBarcode.Text.Trim()))
            {
                if (string.IsNullOrWhiteSpace(txtDepartment.Text.Trim()) || string.IsNullOrWhiteSpace(txtItemCode.Text.Trim()))
                {
                    PME_Common.ShowMessageDialog(7772);
                    return false;
                }
            }
            return true;
        }

        #endregion

    }
}
