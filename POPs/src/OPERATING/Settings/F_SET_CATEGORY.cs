/*
 * Runs one settings form that maintains a list of named records for whichever kind the caller
 * passes as a mode string: customer groups, vendors, menu or inventory categories, security
 * groups, coupon groups, menu types or category sublevels. The mode picks the form height, the
 * grid Tag, the visible editor panels, and the SQL that loads, checks, inserts, updates and
 * soft-deletes rows. Loading fills the grid with one row per record and keeps each source DataRow
 * in that row's UserData. Clicking a row copies it into the editors, and Save inserts when no grid
 * row is selected or updates the selected one. A snapshot of control values is retaken after every
 * load, click and flag toggle, which lets Close detect unsaved edits. In MENU TYPE and CATEGORY
 * SUBLEVELS modes, checkboxes also write feature flags to the CF/171 row of BAS_D, and toggling
 * menu types can rewrite or delete menu group data.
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
using Models.CSharp;
using DorteRel;
using DorteRel.Helper;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CATEGORY : POSForm
    {
        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl. btnClose_Click compares the
        /// live form against it, so every path that changes controls on purpose (reload, row click,
        /// flag toggles) retakes it to avoid a false unsaved-changes prompt.
        /// </summary>
        private List<string> listCurrent;
        /// <summary>
        /// Grid style for hidden rows, created once in InitSetStyle and applied by DrawCategoryGrid
        /// and the hide toggle. It must exist before the first load draws any hidden row.
        /// </summary>
        private CellStyle m_hideStyle;
        /// <summary>
        /// Mode string passed to the constructor. Every switch in the class branches on its exact
        /// uppercase value. An unmatched value leaves the default height, no extra panels and no
        /// SQL text to run.
        /// </summary>
        private string categroy = string.Empty;
        /// <summary>
        /// POS links flagged IsDefault, read by InsertPOSMachines before its DELETE is queued, so
        /// UpdatePOSDefaultMenuType can set the flag again on rows the save recreated.
        /// </summary>
        private DataTable dtDefaultMenuTypes = new DataTable();
        /// <summary>
        /// Path of the image accepted by ShowOpenFileDialog. btnAddLogo_Click empties it again when
        /// a pick fails.
        /// </summary>
        private string logofilePath = string.Empty;
        /// <summary>
        /// Message ID set by ShowOpenFileDialog when a picked file is rejected. 0 means no error,
        /// which includes a cancelled dialog.
        /// </summary>
        private int errorLanguageID;


        /// <summary>
        /// Builds the form for the given mode. The hide style is added before ApplyStyles so the
        /// grid picks it up, and the picker ranges are set here so every KDS delay lies between
        /// midnight and noon of today.
        /// </summary>
        public F_SET_CATEGORY(string cat)
        {
            InitializeComponent();
            categroy = cat;
            InitSetStyle();
            grdCategory.ApplyStyles();
            // All three pickers share the upper bound of noon today, so a delay saved from them is
            // at most 12 × 3600 = 43,200 seconds. A row click can only load stored values within
            // that range.
            picker_KDSDelayMax.MaxDate = picker_KDSDelayMin.MaxDate = picker_KDSDelayDelivery.MaxDate = DateTime.Now.Date.AddHours(12);
            picker_KDSDelayMax.MinDate = picker_KDSDelayMin.MinDate = picker_KDSDelayDelivery.MinDate = DateTime.Now.Date;


            // Height is set here before Load. In CUSTOMER mode setForm later overrides it with
            // 660.
            SetFormHeight();
            SetCategoryColumnsText();
        }


        /// <summary>
        /// Chooses the window height from the mode: 640 for MENU TYPE, 700 for CATEGORY SUBLEVELS
        /// and 600 otherwise. Every mode except CUSTOMER also grows the centre panel by 61 pixels.
        /// In CUSTOMER mode setForm instead shows the description panel that sits below the centre
        /// panel.
        /// </summary>
        private void SetFormHeight()
        {
            switch (categroy)
            {
                case "MENU TYPE":
                    Height = 640;
                    break;
                case "CATEGORY SUBLEVELS":
                    Height = 700;
                    break;
                default:
                    Height = 600;
                    break;
            }

            if (categroy != "CUSTOMER")
            {
                pnlCenter.Height += 61;
            }
        }


        /// <summary>
        /// Replaces the second part of the grid's Tag with a mode-specific message ID; the first
        /// part is the same in every mode. Unlisted modes keep the designer's Tag, which equals the
        /// MENU value.
        /// </summary>
        private void SetCategoryColumnsText()
        {
            switch (categroy)
            {
                case "CUSTOMER": grdCategory.Tag = "1096|5927"; break;
                case "VENDOR": grdCategory.Tag = "1096|1028"; break;
                case "MENU": grdCategory.Tag = "1096|1095"; break;
                case "INVENTORY": grdCategory.Tag = "1096|5700"; break;
                case "SECURITY": grdCategory.Tag = "1096|1844"; break;
                case "COUPON": grdCategory.Tag = "1096|7377"; break;
                case "MENU TYPE": grdCategory.Tag = "1096|7993"; break;
                case "CATEGORY SUBLEVELS": grdCategory.Tag = "1096|8411"; break;
                default: break;
            }
        }


        /// <summary>
        /// Mode set-up runs before the first load because LoadCategoryData depends on controls it
        /// fills, such as cboCategory in CATEGORY SUBLEVELS mode.
        /// </summary>
        private void F_SET_CATEGORY_Load(object sender, EventArgs e)
        {
            try
            {
                this.setForm();
                this.LoadCategoryData();
            }
            catch
            {
                throw new Exception();
            }
            // Taken last, after every control holds its loaded value, so an untouched form
            // compares equal when closed.
            listCurrent = OperationsUtil.GetControl(this);
        }


        /// <summary>
        /// Sets the title and the name caption from localized messages and shows the editor panels
        /// that belong to the mode. CUSTOMER also loads the discount list, and MENU shows the KDS
        /// and percentage fields. MENU TYPE restores its enable flag and builds the POS selector.
        /// CATEGORY SUBLEVELS restores its flag and binds both category lists. VENDOR, INVENTORY,
        /// SECURITY and COUPON only change text.
        /// </summary>
        private void setForm()
        {
            switch (categroy)
            {
                case "CUSTOMER":
                    lblTitle.Text = clsConfig.getmsg("5760");
                    lblName.Text = clsConfig.getmsg("5927");
                    pnlCustomer.Visible = pnlCustomerDesc.Visible = true;
                    // Overrides the height chosen by SetFormHeight in the constructor.
                    Height = 660;
                    LoadDiscount();
                    break;
                case "VENDOR":
                    lblTitle.Text = clsConfig.getmsg("1028");
                    lblName.Text = clsConfig.getmsg("1028");
                    break;
                case "MENU":
                    lblTitle.Text = clsConfig.getmsg("1014");
                    lblName.Text = clsConfig.getmsg("5357");
                    pnlKDS.Visible = true;
                    break;
                case "INVENTORY":
                    lblTitle.Text = clsConfig.getmsg("5700");
                    lblName.Text = clsConfig.getmsg("5700");
                    break;
                case "SECURITY":
                    lblTitle.Text = clsConfig.getmsg("1844");
                    lblName.Text = clsConfig.getmsg("1844");
                    break;
                case "COUPON":
                    lblTitle.Text = clsConfig.getmsg("7377");
                    lblName.Text = clsConfig.getmsg("7377");
                    break;
                case "MENU TYPE":
                    lblTitle.Text = clsConfig.getmsg("7990");
                    lblName.Text = clsConfig.getmsg("7993");
                    SetDefaultMenuType();
                    pnlMenuTypeSettings.Visible = true;
                    pnlMenuType.Visible = true;
                    // Must run before the next line. The designer leaves DropDownControl null, and
                    // this call installs the SelectPOSMachine that the cast below expects.
                    loadPOSComboBox();
                    (cboMenuPosList.DropDownControl as SelectPOSMachine).SetDefault();
                    break;
                case "CATEGORY SUBLEVELS":
                    lblTitle.Text = clsConfig.getmsg("8409");
                    lblName.Text = clsConfig.getmsg("8411");
                    SetDefaultSublevel();
                    // Binds before Load calls LoadCategoryData, so the sublevel query can already
                    // filter on the first selected category.
                    BindCategoriesComboBox();
                    pnlSubCategory.Visible = true;
                    pnlSubCategorySettings.Visible = true;
                    break;
            }
        }


        /// <summary>
        /// Shows the stored menu-type flag without running EnableMenuTypes. The handler is detached
        /// while Checked is set because it opens dialogs and writes to the database. Any stored
        /// value other than "1" leaves the box unchecked.
        /// </summary>
        private void SetDefaultMenuType()
        {
            chkEnableMenuTypes.CheckedChanged -= chkEnableMenuTypes_CheckedChanged;
            chkEnableMenuTypes.Checked = clsConfig.codevals("CF171", 15) == "1" ? true : false;
            chkEnableMenuTypes.CheckedChanged += chkEnableMenuTypes_CheckedChanged;
        }


        /// <summary>
        /// Creates the multi-select POS list used as the combo's drop-down, sizes the drop-down to
        /// it and shows items by their "Name" member. It starts with empty input data;
        /// SetCheckedPOS later passes it the menu code of the clicked row.
        /// </summary>
        private void loadPOSComboBox()
        {
            SelectPOSMachine posList = new SelectPOSMachine(cboMenuPosList, new SelectPOSMachine.MenuPOSInputData(null, null));
            cboMenuPosList.DropDownControl = posList;
            cboMenuPosList.MinimumSize = new Size(cboMenuPosList.Width, 100);
            this.cboMenuPosList.AllowResizeDropDown = false;
            this.cboMenuPosList.DisplayMember = "Name";
            cboMenuPosList.DropSize = posList.Size;
            cboMenuPosList.DropDown += (_, __) =>
            {
                SelectPOSMachine dropDownList = cboMenuPosList.DropDownControl as SelectPOSMachine;
            };
        }
      

        /// <summary>
        /// Same pattern as SetDefaultMenuType for the sublevel flag. The handler is detached so
        /// restoring the stored value does not rewrite it through EnableSubCategories.
        /// </summary>
        private void SetDefaultSublevel()
        {
            chkEnableSubCategories.CheckedChanged -= chkEnableSubCategories_CheckedChanged;
            chkEnableSubCategories.Checked = clsConfig.codevals("CF171", 16) == "1" ? true : false;
            chkEnableSubCategories.CheckedChanged += chkEnableSubCategories_CheckedChanged;
        }

        /// <summary>
        /// Loads the visible menu categories (type S, HIDE not 1) once and binds a separate copy to
        /// each combo. Separate copies keep a selection in one combo from moving the other through
        /// a shared binding position. cboCategory_SelectedIndexChanged relies on both copies having
        /// the same row order. A failed query is logged and leaves both combos unbound.
        /// </summary>
        private void BindCategoriesComboBox()
        {
            try
            {
                StringBuilder sbMainSql = new StringBuilder();

                sbMainSql.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE = 'S' AND HIDE <> 1;");

                DataTable dtTable = new DataTable();
                clsDBProcess.DBSelect(sbMainSql.ToString(), dtTable, true, true);

                this.cboNewCategory.DataSource = dtTable.Copy();
                this.cboNewCategory.DisplayMember = "CATEGORY_NAME";
                this.cboNewCategory.ValueMember = "CATEGORY_CODE";

                this.cboCategory.DataSource = dtTable.Copy();
                this.cboCategory.DisplayMember = "CATEGORY_NAME";
                this.cboCategory.ValueMember = "CATEGORY_CODE";
            }
            catch(Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Categories in Sub Categories Form", Log4NetLogger.LogType.ERROR, ex);
            }
        }


        /// <summary>
        /// Passes the menu code of the current grid row to the POS selector so it can mark that
        /// menu type's POS links. It reads grdCategory.Row, so it must run only while a data row is
        /// selected.
        /// </summary>
        private void SetCheckedPOS()
        {
            DataRow drMenu = grdCategory.Rows[grdCategory.Row].UserData as DataRow;
            var posSelector = cboMenuPosList.DropDownControl as SelectPOSMachine;
            posSelector.SetData(new SelectPOSMachine.MenuPOSInputData
            {
                MenuCode = drMenu["MENU_CODE"]?.ToString(),
            });
        }


        /// <summary>
        /// Fills the mandatory discount list. The first entry has an empty ID and the text of
        /// message 1612. It is followed by every visible discount in BAS_D group DC except codes
        /// 999, 998 and 997. Each ID joins the group code to the number, so BASD_CODE 5 gives
        /// "DC5"; that string is what the save code writes to FILED20, and the empty ID is saved
        /// when no discount applies. Errors are logged and leave the combo unbound.
        /// </summary>
        private void LoadDiscount()
        {
            try
            {
                StringBuilder sbMainSql = new StringBuilder();

                // Single quotes in the message are doubled because the text is placed inside an
                // N'' literal.
                sbMainSql.AppendLine("SELECT '' ID, N'" + clsConfig.getmsg("1612")?.Replace("'", "''") + "' [NAME] " +
                   "UNION " +
                   "SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) ID" +
                   ",[NAME] " +
                   "FROM BAS_D WHERE BASH_CODE='DC' AND HIDE=0 " +
                   "AND BASD_CODE NOT IN (999, 998, 997)");

                DataTable dtTable = new DataTable();

                clsDBProcess.DBSelect(sbMainSql.ToString(), dtTable, true, true);

                this.cboDiscount.DataSource = dtTable;
                this.cboDiscount.DisplayMember = dtTable.Columns["NAME"].ColumnName;
                this.cboDiscount.ValueMember = dtTable.Columns["ID"].ColumnName;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading Discount in Membership Group Form", Log4NetLogger.LogType.ERROR, ex);
            }
        }


        /// <summary>
        /// Marks hidden rows with strikeout and dark goldenrod text but keeps the grid's normal
        /// background, so only the text changes.
        /// </summary>
        private void InitSetStyle()
        {
            this.m_hideStyle = grdCategory.Styles.Add("HideStyle");
            this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
            this.m_hideStyle.BackColor = this.grdCategory.Styles.Normal.BackColor;
        }


        /// <summary>
        /// Builds the mode's SELECT and redraws the grid from it. Every branch returns a NAME and a
        /// HIDE column for DrawCategoryGrid. Each also returns the key columns that the update,
        /// delete and duplicate checks later read from the row's UserData. Unless Show All is
        /// checked, hidden rows are filtered out in SQL. The grid stays as it was when SelectQuery
        /// reports failure.
        /// </summary>
        private void LoadCategoryData()
        {
            StringBuilder sbSQL = new StringBuilder();
            switch (this.categroy)
            {
                case "CUSTOMER":
                    sbSQL.AppendLine("SELECT BASH_CODE, BASD_CODE, NAME, FILED19, FILED20, HIDE");
                    sbSQL.AppendLine("     , NUM = null, ACT = '' ");
                    sbSQL.AppendLine("  FROM BAS_D");
                    sbSQL.AppendLine("  WHERE BASH_CODE = 'MB'");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("   AND HIDE <> '1'");
                    }
                    sbSQL.AppendLine("ORDER BY NAME");
                    break;
                case "VENDOR":
                    sbSQL.AppendLine("SELECT BASH_CODE, BASD_CODE, NAME, HIDE");
                    sbSQL.AppendLine("     , NUM = null, ACT = '' ");
                    sbSQL.AppendLine("  FROM BAS_D");
                    sbSQL.AppendLine("  WHERE BASH_CODE = 'CT'");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("   AND HIDE <> '1'");
                    }
                    sbSQL.AppendLine("ORDER BY NAME");
                    break;
                case "MENU":
                    // A NULL HIDE is read as 1, so such a category counts as hidden and is skipped
                    // unless Show All is checked. Codes 1000 and 9999 are always left out.
                    sbSQL.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME AS NAME, CATEGORY_TYPE, ISNULL(CONVERT(INT,HIDE), 1) AS HIDE, NUM = null");
                    sbSQL.AppendLine(", KDS_DELAY_MIN, KDS_DELAY_MAX, KDS_DELAY_DELIVERY, MinProfit, VoucherPercent, CourseUnassignable");
                    sbSQL.AppendLine("FROM ITEM_CATEGORY ");
                    sbSQL.AppendLine("WHERE CATEGORY_TYPE = 'S'");
                    sbSQL.AppendLine("AND CATEGORY_CODE <> '1000'");
                    sbSQL.AppendLine("AND CATEGORY_CODE <> '9999'");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("  AND HIDE <> '1' ");
                    }
                    sbSQL.AppendLine("ORDER BY CATEGORY_NAME ASC ");
                    break;
                case "INVENTORY":
                    sbSQL.AppendLine("SELECT CATEGORY_CODE");
                    sbSQL.AppendLine("     , CATEGORY_NAME AS NAME");
                    sbSQL.AppendLine("     , CATEGORY_TYPE");
                    sbSQL.AppendLine("     , ISNULL(CONVERT(INT,HIDE), 1) AS HIDE");
                    sbSQL.AppendLine("     , NUM = null ");
                    sbSQL.AppendLine("  FROM ITEM_CATEGORY ");
                    sbSQL.AppendLine(" WHERE CATEGORY_TYPE = 'I'");
                    sbSQL.AppendLine("   AND CATEGORY_CODE <> '9999' ");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("   AND HIDE <> '1' ");
                    }
                    sbSQL.AppendLine(" ORDER BY CATEGORY_NAME ASC ");
                    break;
                case "SECURITY":
                    sbSQL.AppendLine("SELECT BASH_CODE, BASD_CODE, NAME, HIDE");
                    sbSQL.AppendLine("     , NUM = null, ACT = '' ");
                    sbSQL.AppendLine("  FROM BAS_D");
                    // SECURITY has no HIDE condition in SQL, but DrawCategoryGrid still drops
                    // hidden rows when Show All is off. BASD_CODE 100 is never listed.
                    sbSQL.AppendLine("  WHERE BASH_CODE = 'SC' AND BASD_CODE!=100");
                    sbSQL.AppendLine("ORDER BY NAME");
                    break;
                case "COUPON":
                    sbSQL.AppendLine("SELECT ID, GroupName AS NAME, Hide AS HIDE");
                    sbSQL.AppendLine("  FROM CouponsGroups");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("WHERE Hide <> '1' ");
                    }
                    sbSQL.AppendLine("ORDER BY NAME");
                    break;
                case "MENU TYPE":
                    // WHERE 1 = 1 lets the optional HIDE condition below start with AND.
                    sbSQL.AppendLine("SELECT MENU_CODE, MENU_NAME AS NAME, ISNULL(CONVERT(INT,HIDE), 1) AS HIDE, NUM = null, LOGO");
                    sbSQL.AppendLine("FROM MENU_TYPE");
                    sbSQL.AppendLine("WHERE 1 = 1");
                    if (!this.chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("  AND HIDE <> '1' ");
                    }
                    sbSQL.AppendLine("ORDER BY MENU_NAME");
                    break;
                case "CATEGORY SUBLEVELS":
                    sbSQL.AppendLine("SELECT SUBLEVEL_CODE, CATEGORY_CODE, CATEGORY_NAME AS 'NAME', HIDE, REG_EMPCODE, REG_DATE");
                    sbSQL.AppendLine("FROM ITEM_SUB_CATEGORY");
                    sbSQL.AppendLine("WHERE 1 = 1");
                    if(!chkShowAllList.Checked)
                    {
                        sbSQL.AppendLine("  AND HIDE <> '1' ");
                    }
                    // Filters to the parent chosen in cboCategory; with no selection every
                    // sublevel is listed. Quotes are doubled because the value is concatenated
                    // into the SQL.
                    if(this.cboCategory.SelectedIndex > -1)
                    {
                        sbSQL.AppendLine("AND CATEGORY_CODE = '" + this.cboCategory.SelectedValue?.ToString().Replace("'", "''") + "'");
                    }
                    sbSQL.AppendLine("ORDER BY CATEGORY_NAME ");
                    break;
            }

            DataTable dtCategory = new DataTable();
            DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.SelectQuery(sbSQL.ToString(), dtCategory))
            {
                this.DrawCategoryGrid(dtCategory);
            }
        }


        /// <summary>
        /// Rebuilds the grid from a query result. Setting Rows.Count to 1 keeps only the header
        /// row. Column 0 gets true for a hidden record and column 1 gets the name. The source
        /// DataRow is kept in UserData for the click, update and delete code.
        /// </summary>
        private void DrawCategoryGrid(DataTable _dtResult)
        {
            this.grdCategory.Rows.Count = 1;

            // Grid index of the next added row, counted apart from i because skipped records take
            // no grid row. Example: records A (HIDE 0), B (HIDE 1) and C (HIDE 0) with Show All
            // off put A at row 1 and C at row 2. With it on, B lands at row 2 and gets the hide
            // style.
            int iCount = 1;

            for (int i = 0; i < _dtResult.Rows.Count; i++)
            {
                if (this.chkShowAllList.Checked || _dtResult.Rows[i]["HIDE"].ToString() != "1")
                {
                    Row row = this.grdCategory.Rows.Add();
                    row[0] = (_dtResult.Rows[i]["HIDE"].ToString() == "1") ? true : false;
                    row[1] = _dtResult.Rows[i]["NAME"].ToString();
                    row.UserData = _dtResult.Rows[i];
                    CellRange range = default(CellRange);

                    if (_dtResult.Rows[i]["HIDE"].ToString() == "1")
                    {
                        range = this.grdCategory.GetCellRange(iCount, this.grdCategory.Cols.Fixed, iCount, this.grdCategory.Cols.Count - 1);
                        range.Style = m_hideStyle;
                    }

                    iCount++;
                }
            }

            // Clears the selection so the next Save inserts instead of updating whatever row was
            // selected before the reload. It also empties the name and KDS editors to match; the
            // other editors keep their values.
            this.grdCategory.Row = -1;
            this.txtName.Text = string.Empty;
            picker_KDSDelayMax.Value = picker_KDSDelayMin.Value = picker_KDSDelayDelivery.Value = DateTime.Now.Date;
            // Retaken after every redraw so reloaded values do not count as edits.
            listCurrent = OperationsUtil.GetControl(this);
        }


        /// <summary>
        /// Returns true when another record of the same kind already uses the trimmed name; hidden
        /// records count too, since no query filters on HIDE. With a data row selected, that row's
        /// own key is excluded, so saving an existing record under its unchanged name is not a
        /// duplicate. With no selection, as before an insert, every record counts.
        /// </summary>
        private bool ExistsName()
        {
            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            switch (this.categroy)
            {
                case "CUSTOMER":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM BAS_D");
                    sbSql.AppendLine("WHERE NAME = @name");
                    sbSql.AppendLine("AND BASH_CODE = 'MB'");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "VENDOR":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM BAS_D");
                    sbSql.AppendLine("WHERE NAME = @name");
                    sbSql.AppendLine("AND BASH_CODE = 'CT'");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "MENU":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM ITEM_CATEGORY");
                    sbSql.AppendLine("WHERE CATEGORY_NAME = @category_name");
                    sbSql.AppendLine("AND CATEGORY_TYPE = 'S' ");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "INVENTORY":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM ITEM_CATEGORY");
                    sbSql.AppendLine("WHERE CATEGORY_NAME = @category_name");
                    sbSql.AppendLine("AND CATEGORY_TYPE = 'I'");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "SECURITY":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM BAS_D");
                    sbSql.AppendLine("WHERE NAME = @name");
                    sbSql.AppendLine("AND BASH_CODE = 'SC'");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "COUPON":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM CouponsGroups");
                    sbSql.AppendLine("WHERE GroupName = N'" + txtName.Text.Trim().Replace("'", "''") + "'");
                    break;
                case "MENU TYPE":
                    sbSql.AppendLine("SELECT COUNT(*)");
                    sbSql.AppendLine("FROM MENU_TYPE");
                    sbSql.AppendLine("WHERE MENU_NAME = @category_name");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "CATEGORY SUBLEVELS":
                    sbSql.AppendLine("SELECT COUNT(*) ");
                    sbSql.AppendLine("FROM ITEM_SUB_CATEGORY");
                    sbSql.AppendLine("WHERE CATEGORY_NAME = @SUBLEVEL_NAME ");
                    // Sublevel names only clash within one parent category. The parent is looked
                    // up by the text shown in cboNewCategory, and TOP 1 picks one category when
                    // several share that name.
                    sbSql.AppendLine("AND CATEGORY_CODE = (SELECT TOP 1 CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME = @CATEGORY_NAME) ");
                    cmd.Parameters.AddWithValue("@SUBLEVEL_NAME", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@CATEGORY_NAME", SqlDbType.NVarChar).Value = cboNewCategory.Text.Trim();
                    break;
            }

            // Row 0 is the header, so only a value above 0 means a data row is selected.
            if (this.grdCategory.Row > 0)
            {
                switch (this.categroy)
                {
                    case "CUSTOMER":
                    case "VENDOR":
                    case "SECURITY":
                        sbSql.AppendLine("AND BASD_CODE <> @basd_code");
                        cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Int).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASD_CODE"].ToString();
                        break;
                    case "MENU":
                    case "INVENTORY":
                        sbSql.AppendLine("AND CATEGORY_CODE <> @category_code");
                        cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["CATEGORY_CODE"].ToString();
                        break;
                    case "COUPON":
                        sbSql.AppendLine("AND ID != @id ");
                        cmd.Parameters.AddWithValue("@id", (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["ID"].ToString());
                        break;
                    case "MENU TYPE":
                        sbSql.AppendLine("AND MENU_CODE <> @MENU_CODE");
                        cmd.Parameters.AddWithValue("@MENU_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["MENU_CODE"].ToString();
                        break;
                    case "CATEGORY SUBLEVELS":
                        sbSql.AppendLine("AND SUBLEVEL_CODE <> @SUBLEVEL_CODE");
                        cmd.Parameters.AddWithValue("@SUBLEVEL_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["SUBLEVEL_CODE"].ToString();
                        break;

                }
            }

            cmd.CommandText = sbSql.ToString();
            string result = cGlobal.GetDBManager("COMMON").SelectQuery(cmd);

            // The scalar count comes back as text; an empty result is read as no match.
            if (!string.IsNullOrEmpty(result) && Convert.ToInt32(result) > 0)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Writes the editors back to the selected grid row's record, then on success reloads the
        /// grid and shows a message. HIDE always comes from the row's DataRow, not from a control.
        /// That is why the hide toggle in grdCategory_MouseClick edits the DataRow first and then
        /// calls this method. A data row must be selected, because every branch reads the current
        /// row's UserData.
        /// </summary>
        private void UpdateCategory()
        {
            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            switch (this.categroy)
            {
                case "CUSTOMER":
                    sbSql.AppendLine("UPDATE BAS_D SET NAME = @name");
                    sbSql.AppendLine("                 , HIDE = @hide");
                    // The restricted flag is written as 0 or 1 from the checkbox. FILED20 gets the
                    // discount ID, or an empty string when nothing is selected.
                    sbSql.AppendLine(string.Format("                 , FILED19 = '{0}'", Convert.ToInt32(chkRestrictedGroup.Checked)));
                    sbSql.AppendLine("                 , FILED20 = @discount");
                    sbSql.AppendLine("  WHERE BASH_CODE = @bash_code");
                    sbSql.AppendLine("   AND BASD_CODE = @basd_code");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@discount", cboDiscount.SelectedValue?.ToString() ?? "");
                    cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@bash_code", SqlDbType.VarChar).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASH_CODE"].ToString();
                    cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Int).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASD_CODE"].ToString();
                    // Resets the discount combo to its first entry, the empty-ID item from
                    // LoadDiscount, after its value has already been captured above.
                    cboDiscount.SelectedIndex = 0;
                    break;
                case "VENDOR":
                case "SECURITY":
                    sbSql.AppendLine("UPDATE BAS_D SET NAME = @name");
                    sbSql.AppendLine("                 , HIDE = @hide");
                    sbSql.AppendLine("  WHERE BASH_CODE = @bash_code");
                    sbSql.AppendLine("   AND BASD_CODE = @basd_code");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@bash_code", SqlDbType.VarChar).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASH_CODE"].ToString();
                    cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Int).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASD_CODE"].ToString();
                    break;
                case "MENU":
                    sbSql.AppendLine("UPDATE ITEM_CATEGORY ");
                    sbSql.AppendLine("SET CATEGORY_NAME = @category_name ");
                    sbSql.AppendLine(", KDS_DELAY_MIN = @kds_min ");
                    sbSql.AppendLine(", KDS_DELAY_MAX = @kds_max ");
                    sbSql.AppendLine(", KDS_DELAY_DELIVERY = @kds_delay_del ");
                    sbSql.AppendLine("  , HIDE = @hide ");
                    sbSql.AppendLine("  , MinProfit = @profit, VoucherPercent = @voucher ");
                    sbSql.AppendLine(string.Format("  , CourseUnassignable = {0}", this.chkCourseUnassignable.Checked ? 1 : 0));
                    sbSql.AppendLine(" WHERE CATEGORY_CODE = @category_code ");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["CATEGORY_CODE"].ToString();
                    // Each delay is stored as whole seconds of the picker's time of day; for
                    // example, 00:02:30 gives 2 × 60 + 30 = 150.
                    cmd.Parameters.AddWithValue("@kds_min", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayMin.Value.Hour, this.picker_KDSDelayMin.Value.Minute, this.picker_KDSDelayMin.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@kds_max", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayMax.Value.Hour, this.picker_KDSDelayMax.Value.Minute, this.picker_KDSDelayMax.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@kds_delay_del", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayDelivery.Value.Hour, picker_KDSDelayDelivery.Value.Minute, this.picker_KDSDelayDelivery.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@profit", SqlDbType.Decimal).Value = ZENMETOR.Util.clsUtil.str2float(this.txtProfitPercent.Text, false);// Minimum Profit Percentage
                    cmd.Parameters.AddWithValue("@voucher", ZENMETOR.Util.clsUtil.str2float(this.txtVoucherPercent.Text, false));
                    break;
                case "INVENTORY":
                    sbSql.AppendLine("UPDATE ITEM_CATEGORY ");
                    sbSql.AppendLine("SET CATEGORY_NAME = @category_name ");
                    sbSql.AppendLine("  , HIDE = @hide ");
                    sbSql.AppendLine(" WHERE CATEGORY_CODE = @category_code ");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["CATEGORY_CODE"].ToString();
                    break;
                case "COUPON":
                    sbSql.AppendLine("UPDATE CouponsGroups ");
                    sbSql.AppendLine("SET GroupName = N'" + txtName.Text.Trim().Replace("'", "''") + "'");
                    // Hide is taken from the row's own DataRow, like the other modes, so a toggle
                    // click carries through.
                    sbSql.AppendLine(", Hide = '" + (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString() + "'");
                    sbSql.AppendLine(" WHERE ID = @id ");

                    // Coupons in the group follow the group's state: HIDE "1" sets Active to "0",
                    // and any other value sets it to "1".
                    string active = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString() == "1" ? "0" : "1";
                    sbSql.AppendLine("UPDATE Coupons ");
                    sbSql.AppendLine("SET Active = '" + active + "'");
                    sbSql.AppendLine(" WHERE GroupID = @id ");
                    cmd.Parameters.AddWithValue("@id", (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["ID"].ToString());
                    break;
                case "MENU TYPE":
                    sbSql.AppendLine("UPDATE MENU_TYPE ");
                    sbSql.AppendLine("SET MENU_NAME = @menu_name ");
                    sbSql.AppendLine(", LOGO = @LOGO ");
                    sbSql.AppendLine(", HIDE = @hide ");
                    sbSql.AppendLine("WHERE MENU_CODE = @MENU_CODE ");
                    cmd.Parameters.AddWithValue("@menu_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@MENU_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["MENU_CODE"].ToString();
                    // The logo is stored as Base64 text of the picture box's image bytes;
                    // grdCategory_MouseClick decodes it back into an image.
                    cmd.Parameters.AddWithValue("@LOGO", SqlDbType.NVarChar).Value = Convert.ToBase64String(Util.ImageToByte(picLogo.Image));
                    // Appends the DELETE and INSERT statements that replace this menu type's POS
                    // links. They run in the same command and reuse the @MENU_CODE parameter bound
                    // above.
                    InsertPOSMachines(sbSql);
                    break;
                case "CATEGORY SUBLEVELS":
                    sbSql.AppendLine("UPDATE ITEM_SUB_CATEGORY ");
                    sbSql.AppendLine("SET CATEGORY_NAME = @SUBLEVEL_NAME ");
                    sbSql.AppendLine(", HIDE = @HIDE ");
                    sbSql.AppendLine(", CATEGORY_CODE = @CATEGORY_CODE ");
                    sbSql.AppendLine("WHERE SUBLEVEL_CODE = @SUBLEVEL_CODE ");
                    cmd.Parameters.AddWithValue("@SUBLEVEL_NAME", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@HIDE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["HIDE"].ToString();
                    cmd.Parameters.AddWithValue("@SUBLEVEL_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["SUBLEVEL_CODE"].ToString();
                    // The sublevel moves to whichever parent is selected in cboNewCategory, which
                    // the row click set to its current parent.
                    cmd.Parameters.AddWithValue("@CATEGORY_CODE", SqlDbType.Char).Value = cboNewCategory.SelectedValue?.ToString();
                    break;
            }

            cmd.CommandText = sbSql.ToString();
            DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.ExecuteQuery(cmd))
            {
                // Restores the IsDefault flags that InsertPOSMachines captured, because the
                // reinserted MENU_TYPE_POS rows do not carry IsDefault.
                if (categroy == "MENU TYPE") UpdatePOSDefaultMenuType();
                try
                {
                    // Reset before the reload. An exception during the reload shows message 5433
                    // instead of the success message.
                    this.picker_KDSDelayMax.Value = this.picker_KDSDelayMin.Value = this.picker_KDSDelayDelivery.Value = DateTime.Now.Date;
                    this.LoadCategoryData();//load all category

                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_msg.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f_msg.ShowDialog();
                    }
                }
            }
            else
            {
                // ExecuteQuery reported failure, so nothing is reloaded and the editors keep the
                // user's input.
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_msg.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Adds a new record of the mode's kind from the editors and generates the next key inside
        /// the same SQL batch. On success it reloads and shows the same messages as UpdateCategory.
        /// New records always start with HIDE '0'.
        /// </summary>
        private void InsertCategory()
        {
            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            switch (this.categroy)
            {
                case "CUSTOMER":
                    sbSql.AppendLine("DECLARE @BASD_CODE INT");
                    // The next code is MAX + 1 within the group, seeded at 99, so the first record
                    // gets 100. If the highest existing code is 104, the new one is 105.
                    sbSql.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE), 99) + 1");
                    sbSql.AppendLine("  FROM BAS_D");
                    sbSql.AppendLine("  WHERE BASH_CODE = 'MB'");
                    sbSql.AppendLine("");
                    sbSql.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, FILED19, FILED20, NAME, HIDE)");
                    sbSql.AppendLine(string.Format("VALUES ('MB', @BASD_CODE, '{0}', @discount, @name, '0')",
                        Convert.ToInt32(chkRestrictedGroup.Checked)));
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@discount", cboDiscount.SelectedValue?.ToString() ?? "");
                    cboDiscount.SelectedIndex = 0;
                    break;
                case "VENDOR":
                    sbSql.AppendLine("DECLARE @BASD_CODE INT");
                    sbSql.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE), 99) + 1");
                    sbSql.AppendLine("  FROM BAS_D");
                    sbSql.AppendLine("  WHERE BASH_CODE = 'CT'");
                    sbSql.AppendLine("");
                    sbSql.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
                    sbSql.AppendLine("VALUES ('CT', @BASD_CODE, @name, '0')");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "SECURITY":
                    sbSql.AppendLine("DECLARE @BASD_CODE INT");
                    sbSql.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE), 99) + 1");
                    sbSql.AppendLine("  FROM BAS_D");
                    sbSql.AppendLine("  WHERE BASH_CODE = 'SC'");
                    sbSql.AppendLine("");
                    sbSql.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
                    sbSql.AppendLine("VALUES ('SC', @BASD_CODE, @name, '0')");
                    cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    break;
                case "MENU":
                    sbSql.AppendLine("DECLARE @CATEGORY_CODE CHAR(4) ");
                    // MENU and INVENTORY share one sequence because the MAX covers all of
                    // ITEM_CATEGORY except 9999, not just one type. With no rows the first code is
                    // 1001, and a highest code of '1012' gives '1013' once the sum is stored in
                    // the CHAR(4) variable.
                    sbSql.AppendLine("SELECT @CATEGORY_CODE = ISNULL(MAX(CATEGORY_CODE), 1000) + 1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE != '9999' ");
                    sbSql.AppendLine(" ");
                    sbSql.AppendLine("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE, CATEGORY_NAME, HIDE, CATEGORY_TYPE, REG_EMPCODE, REG_DATE, KDS_DELAY_MIN, KDS_DELAY_MAX, KDS_DELAY_DELIVERY, MinProfit, CourseUnassignable) ");
                    sbSql.AppendLine("VALUES (  ");
                    sbSql.AppendLine("		@CATEGORY_CODE      -- CATEGORY_CODE ");
                    sbSql.AppendLine("		, @category_name    -- CATEGORY_NAME  ");
                    sbSql.AppendLine("		, '0'               -- HIDE ");
                    sbSql.AppendLine("		, 'S'               -- CATEGORY_TYPE ");
                    sbSql.AppendLine("		, @reg_empcode      -- REG_EMPCODE ");
                    sbSql.AppendLine("		, GETDATE()         -- REG_DATE ");
                    sbSql.AppendLine("		, @kds_min         -- KDS_DELAY_MIN ");
                    sbSql.AppendLine("		, @kds_max         -- KDS_DELAY_MAX ");
                    sbSql.AppendLine("		, @kds_delay_del         -- KDS_DELAY_Deleivry ");
                    sbSql.AppendLine("		, @profit");
                    sbSql.AppendLine("		, @CourseUnassignable");
                    sbSql.AppendLine(") ");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    // Records the employee creating the row; REG_DATE comes from the server clock
                    // through GETDATE().
                    cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
                    cmd.Parameters.AddWithValue("@kds_min", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayMin.Value.Hour, this.picker_KDSDelayMin.Value.Minute, this.picker_KDSDelayMin.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@kds_max", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayMax.Value.Hour, this.picker_KDSDelayMax.Value.Minute, this.picker_KDSDelayMax.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@kds_delay_del", SqlDbType.Int).Value = new TimeSpan(this.picker_KDSDelayDelivery.Value.Hour, this.picker_KDSDelayDelivery.Value.Minute, this.picker_KDSDelayDelivery.Value.Second).TotalSeconds;
                    cmd.Parameters.AddWithValue("@profit", SqlDbType.Decimal).Value = ZENMETOR.Util.clsUtil.str2float(this.txtProfitPercent.Text, false);// Minimum Profit Percentage
                    cmd.Parameters.AddWithValue("@CourseUnassignable", SqlDbType.Bit).Value = this.chkCourseUnassignable.Checked;
                    break;
                case "INVENTORY":
                    sbSql.AppendLine("DECLARE @CATEGORY_CODE CHAR(4) ");
                    sbSql.AppendLine("SELECT @CATEGORY_CODE = ISNULL(MAX(CATEGORY_CODE), 1000) + 1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE != '9999' ");
                    sbSql.AppendLine(" ");
                    sbSql.AppendLine("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE, CATEGORY_NAME, HIDE, CATEGORY_TYPE, REG_EMPCODE, REG_DATE) ");
                    sbSql.AppendLine("VALUES (  ");
                    sbSql.AppendLine("		@CATEGORY_CODE          -- CATEGORY_CODE ");
                    sbSql.AppendLine("		, @category_name        -- CATEGORY_NAME  ");
                    sbSql.AppendLine("		, '0'	                -- HIDE ");
                    sbSql.AppendLine("		, 'I'	                -- CATEGORY_TYPE ");
                    sbSql.AppendLine("		, @reg_empcode	        -- REG_EMPCODE ");
                    sbSql.AppendLine("		, GETDATE()	            -- REG_DATE ");
                    sbSql.AppendLine(") ");
                    cmd.Parameters.AddWithValue("@category_name", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
                    break;
                case "COUPON":
                    sbSql.AppendLine("INSERT INTO CouponsGroups (GroupName, Hide, EmployeeCode, RegDate) ");
                    sbSql.AppendLine("VALUES (");
                    sbSql.AppendLine("N'" + txtName.Text.Trim().Replace("'", "''") + "', '0', @reg_empcode, GETDATE()");
                    sbSql.AppendLine(")");
                    cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
                    break;
                case "MENU TYPE":
                    sbSql.AppendLine("DECLARE @MENU_CODE CHAR(4) ");
                    // Same MAX + 1 scheme in MENU_TYPE, starting at 1001. InsertPOSMachines below
                    // links the new code through @MENU_CODE, which here is the variable declared
                    // in the batch rather than a command parameter.
                    sbSql.AppendLine("SELECT @MENU_CODE = ISNULL(MAX(MENU_CODE), 1000) + 1 FROM MENU_TYPE WHERE MENU_CODE != '9999' ");
                    sbSql.AppendLine(" ");
                    sbSql.AppendLine("INSERT INTO MENU_TYPE (MENU_CODE, MENU_NAME, HIDE, REG_EMPCODE, REG_DATE, LOGO) ");
                    sbSql.AppendLine("VALUES (  ");
                    sbSql.AppendLine("		@MENU_CODE      -- MENU CODE ");
                    sbSql.AppendLine("	   ,@MENU_NAME    -- MENU NAME  ");
                    sbSql.AppendLine("	   ,'0'    -- HIDE  ");
                    sbSql.AppendLine("	   ,@REG_EMPCODE    -- REGISTERED EMPLOYEE CODE  ");
                    sbSql.AppendLine("	   ,GETDATE()    -- REGISTERED DATE  ");
                    sbSql.AppendLine("	   ,@LOGO    -- MENU LOGO  ");
                    sbSql.AppendLine(") ");
                    cmd.Parameters.AddWithValue("@MENU_NAME", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    cmd.Parameters.AddWithValue("@REG_EMPCODE", SqlDbType.Char).Value = clsUtil.getempno();
                    cmd.Parameters.AddWithValue("@LOGO", SqlDbType.NVarChar).Value = Convert.ToBase64String(Util.ImageToByte(picLogo.Image));
                    InsertPOSMachines(sbSql);
                    break;
                case "CATEGORY SUBLEVELS":
                    sbSql.AppendLine("DECLARE @SUBLEVEL_CODE CHAR(4) ");
                    // Sublevels have their own sequence in ITEM_SUB_CATEGORY, also starting at
                    // 1001 and skipping 9999.
                    sbSql.AppendLine("SELECT @SUBLEVEL_CODE = ISNULL(MAX(SUBLEVEL_CODE), 1000) + 1 FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE != '9999' ");
                    sbSql.AppendLine(" ");
                    sbSql.AppendLine("INSERT INTO ITEM_SUB_CATEGORY (SUBLEVEL_CODE, CATEGORY_CODE, CATEGORY_NAME, HIDE, REG_EMPCODE, REG_DATE) ");
                    sbSql.AppendLine("VALUES (  ");
                    sbSql.AppendLine("		@SUBLEVEL_CODE      -- SUBLEVEL CODE ");
                    sbSql.AppendLine("	   ,@CATEGORY_CODE    -- CATEGORY CODE  ");
                    sbSql.AppendLine("	   ,@CATEGORY_NAME    -- SUBLEVEL NAME  ");
                    sbSql.AppendLine("	   ,'0'    -- HIDE  ");
                    sbSql.AppendLine("	   ,@REG_EMPCODE    -- REGISTERED EMPLOYEE CODE  ");
                    sbSql.AppendLine("	   ,GETDATE()    -- REGISTERED DATE  ");
                    sbSql.AppendLine(") ");
                    cmd.Parameters.AddWithValue("@CATEGORY_NAME", SqlDbType.NVarChar).Value = txtName.Text.Trim();
                    // The parent is whichever category is selected in cboNewCategory;
                    // cboCategory_SelectedIndexChanged keeps it in step with the filter.
                    cmd.Parameters.AddWithValue("@CATEGORY_CODE", SqlDbType.NVarChar).Value = cboNewCategory.SelectedValue?.ToString();
                    cmd.Parameters.AddWithValue("@REG_EMPCODE", SqlDbType.Char).Value = clsUtil.getempno();
                    break;
            }

            cmd.CommandText = sbSql.ToString();
            DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.ExecuteQuery(cmd))
            {
                try
                {
                    this.picker_KDSDelayMax.Value = this.picker_KDSDelayMin.Value = this.picker_KDSDelayDelivery.Value = DateTime.Now.Date;
                    this.LoadCategoryData();//load all category

                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_msg.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f_msg.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_msg.ShowDialog();
                }
            }
        }


        private void InsertPOSMachines(StringBuilder sbQuery)
        {
            List<SelectPOSMachine.POSMachine> selectedPOSes = (cboMenuPosList.DropDownControl as SelectPOSMachine)?.GetSelectedPOS();
            string dtQuery = "SELECT * FROM MENU_TYPE_POS WHERE IsDefault='1'";
            clsDBProcess.DBSelect(dtQuery, dtDefaultMenuTypes, true, true);

            sbQuery.AppendLine("DELETE FROM MENU_TYPE_POS WHERE MENU_CODE = @MENU_CODE");
            sbQuery.AppendLine();

            foreach (SelectPOSMachine.POSMachine record in selectedPOSes)
            {
                sbQuery.AppendLine("INSERT INTO MENU_TYPE_POS (MENU_CODE, POS_ID)");
                sbQuery.AppendLine("VALUES (@MENU_CODE, '" + record.PosId + "')");
                sbQuery.AppendLine();
            }
        }


        /// <summary>
        /// Builds one UPDATE per saved default row and runs them outside a transaction. With no
        /// saved rows the text is empty and nothing runs. Values have quotes doubled because they
        /// are concatenated.
        /// </summary>
        private void UpdatePOSDefaultMenuType()
        {
            StringBuilder sbQuery = new StringBuilder();
            foreach (DataRow record in dtDefaultMenuTypes.Rows)
            {
                sbQuery.AppendLine("UPDATE MENU_TYPE_POS");
                sbQuery.AppendLine("SET IsDefault='1'");
                sbQuery.AppendLine("WHERE MENU_CODE='" + record["MENU_CODE"]?.ToString().Replace("'", "''") + "' AND POS_ID='" + record["POS_ID"]?.ToString().Replace("'", "''") + "'");
            }

            if(sbQuery.ToString()?.Trim()?.Length > 0)
            {
                clsDBProcess.DBExceWithoutTran(sbQuery.ToString());
            }
        }
       

        /// <summary>
        /// Soft-deletes the selected record by setting HIDE to '1' instead of removing it, so it
        /// reappears under Show All and can be unhidden from the grid. In COUPON mode it also
        /// deactivates the group's coupons. A selected data row is required; btnDelete_Click checks
        /// for one.
        /// </summary>
        private void DeleteCategory()
        {
            DataRow row = this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow;

            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            switch (this.categroy)
            {
                case "CUSTOMER":
                case "VENDOR":
                case "SECURITY":
                    sbSql.AppendLine("UPDATE BAS_D SET HIDE = '1'");
                    sbSql.AppendLine("  WHERE BASH_CODE = @bash_code");
                    sbSql.AppendLine("   AND BASD_CODE = @basd_code");
                    cmd.Parameters.AddWithValue("@bash_code", SqlDbType.VarChar).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASH_CODE"].ToString();
                    cmd.Parameters.AddWithValue("@basd_code", SqlDbType.Int).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["BASD_CODE"].ToString();
                    break;
                case "MENU":
                case "INVENTORY":
                    sbSql.AppendLine("UPDATE ITEM_CATEGORY ");
                    sbSql.AppendLine("SET HIDE = '1' ");
                    sbSql.AppendLine(" WHERE CATEGORY_CODE = @category_code ");
                    cmd.Parameters.AddWithValue("@category_code", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["CATEGORY_CODE"].ToString();
                    break;
                case "COUPON":
                    sbSql.AppendLine("UPDATE CouponsGroups ");
                    sbSql.AppendLine("SET HIDE = '1' ");
                    sbSql.AppendLine("WHERE ID = @id ");
                    sbSql.AppendLine("UPDATE Coupons ");
                    sbSql.AppendLine("SET Active = '0' ");
                    sbSql.AppendLine("WHERE GroupID = @id ");
                    cmd.Parameters.AddWithValue("@id", (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["ID"].ToString());
                    break;
                case "MENU TYPE":
                    sbSql.AppendLine("UPDATE MENU_TYPE ");
                    sbSql.AppendLine("SET HIDE = '1' ");
                    sbSql.AppendLine(" WHERE MENU_CODE = @MENU_CODE ");
                    cmd.Parameters.AddWithValue("@MENU_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["MENU_CODE"].ToString();
                    break;
                case "CATEGORY SUBLEVELS":
                    sbSql.AppendLine("UPDATE ITEM_SUB_CATEGORY ");
                    sbSql.AppendLine("SET HIDE = '1' ");
                    sbSql.AppendLine(" WHERE SUBLEVEL_CODE = @SUBLEVEL_CODE ");
                    cmd.Parameters.AddWithValue("@SUBLEVEL_CODE", SqlDbType.Char).Value = (this.grdCategory.Rows[this.grdCategory.Row].UserData as DataRow)["SUBLEVEL_CODE"].ToString();
                    break;

            }

            cmd.CommandText = sbSql.ToString();
            DBManager manager = cGlobal.GetDBManager("COMMON");
            if (manager.ExecuteQuery(cmd))
            {
                try
                {
                    this.LoadCategoryData();//load all category

                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f_msg.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f_msg.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f_msg.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Loads the clicked record into the editors. When the click is in column 0, it also
        /// toggles the record's hidden state and saves at once. Clicks on the header, or outside
        /// any row (hit row below 1), do nothing.
        /// </summary>
        private void grdCategory_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo hti = grdCategory.HitTest(e.X, e.Y);

            if (hti.Row < 1)
            {
                return;
            }

            DataRow dr = this.grdCategory.Rows[hti.Row].UserData as DataRow;

            this.txtName.Text = dr["NAME"].ToString();

            if (categroy == "MENU")
            {
                // Delays are seconds after midnight, so 150 becomes today at 00:02:30. An empty
                // value resets the picker to midnight.
                if (!string.IsNullOrEmpty(dr["KDS_DELAY_MIN"].ToString()))
                    this.picker_KDSDelayMin.Value = DateTime.Now.Date.AddSeconds(double.Parse(dr["KDS_DELAY_MIN"].ToString()));
                else
                    this.picker_KDSDelayMin.Value = DateTime.Now.Date;

                if (!string.IsNullOrEmpty(dr["KDS_DELAY_MAX"].ToString()))
                    this.picker_KDSDelayMax.Value = DateTime.Now.Date.AddSeconds(double.Parse(dr["KDS_DELAY_MAX"].ToString()));
                else
                    this.picker_KDSDelayMax.Value = DateTime.Now.Date;

                if (!string.IsNullOrEmpty(dr["KDS_DELAY_DELIVERY"].ToString()))
                    this.picker_KDSDelayDelivery.Value = DateTime.Now.Date.AddSeconds(double.Parse(dr["KDS_DELAY_DELIVERY"].ToString()));
                else
                    this.picker_KDSDelayDelivery.Value = DateTime.Now.Date;


                // Percentages are shown with three decimals, so 12.5 appears as "12.500".
                this.txtProfitPercent.Text = ZENMETOR.Util.clsUtil.str2float(dr["MinProfit"], false).ToString("f3");// Minimum Profit Percentage
                this.txtVoucherPercent.Text = ZENMETOR.Util.clsUtil.str2float(dr["VoucherPercent"], false).ToString("f3");

                this.chkCourseUnassignable.Checked = ZENMETOR.Util.clsUtil.str2Bool(dr["CourseUnassignable"].ToString());
            }

            // FILED20 holds a discount ID such as "DC5" that selects the matching LoadDiscount
            // entry; FILED19 holds the restricted flag.
            if (categroy.ToLower() == "customer")
            {
                this.cboDiscount.SelectedValue = dr["FILED20"].ToString();
                chkRestrictedGroup.Checked = dr["FILED19"].ToString().ToBool();
            }

            if (categroy == "CATEGORY SUBLEVELS")
            {
                // The sublevel's own category, which the update writes back as its parent.
                this.cboNewCategory.SelectedValue = dr["CATEGORY_CODE"].ToString();
            }

            if (categroy == "MENU TYPE")
            {
                // Clearing the logo first keeps a row without a logo from showing the previous
                // row's image.
                SetCheckedPOS();
                picLogo.Image = null;
                if (!string.IsNullOrEmpty(dr["LOGO"].ToString()))
                {
                    picLogo.Image = Util.ByteToImage(Convert.FromBase64String(dr["LOGO"].ToString()));
                }
            }

            // Column 0 holds the hide flag. All editors were just loaded from this row, so the
            // UpdateCategory call below writes the stored values back together with the new HIDE.
            if (grdCategory.Col == 0)
            {
                CellRange cell = new CellRange();
                // hide is true when the row is visible now, meaning this click would hide it.
                bool hide = !ZENMETOR.Util.clsUtil.str2Bool(grdCategory.Rows[hti.Row][0].ToString());
                //Start - Restrict Hide All Categories
                cell = grdCategory.GetCellRange(hti.Row, grdCategory.Cols.Fixed, hti.Row, grdCategory.Cols.Count - 1);
                // Counts data rows whose "NO" cell is false. When at most one remains and the
                // click would hide, the toggle is refused, so the list never ends with no visible
                // entry.
                if (grdCategory.Rows.Cast<Row>().Where(m => m.Index > 0 && !(bool)m["NO"]).Count() <= 1 && hide)
                {
                    string message = ZENMETOR.Util.clsConfig.getmsg("8909").Replace("{0}", this.lblTitle.Text);
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_msg = new ZENMETOR.Util.F_BAS_MESSAGE("", message))
                    {
                        f_msg.ShowDialog();
                    }
                    return;
                }
                //End - Restrict Hide All Categories

                if (dr["HIDE"].ToString().Trim() == "1")
                {
                    // Unhiding needs no confirmation; clearing the style makes the row draw
                    // normally again.
                    dr["HIDE"] = "0";
                    cell.Style = null;
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE f_msg = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1865"), ZENMETOR.Util.MsgBtn.OKCANCEL))
                    {
                        // Cancelling leaves both the DataRow and the grid style unchanged.
                        if (f_msg.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        dr["HIDE"] = "1";
                        cell.Style = m_hideStyle;
                    }
                }
                // Saves immediately; UpdateCategory reloads the grid afterwards.
                this.UpdateCategory();//update

            }
            // Retaken so values loaded by the click do not count as unsaved edits.
            listCurrent = OperationsUtil.GetControl(this);
        }


        /// <summary>
        /// Show All drives both the SQL filter and DrawCategoryGrid's skip rule, so a reload is all
        /// that is needed.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadCategoryData();//load all category
        }


        private void btnSaveGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.txtName.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1301")))
                {
                    f_msg.ShowDialog();
                }
                this.txtName.Focus();
                return;
            }
            if (ExistsName())
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    f_msg.ShowDialog();
                }
                return;
            }

            if (this.grdCategory.Row < 1)
            {
                this.InsertCategory();//insert
            }
            else
            {
                this.UpdateCategory();//update
            }

            this.LoadCategoryData();//load all category
        }


        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard in its EN layout.
            clsConfig.RunOSK(clsConfig.OSKType.EN);
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes directly when the controls still match the snapshot from the last load or
            // click; otherwise it asks first.
            if (!OperationsUtil.GetCompareResult(listCurrent, this))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE f_msg = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1154"), ZENMETOR.Util.clsConfig.getmsg("5773"), ZENMETOR.Util.clsConfig.getmsg("5774"), ZENMETOR.Util.clsConfig.getmsg("1154")))
                {
                    if (f_msg.ShowDialog() == DialogResult.OK)
                    {
                        // On close with changes, OK saves through the normal Save checks. A save
                        // that validation rejected or that failed retakes no snapshot, and the form
                        // then stays open with the edits.
                        this.btnSave_Click(null, null);
                        if (!OperationsUtil.GetCompareResult(listCurrent, this))
                            return;
                    }
                    else
                    {
                        // Any answer other than OK discards the edits and closes with Cancel.
                        this.DialogResult = DialogResult.Cancel;
                    }
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }


        /// <summary>
        /// Prepares an insert, since clearing the selection makes Save take the InsertCategory
        /// path. Only the name, KDS pickers and logo are cleared; other editors keep the last row's
        /// values, and the insert uses them.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.grdCategory.Row = -1;
            this.txtName.Text = string.Empty;
            this.picker_KDSDelayMax.Value = this.picker_KDSDelayMin.Value = this.picker_KDSDelayDelivery.Value = DateTime.Now.Date;
            picLogo.Image = null;
            this.txtName.Focus();
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Needs a selected data row: row 0 is the header and -1 means none.
            if (this.grdCategory.Row < 1)
            {
                return;
            }
            using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5176"), MsgBtn.OKCANCEL))
            {
                if (f_msg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            this.DeleteCategory();
        }


        /// <summary>
        /// Validates before writing. A blank name shows message 1301 and focuses the field, and a
        /// name already used by another record of the same kind shows 5047. It then inserts when no
        /// data row is selected, otherwise updates that row, and reloads.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1301")))
                {
                    f_msg.ShowDialog();
                }
                this.txtName.Focus();
                return;
            }
            else if (ExistsName())
            {
                using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    f_msg.ShowDialog();
                }
                return;
            }

            if (categroy == "MENU")
            {
                // A TimeSpan built from a DateTime's ticks keeps the time of day in its Hours,
                // Minutes and Seconds parts. So this check runs only when the minimum delay is not
                // 00:00:00.
                TimeSpan tsTempTime = new TimeSpan(picker_KDSDelayMin.Value.Ticks);
                if (tsTempTime.Hours + tsTempTime.Minutes + tsTempTime.Seconds > 0)
                {
                    // Both pickers carry today's date, so the difference is time of day alone. For
                    // example, min 00:05:00 and max 00:05:30 differ by 0.5 minutes and are
                    // rejected, while a max of 00:06:00 passes.
                    if ((picker_KDSDelayMax.Value - picker_KDSDelayMin.Value).TotalMinutes < 1)
                    {
                        PME_Common.ShowMessageDialog("The difference between Min and Max Delay must be greater or equal 1 Minute");
                        return;
                    }
                }
            }

            if (this.grdCategory.Row < 1)
            {
                this.InsertCategory();
            }
            else
            {
                this.UpdateCategory();
            }

            this.LoadCategoryData();
        }


        private void Picker_KDSDelayMin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.picker_KDSDelayMax.Value.TimeOfDay < this.picker_KDSDelayMin.Value.TimeOfDay) this.picker_KDSDelayMax.Value = this.picker_KDSDelayMin.Value.AddMinutes(1);
            }

            catch
            {
                this.picker_KDSDelayMax.Value = DateTime.Now.Date;
            }
        }


        private void Picker_KDSDelayMax_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.picker_KDSDelayMin.Value.TimeOfDay > this.picker_KDSDelayMax.Value.TimeOfDay)
                    this.picker_KDSDelayMin.Value = this.picker_KDSDelayMax.Value;
            }

            catch
            {
                this.picker_KDSDelayMax.Value = DateTime.Now.Date;
            }
        }

        private void picker_KDSDelayDelivery_ValueChanged(object sender, EventArgs e)
        {

        }


        private void btnUp_Click(object sender, EventArgs e)
        {
            // The grid has no scroll bars, so these buttons move its first visible row by three to
            // reach rows out of view.
            this.grdCategory.TopRow = this.grdCategory.TopRow - 3;
        }


        private void btnDown_Click(object sender, EventArgs e)
        {
            this.grdCategory.TopRow = this.grdCategory.TopRow + 3;
        }


        private void chkEnableMenuTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored outside MENU TYPE mode.
            if (categroy == "MENU TYPE")
            {
                EnableMenuTypes();
            }
        }


        private void chkEnableSubCategories_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on each user change; SetDefaultSublevel detaches it while restoring the stored
            // value.
            EnableSubCategories();
        }


        /// <summary>
        /// Applies a change of the Enable Menu Types box after confirmation and rewrites menu data
        /// to match. F_MENU_TYPE_TOGGLE_ALERT returns Yes with a menu type to move groups into, No
        /// to continue without one, or Cancel to undo the click. No is confirmed again and then
        /// wipes all menu group tables. The final batch stores the flag as 0 or 1 in FILED15 of
        /// BAS_D row CF/171 in one ExecuteQuery call. Errors are logged and leave the box in its
        /// new state.
        /// </summary>
        private void EnableMenuTypes()
        {
            try
            {
                string targetMenuType = string.Empty;
                bool isOverride = false;
                using (var popUp = new F_MENU_TYPE_TOGGLE_ALERT(chkEnableMenuTypes.Checked))
                {
                    DialogResult result = popUp.ShowDialog();
                    if(result == DialogResult.Yes)
                    {
                        targetMenuType = popUp.GetMoveTarget();
                    }
                    else if(result == DialogResult.No)
                    {
                        if (PME_Common.ShowYesNoDialog(8439, Color.Red, 14f))
                        {
                            isOverride = true;
                        }
                        else
                        {
                            // The click is undone with the handler detached so the revert does not
                            // reopen the dialog. Cancel below uses the same pattern.
                            chkEnableMenuTypes.CheckedChanged -= chkEnableMenuTypes_CheckedChanged;
                            chkEnableMenuTypes.Checked = !chkEnableMenuTypes.Checked;
                            chkEnableMenuTypes.CheckedChanged += chkEnableMenuTypes_CheckedChanged;
                            return;
                        }
                    }
                    else if(result == DialogResult.Cancel)
                    {
                        chkEnableMenuTypes.CheckedChanged -= chkEnableMenuTypes_CheckedChanged;
                        chkEnableMenuTypes.Checked = !chkEnableMenuTypes.Checked;
                        chkEnableMenuTypes.CheckedChanged += chkEnableMenuTypes_CheckedChanged;
                        return;
                    }

                }
                StringBuilder sbSql = new StringBuilder();
                // The override empties menu items, sub groups, group hide rows, group POS links
                // and the groups themselves.
                if (isOverride)
                {
                    // Delete Menu Stuff
                    sbSql.AppendLine("DELETE FROM MENU_ITEM");
                    sbSql.AppendLine("DELETE FROM MENU_SUB_GROUP");
                    sbSql.AppendLine("DELETE FROM MENU_GROUP_HIDE");
                    sbSql.AppendLine("DELETE FROM MENU_GROUP_POS");
                    sbSql.AppendLine("DELETE FROM MENU_GROUP");
                    sbSql.AppendLine();
                }
                // Set Menu Group
                if (chkEnableMenuTypes.Checked && !string.IsNullOrWhiteSpace(targetMenuType))
                {
                    // Enabling with a target puts every menu group under that menu type and resets
                    // its flags: DEFUALT '1', and BREAKFAST, LUNCH and DINNER '0'.
                    sbSql.AppendLine("UPDATE MENU_GROUP SET MENU_TYPE='" + targetMenuType.Replace("'", "''") + "', DEFUALT='1', BREAKFAST='0', LUNCH='0', DINNER='0'");
                    sbSql.AppendLine();
                }
                // Clear Menu Group
                if (!chkEnableMenuTypes.Checked && !string.IsNullOrWhiteSpace(targetMenuType))
                {
                    StringBuilder sbSqlTemp21 = new StringBuilder();
                    // The keep list is read now, before the batch runs, from the groups already
                    // assigned to the target type.
                    sbSqlTemp21.AppendLine("SELECT DISTINCT GROUP_CODE FROM MENU_GROUP WHERE MENU_TYPE='" + targetMenuType.Replace("'", "''") + "'");
                    DataTable dtTemp = new DataTable();
                    clsDBProcess.DBSelect(sbSqlTemp21.ToString(), dtTemp, true, true);
                    var groupCodesToKeep = dtTemp.Rows.OfType<DataRow>().Select(m => m["GROUP_CODE"]?.ToString()).ToArray();

                    // If the target type has no groups, an empty subquery stands in for the list,
                    // so no group is kept.
                    string keepList = groupCodesToKeep.Length > 0 ? string.Join(",", groupCodesToKeep.Select(m => "'" + m?.Replace("'", "''") + "'")) : "SELECT NULL WHERE 1 = 0";
                    // Example: groups G1 and G2 under the target give keepList 'G1','G2', and
                    // every item, POS link and group outside them is removed. POS links of the POS
                    // returned by getposid are kept even for removed groups.
                    sbSql.AppendLine("DELETE FROM MENU_ITEM WHERE GROUP_CODE NOT IN (" + keepList + ")");
                    sbSql.AppendLine();
                    sbSql.AppendLine("DELETE FROM MENU_GROUP_POS WHERE POS_ID!='" + clsUtil.getposid() + "'");
                    sbSql.AppendLine("AND GROUP_CODE NOT IN (" + keepList + ")");
                    sbSql.AppendLine();
                    sbSql.AppendLine("DELETE FROM MENU_GROUP WHERE GROUP_CODE NOT IN (" + keepList + ")");
                    sbSql.AppendLine();
                    // Once the deletes are done, the remaining groups lose their menu type because
                    // types are now off.
                    sbSql.AppendLine("UPDATE MENU_GROUP SET MENU_TYPE=NULL");
                    sbSql.AppendLine();
                }
                // Set Config
                sbSql.AppendLine("UPDATE BAS_D");
                sbSql.AppendLine(string.Format("SET FILED15 = '{0}'", Convert.ToInt16(chkEnableMenuTypes.Checked)));
                sbSql.AppendLine(" WHERE BASH_CODE = 'CF'");
                sbSql.AppendLine(" AND BASD_CODE = '171';");
                sbSql.AppendLine();

                DBManager manager = cGlobal.GetDBManager("COMMON");
                if (manager.ExecuteQuery(sbSql.ToString()))
                {
                    if (chkEnableMenuTypes.Checked == true)
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7997")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                    else
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("8000")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Enabling Menu Types", Log4NetLogger.LogType.ERROR, ex);
            }
            // Retaken whether or not the batch succeeded, so the flag change itself never counts
            // as an unsaved edit on close.
            listCurrent = OperationsUtil.GetControl(this);
        }


        /// <summary>
        /// Stores the sublevel flag as 0 or 1 in FILED16 of BAS_D row CF/171, with no confirmation
        /// and no other data change. The success message depends on the new state, and failures are
        /// logged.
        /// </summary>
        private void EnableSubCategories()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("UPDATE BAS_D");
                sbSql.AppendLine(string.Format("SET FILED16 = '{0}'", Convert.ToInt16(chkEnableSubCategories.Checked)));
                sbSql.AppendLine(" WHERE BASH_CODE = 'CF'");
                sbSql.AppendLine(" AND BASD_CODE = '171';");
                sbSql.AppendLine();

                DBManager manager = cGlobal.GetDBManager("COMMON");
                if (manager.ExecuteQuery(sbSql.ToString()))
                {
                    if (chkEnableSubCategories.Checked == true)
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("8067")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                    else
                    {
                        using (F_BAS_MESSAGE f_msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("8069")))
                        {
                            f_msg.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Enabling Sublevels", Log4NetLogger.LogType.ERROR, ex);
            }
            listCurrent = OperationsUtil.GetControl(this);
        }


        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised during binding, when SelectedValue is still null or is the
            // DataRowView itself because ValueMember is not yet set.
            if(this.cboCategory.SelectedValue == null || this.cboCategory.SelectedValue is DataRowView) { return; }

            // Reloads the grid filtered to the newly chosen parent.
            this.LoadCategoryData();
            if(this.cboCategory.SelectedIndex != -1)
            {
                // Copying the index works because both combos are bound to copies of the same
                // table with the same row order, so a new sublevel defaults to the filtered
                // parent.
                this.cboNewCategory.SelectedIndex = this.cboCategory.SelectedIndex;
            }
        }


        /// <summary>
        /// Lets the user pick an image and returns true only for an existing file of at most 1 MB,
        /// storing its path in logofilePath. A missing file sets errorLanguageID to 8907 and an
        /// oversized one to 8908. Cancelling returns false with errorLanguageID left at 0.
        /// </summary>
        private bool ShowOpenFileDialog()
        {
            errorLanguageID = 0;
            var openFileDialog = new OpenFileDialog
            {
                FileName = "",
                AddExtension = true,
                Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.png, *.gif, *.bmp) | *.jpg; *.jpeg; *.jpe; *.png; *.gif; *.bmp",
                FilterIndex = 1,
                RestoreDirectory = true,
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(openFileDialog.FileName) && !System.IO.File.Exists(openFileDialog.FileName))
                {
                    errorLanguageID = 8907;
                    return false;
                }
                System.IO.FileInfo file = new System.IO.FileInfo(openFileDialog.FileName);
                long fileSizeByBytes = file.Length;
                // 1,048,576 bytes make 1 MB. A 1,572,864-byte file gives 1.5 and is rejected,
                // while exactly 1,048,576 bytes gives 1.0 and passes.
                double fileSizeInMB = fileSizeByBytes / 1048576.0;
                if (fileSizeInMB > 1.0)
                {
                    errorLanguageID = 8908;
                    return false;
                }
                logofilePath = openFileDialog.FileName;
                return true;
            }
            return false;
        }


        private void btnAddLogo_Click(object sender, EventArgs e)
        {
            // The picked image only goes to the preview; it becomes Base64 text when Save writes
            // the menu type.
            if (ShowOpenFileDialog())
            {
                if (!string.IsNullOrEmpty(logofilePath))
                {
                    picLogo.Image = Image.FromFile(logofilePath);
                }
            }
            else
            {
                logofilePath = string.Empty;
                // Only a rejected file shows a message; a cancelled dialog stays silent.
                if (errorLanguageID != 0)
                {
                    PME_Common.ShowMessageDialog(errorLanguageID);
                }
            }
        }


        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            // Clears the preview only; the stored logo changes on the next Save of the menu type.
            picLogo.Image = null;
        }
    }
}
