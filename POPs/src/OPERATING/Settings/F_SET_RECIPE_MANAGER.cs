/*
 * Keeps the inventory item list and the item's edit fields in step with the ITEM and ITEM_CATEGORY
 * tables, and moves them to and from Excel workbooks. On load, a vendor join spec is built, then
 * the taxes, empty fields, categories and units are bound. Picking a category or typing a search
 * reloads the whole menu set from the database and redraws the grid. Clicking a grid row copies
 * that row's DataRow into the fields and into selectedRecipe, whose null or non-null value later
 * decides between insert and update. After each load, save or reset, currentList is re-snapshotted
 * so that closing can compare the controls against it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using NPOI.Util;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using DorteRel.Repositories;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_RECIPE_MANAGER : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// The row being edited, taken from the clicked grid row's UserData; null means the fields
        /// describe a new item, so save inserts and the name and barcode checks skip the
        /// self-exclusion clause.
        /// </summary>
        DataRow selectedRecipe;
        /// <summary>
        /// Strikeout, dark-goldenrod grid style that DrawRecipeList puts on hidden items; it only
        /// shows when Show All lets hidden rows through the filter.
        /// </summary>
        C1.Win.C1FlexGrid.CellStyle m_hideStyle;
        /// <summary>
        /// Result of GetMenuSet: the code reads table 0 as categories and table 1 as items, each
        /// with a HIDE column holding "0" or "1".
        /// </summary>
        DataSet dsInventory = new DataSet();

        /// <summary>
        /// Snapshot of the form's control state from OperationsUtil.GetControl, compared on close;
        /// it is retaken after every load, selection and save so that only edits made since then
        /// count.
        /// </summary>
        private List<string> currentList = null;

        /// <summary>
        /// Join spec passed to every GetMenuSet call; it is filled in Load, so it must be filled
        /// before the first LoadCategory.
        /// </summary>
        private List<MenuJoin> menuJoin = new List<MenuJoin>();

        public F_SET_RECIPE_MANAGER()
        {
            InitializeComponent();

            // The hide style is registered before ApplyStyles so that the grid picks it up with
            // its other styles.
            InitSetStyle();
            grdRecipe.ApplyStyles();

            // Runs in the constructor because InitRecipeInfo, called during Load, casts
            // DropDownControl to SelectVendor and calls it without a null check.
            InitVendorCombo();
        }

        private void InitVendorCombo()
        {
            // The drop-down shows a SelectVendor control instead of a list, and the selected
            // vendors are read back from it when saving.
            var uc = new SelectVendor();
            cmbVendor.DropDownControl = uc;
            cmbVendor.MinimumSize = new Size(cmbVendor.Width, 20);
            cmbVendor.AllowResizeDropDown = false;
            // The combo itself only ever holds one display string, built by DrawVendorText from
            // the selected vendors' Name values.
            cmbVendor.DisplayMember = "Name";
        }

        private void F_SET_RECIPE_MANAGER_Load(object sender, EventArgs e)
        {
            // Adds an inner join to CUSTOMER, matching CUSTOMER_CODE to the item's VENDOR column
            // and bringing in the code and last name; GetMenuSet receives this on every reload.
            menuJoin.Add(new MenuJoin
            {
                joinType = JoinType.InnerJoin,
                tableJoin = "CUSTOMER",
                JoinColumns = new string[] { "CUSTOMER_CODE", "I.VENDOR" },
                SelectColumns = new[] { "CUSTOMER_CODE", "LASTNAME" }
            });
            // Taxes are bound first because InitRecipeInfo sets cboTax.SelectedIndex to 0, which
            // needs at least one item in the combo.
            LoadTaxes();
            InitRecipeInfo();
            // Binding the category combo can raise its SelectedValueChanged handler, which loads
            // and draws the item list for the selected entry.
            LoadCategory();
            LoadUnit();

            // The first snapshot is taken only after all combos are bound and filled, so that the
            // loading itself does not count as an edit.
            currentList = OperationsUtil.GetControl(this);
        }

        private void LoadTaxes()
        {
            TaxesRepository.BindTaxCombo(cboTax);
        }

        private void InitSetStyle()
        {
            // Adds a named style to the grid's style collection; DrawRecipeList applies it to the
            // cell ranges of hidden rows.
            m_hideStyle = grdRecipe.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            // The back color copies the Normal style so that only the font and text color mark a
            // hidden row.
            m_hideStyle.BackColor = grdRecipe.Styles.Normal.BackColor;
        }

        /// <summary>
        /// 단위 
        /// </summary>
        private void LoadUnit()
        {
            // Both unit combos take their rows from this one table; two DataView filters split it,
            // so one query serves both.
            DataTable dtUnit = SettingsRepository.GetUnits(true);

            var combinedUnits = new DataView(dtUnit);
            // Item units are visible rows with no FILED1 marker; pack units, below, are visible
            // rows whose FILED1 is 'I'.
            combinedUnits.RowFilter = "HIDE=0 AND FILED1 IS NULL";
            cboUnit.DataSource = combinedUnits;
            cboUnit.ValueMember = "ID";
            cboUnit.DisplayMember = "NAME";
            // No unit is preselected; grdRecipe_Click and InitRecipeInfo also fall back to -1 when
            // an item has no unit.
            cboUnit.SelectedIndex = -1;

            var packUnits = new DataView(dtUnit);
            packUnits.RowFilter = "HIDE=0 AND FILED1='I'";
            cboPackUnit.DataSource = packUnits;
            cboPackUnit.ValueMember = "ID";
            cboPackUnit.DisplayMember = "NAME";
            cboPackUnit.SelectedIndex = -1;
        }

        /// <summary>
        /// 레시피 카테고리
        /// </summary>
        private void LoadCategory()
        {
            // The same menu set is loaded again by LoadRecipeList; here only table 0, the category
            // rows, is used.
            dsInventory = SettingsRepository.GetMenuSet(menuJoin, null, CategoryType.InventoryCategory);
            if (dsInventory.Tables.Count > 0)
            {
                // Only categories whose HIDE is "0" are offered, projected to code/name pairs;
                // hidden categories vanish from both combos.
                var categories = dsInventory.Tables[0].Rows.OfType<DataRow>().Where(m => ((m["HIDE"]?.ToString() == "0"))).Select(m => new { CATEGORY_CODE = m["CATEGORY_CODE"].ToString(), CATEGORY_NAME = m["CATEGORY_NAME"].ToString() }).ToList();
                var categoriesWithAll = categories.Copy();
                // Uses message 1613 as the label of the catch-all entry, or "All" when that
                // message is empty; chkShowAll_CheckedChanged builds the same text to recognise
                // the entry.
                string CategoryAll = string.IsNullOrEmpty(clsConfig.getmsg("1613")) ? "All" : clsConfig.getmsg("1613");
                // The catch-all entry has an empty code; DrawRecipeList treats an empty code as
                // "no category filter, apply the name search instead".
                categoriesWithAll.Insert(0, new { CATEGORY_CODE = "", CATEGORY_NAME = CategoryAll });//전체 옵션 추가
                cboRecipeCategory.DataSource = categoriesWithAll.AsReadOnly();
                cboRecipeCategory.ValueMember = "CATEGORY_CODE";
                cboRecipeCategory.DisplayMember = "CATEGORY_NAME";

                // The edit combo is bound to the list without the catch-all entry, so an item can
                // only be saved into a real category.
                cboChangeCategory.DataSource = categories.AsReadOnly();
                cboChangeCategory.ValueMember = "CATEGORY_CODE";
                cboChangeCategory.DisplayMember = "CATEGORY_NAME";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the comparison against the currentList snapshot returns true, the form closes
            // with Cancel at once and no dialog is shown.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Otherwise a dialog built from four configured messages is shown; OK runs a save, and
            // any other result closes with Cancel.
            using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (m.ShowDialog() == DialogResult.OK)
                {
                    // This path does the duplicate-name check and then inserts or updates; unlike
                    // btnSave, it does not check required fields or the barcode before writing.
                    if (selectedRecipe == null)
                    {
                        // A duplicate name shows message 5047 and returns, leaving the form open
                        // so that the name can be changed.
                        if (ExistsName())
                        {
                            using (F_BAS_MESSAGE m1 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                            {
                                m1.ShowDialog();
                                return;
                            }
                        }

                        // The form closes with OK only when the insert succeeds; on failure
                        // InsertRecipe has logged the error and the form stays open.
                        if (InsertRecipe())
                        {
                            using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                fm.ShowDialog();
                            }
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        if (ExistsName())
                        {
                            using (F_BAS_MESSAGE m1 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                            {
                                m1.ShowDialog();
                                return;
                            }
                        }

                        // Same as the insert branch, but it updates selectedRecipe's ITEM_CODE; a
                        // failed update leaves the form open.
                        if (UpdateRecipe())
                        {
                            using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                fm.ShowDialog();
                            }
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void cboRecipeCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // The "as string" cast gives an empty string for the catch-all entry and null when
            // nothing is selected; DrawRecipeList treats both as "all categories".
            string categoryCode = cboRecipeCategory.SelectedValue as string;

            LoadRecipeList(categoryCode);

            // Retaken after the reload because DrawRecipeList resets the edit fields through
            // InitRecipeInfo.
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// 레시피 리스트 
        /// </summary>
        /// <param name="selectedCategory">현재 선택된 레시피 카테고리 </param>
        private void LoadRecipeList(string selectedCategory)
        {
            // Every list redraw goes back to the database, so the grid always reflects saved data,
            // including changes made by other screens.
            dsInventory = SettingsRepository.GetMenuSet(menuJoin, null, CategoryType.InventoryCategory);
            DrawRecipeList(selectedCategory);
        }

        /// <summary>
        /// 레시피 Grid 그리기
        /// </summary>
        /// <param name="CategoryCode">현재 선택된 레시피 카테고리</param>
        private void DrawRecipeList(string CategoryCode)
        {

            // Rows.Count = 1 keeps only the fixed header row; the data rows are re-added below,
            // and this must happen before InitRecipeInfo resets the fields.
            grdRecipe.Rows.Count = 1;   //2017-04-12 기존 레이아웃 유지하기 위해 INIT_RECIPE_INFO() 호출전에 호출한다.
            InitRecipeInfo();

            string format = string.Empty;  //환경설정 가격
            // Format 110 from the configuration is used for both price and cost, the same format
            // grdRecipe_Click uses for the edit boxes.
            clsConfig.getformat("110", ref format);

            // Starts at 1 because grid row 0 is the header, so rowCnt tracks the grid index of
            // each added row for the hide-style range.
            int rowCnt = 1;

            if (dsInventory.Tables.Count > 1)
            {
                // With no category code, rows are matched by a case-insensitive substring of NAME1
                // against the search box; with a code, only CATEGORY_CODE is matched and the
                // search text is ignored. For example, searching "oil" with All selected matches
                // "Olive Oil".
                DataRow[] rows = dsInventory.Tables[1].Rows.OfType<DataRow>().Where(m => (string.IsNullOrEmpty(CategoryCode) ? (m["NAME1"].ToString().ToLower().Contains(txtInventoryItemNameSearch.Text.ToString().ToLower())) : (m["CATEGORY_CODE"]?.ToString() == CategoryCode))).ToArray();
                if (!chkShowAll.Checked)
                {
                    // Unless Show All is checked, the same filter is applied again with HIDE = "0"
                    // added, replacing the first result, so hidden items drop out of the list.
                    rows = dsInventory.Tables[1].Rows.OfType<DataRow>().Where(m => (m["HIDE"]?.ToString() == "0") && (string.IsNullOrEmpty(CategoryCode) ? (m["NAME1"].ToString().ToLower().Contains(txtInventoryItemNameSearch.Text.ToString().ToLower())) : (m["CATEGORY_CODE"]?.ToString() == CategoryCode))).ToArray();
                }

                if (rows != null)
                {
                    for (int i = 0; i < rows.Count(); i++)
                    {
                        Row row = grdRecipe.Rows.Add();
                        row[0] = rows[i]["NAME1"].ToString();
                        // str2float turns the stored text into a number, which is then formatted;
                        // an empty PRICE is shown in the configured format of whatever str2float
                        // returns for it.
                        row[1] = clsUtil.str2float(rows[i]["PRICE"].ToString()).ToString(format);
                        row[2] = clsUtil.str2float(rows[i]["COST"].ToString()).ToString(format);
                        // The source DataRow rides on the grid row; grdRecipe_Click and
                        // cmbVendor_DropDown read it back from UserData.
                        row.UserData = rows[i];

                        CellRange cr;

                        if (rows[i]["HIDE"].ToString() == "1")
                        {
                            // The range covers every non-fixed column of the row just added, so
                            // the strikeout style spans name, price and cost.
                            cr = grdRecipe.GetCellRange(rowCnt, grdRecipe.Cols.Fixed, rowCnt, grdRecipe.Cols.Count - 1);
                            cr.Style = m_hideStyle;
                        }

                        rowCnt++;
                    }
                }
            }
        }

        private void grdRecipe_Click(object sender, EventArgs e)
        {
            // Guards against the grid having no current row; clicking the header row (row 0) still
            // passes and is handled by the null UserData branch.
            if (grdRecipe.Row < 0)
            {
                return;
            }

            string format = string.Empty;
            clsConfig.getformat("110", ref format);

            // Row 0 and any row without a DataRow give null here, which clears the fields back to
            // new-item mode.
            DataRow r = grdRecipe.Rows[grdRecipe.Row].UserData as DataRow;
            if (r == null)
            {
                InitRecipeInfo();
            }
            else
            {
                cboChangeCategory.SelectedValue = r["CATEGORY_CODE"].ToString();
                txtName.Text = r["NAME1"].ToString();
                txtPrice.Text = clsUtil.str2float(r["PRICE"].ToString()).ToString(format);
                txtCost.Text = clsUtil.str2float(r["COST"].ToString()).ToString(format);

                // ITEMTYPE "2" is stored for salable items and "1" for non-salable ones, as in the
                // import and export queries.
                if (r["ITEMTYPE"].ToString() == "2")
                {
                    chkSalableItem.Checked = true;
                }
                else
                {
                    chkSalableItem.Checked = false;
                }

                // A blank unit clears the combo rather than assigning a value that matches no
                // bound row.
                if (r["UNIT"].ToString().Trim() != string.Empty)
                {
                    cboUnit.SelectedValue = r["UNIT"].ToString();
                }
                else
                {
                    cboUnit.SelectedIndex = -1;
                }

                if (r["UNITIN"].ToString().Trim() != string.Empty)
                {
                    cboPackUnit.SelectedValue = r["UNITIN"].ToString();
                }
                else
                {
                    cboPackUnit.SelectedIndex = -1;
                }

                // The pack size is kept in the SAFEIV column and shown with three decimals; for
                // example "2.5" is shown as "2.500".
                txtPackSize.Text = clsUtil.str2float(r["SAFEIV"]?.ToString()).ToString("f3");

                txtBarcode.Text = r["BARCODE"].ToString().Trim();

                // TaxesRepository picks the combo entry from the row's TaxId and TaxType columns.
                TaxesRepository.SelectTaxCombo(cboTax, r, "TaxId", "TaxType");

                if (r["HIDE"].ToString() == "1")
                {
                    chkNotUse.Checked = true;
                }
                else
                {
                    chkNotUse.Checked = false;
                }

                // Set only after the visible fields are filled; from here on, save updates this
                // row's ITEM_CODE.
                selectedRecipe = r;


                if (r["DISPOSABLE"]?.ToString() == "1")
                {
                    chkDisposable.Checked = true;
                }
                else
                {
                    chkDisposable.Checked = false;
                }
                txtMinimumLevel.Text = clsUtil.str2float(r["MIN_LEVEL"]?.ToString()).ToString();
                txtAutoOrderQty.Text = clsUtil.str2float(r["AUTO_ORDQTY"]?.ToString()).ToString();

                chkWeight.Checked = r["WEIGHTCHK"]?.ToString() == "1";
                // The integration flag column is stored as "1" for true, like WEIGHTCHK.
                chkShowInWelnetec.Checked = r["ShowInWelnetecIntegration"]?.ToString() == "1";
                (cmbVendor.DropDownControl as SelectVendor).SetItemCode(r?["ITEM_CODE"]?.ToString(), clsUtil.str2float(r["COST"]?.ToString()));
                // The vendor picker is first told the item code and cost, so DrawVendorText can
                // show the names of that item's vendors.
                DrawVendorText();
            }

            // Snapshot taken after loading, so merely selecting a row never counts as an unsaved
            // change.
            currentList = OperationsUtil.GetControl(this);
        }

        private void InitRecipeInfo()
        {
            txtName.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtCost.Text = string.Empty;
            // New items default to salable, which also keeps chkWeight enabled through
            // chkMenuRecipe_CheckedChanged.
            chkSalableItem.Checked = true;
            cboUnit.SelectedIndex = -1;
            cboPackUnit.SelectedIndex = -1;
            txtBarcode.Text = string.Empty;
            txtPackSize.Text = string.Empty;
            // Index 0 is the first tax entry bound by LoadTaxes; it must exist, which is why
            // LoadTaxes runs before the first InitRecipeInfo.
            cboTax.SelectedIndex = 0;
            chkNotUse.Checked = false;
            chkDisposable.Checked = false;
            // Clearing selectedRecipe switches save from update to insert.
            selectedRecipe = null;
            // Minimum level and auto order quantity start at 0 instead of empty, so a new item
            // saves zeros there when left alone.
            txtMinimumLevel.Text = "0";
            txtAutoOrderQty.Text = "0";
            chkWeight.Enabled = true;
            chkWeight.Checked = false;
            chkShowInWelnetec.Checked = false;
            (cmbVendor.DropDownControl as SelectVendor).SetItemCode(null, 0, 0);
            DrawVendorText();
        }

        private void chkMenuRecipe_CheckedChanged(object sender, EventArgs e)
        {
            // Sell-by-weight is only allowed for salable items; unchecking Salable also clears the
            // weight flag so a non-salable item is never saved as weighted.
            chkWeight.Enabled = chkSalableItem.Checked;
            if (!chkSalableItem.Checked)
            {
                chkWeight.Checked = false;
            }
        }

        #region New / Save / Delete Recipe

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            InitRecipeInfo();
            // Moves the grid's current row to the header, so no data row stays highlighted while a
            // new item is typed.
            grdRecipe.Row = 0;
            txtName.Focus();
            chkShowInWelnetec.Checked = false;

            currentList = OperationsUtil.GetControl(this);
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing is deleted in new-item mode; the button does nothing until a grid row has
            // been clicked.
            if (selectedRecipe == null)
            {
                return;
            }
            using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                // The YESNO dialog reports the affirmative choice as DialogResult.OK.
                if (m.ShowDialog() == DialogResult.OK)
                {
                    DeleteRecipe();
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Both category combos must have a value; with none, save returns silently with no
            // message.
            if (cboRecipeCategory.SelectedValue == null)
            {
                return;
            }

            if (cboChangeCategory.SelectedValue == null)
            {
                return;
            }

            // Name and price are required; the message is shared, and focus goes to the first
            // empty one, name before price.
            if (txtName.Text.Trim() == string.Empty || txtPrice.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1301")))
                {
                    m.ShowDialog();
                }
                if (txtName.Text.Trim() == string.Empty)
                {
                    txtName.Focus();
                }
                else
                {
                    txtPrice.Focus();
                }

                return;
            }

            // The duplicate check runs before the barcode check, so a clash in both reports only
            // the name.
            if (ExistsName())
            {
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    m.ShowDialog();
                    return;
                }
            }

            // A barcode is checked only when one is entered; on a clash the box is cleared and
            // focused and nothing is saved.
            if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()) && CheckBarcode(txtBarcode.Text))
            {
                using (F_BAS_MESSAGE m = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5323")))
                {
                    m.ShowDialog();
                    this.txtBarcode.Clear();
                    this.txtBarcode.Focus();

                }
            }
            else
            {
                // selectedRecipe decides the operation; its null state is set by InitRecipeInfo
                // and New and cleared by a successful save.
                if (selectedRecipe == null)
                {
                    InsertRecipe();
                }
                else
                {
                    UpdateRecipe();
                }
            }
        }

        private bool CheckBarcode(string barcode)
        {
            StringBuilder sb = new StringBuilder();
            // Counts ITEM rows with the same barcode; when editing, the item itself is excluded so
            // that keeping its own barcode is not a clash.
            sb.AppendLine(@"SELECT COUNT(*) FROM ITEM ");
            sb.AppendLine(@"WHERE BARCODE = @barcode ");
            if (selectedRecipe != null)
            {
                sb.AppendLine(@"  AND ITEM_CODE <> @item_code ");
            }

            SqlCommand cmd = new SqlCommand();
            // The query is parameterised, and the value comes from the text box trimmed, not from
            // the argument.
            cmd.Parameters.AddWithValue("@barcode", txtBarcode.Text.Trim());
            if (selectedRecipe != null)
            {
                cmd.Parameters.AddWithValue("@item_code", selectedRecipe["ITEM_CODE"].ToString());
            }
            cmd.CommandText = sb.ToString();

            // The query returns a single COUNT, converted to int; any count above zero means
            // another item already uses the barcode.
            int exists = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));
            if (exists > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ExistsName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"SELECT COUNT(*) FROM ITEM ");
            // Compares NAME1 for an exact match against the trimmed name; when editing, the clause
            // below excludes the current item's code.
            sb.AppendLine(@"WHERE NAME1 = @name1 ");
            if (selectedRecipe != null)
            {
                sb.AppendLine(@"  AND ITEM_CODE <> @item_code ");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name1", SqlDbType.NVarChar).Value = txtName.Text.Trim();
            // The @item_code parameter is always added, holding DBNull in new-item mode, where the
            // query text does not refer to it.
            cmd.Parameters.AddWithValue("@item_code", SqlDbType.Char).Value = selectedRecipe != null ? selectedRecipe["ITEM_CODE"].ToString() : (object)DBNull.Value;
            cmd.CommandText = sb.ToString();

            int exists = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));
            if (exists > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool InsertRecipe()
        {
            string format = string.Empty;
            clsConfig.getformat("110", ref format);

            try
            {
                var newRecipe = new ItemMenu();

                // SelectedValue is not null here because both save paths reach this only with a
                // value in cboChangeCategory; the button path checks it first.
                newRecipe.CategoryCode = cboChangeCategory.SelectedValue.ToString();
                newRecipe.ItemName = txtName.Text;
                newRecipe.ItemName2 = string.Empty;
                newRecipe.Alias = string.Empty;
                newRecipe.BarCode = txtBarcode.Text;
                newRecipe.Price = clsUtil.str2float(txtPrice.Text);
                newRecipe.Cost = clsUtil.str2float(txtCost.Text);
                // Fixed defaults for a new inventory item: available, no discount or points, no
                // open price, time-price sub-process, no picture and a zero convert rate.
                newRecipe.availability = Models.Enum.ItemAvailability.Available; // USECHK 0, in POPs (App.HaveDivision, a division flag, is defined nowhere)
                newRecipe.DiscountApplied = false;
                newRecipe.PointApplied = false;
                newRecipe.WeightedItem = chkWeight.Checked;
                newRecipe.OpenPrice = false;
                newRecipe.subProcess = SubProcess.Time_Price_Table;
                newRecipe.Unit = cboUnit.SelectedValue?.ToString();
                newRecipe.Picture = string.Empty;
                newRecipe.UnitIn = cboPackUnit.SelectedValue?.ToString();
                newRecipe.ConvertRate = 0;
                newRecipe.Hide = chkNotUse.Checked;
                newRecipe.Disposable = chkDisposable.Checked;
                // The Pack Size box is stored in SafeIV, the column grdRecipe_Click reads it back
                // from.
                newRecipe.SafeIV = clsUtil.str2float(txtPackSize.Text);
                newRecipe.ManageIV = 0;
                // Salable maps to MenuItem and otherwise to InvItemNonSalable; the ITEMTYPE "2"
                // test on load reads it back as salable.
                newRecipe.itemType = chkSalableItem.Checked ? ItemType.MenuItem : ItemType.InvItemNonSalable;
                newRecipe.MinLevel = clsUtil.str2float(txtMinimumLevel.Text);
                newRecipe.AutoOrderQty = clsUtil.str2float(txtAutoOrderQty.Text);
                // Vendors come from the picker control; the null-conditional yields null if
                // DropDownControl is not a SelectVendor.
                newRecipe.Vendors = (cmbVendor.DropDownControl as SelectVendor)?.GetSelectedVendors();
                // TaxId and TaxType are set only for a real tax entry; otherwise they keep
                // ItemMenu's defaults.
                if ((cboTax.SelectedItem as TaxCode)?.IsNotNone() ?? false)
                {
                    newRecipe.TaxId = (cboTax.SelectedItem as TaxCode)?.Id;
                    newRecipe.TaxType = (cboTax.SelectedItem as TaxCode)?.TaxRecordType;
                }
                newRecipe.ShowInWelnetecIntegration = chkShowInWelnetec.Checked;
                SettingsRepository.InsertItem(newRecipe);

                // After a successful insert, the fields reset to new-item mode and the list is
                // redrawn by calling the category handler directly; it ignores both arguments.
                InitRecipeInfo();
                cboRecipeCategory_SelectedValueChanged(null, null);
                currentList = OperationsUtil.GetControl(this);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is only logged and reported as false; the fields keep their values
                // so that the user can retry.
                clsUtil.L4NLogger.AppendLog("Error Inserting Inv Item", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }

        private bool UpdateRecipe()
        {
            try
            {
                var recipe = new ItemMenu();
                // The update is keyed by the code from selectedRecipe; the other properties come
                // from the fields, as in InsertRecipe.
                recipe.ItemCode = selectedRecipe["ITEM_CODE"].ToString();

                recipe.CategoryCode = cboChangeCategory.SelectedValue.ToString();
                recipe.ItemName = txtName.Text;
                recipe.BarCode = txtBarcode.Text;
                recipe.Price = clsUtil.str2float(txtPrice.Text);
                recipe.Cost = clsUtil.str2float(txtCost.Text);
                recipe.availability = Models.Enum.ItemAvailability.Available; // USECHK 0, in POPs (App.HaveDivision, a division flag, is defined nowhere)
                recipe.itemType = chkSalableItem.Checked ? ItemType.MenuItem : ItemType.InvItemNonSalable;
                recipe.Unit = cboUnit.SelectedValue?.ToString();
                recipe.UnitIn = cboPackUnit.SelectedValue?.ToString();
                recipe.SafeIV = clsUtil.str2float(txtPackSize.Text);
                recipe.Hide = chkNotUse.Checked;
                recipe.Disposable = chkDisposable.Checked;
                recipe.MinLevel = clsUtil.str2float(txtMinimumLevel.Text);
                recipe.AutoOrderQty = clsUtil.str2float(txtAutoOrderQty.Text);
                recipe.WeightedItem = chkWeight.Checked;

                recipe.Vendors = (cmbVendor.DropDownControl as SelectVendor)?.GetSelectedVendors();

                if ((cboTax.SelectedItem as TaxCode)?.IsNotNone() ?? false)
                {
                    recipe.TaxId = (cboTax.SelectedItem as TaxCode)?.Id;
                    recipe.TaxType = (cboTax.SelectedItem as TaxCode)?.TaxRecordType;
                }

                recipe.ShowInWelnetecIntegration = chkShowInWelnetec.Checked;
                // The listed properties, named with nameof so that renames stay in step, are
                // passed to AllowUpdateEvenWhenEmpty before UpdateItem, so that cleared fields
                // such as an empty barcode or unit are part of the update.
                recipe.AllowUpdateEvenWhenEmpty(new string[] { nameof(ItemMenu.CategoryCode), nameof(ItemMenu.ItemName), nameof(ItemMenu.BarCode), nameof(ItemMenu.Price), nameof(ItemMenu.Cost), nameof(ItemMenu.Tax1), nameof(ItemMenu.availability), nameof(ItemMenu.itemType), nameof(ItemMenu.Unit), nameof(ItemMenu.UnitIn), nameof(ItemMenu.SafeIV), nameof(ItemMenu.Hide), nameof(ItemMenu.Disposable), nameof(ItemMenu.MinLevel), nameof(ItemMenu.AutoOrderQty), nameof(ItemMenu.WeightedItem), nameof(ItemMenu.TaxId), nameof(ItemMenu.TaxType) });
                SettingsRepository.UpdateItem(recipe, true);

                
                InitRecipeInfo();
                cboRecipeCategory_SelectedValueChanged(null, null);
                currentList = OperationsUtil.GetControl(this);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Updating Inv Item", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }

        private void DeleteRecipe()
        {
            try
            {
                var recipe = new ItemMenu();
                // The delete is a soft one: only ItemCode and Hide = true are set, and ToggleItem
                // writes the hidden state, so the row stays in ITEM and shows struck out under
                // Show All.
                recipe.ItemCode = selectedRecipe["ITEM_CODE"].ToString();
                recipe.Hide = true;
                SettingsRepository.ToggleItem(recipe);

                InitRecipeInfo();
                cboRecipeCategory_SelectedValueChanged(null, null);
                currentList = OperationsUtil.GetControl(this);
            }
            catch (Exception ex)
            {
                // A failure is only logged, and no message is shown.
                clsUtil.L4NLogger.AppendLog("Error Deleting Inv Item", Log4NetLogger.LogType.Error, ex);
            }
        }

        #endregion

        #region Button Event
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.KEYBOARD);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid has ScrollBars set to None, so these buttons move the top visible row by
            // three rows each press.
            grdRecipe.TopRow -= 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdRecipe.TopRow += 3;
        }
        #endregion


        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Builds the same catch-all label as LoadCategory to recognise that entry by its text.
            string CategoryAll = string.IsNullOrEmpty(clsConfig.getmsg("1613")) ? "All" : clsConfig.getmsg("1613");
            // Reloads when the catch-all entry is showing or a real category is selected; the
            // catch-all's empty code converts to an empty string here.
            if (cboRecipeCategory.Text == CategoryAll || !string.IsNullOrEmpty(cboRecipeCategory.SelectedValue?.ToString()))
                LoadRecipeList(cboRecipeCategory.SelectedValue.ToString());
        }

        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FileDialog oDialogImport = new System.Windows.Forms.OpenFileDialog();

            oDialogImport.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            // Both Excel formats are offered, and the extension is checked again below before
            // reading.
            oDialogImport.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";

            System.Windows.Forms.DialogResult oResultImage = oDialogImport.ShowDialog();

            if (oResultImage == System.Windows.Forms.DialogResult.OK && System.IO.File.Exists(oDialogImport.FileName))
            {
                string sExtension = System.IO.Path.GetExtension(oDialogImport.FileName);

                if (sExtension == ".xls" || sExtension == ".xlsx")
                {
                    // The import runs on a background thread while Program.fwait shows a wait
                    // form; results are marshalled back with Invoke before touching the form.
                    System.Threading.Thread thImport = new System.Threading.Thread(delegate ()
                    {
                        try
                        {
                            int? iLength = 0;
                            Program.fwait.FN_Show();

                            StringBuilder sb = new StringBuilder();
                            ExcelHelper excel = new ExcelHelper();
                            // ExcelHelper returns one DataTable per sheet; sheets are picked below
                            // by table name, not by position.
                            DataTable[] dtAll = excel.ReadExcel(oDialogImport.FileName);

                            ConflictManager conflictManager = new ConflictManager();

                            if (dtAll.Length > 0)
                            {
                                // All statements go into one T-SQL batch, so these variables are
                                // declared once at its top and reused for every row.
                                sb.AppendLine("DECLARE @CategoryCode varchar(10);");
                                sb.AppendLine("DECLARE @MenuGroupCode varchar(10);");
                                sb.AppendLine("DECLARE @MAXITEMCODE varchar(10);");
                                sb.AppendLine("DECLARE @InventoryUnit CHAR(5);");
                                sb.AppendLine("DECLARE @SortCode INT;");
                                sb.AppendLine("DECLARE @BASD_CODE CHAR(3);");
                                sb.AppendLine("DECLARE @LocX INT;");
                                sb.AppendLine("DECLARE @LocY INT;");
                                sb.AppendLine("DECLARE @LocZ INT;");

                                // Reads the single sheet whose name contains "category" but not
                                // "filter"; if none matches, reading Rows throws, and two matches
                                // also throw, both ending in the catch below.
                                foreach (DataRow drrow in dtAll.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("category") && !m.TableName.ToLower().Contains("filter")).OfType<DataTable>().SingleOrDefault().Rows)
                                {
                                    // Clamps the length of the first cell to 64 characters; for
                                    // example, a 70-character name is cut to 64, and an empty cell
                                    // gives 0 and is skipped.
                                    iLength = (64 < (drrow[0] != null ? drrow[0].ToString().Length : (int?)null) ? 64 : (drrow[0] != null ? drrow[0].ToString().Length : (int?)null));
                                    if (iLength != null & iLength > 0)
                                    {
                                        // Single quotes are doubled because the name is placed
                                        // inside an N'...' literal in the batch.
                                        var sCategoryName = drrow[0]?.ToString().Substring(0, (int)iLength).Replace("'", "''");

                                        bool exists = CategoryRepository.IsCategoryExists(sCategoryName);
                                        if (exists)
                                        {
                                            // Once SkipAll or OverwriteAll has been chosen, no
                                            // more dialogs appear, and the code falls through to
                                            // the guarded insert, which adds nothing for a name
                                            // that already exists.
                                            if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                var result = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7337"), sCategoryName));
                                                switch (result)
                                                {
                                                    case ConflictOptionsEnum.Skip:
                                                        continue;
                                                    case ConflictOptionsEnum.SkipAll:
                                                        continue;
                                                    case ConflictOptionsEnum.Overwrite:
                                                        continue;
                                                    case ConflictOptionsEnum.OverwriteAll:
                                                        continue;
                                                }
                                            }
                                        }

                                        // Inserts the category only if no inventory category ('I')
                                        // with that name exists yet.
                                        sb.AppendLine("IF (SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + sCategoryName + "' AND CATEGORY_TYPE='I') = 0 ");
                                        sb.AppendLine("BEGIN ");
                                        sb.AppendLine();
                                        // The new code is one above the highest existing code,
                                        // ignoring '9999', with the text implicitly converted to a
                                        // number; for example, a highest code of 1005 gives 1006,
                                        // and an empty table gives 1001.
                                        sb.AppendLine("SELECT @CategoryCode = ISNULL(MAX(CATEGORY_CODE),'1000')+1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE!='9999'");
                                        sb.AppendLine();
                                        sb.AppendLine("INSERT INTO ITEM_CATEGORY(CATEGORY_CODE,CATEGORY_NAME,HIDE,CATEGORY_TYPE,REG_EMPCODE,REG_DATE) ");
                                        sb.AppendLine("VALUES (@CategoryCode,N'" + sCategoryName + "','0','I','" + clsUtil.getempno() + "',GETDATE()) ");
                                        sb.AppendLine("END ");
                                        sb.AppendLine();
                                        sb.AppendLine();
                                    }
                                }

                                // The category choices are cleared so that the item loop asks
                                // again instead of inheriting a SkipAll or OverwriteAll choice.
                                conflictManager.ResetSelection();
                                // The Items sheet is expected in the column order the export
                                // writes: name, category name, price, cost, unit name, salable,
                                // disposable, sell by weight, barcode.
                                foreach (DataRow drrow in dtAll.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("items") && !m.TableName.ToLower().Contains("filter")).OfType<DataTable>().SingleOrDefault().Rows)
                                {
                                    sb.AppendLine("SET @InventoryUnit = NULL");
                                    // Looks up the unit code from BAS_D by unit name under header
                                    // 'UN', combining header and detail code as UNIT is stored; an
                                    // unknown name leaves @InventoryUnit null.
                                    sb.AppendLine("SELECT @InventoryUnit = BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='UN' AND [NAME]=N'" + drrow[4].ToString().Replace("'", "''") + "'");
                                    // A result shorter than five characters is discarded, so only
                                    // a full header-plus-code value is stored in UNIT.
                                    sb.AppendLine("IF (@InventoryUnit = '' OR LEN(@InventoryUnit) < 5)");
                                    sb.AppendLine("BEGIN");
                                    sb.AppendLine("SET @InventoryUnit = NULL");
                                    sb.AppendLine("END");

                                    iLength = (64 < (drrow[0] != null ? drrow[0].ToString().Length : (int?)null) ? 64 : (drrow[0] != null ? drrow[0].ToString().Length : (int?)null));
                                    if (iLength != null & iLength > 0)
                                    {
                                        string sName1 = drrow[0] != null ? drrow[0].ToString().Substring(0, (int)iLength).Replace("'", "''") : string.Empty;
                                        iLength = (64 < (drrow[1] != null ? drrow[1].ToString().Length : (int?)null) ? 64 : (drrow[1] != null ? drrow[1].ToString().Length : (int?)null));
                                        if (iLength != null & iLength > 0)
                                        {

                                            // Despite its name, this holds the category name from
                                            // the sheet; the insert below resolves it to a code
                                            // with a query.
                                            string sCategoryCode = drrow[1] != null ? drrow[1].ToString().Substring(0, (int)iLength).Replace("'", "''") : string.Empty;
                                            int itemType = 0;
                                            int disposable = 0;
                                            int sellByWeight = 0;
                                            // The salable column accepts "1" or "yes" in any case;
                                            // for example, "Yes" gives ITEMTYPE 2 and "no" gives
                                            // 1, matching what the export writes.
                                            if (drrow[5].ToString().ToLower() == "1" || drrow[5].ToString().ToLower() == "yes")
                                            {
                                                itemType = 2;
                                            }
                                            else
                                            {
                                                itemType = 1;
                                            }

                                            if (drrow[6].ToString().ToLower() == "1" || drrow[6].ToString().ToLower() == "yes")
                                            {
                                                disposable = 1;
                                            }
                                            else
                                            {
                                                disposable = 0;
                                            }

                                            if (drrow[7].ToString().ToLower() == "1" || drrow[7].ToString().ToLower() == "yes")
                                            {
                                                sellByWeight = 1;
                                            }
                                            else
                                            {
                                                sellByWeight = 0;
                                            }

                                            // The existence check is by name only, so an item with
                                            // the same name in another category still counts as a
                                            // conflict.
                                            bool exists = ItemRepository.IsItemExists(sName1);
                                            if (exists)
                                            {
                                                if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                                {
                                                    var result = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7347"), sName1));
                                                    switch (result)
                                                    {
                                                        case ConflictOptionsEnum.Skip:
                                                            continue;
                                                        case ConflictOptionsEnum.Overwrite:
                                                            // updateQuery appends the UPDATE to the shared batch
                                                            // and returns the whole batch text, so this call
                                                            // runs everything accumulated so far; the inserts in
                                                            // it are guarded by existence checks, and the batch
                                                            // runs again at the end.
                                                            clsDBProcess.DBExec(updateQuery(sb, drrow, itemType, disposable, sellByWeight, sName1));
                                                            continue;
                                                        case ConflictOptionsEnum.OverwriteAll:
                                                            clsDBProcess.DBExec(updateQuery(sb, drrow, itemType, disposable, sellByWeight, sName1));
                                                            continue;
                                                        case ConflictOptionsEnum.SkipAll:
                                                            continue;
                                                    }
                                                }
                                                else if (conflictManager.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                                {
                                                    clsDBProcess.DBExec(updateQuery(sb, drrow, itemType, disposable, sellByWeight, sName1));
                                                    continue;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }

                                            // The outer guard inserts an item only if its name is
                                            // still absent, and the inner guard only if its
                                            // category name exists as an inventory category.
                                            sb.AppendLine("IF (SELECT COUNT(*) FROM ITEM WHERE NAME1=N'" + sName1 + "') = 0 ");
                                            sb.AppendLine("BEGIN");
                                            sb.AppendLine();
                                            sb.AppendLine("IF (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + sCategoryCode + "' AND CATEGORY_TYPE='I') != ''");
                                            sb.AppendLine("BEGIN");
                                            sb.AppendLine();
                                            // The item code is one above the highest existing
                                            // code, ignoring '999999'; for example, a highest code
                                            // of 100123 gives 100124, and an empty table gives
                                            // 100001.
                                            sb.AppendLine("SELECT @MAXITEMCODE = ISNULL(MAX(ITEM_CODE),'100000')+1 FROM ITEM WHERE ITEM_CODE!='999999'");
                                            sb.AppendLine("SELECT @CategoryCode = CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + sCategoryCode + "' AND CATEGORY_TYPE='I'");
                                            sb.AppendLine();
                                            sb.AppendLine(@"INSERT INTO ITEM (ITEM_CODE,CATEGORY_CODE,NAME1,ITEMTYPE,BARCODE,PRICE,COST,DISPOSABLE,TAX1CHK,TAX2CHK,TAX3CHK");
                                            sb.AppendLine(@",USECHK,DISCOUNTCHK,POINTCHK,WEIGHTCHK,TIMEPRICECHK,SUBPROCESS,IVCONVERT,SAFEIV,REG_EMPCODE,REG_DATE");
                                            sb.AppendLine(@",OPENCHK,HIDE,DINEINPRICE,QSERVEPRICE,DELIVERYPRICE,UNIT)");
                                            sb.AppendLine(@"VALUES (@MAXITEMCODE,@CategoryCode,N'" + sName1 + @"',");
                                            // Empty price or cost cells become '0'; tax flag 1 is
                                            // set and tax flags 2 and 3 are cleared.
                                            sb.AppendLine(@"'" + itemType.ToString() + "','" + drrow[8].ToString().Replace("'", "''") + "','" + (drrow[2].ToString() == "" ? "0" : drrow[2].ToString().Replace("'", "''")) + "','" + (drrow[3].ToString() == "" ? "0" : drrow[3].ToString().Replace("'", "''")) + "','" + disposable.ToString() + "','1','0','0'");
                                            sb.AppendLine(@",'0','1','1','" + sellByWeight.ToString() + @"','0','X',0,0,'" + clsUtil.getempno() + "',GETDATE()");
                                            // The sheet price is also written to the dine-in,
                                            // quick-serve and delivery price columns.
                                            sb.AppendLine(@",'0','0','" + (drrow[2].ToString() == "" ? "0" : drrow[2].ToString().Replace("'", "''")) + "','" + (drrow[2].ToString() == "" ? "0" : drrow[2].ToString().Replace("'", "''")) + "','" + (drrow[2].ToString() == "" ? "0" : drrow[2].ToString().Replace("'", "''")) + "'");
                                            sb.AppendLine(@",@InventoryUnit)");
                                            sb.AppendLine();                                       
                                            sb.AppendLine("END");
                                            sb.AppendLine("END");
                                            sb.AppendLine();
                                        }
                                    }
                                }

                                // The success message and the reload of categories, units and
                                // fields run only when DBExec returns 0; any other result closes
                                // the wait form silently.
                                if (clsDBProcess.DBExec(sb.ToString()) == 0)
                                {
                                    // Runs on the UI thread through Invoke because the dialog and
                                    // the combo rebinds touch controls.
                                    this.Invoke((MethodInvoker)delegate ()
                                    {
                                        using (F_BAS_MESSAGE a = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), ZENMETOR.Util.clsConfig.getmsg("6209")))
                                        {
                                            a.ShowDialog();
                                            InitRecipeInfo();
                                            LoadCategory();
                                            LoadUnit();
                                        }
                                    });
                                }
                            }
                            Program.fwait.Hide();
                        }
                        catch (Exception ex)
                        {
                            Program.fwait.Hide();
                            // Any exception, including a missing sheet, shows only its message
                            // after the wait form is hidden.
                            PME_Common.ShowMessageDialog(ex.Message);
                        }
                    });
                    thImport.IsBackground = true;
                    thImport.Start();
                }
            }
        }

        private string InsertMenuGroup(string CategoryName)
        {
            var sb = new StringBuilder();

            sb.AppendLine("IF (SELECT COUNT(*) FROM MENU_GROUP WHERE NAME1=N'" + CategoryName + "') = 0 ");
            sb.AppendLine("BEGIN ");
            sb.AppendLine();
            // New group codes start above 10000, one past the highest existing code other than
            // '9999'.
            sb.AppendLine("SELECT @MenuGroupCode = ISNULL(MAX(GROUP_CODE),'10000')+1 FROM MENU_GROUP WHERE GROUP_CODE!='9999'");
            sb.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_GROUP");
            // The next slot is one past the highest LOCY on the last page (LOCZ); 0 is used when
            // that page is empty.
            sb.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY+1),0) FROM MENU_GROUP WHERE LOCZ=@LocZ");
            sb.AppendLine();
            // A page holds ten slots, LOCY 0 to 9: for example, a highest LOCY of 9 gives 10,
            // which wraps to 0 on the next page.
            sb.AppendLine("IF @LocY>9");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SET @LocY = 0;");
            sb.AppendLine("SET @LocZ = @LocZ + 1;");
            sb.AppendLine("END");
            sb.AppendLine();          
            sb.AppendLine("INSERT INTO MENU_GROUP(GROUP_CODE,NAME1,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,HIDE,LOCX,LOCY,LOCZ,NAMEFONTCOLOR,NAMEHIDE,REG_EMPCODE,REG_DATE)");
            sb.AppendLine("VALUES (@MenuGroupCode,N'" + CategoryName + "',1,1,1,1,0,0,@LocY,@LocZ,'000000',0,'" + clsUtil.getempno() + "',GETDATE())");
            sb.AppendLine();
            sb.AppendLine("END");

            return sb.ToString();
        }

        private string InsertItemGroup(string CategoryName)
        {
            var sb = new StringBuilder();

            // The grid size from ItemRepository sets the wrap limits below: Item1 bounds LocX and
            // Item2 bounds LocY, both zero-based.
            Tuple<int, int> gridSize = ItemRepository.GetSizeOfGrid();
           
            int x = (gridSize.Item1)-1;
            int y = (gridSize.Item2)-1;

            // Adds a button only if the item held in @MAXITEMCODE is not already on a menu page;
            // this relies on @MAXITEMCODE and the location variables being set earlier in the
            // batch.
            sb.AppendLine("IF (SELECT COUNT(ITEM_CODE) FROM MENU_ITEM WHERE ITEM_CODE=@MAXITEMCODE) = 0");
            sb.AppendLine("BEGIN");
            sb.AppendLine();
            sb.AppendLine("SELECT @MenuGroupCode = GROUP_CODE FROM MENU_GROUP WHERE NAME1=N'" + CategoryName + "'");
            sb.AppendLine("SELECT @LocZ = ISNULL(MAX(LOCZ),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode");
            sb.AppendLine("SELECT @LocY = ISNULL(MAX(LOCY),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ");
            // The next position is one past the highest LOCX on the last row of the group's last
            // page.
            sb.AppendLine("SELECT @LocX = ISNULL(MAX(LOCX+1),0) FROM MENU_ITEM WHERE GROUP_CODE=@MenuGroupCode AND LOCZ=@LocZ AND LOCY=@LocY");
            sb.AppendLine();
            // The overflow wraps to the next row, then to the next page: for example, with a 5 by
            // 4 grid, x is 4, so LocX 5 becomes 0 on the next row, and LocY 4 becomes 0 on the
            // next page.
            sb.AppendLine($"IF @LocX>{x}");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SET @LocX = 0;");
            sb.AppendLine("SET @LocY = @LocY + 1;");
            sb.AppendLine("END");
            sb.AppendLine();
            sb.AppendLine($"IF @LocY>{y}");
            sb.AppendLine("BEGIN");
            sb.AppendLine("SET @LocY = 0;");
            sb.AppendLine("SET @LocZ = @LocZ + 1;");
            sb.AppendLine("END");
            sb.AppendLine();        
            sb.AppendLine("INSERT INTO MENU_ITEM(GROUP_CODE,ITEM_CODE,LOCX,LOCY,LOCZ,BUTTONCOLOR,NAMEFONTCOLOR,NAMEHIDE,HIDEPRICE,REG_EMPCODE,REG_DATE)");
            sb.AppendLine("VALUES (@MenuGroupCode,@MAXITEMCODE,@LocX,@LocY,@LocZ,'F4F4F4','00000000',0,0,'" + clsUtil.getempno() + "',GETDATE())");
            sb.AppendLine();
            sb.AppendLine("END");

            return sb.ToString();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();

            var sb = new StringBuilder();

            // Both queries skip the reserved codes '1000' and '9999' for categories and '100000'
            // and '999999' for items, the same values the import's code generators start from or
            // skip.
            sb.AppendLine("SELECT CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_CODE NOT IN ('1000','9999') AND CATEGORY_TYPE = 'I';");
            sb.AppendLine();
            // The columns are in the order the import reads by index, and flags are written as YES
            // or NO, which the import reads back case-insensitively.
            sb.AppendLine("SELECT NAME1,CATEGORY_NAME,CAST(PRICE as float) PRICE, CAST(COST as float) COST,B.[NAME] InventoryUnit,CASE WHEN ITEMTYPE='1' THEN 'NO' ELSE 'YES' END AS SALABLE");
            sb.AppendLine(", CASE WHEN DISPOSABLE='1' THEN 'YES' ELSE 'NO' END AS DISPOSABLE,CASE WHEN WEIGHTCHK='1' THEN 'YES' ELSE 'NO' END AS WEIGHTCHK,BARCODE ");
            sb.AppendLine("FROM ITEM I ");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY IG ON I.CATEGORY_CODE=IG.CATEGORY_CODE ");
            // The unit name is found by rebuilding the stored UNIT value from BAS_D header and
            // code; items without a match get a null unit name.
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=I.UNIT");
            sb.AppendLine("WHERE ITEM_CODE NOT IN ('100000','999999') AND (ITEMTYPE='1' OR ITEMTYPE='2') ");
            sb.AppendLine();

            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            // The sheet names Category and Items match the substrings the import searches for, so
            // an exported file can be imported again.
            ds.Tables[0].TableName = "Category";
            ds.Tables[1].TableName = "Items";

            // Nothing happens when the template file is missing from the Template folder under the
            // application's start-up path.
            string sTemplatePath = System.Windows.Forms.Application.StartupPath + "\\Template\\Inventory.xlsx";
            if (System.IO.File.Exists(sTemplatePath))
            {
                // The template is first copied next to the executable, named with the current day
                // as yyyyMMdd and overwriting an earlier copy made the same day.
                string sNewPath = System.Windows.Forms.Application.StartupPath + "\\Inventory" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                System.IO.File.Copy(sTemplatePath, sNewPath, true);

                ExcelHelper excel = new ExcelHelper();
                System.Threading.Thread thImport = new System.Threading.Thread(delegate ()
                {
                    Program.fwait.FN_Show();
                    // ExportXLS fills the copy from the data set and writes the result to the
                    // desktop under the same dated name, while the wait form is shown.
                    if (excel.ExportXLS(sNewPath, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Inventory" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds, true))
                    {
                        using (F_BAS_MESSAGE a = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6207"), ZENMETOR.Util.clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Inventory" + System.DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))
                        {
                            a.ShowDialog();
                        }
                    }
                    Program.fwait.Hide();
                });
                thImport.IsBackground = true;
                thImport.Start();
            }
        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            // Copies the same template the export uses, so the template's columns are those the
            // import expects.
            string sTemplatePath = System.Windows.Forms.Application.StartupPath + "\\Template\\Inventory.xlsx";
            if (System.IO.File.Exists(sTemplatePath))
            {
                // The desktop copy is overwritten each time without asking.
                string sNewPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Inventory Template.xlsx";
                System.IO.File.Copy(sTemplatePath, sNewPath, true);

                using (F_BAS_MESSAGE a = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6207"), ZENMETOR.Util.clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Inventory Template.xlsx")))
                {
                    a.ShowDialog();
                }
            }
        }

        private void cmbVendor_DropDown(object sender, EventArgs e)
        {
            var selectVendorControl = cmbVendor.DropDownControl as SelectVendor;
            if (selectVendorControl == null)
            {
                return;
            }

            DataRow r = null;
            // Row 0 is the header, so only data rows give a source DataRow.
            if (grdRecipe.Row > 0)
            {
                r = grdRecipe.Rows[grdRecipe.Row].UserData as DataRow;
            }

            double cost = 0;
            if (r == null)
            {
                // With no source row, the cost typed in the box is used; str2float converts the
                // text.
                cost = clsUtil.str2float(txtCost.Text);
            }
            else if (txtCost.Text != r["COST"]?.ToString())
            {
                cost = clsUtil.str2float(txtCost.Text);
            }
            else
            {
                cost = clsUtil.str2float(r["COST"]?.ToString());
            }

            (cmbVendor.DropDownControl as SelectVendor).SetDefault(cost, 0);

            // The drop-down height follows the picker's content, capped at 200; for example, 320
            // gives 200 and 150 gives 150, and the width stays the same.
            if (selectVendorControl.GetRootControlSize().Height > 200)
            {
                cmbVendor.DropSize = new Size(cmbVendor.DropSize.Width, 200);
            }
            else
            {
                cmbVendor.DropSize = new Size(cmbVendor.DropSize.Width, selectVendorControl.GetRootControlSize().Height);
            }
        }

        private void cmbVendor_DropDownClosed(object sender, EventArgs e)
        {
            DrawVendorText();
        }

        private void DrawVendorText()
        {
            // The combo is a DropDownList, so its text can only come from an item; the list is
            // rebuilt with one item each time.
            cmbVendor.Items.Clear();

            var selectVendorControl = cmbVendor.DropDownControl as SelectVendor;
            if (selectVendorControl == null)
            {
                return;
            }           
            // Joins the selected vendors' names with commas, for example "A, B"; with none
            // selected, the single item is an empty string.
            cmbVendor.Items.Add(string.Join(", ", selectVendorControl.GetSelectedVendors().Select(x=>x.Name)));
            cmbVendor.SelectedIndex = 0;
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // The same confirmation, message 7764, guards both bulk deletes.
            if (PME_Common.ShowYesNoDialog(7764))
            {
                StringBuilder sb = new StringBuilder();

                // Soft-hides every inventory item of type 1 or 2 apart from the two reserved
                // codes; the rows stay in ITEM.
                sb.AppendLine("UPDATE ITEM SET HIDE=1 WHERE ITEMTYPE IN (1,2) AND ITEM_CODE NOT IN ('100000', '999999')");

                clsDBProcess.DBExec(sb.ToString());
                PME_Common.ShowDeleteSuccessDialog();
                // The categories are reloaded and the fields reset, and the snapshot is retaken so
                // that the bulk change is not counted as an unsaved edit.
                LoadCategory();
                InitRecipeInfo();

                currentList = OperationsUtil.GetControl(this);
            }
        }

        private void btnDeleteAllCategories_Click(object sender, EventArgs e)
        {
            if (PME_Common.ShowYesNoDialog(7764))
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("UPDATE ITEM SET HIDE=1 WHERE ITEMTYPE IN (1,2) AND ITEM_CODE NOT IN ('100000', '999999')");
                sb.AppendLine();
                // Also hides every inventory category except the reserved '1000' and '9999'; both
                // statements run as one batch.
                sb.AppendLine("UPDATE ITEM_CATEGORY SET HIDE=1 WHERE CATEGORY_TYPE='I' AND CATEGORY_CODE NOT IN ('1000', '9999')");

                clsDBProcess.DBExec(sb.ToString());
                PME_Common.ShowDeleteSuccessDialog();
                LoadCategory();
                InitRecipeInfo();
                currentList = OperationsUtil.GetControl(this);
            }
        }

        private void txtInventoryItemNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the menu set from the database and redraws the grid, but the
            // text only filters when the catch-all category is selected.
            string categoryCode = cboRecipeCategory.SelectedValue as string;

            LoadRecipeList(categoryCode);

            currentList = OperationsUtil.GetControl(this);
        }

        private static string updateQuery(StringBuilder sb, DataRow drrow, int itemType, int disposable, int sellByWeight, string sName1)
        {
            sb.AppendLine("UPDATE ITEM SET");
            // Empty price or cost cells become '0', as on insert; quotes are doubled for the
            // literal.
            sb.AppendLine($"   PRICE = '{(drrow[2].ToString() == "" ? "0" : drrow[2].ToString().Replace("'", "''"))}'");
            sb.AppendLine($"  , COST = '{(drrow[3].ToString() == "" ? "0" : drrow[3].ToString().Replace("'", "''"))}'");
            sb.AppendLine("  , UNIT = @InventoryUnit");
            sb.AppendLine($"  , ITEMTYPE = '{itemType}'");
            sb.AppendLine($"  , DISPOSABLE = '{disposable.ToString()}'");
            sb.AppendLine($"  , WEIGHTCHK = '{sellByWeight.ToString()}'");
            sb.AppendLine($"  , BARCODE = '{drrow[8].ToString().Replace("'", "''")}'");
            sb.AppendLine($"WHERE NAME1 = N'{sName1}'");
            // Returns the whole builder, not just the UPDATE, so the caller runs everything
            // appended so far, and the UPDATE stays in the batch.
            return sb.ToString();
        }
    }
}
