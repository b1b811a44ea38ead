/*
 * A modal picker that lets the user choose one menu item from the ITEM table. The constructor
 * first fills the category combo, then runs the item query. The item query filters by category, by
 * a substring of the name and optionally by the combo flag, and it leaves out items already listed
 * as submenus. A category change, a text change, a combo-flag toggle or the search button each
 * rerun the same query and rebuild the grid. A grid click stores that row's DataRow and copies its
 * name into the text box, the Select button closes the dialog with OK, and the caller then reads
 * the stored row through GetSelectedItemData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// 메뉴 조합 설정 / 메뉴 검색
    /// </summary>
    public class F_SET_SUBMENU_FINDITEM_N : POSForm
    {
        /// <summary>
        /// Written by the grid click and by the Select button, and read by GetSelectedItemData. It
        /// holds the same DataRow object that DrawItem put into the grid row's UserData.
        /// </summary>
        private DataRow selectedItemData;

        public F_SET_SUBMENU_FINDITEM_N()
        {
            // The controls must exist before the queries run, because both loaders write straight
            // into cboItemCategory and grdItem.
            InitializeComponent();

            // A failed category load throws out of the constructor, so the caller gets the
            // exception instead of a dialog. A failed item load only shows a message box.
            try
            {
                LoadItemGroup();
                // LoadItemGroup must run first, because LoadItems reads
                // cboItemCategory.SelectedValue.
                LoadItems();
            }
            catch
            {
                throw;
            }
        }

        #region 초기 설정

        /// <summary>
        /// 아이템 그룹 정보 로드
        /// </summary>
        private void LoadItemGroup()
        {
            var qry = new System.Text.StringBuilder();

            // The blank CATEGORY_CODE row is the "all categories" entry. LoadItems treats an empty
            // @category as no category filter. This row is sorted by name along with the real
            // categories.
            qry.AppendLine("  SELECT '' AS CATEGORY_CODE");
            // The label for the blank row comes from message 1613, passed as a parameter.
            qry.AppendLine("     , @allName AS CATEGORY_NAME");
            qry.AppendLine("   UNION ALL");
            qry.AppendLine("  SELECT CATEGORY_CODE, CATEGORY_NAME");
            qry.AppendLine("    FROM ITEM_CATEGORY");
            qry.AppendLine("   WHERE CATEGORY_TYPE = 'S'");
            // Only categories of type 'S' that are not hidden are offered.
            qry.AppendLine("  AND HIDE <> 1");
            qry.AppendLine("ORDER BY CATEGORY_NAME ");

            System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand();
            // A parameter must carry a value, so a missing message falls back to an empty string.
            sqlComm.Parameters.AddWithValue("@allName", clsConfig.getmsg("1613") ?? string.Empty);
            sqlComm.CommandText = qry.ToString();

            DataTable tempDT = new DataTable();
            // SelectQuery fills the table it is given and reports success as a bool. LoadItems
            // uses the same pattern.
            DBManager MDB = cGlobal.GetDBManager("COMMON");

            if (MDB.SelectQuery(sqlComm, tempDT))
            {
                BindItemGroup(tempDT);
            }
            else
            {
                // Without categories the dialog cannot filter, so a failed load throws and the
                // constructor passes it on to the caller.
                throw new Exception();
            }
        }

        /// <summary>
        /// 아이템 그룹 바인딩
        /// </summary>
        private void BindItemGroup(DataTable dtResult)
        {
            cboItemCategory.DataSource = dtResult;
            cboItemCategory.ValueMember = "CATEGORY_CODE";
            cboItemCategory.DisplayMember = "CATEGORY_NAME";
            // Selecting the blank code picks the all-categories row. Any change of selection
            // raises SelectedIndexChanged, and its handler reloads the items.
            cboItemCategory.SelectedValue = "";
        }

        #endregion

        #region 아이템 로드

        /// <summary>
        /// 아이템 정보 로드
        /// </summary>
        private void LoadItems()
        {
            // This expects a bound category list. An empty category code means every category.
            var category = cboItemCategory.SelectedValue.ToString();
            // Trimming makes text of only spaces count as empty, so "   " turns the name filter
            // off and lists every name.
            var menuName = txtMenuName.Text.Trim();

            var qry = new System.Text.StringBuilder();
            qry.AppendLine("SELECT ITEM_CODE");
            qry.AppendLine("      ,NAME1");
            qry.AppendLine("      ,NAME2");
            qry.AppendLine("      ,CATEGORY_CODE");
            qry.AppendLine("      ,ITEM_ALIAS");
            qry.AppendLine("      ,ITEMTYPE");
            qry.AppendLine("      ,BARCODE");
            qry.AppendLine("      ,PRICE");
            qry.AppendLine("      ,COST");
            qry.AppendLine("      ,SUBPROCESS");
            qry.AppendLine("  FROM ITEM");
            // Only visible items of type 0 are listed, and item code 100000 is always left out.
            qry.AppendLine("  WHERE ITEMTYPE = 0 ");
            qry.AppendLine("    AND HIDE = '0' ");
            qry.AppendLine("    AND ITEM_CODE != '100000' ");

            // 카테고리 필터
            qry.AppendLine("    AND ('' = @category OR CATEGORY_CODE = @category)");

            // 메뉴명 검색
            qry.AppendLine(string.Format("    AND ('' = @name1 OR NAME1 LIKE '%' + @name1 + '%')", menuName));

            // 이미 서브메뉴에 등록된 항목 제외
            qry.AppendLine("AND ITEM_CODE NOT IN (SELECT SUBMENU_CODE FROM ITEM_SUBMENU GROUP BY SUBMENU_CODE)");

            // 콤보메뉴 필터
            if (chkComboMenu.Checked)
            {
                // SUBPROCESS 'S' marks a combo item. DrawItem shows the same flag in column 0.
                qry.AppendLine("    AND SUBPROCESS = 'S'");
            }

            // Results are sorted by name so the list stays stable while the user types.
            qry.AppendLine("  ORDER BY NAME1");

            System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand();
            // The parameter value is replaced by the trimmed text. Empty text turns the name
            // filter off, and any other text matches as a substring.
            sqlComm.Parameters.AddWithValue("@name1", System.Data.SqlDbType.NVarChar).Value = menuName;
            // Passing the selected code, for example "A01", keeps only rows whose CATEGORY_CODE is
            // A01.
            sqlComm.Parameters.AddWithValue("@category", category);
            sqlComm.CommandText = qry.ToString();
            DBManager MDB = cGlobal.GetDBManager("COMMON");

            DataTable tempDT = new DataTable();

            // On failure the grid keeps the rows from the previous successful search.
            if (MDB.SelectQuery(sqlComm, tempDT))
            {
                DrawItem(tempDT);
                // Focus goes back to the name box so typing can continue after each refresh.
                txtMenuName.Focus();
            }
            else
            {
                // Message 5638 tells the user that the item query failed.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 아이템 데이터를 그리드에 표시
        /// </summary>
        private void DrawItem(DataTable dtResult)
        {
            // This keeps only the fixed header row (row 0) and drops the previous results before
            // refilling.
            grdItem.Rows.Count = 1;

            // getformat fills this string through the ref argument before any row is drawn.
            string sFormat_Price = string.Empty;
            // Format code 110 supplies the price display pattern.
            clsConfig.getformat("110", ref sFormat_Price);

            foreach (DataRow dr in dtResult.Rows)
            {
                // Rows.Add appends after the header row and returns the new row, so the cells are
                // filled by index on it.
                var row = grdItem.Rows.Add();

                if (dr["SUBPROCESS"].ToString() == "S")
                {
                    // Column 0 is the combo flag, true only for SUBPROCESS 'S'.
                    row[0] = true;
                }
                else
                {
                    row[0] = false;
                }

                // Column 1 holds NAME1, and column 2 holds the formatted price.
                row[1] = dr["NAME1"].ToString();
                // The price is parsed and then re-formatted, so the grid shows the configured
                // format, not the raw database text.
                row[2] = clsUtil.str2float(dr["PRICE"].ToString(), false).ToString(sFormat_Price);
                // The source row is kept on the grid row so a click can return the full item data.
                row.UserData = dr;
            }

            // Clearing the current row means no item looks selected after a refresh.
            grdItem.Row = -1;
        }

        #endregion

        #region 이벤트 핸들러

        /// <summary>
        /// The name box gets focus so the user can type a search at once.
        /// </summary>
        private void F_SET_SUBMENU_FINDITEM_N_Load(object sender, EventArgs e)
        {
            txtMenuName.Focus();
        }

        /// <summary>
        /// Every keystroke reruns the full query, so results follow the text as it is typed.
        /// </summary>
        private void txtMenuName_TextChanged(object sender, EventArgs e)
        {
            LoadItems();
        }

        /// <summary>
        /// Closes the dialog with OK only after a data row has been chosen.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // Without an earlier grid click the field stays null, so the button does nothing and
            // the dialog stays open.
            if (selectedItemData == null)
                return;

            // The returned item follows the grid's current row, not just the last clicked one.
            if (grdItem.Row > -1)
                selectedItemData = grdItem.Rows[grdItem.Row].UserData as DataRow;

            // Setting DialogResult closes the modal dialog. The caller then reads
            // GetSelectedItemData.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 선택된 메뉴 데이터 반환
        /// </summary>
        public DataRow GetSelectedItemData()
        {
            // This is null until a data row has been clicked.
            return selectedItemData;
        }

        /// <summary>
        /// GetSelectedItemData can still return the last clicked row after Cancel, so only the OK
        /// result marks a real choice.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the on-screen keyboard in Korean mode for touch entry into the name box.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.KOREAN);
        }

        /// <summary>
        /// A new category reloads the grid with the current name text still applied.
        /// </summary>
        private void cboItemCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadItems();
        }

        /// <summary>
        /// 그리드 행 클릭 - 메뉴명 자동 설정
        /// </summary>
        private void grdItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header, and -1 means no row, so neither one selects an item.
            if (grdItem.Row < 1)
                return;

            // This reads the DataRow that DrawItem stored on the clicked row.
            selectedItemData = grdItem.Rows[grdItem.Row].UserData as DataRow;

            // 메뉴명 텍스트박스 자동 설정
            txtMenuName.TextChanged -= txtMenuName_TextChanged;
            // The handler is detached while the name is written. Otherwise the text change would
            // run LoadItems, rebuild the grid and clear the selection just made.
            txtMenuName.Text = selectedItemData["NAME1"].ToString();
            // Reattaching restores the search-as-you-type behaviour for later edits.
            txtMenuName.TextChanged += txtMenuName_TextChanged;
        }

        /// <summary>
        /// Runs the same query that typing already triggers, so the list can be refreshed without
        /// changing the text.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            LoadItems();
        }

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            // Emptying the text raises TextChanged, which reloads the unfiltered list. If the box
            // is already empty, no event fires and nothing reloads.
            txtMenuName.Text = string.Empty;
        }

        /// <summary>
        /// 그리드 위로 스크롤
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press scrolls the grid by six rows.
            grdItem.TopRow = grdItem.TopRow - 6;
        }

        /// <summary>
        /// 그리드 아래로 스크롤
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press scrolls the grid down by six rows, the same step as btnUp.
            grdItem.TopRow = grdItem.TopRow + 6;
        }

        /// <summary>
        /// 콤보메뉴 체크 변경 시 재검색
        /// </summary>
        private void chkComboMenu_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the flag adds or removes the SUBPROCESS = 'S' condition and searches again.
            LoadItems();
        }
        #endregion

        #region 디자이너 코드

        private IContainer components;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel label1;
        private POSGrid grdItem;
        private TextBox txtMenuName;
        private POSLabel label2;
        private POSLabel label3;
        private ComboBox cboItemCategory;
        private POSLabel label28;
        private POSLabel label29;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnClear;
        private PBBImgButton btnNew;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;
        private PBIconCheckedButton chkComboMenu;

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and attaches every event handler used above. The grid's
        /// columns and styles come from the form resources, and Rows.Count = 1 leaves the single
        /// header row that DrawItem keeps when it refills the grid.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_SUBMENU_FINDITEM_N));
            this.pnlCenter = new POSPanel();
            this.btnUp = new PBBImgButton();
            this.btnDown = new PBBImgButton();
            this.btnClear = new PBBImgButton();
            this.btnNew = new PBBImgButton();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.cboItemCategory = new ComboBox();
            this.label28 = new POSLabel();
            this.label29 = new POSLabel();
            this.txtMenuName = new TextBox();
            this.grdItem = new POSGrid();
            this.label1 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.chkComboMenu = new PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)(this.grdItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.chkComboMenu);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboItemCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.txtMenuName);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(780, 540);
            this.pnlCenter.TabIndex = 342;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUp.DisableForeColor = Color.White;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnUp.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(657, 146);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(116, 58);
            this.btnUp.TabIndex = 20027;
            this.btnUp.TabStop = false;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDown.DisableForeColor = Color.White;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnDown.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(657, 210);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(116, 58);
            this.btnDown.TabIndex = 20026;
            this.btnDown.TabStop = false;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = AnchorStyles.None;
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.BackgroundImage = NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClear.DisableForeColor = Color.White;
            this.btnClear.DisableImage = NResource._1btnOFF_116x58;
            this.btnClear.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnClear.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new Point(527, 103);
            this.btnClear.MouseDownForeColor = Color.White;
            this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(116, 36);
            this.btnClear.TabIndex = 494;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleCenter;
            this.btnClear.MouseClick += new MouseEventHandler(this.btnClear_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.None;
            this.btnNew.BackColor = Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNew.DisableForeColor = Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnNew.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1125";
            this.btnNew.Location = new Point(657, 465);
            this.btnNew.MouseDownForeColor = Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(116, 58);
            this.btnNew.TabIndex = 493;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "Select";
            this.btnNew.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new MouseEventHandler(this.btnNew_MouseClick);
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(27, 80);
            this.label2.Name = "label2";
            this.label2.Size = new Size(260, 21);
            this.label2.TabIndex = 427;
            this.label2.Tag = "1103";
            this.label2.Text = "Menu Name";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Navy;
            this.label3.Location = new Point(18, 89);
            this.label3.Name = "label3";
            this.label3.Size = new Size(4, 4);
            this.label3.TabIndex = 428;
            // 
            // cboItemCategory
            // 
            this.cboItemCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboItemCategory.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboItemCategory.FormattingEnabled = true;
            this.cboItemCategory.Location = new Point(26, 42);
            this.cboItemCategory.Name = "cboItemCategory";
            this.cboItemCategory.Size = new Size(495, 31);
            this.cboItemCategory.TabIndex = 0;
            this.cboItemCategory.SelectedIndexChanged += new EventHandler(this.cboItemCategory_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.Navy;
            this.label28.Location = new Point(27, 18);
            this.label28.Name = "label28";
            this.label28.Size = new Size(260, 21);
            this.label28.TabIndex = 424;
            this.label28.Tag = "1014";
            this.label28.Text = "Menu Category";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = Color.Navy;
            this.label29.Location = new Point(18, 27);
            this.label29.Name = "label29";
            this.label29.Size = new Size(4, 4);
            this.label29.TabIndex = 425;
            // 
            // txtMenuName
            // 
            this.txtMenuName.Font = new Font("Tahoma", 14F);
            this.txtMenuName.Location = new Point(26, 104);
            this.txtMenuName.MinimumSize = new Size(332, 36);
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Size = new Size(495, 36);
            this.txtMenuName.TabIndex = 1;
            this.txtMenuName.TextChanged += new EventHandler(this.txtMenuName_TextChanged);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = AllowDraggingEnum.None;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = AllowResizingEnum.None;
            this.grdItem.AllowSorting = AllowSortingEnum.None;
            this.grdItem.AutoSearch = AutoSearchEnum.FromTop;
            this.grdItem.BackColor = Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.busepos = true;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = FocusRectEnum.None;
            this.grdItem.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = KeyActionEnum.None;
            this.grdItem.Location = new Point(23, 146);
            this.grdItem.Margin = new Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = ScrollBars.Vertical;
            this.grdItem.SelectionMode = SelectionModeEnum.Row;
            this.grdItem.Size = new Size(620, 377);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 3;
            this.grdItem.TabStop = false;
            this.grdItem.Tag = "|1013|1218";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = VisualStyle.Office2007Silver;
            this.grdItem.MouseClick += new MouseEventHandler(this.grdItem_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(277, 32);
            this.label1.TabIndex = 340;
            this.label1.Tag = "1568";
            this.label1.Text = "Menu Selection";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(738, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 341;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Location = new Point(735, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 453;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(681, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 452;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // chkComboMenu
            // 
            this.chkComboMenu.BackColor = Color.Transparent;
            this.chkComboMenu.Checked = false;
            this.chkComboMenu.CheckedBackgroundImage = null;
            this.chkComboMenu.CheckedIcon = NResource.ChkBtn_on;
            this.chkComboMenu.CheckState = CheckState.Unchecked;
            this.chkComboMenu.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkComboMenu.ForeColor = Color.Navy;
            this.chkComboMenu.Icon = NResource.ChkBtn_off;
            this.chkComboMenu.LanguageID = "1022";
            this.chkComboMenu.Location = new Point(574, 42);
            this.chkComboMenu.Name = "chkComboMenu";
            this.chkComboMenu.Size = new Size(199, 28);
            this.chkComboMenu.TabIndex = 20028;
            this.chkComboMenu.TabStop = false;
            this.chkComboMenu.TagEx = null;
            this.chkComboMenu.Text = "Combo Menu";
            this.chkComboMenu.TextAlign = ContentAlignment.MiddleLeft;
            this.chkComboMenu.CheckedChanged += new EventHandler(this.chkComboMenu_CheckedChanged);
            // 
            // F_SET_SUBMENU_FINDITEM_N
            // 
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_SUBMENU_FINDITEM_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_SUBMENU_FINDITEM_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((ISupportInitialize)(this.grdItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
