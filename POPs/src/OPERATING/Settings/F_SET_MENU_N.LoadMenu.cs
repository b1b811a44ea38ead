/*
 * Builds and runs the SQL queries that load menu groups, menu items, print settings, kitchen
 * printers, item categories and items into the form's DataTables, and handles selecting a menu
 * group or sub group in the menu editor. Each loader builds its text with a StringBuilder, inserts
 * combo box values through EscapeSql, runs the query through the "COMMON" DBManager, and throws a
 * bare Exception when SelectQuery returns false. The group and sub group CheckedChanged handlers
 * switch which editor panel is visible, fill the name fields from dtMenuGroup or dtSubGroup, and
 * then redraw the dependent button layouts.
 */
using RegistrationHelpers;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using ZENMETOR;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL or DataTable filter
        /// literal, e.g. a'b becomes a''b. A null input returns null, and concatenating null into a
        /// string adds nothing, so the literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 메뉴 그룹 조회
        /// </summary>
        private void LoadMenuGroup()
        {
            if (!isMultiMenu && !diffPosMachine && !menuTypesEnabled && !subCategoriesEnabled)
            {
                fixMenuGroup();
            }

            StringBuilder queryBuilder = new StringBuilder();
            // REG_CATEGORY is a constant '0' column, so every group row has it even though
            // MENU_GROUP is not read for it.
            queryBuilder.AppendLine("SELECT G.GROUP_CODE, G.NAME1, G.HIDE, G.LOCX, G.LOCY, G.LOCZ, G.PICTURE, G.BUTTONCOLOR, G.NAMEFONTCOLOR, G.DEFAULTCHK, '0' AS REG_CATEGORY");
            queryBuilder.AppendLine("  , G.BREAKFAST, G.LUNCH, G.DINNER, G.DEFUALT, G.NAME2, G.IsSyncable, G.ShowInWelnetecIntegration");
            queryBuilder.AppendLine("  FROM MENU_GROUP G");
            // The POS join is added only together with the POS_ID filter below, so the two
            // diffPosMachine checks must stay in step.
            if (diffPosMachine)
                queryBuilder.AppendLine("INNER JOIN MENU_GROUP_POS P ON P.GROUP_CODE=G.GROUP_CODE");

            queryBuilder.AppendLine(" WHERE ISNULL(G.GROUP_TYPE,'0') <> '1'");

            // Default groups always match; the business time combo can widen this to one time
            // slot. Index 2, for example, gives "AND ( G.DEFUALT = 1 OR G.LUNCH = 1 )". Index 0 or
            // any index above 3 adds nothing, so only default groups load.
            queryBuilder.AppendLine(" AND ( G.DEFUALT = 1");

            switch (cboBusinessTime.SelectedIndex)
            {
                case 1:
                    queryBuilder.AppendLine(" OR G.BREAKFAST = 1");
                    break;
                case 2:
                    queryBuilder.AppendLine(" OR G.LUNCH = 1");
                    break;
                case 3:
                    queryBuilder.AppendLine(" OR G.DINNER = 1");
                    break;
                default:
                    break;
            }
            // Closes the parenthesis opened by the DEFUALT condition, so the OR above does not
            // escape the other filters.
            queryBuilder.AppendLine(")");
            if (diffPosMachine)
                queryBuilder.AppendLine("AND P.POS_ID='" + EscapeSql(cboPosList.SelectedValue?.ToString()) + "'");

            // With no menu type selected, SelectedValue is null, the literal becomes '', and only
            // groups whose MENU_TYPE is null or empty match.
            queryBuilder.AppendLine("AND ISNULL(G.MENU_TYPE, '') = '" + EscapeSql(cboMenuTypes.SelectedValue?.ToString()) + "'");
            // The field is replaced by a new table before the query runs, so it no longer holds
            // the previous result when SelectQuery fails.
            dtMenuGroup = new DataTable();

            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (!manager.SelectQuery(queryBuilder.ToString(), this.dtMenuGroup))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 메뉴 조회
        /// </summary>
        private void LoadMenu()
        {
            StringBuilder queryBuilder = new StringBuilder();
            // Loads items for every group at once; no group filter is applied here.
            queryBuilder.AppendLine("SELECT A.GROUP_CODE, A.SUBGROUP_CODE, A.ITEM_CODE");
            queryBuilder.AppendLine("     , A.LOCX, A.LOCY, A.LOCZ, A.BREAKFAST, A.LUNCH, A.DINNER, A.DEFUALT");
            queryBuilder.AppendLine("     , BUTTONCOLOR, NAMEFONTCOLOR");
            queryBuilder.AppendLine("     , B.NAME1, B.PRICE, B.PICTURE");
            queryBuilder.AppendLine("     , B.TAX1CHK");
            queryBuilder.AppendLine("     , B.TAX2CHK");
            queryBuilder.AppendLine("     , B.TAX3CHK");
            queryBuilder.AppendLine("     , B.DISCOUNTCHK");
            queryBuilder.AppendLine("     , B.HIDE");
            queryBuilder.AppendLine("     , B.BARCODE");
            queryBuilder.AppendLine("     , B.PLU_DEPARTMENT");
            queryBuilder.AppendLine("     , B.PLU_ITEMCODE");
            queryBuilder.AppendLine("     , B.WEIGHTCHK");
            queryBuilder.AppendLine("     , B.UNIT");
            queryBuilder.AppendLine("     , B.OPENCHK");
            queryBuilder.AppendLine("     , B.TaxId");
            queryBuilder.AppendLine("     , B.TaxType");
            queryBuilder.AppendLine("     , B.CATEGORY_CODE, B.SUBLEVEL_CODE");
            queryBuilder.AppendLine(" FROM MENU_ITEM A");
            // Hidden items are dropped by the join condition. Because this is an inner join, the
            // conditions in its ON clause filter rows just as a WHERE clause would.
            queryBuilder.AppendLine("INNER JOIN ITEM B");
            queryBuilder.AppendLine("   ON A.ITEM_CODE = B.ITEM_CODE");
            queryBuilder.AppendLine("  AND B.HIDE = '0'");
            // Same time-slot rule as LoadMenuGroup, applied to MENU_ITEM's own flags. Index 0
            // keeps only default items.
            queryBuilder.AppendLine(" AND (A.DEFUALT = 1");

            switch (cboBusinessTime.SelectedIndex)
            {
                case 1:
                    queryBuilder.AppendLine(" OR A.BREAKFAST = 1");
                    break;
                case 2:
                    queryBuilder.AppendLine(" OR A.LUNCH = 1");
                    break;
                case 3:
                    queryBuilder.AppendLine(" OR A.DINNER = 1");
                    break;
                default:
                    break;
            }
            queryBuilder.AppendLine(")");

            dtMenu = new DataTable();

            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (!manager.SelectQuery(queryBuilder.ToString(), this.dtMenu))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 메뉴 버튼 생성
        /// </summary>
        private void GenerateButtons()
        {
            // Layout is suspended so adding RowCount × ColumnCount buttons triggers a single
            // relayout at ResumeLayout.
            tlpMenu.SuspendLayout();
            // Removes the previous grid's buttons before the new set is added.
            tlpMenu.Controls.Clear();

            // Adds one button per cell; a 4-row by 5-column table gets 20 buttons, each pinned to
            // its cell by SetRow and SetColumn.
            for (int row = 0; row < tlpMenu.RowCount; row++)
            {
                for (int col = 0; col < tlpMenu.ColumnCount; col++)
                {
                    ZENMETOR.Util.PMenuRadioButton menuBtn = new ZENMETOR.Util.PMenuRadioButton();

                    // Dock Fill makes the cell decide the size and position, so the Location and
                    // Size set below do not control the final layout.
                    menuBtn.Dock = System.Windows.Forms.DockStyle.Fill;
                    menuBtn.AllowDrop = true;
                    menuBtn.BackColor = System.Drawing.Color.Transparent;
                    menuBtn.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
                    menuBtn.BottomHeight = 38;
                    menuBtn.CheckedBaseColor = System.Drawing.Color.FromArgb(188, 209, 248);
                    menuBtn.CheckedForeColor = System.Drawing.Color.Navy;
                    menuBtn.Location = new System.Drawing.Point(437, 189);
                    menuBtn.Margin = new System.Windows.Forms.Padding(1);
                    menuBtn.MenuImagePath = "";
                    menuBtn.MenuName = "Menu Name";
                    menuBtn.MenuPrice = "123.12";
                    menuBtn.Name = "menuRadioButton14";
                    menuBtn.Size = new System.Drawing.Size(107, 92);
                    menuBtn.TabIndex = 88;
                    menuBtn.Text = "pMenuRadioButton15";
                    menuBtn.UseVisualStyleBackColor = true;
                    // All buttons share these handlers, which must work out the clicked cell from
                    // the sender.
                    menuBtn.CheckedChanged += new System.EventHandler(this.menuRadioButton_CheckedChanged);
                    menuBtn.DragDrop += new System.Windows.Forms.DragEventHandler(this.menuRadioButton_DragDrop);
                    menuBtn.DragEnter += new System.Windows.Forms.DragEventHandler(this.menuRadioButton_DragEnter);
                    menuBtn.DragLeave += new System.EventHandler(this.menuRadioButton_DragLeave);
                    menuBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuRadioButton_MouseDown);
                    menuBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuRadioButton_MouseMove);
                    menuBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menuRadioButton_MouseUp);

                    tlpMenu.Controls.Add(menuBtn);
                    tlpMenu.SetRow(menuBtn, row);
                    tlpMenu.SetColumn(menuBtn, col);
                }
            }

            tlpMenu.ResumeLayout();
        }

        /// <summary>
        /// 아이템 프린트 조회_비프리셋
        /// </summary>
        private void LoadItemPrint()
        {
            StringBuilder queryBuilder = new StringBuilder();
            // Loads every ITEM_PRINT row ordered by BAS_PT, with no filter.
            queryBuilder.AppendLine("SELECT ITEM_CODE, BAS_PT");
            queryBuilder.AppendLine("FROM ITEM_PRINT");
            queryBuilder.AppendLine("ORDER BY BAS_PT");

            dtItemPrint = new DataTable();

            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (!manager.SelectQuery(queryBuilder.ToString(), this.dtItemPrint))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 키친프린트 조회_프리셋
        /// </summary>
        private void LoadKitchenPrinter()
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.AppendLine("SELECT BASH_CODE, BASD_CODE");
            // CODE joins the header code with the detail code padded to CHAR(3): 'PT' and '101'
            // give 'PT101', while a one-character code such as '5' gives 'PT5  ' with trailing
            // spaces.
            queryBuilder.AppendLine("     , BASH_CODE + CONVERT(CHAR(3), BASD_CODE) AS CODE");
            queryBuilder.AppendLine("     , NAME");
            queryBuilder.AppendLine(" FROM BAS_D");
            queryBuilder.AppendLine("WHERE BASH_CODE = 'PT'");
            queryBuilder.AppendLine("  AND BASD_CODE <> '104' AND HIDE=0");   //웨이터 PT코드 제외 

            dtKitchenPrinter = new DataTable();

            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (!manager.SelectQuery(queryBuilder.ToString(), this.dtKitchenPrinter))
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 선택된 메뉴에서 사용할 할 수 있는 메뉴 및 그 하위 목록 조회
        /// </summary>
        /// <returns>DataTable</returns>
        private DataTable GetItemCategory(string type)
        {
            StringBuilder queryBuilder = new StringBuilder();

            // "S" lists visible categories of type 'S'. Any other value, including null, takes the
            // item branch.
            if (type == "S")
            {
                //카테고리 보여주기
                queryBuilder.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
                queryBuilder.AppendLine("  FROM ITEM_CATEGORY ");
                queryBuilder.AppendLine(" WHERE CATEGORY_TYPE = 'S'");
                queryBuilder.AppendLine("  AND HIDE <> 1 ");
            }
            else
            {
                //메뉴기준 서브아이템 보여주기
                queryBuilder.AppendLine("SELECT B.CATEGORY_CODE, B.CATEGORY_NAME ");
                queryBuilder.AppendLine("  FROM ITEM_CATEGORY B ");
                // The WHERE conditions on A require a matching item row, so only 'I' categories
                // with at least one visible ITEMTYPE '2' item are returned, one row per category
                // after the GROUP BY.
                queryBuilder.AppendLine("  LEFT JOIN ITEM A ON B.CATEGORY_CODE = A.CATEGORY_CODE");
                queryBuilder.AppendLine(" WHERE B.CATEGORY_TYPE = 'I' ");
                queryBuilder.AppendLine("   AND B.HIDE <> 1 AND A.USECHK <> 2 ");
                queryBuilder.AppendLine("   AND A.ITEMTYPE = '2'");
                queryBuilder.AppendLine(" GROUP BY B.CATEGORY_NAME, B.CATEGORY_CODE  ");
                queryBuilder.AppendLine("HAVING COUNT (*) > 0 ");
            }
            DataTable table = new DataTable();
            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.SelectQuery(queryBuilder.ToString(), table))
            {
                return table;
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// The first row always has a blank code and the text of message 6513. LoadItemData skips
        /// its sub-level filter when cboSubCategoryList's value is blank, so this row shows all
        /// items of the category.
        /// </summary>
        private DataTable GetItemSubCategory()
        {
            StringBuilder queryBuilder = new StringBuilder();
            if (rdoMenuGroup.Checked)
            {
                //카테고리 보여주기
                queryBuilder.AppendLine("SELECT '' AS CATEGORY_CODE, N'" + EscapeSql(ZENMETOR.Util.clsConfig.getmsg(6513)) + "' AS CATEGORY_NAME");
                queryBuilder.AppendLine("UNION ALL");
                // UNION ALL appends the selected category's visible sub categories under that
                // first row, renaming SUBLEVEL_CODE so both parts share the same column names.
                queryBuilder.AppendLine("SELECT SUBLEVEL_CODE AS CATEGORY_CODE, CATEGORY_NAME");
                queryBuilder.AppendLine("FROM ITEM_SUB_CATEGORY");
                queryBuilder.AppendLine("WHERE CATEGORY_CODE='" + EscapeSql(cboNewCategoryList.SelectedValue?.ToString()) + "'");
                queryBuilder.AppendLine("AND HIDE <> 1 ");
            }
            else
            {
                // ==> 카테고리 선택을 안한 상태이기 때문에 서브는 단일탭만 보여줌
                queryBuilder.AppendLine("SELECT '' AS CATEGORY_CODE, N'" + EscapeSql(ZENMETOR.Util.clsConfig.getmsg(6513)) + "' AS CATEGORY_NAME");
            }

            DataTable table = new DataTable();
            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.SelectQuery(queryBuilder.ToString(), table))
            {
                return table;
            }
            else
            {
                throw new Exception();
            }
        }
        /// <summary>
        /// 선택된 메뉴하위 목록에 포함된 아이템 조회
        /// </summary>
        /// <param name="categoryCode">선택된 카테고리 코드</param>
        private void LoadItemData(string categoryCode, string type)
        {
            StringBuilder queryBuilder = new StringBuilder();

            if (type == "S")
            {
                queryBuilder.AppendLine("SELECT A.ITEM_CODE");
                queryBuilder.AppendLine("     , A.NAME1");
                // IN_MENU counts MENU_ITEM rows in visible groups whose GROUP_TYPE is not '1'. An
                // item placed in two such groups gets 2, and one placed in none gets 0 through
                // ISNULL.
                queryBuilder.AppendLine("     , ISNULL(C.COUNT,0) AS [IN_MENU]");
                queryBuilder.AppendLine("     , A.PICTURE");
                queryBuilder.AppendLine("     , A.PRICE");
                queryBuilder.AppendLine("     , A.BARCODE");
                queryBuilder.AppendLine("     , A.PLU_DEPARTMENT");
                queryBuilder.AppendLine("     , A.PLU_ITEMCODE");
                queryBuilder.AppendLine("     , A.WEIGHTCHK");
                queryBuilder.AppendLine("     , A.UNIT");
                queryBuilder.AppendLine("  FROM ITEM A       ");
                queryBuilder.AppendLine("  LEFT JOIN ITEM_CATEGORY B  ");
                queryBuilder.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE       ");
                queryBuilder.AppendLine("  LEFT JOIN (SELECT I.ITEM_CODE");
                queryBuilder.AppendLine("                  , COUNT(I.ITEM_CODE) AS 'COUNT'");
                queryBuilder.AppendLine("               FROM MENU_ITEM I");
                queryBuilder.AppendLine("               JOIN MENU_GROUP G ");
                queryBuilder.AppendLine("                 ON I.GROUP_CODE = G.GROUP_CODE");
                queryBuilder.AppendLine("              WHERE G.HIDE = 0 ");
                queryBuilder.AppendLine("                AND ISNULL(G.GROUP_TYPE,'0') <> '1'");
                queryBuilder.AppendLine("              GROUP BY I.ITEM_CODE) C ");
                queryBuilder.AppendLine("    ON A.ITEM_CODE = C.ITEM_CODE  ");
                queryBuilder.AppendLine(" WHERE A.HIDE <> '1' ");
                queryBuilder.AppendLine("   AND B.CATEGORY_TYPE = 'S' ");
                queryBuilder.AppendLine("   AND B.HIDE <> 1  ");
                queryBuilder.AppendLine("   AND ISNULL(A.USECHK, 0) <> 2 ");
                queryBuilder.AppendLine(string.Format("   AND A.CATEGORY_CODE = '{0}'", EscapeSql(categoryCode)));
                // One fixed item code is always left out of this list.
                queryBuilder.AppendLine("   AND A.ITEM_CODE <> '100000'");
                // The sub-level filter is added only when a non-blank sub category is selected.
                // The blank row from GetItemSubCategory therefore lists the whole category.
                if (!string.IsNullOrWhiteSpace(cboSubCategoryList.SelectedValue?.ToString()))
                {
                    queryBuilder.AppendLine("AND A.SUBLEVEL_CODE='" + EscapeSql(cboSubCategoryList.SelectedValue?.ToString()) + "'");
                }
                queryBuilder.AppendLine(" ORDER BY A.NAME1 ");
            }
            else
            {
                //메뉴기준 서브아이템
                queryBuilder.AppendLine("SELECT A.ITEM_CODE, NAME1, COUNT(C.ITEM_CODE) AS [IN_MENU]");
                // PICTURE is returned blank so both branches expose a PICTURE column.
                queryBuilder.AppendLine("     , '' AS PICTURE");
                queryBuilder.AppendLine("     , A.PRICE, A.HIDE");
                queryBuilder.AppendLine("  FROM ITEM A ");
                queryBuilder.AppendLine("  LEFT JOIN ITEM_CATEGORY B");
                queryBuilder.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE  ");
                queryBuilder.AppendLine("  LEFT JOIN MENU_ITEM C");
                queryBuilder.AppendLine("    ON C.ITEM_CODE = A.ITEM_CODE");
                queryBuilder.AppendLine(" WHERE A.HIDE <> '1' AND B.CATEGORY_TYPE = 'I'  ");
                queryBuilder.AppendLine("   AND B.HIDE <> 1  AND ISNULL(A.USECHK, 0) <>2 ");
                queryBuilder.AppendLine("   AND A.ITEMTYPE = '2' ");
                queryBuilder.AppendLine(string.Format("   AND A.CATEGORY_CODE =  '{0}'", EscapeSql(categoryCode)));
                // Every selected column that is not aggregated must be listed here, which keeps
                // one row per item.
                queryBuilder.AppendLine("  GROUP BY NAME1, A.ITEM_CODE, A.PRICE ,A.HIDE");
                queryBuilder.AppendLine("  ORDER BY NAME1");
            }
            DataTable table = new DataTable();
            ZENMETOR.Util.DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.SelectQuery(queryBuilder.ToString(), table))
            {
                // ItemData is set only after a successful query; on failure the exception leaves
                // the previous ItemData in place.
                this.ItemData = table;
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// 메뉴 그룹 체크/체크 해제 시 동작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMenuGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons raise CheckedChanged both when checked and when unchecked; the early
            // return keeps the unchecked one from doing the work twice.
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoMenuGroup = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;

            if (!rdoMenuGroup.Checked)
                return;

            // Shows the menu group editor and hides the sub group and menu editors, so only one
            // editor panel is visible at a time.
            tgrpMenuGroup.Visible = true;
            tgrpSubMenu.Visible = false;
            tgrpMenu.Visible = false;

            // Clears any sub group selection left over from the group that was selected before.
            UncheckSubGroupButton();
            // A null Tag marks the button for a new group. It resets the fields, switches the
            // apply caption to message 1138 and loads an empty sub group list.
            if (rdoMenuGroup.Tag == null)
            {
                lblSelectedMenuGroup.Text = string.Empty;
                btnMenuGroupDelete.Enabled = false;
                btnMenuGroupApply.Text = ZENMETOR.Util.clsConfig.getmsg("1138");
                // Invalidate forces a repaint so the changed caption shows at once.
                btnMenuGroupApply.Invalidate();

                SetMenuGroupControl(string.Empty);
                pnlRegCategory.Visible = true;

                ClearSubGroupLayout();

                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5656");
                btnMenuGroupDelete.Enabled = true;
                btnMenuGroupApply.Enabled = true;
                btnMobileDetails.Enabled = true;

                LoadSubGroup(string.Empty);
                DrawSubGroup();


            }
            else
            {
                // Sub groups of the chosen group are loaded before the editor is filled and
                // DrawSubGroup runs, because drawing reads them.
                LoadSubGroup(rdoMenuGroup.Tag.ToString());

                lblSelectedMenuGroup.Text = rdoMenuGroup.Text;
                btnMenuGroupDelete.Enabled = true;
                btnMenuGroupApply.Text = ZENMETOR.Util.clsConfig.getmsg("1162");

                SetMenuGroupControl(rdoMenuGroup.Tag.ToString());
                pnlRegCategory.Visible = false;

                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5657");

                DrawSubGroup();

                // In multi-menu mode, a default group stays read-only unless _showDefault is set:
                // delete, apply and mobile details are disabled.
                if (isMultiMenu)
                {
                    // Finds this group's row in dtMenuGroup by comparing GROUP_CODE as text with
                    // the button's Tag.
                    object defaultValue = dtMenuGroup.Rows.OfType<DataRow>().Where(m => m["GROUP_CODE"]?.ToString().Equals(rdoMenuGroup?.Tag?.ToString()) ?? false).FirstOrDefault()["DEFUALT"];
                    // A null DEFUALT gives a null hasDefault, which fails the == true test and
                    // leaves the buttons enabled.
                    bool? hasDefault = defaultValue == null ? (bool?)null : Models.CSharp.StringExtensions.ToBool(defaultValue.ToString());
                    if (hasDefault == true && !_showDefault)
                    {
                        btnMenuGroupDelete.Enabled = false;
                        btnMenuGroupApply.Enabled = false;
                        btnMobileDetails.Enabled = false;
                    }
                    else
                    {
                        btnMenuGroupDelete.Enabled = true;
                        btnMenuGroupApply.Enabled = true;
                        btnMobileDetails.Enabled = true;
                    }
                }
                else 
                {
                    btnMenuGroupDelete.Enabled = true;
                    btnMenuGroupApply.Enabled = true;
                    btnMobileDetails.Enabled = true;
                }
                
            }

            SelectGroupList();
            // Returns menu paging to the first page for the newly selected group.
            CurrentMenuPage = 0;
        }

        private void chkMenuGroup_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoMenuGroup = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
            // The sub category strip and its paging buttons follow the subCategoriesEnabled
            // setting on every click.
            tlpSubCategory.Visible = btnSubCategoryNext.Visible = btnSubCategoryPrev.Visible = subCategoriesEnabled;
            // Called directly so a click on a group button that is already checked, which raises
            // no CheckedChanged, still refreshes the editor.
            chkMenuGroup_CheckedChanged(sender, e);
        }

        private void UncheckSubGroupButton()
        {
            // Only PBImgRadioButton children are unchecked; other controls in the panel are
            // skipped.
            foreach (Control c in tlpSubCategory.Controls)
            {
                RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton subMenuButton = c as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;
                if (subMenuButton != null) subMenuButton.Checked = false;
            }
        }

        /// <summary>
        /// 서브 그룹 선택/선택헤체 시 동작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoSubGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the group handler: nothing happens for the unchecked sender, and
            // only the sub group editor is left visible.
            RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoSubGroup = sender as RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton;

            if (!rdoSubGroup.Checked)
                return;

            tgrpSubMenu.Visible = true;
            tgrpMenuGroup.Visible = false;
            tgrpMenu.Visible = false;

            // A null Tag marks the button for a new sub group: the fields are cleared and the
            // apply caption switches to message 1138.
            if (rdoSubGroup.Tag == null)
            {
                btnSubGroupDelete.Enabled = false;
                btnSubGroupApply.Text = ZENMETOR.Util.clsConfig.getmsg("1138");
                btnSubGroupApply.Invalidate();

                SetSubGroupControl(string.Empty);

                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5656");
                btnSubGroupDelete.Enabled = true;
                btnSubGroupApply.Enabled = true;
            }
            else
            {
                // For an existing sub group the delete and apply buttons keep the state they
                // already had.
                pnlRegCategory.Visible = false;

                lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5657");

                SetSubGroupControl(rdoSubGroup.Tag?.ToString());
            }
            // Redraws the menu buttons for the chosen sub group before the group list is
            // refreshed.
            DrawMenu();
            SelectGroupList();
        }

        private void SetMenuGroupControl(string menuGroupCode)
        {
            // An empty code resets both name boxes and selects the create option for a new group.
            if (string.IsNullOrEmpty(menuGroupCode))
            {
                txtGroupName.Text = txtSecMenuGroup.Text = string.Empty;
                rdoCreateGroupNo.Checked = true;
            }
            else
            {
                // DataTable.Select uses single-quoted literals with doubled quotes too, so
                // EscapeSql also works for this filter expression.
                DataRow[] drs = dtMenuGroup.Select(string.Format("GROUP_CODE = '{0}'", EscapeSql(menuGroupCode)));
                // Fields are filled only when exactly one row matches; with no match or duplicates
                // the controls keep their current values.
                if (drs.Length == 1)
                {
                    txtGroupName.Text = drs[0]["NAME1"].ToString();
                    txtSecMenuGroup.Text = drs[0]["NAME2"].ToString();
                    // The sync and Welnetec checkboxes are set only here; the new-group branch above
                    // leaves them unchanged.
                    chkIsSyncable.Checked = ZENMETOR.Util.clsUtil.str2Bool(drs[0]["IsSyncable"].ToString());
                    chkShowInWelnetec.Checked = ZENMETOR.Util.clsUtil.str2Bool(drs[0]["ShowInWelnetecIntegration"].ToString());
                }
            }
        }

        private void SetSubGroupControl(string subGroupCode)
        {
            // Mirrors SetMenuGroupControl for sub groups, using the sub group name boxes and
            // create option.
            if (string.IsNullOrEmpty(subGroupCode))
            {
                txtSubGroupName.Text = txtSubGroupSecName.Text = string.Empty;
                rdoCreateSubCategoryNo.Checked = true;
            }
            else
            {
                // Looks up the row in dtSubGroup, so LoadSubGroup must have filled it for the
                // current group first.
                DataRow[] drs = dtSubGroup.Select(string.Format("SUBGROUP_CODE = '{0}'", EscapeSql(subGroupCode)));
                // Zero or several matches leave the sub group name boxes unchanged.
                if (drs.Length == 1)
                {
                    txtSubGroupName.Text = drs[0]["NAME1"].ToString();
                    txtSubGroupSecName.Text = drs[0]["NAME2"].ToString();
                }
            }
        }
    }
}
