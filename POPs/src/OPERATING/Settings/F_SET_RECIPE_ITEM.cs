/*
 * Shows a pick-list dialog: a category combo box filters a grid of items, and the caller reads the
 * chosen row after the dialog returns OK. LoadWithSizes must be set before the form loads, because
 * Load and every later combo change branch on it. Load fills the combo, and setting its DataSource
 * selects the first category, which raises SelectedValueChanged; that handler queries the matching
 * items and DrawRecipeList puts them into the grid. In the plain mode, items already linked to
 * mainItemCode in ITEM_RECIPE or already present in mainReceipe are left out. In the size mode,
 * each row is a distinct item and size pair and nothing is excluded.
 */
using ZENMETOR.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_RECIPE_ITEM : POSForm
    {
        /// <summary>
        /// 메인 아이템의 코드를 받습니다.
        /// </summary>
        internal int mainItemCode;
        /// <summary>
        /// Rows of the caller's recipe grid. LoadRecipeList skips row 0 and reads element [1] of
        /// each row's UserData ArrayList as an item code to exclude. It must be set before a
        /// category is selected in the plain mode.
        /// </summary>
        internal RowCollection mainReceipe;

        /// <summary>
        /// Chooses the mode for both the category query and the item query, and whether the size
        /// name is appended to the grid text.
        /// </summary>
        bool loadWithSizes;
        bool comingFromBundleBuilder = false;

        #region 다국어 처리를 위해서 구현한 Method 및 Properties

        /// <summary>
        /// Write-only. It forwards the language ID to the Add button so its caption can be
        /// localized.
        /// </summary>
        public string CurrenSaveLanguageID
        {
            set 
            {
                this.btnSave.LanguageID = value; 
            }
        }

        public bool LoadWithSizes
        {
            get { return loadWithSizes; }
            set { loadWithSizes = value; }
        }

        public bool ComingFromBundleBuilder
        {
            get { return comingFromBundleBuilder; }
            set { comingFromBundleBuilder = value; }
        }

        #endregion

        #region Contructor

        public F_SET_RECIPE_ITEM()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Only fills the combo box. The grid is filled by the SelectedValueChanged event that the
        /// binding raises.
        /// </summary>
        private void F_SET_COMPLIMENTARY_ITEMS_Load(object sender, EventArgs e)
        {
            if (this.LoadWithSizes)
                LoadItemCategory();
            else
                LoadRecipGroup();
        }

        /// <summary>
        /// Sets Cancel explicitly, so the caller can tell this apart from Add and does not read a
        /// selection.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType._KeyBoard);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. The caller then calls
        /// GetSelectedRecipeItem while the grid still holds the current row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboRecipeGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // In the size mode the leading "all" row has DBNull as its value, not null.
            // DBNull.ToString() gives "", which LoadRecipeItems treats as "no category filter".
            if (cboRecipeGroup.SelectedValue == null) return;
            var recipeGroupCode = cboRecipeGroup.SelectedValue.ToString();

            if(this.LoadWithSizes)
                LoadRecipeItems(recipeGroupCode);
            else
                LoadRecipeList(recipeGroupCode);
        }

        #endregion

        #region 각종 Method
        /// <summary>
        /// Single quotes are doubled before being embedded, so a code A'B is sent as 'A''B'. The
        /// unit name comes from BAS_D rows under header 'UN'. Because the join is a left join,
        /// items without a unit still appear, with UNITNAME as DBNull, and the grid shows that as
        /// empty text.
        /// </summary>
        private void LoadRecipeList(string recipeGroupCode)
        {
            // 이미 등록되서 뜨는 재료는 뜨지 않도록 해야한다.
            var escapedGroupCode = (recipeGroupCode ?? "").Replace("'", "''");
            var query = new StringBuilder();
            query.AppendLine($@"SELECT A.ITEM_CODE ");
            query.AppendLine($@"     , A.CATEGORY_CODE");
            query.AppendLine($@"     , A.NAME1");
            query.AppendLine($@"     , A.IVCONVERT");
            query.AppendLine($@"     , A.UNIT");
            query.AppendLine($@"     , B.NAME AS UNITNAME");
            query.AppendLine($@"  FROM ITEM A");
            query.AppendLine($@"  LEFT OUTER JOIN BAS_D B");
            query.AppendLine($@"    ON B.BASH_CODE = 'UN'");
            query.AppendLine($@"   AND A.UNIT = B.BASH_CODE + CONVERT(CHAR(3), BASD_CODE)");
            query.AppendLine($@" WHERE A.HIDE = 0 ");
            query.AppendLine($@"   AND A.CATEGORY_CODE = '{escapedGroupCode}'");
            query.AppendLine($@"   AND A.SUBPROCESS <> 'S' AND A.SUBPROCESS <> 'C' ");
            // mainItemCode is an int, so it is interpolated without escaping.
            query.AppendLine($@"   AND A.item_code not in (select ITEM_CODE from ITEM_RECIPE where RECIPE_CODE = '{this.mainItemCode}')");
            query.AppendLine($@" ORDER BY A.NAME1 ");

            var table = new DataTable();
            var dbmanager = cGlobal.GetDBManager("COMMON");

            if (dbmanager.SelectQuery(query.ToString(), table))
            {
                var commons = table.AsEnumerable().ToList();

                // 이미 셋팅된 아이템 및 사이즈는 뺀다.
                foreach (Row item in mainReceipe)
                {
                    // Row 0 is the caller's header row and has no item data.
                    if (item.Index >= 1)
                    {
                        // For example, if the caller's row 1 holds code 1005, any query row whose
                        // item_code is "1005" is dropped. Codes are compared as strings.
                        commons.RemoveAll(R => R["item_code"].ToString() == (item.UserData as ArrayList)[1]?.ToString());
                    }
                }

                DrawRecipeList(commons);
            }
            else
            {
                // On a query failure a message is shown and the grid keeps its previous contents.
                // Nothing is thrown.
                using (var fm = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Lists distinct item and size pairs from ITEM_RECIPE for visible items of ITEMTYPE 1 or
        /// 2. The size name is looked up under header 'MS' using the last three characters of
        /// ItemSize as an int, so an ItemSize ending in "012" matches BASD_CODE 12.
        /// </summary>
        private void LoadRecipeItems(string recipeGroupCode)
        {
            var query = new StringBuilder();
            query.AppendLine($@"SELECT DISTINCT R.RECIPE_CODE AS ITEM_CODE, I.NAME1, R.ItemSize AS SIZECODE, S.NAME AS SIZENAME, M.NAME AS UNITNAME FROM ITEM_RECIPE R");
            query.AppendLine($@"LEFT JOIN ITEM I ON I.ITEM_CODE = R.RECIPE_CODE");
            query.AppendLine($@"LEFT JOIN BAS_D M ON M.BASH_CODE = 'UN' AND I.UNIT = M.BASH_CODE + CONVERT(CHAR(3), BASD_CODE)");
            query.AppendLine($@"LEFT JOIN BAS_D S ON S.BASH_CODE = 'MS' AND S.BASD_CODE = CONVERT(INT, RIGHT(ItemSize, 3))");
            query.AppendLine($@"LEFT JOIN ITEM_CATEGORY C ON I.CATEGORY_CODE = C.CATEGORY_CODE");
            query.AppendLine($@"WHERE ISNULL(I.HIDE, 0) = '0' AND I.ITEMTYPE IN (1,2) ");

            // An empty or blank code, as from the "all" row, leaves out the category filter, so
            // every category is listed.
            if (!string.IsNullOrWhiteSpace(recipeGroupCode))
            {
                var escapedGroupCode = recipeGroupCode.Replace("'", "''");
                query.AppendLine($@"AND C.CATEGORY_CODE = '{escapedGroupCode}'");
            }

            var table = new DataTable();
            var dbmanager = cGlobal.GetDBManager("COMMON");

            if (dbmanager.SelectQuery(query.ToString(), table))
            {
                var commons = table.AsEnumerable().ToList();

                DrawRecipeList(commons);
            }
            else
            {
                using (var fm = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the DataRow that DrawRecipeList stored on the current row. It returns null when
        /// that row carries no DataRow, such as the header row.
        /// </summary>
        public DataRow GetSelectedRecipeItem()
        {
            var data = this.grdRecipe.Rows[this.grdRecipe.Row].UserData as DataRow;

            return data;
        }

        /// <summary>
        /// Row 0 is the header, so three data rows give Count 4 with data in rows 1 to 3. Selecting
        /// row 1 makes the first item the default pick. With no rows, only the header remains and
        /// no row is selected.
        /// </summary>
        private void DrawRecipeList(List<DataRow> rows)
        {
            this.grdRecipe.Rows.Count = rows.Count + 1;

            for (int i = 0; i < rows.Count; i++)
            {
                if (this.LoadWithSizes)
                    this.grdRecipe.SetData(i + 1, 0, $"{rows[i]["NAME1"].ToString()} {rows[i]["SIZENAME"].ToString()}");
                else
                    this.grdRecipe.SetData(i + 1, 0, rows[i]["NAME1"].ToString());
                this.grdRecipe.SetData(i + 1, 1, rows[i]["UNITNAME"].ToString());
                this.grdRecipe.Rows[i + 1].UserData = rows[i];
            }

            if(this.grdRecipe.Rows.Count > 1)
                this.grdRecipe.Row = 1;
        }

        /// <summary>
        /// Lists only categories of type 'I'. On failure it throws, while the item loaders show a
        /// message instead.
        /// </summary>
        private void LoadRecipGroup()
        {
            var sb = new StringBuilder();
            sb.AppendLine($"SELECT CATEGORY_CODE, CATEGORY_NAME");
            sb.AppendLine($"  FROM ITEM_CATEGORY");
            sb.AppendLine($" WHERE CATEGORY_TYPE = 'I'");
            sb.AppendLine($"   AND HIDE != '1'");
            sb.AppendLine($" ORDER BY CATEGORY_NAME");

            var db = cGlobal.GetDBManager("COMMON");
            var ds = new DataTable();

            if (db.SelectQuery(sb.ToString(), ds))
            {
                this.cboRecipeGroup.DisplayMember = "CATEGORY_NAME";
                this.cboRecipeGroup.ValueMember = "CATEGORY_CODE";
                this.cboRecipeGroup.DataSource = ds;
            }
            else
                throw new Exception(clsConfig.getmsg("5638"));
        }

        /// <summary>
        /// Lists every visible category regardless of type. The inserted row at index 0 becomes the
        /// first selection, so the grid initially shows items from all categories.
        /// </summary>
        private void LoadItemCategory()
        {
            // 모든 아이템 카테고리를 불러온다. 그리고 콤보 박스에 셋팅한다.
            var sb = new StringBuilder();
            sb.AppendLine($"SELECT CATEGORY_CODE, CATEGORY_NAME");
            sb.AppendLine($"  FROM ITEM_CATEGORY");
            sb.AppendLine($" WHERE ");
            sb.AppendLine($" HIDE != '1'");
            sb.AppendLine($" ORDER BY CATEGORY_NAME");

            var db = cGlobal.GetDBManager("COMMON");
            var ds = new DataTable();
            if (db.SelectQuery(sb.ToString(), ds))
            {
                // LOAD WITH SIZE 일때만 ALL을 넣어준다. 
                DataRow emptyrow = ds.NewRow();
                emptyrow["CATEGORY_NAME"] = clsConfig.getmsg("1613");
                emptyrow["CATEGORY_CODE"] = DBNull.Value;
                ds.Rows.InsertAt(emptyrow, 0);

                this.cboRecipeGroup.DisplayMember = "CATEGORY_NAME";
                this.cboRecipeGroup.ValueMember = "CATEGORY_CODE";
                this.cboRecipeGroup.DataSource = ds;
            }
            else
                throw new Exception(clsConfig.getmsg("5638"));
        }
        #endregion


    }
}
