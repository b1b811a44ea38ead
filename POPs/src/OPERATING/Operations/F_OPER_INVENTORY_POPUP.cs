/*
 * Shows a popup grid of inventory items that can be filtered by category and by a name prefix, and
 * returns the source rows of the items the user checks. The constructors fill the category combo,
 * and its SelectedValueChanged handler runs LoadRecipeList, which queries the database and hands
 * the result to DrawRecipeList. DrawRecipeList stores each DataRow in its grid row's UserData,
 * which is where btnSelect_MouseClick reads it back into SelectedData. When a vendor code is
 * given, the query keeps only that vendor's items, and the radio buttons switch between checking
 * every row with the filters locked and letting the user pick rows. The fields autoSelect and
 * selectAll set the initial and bulk checkbox state of the rows.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_INVENTORY_POPUP : POSForm
    {
        /// <summary>
        /// Stays null until Select is pressed with a current row, so a caller that gets Cancel back
        /// finds no array here.
        /// </summary>
        private DataRow[] selectedData;
        public DataRow[] SelectedData
        {
            get
            {
                return selectedData;
            }
        }

        /// <summary>
        /// Tracks the header checkbox toggle. DrawRecipeList resets it to false on every reload, so
        /// the first header click after a reload checks every row.
        /// </summary>
        bool selectAll;
        /// <summary>
        /// Written into column 0 of each row that DrawRecipeList adds, so rows load already checked
        /// while vendor mode is on.
        /// </summary>
        bool autoSelect;
        /// <summary>
        /// When empty, the item query has no vendor filter and the Load handler hides the vendor
        /// radio panel.
        /// </summary>
        private string vendorCode = string.Empty;

        /// <summary>
        /// Until ValueMember is set, the combo's SelectedValue is the bound row rather than a
        /// string, so the handler's type check skips it. Once the value member is bound, the grid
        /// loads with the first category.
        /// </summary>
        public F_OPER_INVENTORY_POPUP()
        {
            this.InitializeComponent();

            LoadCategory();
        }

        /// <summary>
        /// The radio buttons are set before LoadCategory so that autoSelect already holds allItems
        /// when the first grid load draws its rows. Setting Checked also runs the wired
        /// CheckedChanged handler.
        /// </summary>
        public F_OPER_INVENTORY_POPUP(string code, bool allItems = true)
        {
            this.InitializeComponent();
            vendorCode = code;
            rdoVendorItems.Checked = allItems;
            rdoSelectItems.Checked = !allItems;
            autoSelect = allItems;
            LoadCategory();
        }

        /// <summary>
        /// With a vendor, the handler is called again so the enabled state and the checkboxes match
        /// the chosen radio. Without one, select mode is forced, the item panel moves up into the
        /// hidden vendor panel's space, and the form shrinks from 700 to 650 pixels high.
        /// </summary>
        private void F_OPER_INVENTORY_POPUP_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(vendorCode))
            {
                rdoVendorItems_CheckedChanged(null, null);
            }
            else
            {
                this.rdoSelectItems.Checked = true;
                pnlItems.Location = new System.Drawing.Point(15, 11);
                this.Size = new System.Drawing.Size(800, 650);
            }
            pnlVendor.Visible = (!string.IsNullOrWhiteSpace(vendorCode));
        }

        #region Function

        /// <summary>
        /// Unions a placeholder row with code '-1' and a localized text with the visible category
        /// rows of type 'I', leaving out codes 1000 and 9999. The quotes in the text are doubled
        /// for the SQL literal. LoadRecipeList reads '-1' as no category filter. Because the whole
        /// union is sorted by name, the placeholder is not always the first entry.
        /// </summary>
        private void LoadCategory()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT '-1' CATEGORY_CODE, N'" + clsConfig.getmsg(1613).Replace("'", "''") + "' CATEGORY_NAME");
            sb.AppendLine("UNION");
            sb.AppendLine("SELECT    CATEGORY_CODE, CATEGORY_NAME");
            sb.AppendLine("  FROM ITEM_CATEGORY");
            sb.AppendLine(" WHERE HIDE != '1'");
            sb.AppendLine("   AND CATEGORY_TYPE = 'I'");
            sb.AppendLine("   AND CATEGORY_CODE != '1000'");
            sb.AppendLine("   AND CATEGORY_CODE != '9999'");
            sb.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sb.ToString(), dtResult))
            {
                cboRecipeCategory.DataSource = dtResult;
                cboRecipeCategory.ValueMember = "CATEGORY_CODE";
                cboRecipeCategory.DisplayMember = "CATEGORY_NAME";
            }
        }

        /// <summary>
        /// Builds the item query from three inputs: the vendor code, the category, and the name
        /// box. Only rows with HIDE = 0 and ITEMTYPE 1 or 2 are kept.
        /// </summary>
        private void LoadRecipeList(string selectedCategory)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.ITEM_CODE");
            sb.AppendLine("      ,A.CATEGORY_CODE");
            sb.AppendLine("      ,A.NAME1");
            sb.AppendLine("      ,A.NAME2");
            sb.AppendLine("      ,A.ITEM_ALIAS");
            sb.AppendLine("      ,A.ITEMTYPE");
            sb.AppendLine("      ,A.BARCODE");
            sb.AppendLine("      ,A.PRICE");
            sb.AppendLine("      ,A.COST");
            sb.AppendLine("      ,ISNULL(A.TAX1CHK,'0') AS 'TAX1CHK'");
            sb.AppendLine("      ,ISNULL(A.TAX2CHK,'0') AS 'TAX2CHK'");
            sb.AppendLine("      ,ISNULL(A.TAX3CHK,'0') AS 'TAX3CHK'");
            sb.AppendLine("      ,ISNULL(A.USECHK,'0') AS 'USECHK'");
            sb.AppendLine("      ,ISNULL(A.DISCOUNTCHK,'0')  AS 'DISCOUNTCHK'");
            sb.AppendLine("      ,ISNULL(A.POINTCHK,'0')  AS 'POINTCHK'");
            sb.AppendLine("      ,ISNULL(A.WEIGHTCHK,'0')  AS 'WEIGHTCHK'");
            sb.AppendLine("      ,ISNULL(A.TIMEPRICECHK,'0')  AS 'TIMEPRICECHK'");
            sb.AppendLine("      ,A.SUBPROCESS");
            sb.AppendLine("      ,ISNULL(A.UNIT, '') AS 'UNIT'");
            sb.AppendLine("      ,A.ACCOUNT_CODE");
            sb.AppendLine("      ,A.PICTURE");
            sb.AppendLine("      ,A.PICTUREBIG");
            sb.AppendLine("      ,A.SIZETEXT");
            sb.AppendLine("      ,A.UNITIN");
            sb.AppendLine("      ,A.IVCONVERT");
            sb.AppendLine("      ,A.VENDOR");
            sb.AppendLine("      ,A.LOCATION");
            sb.AppendLine("      ,A.SAFEIV");
            sb.AppendLine("      ,A.NOTE1");
            sb.AppendLine("      ,A.NOTE2");
            sb.AppendLine("      ,A.REG_EMPCODE");
            sb.AppendLine("      ,A.REG_DATE");
            sb.AppendLine("      ,B.CUSTOMER_CODE");
            sb.AppendLine("      ,B.LASTNAME");
            sb.AppendLine("      ,A.HIDE");
            sb.AppendLine("      ,A.TM_CODE");
            sb.AppendLine("      ,A.MANAGE_IV");
            sb.AppendLine("      ,C.NAME AS UNITNAME");
            sb.AppendLine("      ,A.AUTO_ORDQTY");
            sb.AppendLine("      ,Q.QTY AS Onhand");
            sb.AppendLine("  FROM ITEM A ");
            sb.AppendLine("  LEFT JOIN CUSTOMER B ");
            sb.AppendLine("    ON A.VENDOR = B.CUSTOMER_CODE");
            sb.AppendLine("  LEFT JOIN IV AS Q ");
            sb.AppendLine("    ON Q.ITEM_CODE = A.ITEM_CODE ");
            sb.AppendLine("  LEFT OUTER JOIN BAS_D C");
            sb.AppendLine("    ON C.BASH_CODE = 'UN'");
            sb.AppendLine("   AND A.UNIT = C.BASH_CODE + CONVERT(CHAR(3), C.BASD_CODE)");

            if (!string.IsNullOrEmpty(vendorCode))
            {
                sb.AppendLine("  LEFT OUTER JOIN PURCHASE_I I");
                sb.AppendLine("    ON I.ITEM_CODE = A.ITEM_CODE");
                sb.AppendLine($"   AND  I.CUSTOMER_CODE = '{vendorCode.Replace("'", "''")}'");
            }
            sb.AppendLine(" WHERE A.HIDE = 0 AND A.ITEMTYPE IN (1,2)");
            if (!selectedCategory.Equals("-1"))
            {
                sb.AppendLine($" AND CATEGORY_CODE = '{selectedCategory.Replace("'", "''")}'");
            }
            if (!string.IsNullOrEmpty(vendorCode))
            {
                sb.AppendLine("   AND I.HIDE = 0");
            }

            // Prefix match on NAME1. For example, typing "Tom" adds NAME1 LIKE N'Tom%'.
            if (!string.IsNullOrWhiteSpace(txtName.Text))
            {
                sb.AppendLine("AND A.NAME1 LIKE N'" + txtName.Text.Replace("'", "''") + "%'");
            }

            sb.AppendLine(" ORDER BY NAME1");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sb.ToString(), dtResult))
            {
                DrawRecipeList(dtResult);
            }
            else
            {
                // When the query fails, message 5433 is shown and the grid keeps its previous
                // rows.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    f.ShowDialog();
                }
            }
        }

        private void DrawRecipeList(DataTable dtResult)
        {
            // A count of 1 keeps only the header row, so each reload replaces the list instead of
            // appending to it.
            this.grdRecipe.Rows.Count = 1;
            this.selectAll = false;
            string qty = string.Empty;
            // Fills qty with the number format stored under "110", which is then used for both
            // price and cost.
            clsConfig.getformat("110", ref qty);
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row;

                row = grdRecipe.Rows.Add();
                row[0] = this.autoSelect; //checkbox
                row[1] = dtResult.Rows[i]["NAME1"].ToString();
                row[2] = clsUtil.str2float(dtResult.Rows[i]["PRICE"].ToString()).ToString(qty);
                row[3] = clsUtil.str2float(dtResult.Rows[i]["COST"].ToString()).ToString(qty);
                // The grid row keeps its source DataRow, and btnSelect returns it.
                row.UserData = dtResult.Rows[i];
            }
        }
        #endregion

        #region Event Handler

        private void cboRecipeCategory_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the call when SelectedValue is not a string.
            if (!(this.cboRecipeCategory.SelectedValue is string category))
                return;

            this.LoadRecipeList(category);
        }

        #endregion

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnSelect_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing is returned unless the grid has a current row, even if some rows are
            // checked.
            if (this.grdRecipe.Row < 0)
                return;

            // Keeps only rows whose "Sel" cell holds true and that carry a DataRow. The header row
            // has no UserData, so it never matches. For example, if two of five rows are checked,
            // the result is a two-element array.
            this.selectedData = this.grdRecipe.Rows
                .OfType<Row>()
                .Where(m => m["Sel"] != null && m["Sel"] is bool && (bool)m["Sel"] == true && m.UserData != null && m.UserData is DataRow)
                .Select(m => m.UserData as DataRow).ToArray();

            this.DialogResult = DialogResult.Yes;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Scrolls the list by five rows for touch use.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdRecipe.TopRow = grdRecipe.TopRow - 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdRecipe.TopRow = grdRecipe.TopRow + 5;
        }

        /// <summary>
        /// Toggles the checkbox when the click lands in any column except 0. Clicks on column 0 are
        /// handled by grdRecipe_MouseClick. The cast throws if the cell is not a bool; the error is
        /// logged and rethrown.
        /// </summary>
        private void grdRecipe_Click(object sender, EventArgs e)
        {
            if (this.grdRecipe.Row < 0)
                return;

            try
            {
                if (grdRecipe.Rows[grdRecipe.Row][0] != null)
                {
                    if (grdRecipe.Col != 0)
                    {
                        if ((bool)grdRecipe.Rows[grdRecipe.Row][0] == true)
                        {
                            grdRecipe.Rows[grdRecipe.Row][0] = false;
                        }
                        else
                        {
                            grdRecipe.Rows[grdRecipe.Row][0] = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Clicking Recipe Grid in Purchase Order Items Selection", Log4NetLogger.LogType.Debug, ex);
                throw;
            }

        }

        /// <summary>
        /// Reloads the list on every keystroke, using the current category.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            var category = cboRecipeCategory.SelectedValue as string;

            LoadRecipeList(category);
        }

        private void BtnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        /// <summary>
        /// Vendor mode locks the filters and resets the category to "-1". That reload draws every
        /// item checked, because autoSelect is already true, and the loop then checks the rows as
        /// well. Select mode unlocks the filters and unchecks every row.
        /// </summary>
        private void rdoVendorItems_CheckedChanged(Object sender, EventArgs e)
        {
            cboRecipeCategory.Enabled = txtName.Enabled = grdRecipe.Enabled = rdoSelectItems.Checked;
            autoSelect = rdoVendorItems.Checked;
            if (rdoVendorItems.Checked)
            {
                cboRecipeCategory.SelectedValue = "-1";
                for (int i = 1; i < grdRecipe.Rows.Count; i++)
                {
                    grdRecipe.SetCellCheck(i, 0, CheckEnum.Checked);
                }
            }
            else
            {
                for (int i = 1; i < grdRecipe.Rows.Count; i++)
                {
                    grdRecipe.SetCellCheck(i, 0, CheckEnum.Unchecked);
                }
            }
        }

        /// <summary>
        /// A click on the header cell at (0, 0) sets every data row to the opposite of selectAll
        /// and then flips the flag. For example, when selectAll is false, all rows are checked and
        /// the flag becomes true. A click on the checkbox cell of a data row toggles only that row.
        /// </summary>
        private void grdRecipe_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo hit = grdRecipe.HitTest(e.X, e.Y);
            if (hit.Row == 0 && hit.Column == 0)
            {
                for (int i = 1; i < grdRecipe.Rows.Count; i++)
                {
                    if (selectAll)
                    {
                        grdRecipe.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                    else
                    {
                        grdRecipe.SetCellCheck(i, 0, CheckEnum.Checked);
                    }
                }
                selectAll = !selectAll;
            }
            else if (hit.Row > 0 && hit.Column == 0)
            {
                if (grdRecipe.GetCellCheck(hit.Row, 0) != CheckEnum.Checked)
                {
                    grdRecipe.SetCellCheck(hit.Row, 0, CheckEnum.Checked);
                }
                else
                {
                    grdRecipe.SetCellCheck(hit.Row, 0, CheckEnum.Unchecked);
                }
            }
        }
    }
}
