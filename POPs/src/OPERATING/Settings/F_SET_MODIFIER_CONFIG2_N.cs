using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_CONFIG2_N : POSForm
    {
        /// <summary>
        /// Number format read from configuration in the constructor. It is applied to the four
        /// price columns of grdAdditionalType and used to render the zero default inside the
        /// LoadModifierEntityData query, so it must be loaded before that query is built.
        /// </summary>
        private string m_strFormat = string.Empty;

        /// <summary>
        /// Reassigned by two loaders: LoadCBModifierGroup fills it with the combo's group list and
        /// LoadItemModifierData with one item's group links. Reassigning the field does not change
        /// the combo's DataSource, which keeps pointing at the table it was given.
        /// </summary>
        private DataTable dtModifierGroup;
        /// <summary>
        /// Rows bound to grdModifierItem in the base view, one per entity and additional-type pair.
        /// </summary>
        private DataTable dtModifierEntity;
        /// <summary>
        /// Filled by LoadMenuData from two SELECTs in one batch: Tables[0] holds the categories for
        /// cboItemGroup and Tables[1] holds the items with their SELECT_MIN and SELECT_MAX.
        /// </summary>
        private DataSet dsDatas;
        /// <summary>
        /// Cache of effective extra prices for one item, keyed by MODIFIER_HCODE, MODIFIER_ECODE
        /// and ADDITIONAL_CODE. grdAdditionalType_AfterEdit edits it in place and ModifierSave
        /// writes its values to the database, so every reload replaces any unsaved edits.
        /// </summary>
        private DataTable dtModifierData;

        /// <summary>
        /// Item code of the last clicked item row. LoadModifierItem uses it to mark which entities
        /// that item already has; when it is empty the marking covers pairs used by any item.
        /// </summary>
        private string strSelectItemCode = string.Empty;
        /// <summary>
        /// Divisor that splits the order of checked groups into LOCX and LOCZ in ModifierSave. For
        /// example, the twelfth checked group has index 11, giving LOCX 11 % 10 = 1 and LOCZ 11 /
        /// 10 = 1.
        /// </summary>
        private int maxModifierGroupCount = 10;

        /// <summary>
        /// Columns per row when entity positions are laid out in ModifierSave; with 4, entity index
        /// 7 lands at LOCX 7 % 4 = 3 and LOCY 7 / 4 = 1.
        /// </summary>
        private int maxModifierEntityLocationX = 4;
        /// <summary>
        /// Entities per page in the same layout; index 25 gives 25 % 24 = 1, so LOCX 1, LOCY 0 and
        /// LOCZ 25 / 24 = 1.
        /// </summary>
        private int maxModifierEntityCount = 24;
        /// <summary>
        /// Which grid the arrow buttons scroll: 1 grdItem, 2 grdModifierGroup, 3 grdModifierEntity,
        /// 4 grdAdditionalType. Click handlers set it; at 0 the arrow buttons do nothing.
        /// </summary>
        private int selMenuGrid = 0;
        /// <summary>
        /// Category combo index saved before Next or Delete and restored after save or delete, so
        /// the item list comes back on the same category.
        /// </summary>
        private int currentCategoryIndex = 0;
        /// <summary>
        /// Left empty; all loading happens in the constructor.
        /// </summary>
        private void F_SET_MODIFIER_CONFIG2_N_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loading order matters: the format must exist before the base grid query, and the group
        /// combo must be bound before its SelectedValue is read. Any exception in the try block is
        /// caught there, and the radio is checked afterwards in every case.
        /// </summary>
        public F_SET_MODIFIER_CONFIG2_N()
        {
            InitializeComponent();

            try
            {
                // Fills m_strFormat through the ref argument.
                clsConfig.getformat("110", ref m_strFormat);

                // Columns 1 to 4 are price, dine-in, take-out and delivery, the same order
                // DrawAdditianlItem fills.
                grdAdditionalType.Cols[1].Format = m_strFormat;
                grdAdditionalType.Cols[2].Format = m_strFormat;
                grdAdditionalType.Cols[3].Format = m_strFormat;
                grdAdditionalType.Cols[4].Format = m_strFormat;

                // Binds the combo first so the next line can read its selected value.
                LoadCBModifierGroup();
                // The first combo row is the pseudo entry with an empty code, so the first load
                // passes an empty string and lists every group.
                LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());

                // DrawMenuCategory binds Tables[0] of the DataSet this call fills, so it must come
                // first.
                LoadMenuData();
                DrawMenuCategory();
                // Caches default extra prices without item overrides, because no item is selected yet.
                LoadModifierData("");
                // Shows the base-mode help text built from two configured messages.
                lblMessage.Text = clsConfig.getmsg("5810") + " " + clsConfig.getmsg("5811");
            }
            catch { new System.Exception(); }

            // Checking this radio runs rdoMenuChange_CheckedChanged, which shows the base-setting
            // panel and its message.
            rdoBaseModifierSetting.Checked = true;
        }

        /// <summary>
        /// Loads the group combo. The query prepends a pseudo row with an empty code, a configured
        /// caption and IND 9; real groups get IND 1, so ORDER BY IND DESC puts the pseudo row first
        /// and the groups after it by name. Group 9999 and hidden groups are left out. If the query
        /// fails the old binding stays.
        /// </summary>
        void LoadCBModifierGroup()
        {
            StringBuilder sbSQL = new StringBuilder();
            // SqlText doubles any quote in the caption so it stays one valid N'...' literal.
            sbSQL.AppendLine(string.Format(@"SELECT '' AS MODIFIER_HCODE, N'{0}' AS NAME, 9 AS IND", SqlText(clsConfig.getmsg("1613"))));
            sbSQL.AppendLine(@"UNION ALL");
            sbSQL.AppendLine(@"SELECT MODIFIER_HCODE, NAME, 1 AS IND");
            sbSQL.AppendLine(@"  FROM MODIFIER_H");
            sbSQL.AppendLine(@" WHERE MODIFIER_HCODE != '9999'");
            sbSQL.AppendLine(@"   AND HIDE != '1'");
            sbSQL.AppendLine(@"ORDER BY IND DESC, NAME");

            dtModifierGroup = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dtModifierGroup))
            {
                // The handler is detached while ValueMember, DisplayMember and DataSource are set,
                // so binding does not reload the grid for every intermediate selection; callers
                // load the grid themselves afterwards.
                cboModifierGroup.SelectedValueChanged -= cboModifierGroup_SelectedValueChanged;
                cboModifierGroup.ValueMember = @"MODIFIER_HCODE";
                cboModifierGroup.DisplayMember = @"NAME";
                cboModifierGroup.DataSource = dtModifierGroup;
                cboModifierGroup.SelectedValueChanged += cboModifierGroup_SelectedValueChanged;
            }
        }
        /// <summary>
        /// Builds the base view. Each row joins a group, its detail row, the entity, an optional
        /// visible type-1 item, and one additional price row whose type exists as a visible 'MA'
        /// entry in BAS_D. Only additional rows with DSPCHK '1' are shown, ordered by group then
        /// entity.
        /// </summary>
        void LoadModifierEntityData(string _hcode)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@"SELECT H.MODIFIER_HCODE AS HCODE ");
            sbSQL.AppendLine(@", H.NAME AS HNAME ");
            sbSQL.AppendLine(@", H.HIDE AS HHIDE ");
            sbSQL.AppendLine(@", D.MODIFIER_ECODE AS ECODE  ");
            sbSQL.AppendLine(@", E.NAME AS ENAME ");
            sbSQL.AppendLine(@", ISNULL(E.ITEM_CODE, '') AS ITEM_CODE ");
            sbSQL.AppendLine(@", ITEM.NAME1 AS ITEM_NAME ");

            sbSQL.AppendLine(@", A.ADDITIONAL_CODE AS ADDCODE ");
            sbSQL.AppendLine(@", BASD.NAME AS ADDNAME ");
            // A price stored as '0' is turned into NULL, and ISNULL then replaces both NULL and
            // that case with the formatted zero, so empty and zero prices show the same text.
            sbSQL.AppendLine(string.Format(@", ISNULL(CASE WHEN A.PRICE = '0' THEN NULL ELSE A.PRICE END, '{0}') AS PRICE ", 0.ToString(m_strFormat)));
            sbSQL.AppendLine(string.Format(@", ISNULL(CASE WHEN A.DINEIN = '0' THEN NULL ELSE A.DINEIN END, '{0}') AS DINE ", 0.ToString(m_strFormat)));
            sbSQL.AppendLine(string.Format(@", ISNULL(CASE WHEN A.TAKEOUT = '0' THEN NULL ELSE A.TAKEOUT END, '{0}') AS QUICK ", 0.ToString(m_strFormat)));
            sbSQL.AppendLine(string.Format(@", ISNULL(CASE WHEN A.DELIVERY = '0' THEN NULL ELSE A.DELIVERY END, '{0}') AS DELIVERY ", 0.ToString(m_strFormat)));
            sbSQL.AppendLine(@", A.IVCONVERT AS IVCONV ");

            sbSQL.AppendLine(@"FROM MODIFIER_H H ");
            sbSQL.AppendLine(@"INNER JOIN MODIFIER_D D ");
            sbSQL.AppendLine(@"ON H.MODIFIER_HCODE = D.MODIFIER_HCODE ");
            sbSQL.AppendLine(@"INNER JOIN MODIFIER_ENTITY E ");
            sbSQL.AppendLine(@"ON D.MODIFIER_ECODE = E.MODIFIER_ECODE ");
            // Only visible type-1 items are joined; an entity without such an item keeps its row
            // with an empty item name.
            sbSQL.AppendLine(@"LEFT OUTER JOIN (SELECT * FROM ITEM WHERE ITEMTYPE = '1' AND HIDE <> '1') ITEM ");
            sbSQL.AppendLine(@"ON E.ITEM_CODE = ITEM.ITEM_CODE ");
            sbSQL.AppendLine(@"RIGHT JOIN MODIFIER_ENTITY_ADDITIONAL A ");
            sbSQL.AppendLine(@"ON E.MODIFIER_ECODE = A.MODIFIER_ECODE ");
            sbSQL.AppendLine(@"INNER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MA' AND HIDE <> '1') BASD ");
            // The additional code is the base header code followed by the detail code, so a detail
            // code of 3 matches an additional code of 'MA3'.
            sbSQL.AppendLine(@"ON BASD.BASH_CODE + CONVERT(VARCHAR, BASD.BASD_CODE) = A.ADDITIONAL_CODE ");
            sbSQL.AppendLine(@"WHERE H.MODIFIER_HCODE <> '9999' ");

            // An empty code, from the combo's first entry, adds no filter and so lists all groups.
            if (!string.IsNullOrEmpty(_hcode)) sbSQL.AppendLine(string.Format(@"  AND H.MODIFIER_HCODE = '{0}' ", SqlText(_hcode)));
            sbSQL.AppendLine(@"  AND A.DSPCHK = '1' ");
            sbSQL.AppendLine(@"ORDER BY H.MODIFIER_HCODE, D.MODIFIER_ECODE ");
            dtModifierEntity = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dtModifierEntity))
            {
                grdModifierItem.DataSource = dtModifierEntity;
                // Lets the header row wrap its captions; the arguments are passed as the helper
                // expects.
                MenuUtil.WordWrapGridColumnHeader(grdModifierItem, -1, 2);
                // Free merging together with per-column AllowMerging makes runs of equal values in
                // those columns show as one cell, so a group or entity name appears once over its
                // rows.
                grdModifierItem.AllowMerging = AllowMergingEnum.Free;

                grdModifierItem.Cols[1].AllowMerging = true;
                grdModifierItem.Cols[4].AllowMerging = true;
                grdModifierItem.Cols[6].AllowMerging = true;

                // Sets header captions after binding, since binding rebuilds the columns.
                MenuUtil.InitGridHeaderColumnsCaption(grdModifierItem);

                // Code columns are hidden; users see names, prices and the conversion flag.
                grdModifierItem.Cols["HCODE"].Visible = false;
                grdModifierItem.Cols["HNAME"].Visible = true;
                grdModifierItem.Cols["HHIDE"].Visible = false;
                grdModifierItem.Cols["ECODE"].Visible = false;
                grdModifierItem.Cols["ITEM_CODE"].Visible = false;
                grdModifierItem.Cols["ADDCODE"].Visible = false;
                grdModifierItem.Cols["HHIDE"].Visible = false;

                // The four price columns use the grid's quantity format and right alignment;
                // IVCONV below is shown as a centered boolean.
                grdModifierItem.Cols["PRICE"].Format = grdModifierItem.SetGrid_ColFormat(POSGrid.GridFormatID.cQTY);
                grdModifierItem.Cols["PRICE"].TextAlign = TextAlignEnum.RightCenter;
                grdModifierItem.Cols["DINE"].Format = grdModifierItem.SetGrid_ColFormat(POSGrid.GridFormatID.cQTY);
                grdModifierItem.Cols["DINE"].TextAlign = TextAlignEnum.RightCenter;
                grdModifierItem.Cols["QUICK"].Format = grdModifierItem.SetGrid_ColFormat(POSGrid.GridFormatID.cQTY);
                grdModifierItem.Cols["QUICK"].TextAlign = TextAlignEnum.RightCenter;
                grdModifierItem.Cols["DELIVERY"].Format = grdModifierItem.SetGrid_ColFormat(POSGrid.GridFormatID.cQTY);
                grdModifierItem.Cols["DELIVERY"].TextAlign = TextAlignEnum.RightCenter;

                grdModifierItem.Cols["IVCONV"].Format = grdModifierItem.SetGrid_ColFormat(POSGrid.GridFormatID.cBoolean);
                grdModifierItem.Cols["IVCONV"].TextAlign = TextAlignEnum.CenterCenter;

                // Fixed widths by index because binding creates the columns in the query's column
                // order.
                grdModifierItem.Cols["HNAME"].Width = 130;
                grdModifierItem.Cols[4].Width = 130;
                grdModifierItem.Cols[6].Width = 130;
                grdModifierItem.Cols[8].Width = 120;
                grdModifierItem.Cols[9].Width = 80;
                grdModifierItem.Cols[10].Width = 80;
                grdModifierItem.Cols[11].Width = 80;
                grdModifierItem.Cols[12].Width = 80;
                grdModifierItem.Cols[13].Width = 80;

                // Clears the current row so no entry looks selected after a reload.
                grdModifierItem.Row = -1;
            }
        }
        /// <summary>
        /// Reloads the base grid for the newly chosen group; the empty first entry shows all
        /// groups.
        /// </summary>
        private void cboModifierGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());
        }
        /// <summary>
        /// Returns the per-menu flow to a clean step one: clears the three step grids and the item
        /// selection, sets the category back to the first entry, and calls the Previous handler,
        /// which ignores its null arguments.
        /// </summary>
        private void initPages()
        {
            grdAdditionalType.Rows.Count = 1;
            grdModifierEntity.Rows.Count = 1;
            grdModifierGroup.Rows.Count = 1;
            grdItem.Row = -1;
            // Changing the index makes cboItemGroup_SelectedValueChanged redraw the item list for
            // that category.
            cboItemGroup.SelectedIndex = 0;
            btnMenuPrev2_MouseClick(null, null);
        }

        /// <summary>
        /// Refreshes dtModifierData with the effective price of every entity and additional type
        /// for one item. An empty argument falls back to GetSelectedItem, and its null result (no
        /// checked item) becomes an empty string. Each price takes the item override if positive,
        /// else the entity default if positive, else the base value.
        /// </summary>
        private void LoadModifierData(string selectedItemCode)
        {
            if (string.IsNullOrEmpty(selectedItemCode))
            {
                selectedItemCode = this.GetSelectedItem();
                if (selectedItemCode == null)
                {
                    selectedItemCode = string.Empty;
                }
            }
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@" --B > C > S");
            sbSQL.AppendLine(@" ");
            sbSQL.AppendLine(@" SELECT A.MODIFIER_HCODE, A.MODIFIER_ECODE");
            sbSQL.AppendLine(@"                  , C.ADDITIONAL_CODE");
            sbSQL.AppendLine(@"                  , D.NAME");
            // Example: with no override row B.PRICE is NULL, so B.PRICE > 0 is not true; if
            // C.PRICE is 1.5 the result is 1.5, and if C.PRICE is 0 the base field S.FILED1 is
            // used.
            sbSQL.AppendLine(@"                  , CASE WHEN B.PRICE > 0 THEN B.PRICE ELSE CASE WHEN C.PRICE>0 THEN C.PRICE ELSE S.FILED1 END END AS PRICE");
            sbSQL.AppendLine(@"                  , CASE WHEN B.DINEIN > 0 THEN B.DINEIN ELSE CASE WHEN C.DINEIN>0 THEN C.DINEIN ELSE S.FILED2 END END AS DINEIN");
            sbSQL.AppendLine(@"                  , CASE WHEN B.TAKEOUT > 0 THEN B.TAKEOUT ELSE CASE WHEN C.TAKEOUT>0 THEN C.TAKEOUT ELSE S.FILED3 END END AS TAKEOUT");
            sbSQL.AppendLine(" \t\t\t\t , CASE WHEN B.DELIVERY > 0 THEN B.DELIVERY ELSE CASE WHEN C.DELIVERY>0 THEN C.DELIVERY ELSE S.FILED4 END END AS DELIVERY");
            sbSQL.AppendLine(@"               FROM MODIFIER_D A");
            // Only displayed additional rows are joined, and entity 999999 is left out.
            sbSQL.AppendLine(@"              INNER JOIN MODIFIER_ENTITY_ADDITIONAL C");
            sbSQL.AppendLine(@"                 ON C.DSPCHK = '1'");
            sbSQL.AppendLine(@"                AND C.MODIFIER_ECODE != '999999'");
            sbSQL.AppendLine(@"                AND A.MODIFIER_ECODE = C.MODIFIER_ECODE");
            sbSQL.AppendLine(@"             INNER JOIN BAS_D S");
            sbSQL.AppendLine(@"                ON S.BASH_CODE = 'MA'");
            // Characters 3 to 5 of the additional code, the part after the two-letter header code,
            // must equal the base detail code; 'MA12' gives '12'.
            sbSQL.AppendLine(@"   AND S.BASD_CODE = SUBSTRING( C.ADDITIONAL_CODE,3,3)");

            sbSQL.AppendLine(@"               LEFT OUTER JOIN ITEM_MODIFIER_ADDITIONAL B");
            sbSQL.AppendLine(@"                 ON A.MODIFIER_HCODE = B.MODIFIER_HCODE");
            sbSQL.AppendLine(@"                AND A.MODIFIER_ECODE = B.MODIFIER_ECODE");
            sbSQL.AppendLine(@"                AND C.ADDITIONAL_CODE = B.ADDITIONAL_CODE");
            sbSQL.AppendLine(@"         ");
            // The item filter is appended to the ON clause of the outer join rather than a WHERE,
            // so rows without an override still appear with B empty.
            if (!string.IsNullOrEmpty(selectedItemCode))
            {
                sbSQL.AppendLine(string.Format(@"   AND B.ITEM_CODE = '{0}'", SqlText(selectedItemCode)));
            }
            else
            {
                // With no item, 1 = 0 lets no override row match, so every price comes from the
                // entity default or the base value.
                sbSQL.AppendLine(@"   AND 1 = 0");
            }
            // Hidden base types do not match this join; their rows keep a NULL A side, and the
            // WHERE below drops them because a comparison with NULL is not true.
            sbSQL.AppendLine(@"   RIGHT OUTER JOIN BAS_D D");
            sbSQL.AppendLine(@"     ON D.BASH_CODE = 'MA'");
            sbSQL.AppendLine(@"   AND D.BASD_CODE = SUBSTRING(C.ADDITIONAL_CODE, 3, 3)");
            sbSQL.AppendLine(@"    AND D.HIDE = '0'");
            sbSQL.AppendLine(@"  WHERE A.MODIFIER_HCODE != '9999'");
            sbSQL.AppendLine(@" ORDER BY A.MODIFIER_HCODE, A.MODIFIER_ECODE, D.NAME");
            sbSQL.AppendLine(@" ");

            // A new table replaces the cache on every call, so prices edited in grdAdditionalType
            // but not yet saved are lost here.
            dtModifierData = new DataTable();

            // A failed query throws; the constructor's try covers the first call, while later
            // callers such as grdItem_Click have no handler of their own.
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dtModifierData))
            {
                throw new Exception();
            }
        }

        #region 메뉴 순서 지정

        /// <summary>
        /// Loads both per-menu tables in one batch so Tables[0] and Tables[1] always come from the
        /// same moment.
        /// </summary>
        private void LoadMenuData()
        {
            StringBuilder sbSQL = new StringBuilder();
            // Categories of type 'S', visible and not 9999, sorted by name for the combo.
            sbSQL.AppendLine(@"SELECT CATEGORY_CODE, CATEGORY_NAME");
            sbSQL.AppendLine(@"  FROM ITEM_CATEGORY");
            sbSQL.AppendLine(@" WHERE HIDE != '1'");
            sbSQL.AppendLine(@"   AND CATEGORY_TYPE = 'S'");
            sbSQL.AppendLine(@"   AND CATEGORY_CODE != '9999'");
            sbSQL.AppendLine(@"ORDER BY CATEGORY_NAME");
            sbSQL.AppendLine();

            // Items with their minimum and maximum choice counts from ITEM_MODIFIER; items without
            // such a row get NULLs.
            sbSQL.AppendLine(@"SELECT A.CATEGORY_CODE, A.ITEM_CODE AS ITEM_CODE, A.NAME1");
            sbSQL.AppendLine(@"     , I.SELECT_MIN, I.SELECT_MAX");
            sbSQL.AppendLine(@"  FROM ITEM A");
            sbSQL.AppendLine(@"  LEFT OUTER JOIN ITEM_MODIFIER I");
            sbSQL.AppendLine(@"    ON A.ITEM_CODE = I.ITEM_CODE");
            // These conditions sit in the ON clause, so they only decide whether ITEM_MODIFIER
            // values are attached; item 100000 stays listed but gets no counts.
            sbSQL.AppendLine(@"   AND A.HIDE != '1'");
            sbSQL.AppendLine(@"   AND A.ITEM_CODE != '100000'");
            // The WHERE is what removes hidden items and category 9999 from the list.
            sbSQL.AppendLine(@" WHERE A.CATEGORY_CODE != '9999'");
            sbSQL.AppendLine(@"   AND A.HIDE != '1'");
            sbSQL.AppendLine(@"ORDER BY A.NAME1");

            dsDatas = new DataSet();

            // The DataSet overload gets one table per SELECT; failure throws like
            // LoadModifierData.
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dsDatas))
            {
                 throw new Exception();
            }
        }

        /// <summary>
        /// Binds categories to the combo; the value and display members are set only when there is
        /// at least one category.
        /// </summary>
        private void DrawMenuCategory()
        {
            cboItemGroup.DataSource = dsDatas.Tables[0];
            if (cboItemGroup.Items.Count > 0)
            {
                cboItemGroup.ValueMember = "CATEGORY_CODE";
                cboItemGroup.DisplayMember = "CATEGORY_NAME";
            }
        }

        /// <summary>
        /// Each category change reloads the menu tables so saved counts show, draws that category's
        /// items, unchecks every group, clears both step-two grids and disables Next until groups
        /// are picked again.
        /// </summary>
        private void cboItemGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadMenuData();

            string itemGroup = cboItemGroup.SelectedValue.ToString();
            DrawItemList(itemGroup);
            // Group rows stay in the grid; only their checks are cleared.
            InitModifierGroupValue();

            grdModifierEntity.Rows.Count = 1;
            grdAdditionalType.Rows.Count = 1;
            btnMenuNext1.Enabled = false;
        }

        /// <summary>
        /// Rebuilds grdItem for one category from the cached Tables[1]. Each row gets an unchecked
        /// box in column 0, the name in 1 and the counts in 2 and 3; the source DataRow is kept as
        /// UserData for later reads of ITEM_CODE and NAME1.
        /// </summary>
        private void DrawItemList(string selectedValue)
        {
            // Clearing the current row first keeps the grid from pointing at a row that is about
            // to be removed.
            grdItem.Row = -1;
            grdItem.Rows.Count = 1;

            // The category code is placed inside quotes in a DataTable.Select filter.
            DataRow[] dr = dsDatas.Tables[1].Select(string.Format("CATEGORY_CODE = '{0}'", selectedValue));

            for (int i = 0; i < dr.Length; i++)
            {
                Row row = grdItem.Rows.Add();
                // Column 0 must always hold a bool, because GridCheckedCount and grdItem_AfterEdit
                // cast it directly.
                row[0] = false;
                row[1] = dr[i]["NAME1"].ToString();
                // A missing ITEM_MODIFIER row gives DBNull, whose text is empty, so the cell stays
                // blank instead of showing 0.
                if (string.IsNullOrEmpty(dr[i]["SELECT_MIN"].ToString()))
                {
                    row[2] = null;
                }
                else
                {
                    row[2] = dr[i]["SELECT_MIN"].ToString();
                }
                if (string.IsNullOrEmpty(dr[i]["SELECT_MAX"].ToString()))
                {
                    row[3] = null;
                }
                else
                {
                    row[3] = dr[i]["SELECT_MAX"].ToString();
                }
                row.UserData = dr[i];
            }
        }

        private void grdItem_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so clicks on it or outside the rows are ignored.
            if (grdItem.Row < 1) return;
            // Arrow buttons on step one now scroll the item grid.
            selMenuGrid = 1;
            DataRow row = grdItem.Rows[grdItem.Row].UserData as DataRow;

            // Remembered for LoadModifierItem, which marks the entities this item already uses.
            strSelectItemCode = row["ITEM_CODE"].ToString();

            if (!string.IsNullOrEmpty(strSelectItemCode))
            {
                // Loads this item's group checks and its price cache; both replace what an earlier
                // click loaded.
                LoadItemModifierData(strSelectItemCode);
                this.LoadModifierData(strSelectItemCode);
            }

            // In single mode the Next state set here is recomputed by the loop at the end of this
            // method.
            if (!chkMultiSelect.Checked)
            {
                int selCnt = 0;
                for (int i = 1; i < grdModifierGroup.Rows.Count; i++)
                {
                    if (grdModifierGroup.GetCellCheck(i, 0) == CheckEnum.Checked)
                        selCnt++;
                }
                if (selCnt > 0)
                {
                    btnMenuNext1.Enabled = true;
                }
                else
                {
                    btnMenuNext1.Enabled = false;
                }
            }
            else
            {
                int selCnt = 0;
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                        selCnt++;
                }
                // Clicking column 0 or the name column toggles the check, because the click itself
                // does not change the box.
                if (grdItem.ColSel < 2)
                {
                    grdItem.Rows[grdItem.RowSel][0] = !(bool)grdItem.Rows[grdItem.RowSel][0];
                }
            }

            // When the clicked row ends unchecked, the groups and prices are reloaded from each
            // checked row in turn, so the last checked row in grid order ends up loaded.
            if (grdItem.GetCellCheck(grdItem.Row, 0) == CheckEnum.Unchecked)
            {
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        // A row without a DataRow yields null here and is skipped by the test
                        // below.
                        strSelectItemCode = (grdItem.Rows[i].UserData as DataRow)?["ITEM_CODE"].ToString();

                        if (!string.IsNullOrEmpty(strSelectItemCode))
                        {
                            LoadItemModifierData(strSelectItemCode);
                            this.LoadModifierData(strSelectItemCode);
                        }
                    }
                }
            }

            // Next is enabled exactly when at least one modifier group is checked.
            btnMenuNext1.Enabled = false;

            for (int i = 1; i < grdModifierGroup.Rows.Count; i++)
            {
                if (grdModifierGroup.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    btnMenuNext1.Enabled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Keeps the item grid consistent after an edit. Editing the check column enables Next when
        /// any item is checked. Editing a count keeps minimum at most maximum by copying the edited
        /// value into the other cell, then spreads the pair to all checked rows if the edited row
        /// is checked.
        /// </summary>
        private void grdItem_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 0)
            {
                if (GetItemCheckedCount() > 0)
                {
                    btnMenuNext1.Enabled = true;
                }
                else
                {
                    btnMenuNext1.Enabled = false;
                }
            }
            else if (e.Col == 2 || e.Col == 3)
            {
                // Empty cells count as 0, so both values are non-null from here on.
                object SELECT_MIN = grdItem.GetData(e.Row, 2) ?? 0;
                object SELECT_MAX = grdItem.GetData(e.Row, 3) ?? 0;

                if (SELECT_MIN != null && SELECT_MAX != null)
                {
                    // Values are converted with Convert.ToInt32, so non-numeric text in a count
                    // cell throws.
                    if (Convert.ToInt32(SELECT_MIN) > Convert.ToInt32(SELECT_MAX))
                    {
                        // Example: minimum edited to 3 while maximum is 2 makes maximum 3; maximum
                        // edited to 1 while minimum is 3 makes minimum 1.
                        if (e.Col == 2)
                        {
                            SELECT_MAX = SELECT_MIN;
                            grdItem.SetData(e.Row, 3, SELECT_MIN);
                        }
                        else if (e.Col == 3)
                        {
                            SELECT_MIN = SELECT_MAX;
                            grdItem.SetData(e.Row, 2, SELECT_MAX);
                        }
                    }

                    // Applies the pair to every checked item, including the edited one, so all
                    // checked items share the same counts.
                    if ((bool)grdItem.Rows[e.Row][0])
                    {
                        for (int i = 1; i < grdItem.Rows.Count; i++)
                        {
                            if ((bool)grdItem.Rows[i][0])
                            {
                                grdItem.Rows[i][2] = SELECT_MIN;
                                grdItem.Rows[i][3] = SELECT_MAX;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every modifier group row; the rows themselves stay.
        /// </summary>
        private void InitModifierGroupValue()
        {
            for (int i = 1; i < grdModifierGroup.Rows.Count; i++)
            {
                grdModifierGroup.SetData(i, 0, false);
            }
        }

        #endregion

        #region 메뉴 모디파이어

        /// <summary>
        /// Lists every visible group except 9999 and marks those already linked to one item. The
        /// item filter sits in the ON clause, so unlinked groups still appear with a NULL
        /// ITEM_CODE. The result replaces dtModifierGroup and is drawn into grdModifierGroup; a
        /// failed query only shows an error message.
        /// </summary>
        private void LoadItemModifierData(string itemCode)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@"SELECT A.MODIFIER_HCODE, A.NAME");
            sbSQL.AppendLine(@"     , B.ITEM_CODE, B.SELECT_MIN, B.SELECT_MAX");
            sbSQL.AppendLine(@"  FROM MODIFIER_H A");
            sbSQL.AppendLine(@"  LEFT OUTER JOIN ITEM_MODIFIER_H B");
            sbSQL.AppendLine(@"    ON A.MODIFIER_HCODE = B.MODIFIER_HCODE");
            sbSQL.AppendLine(string.Format("   AND B.ITEM_CODE = '{0}'", SqlText(itemCode)));
            sbSQL.AppendLine(@" WHERE A.HIDE != '1'");
            sbSQL.AppendLine(@"   AND A.MODIFIER_HCODE != '9999'");
            sbSQL.AppendLine(@"ORDER BY A.NAME ");
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            dtModifierGroup = new DataTable();

            if (dbManager.SelectQuery(sbSQL.ToString(), dtModifierGroup))
            {
                DrawModifierGroup(dtModifierGroup);
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Sizes the group grid to one header row plus one row per group, checks groups linked to
        /// the item and stores each DataRow as UserData. ModifierSave later reads MODIFIER_HCODE
        /// from that DataRow and LoadModifierItem reads its first column, which is MODIFIER_HCODE.
        /// </summary>
        private void DrawModifierGroup(DataTable dtResult)
        {
            grdModifierGroup.Rows.Count = dtResult.Rows.Count + 1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // A NULL ITEM_CODE from the outer join means the group is not linked, so the box
                // starts unchecked.
                if (string.IsNullOrEmpty(dtResult.Rows[i]["ITEM_CODE"].ToString()))
                {
                    grdModifierGroup.SetData(i + 1, 0, false);
                }
                else
                {
                    grdModifierGroup.SetData(i + 1, 0, true);
                }

                grdModifierGroup.SetData(i + 1, 1, dtResult.Rows[i]["NAME"].ToString());

                grdModifierGroup.Rows[i + 1].UserData = dtResult.Rows[i];
            }
        }

        /// <summary>
        /// Returns the item code to work on. In multi mode it returns the code of the last checked
        /// row in grid order, or null when none is checked; in single mode it returns the current
        /// row's code, or an empty string when there is no current row.
        /// </summary>
        private string GetSelectedItem()
        {
            string itemCode = string.Empty;
            if (chkMultiSelect.Checked)
            {
                int selCnt = 0;
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        selCnt++;
                        itemCode = (grdItem.Rows[i].UserData as DataRow)["ITEM_CODE"].ToString();
                    }
                }

                if (selCnt == 0)
                {
                    return null;
                }
                else
                {
                    return itemCode;
                }
            }
            else
            {
                if (grdItem.Row < 0) return string.Empty;
                itemCode = (grdItem.Rows[grdItem.Row].UserData as DataRow)["ITEM_CODE"].ToString();
                return itemCode;
            }
        }

        /// <summary>
        /// Counts checked boxes in column 0 of the item grid, skipping the header row.
        /// </summary>
        private int GetItemCheckedCount()
        {
            int cnt = 0;
            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// In per-menu mode this button resets the flow and switches back to base mode instead of
        /// closing; only in base mode does it close the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (rdoModifierSettingByMenu.Checked)
            {
                initPages();
                rdoBaseModifierSetting.Checked = true;
            }
            else
            {
                Close();
            }
        }

        #endregion

        /// <summary>
        /// Both radios share this handler and it reads only rdoModifierSettingByMenu, so whichever
        /// radio raises it, the screen ends in the state of the current choice. The per-menu button
        /// shows its pressed image and is disabled while per-menu mode is on.
        /// </summary>
        private void rdoMenuChange_CheckedChanged(object sender, EventArgs e)
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_CONFIG2_N));
            if (rdoModifierSettingByMenu.Checked)
            {
                btnModifierSettingByMenu.Enabled = false;
                btnModifierSettingByMenu.BackgroundImage = (Image)resources.GetObject("btnModifierSettingByMenu.MouseDownImage");
                lblTitle.Text = clsConfig.getmsg("5818");
                pnSettingStep1.Visible = false;
                pnMenuStep1.Visible = true;
                pnMenuStep2.Visible = false;

                // The three step panels share the same location and size in the designer, so
                // z-order decides which one is seen.
                pnMenuStep1.BringToFront();

                // Per-menu help text; base mode below restores the same text the constructor sets.
                lblMessage.Text = clsConfig.getmsg("5812") + " " + clsConfig.getmsg("5813");
            }
            else
            {
                btnModifierSettingByMenu.Enabled = true;
                btnModifierSettingByMenu.BackgroundImage = (Image)resources.GetObject("btnModifierSettingByMenu.BackgroundImage");
                lblTitle.Text = clsConfig.getmsg("5819");
                pnSettingStep1.Visible = true;
                pnMenuStep1.Visible = false;
                pnMenuStep2.Visible = false;

                pnSettingStep1.BringToFront();

                lblMessage.Text = clsConfig.getmsg("5810") + " " + clsConfig.getmsg("5811");
            }
        }

        /// <summary>
        /// Moves to step two. It needs at least one checked item and one checked group, otherwise
        /// it shows a message and stays. The checked groups' DataRows are passed to
        /// LoadModifierItem, the price grid is cleared, and the heading shows either one item name
        /// or the category name.
        /// </summary>
        private void btnMenuNext1_MouseClick(object sender, MouseEventArgs e)
        {
            if (GridCheckedCount(grdItem) == 0 || GridCheckedCount(grdModifierGroup) == 0)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1926")))
                {
                    f.ShowDialog();
                }
                return;
            }

            // Saved so a later save can bring the item list back to this category.
            currentCategoryIndex = this.cboItemGroup.SelectedIndex;

            pnSettingStep1.Visible = false;
            pnMenuStep1.Visible = false;
            pnMenuStep2.Visible = true;

            pnMenuStep2.BringToFront();

            var selHCodes = new List<DataRow>();
            // Row 0 is the header and carries no check, so only data rows are collected.
            for (int i = 0; i < grdModifierGroup.Rows.Count; i++)
            {
                if (grdModifierGroup.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    selHCodes.Add(grdModifierGroup.Rows[i].UserData as DataRow);
                }
            }
            LoadModifierItem(selHCodes);
            grdAdditionalType.Rows.Count = 1;

            lblModifierItemName.Text = clsConfig.getmsg("1683"); // Additional Price :

            // In single mode the current row is the item being configured.
            if (!chkMultiSelect.Checked && grdItem.Row > 0)
            {
                lblMenuName.Text = grdItem.Rows[grdItem.Row][1].ToString();
            }
            else
            {
                // With exactly one checked item the current row's name is shown; with several, the
                // category name is shown and the caption above it changes to the category caption.
                if (GridCheckedCount(grdItem) == 1)
                {
                    lblMenuName.Text = grdItem.Rows[grdItem.Row][1].ToString();
                    label15.Text = clsConfig.getmsg("1103"); //menu name
                }
                else
                {
                    lblMenuName.Text = this.cboItemGroup.Text;
                    label15.Text = clsConfig.getmsg("1031"); // category
                }
            }

            lblMessage.Text = clsConfig.getmsg("5814") + " " + clsConfig.getmsg("5815");
        }

        /// <summary>
        /// Casts column 0 of every data row to bool, so each row must hold a bool there;
        /// DrawItemList and DrawModifierGroup set one for every row.
        /// </summary>
        private int GridCheckedCount(POSGrid grid)
        {
            int chk = 0;
            for (int i = 1; i < grid.Rows.Count; i++)
            {
                if ((bool)grid.Rows[i][0])
                {
                    chk++;
                }
            }
            return chk;
        }

        /// <summary>
        /// Loads the entities of the chosen groups for step two. HAS equals the group code when
        /// ITEM_MODIFIER_ADDITIONAL has at least one row for that group and entity (for
        /// strSelectItemCode when it is set), and is NULL otherwise. GROUP BY keeps each pair once,
        /// so the outer join cannot duplicate entity rows.
        /// </summary>
        private void LoadModifierItem(List<DataRow> lstDrData)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@"SELECT A.MODIFIER_HCODE");
            sbSQL.AppendLine(@"     , A.MODIFIER_ECODE");
            sbSQL.AppendLine(@"     , D.NAME AS HNAME");
            sbSQL.AppendLine(@"     , C.NAME AS ENAME");
            sbSQL.AppendLine(@"     , B.MODIFIER_HCODE AS HAS");
            sbSQL.AppendLine(@"  FROM MODIFIER_D A");
            sbSQL.AppendLine(@"  LEFT OUTER JOIN (");
            sbSQL.AppendLine("\t  SELECT MODIFIER_HCODE, MODIFIER_ECODE");
            sbSQL.AppendLine("\t  FROM ITEM_MODIFIER_ADDITIONAL");

            // Without a remembered item the subquery is not filtered, so HAS marks pairs used by
            // any item.
            if (!string.IsNullOrEmpty(strSelectItemCode))
            {
                sbSQL.AppendLine(string.Format("\t  WHERE ITEM_CODE = '{0}'", SqlText(strSelectItemCode)));
            }
            sbSQL.AppendLine("\t  GROUP BY MODIFIER_HCODE, MODIFIER_ECODE");
            sbSQL.AppendLine(@"  ) B");
            sbSQL.AppendLine(@"   ON A.MODIFIER_HCODE = B.MODIFIER_HCODE");
            sbSQL.AppendLine(@"  AND A.MODIFIER_ECODE = B.MODIFIER_ECODE");
            sbSQL.AppendLine(@" LEFT OUTER JOIN MODIFIER_ENTITY C");
            sbSQL.AppendLine(@"   ON A.MODIFIER_ECODE = C.MODIFIER_ECODE");
            sbSQL.AppendLine(@" LEFT OUTER JOIN MODIFIER_H D");
            sbSQL.AppendLine(@"   ON A.MODIFIER_HCODE = D.MODIFIER_HCODE");
            // Detail rows with HIDE NULL or '0' are shown; group 9999 is left out.
            sbSQL.AppendLine(@"WHERE (A.HIDE IS NULL OR A.HIDE = '0')");
            sbSQL.AppendLine(@"  AND A.MODIFIER_HCODE != '9999'");

            // Builds an IN list; for groups 'A1' and 'B2' the text becomes "AND A.MODIFIER_HCODE
            // IN ('A1','B2' )" after the trailing comma is removed.
            if (lstDrData.Count > 0)
            {
                string strWhere = string.Empty;
                strWhere = "  AND A.MODIFIER_HCODE IN (";
                foreach (DataRow dr in lstDrData)
                {
                    strWhere += string.Format("'{0}',", SqlText(dr[0]));
                }
                strWhere = strWhere.Remove(strWhere.Length - 1);
                strWhere += " )";

                sbSQL.AppendLine(strWhere);
            }
            else
            {
                // An empty list matches no code, so the grid ends up empty.
                sbSQL.AppendLine(@"  AND A.MODIFIER_HCODE = ''");
            }
            // Rows of one group come out together, which ModifierSave relies on when it restarts
            // its per-group counter.
            sbSQL.AppendLine(@"ORDER BY HNAME, A.MODIFIER_HCODE, ENAME, A.MODIFIER_ECODE");
            DataTable dtResult = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL.ToString(), dtResult))
            {
                DrawModifierItem(dtResult);
            }
        }

        /// <summary>
        /// Fills grdModifierEntity with group name, entity name and a bool in column 2 that is true
        /// when the item already has the entity. The source DataRow is kept as UserData for the
        /// price lookup and for ModifierSave.
        /// </summary>
        private void DrawModifierItem(DataTable dtResult)
        {
            grdModifierEntity.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                Row row = grdModifierEntity.Rows.Add();
                row[0] = dr["HNAME"].ToString();
                row[1] = dr["ENAME"].ToString();
                // A NULL HAS gives empty text, which never equals a real group code, so the box
                // starts unchecked.
                if (dr["HAS"].ToString() == dr["MODIFIER_HCODE"].ToString())
                {
                    row[2] = true;
                }
                else
                {
                    row[2] = false;
                }

                row.UserData = dr;
            }

            // Painting is paused while merging is turned on for column 0, so equal group names
            // show as one cell.
            grdModifierEntity.Redraw = false;
            grdModifierEntity.Cols[0].AllowMerging = true;
            grdModifierEntity.Redraw = true;
        }

        /// <summary>
        /// The grid is not editable, so this handler toggles the check itself when column 2 is
        /// clicked, then shows the prices of the clicked entity.
        /// </summary>
        private void grdModifierEntity_Click(object sender, EventArgs e)
        {
            // Set before the row check, so the step-two arrows target this grid even after a
            // header click.
            selMenuGrid = 3;
            if (grdModifierEntity.Row < 0) return;

            if (grdModifierEntity.ColSel == 2)
            {
                if (grdModifierEntity.Rows[grdModifierEntity.Row][2].ToString() == "True")
                {
                    grdModifierEntity.Rows[grdModifierEntity.Row][2] = false;
                }
                else
                {
                    grdModifierEntity.Rows[grdModifierEntity.Row][2] = true;
                }
            }

            // The header row has no DataRow, so the as-cast gives null and no prices are loaded.
            DataRow dr = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;

            if (dr != null)
            {
                LoadAdditionalItem(dr);
            }
        }

        /// <summary>
        /// Shows the cached prices of one group and entity pair and labels the price grid with the
        /// entity name. The entity code is kept in the label's Tag.
        /// </summary>
        private void LoadAdditionalItem(DataRow row)
        {
            if (dtModifierData != null)
            {
                // Codes are placed inside quotes in a DataTable.Select filter; the result holds
                // one row per additional type.
                DataRow[] dt = dtModifierData.Select(string.Format(@"MODIFIER_HCODE = '{0}' AND MODIFIER_ECODE = '{1}'", row["MODIFIER_HCODE"], row["MODIFIER_ECODE"]));
                DrawAdditianlItem(dt);
            }
            lblModifierItemName.Text = string.Format("{0} - {1}", clsConfig.getmsg("1683"), row["ENAME"].ToString());
            lblModifierItemName.Tag = row["MODIFIER_ECODE"].ToString();
        }

        /// <summary>
        /// Adds one price row per cached row, in the order Select returned them.
        /// grdAdditionalType_AfterEdit finds its cache row by that position, so both must use the
        /// same filter on the same table.
        /// </summary>
        private void DrawAdditianlItem(DataRow[] dtResult)
        {
            grdAdditionalType.Rows.Count = 1;

            foreach (DataRow dr in dtResult)
            {
                Row row = grdAdditionalType.Rows.Add();
                row[0] = dr["NAME"].ToString();
                // An unchecked entity shows zeros; its cached prices stay as they are.
                if (grdModifierEntity.GetCellCheck(grdModifierEntity.Row, 2) == CheckEnum.Unchecked)
                {
                    row[2] = row[3] = row[4] = row[1] = 0;
                }
                else
                {
                    // Cached values are text, so they are parsed into numbers for display.
                    row[1] = clsUtil.str2float(dr["PRICE"].ToString(), false);
                    row[2] = clsUtil.str2float(dr["DINEIN"].ToString(), false);
                    row[3] = clsUtil.str2float(dr["TAKEOUT"].ToString(), false);
                    row[4] = clsUtil.str2float(dr["DELIVERY"].ToString(), false);
                }

                // Keeps the cache row with the grid row for later reads.
                row.UserData = dr;
            }
        }

        /// <summary>
        /// Saves only when step two has at least one entity row.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdModifierEntity.Rows.Count < 2) return;
            // Focusing the button takes focus away from the grids so an open cell edit ends before
            // the statements are built.
            btnSave.Focus();
            RegisterModifierGroup();
        }

        /// <summary>
        /// Collects statements for every item to save and runs them as one list. An item whose
        /// SUBPROCESS is 'S' first needs confirmation: on OK its submenu data is deleted at once
        /// and it is saved; on No it is skipped. If deleting the submenu fails, a message is shown
        /// and the method returns before anything collected is run.
        /// </summary>
        private void RegisterModifierGroup()
        {
            List<string> lstQuery = new List<string>();

            if (chkMultiSelect.Checked)
            {
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        string itemCode = (grdItem.Rows[i].UserData as DataRow)["ITEM_CODE"].ToString();

                        StringBuilder sbSQL1 = new StringBuilder();
                        sbSQL1.AppendLine("SELECT SUBPROCESS FROM ITEM ");
                        sbSQL1.AppendLine(string.Format("WHERE ITEM_CODE  = '{0}' ", SqlText(itemCode)));
                        // This overload returns a single value as text, which is trimmed before
                        // the compare.
                        var sTemp2 = cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL1.ToString());

                        if (sTemp2.Trim() == "S")
                        {
                            string msg0 = string.Format("[ {0} ]", (grdItem.Rows[i].UserData as DataRow)["NAME1"].ToString());
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", msg0 + Environment.NewLine + clsConfig.getmsg("5729") + Environment.NewLine + clsConfig.getmsg("5730"), MsgBtn.YesNo))
                            {
                                // The Yes button of the YesNo dialog returns DialogResult.OK,
                                // which is what this test checks.
                                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (!DeleteSubMenuInfo(itemCode))
                                    {
                                        using (F_BAS_MESSAGE f0 = new F_BAS_MESSAGE("", clsConfig.getmsg("1240")))
                                        {
                                            f0.ShowDialog();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        this.ModifierSave(i, itemCode, lstQuery);
                                        continue;
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.ModifierSave(i, itemCode, lstQuery);
                        }
                    }
                }
            }
            else
            {
                // Single mode saves only the current row.
                if (grdItem.Row < 0) return;
                string itemCode = (grdItem.Rows[grdItem.Row].UserData as DataRow)["ITEM_CODE"].ToString();
                StringBuilder sbSQL1 = new StringBuilder();
                sbSQL1.AppendLine("SELECT SUBPROCESS FROM ITEM ");
                sbSQL1.AppendLine(string.Format("WHERE ITEM_CODE  = '{0}' ", SqlText(itemCode)));
                var sTemp2 = cGlobal.GetDBManager("COMMON").SelectQuery(sbSQL1.ToString());

                if (sTemp2.Trim() == "S")
                {
                    string msg0 = string.Format("[ {0} ]", (grdItem.Rows[grdItem.Row].UserData as DataRow)["NAME1"].ToString());
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", msg0 + Environment.NewLine + clsConfig.getmsg("5729") + Environment.NewLine + clsConfig.getmsg("5730"), MsgBtn.YesNo))
                    {
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (!DeleteSubMenuInfo(itemCode))
                            {
                                using (F_BAS_MESSAGE f0 = new F_BAS_MESSAGE("", clsConfig.getmsg("1240")))
                                {
                                    f0.ShowDialog();
                                    return;
                                }
                            }
                            else
                            {
                                this.ModifierSave(grdItem.Row, itemCode, lstQuery);
                            }
                        }
                    }
                }
                else
                {
                    this.ModifierSave(grdItem.Row, itemCode, lstQuery);
                }
            }

            // When no statement was collected, nothing runs and no message appears.
            if (lstQuery.Count > 0)
            {
                // The whole list is run in one call; on success the data is reloaded and the flow
                // returns to step one.
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(lstQuery))
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }

                    LoadMenuData();
                    DrawMenuCategory();
                    // The cache is reloaded without an item, so it holds default prices again.
                    LoadModifierData("");

                    grdAdditionalType.Rows.Count = 1;
                    grdModifierEntity.Rows.Count = 1;
                    grdModifierGroup.Rows.Count = 1;
                    // Brings the item list back to the category chosen before Next.
                    cboItemGroup.SelectedIndex = this.currentCategoryIndex;
                    this.btnMenuPrev2_MouseClick(null, null);
                }
                else
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Appends all statements that save one item; i is the grid row read for its counts. It
        /// clears the item's ITEM_MODIFIER and ITEM_MODIFIER_H rows, inserts the counts, sets
        /// SUBPROCESS to 'M', links each checked group, then for every entity row either replaces
        /// or deletes its price and position rows. Prices come from dtModifierData, which holds the
        /// prices of the last loaded item, so every item in one save gets those same values.
        /// </summary>
        private void ModifierSave(int i, string itemCode, List<string> lstQuery)
        {
            lstQuery.Add(string.Format("DELETE ITEM_MODIFIER WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
            lstQuery.Add(string.Format("DELETE ITEM_MODIFIER_H WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));

            // An empty count cell is stored as 0.
            int SELECT_MIN = grdItem.GetData(i, 2) == null ? 0 : Convert.ToInt32(grdItem.GetData(i, 2));
            int SELECT_MAX = grdItem.GetData(i, 3) == null ? 0 : Convert.ToInt32(grdItem.GetData(i, 3));

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@"INSERT INTO ITEM_MODIFIER (ITEM_CODE, SELECT_MIN, SELECT_MAX, REG_EMPCODE, REG_DATE)");
            sbSQL.AppendLine(@"VALUES (");
            sbSQL.AppendLine(string.Format(@"  '{0}'", SqlText(itemCode)));
            sbSQL.AppendLine(string.Format(@", {0}", SELECT_MIN));
            sbSQL.AppendLine(string.Format(@", {0}", SELECT_MAX));
            sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(clsUtil.getempno())));
            sbSQL.AppendLine(@", GETDATE()");
            sbSQL.AppendLine(@")");

            lstQuery.Add(sbSQL.ToString());

            sbSQL = new StringBuilder();
            sbSQL.AppendLine(string.Format("UPDATE ITEM SET SUBPROCESS = 'M' WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
            lstQuery.Add(sbSQL.ToString());

            int modifierGroupRow = 0;
            for (int j = 1; j < grdModifierGroup.Rows.Count; j++)
            {
                if (grdModifierGroup.GetCellCheck(j, 0) == CheckEnum.Checked)
                {
                    string mCode = (grdModifierGroup.Rows[j].UserData as DataRow)["MODIFIER_HCODE"].ToString();
                    // Group-level minimum and maximum are always written as 0.
                    SELECT_MIN = SELECT_MAX = 0;
                    sbSQL = new StringBuilder();
                    sbSQL.AppendLine(@"INSERT INTO ITEM_MODIFIER_H (ITEM_CODE, MODIFIER_HCODE, SELECT_MIN, SELECT_MAX, LOCX, LOCZ, REG_EMPCODE, REG_DATE)");
                    sbSQL.AppendLine(@"VALUES (");
                    sbSQL.AppendLine(string.Format(@"  '{0}'", SqlText(itemCode)));
                    sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(mCode)));
                    sbSQL.AppendLine(string.Format(@", {0}", SELECT_MIN));
                    sbSQL.AppendLine(string.Format(@", {0}", SELECT_MAX));
                    // Groups are numbered in grid order of checked rows only; the third checked
                    // group has index 2, giving LOCX 2 and LOCZ 0, and the eleventh has index 10,
                    // giving LOCX 0 and LOCZ 1.
                    sbSQL.AppendLine(string.Format(@", {0}", modifierGroupRow % this.maxModifierGroupCount)); /*0~9까지만 입력하면 된다, 디폴트값 0*/
                    sbSQL.AppendLine(string.Format(@", {0}", modifierGroupRow / this.maxModifierGroupCount));
                    sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(clsUtil.getempno())));
                    sbSQL.AppendLine(@", GETDATE()");
                    sbSQL.AppendLine(@")");

                    lstQuery.Add(sbSQL.ToString());
                    modifierGroupRow++;
                }
            }

            // Position counter for entities within one group, reset when the group code changes;
            // it relies on rows of one group being adjacent.
            int modifierEntityCountPerGroup = 0;
            string tmpMCode = string.Empty;

            for (int j = 1; j < grdModifierEntity.Rows.Count; j++)
            {
                string hCode = (grdModifierEntity.Rows[j].UserData as DataRow)["MODIFIER_HCODE"].ToString();
                string eCode = (grdModifierEntity.Rows[j].UserData as DataRow)["MODIFIER_ECODE"].ToString();
                // Without a cache the method stops here; statements already added for this item
                // stay in the list.
                if (dtModifierData == null) return;
                DataRow[] dr = dtModifierData.Select(string.Format("MODIFIER_HCODE = '{0}' AND MODIFIER_ECODE = '{1}'", hCode, eCode));

                if (grdModifierEntity.GetCellCheck(j, 2) == CheckEnum.Checked)
                {
                    foreach (DataRow row in dr)
                    {
                        sbSQL = new StringBuilder();
                        // Deleting before inserting makes repeated saves replace a row instead of
                        // adding a duplicate.
                        sbSQL.AppendLine(string.Format(@"DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE = '{0}' AND MODIFIER_HCODE = '{1}' AND MODIFIER_ECODE = '{2}' AND ADDITIONAL_CODE = '{3}'", SqlText(itemCode), SqlText(hCode), SqlText(eCode), SqlText(row["ADDITIONAL_CODE"])));
                        sbSQL.AppendLine(@"INSERT INTO ITEM_MODIFIER_ADDITIONAL (ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, DINEIN, TAKEOUT, DELIVERY)");
                        sbSQL.AppendLine(@"VALUES (");
                        sbSQL.AppendLine(string.Format(@"  '{0}'", SqlText(itemCode)));
                        sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(hCode)));
                        sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(eCode)));
                        sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(row["ADDITIONAL_CODE"])));
                        // Saved price rows are always marked as displayed.
                        sbSQL.AppendLine(string.Format(@", '{0}'", "1"));
                        // An empty cached value is written as SQL null; otherwise its text goes
                        // into the statement as a bare number.
                        sbSQL.AppendLine(string.Format(@",  {0}", string.IsNullOrEmpty(row["PRICE"].ToString()) ? "null" : row["PRICE"].ToString()));
                        sbSQL.AppendLine(string.Format(@",  {0}", string.IsNullOrEmpty(row["DINEIN"].ToString()) ? "null" : row["DINEIN"].ToString()));
                        sbSQL.AppendLine(string.Format(@",  {0}", string.IsNullOrEmpty(row["TAKEOUT"].ToString()) ? "null" : row["TAKEOUT"].ToString()));
                        sbSQL.AppendLine(string.Format(@",  {0}", string.IsNullOrEmpty(row["DELIVERY"].ToString()) ? "null" : row["DELIVERY"].ToString()));
                        sbSQL.AppendLine(@")");

                        lstQuery.Add(sbSQL.ToString());
                    }
                    // A new group restarts numbering at 0, so each group's entities are laid out
                    // from the first slot.
                    if (hCode != tmpMCode)
                    {
                        modifierEntityCountPerGroup = 0;
                        tmpMCode = hCode;
                    }
                    sbSQL = new StringBuilder();
                    sbSQL.AppendLine(string.Format(@"DELETE FROM MODIFIER_ENTITYLOCATION WHERE ITEM_CODE = '{0}' AND MODIFIER_HCODE = '{1}' AND MODIFIER_ECODE = '{2}'", SqlText(itemCode), SqlText(hCode), SqlText(eCode)));
                    sbSQL.AppendLine(@"INSERT INTO MODIFIER_ENTITYLOCATION (ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE, LOCX, LOCY, LOCZ)");
                    sbSQL.AppendLine(@"VALUES (");
                    sbSQL.AppendLine(string.Format(@"  '{0}'", SqlText(itemCode)));
                    sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(hCode)));
                    sbSQL.AppendLine(string.Format(@", '{0}'", SqlText(eCode)));
                    // Index modulo 24 gives the slot on the page, and that slot modulo 4 gives the
                    // column; for index 30 the slot is 6, so LOCX 2, LOCY 1 and LOCZ 30 / 24 = 1.
                    sbSQL.AppendLine(string.Format(@",  {0}", modifierEntityCountPerGroup % this.maxModifierEntityCount % this.maxModifierEntityLocationX));
                    sbSQL.AppendLine(string.Format(@",  {0}", modifierEntityCountPerGroup % this.maxModifierEntityCount / this.maxModifierEntityLocationX));
                    sbSQL.AppendLine(string.Format(@",  {0}", modifierEntityCountPerGroup / this.maxModifierEntityCount));
                    sbSQL.AppendLine(@")");

                    lstQuery.Add(sbSQL.ToString());
                    // Only checked entities advance the counter, so unchecked ones leave no gap.
                    modifierEntityCountPerGroup++;
                }
                else if (grdModifierEntity.GetCellCheck(j, 2) == CheckEnum.Unchecked)
                {
                    // Unchecked entities lose their price rows and position; the position delete
                    // is added once per cached row, and with no cached rows nothing is deleted.
                    foreach (DataRow row in dr)
                    {
                        sbSQL = new StringBuilder();
                        sbSQL.AppendLine(string.Format(@"DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE = '{0}' AND MODIFIER_HCODE = '{1}' AND MODIFIER_ECODE = '{2}' AND ADDITIONAL_CODE = '{3}'", SqlText(itemCode), SqlText(hCode), SqlText(eCode), SqlText(row["ADDITIONAL_CODE"])));
                        sbSQL.AppendLine(string.Format(@"DELETE FROM MODIFIER_ENTITYLOCATION WHERE ITEM_CODE = '{0}' AND MODIFIER_HCODE = '{1}' AND MODIFIER_ECODE = '{2}'", SqlText(itemCode), SqlText(hCode), SqlText(eCode)));
                        lstQuery.Add(sbSQL.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Removes the item's submenu rows and sets SUBPROCESS to 'X' in one batch run immediately,
        /// separate from the save list, and returns whether that batch succeeded.
        /// </summary>
        private bool DeleteSubMenuInfo(string itemCode)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(@"DELETE FROM ITEM_SUBMENU ");
            sbSQL.AppendLine(string.Format(@"WHERE ITEM_CODE = '{0}' ", SqlText(itemCode.Trim())));
            sbSQL.AppendLine(string.Format(@"UPDATE ITEM SET SUBPROCESS = 'X' WHERE ITEM_CODE = '{0}' ", SqlText(itemCode)));
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbSQL.ToString()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns a value into text for a quoted SQL literal: null becomes an empty string, and each
        /// single quote is doubled, so a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Goes back to step one and clears the menu name; item and group checks stay as they were.
        /// initPages and RegisterModifierGroup call it with null arguments, which it does not read.
        /// </summary>
        private void btnMenuPrev2_MouseClick(object sender, MouseEventArgs e)
        {
            pnSettingStep1.Visible = false;
            pnMenuStep1.Visible = true;
            pnMenuStep2.Visible = false;
            lblMenuName.Text = string.Empty;
            lblMenuName.Tag = string.Empty;
            lblMessage.Text = clsConfig.getmsg("5812") + " " + clsConfig.getmsg("5813");
            pnMenuStep1.BringToFront();
        }

        private void btnMenuDelete1_MouseClick(object sender, MouseEventArgs e)
        {
            // GetSelectedItem returns null or empty when nothing is chosen, and in that case
            // nothing is deleted.
            if (string.IsNullOrEmpty(GetSelectedItem()))
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1926")))
                {
                    f.ShowDialog();
                }
                return;
            }
            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YesNo))
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Saved and restored so the item list stays on the category shown before
                    // deleting.
                    this.currentCategoryIndex = this.cboItemGroup.SelectedIndex;
                    DeleteModifier();
                    this.cboItemGroup.SelectedIndex = this.currentCategoryIndex;
                }
            }
        }

        /// <summary>
        /// Builds and runs the statements that remove modifier settings. In multi mode every
        /// checked item loses its price overrides, positions, group links and counts; in single
        /// mode only the current item's ITEM_MODIFIER row is deleted. In both, SUBPROCESS becomes
        /// 'S' when the item still has submenu rows and 'X' otherwise.
        /// </summary>
        private void DeleteModifier()
        {
            List<string> lstQuery = new List<string>();

            if (chkMultiSelect.Checked)
            {
                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if (grdItem.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        var itemCode = (grdItem.Rows[i].UserData as DataRow)["ITEM_CODE"].ToString();

                        lstQuery.Add(string.Format("DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                        lstQuery.Add(string.Format("DELETE FROM MODIFIER_ENTITYLOCATION WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));

                        lstQuery.Add(string.Format("DELETE ITEM_MODIFIER_H WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                        lstQuery.Add(string.Format("DELETE ITEM_MODIFIER WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                        StringBuilder sbSQL = new StringBuilder();
                        // COUNT(*) is never NULL, so the test is simply whether any submenu row
                        // exists.
                        sbSQL.AppendLine(string.Format(@"IF (SELECT ISNULL(COUNT(*), 0) FROM ITEM_SUBMENU WHERE ITEM_CODE = '{0}') > 0", SqlText(itemCode)));
                        sbSQL.AppendLine(string.Format(@"UPDATE ITEM SET SUBPROCESS = 'S' WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                        sbSQL.AppendLine(@"ELSE");
                        sbSQL.AppendLine(string.Format(@"UPDATE ITEM SET SUBPROCESS = 'X' WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                        lstQuery.Add(sbSQL.ToString());
                    }
                }
            }
            else
            {
                if (grdItem.Row < 0) return;
                var itemCode = (grdItem.Rows[grdItem.Row].UserData as DataRow)["ITEM_CODE"].ToString();

                lstQuery.Add(string.Format("DELETE ITEM_MODIFIER WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(string.Format(@"IF (SELECT ISNULL(COUNT(*), 0) FROM ITEM_SUBMENU WHERE ITEM_CODE = '{0}') > 0", SqlText(itemCode)));
                sbSQL.AppendLine(string.Format(@"UPDATE ITEM SET SUBPROCESS = 'S' WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                sbSQL.AppendLine(@"ELSE");
                sbSQL.AppendLine(string.Format(@"UPDATE ITEM SET SUBPROCESS = 'X' WHERE ITEM_CODE = '{0}'", SqlText(itemCode)));
                lstQuery.Add(sbSQL.ToString());
            }

            // On success the menu data is reloaded and the step grids are cleared; an exception
            // during that reload shows a message and ends the method.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(lstQuery))
            {
                try
                {
                    LoadMenuData();
                    DrawMenuCategory();
                    InitModifierGroupValue();

                    grdModifierEntity.Rows.Count = 1;
                    grdAdditionalType.Rows.Count = 1;
                }
                catch
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f.ShowDialog();
                    }
                    return;
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the check column only in multi mode and gives the minimum column more room when
        /// the check column is hidden. The designer makes this box checked and hidden, so the check
        /// column shows by default.
        /// </summary>
        private void chkD3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMultiSelect.Checked)
            {
                grdItem.Cols[0].Visible = true;
                grdItem.Cols[2].Width = 50;
            }
            else
            {
                grdItem.Cols[0].Visible = false;
                grdItem.Cols[2].Width = 75;
            }
        }

        /// <summary>
        /// Writes an edited price back into the cache row for the selected entity and additional
        /// type. Edits made while the entity is unchecked are not stored, because that grid shows
        /// zeros in place of the cached prices.
        /// </summary>
        private void grdAdditionalType_AfterEdit(object sender, RowColEventArgs e)
        {
            if (grdModifierEntity.GetCellCheck(grdModifierEntity.Row, 2) == CheckEnum.Unchecked)
            {
                return;
            }

            DataRow modifierRow = grdModifierEntity.Rows[grdModifierEntity.Row].UserData as DataRow;
            // Grid row e.Row matches cache row e.Row - 1 because DrawAdditianlItem added the rows
            // in this same Select order after the header.
            DataRow row = dtModifierData.Select(string.Format(@"MODIFIER_HCODE = '{0}' AND MODIFIER_ECODE = '{1}'", modifierRow["MODIFIER_HCODE"], modifierRow["MODIFIER_ECODE"]))[e.Row - 1];

            switch (e.Col)
            {
                // Columns 1 to 4 map to PRICE, DINEIN, TAKEOUT and DELIVERY.
                case 1:
                    row["PRICE"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;
                case 2:
                    row["DINEIN"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;
                case 3:
                    row["TAKEOUT"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;
                case 4:
                    row["DELIVERY"] = grdAdditionalType.GetData(e.Row, e.Col);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Scrolls the base grid five rows up; the down button scrolls five rows down.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdModifierItem.TopRow = grdModifierItem.TopRow - 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdModifierItem.TopRow = grdModifierItem.TopRow + 5;
        }

        /// <summary>
        /// Opens the modifier item editor. OK switches to per-menu mode and resets its pages; any
        /// other result switches to base mode. The base grid is reloaded afterwards in both cases
        /// so edits made in the dialog show.
        /// </summary>
        private void btnModifierItemSetting_Click(object sender, EventArgs e)
        {
            btnMenuNext1.Enabled = false;
            using (F_SET_MODIFIER_ITEM_N f = new F_SET_MODIFIER_ITEM_N())
            {
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    rdoModifierSettingByMenu.Checked = true;
                    initPages();
                }
                else
                {
                    rdoBaseModifierSetting.Checked = true;
                }
            }

            LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());
        }

        /// <summary>
        /// Same flow for the group editor, but the group combo is rebuilt first because groups may
        /// have changed, and the grid is then reloaded with the combo's new selected value.
        /// </summary>
        private void btnModifierGroupSetting_Click(object sender, EventArgs e)
        {
            btnMenuNext1.Enabled = false;
            using (F_SET_MODIFIER_GROUP_N f = new F_SET_MODIFIER_GROUP_N())
            {
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    rdoModifierSettingByMenu.Checked = true;
                    initPages();
                }
                else
                {
                    rdoBaseModifierSetting.Checked = true;
                }
            }

            LoadCBModifierGroup();

            LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());
        }

        /// <summary>
        /// Same flow for the additional type editor; only the base grid is reloaded afterwards.
        /// </summary>
        private void btnAdditionalItemSetting_Click(object sender, EventArgs e)
        {
            btnMenuNext1.Enabled = false;
            using (F_SET_MODIFIER_ADDITIONALTYPE_N f = new F_SET_MODIFIER_ADDITIONALTYPE_N())
            {
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    rdoModifierSettingByMenu.Checked = true;
                    initPages();
                }
                else
                {
                    rdoBaseModifierSetting.Checked = true;
                }
            }

            LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());
        }

        /// <summary>
        /// Same flow for the dialog that registers modifier items; the base grid is reloaded
        /// afterwards.
        /// </summary>
        private void btnApplyModifierItem_Click(object sender, EventArgs e)
        {
            btnMenuNext1.Enabled = false;
            using (F_SET_MODIFIER_APPLY_N f = new F_SET_MODIFIER_APPLY_N())
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    rdoModifierSettingByMenu.Checked = true;
                    initPages();
                }
                else
                {
                    rdoBaseModifierSetting.Checked = true;
                }
            }

            LoadModifierEntityData(cboModifierGroup.SelectedValue.ToString());
        }

        /// <summary>
        /// Checking the radio runs rdoMenuChange_CheckedChanged, which switches the screen.
        /// </summary>
        private void btnModifierSettingByMenu_Click(object sender, EventArgs e)
        {
            rdoModifierSettingByMenu.Checked = true;
        }

        /// <summary>
        /// Scrolls whichever step-one grid was clicked last; the step-two values 3 and 4 do nothing
        /// here.
        /// </summary>
        private void btnMenuUp1_Click(object sender, EventArgs e)
        {
            if (selMenuGrid == 1)
            {
                grdItem.TopRow = grdItem.TopRow - 5;
            }
            else if (selMenuGrid == 2)
            {
                grdModifierGroup.TopRow = grdModifierGroup.TopRow - 5;
            }
        }

        private void btnMenuDown1_Click(object sender, EventArgs e)
        {
            if (selMenuGrid == 1)
            {
                grdItem.TopRow = grdItem.TopRow + 5;
            }
            else if (selMenuGrid == 2)
            {
                grdModifierGroup.TopRow = grdModifierGroup.TopRow + 5;
            }
        }

        /// <summary>
        /// Scrolls whichever step-two grid was clicked last; step-one values do nothing here.
        /// </summary>
        private void btnMenuUp2_Click(object sender, EventArgs e)
        {
            if (selMenuGrid == 3)
            {
                grdModifierEntity.TopRow = grdModifierEntity.TopRow - 5;
            }
            else if (selMenuGrid == 4)
            {
                grdAdditionalType.TopRow = grdAdditionalType.TopRow - 5;
            }
        }

        private void btnMenuDown2_Click(object sender, EventArgs e)
        {
            if (selMenuGrid == 3)
            {
                grdModifierEntity.TopRow = grdModifierEntity.TopRow + 5;
            }
            else if (selMenuGrid == 4)
            {
                grdAdditionalType.TopRow = grdAdditionalType.TopRow + 5;
            }
        }

        /// <summary>
        /// The group grid is not editable, so this handler toggles the check when column 0 is
        /// clicked and then enables Next only if at least one group is checked.
        /// </summary>
        private void grdModifierGroup_Click(object sender, EventArgs e)
        {
            // Set before the row check so the step-one arrows target this grid even after a header
            // click.
            selMenuGrid = 2;
            if (grdModifierGroup.Row < 1) return;

            if (grdModifierGroup.ColSel == 0)
            {
                if (grdModifierGroup.Rows[grdModifierGroup.Row][0].ToString() == "True")
                {
                    grdModifierGroup.Rows[grdModifierGroup.Row][0] = false;
                }
                else
                {
                    grdModifierGroup.Rows[grdModifierGroup.Row][0] = true;
                }

                int selCnt = 0;
                for (int i = 1; i < grdModifierGroup.Rows.Count; i++)
                {
                    if (grdModifierGroup.GetCellCheck(i, 0) == CheckEnum.Checked)
                        selCnt++;
                }
                if (selCnt > 0)
                {
                    btnMenuNext1.Enabled = true;
                }
                else
                {
                    btnMenuNext1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Lets the step-two arrows scroll the price grid.
        /// </summary>
        private void grdAdditionalType_Click(object sender, EventArgs e)
        {
            selMenuGrid = 4;
        }

        /// <summary>
        /// Checks every item row; Next, the group checks and the price cache are left unchanged.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                grdItem.Rows[i][0] = true;
            }
        }

        /// <summary>
        /// Unchecks every item row, with the same limits as Select All.
        /// </summary>
        private void btnDeselect_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < grdItem.Rows.Count; i++)
            {
                grdItem.Rows[i][0] = false;
            }
        }

        private void grdItem_ChangeEdit(object sender, EventArgs e)
        {

        }

        private void grdItem_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void grdItem_LeaveCell(object sender, EventArgs e)
        {

        }

        private void grdItem_CellChanged(object sender, RowColEventArgs e)
        {

        }



        private void grdModifierEntity_ValidateEdit(object sender, ValidateEditEventArgs e)
        {

        }

        /// <summary>
        /// When the edited row is checked, copies its stored minimum and maximum, with empty cells
        /// taken as "0", to every other checked row.
        /// </summary>
        private void grdItem_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if ((bool)grdItem.Rows[e.Row][0])
            {
                object SELECT_MIN = grdItem.Rows[e.Row][2] ?? "0";
                object SELECT_MAX = grdItem.Rows[e.Row][3] ?? "0";

                for (int i = 1; i < grdItem.Rows.Count; i++)
                {
                    if ((bool)grdItem.Rows[i][0] && i != e.Row)
                    {
                        grdItem.Rows[i][2] = SELECT_MIN;
                        grdItem.Rows[i][3] = SELECT_MAX;
                    }
                }
            }
        }

        private void grdItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void grdItem_KeyUpEdit(object sender, KeyEditEventArgs e)
        {

        }
    }
}
